/*
 * Manages the article list of the internal-operation form. A grid bound to listArticulosCargados
 * shows the loaded articles, and double-click or Return on a row copies the focused Articulo into
 * the edit fields, locking the grid and key fields and setting ArticuloEnEdicion, which blocks
 * loading another row meanwhile. Invoice numbers typed in txt_facturas are kept in step between
 * the lb_facturas list box and the cb_Factura combo on add and on Delete. Presentations used by
 * the articles, held in listPresentacionesUtilizadas, can be viewed per article or all together,
 * and their balances are written to the stock data access only after the article list is
 * transferred to Sintia, which then closes the form.
 */
using FenradorDA;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenrador.Presentaciones
{
    public partial class FrmInterno : Form
    {
        /// <summary>
        /// Backing field for CantidadDeclaradaArticulo. The property is a plain get/set with no
        /// checks, so any decimal, including zero or a negative value, is stored as given.
        /// </summary>
        private decimal cantidadDeclaradaArticulo;
        public decimal CantidadDeclaradaArticulo
        {
            get { return cantidadDeclaradaArticulo; }
            set { cantidadDeclaradaArticulo = value; }
        }

        /// <summary>
        /// Rebinds the grid to listArticulosCargados and reapplies captions, column order and
        /// visibility on every call, so it can be called again after the list changes. The column
        /// lookups use property names of the bound Articulo type, so each name here must still
        /// exist on that type.
        /// </summary>
        private void cargarGridArticulos()
        {
            // Clearing DataSource first forces the grid to rebuild against the list even when the
            // same list object is assigned again, so added or changed articles appear.
            gridControlListaArticulos.DataSource = null;
            gridControlListaArticulos.DataSource = listArticulosCargados;

            gridViewListaArticulos.Columns["ID_Articulo"].Caption = "Codigo de articulo";
            gridViewListaArticulos.Columns["NCM"].Caption = "NCM";
            gridViewListaArticulos.Columns["IdUnidadDeclarada"].Caption = "Unidad";
            gridViewListaArticulos.Columns["CantidadDeclarada"].Caption = "Cantidad articulo";
            gridViewListaArticulos.Columns["CantidadPresentacion"].Caption = "Cantidad presentacion";
            gridViewListaArticulos.Columns["PrecioUnitario"].Caption = "Unitario";
            gridViewListaArticulos.Columns["FOBTotal"].Caption = "FOB Total";
            gridViewListaArticulos.Columns["Factura"].Caption = "Factura";
            gridViewListaArticulos.Columns["Filler"].Caption = "Filler";

            // VisibleIndex sets the left-to-right order: code, NCM, declared quantity,
            // presentation quantity, unit, unit price, FOB total, invoice, filler, LNA.
            gridViewListaArticulos.Columns["ID_Articulo"].VisibleIndex = 0;
            gridViewListaArticulos.Columns["NCM"].VisibleIndex = 1;
            gridViewListaArticulos.Columns["CantidadDeclarada"].VisibleIndex = 2;
            gridViewListaArticulos.Columns["CantidadPresentacion"].VisibleIndex = 3;
            gridViewListaArticulos.Columns["IdUnidadDeclarada"].VisibleIndex = 4;
            gridViewListaArticulos.Columns["PrecioUnitario"].VisibleIndex = 5;
            gridViewListaArticulos.Columns["FOBTotal"].VisibleIndex = 6;
            gridViewListaArticulos.Columns["Factura"].VisibleIndex = 7;
            gridViewListaArticulos.Columns["Filler"].VisibleIndex = 8;
            gridViewListaArticulos.Columns["LNA"].VisibleIndex = 9;

            // Hiding columns only affects display. getFocusedArticuloRow still returns the whole
            // Articulo object with every one of these properties.
            gridViewListaArticulos.Columns["Descripcion_Maria"].Visible = false;
            gridViewListaArticulos.Columns["IdUnidadEstadistica"].Visible = false;
            gridViewListaArticulos.Columns["IdPaisOrigen"].Visible = false;
            gridViewListaArticulos.Columns["Sufijos"].Visible = false;
            gridViewListaArticulos.Columns["Descripcion"].Visible = false;
            gridViewListaArticulos.Columns["IdPaisProcedencia"].Visible = false;
            gridViewListaArticulos.Columns["IdUnidadDeclarada"].Visible = false;
            gridViewListaArticulos.Columns["UnidadDeclaradaDescripcion"].Visible = false;
            gridViewListaArticulos.Columns["IdUnidadEstadistica"].Visible = false;
            gridViewListaArticulos.Columns["UnidadEstadisticaDescripcion"].Visible = false;
            gridViewListaArticulos.Columns["CantidadEstadistica"].Visible = false;
            gridViewListaArticulos.Columns["IdPaisOrigen"].Visible = false;
            gridViewListaArticulos.Columns["ID"].Visible = false;
            gridViewListaArticulos.Columns["PaisOrigenDescripcion"].Visible = false;
            gridViewListaArticulos.Columns["Sufijos"].Visible = false;
            gridViewListaArticulos.Columns["IdPaisProcedencia"].Visible = false;
            gridViewListaArticulos.Columns["PaisProcedenciaDescripcion"].Visible = false;
            gridViewListaArticulos.Columns["KilosNeto"].Visible = false;
            gridViewListaArticulos.Columns["KilosBruto"].Visible = false;
            gridViewListaArticulos.Columns["EstadoMercaderiaCodigo"].Visible = false;
            gridViewListaArticulos.Columns["EstadoMercaderiaDescripcion"].Visible = false;
            gridViewListaArticulos.Columns["IdCatalogo"].Visible = false;

            // The grid is read-only. Rows change only through the edit fields that
            // LevantarArticulo fills, not by editing cells in place.
            gridViewListaArticulos.OptionsBehavior.Editable = false;
            // Runs after captions and visibility are set, so column widths fit the final captions
            // and the current data.
            gridViewListaArticulos.BestFitColumns();
        }

        /// <summary>
        /// Clears every article edit field and hides the LNA, reintegros, Impofenrador and
        /// presentation labels, leaving the form ready for a new article. It re-enables
        /// txt_cantidad and txt_articulo, which LevantarArticulo disables, and puts focus on the
        /// article code.
        /// </summary>
        private void RestablecerCampos()
        {
            txt_IDRegistro.Clear();
            txt_articulo.Clear();
            txt_posicion.Clear();
            txt_UnidadDeclaradaCodigo.Clear();
            txt_UnidadDeclaradaDescripcion.Clear();
            txt_cantidad.Clear();
            txt_unidadEstadisticaCodigo.Clear();
            txt_unidadEstadisticaDescripcion.Clear();
            txt_CantidadEstadistica.Clear();
            txt_Unitario.Clear();
            txt_FOB_Total.Clear();
            txt_sufijos.Clear();
            txt_descripcionMaria.Clear();
            txt_PaisOrigenCodigo.Clear();
            txt_PaisOrigenDescripcion.Clear();
            txt_CodigoPaisProcedencia.Clear();
            txt_DescripcionPaisProcedencia.Clear();
            txt_KGNeto.Clear();
            txt_KGBruto.Clear();
            txt_EstadoMercaderiaCodigo.Clear();
            txt_EstadoMercaderiaDescripcion.Clear();
            txt_Filler.Clear();
            txt_DescripcionNCM.Clear();
            txt_cantidadPresentacion.Clear();

            lbl_LNA_Alerta.Visible = false;
            lbl_Reintegros.Visible = false;
            lbl_ImpoFenrador.Visible = false;
            lblPresentacion.Visible = false;

            txt_cantidad.Enabled = true;
            txt_articulo.Enabled = true;
            txt_articulo.Select();
        }

        /// <summary>
        /// Return with text adds the invoice number to both lb_facturas and cb_Factura, so the
        /// combo used to pick an article's invoice offers exactly the numbers entered here. Return
        /// on an empty or whitespace box moves focus to txt_EstadoMercaderiaCodigo, which ends
        /// invoice entry.
        /// </summary>
        private void txt_facturas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (!string.IsNullOrWhiteSpace(txt_facturas.Text))
                    {
                        bool exiteFactura = false;
                        if (lb_facturas.Items.Count > 0)
                        {
                            exiteFactura = false;
                            // The duplicate check compares item.ToString() to the text exactly, so
                            // case or trailing spaces make two numbers distinct. Example: the list
                            // holds "0001" and typing "0001" then Return changes neither list, and
                            // the text box keeps its text.
                            foreach (var item in lb_facturas.Items)
                            {
                                if (item.ToString() == txt_facturas.Text)
                                {
                                    exiteFactura = true;
                                    break;
                                }
                            }

                            if (!exiteFactura)
                            {
                                lb_facturas.Items.Add(txt_facturas.Text);
                                cb_Factura.Properties.Items.Add(txt_facturas.Text);
                                txt_facturas.Clear();
                            }
                        }
                        else
                        {
                            // With an empty list there is nothing to compare against, so the
                            // number is added to both controls directly.
                            lb_facturas.Items.Add(txt_facturas.Text);
                            cb_Factura.Properties.Items.Add(txt_facturas.Text);
                            txt_facturas.Clear();
                        }
                    }
                    else
                    {
                        txt_EstadoMercaderiaCodigo.Select();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Delete removes the selected invoice from the list box and every entry with the same text
        /// from cb_Factura, keeping the two controls in step.
        /// </summary>
        private void lb_facturas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (lb_facturas.Items.Count > 0)
                    {
                        //item a remover
                        object facturaSeleccionada = lb_facturas.SelectedItem;
                        lb_facturas.Items.Remove(facturaSeleccionada);
                        lb_facturas.Refresh();

                        //eliminar de factura combo
                        if (facturaSeleccionada != null)
                        {
                            // The loop runs backward so RemoveAt(i) does not shift the indexes
                            // still to be visited. It removes every matching entry, not just the
                            // first.
                            for (int i = cb_Factura.Properties.Items.Count - 1; i >= 0; i--)
                            {
                                if (cb_Factura.Properties.Items[i].ToString() == facturaSeleccionada.ToString())
                                {
                                    cb_Factura.Properties.Items.RemoveAt(i);
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void txt_posicion_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }

        /// <summary>
        /// Return moves on to the unit price field, part of the keyboard entry chain.
        /// </summary>
        private void txt_CantidadEstadistica_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_Unitario.Select();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Return on the invoice combo moves on to the merchandise state code.
        /// </summary>
        private void cb_Factura_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_EstadoMercaderiaCodigo.Select();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A green background marks that an invoice is chosen. A blank edit value sets it back to
        /// white.
        /// </summary>
        private void cb_Factura_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cb_Factura.EditValue.ToString()))
            {
                cb_Factura.BackColor = Color.LightGreen;
            }
            else
            {
                cb_Factura.BackColor = Color.White;

            }
        }

        /// <summary>
        /// Same marking for the filler: green while it holds any text, white when empty.
        /// </summary>
        private void txt_Filler_TextChanged(object sender, EventArgs e)
        {
            if (txt_Filler.Text.Length > 0)
            {
                txt_Filler.BackColor = Color.LightGreen;
            }
            else
            {
                txt_Filler.BackColor = Color.White;
            }
        }

        private void FrmInterno_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Menu entry for F11; saving is done entirely by GuardarArticulo.
        /// </summary>
        private void guardarArticuloF11ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GuardarArticulo();
        }

        /// <summary>
        /// Loads the focused row only when no article is being edited. Otherwise it asks the user
        /// to save with F9 first, so field changes not yet saved are not overwritten by another
        /// row.
        /// </summary>
        private void gridViewListaArticulos_DoubleClick(object sender, EventArgs e)
        {
            if (!ArticuloEnEdicion)
            {
                LevantarArticulo();
            }
            else
            {
                MessageBox.Show("Primero debe guardar el articulo actual presionando F9", "Aviso", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Copies the focused Articulo into the edit fields and does nothing if the grid is empty.
        /// It disables the grid so the focused row cannot change during the edit. It also disables
        /// the quantity, article and filler fields and sets ArticuloEnEdicion before filling the
        /// fields. Numeric properties are written with ToString(), so they appear in the current
        /// culture's number format.
        /// </summary>
        private void LevantarArticulo()
        {
            if (gridViewListaArticulos.RowCount > 0)
            {
                //Desactiv la grilla cuando estoy en edicion
                gridControlListaArticulos.Enabled = false;
                Articulo row = getFocusedArticuloRow();

                //Desactivo y restrinjo los campos
                txt_cantidad.Enabled = false;
                txt_articulo.Enabled = false;
                txt_Filler.Enabled = false;
                ArticuloEnEdicion = true;

                //Cargo todos los campos para modificar
                txt_IDRegistro.Text = row.ID.ToString();
                txt_articulo.Text = row.ID_Articulo;
                txt_posicion.Text = row.NCM;
                txt_UnidadDeclaradaCodigo.Text = row.IdUnidadDeclarada;
                txt_UnidadDeclaradaDescripcion.Text = row.UnidadDeclaradaDescripcion;
                txt_cantidad.Text = row.CantidadDeclarada.ToString();
                txt_unidadEstadisticaCodigo.Text = row.IdUnidadEstadistica;
                txt_unidadEstadisticaDescripcion.Text = row.UnidadEstadisticaDescripcion;
                txt_CantidadEstadistica.Text = row.CantidadEstadistica.ToString();
                txt_Unitario.Text = row.PrecioUnitario.ToString();
                txt_FOB_Total.Text = row.FOBTotal.ToString();
                txt_sufijos.Text = row.Sufijos;
                txt_descripcionMaria.Text = row.Descripcion_Maria;
                txt_PaisOrigenCodigo.Text = row.IdPaisOrigen;
                txt_PaisOrigenDescripcion.Text = row.PaisOrigenDescripcion;
                txt_CodigoPaisProcedencia.Text = row.IdPaisProcedencia;
                txt_DescripcionPaisProcedencia.Text = row.PaisProcedenciaDescripcion;
                txt_KGNeto.Text = row.KilosNeto.ToString();
                txt_KGBruto.Text = row.KilosBruto.ToString();
                txt_EstadoMercaderiaCodigo.Text = row.EstadoMercaderiaCodigo;
                txt_EstadoMercaderiaDescripcion.Text = row.EstadoMercaderiaDescripcion;
                txt_Filler.Text = row.Filler;
                txt_DescripcionNCM.Text = row.NCM;
                txt_cantidadPresentacion.Text = row.CantidadPresentacion.ToString();

                // Each label mirrors one boolean of the row and is set both ways. This keeps a
                // label from a previously loaded article from staying visible.
                if (row.Presentacion)
                {
                    lblPresentacion.Visible = true;
                }
                else
                {
                    lblPresentacion.Visible = false;
                }

                if (row.LNA)
                {
                    lbl_LNA_Alerta.Visible = true;
                }
                else
                {
                    lbl_LNA_Alerta.Visible = false;
                }

                if (row.Reintegros)
                {
                    lbl_Reintegros.Visible = true;
                }
                else
                {
                    lbl_Reintegros.Visible = false;
                }

                if (row.Impofenrador)
                {
                    lbl_ImpoFenrador.Visible = true;
                }
                else
                {
                    lbl_ImpoFenrador.Visible = false;
                }

                //Seteo foco
                txt_articulo.Select();
            }
        }

        /// <summary>
        /// Casts the row at FocusedRowHandle to Articulo, which holds because the grid is bound to
        /// listArticulosCargados. Callers check RowCount before calling it.
        /// </summary>
        private Articulo getFocusedArticuloRow()
        {
            return (Articulo)gridViewListaArticulos.GetRow(gridViewListaArticulos.FocusedRowHandle);
        }

        private void gridViewListaArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return loads the focused article like double-click, but without the
                // ArticuloEnEdicion check. LevantarArticulo disables the grid control, so this
                // handler gets no keys while an article is being edited.
                case Keys.Return:
                    if (gridViewListaArticulos.RowCount > 0)
                    {
                        LevantarArticulo();
                    }
                    break;
                // F6 lists the presentations used by the focused article, matched by its ID.
                case Keys.F6:
                    if (gridViewListaArticulos.RowCount > 0)
                    {
                        //buscar presentaciones

                        Articulo row = getFocusedArticuloRow();

                        // Keeps only the entries whose articuloDescargado.ID equals the focused
                        // row's ID. Example: for row ID 7, only presentations recorded against
                        // article 7 remain.
                        List<PresentacionDescarga> lista = listPresentacionesUtilizadas.Where<PresentacionDescarga>(x => x.articuloDescargado.ID == row.ID).ToList<PresentacionDescarga>();

                        // ToList never returns null, so the count decides. With no match an
                        // information message is shown instead of an empty dialog.
                        if (lista != null && lista.Count > 0)
                        {
                            // Passing lista by ref lets the dialog reassign only this local
                            // filtered list, not listPresentacionesUtilizadas.
                            frmBuscarPresentaciones front = new frmBuscarPresentaciones("", 0, 0, ref lista);
                            front.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("Este insumo no tiene presentaciones asociadas", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Menu entry for F9; updating is done entirely by ActualizarArticulo.
        /// </summary>
        private void actualizarArticuloF9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActualizarArticulo();
        }

        private void exportarArticulosEnExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the grid view and a report title to Utils.ExportToExcel.
            Utils.ExportToExcel(gridViewListaArticulos, "Reporte de articulos");
        }

        private void presentacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void afectadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows all presentations used by the loaded articles. Here the field itself goes by
            // ref, so the dialog can replace listPresentacionesUtilizadas for the whole form.
            frmBuscarPresentaciones front = new frmBuscarPresentaciones("", 0, 0, ref listPresentacionesUtilizadas);
            front.ShowDialog();
        }

        private void gridViewListaArticulos_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Writes the balances in listPresentacionesUtilizadas through the stock data access on
        /// LeerDataAccess.Connection. It is called only after a successful transfer, so balances
        /// stay unsaved when the transfer fails.
        /// </summary>
        private void GuardarSaldoPresentacionesAfectadas()
        {
            SqlFactoryDA.getStockDA(LeerDataAccess.Connection).GuardarSaldoPresentaciones(listPresentacionesUtilizadas);
        }

        private void transferirASintiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no articles are loaded. Otherwise it opens frmBuscarInternosSintia
            // to pick an internal number and reads it from frm.Interno after the dialog closes.
            if (listArticulosCargados.Count > 0)
            {
                frmBuscarInternosSintia frm = new frmBuscarInternosSintia();
                frm.ShowDialog();
                string numInterno = frm.Interno;
                // Confirmation is asked before the number is checked. An empty pick therefore
                // shows its message only after the user answers Yes, and No ends silently.
                DialogResult dialogResult = MessageBox.Show("Confirma la transferencia?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    if (!string.IsNullOrWhiteSpace(numInterno))
                    {
                        // If the chosen internal already has articles, a second Yes is needed to
                        // overwrite them; No returns with nothing written.
                        if (SqlFactoryDA.getSintiaDA(LeerDataAccess.Connection).ExistenArticulosEnInterno(numInterno))
                        {
                            DialogResult dialogResult2 = MessageBox.Show("Se han encontrado articulos cargados para este interno ¿Desea sobreescribir?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dialogResult2 == DialogResult.Yes)
                            {
                                // Both branches send the full listArticulosCargados. On true the
                                // form shows success, saves presentation balances, then closes. On
                                // false it shows an error and stays open with its data.
                                if (SqlFactoryDA.getSintiaDA(LeerDataAccess.Connection).transferirArticulosByInterno(numInterno, listArticulosCargados))
                                {
                                    MessageBox.Show("La operacion se transfirio correctamente al Sintia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    GuardarSaldoPresentacionesAfectadas();
                                    Close();
                                }
                                else
                                {
                                    MessageBox.Show("La operacion no se pudo transferir al Sintia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            //Agrego los articulos al interno
                            if (SqlFactoryDA.getSintiaDA(LeerDataAccess.Connection).transferirArticulosByInterno(numInterno, listArticulosCargados))
                            {
                                MessageBox.Show("La operacion se transfirio correctamente al Sintia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                GuardarSaldoPresentacionesAfectadas();
                                Close();
                            }
                            else
                            {
                                MessageBox.Show("La operacion no se pudo transferir al Sintia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Para continuar, debe seleccionar un interno primero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Return moves on to invoice entry, so the keyboard chain continues description, invoices,
        /// then merchandise state.
        /// </summary>
        private void txt_descripcionMaria_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txt_facturas.Select();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer's components container, when there is one, before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
