/*
 * Exercises the program's main window and the windows its ribbon opens against a test database,
 * calling their private handlers by name. Most tests seed rows tagged with a random suffix, open a
 * window through the Principal, Busqueda or Reporte helpers, and read the result from a grid, an
 * exported workbook or a database query. Con wraps each run so modal message boxes are recorded
 * and closed, file dialogs receive a temporary path, and other modal forms go to a responder.
 * Esperar polls while a window loads in the background. Dispose deletes the seeded rows by the
 * suffix, along with every temporary file that Archivo or a test registered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenrador.BusquedaDetallada;
using Fenrador.Despachos;
using Fenrador.Despachos.Automatico;
using Fenrador.Beneficio;
using Fenrador.Stock.Control;
using FenradorDA.Entidades;
using Xunit;
using static Fenrador.Tests.Ventanas;

namespace Fenrador.Tests
{
    // The main window's own items and the screens its ribbon opens for despachos, reports, control and benefits,
    // worked as the user does: handlers called as a click would, each dialog they open answered by a timer.
    public class ConsultasTests : IDisposable
    {
        /// <summary>
        /// Eight uppercase hex characters that end every seeded key, so the tests don't collide
        /// with each other or with existing data, and Dispose can find their rows with LIKE. For
        /// example, with id "3F9A0C12", Impo is "24001IC043F9A0C12".
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        /// <summary>
        /// Paths to delete in Dispose: workbooks from Archivo and the backup files found by the
        /// backup test.
        /// </summary>
        private readonly List<string> archivos = new List<string>();
        private string Impo => "24001IC04" + id;
        private string Expo => "24001EC01" + id;

        /// <summary>
        /// Runs once per test, since xUnit builds a new instance for each one.
        /// </summary>
        public ConsultasTests()
        {
            // Points the program's data access at the test database directly, instead of resolving
            // an entity through Conectar and the ini file.
            LeerDataAccess.Connection = Db.Conexion;
        }

        public void Dispose()
        {
            // WELVIVO_STOCK is also cleaned here because the Despachos tests create stock rows
            // through the program, not through Db.
            foreach (string tabla in new[] { "WELVIVO_STOCK", "WELVIVO_STOCK_VENCIDO", "WELVIVO_PRESENTACIONES", "ITEMS_ARTICULOS" })
                Db.Ejecutar("DELETE FROM " + tabla + " WHERE IDN_DESPACHO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO WHERE DESPACHO LIKE '%" + id + "'");
            // RIPS and version rows carry the id as a prefix or inside the text rather than at the
            // end, so their patterns differ from the despacho ones.
            Db.Ejecutar("DELETE FROM WELVIVO_RIPS WHERE CODIGO_INSUMO LIKE 'INS" + id + "%'");
            Db.Ejecutar("DELETE FROM version WHERE versionSistema LIKE '%" + id + "%'");
            // Runs after the database cleanup. If a file is missing, File.Delete does not throw.
            foreach (string archivo in archivos)
                File.Delete(archivo);
        }

        [Fact]
        public void DobleClicEnUnDespachoMuestraSusItemsConVentaja()
        {
            // Item 0001 of this import cancels 24001SIMI+id, which is what the item grid shows as
            // its advantage.
            Caratula();
            DataTable items = Ventanas.EnHiloDeVentanas(() =>
            {
                using (frmPrincipal principal = Principal())
                {
                    // Fila throws unless exactly one despacho row carries Impo, so the focus lands
                    // on the seeded import.
                    GridView despachos = Leer<GridView>(principal, "gridViewDespachos");
                    despachos.FocusedRowHandle = Fila(despachos, "despacho", Impo);
                    // The handler reads the focused row, so the focus must be set before the call.
                    Invocar(principal, "gridViewDespachos_DoubleClick", null, EventArgs.Empty);
                    // Read inside the window thread and before the using disposes the form.
                    return (DataTable)Leer<GridControl>(principal, "gridControlItems").DataSource;
                }
            });
            DataRow item = Assert.Single(items.Rows.Cast<DataRow>());
            Assert.Equal("SIMI", item["VENTAJA"]);
            Assert.Equal("24001SIMI" + id, item["DECLARACION_A_CANCELAR"]);
        }

        [Fact]
        public void BuscarDespachoFiltraLaGrillaPorLoEscrito()
        {
            Caratula();
            int filas = Ventanas.EnHiloDeVentanas(() =>
            {
                using (frmPrincipal principal = Principal())
                {
                    // The search box appears inside the despachos grid. DoEvents lets it become
                    // visible so the Single filter below finds it.
                    Invocar(principal, "btn_BusquedaGlobal_ItemClick", null, null);
                    Application.DoEvents();
                    GridControl grilla = Leer<GridControl>(principal, "gridControlDespachos");
                    // Typing the id filters as text changes. Because the id is unique, only the
                    // seeded import should remain.
                    Ventanas.Controles(grilla).OfType<TextBox>().Single(t => t.Visible).Text = id;
                    return Leer<GridView>(principal, "gridViewDespachos").RowCount;
                }
            });
            Assert.Equal(1, filas);
        }

        [Fact]
        public void GenerarExcelGuardaLaGrillaDeDespachos()
        {
            Caratula();
            string archivo = Archivo(".xlsx");
            // The save dialog the handler opens is answered with the temporary path, and the
            // workbook is then read back cell by cell.
            Con(() =>
            {
                using (frmPrincipal principal = Principal())
                    Invocar(principal, "btn_GenerarExcel_ItemClick", null, null);
            }, archivo: archivo);
            Assert.Contains(Impo, Celdas(archivo));
        }

        [Fact]
        public void CopiaDeSeguridadEscribeUnArchivoPorTabla()
        {
            List<string> avisos = Con(() =>
            {
                using (frmPrincipal principal = Principal())
                    Invocar(principal, "btn_backup_ItemClick", null, null);
            });
            // The backup reports exactly one message, and its text ends with the target directory.
            string aviso = Assert.Single(avisos);
            Assert.StartsWith("Copia de seguridad generada en ", aviso);
            string directorio = aviso.Substring("Copia de seguridad generada en ".Length);
            // Only files named respostock_ that were written in the last two minutes count, which
            // keeps older backups in the same directory out of the result.
            string[] copia = Directory.GetFiles(directorio, "*.txt").Where(f => Path.GetFileName(f).StartsWith("respostock_", StringComparison.OrdinalIgnoreCase)
                && File.GetLastWriteTime(f) > DateTime.Now.AddMinutes(-2)).ToArray();
            // Registered so Dispose removes this run's backup files.
            archivos.AddRange(copia);
            Assert.Contains(copia, f => f.EndsWith("_caratula_despacho.txt", StringComparison.OrdinalIgnoreCase));
            Assert.Contains(copia, f => f.EndsWith("_welvivo_stock.txt", StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void ActualizarAvisaDeLaVersionPublicadaSinGuardarla()
        {
            // Becomes the newest row of the version table. The final assert checks that it is
            // still the newest, showing the update did not insert the published version.
            Db.Ejecutar("INSERT INTO version (versionSistema, versionBD, observaciones) VALUES ('1.0." + id + "', '-', '-')");
            // the update server of the program's App.config (UrlActualizacion), served by the test
            var url = new Uri(ConfigurationManager.AppSettings["UrlActualizacion"]);
            // A local listener takes the address of the configured update URL, so the program's
            // request reaches the test.
            var servidor = new HttpListener();
            servidor.Prefixes.Add(url.GetLeftPart(UriPartial.Authority) + "/");
            servidor.Start();
            // Only one request is served, replying with the plain text "2.0."+id as the published
            // version.
            servidor.BeginGetContext(r =>
            {
                HttpListenerContext pedido = servidor.EndGetContext(r);
                byte[] texto = Encoding.ASCII.GetBytes("2.0." + id);
                pedido.Response.OutputStream.Write(texto, 0, texto.Length);
                pedido.Response.Close();
            }, null);
            List<string> avisos;
            try
            {
                avisos = Con(() =>
                {
                    using (frmPrincipal principal = Principal())
                        Invocar(principal, "btn_update_ItemClick", null, null);
                });
            }
            finally
            {
                // Closed in finally so the port is released even when the handler or a dialog
                // fails.
                servidor.Close();
            }
            // Two messages in this order: the new-version notice, then the testing-phase notice.
            Assert.StartsWith("Nueva versión disponible", avisos[0]);
            Assert.StartsWith("El sistema esta en fase de pruebas", avisos[1]);
            Assert.Equal("1.0." + id, Db.Escalar("SELECT versionSistema FROM version ORDER BY id DESC LIMIT 1"));
        }

        [Fact]
        public void DespachosAgregaLasImportacionesDelExcelAlStock()
        {
            // Relates insumo INS+id to welvivo W+id. The stored row for item 0001 is expected to
            // carry W+id.
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, CODIGO_PRODUCTO, CANTIDAD_PRODUCTO)"
                + " VALUES ('W" + id + "', 'R1', 'INS" + id + "', 2, 'PROD" + id + "', 1)");
            // first a sheet whose row 2 is wrong, then, in the same window, the right one
            List<string> avisos = CargarDespachos(new[] {
                new object[] { Impo, "1", "-", "INS" + id, new DateTime(2024, 5, 2), "N", 100, 30, 0, "1", "SIMI" + id },
                new object[] { Impo, "2", "-", "INS" + id, new DateTime(2024, 5, 2), "N", "cien", 0, 0, "1", "" } }, new[] {
                new object[] { Impo, "1", "-", "INS" + id, new DateTime(2024, 5, 2), "N", 100, 30, 0, "1", "SIMI" + id },
                new object[] { "", "2", "-", "INS" + id, new DateTime(2024, 5, 2), "N", 10, 0, 0, "1", "" },
                new object[] { Impo, "4", "-", "", new DateTime(2024, 5, 2), "N", 10, 0, 0, "1", "" },
                new object[] { Impo, "3", "2", "INS" + id + "B", new DateTime(2024, 5, 2), "S", 0, 0, 25, "73", "" } });
            // Captions, not texts, because CargarDespachos passes a titulos list: the bad sheet
            // yields "Excel Invalido" and the good one "Fin del proceso".
            Assert.Equal(new[] { "Excel Invalido", "Fin del proceso" }, avisos);
            var filas = new List<string>();
            using (var c = new System.Data.SqlClient.SqlConnection(Db.Conexion))
            {
                c.Open();
                // Seven columns are joined as text and the expiry date is formatted separately,
                // giving one comparable string per stored row.
                var lector = new System.Data.SqlClient.SqlCommand("SELECT NUMERO_DE_ITEM, NRO_SUBITEM, WELVIVO, DISPONIBLE_ITEM_STOCK, CANTIDAD_DESCARGADA_SUBITEM_ORIGINAL, COD_ADUANA, SIMI, FECHA_DE_VENCIMIENTO"
                    + " FROM WELVIVO_STOCK WHERE IDN_DESPACHO = '" + Impo + "' ORDER BY NUMERO_DE_ITEM", c).ExecuteReader();
                while (lector.Read())
                    filas.Add(string.Join(" ", Enumerable.Range(0, 7).Select(i => Convert.ToString(lector[i]))) + " " + lector.GetDateTime(7).ToString("yyyy-MM-dd"));
            }
            // Item 0001 keeps 70 available (100 declared minus 30 discharged). Items and subitems
            // come back zero-padded ("1" to "0001", "2" to "0002") and customs codes as "001" and
            // "073". The empty WELVIVO and SIMI of item 0003 leave double spaces. No row exists
            // for the items without despacho or insumo.
            Assert.Equal(new[] { "0001 - W" + id + " 70.00000 0.00000 001 SIMI" + id + " 2025-04-02", "0003 0002  0.00000 0.00000 073  2025-04-02" }, filas);
        }

        [Fact]
        public void DespachosRechazaImportacionesQueYaEstanEnStock()
        {
            // Seeds the same item already in stock, so loading it again must be refused.
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO) VALUES ('" + Impo + "', '0001', '-', 'INS" + id + "')");
            List<string> avisos = CargarDespachos(new[] { new object[] { Impo, "0001", "-", "INS" + id, new DateTime(2024, 5, 2), "N", 100, 0, 0, "1", "SIMI" + id } });
            // The only message is the "Advertencia" caption, and the stock count stays at the
            // seeded single row.
            Assert.Equal(new[] { "Advertencia" }, avisos);
            Assert.Equal(1, Db.Escalar("SELECT COUNT(*) FROM WELVIVO_STOCK WHERE IDN_DESPACHO = '" + Impo + "'"));
        }

        /// <summary>
        /// Each case gives a report button, the grid column that identifies the despacho, and the
        /// prefix that, with the id, must appear in that column. The export-quantities report lists
        /// the export in EC_EXPO rather than the import.
        /// </summary>
        [Theory]
        [InlineData("btn_DespachosCancelados_ItemClick", "Despacho", "24001IC04")]
        [InlineData("btn_reporteCompleto_ItemClick", "Despacho", "24001IC04")]
        [InlineData("btn_Vencidas_ItemClick", "Despacho", "24001IC04")]
        [InlineData("btn_ExpoCantidades_ItemClick", "EC_EXPO", "24001EC01")]
        [InlineData("btn_presentacionesGeneradas_ItemClick", "Despacho", "24001IC04")]
        [InlineData("btn_reporteBranoto_ItemClick", "IDN_DESPACHO", "24001IC04")]
        public void BusquedaDetalladaMuestraElReporte(string boton, string columna, string prefijo)
        {
            StockDescargado();
            List<string> valores = null;
            // Con is the outer call, so any message box a report shows is collected and must not
            // appear.
            List<string> avisos = Con(() => Busqueda(busqueda =>
            {
                Reporte(busqueda, boton);
                GridView vista = Leer<GridView>(busqueda, "gridViewStock");
                // Read before Busqueda closes the window, since the grid is gone afterwards.
                valores = Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToString(vista.GetRowCellValue(i, columna))).ToList();
            }));
            Assert.Empty(avisos);
            Assert.Contains(prefijo + id, valores);
        }

        [Fact]
        public void BusquedaDetalladaGeneraElExcelDelReporte()
        {
            StockDescargado();
            string archivo = Archivo(".xlsx");
            Con(() => Busqueda(busqueda =>
            {
                // The complete report is loaded first so the export has rows to write.
                Reporte(busqueda, "btn_reporteCompleto_ItemClick");
                Invocar(busqueda, "btn_GenerarExcel_ItemClick", null, null);
            }), archivo: archivo);
            List<string> celdas = Celdas(archivo);
            Assert.Contains(Impo, celdas);
            // A header text, so the header row is among the cells Celdas reads back.
            Assert.Contains("Fecha Vencimiento IC", celdas);
        }

        [Theory]
        [InlineData("btnReporteInsumosTorta_ItemClick")]
        [InlineData("btn_ReporteBarrasInsumos_ItemClick")]
        public void GraficoMuestraLosInsumosMasDescargados(string boton)
        {
            StockDescargado();
            string grafico = null;
            // The chart opens as a modal form that is neither a message nor a file dialog, so it
            // goes to the responder. The responder copies the multiline text box and closes the
            // form to end its modal loop.
            List<string> avisos = Con(() => Busqueda(busqueda => Invocar(busqueda, boton, null, null)), ventana =>
            {
                grafico = Ventanas.Controles(ventana).OfType<TextBox>().Single(t => t.Multiline).Text;
                ventana.Close();
            });
            Assert.Empty(avisos);
            Assert.Contains("INS" + id, grafico);
        }

        [Fact]
        public void ControlInternoListaLosItemsMalDeclaradosYLosExporta()
        {
            Caratula();
            // Item 0002 is declared with subitems ('S') but has no subitem rows, which is the
            // fault the control lists.
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA) VALUES ('" + Impo + "', '0002', 'S', 50)");
            string archivo = Archivo(".xlsx");
            List<string> avisos = Con(() =>
            {
                using (frmPrincipal principal = Principal())
                    Invocar(principal, "btn_ModuloDeControl_ItemClick", null, null);
                // The control window is taken from the open forms after the main window is
                // disposed, so it outlives the main window.
                frmControlInterno control = Application.OpenForms.OfType<frmControlInterno>().Last();
                GridControl grilla = Ventanas.Controles(control).OfType<GridControl>().Single();
                // The grid is filled in the background. Exporting before this would write an empty
                // sheet.
                Esperar(() => grilla.DataSource != null);
                Invocar(control, "btn_ExportarExcel_Click", null, EventArgs.Empty);
                control.Close();
            }, archivo: archivo);
            Assert.Empty(avisos);
            List<string> celdas = Celdas(archivo);
            Assert.Contains("Sufijos", celdas);
            Assert.Contains(Impo, celdas);
            Assert.Contains("Declarado con subitems pero no tiene ninguno", celdas);
        }

        [Fact]
        public void BeneficioRepartelaAutorizacionSobreElStockDeLaSimiYLoExporta()
        {
            Caratula();
            // An export presentation that uses 40 units of INS+id under authorization AUT+id, set
            // against the import item 0001 that cancels 24001SIMI+id.
            Db.Ejecutar("INSERT INTO WELVIVO_PRESENTACIONES (Codigo_de_identificacion_excel, IDN_DESPACHO, numero_de_item, nro_subitem, codigo_de_insumo, Cantidad, Saldo, Autorizante, Fecha_Registro)"
                + " VALUES ('PT" + id + "', '" + Expo + "', '0001', '-', 'INS" + id + "', 40, 40, 'AUT" + id + "', NOW())");
            string archivo = Archivo(".xlsx");
            List<FenradorDA.Entidades.Stock> beneficio = null;
            List<string> avisos = Con(() =>
            {
                using (frmPrincipal principal = Principal())
                    Invocar(principal, "btn_CalcularBeneficio_ItemClick", null, null);
                using (frmGestionarBeneficios beneficios = Application.OpenForms.OfType<frmGestionarBeneficios>().Last())
                {
                    // Fijar sets the window's simi and autorizacion fields as the choosers would,
                    // so processing has what BeneficioSinSimiNiAutorizacionAvisa shows is
                    // required.
                    Fijar(beneficios, "simi", "24001SIMI" + id);
                    Fijar(beneficios, "autorizacion", "AUT" + id);
                    GridControl grilla = Ventanas.Controles(beneficios).OfType<GridControl>().Single();
                    for (int corrida = 0; corrida < 2; corrida++) // a second run in the same window gives the same rows
                    {
                        // Clearing the source lets Esperar tell this run's result apart from the
                        // previous one.
                        grilla.DataSource = null;
                        Invocar(beneficios, "btn_procesar_ItemClick", null, null);
                        Esperar(() => grilla.DataSource != null);
                    }
                    beneficio = (List<FenradorDA.Entidades.Stock>)grilla.DataSource;
                    Invocar(beneficios, "btn_export_ItemClick", null, null);
                }
            }, archivo: archivo);
            Assert.Empty(avisos);
            // One line after two runs shows the second run did not add to the first. Disponible is
            // 100 declared minus 40 exported, which gives 60.
            FenradorDA.Entidades.Stock linea = Assert.Single(beneficio);
            Assert.Equal(Impo, linea.Despacho);
            Assert.Equal(40m, linea.Cantidad_expo);
            Assert.Equal(60m, linea.Disponible_item_stock);
            List<string> celdas = Celdas(archivo);
            Assert.Contains("Cantidad con beneficio", celdas);
            Assert.Contains("60", celdas);
        }

        [Fact]
        public void BeneficioSinSimiNiAutorizacionAvisa()
        {
            List<string> avisos = Con(() =>
            {
                // A fresh window with no SIMI or authorization chosen, opened without the main
                // window.
                using (var beneficios = new frmGestionarBeneficios())
                    Invocar(beneficios, "btn_procesar_ItemClick", null, null);
            });
            Assert.Equal(new[] { "Primero debe seleccionar la SIMI y la autorizacion con el beneficio" }, avisos);
        }

        // An import (IC) whose item 0001 cancels a SIMI, as the customs data brings it.
        private void Caratula()
        {
            // The destinacion IC04 and the fixed dates of 2024-05-02 and 2025-04-02 are the values
            // the reports and the expected rows read back.
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, CARPETA, NOMBRE_IMPO_EXPO, CUIT_IMPO_EXPO, DESTINACION, COD_ADUANA, FECHA_OFICIALIZACION, FECHA_VENCIMIENTO)"
                + " VALUES ('" + Impo + "', 'C-" + id + "', 'IMPORTADORA " + id + "', '30-" + id + "', 'IC04', '001', '2024-05-02', '2025-04-02')");
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA, CANTIDAD_DESCARGADA, DECLARACION_A_CANCELAR, CODIGO_PRODUCTO)"
                + " VALUES ('" + Impo + "', '0001', 'N', 100, 0, '24001SIMI" + id + "', 'INS" + id + "')");
        }

        // The import's item 0001 discharged whole against an export, and the same line among the expired ones.
        private void StockDescargado()
        {
            Caratula();
            // A second item, 0002, with nothing discharged, beside the discharged item 0001.
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA, CANTIDAD_DESCARGADA, CODIGO_PRODUCTO)"
                + " VALUES ('" + Impo + "', '0002', 'N', 20, 0, 'INS" + id + "')");
            // The same values go into both tables, so the stock reports and the expired-stock
            // report find the same import and export.
            string linea = "'" + Impo + "', '0001', '-', 'INS" + id + "', 100, 0, 0, 900000, '" + Expo + "', 'PT" + id + "', NOW(), '2024-05-02', '2025-04-02'";
            foreach (string tabla in new[] { "WELVIVO_STOCK", "WELVIVO_STOCK_VENCIDO" })
                Db.Ejecutar("INSERT INTO " + tabla + " (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, CANTIDAD_DE_ITEM_ORIGINAL, DISPONIBLE_ITEM_STOCK,"
                    + " DISPONIBLE_SUBITEM_STOCK, CANTIDAD_EXPO, EC_EXPO, Codigo_de_identificacion_excel, FECHA_DE_DESCARGA, FECHA_OFICIALIZACION, FECHA_DE_VENCIMIENTO)"
                    + " VALUES (" + linea + ")");
        }

        // Ribbon "Despachos", for each sheet in turn in the same window: "Buscar Excel" on the sheet's rows (no titles), F1 on
        // each column names it in the picker (the fields in the order of the rows), F11 processes it. Returns the captions of
        // the messages shown.
        private List<string> CargarDespachos(params object[][][] hojas)
        {
            // Eleven field names, one per column of each sheet row, in the same order.
            string[] campos = { "Despacho", "Item", "SubItem", "Insumo", "Fecha de Of", "Existencia", "Cantidad Item", "Cantidad Descargada Item", "Cantidad SubItem", "Codigo Aduana", "SIMI" };
            string archivo = Archivo(".xlsx");
            // Holds the field names once per sheet, in order. Each field picker that opens takes
            // the next one, matching the column selected before its F1.
            var campo = new Queue<string>(hojas.SelectMany(h => campos));
            var titulos = new List<string>();
            Exception fallo = null;
            Con(() =>
            {
                using (frmPrincipal principal = Principal())
                    Invocar(principal, "btn_Despachos_ItemClick", null, null);
            }, ventana =>
            {
                // The loading window is driven through BeginInvoke so the work runs inside its own
                // modal loop after the window is shown, not inside the callback that announced it.
                if (ventana is frmCargarDespachosConExcel carga)
                    carga.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                        foreach (object[][] filas in hojas)
                        {
                            using (var libro = new XLWorkbook())
                            {
                                var hoja = libro.AddWorksheet("Hoja1");
                                for (int f = 0; f < filas.Length; f++)
                                    for (int c = 0; c < filas[f].Length; c++)
                                        hoja.Cell(f + 1, c + 1).Value = XLCellValue.FromObject(filas[f][c] as string == "" ? null : filas[f][c], null);
                                // Each sheet overwrites the same file. Buscar Excel's open dialog
                                // is answered with this path through Con.
                                libro.SaveAs(archivo);
                            }
                            Invocar(carga, "btn_BuscarExcel_ItemClick", null, null);
                            DataGridView grilla = Leer<DataGridView>(carga, "DGV_Excel");
                            for (int i = 0; i < campos.Length; i++)
                            {
                                // Exactly one column must be selected so that F1 names that column
                                // and no other.
                                grilla.ClearSelection();
                                grilla.Columns[i].Selected = true;
                                Invocar(carga, "frmCargarDespachosConExcel_KeyDown", carga, new KeyEventArgs(Keys.F1));
                            }
                            // Processes the sheet after all eleven columns are named. The next
                            // sheet is loaded in the same window.
                            Invocar(carga, "frmCargarDespachosConExcel_KeyDown", carga, new KeyEventArgs(Keys.F11));
                        }
                        }
                        catch (Exception e) { fallo = e; }
                        // Closing ends the modal loop so Con can return. The check skips the close
                        // if the window was already disposed during processing.
                        if (!carga.IsDisposed)
                            carga.Close();
                    }));
                else if (ventana is frmAgregarCampos selector)
                {
                    // Typing the name in the picker's search box and accepting selects that field
                    // for the column.
                    Leer<TextBox>(selector, "txtBuscarCampo").Text = campo.Dequeue();
                    Invocar(selector, "cmdAceptar_Click", null, EventArgs.Empty);
                }
            }, archivo, titulos);
            if (fallo != null)
                ExceptionDispatchInfo.Capture(fallo).Throw();
            return titulos;
        }

        private static frmPrincipal Principal()
        {
            var principal = new frmPrincipal();
            // Showing the window and pumping messages runs its load handlers, so its grids are
            // filled before any handler is invoked.
            principal.Show();
            Application.DoEvents();
            return principal;
        }

        // Ribbon "Busqueda Detallada" opens the reports window; `trabajo` works it, then it is closed.
        private static void Busqueda(Action<frmBusquedaDetallada> trabajo)
        {
            using (frmPrincipal principal = Principal())
                Invocar(principal, "btn_BusquedaDetallada_ItemClick", null, null);
            // The reports window stays open after the main window is disposed and is found as the
            // most recently opened one.
            using (frmBusquedaDetallada busqueda = Application.OpenForms.OfType<frmBusquedaDetallada>().Last())
                trabajo(busqueda);
        }

        // A report button loads in the background behind the "Espere" bar, which hides when the grid is filled.
        private static void Reporte(frmBusquedaDetallada busqueda, string boton)
        {
            Invocar(busqueda, boton, null, null);
            ProgressBar espera = Leer<ProgressBar>(busqueda, "progressBar1");
            // Fails the test after 30 seconds if the bar never hides.
            Esperar(() => !espera.Visible);
        }

        // Runs the call on the forms' thread; each window it opens is answered as the user would: a message box is
        // closed (its text, or the caption when `titulos` is given, is returned), a file dialog gets `archivo`, any
        // other form is handed once to `responder`. A failure in responder closes that form and is thrown at the end.
        private static List<string> Con(Action llamada, Action<Form> responder = null, string archivo = null, List<string> titulos = null)
        {
            // When titulos is given, the captions are added to the caller's list, and that same
            // list is returned.
            var avisos = titulos ?? new List<string>();
            Atender(llamada, ventana =>
            {
                // Non-modal windows are left alone. Only windows that would block the call need an
                // answer.
                if (!ventana.Modal)
                    return;
                if (EsMensaje(ventana))
                {
                    // The message text is read from the box's private msgbox_text field.
                    avisos.Add(titulos != null ? ventana.Text : Leer<string>(ventana, "msgbox_text"));
                    // Yes closes the box, and it answers any yes/no question in the affirmative.
                    ventana.DialogResult = DialogResult.Yes;
                }
                else if (!DialogoDeArchivo(ventana, archivo))
                    responder(ventana);
            });
            return avisos;
        }

        private static void Esperar(Func<bool> listo)
        {
            // Pumps messages every 20 ms so background work that reports to the forms thread can
            // finish, for at most 30 seconds.
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!listo() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more after the loop, so a condition that becomes true at the deadline
            // still passes.
            Assert.True(listo(), "la ventana no termino de cargar");
        }

        private string Archivo(string extension)
        {
            // A unique name in the temp directory, registered at once so Dispose deletes it even
            // if the test fails.
            string archivo = Path.Combine(Path.GetTempPath(), "consultas-" + Guid.NewGuid().ToString("N") + extension);
            archivos.Add(archivo);
            return archivo;
        }

        private static List<string> Celdas(string archivo)
        {
            // Every cell of the first sheet as text, row by row, so asserts can look for a header
            // or a value anywhere in the workbook.
            return new Excel2DataSet(archivo).getDataSet().Tables[0].Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Select(Convert.ToString).ToList();
        }

        private static int Fila(GridView vista, string columna, string valor)
        {
            // Single throws unless exactly one row has the value in the column, compared as text.
            return Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToString(vista.GetRowCellValue(i, columna)) == valor);
        }
    }
}
