/*
 * Lists annexes filtered by a date range and an optional import text for one company, then resets
 * the print state of listed rows so they can be printed again. Load fetches the company profile,
 * whose CUIT is passed to every grid query. Consultar fills the grid through loadGrilla.
 * Desbloquear, or the Enter key, runs ActualizarEstadoImpreso, which walks the grid rows, resets
 * each flagged one and reloads. Unlocking reads the columns that loadGrilla binds, so it only acts
 * after a query has filled the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenradorDA.Entidades;


namespace Fenrador.Anexos
{
    public class frmDesbloquearAnexos : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.SimpleButton btn_desbloquear;
        private DevExpress.XtraGrid.GridControl gridControlAnexos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnexos;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton cmdConsultar1;
        private DevExpress.XtraEditors.DateEdit dteHasta;
        private DevExpress.XtraEditors.DateEdit dteDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_impo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>
        /// Starts as an empty profile so the field is never null before Load replaces it with the
        /// stored one.
        /// </summary>
        private Perfiles perfil = new Perfiles();
        /// <summary>
        /// Hold the keys of the row being reset. They are overwritten on each flagged row and used
        /// only inside the unlock loop.
        /// </summary>
        private string despacho = "";
        private string item = "";
        private string subItem = "";
        private string empresa = "";
        private string codigo_de_identificacion_excel = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The company key is stored before the controls are built. Load uses it to read the
        /// profile.
        /// </summary>
        public frmDesbloquearAnexos(string empresa)
        {
            this.empresa = empresa;
            InitializeComponent();
        }

        private void frmDesbloquearAnexos_Load(object sender, EventArgs e)
        {
            // The profile must load before any query, because loadGrilla filters by
            // this.perfil.CUIT.
            perfil = FenradorDA.SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).loadByID(this.empresa);
            this.WindowState = FormWindowState.Maximized;
            cmdConsultar1.Focus();
            cmdConsultar1.Select();
        }

        /// <summary>
        /// Queries the annexes and arranges the grid. Five key columns are ordered first, and the
        /// remaining fields stay bound but hidden so the unlock loop can still read them.
        /// </summary>
        private void loadGrilla()
        {
            DateTime? fDesde = null;
            DateTime? fHasta = null;
            string impo = txt_impo.Text.ToString().Trim();

            // DateEdit.DateTime always yields a value, so both nullables are always assigned, and
            // an empty editor shows up as the default date rather than as null.
            fDesde = dteDesde.DateTime;
            fHasta = dteHasta.DateTime;

            // A start date is required only when no import text is given. For example, with Impo
            // "ABC" and both dates empty, the query still runs.
            if (string.IsNullOrEmpty(txt_impo.Text.ToString().Trim()))
            {
                if(!fDesde.HasValue || fDesde.ToString() == "01/01/0001 0:00:00")
                {
                    MessageBox.Show("Debe indica como minimo la Fecha desde.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }  
            }

            // The end date is passed without any check. The results depend on the range, the
            // company CUIT and the import text.
            this.gridControlAnexos.DataSource = FenradorDA.SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).getDespachosParaDesbloquear(fDesde, fHasta, this.perfil.CUIT, impo);

            // Each column is looked up by field name, so every name here must match a field in the
            // returned data.
            this.gridViewAnexos.Columns["Despacho1"].Caption = "Despacho";
            this.gridViewAnexos.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            this.gridViewAnexos.Columns["Cantidad_insumo"].Caption = "Cantidad";

            this.gridViewAnexos.Columns["Despacho1"].VisibleIndex = 0;
            this.gridViewAnexos.Columns["Item"].VisibleIndex = 1;
            this.gridViewAnexos.Columns["Subitem"].VisibleIndex = 2;
            this.gridViewAnexos.Columns["Codigo_insumo"].VisibleIndex = 3;
            this.gridViewAnexos.Columns["Cantidad_insumo"].VisibleIndex = 4;

            this.gridViewAnexos.Columns["NombreImpoExpo"].Visible = false;
            this.gridViewAnexos.Columns["Desbloquear"].Visible = false;
            this.gridViewAnexos.Columns["CuitImpoExpo"].Visible = false;
            this.gridViewAnexos.Columns["Destinacion"].Visible = false;
            this.gridViewAnexos.Columns["MedioDeTransporte"].Visible = false;
            this.gridViewAnexos.Columns["Fecha_de_oficializacion"].Visible = false;
            this.gridViewAnexos.Columns["Carpeta"].Visible = false;
            this.gridViewAnexos.Columns["Existencia_subitem"].Visible = false;
            this.gridViewAnexos.Columns["Cantidad_item"].Visible = false;
            this.gridViewAnexos.Columns["Cantidad_Descargada_Item"].Visible = false;
            this.gridViewAnexos.Columns["Cantidad_SubItem1"].Visible = false;
            this.gridViewAnexos.Columns["Cantidad_Descargada_SubItem"].Visible = false;
            this.gridViewAnexos.Columns["Simi"].Visible = false;
            this.gridViewAnexos.Columns["Cod_aduana"].Visible = false;
            this.gridViewAnexos.Columns["Welvivo"].Visible = false;
            this.gridViewAnexos.Columns["Codigo_de_identificacion_excel"].Visible = false;
            this.gridViewAnexos.Columns["Cantidad_insumo"].Visible = false;
            this.gridViewAnexos.Columns["Monto_fob"].Visible = false;
            this.gridViewAnexos.Columns["Cantidad_producto"].Visible = false;
            this.gridViewAnexos.Columns["Fecha_De_cumplido"].Visible = false;
            this.gridViewAnexos.Columns["Codigo_producto"].Visible = false;
            
            this.gridViewAnexos.BestFitColumns();

            // The grid is made read-only after binding, so the Desbloquear flag that the unlock
            // loop reads comes from the data, not from user edits.
            gridViewAnexos.OptionsBehavior.Editable = false;

        }

        /// <summary>
        /// Asks for confirmation, then resets the print state of each grid row whose Desbloquear
        /// value is true. Afterwards it refreshes the grid and closes the form once nothing is left
        /// to list.
        /// </summary>
        private void ActualizarEstadoImpreso()
        {
            DialogResult result;

            if (this.gridViewAnexos.RowCount > 0)
            {
                result = MessageBox.Show("Se desbloquearan todos los anexos de la grilla.\n Recuerde no desbloquear anexos presentados en aduana. "
                + "Ya que modificara la fecha de impresion, necesaria por el sistema " +
                " para generar el Anexo II en futuras descargas de la misma importación. \n ¿Desea continuar?", "Pregunta",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.No)
                {

                    return;
                }

                // Commits any pending cell edit before the row values are read.
                gridViewAnexos.PostEditor();
                try
                {

                    // Walks the view's row handles, so only the rows left by the grid's filters
                    // and find panel are visited, as the on-screen note tells the user.
                    for (int i = 0; i <= this.gridViewAnexos.RowCount; i++)
                    {

                        // Rows whose flag is false are skipped, so not every listed row is
                        // necessarily reset.
                        if (Convert.ToBoolean(gridViewAnexos.GetRowCellValue(i, "Desbloquear")))
                        {
                            this.despacho = gridViewAnexos.GetRowCellValue(i, "Despacho1").ToString();
                            this.item = gridViewAnexos.GetRowCellValue(i, "Item").ToString();
                            this.subItem = gridViewAnexos.GetRowCellValue(i,"Subitem").ToString();
                            this.codigo_de_identificacion_excel = gridViewAnexos.GetRowCellValue(i, "Codigo_de_identificacion_excel").ToString();


                            // Each reset is a separate call, so if one fails, the rows already
                            // reset stay reset and the rest are not processed.
                            FenradorDA.SqlFactoryDA.getAnexosDA(LeerDataAccess.Connection).ResetEstadoImpresionAnexo(this.despacho, this.item, this.subItem, this.codigo_de_identificacion_excel);


                        }

                    }


                    // Reloading with the same filters shows which rows still qualify. An empty
                    // result closes the form below.
                    this.loadGrilla();

                    MessageBox.Show("Los Anexos han sido desbloqueados.\n Para imprimirlos vaya al anexo correspondiente.",
                                    "Listo", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    if (this.gridViewAnexos.RowCount == 0)
                    {
                        this.Close();
                    }
                }
                catch (Exception ex)
                {

                    // Shows the exception text to the user and also logs it through
                    // Utils.setError.
                    MessageBox.Show(ex.Message.ToString()+"Hubo un error al desbloquear el anexo indicado",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    Utils.setError(ex, "Error al desbloquear los anexos");

                }
                 
            }
            else
            {
                MessageBox.Show("No hay anexos para desbloquear",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

        }

        private void btn_desbloquear_Click(object sender, EventArgs e)
        {
            this.ActualizarEstadoImpreso();
        }

        /// <summary>
        /// KeyPreview is set, so these keys reach the form even while a child control has focus.
        /// </summary>
        private void frmDesbloquearAnexos_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {

                case Keys.Escape:
                    this.Close();
                    break;
                // Enter starts the same confirmed unlock as the button.
                case Keys.Return:
                    this.ActualizarEstadoImpreso();
                    break;

            }


        }

        private void cmdConsultar1_Click(object sender, EventArgs e)
        {
            this.loadGrilla();
        }

        /// <summary>
        /// Opens frmTandaAnexos as a modal dialog. This form's grid is not refreshed afterwards.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmTandaAnexos frmTanda = new frmTandaAnexos();
            frmTanda.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel and the grid, and wires the Click, Load and KeyDown handlers.
        /// Setting KeyPreview here is what lets Escape and Enter work form-wide.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesbloquearAnexos));
            this.btn_desbloquear = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAnexos = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnexos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_impo = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmdConsultar1 = new DevExpress.XtraEditors.SimpleButton();
            this.dteHasta = new DevExpress.XtraEditors.DateEdit();
            this.dteDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnexos)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_desbloquear
            // 
            this.btn_desbloquear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_desbloquear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_desbloquear.Location = new System.Drawing.Point(179, 151);
            this.btn_desbloquear.Name = "btn_desbloquear";
            this.btn_desbloquear.Size = new System.Drawing.Size(90, 33);
            this.btn_desbloquear.TabIndex = 25;
            this.btn_desbloquear.Text = "Desbloquear";
            this.btn_desbloquear.Click += new System.EventHandler(this.btn_desbloquear_Click);
            // 
            // gridControlAnexos
            // 
            this.gridControlAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAnexos.Location = new System.Drawing.Point(319, 18);
            this.gridControlAnexos.MainView = this.gridViewAnexos;
            this.gridControlAnexos.Name = "gridControlAnexos";
            this.gridControlAnexos.Size = new System.Drawing.Size(713, 504);
            this.gridControlAnexos.TabIndex = 64;
            this.gridControlAnexos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnexos});
            // 
            // gridViewAnexos
            // 
            this.gridViewAnexos.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewAnexos.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewAnexos.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridViewAnexos.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridViewAnexos.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridViewAnexos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridViewAnexos.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewAnexos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridViewAnexos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridViewAnexos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewAnexos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewAnexos.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewAnexos.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewAnexos.Appearance.Preview.Options.UseFont = true;
            this.gridViewAnexos.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewAnexos.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewAnexos.Appearance.Row.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridViewAnexos.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridViewAnexos.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAnexos.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewAnexos.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewAnexos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridViewAnexos.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewAnexos.GridControl = this.gridControlAnexos;
            this.gridViewAnexos.Name = "gridViewAnexos";
            this.gridViewAnexos.OptionsFind.AlwaysVisible = true;
            this.gridViewAnexos.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewAnexos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewAnexos.OptionsView.EnableAppearanceOddRow = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.simpleButton1);
            this.groupBox2.Controls.Add(this.txt_impo);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btn_desbloquear);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.cmdConsultar1);
            this.groupBox2.Controls.Add(this.dteHasta);
            this.groupBox2.Controls.Add(this.dteDesde);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(301, 510);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Busqueda";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(31, 203);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(238, 43);
            this.simpleButton1.TabIndex = 42;
            this.simpleButton1.Text = "Desbloquear la ultima tanda generada";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txt_impo
            // 
            this.txt_impo.Location = new System.Drawing.Point(85, 106);
            this.txt_impo.Name = "txt_impo";
            this.txt_impo.Size = new System.Drawing.Size(146, 20);
            this.txt_impo.TabIndex = 41;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(14, 109);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "Impo:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 432);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 71);
            this.label2.TabIndex = 39;
            this.label2.Tag = "";
            this.label2.Text = "Solo los anexos visibles en la grilla seran desbloqueados para su impresión.";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 316);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 116);
            this.label1.TabIndex = 38;
            this.label1.Tag = "";
            this.label1.Text = "* Los filtros de la grilla tambien afectan a la hora de desbloquear los anexos. Luego de buscar por fecha puede filtrar por importación, item, subitem e insumo.";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(238, 49);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(69, 26);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "* Fecha de Descarga";
            // 
            // cmdConsultar1
            // 
            this.cmdConsultar1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdConsultar1.Location = new System.Drawing.Point(31, 151);
            this.cmdConsultar1.Name = "cmdConsultar1";
            this.cmdConsultar1.Size = new System.Drawing.Size(90, 33);
            this.cmdConsultar1.TabIndex = 24;
            this.cmdConsultar1.Text = "Consultar";
            this.cmdConsultar1.Click += new System.EventHandler(this.cmdConsultar1_Click);
            // 
            // dteHasta
            // 
            this.dteHasta.EditValue = null;
            this.dteHasta.Location = new System.Drawing.Point(85, 71);
            this.dteHasta.Name = "dteHasta";
            this.dteHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteHasta.Size = new System.Drawing.Size(146, 20);
            this.dteHasta.TabIndex = 22;
            // 
            // dteDesde
            // 
            this.dteDesde.EditValue = null;
            this.dteDesde.Location = new System.Drawing.Point(85, 35);
            this.dteDesde.Name = "dteDesde";
            this.dteDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDesde.Size = new System.Drawing.Size(146, 20);
            this.dteDesde.TabIndex = 23;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(14, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Hasta";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Desde";
            // 
            // frmDesbloquearAnexos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1044, 528);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gridControlAnexos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDesbloquearAnexos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desbloquear Anexos para Impresión";
            this.Load += new System.EventHandler(this.frmDesbloquearAnexos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDesbloquearAnexos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnexos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDesde.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
