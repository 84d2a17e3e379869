namespace Fenrador.Beneficio
{
    partial class frmBuscarEntreFechas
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
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.btn_buscar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gridViewBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBusqueda)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "Desde";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(56, 13);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(110, 20);
            this.dtp_desde.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 17);
            this.label2.Name = "label2";
            this.label2.Text = "Hasta";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(222, 13);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(110, 20);
            this.dtp_hasta.TabIndex = 1;
            // 
            // btn_buscar
            // 
            this.btn_buscar.Location = new System.Drawing.Point(350, 8);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(110, 30);
            this.btn_buscar.TabIndex = 2;
            this.btn_buscar.Text = "Buscar";
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // gridControlBusqueda
            // 
            this.gridControlBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlBusqueda.Location = new System.Drawing.Point(12, 48);
            this.gridControlBusqueda.MainView = this.gridViewBusqueda;
            this.gridControlBusqueda.Name = "gridControlBusqueda";
            this.gridControlBusqueda.Size = new System.Drawing.Size(560, 351);
            this.gridControlBusqueda.TabIndex = 3;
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
            // frmBuscarEntreFechas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.gridControlBusqueda);
            this.Controls.Add(this.btn_buscar);
            this.Controls.Add(this.dtp_hasta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_desde);
            this.Controls.Add(this.label1);
            this.Name = "frmBuscarEntreFechas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBuscarEntreFechas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBusqueda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private DevExpress.XtraEditors.SimpleButton btn_buscar;
        private DevExpress.XtraGrid.GridControl gridControlBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBusqueda;
    }
}
