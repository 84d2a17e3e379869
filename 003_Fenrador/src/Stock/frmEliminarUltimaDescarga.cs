/*
 * Lists the stock unloads returned by the data layer in a read-only grid and deletes the one in
 * the first row after a confirmation and a password prompt. Loading fetches the list on a worker
 * thread, binds it to the grid, then sets column captions and order. A successful delete reloads
 * through the same path. The list field is shared state: the grid shows it and the delete acts on
 * its first item. Escape closes the form.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FenradorDA;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fenrador.Stock
{
    public partial class frmEliminarUltimaDescarga : Form
    {
        /// <summary>
        /// Bound to the grid; the delete handler reads lista[0], so the order the data layer
        /// returns decides which unload is removed.
        /// </summary>
        private List<FenradorDA.Entidades.Descarga> lista = new List<FenradorDA.Entidades.Descarga>();
        public frmEliminarUltimaDescarga()
        {
            InitializeComponent();
        }

        private async void frmEliminarUltimaDescarga_Load(object sender, EventArgs e)
        {
            await loadFechasDescarga();
        }

        private async Task loadFechasDescarga()
        {
            // The query runs through Task.Run to keep the UI thread free; after the await, binding
            // resumes on the UI thread. On a null result the grid keeps its previous data.
            lista = await Task.Run(() => { return SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).getFechasDeDescargaStock(); });
            if (lista != null)
            {
                cargarGrilla(lista);
                // Runs after binding because it looks up the CodigoExcel and FechaDescarga columns
                // by name.
                formatGrilla();
            }
        }

        private void formatGrilla()
        {
            gridViewAnexos.Columns["CodigoExcel"].Caption = "Codigo Excel";
            gridViewAnexos.Columns["FechaDescarga"].Caption = "Fecha de Descarga";
            gridViewAnexos.Columns["CodigoExcel"].VisibleIndex = 0;
            gridViewAnexos.Columns["FechaDescarga"].VisibleIndex = 1;
            gridViewAnexos.OptionsBehavior.Editable = false;
        }

       private void cargarGrilla(System.Collections.IList list)
       {
           gridControlAnexos.DataSource = list;
       }

        private async void btn_eliminar_Click(object sender, EventArgs e)
        {
            if (lista != null && lista.Count != 0)
            {
                // Button2 makes No the default answer.
                DialogResult dr = MessageBox.Show(String.Format("Esta a punto de eliminar la descarga correspondiente a: \n Excel {0}\n Fecha {1}\n ¿Esta seguro de continuar?", lista[0].CodigoExcel, lista[0].FechaDescarga), "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DialogResult.Yes == dr)
                {
                    String pass = "PASSWORD_PLACEHOLDER",
                            entrada = "";
                    // Cancelling the prompt ends silently; only OK leads to the comparison.
                    if (InPutBox.InputBox("Opcion restringida", "Introduzca la contraseña: ", ref entrada) == DialogResult.OK)
                    {
                        if (pass == entrada)
                        {
                            // Deletes by the first row's CodigoExcel; the boolean result picks the
                            // message, and only success reloads the grid.
                            if (SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).eliminarDescargaByCodigoExcel(lista[0].CodigoExcel))
                            {
                                MessageBox.Show("Se ha eliminado la ultima descarga del sistema", "Exito", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                await loadFechasDescarga();
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error al eliminar la ultima descarga del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Contaseña incorrecta. \n Eliminar las descargas puede volver inestable al stock, no lo intente sin consultar previamente.", "Invalido", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            else
            {
                // Also reached when the data layer returned null.
                MessageBox.Show("Aun no se ha realizado ninguna descarga en el sistema", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void frmEliminarUltimaDescarga_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview, set in the designer, lets the form see Escape even while the grid
                // has focus.
                case Keys.Escape: Close(); break;
                default: break;
            }
        }
    }
}
