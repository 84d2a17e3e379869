/*
 * Main window of the Anexos module. On load it fills a company combo from the profiles table and
 * preselects the index stored under the "empresa" app setting. That index is written back on every
 * selection change and again on closing. Ribbon buttons open the other dialogs, and only the
 * all-annexes and unlock buttons require a selected company first. The all-annexes path collects
 * codes in a modal dialog, then marks every presentation as generated, and only after that opens
 * the grouped-annexes form with the company and codes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenradorDA.Entidades;
using Fenrador.Anexos;
using FenradorDA;
namespace Fenrador.Anexos
{
    public partial class frmAnexosMain : Form
    {



        public frmAnexosMain()
        {
            InitializeComponent();
        }

        private void frmAnexosMain_Load(object sender, EventArgs e)
        {
            loadCombo();
        }

        private void loadCombo()
        {
            List<Perfiles> rdo = new List<Perfiles>();
            try
            {
                rdo = SqlFactoryDA.getPerfilesDA(LeerDataAccess.Connection).loadAll();
                foreach (Perfiles p in rdo)
                {
                    cmb_empresaAUtilizar.Properties.Items.Add(p.empresa);
                }
                // A missing setting makes Convert.ToInt32 return 0 and selects the first company,
                // while a non-numeric value throws FormatException and is reported by the catch
                // below.
                cmb_empresaAUtilizar.SelectedIndex = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["empresa"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hubo un error al cargar el combo. " + ex.Message.ToString());
            }
        }

        private void btn_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

     

        /// <summary>
        /// Returns the selected company text, or shows a notice and returns an empty string, which
        /// callers treat as "no company"; in that case the user then sees a second warning from the
        /// caller.
        /// </summary>
        private string getTagFromCombo()
        {
            if (cmb_empresaAUtilizar.SelectedIndex != -1)
                return cmb_empresaAUtilizar.SelectedItem.ToString();
            else
            {
                MessageBox.Show("Seleccione una empresa del combo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return "";
            }

        }


        /// <summary>
        /// Escape closes the form, the same as the exit button.
        /// </summary>
        private void frmAnexosMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }


        #region Instalacion
        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void cmb_empresaAUtilizar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is saved, not the company name, so the stored value is a position in the
            // list as loaded from the profiles table.
            Utils.guardarAppConfig("empresa", cmb_empresaAUtilizar.SelectedIndex.ToString());
        }

        private void frmAnexosMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the selection again on close.
            Utils.guardarAppConfig("empresa", cmb_empresaAUtilizar.SelectedIndex.ToString());
        }

        private void btn_allAnexos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!String.IsNullOrEmpty(getTagFromCombo()))
            {
                frmCodigosExcel codigos = new frmCodigosExcel();
                codigos.ShowDialog();
                // Read after the dialog closes; an empty list means no presentation was chosen.
                List<string> codigosExcel = codigos.codigosExcel;
          
                if (codigosExcel.Count != 0)
                {
                    // Presentations are marked as generated before the grouped form opens, and if
                    // this call returns false the form is not shown.
                    if (SqlFactoryDA.getDescargaDA(LeerDataAccess.Connection).BloquearTodosLosAnexos())
                    {
                        AnexosAgrupados.frmAllAnexos ef = new AnexosAgrupados.frmAllAnexos(getTagFromCombo(), codigosExcel);
                        ef.ShowDialog();
                    }
                    else
                        MessageBox.Show("Error al intentar marcar como generadas todas las presentaciones");
                }
                else
                    MessageBox.Show("Debe seleccionar que presentacion/es generar)", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Primero debe seleccionar una empresa del combo. \n En caso de estar en blanco, debe cargar una desde la configuración", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            
        }

        private void btn_DesbloquearAnexos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a selected company is checked here; the batch dialog is not given the company.
            if (!String.IsNullOrEmpty(getTagFromCombo()))
            {
                frmTandaAnexos tg = new frmTandaAnexos();
                tg.ShowDialog();
            }
            else
                MessageBox.Show("Primero debe seleccionar una empresa del combo. \n En caso de estar en blanco, debe cargar una desde la configuración", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        private void btn_ABM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This button and the signature-registry button open their dialogs without any company
            // check.
            Autorizaciones.frmAutorizaciones au = new Autorizaciones.frmAutorizaciones();
            au.ShowDialog();
        }

        private void btn_RegistroFirma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AnexoVII.frmRegistroDeFirmas reg = new AnexoVII.frmRegistroDeFirmas();
            reg.ShowDialog();
        }
    }
}
