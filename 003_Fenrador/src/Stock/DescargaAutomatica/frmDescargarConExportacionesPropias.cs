using FenradorDA;
using FenradorDA.Entidades;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenrador.Stock.DescargaAutomatica
{
    /// <summary>
    /// Descarga el stock con las exportaciones registradas en el sistema (SP_EXPORTACIONES_PARA_DESCARGAR) en lugar de un Excel.
    /// </summary>
    public partial class frmDescargarConExportacionesPropias : Form
    {
        private List<Despacho> _listExportaciones = new List<Despacho>();

        public frmDescargarConExportacionesPropias()
        {
            InitializeComponent();
        }

        private void frmDescargarConExportacionesPropias_Load(object sender, EventArgs e)
        {
            // The default range is the last month up to today.
            dtp_desde.Value = DateTime.Now.AddMonths(-1);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            // The start date is cut to midnight so the whole first day counts, while the end date
            // keeps its time of day. The code and exportación filters are trimmed before the
            // query.
            _listExportaciones = SqlFactoryDA.getDespachosDA(LeerDataAccess.Connection).getExportacionesParaDescargar(dtp_desde.Value.Date, dtp_hasta.Value, txt_codigoProducto.Text.Trim(), txt_exportacion.Text.Trim());
            gridControlExportaciones.DataSource = _listExportaciones;
            formatGridView();
        }

        private void formatGridView()
        {
            // Every column is hidden first so that only the seven named below appear. Setting
            // VisibleIndex makes each of those visible again, in that order.
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in gridViewExportaciones.Columns)
            {
                columna.Visible = false;
            }

            // These names must match Despacho properties. An unknown name returns no column, and
            // the caption assignment throws.
            gridViewExportaciones.Columns["Despacho1"].Caption = "Exportacion";
            gridViewExportaciones.Columns["Item"].Caption = "Item";
            gridViewExportaciones.Columns["Codigo_producto"].Caption = "Codigo Producto";
            gridViewExportaciones.Columns["Cantidad_producto"].Caption = "Cantidad";
            gridViewExportaciones.Columns["Fecha_de_oficializacion"].Caption = "Fecha Oficializacion";
            gridViewExportaciones.Columns["Fecha_De_cumplido"].Caption = "Fecha Cumplido";
            gridViewExportaciones.Columns["Monto_fob"].Caption = "Monto FOB";

            gridViewExportaciones.Columns["Despacho1"].VisibleIndex = 0;
            gridViewExportaciones.Columns["Item"].VisibleIndex = 1;
            gridViewExportaciones.Columns["Codigo_producto"].VisibleIndex = 2;
            gridViewExportaciones.Columns["Cantidad_producto"].VisibleIndex = 3;
            gridViewExportaciones.Columns["Fecha_de_oficializacion"].VisibleIndex = 4;
            gridViewExportaciones.Columns["Fecha_De_cumplido"].VisibleIndex = 5;
            gridViewExportaciones.Columns["Monto_fob"].VisibleIndex = 6;

            gridViewExportaciones.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Pasa las exportaciones de la grilla al gestor de descarga, como si vinieran de un Excel
        /// </summary>
        private void btn_procesar_Click(object sender, EventArgs e)
        {
            // This reports an empty grid instead of handing an empty list to the gestor.
            if (gridViewExportaciones.RowCount == 0)
            {
                MessageBox.Show("No hay exportaciones para descargar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<ExcelDescarga> listExcelExportacion = new List<ExcelDescarga>();
            for (int i = 0; i < gridViewExportaciones.RowCount; i++)
            {
                // Row handles 0 to RowCount-1 are the rows as the view shows them, so the grid's
                // current filter and sort decide which rows are sent and in what order.
                Despacho expo = (Despacho)gridViewExportaciones.GetRow(i);
                ExcelDescarga ed = new ExcelDescarga();
                int item;
                ed.EC1 = expo.Despacho1;
                // An empty or non-numeric Item becomes 0.
                ed.Ec_item = int.TryParse(expo.Item, out item) ? item : 0;
                ed.Codigo_de_producto = expo.Codigo_producto;
                ed.Cantidad_producto = expo.Cantidad_producto;
                ed.Fecha_oficializacion = expo.Fecha_de_oficializacion;
                ed.Fecha_cumplido = expo.Fecha_De_cumplido;
                ed.Monto_fob = expo.Monto_fob;
                listExcelExportacion.Add(ed);
            }

            new GestorDeDescarga().SincronizarExcelConInsumosNecesarios(listExcelExportacion);
            // The form closes only after the gestor call returns.
            Close();
        }

        private void frmDescargarConExportacionesPropias_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }
    }
}
