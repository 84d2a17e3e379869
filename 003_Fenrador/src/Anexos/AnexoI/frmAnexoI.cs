/*
 * Shows the dispatch rows for the loaded profile's CUIT in a grid and, on Enter, Space or a
 * double-click, fills the second tab's local report with the focused row's annex data plus profile
 * parameters. Printing or exporting that report to PDF then marks the annex as printed, if the
 * checkbox is ticked. On success the grid is reloaded and the view goes back to the first tab. The
 * fields `anexo` and `_listAnexo` carry the last loaded row and its report data between these
 * steps, and a timer keeps the checkbox text blinking.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.Reporting.WinForms;
using FenradorDA.Entidades;
using System.Windows.Forms;

namespace Fenrador.Anexos.AnexoI
{
    public partial class frmAnexoI : Form
    {
        /// <summary>
        /// Replaced in Load by the profile looked up by `empresa`; its CUIT, description and logo
        /// path feed both the grid query and the report parameters.
        /// </summary>
        Perfiles perfil = new Perfiles();
        /// <summary>
        /// The row last loaded into the report; `actualizarEstadoAnexoImpreso` marks this same row,
        /// so it must be set by `cargarFormulario` first.
        /// </summary>
        Despacho anexo = new Despacho();
        /// <summary>
        /// Stays empty until a report has been loaded; print and PDF refuse to run while it is
        /// empty.
        /// </summary>
        List<FenradorDA.Entidades.Anexo> _listAnexo = new List<FenradorDA.Entidades.Anexo>();
        string empresa = "";
        /// <summary>
        /// Flip flag for the timer: true means the next tick paints black, false means it paints
        /// red.
        /// </summary>
        bool cambia = true;
        public frmAnexoI(string empresa)
        {
            this.empresa = empresa;
            InitializeComponent();
        }

        private void frmAnexoI_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            ckb_AnexoImpreso.Checked = true;
            // The profile must load before `loadGrilla`, because the grid query filters by its
            // CUIT.
            perfil = FenradorDA.SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).loadByID(empresa);
            loadGrilla();
            timer1.Start();
            // Lets the report show the logo, which is passed as a `File:` path parameter in
            // `cargarFormulario`.
            rv_AnexoI.LocalReport.EnableExternalImages = true;
            rv_AnexoI.RefreshReport();
        }

        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_imprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_listAnexo.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un despacho-item-subitem de la lista.", "Indicar Anexo a generar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Marks the annex only when the user confirms the print dialog; a cancel leaves
                // its state unchanged.
                if (rv_AnexoI.PrintDialog() == DialogResult.OK)
                    actualizarEstadoAnexoImpreso();
            }
        }

        private void btn_buscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewDespacho, "ReporteAnexoI");
        }

        private void cargarFormulario()
        {
            try
            {
                ckb_AnexoImpreso.Checked = true;
                // With no selected row nothing changes, so the report keeps its earlier data and
                // `_listAnexo` its earlier list.
                if (gridViewDespacho.SelectedRowsCount > 0)
                {
                    anexo = (Despacho)gridViewDespacho.GetRow(gridViewDespacho.FocusedRowHandle);
                    Utils.AgregarParametroReporte(rv_AnexoI, "suscriptor", perfil.descripcion);
                    Utils.AgregarParametroReporte(rv_AnexoI, "empresa", perfil.empresa);
                    Utils.AgregarParametroReporte(rv_AnexoI, "cuit", perfil.CUIT);
                    // The `File:` prefix turns the stored path into an external image reference
                    // for the report.
                    Utils.AgregarParametroReporte(rv_AnexoI, "RutaLogo", "File:" + perfil.RutaLogo);
                    Utils.AgregarParametroReporte(rv_AnexoI, "fecha", DateTime.Now.ToShortDateString());
                    Utils.AgregarParametroReporte(rv_AnexoI, "SoloMostrarLogo", "0");

                    ReportDataSource rd = new ReportDataSource();
                    rd.Name = "DatosAnexoI";

                    // Stored in a field so the print and PDF buttons can tell whether a report has
                    // been loaded.
                    _listAnexo = FenradorDA.SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosAnexoI(anexo);

                    rd.Value = _listAnexo;
                    // Clearing first keeps exactly one `DatosAnexoI` source, so data from an
                    // earlier row cannot remain.
                    rv_AnexoI.LocalReport.DataSources.Clear();
                    rv_AnexoI.LocalReport.DataSources.Add(rd);
                    rv_AnexoI.RefreshReport();
                    // Moves from the Datos tab (index 0) to the Formulario tab (index 1).
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al generar el reporte para anexo I");
            }
            
        }

        private void btn_logo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the app config is written here; the report is then rebuilt from
                // `perfil.RutaLogo` whether or not a file was chosen.
                Utils.guardarAppConfig("RutaLogo", dialog.FileName);
            }
            cargarFormulario();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void loadGrilla()
        {
            // Each name used below must be a column of this data source, because the indexer
            // result is used without a null check.
            gridControlDespacho.DataSource = FenradorDA.SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosParaAnexoI(perfil.CUIT);
            //Filtros de informacion.
            gridViewDespacho.Columns["Despacho1"].Caption = "Despacho";
            gridViewDespacho.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            gridViewDespacho.Columns["Cantidad_insumo"].Caption = "Cantidad";

            gridViewDespacho.Columns["Despacho1"].VisibleIndex = 0;
            gridViewDespacho.Columns["Item"].VisibleIndex = 1;
            gridViewDespacho.Columns["Subitem"].VisibleIndex = 2;
            gridViewDespacho.Columns["Codigo_insumo"].VisibleIndex = 3;
            gridViewDespacho.Columns["Cantidad_insumo"].VisibleIndex = 4;
            gridViewDespacho.Columns["NombreImpoExpo"].Visible = false;
            gridViewDespacho.Columns["Desbloquear"].Visible = false;
            gridViewDespacho.Columns["CuitImpoExpo"].Visible = false;
            gridViewDespacho.Columns["Destinacion"].Visible = false;
            gridViewDespacho.Columns["MedioDeTransporte"].Visible = false;
            gridViewDespacho.Columns["Fecha_de_oficializacion"].Visible = false;
            gridViewDespacho.Columns["Carpeta"].Visible = false;
            gridViewDespacho.Columns["Existencia_subitem"].Visible = false;
            gridViewDespacho.Columns["Cantidad_item"].Visible = false;
            gridViewDespacho.Columns["Cantidad_Descargada_Item"].Visible = false;
            gridViewDespacho.Columns["Cantidad_SubItem1"].Visible = false;
            gridViewDespacho.Columns["Cantidad_Descargada_SubItem"].Visible = false;
            gridViewDespacho.Columns["Simi"].Visible = false;
            gridViewDespacho.Columns["Cod_aduana"].Visible = false;
            gridViewDespacho.Columns["Welvivo"].Visible = false;

            //Totalizar
            gridViewDespacho.OptionsView.ShowFooter = true;
            // Counts rows in the footer, e.g. 12 listed rows show "Total de anexos:12".
            gridViewDespacho.Columns["Despacho1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewDespacho.Columns["Despacho1"].SummaryItem.DisplayFormat = "Total de anexos:{0}";

            //Bloquear Edicion.
            gridViewDespacho.BestFitColumns();
            // Read-only so a double-click opens the annex instead of starting a cell edit.
            gridViewDespacho.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set on the form.
        /// </summary>
        private void frmAnexoI_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cargarFormulario();
                    break;
                // Escape closes the form, which also stops the timer through FormClosing.
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Space:
                    cargarFormulario();
                    break;
                // F6 is caught but does nothing.
                case Keys.F6:
                    break;
            }
        }

        private void actualizarEstadoAnexoImpreso()
        {
            // When the checkbox is cleared, printing leaves the stock state untouched.
            // `cargarFormulario` ticks it again for every new row.
            if (ckb_AnexoImpreso.Checked)
            {
                if (FenradorDA.SqlFactoryDA.getStockDA(LeerDataAccess.Connection).UpdateImpresionAnexo_I_enStock(anexo))
                {
                    loadGrilla();
                    // Steps back from Formulario (1) to Datos (0), so the user sees the refreshed
                    // list.
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex - 1;
                }
                else
                {
                    MessageBox.Show("Hubo un error en la base al querer marcar como impreso el anexo seleccionado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Raised by the report viewer's own print action, so printing from its toolbar also marks
        /// the annex.
        /// </summary>
        private void rv_AnexoI_Print(object sender, ReportPrintEventArgs e)
        {
            actualizarEstadoAnexoImpreso();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With no Interval set, the WinForms timer ticks every 100 ms, so the text blinks red
            // and black.
            if (cambia)
            {
                ckb_AnexoImpreso.ForeColor = System.Drawing.Color.Black;
                cambia = false;
            }
            else
            {
                ckb_AnexoImpreso.ForeColor = System.Drawing.Color.Red;
                cambia = true;
            }
        }

        private void frmAnexoI_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
        }

        private void btn_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_listAnexo.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un despacho-item-subitem de la lista.", "Indicar Anexo a generar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // The annex is marked right after the export, with no dialog result to check.
                Utils.ExportToPDF(rv_AnexoI, "AnexoI.pdf");
                actualizarEstadoAnexoImpreso();
            }
        }

        private void gridViewDespacho_DoubleClick(object sender, EventArgs e)
        {
            cargarFormulario();
        }
    }
}
