/*
 * Maintenance screen for insumos: a grid lists them, and a double click or Enter on a row copies
 * it into the edit fields. The buttons then add, modify or delete using what those fields hold.
 * LeerCampos validates the fields and builds the Insumo that both add and modify use, and each
 * successful change clears the fields and reloads the grid. Data access goes through insumosDA,
 * which asks SqlFactoryDA for an object on every use.
 */
using System;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.DA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Insumos
{
    public partial class frmInsumos : Form
    {
        public frmInsumos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each access calls SqlFactoryDA.getInsumo with the current connection; the form keeps no
        /// reference of its own.
        /// </summary>
        private InsumosDA insumosDA
        {
            get { return SqlFactoryDA.getInsumo(LeerDataAccess.Connection); }
        }

        private void frmInsumos_Load(object sender, EventArgs e)
        {
            cmb_pais.DisplayMember = "Descripcion";
            cmb_pais.ValueMember = "Id";
            // The combo shows Descripcion and yields Id as SelectedValue, which LeerCampos
            // converts to the insumo's country id.
            cmb_pais.DataSource = SqlFactoryDA.getPaisDA(LeerDataAccess.Connection).GetPaises();
            Limpiar();
            CargarGrilla();
        }

        private void CargarGrilla()
        {
            gridControlInsumos.DataSource = insumosDA.LoadViewModificar();
            // These columns stay bound but are hidden from the user.
            foreach (string columna in new[] { "Fila", "ID_Insumo", "Id_pais_origen", "Unidad_Estadistica", "Unidad_Estadistica_Descripcion", "Peso_Neto_Unitario" })
                gridViewInsumos.Columns[columna].Visible = false;
            gridViewInsumos.Columns["Valor_cif"].Caption = "Valor CIF";
            gridViewInsumos.Columns["Pais_Descripcion"].Caption = "Pais de Origen";
            gridViewInsumos.BestFitColumns();
        }

        private void Limpiar()
        {
            txt_codigo.Text = "";
            txt_descripcion.Text = "";
            txt_ncm.Text = "";
            txt_valorCif.Text = "";
            // Index -1 leaves no country chosen, so SelectedValue is null and LeerCampos stores 0.
            cmb_pais.SelectedIndex = -1;
            txt_codigo.Focus();
        }

        // el insumo de la fila elegida pasa a los campos para modificarlo o eliminarlo
        private void CargarInsumoSeleccionado()
        {
            Insumo insumo = gridViewInsumos.GetFocusedRow() as Insumo;
            if (insumo != null)
            {
                txt_codigo.Text = insumo.Codigo;
                txt_descripcion.Text = insumo.Descripcion;
                txt_ncm.Text = insumo.Ncm;
                txt_valorCif.Text = insumo.Valor_cif.ToString();
                cmb_pais.SelectedValue = insumo.Id_pais_origen.ToString();
            }
        }

        private Insumo LeerCampos()
        {
            // Only code and description are required; the other fields get defaults below.
            if (txt_codigo.Text.Trim() == "" || txt_descripcion.Text.Trim() == "")
            {
                MessageBox.Show("El codigo y la descripcion del insumo son obligatorios.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return null;
            }
            Insumo insumo = new Insumo();
            insumo.Codigo = txt_codigo.Text.Trim();
            insumo.Descripcion = txt_descripcion.Text.Trim();
            // An empty NCM is stored as "-" rather than an empty string, and no format check is
            // made here.
            insumo.Ncm = txt_ncm.Text.Trim() == "" ? "-" : txt_ncm.Text.Trim();
            insumo.Id_pais_origen = cmb_pais.SelectedValue == null ? 0 : Convert.ToInt32(cmb_pais.SelectedValue);
            try
            {
                // An empty box gives 0, and any other text goes to Utils.ConvertToDouble. A
                // FormatException from it becomes a warning and a null result, so nothing is
                // saved.
                insumo.Valor_cif = txt_valorCif.Text.Trim() == "" ? 0 : Utils.ConvertToDouble(txt_valorCif.Text.Trim());
            }
            catch (FormatException)
            {
                MessageBox.Show("El valor CIF no tiene el formato correcto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return null;
            }
            return insumo;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            Insumo insumo = LeerCampos();
            if (insumo == null)
                return;
            // Adding requires that the code not exist yet, and modify below requires the opposite,
            // so the same fields can't both insert and update.
            if (insumosDA.InsumoExisteEnWelvivo_Insumos(insumo))
            {
                MessageBox.Show("Ya existe un insumo con el codigo " + insumo.Codigo + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // The grid is cleared and reloaded only when Insert reports success; on false the
            // fields keep their values.
            if (insumosDA.Insert(insumo, false, null))
            {
                MessageBox.Show("Insumo cargado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Limpiar();
                CargarGrilla();
            }
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            Insumo insumo = LeerCampos();
            if (insumo == null)
                return;
            if (!insumosDA.InsumoExisteEnWelvivo_Insumos(insumo))
            {
                MessageBox.Show("No existe un insumo con el codigo " + insumo.Codigo + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (insumosDA.Update(insumo))
            {
                MessageBox.Show("El insumo se modifico correctamente.", "Insumo Modificado", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Limpiar();
                CargarGrilla();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            // Deletion works from the code typed or loaded into the field, not from the focused
            // grid row.
            string codigo = txt_codigo.Text.Trim();
            if (codigo == "")
                return;
            // An insumo used by a WELVIVO is blocked from deletion before the user is even asked.
            if (insumosDA.InsumoExisteEnWELVIVO(codigo))
            {
                MessageBox.Show("El insumo " + codigo + " forma parte de un WELVIVO y no se puede eliminar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The && short-circuits, so deleteInsumo runs only after a Yes, and the form resets
            // only if it returns true.
            if (MessageBox.Show("¿Desea eliminar el insumo " + codigo + "?", "Aguardando confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes
                && insumosDA.deleteInsumo(codigo))
            {
                Limpiar();
                CargarGrilla();
            }
        }

        private void btn_limpiar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void gridViewInsumos_DoubleClick(object sender, EventArgs e)
        {
            CargarInsumoSeleccionado();
        }

        private void gridViewInsumos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CargarInsumoSeleccionado();
        }

        private void frmInsumos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
