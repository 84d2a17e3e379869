namespace Fenrador.Presentaciones
{
    partial class frmBuscarPresentaciones
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlListaPresentaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaPresentaciones;
        private DevExpress.XtraEditors.SimpleButton btn_ExportarExcel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarPresentaciones));
            this.gridControlListaPresentaciones = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaPresentaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_ExportarExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPresentaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPresentaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlListaPresentaciones
            // 
            this.gridControlListaPresentaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlListaPresentaciones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlListaPresentaciones.Location = new System.Drawing.Point(12, 12);
            this.gridControlListaPresentaciones.MainView = this.gridViewListaPresentaciones;
            this.gridControlListaPresentaciones.Name = "gridControlListaPresentaciones";
            this.gridControlListaPresentaciones.Size = new System.Drawing.Size(1057, 452);
            this.gridControlListaPresentaciones.TabIndex = 77;
            this.gridControlListaPresentaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaPresentaciones});
            // 
            // gridViewListaPresentaciones
            // 
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewListaPresentaciones.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewListaPresentaciones.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewListaPresentaciones.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewListaPresentaciones.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewListaPresentaciones.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaPresentaciones.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaPresentaciones.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaPresentaciones.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaPresentaciones.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewListaPresentaciones.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewListaPresentaciones.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewListaPresentaciones.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewListaPresentaciones.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewListaPresentaciones.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewListaPresentaciones.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewListaPresentaciones.Appearance.Preview.Options.UseFont = true;
            this.gridViewListaPresentaciones.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewListaPresentaciones.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaPresentaciones.Appearance.Row.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.Row.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewListaPresentaciones.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewListaPresentaciones.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaPresentaciones.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewListaPresentaciones.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewListaPresentaciones.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewListaPresentaciones.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaPresentaciones.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewListaPresentaciones.GridControl = this.gridControlListaPresentaciones;
            this.gridViewListaPresentaciones.Name = "gridViewListaPresentaciones";
            this.gridViewListaPresentaciones.OptionsFind.AlwaysVisible = true;
            this.gridViewListaPresentaciones.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewListaPresentaciones.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewListaPresentaciones.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewListaPresentaciones.OptionsView.ShowGroupPanel = false;
            // 
            // btn_ExportarExcel
            // 
            this.btn_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ExportarExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_ExportarExcel.Location = new System.Drawing.Point(482, 25);
            this.btn_ExportarExcel.Name = "btn_ExportarExcel";
            this.btn_ExportarExcel.Size = new System.Drawing.Size(189, 22);
            this.btn_ExportarExcel.TabIndex = 78;
            this.btn_ExportarExcel.Text = "Exportar en Excel";
            this.btn_ExportarExcel.Click += new System.EventHandler(this.btn_ExportarExcel_Click);
            // 
            // frmBuscarPresentaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1081, 476);
            this.Controls.Add(this.btn_ExportarExcel);
            this.Controls.Add(this.gridControlListaPresentaciones);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmBuscarPresentaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Descargar presentaciones";
            this.Load += new System.EventHandler(this.frmBuscarPresentaciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBuscarPresentaciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPresentaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPresentaciones)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
