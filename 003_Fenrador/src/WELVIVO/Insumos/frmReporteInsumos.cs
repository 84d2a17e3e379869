/*
 * Report version of the insumos grid. Its Cargar override binds the same view the insumos screen
 * uses, hides the same internal columns, renames two captions and adds a record count under
 * Codigo.
 */
using FenradorDA;

namespace Fenrador.WELVIVO.Insumos
{
    public class frmReporteInsumos : frmReporte
    {
        public frmReporteInsumos() : base("Reporte de Insumos", "ReporteInsumos")
        {
        }

        protected override void Cargar()
        {
            gridControlReporte.DataSource = SqlFactoryDA.getInsumo(LeerDataAccess.Connection).LoadViewModificar();
            // These are the same six hidden columns as in frmInsumos.CargarGrilla, so both screens
            // show the same fields.
            foreach (string columna in new[] { "Fila", "ID_Insumo", "Id_pais_origen", "Unidad_Estadistica", "Unidad_Estadistica_Descripcion", "Peso_Neto_Unitario" })
                gridViewReporte.Columns[columna].Visible = false;
            gridViewReporte.Columns["Valor_cif"].Caption = "Valor CIF";
            gridViewReporte.Columns["Pais_Descripcion"].Caption = "Pais de Origen";
            gridViewReporte.Columns["Codigo"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["Codigo"].SummaryItem.DisplayFormat = "Total de registros:{0}";
        }
    }
}
