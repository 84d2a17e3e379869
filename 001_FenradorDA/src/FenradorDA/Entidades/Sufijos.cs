/*
 * Holds four text values (SIM, Sufijo, Norma and Detalle) in a mutable record whose properties
 * read and write their fields directly. No field has an initializer, so each property returns null
 * until set, unlike the text in Stock, which mostly starts empty.
 */
namespace FenradorDA.Entidades {
    public class Sufijos {
        private string sim;
        
        private string sufijo;
        
        private string norma;
        
        private string detalle;
        
        public string SIM {
            get {
                return this.sim;
            }
            set {
                this.sim = value;
            }
        }
        
        public string Sufijo {
            get {
                return this.sufijo;
            }
            set {
                this.sufijo = value;
            }
        }
        
        public string Norma {
            get {
                return this.norma;
            }
            set {
                this.norma = value;
            }
        }
        
        public string Detalle {
            get {
                return this.detalle;
            }
            set {
                this.detalle = value;
            }
        }
    }
}
