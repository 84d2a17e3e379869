/*
 * Shows in a grid the despachos returned for the CUIT of the loaded profile, and on Enter or a
 * double-click builds the Anexo III local report for the focused row in the viewer on the second
 * tab. Printing or exporting to PDF then, if the checkbox is ticked, sends the despacho behind the
 * current report to a stock update, reloads the grid and steps back one tab. The Load handler must
 * run first, because the grid query and the report parameters read the profile it loads. The
 * fields anexo and _listAnexo are set when a report is built and read by the print, PDF and update
 * code, while a timer makes the checkbox blink.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using FenradorDA;
using FenradorDA.Entidades;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;

namespace Fenrador.Anexos.AnexoIII
{
    public partial class frmAnexoIII : Form
    {
        /// <summary>
        /// Replaced in Load by the profile loaded for empresa; its CUIT, RutaLogo and empresa feed
        /// the grid query and the report parameters.
        /// </summary>
        Perfiles perfil = new Perfiles();
        /// <summary>
        /// Holds the row last loaded into the report, not the row focused now, so the print-state
        /// update acts on whatever despacho the viewer is showing.
        /// </summary>
        FenradorDA.Entidades.Despacho anexo = new FenradorDA.Entidades.Despacho();
        /// <summary>
        /// Starts empty, and the print and PDF handlers refuse to run while Count is 0, so a
        /// non-empty list means a report has been built.
        /// </summary>
        private List<FenradorDA.Entidades.Anexo> _listAnexo = new List<FenradorDA.Entidades.Anexo>();
        private string empresa = "";
        /// <summary>
        /// Blink state read and flipped on every timer tick.
        /// </summary>
        private Boolean cambia = true;
        public frmAnexoIII(string empresa)
        {
            this.empresa = empresa;
            InitializeComponent();
        }

        private void frmAnexoIII_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Must run before cargarLista, whose query filters by perfil.CUIT.
            perfil = SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).loadByID(empresa);
            cargarLista();
            ckb_AnexoImpreso.Checked = true;
            // No Interval is set on timer1, so it ticks at the WinForms Timer default of 100 ms.
            timer1.Start();
            rv_AnexoIII.LocalReport.EnableExternalImages = true;
            this.rv_AnexoIII.RefreshReport();
        }

        private void btn_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void cargarLista()
        {
            // The grid builds its columns from the returned rows, so every column name used below
            // has to match a property of those rows.
            gridControlDespacho.DataSource = SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosParaAnexoIII(perfil.CUIT);

            /* Columnas de la grilla visibles */
            gridViewDespacho.Columns["Despacho1"].Caption = "Despacho";
            gridViewDespacho.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            gridViewDespacho.Columns["Cantidad_insumo"].Caption = "Cantidad";

            
            gridViewDespacho.Columns["Despacho1"].VisibleIndex = 0;
            gridViewDespacho.Columns["Item"].VisibleIndex = 1;
            gridViewDespacho.Columns["Subitem"].VisibleIndex = 2;
            gridViewDespacho.Columns["Codigo_insumo"].VisibleIndex = 3;
            gridViewDespacho.Columns["Cantidad_insumo"].VisibleIndex = 4;

            /* Ocultar columnas de la grilla */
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

            /* Contador de filas */
            gridViewDespacho.OptionsView.ShowFooter = true;
            // Counting values of Despacho1 gives the row count, so 12 rows show "Total de
            // anexos:12" in the footer.
            gridViewDespacho.Columns["Despacho1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewDespacho.Columns["Despacho1"].SummaryItem.DisplayFormat = "Total de anexos:{0}";
            gridViewDespacho.BestFitColumns();
            gridViewDespacho.OptionsBehavior.Editable = false;

        }

        private void frmAnexoIII_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form gets these keys before the grid does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F6:
                    break;
                case Keys.Enter:
                    cargarFormulario();
                    // The tab moves from the grid (0) to the report (1) even when cargarFormulario
                    // built nothing, for example with no selected row.
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
                    break;
            }
        }
        /* Botones del menu*/


        private void btn_buscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewDespacho, "ReporteAnexoIII");
        }

        private void btn_imprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_listAnexo.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un despacho-item-subitem de la lista.", "Indicar Anexo a generar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Only a confirmed dialog counts as printed; prints started from the viewer's own
                // toolbar reach the same update through rv_AnexoIII_Print.
                if (rv_AnexoIII.PrintDialog() == DialogResult.OK)
                {
                    actualizarEstadoAnexoImpresion();
                }
            }
        }

        private void actualizarEstadoAnexoImpresion()
        {
            // With the box unticked, nothing is written and the grid is not reloaded.
            if (ckb_AnexoImpreso.Checked)
            {
                if (SqlFactoryDA.getStockDA(LeerDataAccess.Connection).UpdateImpresionAnexo_III_enStock(anexo))
                {
                    cargarLista();
                    // Returns from the report tab (1) to the freshly reloaded grid (0).
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex - 1;
                }
                else
                {
                    MessageBox.Show("Hubo un error en la base al querer marcar como impreso el anexo seleccionado");
                }
            }
        }
        private void btn_procesar_Click(object sender, EventArgs e)
        {
            cargarFormulario();
        }

        private void cargarFormulario()
        {
            try{
                // The check uses the selection count, but the row actually used below is the
                // focused one.
                if (gridViewDespacho.SelectedRowsCount > 0)
                {
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "SoloMostrarLogo", "0");
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "fecha", DateTime.Now.ToShortDateString());
                    // The "File:" prefix, together with EnableExternalImages set in Load, lets the
                    // report read the logo from a local path.
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "RutaLogo", "File:" + perfil.RutaLogo);
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "empresa", perfil.empresa);
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "cuit", perfil.CUIT);
                    rv_AnexoIII.ProcessingMode = ProcessingMode.Local;
                    anexo = (FenradorDA.Entidades.Despacho)gridViewDespacho.GetRow(gridViewDespacho.FocusedRowHandle);
                    // The first element supplies insumo, code and NCM. If the list comes back
                    // empty, indexing it throws, the catch reports the error, and _listAnexo stays
                    // empty, so print and PDF remain blocked.
                    _listAnexo = SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).GetLineaUnoAnexoIIyIII(anexo);
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "insumo", _listAnexo[0].Descripcion);
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "codigoInsumo", _listAnexo[0].Insumo);
                    Utils.AgregarParametroReporte(this.rv_AnexoIII, "ncm", _listAnexo[0].Ncm);
                    ReportDataSource rds = new ReportDataSource();
                    rds.Name = "Datos";
                    rds.Value = SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosDetalleAnexoIII(_listAnexo, anexo);
                    // Removes the designer's DatosAnexoIII source, so only the "Datos" source
                    // built here feeds the report.
                    this.rv_AnexoIII.LocalReport.DataSources.Clear();
                    this.rv_AnexoIII.LocalReport.DataSources.Add(rds);
                    this.rv_AnexoIII.RefreshReport();
                }
            }catch(Exception e)
            {
                Utils.setError(e, "Error para generar el reporte anexo III");
            }
             
        }

        private void rv_AnexoIII_Print(object sender, ReportPrintEventArgs e)
        {
            actualizarEstadoAnexoImpresion();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips the text colour between black and red to draw attention to the
            // checkbox.
            if (cambia == true)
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

        private void frmAnexoIII_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the ticks so they no longer change the checkbox while the form closes.
            timer1.Stop();
        }

        private void btn_pdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_listAnexo.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un despacho-item-subitem de la lista.", "Indicar Anexo a generar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                Utils.ExportToPDF(rv_AnexoIII, "AnexoIII.pdf");
                // Unlike printing, no dialog result gates this, so the update runs right after the
                // export call returns.
                actualizarEstadoAnexoImpresion();
            }
        }

        private void gridViewDespacho_DoubleClick(object sender, EventArgs e)
        {
            cargarFormulario();
        }
    }
}
