/*
 * Lists the pending despacho/item/subitem presentations for the profile's CUIT. It previews the
 * combined Anexo I, II and III report for one selected row, then prints it or exports it to PDF,
 * or runs through every visible grid row, exporting each one to PDF and merging the results. Load
 * unlocks rows for the Excel identification codes passed in, reads configuration, picks the report
 * file, restores checkbox choices, loads the profile and fills the grid. cargarFormulario is the
 * shared step: it fills report parameters, fetches the three data lists in a fixed order into
 * shared fields, binds them and validates them. After a print or export,
 * actualizarEstadoAnexoImpreso marks the current anexo as printed, and the generando flag guards
 * closing and double-click during the batch run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Collections;
using Microsoft.Reporting.WinForms;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.Anexos.AnexosAgrupados
{
    public partial class frmAllAnexos : Form
    {
        /// <summary>
        /// empresa is the profile ID that Load passes to loadByID. CodigosExcel is enumerated in
        /// Load to unlock each code, so it must not be null.
        /// </summary>
        public frmAllAnexos(string empresa, List<string> CodigosExcel)
        {
            InitializeComponent();
            this.empresa = empresa;
            this.CodigosDeIdentificacionExcel = CodigosExcel;
        }

        /// <summary>
        /// Identification codes whose presentations are unlocked for printing when the form loads.
        /// </summary>
        List<string> CodigosDeIdentificacionExcel;

        /// <summary>
        /// Replaced in Load by the stored profile, whose CUIT, empresa, description and logo path
        /// feed the grid query, the report parameters and the PDF folder name.
        /// </summary>
        Perfiles perfil = new Perfiles();

        /// <summary>
        /// Grid data source: one Despacho per distinct Despacho1/Item/Subitem combination.
        /// </summary>
        List<Despacho> listPresentaciones = new List<Despacho>();

        /// <summary>
        /// Holds default values until Load replaces it with the stored configuration, which decides
        /// the report file, the legend inputs and the date parameters.
        /// </summary>
        FenradorDA.Entidades.Configuracion config = new FenradorDA.Entidades.Configuracion();

        string empresa = "";

        /// <summary>
        /// The row whose presentations are currently loaded. It is set from the focused grid row in
        /// manual mode, or by the batch loop before cargarFormulario(true), and
        /// actualizarEstadoAnexoImpreso marks this same row as printed, so it must be assigned
        /// before either call.
        /// </summary>
        Despacho anexo = new Despacho();

        /// <summary>
        /// True only while the batch export runs; FormClosing and the grid double-click check it.
        /// </summary>
        bool generando = false;

        private async Task loadPresentacionUno()
        {
            _listPresentacionUno = await Task.Run(() => SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosAnexoI(anexo));
        }
        /// <summary>
        /// Fetches line one of Anexos II and III. loadPresentacionDos and loadPresentacionTres take
        /// this list as input, so it must be loaded before them.
        /// </summary>
        private async Task loadLineaUnoAnexoDosTres()
        {
            _listLineaUnoAnexoDosTres = await Task.Run(() => SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).GetLineaUnoAnexoIIyIII(anexo));
        }

        /// <summary>
        /// Both lists start empty rather than null, so the Count checks in the print and PDF
        /// handlers work before any row has been loaded.
        /// </summary>
        List<Anexo> _listPresentacionUno = new List<Anexo>();
        List<Anexo> _listLineaUnoAnexoDosTres = new List<Anexo>();

        /// <summary>
        /// Builds the Anexo II detail from the line-one list already in _listLineaUnoAnexoDosTres
        /// together with the current anexo.
        /// </summary>
        private async Task loadPresentacionDos()
        {
            _listPresentacionDos = await Task.Run(() => SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosDetalleAnexoII(_listLineaUnoAnexoDosTres, anexo));
        }

        List<Anexo> _listPresentacionDos = new List<Anexo>();

        /// <summary>
        /// Builds the Anexo III detail from the same line-one list and anexo.
        /// </summary>
        private async Task loadPresentacionTres()
        {
            _listPresentacionTres = await Task.Run(() => SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosDetalleAnexoIII(_listLineaUnoAnexoDosTres, anexo));
        }
        List<Anexo> _listPresentacionTres = new List<Anexo>();


        private void validaPresentacion()
        {
            if (_listPresentacionUno == null || _listLineaUnoAnexoDosTres == null || _listPresentacionDos == null)
            {
                MessageBox.Show("La presentacion " + anexo.Despacho1 + "_" + anexo.Item + "_" + anexo.Subitem);
            }
            // Each of these three checks sends an "ANEXOS" email notice before throwing; the
            // message names the despacho, item and subitem taken from line one.
            if (_listPresentacionUno[0].Cantidad == 0)
            {
                Email.EnviarEmailAlpha("ANEXOS", "ERROR GENERANDO LAS PRESENTACIONES");
                throw new Exception(string.Format("Falla en el sistema. \n La presentacion uno del despacho: \n{0}\n{1}\n{2}\n Figura con 0 en la cantidad.",_listLineaUnoAnexoDosTres[0].Despacho, _listLineaUnoAnexoDosTres[0].Item, _listLineaUnoAnexoDosTres[0].Subitem));
            }
            if (string.IsNullOrEmpty(_listLineaUnoAnexoDosTres[0].Origen))
            {
                Email.EnviarEmailAlpha("ANEXOS", "ERROR GENERANDO LAS PRESENTACIONES");
                throw new Exception(string.Format("Falla en el sistema. \n La linea uno de la presentacion dos del despacho: \n{0}\n{1}\n{2}\n Figura sin pais de origen.",
                    _listLineaUnoAnexoDosTres[0].Despacho, _listLineaUnoAnexoDosTres[0].Item, _listLineaUnoAnexoDosTres[0].Subitem));
            }
            if (string.IsNullOrEmpty(_listLineaUnoAnexoDosTres[0].Ncm))
            {
                Email.EnviarEmailAlpha("ANEXOS", "ERROR GENERANDO LAS PRESENTACIONES");
                throw new Exception(string.Format("Falla en el sistema. \n La linea uno de la presentacion dos del despacho: \n{0}\n{1}\n{2}\n Figura sin Posicion Arancelaria.",
                    _listLineaUnoAnexoDosTres[0].Despacho, _listLineaUnoAnexoDosTres[0].Item, _listLineaUnoAnexoDosTres[0].Subitem));
            }
            // Example: an Anexo I Cantidad of 500 passes only when the last Anexo II row ends with
            // a Saldo of 500, and 480 throws. This check throws without sending an email.
            if (_listPresentacionUno[0].Cantidad != _listPresentacionDos[_listPresentacionDos.Count - 1].Saldo)
            {
                throw new Exception(string.Format("Falla en el sistema. \n El anexo II del despacho: \n{0}\n{1}\n{2}\n Figura con un saldo incorrecto. El mismo deberia ser igual a la cantidad declarada en el Anexo I.",
                    _listLineaUnoAnexoDosTres[0].Despacho, _listLineaUnoAnexoDosTres[0].Item, _listLineaUnoAnexoDosTres[0].Subitem));
            }
        }


        /// <summary>
        /// Does nothing unless a grid row is selected. It clears the report data sources first, so
        /// the three named sources can be added again on every call. With false it reads anexo from
        /// the focused row and advances the tab; with true it uses the anexo set by the batch loop
        /// and rethrows errors to that loop instead of showing them.
        /// </summary>
        private async Task cargarFormulario(bool generarPDFautomaticamente)
        {
            try
            {
                rv_AllAnexos.LocalReport.DataSources.Clear();
                if (gridViewDespacho.SelectedRowsCount > 0)
                {
                    // In batch mode the focused row is ignored, so the loop's current anexo is not
                    // overwritten.
                    if (!generarPDFautomaticamente) anexo = (Despacho)gridViewDespacho.GetRow(gridViewDespacho.FocusedRowHandle);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "suscriptor", perfil.descripcion);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "empresa", perfil.empresa);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "cuit", perfil.CUIT);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "RutaLogo", "File:" + perfil.RutaLogo);
                    // The legend joins the three text boxes with no separator between expediente
                    // and nota. For example, expediente "X" and nota "Y" give "bajo Expediente
                    // XY".
                    if (config.SolicitarLeyendaAnexoUno)
                    {
                        string ano112 = string.Concat(new string[]
						{
							"Asimismo aclaramos que las Declaraciones Juradas de Producto Exportado por terceros fueron presentadas con fecha ",
							txtFecha.Text.ToString().Trim(),
							", bajo Expediente ",
							txtExpediente.Text.ToString().Trim(),
							txtNota.Text.ToString().Trim()
						});
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "LeyendaAnexoMadre", ano112);
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "MostrarLeyendaAnexoMadre", "1");
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "SoloMostrarLogo", "0");
             
                    }
                    else
                    {
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "MostrarLeyendaAnexoMadre", "0");
                    }
                    if (this.config.UsarFechaLiberadoAnexoUno)
                    {
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "TextoFechaAnexo", "Fecha Liberado");
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "VsisibleAnexoUno", "1");
                    }
                    else
                    {
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "TextoFechaAnexo", "Fecha Oficializado");
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "VsisibleAnexoUno", "0");
                    }
                    // A forced print date from configuration takes precedence; otherwise today's
                    // short date is used, in the current culture's format.
                    if (this.config.Utilizar_FechaImpresionAnexosForzada1)
                    {
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "fecha", this.config.FechaImpresionAnexosForzada1);
                    }
                    else
                    {
                        Utils.AgregarParametroReporte(this.rv_AllAnexos, "fecha", DateTime.Now.ToShortDateString());
                    }
                    await loadPresentacionUno();

                    ReportDataSource reportDataSource = new ReportDataSource();
                    // These data source names must match the datasets defined in the report file
                    // chosen in Load.
                    reportDataSource.Name = "DatosAnexoI";
                    reportDataSource.Value = _listPresentacionUno;
                    rv_AllAnexos.LocalReport.DataSources.Add(reportDataSource);
                    await loadLineaUnoAnexoDosTres();

                    await loadPresentacionDos();

                    ReportDataSource reportDataSourc2 = new ReportDataSource();
                    reportDataSourc2.Name = "DatosAnexoII";
                    reportDataSourc2.Value = _listPresentacionDos;
                    rv_AllAnexos.LocalReport.DataSources.Add(reportDataSourc2);
                    await loadLineaUnoAnexoDosTres();

                    await loadPresentacionTres();

                    ReportDataSource reportDataSourc3 = new ReportDataSource();
                    reportDataSourc3.Name = "DatosAnexoIII";
                    reportDataSourc3.Value = _listPresentacionTres;
                    rv_AllAnexos.LocalReport.DataSources.Add(reportDataSourc3);

                    // Validation runs only after all three sources are bound. If it throws, the
                    // line-one parameters and the refresh below are skipped.
                    validaPresentacion();
                    // The insumo description, code and NCM shown in the report come from the first
                    // line-one row.
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "insumo", _listLineaUnoAnexoDosTres[0].Descripcion);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "codigoInsumo", _listLineaUnoAnexoDosTres[0].Insumo);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "ncm", _listLineaUnoAnexoDosTres[0].Ncm);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "insumo", _listLineaUnoAnexoDosTres[0].Descripcion);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "codigoInsumo", _listLineaUnoAnexoDosTres[0].Insumo);
                    Utils.AgregarParametroReporte(this.rv_AllAnexos, "ncm", _listLineaUnoAnexoDosTres[0].Ncm);
                    rv_AllAnexos.RefreshReport();
                    // Moves the tab control forward by one tab, for manual loads only.
                    if (!generarPDFautomaticamente)
                    {
                        tabControl1.SelectedIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace for ImprimirTodosAutomaticamente's
                // handler.
                if (generarPDFautomaticamente) throw;
                MessageBox.Show(ex.ToString());
                Utils.setError(ex, "Error al generar las presentaciones");
            }
        }

        /// <summary>
        /// Makes one unlock call per identification code, in list order.
        /// </summary>
        private void DesbloquearPresentacionesByCodigosExcel()
        {
            foreach (string item in this.CodigosDeIdentificacionExcel)
            {
                SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).desbloquearAnexosByCodigoExcelParaImpresion(item);
            }
        }

        /// <summary>
        /// Order matters: config must be read before ocultarControlsByUserConfig uses it, and
        /// perfil must be loaded before loadAllAnexos queries by perfil.CUIT.
        /// </summary>
        private async void frmAllAnexos_Load(object sender, EventArgs e)
        {
            this.DesbloquearPresentacionesByCodigosExcel();
            this.config = SqlFactoryDA.getConfiguracionDA(LeerDataAccess.Connection).getConfiguracion();
            rv_AllAnexos.LocalReport.EnableExternalImages = true;
            if (this.config.DuplicarAnexoUnoImpresion)
            {
                // The report file is resolved against the process working directory, not the
                // executable's folder.
                this.rv_AllAnexos.LocalReport.ReportPath = Path.Combine(Environment.CurrentDirectory, "Duplicado.rdlc");
            }
            else
            {
                this.rv_AllAnexos.LocalReport.ReportPath = Path.Combine(Environment.CurrentDirectory, "AllAnexo.rdlc");
            }            
            this.rv_AllAnexos.RefreshReport();
            this.ocultarControlsByUserConfig();
            this.WindowState = FormWindowState.Maximized;
            this.loadConfigImpresionAnexosByUser();
            this.perfil = SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).loadByID(this.empresa);
            await loadAllAnexos();
            this.rv_AllAnexos.LocalReport.EnableExternalImages = true;
            this.rv_AllAnexos.RefreshReport();
        }
        private void ocultarControlsByUserConfig()
        {
            if (!this.config.SolicitarLeyendaAnexoUno)
            {
                this.txtFecha.Visible = false;
                this.txtExpediente.Visible = false;
                this.txtNota.Visible = false;
                this.lbl_fecha.Visible = false;
                this.lbl_expediente.Visible = false;
                this.lbl_nota.Visible = false;
            }
        }

        /// <summary>
        /// Switches the progress bar between marquee (indeterminate) and block style. Off the UI
        /// thread it uses BeginInvoke, so the change happens later without blocking the caller.
        /// </summary>
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado)
            {
                if (this.pgb.InvokeRequired)
                {
                    this.pgb.BeginInvoke(new Action(() =>
                    {
                        this.pgb.Style = ProgressBarStyle.Marquee;
                    }));
                }
                else
                {
                    this.pgb.Style = ProgressBarStyle.Marquee;
                }
            }
            else
            {
                if (this.pgb.InvokeRequired)
                {
                    this.pgb.BeginInvoke(new Action(() =>
                    {
                        this.pgb.Style = ProgressBarStyle.Blocks;
                    }));
                }
                else
                {
                    this.pgb.Style = ProgressBarStyle.Blocks;
                }
            }
        }
        /// <summary>
        /// Shows or hides the progress bar and wait label and sets the label text. Off the UI
        /// thread each change is marshalled with a blocking Invoke.
        /// </summary>
        private void SetVisible(bool yesNo, string mensaje)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => {
                    pgb.Visible = yesNo;
                }));
                this.Invoke(new Action(() => {
                    lbl_Espere.Visible = yesNo;
                }));
                this.Invoke(new Action(() => {
                    this.lbl_Espere.Text = mensaje;
                }));
            }
            else
            {
                this.pgb.Visible = yesNo;
                this.lbl_Espere.Visible = yesNo;
                this.lbl_Espere.Text = mensaje;
            }
        }

        /// <summary>
        /// Restores the four checkboxes from the app config keys AnexoI to AnexoIV. Any value other
        /// than "0" checks the box.
        /// </summary>
        private void loadConfigImpresionAnexosByUser()
        {
            if(Utils.ReadAppConfig("AnexoI") == "0")
            {
                chb_SolicitudAutorizacion.Checked = false;
            }
            else
            {
                chb_SolicitudAutorizacion.Checked = true;
            }
            if (Utils.ReadAppConfig("AnexoII") == "0")
            {
                chb_DeclaracionJurada.Checked = false;
            }
            else
            {
                chb_DeclaracionJurada.Checked = true;
            }
            if (Utils.ReadAppConfig("AnexoIII") == "0")
            {
                ckb_DeclaracionExportadoPorTerceros.Checked = false;
            }
            else
            {
                ckb_DeclaracionExportadoPorTerceros.Checked = true;
            }
            if (Utils.ReadAppConfig("AnexoIV") == "0")
            {
                ckb_PlanillaDeSaldos.Checked = false;
            }
            else
            {
                ckb_PlanillaDeSaldos.Checked = true;
            }
        }
       

        /// <summary>
        /// Queries pending presentations by perfil.CUIT on the thread pool, removes duplicates and
        /// rebinds the grid. A failure only shows a message, and the wait label is hidden either
        /// way.
        /// </summary>
        private async Task loadAllAnexos()
        {
            SetVisible(true, "Obteniendo presentaciones pendientes desde el servidor...");
            this.SetIndeterminado(true);
            try
            { 
                var despachos = await Task.Run(() => SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosParaAllAnexos(perfil.CUIT));
                // Example: three rows with the same Despacho1, Item and Subitem but different
                // insumos collapse into the first of them.
                this.listPresentaciones = despachos.GroupBy(x => new { x.Despacho1, x.Item, x.Subitem }).Select(y => y.First()).ToList();
                this.cargarLista(this.listPresentaciones);
                this.FormatGridView();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se puedieron cargar las presentaciones pendientes de impresion. " +ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            SetVisible(false, "");
        }
        
        private void cargarLista(IList list)
        {
            this.gridControlDespacho.DataSource = list;
        }
        /// <summary>
        /// Column names are Despacho property names bound to the grid. This renames and orders the
        /// five key columns and hides the rest.
        /// </summary>
        private void FormatGridView()
        {
            this.gridViewDespacho.Columns["Despacho1"].Caption = "Despacho";
            this.gridViewDespacho.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            this.gridViewDespacho.Columns["Cantidad_insumo"].Caption = "Cantidad";
            this.gridViewDespacho.Columns["Despacho1"].VisibleIndex = 0;
            this.gridViewDespacho.Columns["Item"].VisibleIndex = 1;
            this.gridViewDespacho.Columns["Subitem"].VisibleIndex = 2;
            this.gridViewDespacho.Columns["Codigo_insumo"].VisibleIndex = 3;
            this.gridViewDespacho.Columns["Cantidad_insumo"].VisibleIndex = 4;
            this.gridViewDespacho.Columns["NombreImpoExpo"].Visible = false;
            this.gridViewDespacho.Columns["Desbloquear"].Visible = false;
            this.gridViewDespacho.Columns["CuitImpoExpo"].Visible = false;
            this.gridViewDespacho.Columns["Destinacion"].Visible = false;
            this.gridViewDespacho.Columns["MedioDeTransporte"].Visible = false;
            this.gridViewDespacho.Columns["Fecha_de_oficializacion"].Visible = false;
            this.gridViewDespacho.Columns["Carpeta"].Visible = false;
            this.gridViewDespacho.Columns["Existencia_subitem"].Visible = false;
            this.gridViewDespacho.Columns["Cantidad_item"].Visible = false;
            this.gridViewDespacho.Columns["Cantidad_Descargada_Item"].Visible = false;
            this.gridViewDespacho.Columns["Cantidad_SubItem1"].Visible = false;
            this.gridViewDespacho.Columns["Cantidad_Descargada_SubItem"].Visible = false;
            this.gridViewDespacho.Columns["Simi"].Visible = false;
            this.gridViewDespacho.Columns["Cod_aduana"].Visible = false;
            this.gridViewDespacho.Columns["Welvivo"].Visible = false;
            this.gridViewDespacho.Columns["Codigo_de_identificacion_excel"].Visible = false;
            this.gridViewDespacho.Columns["Fecha_De_cumplido"].Visible = false;
            this.gridViewDespacho.Columns["Codigo_producto"].Visible = false;
            this.gridViewDespacho.Columns["Cantidad_producto"].Visible = false;
            this.gridViewDespacho.Columns["Monto_fob"].Visible = false;
            this.gridViewDespacho.Columns["Fecha_vencimiento_presentacion"].Visible = false;
            this.gridViewDespacho.Columns["Fecha_de_descarga"].Visible = false;
            this.gridViewDespacho.OptionsPrint.AutoWidth = false;
            this.gridViewDespacho.OptionsView.ShowFooter = true;
            // The footer counts rows in the Despacho1 column, for example "Total de anexos:12".
            this.gridViewDespacho.Columns["Despacho1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridViewDespacho.Columns["Despacho1"].SummaryItem.DisplayFormat = "Total de anexos:{0}";
            this.gridViewDespacho.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// During a batch run, answering anything but Yes cancels the close. Otherwise the checkbox
        /// choices are saved before the form closes.
        /// </summary>
        private void frmAllAnexos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.generando)
            {
                var result = System.Windows.Forms.MessageBox.Show("Se estan generando las presentaciones. Salir en este momento implica cancelar y volver a comenzar el proceso ¿Esta seguro de continuar?", "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result != System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            this.actualizarAnexosParaGenerarByUser();
        }

        /// <summary>
        /// Writes "1" or "0" for each checkbox under the same keys that
        /// loadConfigImpresionAnexosByUser reads.
        /// </summary>
        private void actualizarAnexosParaGenerarByUser()
        {
            if (chb_SolicitudAutorizacion.Checked)
            {
                Utils.guardarAppConfig("AnexoI", "1");
            }
            else
            { 
                Utils.guardarAppConfig("AnexoI", "0");
            }
            if (chb_DeclaracionJurada.Checked)
            {
                Utils.guardarAppConfig("AnexoII", "1");
            }
            else
            {
                Utils.guardarAppConfig("AnexoII", "0");
            }
            if (ckb_DeclaracionExportadoPorTerceros.Checked)
            {
                Utils.guardarAppConfig("AnexoIII", "1");
            }
            else
            {
                Utils.guardarAppConfig("AnexoIII", "0");
            }
            if (ckb_PlanillaDeSaldos.Checked)
            {
                Utils.guardarAppConfig("AnexoIV", "1");
            }
            else
            {
                Utils.guardarAppConfig("AnexoIV", "0");
            }
        }

        /// <summary>
        /// Both lists are filled only by cargarFormulario, so both being empty means no
        /// presentation has been loaded yet.
        /// </summary>
        private void btn_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(this._listLineaUnoAnexoDosTres.Count == 0 && _listPresentacionTres.Count == 0)
            {     
                   MessageBox.Show("Debe seleccionar un despacho-item-subitem de la lista.", "Indicar Presentacion a generar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               
            }
            else
            {
                Utils.ExportToPDF(this.rv_AllAnexos, "Presentaciones agrupadas.pdf");
                this.actualizarEstadoAnexoImpreso(false);
            }
        }

        /// <summary>
        /// Async void, so callers continue without waiting. After a successful database update,
        /// manual mode reloads the grid and steps the tab back one. Batch mode skips both, because
        /// the loop reloads once at the end.
        /// </summary>
        private async void actualizarEstadoAnexoImpreso(bool generarPDFautomaticamente)
        {
            if (SqlFactoryDA.getStockDA(LeerDataAccess.Connection).UpdateImpresionAnexoAllAnexos(this.anexo))
            {
                if (!generarPDFautomaticamente)
                {
                    await this.loadAllAnexos();
                }
                if (!generarPDFautomaticamente)
                {
                    if (this.tabControl1.SelectedIndex > 0)
                    {
                        this.tabControl1.SelectedIndex--;
                    }
                }
            }
            else
            {
                MessageBox.Show("Hubo un error en la base al querer marcar como impreso la Presentacion seleccionado");
            }
        }

        /// <summary>
        /// The presentation is marked printed only when the print dialog returns OK.
        /// </summary>
        private void btn_imprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(this._listLineaUnoAnexoDosTres.Count == 0 && _listPresentacionTres.Count == 0)
            {           
                    MessageBox.Show("Debe seleccionar un despacho-item-subitem de la lista.", "Indicar Presentacion a generar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (this.rv_AllAnexos.PrintDialog() == DialogResult.OK)
                    this.actualizarEstadoAnexoImpreso(false);
            }
        }

        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.salir();
        }

        private void salir()
        {
            // FormClosing asks first while the presentations are being generated
            this.Close();
        }

        /// <summary>
        /// Enter loads the focused row into the report; Escape closes the form.
        /// </summary>
        private async void gridViewDespacho_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    await cargarFormulario(false);
                    break;
                case Keys.Escape:
                    salir();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A print started from the report viewer's own toolbar also marks the current anexo as
        /// printed.
        /// </summary>
        private void rv_AllAnexos_Print(object sender, Microsoft.Reporting.WinForms.ReportPrintEventArgs e)
        {
            this.actualizarEstadoAnexoImpreso(false);
        }

        /// <summary>
        /// Exports the grid as currently shown to an Excel file.
        /// </summary>
        private void btn_buscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(this.gridViewDespacho, "Reporte de presentaciones");
        }

        /// <summary>
        /// Disables generate, print and the legend inputs and hides the grid's find panel while a
        /// batch runs; false restores them.
        /// </summary>
        private void bloquearControles(bool bloquear)
        {
            if (bloquear)
            {
                this.btn_generarTodos.Enabled = false;
                this.btn_imprimir.Enabled = false;
                txtFecha.Enabled = false;
                txtExpediente.Enabled = false;
                txtNota.Enabled = false;
                this.gridViewDespacho.OptionsFind.AlwaysVisible = false; 
            } 
            else
            {
                this.btn_generarTodos.Enabled = true;
                this.btn_imprimir.Enabled = true;
                txtFecha.Enabled = true;
                txtExpediente.Enabled = true;
                txtNota.Enabled = true;
                this.gridViewDespacho.OptionsFind.AlwaysVisible = true;
            }
            
        }

        /// <summary>
        /// Validates and confirms, then starts the batch. ImprimirTodosAutomaticamente is async
        /// void, so this try/catch sees only exceptions thrown before its first await; later errors
        /// are handled inside it.
        /// </summary>
        private void btn_generarTodos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.pgb.Style = ProgressBarStyle.Blocks;
            this.pgb.Minimum = 0;
            this.pgb.Maximum = gridViewDespacho.RowCount;
            
            // When the legend is configured, all three legend fields must be filled before any
            // presentation is generated.
            if (this.config.SolicitarLeyendaAnexoUno)
            {
                if (String.IsNullOrEmpty(txtFecha.Text.ToString().Trim()) || String.IsNullOrEmpty(txtExpediente.Text.ToString().Trim()) || String.IsNullOrEmpty(txtNota.Text.ToString().Trim()))
                {
                    MessageBox.Show("Antes de continuar debe completar la fecha, expediente y nota del anexo madre", "Aviso");
                    return;
                }
            }
            if (this.gridViewDespacho.RowCount > 0)
            {
                var result = MessageBox.Show("Se imprimiran aquellas presentaciones que figuren en la lista. Sin tener en cuenta a aquellas que hayan quedado afuera por algun filtro de busqueda. \n ¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(result == DialogResult.Yes)
                try
                {
                    this.generando = true;
                    this.bloquearControles(true);
                    this.ImprimirTodosAutomaticamente();
                   
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error generando las presentaciones, declaraciones juradas y demas" + ex.Message.ToString());
                }
                else
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("No hay presentaciones para exportar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
           
        }
        /// <summary>
        /// Shows the bar and label, advances the bar by one and resets Maximum to the current grid
        /// row count, marshalling each step to the UI thread when needed.
        /// </summary>
        private void SetValue(bool yesNo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => {
                    pgb.Visible = yesNo;
                }));
                this.Invoke(new Action(() =>
                {
                    pgb.Increment(1);
                }));
                this.Invoke(new Action(() =>
                {
                    pgb.Maximum = this.gridViewDespacho.RowCount;
                }));
                this.Invoke(new Action(() => {
                    lbl_Espere.Visible = yesNo;
                }));
            }
            else
            {
                this.pgb.Visible = yesNo;
                this.pgb.Increment(1);
                pgb.Maximum = this.gridViewDespacho.RowCount;
                this.lbl_Espere.Visible = yesNo;
            }
        }

        /// <summary>
        /// Sequential batch over the visible rows. For each row it loads the report, exports the
        /// PDF bytes, clears the sources and marks the row printed; then it merges all PDFs,
        /// reloads the grid and offers to open the folder. An exception stops the loop, and rows
        /// already exported stay marked as printed.
        /// </summary>
        private async void ImprimirTodosAutomaticamente()
        {
            List<byte[]> listPDFpresentaciones = new List<byte[]>();

            try
            {
                this.empresa = "";
                List<Despacho> presentacionesVisibles = new List<Despacho>();
                // DataRowCount counts only the rows that pass the current filter, matching the
                // confirmation message. Copying them first keeps the loop on a fixed list.
                for (int i = 0; i < this.gridViewDespacho.DataRowCount; i++)
                {
                    presentacionesVisibles.Add((Despacho)this.gridViewDespacho.GetRow(i));
                }
                foreach (Despacho e in presentacionesVisibles)
                {
                    this.anexo = e;
                    // A row is processed when at least one of the three key fields is non-null.
                    if (this.anexo.Despacho1 != null || this.anexo.Item != null || this.anexo.Subitem != null)
                    {
                        SetValue(true);
                        // With ten rows and the bar at 3, the label reads "Exportando presentacion
                        // 3 de 10".
                        this.lbl_Espere.Text = string.Format("Exportando presentacion {0} de {1}",this.pgb.Value,this.pgb.Maximum);
                        this.lbl_Espere.Visible = true;
                        await this.cargarFormulario(true);
                        this.pgb.Increment(1);
                        // The returned PDF bytes are collected here and merged into one file after
                        // the loop.
                        listPDFpresentaciones.Add(Utils.ExportToPDFDefaultPath(this.rv_AllAnexos,this.perfil.empresa,this.anexo));
                        // Clears the bound lists so the next row starts from an empty report.
                        rv_AllAnexos.LocalReport.DataSources.Clear();
                        this.actualizarEstadoAnexoImpreso(true);
                    }
                }
                Email.EnviarEmailAlpha("Fin del Proceso", "Todas la presentaciones se generaron correctamente");
                this.bloquearControles(false);
                UnirPDF.MergeFiles(listPDFpresentaciones, this.perfil.empresa);
                await this.loadAllAnexos();
                this.generando = false;
                DialogResult result = MessageBox.Show("Se han exportado en PDF todos los anexos de la grilla.\n ¿Desea abrir la ubicacion de los archivos?", "Proceso Finalizado", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(result == System.Windows.Forms.DialogResult.Yes)
                {
                    var date = DateTime.Now;
                    // The folder is the user's Personal folder, then anexos_ plus the short date
                    // with slashes replaced by underscores, then the profile's empresa.
                    string currentDirPDF = string.Format(@"{0}\anexos_{1}\{2}",Environment.GetFolderPath(Environment.SpecialFolder.Personal),date.ToShortDateString().Replace("/","_"),this.perfil.empresa);
                    System.Diagnostics.Process.Start(currentDirPDF);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pueden generar los anexos.\n" + ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                this.bloquearControles(false);
                this.generando = false;
                Utils.setError(ex, "No se pueden generar los anexos.");
            }

        }

        /// <summary>
        /// Ignored during a batch, so the loop's anexo and report are not replaced partway through.
        /// </summary>
        private async void gridViewDespacho_DoubleClick(object sender, EventArgs e)
        {
            if (!this.generando)
            {
                await this.cargarFormulario(false);
            }
        }
    }
}
