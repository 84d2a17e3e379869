namespace Fenrador.Stock.Descarga
{
    partial class frmExpo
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
            this.lbl_ec = new System.Windows.Forms.Label();
            this.txt_ec = new System.Windows.Forms.TextBox();
            this.lbl_fechaOficializacion = new System.Windows.Forms.Label();
            this.dtp_fechaOficializacion = new System.Windows.Forms.DateTimePicker();
            this.lbl_cantidad = new System.Windows.Forms.Label();
            this.txt_cantidad = new System.Windows.Forms.TextBox();
            this.lbl_item = new System.Windows.Forms.Label();
            this.txt_item = new System.Windows.Forms.TextBox();
            this.lbl_subitem = new System.Windows.Forms.Label();
            this.txt_subitem = new System.Windows.Forms.TextBox();
            this.btn_aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_ec
            // 
            this.lbl_ec.AutoSize = true;
            this.lbl_ec.Location = new System.Drawing.Point(12, 18);
            this.lbl_ec.Name = "lbl_ec";
            this.lbl_ec.Text = "Exportacion (EC)";
            // 
            // txt_ec
            // 
            this.txt_ec.Location = new System.Drawing.Point(150, 15);
            this.txt_ec.Name = "txt_ec";
            this.txt_ec.Size = new System.Drawing.Size(160, 20);
            this.txt_ec.TabIndex = 0;
            // 
            // lbl_fechaOficializacion
            // 
            this.lbl_fechaOficializacion.AutoSize = true;
            this.lbl_fechaOficializacion.Location = new System.Drawing.Point(12, 48);
            this.lbl_fechaOficializacion.Name = "lbl_fechaOficializacion";
            this.lbl_fechaOficializacion.Text = "Fecha de oficializacion";
            // 
            // dtp_fechaOficializacion
            // 
            this.dtp_fechaOficializacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fechaOficializacion.Location = new System.Drawing.Point(150, 45);
            this.dtp_fechaOficializacion.Name = "dtp_fechaOficializacion";
            this.dtp_fechaOficializacion.Size = new System.Drawing.Size(160, 20);
            this.dtp_fechaOficializacion.TabIndex = 1;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.AutoSize = true;
            this.lbl_cantidad.Location = new System.Drawing.Point(12, 78);
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Text = "Cantidad";
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.Location = new System.Drawing.Point(150, 75);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Size = new System.Drawing.Size(160, 20);
            this.txt_cantidad.TabIndex = 2;
            // 
            // lbl_item
            // 
            this.lbl_item.AutoSize = true;
            this.lbl_item.Location = new System.Drawing.Point(12, 108);
            this.lbl_item.Name = "lbl_item";
            this.lbl_item.Text = "Item";
            // 
            // txt_item
            // 
            this.txt_item.Location = new System.Drawing.Point(150, 105);
            this.txt_item.Name = "txt_item";
            this.txt_item.Size = new System.Drawing.Size(160, 20);
            this.txt_item.TabIndex = 3;
            // 
            // lbl_subitem
            // 
            this.lbl_subitem.AutoSize = true;
            this.lbl_subitem.Location = new System.Drawing.Point(12, 138);
            this.lbl_subitem.Name = "lbl_subitem";
            this.lbl_subitem.Text = "Subitem";
            // 
            // txt_subitem
            // 
            this.txt_subitem.Location = new System.Drawing.Point(150, 135);
            this.txt_subitem.Name = "txt_subitem";
            this.txt_subitem.Size = new System.Drawing.Size(160, 20);
            this.txt_subitem.TabIndex = 4;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Location = new System.Drawing.Point(190, 170);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(120, 30);
            this.btn_aceptar.TabIndex = 5;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // frmExpo
            // 
            this.AcceptButton = this.btn_aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(324, 212);
            this.Controls.Add(this.lbl_ec);
            this.Controls.Add(this.txt_ec);
            this.Controls.Add(this.lbl_fechaOficializacion);
            this.Controls.Add(this.dtp_fechaOficializacion);
            this.Controls.Add(this.lbl_cantidad);
            this.Controls.Add(this.txt_cantidad);
            this.Controls.Add(this.lbl_item);
            this.Controls.Add(this.txt_item);
            this.Controls.Add(this.lbl_subitem);
            this.Controls.Add(this.txt_subitem);
            this.Controls.Add(this.btn_aceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExpo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportacion";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExpo_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_ec;
        private System.Windows.Forms.TextBox txt_ec;
        private System.Windows.Forms.Label lbl_fechaOficializacion;
        private System.Windows.Forms.DateTimePicker dtp_fechaOficializacion;
        private System.Windows.Forms.Label lbl_cantidad;
        private System.Windows.Forms.TextBox txt_cantidad;
        private System.Windows.Forms.Label lbl_item;
        private System.Windows.Forms.TextBox txt_item;
        private System.Windows.Forms.Label lbl_subitem;
        private System.Windows.Forms.TextBox txt_subitem;
        private DevExpress.XtraEditors.SimpleButton btn_aceptar;
    }
}
