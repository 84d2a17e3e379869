/*
 * Shows a bar chart of stock totals in a report viewer under a ribbon. When the form loads, it
 * fetches the grouped stock list from the data layer and binds it to the report embedded in the
 * viewer. The ribbon's print and exit buttons then act on the rendered report or close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenrador.Stock.Graficos;
using Fenrador.Properties;
using Microsoft.Reporting.WinForms;
using FenradorDA.DataBase.Controles;
using FenradorDA.Entidades;
using FenradorDA;
using FenradorDA.DataBase;


namespace Fenrador.Stock.Graficos
{
    public partial class frmGraficosDeBarra : Form
    {
        public frmGraficosDeBarra()
        {
            InitializeComponent();
        }

        private void frmGraficosDeBarra_Load(object sender, EventArgs e)
        {
            loadGraficoBarras();
        }

        private void loadGraficoBarras()
        { 
           List<FenradorDA.Entidades.Stock> listaAgrupada = new List<FenradorDA.Entidades.Stock>();
            try
	        {	        
                ReportDataSource rDataSource = new ReportDataSource();
                // This name must match the dataset name in the embedded report definition, or the
                // report cannot find the list.
                rDataSource.Name = "DataSetBarras";

                listaAgrupada = FenradorDA.SqlFactoryDA.getStockDA(Fenrador.LeerDataAccess.Connection).getDistinctInsumosEnStockTotal();

                rDataSource.Value = listaAgrupada;
                reportViewer1.LocalReport.DataSources.Add(rDataSource);
                reportViewer1.RefreshReport();

	        } catch (Exception ex)
	        {
                // Errors from fetching or binding are passed to setError with a message rather
                // than rethrown here.
                FenradorDA.Entidades.Utils.setError(ex, "Hubo un error al generar el grafico de barras de los insumos mas descargados.");
	        }
        }

        private void btn_out_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_imprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.reportViewer1.PrintDialog();
        }
    }
}
