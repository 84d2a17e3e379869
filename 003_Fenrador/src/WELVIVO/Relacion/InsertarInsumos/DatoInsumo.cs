namespace Fenrador.WELVIVO.Relacion.InsertarInsumos {
    #region Using
    #endregion Using

    /// <summary>  
    /// Clase que representa un insumo para relacionar a un ripsxconjunto.
    /// </summary>  
    public class DatoInsumo {

        #region Actualizadores

        /// <summary>  
        /// Propiedad CODIGO_INSUMO que se refiere al código del insumo   
        /// </summary>  
        private string _CODIGO_INSUMO;  
  
        /// <summary>  
        /// Propiedad DESCRIPCION que se refiere a la descripción del insumo 
        /// </summary>  
        private string _DESCRIPCION;  
  
        /// <summary>  
        /// Propiedad ID_UNIDAD_DE_MEDIDA que se refiere al id de la unidad de 
        /// medida del insumo para un CUPS
        /// </summary>  
        private int _ID_UNIDAD_DE_MEDIDA;
  
        /// <summary>  
        /// Propiedad CANTIDAD que se refiere a la cantidad asociada al CUPS
        /// </summary>  
        private int _CANTIDAD;  

        #endregion Actualizadores

        #region Propiedades

        /// <summary>
        /// Setters store values as given, with no trimming, length or range checks.
        /// </summary>
        public string CODIGO_INSUMO {
            get {return _CODIGO_INSUMO;}
            set {_CODIGO_INSUMO = value;}
        }

        public string DESCRIPCION {
            get {return _DESCRIPCION;}
            set {_DESCRIPCION = value;}
        }

        public int ID_UNIDAD_DE_MEDIDA {
            get {return _ID_UNIDAD_DE_MEDIDA;}
            set {_ID_UNIDAD_DE_MEDIDA = value;}
        }

        /// <summary>
        /// Any int is accepted here, including zero and negative values.
        /// </summary>
        public int CANTIDAD {
            get {return _CANTIDAD;}
            set {_CANTIDAD = value;}
        }

        #endregion Propiedades

        /// <summary>
        /// Text fields start as empty strings and numbers at zero, so a new instance has no null
        /// text until a setter assigns null.
        /// </summary>
        public DatoInsumo() {

            CODIGO_INSUMO = "";
            DESCRIPCION = "";
            ID_UNIDAD_DE_MEDIDA = 0;
            CANTIDAD = 0;            
        }
    }
}
