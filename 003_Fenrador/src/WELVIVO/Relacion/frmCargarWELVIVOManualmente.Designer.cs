namespace Fenrador.WELVIVO.Relacion
{
    partial class frmCargarWELVIVOManualmente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCargarWELVIVOManualmente));
            this.dgv_WELVIVO = new System.Windows.Forms.DataGridView();
            this.WELVIVO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RELACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXPEDIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_DE_INSUMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANTIDAD_INSUMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UM_INSUMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_PRODUCTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANTIDAD_PRODUCTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UM_PRODUCTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_cargar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_WELVIVO)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_WELVIVO
            // 
            this.dgv_WELVIVO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_WELVIVO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dgv_WELVIVO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_WELVIVO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WELVIVO,
            this.RELACION,
            this.EXPEDIENTE,
            this.CODIGO_DE_INSUMO,
            this.CANTIDAD_INSUMO,
            this.UM_INSUMO,
            this.CODIGO_PRODUCTO,
            this.CANTIDAD_PRODUCTO,
            this.UM_PRODUCTO});
            this.dgv_WELVIVO.Location = new System.Drawing.Point(12, 12);
            this.dgv_WELVIVO.Name = "dgv_WELVIVO";
            this.dgv_WELVIVO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_WELVIVO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_WELVIVO.Size = new System.Drawing.Size(945, 428);
            this.dgv_WELVIVO.TabIndex = 0;
            this.dgv_WELVIVO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // WELVIVO
            // 
            this.WELVIVO.Frozen = true;
            this.WELVIVO.HeaderText = "Welvivo";
            this.WELVIVO.Name = "WELVIVO";
            // 
            // RELACION
            // 
            this.RELACION.Frozen = true;
            this.RELACION.HeaderText = "Relacion";
            this.RELACION.Name = "RELACION";
            // 
            // EXPEDIENTE
            // 
            this.EXPEDIENTE.Frozen = true;
            this.EXPEDIENTE.HeaderText = "Expediente";
            this.EXPEDIENTE.Name = "EXPEDIENTE";
            // 
            // CODIGO_DE_INSUMO
            // 
            this.CODIGO_DE_INSUMO.Frozen = true;
            this.CODIGO_DE_INSUMO.HeaderText = "Codigo Insumo";
            this.CODIGO_DE_INSUMO.Name = "CODIGO_DE_INSUMO";
            // 
            // CANTIDAD_INSUMO
            // 
            this.CANTIDAD_INSUMO.Frozen = true;
            this.CANTIDAD_INSUMO.HeaderText = "Cantidad Insumo";
            this.CANTIDAD_INSUMO.Name = "CANTIDAD_INSUMO";
            // 
            // UM_INSUMO
            // 
            this.UM_INSUMO.Frozen = true;
            this.UM_INSUMO.HeaderText = "UM-Insumo";
            this.UM_INSUMO.Name = "UM_INSUMO";
            // 
            // CODIGO_PRODUCTO
            // 
            this.CODIGO_PRODUCTO.Frozen = true;
            this.CODIGO_PRODUCTO.HeaderText = "Codigo Produco";
            this.CODIGO_PRODUCTO.Name = "CODIGO_PRODUCTO";
            // 
            // CANTIDAD_PRODUCTO
            // 
            this.CANTIDAD_PRODUCTO.Frozen = true;
            this.CANTIDAD_PRODUCTO.HeaderText = "Cantidad Producto";
            this.CANTIDAD_PRODUCTO.Name = "CANTIDAD_PRODUCTO";
            // 
            // UM_PRODUCTO
            // 
            this.UM_PRODUCTO.Frozen = true;
            this.UM_PRODUCTO.HeaderText = "UM - Producto";
            this.UM_PRODUCTO.Name = "UM_PRODUCTO";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker1.Location = new System.Drawing.Point(265, 453);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(234, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 449);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(253, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fecha de emisión del WELVIVO:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(610, 447);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 27);
            this.label2.TabIndex = 3;
            this.label2.Text = "[F1] - Para ver Codigos";
            // 
            // btn_cargar
            // 
            this.btn_cargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cargar.Location = new System.Drawing.Point(832, 444);
            this.btn_cargar.Name = "btn_cargar";
            this.btn_cargar.Size = new System.Drawing.Size(125, 34);
            this.btn_cargar.TabIndex = 6;
            this.btn_cargar.Text = "Agregar WELVIVO";
            this.btn_cargar.UseVisualStyleBackColor = true;
            this.btn_cargar.Click += new System.EventHandler(this.btn_cargar_Click);
            // 
            // frmCargarWELVIVOManualmente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(973, 482);
            this.Controls.Add(this.btn_cargar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dgv_WELVIVO);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCargarWELVIVOManualmente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cargar WELVIVO a mano";
            this.Load += new System.EventHandler(this.frmCargarWELVIVOManualmente_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCargarWELVIVOManualmente_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_WELVIVO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgv_WELVIVO;
        private System.Windows.Forms.DataGridViewTextBoxColumn WELVIVO;
        private System.Windows.Forms.DataGridViewTextBoxColumn RELACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXPEDIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_DE_INSUMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CANTIDAD_INSUMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn UM_INSUMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_PRODUCTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CANTIDAD_PRODUCTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn UM_PRODUCTO;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_cargar;
    }
}
