/*
 * Holds one insumo: id, code, description, Ncm, origin country, unit fields and net unit weight.
 */
namespace FenradorDA.Entidades
{
    public class Insumo
    {
        public string Fila { get; set; }
        public int ID_Insumo { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Ncm { get; set; }
        /// <summary>
        /// A double here, unlike the decimal Valor_cif of Welvivo, so moving between them needs a
        /// cast.
        /// </summary>
        public double Valor_cif { get; set; }
        public int Id_pais_origen { get; set; }
        public string Pais_Descripcion { get; set; }
        public string Unidad_Estadistica { get; set; }
        public string Unidad_Estadistica_Descripcion { get; set; }
        public decimal Peso_Neto_Unitario { get; set; }
    }
}
