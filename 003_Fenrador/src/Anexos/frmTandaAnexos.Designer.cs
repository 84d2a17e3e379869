namespace Fenrador.Anexos
{
    partial class frmTandaAnexos
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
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
        ///     Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTandaAnexos));
            this.gridControlAnexos = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnexos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_DesbloquearTanda = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnexos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlAnexos
            // 
            this.gridControlAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAnexos.Location = new System.Drawing.Point(315, 18);
            this.gridControlAnexos.MainView = this.gridViewAnexos;
            this.gridControlAnexos.Name = "gridControlAnexos";
            this.gridControlAnexos.Size = new System.Drawing.Size(509, 476);
            this.gridControlAnexos.TabIndex = 65;
            this.gridControlAnexos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnexos});
            // 
            // gridViewAnexos
            // 
            this.gridViewAnexos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewAnexos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewAnexos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewAnexos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewAnexos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewAnexos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseTextOptions = true;
            this.gridViewAnexos.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAnexos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewAnexos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewAnexos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAnexos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAnexos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewAnexos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewAnexos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewAnexos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewAnexos.Appearance.Preview.Options.UseFont = true;
            this.gridViewAnexos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewAnexos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewAnexos.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAnexos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewAnexos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewAnexos.GridControl = this.gridControlAnexos;
            this.gridViewAnexos.Name = "gridViewAnexos";
            this.gridViewAnexos.OptionsFind.AlwaysVisible = true;
            this.gridViewAnexos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewAnexos.OptionsView.EnableAppearanceEvenRow = true;
            // 
            // btn_DesbloquearTanda
            // 
            this.btn_DesbloquearTanda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DesbloquearTanda.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_DesbloquearTanda.Location = new System.Drawing.Point(28, 345);
            this.btn_DesbloquearTanda.Name = "btn_DesbloquearTanda";
            this.btn_DesbloquearTanda.Size = new System.Drawing.Size(238, 43);
            this.btn_DesbloquearTanda.TabIndex = 66;
            this.btn_DesbloquearTanda.Text = "Desbloquear la ultima tanda generada";
            this.btn_DesbloquearTanda.Click += new System.EventHandler(this.btn_DesbloquearTanda_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.simpleButton2);
            this.groupBox1.Controls.Add(this.btn_DesbloquearTanda);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(297, 482);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opciones";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 67);
            this.label1.TabIndex = 68;
            this.label1.Text = "*El sistema solo desbloquea todas las presentaciones generadas en la ultima descarga";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(28, 411);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(238, 43);
            this.simpleButton2.TabIndex = 67;
            this.simpleButton2.Text = "Refrescar";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // frmTandaAnexos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(836, 506);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gridControlAnexos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTandaAnexos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ultimas partidas generadas";
            this.Load += new System.EventHandler(this.frmTandaAnexos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTandaAnexos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnexos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlAnexos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnexos;
        private DevExpress.XtraEditors.SimpleButton btn_DesbloquearTanda;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
