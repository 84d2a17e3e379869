/*
 * Pairs a string Id with a description, both starting as empty strings until a caller assigns
 * something else.
 */
namespace FenradorDA.Entidades
{
    public class Pais
    {
        private string id = "";
        private string descripcion = "";

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
    }
}
