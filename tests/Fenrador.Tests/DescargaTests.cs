/*
 * Exercises the stock-discharge screens on rows keyed by a fresh id, feeding them a one-row Excel
 * of exports written at run time. Abrir builds the sheet, loads it with "Buscar Excel" and names
 * its columns through the F1 picker. F11 or the ribbon then opens frmVerDescarga, which Procesar
 * drives through totals, start and allocation. Con runs each step on the forms' thread: a timer
 * answers message boxes and hands every other new window to a step function until that function
 * reports it done. Assertions then read the stock tables and V_ALLSTOCK_DESPACHOS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using Fenrador.Stock;
using Fenrador.Stock.DescargaAutomatica;
using Fenrador.Stock.DescargaExcel;
using FenradorDA.Entidades;
using Xunit;
using static Fenrador.Tests.Ventanas;

namespace Fenrador.Tests
{
    // Stock discharge worked as the user does: an import line in stock (100 of an insumo, released 50 days ago),
    // a WELVIVO relation (2.5 of the insumo per product) and an Excel of exports that uses it.
    public class DescargaTests : IDisposable
    {
        /// <summary>
        /// Eight uppercase hex characters from a Guid that suffix every key. Tests add a "B" after
        /// them for second rows.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        private string Impo => "99001IC04" + id;
        private string Expo => "99002EC01" + id;
        private string Insumo => "DI" + id;
        private string Producto => "DP" + id;

        public DescargaTests()
        {
            LeerDataAccess.Connection = Db.Conexion;
            // The cover was officialised 60 days ago and expires in 300 days, so it is still
            // valid. The expired-import test moves the expiry to yesterday.
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, CUIT_IMPO_EXPO, DESTINACION, COD_ADUANA, FECHA_OFICIALIZACION, FECHA_VENCIMIENTO)"
                + " VALUES ('" + Impo + "', 'DC" + id + "', 'IC04', '001', CURDATE() - INTERVAL 60 DAY, CURDATE() + INTERVAL 300 DAY)");
            // 100 units declared and none discharged yet, so all 100 are available.
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA, CANTIDAD_DESCARGADA, CODIGO_PRODUCTO)"
                + " VALUES ('" + Impo + "', '0001', 'N', 100, 0, '" + Insumo + "')");
            // This release date, 50 days ago, is the "released" date of the import.
            Db.Ejecutar("INSERT INTO DeclaracionMOA (NroDespacho, FechaEstadoSALI) VALUES ('" + Impo + "', CURDATE() - INTERVAL 50 DAY)");
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION, VALOR_CIF) VALUES ('" + Insumo + "', 'Tela', 2)");
            // The relation uses 2.5 units of the insumo per product; for example, 10 products need
            // 25.
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, CODIGO_PRODUCTO, CANTIDAD_PRODUCTO)"
                + " VALUES ('DW" + id + "', 'DR" + id + "', '" + Insumo + "', 2.5, '" + Producto + "', 1)");
        }

        public void Dispose()
        {
            // LIKE with the key as prefix also removes the "B" rows that some tests add.
            foreach (string tabla in new[] { "WELVIVO_STOCK", "WELVIVO_STOCK_PENDIENTE", "WELVIVO_STOCK_VENCIDO" })
                Db.Ejecutar("DELETE FROM " + tabla + " WHERE CODIGO_DE_INSUMO LIKE '" + Insumo + "%'");
            Db.Ejecutar("DELETE FROM ITEMS_ARTICULOS WHERE IDN_DESPACHO LIKE '" + Impo + "%'");
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO WHERE DESPACHO LIKE '" + Impo + "%'");
            Db.Ejecutar("DELETE FROM DeclaracionMOA WHERE NroDespacho LIKE '" + Impo + "%'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO LIKE '" + Insumo + "%'");
            Db.Ejecutar("DELETE FROM WELVIVO_RIPS WHERE WELVIVO LIKE 'DW" + id + "%'");
            Db.Ejecutar("DELETE FROM T_ImportadoresFenrador WHERE Cuit_impo_expo LIKE 'DC" + id + "%'");
        }

        [Fact]
        public void ExcelDeExportacionesDescargaLasImportacionesDelInsumo()
        {
            List<string> lineas = null;
            // Sheet row: export, product, 10 units, officialised 10 days ago, cumplido 5 days ago.
            Form descarga = Abrir(() => new frmDescargarStockAutomaticamente(), Expo, Producto, 10, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-5));
            List<string> avisos = Con(() => F11(descarga), Procesar(ventana =>
            {
                GridView vista = (GridView)Leer(ventana, "gridViewDespachosAdescargar");
                // Each allocation line is formatted as "despacho quantity available", with up to
                // two decimals.
                lineas = Enumerable.Range(0, vista.RowCount).Select(i => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##} {2:0.##}",
                    vista.GetRowCellValue(i, "Despacho"), vista.GetRowCellValue(i, "Cantidad_expo"), vista.GetRowCellValue(i, "Disponible_item_stock"))).ToList();
                Invocar(ventana, "iniciarToolStripMenuItem1_Click", null, EventArgs.Empty);
            }));
            // 10 products × 2.5 = 25 units are taken from the import, leaving 100 − 25 = 75.
            Assert.Equal(new[] { Impo + " 25 75" }, lineas);
            Assert.Equal(new[] { "Aguardando la confirmacion del usuario", "Stock Actualizado" }, avisos);
            // The new stock line records the 25 units exported and 75 still available.
            Assert.Equal(75m, Db.Escalar("SELECT DISPONIBLE_ITEM_STOCK FROM WELVIVO_STOCK WHERE EC_EXPO = '" + Expo + "' AND CANTIDAD_EXPO = 25"));
            Assert.Equal(75m, Db.Escalar("SELECT disponible_item FROM V_ALLSTOCK_DESPACHOS WHERE despacho = '" + Impo + "'"));
            // F11 again, on the same Excel in the same window: refused, and its one line alone goes to the Excel of those already discharged
            string archivo = Path.Combine(Path.GetTempPath(), "ya-descargadas-" + id + ".xlsx");
            // The same Excel is refused with one "Advertencia", and the save dialog receives the
            // path for the already-discharged rows.
            Assert.Equal(new[] { "Advertencia" }, Con(() => F11(descarga), Elegir(archivo)));
            DataTable hoja = new Excel2DataSet(archivo).getDataSet().Tables[0];
            File.Delete(archivo);
            // Exactly one row of that sheet holds the refused export.
            Assert.Single(hoja.Rows.Cast<DataRow>().Where(r => r.ItemArray.Select(Convert.ToString).Contains(Expo)));
            // then another export (Buscar Excel, F11) in the same window: only its own line is allocated
            Abrir(() => descarga, Expo + "B", Producto, 10, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-5));
            Con(() => F11(descarga), Procesar(ventana =>
            {
                GridView vista = (GridView)Leer(ventana, "gridViewDespachosAdescargar");
                lineas = Enumerable.Range(0, vista.RowCount).Select(i => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##}",
                    vista.GetRowCellValue(i, "Ec_expo"), vista.GetRowCellValue(i, "Cantidad_expo"))).ToList();
                // The window is closed without starting, so nothing is discharged for the second
                // export.
                ventana.Close();
            }));
            Assert.Equal(new[] { Expo + "B 25" }, lineas);
            // The form is closed on the forms' thread that created it.
            Ventanas.EnHiloDeVentanas(descarga.Close);
        }

        [Fact]
        public void ImportadorQuitadoQuedaFueraDeLaDescarga()
        {
            // Both of this run's importers start active, with Baja 0.
            Db.Ejecutar("INSERT INTO T_ImportadoresFenrador (Cuit_impo_expo, Baja) VALUES ('DC" + id + "', 0), ('DC" + id + "B', 0)");
            Con(() =>
            {
                var descarga = new frmDescargarStockAutomaticamente();
                descarga.Show();
                var incluidos = (ListBox)Leer(descarga, "lb_ImportadoresIncluidos");
                incluidos.SelectedItem = "DC" + id;
                // The selected importer is moved from the included list to the excluded one.
                Invocar(descarga, "btnQuitarExtension_Click", null, EventArgs.Empty);
                Assert.Contains("DC" + id, ((ListBox)Leer(descarga, "lblImportadoresExcluidos")).Items.Cast<string>());
                descarga.Close();
            }, ventana => true);
            // Removing the importer stores Baja = 1.
            Assert.Equal(1, Db.Escalar("SELECT Baja FROM T_ImportadoresFenrador WHERE Cuit_impo_expo = 'DC" + id + "'"));
            // Its import no longer appears among the stock available for discharge.
            Assert.Null(Db.Escalar("SELECT despacho FROM V_ALLSTOCK_DESPACHOS WHERE despacho = '" + Impo + "'"));
        }

        [Fact]
        public void ImportacionQueCubreJustoLoNecesarioEsLaUnicaDescargada()
        {
            // a second import of the insumo, released later: the first one's 100 cover the 40 products (100 of the insumo) exactly
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, CUIT_IMPO_EXPO, DESTINACION, COD_ADUANA, FECHA_OFICIALIZACION, FECHA_VENCIMIENTO)"
                + " VALUES ('" + Impo + "B', 'DC" + id + "', 'IC04', '001', CURDATE() - INTERVAL 60 DAY, CURDATE() + INTERVAL 300 DAY)");
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA, CANTIDAD_DESCARGADA, CODIGO_PRODUCTO)"
                + " VALUES ('" + Impo + "B', '0001', 'N', 100, 0, '" + Insumo + "')");
            // Released 40 days ago, ten days after the first import.
            Db.Ejecutar("INSERT INTO DeclaracionMOA (NroDespacho, FechaEstadoSALI) VALUES ('" + Impo + "B', CURDATE() - INTERVAL 40 DAY)");
            List<string> lineas = null;
            // 40 products × 2.5 = 100 units, exactly the first import's stock.
            Form descarga = Abrir(() => new frmDescargarStockAutomaticamente(), Expo, Producto, 40, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-5));
            Con(() => F11(descarga), Procesar(ventana =>
            {
                GridView vista = (GridView)Leer(ventana, "gridViewDespachosAdescargar");
                lineas = Enumerable.Range(0, vista.RowCount).Select(i => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##}",
                    vista.GetRowCellValue(i, "Despacho"), vista.GetRowCellValue(i, "Cantidad_expo"))).ToList();
                ventana.Close();
            }));
            Ventanas.EnHiloDeVentanas(descarga.Close);
            // Only the first import is used, for all 100 units.
            Assert.Equal(new[] { Impo + " 100" }, lineas);
        }

        [Fact]
        public void InsumoPendienteSeDescargaYDejaDeEstarPendiente()
        {
            // A pending row asking for 30 units of the insumo, not cancelled.
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK_PENDIENTE (CODIGO_DE_INSUMO, CODIGO_DE_PRODUCTO, EC_EXPO, EC_FECHA_OFICIALIZACION, CANTIDAD_EXPO, WELVIVO,"
                + " Codigo_de_identificacion_excel, CANCELADO) VALUES ('" + Insumo + "', '" + Producto + "', '" + Expo + "', CURDATE() - INTERVAL 10 DAY, 30, 'DW" + id + "', 'DX" + id + "', 0)");
            // No sheet is loaded; the pending rows are the input here.
            Form descarga = Ventanas.EnHiloDeVentanas(() => (Form)new frmDescargarStockAutomaticamente());
            List<string> avisos = Con(() => Invocar(descarga, "btn_procesarPendientes_ItemClick", null, null), Procesar(ventana =>
                Invocar(ventana, "iniciarToolStripMenuItem1_Click", null, EventArgs.Empty), soloInsumo: Insumo));
            Assert.Equal(new[] { "Aguardando la confirmacion del usuario", "Stock Actualizado" }, avisos);
            // The 30 pending units come off the import: 100 − 30 = 70.
            Assert.Equal(70m, Db.Escalar("SELECT DISPONIBLE_ITEM_STOCK FROM WELVIVO_STOCK WHERE EC_EXPO = '" + Expo + "' AND CANTIDAD_EXPO = 30"));
            // Once discharged, the pending row is removed.
            Assert.Null(Db.Escalar("SELECT ID FROM WELVIVO_STOCK_PENDIENTE WHERE CODIGO_DE_INSUMO = '" + Insumo + "'"));
        }

        [Fact]
        public void InsumoSinStockQuedaPendienteConElWelvivoDeSuRelacion()
        {
            // the product also needs, through another WELVIVO, an insumo that no import holds
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION, VALOR_CIF) VALUES ('" + Insumo + "B', 'Hilo', 1)");
            // One unit of the "B" insumo per product, under its own WELVIVO "DW" + id + "B".
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, CODIGO_PRODUCTO, CANTIDAD_PRODUCTO)"
                + " VALUES ('DW" + id + "B', 'DR" + id + "B', '" + Insumo + "B', 1, '" + Producto + "', 1)");
            Form descarga = Abrir(() => new frmDescargarStockAutomaticamente(), Expo, Producto, 10, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-5));
            List<string> avisos = Con(() => F11(descarga), Procesar(ventana => Invocar(ventana, "iniciarToolStripMenuItem1_Click", null, EventArgs.Empty)));
            Ventanas.EnHiloDeVentanas(descarga.Close);
            // "Insumos Pendientes" comes first, for the "B" insumo that no import holds.
            Assert.Equal(new[] { "Insumos Pendientes", "Aguardando la confirmacion del usuario", "Stock Actualizado" }, avisos);
            // The pending row records the WELVIVO of the relation that needed the insumo.
            Assert.Equal("DW" + id + "B", Db.Escalar("SELECT WELVIVO FROM WELVIVO_STOCK_PENDIENTE WHERE CODIGO_DE_INSUMO = '" + Insumo + "B'"));
        }

        [Fact]
        public void ImportacionVencidaNoSeDescargaYSeVeYExportaAparte()
        {
            // An expiry of yesterday makes the only import expired.
            Db.Ejecutar("UPDATE CARATULA_DESPACHO SET FECHA_VENCIMIENTO = CURDATE() - INTERVAL 1 DAY WHERE DESPACHO = '" + Impo + "'");
            string archivo = Path.Combine(Path.GetTempPath(), "vencidas-" + id + ".xlsx");
            Form verDescarga = null;
            // exportar answers the save dialog. procesar drives frmVerDescarga and then opens its
            // expired-imports view, keeping a reference for closing later.
            Func<Form, bool> exportar = Elegir(archivo), procesar = Procesar(v => Invocar(verDescarga = v, "verICVencidasToolStripMenuItem_Click", null, EventArgs.Empty));
            bool vistas = false;
            Form descarga = Abrir(() => new frmDescargarStockAutomaticamente(), Expo, Producto, 10, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-5));
            List<string> avisos = Con(() => Invocar(descarga, "btn_procesarExcel_ItemClick", null, null), ventana =>
            {
                if (ventana is frmVerICVencidas)
                {
                    // The vistas flag makes the export be queued only once. Later ticks reach the
                    // File.Exists check until the file appears.
                    if (!vistas)
                        ventana.BeginInvoke((Action)(() => Invocar(ventana, "btn_ExportarExcel_Click", null, EventArgs.Empty)));
                    vistas = true;
                    if (!File.Exists(archivo))
                        return false;
                    ventana.Close();
                    // Closing frmVerDescarga as well lets the processing call finish.
                    verDescarga.BeginInvoke((Action)verDescarga.Close);
                    return true;
                }
                return ventana is frmVerDescarga ? procesar(ventana) : exportar(ventana);
            });
            // The run must report both the pending insumo and the expired import.
            Assert.Equal(new[] { "Insumos Pendientes", "Importaciones Vencidas" }, avisos);
            DataTable hoja = new Excel2DataSet(archivo).getDataSet().Tables[0];
            File.Delete(archivo);
            // The exported sheet lists the expired import.
            Assert.Contains(Impo, hoja.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Select(Convert.ToString));
        }

        [Fact]
        public void DescargaConExcelUsaElWelvivoYElCodigoElegidos()
        {
            List<ExcelDescarga> insumos = null;
            Form descarga = Abrir(() => new frmDescargarStockConExcel(), Expo, Producto, 10, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(-5));
            Con(() =>
            {
                // The combo and text box choose the WELVIVO relation and the Excel code the
                // processing must use.
                try { ((ComboBox)Leer(descarga, "cmb_WELVIVO_a_usar")).SelectedItem = "DW" + id; }
                catch (NullReferenceException) { } // the test host's config has no "WELVIVO" key to keep the choice in
                ((TextBox)Leer(descarga, "txt_codigoDeIdentificacion")).Text = "DX" + id;
                Invocar(descarga, "btn_procesarExcel_ItemClick", null, null);
            }, ventana =>
            {
                // The processed list is read from the window that processing opens, and the window
                // is closed without starting.
                insumos = (List<ExcelDescarga>)Leer(ventana, "_listInsumosProcesados");
                ventana.Close();
                return true;
            });
            ExcelDescarga insumo = Assert.Single(insumos);
            // 10 products × 2.5 = 25 units, tagged with the typed code.
            Assert.Equal(Insumo + " 25 DX" + id, insumo.Codigo_insumo + " " + insumo.Cantidad_insumo.ToString("0.##") + " " + insumo.Codigo_de_identificacion_excel);
        }

        [Fact]
        public void EliminarUltimaDescargaPideLaClaveYReponeElStock()
        {
            // A previous discharge: 40 exported, 60 of 100 left. The 2099 date makes it the latest
            // discharge.
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, CANTIDAD_DE_ITEM_ORIGINAL, DISPONIBLE_ITEM_STOCK,"
                + " CANTIDAD_SUBITEM_ORIGINAL, DISPONIBLE_SUBITEM_STOCK, CANTIDAD_EXPO, Codigo_de_identificacion_excel, FECHA_DE_DESCARGA)"
                + " VALUES ('" + Impo + "', '0001', '-', '" + Insumo + "', 100, 60, 0, 0, 40, 'DX" + id + "', '2099-01-01')");
            Form eliminar = Ventanas.EnHiloDeVentanas(() => { var f = new frmEliminarUltimaDescarga(); f.Show(); return (Form)f; });
            // An empty call with hasta keeps the forms running until the screen's list shows this
            // run's discharge first.
            Con(() => { }, ventana => true, () => ((List<Descarga>)Leer(eliminar, "lista")).FirstOrDefault()?.CodigoExcel == "DX" + id);
            string clave = "otra";
            // escribir reads clave when it runs, so changing clave below changes what the next
            // call types.
            Func<Form, bool> escribir = ventana =>
            {
                Ventanas.Controles(ventana).OfType<TextBox>().Single().Text = clave;
                ventana.AcceptButton.PerformClick();
                return true;
            };
            // A wrong key is refused as "Invalido", and stock stays at 60.
            Assert.Equal(new[] { "Pregunta", "Invalido" }, Con(() => Invocar(eliminar, "btn_eliminar_Click", null, EventArgs.Empty), escribir));
            Assert.Equal(60m, Db.Escalar("SELECT disponible_item FROM V_ALLSTOCK_DESPACHOS WHERE despacho = '" + Impo + "'"));
            clave = "PASSWORD_PLACEHOLDER";
            Assert.Equal(new[] { "Pregunta", "Exito" }, Con(() => Invocar(eliminar, "btn_eliminar_Click", null, EventArgs.Empty), escribir));
            // The accepted key deletes the discharge and puts the 40 units back: 60 + 40 = 100.
            Assert.Equal(100m, Db.Escalar("SELECT disponible_item FROM V_ALLSTOCK_DESPACHOS WHERE despacho = '" + Impo + "'"));
            Ventanas.EnHiloDeVentanas(eliminar.Close);
        }

        // Shows the screen, writes a one-row sheet (no titles) with EC, producto, cantidad, oficializacion, cumplido, opens it
        // with "Buscar Excel" and names each column with F1 and the picker.
        private static Form Abrir(Func<Form> pantalla, params object[] fila)
        {
            // These are the field names typed in the F1 picker, in the same order as the sheet's
            // columns.
            string[] campos = { "EC", "Codigo de Producto", "Cantidad", "Fecha de Oficializacion", "Fecha de Cumplido" };
            Form frm = Ventanas.EnHiloDeVentanas(pantalla);
            Ventanas.EnHiloDeVentanas(frm.Show);
            string archivo = Path.Combine(Path.GetTempPath(), "descarga-" + Guid.NewGuid() + ".xlsx");
            using (var libro = new XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                for (int c = 0; c < fila.Length; c++)
                    hoja.Cell(1, c + 1).Value = XLCellValue.FromObject(fila[c], null);
                libro.SaveAs(archivo);
            }
            // The file dialog opened by "Buscar Excel" receives the sheet's path. The file is
            // deleted once the grid has loaded it.
            Con(() => Invocar(frm, "btn_BuscarExcel_ItemClick", null, null), Elegir(archivo));
            File.Delete(archivo);
            var grilla = (DataGridView)Leer(frm, "DGV_Excel");
            for (int i = 0; i < campos.Length; i++)
            {
                Con(() =>
                {
                    grilla.ClearSelection();
                    // Only column i is selected, so F1 names that one column.
                    grilla.Columns[i].Selected = true;
                    // The form's KeyDown handler is called directly with F1, with the form itself
                    // as sender.
                    Invocar(frm, "frmDescargarStockConExcel_KeyDown", frm, new KeyEventArgs(Keys.F1));
                }, selector =>
                {
                    ((TextBox)Leer(selector, "txtBuscarCampo")).Text = campos[i];
                    // Confirming the picker assigns the typed field to the selected column.
                    Invocar(selector, "cmdAceptar_Click", null, EventArgs.Empty);
                    return true;
                });
            }
            return frm;
        }

        // Works frmVerDescarga once its totals are computed: "Iniciar proceso" (only the insumo given, if any, left checked),
        // then, when the allocation is shown, hands the window to procesada.
        private static Func<Form, bool> Procesar(Action<Form> procesada, string soloInsumo = null)
        {
            return ventana =>
            {
                // Other windows are left alone and marked done.
                if (!(ventana is frmVerDescarga))
                    return true;
                // While totals are still being computed, returning false makes the next tick try
                // again.
                if (((System.ComponentModel.BackgroundWorker)Leer(ventana, "backgroundWorkerTotales")).IsBusy)
                    return false;
                if (!(bool)Leer(ventana, "enProceso"))
                {
                    // Only the named insumo keeps its Procesar_usuario mark; all others are
                    // unchecked.
                    if (soloInsumo != null)
                        ((List<ExcelDescarga>)Leer(ventana, "_listInsumosProcesados")).ForEach(x => x.Procesar_usuario = x.Codigo_insumo == soloInsumo);
                    // The start is queued so that this timer callback returns before the handler
                    // runs.
                    ventana.BeginInvoke((Action)(() => Invocar(ventana, "iniciarToolStripMenuItem_Click", null, EventArgs.Empty)));
                }
                // While the start item is still enabled, the allocation is not shown yet, so the
                // next tick checks again.
                if (((ToolStripMenuItem)Leer(ventana, "iniciarToolStripMenuItem")).Enabled)
                    return false;
                // The window is handed over through the queue, after this tick returns.
                ventana.BeginInvoke((Action)(() => procesada(ventana)));
                return true;
            };
        }

        // F11 processes the sheet and leaves the window open (the ribbon's "Procesar" closes it).
        private static void F11(Form descarga)
        {
            // The KeyDown handler is called directly with F11, with the window as sender.
            Invocar(descarga, "frmDescargarStockConExcel_KeyDown", descarga, new KeyEventArgs(Keys.F11));
        }

        private static Func<Form, bool> Elegir(string archivo)
        {
            // Handles only file dialogs, giving each the path it is asked for.
            return dialogo => DialogoDeArchivo(dialogo, archivo);
        }

        // Runs the call on the forms' thread, then keeps the forms running until hasta (if given) holds. Every tick, each window
        // opened meanwhile is handed to paso until paso returns true (done with it); message boxes are answered Yes and their
        // captions returned. A failure in paso is thrown at the end.
        private static List<string> Con(Action llamada, Func<Form, bool> paso, Func<bool> hasta = null)
        {
            // This keeps only the first failure raised by paso.
            Exception fallo = null;
            var avisos = new List<string>();
            Ventanas.EnHiloDeVentanas(() =>
            {
                // Windows already open before the call are never handed to paso.
                var hechas = Application.OpenForms.Cast<Form>().ToList();
                using (var reloj = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    reloj.Tick += (s, e) =>
                    {
                        // Only visible windows that are not yet done are handled, newest first.
                        foreach (Form ventana in Application.OpenForms.Cast<Form>().Where(f => !hechas.Contains(f) && f.Visible).Reverse().ToList())
                        {
                            // A message box is recognised by its window type being nested in
                            // MessageBox.
                            if (ventana.GetType().DeclaringType == typeof(MessageBox))
                            {
                                avisos.Add(ventana.Text);
                                hechas.Add(ventana);
                                ventana.DialogResult = DialogResult.Yes;
                                continue;
                            }
                            try
                            {
                                if (paso(ventana))
                                    hechas.Add(ventana);
                            }
                            catch (Exception error)
                            {
                                // The failing window is closed so that any modal loop waiting on
                                // it ends.
                                fallo = fallo ?? error;
                                hechas.Add(ventana);
                                ventana.Close();
                            }
                        }
                    };
                    reloj.Start();
                    // With no hasta, the loop below is skipped and Con returns as soon as llamada
                    // returns. So paso only sees windows opened while llamada is still running,
                    // such as modal dialogs, whose message loops let the timer tick.
                    llamada();
                    for (DateTime limite = DateTime.Now.AddSeconds(30); hasta != null && !hasta() && fallo == null && DateTime.Now < limite; Thread.Sleep(20))
                        Application.DoEvents();
                }
            });
            if (fallo != null)
                ExceptionDispatchInfo.Capture(fallo).Throw();
            return avisos;
        }
    }
}
