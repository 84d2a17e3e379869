/*
 * Holds three text values (Id_unidad_de_medida, Descripcion and Simple) behind pass-through
 * properties. Each field starts as an empty string, so a fresh instance returns "" rather than
 * null. The setters store whatever is passed, including null.
 */
namespace FenradorDA.Entidades {
    public class UM {
        private string id_unidad_de_medida = "";
        
        private string descripcion = "";
        
        private string simple = "";
        
        public string Simple {
            get {
                return this.simple;
            }
            set {
                this.simple = value;
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcion;
            }
            set {
                this.descripcion = value;
            }
        }
        
        public string Id_unidad_de_medida {
            get {
                return this.id_unidad_de_medida;
            }
            set {
                this.id_unidad_de_medida = value;
            }
        }
    }
}
