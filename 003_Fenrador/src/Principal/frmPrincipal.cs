/*
 * Main window: on load it fills the despachos grid, and a double click or Enter on a despacho
 * fills the items grid with that despacho's items. The ribbon buttons open the other modules, make
 * a backup, check for updates, export the despachos grid to Excel or close the window. Only the
 * Excel-loading dialog is modal, and the despachos grid is reloaded right after it closes. The
 * other modules open as independent windows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FenradorDA.Entidades;

namespace Fenrador
{
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            cargarDespachos();
        }

        /// <summary>
        /// Carga la grilla principal de despachos (V_Main_Respostock_Despachos)
        /// </summary>
        public void cargarDespachos()
        {
            gridControlDespachos.DataSource = MainFormData.Sql.GetDespachosbyID();
            gridViewDespachos.BestFitColumns();
        }

        /// <summary>
        /// Muestra los items con ventaja (SIMI / DJAI / IC) del despacho seleccionado
        /// </summary>
        public void cargarItemsDelDespacho()
        {
            // A negative handle means no data row is focused, for example when the grid is empty
            // or a group row is focused, so the items grid is left as it was.
            if (gridViewDespachos.FocusedRowHandle < 0)
                return;
            // Convert.ToString turns a null cell into an empty string instead of throwing.
            string despacho = Convert.ToString(gridViewDespachos.GetRowCellValue(gridViewDespachos.FocusedRowHandle, "despacho"));
            gridControlItems.DataSource = MainFormData.Sql.GetItemsConVentajaByDespacho(despacho);
            gridViewItems.BestFitColumns();
        }

        private void gridViewDespachos_DoubleClick(object sender, EventArgs e)
        {
            cargarItemsDelDespacho();
        }

        private void gridViewDespachos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cargarItemsDelDespacho();
        }

        #region Ribbon

        private void btn_BusquedaGlobal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Keeps the find panel shown over the despachos grid and moves focus there, so the
            // user can type the search at once.
            gridViewDespachos.OptionsFind.AlwaysVisible = true;
            gridControlDespachos.Focus();
        }

        private void btn_BusquedaDetallada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show is non-modal, so several search windows can be open at once while the main
            // window stays usable.
            new BusquedaDetallada.frmBusquedaDetallada().Show();
        }

        private void btn_Despachos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog blocks until the loading form closes, so the reload below picks up
            // whatever it added.
            new Despachos.frmCargarDespachosConExcel().ShowDialog();
            cargarDespachos();
        }

        private void btn_welvivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new WELVIVO.frmCatalogos().Show();
        }

        private void btn_GestionarStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new Stock.DescargaAutomatica.frmDescargarStockAutomaticamente().Show();
        }

        private void btn_anexos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new Anexos.frmAnexosMain().Show();
        }

        private void btn_ModuloDeControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new Stock.Control.frmControlInterno().Show();
        }

        private void btn_CalcularBeneficio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new Fenrador.Beneficio.frmGestionarBeneficios().Show();
        }

        private void btn_backup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string directorio = Backup.doBackup();
            // A null directory shows no message; only a non-null result is reported to the user.
            if (directorio != null)
                MessageBox.Show("Copia de seguridad generada en " + directorio, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btn_update_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new Update().CheckUpdate();
        }

        private void btn_GenerarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewDespachos, "Despachos");
        }

        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        #endregion
    }
}
