namespace Fenrador.WELVIVO.Relacion.InsertarConjuntos
{
    partial class frmInsertarConjutos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsertarConjutos));
            this.gridControlConjuntos = new DevExpress.XtraGrid.GridControl();
            this.gridViewConjuntos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lb_ConjuntosSeleccionados = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_ID_UnidadDeMedida = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cantidad = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_nombreConjunto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gpb_UnidadesDeMedida = new System.Windows.Forms.GroupBox();
            this.gridControlUnidadMedida = new DevExpress.XtraGrid.GridControl();
            this.gridViewUnidadMedida = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConjuntos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConjuntos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gpb_UnidadesDeMedida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnidadMedida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnidadMedida)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlConjuntos
            // 
            this.gridControlConjuntos.Location = new System.Drawing.Point(11, 12);
            this.gridControlConjuntos.MainView = this.gridViewConjuntos;
            this.gridControlConjuntos.Name = "gridControlConjuntos";
            this.gridControlConjuntos.Size = new System.Drawing.Size(692, 556);
            this.gridControlConjuntos.TabIndex = 16;
            this.gridControlConjuntos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConjuntos});
            this.gridControlConjuntos.Visible = false;
            this.gridControlConjuntos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlConjuntos_KeyDown);
            // 
            // gridViewConjuntos
            // 
            this.gridViewConjuntos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewConjuntos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewConjuntos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewConjuntos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewConjuntos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewConjuntos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewConjuntos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewConjuntos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewConjuntos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewConjuntos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewConjuntos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewConjuntos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewConjuntos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewConjuntos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewConjuntos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewConjuntos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewConjuntos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewConjuntos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewConjuntos.Appearance.Preview.Options.UseFont = true;
            this.gridViewConjuntos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewConjuntos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewConjuntos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewConjuntos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewConjuntos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewConjuntos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewConjuntos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewConjuntos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewConjuntos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewConjuntos.GridControl = this.gridControlConjuntos;
            this.gridViewConjuntos.Name = "gridViewConjuntos";
            this.gridViewConjuntos.OptionsFind.AlwaysVisible = true;
            this.gridViewConjuntos.OptionsFind.FindFilterColumns = "Codigo";
            this.gridViewConjuntos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewConjuntos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewConjuntos.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewConjuntos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewConjuntos_KeyDown);
            this.gridViewConjuntos.DoubleClick += new System.EventHandler(this.gridViewConjuntos_DoubleClick);
            // 
            // lb_ConjuntosSeleccionados
            // 
            this.lb_ConjuntosSeleccionados.FormattingEnabled = true;
            this.lb_ConjuntosSeleccionados.Location = new System.Drawing.Point(710, 12);
            this.lb_ConjuntosSeleccionados.Name = "lb_ConjuntosSeleccionados";
            this.lb_ConjuntosSeleccionados.Size = new System.Drawing.Size(218, 550);
            this.lb_ConjuntosSeleccionados.TabIndex = 17;
            this.lb_ConjuntosSeleccionados.Click += new System.EventHandler(this.lb_ConjuntosSeleccionados_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_ID_UnidadDeMedida);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_descripcion);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_cantidad);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_nombreConjunto);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(501, 390);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ingrese los datos solicitados:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(231, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "[F5] - Buscar";
            // 
            // txt_ID_UnidadDeMedida
            // 
            this.txt_ID_UnidadDeMedida.Location = new System.Drawing.Point(138, 117);
            this.txt_ID_UnidadDeMedida.Name = "txt_ID_UnidadDeMedida";
            this.txt_ID_UnidadDeMedida.ReadOnly = true;
            this.txt_ID_UnidadDeMedida.Size = new System.Drawing.Size(69, 20);
            this.txt_ID_UnidadDeMedida.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "Unidad de Medida:";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.NavajoWhite;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(196, 343);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 19);
            this.label6.TabIndex = 49;
            this.label6.Text = "[ENTER] - Cargar";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(424, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "[F6] - Buscar";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.Location = new System.Drawing.Point(138, 170);
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(262, 148);
            this.txt_descripcion.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Descripción";
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.Location = new System.Drawing.Point(138, 81);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Size = new System.Drawing.Size(262, 20);
            this.txt_cantidad.TabIndex = 3;
            this.txt_cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cantidad_KeyDown);
            this.txt_cantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cantidad_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Cantidad:";
            // 
            // txt_nombreConjunto
            // 
            this.txt_nombreConjunto.Location = new System.Drawing.Point(138, 46);
            this.txt_nombreConjunto.Name = "txt_nombreConjunto";
            this.txt_nombreConjunto.ReadOnly = true;
            this.txt_nombreConjunto.Size = new System.Drawing.Size(262, 20);
            this.txt_nombreConjunto.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nombre:";
            // 
            // gpb_UnidadesDeMedida
            // 
            this.gpb_UnidadesDeMedida.Controls.Add(this.gridControlUnidadMedida);
            this.gpb_UnidadesDeMedida.Location = new System.Drawing.Point(208, 12);
            this.gpb_UnidadesDeMedida.Name = "gpb_UnidadesDeMedida";
            this.gpb_UnidadesDeMedida.Size = new System.Drawing.Size(462, 556);
            this.gpb_UnidadesDeMedida.TabIndex = 58;
            this.gpb_UnidadesDeMedida.TabStop = false;
            this.gpb_UnidadesDeMedida.Text = "Seleccione la Unidad de Medida:";
            this.gpb_UnidadesDeMedida.Visible = false;
            // 
            // gridControlUnidadMedida
            // 
            this.gridControlUnidadMedida.Location = new System.Drawing.Point(6, 17);
            this.gridControlUnidadMedida.MainView = this.gridViewUnidadMedida;
            this.gridControlUnidadMedida.Name = "gridControlUnidadMedida";
            this.gridControlUnidadMedida.Size = new System.Drawing.Size(450, 533);
            this.gridControlUnidadMedida.TabIndex = 10;
            this.gridControlUnidadMedida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUnidadMedida});
            // 
            // gridViewUnidadMedida
            // 
            this.gridViewUnidadMedida.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewUnidadMedida.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewUnidadMedida.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewUnidadMedida.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewUnidadMedida.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewUnidadMedida.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewUnidadMedida.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewUnidadMedida.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewUnidadMedida.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewUnidadMedida.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewUnidadMedida.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewUnidadMedida.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewUnidadMedida.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewUnidadMedida.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewUnidadMedida.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewUnidadMedida.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewUnidadMedida.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewUnidadMedida.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewUnidadMedida.Appearance.Preview.Options.UseFont = true;
            this.gridViewUnidadMedida.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewUnidadMedida.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewUnidadMedida.Appearance.Row.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.Row.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewUnidadMedida.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewUnidadMedida.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewUnidadMedida.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewUnidadMedida.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewUnidadMedida.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewUnidadMedida.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewUnidadMedida.GridControl = this.gridControlUnidadMedida;
            this.gridViewUnidadMedida.Name = "gridViewUnidadMedida";
            this.gridViewUnidadMedida.OptionsFind.AlwaysVisible = true;
            this.gridViewUnidadMedida.OptionsFind.FindFilterColumns = "descripcion";
            this.gridViewUnidadMedida.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewUnidadMedida.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUnidadMedida.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUnidadMedida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewUnidadMedida_KeyDown);
            this.gridViewUnidadMedida.DoubleClick += new System.EventHandler(this.gridViewUnidadMedida_DoubleClick);
            // 
            // frmInsertarConjutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(941, 606);
            this.Controls.Add(this.gpb_UnidadesDeMedida);
            this.Controls.Add(this.gridControlConjuntos);
            this.Controls.Add(this.lb_ConjuntosSeleccionados);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInsertarConjutos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar Conjuntos para C.T.I.T.";
            this.Load += new System.EventHandler(this.frmInsertarConjutos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInsertarConjutos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConjuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConjuntos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpb_UnidadesDeMedida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUnidadMedida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUnidadMedida)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlConjuntos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConjuntos;
        private System.Windows.Forms.ListBox lb_ConjuntosSeleccionados;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_cantidad;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_nombreConjunto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_ID_UnidadDeMedida;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox gpb_UnidadesDeMedida;
        private DevExpress.XtraGrid.GridControl gridControlUnidadMedida;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUnidadMedida;
    }
}
