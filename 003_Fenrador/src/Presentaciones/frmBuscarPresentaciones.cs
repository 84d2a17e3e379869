/*
 * Lets the user review PresentacionDescarga rows and, when an insumo is given, allocates a
 * required quantity across them. The constructor keeps only the caller's rows for that insumo, or
 * the caller's whole list when the insumo is blank. On Load, an empty list closes the form with a
 * notice; otherwise Calcular discharges stock and FormatGridView binds the rows read-only.
 * Calcular changes the same objects the caller's list holds, so the caller sees the new Saldo and
 * CantidadDescargada after the form closes.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace Fenrador.Presentaciones
{
    public partial class frmBuscarPresentaciones : Form
    {
        /// <summary>
        /// Replaced in the constructor by the caller's list or a filtered copy of it, so the
        /// initializer value is never used.
        /// </summary>
        public List<PresentacionDescarga> listPresentaciones = new List<PresentacionDescarga>();
        private string Insumo;
        private decimal cantidadNecesaria;
        private int ID_articuloSubitems;
        public frmBuscarPresentaciones(string insumo, decimal _cantidadNecesaria, int _ID_articuloSubitems, ref List<PresentacionDescarga> listPresentaciones)
        {
            InitializeComponent();
            Insumo = insumo;
            cantidadNecesaria = _cantidadNecesaria;
            ID_articuloSubitems = _ID_articuloSubitems;
            // A blank insumo shows every row and, in Load, skips the allocation.
            if (!string.IsNullOrWhiteSpace(Insumo))
            {
                // The filtered list is new, but its elements are the caller's objects, so changes
                // in Calcular reach the caller.
                this.listPresentaciones = listPresentaciones.Where(x => x.Insumo == insumo).ToList();
            }
            else
            {
                this.listPresentaciones = listPresentaciones;
            }
        }

        private void frmBuscarPresentaciones_Load(object sender, EventArgs e)
        {
            if (listPresentaciones.Count == 0)
            {
                MessageBox.Show("No hay presentaciones con saldo cargadas para esta pieza", "Aviso", MessageBoxButtons.OK);
                this.Close();
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(Insumo))
                {
                    // Only the insumo case allocates; with a blank insumo the rows are shown
                    // unchanged.
                    Calcular(cantidadNecesaria);
                }
                FormatGridView(listPresentaciones);
            }
        }

        /// <summary>
        /// Greedy allocation in list order: each row gives up as much Saldo as is still pending
        /// until the total is met. For example, needing 10 from saldos 4 and 8 takes 4 from the
        /// first row (Saldo 0) and 6 from the second (Saldo 2), then stops. A request of 0 changes
        /// nothing, and if the saldos total less than requested, every row is drained with no
        /// error.
        /// </summary>
        private void Calcular(decimal CantidadADescargar)
        {
            decimal cantidad = 0;
            foreach (PresentacionDescarga presentacion in listPresentaciones)
            {
                if (cantidad != CantidadADescargar)
                {
                    decimal pendiente = CantidadADescargar - cantidad;
                    // This row covers the rest of the need, so it is marked and the loop ends.
                    if (presentacion.Saldo >= pendiente)
                    {
                        presentacion.Saldo = presentacion.Saldo - pendiente;
                        cantidad = CantidadADescargar;
                        presentacion.CantidadDescargada = pendiente;
                        presentacion.Bloqueado = 1;
                        presentacion.Fecha_Registro = DateTime.Today;
                        presentacion.ID_articuloSubitems = ID_articuloSubitems;
                        break;
                    }
                    else
                    {
                        // This row's whole Saldo is used and the next row covers the remainder.
                        cantidad = cantidad + presentacion.Saldo;
                        presentacion.CantidadDescargada = presentacion.Saldo;
                        presentacion.Saldo = 0;
                        presentacion.Bloqueado = 1;
                        presentacion.Fecha_Registro = DateTime.Today;
                        presentacion.ID_articuloSubitems = ID_articuloSubitems;
                    }
                }
            }
        }

        private void FormatGridView(List<PresentacionDescarga> list)
        {
            // The sort affects display only; Calcular has already walked the rows in their
            // unsorted order.
            list = list.OrderByDescending(x => x.Vencimiento).ToList();
            // Clearing the source first makes the grid rebuild its columns for the new list.
            gridControlListaPresentaciones.DataSource = null;
            gridControlListaPresentaciones.DataSource = list;
            // Columns are looked up by property name, so these strings must match
            // PresentacionDescarga's properties.
            gridViewListaPresentaciones.Columns["CantidadDescargada"].Caption = " Cantidad descargada";
            gridViewListaPresentaciones.Columns["SIMI"].Visible = false;
            gridViewListaPresentaciones.Columns["Fecha_oficializacion_SIMI"].Visible = false;
            gridViewListaPresentaciones.Columns["codigo_de_identificacion_excel"].Visible = false;
            gridViewListaPresentaciones.Columns["Fecha_Registro"].Visible = false;
            gridViewListaPresentaciones.Columns["Fecha_de_descarga"].Visible = false;
            gridViewListaPresentaciones.Columns["Cantidad_a_descargar"].Visible = false;
            gridViewListaPresentaciones.Columns["Despacho"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Item"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Subitem"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Insumo"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Cantidad"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Saldo"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Autorizante"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Expediente"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Lote"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Vencimiento"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Bloqueado"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["Cantidad_a_descargar"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.Columns["CantidadDescargada"].OptionsColumn.ReadOnly = true;
            gridViewListaPresentaciones.BestFitColumns();
        }

        private void btn_ExportarExcel_Click(object sender, EventArgs e)
        {
            Utils.ExportToExcel(gridViewListaPresentaciones, "ReportePresentacionesUtilizadas");
        }

        private void frmBuscarPresentaciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }
    }
}
