namespace Fenrador.WELVIVO
{
    partial class frmAyuda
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
            this.txt_ayuda = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_ayuda
            // 
            this.txt_ayuda.BackColor = System.Drawing.Color.White;
            this.txt_ayuda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ayuda.Multiline = true;
            this.txt_ayuda.Name = "txt_ayuda";
            this.txt_ayuda.ReadOnly = true;
            this.txt_ayuda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ayuda.TabIndex = 0;
            // 
            // frmAyuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.txt_ayuda);
            this.KeyPreview = true;
            this.Name = "frmAyuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayuda";
            this.Load += new System.EventHandler(this.frmAyuda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAyuda_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_ayuda;
    }
}
