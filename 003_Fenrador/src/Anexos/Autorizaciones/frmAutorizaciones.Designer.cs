namespace Fenrador.Anexos.Autorizaciones
{
    partial class frmAutorizaciones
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
            this.label1 = new System.Windows.Forms.Label();
            this.gridControlDescargas = new DevExpress.XtraGrid.GridControl();
            this.gridViewDescargas = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDescargas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescargas)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Doble click (o Enter) sobre una descarga para asignar Autorizacion, Expediente y Lote";
            // 
            // gridControlDescargas
            // 
            this.gridControlDescargas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlDescargas.Location = new System.Drawing.Point(12, 30);
            this.gridControlDescargas.MainView = this.gridViewDescargas;
            this.gridControlDescargas.Name = "gridControlDescargas";
            this.gridControlDescargas.Size = new System.Drawing.Size(660, 419);
            this.gridControlDescargas.TabIndex = 0;
            this.gridControlDescargas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDescargas});
            // 
            // gridViewDescargas
            // 
            this.gridViewDescargas.GridControl = this.gridControlDescargas;
            this.gridViewDescargas.Name = "gridViewDescargas";
            this.gridViewDescargas.OptionsFind.AlwaysVisible = true;
            this.gridViewDescargas.DoubleClick += new System.EventHandler(this.gridViewDescargas_DoubleClick);
            this.gridViewDescargas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewDescargas_KeyDown);
            // 
            // frmAutorizaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.gridControlDescargas);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmAutorizaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asignar numeros de Expediente, Lote o Autorizacion";
            this.Load += new System.EventHandler(this.frmAutorizaciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAutorizaciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDescargas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescargas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControlDescargas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDescargas;
    }
}
