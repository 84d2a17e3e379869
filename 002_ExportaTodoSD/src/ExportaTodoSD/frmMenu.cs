/*
 * Loads stock records into a DevExpress grid, formats the grid's columns, colours cells by expiry
 * and availability, and exports the grid view to an xlsx file. Form1_Load awaits LoadMainGrid.
 * LoadMainGrid runs getStockFromStockSD on the thread pool with the connection string given to the
 * constructor. Back on the UI thread, it binds the result, calls FormatearGrilla and hides the
 * progress indicator. The RowCellStyle and RowStyle handlers parse cell display text to choose
 * colours, so they depend on the bound Stock fields. The export button writes the same view, so it
 * follows the captions, order and visibility that FormatearGrilla set.
 */
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using FenradorDA.DA;
using FenradorDA.Entidades;


namespace ExportaTodo
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Set once by the constructor and read only by getStockFromStockSD, which passes it to
        /// StockDA from the background task.
        /// </summary>
        private string connectionString = null;
        private List<Stock> listStock = new List<Stock>();
        /// <summary>
        /// InitializeComponent creates gridControl1, gridViewStock, progressBar1 and label1, which
        /// every other method here uses.
        /// </summary>
        public frmMenu(string connection)
        {
            
            InitializeComponent();
            connectionString = connection;
            
            
        }

        /// <summary>
        /// Cancelling the save dialog returns before any export, so no file is written and the
        /// application keeps running.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.FileName = "ReporteCompleto.xlsx";

            DialogResult dr= sf.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }

            // With AutoWidth off, columns keep their own widths in the export instead of being
            // squeezed to fit a page width.
            gridViewStock.OptionsPrint.AutoWidth = false;
            XlsxExportOptions myExportOptions = new XlsxExportOptions();
            myExportOptions.PageRange = "0,1";
            myExportOptions.SheetName = "Reporte Completo Sist. Fenrador";

            // The export is taken from gridViewStock, so it shows the view's captions, column
            // order and hidden columns, not the raw Stock list.
            gridViewStock.ExportToXlsx(sf.FileName, myExportOptions);

          DialogResult da=  System.Windows.Forms.MessageBox.Show("Se ha generado el archivo Excel en el directorio especificado ¿Desea abrir la ubicación?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            // Yes passes the saved file's path to Process.Start. Any other answer closes the whole
            // application, not just this form.
            if (da==DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(sf.FileName);
            }
            else
            {
                Application.Exit();
                
            }

        }

        /// <summary>
        /// Must be async void to match the Load event signature. LoadMainGrid catches its own
        /// exceptions, so none escape here.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {

            await LoadMainGrid();
        }


        /// <summary>
        /// True switches the bar to the animated marquee style and false switches it to blocks. Off
        /// the UI thread, BeginInvoke queues the change and returns without waiting for it.
        /// </summary>
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado)
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke((Action)(() => 
                     {
                         this.progressBar1.Style = ProgressBarStyle.Marquee;
                     })
                     );
                else
                    this.progressBar1.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke((Action)(() => 
                    {
                        this.progressBar1.Style = ProgressBarStyle.Blocks;
                    })
                    );
                else
                    this.progressBar1.Style = ProgressBarStyle.Blocks;
            }
        }

        /// <summary>
        /// Unlike SetIndeterminado, this uses Invoke, which blocks the calling thread until the UI
        /// thread has applied each change. The bar and label are always shown or hidden together.
        /// </summary>
        private void SetVisible(Boolean yesNo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((Action)(() => this.progressBar1.Visible = yesNo));
                this.Invoke((Action)(() => this.label1.Visible = yesNo));

            }
            else
            {
                this.progressBar1.Visible = yesNo;
                this.label1.Visible = yesNo;
            }
           
        }
        /// <summary>
        /// Only the StockDA query runs on the thread pool. The await resumes on the UI thread, so
        /// binding and formatting touch controls from the right thread. If anything throws,
        /// SetVisible(false) is skipped, and the progress bar and label stay visible alongside the
        /// error message.
        /// </summary>
        private async Task LoadMainGrid()
        {
            try
            {
                this.SetIndeterminado(true);
                List<Stock> result = await Task<List<Stock>>.Run(() => getStockFromStockSD());
                gridControl1.DataSource = result;

                // Columns are looked up by field name, so formatting has to run after DataSource
                // is assigned.
                FormatearGrilla();
                this.SetVisible(false);
                

            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar la grilla principal." + ex.Message.ToString(), "Error", MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);

            }




        }


        /// <summary>
        /// When the grid has no rows, nothing here runs: default captions stay and every column
        /// remains visible. Each string index must match a field name bound from Stock.
        /// </summary>
        private void FormatearGrilla()
        {
            if (gridViewStock.RowCount != 0)
            {


                this.gridViewStock.Columns["Despacho"].Caption = "Despacho";
                this.gridViewStock.Columns["Numero_de_item"].Caption = "Item";
                this.gridViewStock.Columns["Numero_de_subitem"].Caption = "Subitem";
                this.gridViewStock.Columns["Cantidad_de_item_original"].Caption = "Cantidad Item Original";
                this.gridViewStock.Columns["Cantidad_descargada_item_stock"].Caption = "Cantidad Descargada Item Stock";
                this.gridViewStock.Columns["Existencia_subitem"].Caption = "SubItem";
                this.gridViewStock.Columns["Cantidad_subitem_original"].Caption = "Cantidad SubItem Original";
                this.gridViewStock.Columns["Cantidad_descargada_subitem_stock"].Caption = "Cantidad Descargada SubItem Stock";
                this.gridViewStock.Columns["Codigo_de_insumo"].Caption = "Codigo de Insumo";
                this.gridViewStock.Columns["Disponible_subitem_stock"].Caption = "Disponible Subitem Stock";
                this.gridViewStock.Columns["Disponible_item_stock"].Caption = "Disponible Item Stock";
                this.gridViewStock.Columns["Fecha_de_oficializacion"].Caption = "Fecha Oficializacion";
                this.gridViewStock.Columns["Ec_expo"].Caption = "Numero Permiso";
                this.gridViewStock.Columns["Ec_fecha_oficializacion"].Caption = "Fecha Oficializacion Permiso";
                this.gridViewStock.Columns["Procesado"].Caption = "Procesado";
                this.gridViewStock.Columns["Cantidad_expo"].Caption = "Cantidad Expo";
                this.gridViewStock.Columns["VTOIC"].Caption = "Fecha Vencimiento";
                this.gridViewStock.Columns["Descripcion_producto"].Caption = "Descripcion Producto";
                this.gridViewStock.Columns["Fecha_cumplido"].Caption = "Fecha Cumplido";
                this.gridViewStock.Columns["Remito"].Caption = "Remito";
                this.gridViewStock.Columns["Identificador_tercero"].Caption = "Identificador Tercero";
                this.gridViewStock.Columns["Identificador_proveedor"].Caption = "Identificador Proveedor";
                this.gridViewStock.Columns["Fecha_de_descarga"].Caption = "Fecha Descarga";
                this.gridViewStock.Columns["Proveedor"].Caption = "Proveedor";
                this.gridViewStock.Columns["Ec_item"].Caption = "EC item";
                this.gridViewStock.Columns["Ec_subitem"].Caption = "Ec SubItem";
                this.gridViewStock.Columns["Descripcion_insumo"].Caption = "Descripcion Insumo";
                this.gridViewStock.Columns["Codigo_de_producto"].Caption = "Codigo Producto";
                this.gridViewStock.Columns["Codigo_de_identificacion_excel"].Caption = "Codigo Excel";
                this.gridViewStock.Columns["Razon_social_proveedor"].Caption = "Razon Social Proveedor";
                this.gridViewStock.Columns["Cantidad_producto"].Caption = "Cantidad Producto";

                // VisibleIndex sets left-to-right order. Despacho comes first at 0 and VTOIC
                // sixteenth at 15. Observaciones at 50 lands after these, and unlisted visible
                // columns keep their relative placement.
                this.gridViewStock.Columns["Despacho"].VisibleIndex = 0;
                this.gridViewStock.Columns["Numero_de_item"].VisibleIndex = 1;
                this.gridViewStock.Columns["Numero_de_subitem"].VisibleIndex = 2;
                this.gridViewStock.Columns["Cantidad_de_item_original"].VisibleIndex = 3;
                this.gridViewStock.Columns["Cantidad_descargada_item_stock"].VisibleIndex = 4;
                this.gridViewStock.Columns["Existencia_subitem"].VisibleIndex = 5;
                this.gridViewStock.Columns["Cantidad_subitem_original"].VisibleIndex = 6;
                this.gridViewStock.Columns["Cantidad_descargada_subitem_stock"].VisibleIndex = 7;
                this.gridViewStock.Columns["Codigo_de_insumo"].VisibleIndex = 8;
                this.gridViewStock.Columns["Disponible_item_stock"].VisibleIndex = 9;
                this.gridViewStock.Columns["Disponible_subitem_stock"].VisibleIndex = 10;
                this.gridViewStock.Columns["Fecha_de_oficializacion"].VisibleIndex = 11;
                this.gridViewStock.Columns["Ec_expo"].VisibleIndex = 12;
                this.gridViewStock.Columns["Cantidad_expo"].VisibleIndex = 13;
                this.gridViewStock.Columns["Ec_fecha_oficializacion"].VisibleIndex = 14;
                this.gridViewStock.Columns["VTOIC"].VisibleIndex = 15;
                this.gridViewStock.Columns["Observaciones"].VisibleIndex = 50;



                // Hidden columns leave the on-screen grid, and the export in button1_Click omits
                // them as well.
                this.gridViewStock.Columns["Procesado"].Visible = false;
                this.gridViewStock.Columns["Ec_item"].Visible = false;
                this.gridViewStock.Columns["Ec_subitem"].Visible = false;
                this.gridViewStock.Columns["Descripcion_insumo"].Visible = false;
                this.gridViewStock.Columns["Descripcion_producto"].Visible = false;
                this.gridViewStock.Columns["Id"].Visible = false;
                this.gridViewStock.Columns["Cancelado"].Visible = false;
                this.gridViewStock.Columns["Proveedor"].Visible = false;
                this.gridViewStock.Columns["Descargar_usuario"].Visible = false;
                this.gridViewStock.Columns["Monto_fob"].Visible = false;
                this.gridViewStock.Columns["Cantidad_descargada_item_original"].Visible = false;
                this.gridViewStock.Columns["Cantidad_descargada_subitem_original"].Visible = false;
                this.gridViewStock.Columns["Disponible_item_original"].Visible = false;
                this.gridViewStock.Columns["Disponible_subitem_original"].Visible = false;


                this.gridViewStock.OptionsPrint.AutoWidth = false;
                // The footer must be shown for the Despacho summary to appear. Count gives the
                // number of rows, so 120 records display as "Total de registros:120".
                this.gridViewStock.OptionsView.ShowFooter = true;
                this.gridViewStock.Columns["Despacho"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                this.gridViewStock.Columns["Despacho"].SummaryItem.DisplayFormat = "Total de registros:{0}";


                // The grid is display-only, so users cannot edit cells before exporting.
                gridViewStock.OptionsBehavior.Editable = false;

            }
        }

        /// <summary>
        /// Colours only the VTOIC and two availability columns; the other columns keep their
        /// default appearance. Values are parsed from each cell's display text with the current
        /// culture, so they depend on how the grid formats that column.
        /// </summary>
        private void gridViewStock_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;

            

            if (e.Column.FieldName == "VTOIC")
            {

                 // Yellow is the default for VTOIC. It changes to green only when the date is at
                 // least six months from now: a date seven months ahead turns green, while one two
                 // months ahead or already past stays yellow.
                 e.Appearance.BackColor = Color.Yellow;
                 e.Appearance.BackColor2 = Color.Orange;

                DateTime vto = Convert.ToDateTime(View.GetRowCellDisplayText(e.RowHandle, View.Columns["VTOIC"]));


                if (vto >= DateTime.Now.AddMonths(6))
                {
                     e.Appearance.BackColor = Color.Green;
                     e.Appearance.BackColor2 = Color.GreenYellow;
                }
                
            }
            else if (e.Column.FieldName == "Disponible_item_stock")
            {
               
                    // Exact zero is red, above 0 up to and including 500 is yellow, and above 500
                    // is green. For example, 250 and 500 give yellow and 500.5 gives green. A
                    // negative value matches none of these branches and keeps the default colour.
                    double dispoItem = Convert.ToDouble(View.GetRowCellDisplayText(e.RowHandle, View.Columns["Disponible_item_stock"]));

                    if (dispoItem == 0.0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.BackColor2 = Color.Orange;
                    }
                    if (dispoItem > 0.0 && dispoItem <= 500)
                    {

                        e.Appearance.BackColor = Color.Yellow;
                        e.Appearance.BackColor2 = Color.Orange;
                    }
                    if (dispoItem > 500)
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.BackColor2 = Color.GreenYellow;
                    }

            }
            else if (e.Column.FieldName == "Disponible_subitem_stock")
            {
           

                    // Uses the same thresholds as the item column: 0 is red, 0 to 500 is yellow
                    // and above 500 is green.
                    double dispoSubItem = Convert.ToDouble(View.GetRowCellDisplayText(e.RowHandle, View.Columns["Disponible_subitem_stock"]));
                    if (dispoSubItem == 0.0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.BackColor2 = Color.Orange;
                    }
                    if (dispoSubItem > 0.0 && dispoSubItem <= 500)
                    {

                        e.Appearance.BackColor = Color.Yellow;
                        e.Appearance.BackColor2 = Color.Orange;
                    
                    }
                    if (dispoSubItem > 500)
                    {
                        
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.BackColor2 = Color.GreenYellow;
                    }
                

            }

        }
        /// <summary>
        /// Negative row handles belong to group and other non-data rows, which have no availability
        /// values to read, so they are skipped.
        /// </summary>
        private void gridViewStock_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.RowHandle >= 0)
            {
                double dispoItem = Convert.ToDouble(View.GetRowCellDisplayText(e.RowHandle, View.Columns["Disponible_item_stock"]));

                double dispoSubItem = Convert.ToDouble(View.GetRowCellDisplayText(e.RowHandle, View.Columns["Disponible_subitem_stock"]));

                // A row is shaded only when both the item and the subitem availability are zero.
                // One zero alone leaves the row unshaded and relies on the cell colours.
                if (dispoItem == 0.0 && dispoSubItem == 0.0)
                {
                    e.Appearance.BackColor = Color.LightCoral;
                    e.Appearance.BackColor2 = Color.Orange;
                    // HighPriority gives this row appearance precedence over the view's regular
                    // appearance settings.
                    e.HighPriority = true;
                }

            }
        }

        /// <summary>
        /// Escape closes the form; other keys do nothing.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }


        /// <summary>
        /// Runs inside Task.Run, so it touches no controls. It returns the list StockDA builds from
        /// connectionString, which replaces the empty local list; the listStock field is not
        /// touched.
        /// </summary>
        private List<Stock> getStockFromStockSD()
        {
            List<Stock> listStock = new List<Stock>();

            listStock = StockDA.getStockFromStockSDinamically(connectionString);
            


            return listStock;

        }
    }
}
