/*
 * Loads a spreadsheet into a grid and lets the user map its columns to known fields by typing tags
 * into a blank header row. Once the user picks a WELVIVO and an identification code, each data row
 * becomes an ExcelDescarga, is expanded into the inputs that WELVIVO lists for its product, and is
 * shown in frmVerDescarga. The expected order is: open a file, tag columns with F1, then process
 * with F11 or the ribbon button. The Excel table and _ArchivoExcel are shared between these steps.
 * The chosen WELVIVO is saved to the app config whenever it changes and restored on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FenradorDA;
using FenradorDA.Entidades;
using FenradorDA.Interfaces;
using Fenrador.Stock.DescargaAutomatica;

namespace Fenrador.Stock.DescargaExcel
{
    public partial class frmDescargarStockConExcel : Form
    {

        /// <summary>
        /// Holds one entry per data row of the sheet, with row 0 skipped as the tag row;
        /// ProcesarColumasDeLaGrilla fills it and SincronizarExcelConInsumosNecesarios reads it.
        /// </summary>
        private List<ExcelDescarga> _listExcelExportacion = new List<ExcelDescarga>();
        /// <summary>
        /// Holds the input-level rows: one per product row per input returned for the selected
        /// WELVIVO, passed to frmVerDescarga.
        /// </summary>
        private List<ExcelDescarga> _listExcelExportacionInsumos = new List<ExcelDescarga>();
        /// <summary>
        /// Filled by getCantidadPorProducto with partial copies of the product rows and read by
        /// ControlarDuplicados.
        /// </summary>
        private List<ExcelDescarga> _listAuxiliar = new List<ExcelDescarga>();
        /// <summary>
        /// Holds the rows ControlarDuplicados has already seen.
        /// </summary>
        private List<ExcelDescarga> _listProductosProcesados = new List<ExcelDescarga>();
        /// <summary>
        /// First holds every WELVIVO for the combo; before frmVerDescarga opens it is replaced with
        /// the result of loadByID for the selected one.
        /// </summary>
        private List<Welvivo> _listWelvivo = new List<Welvivo>();
        /// <summary>
        /// Holds the first table of the loaded workbook plus an inserted row at index 0 that stores
        /// the field tag of each column.
        /// </summary>
        private DataTable Excel = new DataTable();
        /// <summary>
        /// Holds the file path from the open dialog; it is empty when the dialog is cancelled, and
        /// processing refuses to run in that case.
        /// </summary>
        string _ArchivoExcel;

        public frmDescargarStockConExcel()
        {
            InitializeComponent();

        }
        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        private void btn_BuscarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirExcel();
        }

        void AbrirExcel()
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The dialog result is not checked; a cancel is detected only by the empty FileName
            // below.
            DialogResult openFileDialog1Result = openFileDialog1.ShowDialog();

            _ArchivoExcel = openFileDialog1.FileName;
            DGV_Excel.ColumnHeadersVisible = false;
            DGV_Excel.RowHeadersVisible = false;
            if (_ArchivoExcel != "")
            {
                try
                {
                    // Only the first table of the workbook is used; any other sheets are ignored.
                    Excel2DataSet x = new Excel2DataSet(_ArchivoExcel);
                    Excel = x.getDataSet().Tables[0];
                    DGV_Excel.DataSource = null;
                    DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    if (Excel.Rows.Count > 0)
                    {
                        // Inserts a blank row at the top to hold the column tags that
                        // establecerCampo writes and ProcesarColumasDeLaGrilla reads back.
                        // AcceptChanges commits the insert so the row counts as an ordinary row.
                        DataRow dataRow = Excel.NewRow();
                        Excel.Rows.InsertAt(dataRow, 0);
                        Excel.AcceptChanges();
                        DGV_Excel.DataSource = Excel;
                        // Styles the tag row black with white text so it stands apart from the
                        // data.
                        DGV_Excel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        foreach (DataGridViewColumn item in DGV_Excel.Columns)
                        {
                            // The grid cannot switch to FullColumnSelect while any column is
                            // sortable. Disabling sorting also keeps the tag row at index 0.
                            item.SortMode = DataGridViewColumnSortMode.NotSortable;
                            item.Selected = false;
                        }
                        // Full-column selection lets F1 tag the whole column that is selected, and
                        // column 0 is preselected so establecerCampo always has a column to use.
                        DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        DGV_Excel.Columns[0].Selected = true;
                        // Freezing row 0 keeps the tags visible while scrolling through the data.
                        DGV_Excel.Rows[0].Frozen = true;
                        DGV_Excel.Focus();
                    }



                }
                catch (Exception ex)
                {
                    // The error is shown with message, source, stack trace and target site, then
                    // logged; the grid keeps whatever state it had before the read.
                    MessageBox.Show("Error al procesar archivo " + ex.Message + " source: " + ex.Source + " StackTrace " + ex.StackTrace + " targetsite " + ex.TargetSite);                    
                    Alpha.Util.Log.Logger.Debug("error al leer archivo excel ", ex);
                }

            }

        }

        private void frmDescargarStockConExcel_Load(object sender, EventArgs e)
        {
            // The combo must be filled before the saved value is selected. Selecting it raises
            // SelectedIndexChanged, which writes the same value back to the config.
            loadComboboxWelvivo();
            cmb_WELVIVO_a_usar.SelectedItem = Utils.ReadAppConfig("WELVIVO");
        }

        private void loadComboboxWelvivo()
        {
            _listWelvivo = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).loadAllWelvivo();
            foreach (Welvivo item in _listWelvivo)
            {
                // Only the WELVIVO1 strings go into the combo, so SelectedItem is a string and is
                // used directly as the key in later queries.
                cmb_WELVIVO_a_usar.Items.Add(item.WELVIVO1);
            }
        }

        private void establecerCampo()
        {
            // Does nothing until a sheet is loaded, because there is no tag row or column to write
            // to.
            if (DGV_Excel.Columns.Count > 0 && DGV_Excel.Rows.Count > 0)
            {
                frmSeleccionarCampos campos = new frmSeleccionarCampos();
                campos.ShowDialog(this);
                // An empty result leaves the tag unchanged, "<ninguno>" clears it, and any other
                // value is written into row 0 of the selected column. The grid is bound to Excel,
                // so the value lands in Excel.Rows[0].
                if (campos.Campo_Seleccionado != "")
                {
                    if (campos.Campo_Seleccionado == "<ninguno>")
                        DGV_Excel[this.DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        DGV_Excel[this.DGV_Excel.SelectedColumns[0].Index, 0].Value = campos.Campo_Seleccionado;
                }

            }
        }

        private void frmDescargarStockConExcel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    establecerCampo();
                    break;
                case Keys.F11:
                    ProcesarColumasDeLaGrilla();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_procesarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProcesarColumasDeLaGrilla();
        }

        private void ProcesarColumasDeLaGrilla()
        {
            // The checks run in order: a file was chosen, a WELVIVO is selected, an identification
            // code is entered, and the sheet has rows. The first one that fails shows its message
            // and stops.
            if (!string.IsNullOrEmpty(this._ArchivoExcel))
            {
                if (this.cmb_WELVIVO_a_usar.SelectedIndex != -1)
                {
                    if (this.txt_codigoDeIdentificacion.Text != "")
                    {
                        if (Excel.Rows.Count == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Excel primero.");
                            return;
                        }
                        // Row 0 is the tag row. Each cell is compared exactly, case included, with
                        // the known field names, and its column index is recorded. For example,
                        // tags "codigo_producto", blank, "cantidad_producto" give
                        // Codigo_de_producto = 0 and Cantidad_producto = 2. If a tag repeats, the
                        // later column wins. Untagged fields keep their initial value, and values
                        // of -1 or less count as absent.
                        DataRow ColumnOrder = Excel.Rows[0];
                        ExcelDescargaColumns colums = new ExcelDescargaColumns();
                        for (int i = 0; i <= ColumnOrder.Table.Columns.Count - 1; i++)
                        {
                            switch (ColumnOrder[i].ToString())
                            {
                                case "Descarga":
                                    colums.Descarga = i;
                                    break;
                                case "razon_social_proveedor":
                                    colums.Razon_social_proveedor = i;
                                    break;
                                case "descripcion_producto":
                                    colums.Descripcion_producto = i;
                                    break;
                                case "codigo_producto":
                                    colums.Codigo_de_producto = i;
                                    break;
                                case "identificador_tercero":
                                    colums.Identificador_tercero = i;
                                    break;

                                case "remito":
                                    colums.Remito = i;
                                    break;
                                case "cantidad_producto":
                                    colums.Cantidad_producto = i;
                                    break;
                                case "EC":
                                    colums.EC1 = i;
                                    break;
                                case "fecha_oficializacion":
                                    colums.Fecha_oficializacion = i;
                                    break;
                                case "fecha_de_cumplido":
                                    colums.Fecha_cumplido = i;
                                    break;

                                default:
                                    break;
                            }
                        }

                        if (!ValidarColumnaSeleccionada(colums))
                        {
                            MessageBox.Show("Las columnas:\n 'Codigo de Producto' \n 'Cantidad'\n 'EC'\n 'Fecha de Oficializacion'\n 'Fecha de Cumplido'\n Son obligatorias para continuar la descarga.",
                            "Aviso",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // The counter skips the tag row, so only the real data rows become
                            // ExcelDescarga entries.
                            int contador = 0;
                            foreach (DataRow item in Excel.Rows)
                            {
                                if (contador != 0)
                                {
                                    ExcelDescarga ed = new ExcelDescarga();
                                    ed = getEdFromExcel(colums, item);
                                    _listExcelExportacion.Add(ed);

                                }
                                contador++;
                            }
                            SincronizarExcelConInsumosNecesarios();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe asignar un codigo de identificación para este Excel.");
                    }
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un WELVIVO.");
                }

            }
            else
            {
                MessageBox.Show("Debe seleccionar un Excel primero.");
            }
        }

        private void SincronizarExcelConInsumosNecesarios()
        {
            // For each product row, the inputs that the selected WELVIVO assigns to its product
            // code are queried. A null result means the row contributes nothing.
            List<Welvivo> welvivo = new List<Welvivo>();
            foreach (ExcelDescarga item in _listExcelExportacion)
            {
                welvivo = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).
                    getInsumosByProductoAndWelvivo(item.Codigo_de_producto, cmb_WELVIVO_a_usar.SelectedItem.ToString());
                if (welvivo != null)
                {
                    foreach (Welvivo insumosWELVIVO in welvivo)
                    {
                        ExcelDescarga exceldescarga = new ExcelDescarga();
                        exceldescarga.Descarga = item.Descarga;
                        exceldescarga.Codigo_insumo = item.Codigo_insumo;
                        exceldescarga.Razon_social_proveedor = item.Razon_social_proveedor;
                        exceldescarga.Identificador_tercero = item.Identificador_tercero;
                        exceldescarga.Remito = item.Remito;
                        exceldescarga.EC1 = item.EC1;
                        exceldescarga.Fecha_oficializacion = item.Fecha_oficializacion;
                        exceldescarga.Fecha_cumplido = item.Fecha_cumplido;
                        exceldescarga.Procesado = item.Procesado;
                        exceldescarga.Codigo_de_producto = item.Codigo_de_producto;
                        exceldescarga.Descripcion_producto = item.Descripcion_producto;
                        exceldescarga.Cantidad_producto = item.Cantidad_producto;
                        // Input quantity is the per-unit quantity times the product quantity. For
                        // example, 2.5 per unit with 10 products gives 25.
                        exceldescarga.Cantidad_insumo = insumosWELVIVO.Cantidad_insumo_conjunto * item.Cantidad_producto;
                        // This replaces the Codigo_insumo copied from the product row above with
                        // the input's own code.
                        exceldescarga.Codigo_insumo = insumosWELVIVO.Codigo_insumo;
                        exceldescarga.Valor_cif = insumosWELVIVO.Valor_cif;
                        // Every input row is stamped with the identification code typed for this
                        // Excel.
                        exceldescarga.Codigo_de_identificacion_excel = txt_codigoDeIdentificacion.Text.ToString();
                        _listExcelExportacionInsumos.Add(exceldescarga);  
                    }
                    welvivo.Clear();
                }                
            }
            // Loads the record(s) for the selected WELVIVO, which are passed to the view together
            // with the expanded inputs.
            _listWelvivo = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).loadByID(this.cmb_WELVIVO_a_usar.SelectedItem.ToString());
  
            frmVerDescarga frm = new frmVerDescarga(_listWelvivo, _listExcelExportacionInsumos);            
            frm.ShowDialog();
            // The form closes after the modal view is dismissed, so each processing run ends this
            // form.
            this.Close();
        }

        /// <summary>
        /// Builds an ExcelDescarga from one data row, reading only the columns whose index is above
        /// -1. Text fields are trimmed, while the product code has every space removed, so " AB 12
        /// " becomes "AB12". A quantity or date that fails to parse is left at the object's default
        /// value instead of throwing.
        /// </summary>
        private static ExcelDescarga getEdFromExcel(ExcelDescargaColumns columnasSeleccionadas, DataRow objEdDr)
        {
            ExcelDescarga _objEdExcel = new ExcelDescarga();

            if (columnasSeleccionadas.Descarga > -1)
            {
                _objEdExcel.Descarga = objEdDr[columnasSeleccionadas.Descarga].ToString().Trim();
            }

            if (columnasSeleccionadas.Razon_social_proveedor > -1)
            {
                _objEdExcel.Razon_social_proveedor = objEdDr[columnasSeleccionadas.Razon_social_proveedor].ToString().Trim();
            }

            if (columnasSeleccionadas.Descripcion_producto > -1)
            {
                _objEdExcel.Descripcion_producto = objEdDr[columnasSeleccionadas.Descripcion_producto].ToString().Trim();
            }

            if (columnasSeleccionadas.Codigo_de_producto > -1)
            {
                _objEdExcel.Codigo_de_producto = objEdDr[columnasSeleccionadas.Codigo_de_producto].ToString().Replace(" ", "");
            }

            if (columnasSeleccionadas.Identificador_tercero > -1)
            {
                _objEdExcel.Identificador_tercero = objEdDr[columnasSeleccionadas.Identificador_tercero].ToString().Trim();
            }

            if (columnasSeleccionadas.Remito > -1)
            {
                _objEdExcel.Remito = objEdDr[columnasSeleccionadas.Remito].ToString().Trim();
            }

            if (columnasSeleccionadas.Cantidad_producto > -1)
            {
                decimal cantidad;
                if (decimal.TryParse(objEdDr[columnasSeleccionadas.Cantidad_producto].ToString().Trim(), out cantidad))
                {
                    _objEdExcel.Cantidad_producto = cantidad;
                }
            }

            if (columnasSeleccionadas.EC1 > -1)
            {
                _objEdExcel.EC1 = objEdDr[columnasSeleccionadas.EC1].ToString().Trim();
            }

            DateTime test;
            if (columnasSeleccionadas.Fecha_oficializacion > -1)
            {
                // TryParse and Convert.ToDateTime both use the current culture, so any value that
                // passes the check converts the same way.
                if (DateTime.TryParse(objEdDr[columnasSeleccionadas.Fecha_oficializacion].ToString().Trim(), out test))
                {
                    _objEdExcel.Fecha_oficializacion = Convert.ToDateTime(objEdDr[columnasSeleccionadas.Fecha_oficializacion].ToString().Trim());
                }
            }

            if (columnasSeleccionadas.Fecha_cumplido > -1)
            {
                if (DateTime.TryParse(objEdDr[columnasSeleccionadas.Fecha_cumplido].ToString().Trim(), out test))
                {
                    _objEdExcel.Fecha_cumplido = Convert.ToDateTime(objEdDr[columnasSeleccionadas.Fecha_cumplido].ToString().Trim());
                }
            }

            return _objEdExcel;
        }

        /// <summary>
        /// Requires five columns: product quantity, product code, EC, and both dates. Supplier,
        /// description, third-party id, remito and Descarga are optional.
        /// </summary>
        private bool ValidarColumnaSeleccionada(ExcelDescargaColumns objColumnas)
        {
            bool isValid = true;

            if (objColumnas.Cantidad_producto <= -1)
            {
                isValid = false;
            }
            if (objColumnas.Codigo_de_producto <= -1)
            {
                isValid = false;
            }
            if (objColumnas.EC1 <= -1)
            {
                isValid = false;
            }
            if (objColumnas.Fecha_cumplido <= -1)
            {
                isValid = false;
            }
            if (objColumnas.Fecha_oficializacion <= -1)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Adds up Cantidad_insumo_conjunto, as a double, for every entry in _listWelvivo whose
        /// input code matches; it returns 0 when there is no match.
        /// </summary>
        private double sumarInsumosIguales(string codigo_de_insumo)
        {
            double resultado = 0;
            foreach (Welvivo item in this._listWelvivo)
            {
                if (item.Codigo_insumo == codigo_de_insumo)
                {
                    resultado = resultado + (double)item.Cantidad_insumo_conjunto;
                }

            }
            return resultado;
        }

        /// <summary>
        /// Moves each auxiliary row into _listProductosProcesados and throws as soon as one is
        /// already there. Contains uses ExcelDescarga's equality to decide this.
        /// </summary>
        private void ControlarDuplicados()
        {
            for (int i = 0; i < _listAuxiliar.Count; i++)
            {
                if (!_listProductosProcesados.Contains(_listAuxiliar[i]))
                {
                    _listProductosProcesados.Add(_listAuxiliar[i]);
                }
                else
                {
                    throw (new Exception("Error. Datos duplicados en el Excel."));
                }
            }
        }

        /// <summary>
        /// Copies selected fields of each product row into _listAuxiliar; Descarga,
        /// Cantidad_producto and the dates' source indexes play no part, and only the listed fields
        /// are carried over.
        /// </summary>
        private void getCantidadPorProducto()
        {
            foreach (ExcelDescarga item in this._listExcelExportacion)
            {
                ExcelDescarga itemToAdd = new ExcelDescarga();
                itemToAdd.Codigo_insumo = item.Codigo_insumo;
                itemToAdd.Razon_social_proveedor = item.Razon_social_proveedor;
                itemToAdd.Descripcion_producto = item.Descripcion_producto;
                itemToAdd.Codigo_de_producto = item.Codigo_de_producto;
                itemToAdd.Identificador_tercero = item.Identificador_tercero;
                itemToAdd.Remito = item.Remito;
                itemToAdd.Cantidad_insumo = item.Cantidad_insumo;
                itemToAdd.EC1 = item.EC1;
                itemToAdd.Fecha_oficializacion = item.Fecha_oficializacion;
                itemToAdd.Fecha_cumplido = item.Fecha_cumplido;
                this._listAuxiliar.Add(itemToAdd);
            }



        }

        /// <summary>
        /// Sums Cantidad_insumo over _listExcelExportacion for rows whose input code equals the
        /// given code; it returns 0 when none match.
        /// </summary>
        private double getCantidadTotal(string codigo_insumo, double cantidad)
        {
            double total = 0;
            foreach (ExcelDescarga item in _listExcelExportacion)
            {
                if (codigo_insumo == item.Codigo_insumo)
                {
                    total = total + (double)item.Cantidad_insumo;
                }
            }
            return total;

        }

        private void btn_EXPORTAR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void cmb_WELVIVO_a_usar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saving on every change is what lets the Load handler preselect the same WELVIVO the
            // next time the form opens.
            FenradorDA.Entidades.Utils.guardarAppConfig("WELVIVO", cmb_WELVIVO_a_usar.SelectedItem.ToString());  
        }
    }
}
