/*
 * Spreadsheet column indexes for insumo fields, each -1 until a column is assigned.
 */
namespace FenradorDA.Entidades
{
    public class ExcelInsumoColumns
    {
        public int Codigo { get; set; } = -1;
        public int Descripcion { get; set; } = -1;
        public int Ncm { get; set; } = -1;
        public int Valor_cif { get; set; } = -1;
        public int Id_pais_origen { get; set; } = -1;
    }
}
