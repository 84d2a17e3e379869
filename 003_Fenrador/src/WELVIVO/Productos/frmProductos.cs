/*
 * Maintenance screen for productos: the grid lists all of them, and a double click or Enter copies
 * the focused row into the edit fields. The buttons then add, modify or delete from those fields.
 * LeerCampos checks the input and builds the Producto that add and modify use, and each successful
 * change clears the fields and reloads the grid. productoDA is fetched from SqlFactoryDA on every
 * use.
 */
using System;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.DA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Productos
{
    public partial class frmProductos : Form
    {
        public frmProductos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No instance is cached; each use calls getProductoDA with the current
        /// LeerDataAccess.Connection.
        /// </summary>
        private ProductoDA productoDA
        {
            get { return SqlFactoryDA.getProductoDA(LeerDataAccess.Connection); }
        }

        private void frmProductos_Load(object sender, EventArgs e)
        {
            cmb_pais.DisplayMember = "Descripcion";
            cmb_pais.ValueMember = "Id";
            // Descripcion is what the user sees, and Id is what SelectedValue returns for the
            // destination country.
            cmb_pais.DataSource = SqlFactoryDA.getPaisDA(LeerDataAccess.Connection).GetPaises();
            Limpiar();
            CargarGrilla();
        }

        private void CargarGrilla()
        {
            gridControlProductos.DataSource = productoDA.LoadAllProductos();
            // Only Fila is hidden; Id_pais_destino stays visible under the caption below.
            gridViewProductos.Columns["Fila"].Visible = false;
            gridViewProductos.Columns["Valor_fob"].Caption = "Valor FOB";
            gridViewProductos.Columns["Id_pais_destino"].Caption = "Pais de Destino";
            gridViewProductos.BestFitColumns();
        }

        private void Limpiar()
        {
            txt_codigo.Text = "";
            txt_descripcion.Text = "";
            txt_ncm.Text = "";
            txt_valorFob.Text = "";
            // With no country selected, LeerCampos falls back to 0 for Id_pais_destino.
            cmb_pais.SelectedIndex = -1;
            txt_codigo.Focus();
        }

        // el producto de la fila elegida pasa a los campos para modificarlo o eliminarlo
        private void CargarProductoSeleccionado()
        {
            // The cast yields null when no row is focused or the focused row is not a Producto,
            // and then the fields are left untouched.
            Producto producto = gridViewProductos.GetFocusedRow() as Producto;
            if (producto != null)
            {
                txt_codigo.Text = producto.Codigo;
                txt_descripcion.Text = producto.Descripcion;
                txt_ncm.Text = producto.Ncm;
                txt_valorFob.Text = producto.Valor_fob.ToString();
                cmb_pais.SelectedValue = producto.Id_pais_destino.ToString();
            }
        }

        private Producto LeerCampos()
        {
            // Code and description are the only mandatory fields, and a blank in either stops add
            // and modify before any database call.
            if (txt_codigo.Text.Trim() == "" || txt_descripcion.Text.Trim() == "")
            {
                MessageBox.Show("El codigo y la descripcion del producto son obligatorios.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return null;
            }
            Producto producto = new Producto();
            producto.Codigo = txt_codigo.Text.Trim();
            producto.Descripcion = txt_descripcion.Text.Trim();
            // A blank NCM is saved as "-", and the entered value is only trimmed, not validated.
            producto.Ncm = txt_ncm.Text.Trim() == "" ? "-" : txt_ncm.Text.Trim();
            producto.Id_pais_destino = cmb_pais.SelectedValue == null ? 0 : Convert.ToInt32(cmb_pais.SelectedValue);
            try
            {
                // A blank box means 0, and other text goes through Utils.ConvertToDouble. A
                // FormatException there shows a warning and returns null, which the callers treat
                // as a cancel.
                producto.Valor_fob = txt_valorFob.Text.Trim() == "" ? 0 : Utils.ConvertToDouble(txt_valorFob.Text.Trim());
            }
            catch (FormatException)
            {
                MessageBox.Show("El valor FOB no tiene el formato correcto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return null;
            }
            return producto;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            Producto producto = LeerCampos();
            if (producto == null)
                return;
            // A code already in the table blocks the insert with a warning.
            if (productoDA.ExistInWelvivo_Productos(producto))
            {
                MessageBox.Show("Ya existe un producto con el codigo " + producto.Codigo + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // Only a true result from Insert resets the form; false leaves the typed values in
            // place.
            if (productoDA.Insert(producto, false, null))
            {
                MessageBox.Show("Producto cargado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Limpiar();
                CargarGrilla();
            }
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            Producto producto = LeerCampos();
            if (producto == null)
                return;
            // Modify needs the code to exist already, the reverse of the add check.
            if (!productoDA.ExistInWelvivo_Productos(producto))
            {
                MessageBox.Show("No existe un producto con el codigo " + producto.Codigo + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (productoDA.Update(producto))
            {
                MessageBox.Show("El producto se modifico correctamente.", "Producto Modificado", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Limpiar();
                CargarGrilla();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            // The code comes from the text field, so deleting works whether the code was typed or
            // loaded from the grid.
            string codigo = txt_codigo.Text.Trim();
            if (codigo == "")
                return;
            // Products that belong to a WELVIVO are refused before any confirmation is shown.
            if (productoDA.ProductoExisteEnWELVIVO(codigo))
            {
                MessageBox.Show("El producto " + codigo + " forma parte de un WELVIVO y no se puede eliminar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // Because && short-circuits, deleteProducto runs only after a Yes, and the reset
            // follows only when it returns true.
            if (MessageBox.Show("¿Desea eliminar el producto " + codigo + "?", "Aguardando confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes
                && productoDA.deleteProducto(codigo))
            {
                Limpiar();
                CargarGrilla();
            }
        }

        private void btn_limpiar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void gridViewProductos_DoubleClick(object sender, EventArgs e)
        {
            CargarProductoSeleccionado();
        }

        private void gridViewProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                CargarProductoSeleccionado();
        }

        private void frmProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
