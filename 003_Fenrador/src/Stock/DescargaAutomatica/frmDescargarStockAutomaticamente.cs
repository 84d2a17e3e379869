/*
 * Loads a spreadsheet into a grid, lets the user map its columns to known field names, turns the
 * data rows into ExcelDescarga records and, after validation, hands them to GestorDeDescarga. The
 * calls must come in order: AbrirExcel fills the shared Excel table and puts an empty row at index
 * 0, establecerCampo (F1) writes a field name into that row for the selected column, and
 * ProcesarColumasDeLaGrilla (F11 or the ribbon button) reads that row to find the columns. The
 * parsed rows live in _listExcelExportacion, which the validators, the duplicate filter and the
 * helpers below all read. The form also moves importer CUITs between an included list and an
 * excluded list and saves each move to the database, and it can start processing of pending items
 * or of the company's own exports instead of a spreadsheet.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Fenrador.VentanasGenerales;
using FenradorDA;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    public partial class frmDescargarStockAutomaticamente : Form
    {
        /// <summary>
        /// Receives the validated rows on the spreadsheet path and builds the pending list on the
        /// "Procesar Insumos Pendientes" path.
        /// </summary>
        GestorDeDescarga gestor = new GestorDeDescarga();
        /// <summary>
        /// Rows parsed from the spreadsheet, one per data row. ProcesarColumasDeLaGrilla clears it
        /// at the start of each run, and btn_procesarExcel_ItemClick checks whether it is empty to
        /// decide whether to close.
        /// </summary>
        List<ExcelDescarga> _listExcelExportacion = new List<ExcelDescarga>();
        /// <summary>
        /// Insumo rows built from each product's components; sincronizarConSaldosPendientes can
        /// append pending items to it.
        /// </summary>
        List<ExcelDescarga> _listExcelExportacionInsumos = new List<ExcelDescarga>();
        /// <summary>
        /// Filled with field copies by getCantidadPorProducto and then checked against
        /// _listProductosProcesados by ControlarDuplicados; neither list is cleared except on a
        /// failed validation.
        /// </summary>
        List<ExcelDescarga> _listAuxiliar = new List<ExcelDescarga>();
        List<ExcelDescarga> _listProductosProcesados = new List<ExcelDescarga>();
        /// <summary>
        /// Components summed by sumarInsumosIguales.
        /// </summary>
        List<Welvivo> _listWelvivo = new List<Welvivo>();
        /// <summary>
        /// The sheet as loaded, with the mapping row at index 0 and data rows after it. It is set
        /// to null when parsing or validation fails, and btn_procesarExcel_ItemClick reads that as
        /// "nothing processed".
        /// </summary>
        DataTable Excel = new DataTable();
        /// <summary>
        /// Path picked in the file dialog; it is an empty string when the dialog is cancelled.
        /// </summary>
        String _ArchivoExcel = null;

        public frmDescargarStockAutomaticamente()
        {
            InitializeComponent();
        }

        private void btn_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void btn_BuscarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirExcel();
        }

        private void AbrirExcel()
        {
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();
            // The dialog result is not checked. A cancelled dialog leaves FileName empty, and the
            // test below catches that.
            DialogResult res = objOpenFileDialog.ShowDialog();

            _ArchivoExcel = objOpenFileDialog.FileName;

            DGV_Excel.ColumnHeadersVisible = false;
            DGV_Excel.RowHeadersVisible = false;

            // Only the empty-string case is skipped. A file that cannot be read throws inside the
            // try and is reported in the catch.
            if (_ArchivoExcel != "")
            {
                try
                {
                    // Only the first sheet or table of the workbook is used.
                    Excel2DataSet objExcel = new Excel2DataSet(_ArchivoExcel);
                    Excel = objExcel.getDataSet().Tables[0];
                    #region Quito los registros en Blanco del FIN
                    // Walks backwards so that deleting a row cannot shift the index of a row not
                    // yet checked. Any row whose first five cells are all DBNull is removed,
                    // wherever it sits, and a sheet with fewer than five columns throws here and
                    // ends in the catch.
                    for (int i = (Excel.Rows.Count - 1); i >= 0; i--)
                    {
                        if (Excel.Rows[i][0] == DBNull.Value &&
                            Excel.Rows[i][1] == DBNull.Value &&
                            Excel.Rows[i][2] == DBNull.Value &&
                            Excel.Rows[i][3] == DBNull.Value &&
                            Excel.Rows[i][4] == DBNull.Value
                                )
                        {
                            Excel.Rows[i].Delete();
                        }
                    }
                    #endregion
                    // The grid is unbound before the table is changed, so the empty row added next
                    // is not shown half-styled.
                    DGV_Excel.DataSource = null;
                    DGV_Excel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    if (Excel.Rows.Count > 0)
                    {
                        // The empty row at index 0 is where F1 writes field names. Data therefore
                        // starts at row 1, which is why the parsing loop skips row 0 and counts
                        // rows from 1.
                        DataRow dr = Excel.NewRow();
                        Excel.Rows.InsertAt(dr, 0);
                        // Commits the deletions and the inserted row, so that the deleted rows no
                        // longer appear when the table is bound.
                        Excel.AcceptChanges();
                        DGV_Excel.DataSource = Excel;
                        // Colours the mapping row so it stands apart from the data. It is frozen
                        // below so it stays visible while scrolling.
                        DGV_Excel.Rows[0].DefaultCellStyle.BackColor = Color.Black;
                        DGV_Excel.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                        DGV_Excel.Rows[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        foreach (DataGridViewColumn col in DGV_Excel.Columns)
                        {
                            // Sorting must stay off. A sort would move the mapping row away from
                            // index 0, and ProcesarColumasDeLaGrilla reads only Excel.Rows[0] as
                            // the header.
                            col.SortMode = DataGridViewColumnSortMode.NotSortable;
                            col.Selected = false;
                        }
                        // In full-column selection, SelectedColumns[0] in establecerCampo is the
                        // column the user last clicked. Column 0 is preselected, so F1 works right
                        // away.
                        DGV_Excel.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
                        DGV_Excel.Columns[0].Selected = true;
                        DGV_Excel.Rows[0].Frozen = true;
                        DGV_Excel.Focus();
                    }
                }
                catch (Exception tx)
                {
                    // The message shows the exception text, source, stack trace and target site to
                    // the user. The same exception is also logged.
                    MessageBox.Show(string.Format("Error al procesar archivo {0} source: {1} StackTrace {2} targetsite {3}", tx.Message,tx.Source,tx.StackTrace,tx.TargetSite));
                    Alpha.Util.Log.Logger.Debug("error al leer archivo excel ", tx);
                }
            }
        }

        private void frmDescargarStockConExcel_Load(object sender, EventArgs e)
        {
            CArgarImportadores();
        }

        private void CArgarImportadores()
        {
            // Each importer goes into exactly one list: Baja equal to 1 means excluded, and any
            // other value means included. The CUIT string is the list item that the move buttons
            // later send back to ActualizarEstadoImportador.
            List<Importador> lstImportador = SqlFactoryDA.getStockDA(LeerDataAccess.Connection).GetImportadoresCargados();
            foreach (var imp in lstImportador)
            {
                if (imp.Baja != 1)
                {
                    lb_ImportadoresIncluidos.Items.Add(imp.Cuit_ImpoExpo);
                }
                else
                {
                    lblImportadoresExcluidos.Items.Add(imp.Cuit_ImpoExpo);
                }
            }
        }

        private void establecerCampo()
        {
            // Does nothing until a sheet with at least one row is loaded. The chosen field name
            // goes into row 0 of the selected column. "<ninguno>" clears that cell, and an empty
            // result, as when the dialog closes with no choice, leaves the cell unchanged.
            if (DGV_Excel.Columns.Count > 0 && DGV_Excel.Rows.Count > 0)
            {
                frmSeleccionarCampos objSeleccionarCampos = new frmSeleccionarCampos();
                objSeleccionarCampos.ShowDialog(this);
                if (objSeleccionarCampos.Campo_Seleccionado != "")
                {
                    // The grid is bound to the Excel table, so the value written here ends up in
                    // Excel.Rows[0], where ProcesarColumasDeLaGrilla looks for it.
                    if (objSeleccionarCampos.Campo_Seleccionado == "<ninguno>")
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = "";
                    else
                        DGV_Excel[DGV_Excel.SelectedColumns[0].Index, 0].Value = objSeleccionarCampos.Campo_Seleccionado;
                }
            }
        }

        private void frmDescargarStockConExcel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on for this form, so these keys work even while the grid has focus. F1
            // maps the selected column, F11 processes the sheet, Insert opens a file and Escape
            // closes the form.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    establecerCampo();
                    break;

                case Keys.F11:
                    ProcesarColumasDeLaGrilla();
                    break;
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Insert:
                    AbrirExcel();
                    break;

                default:
                    break;
            }
        }

        private void btn_SALIR_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void btn_procesarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProcesarColumasDeLaGrilla();
            // The form stays open whenever processing did not go through. Each failure path either
            // sets Excel to null or leaves _listExcelExportacion empty, and a missing-column or
            // no-file error leaves the list empty because it was cleared at the start.
            if (Excel != null && _listExcelExportacion.Count > 0)
                Close();
        }

        private void ProcesarColumasDeLaGrilla()
        {
            // Clearing first means each run starts from the current sheet and mapping, never from
            // rows left over from an earlier attempt.
            _listExcelExportacion.Clear();
            if (!string.IsNullOrEmpty(_ArchivoExcel) && Excel != null && Excel.Rows.Count > 0)
            {
                DataRow filaSeleccionada = Excel.Rows[0];
                ExcelDescargaColumns objColumnas = new ExcelDescargaColumns();

                // Checks every cell of the mapping row against the fixed names. For example, a
                // mapping row of ["codigo_producto", "", "EC"] sets Codigo_de_producto to 0 and
                // EC1 to 2. If a name appears twice, the later column wins. Fields with no
                // matching cell keep their initial value, and getEdFromExcel treats only indexes
                // above -1 as mapped.
                for (int i = 0; i <= filaSeleccionada.Table.Columns.Count - 1; i++)
                {
                    switch (filaSeleccionada[i].ToString())
                    {
                        case "Descarga":
                            objColumnas.Descarga = i;
                            break;
                        case "razon_social_proveedor":
                            objColumnas.Razon_social_proveedor = i;
                            break;
                        case "descripcion_producto":
                            objColumnas.Descripcion_producto = i;
                            break;
                        case "codigo_producto":
                            objColumnas.Codigo_de_producto = i;
                            break;
                        case "identificador_tercero":
                            objColumnas.Identificador_tercero = i;
                            break;
                        case "remito":
                            objColumnas.Remito = i;
                            break;
                        case "cantidad_producto":
                            objColumnas.Cantidad_producto = i;
                            break;
                        case "EC":
                            objColumnas.EC1 = i;
                            break;
                        case "fecha_oficializacion":
                            objColumnas.Fecha_oficializacion = i;
                            break;
                        case "fecha_de_cumplido":
                            objColumnas.Fecha_cumplido = i;
                            break;
                        default:
                            break;
                    }
                }

                // Only quantity, EC, fulfilment date and officialisation date are checked here.
                // The product code and other columns may stay unmapped, and their fields are then
                // left unset by getEdFromExcel.
                if (ValidarColumnaSeleccionada(objColumnas))
                {
                    int nroFila = 0;
                    foreach (DataRow drProductos in Excel.Rows)
                    {
                        // Row 0 is the mapping row and holds field names, not data.
                        if (nroFila != 0)
                        {
                            try
                            {
                                ExcelDescarga objEdDr = new ExcelDescarga();
                                objEdDr = getEdFromExcel(objColumnas, drProductos);
                                _listExcelExportacion.Add(objEdDr);
                            }
                            catch (Exception)
                            {
                                // nroFila counts the mapping row as 0, so the number shown is the
                                // data row number, starting at 1. On the first bad row the table
                                // and grid are dropped and the method returns. Rows already parsed
                                // stay in the list, but with Excel set to null the form does not
                                // close.
                                MessageBox.Show(string.Format("Los datos de la fila {0} no tienen el formato correcto. \n Recuerde que el Excel debe contener unicamente datos, sin titulos por columna.", nroFila), "Excel Invalido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                Excel = null;
                                DGV_Excel.DataSource = null;
                                return;
                            }
                        }
                        nroFila++;
                    }
                    // Because of short-circuit evaluation, the duplicate check against stock runs
                    // first. If it fails, the dates are not checked and the user sees only that
                    // report.
                    if (Validar_Si_El_Excel_es_Nuevo() && ValidarFechas())
                    {
                        // With this setting on, rows that are equal in all ten parsed fields are
                        // reduced to the first of each group. For example, two rows both saying EC
                        // "A", product "P", quantity 3 with the same dates become one row of 3,
                        // not 6. Rows that differ only in quantity are kept.
                        if (SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion().EliminarDuplicadoExcel)
                        {
                            _listExcelExportacion = _listExcelExportacion.GroupBy(x => new
                                                                                            {
                                                                                                Descarga = x.Descarga,
                                                                                                Razon_social_proveedor = x.Razon_social_proveedor,
                                                                                                Descripcion_producto = x.Descripcion_producto,
                                                                                                Identificador_tercero = x.Identificador_tercero,
                                                                                                Remito = x.Remito,
                                                                                                EC1 = x.EC1,
                                                                                                Cantidad_producto = x.Cantidad_producto,
                                                                                                Codigo_de_producto = x.Codigo_de_producto,
                                                                                                Fecha_oficializacion = x.Fecha_oficializacion,
                                                                                                Fecha_cumplido = x.Fecha_cumplido
                                                                                            }).Select(y => y.First()).ToList();
                        }

                        gestor.SincronizarExcelConInsumosNecesarios(_listExcelExportacion);
                    }
                    else
                    {
                        // On a failed validation every list and the table are reset, so the user
                        // must reload the file before trying again.
                        this.DGV_Excel.DataSource = null;
                        _listExcelExportacion.Clear();
                        _listExcelExportacionInsumos.Clear();
                        _listAuxiliar.Clear();
                        _listProductosProcesados.Clear();
                        this.Excel = null;
                    }
                }
                else
                {
                    // The message also lists the product code, which is not among the columns
                    // ValidarColumnaSeleccionada checks.
                    MessageBox.Show("Las columnas:\n 'Codigo de Producto' \n 'Cantidad'\n 'EC'\n 'Fecha de Oficializacion'\n 'Fecha de Cumplido'\n Son obligatorias para continuar la descarga.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un Excel primero.", "EXCEL Necesario", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Checks the rows in order and stops at the first problem, showing one message. nroFila is
        /// the 1-based position in the list. Validation runs before the duplicate filter, so this
        /// position matches the data row in the sheet. A date earlier than one year before now, a
        /// missing date, or an officialisation date later than the fulfilment date all reject the
        /// whole sheet.
        /// </summary>
        private bool ValidarFechas()
        {
            int nroFila = 0;
            foreach (ExcelDescarga item in _listExcelExportacion)
            {
                nroFila++;
                // If the date property is nullable, the lifted comparison gives false for null,
                // which is why null is also tested on its own. A fulfilment date 13 months old
                // fails here, and one 11 months old passes.
                if (DateTime.Now.AddYears(-1) > item.Fecha_cumplido || item.Fecha_cumplido == null)
                {
                    MessageBox.Show(string.Format("Se encontro un error en la planilla de Excel.\n La fecha de liberado de la Exportacion {0} es invalida: {1}\n Fila Nº {2}\n Debe modificarla en el Excel y volver a procesar.", item.EC1, item.Fecha_cumplido,nroFila), "Inconsistencia en la planilla Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (DateTime.Now.AddYears(-1) > item.Fecha_oficializacion || item.Fecha_oficializacion == null)
                {
                    MessageBox.Show(string.Format("Se encontro un error en la planilla de Excel.\n La fecha de oficializacion de la Exportacion {0} es {1}\n Fila Nº {2}.\n Debe modificarla en el Excel y volver a procesar.", item.EC1, item.Fecha_oficializacion, nroFila), "Inconsistencia en la planilla Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return false;
                }

                if (item.Fecha_oficializacion > item.Fecha_cumplido ||
                    item.Fecha_cumplido == null)
                {
                    MessageBox.Show(string.Format("Se encontro un error en la planilla de Excel.\n La fecha de oficializacion de la Exportacion {0} es mayor a la fecha de liberado.\n Debe modificarla en el Excel y volver a procesar.", item.EC1), "Inconsistencia en la planilla Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Compares every parsed row with each EC and product pair already recorded in stock. A row
        /// that matches several stock records is added once for each match, so the exported report
        /// can repeat it.
        /// </summary>
        private bool Validar_Si_El_Excel_es_Nuevo()
        {
            List<ExcelDescarga> objExcelTabla_delStock = new List<ExcelDescarga>();
            List<ExcelDescarga> InformeValidar = new List<ExcelDescarga>();
            objExcelTabla_delStock = SqlFactoryDA.getExcelDescargaDA(LeerDataAccess.Connection).getDistinct_EC_FromWELVIVO_STOCK();
            foreach (ExcelDescarga excelStock in _listExcelExportacion)
            {
                foreach (ExcelDescarga excelTablaProductos in objExcelTabla_delStock)
                {
                    if (excelStock.EC1 == excelTablaProductos.EC1 && excelStock.Codigo_de_producto == excelTablaProductos.Codigo_de_producto)
                    {
                        InformeValidar.Add(excelStock);
                    }
                }
            }
            if (InformeValidar.Count != 0)
            {
                MessageBox.Show("El Excel contiene exportaciones y productos que ya fuero descargados en el sistema. Deben ser eliminadas del mismo para continuar. \n Seran exporadas a Excel al cerrar esta ventana", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The hidden gridControl1 is bound to the clashing rows only so that gridView1 can
                // be exported to a spreadsheet file.
                gridControl1.DataSource = InformeValidar;
                Utils.ExportToExcel(gridView1, "Exportaciones y productos ya en sistema");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// With ConExcel set, looks up pending items that match the current insumo rows and, if any
        /// exist, lets the user choose whether to append them to _listExcelExportacionInsumos. The
        /// same field is returned either way. Without ConExcel, it returns every pending item and
        /// leaves the field unchanged.
        /// </summary>
        private List<ExcelDescarga> sincronizarConSaldosPendientes(bool ConExcel)
        {
            List<ExcelDescarga> _ListPendientes = new List<ExcelDescarga>();
            List<ExcelDescarga> _ListAuxiliar = new List<ExcelDescarga>();
            if (ConExcel)
            {
                _ListPendientes = SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_conExcel(_listExcelExportacionInsumos);
                if (_ListPendientes.Count != 0)
                {
                    DialogResult respuesta = MessageBox.Show("Se han encontrado insumos pendientes que coinciden con los necesarios para los productos detallados en el Excel ¿Desea incluirlos en el proceso?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (respuesta == DialogResult.Yes)
                    {
                        _listExcelExportacionInsumos = _listExcelExportacionInsumos.Concat(_ListPendientes).ToList();
                        return this._listExcelExportacionInsumos;
                    }
                    else
                    {
                        return this._listExcelExportacionInsumos;
                    }
                }
                else
                {
                    return this._listExcelExportacionInsumos;
                }
            }
            else
            {
                _ListPendientes = SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_sinExcel();
                return _ListPendientes;
            }
        }

        /// <summary>
        /// Totals the product quantity over all parsed rows that share this EC and product code.
        /// For example, rows ("A","P",3) and ("A","P",5) give 8 for both of them.
        /// </summary>
        private decimal SumarCantidadEnEcpoYProductoIguales(String despacho, String producto)
        {
            decimal cantidadSumada = 0;
            foreach (ExcelDescarga item in _listExcelExportacion)
            {
                if (item.EC1 == despacho && item.Codigo_de_producto == producto)
                {
                    cantidadSumada += item.Cantidad_producto;
                }
            }
            return cantidadSumada;
        }

        /// <summary>
        /// Builds one record per EC and product pair whose quantity is the total over all matching
        /// rows. Each record is then expanded into one insumo row per component of the product,
        /// scaled by that total, and every insumo row is tagged with a single identification code
        /// for this run.
        /// </summary>
        private void SincronizarExcelConInsumosNecesarios()
        {
            List<ExcelDescarga> aux = new List<ExcelDescarga>();
            #region  Clono el objeto original y lo convierto en distinct

            foreach (ExcelDescarga item in this._listExcelExportacion)
            {
                // A copy is made, so the summed quantity set below does not change the parsed rows
                // that SumarCantidadEnEcpoYProductoIguales keeps reading during this loop.
                ExcelDescarga _edDI = item;
                ExcelDescarga tmp = new ExcelDescarga();
                tmp.Codigo_insumo = _edDI.Codigo_insumo;
                tmp.Razon_social_proveedor = _edDI.Razon_social_proveedor;
                tmp.Descripcion_producto = _edDI.Descripcion_producto;
                tmp.Codigo_de_producto = _edDI.Codigo_de_producto;
                tmp.Identificador_tercero = _edDI.Identificador_tercero;
                tmp.Remito = _edDI.Remito;
                tmp.Cantidad_insumo = _edDI.Cantidad_insumo;
                tmp.EC1 = _edDI.EC1;
                tmp.Fecha_oficializacion = _edDI.Fecha_oficializacion;
                tmp.Fecha_cumplido = _edDI.Fecha_cumplido;
                tmp.Procesado = _edDI.Procesado;
                tmp.Cantidad_producto = SumarCantidadEnEcpoYProductoIguales(_edDI.EC1, _edDI.Codigo_de_producto);
                tmp.Descarga = _edDI.Descarga;
                tmp.Valor_cif = _edDI.Valor_cif;
                tmp.Procesar_usuario = _edDI.Procesar_usuario;
                tmp.Codigo_de_identificacion_excel = _edDI.Codigo_de_identificacion_excel;
                tmp.Cantidad_insumo_sin_modificar = _edDI.Cantidad_insumo_sin_modificar;
                tmp.Cancelado = _edDI.Cancelado;
                tmp.ProvieneDeTablaWelvivo_stock_Pendiente = _edDI.ProvieneDeTablaWelvivo_stock_Pendiente;
                aux.Add(tmp);
            }
            // After grouping on EC and product only the first copy of each pair is kept. Every
            // copy already carries the pair's total, so keeping the first does not lose any
            // quantity: ("A","P",3) and ("A","P",5) become a single record of 8.
            aux = aux.GroupBy(x => new
            {
                this_EC1 = x.EC1,
                this_Codigo_de_producto = x.Codigo_de_producto
            })
                                                 .Select(y => y.First()).ToList();
            #endregion

            Random random = new Random();
            bool tmpbool = false;
            {
                //EXISTE EL CODIGO DE IDENTIFICACION EN EXCEL
                string codigoDeIdentificacionExcel = random.Next(1000, 9999999).ToString();
                // Draws codes from 1000 to 9999998 until the database reports one that is not
                // already used. The loop leaves through the break when a free code is found.
                while (!tmpbool)
                {
                    if (SqlFactoryDA.getStockDA(LeerDataAccess.Connection).VerificarSiExisteElCodigoDeIdentificacionExcel(codigoDeIdentificacionExcel))
                    {
                        codigoDeIdentificacionExcel = random.Next(1000, 9999999).ToString();
                    }
                    else
                    {
                        break;
                    }
                }

                //LOOP PARA SINCRONIZAR EL EXCEL CON LOS INSUMOS NECESARIOS PARA PRODUCIRLO
                List<Welvivo> lstInsumosWelvivo = new List<Welvivo>();
                foreach (var item in aux)
                {
                    // The configuration is read again for each pair. The flag is passed on to the
                    // component lookup and decides whether it uses the equivalence table.
                    if (!SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion().UtilizarTablaEquivalenciasWELVIVO)
                    {
                        lstInsumosWelvivo = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).getInsumosByProductoAndWelvivo(item.Codigo_de_producto, false);
                    }
                    else
                    {
                        lstInsumosWelvivo = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).getInsumosByProductoAndWelvivo(item.Codigo_de_producto, true);
                    }

                    // A product with no component list (null) adds no insumo rows and is skipped
                    // without a message.
                    if (lstInsumosWelvivo != null)
                    {
                        foreach (Welvivo insumoWelvivo in lstInsumosWelvivo)
                        {
                            ExcelDescarga edci = new ExcelDescarga();
                            edci.Descarga = item.Descarga;
                            edci.Codigo_insumo = item.Codigo_insumo;
                            edci.Razon_social_proveedor = item.Razon_social_proveedor;
                            edci.Identificador_tercero = item.Identificador_tercero;
                            edci.Remito = item.Remito;
                            edci.EC1 = item.EC1;
                            edci.Fecha_oficializacion = item.Fecha_oficializacion;
                            edci.Fecha_cumplido = item.Fecha_cumplido;
                            edci.Procesado = item.Procesado;
                            edci.Codigo_de_producto = item.Codigo_de_producto;
                            edci.Descripcion_producto = item.Descripcion_producto;
                            edci.Cantidad_producto = item.Cantidad_producto;
                            // The component's per-unit quantity times the product total, rounded
                            // to 5 decimals. For example, 0.25 per unit × 8 units gives 2. The CIF
                            // value is then that unit value times the insumo quantity, so 1.5 × 2
                            // gives 3.
                            edci.Cantidad_insumo = Math.Round((insumoWelvivo.Cantidad_insumo_conjunto * (item.Cantidad_producto)), 5);
                            edci.Codigo_insumo = insumoWelvivo.Codigo_insumo;
                            edci.Valor_cif = Math.Round((insumoWelvivo.Valor_cif * edci.Cantidad_insumo), 5);
                            edci.Codigo_de_identificacion_excel = codigoDeIdentificacionExcel;
                            edci.Cancelado = 1;
                            // Keeps a copy of the computed quantity next to Cantidad_insumo, so a
                            // later change to Cantidad_insumo can still be compared with the
                            // computed value.
                            edci.Cantidad_insumo_sin_modificar = edci.Cantidad_insumo;
                            edci.Welvivo = insumoWelvivo.WELVIVO1;
                            _listExcelExportacionInsumos.Add(edci);
                        }
                        lstInsumosWelvivo.Clear();
                    }
                }
            }
            Email.EnviarEmailAlpha("El Excel fue procesado por el sistema", "CargandoExcel");
            // Pending items are merged, after the user is asked, before the result form opens.
            // This form then closes once the result form is dismissed.
            frmVerDescarga objVerDescarga = new frmVerDescarga(sincronizarConSaldosPendientes(true));
            objVerDescarga.ShowDialog();
            Close();
        }

        /// <summary>
        /// Copies each mapped cell into a new record, trimmed. A DBNull text cell turns into an
        /// empty string.
        /// </summary>
        private static ExcelDescarga getEdFromExcel(ExcelDescargaColumns columnasSeleccionadas, DataRow objEdDr)
        {
            ExcelDescarga objEd = new ExcelDescarga();

            if (columnasSeleccionadas.Descarga > -1)
            {
                objEd.Descarga = objEdDr[columnasSeleccionadas.Descarga].ToString().Trim();
            }
            if (columnasSeleccionadas.Razon_social_proveedor > -1)
            {
                objEd.Razon_social_proveedor = objEdDr[columnasSeleccionadas.Razon_social_proveedor].ToString().Trim();
            }
            if (columnasSeleccionadas.Descripcion_producto > -1)
            {
                objEd.Descripcion_producto = objEdDr[columnasSeleccionadas.Descripcion_producto].ToString().Trim();
            }
            if (columnasSeleccionadas.Codigo_de_producto > -1)
            {
                objEd.Codigo_de_producto = objEdDr[columnasSeleccionadas.Codigo_de_producto].ToString().Trim();
            }
            if (columnasSeleccionadas.Identificador_tercero > -1)
            {
                objEd.Identificador_tercero = objEdDr[columnasSeleccionadas.Identificador_tercero].ToString().Trim();
            }
            if (columnasSeleccionadas.Remito > -1)
            {
                objEd.Remito = objEdDr[columnasSeleccionadas.Remito].ToString().Trim();
            }
            if (columnasSeleccionadas.Cantidad_producto > -1)
            {
                // Convert.ToDecimal throws on empty or non-numeric cells. The caller catches this
                // and rejects the sheet with the row number.
                objEd.Cantidad_producto = Convert.ToDecimal(objEdDr[columnasSeleccionadas.Cantidad_producto]);
            }
            if (columnasSeleccionadas.EC1 > -1)
            {
                objEd.EC1 = objEdDr[columnasSeleccionadas.EC1].ToString().Trim();
            }
            DateTime result;
            if (columnasSeleccionadas.Fecha_oficializacion > -1)
            {
                // A date that does not parse with the current culture is left unset and raises no
                // error, so it is found later by ValidarFechas, not here.
                if (DateTime.TryParse(objEdDr[columnasSeleccionadas.Fecha_oficializacion].ToString().Trim(), out result))
                {
                    objEd.Fecha_oficializacion = Convert.ToDateTime(objEdDr[columnasSeleccionadas.Fecha_oficializacion].ToString().Trim());
                }
            }
            if (columnasSeleccionadas.Fecha_cumplido > -1)
            {
                if (DateTime.TryParse(objEdDr[columnasSeleccionadas.Fecha_cumplido].ToString().Trim(), out result))
                {
                    objEd.Fecha_cumplido = Convert.ToDateTime(objEdDr[columnasSeleccionadas.Fecha_cumplido].ToString().Trim());
                }
            }

            return objEd;
        }

        private bool ValidarColumnaSeleccionada(ExcelDescargaColumns objColumnas)
        {
            bool resultado = false;
            if (objColumnas.Cantidad_producto > -1 &&
                objColumnas.EC1 > -1 &&
                objColumnas.Fecha_cumplido > -1 &&
                objColumnas.Fecha_oficializacion > -1)
            {
                resultado = true;
            }
            return resultado;
        }

        /// <summary>
        /// Adds up the per-set quantity of every entry in _listWelvivo with this insumo code. Two
        /// entries of 0.5 and 1.5 give 2.
        /// </summary>
        private decimal sumarInsumosIguales(string codigo_de_insumo)
        {
            decimal suma = 0;
            foreach (Welvivo item in _listWelvivo)
            {
                if (item.Codigo_insumo == codigo_de_insumo)
                {
                    suma += item.Cantidad_insumo_conjunto;
                }
            }
            return suma;
        }

        /// <summary>
        /// Moves the copies in _listAuxiliar into _listProductosProcesados. It throws on the first
        /// copy that Contains already finds there, and items moved before that point stay in the
        /// list.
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
                    throw new Exception("Datos duplicados en el Excel.");
                }
            }
        }

        /// <summary>
        /// Appends a field copy of every parsed row to _listAuxiliar. The list is not cleared
        /// first, so each call adds another full set of copies.
        /// </summary>
        private void getCantidadPorProducto()
        {
            foreach (ExcelDescarga item in _listExcelExportacion)
            {
                #region  Clono el objeto original
                ExcelDescarga edTmp = new ExcelDescarga();
                edTmp.Codigo_insumo = item.Codigo_insumo;
                edTmp.Razon_social_proveedor = item.Razon_social_proveedor;
                edTmp.Descripcion_producto = item.Descripcion_producto;
                edTmp.Codigo_de_producto = item.Codigo_de_producto;
                edTmp.Identificador_tercero = item.Identificador_tercero;
                edTmp.Remito = item.Remito;
                edTmp.Cantidad_insumo = item.Cantidad_insumo;
                edTmp.EC1 = item.EC1;
                edTmp.Fecha_oficializacion = item.Fecha_oficializacion;
                edTmp.Fecha_cumplido = item.Fecha_cumplido;
                #endregion
                _listAuxiliar.Add(edTmp);
            }
        }

        /// <summary>
        /// Totals Cantidad_insumo over all parsed rows with this insumo code; the value of cantidad
        /// does not enter the result.
        /// </summary>
        private decimal getCantidadTotal(string codigo_insumo, decimal cantidad)
        {
            decimal cantidadFinal = 0;
            foreach (ExcelDescarga item in _listExcelExportacion)
            {
                if (codigo_insumo == item.Codigo_insumo)
                {
                    cantidadFinal += item.Cantidad_insumo;
                }
            }
            return cantidadFinal;
        }
        private void btn_EXPORTAR_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void cmb_WELVIVO_a_usar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btn_procesarPendientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No spreadsheet is involved here: the gestor builds the list from all pending items,
            // the result form shows it modally, and this form closes afterwards.
            frmVerDescarga objVerDescarga = new frmVerDescarga(gestor.sincronizarConSaldosPendientes(false));
            objVerDescarga.ShowDialog();
            Close();
        }

        private void btn_procesarExportacionesNuevas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The other form runs modally, and this form closes only after that form is dismissed.
            frmDescargarConExportacionesPropias objDescargarConExportacionesPropias = new frmDescargarConExportacionesPropias();
            objDescargarConExportacionesPropias.ShowDialog();
            Close();
        }

        private void btn_SumarExtension_Click(object sender, EventArgs e)
        {
            // Does nothing while the excluded list is empty. The list item is moved before the
            // database is updated, so if ActualizarEstadoImportador throws, the screen already
            // shows the CUIT as included.
            if (lblImportadoresExcluidos.Items.Count > 0)
            {
                if (lblImportadoresExcluidos.SelectedIndex < 0)
                {
                    MessageBox.Show("Primero selecciona el CUIT.", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    int index = lblImportadoresExcluidos.SelectedIndex;
                    string cuit = lblImportadoresExcluidos.SelectedItem.ToString();
                    lb_ImportadoresIncluidos.Items.Add(lblImportadoresExcluidos.SelectedItem);
                    lblImportadoresExcluidos.Items.RemoveAt(index);
                    // State 0 matches the load rule, where any Baja other than 1 places the
                    // importer in the included list.
                    SqlFactoryDA.getStockDA(LeerDataAccess.Connection).ActualizarEstadoImportador(cuit, 0);
                }
            }
        }

        private void btnQuitarExtension_Click(object sender, EventArgs e)
        {
            // Needs at least two included CUITs, so that one always stays included. With a single
            // entry the user gets the warning and nothing moves.
            if (lb_ImportadoresIncluidos.Items.Count > 1)
            {
                if (lb_ImportadoresIncluidos.SelectedIndex < 0)
                {
                    MessageBox.Show("Primero selecciona el cUIT.", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    int index = lb_ImportadoresIncluidos.SelectedIndex;
                    string cuit = lb_ImportadoresIncluidos.SelectedItem.ToString();
                    lblImportadoresExcluidos.Items.Add(lb_ImportadoresIncluidos.SelectedItem);
                    lb_ImportadoresIncluidos.Items.RemoveAt(index);
                    // State 1 is the Baja value that the load rule treats as excluded, so the CUIT
                    // reloads into the excluded list the next time the form opens.
                    SqlFactoryDA.getStockDA(LeerDataAccess.Connection).ActualizarEstadoImportador(cuit, 1);
                }
            }
            else
            {
                MessageBox.Show("No se pueden quitar todos los CUIT", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
