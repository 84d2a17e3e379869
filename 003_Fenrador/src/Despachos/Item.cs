/*
 * Holds four string properties, each backed by a private field and passed through with no
 * validation or conversion.
 */
namespace Fenrador.Despachos
{
    public class Item
    {
        #region Codigo Autogenerado

        private string _Numero;
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        private string _CantidadDeclarada;
        public string CantidadDeclarada
        {
            get { return _CantidadDeclarada; }
            set { _CantidadDeclarada = value; }
        }

        private string _PosicionArancelaria;
        public string PosicionArancelaria
        {
            get { return _PosicionArancelaria; }
            set { _PosicionArancelaria = value; }
        }

        /// <summary>
        /// ExistenciaSubItem is free text, and nothing here links an Item to SubItem objects.
        /// </summary>
        private string _ExistenciaSubItem;
        public string ExistenciaSubItem
        {
            get { return _ExistenciaSubItem; }
            set { _ExistenciaSubItem = value; }
        }
        #endregion       

        #region Constructor
        /// <summary>
        /// Starting every property as an empty string means a new Item reads as "" rather than
        /// null, while the setters still accept null later.
        /// </summary>
        public Item()
        {
            Numero = "";
            CantidadDeclarada ="";
            PosicionArancelaria="";
            ExistenciaSubItem = "";
        }
        #endregion
    }
}
