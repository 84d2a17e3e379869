namespace Fenrador.Presentaciones
{
    partial class FrmInterno
    {
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.transferirASintiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarArticuloF11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarArticuloF9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generarReportesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarArticulosEnExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presentacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afectadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_Catalogos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_LNA_Alerta = new System.Windows.Forms.Label();
            this.lbl_Reintegros = new System.Windows.Forms.Label();
            this.lbl_ImpoFenrador = new System.Windows.Forms.Label();
            this.lblPresentacion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_articulo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_IDRegistro = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_posicion = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_DescripcionNCM = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_UnidadDeclaradaCodigo = new System.Windows.Forms.TextBox();
            this.txt_UnidadDeclaradaDescripcion = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_cantidad = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_cantidadPresentacion = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_unidadEstadisticaCodigo = new System.Windows.Forms.TextBox();
            this.txt_unidadEstadisticaDescripcion = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_CantidadEstadistica = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_Unitario = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_FOB_Total = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_KGNeto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_KGBruto = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_PaisOrigenCodigo = new System.Windows.Forms.TextBox();
            this.txt_PaisOrigenDescripcion = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_CodigoPaisProcedencia = new System.Windows.Forms.TextBox();
            this.txt_DescripcionPaisProcedencia = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_EstadoMercaderiaCodigo = new System.Windows.Forms.TextBox();
            this.txt_EstadoMercaderiaDescripcion = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_descripcionMaria = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_facturas = new System.Windows.Forms.TextBox();
            this.lb_facturas = new System.Windows.Forms.ListBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cb_Factura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_sufijos = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_Filler = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridControlListaArticulos = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Catalogos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Factura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferirASintiaToolStripMenuItem,
            this.guardarArticuloF11ToolStripMenuItem,
            this.actualizarArticuloF9ToolStripMenuItem,
            this.generarReportesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // transferirASintiaToolStripMenuItem
            // 
            this.transferirASintiaToolStripMenuItem.Name = "transferirASintiaToolStripMenuItem";
            this.transferirASintiaToolStripMenuItem.Text = "Transferir a Sintia";
            this.transferirASintiaToolStripMenuItem.Click += new System.EventHandler(this.transferirASintiaToolStripMenuItem_Click);
            // 
            // guardarArticuloF11ToolStripMenuItem
            // 
            this.guardarArticuloF11ToolStripMenuItem.Name = "guardarArticuloF11ToolStripMenuItem";
            this.guardarArticuloF11ToolStripMenuItem.Text = "Guardar articulo (F11)";
            this.guardarArticuloF11ToolStripMenuItem.Click += new System.EventHandler(this.guardarArticuloF11ToolStripMenuItem_Click);
            // 
            // actualizarArticuloF9ToolStripMenuItem
            // 
            this.actualizarArticuloF9ToolStripMenuItem.Name = "actualizarArticuloF9ToolStripMenuItem";
            this.actualizarArticuloF9ToolStripMenuItem.Text = "Actualizar articulo (F9)";
            this.actualizarArticuloF9ToolStripMenuItem.Click += new System.EventHandler(this.actualizarArticuloF9ToolStripMenuItem_Click);
            // 
            // generarReportesToolStripMenuItem
            // 
            this.generarReportesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportarArticulosEnExcelToolStripMenuItem,
            this.presentacionesToolStripMenuItem});
            this.generarReportesToolStripMenuItem.Name = "generarReportesToolStripMenuItem";
            this.generarReportesToolStripMenuItem.Text = "Generar reportes";
            // 
            // exportarArticulosEnExcelToolStripMenuItem
            // 
            this.exportarArticulosEnExcelToolStripMenuItem.Name = "exportarArticulosEnExcelToolStripMenuItem";
            this.exportarArticulosEnExcelToolStripMenuItem.Text = "Exportar articulos en Excel";
            this.exportarArticulosEnExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarArticulosEnExcelToolStripMenuItem_Click);
            // 
            // presentacionesToolStripMenuItem
            // 
            this.presentacionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.afectadasToolStripMenuItem});
            this.presentacionesToolStripMenuItem.Name = "presentacionesToolStripMenuItem";
            this.presentacionesToolStripMenuItem.Text = "Presentaciones";
            this.presentacionesToolStripMenuItem.Click += new System.EventHandler(this.presentacionesToolStripMenuItem_Click);
            // 
            // afectadasToolStripMenuItem
            // 
            this.afectadasToolStripMenuItem.Name = "afectadasToolStripMenuItem";
            this.afectadasToolStripMenuItem.Text = "Afectadas";
            this.afectadasToolStripMenuItem.Click += new System.EventHandler(this.afectadasToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmb_Catalogos);
            this.groupBox1.Controls.Add(this.lbl_LNA_Alerta);
            this.groupBox1.Controls.Add(this.lbl_Reintegros);
            this.groupBox1.Controls.Add(this.lbl_ImpoFenrador);
            this.groupBox1.Controls.Add(this.lblPresentacion);
            this.groupBox1.Location = new System.Drawing.Point(12, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(976, 50);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Catalogo";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txt_articulo);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txt_IDRegistro);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txt_posicion);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txt_DescripcionNCM);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txt_UnidadDeclaradaCodigo);
            this.groupBox2.Controls.Add(this.txt_UnidadDeclaradaDescripcion);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt_cantidad);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.txt_cantidadPresentacion);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_unidadEstadisticaCodigo);
            this.groupBox2.Controls.Add(this.txt_unidadEstadisticaDescripcion);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txt_CantidadEstadistica);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txt_Unitario);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txt_FOB_Total);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txt_KGNeto);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txt_KGBruto);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_PaisOrigenCodigo);
            this.groupBox2.Controls.Add(this.txt_PaisOrigenDescripcion);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txt_CodigoPaisProcedencia);
            this.groupBox2.Controls.Add(this.txt_DescripcionPaisProcedencia);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txt_EstadoMercaderiaCodigo);
            this.groupBox2.Controls.Add(this.txt_EstadoMercaderiaDescripcion);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txt_descripcionMaria);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txt_facturas);
            this.groupBox2.Controls.Add(this.lb_facturas);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cb_Factura);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txt_sufijos);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txt_Filler);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 86);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(976, 300);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Articulo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Catalogo:";
            // 
            // cmb_Catalogos
            // 
            this.cmb_Catalogos.Location = new System.Drawing.Point(80, 19);
            this.cmb_Catalogos.Name = "cmb_Catalogos";
            this.cmb_Catalogos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Catalogos.Size = new System.Drawing.Size(200, 20);
            this.cmb_Catalogos.TabIndex = 1;
            this.cmb_Catalogos.SelectedIndexChanged += new System.EventHandler(this.cmb_Catalogos_SelectedIndexChanged);
            // 
            // lbl_LNA_Alerta
            // 
            this.lbl_LNA_Alerta.AutoSize = true;
            this.lbl_LNA_Alerta.ForeColor = System.Drawing.Color.Red;
            this.lbl_LNA_Alerta.Location = new System.Drawing.Point(320, 22);
            this.lbl_LNA_Alerta.Name = "lbl_LNA_Alerta";
            this.lbl_LNA_Alerta.TabIndex = 2;
            this.lbl_LNA_Alerta.Text = "(!) El producto se encuentra en LNA";
            this.lbl_LNA_Alerta.Visible = false;
            // 
            // lbl_Reintegros
            // 
            this.lbl_Reintegros.AutoSize = true;
            this.lbl_Reintegros.ForeColor = System.Drawing.Color.Red;
            this.lbl_Reintegros.Location = new System.Drawing.Point(540, 22);
            this.lbl_Reintegros.Name = "lbl_Reintegros";
            this.lbl_Reintegros.TabIndex = 3;
            this.lbl_Reintegros.Text = "Tiene reintegros";
            this.lbl_Reintegros.Visible = false;
            // 
            // lbl_ImpoFenrador
            // 
            this.lbl_ImpoFenrador.AutoSize = true;
            this.lbl_ImpoFenrador.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ImpoFenrador.Location = new System.Drawing.Point(700, 22);
            this.lbl_ImpoFenrador.Name = "lbl_ImpoFenrador";
            this.lbl_ImpoFenrador.TabIndex = 4;
            this.lbl_ImpoFenrador.Text = "IMPOFENRADOR";
            this.lbl_ImpoFenrador.Visible = false;
            // 
            // lblPresentacion
            // 
            this.lblPresentacion.AutoSize = true;
            this.lblPresentacion.ForeColor = System.Drawing.Color.Blue;
            this.lblPresentacion.Location = new System.Drawing.Point(820, 22);
            this.lblPresentacion.Name = "lblPresentacion";
            this.lblPresentacion.TabIndex = 5;
            this.lblPresentacion.Text = "Presentacion";
            this.lblPresentacion.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 25);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Articulo (F6):";
            // 
            // txt_articulo
            // 
            this.txt_articulo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txt_articulo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txt_articulo.Location = new System.Drawing.Point(150, 22);
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.Size = new System.Drawing.Size(150, 20);
            this.txt_articulo.TabIndex = 1;
            this.txt_articulo.TextChanged += new System.EventHandler(this.txt_articulo_TextChanged);
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(320, 25);
            this.label24.Name = "label24";
            this.label24.TabIndex = 2;
            this.label24.Text = "Registro:";
            // 
            // txt_IDRegistro
            // 
            this.txt_IDRegistro.ReadOnly = true;
            this.txt_IDRegistro.TabStop = false;
            this.txt_IDRegistro.Location = new System.Drawing.Point(430, 22);
            this.txt_IDRegistro.Name = "txt_IDRegistro";
            this.txt_IDRegistro.Size = new System.Drawing.Size(60, 20);
            this.txt_IDRegistro.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 52);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Posicion arancelaria:";
            // 
            // txt_posicion
            // 
            this.txt_posicion.Location = new System.Drawing.Point(150, 49);
            this.txt_posicion.Name = "txt_posicion";
            this.txt_posicion.Size = new System.Drawing.Size(150, 20);
            this.txt_posicion.TabIndex = 5;
            this.txt_posicion.TextChanged += new System.EventHandler(this.txt_posicion_TextChanged);
            this.txt_posicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_posicion_KeyDown);
            this.txt_posicion.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.txt_posicion_HelpRequested);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(320, 52);
            this.label22.Name = "label22";
            this.label22.TabIndex = 6;
            this.label22.Text = "Descripcion NCM:";
            // 
            // txt_DescripcionNCM
            // 
            this.txt_DescripcionNCM.ReadOnly = true;
            this.txt_DescripcionNCM.TabStop = false;
            this.txt_DescripcionNCM.Location = new System.Drawing.Point(430, 49);
            this.txt_DescripcionNCM.Name = "txt_DescripcionNCM";
            this.txt_DescripcionNCM.Size = new System.Drawing.Size(250, 20);
            this.txt_DescripcionNCM.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 79);
            this.label7.Name = "label7";
            this.label7.TabIndex = 8;
            this.label7.Text = "Unidad declarada:";
            // 
            // txt_UnidadDeclaradaCodigo
            // 
            this.txt_UnidadDeclaradaCodigo.Location = new System.Drawing.Point(150, 76);
            this.txt_UnidadDeclaradaCodigo.Name = "txt_UnidadDeclaradaCodigo";
            this.txt_UnidadDeclaradaCodigo.Size = new System.Drawing.Size(40, 20);
            this.txt_UnidadDeclaradaCodigo.TabIndex = 9;
            this.txt_UnidadDeclaradaCodigo.TextChanged += new System.EventHandler(this.txt_UnidadDeclaradaCodigo_TextChanged);
            this.txt_UnidadDeclaradaCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_UnidadDeclaradaCodigo_KeyDown);
            // 
            // txt_UnidadDeclaradaDescripcion
            // 
            this.txt_UnidadDeclaradaDescripcion.ReadOnly = true;
            this.txt_UnidadDeclaradaDescripcion.TabStop = false;
            this.txt_UnidadDeclaradaDescripcion.Location = new System.Drawing.Point(196, 76);
            this.txt_UnidadDeclaradaDescripcion.Name = "txt_UnidadDeclaradaDescripcion";
            this.txt_UnidadDeclaradaDescripcion.Size = new System.Drawing.Size(104, 20);
            this.txt_UnidadDeclaradaDescripcion.TabIndex = 10;
            this.txt_UnidadDeclaradaDescripcion.TextChanged += new System.EventHandler(this.txt_UnidadDeclaradaDescripcion_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 106);
            this.label8.Name = "label8";
            this.label8.TabIndex = 11;
            this.label8.Text = "Cantidad:";
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.Location = new System.Drawing.Point(150, 103);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.Size = new System.Drawing.Size(150, 20);
            this.txt_cantidad.TabIndex = 12;
            this.txt_cantidad.TextChanged += new System.EventHandler(this.txt_cantidad_TextChanged);
            this.txt_cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cantidad_KeyDown);
            this.txt_cantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cantidad_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(320, 106);
            this.label23.Name = "label23";
            this.label23.TabIndex = 13;
            this.label23.Text = "Cantidad presentacion:";
            // 
            // txt_cantidadPresentacion
            // 
            this.txt_cantidadPresentacion.ReadOnly = true;
            this.txt_cantidadPresentacion.TabStop = false;
            this.txt_cantidadPresentacion.Location = new System.Drawing.Point(450, 103);
            this.txt_cantidadPresentacion.Name = "txt_cantidadPresentacion";
            this.txt_cantidadPresentacion.Size = new System.Drawing.Size(100, 20);
            this.txt_cantidadPresentacion.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 133);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "Unidad estadistica:";
            // 
            // txt_unidadEstadisticaCodigo
            // 
            this.txt_unidadEstadisticaCodigo.Location = new System.Drawing.Point(150, 130);
            this.txt_unidadEstadisticaCodigo.Name = "txt_unidadEstadisticaCodigo";
            this.txt_unidadEstadisticaCodigo.Size = new System.Drawing.Size(40, 20);
            this.txt_unidadEstadisticaCodigo.TabIndex = 16;
            this.txt_unidadEstadisticaCodigo.TextChanged += new System.EventHandler(this.txt_unidadEstadisticaCodigo_TextChanged);
            this.txt_unidadEstadisticaCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_unidadEstadisticaCodigo_KeyDown);
            // 
            // txt_unidadEstadisticaDescripcion
            // 
            this.txt_unidadEstadisticaDescripcion.ReadOnly = true;
            this.txt_unidadEstadisticaDescripcion.TabStop = false;
            this.txt_unidadEstadisticaDescripcion.Location = new System.Drawing.Point(196, 130);
            this.txt_unidadEstadisticaDescripcion.Name = "txt_unidadEstadisticaDescripcion";
            this.txt_unidadEstadisticaDescripcion.Size = new System.Drawing.Size(104, 20);
            this.txt_unidadEstadisticaDescripcion.TabIndex = 17;
            this.txt_unidadEstadisticaDescripcion.TextChanged += new System.EventHandler(this.txt_unidadEstadisticaDescripcion_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 160);
            this.label19.Name = "label19";
            this.label19.TabIndex = 18;
            this.label19.Text = "Cantidad estadistica:";
            // 
            // txt_CantidadEstadistica
            // 
            this.txt_CantidadEstadistica.Location = new System.Drawing.Point(150, 157);
            this.txt_CantidadEstadistica.Name = "txt_CantidadEstadistica";
            this.txt_CantidadEstadistica.Size = new System.Drawing.Size(150, 20);
            this.txt_CantidadEstadistica.TabIndex = 19;
            this.txt_CantidadEstadistica.TextChanged += new System.EventHandler(this.txt_CantidadEstadistica_TextChanged);
            this.txt_CantidadEstadistica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CantidadEstadistica_KeyDown);
            this.txt_CantidadEstadistica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_CantidadEstadistica_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 187);
            this.label9.Name = "label9";
            this.label9.TabIndex = 20;
            this.label9.Text = "Precio unitario:";
            // 
            // txt_Unitario
            // 
            this.txt_Unitario.Location = new System.Drawing.Point(150, 184);
            this.txt_Unitario.Name = "txt_Unitario";
            this.txt_Unitario.Size = new System.Drawing.Size(150, 20);
            this.txt_Unitario.TabIndex = 21;
            this.txt_Unitario.TextChanged += new System.EventHandler(this.txt_Unitario_TextChanged);
            this.txt_Unitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Unitario_KeyDown);
            this.txt_Unitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Unitario_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 214);
            this.label10.Name = "label10";
            this.label10.TabIndex = 22;
            this.label10.Text = "FOB total:";
            // 
            // txt_FOB_Total
            // 
            this.txt_FOB_Total.Location = new System.Drawing.Point(150, 211);
            this.txt_FOB_Total.Name = "txt_FOB_Total";
            this.txt_FOB_Total.Size = new System.Drawing.Size(150, 20);
            this.txt_FOB_Total.TabIndex = 23;
            this.txt_FOB_Total.TextChanged += new System.EventHandler(this.txt_FOB_Total_TextChanged);
            this.txt_FOB_Total.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FOB_Total_KeyDown);
            this.txt_FOB_Total.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_FOB_Total_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 241);
            this.label14.Name = "label14";
            this.label14.TabIndex = 24;
            this.label14.Text = "Kg neto:";
            // 
            // txt_KGNeto
            // 
            this.txt_KGNeto.Location = new System.Drawing.Point(150, 238);
            this.txt_KGNeto.Name = "txt_KGNeto";
            this.txt_KGNeto.Size = new System.Drawing.Size(150, 20);
            this.txt_KGNeto.TabIndex = 25;
            this.txt_KGNeto.TextChanged += new System.EventHandler(this.txt_KGNeto_TextChanged);
            this.txt_KGNeto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KGNeto_KeyDown);
            this.txt_KGNeto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KGNeto_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 268);
            this.label15.Name = "label15";
            this.label15.TabIndex = 26;
            this.label15.Text = "Kg bruto:";
            // 
            // txt_KGBruto
            // 
            this.txt_KGBruto.Location = new System.Drawing.Point(150, 265);
            this.txt_KGBruto.Name = "txt_KGBruto";
            this.txt_KGBruto.Size = new System.Drawing.Size(150, 20);
            this.txt_KGBruto.TabIndex = 27;
            this.txt_KGBruto.TextChanged += new System.EventHandler(this.txt_KGBruto_TextChanged);
            this.txt_KGBruto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KGBruto_KeyDown);
            this.txt_KGBruto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KGBruto_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(700, 25);
            this.label11.Name = "label11";
            this.label11.TabIndex = 28;
            this.label11.Text = "Pais de origen:";
            // 
            // txt_PaisOrigenCodigo
            // 
            this.txt_PaisOrigenCodigo.Location = new System.Drawing.Point(830, 22);
            this.txt_PaisOrigenCodigo.Name = "txt_PaisOrigenCodigo";
            this.txt_PaisOrigenCodigo.Size = new System.Drawing.Size(40, 20);
            this.txt_PaisOrigenCodigo.TabIndex = 29;
            this.txt_PaisOrigenCodigo.TextChanged += new System.EventHandler(this.txt_PaisOrigenCodigo_TextChanged);
            this.txt_PaisOrigenCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PaisOrigenCodigo_KeyDown);
            // 
            // txt_PaisOrigenDescripcion
            // 
            this.txt_PaisOrigenDescripcion.ReadOnly = true;
            this.txt_PaisOrigenDescripcion.TabStop = false;
            this.txt_PaisOrigenDescripcion.Location = new System.Drawing.Point(876, 22);
            this.txt_PaisOrigenDescripcion.Name = "txt_PaisOrigenDescripcion";
            this.txt_PaisOrigenDescripcion.Size = new System.Drawing.Size(84, 20);
            this.txt_PaisOrigenDescripcion.TabIndex = 30;
            this.txt_PaisOrigenDescripcion.TextChanged += new System.EventHandler(this.txt_PaisOrigenDescripcion_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(700, 52);
            this.label12.Name = "label12";
            this.label12.TabIndex = 31;
            this.label12.Text = "Pais de procedencia:";
            // 
            // txt_CodigoPaisProcedencia
            // 
            this.txt_CodigoPaisProcedencia.Location = new System.Drawing.Point(830, 49);
            this.txt_CodigoPaisProcedencia.Name = "txt_CodigoPaisProcedencia";
            this.txt_CodigoPaisProcedencia.Size = new System.Drawing.Size(40, 20);
            this.txt_CodigoPaisProcedencia.TabIndex = 32;
            this.txt_CodigoPaisProcedencia.TextChanged += new System.EventHandler(this.txt_CodigoPaisProcedencia_TextChanged);
            this.txt_CodigoPaisProcedencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CodigoPaisProcedencia_KeyDown);
            // 
            // txt_DescripcionPaisProcedencia
            // 
            this.txt_DescripcionPaisProcedencia.ReadOnly = true;
            this.txt_DescripcionPaisProcedencia.TabStop = false;
            this.txt_DescripcionPaisProcedencia.Location = new System.Drawing.Point(876, 49);
            this.txt_DescripcionPaisProcedencia.Name = "txt_DescripcionPaisProcedencia";
            this.txt_DescripcionPaisProcedencia.Size = new System.Drawing.Size(84, 20);
            this.txt_DescripcionPaisProcedencia.TabIndex = 33;
            this.txt_DescripcionPaisProcedencia.TextChanged += new System.EventHandler(this.txt_DescripcionPaisProcedencia_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(700, 79);
            this.label13.Name = "label13";
            this.label13.TabIndex = 34;
            this.label13.Text = "Estado mercaderia:";
            // 
            // txt_EstadoMercaderiaCodigo
            // 
            this.txt_EstadoMercaderiaCodigo.Location = new System.Drawing.Point(830, 76);
            this.txt_EstadoMercaderiaCodigo.Name = "txt_EstadoMercaderiaCodigo";
            this.txt_EstadoMercaderiaCodigo.Size = new System.Drawing.Size(40, 20);
            this.txt_EstadoMercaderiaCodigo.TabIndex = 35;
            this.txt_EstadoMercaderiaCodigo.TextChanged += new System.EventHandler(this.txt_EstadoMercaderiaCodigo_TextChanged);
            this.txt_EstadoMercaderiaCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_EstadoMercaderiaCodigo_KeyDown);
            // 
            // txt_EstadoMercaderiaDescripcion
            // 
            this.txt_EstadoMercaderiaDescripcion.ReadOnly = true;
            this.txt_EstadoMercaderiaDescripcion.TabStop = false;
            this.txt_EstadoMercaderiaDescripcion.Location = new System.Drawing.Point(876, 76);
            this.txt_EstadoMercaderiaDescripcion.Name = "txt_EstadoMercaderiaDescripcion";
            this.txt_EstadoMercaderiaDescripcion.Size = new System.Drawing.Size(84, 20);
            this.txt_EstadoMercaderiaDescripcion.TabIndex = 36;
            this.txt_EstadoMercaderiaDescripcion.TextChanged += new System.EventHandler(this.txt_EstadoMercaderiaDescripcion_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(700, 106);
            this.label17.Name = "label17";
            this.label17.TabIndex = 37;
            this.label17.Text = "Descripcion Maria:";
            // 
            // txt_descripcionMaria
            // 
            this.txt_descripcionMaria.Location = new System.Drawing.Point(830, 103);
            this.txt_descripcionMaria.Name = "txt_descripcionMaria";
            this.txt_descripcionMaria.Size = new System.Drawing.Size(130, 20);
            this.txt_descripcionMaria.TabIndex = 38;
            this.txt_descripcionMaria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descripcionMaria_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(700, 133);
            this.label21.Name = "label21";
            this.label21.TabIndex = 39;
            this.label21.Text = "Facturas:";
            // 
            // txt_facturas
            // 
            this.txt_facturas.Location = new System.Drawing.Point(830, 130);
            this.txt_facturas.Name = "txt_facturas";
            this.txt_facturas.Size = new System.Drawing.Size(130, 20);
            this.txt_facturas.TabIndex = 40;
            this.txt_facturas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_facturas_KeyDown);
            // 
            // lb_facturas
            // 
            this.lb_facturas.Location = new System.Drawing.Point(830, 157);
            this.lb_facturas.Name = "lb_facturas";
            this.lb_facturas.Size = new System.Drawing.Size(130, 56);
            this.lb_facturas.TabIndex = 41;
            this.lb_facturas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lb_facturas_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(700, 222);
            this.label18.Name = "label18";
            this.label18.TabIndex = 42;
            this.label18.Text = "Factura del articulo:";
            // 
            // cb_Factura
            // 
            this.cb_Factura.Location = new System.Drawing.Point(830, 219);
            this.cb_Factura.Name = "cb_Factura";
            this.cb_Factura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Factura.Size = new System.Drawing.Size(130, 20);
            this.cb_Factura.TabIndex = 43;
            this.cb_Factura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Factura_KeyDown);
            this.cb_Factura.SelectedIndexChanged += new System.EventHandler(this.cb_Factura_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(700, 249);
            this.label20.Name = "label20";
            this.label20.TabIndex = 44;
            this.label20.Text = "Sufijos:";
            // 
            // txt_sufijos
            // 
            this.txt_sufijos.Location = new System.Drawing.Point(830, 246);
            this.txt_sufijos.Name = "txt_sufijos";
            this.txt_sufijos.Size = new System.Drawing.Size(130, 20);
            this.txt_sufijos.TabIndex = 45;
            this.txt_sufijos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sufijos_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(700, 276);
            this.label16.Name = "label16";
            this.label16.TabIndex = 46;
            this.label16.Text = "Filler:";
            // 
            // txt_Filler
            // 
            this.txt_Filler.Location = new System.Drawing.Point(830, 273);
            this.txt_Filler.Name = "txt_Filler";
            this.txt_Filler.Size = new System.Drawing.Size(130, 20);
            this.txt_Filler.TabIndex = 47;
            this.txt_Filler.TextChanged += new System.EventHandler(this.txt_Filler_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(320, 268);
            this.label5.Name = "label5";
            this.label5.TabIndex = 48;
            this.label5.Text = "F6: buscar articulo - F9: actualizar articulo - F11: guardar articulo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 392);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "Articulos cargados:";
            // 
            // gridControlListaArticulos
            // 
            this.gridControlListaArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlListaArticulos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlListaArticulos.Location = new System.Drawing.Point(12, 410);
            this.gridControlListaArticulos.MainView = this.gridViewListaArticulos;
            this.gridControlListaArticulos.Name = "gridControlListaArticulos";
            this.gridControlListaArticulos.Size = new System.Drawing.Size(976, 258);
            this.gridControlListaArticulos.TabIndex = 4;
            this.gridControlListaArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaArticulos});
            // 
            // gridViewListaArticulos
            // 
            this.gridViewListaArticulos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaArticulos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaArticulos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewListaArticulos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewListaArticulos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewListaArticulos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewListaArticulos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewListaArticulos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaArticulos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaArticulos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaArticulos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewListaArticulos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewListaArticulos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewListaArticulos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewListaArticulos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewListaArticulos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewListaArticulos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewListaArticulos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewListaArticulos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewListaArticulos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewListaArticulos.Appearance.Preview.Options.UseFont = true;
            this.gridViewListaArticulos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewListaArticulos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewListaArticulos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewListaArticulos.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewListaArticulos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewListaArticulos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewListaArticulos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewListaArticulos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewListaArticulos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewListaArticulos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewListaArticulos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewListaArticulos.GridControl = this.gridControlListaArticulos;
            this.gridViewListaArticulos.Name = "gridViewListaArticulos";
            this.gridViewListaArticulos.OptionsBehavior.ReadOnly = true;
            this.gridViewListaArticulos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewListaArticulos.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewListaArticulos.OptionsView.ShowGroupPanel = false;
            this.gridViewListaArticulos.DoubleClick += new System.EventHandler(this.gridViewListaArticulos_DoubleClick);
            this.gridViewListaArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewListaArticulos_KeyDown);
            this.gridViewListaArticulos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewListaArticulos_MouseDown);
            // 
            // FrmInterno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.gridControlListaArticulos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmInterno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interno";
            this.Load += new System.EventHandler(this.FrmInterno_Load);
            this.TextChanged += new System.EventHandler(this.FrmInterno_TextChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmInterno_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Catalogos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Factura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
