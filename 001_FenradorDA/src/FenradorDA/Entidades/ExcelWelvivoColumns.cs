/*
 * Spreadsheet column indexes for the fields of a WELVIVO_RIPS row, each -1 until assigned.
 * Valor_cif and Fecha_de_alta have no entry, so this map never reads them from the sheet.
 */
namespace FenradorDA.Entidades
{
    public class ExcelWelvivoColumns
    {
        public int Welvivo { get; set; } = -1;
        public int Codigo_relacion { get; set; } = -1;
        public int Expediente { get; set; } = -1;
        public int Codigo_insumo { get; set; } = -1;
        public int Cantidad_insumo { get; set; } = -1;
        public int UM_insumo1 { get; set; } = -1;
        public int Codigo_producto { get; set; } = -1;
        public int Cantidad_producto { get; set; } = -1;
        public int UM_producto1 { get; set; } = -1;
        public int Fecha_de_emision { get; set; } = -1;
    }
}
