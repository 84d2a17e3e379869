/*
 * Holds five string properties for one sub-item, each backed by a private field. ItemACancelar
 * refers to an item as text rather than as an Item object.
 */
using System.Windows.Forms;

namespace Fenrador.Despachos
{
    public class SubItem
    {
        #region Codigo Autogenerado

        private string _ItemACancelar;
        public string ItemACancelar
        {
            get { return _ItemACancelar; }
            set { _ItemACancelar = value; }
        }

        private string _NroDeSubitem;
        public string NroDeSubitem
        {
            get { return _NroDeSubitem; }
            set { _NroDeSubitem = value; }
        }

        /// <summary>
        /// These two properties share their names with Item's properties but are separate fields,
        /// and nothing here copies values between the classes.
        /// </summary>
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

        private string _SufijoDeValor;
        public string SufijoDeValor
        {
            get { return _SufijoDeValor; }
            set { _SufijoDeValor = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Each field starts as an empty string, so a fresh SubItem never returns null until a
        /// caller assigns null through a setter.
        /// </summary>
        public SubItem()
        {
            ItemACancelar = "";
            NroDeSubitem = "";
            CantidadDeclarada ="";
            PosicionArancelaria ="";
            SufijoDeValor = "";
        }
        #endregion
    }
}
