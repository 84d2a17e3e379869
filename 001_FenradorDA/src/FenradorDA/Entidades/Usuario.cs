/*
 * Holds three strings, each starting empty and passed through its property unchanged. The usuario
 * field is exposed as Usuario1 because C# does not allow a member to share its enclosing class's
 * name.
 */
namespace FenradorDA.Entidades {
    public class Usuario {
        private string usuario = "";
        
        private string pass = "";
        
        private string nivel = "";
        
        public string Nivel {
            get {
                return this.nivel;
            }
            set {
                this.nivel = value;
            }
        }
        
        public string Pass {
            get {
                return this.pass;
            }
            set {
                this.pass = value;
            }
        }
        
        public string Usuario1 {
            get {
                return this.usuario;
            }
            set {
                this.usuario = value;
            }
        }
    }
}
