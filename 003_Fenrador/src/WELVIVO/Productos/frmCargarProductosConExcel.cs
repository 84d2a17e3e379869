/*
 * Loads a spreadsheet into the grid, lets the user type field names into a blank header row, then
 * turns every other row into a `Producto` and inserts the whole batch. `AbrirExcel` fills the
 * shared `Excel` table and adds that header row at index 0. F1 (`establecerCampo`) writes the
 * chosen field name into that row's cell in the selected column. F11 or the ribbon button
 * (`ProcesarColumasDeLaGrilla`) reads row 0 to map field names to column indexes, builds products
 * from rows 1 onward, removes repeated codes and saves them. Processing does nothing until a file
 * has been loaded into `Excel`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenradorDA.Entidades;
using DevExpress.XtraBars;
using System.Drawing;
using FenradorDA;
using System.Data;

namespace Fenrador.WELVIVO.Productos
{
    public partial class frmCargarProductosConExcel : Form
    {
        /// <summary>
        /// Collects the products built from the sheet; it is cleared when a row fails or the insert
        /// fails, and replaced by the de-duplicated list before saving.
        /// </summary>
        private List<Producto> _listProductos = new List<Producto>();
        /// <summary>
        /// Bound to `DGV_Excel`, so values typed into grid row 0 land in `Rows[0]` of this table;
        /// set to null after a failed load or insert.
        /// </summary>
        DataTable Excel = new DataTable();
        string _ArchivoExcel = null;

        public frmCargarProductosConExcel()
        {
            InitializeComponent();
        }

        #region Botones

        //boton sali del formulario
        private void btn_SALIR_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        //boton para subir archivo excel
        private void btn_BuscarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirExcel();
        }

        #endregion

        #region Metodos

        // Para abrir excel
        private void AbrirExcel()
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            DialogResult result = OpenFileDialog1.ShowDialog();
            // The name is read whatever the dialog returned; a cancelled dialog leaves it empty,
            // which the check below treats as "no file".
            _ArchivoExcel = OpenFileDialog1.FileName;

            DGV_Excel.ColumnHeadersVisible = false;
            DGV_Excel.RowHeadersVisible = false;

            if (_ArchivoExcel != "")
            {
                try
                {
                    Excel2DataSet datoexcel = new Excel2DataSet(_ArchivoExcel);
                    Excel = datoexcel.getDataSet().Tables[0];
                    // Drops rows whose first, second or third cell is `DBNull`, e.g. a row with a
                    // code and description but an empty third cell; cells holding empty text are
                    // not `DBNull` and stay.
                    for (int i = 0; i <= Excel.Rows.Count - 1; i++)
                    {
                        if (Excel.Rows[i][0] == DBNull.Value || Excel.Rows[i][1] == DBNull.Value || Excel.Rows[i][2] == DBNull.Value)
                        {
                            Excel.Rows[i].Delete();
                        }
                    }
                    // The grid is unbound and put into a row-based selection mode before
                    // rebinding, because binding creates columns whose sort mode would block
                    // full-column selection.
                    DGV_Excel.DataSource = null;
                    DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    if (Excel.Rows.Count > 0)
                    {
                        DataRow drv;
                        drv = Excel.NewRow();
                        // This blank row becomes the header row where F1 writes field names;
                        // processing reads it and then skips it.
                        Excel.Rows.InsertAt(drv, 0);

                        // Commits the deletions above and the inserted header row, so later code
                        // sees only surviving rows.
                        Excel.AcceptChanges();
                        DGV_Excel.DataSource = Excel;
                        DGV_Excel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // `DataGridView` refuses `FullColumnSelect` while any column is sortable,
                        // so sorting is turned off on every column first.
                        foreach (DataGridViewColumn objColumnas in DGV_Excel.Columns)
                        {
                            objColumnas.SortMode = DataGridViewColumnSortMode.NotSortable;
                            objColumnas.Selected = false;
                        }
                        DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        // Starts with column 0 selected so F1 always has a `SelectedColumns[0]` to
                        // write into.
                        DGV_Excel.Columns[0].Selected = true;
                        // Keeps the header row visible while scrolling through the data.
                        DGV_Excel.Rows[0].Frozen = true;
                        DGV_Excel.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al procesar archivo " + ex.Message + " source: " + ex.Source + " StackTrace " + ex.StackTrace + " targetsite " + ex.TargetSite);
                    Utils.setError(ex, "error al leer archivo excel ");
                }
            }
        }

        //Para establecer campo
        private void establecerCampo()
        {
            // Only acts once a sheet is shown; the target cell is row 0 of the selected column.
            if (DGV_Excel.Columns.Count > 0 && DGV_Excel.Rows.Count > 0)
            {
                frmSeleccionarCamposProductos frmSeleccionCampo = new frmSeleccionarCamposProductos();
                frmSeleccionCampo.ShowDialog(this);
                // An empty result means no choice was made and the cell is left as it was;
                // `<ninguno>` clears the header cell.
                if (frmSeleccionCampo.Campo_Seleccionado != "")
                {
                    if (frmSeleccionCampo.Campo_Seleccionado == "<ninguno>")
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = frmSeleccionCampo.Campo_Seleccionado;
                }
            }
        }


        // barra de atajos
        private void frmCargarProductosConExcel_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets `KeyPreview`, so these keys reach the form even while the grid has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    {
                        establecerCampo();
                        break;
                    }

                case Keys.F11:
                    {
                        ProcesarColumasDeLaGrilla();
                        break;
                    }

                case Keys.Enter:
                    break;

                case Keys.Escape:
                    DialogResult result = MessageBox.Show("¿Realmente desea salir?", "Aguardando confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        this.Close();
                    }
                    break;
            }
        }

        //Para procesar la columnas seleccionadas al programa
        private void ProcesarColumasDeLaGrilla()
        {
            // `Excel` can be null here after an earlier failure, and then nothing happens until a
            // file is loaded again.
            if (_ArchivoExcel != null && Excel != null && Excel.Rows.Count > 0)
            {

                DataRow firstRow = Excel.Rows[0];
                ExcelProductoColumns columnasSeleccionadas = new ExcelProductoColumns();

                // Matching is by exact, case-sensitive text of the header cell, and unknown names
                // are ignored. If two columns carry the same name, the later one wins. The header
                // `id_pais_origen` sets the `Id_pais_destino` index, and `Valor_cif` sets the
                // `Valor_fob` index.
                for (int i = 0; i <= firstRow.Table.Columns.Count - 1; i++)
                {
                    switch (firstRow[i].ToString())
                    {
                        case "Codigo":
                            {
                                columnasSeleccionadas.Codigo = i;
                                break;
                            }
                        case "Descripcion":
                            {
                                columnasSeleccionadas.Descripcion = i;
                                break;
                            }
                        case "NCM":
                            {
                                columnasSeleccionadas.Ncm = i;
                                break;
                            }
                        case "id_pais_origen":
                            {
                                columnasSeleccionadas.Id_pais_destino = i;
                                break;
                            }
                        case "Valor_cif":
                            {
                                columnasSeleccionadas.Valor_fob = i;
                                break;
                            }
                    }
                }

                // Only code, description and NCM are required; the other two columns fall back to
                // 0 in `getEdFromExcel`.
                if (!ValidarColumnaSeleccionada(columnasSeleccionadas))
                {
                    MessageBox.Show("Las columnas:\n 'Codigo' \n 'Descripcion'\n 'NCM'\n Son obligatorias para agregar los productos al sistema.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Counts rows including the header, so `Fila` 0 is skipped and the first data
                    // row is reported as row 1.
                    int Fila = 0;

                    foreach (DataRow dr in Excel.Rows)
                    {
                        if (Fila != 0)
                        {
                            try
                            {
                                Producto objProductoExcel = new Producto();
                                objProductoExcel = getEdFromExcel(columnasSeleccionadas, dr);
                                _listProductos.Add(objProductoExcel);
                            }

                            catch (Exception)
                            {
                                // One bad row aborts the whole load. The table, grid and list are
                                // cleared, nothing is inserted, and the file must be opened again.
                                MessageBox.Show("Los datos de la fila " + Fila.ToString() +
                                                " no tienen el formato correcto. \n Recuerde que el Excel debe contener unicamente datos, sin titulos por columna.",
                                                "Excel Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);

                                Excel = null;
                                DGV_Excel.DataSource = null;
                                _listProductos.Clear();
                                return;
                            }

                        }
                        Fila = Fila + 1;
                    }

                   // Keeps the first row for each trimmed code, e.g. codes A, B, A become A (from
                   // the first row), B.
                   _listProductos = _listProductos.GroupBy(x => x.Codigo).Select(y => y.First()).ToList();

                   // All products go to the data layer in a single call. On success the form
                   // closes; on failure state is reset as in the row-error path.
                   if (SqlFactoryDA.getProductoDA(LeerDataAccess.Connection).Insert(null, true, _listProductos))
                   {
                       MessageBox.Show("Se han agregado todos los productos correctamente.", "Fin del proceso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                       Close();
                   }
                   else
                   {
                       DGV_Excel.DataSource = null;
                       _listProductos.Clear();
                       Excel = null;
                       MessageBox.Show("No se pudieron agregar los productos al sistema.", "Error en el proceso", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                   }
                }
            }
        }

        //verificar si existen columnas seleccionadas
        private bool ValidarColumnaSeleccionada(ExcelProductoColumns objColumnas)
        {
            bool respuesta = false;
            
            // Checks only that each required column was mapped, not the values in it.
            if (objColumnas.Codigo > -1 && objColumnas.Descripcion > -1 && objColumnas.Ncm > -1 )
            {
                respuesta = true;
            }
            return respuesta;
        }

        //llenar la entidad producto
        private static Producto getEdFromExcel(ExcelProductoColumns columnasSeleccionadas, DataRow objEdDr)
        {
            Producto objEd = new Producto();
            if (columnasSeleccionadas.Codigo > -1)
            {
                objEd.Codigo = objEdDr[columnasSeleccionadas.Codigo].ToString().Trim();
            }

            if (columnasSeleccionadas.Descripcion > -1)
            {
                objEd.Descripcion = objEdDr[columnasSeleccionadas.Descripcion].ToString().Trim();
            }

            if (columnasSeleccionadas.Ncm > -1)
            {
                objEd.Ncm = objEdDr[columnasSeleccionadas.Ncm].ToString().Trim();
            }

            if (columnasSeleccionadas.Valor_fob > -1)
            {
                objEd.Valor_fob = Utils.ConvertToDouble(objEdDr[columnasSeleccionadas.Valor_fob].ToString().Trim());
            }
            else
                objEd.Valor_fob = 0;

            if (columnasSeleccionadas.Id_pais_destino > -1)
            {
                objEd.Id_pais_destino = Convert.ToInt32(objEdDr[columnasSeleccionadas.Id_pais_destino].ToString().Trim());
            }
            else
                objEd.Id_pais_destino = 0;

            return objEd;
        }


        #endregion



        /// <summary>
        /// Same path as F11.
        /// </summary>
        private void btn_procesarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcesarColumasDeLaGrilla();
        }

        private void frmCargarProductosConExcel_Load(object sender, EventArgs e)
        {

        }

        private void btn_ayuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally, so the form waits until help is closed.
            frmAyuda f = new frmAyuda();
            f.ShowDialog();
        }

    }
}
