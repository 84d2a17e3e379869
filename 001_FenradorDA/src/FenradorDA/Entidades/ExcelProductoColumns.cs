/*
 * Spreadsheet column indexes for product fields, each -1 until a column is assigned.
 */
namespace FenradorDA.Entidades
{
    public class ExcelProductoColumns
    {
        public int Codigo { get; set; } = -1;
        public int Descripcion { get; set; } = -1;
        public int Ncm { get; set; } = -1;
        public int Valor_fob { get; set; } = -1;
        public int Id_pais_destino { get; set; } = -1;
    }
}
