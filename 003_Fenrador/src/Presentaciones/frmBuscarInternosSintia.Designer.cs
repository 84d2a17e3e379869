namespace Fenrador.Presentaciones
{
    partial class frmBuscarInternosSintia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarInternosSintia));
            this.lbl_Espere = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btn_PRORROGA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_EXPORTAR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIR = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ConsultaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SALIDA = new DevExpress.XtraBars.BarButtonItem();
            this.btn_update = new DevExpress.XtraBars.BarButtonItem();
            this.btn_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaGlobal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cargarDespa = new DevExpress.XtraBars.BarButtonItem();
            this.btn_RelacionarDespacho = new DevExpress.XtraBars.BarButtonItem();
            this.btn_InstalarComponentes = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReporteInsumos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_reporteProductos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Conjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReporteConjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Buscar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscarConjunto = new DevExpress.XtraBars.BarButtonItem();
            this.btn_seleccionarInsumo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BuscarEnRETS = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscarEnStock = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BuscarArchivo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_procesarExportacionesNuevas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_searhh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControlMainExpo = new DevExpress.XtraGrid.GridControl();
            this.gridViewMainExpo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainExpo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainExpo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Espere
            // 
            this.lbl_Espere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Espere.AutoSize = true;
            this.lbl_Espere.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Espere.Location = new System.Drawing.Point(23, 284);
            this.lbl_Espere.Name = "lbl_Espere";
            this.lbl_Espere.Size = new System.Drawing.Size(241, 20);
            this.lbl_Espere.TabIndex = 82;
            this.lbl_Espere.Text = "Se estan cargando los internos...";
            this.lbl_Espere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Espere.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(17, 307);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(267, 23);
            this.progressBar1.TabIndex = 81;
            this.progressBar1.Visible = false;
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
            this.btn_update,
            this.btn_exit,
            this.btn_BusquedaGlobal,
            this.btn_cargarDespa,
            this.btn_RelacionarDespacho,
            this.btn_InstalarComponentes,
            this.btn_BusquedaDetallada,
            this.btn_ReporteInsumos,
            this.btn_reporteProductos,
            this.btn_Conjuntos,
            this.btn_ReporteConjuntos,
            this.btn_Buscar,
            this.barButtonItem1,
            this.btn_buscarConjunto,
            this.btn_seleccionarInsumo,
            this.btn_BuscarEnRETS,
            this.btn_buscarEnStock,
            this.btn_BuscarArchivo,
            this.btn_procesarExportacionesNuevas,
            this.barButtonItem2,
            this.btn_searhh});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 43;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(307, 118);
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
            this.imageCollection1.Images.SetKeyName(35, "download_icon-icons.com_72015.ico");
            this.imageCollection1.Images.SetKeyName(36, "search_page_document_16683.ico");
            this.imageCollection1.Images.SetKeyName(37, "analysis256_24853.ico");
            this.imageCollection1.Images.SetKeyName(38, "search_find_lupa_21889.ico");
            this.imageCollection1.Images.SetKeyName(39, "sidebar_sites_earth_world_globe_20458.ico");
            this.imageCollection1.Images.SetKeyName(40, "1486565571-microsoft-office-excel_81549.ico");
            this.imageCollection1.Images.SetKeyName(41, "office_excel_xls_15864.ico");
            this.imageCollection1.Images.SetKeyName(42, "databaseuntil_basededato_12919.ico");
            this.imageCollection1.Images.SetKeyName(43, "12_icon-icons.com_67657.ico");
            this.imageCollection1.Images.SetKeyName(44, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(45, "Excel_2013_23480.ico");
            this.imageCollection1.Images.SetKeyName(46, "CargoShip_Black_icon-icons.com_54882.ico");
            this.imageCollection1.Images.SetKeyName(47, "Oficina_TXT_35458.ico");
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
            this.btn_EXPORTAR.ImageIndex = 45;
            this.btn_EXPORTAR.Name = "btn_EXPORTAR";
            this.btn_EXPORTAR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_SALIR
            // 
            this.btn_SALIR.Caption = "Salir";
            this.btn_SALIR.Id = 9;
            this.btn_SALIR.ImageIndex = 44;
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
            // btn_cargarDespa
            // 
            this.btn_cargarDespa.Caption = "Cargar Insumos";
            this.btn_cargarDespa.Id = 17;
            this.btn_cargarDespa.ImageIndex = 13;
            this.btn_cargarDespa.Name = "btn_cargarDespa";
            this.btn_cargarDespa.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_RelacionarDespacho
            // 
            this.btn_RelacionarDespacho.Caption = "Cargar Productos";
            this.btn_RelacionarDespacho.Id = 18;
            this.btn_RelacionarDespacho.ImageIndex = 1;
            this.btn_RelacionarDespacho.Name = "btn_RelacionarDespacho";
            this.btn_RelacionarDespacho.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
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
            // btn_ReporteInsumos
            // 
            this.btn_ReporteInsumos.Caption = "Reporte de Insumos";
            this.btn_ReporteInsumos.Id = 24;
            this.btn_ReporteInsumos.ImageIndex = 31;
            this.btn_ReporteInsumos.Name = "btn_ReporteInsumos";
            this.btn_ReporteInsumos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_reporteProductos
            // 
            this.btn_reporteProductos.Caption = "Reporte de Productos";
            this.btn_reporteProductos.Id = 25;
            this.btn_reporteProductos.ImageIndex = 32;
            this.btn_reporteProductos.Name = "btn_reporteProductos";
            this.btn_reporteProductos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_Conjuntos
            // 
            this.btn_Conjuntos.Caption = "Cargar Conjuntos de Insumos Sustitutivos";
            this.btn_Conjuntos.Id = 26;
            this.btn_Conjuntos.ImageIndex = 33;
            this.btn_Conjuntos.Name = "btn_Conjuntos";
            this.btn_Conjuntos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_ReporteConjuntos
            // 
            this.btn_ReporteConjuntos.Caption = "Reporte de Conjuntos";
            this.btn_ReporteConjuntos.Id = 27;
            this.btn_ReporteConjuntos.ImageIndex = 34;
            this.btn_ReporteConjuntos.Name = "btn_ReporteConjuntos";
            this.btn_ReporteConjuntos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_Buscar
            // 
            this.btn_Buscar.Caption = "barButtonItem1";
            this.btn_Buscar.Id = 28;
            this.btn_Buscar.Name = "btn_Buscar";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Buscar";
            this.barButtonItem1.Id = 29;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btn_buscarConjunto
            // 
            this.btn_buscarConjunto.Caption = "Buscar Conjuntos Disponibles";
            this.btn_buscarConjunto.Id = 31;
            this.btn_buscarConjunto.ImageIndex = 37;
            this.btn_buscarConjunto.Name = "btn_buscarConjunto";
            this.btn_buscarConjunto.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_seleccionarInsumo
            // 
            this.btn_seleccionarInsumo.Caption = "Buscar Insumos Disponibles";
            this.btn_seleccionarInsumo.Id = 32;
            this.btn_seleccionarInsumo.ImageIndex = 36;
            this.btn_seleccionarInsumo.Name = "btn_seleccionarInsumo";
            this.btn_seleccionarInsumo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_BuscarEnRETS
            // 
            this.btn_BuscarEnRETS.Caption = "Buscar en RETS";
            this.btn_BuscarEnRETS.Id = 33;
            this.btn_BuscarEnRETS.ImageIndex = 38;
            this.btn_BuscarEnRETS.Name = "btn_BuscarEnRETS";
            this.btn_BuscarEnRETS.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_buscarEnStock
            // 
            this.btn_buscarEnStock.Caption = "Buscar en STOCK";
            this.btn_buscarEnStock.Id = 34;
            this.btn_buscarEnStock.ImageIndex = 38;
            this.btn_buscarEnStock.Name = "btn_buscarEnStock";
            this.btn_buscarEnStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_BuscarArchivo
            // 
            this.btn_BuscarArchivo.Caption = "Buscar Archivo";
            this.btn_BuscarArchivo.Id = 37;
            this.btn_BuscarArchivo.ImageIndex = 47;
            this.btn_BuscarArchivo.Name = "btn_BuscarArchivo";
            this.btn_BuscarArchivo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btn_procesarExportacionesNuevas
            // 
            this.btn_procesarExportacionesNuevas.Caption = "Procesar Exportaciones Pendientes";
            this.btn_procesarExportacionesNuevas.Id = 39;
            this.btn_procesarExportacionesNuevas.ImageIndex = 46;
            this.btn_procesarExportacionesNuevas.Name = "btn_procesarExportacionesNuevas";
            this.btn_procesarExportacionesNuevas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 41;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btn_searhh
            // 
            this.btn_searhh.Caption = "Buscar";
            this.btn_searhh.Id = 42;
            this.btn_searhh.ImageIndex = 24;
            this.btn_searhh.Name = "btn_searhh";
            this.btn_searhh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_searhh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_searhh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_searhh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Operaciones";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "                            Fechas                       ";
            // 
            // gridControlMainExpo
            // 
            this.gridControlMainExpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlMainExpo.Location = new System.Drawing.Point(9, 124);
            this.gridControlMainExpo.MainView = this.gridViewMainExpo;
            this.gridControlMainExpo.Name = "gridControlMainExpo";
            this.gridControlMainExpo.Size = new System.Drawing.Size(286, 369);
            this.gridControlMainExpo.TabIndex = 86;
            this.gridControlMainExpo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMainExpo});
            // 
            // gridViewMainExpo
            // 
            this.gridViewMainExpo.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewMainExpo.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewMainExpo.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewMainExpo.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewMainExpo.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMainExpo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMainExpo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewMainExpo.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewMainExpo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewMainExpo.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewMainExpo.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewMainExpo.Appearance.Preview.Options.UseFont = true;
            this.gridViewMainExpo.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainExpo.Appearance.Row.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.Row.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewMainExpo.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMainExpo.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainExpo.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewMainExpo.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMainExpo.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewMainExpo.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewMainExpo.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainExpo.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewMainExpo.GridControl = this.gridControlMainExpo;
            this.gridViewMainExpo.Name = "gridViewMainExpo";
            this.gridViewMainExpo.OptionsFind.AlwaysVisible = true;
            this.gridViewMainExpo.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewMainExpo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMainExpo.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMainExpo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewMainExpo_KeyDown);
            this.gridViewMainExpo.DoubleClick += new System.EventHandler(this.gridViewMainExpo_DoubleClick);
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Location = new System.Drawing.Point(89, 66);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(194, 20);
            this.dtp_hasta.TabIndex = 88;
            // 
            // dtp_desde
            // 
            this.dtp_desde.Location = new System.Drawing.Point(89, 40);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(194, 20);
            this.dtp_desde.TabIndex = 87;
            // 
            // frmBuscarInternosSintia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(307, 498);
            this.Controls.Add(this.dtp_hasta);
            this.Controls.Add(this.dtp_desde);
            this.Controls.Add(this.lbl_Espere);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridControlMainExpo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBuscarInternosSintia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar internos Sintia";
            this.Load += new System.EventHandler(this.frmBuscarInternosSintia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainExpo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainExpo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Espere;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem btn_PRORROGA;
        private DevExpress.XtraBars.BarButtonItem btn_EXPORTAR;
        private DevExpress.XtraBars.BarButtonItem btn_SALIR;
        private DevExpress.XtraBars.BarButtonItem btn_ConsultaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_SALIDA;
        private DevExpress.XtraBars.BarButtonItem btn_update;
        private DevExpress.XtraBars.BarButtonItem btn_exit;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaGlobal;
        private DevExpress.XtraBars.BarButtonItem btn_cargarDespa;
        private DevExpress.XtraBars.BarButtonItem btn_RelacionarDespacho;
        private DevExpress.XtraBars.BarButtonItem btn_InstalarComponentes;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteInsumos;
        private DevExpress.XtraBars.BarButtonItem btn_reporteProductos;
        private DevExpress.XtraBars.BarButtonItem btn_Conjuntos;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteConjuntos;
        private DevExpress.XtraBars.BarButtonItem btn_Buscar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btn_buscarConjunto;
        private DevExpress.XtraBars.BarButtonItem btn_seleccionarInsumo;
        private DevExpress.XtraBars.BarButtonItem btn_BuscarEnRETS;
        private DevExpress.XtraBars.BarButtonItem btn_buscarEnStock;
        private DevExpress.XtraBars.BarButtonItem btn_BuscarArchivo;
        private DevExpress.XtraBars.BarButtonItem btn_procesarExportacionesNuevas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btn_searhh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl gridControlMainExpo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMainExpo;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private System.Windows.Forms.DateTimePicker dtp_desde;
    }
}
