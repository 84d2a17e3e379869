/*
 * Lets the user pick one field from a fixed list of display labels, each paired with a field key,
 * and exposes the chosen key through Campo_Seleccionado once the form closes. Typing in the search
 * box moves the list selection to a matching entry, while the Up and Down keys in that box step
 * through the list. Enter, caught by the form because KeyPreview is on, or the select button
 * stores the selected key and closes the form. Cancel stores an empty string instead.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Fenrador.Despachos.Automatico
{
	public partial class frmAgregarCampos : Form
	{
        /// <summary>
        /// Empty after Cancel or when nothing is selected, and still null if the form is closed
        /// without any of its handlers running.
        /// </summary>
        private string _CampoSeleccionado;

        public string Campo_Seleccionado
        {
            get { return _CampoSeleccionado; }
            set { _CampoSeleccionado = value; }
        }

		public frmAgregarCampos()
		{
			InitializeComponent();
		}

        private void frmAgregarCampos_Load(object sender, EventArgs e)
        {
            // The first entry's key is the literal text "<ninguno>", not an empty string, so a
            // caller that picks it receives that text.
            ArrayList campossel = new ArrayList();
            campossel.Add(new CampoSeleccionado("<ninguno>", "<ninguno>"));
            campossel.Add(new CampoSeleccionado("Despacho", "Despacho"));
            campossel.Add(new CampoSeleccionado("Destinacion", "Destinacion"));
            campossel.Add(new CampoSeleccionado("Item", "Item"));
            campossel.Add(new CampoSeleccionado("SubItem", "SubItem"));
            campossel.Add(new CampoSeleccionado("Existencia Subitem (S/N)", "Existencia_SubItem"));
            campossel.Add(new CampoSeleccionado("Cantidad Item", "Cantidad_Item"));
            campossel.Add(new CampoSeleccionado("Cantidad Descargada Item", "Cantidad_Descargada_Item"));
            campossel.Add(new CampoSeleccionado("Cantidad SubItem", "Cantidad_SubItem"));
            campossel.Add(new CampoSeleccionado("Cantidad Descargada SubItem", "Cantidad_Descargada_SubItem"));
            campossel.Add(new CampoSeleccionado("Insumo", "Insumo"));
            campossel.Add(new CampoSeleccionado("SIMI", "SIMI"));
            campossel.Add(new CampoSeleccionado("Codigo Aduana", "Cod_Aduana"));
            campossel.Add(new CampoSeleccionado("Fecha de Oficizalizacion", "Fecha_de_Oficializacion"));
            // Nombre and Campo are fields, not properties; the shown text matches Nombre either
            // way, because ToString returns it.
            lstCampos.DisplayMember = "Nombre";
            lstCampos.ValueMember = "Campo";
            lstCampos.DataSource = campossel;
        }

        private void frmAgregarCampos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Reset first, so that Enter with no selection yields an empty key rather than
                    // an earlier value.
                    _CampoSeleccionado = "";
                    if (lstCampos.SelectedIndex > -1)
                    {
                        CampoSeleccionado campo = (CampoSeleccionado)lstCampos.SelectedItem;
                        _CampoSeleccionado = campo.Campo;
                    }
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Focus stays in the search box while these keys move the list. Down from no selection
        /// (-1) goes to 0, and Down on the last of the 14 entries does nothing.
        /// </summary>
        private void txtBuscarCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (lstCampos.Items.Count > 0)
                {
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

        private void txtBuscarCampo_TextChanged(object sender, EventArgs e)
        {
            // FindString returns the first item whose text starts with the typed text; when
            // nothing matches, the previous selection is kept.
            int idx = lstCampos.FindString(txtBuscarCampo.Text);
            if (idx != -1) lstCampos.SetSelected(idx, true);
        }

        /// <summary>
        /// Same result as Enter in frmAgregarCampos_KeyDown.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            _CampoSeleccionado = "";
            if (lstCampos.SelectedIndex > -1)
            {
                CampoSeleccionado campo = (CampoSeleccionado)lstCampos.SelectedItem;
                _CampoSeleccionado = campo.Campo;
            }
            this.Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            _CampoSeleccionado = "";
            this.Close();
        }

        /// <summary>
        /// Pairs the label shown in the list (Nombre) with the key returned to the caller (Campo).
        /// </summary>
        public class CampoSeleccionado
        {
            public string Nombre;
            public string Campo;

            public CampoSeleccionado(string nombre, string campo)
            {
                this.Nombre = nombre;
                this.Campo = campo;
            }

            public override string ToString()
            {
                return Nombre;
            }
        }
			
	}
}
