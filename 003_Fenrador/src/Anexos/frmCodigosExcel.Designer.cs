namespace Fenrador.Anexos
{
    partial class frmCodigosExcel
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
            this.clb_codigosExcel = new System.Windows.Forms.CheckedListBox();
            this.btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Descargas (Codigo Excel - Fecha) de las que se generan las presentaciones:";
            // 
            // clb_codigosExcel
            // 
            this.clb_codigosExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clb_codigosExcel.CheckOnClick = true;
            this.clb_codigosExcel.Location = new System.Drawing.Point(15, 30);
            this.clb_codigosExcel.Name = "clb_codigosExcel";
            this.clb_codigosExcel.Size = new System.Drawing.Size(397, 334);
            this.clb_codigosExcel.TabIndex = 0;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_aceptar.Location = new System.Drawing.Point(282, 375);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(130, 33);
            this.btn_aceptar.TabIndex = 1;
            this.btn_aceptar.Text = "Generar";
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // frmCodigosExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 420);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.clb_codigosExcel);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmCodigosExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar descargas";
            this.Load += new System.EventHandler(this.frmCodigosExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCodigosExcel_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clb_codigosExcel;
        private DevExpress.XtraEditors.SimpleButton btn_aceptar;
    }
}
