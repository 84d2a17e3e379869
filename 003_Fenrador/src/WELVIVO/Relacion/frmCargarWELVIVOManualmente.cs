/*
 * Lets a user type rows into a grid, fill code columns from lookup dialogs with F1, and save the
 * complete rows with an emission date through the data-access layer. The grid's KeyDown handler
 * writes values chosen in helper dialogs into the current cell. The form-level KeyPress handler
 * limits what can be typed in each column. The button handler turns the grid rows into Welvivo
 * objects, drops incomplete ones, asks for confirmation and saves the list. All three handlers use
 * fixed column positions 0 to 8, so reordering the grid columns changes which cells are filtered,
 * looked up and read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Fenrador.WELVIVO.Relacion.Auxiliar;
using FenradorDA.Entidades;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion
{
    public partial class frmCargarWELVIVOManualmente : Form
    {
        public frmCargarWELVIVOManualmente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maximizes the window on load and makes copies from the grid leave out the column header
        /// text.
        /// </summary>
        private void frmCargarWELVIVOManualmente_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.dgv_WELVIVO.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        }

        private void gridControlMainForm_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F1 opens the lookup dialog that matches the current column and writes that dialog's
        /// selected value into the current cell. Column 3 takes an insumo code, column 6 a product
        /// code, and columns 5 and 8 a unit of measure. Any other column only shows a hint message.
        /// The index is compared as text, so column 3 matches the case "3".
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    switch (dgv_WELVIVO.CurrentCell.ColumnIndex.ToString())
                    {
                         case "3":
                             Auxiliar.frmCodigosDeInsumo codigoDeInsumo = new frmCodigosDeInsumo();
                             codigoDeInsumo.ShowDialog();
                             dgv_WELVIVO.CurrentCell.Value=codigoDeInsumo.InsumoSeleccionado;
                            break;
                         case "6":
                             Auxiliar.frmCodigosDeProducto codigoDeProducto = new frmCodigosDeProducto();
                             codigoDeProducto.ShowDialog();
                             dgv_WELVIVO.CurrentCell.Value = codigoDeProducto.ProductoSeleccionado;
                            break;
                         case "5":
                             Auxiliar.frmUM codigoUMDeInsumo = new frmUM();
                             codigoUMDeInsumo.ShowDialog();
                             dgv_WELVIVO.CurrentCell.Value = codigoUMDeInsumo.UMSeleccionada;
                            break;
                         case "8":
                             Auxiliar.frmUM codigoUMdeProducto = new frmUM();
                             codigoUMdeProducto.ShowDialog();
                             dgv_WELVIVO.CurrentCell.Value = codigoUMdeProducto.UMSeleccionada;
                            break;
                         default:
                             MessageBox.Show("Primero debe moverse hasta la columna a la que desea agregarle el codigo.", "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            break;
                     }
                   break;
            }  
        }

        /// <summary>
        /// Form-level key presses reach this handler because KeyPreview is enabled on the form. In
        /// the code columns 3, 5, 6 and 8, only the characters I, J, K and { get through; every
        /// other character is marked handled and is not typed. The quantity columns 4 and 7 pass
        /// the same event to Utils.ValidarNumero.
        /// </summary>
        private void frmCargarWELVIVOManualmente_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_WELVIVO.CurrentCell.ColumnIndex == 3 || dgv_WELVIVO.CurrentCell.ColumnIndex == 5 || dgv_WELVIVO.CurrentCell.ColumnIndex == 6 || dgv_WELVIVO.CurrentCell.ColumnIndex == 8)
            {
                if (e.KeyChar == 'I' || e.KeyChar == 'J' || e.KeyChar == 'K' || e.KeyChar == '{')
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            if(dgv_WELVIVO.CurrentCell.ColumnIndex==4)
            {
                 Utils.ValidarNumero(sender,e);
            }
            if (dgv_WELVIVO.CurrentCell.ColumnIndex == 7)
            {
                Utils.ValidarNumero(sender,e);
            }
       
         
        }

        /// <summary>
        /// RowCount includes the grid's blank row for new entries, so a count above 1 means at
        /// least one row has been started. The emission date must also not be later than the
        /// current time.
        /// </summary>
        private void btn_cargar_Click(object sender, EventArgs e)
        {
            if (dgv_WELVIVO.RowCount > 1)
            {
                if (dateTimePicker1.Value <= DateTime.Now)
                {

                    DataTable dt = new DataTable();
                    List<Welvivo> listaDeWelvivo = new List<Welvivo>();
                    ;
                    Welvivo welvivoNuevo;
                    foreach (DataGridViewRow row in dgv_WELVIVO.Rows)
                    {
                        // Rows with an empty first cell are skipped; this includes the trailing
                        // blank row.
                        if (row.Cells[0].Value != null)
                        {
                            welvivoNuevo = new Welvivo();
                            welvivoNuevo.WELVIVO1 = row.Cells[0].Value.ToString();
                            // Empty relation, insumo and product cells become null. Convert turns
                            // empty quantity and unit cells into 0 and an empty expediente into
                            // "". The check below relies on these defaults.
                            welvivoNuevo.Codigo_de_relacion = row.Cells[1].Value != null ? row.Cells[1].Value.ToString() : null;
                            welvivoNuevo.Expediente = Convert.ToString(row.Cells[2].Value);
                            welvivoNuevo.Codigo_insumo = row.Cells[3].Value != null ? row.Cells[3].Value.ToString() : null;
                            welvivoNuevo.Cantidad_insumo_conjunto = Convert.ToDecimal(row.Cells[4].Value);
                            welvivoNuevo.Id_unidad_de_medida_insumo_conjunto = Convert.ToInt32(row.Cells[5].Value);
                            welvivoNuevo.Codigo_producto = row.Cells[6].Value != null ? row.Cells[6].Value.ToString() : null;
                            welvivoNuevo.Cantidad_producto = Convert.ToInt32(row.Cells[7].Value);
                            welvivoNuevo.Id_unidad_de_medida_producto = Convert.ToInt32(row.Cells[8].Value);
                            // The entry date is the moment of saving, while the emission date
                            // comes from the date picker.
                            welvivoNuevo.Fecha_de_alta = DateTime.Now;
                            welvivoNuevo.Fecha_de_emision = dateTimePicker1.Value;
                            welvivoNuevo.Codigo_conjunto = "";

                            // A row is kept only if no code is missing and no quantity or unit id
                            // is zero. Rows that fail are dropped without a message. For example,
                            // a row with Cantidad Producto left blank converts to 0 and is not
                            // added. The confirmation below is shown even if the list ends up
                            // empty.
                            if (welvivoNuevo.WELVIVO1 != null && welvivoNuevo.Codigo_de_relacion != null && welvivoNuevo.Expediente != "" && welvivoNuevo.Codigo_insumo != null && welvivoNuevo.Cantidad_insumo_conjunto != 0 && welvivoNuevo.Id_unidad_de_medida_insumo_conjunto != 0 && welvivoNuevo.Codigo_producto != null && welvivoNuevo.Cantidad_producto != 0 && welvivoNuevo.Id_unidad_de_medida_producto != 0)
                            {
                                listaDeWelvivo.Add(welvivoNuevo);
                            }




                        }
                    }
                    DialogResult dialogResult = MessageBox.Show("No se han encontrado errores ¿Desea confirmar la carga del nuevo WELVIVO?", "Esperando confirmación del usuario", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialogResult == DialogResult.Yes)
                    {

                        // The whole list is passed in one call, and its boolean result decides
                        // whether the success or the error message is shown.
                        if (SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).SaveRIPSEnBD(listaDeWelvivo))
                        {
                            MessageBox.Show("Se agrego correctamente el WELVIVO.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("Hubo un error al insertar el WELVIVO en la base. ", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("La fecha de emisión no puede ser posterior a la fecha actual.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("La grilla no tiene datos. Debe completarla antes.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }


    }
}
