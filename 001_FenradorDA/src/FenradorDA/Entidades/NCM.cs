/*
 * Holds a code with its statistical unit, description and a bool flag as plain properties.
 */
namespace FenradorDA.Entidades
{
    public class NCM
    {
        /// <summary>
        /// No initializers, so the strings start as null rather than empty as in most other
        /// entities, and Reintegros starts false.
        /// </summary>
        private string pa;
        public string PA
        {
            get{return pa;}
            set{pa = value;}
        }
        private string unidadEstadistica;
        public string UnidadEstadistica
        {
            get{return unidadEstadistica;}
            set{unidadEstadistica = value;}
        }
        private bool reintegros;
        public bool Reintegros
        {
            get{return reintegros;}
            set{reintegros = value;}
        }
        private string descripcion;
        public string Descripcion
        {
            get{return descripcion;}
            set{descripcion = value;}
        }
    }
}
