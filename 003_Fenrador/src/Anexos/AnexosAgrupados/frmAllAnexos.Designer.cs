namespace Fenrador.Anexos.AnexosAgrupados
{
    partial class frmAllAnexos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllAnexos));
            this.AnexoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbl_Espere = new System.Windows.Forms.Label();
            this.pgb = new System.Windows.Forms.ProgressBar();
            this.gridControlDespacho = new DevExpress.XtraGrid.GridControl();
            this.gridViewDespacho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rv_AllAnexos = new Microsoft.Reporting.WinForms.ReportViewer();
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
            this.btn_generarTodos = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.chb_SolicitudAutorizacion = new System.Windows.Forms.CheckBox();
            this.chb_DeclaracionJurada = new System.Windows.Forms.CheckBox();
            this.ckb_PlanillaDeSaldos = new System.Windows.Forms.CheckBox();
            this.ckb_DeclaracionExportadoPorTerceros = new System.Windows.Forms.CheckBox();
            this.lbl_fecha = new System.Windows.Forms.Label();
            this.txtFecha = new System.Windows.Forms.TextBox();
            this.txtExpediente = new System.Windows.Forms.TextBox();
            this.lbl_expediente = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.lbl_nota = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.AnexoBindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespacho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespacho)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 120);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1146, 486);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbl_Espere);
            this.tabPage1.Controls.Add(this.pgb);
            this.tabPage1.Controls.Add(this.gridControlDespacho);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1138, 460);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Datos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbl_Espere
            // 
            this.lbl_Espere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Espere.AutoSize = true;
            this.lbl_Espere.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Espere.Location = new System.Drawing.Point(332, 205);
            this.lbl_Espere.Name = "lbl_Espere";
            this.lbl_Espere.Size = new System.Drawing.Size(455, 17);
            this.lbl_Espere.TabIndex = 76;
            this.lbl_Espere.Text = "Exportando presentaciones, esta operacion puede demorar bastante...";
            this.lbl_Espere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Espere.Visible = false;
            // 
            // pgb
            // 
            this.pgb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pgb.Location = new System.Drawing.Point(332, 225);
            this.pgb.Name = "pgb";
            this.pgb.Size = new System.Drawing.Size(455, 23);
            this.pgb.TabIndex = 75;
            this.pgb.Visible = false;
            // 
            // gridControlDespacho
            // 
            this.gridControlDespacho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlDespacho.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlDespacho.Location = new System.Drawing.Point(4, 6);
            this.gridControlDespacho.MainView = this.gridViewDespacho;
            this.gridControlDespacho.Name = "gridControlDespacho";
            this.gridControlDespacho.Size = new System.Drawing.Size(1128, 448);
            this.gridControlDespacho.TabIndex = 38;
            this.gridControlDespacho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDespacho});
            // 
            // gridViewDespacho
            // 
            this.gridViewDespacho.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewDespacho.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewDespacho.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewDespacho.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewDespacho.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDespacho.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDespacho.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewDespacho.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewDespacho.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDespacho.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDespacho.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewDespacho.Appearance.Preview.Options.UseFont = true;
            this.gridViewDespacho.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespacho.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewDespacho.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDespacho.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespacho.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewDespacho.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDespacho.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDespacho.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDespacho.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespacho.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDespacho.GridControl = this.gridControlDespacho;
            this.gridViewDespacho.Name = "gridViewDespacho";
            this.gridViewDespacho.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDespacho.OptionsFind.AlwaysVisible = true;
            this.gridViewDespacho.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDespacho.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDespacho.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDespacho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDespacho_KeyDown);
            this.gridViewDespacho.DoubleClick += new System.EventHandler(this.gridViewDespacho_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.rv_AllAnexos);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1138, 460);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Formulario";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rv_AllAnexos
            // 
            this.rv_AllAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rv_AllAnexos.LocalReport.ReportEmbeddedResource = "Fenrador.Anexos.AnexosAgrupados.AllAnexo.rdlc";
            this.rv_AllAnexos.Location = new System.Drawing.Point(7, 6);
            this.rv_AllAnexos.Name = "rv_AllAnexos";
            this.rv_AllAnexos.Size = new System.Drawing.Size(1125, 448);
            this.rv_AllAnexos.TabIndex = 4;
            this.rv_AllAnexos.Print += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(this.rv_AllAnexos_Print);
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
            this.btn_PDF,
            this.btn_generarTodos});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 35;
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
            this.imageCollection1.Images.SetKeyName(40, "metro_adobeacrobat_11474.ico");
            this.imageCollection1.Images.SetKeyName(41, "Delete-80_icon-icons.com_57340.ico");
            this.imageCollection1.Images.SetKeyName(42, "Excel_2013_23480.ico");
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
            this.btn_buscar.ImageIndex = 42;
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
            // 
            // btn_PDF
            // 
            this.btn_PDF.Caption = "Generar PDF";
            this.btn_PDF.Enabled = false;
            this.btn_PDF.Id = 33;
            this.btn_PDF.ImageIndex = 40;
            this.btn_PDF.Name = "btn_PDF";
            this.btn_PDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_PDF_ItemClick);
            // 
            // btn_generarTodos
            // 
            this.btn_generarTodos.Caption = "Generar TODOS los PDF";
            this.btn_generarTodos.Id = 34;
            this.btn_generarTodos.ImageIndex = 40;
            this.btn_generarTodos.Name = "btn_generarTodos";
            this.btn_generarTodos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_generarTodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_generarTodos_ItemClick);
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
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_generarTodos);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Generar presentaciones";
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
            // chb_SolicitudAutorizacion
            // 
            this.chb_SolicitudAutorizacion.AutoSize = true;
            this.chb_SolicitudAutorizacion.Location = new System.Drawing.Point(367, 27);
            this.chb_SolicitudAutorizacion.Name = "chb_SolicitudAutorizacion";
            this.chb_SolicitudAutorizacion.Size = new System.Drawing.Size(139, 17);
            this.chb_SolicitudAutorizacion.TabIndex = 9;
            this.chb_SolicitudAutorizacion.Text = "Solicitud Autorización (I)";
            this.chb_SolicitudAutorizacion.UseVisualStyleBackColor = true;
            // 
            // chb_DeclaracionJurada
            // 
            this.chb_DeclaracionJurada.AutoSize = true;
            this.chb_DeclaracionJurada.Location = new System.Drawing.Point(367, 50);
            this.chb_DeclaracionJurada.Name = "chb_DeclaracionJurada";
            this.chb_DeclaracionJurada.Size = new System.Drawing.Size(133, 17);
            this.chb_DeclaracionJurada.TabIndex = 10;
            this.chb_DeclaracionJurada.Text = "Declaración Jurada (II)";
            this.chb_DeclaracionJurada.UseVisualStyleBackColor = true;
            // 
            // ckb_PlanillaDeSaldos
            // 
            this.ckb_PlanillaDeSaldos.AutoSize = true;
            this.ckb_PlanillaDeSaldos.Location = new System.Drawing.Point(367, 96);
            this.ckb_PlanillaDeSaldos.Name = "ckb_PlanillaDeSaldos";
            this.ckb_PlanillaDeSaldos.Size = new System.Drawing.Size(128, 17);
            this.ckb_PlanillaDeSaldos.TabIndex = 11;
            this.ckb_PlanillaDeSaldos.Text = "Planilla de Saldos (IV)";
            this.ckb_PlanillaDeSaldos.UseVisualStyleBackColor = true;
            // 
            // ckb_DeclaracionExportadoPorTerceros
            // 
            this.ckb_DeclaracionExportadoPorTerceros.AutoSize = true;
            this.ckb_DeclaracionExportadoPorTerceros.Location = new System.Drawing.Point(367, 73);
            this.ckb_DeclaracionExportadoPorTerceros.Name = "ckb_DeclaracionExportadoPorTerceros";
            this.ckb_DeclaracionExportadoPorTerceros.Size = new System.Drawing.Size(215, 17);
            this.ckb_DeclaracionExportadoPorTerceros.TabIndex = 12;
            this.ckb_DeclaracionExportadoPorTerceros.Text = "Declaración Exportado por Terceros (III)";
            this.ckb_DeclaracionExportadoPorTerceros.UseVisualStyleBackColor = true;
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.AutoSize = true;
            this.lbl_fecha.Location = new System.Drawing.Point(624, 36);
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Size = new System.Drawing.Size(37, 13);
            this.lbl_fecha.TabIndex = 14;
            this.lbl_fecha.Text = "Fecha";
            // 
            // txtFecha
            // 
            this.txtFecha.Location = new System.Drawing.Point(696, 32);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Size = new System.Drawing.Size(212, 20);
            this.txtFecha.TabIndex = 15;
            // 
            // txtExpediente
            // 
            this.txtExpediente.Location = new System.Drawing.Point(696, 58);
            this.txtExpediente.Name = "txtExpediente";
            this.txtExpediente.Size = new System.Drawing.Size(212, 20);
            this.txtExpediente.TabIndex = 17;
            // 
            // lbl_expediente
            // 
            this.lbl_expediente.AutoSize = true;
            this.lbl_expediente.Location = new System.Drawing.Point(624, 62);
            this.lbl_expediente.Name = "lbl_expediente";
            this.lbl_expediente.Size = new System.Drawing.Size(60, 13);
            this.lbl_expediente.TabIndex = 16;
            this.lbl_expediente.Text = "Expediente";
            // 
            // txtNota
            // 
            this.txtNota.Location = new System.Drawing.Point(696, 84);
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(212, 20);
            this.txtNota.TabIndex = 19;
            // 
            // lbl_nota
            // 
            this.lbl_nota.AutoSize = true;
            this.lbl_nota.Location = new System.Drawing.Point(624, 88);
            this.lbl_nota.Name = "lbl_nota";
            this.lbl_nota.Size = new System.Drawing.Size(30, 13);
            this.lbl_nota.TabIndex = 18;
            this.lbl_nota.Text = "Nota";
            // 
            // frmAllAnexos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1158, 618);
            this.Controls.Add(this.txtNota);
            this.Controls.Add(this.lbl_nota);
            this.Controls.Add(this.txtExpediente);
            this.Controls.Add(this.lbl_expediente);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.lbl_fecha);
            this.Controls.Add(this.ckb_DeclaracionExportadoPorTerceros);
            this.Controls.Add(this.ckb_PlanillaDeSaldos);
            this.Controls.Add(this.chb_DeclaracionJurada);
            this.Controls.Add(this.chb_SolicitudAutorizacion);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAllAnexos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar presentaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAllAnexos_FormClosing);
            this.Load += new System.EventHandler(this.frmAllAnexos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDespacho_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.AnexoBindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespacho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespacho)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridControlDespacho;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDespacho;
        private System.Windows.Forms.TabPage tabPage2;
        private Microsoft.Reporting.WinForms.ReportViewer rv_AllAnexos;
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
        private DevExpress.XtraBars.BarButtonItem btn_logo;
        private DevExpress.XtraBars.BarButtonItem btn_PDF;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private System.Windows.Forms.BindingSource AnexoBindingSource;
        private DevExpress.XtraBars.BarButtonItem btn_generarTodos;
        private System.Windows.Forms.ProgressBar pgb;
        private System.Windows.Forms.Label lbl_Espere;
        private System.Windows.Forms.CheckBox chb_SolicitudAutorizacion;
        private System.Windows.Forms.CheckBox chb_DeclaracionJurada;
        private System.Windows.Forms.CheckBox ckb_PlanillaDeSaldos;
        private System.Windows.Forms.CheckBox ckb_DeclaracionExportadoPorTerceros;
        private System.Windows.Forms.Label lbl_fecha;
        private System.Windows.Forms.TextBox txtFecha;
        private System.Windows.Forms.TextBox txtExpediente;
        private System.Windows.Forms.Label lbl_expediente;
        private System.Windows.Forms.TextBox txtNota;
        private System.Windows.Forms.Label lbl_nota;
    }
}
