/*
 * Builds and shows a modal dialog of fixed size with three parts: a one-line message, the detail
 * in a read-only multiline text box the user can select and copy from, and a single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Fenrador
{
    public class MessageBoxConTextbox
    {
        /// <summary>
        /// Mensaje con el detalle en una caja de texto, para poder copiarlo
        /// </summary>
        public static void Mostrar(string mensaje, string detalle, string titulo)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();

            form.Text = titulo;
            label.Text = mensaje;
            textBox.Text = detalle;
            textBox.Multiline = true;
            // ReadOnly still lets the user select and copy the detail, which a plain label would
            // not allow.
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;

            label.SetBounds(9, 12, 472, 13);
            textBox.SetBounds(12, 32, 472, 120);
            buttonOk.SetBounds(409, 162, 75, 23);

            form.ClientSize = new Size(496, 197);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Both Enter and Escape press OK, so the dialog closes with DialogResult.OK either
            // way, and that result is not passed back to the caller.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonOk;

            form.ShowDialog();
        }
    }
}
