/*
 * Shows read-only stock and import reports in one shared grid, each picked from a ribbon button.
 * Each report handler awaits a loader that switches on a marquee progress bar and wait label, runs
 * a data-access query on a worker thread, then rebinds the grid on the UI thread and lays out its
 * columns. The Stock-list reports share CargarGridControl and FormatearLaGrilla, the presentations
 * history uses CargarGridControl with its own layout, and the DataTable reports bind directly and
 * keep the query's own columns. Since every report reuses gridControlStock, each load first clears
 * the previous columns, and the Excel export takes whatever view is current. The two chart buttons
 * open separate modal forms instead of filling the grid.
 */
using DevExpress.XtraBars;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using Fenrador.Stock.Graficos;
using System.Windows.Forms;
using System.Data.SqlClient;
using FenradorDA;
using System.Data;
using System.Threading.Tasks;
using Fenrador.Stock;

namespace Fenrador.BusquedaDetallada
{
    public partial class frmBusquedaDetallada : Form
    {
        public frmBusquedaDetallada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyDown con Escape para cerrar el formulario
        /// </summary>
        private void frmBusquedaDetallada_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form receives Escape before the focused
            // control, even when the grid or its find panel has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// LOAD -> Maximizado de la ventana
        /// </summary>
        private void frmBusquedaDetallada_Load(object sender, EventArgs e)
        {
            
            // Maximizing in Load, before the form is first shown, gives the anchored grid the
            // whole screen instead of the designed 1060x609 client area.
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Closes the same way as Escape; btn_out_ItemClick below does the same for the button in
        /// the Salir group.
        /// </summary>
        private void btn_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the stock rows with cancelled items. The query runs inside Task.Run so the UI
        /// thread stays free to animate the marquee bar, and the await resumes on the UI thread,
        /// which is what lets CargarGridControl and FormatearLaGrilla touch the controls directly.
        /// </summary>
        private async Task loadReporteIC_conItems_Cancelados()
        {
            try
            {
                // The style is set to Marquee before the bar is shown, so it appears already
                // animating; the query reports no progress count to drive a value.
                SetIndeterminado(true);

                SetVisible(true);
                
                List<FenradorDA.Entidades.Stock> lobj = await Task.Run(() => { return SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getIC_conItems_Cancelados(); });

                CargarGridControl(lobj);                

                FormatearLaGrilla();

                SetVisible(false);
            }
            catch (Exception)
            {
                // Any exception from the query, the binding or a column lookup in
                // FormatearLaGrilla ends here as a single generic message.
                MessageBox.Show("Hubo un problema al cargar el reporte");
            }
        }

        /// <summary>
        /// Cargar los datos recibidos a la grilla (La mayoria de los reportes usan este mismo metodo
        /// </summary>
        /// <param name="lista">Lista a cargar en la grilla</param>
        private void CargarGridControl(System.Collections.IList lista)
        {
            // Dropping the old source and columns before rebinding lets the grid generate a fresh
            // column set from the new list's element type; otherwise the columns of the previous
            // report, which may come from another type, would stay in place.
            gridControlStock.DataSource = null;
            gridViewStock.Columns.Clear();
            gridControlStock.DataSource = lista;
        }

        /// <summary>
        /// async void is required by the event handler signature; the awaited loader catches its
        /// own exceptions, so none reach the message loop.
        /// </summary>
        private async void btn_DespachosCancelados_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadReporteIC_conItems_Cancelados();
        }

        /// <summary>
        /// Same show, query, bind, format and hide sequence as the cancelled-items report, but the
        /// rows come from getAllIC.
        /// </summary>
        private async Task loadReporteCompleto()
        {
            try
            {
            
                SetIndeterminado(true);

                SetVisible(true);

                List<FenradorDA.Entidades.Stock> lobj = await Task.Run(() => { return SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllIC(); });

                CargarGridControl(lobj);

                FormatearLaGrilla();

                SetVisible(false);
            }
            catch (Exception)
            {
                MessageBox.Show("Hubo un problema al cargar el reporte");
            }
        }

