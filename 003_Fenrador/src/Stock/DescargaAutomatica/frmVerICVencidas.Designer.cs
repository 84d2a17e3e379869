namespace Fenrador.Stock.DescargaAutomatica
{
    partial class frmVerICVencidas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerICVencidas));
            this.gridControlVencidas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVencidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_ExportarExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVencidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVencidas)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlVencidas
            // 
            this.gridControlVencidas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlVencidas.Location = new System.Drawing.Point(-1, 0);
            this.gridControlVencidas.MainView = this.gridViewVencidas;
            this.gridControlVencidas.Name = "gridControlVencidas";
            this.gridControlVencidas.Size = new System.Drawing.Size(1079, 456);
            this.gridControlVencidas.TabIndex = 61;
            this.gridControlVencidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVencidas});
            // 
            // gridViewVencidas
            // 
            this.gridViewVencidas.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewVencidas.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewVencidas.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewVencidas.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewVencidas.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewVencidas.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewVencidas.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewVencidas.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewVencidas.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewVencidas.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewVencidas.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewVencidas.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewVencidas.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewVencidas.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewVencidas.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewVencidas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewVencidas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewVencidas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewVencidas.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewVencidas.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewVencidas.Appearance.Preview.Options.UseFont = true;
            this.gridViewVencidas.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewVencidas.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewVencidas.Appearance.Row.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.Row.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewVencidas.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewVencidas.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewVencidas.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewVencidas.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewVencidas.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewVencidas.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewVencidas.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewVencidas.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewVencidas.GridControl = this.gridControlVencidas;
            this.gridViewVencidas.Name = "gridViewVencidas";
            this.gridViewVencidas.OptionsFind.AlwaysVisible = true;
            this.gridViewVencidas.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewVencidas.OptionsView.ColumnAutoWidth = false;
            this.gridViewVencidas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewVencidas.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewVencidas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // btn_ExportarExcel
            // 
            this.btn_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ExportarExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_ExportarExcel.Location = new System.Drawing.Point(886, 7);
            this.btn_ExportarExcel.Name = "btn_ExportarExcel";
            this.btn_ExportarExcel.Size = new System.Drawing.Size(167, 33);
            this.btn_ExportarExcel.TabIndex = 66;
            this.btn_ExportarExcel.Text = "Exportar a Excel";
            this.btn_ExportarExcel.Click += new System.EventHandler(this.btn_ExportarExcel_Click);
            // 
            // frmVerICVencidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1077, 454);
            this.Controls.Add(this.btn_ExportarExcel);
            this.Controls.Add(this.gridControlVencidas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmVerICVencidas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ver las IC vencidas";
            this.Load += new System.EventHandler(this.frmVerICVencidas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVerICVencidas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVencidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVencidas)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlVencidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVencidas;
        private DevExpress.XtraEditors.SimpleButton btn_ExportarExcel;
    }
}
