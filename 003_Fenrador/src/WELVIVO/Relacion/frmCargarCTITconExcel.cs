/*
 * Loads a spreadsheet the user picks into a grid, lets the user tag each column with a field name
 * written into an extra header row, then turns every data row into a Welvivo entity and saves the
 * whole batch in one call. A file must be opened first through AbrirExcel, which fills the shared
 * Excel table and inserts the blank header row at index 0. F1 (establecerCampo) then writes field
 * names into that row, one selected column at a time. F11 or the process button runs
 * ProcesarColumasDeLaGrilla, which maps names to column indexes, checks them with
 * ValidarColumnaSeleccionada, builds rows with getEdFromExcel into _listWelvivo and hands the list
 * to the data layer.
 */
using System;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;
using DevExpress.XtraEditors;
using System.Data;
using Alpha.Util;
using System.Collections.Generic;

namespace Fenrador.WELVIVO.Relacion
{
    public partial class frmCargarCTITconExcel : Form
    {
        public frmCargarCTITconExcel()
        {
            InitializeComponent();
        }

        #region Eventos

        private void frmCargarCTITconExcel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F1 tags the selected column and F11 processes the grid. Enter is swallowed with no
        /// action, and Escape closes the form only after a Yes confirmation.
        /// </summary>
        private void frmCargarCTITconExcel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    establecerCampo();
                    break;
                case Keys.F11:
                    ProcesarColumasDeLaGrilla();
                    break;
                case Keys.Enter:
                    break;
                case Keys.Escape:
                    DialogResult opcion;
                    opcion = MessageBox.Show("¿Realmente desea salir?", "Aguardando confirmacion",
                                         System.Windows.Forms.MessageBoxButtons.YesNo,
                                         System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (opcion == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                    }
                    break;
            }
        }

