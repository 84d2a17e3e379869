/*
 * Data holder for one item or sub-item of a despacho: customs and importer fields, product, lot
 * and authorisation codes, quantities and dates.
 */
using System;

namespace FenradorDA.Entidades
{
    public class Despacho
    {
        /// <summary>
        /// Utils.ExportToPDFDefaultPath joins Despacho1, Item and Subitem into the PDF name, e.g.
        /// 123, 1 and 2 give 123_1_2.pdf.
        /// </summary>
        public string Despacho1 { get; set; }
        public string Item { get; set; }
        public string Subitem { get; set; }
        public string Existencia_subitem { get; set; }
        public string Cod_aduana { get; set; }
        public string Destinacion { get; set; }
        public string Simi { get; set; }
        public string Carpeta { get; set; }
        public string MedioDeTransporte { get; set; }
        public string CuitImpoExpo { get; set; }
        public string NombreImpoExpo { get; set; }
        public string Codigo_insumo { get; set; }
        public string Codigo_producto { get; set; }
        public string Welvivo { get; set; }
        public string Codigo_de_identificacion_excel { get; set; }
        public string Autorizacion { get; set; }
        public string Expediente { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Quantities and Monto_fob are decimal and start at 0 when not set.
        /// </summary>
        public decimal Cantidad_item { get; set; }
        public decimal Cantidad_SubItem1 { get; set; }
        public decimal Cantidad_Descargada_Item { get; set; }
        public decimal Cantidad_Descargada_SubItem { get; set; }
        public decimal Cantidad_insumo { get; set; }
        public decimal Cantidad_producto { get; set; }
        public decimal Monto_fob { get; set; }
        // frmDesbloquearAnexos desbloquea las filas marcadas y oculta la columna: todas vienen marcadas (DespachosDA la apaga)
        public bool Desbloquear { get; set; } = true;
        /// <summary>
        /// Unset dates stay DateTime.MinValue; only Fecha_vencimiento_presentacion can be null.
        /// </summary>
        public DateTime Fecha_de_oficializacion { get; set; }
        public DateTime Fecha_de_descarga { get; set; }
        public DateTime Fecha_De_cumplido { get; set; }
        public DateTime? Fecha_vencimiento_presentacion { get; set; }
    }
}
