namespace Fenrador.Anexos.Autorizaciones
{
    partial class frmCargarAutorizacionesPorAnexo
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCargarAutorizacionesPorAnexo));
            this.lbl_Espere = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.gridControlListaAnexos = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaAnexos = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.btn_confirmar = new DevExpress.XtraBars.BarButtonItem();
            this.ali = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ABM = new DevExpress.XtraBars.BarButtonItem();
            this.btn_dejarEnBlanco = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Espere
            // 
            this.lbl_Espere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Espere.AutoSize = true;
            this.lbl_Espere.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Espere.Location = new System.Drawing.Point(207, 230);
            this.lbl_Espere.Name = "lbl_Espere";
            this.lbl_Espere.Size = new System.Drawing.Size(297, 20);
            this.lbl_Espere.TabIndex = 77;
            this.lbl_Espere.Text = "Se estan cargando las presentaciones....";
            this.lbl_Espere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Espere.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(206, 258);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(517, 23);
            this.progressBar1.TabIndex = 76;
            this.progressBar1.Visible = false;
            // 
            // gridControlListaAnexos
            // 
            this.gridControlListaAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlListaAnexos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlListaAnexos.Location = new System.Drawing.Point(12, 124);
            this.gridControlListaAnexos.MainView = this.gridViewListaAnexos;
            this.gridControlListaAnexos.Name = "gridControlListaAnexos";
            this.gridControlListaAnexos.Size = new System.Drawing.Size(894, 359);
            this.gridControlListaAnexos.TabIndex = 75;
            this.gridControlListaAnexos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaAnexos});
            // 
            // gridViewListaAnexos
            // 
            this.gridViewListaAnexos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewListaAnexos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewListaAnexos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewListaAnexos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewListaAnexos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewListaAnexos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewListaAnexos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewListaAnexos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewListaAnexos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewListaAnexos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewListaAnexos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewListaAnexos.Appearance.Preview.Options.UseFont = true;
            this.gridViewListaAnexos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaAnexos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewListaAnexos.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewListaAnexos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewListaAnexos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewListaAnexos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewListaAnexos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewListaAnexos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewListaAnexos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewListaAnexos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewListaAnexos.GridControl = this.gridControlListaAnexos;
            this.gridViewListaAnexos.Name = "gridViewListaAnexos";
            this.gridViewListaAnexos.OptionsFind.AlwaysVisible = true;
            this.gridViewListaAnexos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewListaAnexos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewListaAnexos.OptionsView.EnableAppearanceOddRow = true;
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
            this.btn_confirmar,
            this.ali,
            this.btn_ABM,
            this.btn_dejarEnBlanco});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 42;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(918, 118);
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
            this.imageCollection1.Images.SetKeyName(39, "diagram-16_24501.ico");
            this.imageCollection1.Images.SetKeyName(40, "Excel_2013_23480.ico");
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
            this.btn_buscar.ImageIndex = 28;
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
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
            // btn_confirmar
            // 
            this.btn_confirmar.Caption = "Confirmar";
            this.btn_confirmar.Id = 37;
            this.btn_confirmar.ImageIndex = 17;
            this.btn_confirmar.Name = "btn_confirmar";
            this.btn_confirmar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_confirmar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_confirmar_ItemClick);
            // 
            // ali
            // 
            this.ali.Caption = "Salir";
            this.ali.Id = 38;
            this.ali.ImageIndex = 14;
            this.ali.Name = "ali";
            this.ali.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.ali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ali_ItemClick);
            // 
            // btn_ABM
            // 
            this.btn_ABM.Caption = "Exportar en Excel";
            this.btn_ABM.Id = 40;
            this.btn_ABM.ImageIndex = 40;
            this.btn_ABM.Name = "btn_ABM";
            this.btn_ABM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_ABM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ABM_ItemClick);
            // 
            // btn_dejarEnBlanco
            // 
            this.btn_dejarEnBlanco.Caption = "Eliminar datos";
            this.btn_dejarEnBlanco.Id = 41;
            this.btn_dejarEnBlanco.ImageIndex = 10;
            this.btn_dejarEnBlanco.Name = "btn_dejarEnBlanco";
            this.btn_dejarEnBlanco.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_dejarEnBlanco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_dejarEnBlanco_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menu Principal";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_confirmar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_dejarEnBlanco);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Gestionar presentaciones";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_ABM);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Exportar informacion";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.ali);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Acceso";
            // 
            // frmCargarAutorizacionesPorAnexo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(918, 495);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.lbl_Espere);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.gridControlListaAnexos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCargarAutorizacionesPorAnexo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cargar autorizaciones por tanda de descarga";
            this.Load += new System.EventHandler(this.frmCargarAutorizacionesPorAnexo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCargarAutorizacionesPorAnexo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Espere;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraGrid.GridControl gridControlListaAnexos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaAnexos;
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
        private DevExpress.XtraBars.BarButtonItem btn_confirmar;
        private DevExpress.XtraBars.BarButtonItem ali;
        private DevExpress.XtraBars.BarButtonItem btn_ABM;
        private DevExpress.XtraBars.BarButtonItem btn_dejarEnBlanco;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
