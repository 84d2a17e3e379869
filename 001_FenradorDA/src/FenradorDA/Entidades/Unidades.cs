/*
 * Has the same shape as UM but no field initializers, so ID, Descripcion and Simple return null
 * rather than an empty string until set. The setters apply no checks.
 */
namespace FenradorDA.Entidades {
    public class Unidades {
        private string id;
        
        private string descripcion;
        
        private string simple;
        
        public string ID {
            get {
                return this.id;
            }
            set {
                this.id = value;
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
        
        public string Simple {
            get {
                return this.simple;
            }
            set {
                this.simple = value;
            }
        }
    }
}
