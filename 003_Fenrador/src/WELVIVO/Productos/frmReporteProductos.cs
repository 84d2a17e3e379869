using System;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Productos
{
    public partial class frmReporteProductos : Form
    {
        public frmReporteProductos()
        {
            InitializeComponent();
        }

        private void frmReporteProductos_Load(object sender, EventArgs e)
        {
            gridControlReporte.DataSource = SqlFactoryDA.getProductoDA(LeerDataAccess.Connection).LoadAllProductos();
            gridViewReporte.Columns["Fila"].Visible = false;
            gridViewReporte.Columns["Valor_fob"].Caption = "Valor FOB";
            gridViewReporte.Columns["Id_pais_destino"].Caption = "Pais de Destino";
            gridViewReporte.Columns["Codigo"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["Codigo"].SummaryItem.DisplayFormat = "Total de registros:{0}";
            gridViewReporte.BestFitColumns();
        }

        private void btn_generarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewReporte, "ReporteProductos");
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmReporteProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
