/*
 * A dialog that lets the user pick one field from a fixed list, each shown by a readable name and
 * carrying its column key. A search box jumps the list to the first matching name, and its Up and
 * Down keys move the list selection. Accepting, by button or Return, stores the selected item's
 * key in Campo_Seleccionado and closes. Cancelling stores an empty string. The caller reads
 * Campo_Seleccionado after the dialog closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    public partial class frmSeleccionarCampos : Form
    {

        public frmSeleccionarCampos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// List entry pairing the text shown to the user (Nombre) with the key returned to the
        /// caller (Campo).
        /// </summary>
        public class CampoSeleccionado
        {
            public string Nombre;
            public string Campo;
            public CampoSeleccionado(string nombre, string campo)
            {
                Nombre = nombre;
                Campo = campo;
            }

            /// <summary>
            /// Returning Nombre keeps the entry readable anywhere it is shown as plain text.
            /// </summary>
            public override string ToString()
            {
                return Nombre;
            }
        }

        private void frmSeleccionarCampos_Load(object sender, EventArgs e)
        {
            ArrayList lista = new ArrayList();
            // The "<ninguno>" entry returns the literal "<ninguno>" as its key, not an empty
            // string.
            lista.Add(new CampoSeleccionado("<ninguno>", "<ninguno>"));
            lista.Add(new CampoSeleccionado("Descarga", "Descarga"));
            lista.Add(new CampoSeleccionado("Razon Social del Proveedor", "razon_social_proveedor"));
            lista.Add(new CampoSeleccionado("Descripcion del Producto", "descripcion_producto"));
            lista.Add(new CampoSeleccionado("Identificador Tercero", "identificador_tercero"));
            lista.Add(new CampoSeleccionado("Remito", "remito"));
            lista.Add(new CampoSeleccionado("Cantidad", "cantidad_producto"));
            lista.Add(new CampoSeleccionado("Codigo de Producto", "codigo_producto"));
            lista.Add(new CampoSeleccionado("EC", "EC"));
            lista.Add(new CampoSeleccionado("Fecha de Oficializacion", "fecha_oficializacion"));
            lista.Add(new CampoSeleccionado("Fecha de Cumplido", "fecha_de_cumplido"));

            // Display and value members are set before DataSource so the list binds with them.
            lstCampos.DisplayMember = "Nombre";
            lstCampos.ValueMember = "Campo";
            lstCampos.DataSource = lista;
        }

        /// <summary>
        /// Holds the result after the dialog closes. It is the chosen key, or "" when nothing was
        /// accepted.
        /// </summary>
        public string Campo_Seleccionado
        {
            get { return _CampoSeleccionado; }
            set { _CampoSeleccionado = value; }
        }
        private string _CampoSeleccionado;

        private void txtBuscarCampo_TextChanged(object sender, EventArgs e)
        {
            int indice;
            // FindString does a prefix match and returns -1 when nothing matches. In that case the
            // current selection is left unchanged.
            indice = lstCampos.FindString(txtBuscarCampo.Text);
            if (indice != -1)
                lstCampos.SetSelected(indice, true);
        }

        private void txtBuscarCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (lstCampos.Items.Count > 0)
                {
                    // The move stops at the last item. With 11 items, Down at index 10 does
                    // nothing. From -1 (no selection), Down selects index 0.
                    if (lstCampos.SelectedIndex < lstCampos.Items.Count - 1)
                    {
                        lstCampos.SelectedIndex += 1;
                    }

                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (lstCampos.Items.Count > 0)
                {
                    if (lstCampos.SelectedIndex > 0)
                    {
                        lstCampos.SelectedIndex -= 1;
                    }

                }
            }

        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // The result is reset first, so it stays "" when nothing is selected.
            _CampoSeleccionado = "";
            if (lstCampos.SelectedIndex > -1)
            {
                CampoSeleccionado selcampo = (CampoSeleccionado)lstCampos.SelectedItem;
                _CampoSeleccionado = selcampo.Campo;
            }
            this.Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            _CampoSeleccionado = "";
            this.Close();
        }

        private void frmSeleccionarCampos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return repeats the accept logic of cmdAceptar_Click.
                case Keys.Return:
                    _CampoSeleccionado = "";
                    if (lstCampos.SelectedIndex > -1)
                    {
                        CampoSeleccionado selcampo = (CampoSeleccionado)lstCampos.SelectedItem;
                        _CampoSeleccionado = selcampo.Campo;
                    }
                    this.Close();
                    break;
            }
        }
    }
}
