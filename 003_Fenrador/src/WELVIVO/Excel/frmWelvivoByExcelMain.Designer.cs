namespace Fenrador.WELVIVO.Excel
{
    partial class frmWelvivoByExcelMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWelvivoByExcelMain));
            this.DGV_Excel = new System.Windows.Forms.DataGridView();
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
            this.btn_BuscarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscarConjunto = new DevExpress.XtraBars.BarButtonItem();
            this.btn_seleccionarInsumo = new DevExpress.XtraBars.BarButtonItem();
            this.btn_BuscarEnRETS = new DevExpress.XtraBars.BarButtonItem();
            this.btn_buscarEnStock = new DevExpress.XtraBars.BarButtonItem();
            this.btn_procesarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_Excel
            // 
            this.DGV_Excel.AllowUserToAddRows = false;
            this.DGV_Excel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Excel.Location = new System.Drawing.Point(0, 118);
            this.DGV_Excel.Name = "DGV_Excel";
            this.DGV_Excel.ReadOnly = true;
            this.DGV_Excel.Size = new System.Drawing.Size(528, 428);
            this.DGV_Excel.TabIndex = 2;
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
            this.btn_BuscarExcel,
            this.btn_buscarConjunto,
            this.btn_seleccionarInsumo,
            this.btn_BuscarEnRETS,
            this.btn_buscarEnStock,
            this.btn_procesarExcel});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 38;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(529, 118);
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
            this.imageCollection1.Images.SetKeyName(42, "12_icon-icons.com_67657.ico");
            this.imageCollection1.Images.SetKeyName(43, "Delete-80_icon-icons.com_57340.ico");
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
            this.btn_SALIR.Caption = "Salir";
            this.btn_SALIR.Id = 9;
            this.btn_SALIR.ImageIndex = 43;
            this.btn_SALIR.Name = "btn_SALIR";
            this.btn_SALIR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_SALIR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SALIR_ItemClick);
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
            // btn_BuscarExcel
            // 
            this.btn_BuscarExcel.Caption = "Buscar Excel";
            this.btn_BuscarExcel.Id = 30;
            this.btn_BuscarExcel.ImageIndex = 40;
            this.btn_BuscarExcel.Name = "btn_BuscarExcel";
            this.btn_BuscarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_BuscarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_BuscarExcel_ItemClick);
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
            // btn_procesarExcel
            // 
            this.btn_procesarExcel.Caption = "Procesar Excel";
            this.btn_procesarExcel.Id = 37;
            this.btn_procesarExcel.ImageIndex = 42;
            this.btn_procesarExcel.Name = "btn_procesarExcel";
            this.btn_procesarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_procesarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_procesarExcel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_BuscarExcel);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_procesarExcel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Archivos";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_SALIR);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Acceso";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(284, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 22);
            this.label3.TabIndex = 51;
            this.label3.Text = "[F11] - Para procesar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(284, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 22);
            this.label1.TabIndex = 50;
            this.label1.Text = "[F1] - Para establecer campos";
            // 
            // frmWelvivoByExcelMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(529, 547);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.DGV_Excel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmWelvivoByExcelMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crear WELVIVO a partir de Productos";
            this.Load += new System.EventHandler(this.frmWelvivoByExcelMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWelvivoByExcelMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_Excel;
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
        private DevExpress.XtraBars.BarButtonItem btn_BuscarExcel;
        private DevExpress.XtraBars.BarButtonItem btn_buscarConjunto;
        private DevExpress.XtraBars.BarButtonItem btn_seleccionarInsumo;
        private DevExpress.XtraBars.BarButtonItem btn_BuscarEnRETS;
        private DevExpress.XtraBars.BarButtonItem btn_buscarEnStock;
        private DevExpress.XtraBars.BarButtonItem btn_procesarExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
    }
}
