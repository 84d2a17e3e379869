/*
 * Report over the same product list as frmProductos: Cargar binds LoadAllProductos, hides Fila,
 * renames two captions and puts a record count in the Codigo footer.
 */
using FenradorDA;

namespace Fenrador.WELVIVO.Productos
{
    public class frmReporteProductos : frmReporte
    {
        public frmReporteProductos() : base("Reporte de Productos", "ReporteProductos")
        {
        }

        protected override void Cargar()
        {
            gridControlReporte.DataSource = SqlFactoryDA.getProductoDA(LeerDataAccess.Connection).LoadAllProductos();
            gridViewReporte.Columns["Fila"].Visible = false;
            gridViewReporte.Columns["Valor_fob"].Caption = "Valor FOB";
            gridViewReporte.Columns["Id_pais_destino"].Caption = "Pais de Destino";
            // Count gives the number of rows, which replaces {0} in the footer text.
            gridViewReporte.Columns["Codigo"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["Codigo"].SummaryItem.DisplayFormat = "Total de registros:{0}";
        }
    }
}
