/*
 * Column positions for reading despacho data from a spreadsheet, one index per field. All start at
 * -1, outside the 0-based range of DataTable columns, so a field counts as unmapped until a real
 * index is assigned.
 */
namespace FenradorDA.Entidades
{
    public class ExcelDespachoColumns
    {
        public int Despacho { get; set; } = -1;
        public int Item { get; set; } = -1;
        public int Subitem { get; set; } = -1;
        public int Existencia_subitem { get; set; } = -1;
        public int Cantidad_item { get; set; } = -1;
        public int Cantidad_subitem { get; set; } = -1;
        public int Cantidad_descargada_item { get; set; } = -1;
        public int Cantidad_descargada_subitem { get; set; } = -1;
        public int Insumo { get; set; } = -1;
        public int Codigo_aduana { get; set; } = -1;
        public int Destinacion { get; set; } = -1;
        public int Simi { get; set; } = -1;
        public int Fecha_de_oficializacion { get; set; } = -1;
    }
}
