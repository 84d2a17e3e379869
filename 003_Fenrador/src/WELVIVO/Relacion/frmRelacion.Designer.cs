namespace Fenrador.WELVIVO.Relacion
{
    partial class frmRelacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelacion));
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
            this.btn_guardarDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.btn_RelacionarDespacho = new DevExpress.XtraBars.BarButtonItem();
            this.btn_InstalarComponentes = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BusquedaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReporteInsumos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_reporteProductos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Conjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReporteConjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Buscar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CargarConjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CargarInsumos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CargarProductos = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Exportar_Insert = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Close = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Imprimir = new DevExpress.XtraBars.BarButtonItem();
            this.btn_VistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.btn_OcultarVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.btn_EliminarRIP = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.add = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gpb_CodigoDeConjuntos = new System.Windows.Forms.GroupBox();
            this.gridControlConjuntos = new DevExpress.XtraGrid.GridControl();
            this.gridViewConjuntos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpb_CodigosDeUnidades = new System.Windows.Forms.GroupBox();
            this.gridControlUnidades = new DevExpress.XtraGrid.GridControl();
            this.gridViewUnidades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpb_CodigoDeProducto = new System.Windows.Forms.GroupBox();
            this.gridControlCodigoProducto = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodigoProducto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpb_CodigoInsumo = new System.Windows.Forms.GroupBox();
            this.gridControlInsumo = new DevExpress.XtraGrid.GridControl();
            this.gridViewInsumo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_codigoRIPS = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_codigoDeWELVIVO = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_valorCif = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_cargar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_unidad_producto = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_cantidad_producto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_codigo_producto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Unidad_insumo_conjunto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cantidad_insumo_conjunto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_codigo_de_insumo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_codigo_de_conjunto = new System.Windows.Forms.TextBox();
            this.lbl_Modificar = new System.Windows.Forms.Label();
            this.gridControlVistaPrevia = new DevExpress.XtraGrid.GridControl();
            this.gridViewVistaPrevia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.gpb_CodigoDeConjuntos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConjuntos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConjuntos)).BeginInit();
            this.gpb_CodigosDeUnidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnidades)).BeginInit();
            this.gpb_CodigoDeProducto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigoProducto)).BeginInit();
            this.gpb_CodigoInsumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVistaPrevia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVistaPrevia)).BeginInit();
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
            this.btn_EXPORTAR,
            this.btn_SALIR,
            this.btn_ConsultaDetallada,
            this.btn_SALIDA,
            this.btn_update,
            this.btn_exit,
            this.btn_BusquedaGlobal,
            this.btn_guardarDocumento,
            this.btn_RelacionarDespacho,
            this.btn_InstalarComponentes,
            this.btn_BusquedaDetallada,
            this.btn_ReporteInsumos,
            this.btn_reporteProductos,
            this.btn_Conjuntos,
            this.btn_ReporteConjuntos,
            this.btn_Buscar,
            this.barButtonItem1,
            this.btn_CargarConjuntos,
            this.btn_CargarInsumos,
            this.btn_CargarProductos,
            this.btn_Exportar_Insert,
            this.btn_Close,
            this.btn_Imprimir,
            this.btn_VistaPrevia,
            this.btn_OcultarVistaPrevia,
            this.btn_EliminarRIP});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 42;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(638, 118);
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
            this.imageCollection1.Images.SetKeyName(35, "add_insert_17912.ico");
            this.imageCollection1.Images.SetKeyName(36, "add_insert_new_17850.ico");
            this.imageCollection1.Images.SetKeyName(37, "insert_add_17868.ico");
            this.imageCollection1.Images.SetKeyName(38, "kview_landscape_photo_search_find_image_9521.ico");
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
            this.btn_EXPORTAR.Caption = "Exportar";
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
            // btn_update
            // 
            this.btn_update.Caption = "Actualizar";
            this.btn_update.Id = 14;
            this.btn_update.ImageIndex = 3;
            this.btn_update.Name = "btn_update";
            this.btn_update.RibbonStyle = EstiloCompleto;
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "SALIR";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 2;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = EstiloCompleto;
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 16;
            this.btn_BusquedaGlobal.ImageIndex = 9;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = EstiloCompleto;
            // 
            // btn_guardarDocumento
            // 
            this.btn_guardarDocumento.Caption = "Guardar";
            this.btn_guardarDocumento.Id = 17;
            this.btn_guardarDocumento.ImageIndex = 13;
            this.btn_guardarDocumento.Name = "btn_guardarDocumento";
            this.btn_guardarDocumento.RibbonStyle = EstiloCompleto;
            this.btn_guardarDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_guardarDocumento_ItemClick_1);
            // 
            // btn_RelacionarDespacho
            // 
            this.btn_RelacionarDespacho.Caption = "Cargar Productos";
            this.btn_RelacionarDespacho.Id = 18;
            this.btn_RelacionarDespacho.ImageIndex = 1;
            this.btn_RelacionarDespacho.Name = "btn_RelacionarDespacho";
            this.btn_RelacionarDespacho.RibbonStyle = EstiloCompleto;
            // 
            // btn_InstalarComponentes
            // 
            this.btn_InstalarComponentes.Caption = "Instalar Componentes";
            this.btn_InstalarComponentes.Id = 19;
            this.btn_InstalarComponentes.ImageIndex = 20;
            this.btn_InstalarComponentes.Name = "btn_InstalarComponentes";
            this.btn_InstalarComponentes.RibbonStyle = EstiloCompleto;
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Busqueda Detallada";
            this.btn_BusquedaDetallada.Id = 20;
            this.btn_BusquedaDetallada.ImageIndex = 15;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = EstiloCompleto;
            // 
            // btn_ReporteInsumos
            // 
            this.btn_ReporteInsumos.Caption = "Reporte de Insumos";
            this.btn_ReporteInsumos.Id = 24;
            this.btn_ReporteInsumos.ImageIndex = 31;
            this.btn_ReporteInsumos.Name = "btn_ReporteInsumos";
            this.btn_ReporteInsumos.RibbonStyle = EstiloCompleto;
            // 
            // btn_reporteProductos
            // 
            this.btn_reporteProductos.Caption = "Reporte de Productos";
            this.btn_reporteProductos.Id = 25;
            this.btn_reporteProductos.ImageIndex = 32;
            this.btn_reporteProductos.Name = "btn_reporteProductos";
            this.btn_reporteProductos.RibbonStyle = EstiloCompleto;
            // 
            // btn_Conjuntos
            // 
            this.btn_Conjuntos.Caption = "Cargar Conjuntos de Insumos Sustitutivos";
            this.btn_Conjuntos.Id = 26;
            this.btn_Conjuntos.ImageIndex = 33;
            this.btn_Conjuntos.Name = "btn_Conjuntos";
            this.btn_Conjuntos.RibbonStyle = EstiloCompleto;
            // 
            // btn_ReporteConjuntos
            // 
            this.btn_ReporteConjuntos.Caption = "Reporte de Conjuntos";
            this.btn_ReporteConjuntos.Id = 27;
            this.btn_ReporteConjuntos.ImageIndex = 34;
            this.btn_ReporteConjuntos.Name = "btn_ReporteConjuntos";
            this.btn_ReporteConjuntos.RibbonStyle = EstiloCompleto;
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
            // btn_CargarConjuntos
            // 
            this.btn_CargarConjuntos.Caption = "Seleccionar Conjuntos";
            this.btn_CargarConjuntos.Id = 31;
            this.btn_CargarConjuntos.ImageIndex = 35;
            this.btn_CargarConjuntos.Name = "btn_CargarConjuntos";
            this.btn_CargarConjuntos.RibbonStyle = EstiloCompleto;
            // 
            // btn_CargarInsumos
            // 
            this.btn_CargarInsumos.Caption = "Seleccionar Insumos";
            this.btn_CargarInsumos.Id = 32;
            this.btn_CargarInsumos.ImageIndex = 36;
            this.btn_CargarInsumos.Name = "btn_CargarInsumos";
            this.btn_CargarInsumos.RibbonStyle = EstiloCompleto;
            // 
            // btn_CargarProductos
            // 
            this.btn_CargarProductos.Caption = "Cargar Productos";
            this.btn_CargarProductos.Id = 33;
            this.btn_CargarProductos.ImageIndex = 37;
            this.btn_CargarProductos.Name = "btn_CargarProductos";
            this.btn_CargarProductos.RibbonStyle = EstiloCompleto;
            // 
            // btn_Exportar_Insert
            // 
            this.btn_Exportar_Insert.Caption = "Generar Excel";
            this.btn_Exportar_Insert.Id = 35;
            this.btn_Exportar_Insert.ImageIndex = 26;
            this.btn_Exportar_Insert.Name = "btn_Exportar_Insert";
            this.btn_Exportar_Insert.RibbonStyle = EstiloCompleto;
            this.btn_Exportar_Insert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Exportar_Insert_ItemClick);
            // 
            // btn_Close
            // 
            this.btn_Close.Caption = "Salir";
            this.btn_Close.Id = 36;
            this.btn_Close.ImageIndex = 14;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RibbonStyle = EstiloCompleto;
            this.btn_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Close_ItemClick);
            // 
            // btn_Imprimir
            // 
            this.btn_Imprimir.Caption = "Imprimir";
            this.btn_Imprimir.Id = 38;
            this.btn_Imprimir.ImageIndex = 7;
            this.btn_Imprimir.Name = "btn_Imprimir";
            this.btn_Imprimir.RibbonStyle = EstiloCompleto;
            this.btn_Imprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Imprimir_ItemClick);
            // 
            // btn_VistaPrevia
            // 
            this.btn_VistaPrevia.Caption = "Ver Vista Previa";
            this.btn_VistaPrevia.Id = 39;
            this.btn_VistaPrevia.ImageIndex = 38;
            this.btn_VistaPrevia.Name = "btn_VistaPrevia";
            this.btn_VistaPrevia.RibbonStyle = EstiloCompleto;
            this.btn_VistaPrevia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_VistaPrevia_ItemClick);
            // 
            // btn_OcultarVistaPrevia
            // 
            this.btn_OcultarVistaPrevia.Caption = "Ocultar Vista Previa";
            this.btn_OcultarVistaPrevia.Id = 40;
            this.btn_OcultarVistaPrevia.ImageIndex = 38;
            this.btn_OcultarVistaPrevia.Name = "btn_OcultarVistaPrevia";
            this.btn_OcultarVistaPrevia.RibbonStyle = EstiloCompleto;
            this.btn_OcultarVistaPrevia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_OcultarVistaPrevia_ItemClick);
            // 
            // btn_EliminarRIP
            // 
            this.btn_EliminarRIP.Caption = "Eliminar Relación InsumoProducto";
            this.btn_EliminarRIP.Id = 41;
            this.btn_EliminarRIP.ImageIndex = 2;
            this.btn_EliminarRIP.Name = "btn_EliminarRIP";
            this.btn_EliminarRIP.RibbonStyle = EstiloCompleto;
            this.btn_EliminarRIP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_EliminarRIP_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.add,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3,
            this.ribbonPageGroup1,
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menu de Carga";
            // 
            // add
            // 
            this.add.AllowTextClipping = false;
            this.add.ItemLinks.Add(this.btn_Imprimir);
            this.add.Name = "add";
            this.add.Text = "Imprimir Documento";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_EliminarRIP);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Eliminar Relación";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_VistaPrevia);
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_OcultarVistaPrevia);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Previsualizar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_guardarDocumento);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Guardar Documento";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.AllowTextClipping = false;
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_Exportar_Insert);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Exportar en Excel";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btn_Close);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Acceso";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_CargarConjuntos);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Cargar Conjuntos";
            // 
            // gpb_CodigoDeConjuntos
            // 
            this.gpb_CodigoDeConjuntos.BackColor = System.Drawing.Color.White;
            this.gpb_CodigoDeConjuntos.Controls.Add(this.gridControlConjuntos);
            this.gpb_CodigoDeConjuntos.Location = new System.Drawing.Point(95, 130);
            this.gpb_CodigoDeConjuntos.Name = "gpb_CodigoDeConjuntos";
            this.gpb_CodigoDeConjuntos.Size = new System.Drawing.Size(447, 480);
            this.gpb_CodigoDeConjuntos.TabIndex = 1;
            this.gpb_CodigoDeConjuntos.TabStop = false;
            this.gpb_CodigoDeConjuntos.Text = "Codigos de Conjunto";
            this.gpb_CodigoDeConjuntos.Visible = false;
            // 
            // gridControlConjuntos
            // 
            this.gridControlConjuntos.Location = new System.Drawing.Point(6, 19);
            this.gridControlConjuntos.MainView = this.gridViewConjuntos;
            this.gridControlConjuntos.Name = "gridControlConjuntos";
            this.gridControlConjuntos.Size = new System.Drawing.Size(435, 455);
            this.gridControlConjuntos.TabIndex = 16;
            this.gridControlConjuntos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConjuntos});
            // 
            // gridViewConjuntos
            // 
            this.gridViewConjuntos.GridControl = this.gridControlConjuntos;
            this.gridViewConjuntos.Name = "gridViewConjuntos";
            this.AplicarEstiloGrilla(this.gridViewConjuntos, "Nombre del Conjunto");
            this.gridViewConjuntos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewConjuntos_KeyDown);
            // 
            // gpb_CodigosDeUnidades
            // 
            this.gpb_CodigosDeUnidades.BackColor = System.Drawing.Color.White;
            this.gpb_CodigosDeUnidades.Controls.Add(this.gridControlUnidades);
            this.gpb_CodigosDeUnidades.Location = new System.Drawing.Point(95, 130);
            this.gpb_CodigosDeUnidades.Name = "gpb_CodigosDeUnidades";
            this.gpb_CodigosDeUnidades.Size = new System.Drawing.Size(447, 480);
            this.gpb_CodigosDeUnidades.TabIndex = 17;
            this.gpb_CodigosDeUnidades.TabStop = false;
            this.gpb_CodigosDeUnidades.Text = "Codigos de Unidad";
            this.gpb_CodigosDeUnidades.Visible = false;
            this.gpb_CodigosDeUnidades.Enter += new System.EventHandler(this.gpb_CodigosDeUnidades_Enter);
            // 
            // gridControlUnidades
            // 
            this.gridControlUnidades.Location = new System.Drawing.Point(6, 19);
            this.gridControlUnidades.MainView = this.gridViewUnidades;
            this.gridControlUnidades.Name = "gridControlUnidades";
            this.gridControlUnidades.Size = new System.Drawing.Size(435, 455);
            this.gridControlUnidades.TabIndex = 16;
            this.gridControlUnidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnidades});
            // 
            // gridViewUnidades
            // 
            this.gridViewUnidades.GridControl = this.gridControlUnidades;
            this.gridViewUnidades.Name = "gridViewUnidades";
            this.AplicarEstiloGrilla(this.gridViewUnidades, "DESCRIPCION");
            this.gridViewUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewUnidades_KeyDown);
            // 
            // gpb_CodigoDeProducto
            // 
            this.gpb_CodigoDeProducto.BackColor = System.Drawing.Color.White;
            this.gpb_CodigoDeProducto.Controls.Add(this.gridControlCodigoProducto);
            this.gpb_CodigoDeProducto.Location = new System.Drawing.Point(95, 130);
            this.gpb_CodigoDeProducto.Name = "gpb_CodigoDeProducto";
            this.gpb_CodigoDeProducto.Size = new System.Drawing.Size(447, 480);
            this.gpb_CodigoDeProducto.TabIndex = 19;
            this.gpb_CodigoDeProducto.TabStop = false;
            this.gpb_CodigoDeProducto.Text = "Codigos de Producto";
            this.gpb_CodigoDeProducto.Visible = false;
            // 
            // gridControlCodigoProducto
            // 
            this.gridControlCodigoProducto.Location = new System.Drawing.Point(6, 19);
            this.gridControlCodigoProducto.MainView = this.gridViewCodigoProducto;
            this.gridControlCodigoProducto.Name = "gridControlCodigoProducto";
            this.gridControlCodigoProducto.Size = new System.Drawing.Size(435, 455);
            this.gridControlCodigoProducto.TabIndex = 16;
            this.gridControlCodigoProducto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCodigoProducto});
            // 
            // gridViewCodigoProducto
            // 
            this.gridViewCodigoProducto.GridControl = this.gridControlCodigoProducto;
            this.gridViewCodigoProducto.Name = "gridViewCodigoProducto";
            this.AplicarEstiloGrilla(this.gridViewCodigoProducto, "Codigo");
            this.gridViewCodigoProducto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCodigoProducto_KeyDown);
            // 
            // gpb_CodigoInsumo
            // 
            this.gpb_CodigoInsumo.BackColor = System.Drawing.Color.White;
            this.gpb_CodigoInsumo.Controls.Add(this.gridControlInsumo);
            this.gpb_CodigoInsumo.Location = new System.Drawing.Point(95, 130);
            this.gpb_CodigoInsumo.Name = "gpb_CodigoInsumo";
            this.gpb_CodigoInsumo.Size = new System.Drawing.Size(447, 480);
            this.gpb_CodigoInsumo.TabIndex = 2;
            this.gpb_CodigoInsumo.TabStop = false;
            this.gpb_CodigoInsumo.Text = "Codigos de Insumo";
            this.gpb_CodigoInsumo.Visible = false;
            // 
            // gridControlInsumo
            // 
            this.gridControlInsumo.Location = new System.Drawing.Point(6, 19);
            this.gridControlInsumo.MainView = this.gridViewInsumo;
            this.gridControlInsumo.Name = "gridControlInsumo";
            this.gridControlInsumo.Size = new System.Drawing.Size(435, 455);
            this.gridControlInsumo.TabIndex = 16;
            this.gridControlInsumo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInsumo});
            // 
            // gridViewInsumo
            // 
            this.gridViewInsumo.GridControl = this.gridControlInsumo;
            this.gridViewInsumo.Name = "gridViewInsumo";
            this.AplicarEstiloGrilla(this.gridViewInsumo, "Codigo");
            this.gridViewInsumo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewInsumo_KeyDown);
            // 
            // txt_codigoRIPS
            // 
            this.txt_codigoRIPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigoRIPS.Location = new System.Drawing.Point(442, 151);
            this.txt_codigoRIPS.Name = "txt_codigoRIPS";
            this.txt_codigoRIPS.Size = new System.Drawing.Size(109, 20);
            this.txt_codigoRIPS.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txt_codigoDeWELVIVO);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(58, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 91);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingrese el WELVIVO";
            // 
            // txt_codigoDeWELVIVO
            // 
            this.txt_codigoDeWELVIVO.Location = new System.Drawing.Point(55, 21);
            this.txt_codigoDeWELVIVO.Name = "txt_codigoDeWELVIVO";
            this.txt_codigoDeWELVIVO.Size = new System.Drawing.Size(191, 20);
            this.txt_codigoDeWELVIVO.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Codigo de Relación:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txt_valorCif);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.btn_cargar);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txt_unidad_producto);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt_cantidad_producto);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txt_codigo_producto);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_Unidad_insumo_conjunto);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_cantidad_insumo_conjunto);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txt_codigo_de_insumo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txt_codigo_de_conjunto);
            this.groupBox2.Location = new System.Drawing.Point(58, 226);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(507, 394);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(0, 117);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(501, 23);
            this.label16.TabIndex = 33;
            this.label16.Text = resources.GetString("label16.Text");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 269);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Valor Promedio:";
            // 
            // txt_valorCif
            // 
            this.txt_valorCif.Enabled = false;
            this.txt_valorCif.Location = new System.Drawing.Point(163, 266);
            this.txt_valorCif.Name = "txt_valorCif";
            this.txt_valorCif.Size = new System.Drawing.Size(120, 20);
            this.txt_valorCif.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(95, 362);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(300, 15);
            this.label14.TabIndex = 20;
            this.label14.Text = "[SUPRIMIR] - Para borrar Codigo de Insumo/Conjunto";
            // 
            // btn_cargar
            // 
            this.btn_cargar.Location = new System.Drawing.Point(182, 310);
            this.btn_cargar.Name = "btn_cargar";
            this.btn_cargar.Size = new System.Drawing.Size(124, 49);
            this.btn_cargar.TabIndex = 19;
            this.btn_cargar.Text = "Agregar";
            this.btn_cargar.UseVisualStyleBackColor = true;
            this.btn_cargar.Click += new System.EventHandler(this.btn_cargar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(216, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "[F5] - Buscar";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(302, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "[F4] - Buscar";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(229, 243);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "[F3] - Buscar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(393, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "[F2] - Buscar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(393, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "[F1] - Buscar";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Unidad de Producto:";
            // 
            // txt_unidad_producto
            // 
            this.txt_unidad_producto.Enabled = false;
            this.txt_unidad_producto.Location = new System.Drawing.Point(132, 83);
            this.txt_unidad_producto.Name = "txt_unidad_producto";
            this.txt_unidad_producto.Size = new System.Drawing.Size(78, 20);
            this.txt_unidad_producto.TabIndex = 12;
            this.txt_unidad_producto.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Cantidad de Producto:";
            // 
            // txt_cantidad_producto
            // 
            this.txt_cantidad_producto.Location = new System.Drawing.Point(132, 55);
            this.txt_cantidad_producto.Name = "txt_cantidad_producto";
            this.txt_cantidad_producto.Size = new System.Drawing.Size(78, 20);
            this.txt_cantidad_producto.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Codigo de Producto:";
            // 
            // txt_codigo_producto
            // 
            this.txt_codigo_producto.Enabled = false;
            this.txt_codigo_producto.Location = new System.Drawing.Point(132, 29);
            this.txt_codigo_producto.Name = "txt_codigo_producto";
            this.txt_codigo_producto.Size = new System.Drawing.Size(164, 20);
            this.txt_codigo_producto.TabIndex = 8;
            this.txt_codigo_producto.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 243);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Unidad de Insumo/Conjunto:";
            // 
            // txt_Unidad_insumo_conjunto
            // 
            this.txt_Unidad_insumo_conjunto.Enabled = false;
            this.txt_Unidad_insumo_conjunto.Location = new System.Drawing.Point(163, 240);
            this.txt_Unidad_insumo_conjunto.Name = "txt_Unidad_insumo_conjunto";
            this.txt_Unidad_insumo_conjunto.Size = new System.Drawing.Size(60, 20);
            this.txt_Unidad_insumo_conjunto.TabIndex = 6;
            this.txt_Unidad_insumo_conjunto.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 211);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Cantidad de Insumo/Conjunto:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // txt_cantidad_insumo_conjunto
            // 
            this.txt_cantidad_insumo_conjunto.Location = new System.Drawing.Point(163, 208);
            this.txt_cantidad_insumo_conjunto.Name = "txt_cantidad_insumo_conjunto";
            this.txt_cantidad_insumo_conjunto.Size = new System.Drawing.Size(93, 20);
            this.txt_cantidad_insumo_conjunto.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Codigo de Insumo:";
            // 
            // txt_codigo_de_insumo
            // 
            this.txt_codigo_de_insumo.Enabled = false;
            this.txt_codigo_de_insumo.Location = new System.Drawing.Point(163, 176);
            this.txt_codigo_de_insumo.Name = "txt_codigo_de_insumo";
            this.txt_codigo_de_insumo.Size = new System.Drawing.Size(210, 20);
            this.txt_codigo_de_insumo.TabIndex = 2;
            this.txt_codigo_de_insumo.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Codigo de Conjunto:";
            // 
            // txt_codigo_de_conjunto
            // 
            this.txt_codigo_de_conjunto.Enabled = false;
            this.txt_codigo_de_conjunto.Location = new System.Drawing.Point(163, 143);
            this.txt_codigo_de_conjunto.Name = "txt_codigo_de_conjunto";
            this.txt_codigo_de_conjunto.ReadOnly = true;
            this.txt_codigo_de_conjunto.Size = new System.Drawing.Size(210, 20);
            this.txt_codigo_de_conjunto.TabIndex = 0;
            this.txt_codigo_de_conjunto.TabStop = false;
            this.txt_codigo_de_conjunto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codigo_de_conjunto_KeyDown);
            // 
            // lbl_Modificar
            // 
            this.lbl_Modificar.BackColor = System.Drawing.Color.NavajoWhite;
            this.lbl_Modificar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Modificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Modificar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Modificar.Location = new System.Drawing.Point(77, 623);
            this.lbl_Modificar.Name = "lbl_Modificar";
            this.lbl_Modificar.Size = new System.Drawing.Size(474, 26);
            this.lbl_Modificar.TabIndex = 49;
            this.lbl_Modificar.Text = "[ENTER] - Modificar";
            this.lbl_Modificar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Modificar.Visible = false;
            // 
            // gridControlVistaPrevia
            // 
            this.gridControlVistaPrevia.Location = new System.Drawing.Point(0, 116);
            this.gridControlVistaPrevia.MainView = this.gridViewVistaPrevia;
            this.gridControlVistaPrevia.Name = "gridControlVistaPrevia";
            this.gridControlVistaPrevia.Size = new System.Drawing.Size(638, 545);
            this.gridControlVistaPrevia.TabIndex = 61;
            this.gridControlVistaPrevia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVistaPrevia});
            this.gridControlVistaPrevia.Visible = false;
            // 
            // gridViewVistaPrevia
            // 
            this.gridViewVistaPrevia.GridControl = this.gridControlVistaPrevia;
            this.gridViewVistaPrevia.Name = "gridViewVistaPrevia";
            this.AplicarEstiloGrilla(this.gridViewVistaPrevia, "IDN_DESPACHO");
            this.gridViewVistaPrevia.OptionsView.ColumnAutoWidth = false;
            this.gridViewVistaPrevia.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "WELVIVO:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Expediente:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(84, 57);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(409, 20);
            this.textBox1.TabIndex = 26;
            // 
            // frmRelacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(638, 661);
            this.Controls.Add(this.gridControlVistaPrevia);
            this.Controls.Add(this.gpb_CodigoDeConjuntos);
            this.Controls.Add(this.gpb_CodigoInsumo);
            this.Controls.Add(this.gpb_CodigosDeUnidades);
            this.Controls.Add(this.gpb_CodigoDeProducto);
            this.Controls.Add(this.txt_codigoRIPS);
            this.Controls.Add(this.lbl_Modificar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRelacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crear tabla C.T.I.T.";
            this.Load += new System.EventHandler(this.frmRelacion_Load);
            this.InputLanguageChanging += new System.Windows.Forms.InputLanguageChangingEventHandler(this.frmRelacion_InputLanguageChanging);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRelacion_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.gpb_CodigoDeConjuntos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConjuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConjuntos)).EndInit();
            this.gpb_CodigosDeUnidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnidades)).EndInit();
            this.gpb_CodigoDeProducto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodigoProducto)).EndInit();
            this.gpb_CodigoInsumo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVistaPrevia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVistaPrevia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private const DevExpress.XtraBars.Ribbon.RibbonItemStyles EstiloCompleto = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;

        private void AplicarEstiloGrilla(DevExpress.XtraGrid.Views.Grid.GridView vista, string columnasDeBusqueda)
        {
            System.Drawing.Color azul = System.Drawing.Color.FromArgb(104, 184, 251);
            System.Drawing.Color celeste = System.Drawing.Color.FromArgb(170, 216, 254);
            System.Drawing.Color fondo = System.Drawing.Color.FromArgb(236, 246, 255);
            System.Drawing.Color fila = System.Drawing.Color.FromArgb(247, 251, 255);
            System.Drawing.Color seleccion = System.Drawing.Color.FromArgb(83, 155, 215);
            System.Drawing.Color encabezado = System.Drawing.Color.FromArgb(139, 201, 254);

            vista.Appearance.ColumnFilterButton.BackColor = azul;
            vista.Appearance.ColumnFilterButton.BorderColor = azul;
            vista.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            vista.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            vista.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            vista.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            vista.Appearance.ColumnFilterButtonActive.BackColor = celeste;
            vista.Appearance.ColumnFilterButtonActive.BorderColor = celeste;
            vista.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            vista.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            vista.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            vista.Appearance.Empty.BackColor = fondo;
            vista.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            vista.Appearance.Empty.Options.UseBackColor = true;
            vista.Appearance.EvenRow.BackColor = fila;
            vista.Appearance.EvenRow.BorderColor = fila;
            vista.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.EvenRow.Options.UseBackColor = true;
            vista.Appearance.EvenRow.Options.UseBorderColor = true;
            vista.Appearance.EvenRow.Options.UseForeColor = true;
            vista.Appearance.FilterCloseButton.BackColor = azul;
            vista.Appearance.FilterCloseButton.BorderColor = azul;
            vista.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            vista.Appearance.FilterCloseButton.Options.UseBackColor = true;
            vista.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            vista.Appearance.FilterCloseButton.Options.UseForeColor = true;
            vista.Appearance.FilterPanel.BackColor = fondo;
            vista.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            vista.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.FilterPanel.Options.UseBackColor = true;
            vista.Appearance.FilterPanel.Options.UseForeColor = true;
            vista.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            vista.Appearance.FixedLine.Options.UseBackColor = true;
            vista.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            vista.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.FocusedCell.Options.UseBackColor = true;
            vista.Appearance.FocusedCell.Options.UseForeColor = true;
            vista.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            vista.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            vista.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            vista.Appearance.FocusedRow.Options.UseBackColor = true;
            vista.Appearance.FocusedRow.Options.UseBorderColor = true;
            vista.Appearance.FocusedRow.Options.UseForeColor = true;
            vista.Appearance.FooterPanel.BackColor = azul;
            vista.Appearance.FooterPanel.BorderColor = azul;
            vista.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.FooterPanel.Options.UseBackColor = true;
            vista.Appearance.FooterPanel.Options.UseBorderColor = true;
            vista.Appearance.FooterPanel.Options.UseForeColor = true;
            vista.Appearance.GroupButton.BackColor = azul;
            vista.Appearance.GroupButton.BorderColor = azul;
            vista.Appearance.GroupButton.Options.UseBackColor = true;
            vista.Appearance.GroupButton.Options.UseBorderColor = true;
            vista.Appearance.GroupFooter.BackColor = celeste;
            vista.Appearance.GroupFooter.BorderColor = celeste;
            vista.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.GroupFooter.Options.UseBackColor = true;
            vista.Appearance.GroupFooter.Options.UseBorderColor = true;
            vista.Appearance.GroupFooter.Options.UseForeColor = true;
            vista.Appearance.GroupPanel.BackColor = fondo;
            vista.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            vista.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.GroupPanel.Options.UseBackColor = true;
            vista.Appearance.GroupPanel.Options.UseForeColor = true;
            vista.Appearance.GroupRow.BackColor = celeste;
            vista.Appearance.GroupRow.BorderColor = celeste;
            vista.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.GroupRow.Options.UseBackColor = true;
            vista.Appearance.GroupRow.Options.UseBorderColor = true;
            vista.Appearance.GroupRow.Options.UseForeColor = true;
            vista.Appearance.HeaderPanel.BackColor = encabezado;
            vista.Appearance.HeaderPanel.BorderColor = encabezado;
            vista.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.HeaderPanel.Options.UseBackColor = true;
            vista.Appearance.HeaderPanel.Options.UseBorderColor = true;
            vista.Appearance.HeaderPanel.Options.UseForeColor = true;
            vista.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            vista.Appearance.HideSelectionRow.BorderColor = seleccion;
            vista.Appearance.HideSelectionRow.ForeColor = fondo;
            vista.Appearance.HideSelectionRow.Options.UseBackColor = true;
            vista.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            vista.Appearance.HideSelectionRow.Options.UseForeColor = true;
            vista.Appearance.HorzLine.BackColor = azul;
            vista.Appearance.HorzLine.Options.UseBackColor = true;
            vista.Appearance.OddRow.BackColor = fondo;
            vista.Appearance.OddRow.BorderColor = fondo;
            vista.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.OddRow.Options.UseBackColor = true;
            vista.Appearance.OddRow.Options.UseBorderColor = true;
            vista.Appearance.OddRow.Options.UseForeColor = true;
            vista.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            vista.Appearance.Preview.ForeColor = seleccion;
            vista.Appearance.Preview.Options.UseFont = true;
            vista.Appearance.Preview.Options.UseForeColor = true;
            vista.Appearance.Row.BackColor = fila;
            vista.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            vista.Appearance.Row.Options.UseBackColor = true;
            vista.Appearance.Row.Options.UseForeColor = true;
            vista.Appearance.RowSeparator.BackColor = fondo;
            vista.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            vista.Appearance.RowSeparator.Options.UseBackColor = true;
            vista.Appearance.SelectedRow.BackColor = seleccion;
            vista.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            vista.Appearance.SelectedRow.Options.UseBackColor = true;
            vista.Appearance.SelectedRow.Options.UseForeColor = true;
            vista.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            vista.Appearance.TopNewRow.Options.UseBackColor = true;
            vista.Appearance.VertLine.BackColor = azul;
            vista.Appearance.VertLine.Options.UseBackColor = true;
            vista.OptionsFind.AlwaysVisible = true;
            vista.OptionsFind.FindFilterColumns = columnasDeBusqueda;
            vista.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            vista.OptionsView.EnableAppearanceEvenRow = true;
            vista.OptionsView.EnableAppearanceOddRow = true;
        }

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
        private DevExpress.XtraBars.BarButtonItem btn_guardarDocumento;
        private DevExpress.XtraBars.BarButtonItem btn_RelacionarDespacho;
        private DevExpress.XtraBars.BarButtonItem btn_InstalarComponentes;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaDetallada;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteInsumos;
        private DevExpress.XtraBars.BarButtonItem btn_reporteProductos;
        private DevExpress.XtraBars.BarButtonItem btn_Conjuntos;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteConjuntos;
        private DevExpress.XtraBars.BarButtonItem btn_Buscar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btn_CargarConjuntos;
        private DevExpress.XtraBars.BarButtonItem btn_CargarInsumos;
        private DevExpress.XtraBars.BarButtonItem btn_CargarProductos;
        private DevExpress.XtraBars.BarButtonItem btn_Exportar_Insert;
        private DevExpress.XtraBars.BarButtonItem btn_Close;
        private DevExpress.XtraBars.BarButtonItem btn_Imprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup add;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private System.Windows.Forms.GroupBox gpb_CodigoDeConjuntos;
        private DevExpress.XtraGrid.GridControl gridControlConjuntos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConjuntos;
        private System.Windows.Forms.GroupBox gpb_CodigoInsumo;
        private DevExpress.XtraGrid.GridControl gridControlInsumo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInsumo;
        private System.Windows.Forms.GroupBox gpb_CodigosDeUnidades;
        private DevExpress.XtraGrid.GridControl gridControlUnidades;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnidades;
        private System.Windows.Forms.GroupBox gpb_CodigoDeProducto;
        private DevExpress.XtraGrid.GridControl gridControlCodigoProducto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodigoProducto;
        private System.Windows.Forms.TextBox txt_codigoRIPS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_unidad_producto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_cantidad_producto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_codigo_producto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Unidad_insumo_conjunto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_cantidad_insumo_conjunto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_codigo_de_insumo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_codigo_de_conjunto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btn_cargar;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraBars.BarButtonItem btn_VistaPrevia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btn_OcultarVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem btn_EliminarRIP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private System.Windows.Forms.Label lbl_Modificar;
        private System.Windows.Forms.TextBox txt_codigoDeWELVIVO;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_valorCif;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraGrid.GridControl gridControlVistaPrevia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVistaPrevia;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label17;
    }
}
