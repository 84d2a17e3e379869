namespace Fenrador.Presentaciones
{
    partial class frmSeleccionarArticulo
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
            this.gridControlBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gridViewBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBusqueda)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBusqueda
            // 
            this.gridControlBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBusqueda.MainView = this.gridViewBusqueda;
            this.gridControlBusqueda.Name = "gridControlBusqueda";
            this.gridControlBusqueda.TabIndex = 0;
            this.gridControlBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBusqueda});
            // 
            // gridViewBusqueda
            // 
            this.gridViewBusqueda.GridControl = this.gridControlBusqueda;
            this.gridViewBusqueda.Name = "gridViewBusqueda";
            this.gridViewBusqueda.OptionsFind.AlwaysVisible = true;
            this.gridViewBusqueda.DoubleClick += new System.EventHandler(this.gridViewBusqueda_DoubleClick);
            this.gridViewBusqueda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewBusqueda_KeyDown);
            // 
            // frmSeleccionarArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.gridControlBusqueda);
            this.Name = "frmSeleccionarArticulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar articulo";
            this.Load += new System.EventHandler(this.frmSeleccionarArticulo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBusqueda)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBusqueda;
    }
}
