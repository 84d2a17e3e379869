namespace Fenrador.Stock.DescargaAutomatica
{
    partial class frmDescargarConExportacionesPropias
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_codigoProducto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_exportacion = new System.Windows.Forms.TextBox();
            this.btn_buscar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_procesar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlExportaciones = new DevExpress.XtraGrid.GridControl();
            this.gridViewExportaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExportaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtp_desde);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtp_hasta);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_codigoProducto);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_exportacion);
            this.groupBox1.Controls.Add(this.btn_buscar);
            this.groupBox1.Controls.Add(this.btn_procesar);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 437);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Exportaciones";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Text = "Oficializadas desde";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(18, 43);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(180, 20);
            this.dtp_desde.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 75);
            this.label2.Name = "label2";
            this.label2.Text = "Hasta";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(18, 93);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(180, 20);
            this.dtp_hasta.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 125);
            this.label3.Name = "label3";
            this.label3.Text = "Codigo de producto";
            // 
            // txt_codigoProducto
            // 
            this.txt_codigoProducto.Location = new System.Drawing.Point(18, 143);
            this.txt_codigoProducto.Name = "txt_codigoProducto";
            this.txt_codigoProducto.Size = new System.Drawing.Size(180, 20);
            this.txt_codigoProducto.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 175);
            this.label4.Name = "label4";
            this.label4.Text = "Exportacion";
            // 
            // txt_exportacion
            // 
            this.txt_exportacion.Location = new System.Drawing.Point(18, 193);
            this.txt_exportacion.Name = "txt_exportacion";
            this.txt_exportacion.Size = new System.Drawing.Size(180, 20);
            this.txt_exportacion.TabIndex = 4;
            // 
            // btn_buscar
            // 
            this.btn_buscar.Location = new System.Drawing.Point(18, 235);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(180, 33);
            this.btn_buscar.TabIndex = 5;
            this.btn_buscar.Text = "Buscar";
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // btn_procesar
            // 
            this.btn_procesar.Location = new System.Drawing.Point(18, 385);
            this.btn_procesar.Name = "btn_procesar";
            this.btn_procesar.Size = new System.Drawing.Size(180, 33);
            this.btn_procesar.TabIndex = 6;
            this.btn_procesar.Text = "Procesar Exportaciones";
            this.btn_procesar.Click += new System.EventHandler(this.btn_procesar_Click);
            // 
            // gridControlExportaciones
            // 
            this.gridControlExportaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlExportaciones.Location = new System.Drawing.Point(238, 18);
            this.gridControlExportaciones.MainView = this.gridViewExportaciones;
            this.gridControlExportaciones.Name = "gridControlExportaciones";
            this.gridControlExportaciones.Size = new System.Drawing.Size(634, 431);
            this.gridControlExportaciones.TabIndex = 7;
            this.gridControlExportaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExportaciones});
            // 
            // gridViewExportaciones
            // 
            this.gridViewExportaciones.GridControl = this.gridControlExportaciones;
            this.gridViewExportaciones.Name = "gridViewExportaciones";
            this.gridViewExportaciones.OptionsFind.AlwaysVisible = true;
            // 
            // frmDescargarConExportacionesPropias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.gridControlExportaciones);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmDescargarConExportacionesPropias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Descargar con exportaciones propias";
            this.Load += new System.EventHandler(this.frmDescargarConExportacionesPropias_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDescargarConExportacionesPropias_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExportaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExportaciones)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_codigoProducto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_exportacion;
        private DevExpress.XtraEditors.SimpleButton btn_buscar;
        private DevExpress.XtraEditors.SimpleButton btn_procesar;
        private DevExpress.XtraGrid.GridControl gridControlExportaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExportaciones;
    }
}
