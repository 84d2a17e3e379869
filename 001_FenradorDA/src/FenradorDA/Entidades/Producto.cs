/*
 * Holds one product row: a position number, code, description, a code in Ncm, a FOB value and a
 * destination country id, all with zero or empty defaults.
 */
namespace FenradorDA.Entidades
{
    public class Producto
    {
        /// <summary>
        /// Starts at 0 and has no matching entry in ProductoColumns, so it is filled separately
        /// from the other fields.
        /// </summary>
        private int fila = 0;
        public int Fila
        {
            get{return this.fila;}
            set{fila = value;}
        }
        private string codigo = "";
        public string Codigo
        {
            get{return this.codigo;}
            set{codigo = value;}
        }
        private string descripcion = "";
        public string Descripcion
        {
            get{return this.descripcion;}
            set{descripcion = value;}
        }
        private string ncm = "";
        public string Ncm
        {
            get{return this.ncm;}
            set{ncm = value;}
        }
        private double valor_fob = 0;
        public double Valor_fob
        {
            get { return this.valor_fob; }
            set { valor_fob = value; }
        }
        private int id_pais_destino = 0;
        public int Id_pais_destino
        {
            get { return this.id_pais_destino; }
            set { id_pais_destino = value; }
        }
    }
}
