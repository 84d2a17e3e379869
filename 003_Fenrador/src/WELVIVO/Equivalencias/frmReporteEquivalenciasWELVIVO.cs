/*
 * Report form that fills the base frmReporte grid in its Cargar override with the result of
 * loadAllEquivalencias, renames the two code columns and shows a record count in the CodigoWELVIVO
 * footer.
 */
using FenradorDA.DA;

namespace Fenrador.WELVIVO.Equivalencias
{
    public class frmReporteEquivalenciasWELVIVO : frmReporte
    {
        public frmReporteEquivalenciasWELVIVO() : base("Reporte de la tabla de equivalencias", "ReporteEquivalenciasWELVIVO")
        {
        }

        protected override void Cargar()
        {
            gridControlReporte.DataSource = new EquivalenciasDA(LeerDataAccess.Connection).loadAllEquivalencias();
            gridViewReporte.Columns["CodigoWELVIVO"].Caption = "Codigo WELVIVO";
            gridViewReporte.Columns["CodigoTercero"].Caption = "Codigo del Tercero";
            // The Count summary counts the rows, and that number replaces {0} in the footer text.
            gridViewReporte.Columns["CodigoWELVIVO"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["CodigoWELVIVO"].SummaryItem.DisplayFormat = "Total de registros:{0}";
        }
    }
}
