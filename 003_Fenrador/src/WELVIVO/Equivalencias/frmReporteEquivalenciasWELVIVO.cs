using System;
using System.Windows.Forms;
using FenradorDA.DA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Equivalencias
{
    public partial class frmReporteEquivalenciasWELVIVO : Form
    {
        public frmReporteEquivalenciasWELVIVO()
        {
            InitializeComponent();
        }

        private void frmReporteEquivalenciasWELVIVO_Load(object sender, EventArgs e)
        {
            gridControlReporte.DataSource = new EquivalenciasDA(LeerDataAccess.Connection).loadAllEquivalencias();
            gridViewReporte.Columns["CodigoWELVIVO"].Caption = "Codigo WELVIVO";
            gridViewReporte.Columns["CodigoTercero"].Caption = "Codigo del Tercero";
            gridViewReporte.Columns["CodigoWELVIVO"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["CodigoWELVIVO"].SummaryItem.DisplayFormat = "Total de registros:{0}";
            gridViewReporte.BestFitColumns();
        }

        private void btn_generarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewReporte, "ReporteEquivalenciasWELVIVO");
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmReporteEquivalenciasWELVIVO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
