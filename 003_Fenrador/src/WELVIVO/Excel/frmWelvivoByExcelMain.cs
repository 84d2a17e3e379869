/*
 * Loads a spreadsheet into a read-only grid, lets the user tag its columns through a label row,
 * and turns the tagged rows into Welvivo records shown in another form. AbrirExcel fills the
 * shared Excel table from the first sheet, drops rows blank in the first five columns, and puts an
 * empty label row on top. F1 runs establecerCampo, which writes a field name into that row for the
 * selected column. F11 or the Procesar Excel button then reads the label row into column indexes,
 * builds the product list, loads insumos from the database, and calls CrearWELVIVO. The file must
 * be opened before either key does anything useful.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using FenradorDA;
using FenradorDA.Entidades;
using System.Data.SqlClient;
using System.Linq;

namespace Fenrador.WELVIVO.Excel
{
    public partial class frmWelvivoByExcelMain : Form
    {
        #region Campos
        /// <summary>
        /// Path picked in AbrirExcel; empty or null makes ProcesarColumasDeLaGrilla_e_insumos
        /// refuse to run.
        /// </summary>
        private string _ArchivoExcel;
        private List<Insumo> _listInsumos = new List<Insumo>();
        private List<Producto> _listProductos = new List<Producto>();
        private List<Welvivo> _listWELVIVO = new List<Welvivo>();
        /// <summary>
        /// Grid data source; row 0 is the label row, and every later row is a product line.
        /// </summary>
        private DataTable Excel = new DataTable();
        #endregion Campos

        public frmWelvivoByExcelMain()
        {
            InitializeComponent();
        }

        private void frmWelvivoByExcelMain_Load(object sender, EventArgs e)
        {
            
        }

        private void btn_SALIR_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even while the grid has focus.
        /// </summary>
        private void frmWelvivoByExcelMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F1:
                    establecerCampo();
                    break;
                case Keys.F11:
                    ProcesarColumasDeLaGrilla_e_insumos();
                    break;
            }
        }

        private void btn_BuscarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirExcel();
        }

        /// <summary>
        /// Counts the products whose Codigo matches exactly; for codes A, B, A this gives 2 for A
        /// and 1 for B.
        /// </summary>
        private int totalPorProducto(string Cod_producto)
        {
            int retVal = 0;
            foreach (Producto item in this._listProductos)
            {
                if (item.Codigo == Cod_producto)
                {
                    retVal++;
                }
            }

            return retVal;
        }

        // CrearWELVIVO
        private void CrearWELVIVO()
        {
            // Trae una lista con los codigos de productos q no se repiten
            List<string> listAux = this._listProductos.Select(x => x.Codigo).Distinct().ToList();
            // Builds one record per distinct product code, with Cantidad_producto set to how many
            // rows carried that code.
            Welvivo objWelvivo;

            
            foreach (var cod in listAux)
            {
                objWelvivo = new Welvivo();

                objWelvivo.Codigo_conjunto = "-";

                objWelvivo.Codigo_producto = cod;
                objWelvivo.Cantidad_producto = totalPorProducto(cod);
                // Every record takes the first loaded insumo; the caller only reaches here when
                // that list is not empty.
                objWelvivo.Codigo_insumo = this._listInsumos[0].Codigo;
                objWelvivo.Cantidad_insumo_conjunto = 1;
                objWelvivo.Id_unidad_de_medida_insumo_conjunto = 7;
                objWelvivo.Ncm_merma = "-";
                objWelvivo.Descripcion_merma = "-";
                objWelvivo.Ncm_residuos = "-";
                objWelvivo.Descripcion_residuos = "-";
                
                this._listWELVIVO.Add(objWelvivo);
            }

            // The dialog is modal, so the list is not touched again until it closes.
            frmVerWelvivo x = new frmVerWelvivo(this._listWELVIVO);
            x.ShowDialog();
        }

        /// <summary>
        /// Needs a loaded grid with a selected column. The grid is bound to Excel, so the value
        /// written to row 0 also lands in Excel.Rows[0], which is where the processing step looks
        /// for the labels.
        /// </summary>
        private void establecerCampo()
        {
            if (this.DGV_Excel.Columns.Count > 0 && this.DGV_Excel.Rows.Count > 0)
            {
                frmSeleccionarCamposWELVIVO f = new frmSeleccionarCamposWELVIVO();
                f.ShowDialog(this);

                // An empty result leaves the cell unchanged, "<ninguno>" clears the label, and any
                // other value becomes the label.
                if (f.Campo_Seleccionado != "")
                {
                    if (f.Campo_Seleccionado == "<ninguno>")
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = f.Campo_Seleccionado;
                }
            }
        }

        private void AbrirExcel()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            // The dialog result is not checked; a cancel leaves FileName empty, and the branch
            // below is skipped.
            DialogResult Result = openDialog.ShowDialog();
            _ArchivoExcel = openDialog.FileName;

            // Headers are hidden because the inserted row 0 takes their place as the visible label
            // row.
            DGV_Excel.ColumnHeadersVisible = false;
            DGV_Excel.RowHeadersVisible = false;

            if (_ArchivoExcel != "")
            {
                try
                {
                    Excel2DataSet ExcelData = new Excel2DataSet(_ArchivoExcel);
                    Excel = ExcelData.getDataSet().Tables[0];

                    for (int i = Excel.Rows.Count - 1; i >= 0; i--)
                    {
                        // A table with fewer than five columns makes this indexer throw, and the
                        // catch below handles it.
                        if (Excel.Rows[i][0] == System.DBNull.Value &&
                            Excel.Rows[i][1] == System.DBNull.Value &&
                            Excel.Rows[i][2] == System.DBNull.Value &&
                            Excel.Rows[i][3] == System.DBNull.Value &&
                            Excel.Rows[i][4] == System.DBNull.Value)
                        {
                            // Delete only marks the row, which still counts in Rows.Count until
                            // the AcceptChanges call below removes it.
                            Excel.Rows[i].Delete();
                        }
                    }

                    DGV_Excel.DataSource = null;

                    // FullColumnSelect cannot be set while columns are still sortable. So the
                    // table is bound in this mode, each column is made NotSortable, and only then
                    // is the mode switched.
                    DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                    if (Excel.Rows.Count > 0)
                    {
                        DataRow objDR;
                        objDR = Excel.NewRow();

                        // The blank row at index 0 holds the field names set with F1. Keeping them
                        // there leaves the spreadsheet's own cells untouched.
                        this.Excel.Rows.InsertAt(objDR, 0);
                        this.Excel.AcceptChanges();

                        DGV_Excel.DataSource = this.Excel;

                        DGV_Excel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        foreach (DataGridViewColumn Col in DGV_Excel.Columns)
                        {
                            Col.SortMode = DataGridViewColumnSortMode.NotSortable;
                            Col.Selected = false;
                        }

                        DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        DGV_Excel.Columns[0].Selected = true;
                        // Freezing keeps the label row visible while scrolling.
                        DGV_Excel.Rows[0].Frozen = true;
                        DGV_Excel.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Shows the message, source, stack trace and target site, then passes the
                    // exception to Utils.setError.
                    MessageBox.Show("Error al procesar archivo " + ex.Message + " source: " + ex.Source + " StackTrace " + ex.StackTrace + " targetsite " + ex.TargetSite);
                    Utils.setError(ex, "");
                }
            }
        }

        private void btn_procesarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcesarColumasDeLaGrilla_e_insumos();
        }

        /// <summary>
        /// Returns true only when Codigo, Descripcion, Ncm and Valor_fob all hold an index above
        /// -1. Id_pais_destino is optional, and the flag x is implied by those four checks.
        /// </summary>
        private bool ValidarColumnaSeleccionada(ProductoColumns objColumnas)
        {
            bool x = false;

            if (objColumnas.Codigo > -1)
            {
                x = true;
            }
            if (objColumnas.Descripcion > -1)
            {
                x = true;
            }
            if (objColumnas.Ncm > -1)
            {
                x = true;
            }
            if (objColumnas.Valor_fob > -1)
            {
                x = true;
            }
            if (objColumnas.Id_pais_destino > -1)
            {
                x = true;
            }

            return x && objColumnas.Codigo > -1 && objColumnas.Descripcion > -1 && objColumnas.Ncm > -1 && objColumnas.Valor_fob > -1;
        }

        /// <summary>
        /// Fields whose column index is not above -1 are left at their Producto defaults.
        /// </summary>
        static private Producto getEdFromExcel(ProductoColumns columnasSeleccionadas, DataRow objEdDr)
        {
            Producto retEd = new Producto();

            if (columnasSeleccionadas.Codigo > -1)
            {
                // All spaces are removed, not only outer ones, so " AB 12 " becomes "AB12". That
                // matters because CrearWELVIVO groups on exact code equality.
                retEd.Codigo = objEdDr[columnasSeleccionadas.Codigo].ToString().Trim().Replace(" ", "");
            }
            if (columnasSeleccionadas.Descripcion > -1)
            {
                retEd.Descripcion = objEdDr[columnasSeleccionadas.Descripcion].ToString().Trim();
            }
            if (columnasSeleccionadas.Ncm > -1)
            {
                retEd.Ncm = objEdDr[columnasSeleccionadas.Ncm].ToString().Trim();
            }
            if (columnasSeleccionadas.Id_pais_destino > -1)
            {
                int idPaisDestino;
                // A value that does not parse as an integer leaves Id_pais_destino at its default.
                if (int.TryParse(objEdDr[columnasSeleccionadas.Id_pais_destino].ToString().Trim(), out idPaisDestino))
                {
                    retEd.Id_pais_destino = idPaisDestino;
                }
            }

            return retEd;
        }

        private void ProcesarColumasDeLaGrilla_e_insumos()
        {
            if (!string.IsNullOrEmpty(_ArchivoExcel) && this.Excel.Rows.Count > 0)
            {
                DataRow objEdDr = this.Excel.Rows[0];
                ProductoColumns columnasSeleccionadas = new ProductoColumns();

                // Labels must match exactly and case-sensitively. If two columns carry the same
                // label, the later index wins.
                for (int i = 0; i <= objEdDr.Table.Columns.Count - 1; i++)
                {
                    switch (objEdDr[i].ToString())
                    {
                        case "Codigo":
                            columnasSeleccionadas.Codigo = i;
                            break;
                        case "Descripcion":
                            columnasSeleccionadas.Descripcion = i;
                            break;
                        case "NCM":
                            columnasSeleccionadas.Ncm = i;
                            break;
                        case "valor_fob":
                            columnasSeleccionadas.Valor_fob = i;
                            break;
                        case "pais_destino":
                            columnasSeleccionadas.Id_pais_destino = i;
                            break;
                    }
                }

                if (!ValidarColumnaSeleccionada(columnasSeleccionadas))
                {
                    MessageBox.Show("Las columnas:\n 'Codigo de Producto' \n 'Descripcion'\n 'EC'\n 'NCM'\n 'Valor FOB'\n Son obligatorias para continuar la descarga.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    Producto objProducto;
                    int i = 0;

                    // Both lists are cleared so that pressing F11 again rebuilds them rather than
                    // adding to the earlier run.
                    this._listProductos.Clear();
                    this._listWELVIVO.Clear();

                    // The counter skips row 0, the label row. The rows deleted in AbrirExcel were
                    // already removed by AcceptChanges, so none remain to visit here.
                    foreach (DataRow dr in this.Excel.Rows)
                    {
                        if (i != 0)
                        {
                            objProducto = new Producto();
                            objProducto = getEdFromExcel(columnasSeleccionadas, dr);
                            this._listProductos.Add(objProducto);
                        }

                        i++;
                    }

                    // Loads every insumo, but CrearWELVIVO uses only the first one.
                    this._listInsumos = SqlFactoryDA.getInsumo(LeerDataAccess.Connection).loadAllInsumos();
                    if (this._listInsumos.Count > 0)
                        this.CrearWELVIVO();
                    else
                        MessageBox.Show("No hay insumos cargados.");
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un Excel primero.");
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components, such as the image collection, before the base form
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
