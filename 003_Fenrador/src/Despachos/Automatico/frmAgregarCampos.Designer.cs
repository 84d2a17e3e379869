namespace Fenrador.Despachos.Automatico
{
	partial class frmAgregarCampos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarCampos));
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.txtBuscarCampo = new System.Windows.Forms.TextBox();
            this.lstCampos = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdCancelar.Location = new System.Drawing.Point(298, 290);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(86, 23);
            this.cmdCancelar.TabIndex = 12;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdAceptar.Location = new System.Drawing.Point(193, 290);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(86, 23);
            this.cmdAceptar.TabIndex = 11;
            this.cmdAceptar.Text = "Seleccionar";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // txtBuscarCampo
            // 
            this.txtBuscarCampo.AcceptsReturn = true;
            this.txtBuscarCampo.BackColor = System.Drawing.Color.Gray;
            this.txtBuscarCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscarCampo.ForeColor = System.Drawing.SystemColors.Info;
            this.txtBuscarCampo.Location = new System.Drawing.Point(13, 9);
            this.txtBuscarCampo.Name = "txtBuscarCampo";
            this.txtBuscarCampo.Size = new System.Drawing.Size(371, 20);
            this.txtBuscarCampo.TabIndex = 9;
            this.txtBuscarCampo.TextChanged += new System.EventHandler(this.txtBuscarCampo_TextChanged);
            this.txtBuscarCampo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscarCampo_KeyDown);
            // 
            // lstCampos
            // 
            this.lstCampos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(223)))));
            this.lstCampos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstCampos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstCampos.FormattingEnabled = true;
            this.lstCampos.Location = new System.Drawing.Point(13, 35);
            this.lstCampos.Name = "lstCampos";
            this.lstCampos.Size = new System.Drawing.Size(371, 249);
            this.lstCampos.TabIndex = 10;
            // 
            // frmAgregarCampos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 323);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.txtBuscarCampo);
            this.Controls.Add(this.lstCampos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAgregarCampos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar Campos";
            this.Load += new System.EventHandler(this.frmAgregarCampos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAgregarCampos_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.TextBox txtBuscarCampo;
        private System.Windows.Forms.ListBox lstCampos;
	}
}
