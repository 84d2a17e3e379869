/*
 * Loads the first sheet of a chosen spreadsheet into a read-only grid, turns the grid's top row
 * into a row of field names, and from those names builds Despacho entities that are sent to the
 * data-access layer for insertion into stock. AbrirExcel fills the shared Excel table and
 * _ArchivoExcel; establecerCampo (F1) writes a field name into row 0 of the selected column;
 * ProcesarColumasDeLaGrilla (F11 or the ribbon button) reads row 0 to map names to column indexes,
 * converts every later row and fills _listDespachos. Processing refuses to run until a file has
 * been loaded, and relies on row 0 being the name row that AbrirExcel inserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;
using Fenrador.Despachos.Automatico;

namespace Fenrador.Despachos
{
    public partial class frmCargarDespachosConExcel : Form
    {
        /// <summary>
        /// Entities built from the data rows on each processing run; cleared before each build and
        /// replaced by the result of the data-access call.
        /// </summary>
        List<FenradorDA.Entidades.Despacho> _listDespachos = new List<FenradorDA.Entidades.Despacho>();
        /// <summary>
        /// Sheet shown in the grid; row 0 holds the field names set with F1, the other rows are
        /// data. Set to null after a failed conversion or a stock conflict, which makes the next
        /// processing run ask for a file again.
        /// </summary>
        DataTable Excel = new DataTable();
        /// <summary>
        /// Path from the last file dialog; an empty string means the dialog returned no file.
        /// </summary>
        string _ArchivoExcel = null;
        public frmCargarDespachosConExcel()
        {
            InitializeComponent();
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
            // The dialog result is not checked; a cancelled dialog leaves FileName empty, which
            // the check below treats as "no file".
            OpenFileDialog ofd = new OpenFileDialog();
            DialogResult dr = ofd.ShowDialog();
            _ArchivoExcel = ofd.FileName;
            DGV_Excel.ColumnHeadersVisible = false;
            DGV_Excel.RowHeadersVisible = false;

            if (_ArchivoExcel != "")
            {
                try
                {
                    Excel2DataSet excel = new Excel2DataSet(_ArchivoExcel);
                    Excel = excel.getDataSet().Tables[0];

                    // Runs while i <= Rows.Count - 1, the same as i < Rows.Count.
                    for (int i = 0; !(Excel.Rows.Count - 1 < i) ; i++)
                    {
                        // A row is dropped when any of the first five cells is empty (DBNull); a
                        // sheet with fewer than five columns throws here and ends in the catch
                        // block.
                        if ((Excel.Rows[i][0] == DBNull.Value)
                        || (Excel.Rows[i][1] == DBNull.Value)
                        || (Excel.Rows[i][2] == DBNull.Value)
                        || (Excel.Rows[i][3] == DBNull.Value)
                        || (Excel.Rows[i][4] == DBNull.Value))
                        {
                            Excel.Rows[i].Delete();
                        }
                    }
                    
                    DGV_Excel.DataSource = null;
                    DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    // Only a non-empty sheet gets the name row and is bound to the grid; otherwise
                    // the grid stays unbound.
                    if (Excel.Rows.Count > 0)
                    {
                        // A blank row at index 0 becomes the field-name row that F1 fills and
                        // ProcesarColumasDeLaGrilla reads, which is why the data rows start at
                        // index 1 there.
                        DataRow dr2 = Excel.NewRow();
                        Excel.Rows.InsertAt(dr2, 0);
                        // Commits the deletions and the inserted row, so deleted rows leave the
                        // table before it is bound.
                        Excel.AcceptChanges();
                        DGV_Excel.DataSource = Excel;
                        // Black-on-white centred styling marks row 0 as the name row rather than
                        // data.
                        DGV_Excel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Columns must be non-sortable before FullColumnSelect can be set; it also
                        // keeps the name row from being sorted away from index 0.
                        foreach (DataGridViewColumn col in DGV_Excel.Columns)
                        {
                            col.SortMode = DataGridViewColumnSortMode.NotSortable;
                            col.Selected = false;
                        }
                        // Whole-column selection lets establecerCampo use SelectedColumns[0] as
                        // the target column; column 0 starts selected so F1 works at once.
                        DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        DGV_Excel.Columns[0].Selected = true;
                        // Freezing row 0 keeps the field names visible while scrolling through
                        // data.
                        DGV_Excel.Rows[0].Frozen = true;
                        DGV_Excel.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Shows the exception details and logs them; the table and grid keep whatever
                    // state they reached before the failure.
                    MessageBox.Show("Error al procesar archivo " + ex.Message + " source: " + ex.Source +" StackTrace "+ex.StackTrace +" targetsite "+ex.TargetSite);
                    Utils.setError(ex, "error al leer archivo excel ");
                }
            }
        } // abrir excel
        
        /// <summary>
        /// Needs a bound grid with at least one column and row. An empty choice from
        /// frmAgregarCampos changes nothing, "&lt;ninguno&gt;" clears the name, and any other value
        /// is written into row 0 of the selected column, which the bound Excel table then holds for
        /// processing.
        /// </summary>
        private void establecerCampo()
        {
            if (DGV_Excel.Columns.Count > 0 && DGV_Excel.Rows.Count > 0)
            {
                frmAgregarCampos frmAc = new frmAgregarCampos();
                frmAc.ShowDialog(this);
                if (frmAc.Campo_Seleccionado != "")
                {
                    if (frmAc.Campo_Seleccionado == "<ninguno>")
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = frmAc.Campo_Seleccionado;
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach here even while the grid has focus.
        /// Enter and other keys are ignored.
        /// </summary>
        private void frmCargarDespachosConExcel_KeyDown(object sender, KeyEventArgs e)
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
                    DialogResult dr = MessageBox.Show("¿Realmente desea salir?", "Aguardando confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                        this.Close();
                    break;
                default:
                    break;
            }
        }

        private void btn_procesarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcesarColumasDeLaGrilla();
        }
        /// <summary>
        /// Validar columnas seleccionadas.
        /// Obtener informacion basada en la seleccion.
        /// </summary>
        private void ProcesarColumasDeLaGrilla()
        {
            // Requires a loaded file with at least one row; otherwise only a notice is shown.
            if (!String.IsNullOrEmpty(_ArchivoExcel) && Excel != null && Excel.Rows.Count > 0)
            {  
                DataRow dr2 = Excel.Rows[0];
                ExcelDespachoColumns excelDespachoColumnas = new ExcelDespachoColumns();
                // Maps each name in row 0 to its column index, e.g. "Item" in column 0 and
                // "Despacho" in column 2 give Item = 0 and Despacho = 2. A name used twice maps to
                // the later column; fields whose name never appears keep their initial value, and
                // the checks below count only values above -1 as mapped.
                for (int i = 0; i <= dr2.Table.Columns.Count - 1; i++)
                {
                    switch (dr2[i].ToString())
                    {
                        case "Despacho":
                            excelDespachoColumnas.Despacho = i;
                            break;
                        case "Destinacion":
                            excelDespachoColumnas.Destinacion = i;
                            break;
                        case "Item":
                            excelDespachoColumnas.Item = i;
                            break;
                        case "SubItem":
                            excelDespachoColumnas.Subitem = i;
                            break;
                        case "Existencia_SubItem":
                            excelDespachoColumnas.Existencia_subitem = i;
                            break;
                        case "Cantidad_Item":
                            excelDespachoColumnas.Cantidad_item = i;
                            break;
                        case "Cantidad_Descargada_Item":
                            excelDespachoColumnas.Cantidad_descargada_item = i;
                            break;
                        case "Cantidad_SubItem":
                            excelDespachoColumnas.Cantidad_subitem = i;
                            break;
                        case "Cantidad_Descargada_SubItem":
                            excelDespachoColumnas.Cantidad_descargada_subitem = i;
                            break;
                        case "Insumo":
                            excelDespachoColumnas.Insumo = i;
                            break;
                        case "SIMI":
                            excelDespachoColumnas.Simi = i;
                            break;
                        case "Cod_Aduana":
                            excelDespachoColumnas.Codigo_aduana = i;
                            break;
                        case "Fecha_de_Oficializacion":
                            excelDespachoColumnas.Fecha_de_oficializacion = i;
                            break;
                    }
                }
                if (!ValidarColumnaSeleccionada(excelDespachoColumnas))
                {
                    MessageBox.Show("Las columnas:\n 'Despacho' \n 'Item y cantidad'\n 'SubItem y cantidad'\n 'Fecha de Oficializacion'\n 'Codigo Insumo'\n Son obligatorias para agregar importaciones al Stock Actual.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Counts rows so that row 0, the name row, is skipped; the count also gives
                    // the 1-based data row number shown in the error message.
                    int intContador = 0;
                    _listDespachos.Clear();
                    foreach (DataRow dr in Excel.Rows)
                    {
                        if (intContador != 0)
                        {
                            try
                            {
                                FenradorDA.Entidades.Despacho edDespacho = new FenradorDA.Entidades.Despacho();
                                // Any conversion failure in getEdFromExcel aborts the whole run:
                                // the table and grid are cleared so the file must be loaded again,
                                // and nothing is sent to the database.
                                edDespacho = getEdFromExcel(excelDespachoColumnas, dr);
                                _listDespachos.Add(edDespacho);
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Los datos de la fila " + intContador.ToString() + " no tienen el formato correcto. \n Recuerde que el Excel debe contener unicamente datos, sin titulos por columna.", "Excel Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                Excel = null;
                                DGV_Excel.DataSource = null;
                                return;
                            }
                                
                        }
                        intContador = intContador + 1;
                    }
                    // The list is replaced by what the data-access call returns, so later steps
                    // use that returned list rather than the one just built.
                    _listDespachos = SqlFactoryDA.getDespachosDA(LeerDataAccess.Connection).AgregarWELVIVO_a_los_insumos(_listDespachos);

                    // Insertion happens only when the check reports none of the rows already in
                    // stock; on success the form closes.
                    if (!SqlFactoryDA.getDespachosDA(LeerDataAccess.Connection).Existe_IC_en_Stock(_listDespachos))
                    {
                        if (SqlFactoryDA.getDespachosDA(LeerDataAccess.Connection).InsertImportacionesEnStock(_listDespachos))
                        {
                            MessageBox.Show("Se han agregado todas las importaciones correctamente.\n Por favor, haga una consulta de las importaciones cargadas para verificar antes de continuar.", "Fin del proceso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            this.Close();
                        }
                        else
                        {
                            // On a failed insert the loaded data stays in place, so processing can
                            // be run again without reloading.
                            MessageBox.Show("No se pudieron agregar las importaciones al sistema.", "Error en el proceso", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // A conflict discards the loaded sheet and entities, so a corrected file
                        // has to be loaded.
                        DGV_Excel.DataSource = null;
                        _listDespachos.Clear();
                        Excel = null;
                        MessageBox.Show("Algunas de las Importaciones incluidas en este Excel ya pertenecen al Stock.\n Ya sea a nivel Despacho, Item o Subitem. Por lo tanto no se pueden incluir", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un Excel primero.", "EXCEL Necesario", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Despacho, Fecha_de_Oficializacion, Item, SubItem, Insumo, Existencia_SubItem,
        /// Cantidad_Item and Cantidad_SubItem must all be mapped; Destinacion, SIMI, Cod_Aduana and
        /// both Cantidad_Descargada fields are optional.
        /// </summary>
        private bool ValidarColumnaSeleccionada(ExcelDespachoColumns objColumnas)
        {
            bool blnOk = false;
            if (objColumnas.Despacho > -1 && objColumnas.Fecha_de_oficializacion > -1
                && objColumnas.Item > -1 && objColumnas.Subitem > -1 && objColumnas.Insumo > -1 && objColumnas.Subitem > -1
                && objColumnas.Existencia_subitem > -1 && objColumnas.Cantidad_item > -1 && objColumnas.Cantidad_subitem > -1)
            {
                blnOk = true;
            }
            return blnOk;
        }

        /// <summary>
        /// Fills only the mapped fields. Text cells are converted with ToString and trimmed, so " 3
        /// " becomes "3" and an empty cell becomes an empty string. Quantities go through
        /// Convert.ToDecimal, which throws on an empty (DBNull) cell or non-numeric text, while a
        /// numeric cell of 12.5 becomes 12.5m. The date is parsed from its trimmed text with the
        /// current culture, so a text date in another format can also throw; callers rely on these
        /// exceptions to reject the row.
        /// </summary>
        private static FenradorDA.Entidades.Despacho getEdFromExcel(ExcelDespachoColumns columnasSeleccionadas, DataRow objEdDr)
        {
            FenradorDA.Entidades.Despacho objEdDespacho = new FenradorDA.Entidades.Despacho();
            if (columnasSeleccionadas.Despacho > -1)
            {
               objEdDespacho.Despacho1 = objEdDr[columnasSeleccionadas.Despacho].ToString().Trim();
            }
            if (columnasSeleccionadas.Destinacion > -1)
            {
                objEdDespacho.Destinacion = objEdDr[columnasSeleccionadas.Destinacion].ToString().Trim();
            }
            if (columnasSeleccionadas.Item > -1)
            {
                objEdDespacho.Item = objEdDr[columnasSeleccionadas.Item].ToString().Trim();
            }
            if (columnasSeleccionadas.Subitem > -1)
            {
                objEdDespacho.Subitem = objEdDr[columnasSeleccionadas.Subitem].ToString().Trim();
            }
            if (columnasSeleccionadas.Existencia_subitem > -1)
            {
                objEdDespacho.Existencia_subitem = objEdDr[columnasSeleccionadas.Existencia_subitem].ToString().Trim();
            }
            if (columnasSeleccionadas.Cantidad_item > -1)
            {
                objEdDespacho.Cantidad_item = Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_item]);
            }
            if (columnasSeleccionadas.Cantidad_descargada_item > -1)
            {
                objEdDespacho.Cantidad_Descargada_Item = Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_descargada_item]);
            }
            if (columnasSeleccionadas.Cantidad_subitem > -1)
            {
                objEdDespacho.Cantidad_SubItem1 = Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_subitem]);
            }
            if (columnasSeleccionadas.Cantidad_descargada_subitem > -1)
            {
                objEdDespacho.Cantidad_Descargada_SubItem = Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_descargada_subitem]);
            }
            if (columnasSeleccionadas.Insumo > -1)
            {
                objEdDespacho.Codigo_insumo = objEdDr[columnasSeleccionadas.Insumo].ToString().Trim();
            }
            if (columnasSeleccionadas.Simi > -1)
            {
                objEdDespacho.Simi = objEdDr[columnasSeleccionadas.Simi].ToString().Trim();
            }
            if (columnasSeleccionadas.Codigo_aduana > -1)
            {
                objEdDespacho.Cod_aduana = objEdDr[columnasSeleccionadas.Codigo_aduana].ToString().Trim();
            }
            if (columnasSeleccionadas.Fecha_de_oficializacion > -1)
            {
                objEdDespacho.Fecha_de_oficializacion = Convert.ToDateTime(objEdDr[columnasSeleccionadas.Fecha_de_oficializacion].ToString().Trim());
            }
            return objEdDespacho;

        }

        /// <summary>
        /// Wired to the form's Load event but empty; all loading starts from the Buscar Excel
        /// button.
        /// </summary>
        private void frmCargarDespachosConExcel_Load(object sender, EventArgs e)
        {
        }

    }
}
