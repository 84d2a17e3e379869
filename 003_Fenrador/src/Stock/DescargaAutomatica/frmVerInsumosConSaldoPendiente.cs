using DevExpress.XtraGrid.Columns;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    public partial class frmVerInsumosConSaldoPendiente : Form
    {
        /// <summary>
        /// Bound as the grid's data source on Load. The constructor stores the caller's list object
        /// itself.
        /// </summary>
        private List<ExcelDescarga> _listSaldosDeInsumos = new List<ExcelDescarga>();

        public frmVerInsumosConSaldoPendiente(List<ExcelDescarga> listSaldosDeInsumos)
        {
            _listSaldosDeInsumos = listSaldosDeInsumos;
            InitializeComponent();
        }

        private void frmVerInsumosConSaldoPendiente_Load(object sender, EventArgs e)
        {
            // Setting the data source first gives the view columns for every public property,
            // which formatGridView then hides and reorders.
            gridControlSaldos.DataSource = _listSaldosDeInsumos;
            formatGridView();
        }

        /// <summary>
        /// Hides every column, then shows six in a fixed order. Each name must match an
        /// ExcelDescarga property. An unknown name returns no column and the caption line throws.
        /// </summary>
        private void formatGridView()
        {
            foreach (GridColumn columna in gridViewSaldos.Columns)
            {
                columna.Visible = false;
            }

            gridViewSaldos.Columns["Codigo_insumo"].Caption = "Insumo";
            gridViewSaldos.Columns["Cantidad_insumo"].Caption = "Saldo Pendiente";
            gridViewSaldos.Columns["Valor_cif"].Caption = "Valor CIF";
            gridViewSaldos.Columns["EC1"].Caption = "EC";
            gridViewSaldos.Columns["Codigo_de_producto"].Caption = "Codigo Producto";
            gridViewSaldos.Columns["Fecha_oficializacion"].Caption = "Fecha Oficializacion";

            // Setting VisibleIndex also makes the hidden column visible again.
            gridViewSaldos.Columns["Codigo_insumo"].VisibleIndex = 0;
            gridViewSaldos.Columns["Cantidad_insumo"].VisibleIndex = 1;
            gridViewSaldos.Columns["Valor_cif"].VisibleIndex = 2;
            gridViewSaldos.Columns["EC1"].VisibleIndex = 3;
            gridViewSaldos.Columns["Codigo_de_producto"].VisibleIndex = 4;
            gridViewSaldos.Columns["Fecha_oficializacion"].VisibleIndex = 5;

            gridViewSaldos.OptionsBehavior.Editable = false;
        }

        private void frmVerInsumosConSaldoPendiente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void btn_ExportarExcel_Click(object sender, EventArgs e)
        {
            // Passes the view, not the list, to the export.
            Utils.ExportToExcel(gridViewSaldos, "Reporte_Insumos_Con_Saldo_Pendiente");
        }
    }
}
