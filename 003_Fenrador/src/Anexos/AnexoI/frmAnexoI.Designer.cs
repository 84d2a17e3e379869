namespace Fenrador.Anexos.AnexoI
{
    partial class frmAnexoI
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnexoI));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btn_PRORROGA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscar = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ConsultaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIDA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_update = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_InstalarComponentes = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReporteDeDespachos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_descargarDespachos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_imprimir = new DevExpress.XtraBars.BarButtonItem();
            this.btn_logo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControlDespacho = new DevExpress.XtraGrid.GridControl();
            this.gridViewDespacho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ckb_AnexoImpreso = new System.Windows.Forms.CheckBox();
            this.rv_AnexoI = new Microsoft.Reporting.WinForms.ReportViewer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespacho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespacho)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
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
            this.btn_buscar,
            this.btn_SALIR,
            this.btn_ConsultaDetallada,
            this.btn_SALIDA,
            this.btn_update,
            this.btn_exit,
            this.btn_BusquedaGlobal,
            this.btn_InstalarComponentes,
            this.btn_BusquedaDetallada,
            this.btn_ReporteDeDespachos,
            this.btn_descargarDespachos,
            this.btn_imprimir,
            this.btn_logo,
            this.btn_PDF});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 34;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1158, 118);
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
            this.imageCollection1.Images.SetKeyName(30, "1491254499-triproutetraveldotconnectionrelationship_82935.ico");
            this.imageCollection1.Images.SetKeyName(31, "business_table_order_report_history_2332.ico");
            this.imageCollection1.Images.SetKeyName(32, "trade_report_reports_documents_2351.ico");
            this.imageCollection1.Images.SetKeyName(33, "save_icon-icons.com_53618.ico");
            this.imageCollection1.Images.SetKeyName(34, "businessapplication_distributor_report_document_negocio_2319.ico");
            this.imageCollection1.Images.SetKeyName(35, "report256_24829.ico");
            this.imageCollection1.Images.SetKeyName(36, "diskette_save_saveas_1514 (1).ico");
            this.imageCollection1.Images.SetKeyName(37, "email_download_15031.ico");
            this.imageCollection1.Images.SetKeyName(38, "configuration_config_system_1540.ico");
            this.imageCollection1.Images.SetKeyName(40, "Excel_2013_23480.ico");
            this.imageCollection1.Images.SetKeyName(41, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(42, "metro_adobeacrobat_11474.ico");
            // 
            // btn_PRORROGA
            // 
            this.btn_PRORROGA.Caption = "PRORROGAS";
            this.btn_PRORROGA.Id = 4;
            this.btn_PRORROGA.ImageIndex = 28;
            this.btn_PRORROGA.Name = "btn_PRORROGA";
            this.btn_PRORROGA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_buscar
            // 
            this.btn_buscar.Caption = "Generar Excel";
            this.btn_buscar.Id = 8;
            this.btn_buscar.ImageIndex = 40;
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_buscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_buscar_ItemClick);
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
            // btn_update
            // 
            this.btn_update.Caption = "Actualizar";
            this.btn_update.Id = 14;
            this.btn_update.ImageIndex = 3;
            this.btn_update.Name = "btn_update";
            this.btn_update.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "SALIR";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 41;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_exit_ItemClick);
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 16;
            this.btn_BusquedaGlobal.ImageIndex = 9;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_InstalarComponentes
            // 
            this.btn_InstalarComponentes.Caption = "Instalar Componentes";
            this.btn_InstalarComponentes.Id = 19;
            this.btn_InstalarComponentes.ImageIndex = 20;
            this.btn_InstalarComponentes.Name = "btn_InstalarComponentes";
            this.btn_InstalarComponentes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Busqueda Detallada";
            this.btn_BusquedaDetallada.Id = 20;
            this.btn_BusquedaDetallada.ImageIndex = 15;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_ReporteDeDespachos
            // 
            this.btn_ReporteDeDespachos.Caption = "Reporte de Despachos";
            this.btn_ReporteDeDespachos.Id = 24;
            this.btn_ReporteDeDespachos.ImageIndex = 31;
            this.btn_ReporteDeDespachos.Name = "btn_ReporteDeDespachos";
            this.btn_ReporteDeDespachos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_descargarDespachos
            // 
            this.btn_descargarDespachos.Caption = "Descargar Despachos";
            this.btn_descargarDespachos.Id = 29;
            this.btn_descargarDespachos.ImageIndex = 37;
            this.btn_descargarDespachos.Name = "btn_descargarDespachos";
            this.btn_descargarDespachos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Caption = "Imprimir";
            this.btn_imprimir.Id = 31;
            this.btn_imprimir.ImageIndex = 7;
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_imprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_imprimir_ItemClick);
            // 
            // btn_logo
            // 
            this.btn_logo.Caption = "Buscar Logo";
            this.btn_logo.Id = 32;
            this.btn_logo.ImageIndex = 9;
            this.btn_logo.Name = "btn_logo";
            this.btn_logo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_logo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_logo_ItemClick);
            // 
            // btn_PDF
            // 
            this.btn_PDF.Caption = "Generar PDF";
            this.btn_PDF.Id = 33;
            this.btn_PDF.ImageIndex = 42;
            this.btn_PDF.Name = "btn_PDF";
            this.btn_PDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_PDF_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup3,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_imprimir);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_PDF);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Carga Manual";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_buscar);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Exportar a Excel";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_exit);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Acceso";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 124);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1146, 485);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridControlDespacho);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1138, 459);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Datos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControlDespacho
            // 
            this.gridControlDespacho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlDespacho.Location = new System.Drawing.Point(4, 6);
            this.gridControlDespacho.MainView = this.gridViewDespacho;
            this.gridControlDespacho.Name = "gridControlDespacho";
            this.gridControlDespacho.Size = new System.Drawing.Size(1128, 447);
            this.gridControlDespacho.TabIndex = 38;
            this.gridControlDespacho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDespacho});
            // 
            // gridViewDespacho
            // 
            this.gridViewDespacho.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewDespacho.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewDespacho.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewDespacho.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewDespacho.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewDespacho.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespacho.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespacho.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespacho.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewDespacho.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewDespacho.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewDespacho.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewDespacho.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewDespacho.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDespacho.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewDespacho.Appearance.Preview.Options.UseFont = true;
            this.gridViewDespacho.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewDespacho.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewDespacho.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewDespacho.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewDespacho.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDespacho.GridControl = this.gridControlDespacho;
            this.gridViewDespacho.Name = "gridViewDespacho";
            this.gridViewDespacho.OptionsFind.AlwaysVisible = true;
            this.gridViewDespacho.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDespacho.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDespacho.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDespacho.DoubleClick += new System.EventHandler(this.gridViewDespacho_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ckb_AnexoImpreso);
            this.tabPage2.Controls.Add(this.rv_AnexoI);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1138, 459);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Formulario";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ckb_AnexoImpreso
            // 
            this.ckb_AnexoImpreso.AutoSize = true;
            this.ckb_AnexoImpreso.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_AnexoImpreso.Location = new System.Drawing.Point(19, 7);
            this.ckb_AnexoImpreso.Name = "ckb_AnexoImpreso";
            this.ckb_AnexoImpreso.Size = new System.Drawing.Size(180, 21);
            this.ckb_AnexoImpreso.TabIndex = 5;
            this.ckb_AnexoImpreso.Text = "Tildar Anexo como Impreso";
            this.ckb_AnexoImpreso.UseVisualStyleBackColor = true;
            // 
            // rv_AnexoI
            // 
            this.rv_AnexoI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rv_AnexoI.LocalReport.ReportEmbeddedResource = "Fenrador.Anexos.AnexoI.AnexoI.rdlc";
            this.rv_AnexoI.Location = new System.Drawing.Point(7, 34);
            this.rv_AnexoI.Name = "rv_AnexoI";
            this.rv_AnexoI.Size = new System.Drawing.Size(1125, 419);
            this.rv_AnexoI.TabIndex = 4;
            this.rv_AnexoI.Print += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(this.rv_AnexoI_Print);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(280, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 46);
            this.label1.TabIndex = 10;
            this.label1.Text = "*  Presionar la tecla [ENTER] para previsualizar el anexo.";
            // 
            // frmAnexoI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1158, 621);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAnexoI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anexo I";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnexoI_FormClosing);
            this.Load += new System.EventHandler(this.frmAnexoI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAnexoI_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespacho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespacho)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem btn_PRORROGA;
        private DevExpress.XtraBars.BarButtonItem btn_buscar;
        private DevExpress.XtraBars.BarButtonItem btn_SALIR;
        private DevExpress.XtraBars.BarButtonItem btn_ConsultaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_SALIDA;
        private DevExpress.XtraBars.BarButtonItem btn_update;
        private DevExpress.XtraBars.BarButtonItem btn_exit;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaGlobal;
        private DevExpress.XtraBars.BarButtonItem btn_InstalarComponentes;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteDeDespachos;
        private DevExpress.XtraBars.BarButtonItem btn_descargarDespachos;
        private DevExpress.XtraBars.BarButtonItem btn_imprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Microsoft.Reporting.WinForms.ReportViewer rv_AnexoI;
        private DevExpress.XtraBars.BarButtonItem btn_logo;
        private System.Windows.Forms.CheckBox ckb_AnexoImpreso;
        private DevExpress.XtraGrid.GridControl gridControlDespacho;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDespacho;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btn_PDF;
        private System.Windows.Forms.Label label1;
    }
}
