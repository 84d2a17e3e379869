namespace Fenrador.Stock.Graficos
{
    partial class frmGraficosDeBarra
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGraficosDeBarra));
            this.bdi_ReportesDisponibles = new DevExpress.XtraBars.BarEditItem();
            this.btn_imprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bei_FechaHasta = new DevExpress.XtraBars.BarEditItem();
            this.bei_FechaDesde = new DevExpress.XtraBars.BarEditItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btn_PRORROGA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_EXPORTAR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ConsultaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIDA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_IC_Vencidas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Despachos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_IC_Usadas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_welvivo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GestionarStock = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Ida4 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_anexos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_configuracion = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GenerarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_out = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.AllowMinimize = false;
            ribbonPageGroup1.AllowTextClipping = false;
            ribbonPageGroup1.ItemLinks.Add(this.bdi_ReportesDisponibles);
            ribbonPageGroup1.ItemLinks.Add(this.btn_imprimir);
            ribbonPageGroup1.ItemLinks.Add(this.bei_FechaHasta);
            ribbonPageGroup1.ItemLinks.Add(this.bei_FechaDesde);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Opciones";
            // 
            // bdi_ReportesDisponibles
            // 
            this.bdi_ReportesDisponibles.Caption = "Seleccione el reporte  ";
            this.bdi_ReportesDisponibles.Edit = null;
            this.bdi_ReportesDisponibles.Id = 35;
            this.bdi_ReportesDisponibles.Name = "bdi_ReportesDisponibles";
            this.bdi_ReportesDisponibles.Width = 250;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Caption = "Imprimir";
            this.btn_imprimir.Id = 28;
            this.btn_imprimir.ImageIndex = 7;
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_imprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_imprimir_ItemClick);
            // 
            // bei_FechaHasta
            // 
            this.bei_FechaHasta.Caption = "Fecha Hasta   ";
            this.bei_FechaHasta.Edit = null;
            this.bei_FechaHasta.Id = 38;
            this.bei_FechaHasta.Name = "bei_FechaHasta";
            this.bei_FechaHasta.Width = 150;
            // 
            // bei_FechaDesde
            // 
            this.bei_FechaDesde.Caption = "Fecha Desde  ";
            this.bei_FechaDesde.Edit = null;
            this.bei_FechaDesde.Id = 37;
            this.bei_FechaDesde.Name = "bei_FechaDesde";
            this.bei_FechaDesde.Width = 150;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.BackColor = System.Drawing.Color.White;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection1;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btn_PRORROGA,
            this.btn_EXPORTAR,
            this.btn_SALIR,
            this.btn_ConsultaDetallada,
            this.btn_SALIDA,
            this.btn_IC_Vencidas,
            this.btn_exit,
            this.btn_BusquedaGlobal,
            this.btn_Despachos,
            this.btn_IC_Usadas,
            this.btn_BusquedaDetallada,
            this.btn_welvivo,
            this.btn_GestionarStock,
            this.btn_Ida4,
            this.btn_anexos,
            this.btn_configuracion,
            this.btn_imprimir,
            this.btn_GenerarExcel,
            this.btn_out,
            this.bdi_ReportesDisponibles,
            this.bei_FechaDesde,
            this.bei_FechaHasta});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 40;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1105, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
            this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection1.Images.SetKeyName(15, "folder.png");
            this.imageCollection1.Images.SetKeyName(16, "CustomerInfoCards_32x32.png");
            this.imageCollection1.Images.SetKeyName(17, "row_preferences.png");
            this.imageCollection1.Images.SetKeyName(18, "dot-chart.png");
            this.imageCollection1.Images.SetKeyName(19, "form_blue.png");
            this.imageCollection1.Images.SetKeyName(20, "cubes.png");
            this.imageCollection1.Images.SetKeyName(21, "search-button.png");
            this.imageCollection1.Images.SetKeyName(22, "save.png");
            this.imageCollection1.Images.SetKeyName(23, "table_view.png");
            this.imageCollection1.Images.SetKeyName(24, "search-button2.png");
            this.imageCollection1.Images.SetKeyName(25, "text_rich_colored.png");
            this.imageCollection1.Images.SetKeyName(26, "column-chart.png");
            this.imageCollection1.Images.SetKeyName(27, "filtro_salvar.png");
            this.imageCollection1.Images.SetKeyName(28, "form_green.png");
            this.imageCollection1.Images.SetKeyName(29, "CS3-Design-Premium_43215.ico");
            this.imageCollection1.Images.SetKeyName(30, "apple_festival_app_stock_29951.ico");
            this.imageCollection1.Images.SetKeyName(31, "backup_43777.ico");
            this.imageCollection1.Images.SetKeyName(32, "Folder.ico");
            this.imageCollection1.Images.SetKeyName(33, "editnote_pencil_edi_6175.ico");
            this.imageCollection1.Images.SetKeyName(34, "iEngrenages_24182.ico");
            this.imageCollection1.Images.SetKeyName(35, "mimetypes_excel_611.ico");
            this.imageCollection1.Images.SetKeyName(36, "1491254084-6document-report_82918.ico");
            this.imageCollection1.Images.SetKeyName(37, "Excel_2013_23480.ico");
            this.imageCollection1.Images.SetKeyName(38, "data_bars_low_down_business_finance_icon-icons.com_76293.ico");
            this.imageCollection1.Images.SetKeyName(39, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(40, "metro_adobeacrobat_11474.ico");
            // 
            // btn_PRORROGA
            // 
            this.btn_PRORROGA.Caption = "PRORROGAS";
            this.btn_PRORROGA.Id = 4;
            this.btn_PRORROGA.ImageIndex = 28;
            this.btn_PRORROGA.Name = "btn_PRORROGA";
            this.btn_PRORROGA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_EXPORTAR
            // 
            this.btn_EXPORTAR.Caption = "Generar Excel";
            this.btn_EXPORTAR.Id = 8;
            this.btn_EXPORTAR.ImageIndex = 26;
            this.btn_EXPORTAR.Name = "btn_EXPORTAR";
            this.btn_EXPORTAR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIR
            // 
            this.btn_SALIR.Caption = "SALIR";
            this.btn_SALIR.Id = 9;
            this.btn_SALIR.ImageIndex = 2;
            this.btn_SALIR.Name = "btn_SALIR";
            this.btn_SALIR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_ConsultaDetallada
            // 
            this.btn_ConsultaDetallada.Caption = "Consulta Detallada";
            this.btn_ConsultaDetallada.Id = 10;
            this.btn_ConsultaDetallada.ImageIndex = 15;
            this.btn_ConsultaDetallada.Name = "btn_ConsultaDetallada";
            this.btn_ConsultaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIDA
            // 
            this.btn_SALIDA.Caption = "Salir";
            this.btn_SALIDA.Id = 11;
            this.btn_SALIDA.ImageIndex = 14;
            this.btn_SALIDA.Name = "btn_SALIDA";
            this.btn_SALIDA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_IC_Vencidas
            // 
            this.btn_IC_Vencidas.Caption = "IC Vencidas";
            this.btn_IC_Vencidas.Id = 14;
            this.btn_IC_Vencidas.ImageIndex = 35;
            this.btn_IC_Vencidas.Name = "btn_IC_Vencidas";
            this.btn_IC_Vencidas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "SALIR";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 2;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 16;
            this.btn_BusquedaGlobal.ImageIndex = 9;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_Despachos
            // 
            this.btn_Despachos.Caption = "Despachos";
            this.btn_Despachos.Id = 17;
            this.btn_Despachos.ImageIndex = 13;
            this.btn_Despachos.Name = "btn_Despachos";
            this.btn_Despachos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_IC_Usadas
            // 
            this.btn_IC_Usadas.Caption = "IC Usadas";
            this.btn_IC_Usadas.Id = 19;
            this.btn_IC_Usadas.ImageIndex = 35;
            this.btn_IC_Usadas.Name = "btn_IC_Usadas";
            this.btn_IC_Usadas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Busqueda Detallada";
            this.btn_BusquedaDetallada.Id = 20;
            this.btn_BusquedaDetallada.ImageIndex = 15;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_welvivo
            // 
            this.btn_welvivo.Caption = "Catalogos";
            this.btn_welvivo.Id = 22;
            this.btn_welvivo.ImageIndex = 29;
            this.btn_welvivo.Name = "btn_welvivo";
            this.btn_welvivo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_GestionarStock
            // 
            this.btn_GestionarStock.Caption = "Stock";
            this.btn_GestionarStock.Id = 23;
            this.btn_GestionarStock.ImageIndex = 30;
            this.btn_GestionarStock.Name = "btn_GestionarStock";
            this.btn_GestionarStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_Ida4
            // 
            this.btn_Ida4.Caption = "IDA4";
            this.btn_Ida4.Id = 25;
            this.btn_Ida4.ImageIndex = 32;
            this.btn_Ida4.Name = "btn_Ida4";
            this.btn_Ida4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_anexos
            // 
            this.btn_anexos.Caption = "Anexos";
            this.btn_anexos.Id = 26;
            this.btn_anexos.ImageIndex = 33;
            this.btn_anexos.Name = "btn_anexos";
            this.btn_anexos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_configuracion
            // 
            this.btn_configuracion.Caption = "Configuración";
            this.btn_configuracion.Id = 27;
            this.btn_configuracion.ImageIndex = 34;
            this.btn_configuracion.Name = "btn_configuracion";
            this.btn_configuracion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_GenerarExcel
            // 
            this.btn_GenerarExcel.Caption = "Generar Excel";
            this.btn_GenerarExcel.Id = 30;
            this.btn_GenerarExcel.ImageIndex = 37;
            this.btn_GenerarExcel.Name = "btn_GenerarExcel";
            this.btn_GenerarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_out
            // 
            this.btn_out.Caption = "Salir";
            this.btn_out.Id = 31;
            this.btn_out.ImageIndex = 39;
            this.btn_out.Name = "btn_out";
            this.btn_out.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_out.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_out_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Reportes";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_out);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Salir";
            // 
            // reportViewer1
            // 
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Fenrador.Stock.Graficos.GraficoBarras.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(12, 128);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1081, 510);
            this.reportViewer1.TabIndex = 2;
            // 
            // frmGraficosDeBarra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1105, 650);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGraficosDeBarra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grafico de barra";
            this.Load += new System.EventHandler(this.frmGraficosDeBarra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem btn_PRORROGA;
        private DevExpress.XtraBars.BarButtonItem btn_EXPORTAR;
        private DevExpress.XtraBars.BarButtonItem btn_SALIR;
        private DevExpress.XtraBars.BarButtonItem btn_ConsultaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_SALIDA;
        private DevExpress.XtraBars.BarButtonItem btn_IC_Vencidas;
        private DevExpress.XtraBars.BarButtonItem btn_exit;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaGlobal;
        private DevExpress.XtraBars.BarButtonItem btn_Despachos;
        private DevExpress.XtraBars.BarButtonItem btn_IC_Usadas;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_welvivo;
        private DevExpress.XtraBars.BarButtonItem btn_GestionarStock;
        private DevExpress.XtraBars.BarButtonItem btn_Ida4;
        private DevExpress.XtraBars.BarButtonItem btn_anexos;
        private DevExpress.XtraBars.BarButtonItem btn_configuracion;
        private DevExpress.XtraBars.BarButtonItem btn_imprimir;
        private DevExpress.XtraBars.BarButtonItem btn_GenerarExcel;
        private DevExpress.XtraBars.BarButtonItem btn_out;
        private DevExpress.XtraBars.BarEditItem bdi_ReportesDisponibles;
        private DevExpress.XtraBars.BarEditItem bei_FechaDesde;
        private DevExpress.XtraBars.BarEditItem bei_FechaHasta;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
