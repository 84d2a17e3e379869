/*
 * Drives the annex, authorisation, signature-register and unlock screens end to end, on rows whose
 * keys all carry a fresh eight-character id. The constructor's SQL inserts a company profile, a
 * manual despacho cover, a country, an insumo and three stock lines that share one discharge code.
 * Dispose deletes those rows and every file or folder listed in archivos. Each test runs its
 * screen inside Usar, which records every message box into avisos and answers dialogs. The test
 * then checks the screen's visible or exported text, the recorded messages, and the printed flags
 * read back through Impreso.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenrador.Anexos;
using Fenrador.Anexos.AnexoI;
using Fenrador.Anexos.AnexoIII;
using Fenrador.Anexos.AnexosAgrupados;
using Fenrador.Anexos.Autorizaciones;
using iTextSharp.text.pdf;
using Xunit;
using static Fenrador.Tests.Ventanas;

namespace Fenrador.Tests
{
    // The annex screens on a discharge of one import: item 0001 exported twice (10 + 15,5), item 0002 once (20).
    // Each screen is built as its caller builds it; message boxes and save dialogs are answered as the user would.
    public class AnexosTests : IDisposable
    {
        /// <summary>
        /// Eight uppercase hex characters from a new Guid, appended to every key so that this
        /// test's queries do not match rows left by other runs.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        private readonly string despacho, empresa, cuit, insumo, descarga;
        private readonly int pais;
        /// <summary>
        /// Paths the tests create. Dispose removes each one, deleting folders recursively.
        /// </summary>
        private readonly List<string> archivos = new List<string>();
        /// <summary>
        /// Message boxes seen during the latest Usar call, stored as "caption: text" in the order
        /// they appeared. Usar clears the list on entry, so assertions always refer to the last
        /// call.
        /// </summary>
        private readonly List<string> avisos = new List<string>();

        public AnexosTests()
        {
            // Must be set before any screen is constructed, because the screens are created
            // afterwards inside the tests.
            LeerDataAccess.Connection = Db.Conexion;
            despacho = "24001IC06" + id;
            empresa = "EMP" + id;
            cuit = "30" + id;
            insumo = "INS" + id;
            descarga = "AX" + id;
            // Next(100000000) gives 0..99999999, so the id falls between 1000000000 and 1099999999
            // and stays below int.MaxValue.
            pais = 1000000000 + new Random().Next(100000000);
            // The suscriptor "Firma " + id is what the annex reports must show, and the
            // signature-register test later edits it.
            Db.Ejecutar("INSERT INTO PERFILES_FENRADOR (EMPRESA, SUSCRIPTOR, imagen, CUIT) VALUES ('" + empresa + "', 'Firma " + id + "', '', '" + cuit + "')");
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO_MANUAL_FENRADOR (DESPACHO, NOMBRE_IMPO_EXPO, CUIT_IMPO_EXPO, FECHA_DE_OFICIALIZACION)"
                + " VALUES ('" + despacho + "', 'IMPO " + id + "', '" + cuit + "', '2024-01-10')");
            Db.Ejecutar("INSERT INTO pais (id, descripcion) VALUES (" + pais + ", 'PAIS" + id + "')");
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION, NCM, idPais_Origen) VALUES ('" + insumo + "', 'Insumo " + id + "', '3901.10.10', " + pais + ")");
            // Item 0001 gets two exports, 10 and 15.5, so its totals read 10 + 15.5 = 25.5,
            // printed as "25.50000". Item 0002 gets one export of 20. All three lines carry
            // descarga as their Excel code.
            Descargar("0001", "EC1" + id, 10m, "2024-02-01");
            Descargar("0001", "EC2" + id, 15.5m, "2024-02-02");
            Descargar("0002", "EC3" + id, 20m, "2024-02-03");
        }

        /// <summary>
        /// Inserts one stock line with original quantity 100, officialisation 2024-01-10, annex
        /// expiry 2025-01-10 and discharge date 2024-02-05. That date lies inside the February
        /// range the unlock test queries.
        /// </summary>
        private void Descargar(string item, string expo, decimal cantidad, string fechaExpo)
        {
            // InvariantCulture writes 15.5 with a dot whatever the machine's culture is, so the
            // SQL literal stays numeric.
            Db.Ejecutar(string.Format(CultureInfo.InvariantCulture,
                "INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, CANTIDAD_DE_ITEM_ORIGINAL, EC_EXPO, EC_ITEM,"
                + " CANTIDAD_EXPO, FECHA_OFICIALIZACION, EC_FECHA_OFICIALIZACION, FECHA_DE_VENCIMIENTO_ANEXO, FECHA_DE_DESCARGA, Codigo_de_identificacion_excel)"
                + " VALUES ('{0}', '{1}', '-', '{2}', 100, '{3}', 1, {4}, '2024-01-10', '{5}', '2025-01-10', '2024-02-05', '{6}')",
                despacho, item, insumo, expo, cantidad, fechaExpo, descarga));
        }

        public void Dispose()
        {
            // Deletes rows by the id-suffixed keys: first presentaciones and stock lines, then the
            // insumo, the country, the cover and the profile.
            Db.Ejecutar("DELETE FROM WELVIVO_PRESENTACIONES WHERE IDN_DESPACHO = '" + despacho + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK WHERE IDN_DESPACHO = '" + despacho + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO = '" + insumo + "'");
            Db.Ejecutar("DELETE FROM pais WHERE id = " + pais);
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO_MANUAL_FENRADOR WHERE DESPACHO = '" + despacho + "'");
            Db.Ejecutar("DELETE FROM PERFILES_FENRADOR WHERE EMPRESA = '" + empresa + "'");
            // Directory.Exists decides how each path is removed: the generated anexos folders are
            // deleted recursively, and anything else goes through File.Delete.
            foreach (string archivo in archivos)
                if (Directory.Exists(archivo)) Directory.Delete(archivo, true); else File.Delete(archivo);
        }

        // "1 1 1" when the three annexes of the item are marked printed, "0 0 0" when none
        private string Impreso(string item)
        {
            // MIN across the item's lines makes a flag read 1 only when every line of the item has
            // it set. Item 0001 has two lines, so both must be marked.
            return (string)Db.Escalar("SELECT CONCAT(MIN(ANEXO_I_IMPRESO), ' ', MIN(ANEXO_II_IMPRESO), ' ', MIN(ANEXO_III_IMPRESO)) FROM WELVIVO_STOCK"
                + " WHERE IDN_DESPACHO = '" + despacho + "' AND NUMERO_DE_ITEM = '" + item + "'");
        }

        [Fact]
        public void PresentacionElegidaSeVeYAlImprimirQuedaImpresa()
        {
            string vista = null;
            List<string> pendientes = null;
            Usar(() =>
            {
                // The screen receives only this run's discharge code, so its grid lists items 0001
                // and 0002 and nothing else.
                var anexos = new frmAllAnexos(empresa, new List<string> { descarga });
                GridView lista = Abrir(anexos);
                // The focused row decides which presentacion the double click builds.
                lista.FocusedRowHandle = Fila(lista, "Item", "0001");
                Invocar(anexos, "gridViewDespacho_DoubleClick", null, EventArgs.Empty);
                var pestanas = (TabControl)Leer(anexos, "tabControl1");
                // The double click moves to the second tab once the presentacion is shown. The
                // test polls for that instead of reading the viewer immediately.
                Esperar(() => pestanas.SelectedIndex == 1);
                vista = Visor(anexos);
                // "Generar PDF" is disabled in this screen: a single presentacion is printed
                Invocar(anexos, "btn_imprimir_ItemClick", null, null);
                // After printing, the screen returns to the list and reloads it. One remaining row
                // means 0001 has dropped out as printed.
                Esperar(() => pestanas.SelectedIndex == 0 && lista.RowCount == 1);
                pendientes = Filas(lista, "Item");
                Cerrar(anexos);
            });

            Assert.Empty(avisos);
            // Item 0001's report must carry the company data, the annex dataset markers, both of
            // its exports and the 25.50000 total. It must not carry item 0002's export.
            foreach (string dato in new[] { "empresa: " + empresa, "cuit: " + cuit, "suscriptor: Firma " + id, "codigoInsumo: " + insumo,
                "insumo: Insumo " + id, "ncm: 3901.10.10", "DatosAnexoI (1)", "DatosAnexoII (3)", "DatosAnexoIII (3)", "EC1" + id, "EC2" + id, "25.50000" })
                Assert.Contains(dato, vista);
            Assert.DoesNotContain("EC3" + id, vista);
            Assert.Equal(new[] { "0002" }, pendientes);
            // Printing one presentacion sets all three annex flags on that item only.
            Assert.Equal("1 1 1", Impreso("0001"));
            Assert.Equal("0 0 0", Impreso("0002"));
        }

        [Fact]
        public void GenerarTodosExportaCadaPresentacionYLasUneEnUnPdf()
        {
            DateTime hoy = DateTime.Now;
            // dia has no zero padding; for example, 5 February 2024 gives "2024_2_5".
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal), dia = hoy.Year + "_" + hoy.Month + "_" + hoy.Day;
            string carpeta = Path.Combine(personal, "anexos_" + dia, empresa);
            // This copy path takes its date from ToShortDateString with slashes turned into
            // underscores, so its text follows the current culture's short date pattern.
            string copia = ConfigurationManager.AppSettings["RutaServer"] + "\\anexos_" + hoy.ToShortDateString().Replace("/", "_") + "\\" + empresa;
            // Both folders are registered so that Dispose deletes them recursively.
            archivos.AddRange(new[] { carpeta, copia });
            Usar(() =>
            {
                var anexos = new frmAllAnexos(empresa, new List<string> { descarga });
                GridView vista = Abrir(anexos);
                Invocar(anexos, "btn_generarTodos_ItemClick", null, null);
                // The run ends with two messages, then the list empties. The test waits for both
                // conditions in that order.
                Esperar(() => avisos.Count == 2);
                Esperar(() => vista.RowCount == 0);
                Cerrar(anexos);
            });

            // The test expects an "Aviso" first, then "Proceso Finalizado". Usar answers the
            // latter No.
            Assert.Equal(new[] { "Aviso", "Proceso Finalizado" }, avisos.Select(a => a.Split(':')[0]));
            // One PDF per item, named despacho_item followed by "_-", which matches the '-'
            // subitem written by Descargar.
            string uno = TextoPdf(Path.Combine(carpeta, despacho + "_0001_-.pdf")), dos = TextoPdf(Path.Combine(carpeta, despacho + "_0002_-.pdf"));
            foreach (string dato in new[] { "empresa: " + empresa, "DatosAnexoI (1)", "25.50000", "EC1" + id, "EC2" + id })
                Assert.Contains(dato, uno);
            Assert.Contains("EC3" + id, dos);
            // Each item's PDF holds only its own exports.
            Assert.DoesNotContain("EC1" + id, dos);
            string todas = TextoPdf(Path.Combine(carpeta, "AnexosUnidos_" + empresa + ".pdf"));
            // The merged file's strings equal 0001's followed by 0002's. So the merged file holds
            // both files' text in item order and draws nothing else.
            Assert.Equal(uno + dos, todas);
            // The copy under RutaServer must hold exactly the same text as the local merged file.
            Assert.Equal(todas, TextoPdf(copia + "/AnexosUnidos_" + empresa + ".pdf"));
            Assert.Equal("1 1 1", Impreso("0001"));
            // Generating everything marks all three annexes printed on both items.
            Assert.Equal("1 1 1", Impreso("0002"));
        }

        [Fact]
        public void PresentacionSinPaisDeOrigenNoSeGenera()
        {
            // With no origin country, building the presentacion has to fail.
            Db.Ejecutar("UPDATE WELVIVO_INSUMOS SET idPais_Origen = NULL WHERE CODIGO = '" + insumo + "'");
            int pestana = -1;
            Usar(() =>
            {
                var anexos = new frmAllAnexos(empresa, new List<string> { descarga });
                GridView vista = Abrir(anexos);
                Invocar(anexos, "gridViewDespacho_DoubleClick", null, EventArgs.Empty);
                // The first message names the missing country, and the second reports the failed
                // generation.
                Esperar(() => avisos.Count == 2);
                pestana = ((TabControl)Leer(anexos, "tabControl1")).SelectedIndex;
                Cerrar(anexos);
            });
            Assert.Contains("sin pais de origen", avisos[0]);
            Assert.StartsWith("Error: Error al generar las presentaciones", avisos[1]);
            // The screen stays on the list tab, index 0, instead of showing a report.
            Assert.Equal(0, pestana);
        }

        [Fact]
        public void AnexoUnoExportaEnPdfLaLineaElegida()
        {
            // The temp path is passed to Usar, so the save dialog opened by the PDF export
            // receives it.
            string pdf = Archivo(".pdf");
            List<string> pendientes = null;
            Usar(() =>
            {
                var anexo = new frmAnexoI(empresa);
                GridView vista = Abrir(anexo);
                vista.FocusedRowHandle = Fila(vista, "Item", "0001");
                Invocar(anexo, "gridViewDespacho_DoubleClick", null, EventArgs.Empty);
                Invocar(anexo, "btn_PDF_ItemClick", null, null);
                // The row list is read after export. Item 0001 is gone, so annex I's printed flag
                // removes it from this screen.
                pendientes = Filas(vista, "Item");
                anexo.Close();
            }, pdf);

            Assert.Empty(avisos);
            Assert.Equal(new[] { "0002" }, pendientes);
            string texto = TextoPdf(pdf);
            foreach (string dato in new[] { "AnexoI", "empresa: " + empresa, "suscriptor: Firma " + id, "DatosAnexoI (1)", "25.50000", "PAIS" + id })
                Assert.Contains(dato, texto);
            // Only annex I's flag is set on 0001, which reads as "1 0 0".
            Assert.Equal("1 0 0", Impreso("0001"));
        }

        [Fact]
        public void AnexoTresExportaEnPdfLaLineaElegida()
        {
            string pdf = Archivo(".pdf");
            Usar(() =>
            {
                var anexo = new frmAnexoIII(empresa);
                GridView vista = Abrir(anexo);
                // Annex III is taken from item 0002, which has a single export.
                vista.FocusedRowHandle = Fila(vista, "Item", "0002");
                Invocar(anexo, "gridViewDespacho_DoubleClick", null, EventArgs.Empty);
                Invocar(anexo, "btn_pdf_ItemClick", null, null);
                anexo.Close();
            }, pdf);

            Assert.Empty(avisos);
            string texto = TextoPdf(pdf);
            foreach (string dato in new[] { "AnexoIII", "cuit: " + cuit, "codigoInsumo: " + insumo, "ncm: 3901.10.10", "Datos (2)", "EC3" + id })
                Assert.Contains(dato, texto);
            // Only the third flag changes, and only on the item that was exported; 0001 stays "0 0
            // 0".
            Assert.Equal("0 0 1", Impreso("0002"));
            Assert.Equal("0 0 0", Impreso("0001"));
        }

        [Fact]
        public void AnexoCincoArmaLaPlanillaConLasLineasElegidas()
        {
            string planilla = null;
            Usar(() =>
            {
                // The grid of this screen fills from the search below, not on opening, so Abrir is
                // not used here.
                var anexo = new Fenrador.Anexos.AnexoV.frmAnexoV();
                anexo.Show();
                // The despacho is typed into txt_insumo and searched. All three stock lines of the
                // despacho must come back.
                Buscar<TextBox>(anexo, "txt_insumo").Text = despacho;
                Invocar(anexo, "btn_insumo_Click", null, EventArgs.Empty);
                GridView vista = (GridView)Ventanas.Controles(anexo).OfType<GridControl>().First().MainView;
                Assert.Equal(3, vista.RowCount);
                // The line chosen is item 0002's export EC3.
                vista.FocusedRowHandle = Fila(vista, "EC_EXPO", "EC3" + id);
                // The same line is double-clicked twice. The second click must be refused with "Ya
                // fue seleccionado", as the message assertion below expects.
                Invocar(anexo, "gridViewInsumos_DoubleClick", null, EventArgs.Empty);
                Invocar(anexo, "gridViewInsumos_DoubleClick", null, EventArgs.Empty);
                Invocar(anexo, "btn_procesar_Click", null, EventArgs.Empty);
                planilla = Visor(anexo);
                anexo.Close();
            }, otra: aduana =>
            {
                // The window asking for the customs code has one text box. "073" is typed there
                // and later expected in the planilla.
                Ventanas.Controles(aduana).OfType<TextBox>().Single().Text = "073";
                aduana.AcceptButton.PerformClick();
            });

            Assert.Equal(new[] { "Listo: Cargado", "Info: Ya fue seleccionado" }, avisos);
            foreach (string dato in new[] { "DatosAnexoV (1)", "073", "EC3" + id, "PAIS" + id, "Insumo " + id })
                Assert.Contains(dato, planilla);
        }

        [Fact]
        public void DesbloquearLosAnexosImpresosDeUnaImportacion()
        {
            // All flags are set first so that the unlock has something to clear.
            Db.Ejecutar("UPDATE WELVIVO_STOCK SET ANEXO_I_IMPRESO = 1, ANEXO_II_IMPRESO = 1, ANEXO_III_IMPRESO = 1 WHERE IDN_DESPACHO = '" + despacho + "'");
            bool cerrada = false;
            Usar(() =>
            {
                var desbloquear = new frmDesbloquearAnexos(empresa);
                desbloquear.Show();
                // FormClosed records that the screen closes itself after unlocking.
                desbloquear.FormClosed += (s, e) => cerrada = true;
                Buscar<TextBox>(desbloquear, "txt_impo").Text = despacho;
                ((DevExpress.XtraEditors.DateEdit)Leer(desbloquear, "dteDesde")).DateTime = new DateTime(2024, 2, 1);
                ((DevExpress.XtraEditors.DateEdit)Leer(desbloquear, "dteHasta")).DateTime = new DateTime(2024, 2, 29);
                // The range 1 to 29 February 2024 contains the 2024-02-05 discharge date written
                // by Descargar.
                Invocar(desbloquear, "cmdConsultar1_Click", null, EventArgs.Empty);
                GridView vista = (GridView)Ventanas.Controles(desbloquear).OfType<GridControl>().First().MainView;
                Assert.Equal(new[] { "0001", "0002" }, Filas(vista, "Item"));
                Invocar(desbloquear, "btn_desbloquear_Click", null, EventArgs.Empty);
            });

            // The confirmation question is answered Yes, and then the "Listo" message appears.
            Assert.Equal(new[] { "Pregunta", "Listo" }, avisos.Select(a => a.Split(':')[0]));
            Assert.True(cerrada);
            Assert.Equal("0 0 0", Impreso("0001"));
            Assert.Equal("0 0 0", Impreso("0002"));
        }

        [Fact]
        public void DesbloquearLaUltimaTandaDesdeAdministrarPresentaciones()
        {
            // the latest discharge of all
            Db.Ejecutar("UPDATE WELVIVO_STOCK SET FECHA_DE_DESCARGA = '2099-01-01', ANEXO_I_IMPRESO = 1, ANEXO_II_IMPRESO = 1, ANEXO_III_IMPRESO = 1"
                + " WHERE IDN_DESPACHO = '" + despacho + "'");
            // This holds the discharge code shown in the first row of the batch window.
            string ultima = null;
            Usar(() =>
            {
                var principal = new frmAnexosMain();
                // The combo is filled by hand with this run's company only.
                var empresas = Buscar<ComboBox>(principal, "cmb_empresaAUtilizar");
                empresas.Items.Add(empresa);
                try { empresas.SelectedIndex = 0; }
                catch (NullReferenceException) { } // the test host's config has no "empresa" key to keep the choice in
                Invocar(principal, "btn_DesbloquearAnexos_ItemClick", null, null);
            }, otra: tanda =>
            {
                GridView vista = (GridView)Ventanas.Controles(tanda).OfType<GridControl>().First().MainView;
                Esperar(() => vista.RowCount > 0);
                // Row 0 must be this run's batch, because the 2099 discharge date set above is
                // later than any other.
                ultima = Convert.ToString(vista.GetRowCellValue(0, "CodigoExcel"));
                // The click is queued instead of called directly, so this callback returns first.
                // The message boxes the click raises are then recorded by Usar.
                tanda.BeginInvoke((Action)(() => Invocar(tanda, "btn_DesbloquearTanda_Click", null, EventArgs.Empty)));
            });

            Assert.Equal(descarga, ultima);
            Assert.Equal(new[] { "Aviso Importante", "Listo" }, avisos.Select(a => a.Split(':')[0]));
            Assert.Equal("0 0 0", Impreso("0001"));
        }

        [Fact]
        public void SinEmpresaElegidaNoSeDesbloqueaNiSeMarcaNada()
        {
            // Whatever window opens without a company is simply closed.
            Usar(() => Invocar(new frmAnexosMain(), "btn_DesbloquearAnexos_ItemClick", null, null), otra: ventana => ventana.Close());
            // The first message asks for a company from the combo.
            Assert.Equal(new[] { "Aviso: Seleccione una empresa del combo." }, avisos.Take(1));
            // The unlock call raises a second message that also asks for a company first.
            Assert.StartsWith("Aviso: Primero debe seleccionar una empresa", avisos[1]);
            // "Generar nuevas presentaciones" without a company leaves every presentacion to print as it was
            Usar(() => Invocar(new frmAnexosMain(), "btn_allAnexos_ItemClick", null, null), otra: ventana => ventana.Close());
            // Usar cleared avisos, so this checks the second message of the "Generar nuevas
            // presentaciones" call.
            Assert.StartsWith("Aviso: Primero debe seleccionar una empresa", avisos[1]);
            Assert.Equal("0 0 0", Impreso("0001"));
        }

        [Fact]
        public void CargarLaAutorizacionDeUnaTanda()
        {
            string autorizacion = "AUT" + id;
            Usar(() =>
            {
                // The screen is built for one discharge code and lists that code's items.
                var cargar = new frmCargarAutorizacionesPorAnexo(descarga);
                GridView vista = Abrir(cargar);
                int fila = Fila(vista, "Item", "0001");
                // The four values are typed into item 0001's row before confirming.
                vista.SetRowCellValue(fila, "Autorizacion", autorizacion);
                vista.SetRowCellValue(fila, "Expediente", "EXP" + id);
                vista.SetRowCellValue(fila, "Lote", "L1");
                vista.SetRowCellValue(fila, "Fecha_vencimiento_presentacion", new DateTime(2025, 1, 10));
                Invocar(cargar, "btn_confirmar_ItemClick", null, null);
            });

            Assert.Equal(new[] { "Mensaje" }, avisos.Select(a => a.Split(':')[0]));
            // The saved presentacion for 0001 carries the typed expediente and lote, and the
            // quantity 10 + 15.5 = 25.50000.
            Assert.Equal("EXP" + id + " L1 25.50000", Db.Escalar("SELECT CONCAT(Expediente, ' ', Lote, ' ', Cantidad) FROM WELVIVO_PRESENTACIONES"
                + " WHERE Autorizante = '" + autorizacion + "' AND numero_de_item = '0001'"));
        }

        [Fact]
        public void DejarEnBlancoLasAutorizacionesDeUnaTanda()
        {
            // One existing presentacion for item 0001 holding authorisation AUT + id, which the
            // screen must show and then clear.
            Db.Ejecutar("INSERT INTO WELVIVO_PRESENTACIONES (Codigo_de_identificacion_excel, IDN_DESPACHO, numero_de_item, nro_subitem, codigo_de_insumo, Cantidad, Saldo, Autorizante)"
                + " VALUES ('" + descarga + "', '" + despacho + "', '0001', '-', '" + insumo + "', 25.5, 25.5, 'AUT" + id + "')");
            List<string> autorizaciones = null;
            Usar(() =>
            {
                var cargar = new frmCargarAutorizacionesPorAnexo(descarga);
                GridView vista = Abrir(cargar);
                Assert.Contains("AUT" + id, Filas(vista, "Autorizacion"));
                Invocar(cargar, "btn_dejarEnBlanco_ItemClick", null, null);
                // The test waits for the confirmation and result messages and for the grid to
                // reload with both items.
                Esperar(() => avisos.Count == 2 && vista.RowCount == 2);
                autorizaciones = Filas(vista, "Autorizacion");
                cargar.Close();
            });

            Assert.Equal(new[] { "Pregunta", "Mensaje" }, avisos.Select(a => a.Split(':')[0]));
            // Blank cells read as "", because Convert.ToString turns null and DBNull into an empty
            // string.
            Assert.Equal(new[] { "", "" }, autorizaciones);
            // Blanking removes every presentacion row of the despacho.
            Assert.Equal(0, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_PRESENTACIONES WHERE IDN_DESPACHO = '" + despacho + "'")));
        }

        [Fact]
        public void RegistroDeFirmasModificaYEliminaUnaEmpresa()
        {
            string suscriptor = null;
            // The signature register is opened from the main screen and handled in the otra
            // callback.
            Usar(() => Invocar(new frmAnexosMain(), "btn_RegistroFirma_ItemClick", null, null), otra: firmas =>
            {
                GridView vista = (GridView)Ventanas.Controles(firmas).OfType<GridControl>().First().MainView;
                vista.FocusedRowHandle = Fila(vista, "empresa", empresa);
                Invocar(firmas, "gridViewFirmas_DoubleClick", null, EventArgs.Empty);
                Buscar<TextBox>(firmas, "txt_suscriptor").Text = "Otra firma";
                Buscar<Button>(firmas, "btn_guardar").PerformClick();
                // The value is read between saving and deleting, so it shows the effect of the
                // save.
                suscriptor = (string)Db.Escalar("SELECT SUSCRIPTOR FROM PERFILES_FENRADOR WHERE EMPRESA = '" + empresa + "'");
                // Deleting is queued so that this callback returns first. Usar then answers Yes to
                // the delete question.
                firmas.BeginInvoke((Action)(() => { Buscar<Button>(firmas, "btn_eliminar").PerformClick(); firmas.Close(); }));
            });

            Assert.Equal("Otra firma", suscriptor);
            Assert.Equal(new[] { "Pregunta" }, avisos.Select(a => a.Split(':')[0]));
            // The profile row is gone, so the query returns null.
            Assert.Null(Db.Escalar("SELECT SUSCRIPTOR FROM PERFILES_FENRADOR WHERE EMPRESA = '" + empresa + "'"));
        }

        // ---- helpers ----

        // what the report viewer shows
        private static string Visor(Form ventana)
        {
            // Single throws unless there is exactly one viewer. The text is read from the viewer's
            // first child control.
            return Ventanas.Controles(ventana).OfType<Microsoft.Reporting.WinForms.ReportViewer>().Single().Controls[0].Text;
        }

        private static T Buscar<T>(Control padre, string nombre) where T : Control
        {
            // First throws InvalidOperationException if no control of that type has that name.
            return Ventanas.Controles(padre).OfType<T>().First(c => c.Name == nombre);
        }

        private string Archivo(string extension)
        {
            // A fresh Guid keeps paths unique, and adding the path to archivos makes Dispose
            // delete it.
            string archivo = Path.Combine(Path.GetTempPath(), "anexos-" + Guid.NewGuid().ToString("N") + extension);
            archivos.Add(archivo);
            return archivo;
        }

        // the strings the PDF's pages draw, run together (the table cells wrap their text)
        private static string TextoPdf(string archivo)
        {
            var texto = new StringBuilder();
            // iTextSharp numbers pages from 1, so the loop runs 1 to NumberOfPages inclusive.
            var lector = new PdfReader(archivo);
            for (int pagina = 1; pagina <= lector.NumberOfPages; pagina++)
            {
                var partes = new PrTokeniser(lector.GetPageContent(pagina));
                while (partes.NextToken())
                    if (partes.TokenType == PrTokeniser.TK_STRING)
                        texto.Append(partes.StringValue);
            }
            lector.Close();
            return texto.ToString();
        }

        // Shows the form as its caller does (not modal here) and waits for its list to load.
        private static GridView Abrir(Form ventana)
        {
            ventana.Show();
            GridView vista = (GridView)Ventanas.Controles(ventana).OfType<GridControl>().First().MainView;
            // A column captioned "Despacho" appears once the grid is bound, so its presence marks
            // the end of the load.
            Esperar(() => vista.Columns.Cast<GridColumn>().Any(c => c.Caption == "Despacho"));
            return vista;
        }

        private static void Cerrar(frmAllAnexos anexos)
        {
            // closing saves its print options into the program's app.config, which the test host does not have
            anexos.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), anexos, "frmAllAnexos_FormClosing");
            anexos.Close();
        }

        private static int Fila(GridView vista, string columna, string valor)
        {
            // Rows are scanned in view order and the first match is returned. First throws if no
            // row holds the value.
            return Enumerable.Range(0, vista.RowCount).First(i => Convert.ToString(vista.GetRowCellValue(i, columna)) == valor);
        }

        private static List<string> Filas(GridView vista, string columna)
        {
            // Values come back in row order, with null cells as "".
            return Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToString(vista.GetRowCellValue(i, columna))).ToList();
        }

        // Pumps the forms' messages until the condition holds (async loads and handlers end this way).
        private static void Esperar(Func<bool> listo)
        {
            // Each wait gives up after 30 seconds with a TimeoutException instead of hanging the
            // run.
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!listo())
            {
                if (DateTime.Now > limite)
                    throw new TimeoutException("La pantalla no termino a tiempo");
                Application.DoEvents();
                // The 20 ms sleep keeps the polling loop from spinning at full CPU between message
                // pumps.
                Thread.Sleep(20);
            }
        }

        // Runs the call on the forms' thread; each message box it shows is recorded in `avisos` ("caption: text") and
        // answered Yes (No to "Proceso Finalizado", which would open the folder), a save dialog gets `archivo`, the print
        // dialog is cancelled, any other new window goes to `otra`.
        private void Usar(Action llamada, string archivo = null, Action<Form> otra = null)
        {
            // Clearing here scopes avisos to this one call.
            avisos.Clear();
            Atender(llamada, ventana =>
            {
                if (EsMensaje(ventana))
                {
                    avisos.Add(ventana.Text + ": " + Leer(ventana, "msgbox_text"));
                    ventana.DialogResult = ventana.Text == "Proceso Finalizado" ? DialogResult.No : DialogResult.Yes;
                }
                else if (DialogoDeArchivo(ventana, archivo))
                    return;
                else if (ventana.GetType().DeclaringType == typeof(CommonDialog))
                    ventana.Close(); // the print dialog: no printer here
                else
                    otra?.Invoke(ventana);
            });
        }
    }
}
