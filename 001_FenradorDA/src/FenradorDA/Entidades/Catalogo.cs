/*
 * Pairs a string ID with a Descripcion through backing fields; both stay null until assigned.
 */
namespace FenradorDA.Entidades
{
    public class Catalogo
    {
        private string _ID;
        private string _Descripcion;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
