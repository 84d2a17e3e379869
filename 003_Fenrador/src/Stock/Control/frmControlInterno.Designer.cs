using System.Windows.Forms;

namespace Fenrador.Stock.Control
{
	// Token: 0x02000041 RID: 65
	public partial class frmControlInterno : Form
	{
		// Token: 0x06000332 RID: 818 RVA: 0x0001E06C File Offset: 0x0001C26C
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Token: 0x06000333 RID: 819 RVA: 0x0001E08C File Offset: 0x0001C28C
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmControlInterno));
			this.btn_ExportarExcel = new System.Windows.Forms.Button();
			this.gridControlMainForm = new DevExpress.XtraGrid.GridControl();
			this.gridViewMainForm = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)this.gridControlMainForm).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridViewMainForm).BeginInit();
			base.SuspendLayout();
			this.btn_ExportarExcel.Location = new System.Drawing.Point(523, 12);
			this.btn_ExportarExcel.Name = "btn_ExportarExcel";
			this.btn_ExportarExcel.Size = new System.Drawing.Size(125, 23);
			this.btn_ExportarExcel.TabIndex = 38;
			this.btn_ExportarExcel.Text = "Exportar en Excel";
			this.btn_ExportarExcel.UseVisualStyleBackColor = true;
			this.btn_ExportarExcel.Click += new System.EventHandler(this.btn_ExportarExcel_Click);
			this.gridControlMainForm.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gridControlMainForm.Location = new System.Drawing.Point(2, 1);
			this.gridControlMainForm.MainView = this.gridViewMainForm;
			this.gridControlMainForm.Name = "gridControlMainForm";
			this.gridControlMainForm.Size = new System.Drawing.Size(872, 538);
			this.gridControlMainForm.TabIndex = 39;
			this.gridControlMainForm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridViewMainForm
			});
			this.gridViewMainForm.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
			this.gridViewMainForm.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
			this.gridViewMainForm.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.Empty.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
			this.gridViewMainForm.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
			this.gridViewMainForm.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
			this.gridViewMainForm.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
			this.gridViewMainForm.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
			this.gridViewMainForm.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
			this.gridViewMainForm.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
			this.gridViewMainForm.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
			this.gridViewMainForm.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
			this.gridViewMainForm.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
			this.gridViewMainForm.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
			this.gridViewMainForm.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewMainForm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewMainForm.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
			this.gridViewMainForm.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
			this.gridViewMainForm.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridViewMainForm.Appearance.OddRow.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5f);
			this.gridViewMainForm.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
			this.gridViewMainForm.Appearance.Preview.Options.UseFont = true;
			this.gridViewMainForm.Appearance.Preview.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
			this.gridViewMainForm.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.gridViewMainForm.Appearance.Row.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.Row.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.Row.Options.UseTextOptions = true;
			this.gridViewMainForm.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewMainForm.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
			this.gridViewMainForm.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
			this.gridViewMainForm.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewMainForm.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.gridViewMainForm.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gridViewMainForm.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
			this.gridViewMainForm.Appearance.VertLine.Options.UseBackColor = true;
			this.gridViewMainForm.GridControl = this.gridControlMainForm;
			this.gridViewMainForm.Name = "gridViewMainForm";
			this.gridViewMainForm.OptionsFind.AlwaysVisible = true;
			this.gridViewMainForm.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
			this.gridViewMainForm.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewMainForm.OptionsView.EnableAppearanceOddRow = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(876, 542);
			base.Controls.Add(this.btn_ExportarExcel);
			base.Controls.Add(this.gridControlMainForm);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "frmControlInterno";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Control Interno";
			base.Load += new System.EventHandler(this.frmControlInterno_Load);
			base.KeyDown += new KeyEventHandler(this.frmControlInterno_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.gridControlMainForm).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridViewMainForm).EndInit();
			base.ResumeLayout(false);
		}

		// Token: 0x04000303 RID: 771
		private System.Windows.Forms.Button btn_ExportarExcel;

		// Token: 0x04000304 RID: 772
		private DevExpress.XtraGrid.GridControl gridControlMainForm;

		// Token: 0x04000305 RID: 773
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMainForm;

		// Token: 0x04000307 RID: 775
		private System.ComponentModel.IContainer components = null;
	}

}
