/*
 * Holds four text settings, company, description, CUIT and logo path, as plain properties.
 */
namespace FenradorDA.Entidades
{
    public class Perfiles
    {
        /// <summary>
        /// Sets every property to an empty string, so a freshly constructed profile exposes no
        /// null; later assignments can still store null.
        /// </summary>
        public Perfiles()
        {
            empresa = "";
            this.descripcion = "";
            this.CUIT = "";
            this.RutaLogo = "";
        }
        private string _empresa;
        public string empresa
        {
            get{return _empresa;}
            set{_empresa = value;}
        }
        private string _descripcion;
        public string descripcion
        {
            get{return _descripcion;}
            set{_descripcion = value;}
        }
        private string _cuit;
        public string CUIT
        {
            get{return _cuit;}
            set{_cuit = value;}
        }
        private string _rutaLogo;
        public string RutaLogo
        {
            get{return _rutaLogo;}
            set{_rutaLogo = value;}
        }
    }
}
