namespace Fenrador.WELVIVO.Excel
{
    partial class frmVerWelvivo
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerWelvivo));
            this.gridControlWELVIVO = new DevExpress.XtraGrid.GridControl();
            this.gridViewWELVIVO = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.btn_procesarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_generarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWELVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWELVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlWELVIVO
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControlWELVIVO.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlWELVIVO.Location = new System.Drawing.Point(0, 116);
            this.gridControlWELVIVO.MainView = this.gridViewWELVIVO;
            this.gridControlWELVIVO.Name = "gridControlWELVIVO";
            this.gridControlWELVIVO.Size = new System.Drawing.Size(1387, 505);
            this.gridControlWELVIVO.TabIndex = 61;
            this.gridControlWELVIVO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWELVIVO});
            // 
            // gridViewWELVIVO
            // 
            this.gridViewWELVIVO.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewWELVIVO.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewWELVIVO.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewWELVIVO.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewWELVIVO.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewWELVIVO.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewWELVIVO.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewWELVIVO.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewWELVIVO.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewWELVIVO.Appearance.Preview.Options.UseFont = true;
            this.gridViewWELVIVO.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewWELVIVO.Appearance.Row.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.Row.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewWELVIVO.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewWELVIVO.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewWELVIVO.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewWELVIVO.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewWELVIVO.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewWELVIVO.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewWELVIVO.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewWELVIVO.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewWELVIVO.GridControl = this.gridControlWELVIVO;
            this.gridViewWELVIVO.Name = "gridViewWELVIVO";
            this.gridViewWELVIVO.OptionsFind.AlwaysVisible = true;
            this.gridViewWELVIVO.OptionsFind.FindFilterColumns = "IDN_DESPACHO";
            this.gridViewWELVIVO.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewWELVIVO.OptionsView.ColumnAutoWidth = false;
            this.gridViewWELVIVO.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewWELVIVO.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewWELVIVO.OptionsView.ShowFooter = true;
            this.gridViewWELVIVO.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.BackColor = System.Drawing.Color.White;
            // 
            // ribbonControl1.ExpandCollapseItem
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
            this.btn_procesarExcel,
            this.btn_generarExcel});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 39;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(1387, 118);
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
            this.imageCollection1.Images.SetKeyName(42, "Delete-80_icon-icons.com_57340.ico");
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
            this.btn_SALIR.ImageIndex = 42;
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
            this.btn_procesarExcel.ImageIndex = 41;
            this.btn_procesarExcel.Name = "btn_procesarExcel";
            this.btn_procesarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_procesarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_procesarExcel_ItemClick);
            // 
            // btn_generarExcel
            // 
            this.btn_generarExcel.Caption = "Exportar a Excel";
            this.btn_generarExcel.Id = 38;
            this.btn_generarExcel.ImageIndex = 40;
            this.btn_generarExcel.Name = "btn_generarExcel";
            this.btn_generarExcel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_generarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_generarExcel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_generarExcel);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Exportar a Excel";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_SALIR);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Acceso";
            // 
            // frmVerWelvivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1387, 621);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridControlWELVIVO);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVerWelvivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ver WELVIVO";
            this.Load += new System.EventHandler(this.frmVerWelvivo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVerWelvivo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWELVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWELVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlWELVIVO;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWELVIVO;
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
        private DevExpress.XtraBars.BarButtonItem btn_procesarExcel;
        private DevExpress.XtraBars.BarButtonItem btn_generarExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    }
}
