using System;
using System.Collections;
using System.Windows.Forms;

namespace Fenrador.WELVIVO.Insumos
{
    public partial class frmSeleccionarCamposInsumos : Form
    {
        public frmSeleccionarCamposInsumos()
        {
            InitializeComponent();
        }

        public class CampoSeleccionado
        {
            public string Nombre;
            public string Campo;
            public CampoSeleccionado(string nombre, string campo)
            {
                Nombre = nombre;
                Campo = campo;
            }

            public override string ToString()
            {
                return Nombre;
            }
        }

        private void frmSeleccionarCamposInsumos_Load(object sender, EventArgs e)
        {
            ArrayList lista = new ArrayList();
            lista.Add(new CampoSeleccionado("<ninguno>", "<ninguno>"));
            lista.Add(new CampoSeleccionado("Codigo de Insumo", "Codigo"));
            lista.Add(new CampoSeleccionado("Descripcion", "Descripcion"));
            lista.Add(new CampoSeleccionado("NCM", "NCM"));
            lista.Add(new CampoSeleccionado("Pais de Origen (numero)", "id_pais_origen"));
            lista.Add(new CampoSeleccionado("Valor CIF", "Valor_cif"));

            lstCampos.DisplayMember = "Nombre";
            lstCampos.ValueMember = "Campo";
            lstCampos.DataSource = lista;
        }

        public string Campo_Seleccionado
        {
            get { return _CampoSeleccionado; }
            set { _CampoSeleccionado = value; }
        }
        private string _CampoSeleccionado = "";

        private void txtBuscarCampo_TextChanged(object sender, EventArgs e)
        {
            int indice = lstCampos.FindString(txtBuscarCampo.Text);
            if (indice != -1)
                lstCampos.SetSelected(indice, true);
        }

        private void txtBuscarCampo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lstCampos.SelectedIndex < lstCampos.Items.Count - 1)
                lstCampos.SelectedIndex += 1;
            if (e.KeyCode == Keys.Up && lstCampos.SelectedIndex > 0)
                lstCampos.SelectedIndex -= 1;
        }

        private void Seleccionar()
        {
            _CampoSeleccionado = "";
            if (lstCampos.SelectedIndex > -1)
            {
                CampoSeleccionado selcampo = (CampoSeleccionado)lstCampos.SelectedItem;
                _CampoSeleccionado = selcampo.Campo;
            }
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            _CampoSeleccionado = "";
            this.Close();
        }

        private void frmSeleccionarCamposInsumos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Seleccionar();
                    break;
                case Keys.Escape:
                    _CampoSeleccionado = "";
                    this.Close();
                    break;
            }
        }
    }
}
