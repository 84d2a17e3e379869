using System;
using System.Windows.Forms;
using FenradorDA;
using FenradorDA.Entidades;

namespace Fenrador.WELVIVO.Insumos
{
    public partial class frmReporteInsumos : Form
    {
        public frmReporteInsumos()
        {
            InitializeComponent();
        }

        private void frmReporteInsumos_Load(object sender, EventArgs e)
        {
            gridControlReporte.DataSource = SqlFactoryDA.getInsumo(LeerDataAccess.Connection).LoadViewModificar();
            foreach (string columna in new[] { "Fila", "ID_Insumo", "Id_pais_origen", "Unidad_Estadistica", "Unidad_Estadistica_Descripcion", "Peso_Neto_Unitario" })
                gridViewReporte.Columns[columna].Visible = false;
            gridViewReporte.Columns["Valor_cif"].Caption = "Valor CIF";
            gridViewReporte.Columns["Pais_Descripcion"].Caption = "Pais de Origen";
            gridViewReporte.Columns["Codigo"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["Codigo"].SummaryItem.DisplayFormat = "Total de registros:{0}";
            gridViewReporte.BestFitColumns();
        }

        private void btn_generarExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Utils.ExportToExcel(gridViewReporte, "ReporteInsumos");
        }

        private void btn_SALIR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void frmReporteInsumos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