        private async void btn_reporteCompleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadReporteCompleto();
        }
        /// <summary>
        /// Metodo usado en muchos lugares que sirve como una base para luego modificar en cada funcion que llama a la grilla
        /// </summary>
        private void FormatearLaGrilla()
        {

            // Expects columns generated from FenradorDA.Entidades.Stock; each field name here must
            // exist as a grid column, or the lookup yields no column and the assignment throws,
            // which the calling loader reports as a load failure.
            this.gridViewStock.Columns["Despacho"].Caption = "Despacho";            
            this.gridViewStock.Columns["Numero_de_item"].Caption = "Item";
            this.gridViewStock.Columns["Numero_de_subitem"].Caption = "Subitem";
            this.gridViewStock.Columns["Cantidad_de_item_original"].Caption = "Cantidad Item Original";
            this.gridViewStock.Columns["Cantidad_descargada_item_original"].Caption = "Cantidad Descargada Item Original";
            this.gridViewStock.Columns["Cantidad_descargada_item_stock"].Caption = "Cantidad Descargada Item Stock";
            this.gridViewStock.Columns["Existencia_subitem"].Caption = "SubItem";
            this.gridViewStock.Columns["Cantidad_subitem_original"].Caption = "Cantidad SubItem Original";
            this.gridViewStock.Columns["Cantidad_descargada_subitem_original"].Caption = "Cantidad Descargada SubItem Original";
            this.gridViewStock.Columns["Cantidad_descargada_subitem_stock"].Caption = "Cantidad Descargada SubItem Stock";
            this.gridViewStock.Columns["Codigo_de_insumo"].Caption = "Codigo de Insumo";
            this.gridViewStock.Columns["Disponible_subitem_stock"].Caption = "Disponible Subitem Stock";
            this.gridViewStock.Columns["Disponible_item_stock"].Caption = "Disponible Item Stock";
            this.gridViewStock.Columns["Fecha_de_oficializacion"].Caption = "Fecha Oficializacion";
            this.gridViewStock.Columns["Ec_expo"].Caption = "Numero Permiso";
            this.gridViewStock.Columns["Ec_fecha_oficializacion"].Caption = "Fecha Oficializacion Permiso";
            this.gridViewStock.Columns["Procesado"].Caption = "Procesado";
            this.gridViewStock.Columns["Cantidad_expo"].Caption = "Cantidad Expo";
            this.gridViewStock.Columns["VTOIC"].Caption = "Fecha Vencimiento IC";
            this.gridViewStock.Columns["Descripcion_producto"].Caption = "Descripcion Producto";
            this.gridViewStock.Columns["Fecha_cumplido"].Caption = "Fecha Cumplido";
            this.gridViewStock.Columns["Remito"].Caption = "Remito";
            this.gridViewStock.Columns["Identificador_tercero"].Caption = "Identificador Tercero";
            this.gridViewStock.Columns["Identificador_proveedor"].Caption = "Identificador Proveedor";
            this.gridViewStock.Columns["Cantidad_descargada_item_original"].Caption = "Cantidad Descargada Item Original";
            this.gridViewStock.Columns["Cantidad_descargada_subitem_original"].Caption = "Cantidad Descargada SubItem Original";
            this.gridViewStock.Columns["Disponible_item_original"].Caption = "Disponible Item Original";
            this.gridViewStock.Columns["Disponible_subitem_original"].Caption = "Disponible SubItem Original";
            this.gridViewStock.Columns["Fecha_de_descarga"].Caption = "Fecha Descarga";
            this.gridViewStock.Columns["Proveedor"].Caption = "Proveedor";
            this.gridViewStock.Columns["Ec_item"].Caption = "EC item";
            this.gridViewStock.Columns["Ec_subitem"].Caption = "Ec SubItem";
            this.gridViewStock.Columns["Descripcion_insumo"].Caption = "Descripcion Insumo";
            this.gridViewStock.Columns["Codigo_de_producto"].Caption = "Codigo Producto";
            this.gridViewStock.Columns["VTOAnexo"].Caption = "Fecha Vencimiento Anexos";
            this.gridViewStock.Columns["Observaciones"].Caption = "Observaciones";
            this.gridViewStock.Columns["Descargar_usuario"].Caption = "Descargar";
            this.gridViewStock.Columns["Razon_social_proveedor"].Caption = "Razon Social Proveedor";
            // These VisibleIndex assignments put the leading columns in order 0 to 22; columns not
            // named here keep their generated places after them.
            this.gridViewStock.Columns["Despacho"].VisibleIndex = 0;
            this.gridViewStock.Columns["Destinacion"].VisibleIndex = 1;
            this.gridViewStock.Columns["Numero_de_item"].VisibleIndex = 2;
            this.gridViewStock.Columns["Numero_de_subitem"].VisibleIndex = 3;
            this.gridViewStock.Columns["Codigo_de_insumo"].VisibleIndex = 4;
            this.gridViewStock.Columns["Cantidad_expo"].VisibleIndex = 5;
            this.gridViewStock.Columns["Cantidad_de_item_original"].VisibleIndex = 6;
            this.gridViewStock.Columns["Cantidad_descargada_item_original"].VisibleIndex = 7;
            this.gridViewStock.Columns["Cantidad_descargada_item_stock"].VisibleIndex = 8;
            this.gridViewStock.Columns["Existencia_subitem"].VisibleIndex = 9;
            this.gridViewStock.Columns["Cantidad_subitem_original"].VisibleIndex = 10;
            this.gridViewStock.Columns["Cantidad_descargada_subitem_original"].VisibleIndex = 11;
            this.gridViewStock.Columns["Cantidad_descargada_subitem_stock"].VisibleIndex = 12;
            this.gridViewStock.Columns["Disponible_item_stock"].VisibleIndex = 13;
            this.gridViewStock.Columns["Disponible_subitem_stock"].VisibleIndex = 14;
            this.gridViewStock.Columns["Fecha_de_oficializacion"].VisibleIndex = 15;
            this.gridViewStock.Columns["Ec_fecha_oficializacion"].VisibleIndex = 16;
            this.gridViewStock.Columns["VTOIC"].VisibleIndex = 17;
            this.gridViewStock.Columns["VTOAnexo"].VisibleIndex = 18;
            this.gridViewStock.Columns["Fecha_de_descarga"].VisibleIndex = 19;
            this.gridViewStock.Columns["Fecha_cumplido"].VisibleIndex = 20;
            this.gridViewStock.Columns["Ec_expo"].VisibleIndex = 21;
            this.gridViewStock.Columns["Aduana"].VisibleIndex = 22;
            // The high indices 49 and 50 push Observaciones and Descargar_usuario toward the right
            // end of the row.
            this.gridViewStock.Columns["Observaciones"].VisibleIndex = 49;
            this.gridViewStock.Columns["Descargar_usuario"].VisibleIndex = 50;
            // Hidden columns stay bound, so their values remain in the data source even though
            // they are not displayed.
            this.gridViewStock.Columns["Procesado"].Visible = false;
            this.gridViewStock.Columns["Ec_item"].Visible = false;
            this.gridViewStock.Columns["Codigo_de_identificacion_excel"].Visible = false;
            this.gridViewStock.Columns["Ec_subitem"].Visible = false;
            this.gridViewStock.Columns["Codigo_de_producto"].Visible = false;
            this.gridViewStock.Columns["Disponible_item_original"].Visible = false;
            this.gridViewStock.Columns["Disponible_subitem_original"].Visible = false;
            this.gridViewStock.Columns["Id"].Visible = false;
            this.gridViewStock.Columns["Cancelado"].Visible = false;
            this.gridViewStock.Columns["Proveedor"].Visible = false;
           

            // BestFitColumns runs after captions and order are final, so widths fit the new
            // headers and the rows just loaded.
            gridViewStock.OptionsBehavior.Editable = false;
            gridViewStock.BestFitColumns();
        }

