/*
 * Holds one download line read from Excel: provider, customs reference, product and quantity
 * fields, plus processing flags. It implements IExcelDescargaCodigosExcel so its code and download
 * date can be handled with other types exposing the same pair.
 */
using System;

namespace FenradorDA.Entidades
{
    public class ExcelDescarga : IExcelDescargaCodigosExcel
    {
        public string Codigo_de_identificacion_excel { get; set; }
        public DateTime Fecha_de_descarga { get; set; }
        public string Descarga { get; set; }
        public string Codigo_insumo { get; set; }
        public string Razon_social_proveedor { get; set; }
        public string Identificador_tercero { get; set; }
        public string Remito { get; set; }
        public string EC1 { get; set; }
        public int Ec_item { get; set; }
        public decimal Monto_fob { get; set; }
        /// <summary>
        /// The two customs dates are nullable so an empty cell can stay null, unlike
        /// Fecha_de_descarga.
        /// </summary>
        public DateTime? Fecha_oficializacion { get; set; }
        public DateTime? Fecha_cumplido { get; set; }
        public bool Procesado { get; set; }
        /// <summary>
        /// New lines start selected for processing; the other flags start false.
        /// </summary>
        public bool Procesar_usuario { get; set; } = true;
        public bool ProvieneDeTablaWelvivo_stock_Pendiente { get; set; }
        public string Codigo_de_producto { get; set; }
        public string Descripcion_producto { get; set; }
        public decimal Cantidad_producto { get; set; }
        public decimal Cantidad_insumo { get; set; }
        public decimal Cantidad_insumo_sin_modificar { get; set; }
        public decimal Valor_cif { get; set; }
        public int Cancelado { get; set; }
        public string Welvivo { get; set; }
    }
}
