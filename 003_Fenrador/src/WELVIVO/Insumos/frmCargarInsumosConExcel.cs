/*
 * Loads an Excel sheet into a grid, lets the user label its columns, and inserts the rows as
 * insumos. AbrirExcel reads the file into the shared Excel table, drops incomplete rows and adds a
 * blank first row shown in black, which serves as the column-label row. F1 (establecerCampo)
 * writes a field name into that row for the selected column. F11 or the ribbon button
 * (ProcesarColumasDeLaGrilla) reads those labels back from Excel.Rows[0], maps them to column
 * indices and builds an Insumo per data row. It then removes duplicate codes and sends the list to
 * SqlFactoryDA in one Insert call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenradorDA.Entidades;
using FenradorDA;

namespace Fenrador.WELVIVO.Insumos
{
    public partial class frmCargarInsumosConExcel : Form
    {
        /// <summary>
        /// Insumos built from the current sheet; cleared whenever processing fails so a retry
        /// starts empty.
        /// </summary>
        List<Insumo> _listInsumos = new List<Insumo>();
        /// <summary>
        /// Sheet bound to DGV_Excel; row 0 is the label row, and data starts at row 1. Set to null
        /// after a failed load or insert, which makes F11 do nothing until a file is opened again.
        /// </summary>
        DataTable Excel = new DataTable();
        /// <summary>
        /// Path chosen in the dialog; stays null until AbrirExcel runs, and
        /// ProcesarColumasDeLaGrilla checks for that.
        /// </summary>
        string _ArchivoExcel = null;
        public frmCargarInsumosConExcel()
        {
            InitializeComponent();
        }

        #region BOTONES
        private void frmCargarInsumosConExcel_Load(object sender, EventArgs e)
        {
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_BuscarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirExcel();
        }

        private void AbrirExcel()
        {
            OpenFileDialog OA = new OpenFileDialog();
            DialogResult BotonPresionado= OA.ShowDialog();
            
            this._ArchivoExcel = OA.FileName;
            this.DGV_Excel.ColumnHeadersVisible = false;
            this.DGV_Excel.RowHeadersVisible = false;
            // A cancelled dialog leaves FileName empty, so nothing is read and the grid keeps its
            // earlier contents.
            if (this._ArchivoExcel != "")
            {
                try
                {
                    Excel2DataSet objExcel = new Excel2DataSet(this._ArchivoExcel);
                    Excel = objExcel.getDataSet().Tables[0];

                    //borrar filas vacias
                    for (int i = 0; i <= Excel.Rows.Count - 1; i++)
                    {
                        // Rows missing any of the first three cells are marked for deletion. The
                        // AcceptChanges call further down commits these deletions.
                        if (Excel.Rows[i][0] == DBNull.Value || Excel.Rows[i][1] == DBNull.Value || Excel.Rows[i][2] == DBNull.Value)
                        {
                            Excel.Rows[i].Delete();
                        }
                    }

                    this.DGV_Excel.DataSource = null;
                    this.DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                    // Agregamos una fila al inicio para poder seleccionar que campos se quiere
                    if (Excel.Rows.Count > 0)
                    {
                        DataRow drNew = Excel.NewRow();
                        this.Excel.Rows.InsertAt(drNew, 0);
                        // Commits the inserted label row and the deletions above, so table row
                        // indices match the grid rows when it binds.
                        this.Excel.AcceptChanges();
                        this.DGV_Excel.DataSource = Excel;
                        this.DGV_Excel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        this.DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        this.DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        // Columns are made unsortable because sorting would move the label row
                        // away from index 0. Only then can the grid switch to whole-column
                        // selection, with the first column selected for F1.
                        foreach (DataGridViewColumn Columna in this.DGV_Excel.Columns)
                        {
                            Columna.SortMode = DataGridViewColumnSortMode.NotSortable;
                            Columna.Selected = false;
                        }
                        this.DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        this.DGV_Excel.Columns[0].Selected = true;
                        this.DGV_Excel.Rows[0].Frozen = true;
                        this.DGV_Excel.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al procesar archivo " + ex.Message + " source: " + ex.Source + " StackTrace " + ex.StackTrace + " targetsite " + ex.TargetSite);
                    Utils.setError(ex, "error al leer archivo excel ");
                }
            }

        }

        #endregion

        #region FORM EVENTS
        private void establecerCampo()
        {
            // Does nothing until a sheet is loaded. The label goes into row 0 of the selected
            // column, and through the binding it reaches Excel.Rows[0].
            if (this.DGV_Excel.Columns.Count > 0 && this.DGV_Excel.Rows.Count > 0)
            {
                frmSeleccionarCamposInsumos FrmCampos = new frmSeleccionarCamposInsumos();
                FrmCampos.ShowDialog(this);
                if (FrmCampos.Campo_Seleccionado != "")
                {
                    // "<ninguno>" clears the label, and an empty result from the picker leaves it
                    // unchanged.
                    if (FrmCampos.Campo_Seleccionado == "<ninguno>")
                        this.DGV_Excel[this.DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        this.DGV_Excel[this.DGV_Excel.SelectedColumns[0].Index, 0].Value = FrmCampos.Campo_Seleccionado;
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid has
        /// focus.
        /// </summary>
        private void frmCargarInsumosConExcel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1 :
                    this.establecerCampo();
                    break;
                case Keys.F11:
                    this.ProcesarColumasDeLaGrilla();
                    break;
                case Keys.Return:
                    break;
                case Keys.Escape:
                    System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show("¿Realmente desea salir?", "Aguardando confirmacion", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (r == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                    }
                    break;
            }
        }

        #endregion

        private void btn_procesarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ProcesarColumasDeLaGrilla();
        }

        private void ProcesarColumasDeLaGrilla()
        {
            if (_ArchivoExcel != null && Excel != null && Excel.Rows.Count > 0)
            {
                DataRow drExcelCampos = Excel.Rows[0];
                ExcelInsumoColumns Columna_Seleccionada = new ExcelInsumoColumns();

                /// para cuando ya se hayan asignado los campos
                #region Columna_Seleccionada
                for (int i = 0; i <= drExcelCampos.Table.Columns.Count - 1; i++)
                {
                    switch (drExcelCampos[i].ToString())
                    {
                        case "Codigo":
                             Columna_Seleccionada.Codigo = i;
                             break;
                        case "Descripcion":
                             Columna_Seleccionada.Descripcion = i;
                             break;
                        case "NCM":
                             Columna_Seleccionada.Ncm = i;
                             break;
                        case "id_pais_origen":
                             Columna_Seleccionada.Id_pais_origen = i;
                             break;
                        case "Valor_cif":
                             Columna_Seleccionada.Valor_cif = i;
                             break;
                    }
                }
                #endregion

                if (!ValidarColumnaSeleccionada(Columna_Seleccionada))
                {
                    MessageBox.Show("Las columnas:\n 'Codigo' \n 'Descripcion'\n 'Valor CIF'\n Son obligatorias para agregar los insumos al sistema.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {

                    //Iteramos por fila para crear productos a insertar en Stock
                    int i = 0;
                    // i is the table index, so i == 0 skips the label row. The row number in the
                    // error message counts from the first data row as 1.
                    foreach (DataRow dr in Excel.Rows)
                    {
                        if (i != 0)
                        {

                            try
                            {
                                Insumo edInsumo = new Insumo();
                                edInsumo = getEdFromExcel(Columna_Seleccionada, dr);
                                _listInsumos.Add(edInsumo);
                            }
                            catch (Exception)
                            {
                                // One bad row aborts the whole load: the table, grid and list are
                                // all cleared, and the file has to be opened again.
                                MessageBox.Show("Los datos de la fila " + i.ToString() + " no tienen el formato correcto. \n Recuerde que el Excel debe contener unicamente datos, sin titulos por columna.",
                                    "Excel Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                this.Excel = null;
                                this.DGV_Excel.DataSource = null;
                                this._listInsumos.Clear();
                                return;
                            }

                        }
                        i++;
                    }
                    //Eliminamos posibles duplicados
                    this._listInsumos = _listInsumos.GroupBy(x => x.Codigo).Select(y => y.First()).ToList();

                    // All insumos go in one Insert call. On success the form closes. On failure
                    // the state is cleared the same way as for a bad row.
                    if (SqlFactoryDA.getInsumo(LeerDataAccess.Connection).Insert(null, true, this._listInsumos))
                    {
                        MessageBox.Show("Se han agregado todos los insumos correctamente.",
                            "Fin del proceso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.Close();
                    }
                    else
                    {
                        this.DGV_Excel.DataSource = null;
                        this._listInsumos.Clear();
                        this.Excel = null;
                        MessageBox.Show("No se pudieron agregar los insumos al sistema.",
                            "Error en el proceso", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }
        }

        /// <summary>
        /// A column counts as assigned only when its index is above -1; Codigo, Descripcion and
        /// Valor_cif are required, while NCM and country are optional.
        /// </summary>
        private bool ValidarColumnaSeleccionada(ExcelInsumoColumns objColumnas)
        {
            bool isValido = false;
            if (objColumnas.Codigo > -1 && objColumnas.Descripcion > -1 && objColumnas.Valor_cif > -1)
            {
                isValido = true;
            }
            return (isValido);
        }

        /// <summary>
        /// Builds one Insumo from a data row using the mapped indices, trimming every cell.
        /// Exceptions are not caught here; the caller turns them into the per-row error.
        /// </summary>
        static Insumo getEdFromExcel(ExcelInsumoColumns columnasSeleccionadas, DataRow objEdDr)
        {
            Insumo edInsumo = new Insumo();
            if (columnasSeleccionadas.Codigo > -1)
            {
                edInsumo.Codigo = objEdDr[columnasSeleccionadas.Codigo].ToString().Trim();
            }

            if (columnasSeleccionadas.Descripcion > -1)
            {
                edInsumo.Descripcion = objEdDr[columnasSeleccionadas.Descripcion].ToString().Trim();
            }

            if (columnasSeleccionadas.Valor_cif > -1)
            {
                edInsumo.Valor_cif = Utils.ConvertToDouble(objEdDr[columnasSeleccionadas.Valor_cif].ToString().Trim());
            }

            if (columnasSeleccionadas.Ncm > -1)
            {
                edInsumo.Ncm = objEdDr[columnasSeleccionadas.Ncm].ToString().Trim();
            }
            else
            {
                // An unmapped NCM column gets "-" instead of being left unset.
                edInsumo.Ncm = "-";
            }

            if (columnasSeleccionadas.Id_pais_origen > -1)
            {
                // A non-numeric or empty country cell makes Convert.ToInt32 throw a
                // FormatException, which aborts the whole load. An unmapped country column gives
                // 0.
                edInsumo.Id_pais_origen = Convert.ToInt32(objEdDr[columnasSeleccionadas.Id_pais_origen].ToString().Trim());
            }
            else
            {
                edInsumo.Id_pais_origen = 0;
            }


            return (edInsumo);
        }

        private void btn_ayuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAyuda form = new frmAyuda();
            form.ShowDialog();
        }
        
    }
}