        private void btn_out_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_GenerarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export is driven by gridViewStock, so it reflects whichever report was loaded
            // last, with that report's columns and layout.
            FenradorDA.Entidades.Utils.ExportToExcel(this.gridViewStock, "Reporte");
        }

        private async void btn_Vencidas_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadVencidas();
        }

        /// <summary>
        /// Loads expired IC stock through getAllIC_VencidasFromWelvivo_Stock_Vencido, using the
        /// same sequence as the other Stock reports.
        /// </summary>
        private async Task loadVencidas()
        {
            try
            {
                SetIndeterminado(true);

                SetVisible(true);

                List<FenradorDA.Entidades.Stock> lobj = await Task.Run(()=> { return SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllIC_VencidasFromWelvivo_Stock_Vencido(); });

                CargarGridControl(lobj);

                FormatearLaGrilla();

                SetVisible(false);
            }
            catch (Exception)
            {
                MessageBox.Show("Hubo un problema al cargar el reporte");
            }
        }
        
        /// <summary>
        /// Shows or hides the progress bar and the wait label together. From a worker thread each
        /// change is marshalled to the UI thread with blocking Invoke; the loaders call it on the
        /// UI thread, so the direct branch runs there.
        /// </summary>
        private void SetVisible(bool yesNo)
        {
            if (this.InvokeRequired)
            {
                Action action = delegate { progressBar1.Visible = yesNo; };
                this.Invoke(action);
                Action action2 = delegate { lbl_Espere.Visible = yesNo; };
                this.Invoke(action2);
            }
            else
            {
                progressBar1.Visible = yesNo;
                lbl_Espere.Visible = yesNo;
            }

        }

        /// <summary>
        /// Switches the bar between Marquee, a continuous animation with no value, and Blocks,
        /// which draws Value against Minimum and Maximum. Off the UI thread it uses BeginInvoke,
        /// which queues the change and returns without waiting, unlike SetVisible.
        /// </summary>
        public void SetIndeterminado(Boolean esIndeterminado)
        {
            if (esIndeterminado)
            {
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.BeginInvoke(new Action(() => {  progressBar1.Style = ProgressBarStyle.Marquee; }));
                }
                else {
                    progressBar1.Style = ProgressBarStyle.Marquee;
                }
            }
            else
            {//si no es indeterminado, vuelve al paso por paso.
                if (progressBar1.InvokeRequired)
                {
                    progressBar1.BeginInvoke(new Action(() => { progressBar1.Style = ProgressBarStyle.Blocks; }));
                }
                else
                {
                    progressBar1.Style = ProgressBarStyle.Blocks;
                }
            }
        }

        /// <summary>
        /// Binds a DataTable straight to the grid. Clearing the columns lets the grid build them
        /// from the table's own columns, and FormatearLaGrilla is not applied because it expects
        /// Stock field names.
        /// </summary>
        private async Task loadExpoCantidades()
        {
            try
            {
                SetIndeterminado(true);

                SetVisible(true);

                DataTable dt = await Task.Run(() => { return SqlFactoryDA.getStockDA(LeerDataAccess.Connection).getAllExportacionesAndCantidadExpo(); });
                gridViewStock.Columns.Clear();
                gridControlStock.DataSource = dt;
                gridViewStock.OptionsBehavior.Editable = false;
                gridViewStock.BestFitColumns();
                
                SetVisible(false);
            }
            catch (Exception)
            {
                MessageBox.Show("Hubo un problema al cargar el reporte");
            }
        }

        private async void btn_ExpoCantidades_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadExpoCantidades();
        }

        /// <summary>
        /// ShowDialog blocks this form until the pie chart window closes, and the grid keeps
        /// showing its current report meanwhile.
        /// </summary>
        private void btnReporteInsumosTorta_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmGraficoTorta ft = new frmGraficoTorta();
            ft.ShowDialog();
        }

        private void btn_ReporteBarrasInsumos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same modal pattern, here for the bar chart form.
            frmGraficosDeBarra fg = new frmGraficosDeBarra();
            fg.ShowDialog();

        }

        private async void btn_presentacionesGeneradas_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadHistoricoPresentaciones();
        }

        private async Task loadHistoricoPresentaciones()
        {
            try
            {
                SetIndeterminado(true);

                SetVisible(true);

                // The rows come from the anexos data access, not the stock one, as
                // ReporteHistorico objects with their own field names, so FormatearLaGrilla would
                // not match them.
                List<ReporteHistorico> lobj = await Task.Run(() => { return SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getReportePresentacionesGeneradasHistorico(); });

                CargarGridControl(lobj);
                // Layout specific to ReporteHistorico: one renamed caption and six leading columns
                // placed in order.
                this.gridViewStock.Columns["Fecha_de_descarga"].Caption = "Fecha de Descarga";
                this.gridViewStock.Columns["Despacho"].VisibleIndex = 0;
                this.gridViewStock.Columns["ImpoExpo"].VisibleIndex = 1;
                this.gridViewStock.Columns["CuitImpoExpo"].VisibleIndex = 2;
                this.gridViewStock.Columns["Item"].VisibleIndex = 3;
                this.gridViewStock.Columns["Subitem"].VisibleIndex = 4;
                this.gridViewStock.Columns["Cantidad"].VisibleIndex = 5;
                this.gridViewStock.OptionsBehavior.Editable = false;
                // GroupIndex 0 groups the rows by download date, so each date becomes a group row;
                // BestFitColumns runs afterwards so widths are computed for the grouped layout.
                this.gridViewStock.Columns["Fecha_de_descarga"].GroupIndex = 0;
                this.gridViewStock.BestFitColumns();
                SetVisible(false);
            }
            catch (Exception)
            {
                MessageBox.Show("Hubo un problema al cargar el reporte");
            }
        }

        private void gridViewStock_EndGrouping(object sender, EventArgs e)
        {

        }

        private void gridViewStock_CustomColumnGroup(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            e.Column.FieldName = "Fecha_de_descarga";
        }

        private async void btn_reporteBranoto_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadReporteBranoto();
        }

        /// <summary>
        /// Same direct DataTable binding as loadExpoCantidades, with data from getReporteSpincer on
        /// the anexos data access; the grid shows the table's columns exactly as returned.
        /// </summary>
        private async Task loadReporteBranoto()
        {
            try
            {
                SetIndeterminado(true);

                SetVisible(true);

                DataTable dt = await Task.Run(() => { return SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getReporteSpincer(); });
                gridViewStock.Columns.Clear();
                gridControlStock.DataSource = dt;
                gridViewStock.OptionsBehavior.Editable = false;
                gridViewStock.BestFitColumns();
                SetVisible(false);
            }
            catch (Exception)
            {
                MessageBox.Show("Hubo un problema al cargar el reporte");
            }
        }
    }
}
