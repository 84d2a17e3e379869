namespace Fenrador.Stock.DescargaAutomatica
{
    partial class frmVerInsumosConSaldoPendiente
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
            this.gridControlSaldos = new DevExpress.XtraGrid.GridControl();
            this.gridViewSaldos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_ExportarExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSaldos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaldos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlSaldos
            // 
            this.gridControlSaldos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSaldos.Location = new System.Drawing.Point(0, 46);
            this.gridControlSaldos.MainView = this.gridViewSaldos;
            this.gridControlSaldos.Name = "gridControlSaldos";
            this.gridControlSaldos.Size = new System.Drawing.Size(784, 415);
            this.gridControlSaldos.TabIndex = 0;
            this.gridControlSaldos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSaldos});
            // 
            // gridViewSaldos
            // 
            this.gridViewSaldos.GridControl = this.gridControlSaldos;
            this.gridViewSaldos.Name = "gridViewSaldos";
            this.gridViewSaldos.OptionsFind.AlwaysVisible = true;
            // 
            // btn_ExportarExcel
            // 
            this.btn_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ExportarExcel.Location = new System.Drawing.Point(605, 7);
            this.btn_ExportarExcel.Name = "btn_ExportarExcel";
            this.btn_ExportarExcel.Size = new System.Drawing.Size(167, 33);
            this.btn_ExportarExcel.TabIndex = 1;
            this.btn_ExportarExcel.Text = "Exportar a Excel";
            this.btn_ExportarExcel.Click += new System.EventHandler(this.btn_ExportarExcel_Click);
            // 
            // frmVerInsumosConSaldoPendiente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btn_ExportarExcel);
            this.Controls.Add(this.gridControlSaldos);
            this.KeyPreview = true;
            this.Name = "frmVerInsumosConSaldoPendiente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insumos con saldo pendiente";
            this.Load += new System.EventHandler(this.frmVerInsumosConSaldoPendiente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVerInsumosConSaldoPendiente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSaldos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaldos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlSaldos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSaldos;
        private DevExpress.XtraEditors.SimpleButton btn_ExportarExcel;
    }
}
