/*
 * Loads the form's reference lists from the database when the form opens, and adds an LNA check
 * and two match predicates. Each loader runs one data-access call on a thread-pool thread through
 * Task.Run, awaits it and stores the result in a form field. If the call throws, an error box is
 * shown and the field keeps its previous value. FrmInterno_Load awaits the loaders one after
 * another, so each query starts only after the previous one ends, and one failure does not stop
 * the later loads.
 */
using System;
using System.Windows.Forms;
using Fenrador;
using FenradorDA.Entidades;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using FenradorDA;
using System.Threading.Tasks;


namespace Fenrador.Presentaciones
{
    public partial class FrmInterno : Form
    {
        async Task LoadPresentacionesConSaldo()
        {
            try
            {
                // The assignment runs only after the query succeeds, so on an exception
                // listPresentacionesDescarga is left as it was.
                listPresentacionesDescarga = await Task.Run(() => SqlFactoryDA.getAutorizacionesDA(LeerDataAccess.Connection).getAnexosVIISoloDisponibles());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudieron cargar las presentaciones." + ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        async Task LoadInsumos()
        {
            try
            {
                listInsumos = await Task.Run(() => SqlFactoryDA.getInsumo(LeerDataAccess.Connection).loadAllInsumos());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudieron cargar los insumos" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        async Task LoadPaises()
        {
            try
            {
                listPaises = await Task.Run(() => SqlFactoryDA.getPaisDA(LeerDataAccess.Connection).GetPaises());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar los paises" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        async Task LoadCatalogos()
        {
            try
            {
                listCatalogo = await Task.Run(() => SqlFactoryDA.GetCatalogoDA(LeerDataAccess.Connection).GetAllCAtalogosfromDatabase());
                // After the await, execution is back on the UI thread, so the combo can be filled
                // directly. Items are appended without clearing, so a second call would add every
                // ID again.
                foreach (var x in listCatalogo)
                    cmb_Catalogos.Properties.Items.Add(x.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar los catalogos" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        async Task LoadEstadoMercaderia()
        {
            try
            {
                listEstadoMercaderia = await Task.Run(() => SqlFactoryDA.getEstadoMercaderia(LeerDataAccess.Connection).GetAllEstadoMercaderiafromDatabase());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar las NCM" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        async Task LoadNcm()
        {
            try
            {
                listNCM = await Task.Run(() => SqlFactoryDA.getNCM(LeerDataAccess.Connection).GetAllNCMfromDatabase());
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar las NCM" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        async Task Tiene_LNA(string pa)
        {
            try
            {
                // The query for pa runs off the UI thread. Only its boolean result is used, to set
                // the alert label's visibility after the await.
                var x = await Task.Run(() => SqlFactoryDA.getNCM(LeerDataAccess.Connection).Tiene_LNA(pa));
                bool val = x;
                if (val)
                {
                    lbl_LNA_Alerta.Visible = true;
                }
                else
                {
                    lbl_LNA_Alerta.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // On failure the label keeps whatever visibility it had before this call.
                MessageBox.Show("No se pudo cargar las NCM" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        async Task LoadUnidades()
        {
            try
            {
                listUm = await Task.Run(() => SqlFactoryDA.getUMDA(LeerDataAccess.Connection).GetUMs());

            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo cargar las unidades" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }





        /// <summary>
        /// The handler is async void, so nothing awaits it. Because every loader catches its own
        /// exceptions, a failed load shows its message and the sequence moves on to the next
        /// loader.
        /// </summary>
        private async void FrmInterno_Load(object sender, EventArgs e)
        {

            await LoadCatalogos();
            await LoadUnidades();
            await LoadNcm();
            await LoadEstadoMercaderia();
            await LoadPaises();
            await LoadInsumos();
            await LoadPresentacionesConSaldo();
        }

        /// <summary>
        /// The ID is compared with ordinal equality against the trimmed text. For example, " A1 "
        /// typed in the box matches ID "A1", but differing case does not match.
        /// </summary>
        bool li(Articulo x) => x.ID_Articulo == txt_articulo.Text.Trim();

        /// <summary>
        /// Unlike li, the text is not trimmed, so " KG" does not match a unit whose code is "KG".
        /// </summary>
        bool lj(UM x) => x.Id_unidad_de_medida == txt_unidadEstadisticaCodigo.Text;
    }
}
