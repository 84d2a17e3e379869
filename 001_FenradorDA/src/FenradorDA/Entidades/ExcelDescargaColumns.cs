/*
 * Maps each download field to the index of the spreadsheet column holding it; every index starts
 * at -1, outside the valid column positions, until one is assigned.
 */
namespace FenradorDA.Entidades
{
    public class ExcelDescargaColumns
    {
        public int Descarga { get; set; } = -1;
        public int Razon_social_proveedor { get; set; } = -1;
        public int Identificador_tercero { get; set; } = -1;
        public int Remito { get; set; } = -1;
        public int EC1 { get; set; } = -1;
        public int Fecha_oficializacion { get; set; } = -1;
        public int Fecha_cumplido { get; set; } = -1;
        public int Codigo_de_producto { get; set; } = -1;
        public int Descripcion_producto { get; set; } = -1;
        public int Cantidad_producto { get; set; } = -1;
    }
}
