/*
 * Lets the user pick sets from a grid, give each a quantity and a unit of measure, and collect
 * them as DatoConjunto entries in the Conjunto field. On load, the sets grid is bound to
 * Sql.GetAllConjuntos and the units grid to the DataTable passed to the constructor. F6 shows the
 * sets grid. Enter or double-click on a row copies its first two columns into the name and
 * description boxes and adds the name to the list box, which then serves as the duplicate check.
 * F5 opens the units panel, where picking a row fills the unit box. Enter on the form then stores
 * an entry built from the four boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Fenrador.WELVIVO.Relacion.InsertarConjuntos
{
    public partial class frmInsertarConjutos : Form
    {
        /// <summary>
        /// Unit table received by the constructor; it is only bound to the grid in
        /// LoadUnidadesDeMedida, not read here.
        /// </summary>
        DataTable UnidadesDeMedida;

        public frmInsertarConjutos(DataTable UnidadeDeMedida)
        {
            InitializeComponent();
            UnidadesDeMedida = UnidadeDeMedida;
        }

        /// <summary>
        /// Accumulates one DatoConjunto per successful CargarListBox call; nothing in this form
        /// removes entries from it.
        /// </summary>
        Conjunto Conjunto = new Conjunto();
        /// <summary>
        /// Holds the most recently created entry; CargarListBox replaces it each time.
        /// </summary>
        DatoConjunto DatosConjuntos = new DatoConjunto();

        private void frmInsertarConjutos_Load(object sender, EventArgs e)
        {
            try
            {
                // Both grids are loaded in one try, so a failure in LoadGrilla skips binding the
                // units grid too.
                LoadGrilla();
                LoadUnidadesDeMedida();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar la grilla." + ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void LoadUnidadesDeMedida()
        {
            gridControlUnidadMedida.DataSource = UnidadesDeMedida;
            gridViewUnidadMedida.OptionsBehavior.Editable = false;
        }

        private void LoadGrilla()
        {
            gridControlConjuntos.DataSource = Sql.GetAllConjuntos();
            gridViewConjuntos.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Called only after the duplicate check in the double-click and Enter handlers. The name
        /// enters the list box at selection time, before any quantity or unit is given.
        /// </summary>
        private void AgregaritemListbox()
        {
            lb_ConjuntosSeleccionados.Items.Add
            ((gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[0])).ToString());

            txt_nombreConjunto.Text = (gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[0])).ToString();
            txt_descripcion.Text = (gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[1])).ToString();


            // Hiding the grid and selecting the quantity box leaves the user ready to type the
            // amount next.
            gridControlConjuntos.Visible = false;
            txt_cantidad.Select();
        }
        private void gridViewConjuntos_DoubleClick(object sender, EventArgs e)
        {
            // Compares the first column's text with list box items, so a set whose name was
            // already picked is rejected with a warning.
            if (lb_ConjuntosSeleccionados.Items.Contains(
            (gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[0])).ToString()))
            {
                MessageBox.Show("No se permiten conjuntos duplicados. " +
                (gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[0])).ToString(),
                "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                AgregaritemListbox();
            }
        }

        private void lb_ConjuntosSeleccionados_Click(object sender, EventArgs e)
        {

        }


        private void ClearTxts()
        {
            txt_nombreConjunto.Clear();
            txt_cantidad.Clear();
            txt_descripcion.Clear();
        }

        private void CargarListBox()
        {
            // All four boxes must have text; if any is empty, Enter does nothing and nothing is
            // cleared.
            if (!String.IsNullOrEmpty(txt_nombreConjunto.Text) 
                && !String.IsNullOrEmpty(txt_cantidad.Text) 
                && !String.IsNullOrEmpty(txt_descripcion.Text) 
                && !String.IsNullOrEmpty(txt_ID_UnidadDeMedida.Text)
                )
            {
                DatosConjuntos = new DatoConjunto();
                Conjunto.DatosConjuntos.Add(DatosConjuntos);

                DatosConjuntos.NOMBRE_CONJUNTO = txt_nombreConjunto.Text.ToString();
                // Convert.ToInt32 throws FormatException or OverflowException for text that is not
                // a whole Int32, such as an eleven-digit number.
                DatosConjuntos.CANTIDAD = Convert.ToInt32(txt_cantidad.Text);
                DatosConjuntos.DESCRIPCION = txt_descripcion.Text;
                DatosConjuntos.ID_UNIDAD_DE_MEDIDA = Convert.ToInt32(txt_ID_UnidadDeMedida.Text);

                // The unit ID box is not cleared, so the next entry reuses the same unit until
                // another one is picked.
                ClearTxts();
            }
        }

        /// <summary>
        /// KeyPreview is set, so this runs before the focused control's KeyDown and leaves keys
        /// unhandled. Enter pressed in the sets grid therefore calls CargarListBox before
        /// gridViewConjuntos_KeyDown picks the row.
        /// </summary>
        private void frmInsertarConjutos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Cargar el Conjunto
                case Keys.Enter:
                {
                    CargarListBox();
                    return;
                }

                // Salir del Form 
                case Keys.Escape:
                {
                    // While the units grid has focus, Escape skips the exit prompt and
                    // gridViewUnidadMedida_KeyDown hides the panel instead.
                    if (!gridControlUnidadMedida.Focused)
                    {
                        DialogResult res = MessageBox.Show("¿Desea salir?",
                        "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (res == DialogResult.Yes)
                        {
                            this.Close();
                        }
                        else
                        {
                            return;
                        }
                    }
                }break;

                // Abrir listado de Conjuntos
                case Keys.F6:
                {
                    gridControlConjuntos.Visible = true;
                    return;
                }

                case Keys.F11:
                {
                    return;
                }

                // Abrir el grilla de UdM
                case Keys.F5:
                {
                    // Hides the sets grid so it does not compete with the units panel. Focus is
                    // not moved into the units grid.
                    gpb_UnidadesDeMedida.Visible = true;
                    gridControlConjuntos.Visible = false;
                }break;
            }
        }

        private void gridViewConjuntos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Abrir el conjunto seleccionado
                case Keys.Enter:
                {
                    // Same duplicate rule as the double-click handler, keyed on the first column's
                    // text.
                    if (lb_ConjuntosSeleccionados.Items.Contains((gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[0])).ToString()))
                    {
                        MessageBox.Show("No se permiten conjuntos duplicados. " + (gridViewConjuntos.GetRowCellValue(gridViewConjuntos.FocusedRowHandle, gridViewConjuntos.Columns[0])).ToString(), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        AgregaritemListbox();
                    }
                    return;
                }
            }
        }

        private void gridControlConjuntos_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_cantidad_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_cantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystroke filtering for the quantity box is delegated to the shared ValidarDatos
            // helper.
            Fenrador.ValidarDatos.TextboxNumerico(sender, e);
        }

        private void gridViewUnidadMedida_DoubleClick(object sender, EventArgs e)
        {
            // Takes the first column of the focused unit row. Unlike the Enter path, it does not
            // move focus to the quantity box.
            txt_ID_UnidadDeMedida.Text =
                (gridViewUnidadMedida.GetRowCellValue(gridViewUnidadMedida.FocusedRowHandle,
                gridViewUnidadMedida.Columns[0])).ToString();

            gpb_UnidadesDeMedida.Visible = false;
        }

        private void gridViewUnidadMedida_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Closes the panel without changing the unit ID box.
                case Keys.Escape:
                {
                    gpb_UnidadesDeMedida.Visible = false;
                    txt_cantidad.Select();
                }break;

                case Keys.Enter:
                {
                    txt_ID_UnidadDeMedida.Text =
                        (gridViewUnidadMedida.GetRowCellValue(gridViewUnidadMedida.FocusedRowHandle,
                        gridViewUnidadMedida.Columns[0])).ToString();

                    gpb_UnidadesDeMedida.Visible = false;
                    txt_cantidad.Select();
                }break;
            }
        }
    }
}
