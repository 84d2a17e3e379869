/*
 * Shows the list of Welvivo records handed in by the caller in a read-only DevExpress grid. The
 * constructor stores the list, and the form's Load event calls cargarGrilla, which binds the list
 * to the grid. It then puts the columns in a fixed order, gives them readable captions, hides
 * internal fields and adds a record count in the footer. The "Exportar a Excel" ribbon button
 * sends the displayed grid view to the shared export helper, while the "Salir" button or the
 * Escape key closes the form.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FenradorDA;
using FenradorDA.Entidades;
using System.Data.OleDb;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenrador.WELVIVO.Excel
{
    public partial class frmVerWelvivo : Form
    {
        /// <summary>
        /// The list is stored as given, not copied, so any change the caller makes to it before the
        /// form loads shows up in the grid.
        /// </summary>
        public frmVerWelvivo(List<Welvivo> listWELVIVO)
        {
            InitializeComponent();
            _listWELVIVO = listWELVIVO;

        }

        /// <summary>
        /// Starts as an empty list and is replaced by the constructor's argument before Load runs.
        /// </summary>
        List<Welvivo> _listWELVIVO = new List<Welvivo>();

        private void btn_generarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes the grid view rather than _listWELVIVO to the helper, together with the name
            // "WELVIVO".
            FenradorDA.Entidades.Utils.ExportToExcel(gridViewWELVIVO, "WELVIVO");
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmVerWelvivo_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way the Salir button does; other keys are left to
            // normal handling.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// METODO PARA CARGAR LA GRILLA CON LA LISTA DE CTITS A VER 
        /// </summary>
        private void cargarGrilla()
        {
            // Binding creates the grid's columns from Welvivo's public properties, and every
            // Columns["..."] lookup below needs a property with exactly that name, so renaming one
            // in Welvivo breaks this method.
            gridControlWELVIVO.DataSource = _listWELVIVO;

            // Each column gets an index from 0 to 18, so they show left to right in this order;
            // columns not listed keep their default place after these.
            gridViewWELVIVO.Columns["Codigo_conjunto"].VisibleIndex = 0;
            gridViewWELVIVO.Columns["Codigo_insumo"].VisibleIndex = 1;
            gridViewWELVIVO.Columns["Cantidad_insumo_conjunto"].VisibleIndex = 2;
            gridViewWELVIVO.Columns["Id_unidad_de_medida_insumo_conjunto"].VisibleIndex = 3;
            gridViewWELVIVO.Columns["Codigo_producto"].VisibleIndex = 4;
            gridViewWELVIVO.Columns["Cantidad_producto"].VisibleIndex = 5;
            gridViewWELVIVO.Columns["Id_unidad_de_medida_producto"].VisibleIndex = 6;
            gridViewWELVIVO.Columns["Cantidad_merma"].VisibleIndex = 7;
            gridViewWELVIVO.Columns["Ncm_merma"].VisibleIndex = 8;
            gridViewWELVIVO.Columns["Descripcion_merma"].VisibleIndex = 9;
            gridViewWELVIVO.Columns["Id_unidad_de_medida_merma"].VisibleIndex = 10;
            gridViewWELVIVO.Columns["Cantidad_residuos"].VisibleIndex = 11;
            gridViewWELVIVO.Columns["Id_unidad_de_medida_residuos"].VisibleIndex = 12;
            gridViewWELVIVO.Columns["Ncm_residuos"].VisibleIndex = 13;
            gridViewWELVIVO.Columns["Descripcion_residuos"].VisibleIndex = 14;
            gridViewWELVIVO.Columns["Cantidad_de_sobrantes"].VisibleIndex = 15;
            gridViewWELVIVO.Columns["Id_unidad_de_medida_sobrantes"].VisibleIndex = 16;
            gridViewWELVIVO.Columns["Cantidad_perdidas"].VisibleIndex = 17;
            gridViewWELVIVO.Columns["Id_unidad_de_medida_perdidas"].VisibleIndex = 18;

            gridViewWELVIVO.Columns["Codigo_conjunto"].Caption = "Cod. Conjunto";
            gridViewWELVIVO.Columns["Codigo_insumo"].Caption = "Cod. Insumo";
            gridViewWELVIVO.Columns["Cantidad_insumo_conjunto"].Caption = "Cantidad Insumo";
            gridViewWELVIVO.Columns["Id_unidad_de_medida_insumo_conjunto"].Caption = "Unidad Insumo";
            gridViewWELVIVO.Columns["Codigo_producto"].Caption = "Cod. Producto";
            gridViewWELVIVO.Columns["Cantidad_producto"].Caption = "Cantidad Producto";
            gridViewWELVIVO.Columns["Id_unidad_de_medida_producto"].Caption = "Unidad Producto";
            gridViewWELVIVO.Columns["Cantidad_merma"].Caption = "Cantidad Merma";
            gridViewWELVIVO.Columns["Id_unidad_de_medida_merma"].Caption = "Unidad Merma";
            gridViewWELVIVO.Columns["Cantidad_residuos"].Caption = "Cantidad Residuos";
            gridViewWELVIVO.Columns["Id_unidad_de_medida_residuos"].Caption = "Unidad Residuos";
            gridViewWELVIVO.Columns["Cantidad_de_sobrantes"].Caption = "Cantidad Sobrantes";
            gridViewWELVIVO.Columns["Id_unidad_de_medida_sobrantes"].Caption = "Unidad Sobrantes";
            gridViewWELVIVO.Columns["Cantidad_perdidas"].Caption = "Cantidad Perdidas";
            gridViewWELVIVO.Columns["Id_unidad_de_medida_perdidas"].Caption = "Unidad Perdidas";
            gridViewWELVIVO.Columns["Ncm_merma"].Caption = "NCM Merma";
            gridViewWELVIVO.Columns["Descripcion_merma"].Caption = "Descripcion Merma";
            gridViewWELVIVO.Columns["Ncm_residuos"].Caption = "NCM Residuos";
            gridViewWELVIVO.Columns["Descripcion_residuos"].Caption = "Descripcion Residuos";

            // These fields stay in the bound data but are not shown as columns.
            gridViewWELVIVO.Columns["Item"].Visible = false;
            gridViewWELVIVO.Columns["Fila"].Visible = false;
            gridViewWELVIVO.Columns["WELVIVO1"].Visible = false;
            gridViewWELVIVO.Columns["Fecha_de_alta"].Visible = false;
            gridViewWELVIVO.Columns["Expediente"].Visible = false;
            gridViewWELVIVO.Columns["Codigo_de_relacion"].Visible = false;
            gridViewWELVIVO.Columns["Valor_cif"].Visible = false;
            gridViewWELVIVO.Columns["Codigo_de_relacion"].Visible = false;

              gridViewWELVIVO.OptionsView.ShowFooter = true;
            // Counts the rows in the footer under the first column; with 120 records the footer
            // reads "Total de registros:120".
            gridViewWELVIVO.Columns["Codigo_conjunto"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewWELVIVO.Columns["Codigo_conjunto"].SummaryItem.DisplayFormat = "Total de registros:{0}";


            // The designer turns off ColumnAutoWidth, so after the captions are set BestFitColumns
            // sizes each column to its caption and data, and the grid scrolls sideways instead of
            // squeezing columns.
            gridViewWELVIVO.OptionsBehavior.Editable = false;
            gridViewWELVIVO.BestFitColumns();
        }
        private void frmVerWelvivo_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so _listWELVIVO already holds the caller's list when the
            // grid is built.
            cargarGrilla();
        }

        private void btn_procesarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        
    }
}