        private void btn_BuscarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirExcel();
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_procesarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcesarColumasDeLaGrilla();
        }

        #endregion

        #region Logica

        /// <summary>
        /// Writes the chosen field name into row 0 of the selected column, which is the header row
        /// inserted by AbrirExcel. It does nothing until a file has produced columns and rows. It
        /// relies on FullColumnSelect mode, so SelectedColumns[0] is the column the user clicked.
        /// </summary>
        private void establecerCampo()
        {
            if (DGV_Excel.Columns.Count > 0 && DGV_Excel.Rows.Count > 0)
            {
                frmSeleccionarCamposWELVIVO campoIns = new frmSeleccionarCamposWELVIVO();
                campoIns.ShowDialog(this);
                // An empty selection leaves the cell as it was, while "<ninguno>" clears a
                // previously assigned name from the column.
                if (campoIns.Campo_Seleccionado != "")
                {
                    if (campoIns.Campo_Seleccionado == "<ninguno>")
                        DGV_Excel[this.DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        DGV_Excel[this.DGV_Excel.SelectedColumns[0].Index, 0].Value = campoIns.Campo_Seleccionado;
                }
            }
        }

        /// <summary>
        /// Runs only after AbrirExcel has loaded a table, because row 0 must hold the field names
        /// assigned with F1. Any error in a data row aborts the whole load before anything is
        /// saved. In that case, or when the save fails, the list, the table and the grid binding
        /// are all reset, so the file has to be opened again.
        /// </summary>
        private void ProcesarColumasDeLaGrilla()
        {
            if (this._ArchivoExcel != null && this.Excel != null && this.Excel.Rows.Count > 0)
            {
                // Row 0 is the header row inserted by AbrirExcel. The grid is bound to this table,
                // so the names set through F1 are read here.
                DataRow dr = Excel.Rows[0];
                ExcelWelvivoColumns excelWelvivoColumns = new ExcelWelvivoColumns();

                // Each header text is matched exactly, including case, against the known field
                // names. Columns with other or empty names are ignored, and if two columns carry
                // the same name, the later index wins.
                for (int i = 0; i <= dr.Table.Columns.Count - 1; i++)
                {
                    switch (dr[i].ToString())
                    {
                        case "WELVIVO":
                            excelWelvivoColumns.Welvivo = i;
                            break;
                        case "Codigo_relacion":
                            excelWelvivoColumns.Codigo_relacion = i;
                            break;
                        case "Expediente":
                            excelWelvivoColumns.Expediente = i;
                            break;
                        case "Codigo_insumo":
                            excelWelvivoColumns.Codigo_insumo = i;
                            break;
                        case "Cantidad_insumo_conjunto":
                            excelWelvivoColumns.Cantidad_insumo = i;
                            break;
                        case "ID_unidad_de_medida_insumo_conjunto":
                            excelWelvivoColumns.UM_insumo1 = i;
                            break;
                        case "Codigo_producto":
                            excelWelvivoColumns.Codigo_producto = i;
                            break;
                        case "Cantidad_producto":
                            excelWelvivoColumns.Cantidad_producto = i;
                            break;
                        case "ID_unidad_de_medida_producto":
                            excelWelvivoColumns.UM_producto1 = i;
                            break;
                        case "fecha_de_emision":
                            excelWelvivoColumns.Fecha_de_emision = i;
                            break;
                        default: break;
                    }
                }

                // The check covers the mapped indexes, not the cell contents. Rows are parsed only
                // after every required column has been found.
                if (!ValidarColumnaSeleccionada(excelWelvivoColumns))
                {
                    MessageBox.Show("Las columnas:\n 'WELVIVO' \n 'Codigo_relacion'\n 'Expediente'\n 'Codigo_insumo'\n  'Cantidad_insumo_conjunto'\n 'ID_unidad_de_medida_insumo_conjunto'\n 'Codigo_producto'\n 'Cantidad_producto'\n 'ID_unidad_de_medida_producto'\n 'Fecha de emision' \n  Son obligatorias para agregar el WELVIVO al sistema."
                        , "Aviso",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // contador is the row's position in the table. Position 0 is the header row and is
                // skipped, so the first data row is reported as row 1 in the error message.
                int contador = 0;
                Welvivo objWelvivo;
                foreach (DataRow objEdDr in Excel.Rows)
                {
                    if (contador != 0)
                    {
                        try
                        {
                            // The entity created here is replaced at once by the one
                            // getEdFromExcel returns.
                            objWelvivo = new Welvivo();
                            objWelvivo = getEdFromExcel(excelWelvivoColumns, objEdDr);
                            this._listWelvivo.Add(objWelvivo);

                        }
                        catch (Exception)
                        {
                            // A conversion failure in any row, such as text in a quantity column
                            // or an unparsable date, lands here and discards every row already
                            // collected.
                            MessageBox.Show("Los datos de la fila " + contador + " no tienen el formato correcto. \n Recuerde que el Excel debe contener unicamente datos, sin titulos por columna.", "Excel Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            this._listWelvivo.Clear();
                            this.Excel = null;
                            DGV_Excel.DataSource = null;
                            return;
                        }
                    }
                    contador++;
                }

                // The whole list is saved in one call, and its boolean result decides between
                // closing the form and resetting it.
                bool resultado = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).SaveRIPSEnBD(this._listWelvivo);
                if (resultado)
                {
                    MessageBox.Show("El WELVIVO se agrego correctamente.", "Fin del proceso",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    this.Close();
                }
                else
                {
                    // This reset matches the one in the row-error path, so a retry starts from a
                    // fresh file load.
                    DGV_Excel.DataSource = null;
                    this._listWelvivo.Clear();
                    this.Excel = null;
                    MessageBox.Show("No se pudo agregar el WELVIVO al sistema.", "Error en el proceso",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// A column counts as mapped when its index is above -1. Expediente and the
        /// ID_unidad_de_medida_insumo_conjunto index are not part of this check, so they may stay
        /// unmapped. getEdFromExcel then leaves those properties unset.
        /// </summary>
        private bool ValidarColumnaSeleccionada(ExcelWelvivoColumns objColumnas)
        {
            bool retornoBool = false;

            if (objColumnas.Welvivo > -1 &&
                objColumnas.Codigo_relacion > -1 &&
                objColumnas.Codigo_insumo > -1 &&
                objColumnas.Cantidad_insumo > -1 &&
                objColumnas.Codigo_producto > -1 &&
                objColumnas.Cantidad_producto > -1 &&
                objColumnas.UM_producto1 > -1 &&
                objColumnas.Fecha_de_emision > -1 )
            {
                retornoBool = true;
            }

            return retornoBool;
        }

        /// <summary>
        /// Copies one data row into a new Welvivo using the column indexes found in the header row.
        /// Text fields are trimmed. Numeric and date fields go through Convert, so a bad or empty
        /// cell throws and the caller abandons the load.
        /// </summary>
        private static Welvivo getEdFromExcel(ExcelWelvivoColumns columnasSeleccionadas, DataRow objEdDr)
        {
            Welvivo objWelvivo = new Welvivo();

            if (columnasSeleccionadas.Welvivo > -1)
            {
                objWelvivo.WELVIVO1 = objEdDr[columnasSeleccionadas.Welvivo].ToString().Trim(); 
            }
            if (columnasSeleccionadas.Codigo_relacion > -1)
            {
                objWelvivo.Codigo_de_relacion = objEdDr[columnasSeleccionadas.Codigo_relacion].ToString().Trim();
            }
            if (columnasSeleccionadas.Expediente > -1)
            {
                objWelvivo.Expediente = objEdDr[columnasSeleccionadas.Expediente].ToString().Trim();
            }
            if (columnasSeleccionadas.Codigo_insumo > -1)
            {
                objWelvivo.Codigo_insumo = objEdDr[columnasSeleccionadas.Codigo_insumo].ToString().Trim();
            }
            if (columnasSeleccionadas.Cantidad_insumo > -1)
            {
                // The component quantity is rounded to 5 decimals, for example 2.1234567 becomes
                // 2.12346. Cantidad_producto below is stored without rounding.
                objWelvivo.Cantidad_insumo_conjunto = Math.Round(Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_insumo]), 5);
            }
            if (columnasSeleccionadas.UM_insumo1 > -1)
            {
                objWelvivo.Id_unidad_de_medida_insumo_conjunto = Convert.ToInt32(objEdDr[columnasSeleccionadas.UM_insumo1]);
            }
            if (columnasSeleccionadas.Codigo_producto > -1)
            {
                objWelvivo.Codigo_producto = objEdDr[columnasSeleccionadas.Codigo_producto].ToString().Trim();
            }
            if (columnasSeleccionadas.Cantidad_producto > -1)
            {
                objWelvivo.Cantidad_producto = Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_producto]);
            }
            if (columnasSeleccionadas.UM_producto1 > -1)
            {
                objWelvivo.Id_unidad_de_medida_producto = Convert.ToInt32(objEdDr[columnasSeleccionadas.UM_producto1]);
            }
            if (columnasSeleccionadas.Fecha_de_emision > -1)
            {
                objWelvivo.Fecha_de_emision = Convert.ToDateTime(objEdDr[columnasSeleccionadas.Fecha_de_emision]);
            }
            // These two values never come from the sheet. The registration time is the moment of
            // conversion, so rows in one batch may differ by milliseconds, and Codigo_conjunto is
            // always "-".
            objWelvivo.Fecha_de_alta = DateTime.Now;
            objWelvivo.Codigo_conjunto = "-";

            return objWelvivo;
        }

        /// <summary>
        /// Opens the file dialog, reads the first sheet into the Excel table, drops incomplete rows
        /// and prepares the grid for column tagging.
        /// </summary>
        private void AbrirExcel()
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            System.Windows.Forms.DialogResult dialogResult = openFileDialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the load block below is skipped.
            this._ArchivoExcel = openFileDialog.FileName;
            DGV_Excel.ColumnHeadersVisible = false;
            DGV_Excel.RowHeadersVisible = false;
            if (this._ArchivoExcel != "")
            {
                try
                {
                    Excel2DataSet archivoExcel = new Excel2DataSet(this._ArchivoExcel);
                    // Only the first table of the DataSet is used, and any other sheets are
                    // ignored.
                    this.Excel = archivoExcel.getDataSet().Tables[0];

                    //eliminar filas con celdas vacias
                    for (int i = 0; (this.Excel.Rows.Count - 1) >= i; i++)
                    {
                        // A row with DBNull in any of its first five cells is deleted, whatever
                        // the later columns hold. A sheet with fewer than five columns makes this
                        // indexing throw, which the catch below reports.
                        if ((this.Excel.Rows[i][0] == DBNull.Value) ||
                            (this.Excel.Rows[i][1] == DBNull.Value) ||
                            (this.Excel.Rows[i][2] == DBNull.Value) ||
                            (this.Excel.Rows[i][3] == DBNull.Value) ||
                            (this.Excel.Rows[i][4] == DBNull.Value))
                        {
                            this.Excel.Rows[i].Delete();
                        }
                    }

                    DGV_Excel.DataSource = null;
                    DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    // The header row is added only when the table still has rows. Otherwise the
                    // grid stays unbound and processing has nothing to read.
                    if (this.Excel.Rows.Count > 0)
                    {
                        // The blank row at index 0 becomes the header that F1 fills in.
                        // AcceptChanges commits this insert together with the deletions made
                        // above, before the table is bound to the grid.
                        DataRow dr = Excel.NewRow();
                        Excel.Rows.InsertAt(dr, 0);
                        Excel.AcceptChanges();
                        DGV_Excel.DataSource = this.Excel;

                        // Header cells are styled black on white and centred so they stand apart
                        // from the data.
                        DGV_Excel.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.Black;
                        DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                        DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        foreach (DataGridViewColumn column in DGV_Excel.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            column.Selected = false;
                        }
                        // Sorting is disabled first, because columns that can be sorted cannot be
                        // selected in FullColumnSelect mode. Column 0 is then selected so F1 has a
                        // target right away.
                        DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        DGV_Excel.Columns[0].Selected = true;
                        // Freezing row 0 keeps the header row visible while the user scrolls
                        // through the data.
                        DGV_Excel.Rows[0].Frozen = true;
                        DGV_Excel.Focus();
                    }
                }
                catch (Exception exc)
                {
                    // Any load failure is shown to the user with its full exception details and
                    // also logged through Utils.setError.
                    MessageBox.Show("Error al procesar archivo " + exc.Message + " source: " + exc.Source + " StackTrace " + exc.StackTrace + " targetsite " + exc.TargetSite);
                    FenradorDA.Entidades.Utils.setError(exc, "error al leer archivo excel ");
                }
            }
        }

        #endregion

        /// <summary>
        /// The table is shared by the grid binding, establecerCampo and ProcesarColumasDeLaGrilla.
        /// It is replaced on each file load and set to null after a failed load or a failed save.
        /// </summary>
        private DataTable Excel = new DataTable();
        /// <summary>
        /// This holds the chosen path. It is null until the dialog has been shown once, and empty
        /// after a cancel.
        /// </summary>
        private string _ArchivoExcel = null;
        /// <summary>
        /// Collects converted rows for the single save call. It is emptied on any failure but not
        /// before a new processing run.
        /// </summary>
        private List<Welvivo> _listWelvivo = new List<Welvivo>();
    }
}
