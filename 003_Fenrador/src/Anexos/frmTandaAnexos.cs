/*
 * Shows stock-download records (Codigo Excel and download date) in a grid and lets the user unlock
 * the annexes of the first record for reprinting. The Load event and the refresh button both call
 * loadFechasDescarga, which runs the data-access query off the UI thread, binds the result to the
 * grid and then captions and orders its columns. The unlock button reads lista[0] directly, so it
 * depends on the field holding the same list the grid shows. Escape closes the form.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenradorDA.Entidades;

#endregion

namespace Fenrador.Anexos
{
    /// <summary>
    ///     Class frmTandaAnexos.
    /// </summary>
    public partial class frmTandaAnexos : Form
    {
        /// <summary>
        /// Last list returned by the query; it is both the grid's data source and the source of the
        /// record used by the unlock action.
        /// </summary>
        private List<Descarga> lista = new List<Descarga>();

        /// <summary>
        ///     Initializes a new instance of the <see cref="frmTandaAnexos" /> class.
        /// </summary>
        public frmTandaAnexos()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Handles the Load event of the frmTandaAnexos control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private async void frmTandaAnexos_Load(object sender, EventArgs e)
        {
            await loadFechasDescarga();
        }

        /// <summary>
        ///     Loads the fechas descarga.
        /// </summary>
        /// <returns>System.Threading.Tasks.Task.</returns>
        private async Task loadFechasDescarga()
        {
            // Task.Run keeps the query off the UI thread, and the await resumes on the UI thread,
            // so binding and formatting after it touch controls from the correct thread.
            lista = await Task.Run(() =>
            {
                return FenradorDA.SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).getFechasDeDescargaStock();
            });

            cargarGrilla(lista);
            // Columns are looked up by field name, so formatting has to follow binding, which is
            // what creates the CodigoExcel and FechaDescarga columns.
            formatGrilla();
        }

        /// <summary>
        ///     Formats the grilla.
        /// </summary>
        private void formatGrilla()
        {
            gridViewAnexos.Columns["CodigoExcel"].Caption = "Codigo Excel";
            gridViewAnexos.Columns["FechaDescarga"].Caption = "Fecha de Descarga";
            gridViewAnexos.Columns["CodigoExcel"].VisibleIndex = 0;
            gridViewAnexos.Columns["FechaDescarga"].VisibleIndex = 1;
            gridViewAnexos.OptionsBehavior.Editable = false;
        }

        /// <summary>
        ///     Cargars the grilla.
        /// </summary>
        /// <param name="list">The list.</param>
        private void cargarGrilla(System.Collections.IList list)
        {
            gridControlAnexos.DataSource = list;
        }

        private async void simpleButton2_Click(object sender, EventArgs e)
        {
            await loadFechasDescarga();
        }

        private void btn_DesbloquearTanda_Click(object sender, EventArgs e)
        {
            // A zero row count means nothing has been bound yet or the query returned nothing, and
            // this check keeps lista[0] from being read in that case.
            if (gridViewAnexos.RowCount != 0)
            {
                // Button2 (No) is the default, so pressing Enter cancels the unlock.
                var result = MessageBox.Show(
                    string.Format(
                        "¿Confirma el desbloqueo de la ultima tanda de presentaciones para su reimpresion?\nCodigo Excel: {0}\nFecha: {1}\n Recuende volver a generarlos/imprimirlos antes de volver a descargar el stock. En caso contrario, habra fallas en las cantidades de las presentaciones II y III",
                        lista[0].CodigoExcel, lista[0].FechaDescarga.ToShortDateString()), "Aviso Importante",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);


                if (result == DialogResult.Yes)
                {
                    // Runs synchronously on the UI thread, unlike the load query, and only the
                    // returned flag tells success from failure.
                    bool rtn = FenradorDA.SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection)
                        .desbloquearAnexosByCodigoExcelParaImpresion(lista[0].CodigoExcel);


                    if (rtn)
                    {
                        MessageBox.Show("Presentaciones desloqueadas, ya las puede imprimir nuevamente", "Listo",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The form closes only on success; on failure it stays open so the user
                        // can retry.
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("No se pueden desbloquear las presentaciones, revise el LOG del programa",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("Espere a que se llene la grilla", "Alerta", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even while the grid or
        /// its find panel has focus.
        /// </summary>
        private void frmTandaAnexos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
