/*
 * Fills the detail fields of an internal item form. The unit list and the tariff-position
 * description are read on background threads through SqlFactoryDA and kept in fields.
 * LoadFromGrilla takes the article chosen in the grid and copies it into text boxes, turning codes
 * into descriptions through the in-memory lists listNCM, listUnidades, listPaises and
 * listEstadoMercaderia. The F6 key on the position box opens a picker and then moves focus on to
 * the declared-unit field.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;
using DevExpress.XtraBars;

namespace Fenrador.Presentaciones
{
    public partial class FrmInterno : Form
    {
        #region Load

        private async Task LoadUnidades()
        {
            try
            {
                // Task.Run keeps the database read off the UI thread, and the await resumes on it
                // before listUnidades is assigned.
                listUnidades = await Task.Run(() => SqlFactoryDA.getUM(LeerDataAccess.Connection).GetAllUMfromDatabase());                
            }
            catch (Exception ex)
            {
                // If the load fails, listUnidades keeps its previous value, and the user sees the
                // error instead of an exception.
                MessageBox.Show("No se pudieron cargar las unidades." + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion
        #region LoadFromGrilla

        /// <summary>
        /// Finds the full article in listArticulos by the ID of articuloSeleccionado and assumes a
        /// match exists.
        /// </summary>
        private async void LoadFromGrilla()
        {
            FenradorDA.Entidades.Articulo articulo =
                listArticulos.FirstOrDefault(x => x.ID == articuloSeleccionado.ID);

            // An article whose ID_Articulo matches a Codigo in listInsumos gets the IMPOFENRADOR
            // filler and its label shown.
            if (listInsumos.FirstOrDefault(x => x.Codigo == articulo.ID_Articulo) != null)
            {
                txt_Filler.Text = "IMPOFENRADOR";
                lbl_ImpoFenrador.Visible = true;
            }
            else
            {
                lbl_ImpoFenrador.Visible = false;
            }

            await TieneLNA(articulo.NCM);

            //Trae Descripción PA
            if (!string.IsNullOrWhiteSpace(articulo.NCM))
            {
                // Awaiting the load first means DescripcionPA holds this NCM's text when it is
                // read on the next line.
                await LoadDescripcionNCM(articulo.NCM);
                txt_DescripcionNCM.Text = DescripcionPA;
                txt_posicion.Text = articulo.NCM;
            }

            if (articulo.NCM != null)
            {
                // Expects the NCM to be present in listNCM, since the Reintegros flag is read with
                // no null check.
                bool reintegros =
                    listNCM.FirstOrDefault(x => x.PA == articulo.NCM).Reintegros;

                if (reintegros) { lbl_Reintegros.Visible = true; }
                else { lbl_Reintegros.Visible = false; }
            }            

            //Hoja 2 de Interno
            
            txt_descripcionMaria.Text = articulo.Descripcion_Maria;
            // The null-conditional operators leave both unit boxes empty when there is no NCM
            // match or the unit list is not loaded.
            txt_unidadEstadisticaCodigo.Text = listNCM.FirstOrDefault(x => x.PA == articulo.NCM)?.UnidadEstadistica;
            txt_unidadEstadisticaDescripcion.Text =
                listUnidades?.FirstOrDefault(x => x.Id_unidad_de_medida == txt_unidadEstadisticaCodigo.Text)?.Descripcion;

            txt_UnidadDeclaradaCodigo.Text = articulo.IdUnidadDeclarada;

            // This lookup and the country and state lookups below run only for non-blank codes,
            // and they expect the code to be present in the list.
            if (!string.IsNullOrWhiteSpace(articulo.IdUnidadDeclarada))
            {
                txt_UnidadDeclaradaDescripcion.Text =
                    listUnidades.FirstOrDefault(x => x.Id_unidad_de_medida == articulo.IdUnidadDeclarada).Descripcion;
            }            

            // A zero value leaves the box's existing text in place. For example, CantidadDeclarada
            // 0 does not clear txt_cantidad.
            if (articulo.CantidadDeclarada != 0) { txt_cantidad.Text = articulo.CantidadDeclarada.ToString(); }
            if (articulo.PrecioUnitario != 0) { txt_Unitario.Text = articulo.PrecioUnitario.ToString(); }
            if (articulo.CantidadEstadistica != 0) { txt_CantidadEstadistica.Text = articulo.CantidadEstadistica.ToString(); }

            //interno
            txt_PaisOrigenCodigo.Text = articulo.IdPaisOrigen;
            if (!string.IsNullOrWhiteSpace(articulo.IdPaisOrigen))
            {
                txt_PaisOrigenDescripcion.Text =
                    listPaises.FirstOrDefault(x => x.Id == articulo.IdPaisOrigen).Descripcion;
            }

            txt_EstadoMercaderiaCodigo.Text = articulo.EstadoMercaderiaCodigo;
            if (!string.IsNullOrWhiteSpace(articulo.EstadoMercaderiaCodigo))
            {
                txt_EstadoMercaderiaDescripcion.Text =
                    listEstadoMercaderia.FirstOrDefault(x => x.ID == articulo.EstadoMercaderiaCodigo).Descripcion;
            }

            txt_sufijos.Text = articulo.Sufijos;

            txt_CodigoPaisProcedencia.Text = articulo.IdPaisProcedencia;
            if (!string.IsNullOrWhiteSpace(articulo.IdPaisProcedencia))
            {
                txt_DescripcionPaisProcedencia.Text =
                    listPaises.FirstOrDefault(x => x.Id == articulo.IdPaisProcedencia).Descripcion;
            }
        }

        /// <summary>
        /// Stores its result in the shared DescripcionPA field rather than returning it.
        /// </summary>
        async Task LoadDescripcionNCM(string pa)
        {
            try
            {
                DescripcionPA = await Task.Run(() => SqlFactoryDA.getNCM(LeerDataAccess.Connection).GetDescripcionNCM(pa));                
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudieron cargar las unidades." + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region txt_pa_KeyDown

        private async void txt_pa_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 opens a modal picker over listNCM and always writes its selection, even a blank
            // one. LNA is checked only for a non-blank choice. Enter just moves focus on.
            if (e.KeyCode == Keys.F6)
            {
                frmNcm frm = new frmNcm(listNCM);
                frm.ShowDialog();
                txt_posicion.Text = frm.NCMSeleccionada;
                if (!string.IsNullOrWhiteSpace(frm.NCMSeleccionada))            
                    await TieneLNA(frm.NCMSeleccionada);

                txt_UnidadDeclaradaCodigo.Select();
            }
            else
                if (e.KeyCode == Keys.Enter)
                    txt_UnidadDeclaradaCodigo.Select();
        }

        #endregion
    }
}
