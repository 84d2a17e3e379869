/*
 * Shows the Despacho rows that match the code given to the constructor and lets the user confirm
 * or clear them in bulk. On Load, the query runs on a worker thread while a marquee bar and a
 * label are shown, and the result is then bound to the grid and its columns are set up. The list
 * field and the grid share the same objects, so cell edits reach the list that the ribbon buttons
 * pass to the data layer. Confirm inserts the whole list, and clearing blanks four fields on every
 * row, deletes, then reloads.
 */
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenradorDA.Entidades;
using DevExpress.XtraGrid.Views.Grid;
using FenradorDA;
using DevExpress.Data;

namespace Fenrador.Anexos.Autorizaciones
{
    public partial class frmCargarAutorizacionesPorAnexo : Form
    {
        /// <summary>
        /// Bound directly as the grid's data source, so committed cell edits change these same
        /// Despacho objects. Each reload replaces it with a fresh list.
        /// </summary>
        List<Despacho> listPresentaciones = new List<Despacho>();
        /// <summary>
        /// Set by the constructor before Load can fire. It is the only filter passed to the query.
        /// </summary>
        string codigoExcel = null;
        public frmCargarAutorizacionesPorAnexo(string codigo)
        {
            InitializeComponent();
            codigoExcel = codigo;

        }
        /// <summary>
        /// An async void handler, so any exception not caught inside loadAllAnexos would go
        /// unobserved by callers. loadAllAnexos catches everything itself.
        /// </summary>
        private async void frmCargarAutorizacionesPorAnexo_Load(object sender, EventArgs e)
        {
            await loadAllAnexos();
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run, so it must not touch any controls.
        /// </summary>
        private List<Despacho> getPresentaciones()
        {
            return SqlFactoryDA.getAutorizacionesDA(LeerDataAccess.Connection).getPresentacionesByCodigoExceleImpo(codigoExcel);
        }

        /// <summary>
        /// The order matters: show progress, fetch off the UI thread, bind, format, then hide
        /// progress. If any step throws, the user sees the exception message and the later steps in
        /// the try block are skipped.
        /// </summary>
        private async Task loadAllAnexos()
        {
            try
            {
                this.SetIndeterminado(true);
                this.SetVisible(true);
                // Awaiting resumes on the UI thread through the WinForms synchronization context,
                // which the grid assignments that follow require.
                this.listPresentaciones = await Task.Run<List<Despacho>>(new Func<List<Despacho>>(this.getPresentaciones));

                // Binding must come before FormatGridView, because the grid builds its columns
                // from the Despacho properties when the data source is set. Before that,
                // Columns["..."] would return null.
                this.cargarLista(this.listPresentaciones);
                this.FormatGridView();
                this.SetVisible(false);
            }
            catch (Exception error)
            {

                MessageBox.Show(
                            "No se puedieron cargar las presentaciones." + error.Message.ToString(),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Takes a non-generic IList so any list can be bound. Here it always receives
        /// listPresentaciones.
        /// </summary>
        private void cargarLista(System.Collections.IList list)
        {
            this.gridControlListaAnexos.DataSource = list;
        }
        /// <summary>
        /// Looks up each column by its property name. A name missing from Despacho yields null and
        /// a NullReferenceException, which the catch in loadAllAnexos reports. Columns not listed
        /// keep their automatic order and stay visible and editable. The footer counts rows in
        /// Despacho1, so 25 rows display "Total de anexos:25".
        /// </summary>
        private void FormatGridView()
        {
            this.gridViewListaAnexos.Columns["Despacho1"].Caption = "Despacho";
            this.gridViewListaAnexos.Columns["Codigo_insumo"].Caption = "Codigo Insumo";
            this.gridViewListaAnexos.Columns["Cantidad_insumo"].Caption = "Cantidad";
            this.gridViewListaAnexos.Columns["Fecha_vencimiento_presentacion"].Caption = "Fecha vencimiento";
            this.gridViewListaAnexos.Columns["Fecha_de_descarga"].Caption = "Fecha de descarga";

            this.gridViewListaAnexos.Columns["Despacho1"].VisibleIndex = 0;
            this.gridViewListaAnexos.Columns["Item"].VisibleIndex = 1;
            this.gridViewListaAnexos.Columns["Subitem"].VisibleIndex = 2;
            this.gridViewListaAnexos.Columns["Codigo_insumo"].VisibleIndex = 3;
            this.gridViewListaAnexos.Columns["Cantidad_insumo"].VisibleIndex = 4;
            // Indexes 9 and 10 push the two date columns after the other visible columns.
            this.gridViewListaAnexos.Columns["Fecha_vencimiento_presentacion"].VisibleIndex = 9;
            this.gridViewListaAnexos.Columns["Fecha_de_descarga"].VisibleIndex = 10;


            // Identifying columns are locked, while Fecha_vencimiento_presentacion and the
            // unlisted visible columns remain editable.
            this.gridViewListaAnexos.Columns["Despacho1"].OptionsColumn.ReadOnly = true;
            this.gridViewListaAnexos.Columns["Item"].OptionsColumn.ReadOnly = true;
            this.gridViewListaAnexos.Columns["Subitem"].OptionsColumn.ReadOnly = true;
            this.gridViewListaAnexos.Columns["Codigo_insumo"].OptionsColumn.ReadOnly = true;
            this.gridViewListaAnexos.Columns["Cantidad_insumo"].OptionsColumn.ReadOnly = true;
            this.gridViewListaAnexos.Columns["Fecha_de_descarga"].OptionsColumn.ReadOnly = true;



            this.gridViewListaAnexos.Columns["NombreImpoExpo"].Visible = false;
            this.gridViewListaAnexos.Columns["Desbloquear"].Visible = false;
            this.gridViewListaAnexos.Columns["CuitImpoExpo"].Visible = false;
            this.gridViewListaAnexos.Columns["Destinacion"].Visible = false;
            this.gridViewListaAnexos.Columns["MedioDeTransporte"].Visible = false;
            this.gridViewListaAnexos.Columns["Fecha_de_oficializacion"].Visible = false;
            this.gridViewListaAnexos.Columns["Carpeta"].Visible = false;
            this.gridViewListaAnexos.Columns["Existencia_subitem"].Visible = false;
            this.gridViewListaAnexos.Columns["Cantidad_item"].Visible = false;
            this.gridViewListaAnexos.Columns["Cantidad_Descargada_Item"].Visible = false;
            this.gridViewListaAnexos.Columns["Cantidad_SubItem1"].Visible = false;
            this.gridViewListaAnexos.Columns["Cantidad_Descargada_SubItem"].Visible = false;
            this.gridViewListaAnexos.Columns["Simi"].Visible = false;
            this.gridViewListaAnexos.Columns["Cod_aduana"].Visible = false;
            this.gridViewListaAnexos.Columns["Welvivo"].Visible = false;
            this.gridViewListaAnexos.Columns["Codigo_de_identificacion_excel"].Visible = false;
            this.gridViewListaAnexos.Columns["Fecha_De_cumplido"].Visible = false;
            this.gridViewListaAnexos.Columns["Codigo_producto"].Visible = false;
            this.gridViewListaAnexos.Columns["Cantidad_producto"].Visible = false;
            this.gridViewListaAnexos.Columns["Monto_fob"].Visible = false;



            this.gridViewListaAnexos.OptionsPrint.AutoWidth = false;
            this.gridViewListaAnexos.OptionsView.ShowFooter = true;
            this.gridViewListaAnexos.Columns["Despacho1"].SummaryItem.SummaryType = SummaryItemType.Count;
            this.gridViewListaAnexos.Columns["Despacho1"].SummaryItem.DisplayFormat = "Total de anexos:{0}";
        }
        /// <summary>
        /// Marquee animates without needing a Value, and Blocks returns to a normal bar. Off the UI
        /// thread the change is posted with BeginInvoke and applied later. Here it is only called
        /// from the UI thread.
        /// </summary>
        public void SetIndeterminado(bool esIndeterminado)
        {
            if (esIndeterminado)
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke(new System.Action(() => progressBar1.Style = ProgressBarStyle.Marquee));
                else
                    this.progressBar1.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                if (this.progressBar1.InvokeRequired)
                    this.progressBar1.BeginInvoke(new System.Action(() => progressBar1.Style = ProgressBarStyle.Blocks));
                else
                    this.progressBar1.Style = ProgressBarStyle.Blocks;

            }
        }
        /// <summary>
        /// Keeps the bar and the label in step. Off the UI thread, Invoke runs each change
        /// synchronously before returning.
        /// </summary>
        private void SetVisible(Boolean yesNo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((System.Action)(() => this.progressBar1.Visible = yesNo));
                this.Invoke((System.Action)(() => this.lbl_Espere.Visible = yesNo));
            }
            else
            {
                this.progressBar1.Visible = yesNo;
                this.lbl_Espere.Visible = yesNo;
            }
        }

        private void ali_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// PostEditor writes the cell being edited into its row so the export includes it. The view
        /// itself, with its visible columns and captions, is what gets exported.
        /// </summary>
        private void btn_ABM_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridViewListaAnexos.PostEditor();
            Utils.ExportToExcel(gridViewListaAnexos, "Reporte de presentaciones autorizadas");
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so Escape reaches the form even while a
        /// grid cell has focus.
        /// </summary>
        private void frmCargarAutorizacionesPorAnexo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// The cell in edit is committed first; otherwise its value would not be in the list yet.
        /// Every row is sent, not only the changed ones. The form closes on success. On failure it
        /// stays open with all edits kept, so the user can retry.
        /// </summary>
        private void btn_confirmar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridViewListaAnexos.PostEditor();
            if (SqlFactoryDA.getAutorizacionesDA(LeerDataAccess.Connection).Insert_autorizacionYexpediente(listPresentaciones))
            {
                MessageBox.Show(
                            "Se han cargado con exito todos los expedientes indicados",
                            "Mensaje",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show(
                        "Hubo un error al cargar los expedientes indicados",
                        "Alerta",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The dialog defaults to No (Button2), so pressing Enter does not clear anything.
        /// </summary>
        private async void btn_dejarEnBlanco_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult opcion = MessageBox.Show(
                            "¿Esta seguro? Todas las presentaciones de la grilla quedaran con los datos de Autorizacion, Expediente y Lote en blanco",
                            "Pregunta",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);
            if (opcion == DialogResult.Yes)
            {
                // Every row is blanked in memory before the delete call, which receives the
                // already-cleared list. If the delete returns false, these fields stay null in
                // memory and no reload happens.
                foreach (Despacho despacho in this.listPresentaciones)
                {
                    despacho.Autorizacion = null;
                    despacho.Lote = null;
                    despacho.Expediente = null;
                    despacho.Fecha_vencimiento_presentacion = null;

                }
                if (SqlFactoryDA.getAutorizacionesDA(LeerDataAccess.Connection).Delete_autorizacionYexpediente(this.listPresentaciones))
                {
                    MessageBox.Show(
                            "Se han eliminado con exito todos los datos",
                            "Mensaje",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    // The reload replaces listPresentaciones and rebinds the grid with whatever
                    // the database now holds.
                    await loadAllAnexos();
                }
                else
                {
                    MessageBox.Show(
                            "Hubo un error al eliminar todos los datos",
                            "Alerta",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
            }

        }
    }
}
