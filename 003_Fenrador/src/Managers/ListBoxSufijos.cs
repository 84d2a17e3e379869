/*
 * Builds a modal list dialog at run time from a list of Sufijos, shows it and reports the chosen
 * position through an out parameter; the caller maps the index back to lista.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador
{
    public class ListBoxSufijos
    {
        /// <summary>
        /// Elige uno de los sufijos de un grupo; devuelve su posicion en la lista (empieza en el que vale valorInicial)
        /// </summary>
        public static DialogResult Mostrar(string titulo, List<Sufijos> lista, out int indice, string valorInicial)
        {
            Form form = new Form();
            ListBox listBox = new ListBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = titulo;
            foreach (Sufijos s in lista)
                listBox.Items.Add(s.Sufijo + " - " + s.Detalle);
            // With no Sufijo equal to valorInicial, FindIndex gives -1 and the first entry is
            // preselected; an empty list makes setting index 0 throw ArgumentOutOfRangeException.
            int inicial = lista.FindIndex(s => s.Sufijo == valorInicial);
            listBox.SelectedIndex = inicial < 0 ? 0 : inicial;
            // Double-clicking an entry closes the dialog as if OK were pressed.
            listBox.DoubleClick += (sender, e) => form.DialogResult = DialogResult.OK;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            listBox.SetBounds(12, 12, 472, 212);
            buttonOk.SetBounds(328, 234, 75, 23);
            buttonCancel.SetBounds(409, 234, 75, 23);

            form.ClientSize = new Size(496, 269);
            form.Controls.AddRange(new Control[] { listBox, buttonOk, buttonCancel });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // Read even on Cancel, so callers must check the result before using the index.
            indice = listBox.SelectedIndex;
            return dialogResult;
        }
    }
}
