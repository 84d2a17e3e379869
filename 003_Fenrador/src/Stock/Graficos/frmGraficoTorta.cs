/*
 * Shows a pie-chart report of the top ten supplies in stock. On load it reads the list from the
 * data-access layer, binds it to the report embedded in the viewer and refreshes the viewer. The
 * ribbon's print button opens the viewer's print dialog, and the exit button or Escape closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenrador.Stock.Graficos
{
    public partial class frmGraficoTorta : Form
    {
        public frmGraficoTorta()
        {
            InitializeComponent();
        }

        private void frmGraficoTorta_Load(object sender, EventArgs e)
        {
            loadGraficoTorta();
        }

        /// <summary>
        /// Funcion que carga el grafico de torta de los insumos
        /// </summary>
        private void loadGraficoTorta()
        {
            List<FenradorDA.Entidades.Stock> lstFiltrada = new List<FenradorDA.Entidades.Stock>();
            try
            {
                Microsoft.Reporting.WinForms.ReportDataSource datasource = new Microsoft.Reporting.WinForms.ReportDataSource();
                // The report matches its data sources by name, so this must equal the dataset name
                // used in the embedded report definition.
                datasource.Name = "DataSetTorta";
                lstFiltrada = FenradorDA.SqlFactoryDA.getStockDA(Fenrador.LeerDataAccess.Connection).getTOP10InsumosEnStock();
                datasource.Value = lstFiltrada;
                // This adds a source rather than replacing one. It runs only once, from Load.
                this.reportViewer1.LocalReport.DataSources.Add(datasource);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // A failure in the query or the binding is passed to setError, and the form stays
                // open.
                FenradorDA.Entidades.Utils.setError(ex, "Hubo un error al generar el grafico de torta de los 10 insumos mas descargados");
            }
        }

        #region Funciones

        private void btn_out_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btn_imprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.reportViewer1.PrintDialog();
        }

        private void btn_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even when a child
        /// control has focus.
        /// </summary>
        private void frmGraficoTorta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                default:
                    break;
            }
        }
    }
}
