namespace Fenrador.BusquedaDetallada
{
    partial class frmBusquedaDetallada
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        #region Windows Form Designer generated code
    
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusquedaDetallada));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.btn_DespachosCancelados = new DevExpress.XtraBars.BarButtonItem();
            this.btn_reporteCompleto = new DevExpress.XtraBars.BarButtonItem();
            this.btn_GenerarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_out = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Vencidas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ExpoCantidades = new DevExpress.XtraBars.BarButtonItem();
            this.btnReporteInsumosTorta = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReporteBarrasInsumos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_presentacionesGeneradas = new DevExpress.XtraBars.BarButtonItem();
            this.btn_reporteBranoto = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlStock = new DevExpress.XtraGrid.GridControl();
            this.gridViewStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_Espere = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStock)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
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
            this.btn_DespachosCancelados,
            this.btn_reporteCompleto,
            this.btn_GenerarExcel,
            this.btn_out,
            this.btn_Vencidas,
            this.btn_ExpoCantidades,
            this.btnReporteInsumosTorta,
            this.btn_ReporteBarrasInsumos,
            this.btn_presentacionesGeneradas,
            this.btn_reporteBranoto});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 39;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1060, 118);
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
            this.imageCollection1.Images.SetKeyName(40, "5_icon-icons.com_68890.ico");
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
            // btn_DespachosCancelados
            // 
            this.btn_DespachosCancelados.Caption = "Despachos con Items Cancelados";
            this.btn_DespachosCancelados.Id = 28;
            this.btn_DespachosCancelados.ImageIndex = 36;
            this.btn_DespachosCancelados.Name = "btn_DespachosCancelados";
            this.btn_DespachosCancelados.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_DespachosCancelados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_DespachosCancelados_ItemClick);
            // 
            // btn_reporteCompleto
            // 
            this.btn_reporteCompleto.Caption = "Reporte de Importaciones Completo";
            this.btn_reporteCompleto.Id = 29;
            this.btn_reporteCompleto.ImageIndex = 30;
            this.btn_reporteCompleto.Name = "btn_reporteCompleto";
            this.btn_reporteCompleto.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_reporteCompleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_reporteCompleto_ItemClick);
            // 
            // btn_GenerarExcel
            // 
            this.btn_GenerarExcel.Caption = "Generar Excel";
            this.btn_GenerarExcel.Id = 30;
            this.btn_GenerarExcel.ImageIndex = 37;
            this.btn_GenerarExcel.Name = "btn_GenerarExcel";
            this.btn_GenerarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_GenerarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_GenerarExcel_ItemClick);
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
            // btn_Vencidas
            // 
            this.btn_Vencidas.Caption = "Reporte Importaciones Vencidas (Utilizadas)";
            this.btn_Vencidas.Id = 33;
            this.btn_Vencidas.ImageIndex = 35;
            this.btn_Vencidas.Name = "btn_Vencidas";
            this.btn_Vencidas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_Vencidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Vencidas_ItemClick);
            // 
            // btn_ExpoCantidades
            // 
            this.btn_ExpoCantidades.Caption = "Exportaciones y sus productos";
            this.btn_ExpoCantidades.Id = 34;
            this.btn_ExpoCantidades.ImageIndex = 18;
            this.btn_ExpoCantidades.Name = "btn_ExpoCantidades";
            this.btn_ExpoCantidades.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_ExpoCantidades.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ExpoCantidades_ItemClick);
            // 
            // btnReporteInsumosTorta
            // 
            this.btnReporteInsumosTorta.Caption = "Reporte TOP 10 Insumos";
            this.btnReporteInsumosTorta.Id = 35;
            this.btnReporteInsumosTorta.ImageIndex = 40;
            this.btnReporteInsumosTorta.Name = "btnReporteInsumosTorta";
            this.btnReporteInsumosTorta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnReporteInsumosTorta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReporteInsumosTorta_ItemClick);
            // 
            // btn_ReporteBarrasInsumos
            // 
            this.btn_ReporteBarrasInsumos.Caption = "Reporte TOTAL de insumos";
            this.btn_ReporteBarrasInsumos.Id = 36;
            this.btn_ReporteBarrasInsumos.ImageIndex = 26;
            this.btn_ReporteBarrasInsumos.Name = "btn_ReporteBarrasInsumos";
            this.btn_ReporteBarrasInsumos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_ReporteBarrasInsumos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ReporteBarrasInsumos_ItemClick);
            // 
            // btn_presentacionesGeneradas
            // 
            this.btn_presentacionesGeneradas.Caption = "Presentaciones Generadas";
            this.btn_presentacionesGeneradas.Id = 37;
            this.btn_presentacionesGeneradas.ImageIndex = 38;
            this.btn_presentacionesGeneradas.Name = "btn_presentacionesGeneradas";
            this.btn_presentacionesGeneradas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_presentacionesGeneradas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_presentacionesGeneradas_ItemClick);
            // 
            // btn_reporteBranoto
            // 
            this.btn_reporteBranoto.Caption = "Reporte status Selrozo";
            this.btn_reporteBranoto.Id = 38;
            this.btn_reporteBranoto.ImageIndex = 28;
            this.btn_reporteBranoto.Name = "btn_reporteBranoto";
            this.btn_reporteBranoto.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_reporteBranoto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_reporteBranoto_ItemClick);
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_DespachosCancelados);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_reporteCompleto);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_Vencidas);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_ExpoCantidades);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_presentacionesGeneradas);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_reporteBranoto);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Reportes";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_GenerarExcel);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Exportar Información";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnReporteInsumosTorta);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_ReporteBarrasInsumos);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Reportes Graficos";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_out);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Salir";
            // 
            // gridControlStock
            // 
            this.gridControlStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlStock.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlStock.Location = new System.Drawing.Point(0, 117);
            this.gridControlStock.MainView = this.gridViewStock;
            this.gridControlStock.Name = "gridControlStock";
            this.gridControlStock.Size = new System.Drawing.Size(1060, 492);
            this.gridControlStock.TabIndex = 39;
            this.gridControlStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStock});
            // 
            // gridViewStock
            // 
            this.gridViewStock.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewStock.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewStock.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewStock.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewStock.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewStock.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewStock.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewStock.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewStock.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewStock.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewStock.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewStock.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewStock.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewStock.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewStock.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewStock.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewStock.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewStock.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewStock.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewStock.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewStock.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewStock.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewStock.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewStock.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewStock.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewStock.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewStock.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewStock.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewStock.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewStock.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewStock.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewStock.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewStock.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewStock.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewStock.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewStock.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewStock.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewStock.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewStock.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewStock.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewStock.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewStock.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewStock.Appearance.Preview.Options.UseFont = true;
            this.gridViewStock.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewStock.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewStock.Appearance.Row.Options.UseBackColor = true;
            this.gridViewStock.Appearance.Row.Options.UseForeColor = true;
            this.gridViewStock.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewStock.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewStock.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewStock.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewStock.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewStock.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewStock.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewStock.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewStock.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewStock.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewStock.GridControl = this.gridControlStock;
            this.gridViewStock.Name = "gridViewStock";
            this.gridViewStock.OptionsBehavior.Editable = false;
            this.gridViewStock.OptionsBehavior.ReadOnly = true;
            this.gridViewStock.OptionsFind.AlwaysVisible = true;
            this.gridViewStock.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewStock.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewStock.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewStock.OptionsView.ShowFooter = true;
            this.gridViewStock.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewStock.EndGrouping += new System.EventHandler(this.gridViewStock_EndGrouping);
            this.gridViewStock.CustomColumnGroup += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewStock_CustomColumnGroup);
            // 
            // lbl_Espere
            // 
            this.lbl_Espere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Espere.AutoSize = true;
            this.lbl_Espere.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Espere.Location = new System.Drawing.Point(339, 279);
            this.lbl_Espere.Name = "lbl_Espere";
            this.lbl_Espere.Size = new System.Drawing.Size(305, 20);
            this.lbl_Espere.TabIndex = 74;
            this.lbl_Espere.Text = "Se esta procesando el reporte solicitado...";
            this.lbl_Espere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Espere.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(338, 307);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(384, 23);
            this.progressBar1.TabIndex = 73;
            this.progressBar1.Visible = false;
            // 
            // frmBusquedaDetallada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1060, 609);
            this.Controls.Add(this.lbl_Espere);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.gridControlStock);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBusquedaDetallada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Busqueda Detallada";
            this.Load += new System.EventHandler(this.frmBusquedaDetallada_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBusquedaDetallada_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraGrid.GridControl gridControlStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStock;
        private DevExpress.XtraBars.BarButtonItem btn_DespachosCancelados;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btn_reporteCompleto;
        private DevExpress.XtraBars.BarButtonItem btn_GenerarExcel;
        private DevExpress.XtraBars.BarButtonItem btn_out;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btn_Vencidas;
        private DevExpress.XtraBars.BarButtonItem btn_ExpoCantidades;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private System.Windows.Forms.Label lbl_Espere;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraBars.BarButtonItem btnReporteInsumosTorta;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteBarrasInsumos;
        private DevExpress.XtraBars.BarButtonItem btn_presentacionesGeneradas;
        private DevExpress.XtraBars.BarButtonItem btn_reporteBranoto;
    }
}
