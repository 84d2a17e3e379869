namespace Fenrador.Anexos.AnexoV
{
    partial class frmAnexoV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnexoV));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControlInsumos = new DevExpress.XtraGrid.GridControl();
            this.gridViewInsumos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_procesar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_insumo = new System.Windows.Forms.Button();
            this.txt_insumo = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rv_AnexoV = new Microsoft.Reporting.WinForms.ReportViewer();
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
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControlAduanas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewAduanas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAduanas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAduanas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 126);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(885, 595);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridControlInsumos);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(877, 569);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Datos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControlInsumos
            // 
            this.gridControlInsumos.Location = new System.Drawing.Point(11, 79);
            this.gridControlInsumos.MainView = this.gridViewInsumos;
            this.gridControlInsumos.Name = "gridControlInsumos";
            this.gridControlInsumos.Size = new System.Drawing.Size(860, 484);
            this.gridControlInsumos.TabIndex = 37;
            this.gridControlInsumos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInsumos});
            // 
            // gridViewInsumos
            // 
            this.gridViewInsumos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewInsumos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewInsumos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewInsumos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewInsumos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewInsumos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewInsumos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewInsumos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewInsumos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewInsumos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewInsumos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewInsumos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewInsumos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewInsumos.Appearance.Preview.Options.UseFont = true;
            this.gridViewInsumos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewInsumos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewInsumos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewInsumos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewInsumos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewInsumos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewInsumos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewInsumos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewInsumos.GridControl = this.gridControlInsumos;
            this.gridViewInsumos.Name = "gridViewInsumos";
            this.gridViewInsumos.OptionsFind.AlwaysVisible = true;
            this.gridViewInsumos.OptionsFind.FindFilterColumns = "IDN_DESPACHO";
            this.gridViewInsumos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewInsumos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInsumos.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInsumos.DoubleClick += new System.EventHandler(this.gridViewInsumos_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_procesar);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_insumo);
            this.groupBox1.Controls.Add(this.txt_insumo);
            this.groupBox1.Location = new System.Drawing.Point(11, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 67);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // btn_procesar
            // 
            this.btn_procesar.Appearance.BackColor = System.Drawing.Color.Lime;
            this.btn_procesar.Appearance.Options.UseBackColor = true;
            this.btn_procesar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_procesar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_procesar.Location = new System.Drawing.Point(719, 28);
            this.btn_procesar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btn_procesar.Name = "btn_procesar";
            this.btn_procesar.Size = new System.Drawing.Size(135, 33);
            this.btn_procesar.TabIndex = 42;
            this.btn_procesar.Text = "Procesar";
            this.btn_procesar.Click += new System.EventHandler(this.btn_procesar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Despacho:";
            // 
            // btn_insumo
            // 
            this.btn_insumo.Location = new System.Drawing.Point(277, 32);
            this.btn_insumo.Name = "btn_insumo";
            this.btn_insumo.Size = new System.Drawing.Size(75, 23);
            this.btn_insumo.TabIndex = 1;
            this.btn_insumo.Text = "Buscar";
            this.btn_insumo.UseVisualStyleBackColor = true;
            this.btn_insumo.Click += new System.EventHandler(this.btn_insumo_Click);
            // 
            // txt_insumo
            // 
            this.txt_insumo.Location = new System.Drawing.Point(6, 33);
            this.txt_insumo.Name = "txt_insumo";
            this.txt_insumo.Size = new System.Drawing.Size(265, 20);
            this.txt_insumo.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.rv_AnexoV);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(877, 569);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Formulario";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rv_AnexoV
            // 
            this.rv_AnexoV.LocalReport.ReportEmbeddedResource = "Fenrador.Anexos.AnexoV.AnexoV.rdlc";
            this.rv_AnexoV.Location = new System.Drawing.Point(7, 6);
            this.rv_AnexoV.Name = "rv_AnexoV";
            this.rv_AnexoV.Size = new System.Drawing.Size(863, 557);
            this.rv_AnexoV.TabIndex = 4;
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
            this.btn_imprimir});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 32;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(889, 118);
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
            this.imageCollection1.Images.SetKeyName(39, "metro_adobeacrobat_11474.ico");
            this.imageCollection1.Images.SetKeyName(40, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(41, "Excel_2013_23480.ico");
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
            this.btn_buscar.ImageIndex = 41;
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
            this.btn_update.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btn_exit
            // 
            this.btn_exit.Caption = "SALIR";
            this.btn_exit.Id = 15;
            this.btn_exit.ImageIndex = 40;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btn_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_exit_ItemClick);
            // 
            // btn_BusquedaGlobal
            // 
            this.btn_BusquedaGlobal.Caption = "Buscar Despacho";
            this.btn_BusquedaGlobal.Id = 16;
            this.btn_BusquedaGlobal.ImageIndex = 9;
            this.btn_BusquedaGlobal.Name = "btn_BusquedaGlobal";
            this.btn_BusquedaGlobal.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btn_InstalarComponentes
            // 
            this.btn_InstalarComponentes.Caption = "Instalar Componentes";
            this.btn_InstalarComponentes.Id = 19;
            this.btn_InstalarComponentes.ImageIndex = 20;
            this.btn_InstalarComponentes.Name = "btn_InstalarComponentes";
            this.btn_InstalarComponentes.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btn_BusquedaDetallada
            // 
            this.btn_BusquedaDetallada.Caption = "Busqueda Detallada";
            this.btn_BusquedaDetallada.Id = 20;
            this.btn_BusquedaDetallada.ImageIndex = 15;
            this.btn_BusquedaDetallada.Name = "btn_BusquedaDetallada";
            this.btn_BusquedaDetallada.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btn_ReporteDeDespachos
            // 
            this.btn_ReporteDeDespachos.Caption = "Reporte de Despachos";
            this.btn_ReporteDeDespachos.Id = 24;
            this.btn_ReporteDeDespachos.ImageIndex = 31;
            this.btn_ReporteDeDespachos.Name = "btn_ReporteDeDespachos";
            this.btn_ReporteDeDespachos.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btn_descargarDespachos
            // 
            this.btn_descargarDespachos.Caption = "Descargar Despachos";
            this.btn_descargarDespachos.Id = 29;
            this.btn_descargarDespachos.ImageIndex = 37;
            this.btn_descargarDespachos.Name = "btn_descargarDespachos";
            this.btn_descargarDespachos.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.Caption = "Imprimir";
            this.btn_imprimir.Id = 31;
            this.btn_imprimir.ImageIndex = 7;
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText) 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btn_imprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_imprimir_ItemClick);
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
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-1, 718);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(896, 23);
            this.label2.TabIndex = 13;
            this.label2.Text = "[Barra Espaciadora] - Procesar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlAduanas
            // 
            this.gridControlAduanas.Location = new System.Drawing.Point(0, 0);
            this.gridControlAduanas.MainView = this.gridView1;
            this.gridControlAduanas.Name = "gridControlAduanas";
            this.gridControlAduanas.Size = new System.Drawing.Size(400, 200);
            this.gridControlAduanas.TabIndex = 0;
            this.gridControlAduanas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlAduanas;
            this.gridView1.Name = "gridView1";
            // 
            // gridViewAduanas
            // 
            this.gridViewAduanas.Name = "gridViewAduanas";
            // 
            // frmAnexoV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(889, 745);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAnexoV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anexo V";
            this.Load += new System.EventHandler(this.frmAnexoV_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAnexoV_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsumos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAduanas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAduanas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridControlInsumos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInsumos;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btn_procesar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_insumo;
        private System.Windows.Forms.TextBox txt_insumo;
        private System.Windows.Forms.TabPage tabPage2;
        private Microsoft.Reporting.WinForms.ReportViewer rv_AnexoV;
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
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControlAduanas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAduanas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
