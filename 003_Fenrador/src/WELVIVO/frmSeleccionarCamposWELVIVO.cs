using System;
using System.Collections;
using System.Windows.Forms;

namespace Fenrador.WELVIVO
{
    public partial class frmSeleccionarCamposWELVIVO : Form
    {
        public frmSeleccionarCamposWELVIVO()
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

        private void frmSeleccionarCamposWELVIVO_Load(object sender, EventArgs e)
        {
            ArrayList lista = new ArrayList();
            lista.Add(new CampoSeleccionado("<ninguno>", "<ninguno>"));
            lista.Add(new CampoSeleccionado("WELVIVO", "WELVIVO"));
            lista.Add(new CampoSeleccionado("Codigo de Relacion", "Codigo_relacion"));
            lista.Add(new CampoSeleccionado("Expediente", "Expediente"));
            lista.Add(new CampoSeleccionado("Codigo de Insumo", "Codigo_insumo"));
            lista.Add(new CampoSeleccionado("Cantidad de Insumo", "Cantidad_insumo_conjunto"));
            lista.Add(new CampoSeleccionado("Unidad de Medida del Insumo", "ID_unidad_de_medida_insumo_conjunto"));
            lista.Add(new CampoSeleccionado("Codigo de Producto", "Codigo_producto"));
            lista.Add(new CampoSeleccionado("Cantidad de Producto", "Cantidad_producto"));
            lista.Add(new CampoSeleccionado("Unidad de Medida del Producto", "ID_unidad_de_medida_producto"));
            lista.Add(new CampoSeleccionado("Fecha de Emision", "fecha_de_emision"));
            lista.Add(new CampoSeleccionado("Ensamblar: Codigo del Producto", "Codigo"));
            lista.Add(new CampoSeleccionado("Ensamblar: Descripcion del Producto", "Descripcion"));
            lista.Add(new CampoSeleccionado("Ensamblar: NCM del Producto", "NCM"));
            lista.Add(new CampoSeleccionado("Ensamblar: Valor FOB", "valor_fob"));
            lista.Add(new CampoSeleccionado("Ensamblar: Pais de Destino (numero)", "pais_destino"));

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

        private void frmSeleccionarCamposWELVIVO_KeyDown(object sender, KeyEventArgs e)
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
