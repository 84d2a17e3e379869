/*
 * Lets the user pick a field by its caption and returns the matching column name in
 * Campo_Seleccionado once the form closes. The public constructor hands fifteen fixed
 * caption/column pairs to the protected one. The Load handler binds them to the list box after a
 * "<ninguno>" entry. Typing or arrow keys in the search box move the selection. Aceptar or Enter
 * stores the selected Campo; Cancelar or Escape stores an empty string.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Fenrador.WELVIVO
{
    public partial class frmSeleccionarCamposWELVIVO : Form
    {
        /// <summary>
        /// Filled once by the constructor and read only when the form loads.
        /// </summary>
        private readonly CampoSeleccionado[] campos;

        public frmSeleccionarCamposWELVIVO() : this(
            new CampoSeleccionado("WELVIVO", "WELVIVO"),
            new CampoSeleccionado("Codigo de Relacion", "Codigo_relacion"),
            new CampoSeleccionado("Expediente", "Expediente"),
            new CampoSeleccionado("Codigo de Insumo", "Codigo_insumo"),
            new CampoSeleccionado("Cantidad de Insumo", "Cantidad_insumo_conjunto"),
            new CampoSeleccionado("Unidad de Medida del Insumo", "ID_unidad_de_medida_insumo_conjunto"),
            new CampoSeleccionado("Codigo de Producto", "Codigo_producto"),
            new CampoSeleccionado("Cantidad de Producto", "Cantidad_producto"),
            new CampoSeleccionado("Unidad de Medida del Producto", "ID_unidad_de_medida_producto"),
            new CampoSeleccionado("Fecha de Emision", "fecha_de_emision"),
            new CampoSeleccionado("Ensamblar: Codigo del Producto", "Codigo"),
            new CampoSeleccionado("Ensamblar: Descripcion del Producto", "Descripcion"),
            new CampoSeleccionado("Ensamblar: NCM del Producto", "NCM"),
            new CampoSeleccionado("Ensamblar: Valor FOB", "valor_fob"),
            new CampoSeleccionado("Ensamblar: Pais de Destino (numero)", "pais_destino"))
        {
        }

        // el mismo selector sirve a las cargas de insumos y de productos, con sus campos
        protected frmSeleccionarCamposWELVIVO(params CampoSeleccionado[] campos)
        {
            InitializeComponent();
            this.campos = campos;
        }

        /// <summary>
        /// Nombre is the caption shown and Campo is the column name returned; ToString gives the
        /// caption.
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

            public override string ToString()
            {
                return Nombre;
            }
        }

        private void frmSeleccionarCamposWELVIVO_Load(object sender, EventArgs e)
        {
            ArrayList lista = new ArrayList();
            // This entry always comes first, so accepting it returns the literal "<ninguno>"
            // rather than an empty string.
            lista.Add(new CampoSeleccionado("<ninguno>", "<ninguno>"));
            lista.AddRange(campos);

            lstCampos.DisplayMember = "Nombre";
            lstCampos.ValueMember = "Campo";
            lstCampos.DataSource = lista;
        }

        /// <summary>
        /// A value set here does not preselect an item, and closing the form by any path here
        /// overwrites it.
        /// </summary>
        public string Campo_Seleccionado
        {
            get { return _CampoSeleccionado; }
            set { _CampoSeleccionado = value; }
        }
        private string _CampoSeleccionado = "";

        private void txtBuscarCampo_TextChanged(object sender, EventArgs e)
        {
            // FindString returns the first item whose caption starts with the text, ignoring case:
            // "cant" selects "Cantidad de Insumo" before "Cantidad de Producto". With no match the
            // selection stays as it was.
            int indice = lstCampos.FindString(txtBuscarCampo.Text);
            if (indice != -1)
                lstCampos.SetSelected(indice, true);
        }

        private void txtBuscarCampo_KeyDown(object sender, KeyEventArgs e)
        {
            // The bounds keep the index inside the list; with nothing selected (-1), Down picks
            // the first item.
            if (e.KeyCode == Keys.Down && lstCampos.SelectedIndex < lstCampos.Items.Count - 1)
                lstCampos.SelectedIndex += 1;
            if (e.KeyCode == Keys.Up && lstCampos.SelectedIndex > 0)
                lstCampos.SelectedIndex -= 1;
        }

        private void Seleccionar()
        {
            // Cleared first so that closing with no selection yields an empty string.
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
            // Enter accepts like Aceptar and Escape cancels like Cancelar; other keys are left
            // alone.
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
