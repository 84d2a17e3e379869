/*
 * Collects one article line on the internal form and keeps the lines in listArticulosCargados:
 * tariff position, suffixes, units, quantities, prices, weights, countries and invoice. F11 runs
 * GuardarArticulo and F9 runs ActualizarArticulo. Both first pass VarlidarCampos, read every field
 * from the controls, build an Articulo, then reload the grid and reset the fields. The
 * ArticuloEnEdicion flag decides which one may act: saving adds a new line only while it is false,
 * and updating replaces the line named by txt_IDRegistro only while it is true, then clears it.
 * Saving also matches the article against presentations with balance, sharing
 * listPresentacionesUtilizadas and listPresentacionesDescarga with the rest of the form, while
 * IngresarSufijos builds the suffix text in txt_sufijos.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using FenradorDA;
using FenradorDA.BLL;
using FenradorDA.DA;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Fenrador.Presentaciones
{
    public partial class FrmInterno : Form
    {
        /// <summary>
        /// Turns the provenance country description green when it holds any text, even only spaces,
        /// and white when it is empty, as a visual cue of whether it is filled.
        /// </summary>
        private void txt_DescripcionPaisProcedencia_TextChanged(object sender, EventArgs e)
        {
            if (txt_DescripcionPaisProcedencia.Text.Length!=0)
                txt_DescripcionPaisProcedencia.BackColor = Color.LightGreen;
            else
                txt_DescripcionPaisProcedencia.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same color cue as the provenance field, applied to the country of origin description.
        /// </summary>
        private void txt_PaisOrigenDescripcion_TextChanged(object sender, EventArgs e)
        {
             if (txt_PaisOrigenDescripcion.Text.Length!=0)
                txt_PaisOrigenDescripcion.BackColor = Color.LightGreen;
            else
                txt_PaisOrigenDescripcion.BackColor = System.Drawing.Color.White;
                
        }
        #region metodos KeyPress
      
      
        /// <summary>
        /// Every numeric entry field in this region routes its keystrokes through the shared
        /// Utils.ValidarNumero, so all eight get identical handling; changing that helper changes
        /// all of them at once.
        /// </summary>
        private void txt_cantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }

        private void txt_ajusteAIncluir_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }

        private void txt_ajusteDeducir_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }

        private void txt_CantidadEstadistica_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }

        private void txt_Unitario_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }

        private void txt_KGNeto_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }
        private void txt_FOB_Total_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }

        private void txt_KGBruto_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utils.ValidarNumero(sender, e);
        }
#endregion
		
        /// <summary>
        /// Asks the user for every suffix the tariff position needs and writes them into
        /// txt_sufijos as one string such as "AB(X123)-AA01-", each entry ended by a dash. Returns
        /// true when the text was written or when the position has no suffixes. Returns false on an
        /// invalid position, any cancelled prompt or an exception; txt_sufijos then keeps its
        /// earlier text, because it is assigned only at the end. sufijoActual is an earlier result
        /// in the same format and is used only to prefill the prompts.
        /// </summary>
        bool IngresarSufijos(string valor, string sufijoActual = "")
        {
            try
            {
                string ncm = "";
                // ValidarNCM checks the typed value and returns through ncm the value used for the
                // lookup; only that returned value is used from here on.
                if (!MetodosNCM.ValidarNCM(valor, ref ncm))
                {
                    MessageBox.Show("El ncm ingresado no es válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // A new NCMDA is created on LeerDataAccess.Connection for each call.
                NCMDA mda = new NCMDA(LeerDataAccess.Connection);
                // Two-character codes take free text and four-character codes are picked from
                // choices; codes of any other length are skipped by the loop.
                List<Sufijos> listaSufijos = mda.ObtenerSufijos(ncm);
                if (listaSufijos.Count == 0)
                {
                    MessageBox.Show("Esta posición arancelaria no tiene sufijos", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clearing the box here also removes any earlier suffix text, and the method
                    // still reports success.
                    txt_sufijos.Text = "";
                    return true;
                }
                // sb collects the result; listaSufijosFiltrados holds the choices of the
                // four-character group being gathered and is cleared when a new group starts.
                StringBuilder sb = new StringBuilder();
                List<Sufijos> listaSufijosFiltrados = new List<Sufijos>();
                for (int i = 0; i < listaSufijos.Count(); i++)
                {
                    if (listaSufijos[i].Sufijo.Length == 2)
                    {
                        string valorSuf = "";
                        // The previous value is reused only when sufijoActual is non-empty and
                        // still valid for this position. Otherwise AB and AI are prefilled with
                        // the article code and other codes start empty.
                        if (sufijoActual != "" && MetodosNCM.ValidarSufijos(ncm, sufijoActual))
                        {
                            // Reads the value between the parentheses that follow the code; the 3
                            // skips the two code letters and the '('. With sufijoActual
                            // "AB(123)-ZA(5)-" and code ZA, primeraPosicion is 8 and the next ')'
                            // is at 12, so 12 - 8 - 3 = 1 character is taken from position 11,
                            // giving "5". IndexOf matches the code as a plain substring anywhere
                            // in the string.
                            int primeraPosicion = sufijoActual.IndexOf(listaSufijos[i].Sufijo);
                            int cantidadACortar = sufijoActual.IndexOf(')', primeraPosicion) - primeraPosicion - 3;
                            valorSuf = sufijoActual.Substring(primeraPosicion + 3, cantidadACortar);
                        }
                        else
                        {
                            if (listaSufijos[i].Sufijo == "AB" || listaSufijos[i].Sufijo == "AI")
                                valorSuf = txt_articulo.Text.ToString().Trim();
                        }
                        // Codes starting with 'Z' get numeric-only prompts, and their prefill
                        // loses leading zeros: "0045" becomes "45" and "000" becomes "".
                        bool soloNumerico = listaSufijos[i].Sufijo[0] == 'Z';
                        if (soloNumerico)
                        {
                            valorSuf = valorSuf.TrimStart('0');
                        }
                        else
                        {
                            // For all other codes dashes are removed from the prefill; the dash is
                            // also the separator between entries in the built string.
                            if (!string.IsNullOrWhiteSpace(valorSuf))
                            {
                                valorSuf = valorSuf.Replace("-", "");
                            }
                        }
                        // The prompt shows the code and its detail text, receives the typed value
                        // in entro, and is told whether to accept only numbers.
                        DialogResult res = InputBoxSufijos.Mostrar("Ingrese sufijo", listaSufijos[i].Sufijo + ": " + listaSufijos[i].Detalle, out string entro, soloNumerico, valorSuf);
                        // Cancelling any single prompt abandons the whole run, dropping the values
                        // already entered for earlier codes.
                        if (res == DialogResult.Cancel) return false;
                        // AB and AI values are cut to their first 20 characters; other codes keep
                        // whatever length was typed.
                        if (entro.Length > 20 && (listaSufijos[i].Sufijo == "AB" || listaSufijos[i].Sufijo == "AI"))
                        {
                            entro = entro.Substring(0, 20);
                        }
                        // Example: code AB with value X123 appends "AB(X123)-".
                        sb.Append(listaSufijos[i].Sufijo + '(' + entro + ")-");
                    }
                    else if (listaSufijos[i].Sufijo.Length == 4)
                    {
                        // Four-character codes are grouped by their first two letters, and a group
                        // is recognised only when its members are adjacent in the list. At the
                        // first member, a synthetic entry is put first with the group prefix plus
                        // "00" and detail "NINGUNO", so the user can choose none; it copies SIM
                        // and Norma from the real entry.
                        if (i == 0 || listaSufijos[i - 1].Sufijo.Substring(0, 2) != listaSufijos[i].Sufijo.Substring(0, 2))
                        {
                            listaSufijosFiltrados.Clear();
                            var ninguno = new Sufijos();
                            ninguno.SIM = listaSufijos[i].SIM;
                            ninguno.Sufijo = listaSufijos[i].Sufijo.Substring(0, 2) + "00";
                            ninguno.Norma = listaSufijos[i].Norma;
                            ninguno.Detalle = "NINGUNO";
                            listaSufijosFiltrados.Add(ninguno);
                        }
                        listaSufijosFiltrados.Add(listaSufijos[i]);
                        // The choice prompt appears at the last member of a group, when the list
                        // ends or the next code has another prefix. With codes AA01, AA02, BB01
                        // the user sees AA00, AA01, AA02 once, then BB00, BB01.
                        if (i == listaSufijos.Count() - 1 || listaSufijos[i + 1].Sufijo.Substring(0, 2) != listaSufijos[i].Sufijo.Substring(0, 2))
                        {
                            string valorSuf = "";
                            if (sufijoActual != "" && MetodosNCM.ValidarSufijos(ncm, sufijoActual))
                            {
                                // The earlier choice is found at the first place the two-letter
                                // prefix appears in sufijoActual, taking four characters from
                                // there, e.g. "AA02" out of "AA02-BB00-".
                                int index = sufijoActual.IndexOf((listaSufijos[i].Sufijo.Substring(0, 2)));
                                valorSuf = sufijoActual.Substring(index, 4);
                            }
                            var res = ListBoxSufijos.Mostrar("Ingrese sufijo " + listaSufijos[i].Sufijo.Substring(0, 2), listaSufijosFiltrados, out int entro, valorSuf);
                            if (res == DialogResult.Cancel) return false;
                            // entro is the index of the chosen entry in listaSufijosFiltrados; its
                            // full code plus a dash is appended, so choosing NINGUNO stores e.g.
                            // "AA00-".
                            sb.Append(listaSufijosFiltrados[entro].Sufijo + '-');
                        }
                    }
                }
                // The trailing dash after the last entry is kept in the text.
                txt_sufijos.Text = sb.ToString();
                return true;

            }
            catch (Exception ex)
            {
                // Any exception is logged through Utils.setError and shown with its message, and
                // the method then reports failure.
                Utils.setError(ex, "error al buscar sufijos");
                MessageBoxConTextbox.Mostrar("Hubo un error al buscar los sufijos", ex.Message, "Error al buscar los sufijos");
                return false;
            }
        }

        /// <summary>
        /// Pressing Enter in the suffix box asks for confirmation. After a Yes, IngresarSufijos
        /// reruns for the current position with the current suffixes as prefill. A No or any other
        /// key does nothing here.
        /// </summary>
        private void txt_sufijos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    DialogResult res =  MessageBox.Show("¿Desea reemplazar los sufijos?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == System.Windows.Forms.DialogResult.Yes)
                        IngresarSufijos(txt_posicion.Text,txt_sufijos.Text);

                    break;
            }
        }

        /// <summary>
        /// F9 stores the changes to the article being edited and F11 adds a new article; other keys
        /// are not handled here.
        /// </summary>
        private void FrmInterno_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    ActualizarArticulo();
                    break;
                case Keys.F11:
                    GuardarArticulo();
                    break;
            }
        }

        /// <summary>
        /// Adds the article on screen to listArticulosCargados, only after VarlidarCampos passes
        /// and only when no article is being edited. When presentations with balance are found for
        /// it, the line may be split into the part those presentations cover and the uncovered
        /// rest.
        /// </summary>
        private void GuardarArticulo()
        {
            if (VarlidarCampos())
            {
                if (!ArticuloEnEdicion)
                {
                    string idCatalogo = cmb_Catalogos.SelectedItem.ToString();
                    string idArticulo = txt_articulo.Text.Trim();
                    string ncm = txt_posicion.Text.Trim();
                    string idUnidadDeclarada = txt_UnidadDeclaradaCodigo.Text.Trim();
                    string unidadDeclaradaDescripcion = txt_UnidadDeclaradaDescripcion.Text.Trim();
                    string idUnidadEstadistica = txt_unidadEstadisticaCodigo.Text.Trim();
                    string unidadEstadisticaDescripcion = txt_unidadEstadisticaDescripcion.Text.Trim();
                    decimal cantidadDeclarada = 0;
                    decimal kilosNeto = 0;
                    decimal kilosBruto = 0;
                    decimal CantidadEstadistica = 0;
                    decimal precioUnitario = 0;
                    decimal fobTotal = 0;
                    // The six numbers are parsed only when all six boxes are non-blank; otherwise
                    // all stay 0. Convert.ToDecimal follows the current culture and throws on text
                    // it cannot parse, which is not caught here.
                    if (!string.IsNullOrWhiteSpace(txt_cantidad.Text.Trim()) &&
                        !string.IsNullOrWhiteSpace(txt_KGNeto.Text.Trim()) &&
                        !string.IsNullOrWhiteSpace(txt_KGBruto.Text.Trim()) &&
                        !string.IsNullOrWhiteSpace(txt_CantidadEstadistica.Text.Trim()) &&
                        !string.IsNullOrWhiteSpace(txt_Unitario.Text.Trim()) &&
                        !string.IsNullOrWhiteSpace(txt_FOB_Total.Text.Trim()))
                    {
                        cantidadDeclarada = Convert.ToDecimal(txt_cantidad.Text.Trim());
                        kilosNeto = Convert.ToDecimal(txt_KGNeto.Text.Trim());
                        kilosBruto = Convert.ToDecimal(txt_KGBruto.Text.Trim());
                        CantidadEstadistica = Convert.ToDecimal(txt_CantidadEstadistica.Text.Trim());
                        precioUnitario = Convert.ToDecimal(txt_Unitario.Text.Trim());
                        fobTotal = Convert.ToDecimal(txt_FOB_Total.Text.Trim());
                    }
                    string sufijos = txt_sufijos.Text.Trim();
                    string descripcionMaria = txt_descripcionMaria.Text.Trim();
                    string idPaisOrigen = txt_PaisOrigenCodigo.Text.Trim();
                    string PaisOrigenDescripcion = txt_PaisOrigenDescripcion.Text.Trim();
                    string idPaisProcedencia = txt_CodigoPaisProcedencia.Text.Trim();
                    string PaisProcedenciaDescripcion = txt_DescripcionPaisProcedencia.Text.Trim();
                    string EstadoMercaderiaCodigo = txt_EstadoMercaderiaCodigo.Text.Trim();
                    string EstadoMercaderiaDescripcion = txt_EstadoMercaderiaDescripcion.Text.Trim();
                    // cb_Factura must have a selected item here, since ToString is called on it
                    // directly.
                    string Factura = cb_Factura.SelectedItem.ToString();
                    string Filler = txt_Filler.Text.Trim();
                    // ID_Registro is always 0 when a new article is saved and is passed as such to
                    // the presentation search.
                    int ID_Registro = 0;
                    bool esLNA = false;
                    bool esReintegroOD540 = false;
                    bool esImporFenrador = false;
                    // The three flags mirror whether their alert labels are currently shown on the
                    // form.
                    if (lbl_LNA_Alerta.Visible)
                    {
                        esLNA = true;
                    }
                    if (lbl_Reintegros.Visible)
                    {
                        esReintegroOD540 = true;
                    }
                    if (lbl_ImpoFenrador.Visible)
                    {
                        esImporFenrador = true;
                    }
                    bool esPresentacion = false;
                    // A null result takes the plain single-line path below; any non-null list,
                    // even an empty one, marks the article as a presentation.
                    List<PresentacionDescarga> listaUtilizada = BuscarPresentacionesConSaldo(idArticulo, cantidadDeclarada, ID_Registro);
                    if (listaUtilizada != null)
                    {
                        esPresentacion = true;
                        // The presentations used are recorded in the form-wide
                        // listPresentacionesUtilizadas before the lines are built, which lets the
                        // Filler lookups below find a matching entry.
                        listPresentacionesUtilizadas.AddRange(listaUtilizada);
                        decimal cantidadUtilizada = 0;
                        // Sums the quantity taken from each used presentation and copies its new
                        // Saldo onto the entry with the same Despacho, Item and Subitem in
                        // listPresentacionesDescarga, so that list carries the updated balance.
                        foreach (var item in listaUtilizada)
                        {
                            cantidadUtilizada += item.CantidadDescargada;
                            foreach (var item2 in listPresentacionesDescarga)
                            {
                                if (item2.Despacho == item.Despacho &&
                                    item2.Item == item.Item &&
                                    item2.Subitem == item.Subitem)
                                {
                                    item2.Saldo = item.Saldo;
                                }
                            }
                        }
                        // When the presentations cover only part of the declared quantity, two
                        // lines are added. Example: declared 100 and used 60 gives a first line of
                        // 60 marked as presentation and a second line of 40 with
                        // CantidadPresentacion 0 and Presentacion false. When the used amount
                        // equals or exceeds the declared one, the else branch adds a single line
                        // with the full declared quantity and CantidadPresentacion set to the used
                        // amount.
                        if (cantidadDeclarada > cantidadUtilizada)
                        {
                            // The covered line takes Filler from the Expediente of the recorded
                            // presentation matching the first used one by Despacho, Item and
                            // Subitem, not from txt_Filler. Weights, prices and statistical
                            // quantity are copied whole into both lines rather than divided.
                            var resta = new Articulo()
                            {
                                IdCatalogo = idCatalogo,
                                ID_Articulo = idArticulo,
                                NCM = ncm,
                                IdUnidadDeclarada = idUnidadDeclarada,
                                UnidadDeclaradaDescripcion = unidadDeclaradaDescripcion,
                                CantidadDeclarada = cantidadUtilizada,
                                CantidadPresentacion = cantidadUtilizada,
                                IdUnidadEstadistica = idUnidadEstadistica,
                                UnidadEstadisticaDescripcion = unidadEstadisticaDescripcion,
                                CantidadEstadistica = CantidadEstadistica,
                                PrecioUnitario = precioUnitario,
                                FOBTotal = fobTotal,
                                Sufijos = sufijos,
                                Descripcion_Maria = descripcionMaria,
                                IdPaisOrigen = idPaisOrigen,
                                PaisOrigenDescripcion = PaisOrigenDescripcion,
                                IdPaisProcedencia = idPaisProcedencia,
                                PaisProcedenciaDescripcion = PaisProcedenciaDescripcion,
                                KilosNeto = kilosNeto,
                                KilosBruto = kilosBruto,
                                EstadoMercaderiaCodigo = EstadoMercaderiaCodigo,
                                EstadoMercaderiaDescripcion = EstadoMercaderiaDescripcion,
                                Factura = Factura,
                                Filler = listPresentacionesUtilizadas.FirstOrDefault(p => p.Despacho == listaUtilizada.FirstOrDefault().Despacho && p.Item == listaUtilizada.FirstOrDefault().Item && p.Subitem == listaUtilizada.FirstOrDefault().Subitem).Expediente,
                                LNA = esLNA,
                                Reintegros = esReintegroOD540,
                                Impofenrador = esImporFenrador,
                                Presentacion = esPresentacion
                            };
                            // IDs are the list count plus one at the moment of adding; with 3
                            // lines loaded, the covered part gets 4 and the remainder, added right
                            // after, gets 5.
                            resta.ID = listArticulosCargados.Count + 1;
                            listArticulosCargados.Add(resta);
                            // Each used presentation points back to the covered line; the
                            // remainder line is linked to no presentation.
                            listaUtilizada.ForEach(p => p.articuloDescargado = resta);
                            var checkArticulo = new Articulo()
                            {
                                IdCatalogo = idCatalogo,
                                ID_Articulo = idArticulo,
                                NCM = ncm,
                                IdUnidadDeclarada = idUnidadDeclarada,
                                UnidadDeclaradaDescripcion = unidadDeclaradaDescripcion,
                                CantidadDeclarada = cantidadDeclarada - cantidadUtilizada,
                                CantidadPresentacion = 0M,
                                IdUnidadEstadistica = idUnidadEstadistica,
                                UnidadEstadisticaDescripcion = unidadEstadisticaDescripcion,
                                CantidadEstadistica = CantidadEstadistica,
                                PrecioUnitario = precioUnitario,
                                FOBTotal = fobTotal,
                                Sufijos = sufijos,
                                Descripcion_Maria = descripcionMaria,
                                IdPaisOrigen = idPaisOrigen,
                                PaisOrigenDescripcion = PaisOrigenDescripcion,
                                IdPaisProcedencia = idPaisProcedencia,
                                PaisProcedenciaDescripcion = PaisProcedenciaDescripcion,
                                KilosNeto = kilosNeto,
                                KilosBruto = kilosBruto,
                                EstadoMercaderiaCodigo = EstadoMercaderiaCodigo,
                                EstadoMercaderiaDescripcion = EstadoMercaderiaDescripcion,
                                Factura = Factura,
                                Filler = Filler,
                                LNA = esLNA,
                                Reintegros = esReintegroOD540,
                                Impofenrador = esImporFenrador,
                                Presentacion = false,//se marca falso para que no utilice la misma presentacion al descargar el articulo
                            };
                            checkArticulo.ID = listArticulosCargados.Count + 1;
                            listArticulosCargados.Add(checkArticulo);


                        }
                        else
                        {
                            var checkArticulo = new Articulo()
                            {
                                IdCatalogo = idCatalogo,
                                ID_Articulo = idArticulo,
                                NCM = ncm,
                                IdUnidadDeclarada = idUnidadDeclarada,
                                UnidadDeclaradaDescripcion = unidadDeclaradaDescripcion,
                                CantidadDeclarada = cantidadDeclarada,
                                CantidadPresentacion = cantidadUtilizada,
                                IdUnidadEstadistica = idUnidadEstadistica,
                                UnidadEstadisticaDescripcion = unidadEstadisticaDescripcion,
                                CantidadEstadistica = CantidadEstadistica,
                                PrecioUnitario = precioUnitario,
                                FOBTotal = fobTotal,
                                Sufijos = sufijos,
                                Descripcion_Maria = descripcionMaria,
                                IdPaisOrigen = idPaisOrigen,
                                PaisOrigenDescripcion = PaisOrigenDescripcion,
                                IdPaisProcedencia = idPaisProcedencia,
                                PaisProcedenciaDescripcion = PaisProcedenciaDescripcion,
                                KilosNeto = kilosNeto,
                                KilosBruto = kilosBruto,
                                EstadoMercaderiaCodigo = EstadoMercaderiaCodigo,
                                EstadoMercaderiaDescripcion = EstadoMercaderiaDescripcion,
                                Factura = Factura,
                                Filler = listPresentacionesUtilizadas.FirstOrDefault(p => p.Despacho == listaUtilizada.FirstOrDefault().Despacho && p.Item == listaUtilizada.FirstOrDefault().Item && p.Subitem == listaUtilizada.FirstOrDefault().Subitem).Expediente,
                                LNA = esLNA,
                                Reintegros = esReintegroOD540,
                                Impofenrador = esImporFenrador,
                                Presentacion = esPresentacion,
                            };
                            checkArticulo.ID = listArticulosCargados.Count + 1;
                            listArticulosCargados.Add(checkArticulo);
                            // Here every used presentation is linked to the single line just
                            // added.
                            listaUtilizada.ForEach(p => p.articuloDescargado = checkArticulo);
                        }
                    }
                    else
                    {
                        // Without presentations the line carries the screen values, the txt_Filler
                        // text and CantidadPresentacion 0.
                        var checkArticulo = new Articulo()
                        {
                            IdCatalogo = idCatalogo,
                            ID_Articulo = idArticulo,
                            NCM = ncm,
                            IdUnidadDeclarada = idUnidadDeclarada,
                            UnidadDeclaradaDescripcion = unidadDeclaradaDescripcion,
                            CantidadDeclarada = cantidadDeclarada,
                            CantidadPresentacion = 0M,
                            IdUnidadEstadistica = idUnidadEstadistica,
                            UnidadEstadisticaDescripcion = unidadEstadisticaDescripcion,
                            CantidadEstadistica = CantidadEstadistica,
                            PrecioUnitario = precioUnitario,
                            FOBTotal = fobTotal,
                            Sufijos = sufijos,
                            Descripcion_Maria = descripcionMaria,
                            IdPaisOrigen = idPaisOrigen,
                            PaisOrigenDescripcion = PaisOrigenDescripcion,
                            IdPaisProcedencia = idPaisProcedencia,
                            PaisProcedenciaDescripcion = PaisProcedenciaDescripcion,
                            KilosNeto = kilosNeto,
                            KilosBruto = kilosBruto,
                            EstadoMercaderiaCodigo = EstadoMercaderiaCodigo,
                            EstadoMercaderiaDescripcion = EstadoMercaderiaDescripcion,
                            Factura = Factura,
                            Filler = Filler,
                            LNA = esLNA,
                            Reintegros = esReintegroOD540,
                            Impofenrador = esImporFenrador,
                            Presentacion = esPresentacion,
                        };
                        checkArticulo.ID = listArticulosCargados.Count + 1;
                        listArticulosCargados.Add(checkArticulo);
                    }
                    // Whichever of the three paths ran, the grid is reloaded from the list and
                    // then the inputs are cleared.
                    cargarGridArticulos();
                    RestablecerCampos();
                }
                else
                {
                    // While ArticuloEnEdicion is true, F11 only shows this reminder and nothing is
                    // added.
                    MessageBox.Show("Debe guardar con F9 el articulo que esta editando antes de agregar otro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Replaces the line being edited with the current screen values, only when VarlidarCampos
        /// passes and ArticuloEnEdicion is true. Otherwise it returns without a message of its own.
        /// </summary>
        private void ActualizarArticulo()
        {
            if (VarlidarCampos())
            {
                if (!ArticuloEnEdicion)
                    return;
                // The line to replace is named by txt_IDRegistro; Convert.ToInt32 throws if that
                // box is empty or not a whole number.
                int ID_Registro = Convert.ToInt32(txt_IDRegistro.Text);
                // The quantity, article and Filler boxes are made editable again before the values
                // are read, as the edit is ending.
                txt_cantidad.ReadOnly = false;
                txt_articulo.ReadOnly = false;
                txt_Filler.ReadOnly = false;
                string idCatalogo = cmb_Catalogos.SelectedItem.ToString();
                string idArticulo = txt_articulo.Text.Trim();
                string ncm = txt_posicion.Text.Trim();
                string idUnidadDeclarada = txt_UnidadDeclaradaCodigo.Text.Trim();
                string unidadDeclaradaDescripcion = txt_UnidadDeclaradaDescripcion.Text.Trim();
                string idUnidadEstadistica = txt_unidadEstadisticaCodigo.Text.Trim();
                string unidadEstadisticaDescripcion = txt_unidadEstadisticaDescripcion.Text.Trim();
                decimal cantidadDeclarada = 0;
                decimal kilosNeto = 0;
                decimal kilosBruto = 0;
                decimal CantidadEstadistica = 0;
                decimal precioUnitario = 0;
                decimal fobTotal = 0;
                // Unlike GuardarArticulo, the presentation quantity is read back from its own box
                // and stays 0 when that box is blank.
                decimal cantidadPresentacion = 0;
                if (!string.IsNullOrWhiteSpace(txt_cantidad.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_KGNeto.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_KGBruto.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_CantidadEstadistica.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_Unitario.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_FOB_Total.Text.Trim()))
                {
                    cantidadDeclarada = Convert.ToDecimal(txt_cantidad.Text.Trim());
                    kilosNeto = Convert.ToDecimal(txt_KGNeto.Text.Trim());
                    kilosBruto = Convert.ToDecimal(txt_KGBruto.Text.Trim());
                    CantidadEstadistica = Convert.ToDecimal(txt_CantidadEstadistica.Text.Trim());
                    precioUnitario = Convert.ToDecimal(txt_Unitario.Text.Trim());
                    fobTotal = Convert.ToDecimal(txt_FOB_Total.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_cantidadPresentacion.Text.Trim()))
                {
                    cantidadPresentacion = Convert.ToDecimal(txt_cantidadPresentacion.Text.Trim());
                }
                string sufijos = txt_sufijos.Text.Trim();
                string descripcionMaria = txt_descripcionMaria.Text.Trim();
                string idPaisOrigen = txt_PaisOrigenCodigo.Text.Trim();
                string PaisOrigenDescripcion = txt_PaisOrigenDescripcion.Text.Trim();
                string idPaisProcedencia = txt_CodigoPaisProcedencia.Text.Trim();
                string PaisProcedenciaDescripcion = txt_DescripcionPaisProcedencia.Text.Trim();
                string EstadoMercaderiaCodigo = txt_EstadoMercaderiaCodigo.Text.Trim();
                string EstadoMercaderiaDescripcion = txt_EstadoMercaderiaDescripcion.Text.Trim();
                string Factura = cb_Factura.SelectedItem.ToString();
                string Filler = txt_Filler.Text.Trim();
                bool esLNA = false;
                bool esReintegroOD540 = false;
                bool esImporFenrador = false;
                bool esPresentacion = false;
                if (lbl_LNA_Alerta.Visible)
                {
                    esLNA = true;
                }
                if (lbl_Reintegros.Visible)
                {
                    esReintegroOD540 = true;
                }
                if (lbl_ImpoFenrador.Visible)
                {
                    esImporFenrador = true;
                }
                // Presentacion comes from the visibility of lblPresentacion rather than from a new
                // presentation search, so no balance is recalculated on update.
                if (lblPresentacion.Visible)
                {
                    esPresentacion = true;
                }
                var checkArticulo = new Articulo()
                {
                    IdCatalogo = idCatalogo,
                    ID_Articulo = idArticulo,
                    NCM = ncm,
                    IdUnidadDeclarada = idUnidadDeclarada,
                    UnidadDeclaradaDescripcion = unidadDeclaradaDescripcion,
                    CantidadDeclarada = cantidadDeclarada,
                    CantidadPresentacion = cantidadPresentacion,
                    IdUnidadEstadistica = idUnidadEstadistica,
                    UnidadEstadisticaDescripcion = unidadEstadisticaDescripcion,
                    CantidadEstadistica = CantidadEstadistica,
                    PrecioUnitario = precioUnitario,
                    FOBTotal = fobTotal,
                    Sufijos = sufijos,
                    Descripcion_Maria = descripcionMaria,
                    IdPaisOrigen = idPaisOrigen,
                    PaisOrigenDescripcion = PaisOrigenDescripcion,
                    IdPaisProcedencia = idPaisProcedencia,
                    PaisProcedenciaDescripcion = PaisProcedenciaDescripcion,
                    KilosNeto = kilosNeto,
                    KilosBruto = kilosBruto,
                    EstadoMercaderiaCodigo = EstadoMercaderiaCodigo,
                    EstadoMercaderiaDescripcion = EstadoMercaderiaDescripcion,
                    Factura = Factura,
                    Filler = Filler,
                    LNA = esLNA,
                    Reintegros = esReintegroOD540,
                    Impofenrador = esImporFenrador,
                    Presentacion = esPresentacion,
                };
                // The new object keeps the old ID; the old object is removed and the new one
                // appended, so the edited line moves to the end of the list with its ID unchanged.
                // If no line has that ID, Remove receives null, removes nothing, and the new line
                // is simply added.
                checkArticulo.ID = ID_Registro;
                var articulo = listArticulosCargados.FirstOrDefault(p => p.ID == ID_Registro);
                listArticulosCargados.Remove(articulo);
                listArticulosCargados.Add(checkArticulo);
                // Ending the edit re-enables the grid, so another line can be picked and F11 can
                // add lines again.
                ArticuloEnEdicion = false;
                gridControlListaArticulos.Enabled = true;
                cargarGridArticulos();
                RestablecerCampos();
            }
        }

        /// <summary>
        /// Returns true only when a catalog is selected and every required field is filled: all
        /// text fields non-blank except Filler, and every parsed number strictly greater than 0.
        /// Any failure shows one generic notice without naming the field and returns false.
        /// </summary>
        bool VarlidarCampos()
        {

            if (cmb_Catalogos.SelectedItem != null)
            {
                string idCatalogo = cmb_Catalogos.SelectedItem.ToString();
                string idArticulo = txt_articulo.Text.Trim();
                string ncm = txt_posicion.Text.Trim();
                string idUnidadDeclarada = txt_UnidadDeclaradaCodigo.Text.Trim();
                string unidadDeclaradaDescripcion = txt_UnidadDeclaradaDescripcion.Text.Trim();
                string idUnidadEstadistica = txt_unidadEstadisticaCodigo.Text.Trim();
                string unidadEstadisticaDescripcion = txt_unidadEstadisticaDescripcion.Text.Trim();
                decimal cantidadDeclarada = 0;
                decimal kilosNeto = 0;
                decimal kilosBruto = 0;
                decimal CantidadEstadistica = 0;
                decimal precioUnitario = 0;
                decimal fobTotal = 0;
                // The six numbers stay 0 unless all six boxes are filled, so one blank numeric box
                // makes the whole check fail; a typed "0" or a negative value fails as well.
                if (!string.IsNullOrWhiteSpace(txt_cantidad.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_KGNeto.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_KGBruto.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_CantidadEstadistica.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_Unitario.Text.Trim()) &&
                    !string.IsNullOrWhiteSpace(txt_FOB_Total.Text.Trim()))
                {
                    cantidadDeclarada = Convert.ToDecimal(txt_cantidad.Text.Trim());
                    kilosNeto = Convert.ToDecimal(txt_KGNeto.Text.Trim());
                    kilosBruto = Convert.ToDecimal(txt_KGBruto.Text.Trim());
                    CantidadEstadistica = Convert.ToDecimal(txt_CantidadEstadistica.Text.Trim());
                    precioUnitario = Convert.ToDecimal(txt_Unitario.Text.Trim());
                    fobTotal = Convert.ToDecimal(txt_FOB_Total.Text.Trim());
                }
                string sufijos = txt_sufijos.Text.Trim();
                string descripcionMaria = txt_descripcionMaria.Text.Trim();
                string idPaisOrigen = txt_PaisOrigenCodigo.Text.Trim();
                string PaisOrigenDescripcion = txt_PaisOrigenDescripcion.Text.Trim();
                string idPaisProcedencia = txt_CodigoPaisProcedencia.Text.Trim();
                string PaisProcedenciaDescripcion = txt_DescripcionPaisProcedencia.Text.Trim();
                string EstadoMercaderiaCodigo = txt_EstadoMercaderiaCodigo.Text.Trim();
                string EstadoMercaderiaDescripcion = txt_EstadoMercaderiaDescripcion.Text.Trim();
                // cb_Factura must also have a selected item, since ToString is called on it
                // directly.
                string Factura = cb_Factura.SelectedItem.ToString();
                string Filler = txt_Filler.Text.Trim();
                bool esLNA = false;
                bool esReintegroOD540 = false;
                bool esImporFenrador = false;
                if (lbl_LNA_Alerta.Visible)
                {
                    esLNA = true;
                }
                if (lbl_Reintegros.Visible)
                {
                    esReintegroOD540 = true;
                }
                if (lbl_ImpoFenrador.Visible)
                {
                    esImporFenrador = true;
                }
                if (!string.IsNullOrWhiteSpace(idCatalogo) && !string.IsNullOrWhiteSpace(idArticulo) &&
                    !string.IsNullOrWhiteSpace(ncm) && !string.IsNullOrWhiteSpace(idUnidadDeclarada) &&
                    !string.IsNullOrWhiteSpace(unidadDeclaradaDescripcion) &&
                    cantidadDeclarada > 0 && !string.IsNullOrWhiteSpace(idUnidadEstadistica) &&
                    !string.IsNullOrWhiteSpace(unidadEstadisticaDescripcion) &&
                    CantidadEstadistica > 0 && precioUnitario > 0 && precioUnitario > 0 && fobTotal > 0 &&
                    !string.IsNullOrWhiteSpace(sufijos) && !string.IsNullOrWhiteSpace(descripcionMaria) &&
                    !string.IsNullOrWhiteSpace(idPaisOrigen) && !string.IsNullOrWhiteSpace(PaisOrigenDescripcion) &&
                    !string.IsNullOrWhiteSpace(idPaisProcedencia) && !string.IsNullOrWhiteSpace(PaisProcedenciaDescripcion) &&
                    kilosNeto > 0 && kilosBruto > 0 &&
                    !string.IsNullOrWhiteSpace(EstadoMercaderiaCodigo) && !string.IsNullOrWhiteSpace(EstadoMercaderiaDescripcion) &&
                    !string.IsNullOrWhiteSpace(Factura)
                   )
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Se deben completar todos los campos para continuar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Without a selected catalog no other field is checked.
                MessageBox.Show("Se debe seleccionar el catalogo para continuar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }
    }
}
