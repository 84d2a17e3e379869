/*
 * Fills the frmReporte grid with the unfiltered WELVIVO main grid load. It then shapes the grid
 * into nine captioned columns, in a fixed order, with a record count.
 */
using System;
using DevExpress.XtraGrid.Columns;
using FenradorDA;

namespace Fenrador.WELVIVO.Relacion
{
    public class frmReporteWELVIVO : frmReporte
    {
        public frmReporteWELVIVO() : base("Reporte de Relacion Insumo/Producto", "ReporteWELVIVO")
        {
        }

        protected override void Cargar()
        {
            gridControlReporte.DataSource = SqlFactoryDA._getWelvivoDA(LeerDataAccess.Connection).LoadGrillaMain(null, null, null, null, null);
            string[] columnas = { "WELVIVO1", "Codigo_de_relacion", "Expediente", "Codigo_producto", "Cantidad_producto", "Codigo_insumo",
                "Cantidad_insumo_conjunto", "Fecha_de_alta", "Fecha_de_emision" };
            string[] titulos = { "WELVIVO", "REL I-P", "Expediente", "Codigo Producto", "Cantidad Producto", "Codigo Insumo",
                "Cantidad Insumo", "Fecha de Alta", "Fecha de Emision" };
            // Any column not named in columnas is hidden, so fields later added to the data source
            // stay out of the report.
            foreach (GridColumn columna in gridViewReporte.Columns)
                columna.Visible = Array.IndexOf(columnas, columna.FieldName) >= 0;
            // columnas and titulos are paired by index, so titulos[i] captions columnas[i]. Both
            // arrays must keep the same length and order.
            for (int i = 0; i < columnas.Length; i++)
            {
                gridViewReporte.Columns[columnas[i]].VisibleIndex = i;
                gridViewReporte.Columns[columnas[i]].Caption = titulos[i];
            }
            // The count summary on WELVIVO1 gives the total of loaded rows. For example, 120 rows
            // show "Total de registros:120".
            gridViewReporte.Columns["WELVIVO1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReporte.Columns["WELVIVO1"].SummaryItem.DisplayFormat = "Total de registros:{0}";
        }
    }
}
