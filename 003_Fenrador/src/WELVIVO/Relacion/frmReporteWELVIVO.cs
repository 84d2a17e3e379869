using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Relacion
{
    public partial class frmReporteWELVIVO : Form
    {
        public frmReporteWELVIVO()
        {
            InitializeComponent();
        }

        private void frmReporteWELVIVO_Load(object sender, EventArgs e)
        {
            gridControlReporte.DataSource = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).LoadGrillaMain(null, null, null, null, null);
            string[] columnas = { "WELVIVO1", "Codigo_de_relacion", "Expediente", "Codigo_producto", "Cantidad_producto", "Codigo_insumo",
                "Cantidad_insumo_conjunto", "Fecha_de_alta", "Fecha_de_emision" };
            string[] titulos = { "WELVIVO", "REL I-P", "Expediente", "Codigo Producto", "Cantidad Producto", "Codigo Insumo",
                "Cantidad Insumo", "Fecha de Alta", "Fecha de Emision" };
            foreach (GridColumn columna in gridViewReporte.Columns)
                columna.Visible = Array.IndexOf(columnas, columna.FieldName) >= 0;
            for (int i = 0; i < columnas.Length; i++)
            {
                gridViewReporte.Columns[columnas[i]].VisibleIndex = i;
                gridViewReporte.Columns[columnas[i]].Caption = titulos[i];
            }
            gridViewReporte.Columns["WELVIVO1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["WELVIVO1"].SummaryItem.DisplayFormat = "Total de registros:{0}";
            gridViewReporte.BestFitColumns();
        }

        private void btn_generarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewReporte, "ReporteWELVIVO");
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmReporteWELVIVO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
