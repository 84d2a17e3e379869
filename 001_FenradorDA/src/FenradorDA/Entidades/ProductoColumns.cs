/*
 * Holds one int for each Producto property except Fila, each starting at -1 so a value never
 * assigned is distinguishable from any zero or positive number.
 */
namespace FenradorDA.Entidades
{
    public class ProductoColumns
    {
        private int codigo = -1;
        public int Codigo
        {
            get{return this.codigo;}
            set{codigo = value;}
        }
        private int descripcion = -1;
        public int Descripcion
        {
            get{return this.descripcion;}
            set{descripcion = value;}
        }
        private int ncm = -1;
        public int Ncm
        {
            get{return this.ncm;}
            set{ncm = value;}
        }
        private int valor_fob = -1;
        public int Valor_fob
        {
            get{return this.valor_fob;}
            set{valor_fob = value;}
        }
        /// <summary>
        /// Defaults to -1 like the rest; code reading these values must check for -1 before relying
        /// on one.
        /// </summary>
        private int id_pais_destino = -1;
        public int Id_pais_destino
        {
            get      {        return this.id_pais_destino;        }
            set      {        this.id_pais_destino = value;        }
        }
    }
}
