namespace Fenrador.Stock
{
    partial class frmEliminarUltimaDescarga
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEliminarUltimaDescarga));
            btn_eliminar = new DevExpress.XtraEditors.SimpleButton();
            gridControlAnexos = new DevExpress.XtraGrid.GridControl();
            gridViewAnexos = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gridControlAnexos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAnexos).BeginInit();
            SuspendLayout();
            // 
            // btn_eliminar
            // 
            btn_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_eliminar.Appearance.BackColor = System.Drawing.Color.Red;
            btn_eliminar.Appearance.BackColor2 = System.Drawing.Color.Red;
            btn_eliminar.Appearance.BorderColor = System.Drawing.Color.Red;
            btn_eliminar.Appearance.ForeColor = System.Drawing.Color.Red;
            btn_eliminar.Appearance.Options.UseBackColor = true;
            btn_eliminar.Appearance.Options.UseBorderColor = true;
            btn_eliminar.Appearance.Options.UseForeColor = true;
            btn_eliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btn_eliminar.Location = new System.Drawing.Point(28, 456);
            btn_eliminar.Name = "btn_eliminar";
            btn_eliminar.Size = new System.Drawing.Size(299, 43);
            btn_eliminar.TabIndex = 66;
            btn_eliminar.Text = "ELIMINAR ULTIMA DESCARGA";
            btn_eliminar.Click += btn_eliminar_Click;
            // 
            // gridControlAnexos
            // 
            gridControlAnexos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControlAnexos.Location = new System.Drawing.Point(12, 12);
            gridControlAnexos.MainView = gridViewAnexos;
            gridControlAnexos.Name = "gridControlAnexos";
            gridControlAnexos.Size = new System.Drawing.Size(334, 438);
            gridControlAnexos.TabIndex = 68;
            gridControlAnexos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAnexos });
            // 
            // gridViewAnexos
            // 
            gridViewAnexos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            gridViewAnexos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridViewAnexos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gridViewAnexos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            gridViewAnexos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            gridViewAnexos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gridViewAnexos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            gridViewAnexos.Appearance.Empty.Options.UseBackColor = true;
            gridViewAnexos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            gridViewAnexos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            gridViewAnexos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.EvenRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.EvenRow.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.EvenRow.Options.UseForeColor = true;
            gridViewAnexos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            gridViewAnexos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gridViewAnexos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gridViewAnexos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            gridViewAnexos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.FilterPanel.Options.UseBackColor = true;
            gridViewAnexos.Appearance.FilterPanel.Options.UseForeColor = true;
            gridViewAnexos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            gridViewAnexos.Appearance.FixedLine.Options.UseBackColor = true;
            gridViewAnexos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            gridViewAnexos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewAnexos.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewAnexos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            gridViewAnexos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            gridViewAnexos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            gridViewAnexos.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewAnexos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.FooterPanel.Options.UseBackColor = true;
            gridViewAnexos.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.FooterPanel.Options.UseForeColor = true;
            gridViewAnexos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.GroupButton.Options.UseBackColor = true;
            gridViewAnexos.Appearance.GroupButton.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            gridViewAnexos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            gridViewAnexos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.GroupFooter.Options.UseBackColor = true;
            gridViewAnexos.Appearance.GroupFooter.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.GroupFooter.Options.UseForeColor = true;
            gridViewAnexos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            gridViewAnexos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.GroupPanel.Options.UseBackColor = true;
            gridViewAnexos.Appearance.GroupPanel.Options.UseForeColor = true;
            gridViewAnexos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            gridViewAnexos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            gridViewAnexos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.GroupRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.GroupRow.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.GroupRow.Options.UseForeColor = true;
            gridViewAnexos.Appearance.GroupRow.Options.UseTextOptions = true;
            gridViewAnexos.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewAnexos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            gridViewAnexos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            gridViewAnexos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridViewAnexos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridViewAnexos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewAnexos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewAnexos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            gridViewAnexos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            gridViewAnexos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewAnexos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewAnexos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.OddRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.OddRow.Options.UseBorderColor = true;
            gridViewAnexos.Appearance.OddRow.Options.UseForeColor = true;
            gridViewAnexos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            gridViewAnexos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            gridViewAnexos.Appearance.Preview.Options.UseFont = true;
            gridViewAnexos.Appearance.Preview.Options.UseForeColor = true;
            gridViewAnexos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            gridViewAnexos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gridViewAnexos.Appearance.Row.Options.UseBackColor = true;
            gridViewAnexos.Appearance.Row.Options.UseForeColor = true;
            gridViewAnexos.Appearance.Row.Options.UseTextOptions = true;
            gridViewAnexos.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewAnexos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gridViewAnexos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            gridViewAnexos.Appearance.RowSeparator.Options.UseBackColor = true;
            gridViewAnexos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            gridViewAnexos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            gridViewAnexos.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewAnexos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            gridViewAnexos.Appearance.TopNewRow.Options.UseBackColor = true;
            gridViewAnexos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gridViewAnexos.Appearance.VertLine.Options.UseBackColor = true;
            gridViewAnexos.GridControl = gridControlAnexos;
            gridViewAnexos.Name = "gridViewAnexos";
            gridViewAnexos.OptionsFind.AlwaysVisible = true;
            gridViewAnexos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            gridViewAnexos.OptionsView.EnableAppearanceEvenRow = true;
            // 
            // frmEliminarUltimaDescarga
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(358, 505);
            Controls.Add(btn_eliminar);
            Controls.Add(gridControlAnexos);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmEliminarUltimaDescarga";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Eliminar ultima descarga";
            Load += frmEliminarUltimaDescarga_Load;
            KeyDown += frmEliminarUltimaDescarga_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControlAnexos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAnexos).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btn_eliminar;
        private DevExpress.XtraGrid.GridControl gridControlAnexos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnexos;
    }
}
