namespace Fenrador.WELVIVO
{
    partial class frmCatalogos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCatalogos));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.btn_reporteRIPS = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ensamblarWELVIVO = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cargarInsumosExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cargarProductosExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cargarWELVIVO_Excel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_eliminarWELVIVO = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ExportarCTITaPDF = new DevExpress.XtraBars.BarButtonItem();
            this.btn_WELVIVOManual = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btn_consultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboWELVIVO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_insumo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtp_Fecha = new DevExpress.XtraEditors.DateEdit();
            this.txt_producto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_codigoDeRelacion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_clear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMainForm = new DevExpress.XtraGrid.GridControl();
            this.gridViewMainForm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_ReporteEquivalenciasCargadas = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWELVIVO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_insumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Fecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Fecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_producto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigoDeRelacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainForm)).BeginInit();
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
            this.btn_cargarDespa,
            this.btn_RelacionarDespacho,
            this.btn_InstalarComponentes,
            this.btn_BusquedaDetallada,
            this.btn_ReporteInsumos,
            this.btn_reporteProductos,
            this.btn_reporteRIPS,
            this.btn_ensamblarWELVIVO,
            this.btn_cargarInsumosExcel,
            this.btn_cargarProductosExcel,
            this.btn_cargarWELVIVO_Excel,
            this.btn_eliminarWELVIVO,
            this.btn_ExportarCTITaPDF,
            this.btn_WELVIVOManual,
            this.btn_ReporteEquivalenciasCargadas});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 39;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1651, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.Click += new System.EventHandler(this.ribbonControl1_Click);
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
            this.imageCollection1.Images.SetKeyName(37, "Excel_2013_23480.ico");
            this.imageCollection1.Images.SetKeyName(38, "recycle_recyclebin_full_delete_trash_1772.ico");
            this.imageCollection1.Images.SetKeyName(39, "Oficina_PDF_35460.ico");
            this.imageCollection1.Images.SetKeyName(40, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(41, "businesspackage_additionalpackage_box_add_insert_negoci_2335.ico");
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
            this.btn_EXPORTAR.ImageIndex = 37;
            this.btn_EXPORTAR.Name = "btn_EXPORTAR";
            this.btn_EXPORTAR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_EXPORTAR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_EXPORTAR_ItemClick);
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
            this.btn_exit.Caption = "Salir";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 40;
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
            // btn_cargarDespa
            // 
            this.btn_cargarDespa.Caption = "Cargar Insumos";
            this.btn_cargarDespa.Id = 17;
            this.btn_cargarDespa.ImageIndex = 13;
            this.btn_cargarDespa.Name = "btn_cargarDespa";
            this.btn_cargarDespa.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cargarDespa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cargarDespa_ItemClick);
            // 
            // btn_RelacionarDespacho
            // 
            this.btn_RelacionarDespacho.Caption = "Cargar Productos";
            this.btn_RelacionarDespacho.Id = 18;
            this.btn_RelacionarDespacho.ImageIndex = 1;
            this.btn_RelacionarDespacho.Name = "btn_RelacionarDespacho";
            this.btn_RelacionarDespacho.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_RelacionarDespacho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RelacionarDespacho_ItemClick);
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
            this.btn_ReporteInsumos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ReporteInsumos_ItemClick);
            // 
            // btn_reporteProductos
            // 
            this.btn_reporteProductos.Caption = "Reporte de Productos";
            this.btn_reporteProductos.Id = 25;
            this.btn_reporteProductos.ImageIndex = 32;
            this.btn_reporteProductos.Name = "btn_reporteProductos";
            this.btn_reporteProductos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_reporteProductos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_reporteProductos_ItemClick);
            // 
            // btn_reporteRIPS
            // 
            this.btn_reporteRIPS.Caption = "Reporte de Relacion Insumo/Producto";
            this.btn_reporteRIPS.Id = 28;
            this.btn_reporteRIPS.ImageIndex = 35;
            this.btn_reporteRIPS.Name = "btn_reporteRIPS";
            this.btn_reporteRIPS.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_reporteRIPS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_reporteRIPS_ItemClick);
            // 
            // btn_ensamblarWELVIVO
            // 
            this.btn_ensamblarWELVIVO.Caption = "Ensamblar WELVIVO";
            this.btn_ensamblarWELVIVO.Id = 29;
            this.btn_ensamblarWELVIVO.ImageIndex = 37;
            this.btn_ensamblarWELVIVO.Name = "btn_ensamblarWELVIVO";
            this.btn_ensamblarWELVIVO.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_ensamblarWELVIVO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ensamblarWELVIVO_ItemClick);
            // 
            // btn_cargarInsumosExcel
            // 
            this.btn_cargarInsumosExcel.Caption = "Cargar Insumos";
            this.btn_cargarInsumosExcel.Id = 30;
            this.btn_cargarInsumosExcel.ImageIndex = 37;
            this.btn_cargarInsumosExcel.Name = "btn_cargarInsumosExcel";
            this.btn_cargarInsumosExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cargarInsumosExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cargarInsumosExcel_ItemClick);
            // 
            // btn_cargarProductosExcel
            // 
            this.btn_cargarProductosExcel.Caption = "Cargar Productos";
            this.btn_cargarProductosExcel.Id = 31;
            this.btn_cargarProductosExcel.ImageIndex = 37;
            this.btn_cargarProductosExcel.Name = "btn_cargarProductosExcel";
            this.btn_cargarProductosExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cargarProductosExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cargarProductosExcel_ItemClick);
            // 
            // btn_cargarWELVIVO_Excel
            // 
            this.btn_cargarWELVIVO_Excel.Caption = "Cargar WELVIVO";
            this.btn_cargarWELVIVO_Excel.Id = 32;
            this.btn_cargarWELVIVO_Excel.ImageIndex = 37;
            this.btn_cargarWELVIVO_Excel.Name = "btn_cargarWELVIVO_Excel";
            this.btn_cargarWELVIVO_Excel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cargarWELVIVO_Excel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cargarWELVIVO_Excel_ItemClick);
            // 
            // btn_eliminarWELVIVO
            // 
            this.btn_eliminarWELVIVO.Caption = "Eliminar un WELVIVO";
            this.btn_eliminarWELVIVO.Id = 33;
            this.btn_eliminarWELVIVO.ImageIndex = 38;
            this.btn_eliminarWELVIVO.Name = "btn_eliminarWELVIVO";
            this.btn_eliminarWELVIVO.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_eliminarWELVIVO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_eliminarWELVIVO_ItemClick);
            // 
            // btn_ExportarCTITaPDF
            // 
            this.btn_ExportarCTITaPDF.Id = 35;
            this.btn_ExportarCTITaPDF.Name = "btn_ExportarCTITaPDF";
            // 
            // btn_WELVIVOManual
            // 
            this.btn_WELVIVOManual.Caption = "Cargar WELVIVO";
            this.btn_WELVIVOManual.Id = 37;
            this.btn_WELVIVOManual.ImageIndex = 17;
            this.btn_WELVIVOManual.Name = "btn_WELVIVOManual";
            this.btn_WELVIVOManual.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_WELVIVOManual.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_WELVIVOManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_WELVIVOManual_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menu Principal";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_cargarDespa);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_RelacionarDespacho);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_WELVIVOManual);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_eliminarWELVIVO);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Carga Manual";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.btn_cargarInsumosExcel);
            this.ribbonPageGroup5.ItemLinks.Add(this.btn_cargarProductosExcel);
            this.ribbonPageGroup5.ItemLinks.Add(this.btn_cargarWELVIVO_Excel);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Carga Automatica con Excel";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_ReporteInsumos);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_reporteProductos);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_reporteRIPS);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_ReporteEquivalenciasCargadas);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Generar Reportes";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_ensamblarWELVIVO);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Cargar WELVIVO desde Excel";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_EXPORTAR);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Exportar a Excel";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_exit);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Acceso";
            // 
            // btn_consultar
            // 
            this.btn_consultar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_consultar.Location = new System.Drawing.Point(94, 264);
            this.btn_consultar.Name = "btn_consultar";
            this.btn_consultar.Size = new System.Drawing.Size(107, 53);
            this.btn_consultar.TabIndex = 25;
            this.btn_consultar.Text = "Buscar";
            this.btn_consultar.Click += new System.EventHandler(this.btn_consultar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 118);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Codigo de Insumo:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 167);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(98, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Codigo de Producto:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 213);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "Fecha de Alta:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.cboWELVIVO);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.txt_insumo);
            this.groupBox1.Controls.Add(this.dtp_Fecha);
            this.groupBox1.Controls.Add(this.txt_producto);
            this.groupBox1.Controls.Add(this.txt_codigoDeRelacion);
            this.groupBox1.Controls.Add(this.txt_clear);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.btn_consultar);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Location = new System.Drawing.Point(12, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(323, 546);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametros de busqueda:";
            // 
            // cboWELVIVO
            // 
            this.cboWELVIVO.Location = new System.Drawing.Point(116, 29);
            this.cboWELVIVO.Name = "cboWELVIVO";
            this.cboWELVIVO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWELVIVO.Size = new System.Drawing.Size(188, 20);
            this.cboWELVIVO.TabIndex = 49;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "WELVIVO:";
            // 
            // txt_insumo
            // 
            this.txt_insumo.Location = new System.Drawing.Point(116, 115);
            this.txt_insumo.Name = "txt_insumo";
            this.txt_insumo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_insumo.Size = new System.Drawing.Size(188, 20);
            this.txt_insumo.TabIndex = 47;
            // 
            // dtp_Fecha
            // 
            this.dtp_Fecha.EditValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtp_Fecha.Location = new System.Drawing.Point(116, 210);
            this.dtp_Fecha.Name = "dtp_Fecha";
            this.dtp_Fecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_Fecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtp_Fecha.Size = new System.Drawing.Size(188, 20);
            this.dtp_Fecha.TabIndex = 44;
            // 
            // txt_producto
            // 
            this.txt_producto.Location = new System.Drawing.Point(116, 164);
            this.txt_producto.Name = "txt_producto";
            this.txt_producto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_producto.Size = new System.Drawing.Size(188, 20);
            this.txt_producto.TabIndex = 39;
            // 
            // txt_codigoDeRelacion
            // 
            this.txt_codigoDeRelacion.Location = new System.Drawing.Point(116, 72);
            this.txt_codigoDeRelacion.Name = "txt_codigoDeRelacion";
            this.txt_codigoDeRelacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_codigoDeRelacion.Size = new System.Drawing.Size(188, 20);
            this.txt_codigoDeRelacion.TabIndex = 41;
            // 
            // txt_clear
            // 
            this.txt_clear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.txt_clear.Location = new System.Drawing.Point(94, 323);
            this.txt_clear.Name = "txt_clear";
            this.txt_clear.Size = new System.Drawing.Size(107, 47);
            this.txt_clear.TabIndex = 38;
            this.txt_clear.Text = "Limpiar Filtros";
            this.txt_clear.Click += new System.EventHandler(this.txt_clear_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 13);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "Codigo de Relación:";
            // 
            // gridControlMainForm
            // 
            this.gridControlMainForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlMainForm.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlMainForm.Location = new System.Drawing.Point(341, 124);
            this.gridControlMainForm.MainView = this.gridViewMainForm;
            this.gridControlMainForm.Name = "gridControlMainForm";
            this.gridControlMainForm.Size = new System.Drawing.Size(1298, 546);
            this.gridControlMainForm.TabIndex = 52;
            this.gridControlMainForm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMainForm});
            // 
            // gridViewMainForm
            // 
            this.gridViewMainForm.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewMainForm.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewMainForm.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewMainForm.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewMainForm.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMainForm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMainForm.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewMainForm.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewMainForm.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewMainForm.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewMainForm.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewMainForm.Appearance.Preview.Options.UseFont = true;
            this.gridViewMainForm.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainForm.Appearance.Row.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.Row.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewMainForm.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMainForm.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewMainForm.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewMainForm.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMainForm.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewMainForm.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewMainForm.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewMainForm.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewMainForm.GridControl = this.gridControlMainForm;
            this.gridViewMainForm.Name = "gridViewMainForm";
            this.gridViewMainForm.OptionsBehavior.Editable = false;
            this.gridViewMainForm.OptionsBehavior.ReadOnly = true;
            this.gridViewMainForm.OptionsFind.AlwaysVisible = true;
            this.gridViewMainForm.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewMainForm.OptionsView.ColumnAutoWidth = false;
            this.gridViewMainForm.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMainForm.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMainForm.OptionsView.ShowFooter = true;
            this.gridViewMainForm.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // btn_ReporteEquivalenciasCargadas
            // 
            this.btn_ReporteEquivalenciasCargadas.Caption = "Reporte tabla de equivalencias WELVIVO";
            this.btn_ReporteEquivalenciasCargadas.Id = 38;
            this.btn_ReporteEquivalenciasCargadas.ImageIndex = 31;
            this.btn_ReporteEquivalenciasCargadas.Name = "btn_ReporteEquivalenciasCargadas";
            this.btn_ReporteEquivalenciasCargadas.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_ReporteEquivalenciasCargadas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ReporteEquivalenciasCargadas_ItemClick);
            // 
            // frmCatalogos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1651, 682);
            this.Controls.Add(this.gridControlMainForm);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCatalogos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestionar Catalogos";
            this.Load += new System.EventHandler(this.frmCatalogos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCatalogos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWELVIVO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_insumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Fecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Fecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_producto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigoDeRelacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainForm)).EndInit();
            this.ResumeLayout(false);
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
        private DevExpress.XtraBars.BarButtonItem btn_cargarDespa;
        private DevExpress.XtraBars.BarButtonItem btn_RelacionarDespacho;
        private DevExpress.XtraBars.BarButtonItem btn_InstalarComponentes;
        private DevExpress.XtraBars.BarButtonItem btn_BusquedaDetallada;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraEditors.SimpleButton btn_consultar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteInsumos;
        private DevExpress.XtraBars.BarButtonItem btn_reporteProductos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btn_reporteRIPS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton txt_clear;
        private DevExpress.XtraEditors.ComboBoxEdit txt_insumo;
        private DevExpress.XtraEditors.DateEdit dtp_Fecha;
        private DevExpress.XtraEditors.ComboBoxEdit txt_producto;
        private DevExpress.XtraEditors.ComboBoxEdit txt_codigoDeRelacion;
        private DevExpress.XtraBars.BarButtonItem btn_ensamblarWELVIVO;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.ComboBoxEdit cboWELVIVO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem btn_cargarInsumosExcel;
        private DevExpress.XtraBars.BarButtonItem btn_cargarProductosExcel;
        private DevExpress.XtraBars.BarButtonItem btn_cargarWELVIVO_Excel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btn_eliminarWELVIVO;
        private DevExpress.XtraBars.BarButtonItem btn_ExportarCTITaPDF;
        private DevExpress.XtraBars.BarButtonItem btn_WELVIVOManual;
        private DevExpress.XtraGrid.GridControl gridControlMainForm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMainForm;
        private DevExpress.XtraBars.BarButtonItem btn_ReporteEquivalenciasCargadas;
    }
}
