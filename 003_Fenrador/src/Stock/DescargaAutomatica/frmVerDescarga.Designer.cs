namespace Fenrador.Stock.DescargaAutomatica
{
    partial class frmVerDescarga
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerDescarga));
            this.gridControlDespachosAdescargar = new DevExpress.XtraGrid.GridControl();
            this.gridViewDespachosAdescargar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControlVerInsumosEnDescarga = new DevExpress.XtraGrid.GridControl();
            this.gridViewInsumosEnDescarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.insumosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agrupadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conSaldoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detalladoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verInsumosConSaldoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.detalladosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tildarTodosLosInsumosFiltradosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destildarTodosLosInsumosFiltradosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importacionesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.opcionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tildarLasImportacionesFiltradasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destildarLasImportacionesFiltradasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.procesarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reprocesarInsumosNecesariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iniciarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.descargarElStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iniciarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarEnExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insumosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.detalladoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.provisorioDeDescargaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verICVencidasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControlTotalInsumos = new DevExpress.XtraGrid.GridControl();
            this.gridViewTotalInsumos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_Espere = new System.Windows.Forms.Label();
            this.pgbBuscarImportaciones = new System.Windows.Forms.ProgressBar();
            this.backgroundWorkerTotales = new System.ComponentModel.BackgroundWorker();
            this.pgb_calculoInsumos = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.backgroundWorkerSaldos = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGuardarStock = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachosAdescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachosAdescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVerInsumosEnDescarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosEnDescarga)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTotalInsumos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTotalInsumos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlDespachosAdescargar
            // 
            this.gridControlDespachosAdescargar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlDespachosAdescargar.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlDespachosAdescargar.Location = new System.Drawing.Point(15, 251);
            this.gridControlDespachosAdescargar.MainView = this.gridViewDespachosAdescargar;
            this.gridControlDespachosAdescargar.Name = "gridControlDespachosAdescargar";
            this.gridControlDespachosAdescargar.Size = new System.Drawing.Size(996, 365);
            this.gridControlDespachosAdescargar.TabIndex = 60;
            this.gridControlDespachosAdescargar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDespachosAdescargar});
            // 
            // gridViewDespachosAdescargar
            // 
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewDespachosAdescargar.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDespachosAdescargar.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDespachosAdescargar.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseFont = true;
            this.gridViewDespachosAdescargar.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDespachosAdescargar.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDespachosAdescargar.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewDespachosAdescargar.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDespachosAdescargar.GridControl = this.gridControlDespachosAdescargar;
            this.gridViewDespachosAdescargar.Name = "gridViewDespachosAdescargar";
            this.gridViewDespachosAdescargar.OptionsFind.AlwaysVisible = true;
            this.gridViewDespachosAdescargar.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDespachosAdescargar.OptionsView.ColumnAutoWidth = false;
            this.gridViewDespachosAdescargar.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDespachosAdescargar.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDespachosAdescargar.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewDespachosAdescargar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDespachosAdescargar_RowCellStyle);
            this.gridViewDespachosAdescargar.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewDespachosAdescargar_RowStyle);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Insumos Necesarios";
            // 
            // gridControlVerInsumosEnDescarga
            // 
            this.gridControlVerInsumosEnDescarga.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode2.RelationName = "Level1";
            this.gridControlVerInsumosEnDescarga.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlVerInsumosEnDescarga.Location = new System.Drawing.Point(13, 57);
            this.gridControlVerInsumosEnDescarga.MainView = this.gridViewInsumosEnDescarga;
            this.gridControlVerInsumosEnDescarga.Name = "gridControlVerInsumosEnDescarga";
            this.gridControlVerInsumosEnDescarga.Size = new System.Drawing.Size(568, 166);
            this.gridControlVerInsumosEnDescarga.TabIndex = 64;
            this.gridControlVerInsumosEnDescarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInsumosEnDescarga});
            // 
            // gridViewInsumosEnDescarga
            // 
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.gridViewInsumosEnDescarga.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.gridViewInsumosEnDescarga.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.gridViewInsumosEnDescarga.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.gridViewInsumosEnDescarga.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.gridViewInsumosEnDescarga.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewInsumosEnDescarga.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewInsumosEnDescarga.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewInsumosEnDescarga.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewInsumosEnDescarga.Appearance.Preview.Options.UseFont = true;
            this.gridViewInsumosEnDescarga.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewInsumosEnDescarga.Appearance.Row.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.Row.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.gridViewInsumosEnDescarga.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.gridViewInsumosEnDescarga.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewInsumosEnDescarga.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewInsumosEnDescarga.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.gridViewInsumosEnDescarga.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewInsumosEnDescarga.GridControl = this.gridControlVerInsumosEnDescarga;
            this.gridViewInsumosEnDescarga.Name = "gridViewInsumosEnDescarga";
            this.gridViewInsumosEnDescarga.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewInsumosEnDescarga.OptionsView.ColumnAutoWidth = false;
            this.gridViewInsumosEnDescarga.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInsumosEnDescarga.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInsumosEnDescarga.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewInsumosEnDescarga.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewInsumosEnDescarga_RowStyle);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insumosToolStripMenuItem,
            this.importacionesToolStripMenuItem1,
            this.procesarToolStripMenuItem,
            this.descargarElStockToolStripMenuItem,
            this.exportarEnExcelToolStripMenuItem,
            this.iCToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(1020, 24);
            this.menuStrip1.TabIndex = 66;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // insumosToolStripMenuItem
            // 
            this.insumosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agrupadoToolStripMenuItem,
            this.detalladoToolStripMenuItem1,
            this.detalladosToolStripMenuItem});
            this.insumosToolStripMenuItem.Image = global::Fenrador.Properties.Resources._1486485567_accept_check_data_storage_folder_ok_81171;
            this.insumosToolStripMenuItem.Name = "insumosToolStripMenuItem";
            this.insumosToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.insumosToolStripMenuItem.Text = "Insumos";
            // 
            // agrupadoToolStripMenuItem
            // 
            this.agrupadoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conSaldoToolStripMenuItem});
            this.agrupadoToolStripMenuItem.Name = "agrupadoToolStripMenuItem";
            this.agrupadoToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.agrupadoToolStripMenuItem.Text = "Agrupado";
            // 
            // conSaldoToolStripMenuItem
            // 
            this.conSaldoToolStripMenuItem.Name = "conSaldoToolStripMenuItem";
            this.conSaldoToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.conSaldoToolStripMenuItem.Text = "Ver insumos con saldo";
            this.conSaldoToolStripMenuItem.Click += new System.EventHandler(this.conSaldoToolStripMenuItem_Click);
            // 
            // detalladoToolStripMenuItem1
            // 
            this.detalladoToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verInsumosConSaldoToolStripMenuItem1});
            this.detalladoToolStripMenuItem1.Name = "detalladoToolStripMenuItem1";
            this.detalladoToolStripMenuItem1.Size = new System.Drawing.Size(127, 22);
            this.detalladoToolStripMenuItem1.Text = "Detallado";
            // 
            // verInsumosConSaldoToolStripMenuItem1
            // 
            this.verInsumosConSaldoToolStripMenuItem1.Name = "verInsumosConSaldoToolStripMenuItem1";
            this.verInsumosConSaldoToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.verInsumosConSaldoToolStripMenuItem1.Text = "Ver insumos con saldo";
            this.verInsumosConSaldoToolStripMenuItem1.Click += new System.EventHandler(this.verInsumosConSaldoToolStripMenuItem1_Click);
            // 
            // detalladosToolStripMenuItem
            // 
            this.detalladosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tildarTodosLosInsumosFiltradosToolStripMenuItem,
            this.destildarTodosLosInsumosFiltradosToolStripMenuItem});
            this.detalladosToolStripMenuItem.Name = "detalladosToolStripMenuItem";
            this.detalladosToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.detalladosToolStripMenuItem.Text = "Opciones";
            // 
            // tildarTodosLosInsumosFiltradosToolStripMenuItem
            // 
            this.tildarTodosLosInsumosFiltradosToolStripMenuItem.Name = "tildarTodosLosInsumosFiltradosToolStripMenuItem";
            this.tildarTodosLosInsumosFiltradosToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.tildarTodosLosInsumosFiltradosToolStripMenuItem.Text = "Tildar todos los insumos filtrados";
            this.tildarTodosLosInsumosFiltradosToolStripMenuItem.Click += new System.EventHandler(this.tildarTodosLosInsumosFiltradosToolStripMenuItem_Click);
            // 
            // destildarTodosLosInsumosFiltradosToolStripMenuItem
            // 
            this.destildarTodosLosInsumosFiltradosToolStripMenuItem.Name = "destildarTodosLosInsumosFiltradosToolStripMenuItem";
            this.destildarTodosLosInsumosFiltradosToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.destildarTodosLosInsumosFiltradosToolStripMenuItem.Text = "Destildar todos los insumos filtrados";
            this.destildarTodosLosInsumosFiltradosToolStripMenuItem.Click += new System.EventHandler(this.destildarTodosLosInsumosFiltradosToolStripMenuItem_Click);
            // 
            // importacionesToolStripMenuItem1
            // 
            this.importacionesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opcionesToolStripMenuItem});
            this.importacionesToolStripMenuItem1.Image = global::Fenrador.Properties.Resources.Import_Circle_File_Downloaded_Download_icon_icons_com_67890;
            this.importacionesToolStripMenuItem1.Name = "importacionesToolStripMenuItem1";
            this.importacionesToolStripMenuItem1.Size = new System.Drawing.Size(111, 20);
            this.importacionesToolStripMenuItem1.Text = "Importaciones";
            // 
            // opcionesToolStripMenuItem
            // 
            this.opcionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tildarLasImportacionesFiltradasToolStripMenuItem,
            this.destildarLasImportacionesFiltradasToolStripMenuItem1});
            this.opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
            this.opcionesToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.opcionesToolStripMenuItem.Text = "Opciones";
            // 
            // tildarLasImportacionesFiltradasToolStripMenuItem
            // 
            this.tildarLasImportacionesFiltradasToolStripMenuItem.Name = "tildarLasImportacionesFiltradasToolStripMenuItem";
            this.tildarLasImportacionesFiltradasToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.tildarLasImportacionesFiltradasToolStripMenuItem.Text = "Tildar las importaciones filtradas";
            this.tildarLasImportacionesFiltradasToolStripMenuItem.Click += new System.EventHandler(this.tildarLasImportacionesFiltradasToolStripMenuItem_Click);
            // 
            // destildarLasImportacionesFiltradasToolStripMenuItem1
            // 
            this.destildarLasImportacionesFiltradasToolStripMenuItem1.Name = "destildarLasImportacionesFiltradasToolStripMenuItem1";
            this.destildarLasImportacionesFiltradasToolStripMenuItem1.Size = new System.Drawing.Size(261, 22);
            this.destildarLasImportacionesFiltradasToolStripMenuItem1.Text = "Destildar las importaciones filtradas";
            this.destildarLasImportacionesFiltradasToolStripMenuItem1.Click += new System.EventHandler(this.destildarLasImportacionesFiltradasToolStripMenuItem1_Click);
            // 
            // procesarToolStripMenuItem
            // 
            this.procesarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reprocesarInsumosNecesariosToolStripMenuItem,
            this.iniciarToolStripMenuItem});
            this.procesarToolStripMenuItem.Image = global::Fenrador.Properties.Resources._1486506280_infinity_endless_eternity_maths_mathematical_shows_loop_81452;
            this.procesarToolStripMenuItem.Name = "procesarToolStripMenuItem";
            this.procesarToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.procesarToolStripMenuItem.Text = "Procesar";
            // 
            // reprocesarInsumosNecesariosToolStripMenuItem
            // 
            this.reprocesarInsumosNecesariosToolStripMenuItem.Name = "reprocesarInsumosNecesariosToolStripMenuItem";
            this.reprocesarInsumosNecesariosToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.reprocesarInsumosNecesariosToolStripMenuItem.Text = "Reprocesar insumos necesarios";
            this.reprocesarInsumosNecesariosToolStripMenuItem.Visible = false;
            this.reprocesarInsumosNecesariosToolStripMenuItem.Click += new System.EventHandler(this.reprocesarInsumosNecesariosToolStripMenuItem_Click);
            // 
            // iniciarToolStripMenuItem
            // 
            this.iniciarToolStripMenuItem.Name = "iniciarToolStripMenuItem";
            this.iniciarToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.iniciarToolStripMenuItem.Text = "Iniciar proceso";
            this.iniciarToolStripMenuItem.Click += new System.EventHandler(this.iniciarToolStripMenuItem_Click);
            // 
            // descargarElStockToolStripMenuItem
            // 
            this.descargarElStockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iniciarToolStripMenuItem1});
            this.descargarElStockToolStripMenuItem.Image = global::Fenrador.Properties.Resources._1486485559_118arrow_down_download_downloads_downloading_save_81191;
            this.descargarElStockToolStripMenuItem.Name = "descargarElStockToolStripMenuItem";
            this.descargarElStockToolStripMenuItem.Size = new System.Drawing.Size(131, 20);
            this.descargarElStockToolStripMenuItem.Text = "Descargar el Stock";
            // 
            // iniciarToolStripMenuItem1
            // 
            this.iniciarToolStripMenuItem1.Name = "iniciarToolStripMenuItem1";
            this.iniciarToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.iniciarToolStripMenuItem1.Text = "Confirmar la descarga";
            this.iniciarToolStripMenuItem1.Click += new System.EventHandler(this.iniciarToolStripMenuItem1_Click);
            // 
            // exportarEnExcelToolStripMenuItem
            // 
            this.exportarEnExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insumosToolStripMenuItem1,
            this.provisorioDeDescargaToolStripMenuItem});
            this.exportarEnExcelToolStripMenuItem.Image = global::Fenrador.Properties.Resources._1486504829_clipboard_tasks_report_business_checking_verification_list_81387;
            this.exportarEnExcelToolStripMenuItem.Name = "exportarEnExcelToolStripMenuItem";
            this.exportarEnExcelToolStripMenuItem.Size = new System.Drawing.Size(123, 20);
            this.exportarEnExcelToolStripMenuItem.Text = "Exportar en Excel";
            // 
            // insumosToolStripMenuItem1
            // 
            this.insumosToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detalladoToolStripMenuItem,
            this.totalToolStripMenuItem});
            this.insumosToolStripMenuItem1.Name = "insumosToolStripMenuItem1";
            this.insumosToolStripMenuItem1.Size = new System.Drawing.Size(280, 22);
            this.insumosToolStripMenuItem1.Text = "Insumos";
            // 
            // detalladoToolStripMenuItem
            // 
            this.detalladoToolStripMenuItem.Name = "detalladoToolStripMenuItem";
            this.detalladoToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.detalladoToolStripMenuItem.Text = "Detallado";
            this.detalladoToolStripMenuItem.Click += new System.EventHandler(this.detalladoToolStripMenuItem_Click);
            // 
            // totalToolStripMenuItem
            // 
            this.totalToolStripMenuItem.Name = "totalToolStripMenuItem";
            this.totalToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.totalToolStripMenuItem.Text = "Total";
            this.totalToolStripMenuItem.Click += new System.EventHandler(this.totalToolStripMenuItem_Click);
            // 
            // provisorioDeDescargaToolStripMenuItem
            // 
            this.provisorioDeDescargaToolStripMenuItem.Name = "provisorioDeDescargaToolStripMenuItem";
            this.provisorioDeDescargaToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.provisorioDeDescargaToolStripMenuItem.Text = "Provisorio de descarga (Importaciones)";
            this.provisorioDeDescargaToolStripMenuItem.Click += new System.EventHandler(this.provisorioDeDescargaToolStripMenuItem_Click);
            // 
            // iCToolStripMenuItem
            // 
            this.iCToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verICVencidasToolStripMenuItem});
            this.iCToolStripMenuItem.Image = global::Fenrador.Properties.Resources._1486486313_arrow_down_download_downloading_inbox_arrows_save_81232;
            this.iCToolStripMenuItem.Name = "iCToolStripMenuItem";
            this.iCToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.iCToolStripMenuItem.Text = "IC";
            // 
            // verICVencidasToolStripMenuItem
            // 
            this.verICVencidasToolStripMenuItem.Name = "verICVencidasToolStripMenuItem";
            this.verICVencidasToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.verICVencidasToolStripMenuItem.Text = "Ver IC Vencidas";
            this.verICVencidasToolStripMenuItem.Click += new System.EventHandler(this.verICVencidasToolStripMenuItem_Click);
            // 
            // gridControlTotalInsumos
            // 
            this.gridControlTotalInsumos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode3.RelationName = "Level1";
            this.gridControlTotalInsumos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gridControlTotalInsumos.Location = new System.Drawing.Point(696, 57);
            this.gridControlTotalInsumos.MainView = this.gridViewTotalInsumos;
            this.gridControlTotalInsumos.Name = "gridControlTotalInsumos";
            this.gridControlTotalInsumos.Size = new System.Drawing.Size(315, 166);
            this.gridControlTotalInsumos.TabIndex = 67;
            this.gridControlTotalInsumos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTotalInsumos});
            // 
            // gridViewTotalInsumos
            // 
            this.gridViewTotalInsumos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewTotalInsumos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(248)))), ((int)(((byte)(236)))));
            this.gridViewTotalInsumos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewTotalInsumos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(153)))), ((int)(((byte)(73)))));
            this.gridViewTotalInsumos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(154)))), ((int)(((byte)(91)))));
            this.gridViewTotalInsumos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewTotalInsumos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(204)))), ((int)(((byte)(124)))));
            this.gridViewTotalInsumos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(183)))), ((int)(((byte)(125)))));
            this.gridViewTotalInsumos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewTotalInsumos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(236)))), ((int)(((byte)(208)))));
            this.gridViewTotalInsumos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.gridViewTotalInsumos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewTotalInsumos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(146)))), ((int)(((byte)(78)))));
            this.gridViewTotalInsumos.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.Preview.Options.UseFont = true;
            this.gridViewTotalInsumos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(248)))), ((int)(((byte)(236)))));
            this.gridViewTotalInsumos.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(248)))), ((int)(((byte)(236)))));
            this.gridViewTotalInsumos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewTotalInsumos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewTotalInsumos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewTotalInsumos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(244)))), ((int)(((byte)(232)))));
            this.gridViewTotalInsumos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(167)))), ((int)(((byte)(103)))));
            this.gridViewTotalInsumos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewTotalInsumos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewTotalInsumos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(177)))), ((int)(((byte)(94)))));
            this.gridViewTotalInsumos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewTotalInsumos.GridControl = this.gridControlTotalInsumos;
            this.gridViewTotalInsumos.Name = "gridViewTotalInsumos";
            this.gridViewTotalInsumos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewTotalInsumos.OptionsView.ColumnAutoWidth = false;
            this.gridViewTotalInsumos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTotalInsumos.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTotalInsumos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(693, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Cantidad y Valor CIF total";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(321, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "Despachos seleccionados automaticamente para ser descargados";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(587, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 166);
            this.label4.TabIndex = 70;
            this.label4.Text = "* Las filas resaltadas en verde corresponden a insumos pendientes de procesar.";
            // 
            // lbl_Espere
            // 
            this.lbl_Espere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Espere.AutoSize = true;
            this.lbl_Espere.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Espere.Location = new System.Drawing.Point(314, 251);
            this.lbl_Espere.Name = "lbl_Espere";
            this.lbl_Espere.Size = new System.Drawing.Size(279, 20);
            this.lbl_Espere.TabIndex = 72;
            this.lbl_Espere.Text = "Buscando importaciones disponibles...";
            this.lbl_Espere.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Espere.Visible = false;
            // 
            // pgbBuscarImportaciones
            // 
            this.pgbBuscarImportaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbBuscarImportaciones.Location = new System.Drawing.Point(313, 279);
            this.pgbBuscarImportaciones.Name = "pgbBuscarImportaciones";
            this.pgbBuscarImportaciones.Size = new System.Drawing.Size(384, 23);
            this.pgbBuscarImportaciones.TabIndex = 71;
            this.pgbBuscarImportaciones.Visible = false;
            // 
            // backgroundWorkerTotales
            // 
            this.backgroundWorkerTotales.WorkerReportsProgress = true;
            this.backgroundWorkerTotales.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorkerTotales.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorkerTotales.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // pgb_calculoInsumos
            // 
            this.pgb_calculoInsumos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pgb_calculoInsumos.Location = new System.Drawing.Point(313, 342);
            this.pgb_calculoInsumos.Name = "pgb_calculoInsumos";
            this.pgb_calculoInsumos.Size = new System.Drawing.Size(384, 23);
            this.pgb_calculoInsumos.TabIndex = 73;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(314, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 20);
            this.label5.TabIndex = 75;
            this.label5.Text = "Calculando insumos";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backgroundWorkerSaldos
            // 
            this.backgroundWorkerSaldos.WorkerReportsProgress = true;
            this.backgroundWorkerSaldos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSaldos_DoWork);
            this.backgroundWorkerSaldos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerSaldos_ProgressChanged);
            this.backgroundWorkerSaldos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSaldos_RunWorkerCompleted);
            // 
            // backgroundWorkerGuardarStock
            // 
            this.backgroundWorkerGuardarStock.WorkerReportsProgress = true;
            this.backgroundWorkerGuardarStock.WorkerSupportsCancellation = true;
            this.backgroundWorkerGuardarStock.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGuardarStock_DoWork);
            this.backgroundWorkerGuardarStock.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGuardarStock_RunWorkerCompleted);
            // 
            // frmVerDescarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 621);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pgb_calculoInsumos);
            this.Controls.Add(this.lbl_Espere);
            this.Controls.Add(this.pgbBuscarImportaciones);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridControlTotalInsumos);
            this.Controls.Add(this.gridControlVerInsumosEnDescarga);
            this.Controls.Add(this.gridControlDespachosAdescargar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmVerDescarga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Descarga Automatica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVerDescarga_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVerDescarga_FormClosed);
            this.Load += new System.EventHandler(this.frmVerDescarga_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVerDescarga_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDespachosAdescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDespachosAdescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVerInsumosEnDescarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInsumosEnDescarga)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTotalInsumos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTotalInsumos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControlDespachosAdescargar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDespachosAdescargar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControlVerInsumosEnDescarga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInsumosEnDescarga;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem insumosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem procesarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iniciarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem descargarElStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iniciarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportarEnExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insumosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem provisorioDeDescargaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detalladoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControlTotalInsumos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTotalInsumos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem reprocesarInsumosNecesariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verICVencidasToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem detalladosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tildarTodosLosInsumosFiltradosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem destildarTodosLosInsumosFiltradosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importacionesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem opcionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tildarLasImportacionesFiltradasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem destildarLasImportacionesFiltradasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem detalladoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verInsumosConSaldoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem agrupadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conSaldoToolStripMenuItem;
        private System.Windows.Forms.Label lbl_Espere;
        private System.Windows.Forms.ProgressBar pgbBuscarImportaciones;
        private System.ComponentModel.BackgroundWorker backgroundWorkerTotales;
        private System.Windows.Forms.ProgressBar pgb_calculoInsumos;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSaldos;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGuardarStock;
    }
}
