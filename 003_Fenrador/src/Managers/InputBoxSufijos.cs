using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador
{
    public class InputBoxSufijos
    {
        /// <summary>
        /// Pide el valor de un sufijo; si es solo numerico no acepta otra cosa que digitos
        /// </summary>
        public static DialogResult Mostrar(string titulo, string texto, out string valor, bool soloNumerico, string valorInicial)
        {
            string ingresado = valorInicial;
            DialogResult dialogResult = InPutBox.InputBox(titulo, texto, ref ingresado, soloNumerico ? Utils.ValidarNumero : (KeyPressEventHandler)null);
            valor = ingresado.Trim();
            return dialogResult;
        }
    }
}
