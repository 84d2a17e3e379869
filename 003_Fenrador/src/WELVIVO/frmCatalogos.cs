/*
 * Acts as the catalog hub: ribbon buttons open the loading, deletion and report forms, and the
 * left panel filters the read-only grid of loaded records. A search runs in this order:
 * btn_consultar_Click turns each blank filter into null, LoadWELVIVO runs the query on a worker
 * thread and binds the returned list, and formatGrilla then orders, captions and hides the grid's
 * columns by field name. Load and delete dialogs open modally with ShowDialog and block this form
 * until closed. Most report windows open modelessly with Show, except the equivalences report,
 * which is modal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.ViewInfo;
using System.Linq.Expressions;
using FenradorDA;
using FenradorDA.Entidades;
using FenradorDA.Controlador;
using DevExpress.XtraEditors;
using Fenrador.WELVIVO.Aduana;
using Fenrador.WELVIVO.Insumos;
using Fenrador.WELVIVO.Productos;
using Fenrador.WELVIVO.Relacion;
using Microsoft.Reporting.WinForms;
using DevExpress.Utils;
using Fenrador.WELVIVO.Excel;
using Fenrador.WELVIVO.Equivalencias;
using Fenrador.WELVIVO.Residuos;

namespace Fenrador.WELVIVO
{
    public partial class frmCatalogos : Form
    {
        public frmCatalogos()
        {
            InitializeComponent();
        }

        private void frmCatalogos_Load(object sender, EventArgs e)
        {
            // Maximizing here rather than in the designer lets the form keep its 1651x682 design
            // size for layout.
            WindowState = FormWindowState.Maximized;
        }

        private void btn_cargarDespa_ItemClick(object sender, ItemClickEventArgs e)
        {          
            frmInsumos frm = new frmInsumos();
            frm.ShowDialog();            
        }

        private void btn_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while a filter editor
        /// has focus.
        /// </summary>
        private void frmCatalogos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void btn_RelacionarDespacho_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmProductos frm = new frmProductos();
            frm.ShowDialog();
        }

        private void btn_ReporteInsumos_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReporteInsumos frm = new frmReporteInsumos();
            frm.Show();
        }

        private void btn_reporteProductos_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReporteProductos frm = new frmReporteProductos();
            frm.Show();
        }

        private void btn_EXPORTAR_ItemClick(object sender, ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewMainForm, "ReporteWELVIVO");
        }        

        private void btn_reporteRIPS_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReporteWELVIVO frm = new frmReporteWELVIVO();
            frm.Show();
        }



        /// <summary>
        /// The two codes, the date, the relation code and the WELVIVO value go to LoadGrillaMain in
        /// this exact order; null means that filter is not applied.
        /// </summary>
        private async Task LoadWELVIVO(string codigo_insumo, string codigo_producto, DateTime? fecha_alta, string Codigo_relacion, string WELVIVO)
        {
            // Task.Run keeps the database call off the UI thread; the await resumes on the UI
            // thread, where the grid may be bound.
            var  list = await Task.Run(() => SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).LoadGrillaMain(codigo_insumo, codigo_producto, fecha_alta, Codigo_relacion, WELVIVO));
            LoadGridControl(list);
            // Must follow the binding, because the grid builds its columns from the bound list's
            // fields and formatGrilla looks them up by name.
            formatGrilla();
        }


        private void LoadGridControl(IList list)
        {
            gridControlMainForm.DataSource = list;            
        }

        /// <summary>
        /// Every lookup here expects the field to exist on the returned items; a renamed or missing
        /// field gives no column, and the access fails inside the search's try block.
        /// </summary>
        private void formatGrilla()
        {
            // VisibleIndex fixes the left-to-right order of the nine shown columns, from 0 to 8.
            gridViewMainForm.Columns["WELVIVO1"].VisibleIndex = 0;
            gridViewMainForm.Columns["Codigo_de_relacion"].VisibleIndex = 1;
            gridViewMainForm.Columns["Expediente"].VisibleIndex = 2;
            gridViewMainForm.Columns["Codigo_producto"].VisibleIndex = 3;
            gridViewMainForm.Columns["Cantidad_producto"].VisibleIndex = 4;
            gridViewMainForm.Columns["Codigo_insumo"].VisibleIndex = 5;
            gridViewMainForm.Columns["Cantidad_insumo_conjunto"].VisibleIndex = 6;
            gridViewMainForm.Columns["Fecha_de_alta"].VisibleIndex = 7;
            gridViewMainForm.Columns["Fecha_de_emision"].VisibleIndex = 8;


            //nombramos las columnas que queremos ver en la tabla de excel exportado
            gridViewMainForm.Columns["WELVIVO1"].Caption = "WELVIVO";
            gridViewMainForm.Columns["WELVIVO1"].Caption = "WELVIVO";
            gridViewMainForm.Columns["Codigo_de_relacion"].Caption = "REL I-P";
            gridViewMainForm.Columns["Codigo_producto"].Caption = "Codigo Producto";
            gridViewMainForm.Columns["Cantidad_producto"].Caption = "Cantidad Producto";
            gridViewMainForm.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            gridViewMainForm.Columns["Cantidad_insumo_conjunto"].Caption = "Cantidad Insumo";
            gridViewMainForm.Columns["Fecha_de_alta"].Caption = "Fecha de Alta";
            gridViewMainForm.Columns["Fecha_de_emision"].Caption = "Fecha de Emision";


            //Ocultamos las columnas que no queremos ver en la tabla de excel exportado
            gridViewMainForm.Columns["Descripcion_residuos"].Visible = false;
            // Residue, scrap, loss and surplus quantities, units of measure and internal
            // identifiers stay bound but are hidden.
            gridViewMainForm.Columns["Ncm_residuos"].Visible = false;
            gridViewMainForm.Columns["Descripcion_merma"].Visible = false;
            gridViewMainForm.Columns["Ncm_merma"].Visible = false;
            gridViewMainForm.Columns["Valor_cif"].Visible = false;
            gridViewMainForm.Columns["Id_unidad_de_medida_sobrantes"].Visible = false;
            gridViewMainForm.Columns["Id_unidad_de_medida_perdidas"].Visible = false;
            gridViewMainForm.Columns["Cantidad_perdidas"].Visible = false;
            gridViewMainForm.Columns["Cantidad_de_sobrantes"].Visible = false;
            gridViewMainForm.Columns["Id_unidad_de_medida_residuos"].Visible = false;
            gridViewMainForm.Columns["Cantidad_residuos"].Visible = false;
            gridViewMainForm.Columns["Id_unidad_de_medida_merma"].Visible = false;
            gridViewMainForm.Columns["Cantidad_merma"].Visible = false;            
            gridViewMainForm.Columns["Id_unidad_de_medida_producto"].Visible = false;
            gridViewMainForm.Columns["Id_unidad_de_medida_insumo_conjunto"].Visible = false;
            gridViewMainForm.Columns["Codigo_conjunto"].Visible = false;
            gridViewMainForm.Columns["Item"].Visible = false;
            gridViewMainForm.Columns["Fila"].Visible = false;
            gridViewMainForm.Columns["Identificador_tercero"].Visible = false;

            
            // BestFitColumns sizes each column to its content. That works because ColumnAutoWidth
            // is off in the designer, so columns are not squeezed to the grid width.
            gridViewMainForm.OptionsPrint.AutoWidth = false;
            gridViewMainForm.BestFitColumns();
            // The footer counts rows in the WELVIVO column, so a search with 12 rows shows "Total
            // de registros:12".
            gridViewMainForm.Columns["WELVIVO1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewMainForm.Columns["WELVIVO1"].SummaryItem.DisplayFormat = "Total de registros:{0}";
            gridViewMainForm.OptionsBehavior.Editable = false;
            gridViewMainForm.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// The handler is async void. The try block therefore has to wrap the await so that query
        /// or formatting errors end in a message box.
        /// </summary>
        private async void btn_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime? fechaAlta = null;
                string codigoRel = null;
                string Insumo = null;
                string Producto = null;
                string WELVIVO = null;

                // The designer gives the date editor a starting value, so a date filter is sent
                // until the user clears it; an emptied editor reports DateTime.MinValue, which is
                // mapped to null.
                if (dtp_Fecha.DateTime != DateTime.MinValue)
                {
                    fechaAlta = dtp_Fecha.DateTime;
                }

                // An empty box becomes null so the query skips that filter instead of matching an
                // empty code.
                codigoRel = txt_codigoDeRelacion.Text == "" ? null : txt_codigoDeRelacion.Text;
                Insumo = txt_insumo.Text == "" ? null : txt_insumo.Text;
                Producto = txt_producto.Text == "" ? null : txt_producto.Text;
                WELVIVO = cboWELVIVO.Text == "" ? null : cboWELVIVO.Text; 

                await LoadWELVIVO(Insumo, Producto, fechaAlta, codigoRel , WELVIVO);


                // RowCount is read after the await, so it reflects the newly bound list; zero rows
                // produce an information message instead of an empty grid alone.
                if (gridViewMainForm.RowCount == 0)
                {
                    MessageBox.Show("No hay resultados para mostrar.", "Información",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar la grilla." + ex.Message.ToString(), "Error",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Clearing also unbinds the grid, so stale results don't stay next to empty filters.
        /// </summary>
        private void txt_clear_Click(object sender, EventArgs e)
        {
            cboWELVIVO.Text = "";
            txt_codigoDeRelacion.Text = "";
            txt_insumo.Text = "";
            txt_producto.Text = "";
            // ResetText empties the date editor, which makes the next search send no date filter.
            dtp_Fecha.ResetText();            
            gridControlMainForm.DataSource = null;
        }

        private void btn_ensamblarWELVIVO_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmWelvivoByExcelMain frm = new frmWelvivoByExcelMain();
            frm.ShowDialog();
        }

        private void btn_cargarInsumosExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCargarInsumosConExcel frm = new frmCargarInsumosConExcel();
            frm.ShowDialog();
        }

        private void btn_cargarProductosExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmCargarProductosConExcel frm = new frmCargarProductosConExcel();
            frm.ShowDialog();
        }

        private void btn_cargarWELVIVO_Excel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The warning is shown before the load dialog opens, because a WELVIVO load relies on
            // its supplies and products already being in the system.
            MessageBox.Show("IMPORTANTE\n Recuerde cargar los insumos y productos contenidos en el WELVIVO PREVIAMENTE, (antes de cargar el WELVIVO en el sistema).\n De lo contrario el sistema no podra generar la descarga.", "Aviso",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);
            frmCargarCTITconExcel frm = new frmCargarCTITconExcel();
            frm.ShowDialog();
        }

        private void btn_eliminarWELVIVO_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEliminarWELVIVO frm = new frmEliminarWELVIVO();
            frm.ShowDialog();
        }

        private void btn_WELVIVOManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same warning as the Excel load; this button is hidden in the designer, so the
            // handler only runs if its visibility changes.
            MessageBox.Show("IMPORTANTE\n Recuerde cargar los insumos y productos contenidos en el WELVIVO PREVIAMENTE, (antes de cargar el WELVIVO en el sistema).\n De lo contrario el sistema no podra generar la descarga.", "Aviso",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);
            frmCargarWELVIVOManualmente frm = new frmCargarWELVIVOManualmente();
            frm.ShowDialog();
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        private void btn_ReporteEquivalenciasCargadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmReporteEquivalenciasWELVIVO frm = new frmReporteEquivalenciasWELVIVO();
            frm.ShowDialog();
        }
    }
}
