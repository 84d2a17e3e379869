using System;
using System.Drawing;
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
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = titulo;
            label.Text = texto;
            textBox.Text = valorInicial;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
            if (soloNumerico)
                textBox.KeyPress += Utils.ValidarNumero;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            form.ClientSize = new Size(Math.Max(396, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            valor = textBox.Text.Trim();
            return dialogResult;
        }
    }
}
