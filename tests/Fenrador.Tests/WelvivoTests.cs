/*
 * Drives the WELVIVO and FrmInterno screens through their private handlers, as keys and clicks
 * would, and checks grids, exported workbooks, report data and the rows left in the database. Each
 * test instance seeds two insumos, one product and two units whose codes carry a random id, and
 * Dispose deletes every row whose key ends with that id. Each test body runs on the forms thread
 * from Ventanas; Con answers message boxes with Yes and keeps their captions, fills file dialogs
 * and passes other windows to a responder, while Esperar pumps messages until asynchronous loads
 * end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fenrador.Presentaciones;
using Fenrador.WELVIVO;
using Fenrador.WELVIVO.Excel;
using Fenrador.WELVIVO.Relacion;
using Fenrador.WELVIVO.Relacion.InsertarConjuntos;
using FenradorDA.Entidades;
using Microsoft.Reporting.WinForms;
using Xunit;
using static Fenrador.Tests.Ventanas;

namespace Fenrador.Tests
{
    // WELVIVO relations (frmCatalogos' search and ribbon, frmVerWelvivo, frmCargarWELVIVOManualmente, frmRelacion,
    // frmImpresionRIPS, frmInsertarConjutos) and the presentaciones screens (FrmInterno with frmBuscarPresentaciones and
    // frmBuscarInternosSintia), worked as the user does. Codes end with this test's id.
    public class WelvivoTests : IDisposable
    {
        /// <summary>
        /// Eight uppercase hex characters; each code is a one-letter prefix plus this id, so
        /// Dispose can match with LIKE '%' + id.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        /// <summary>
        /// Next(99999) returns 0 to 99998, so unidad lies in 900000..999998 and unidad + 1 stays
        /// below 1000000; for example 912345 is KILOGRAMO and 912346 UNIDAD.
        /// </summary>
        private readonly int unidad = 900000 + new Random().Next(99999);

        public WelvivoTests()
        {
            LeerDataAccess.Connection = Db.Conexion;
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION, NCM, VALOR_CIF) VALUES ('I" + id + "', 'Hilo', '5205.11.00', 2.5), ('J" + id + "', 'Boton', '9606.21.00', 0.1)");
            Db.Ejecutar("INSERT INTO WELVIVO_PRODUCTOS (CODIGO, DESCRIPCION) VALUES ('P" + id + "', 'Remera')");
            Db.Ejecutar("INSERT INTO unidades (id, descripcion) VALUES (" + unidad + ", 'KILOGRAMO'), (" + (unidad + 1) + ", 'UNIDAD')");
        }

        /// <summary>
        /// Cleanup includes rows the screens write: relations, conjuntos, presentaciones, the
        /// catalog, and caratula and subitems of internos.
        /// </summary>
        public void Dispose()
        {
            Db.Ejecutar("DELETE FROM WELVIVO_RIPS WHERE WELVIVO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_PRODUCTOS WHERE CODIGO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM unidades WHERE id IN (" + unidad + ", " + (unidad + 1) + ")");
            Db.Ejecutar("DELETE FROM tbl_welvivo_conjuntos WHERE NOMBRE_CONJUNTO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_PRESENTACIONES WHERE codigo_de_insumo LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM [Alpha2000].dbo.catalogo WHERE idcatalogo = 'C" + id + "'");
            Db.Ejecutar("DELETE FROM [Alpha2000].dbo.caratula WHERE Interno LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM [Alpha2000].dbo.subitems WHERE interno LIKE '%" + id + "'");
        }

        /// <summary>
        /// One relation line: welvivo, relacion and insumo are prefixes completed with id; insumo
        /// quantity 3 in unidad, product P quantity 1 in unidad + 1.
        /// </summary>
        private void Relacion(string welvivo, string relacion, string insumo, string alta)
        {
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, EXPEDIENTE, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO,"
                + " CODIGO_PRODUCTO, CANTIDAD_PRODUCTO, ID_UNIDAD_DE_MEDIDA_PRODUCTO, FECHA_DE_ALTA) VALUES ('" + welvivo + id + "', '" + relacion + id + "', 'EXP', '"
                + insumo + id + "', 3, " + unidad + ", 'P" + id + "', 1, " + (unidad + 1) + ", '" + alta + "')");
        }

        /// <summary>
        /// One presentation of insumo I, item 0001, cantidad 100, with the given saldo and
        /// expediente; despacho is a prefix completed with id.
        /// </summary>
        private void Presentacion(string despacho, int saldo, string expediente)
        {
            Db.Ejecutar("INSERT INTO WELVIVO_PRESENTACIONES (Codigo_de_identificacion_excel, IDN_DESPACHO, numero_de_item, nro_subitem, codigo_de_insumo,"
                + " Cantidad, Saldo, Expediente) VALUES ('X" + id + "', '" + despacho + id + "', '0001', '-', 'I" + id + "', 100, " + saldo + ", '" + expediente + "')");
        }

        private static void Texto(Form frm, string campo, string valor)
        {
            Leer<Control>(frm, campo).Text = valor;
        }

        /// <summary>
        /// Calls the form's own "&lt;Name&gt;_KeyDown" handler, so it works only where the handler
        /// name starts with frm.Name.
        /// </summary>
        private static void Tecla(Form frm, Keys tecla)
        {
            Invocar(frm, frm.Name + "_KeyDown", frm, new KeyEventArgs(tecla));
        }

        private static void Esperar(Func<bool> listo)
        {
            // Pumps messages until listo holds; the assertion fails once 20 seconds pass, so a
            // load that never ends fails the test instead of hanging it.
            for (DateTime hasta = DateTime.Now.AddSeconds(20); !listo(); Application.DoEvents())
                Assert.True(DateTime.Now < hasta, "la pantalla no termino de cargar");
        }

        private static void Elegir(GridView vista, string columna, string valor)
        {
            // Focuses the single row whose cell, as a string, equals valor; Single throws if no
            // row or several rows match.
            vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(h => Convert.ToString(vista.GetRowCellValue(h, vista.Columns[columna])) == valor);
        }

        // On the forms' thread: runs the call while a timer hands each window it opens to the user: a MessageBox is
        // answered Yes and its caption kept, a file dialog gets `archivo`, any other window goes to `responder` (or is closed).
        private static List<string> Con(Action llamada, Action<Form> responder = null, string archivo = null)
        {
            // Only MessageBox captions are kept; file dialogs and other windows add nothing.
            var titulos = new List<string>();
            Atender(llamada, ventana =>
            {
                if (EsMensaje(ventana))
                {
                    titulos.Add(ventana.Text);
                    // Setting DialogResult on the modal box closes it with Yes, so questions are
                    // confirmed.
                    ventana.DialogResult = DialogResult.Yes;
                }
                else if (DialogoDeArchivo(ventana, archivo))
                    return;
                else if (responder != null)
                    responder(ventana);
                else
                    ventana.Close();
            });
            return titulos;
        }

        private static IXLWorksheet Exportar(Action exportar)
        {
            // A new GUID per call keeps exported files from colliding.
            string archivo = Path.Combine(Path.GetTempPath(), "welvivo-" + Guid.NewGuid() + ".xlsx");
            Con(exportar, null, archivo);
            // The workbook is opened from the file, the file is deleted and the first sheet
            // returned.
            var libro = new XLWorkbook(archivo);
            File.Delete(archivo);
            return libro.Worksheet(1);
        }

        private static List<string> Fila(IXLWorksheet hoja, int fila)
        {
            // Takes every cell from column 1 to the last used column, so empty cells inside the
            // row come back as empty strings.
            return hoja.Row(fila).Cells(1, hoja.LastColumnUsed().ColumnNumber()).Select(c => c.GetString()).ToList();
        }

        [Fact]
        public void FrmCatalogosFiltraLasRelacionesYExportaLaGrilla()
        {
            Relacion("W", "R", "I", "2025-02-01");
            Relacion("W", "R", "J", "2025-02-01");
            Relacion("V", "S", "I", "2025-06-01");
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmCatalogos())
                {
                    frm.Show();
                    var grilla = Leer<Control>(frm, "gridControlMainForm");
                    var vista = Leer<GridView>(frm, "gridViewMainForm");
                    // each search starts from "Limpiar Filtros"; returns insumo/WELVIVO of each row, then the messages shown
                    Func<string, string, string, string, DateTime?, List<string>> buscar = (insumo, producto, relacion, welvivo, alta) =>
                    {
                        Invocar(frm, "txt_clear_Click", null, EventArgs.Empty);
                        foreach (var filtro in new[] { Tuple.Create("txt_insumo", insumo), Tuple.Create("txt_producto", producto),
                            Tuple.Create("txt_codigoDeRelacion", relacion), Tuple.Create("cboWELVIVO", welvivo) })
                            Texto(frm, filtro.Item1, filtro.Item2 == null ? "" : filtro.Item2 + id);
                        if (alta != null)
                            Leer<DateEdit>(frm, "dtp_Fecha").DateTime = alta.Value;
                        List<string> avisos = Con(() =>
                        {
                            Invocar(frm, "btn_consultar_Click", null, EventArgs.Empty);
                            // Rows are read only after the grid has a DataSource, so the search
                            // has filled it.
                            Esperar(() => ((DevExpress.XtraGrid.GridControl)grilla).DataSource != null);
                        });
                        return Enumerable.Range(0, vista.RowCount).Select(h => vista.GetRowCellValue(h, "Codigo_insumo") + "/" + vista.GetRowCellValue(h, "WELVIVO1"))
                            .Concat(avisos).ToList();
                    };

                    // Filtering by product P alone returns all three lines.
                    Assert.Equal(new[] { "I" + id + "/W" + id, "J" + id + "/W" + id, "I" + id + "/V" + id }, buscar(null, "P", null, null, null));
                    // Insumo J together with relation R narrows the result to one line.
                    Assert.Equal(new[] { "J" + id + "/W" + id }, buscar("J", null, "R", null, null));

                    // The export is expected to hold the J line in row 2, the one the previous
                    // search left in the grid.
                    var hoja = Exportar(() => Invocar(frm, "btn_EXPORTAR_ItemClick", null, null));
                    Assert.Equal(new[] { "WELVIVO", "REL I-P", "Expediente", "Codigo Producto", "Cantidad Producto", "Codigo Insumo", "Cantidad Insumo" },
                        Fila(hoja, 1).Take(7));
                    Assert.Equal(new[] { "W" + id, "R" + id, "EXP", "P" + id, "1", "J" + id, "3" }, Fila(hoja, 2).Take(7));

                    // With fecha 2025-05-01, V (alta 2025-06-01) is found, while W (alta
                    // 2025-02-01) yields no rows and only an "Información" box.
                    Assert.Equal(new[] { "I" + id + "/V" + id }, buscar(null, null, null, "V", new DateTime(2025, 5, 1)));
                    Assert.Equal(new[] { "Información" }, buscar(null, null, null, "W", new DateTime(2025, 5, 1)));
                }
            });
        }

        [Fact]
        public void FrmCatalogosAbreLasPantallasDeSuCinta()
        {
            // Each ribbon handler mapped to the type of window it must open.
            var botones = new Dictionary<string, Type>
            {
                { "btn_cargarDespa_ItemClick", typeof(WELVIVO.Insumos.frmInsumos) },
                { "btn_RelacionarDespacho_ItemClick", typeof(WELVIVO.Productos.frmProductos) },
                { "btn_ReporteInsumos_ItemClick", typeof(WELVIVO.Insumos.frmReporteInsumos) },
                { "btn_reporteProductos_ItemClick", typeof(WELVIVO.Productos.frmReporteProductos) },
                { "btn_reporteRIPS_ItemClick", typeof(frmReporteWELVIVO) },
                { "btn_ReporteEquivalenciasCargadas_ItemClick", typeof(WELVIVO.Equivalencias.frmReporteEquivalenciasWELVIVO) },
                { "btn_ensamblarWELVIVO_ItemClick", typeof(frmWelvivoByExcelMain) },
                { "btn_cargarInsumosExcel_ItemClick", typeof(WELVIVO.Insumos.frmCargarInsumosConExcel) },
                { "btn_cargarProductosExcel_ItemClick", typeof(WELVIVO.Productos.frmCargarProductosConExcel) },
                { "btn_cargarWELVIVO_Excel_ItemClick", typeof(frmCargarCTITconExcel) },
                { "btn_eliminarWELVIVO_ItemClick", typeof(frmEliminarWELVIVO) },
                { "btn_WELVIVOManual_ItemClick", typeof(frmCargarWELVIVOManualmente) },
            };
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmCatalogos())
                {
                    frm.Show();
                    foreach (var boton in botones)
                    {
                        Type abierta = null;
                        List<string> avisos = Con(() =>
                        {
                            Invocar(frm, boton.Key, null, null);
                            // Waits until the responder has seen a window; it records that
                            // window's type and closes it.
                            Esperar(() => abierta != null);
                        }, ventana => { abierta = ventana.GetType(); ventana.Close(); });
                        Assert.Equal(boton.Value, abierta);
                        // both WELVIVO loads warn first to load its insumos and productos
                        Assert.Equal(boton.Key == "btn_cargarWELVIVO_Excel_ItemClick" || boton.Key == "btn_WELVIVOManual_ItemClick" ? new[] { "Aviso" } : new string[0], avisos);
                    }
                }
            });
        }

        [Fact]
        public void FrmVerWelvivoExportaElBorradorConSusColumnas()
        {
            // WELVIVO1 is filled so the test can check that this field stays out of the export.
            var borrador = new List<Welvivo>
            {
                new Welvivo { Codigo_conjunto = "-", Codigo_insumo = "I" + id, Cantidad_insumo_conjunto = 1, Id_unidad_de_medida_insumo_conjunto = 7,
                    Codigo_producto = "P" + id, Cantidad_producto = 2, WELVIVO1 = "oculto" }
            };
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmVerWelvivo(borrador))
                {
                    frm.Show();
                    var hoja = Exportar(() => Invocar(frm, "btn_generarExcel_ItemClick", null, null));
                    Assert.Equal(new[] { "Cod. Conjunto", "Cod. Insumo", "Cantidad Insumo", "Unidad Insumo", "Cod. Producto", "Cantidad Producto" }, Fila(hoja, 1).Take(6));
                    Assert.Equal(new[] { "-", "I" + id, "1", "7", "P" + id, "2" }, Fila(hoja, 2).Take(6));
                    Assert.DoesNotContain("oculto", Fila(hoja, 2));
                }
            });
        }

        [Fact]
        public void FrmCargarWELVIVOManualmenteGuardaLasFilasCompletasConLaFechaDeEmision()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmCargarWELVIVOManualmente())
                {
                    frm.Show();
                    var grilla = Leer<DataGridView>(frm, "dgv_WELVIVO");
                    // Row M/R has expediente EXP; row M/S leaves it empty.
                    grilla.Rows.Add("M" + id, "R" + id, "EXP", "I" + id, "2", unidad.ToString(), "P" + id, "1", (unidad + 1).ToString());
                    grilla.Rows.Add("M" + id, "S" + id, "", "J" + id, "2", unidad.ToString(), "P" + id, "1", (unidad + 1).ToString());
                    var fecha = Leer<DateTimePicker>(frm, "dateTimePicker1");

                    // A future emission date brings an "Información" box and nothing is stored.
                    fecha.Value = DateTime.Today.AddDays(1);
                    Assert.Equal(new[] { "Información" }, Con(() => Invocar(frm, "btn_cargar_Click", null, EventArgs.Empty)));
                    Assert.Equal(0, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_RIPS WHERE WELVIVO = 'M" + id + "'")));

                    // With a past date the user confirms and is then informed; only the row with
                    // an expediente is stored, with that emission date.
                    fecha.Value = new DateTime(2025, 3, 1);
                    Assert.Equal(new[] { "Esperando confirmación del usuario", "Información" }, Con(() => Invocar(frm, "btn_cargar_Click", null, EventArgs.Empty)));
                }
                Assert.Equal("R" + id, Db.Escalar("SELECT CODIGO_RELACION FROM WELVIVO_RIPS WHERE WELVIVO = 'M" + id + "' AND CODIGO_INSUMO = 'I" + id + "'"
                    + " AND CANTIDAD_INSUMO_CONJUNTO = 2 AND ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO = " + unidad + " AND FECHA_DE_EMISION = '2025-03-01'"));
                Assert.Equal(1, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_RIPS WHERE WELVIVO = 'M" + id + "'")));
            });
        }

        [Fact]
        public void FrmRelacionArmaLasLineasConSusGrillasDeAyudaYLasGuarda()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmRelacion())
                {
                    frm.Show();
                    Texto(frm, "txt_codigoDeWELVIVO", "Q" + id);
                    Texto(frm, "textBox1", "EXP");
                    Texto(frm, "txt_codigoRIPS", "R" + id);
                    // Builds one line by opening each help grid with F2 to F5, focusing the wanted
                    // row and pressing Return on it: insumo, its unit, product P, its unit.
                    Func<string, List<string>> linea = insumo =>
                    {
                        foreach (var ayuda in new[] { Tuple.Create(Keys.F2, "gridViewInsumo", "Codigo", insumo), Tuple.Create(Keys.F3, "gridViewUnidades", "id", unidad.ToString()),
                            Tuple.Create(Keys.F4, "gridViewCodigoProducto", "codigo", "P" + id), Tuple.Create(Keys.F5, "gridViewUnidades", "id", (unidad + 1).ToString()) })
                        {
                            Tecla(frm, ayuda.Item1);
                            var vista = Leer<GridView>(frm, ayuda.Item2);
                            Elegir(vista, ayuda.Item3, ayuda.Item4);
                            Invocar(frm, ayuda.Item2 + "_KeyDown", vista, new KeyEventArgs(Keys.Return));
                        }
                        Texto(frm, "txt_cantidad_insumo_conjunto", "4");
                        Texto(frm, "txt_cantidad_producto", "1");
                        return Con(() => Invocar(frm, "btn_cargar_Click", null, EventArgs.Empty));
                    };

                    Assert.Empty(linea("I" + id));
                    // The same insumo a second time brings an "Advertencia" box, and the checks
                    // below find a single stored line.
                    Assert.Equal(new[] { "Advertencia" }, linea("I" + id));
                    Con(() => Invocar(frm, "btn_guardarDocumento_ItemClick_1", null, null));
                }
                // 10 is the quantity 4 times I's VALOR_CIF of 2.5.
                Assert.Equal(10m, Db.Escalar("SELECT VALOR_CIF FROM WELVIVO_RIPS WHERE WELVIVO = 'Q" + id + "' AND CODIGO_RELACION = 'R" + id + "' AND CODIGO_INSUMO = 'I" + id + "'"
                    + " AND CANTIDAD_INSUMO_CONJUNTO = 4 AND ID_UNIDAD_DE_MEDIDA_INSUMO_CONJUNTO = " + unidad + " AND ID_UNIDAD_DE_MEDIDA_PRODUCTO = " + (unidad + 1)));
                Assert.Equal(1, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_RIPS WHERE WELVIVO = 'Q" + id + "'")));
            });
        }

        [Fact]
        public void FrmImpresionRIPSLlevaAlReporteLasLineasDeLaRelacion()
        {
            Relacion("W", "R", "I", "2025-02-01");
            Relacion("W", "R", "J", "2025-02-01");
            Relacion("W", "S", "I", "2025-02-01");
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmImpresionRIPS("R" + id))
                {
                    frm.Show();
                    // Reads the table bound to the report's "DataSet1" data source.
                    var datos = (DataTable)Leer<ReportViewer>(frm, "reportViewer1").LocalReport.DataSources.Single(d => d.Name == "DataSet1").Value;
                    // Both rows show KILOGRAMO, the unit of the insumo quantity; sorting makes the
                    // comparison independent of row order.
                    Assert.Equal(new[] { "I" + id + " Hilo KILOGRAMO Remera", "J" + id + " Boton KILOGRAMO Remera" }, datos.Rows.Cast<DataRow>()
                        .Select(r => r["CODIGO_INSUMO"] + " " + r["DESCRIPCION_INSUMO"] + " " + r["UNIDAD_INSUMO"] + " " + r["DESCRIPCION_PRODUCTO"]).OrderBy(x => x));
                }
            });
        }

        [Fact]
        public void FrmInsertarConjutosTomaElConjuntoConSuCantidadYUnidad()
        {
            Db.Ejecutar("INSERT INTO tbl_welvivo_conjuntos VALUES ('K" + id + "', 'Hilos', 'I" + id + "'), ('K" + id + "', 'Hilos', 'J" + id + "')");
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmInsertarConjutos(WELVIVO.Relacion.Sql.LoadUnidadesDeMedida()))
                {
                    frm.Show();
                    // F6 opens the conjuntos grid and F5 the units grid; double-clicking the
                    // focused row takes it.
                    Tecla(frm, Keys.F6);
                    Elegir(Leer<GridView>(frm, "gridViewConjuntos"), "NOMBRE_CONJUNTO", "K" + id);
                    Invocar(frm, "gridViewConjuntos_DoubleClick", null, EventArgs.Empty);
                    Texto(frm, "txt_cantidad", "3");
                    Tecla(frm, Keys.F5);
                    Elegir(Leer<GridView>(frm, "gridViewUnidadMedida"), "id", unidad.ToString());
                    Invocar(frm, "gridViewUnidadMedida_DoubleClick", null, EventArgs.Empty);
                    // Enter confirms; the result must be a single entry for K with cantidad 3,
                    // description Hilos and the chosen unit.
                    Tecla(frm, Keys.Enter);

                    var elegido = Assert.Single(Leer<Conjunto>(frm, "Conjunto").DatosConjuntos);
                    Assert.Equal("K" + id + " 3 Hilos " + unidad, elegido.NOMBRE_CONJUNTO + " " + elegido.CANTIDAD + " " + elegido.DESCRIPCION + " " + elegido.ID_UNIDAD_DE_MEDIDA);
                    // Choosing the same conjunto again brings an "Advertencia" box.
                    Assert.Equal(new[] { "Advertencia" }, Con(() => Invocar(frm, "gridViewConjuntos_DoubleClick", null, EventArgs.Empty)));
                }
            });
        }

        // FrmInterno opened and loaded (catalogs and the presentations with saldo that the Sintia serves)
        private FrmInterno AbrirInterno()
        {
            // The catalog row is inserted before the form opens; seeing it in the combo shows the
            // load has finished.
            Db.Ejecutar("INSERT INTO [Alpha2000].dbo.catalogo (idcatalogo, descripcion) VALUES ('C" + id + "', 'Catalogo')");
            var frm = new FrmInterno();
            frm.Show();
            Esperar(() => Leer<ComboBoxEdit>(frm, "cmb_Catalogos").Properties.Items.Contains("C" + id));
            return frm;
        }

        // the article line as the user types it; F11 saves it
        private void CargarLinea(FrmInterno frm, string articulo, string cantidad, string unitario)
        {
            Leer<ComboBoxEdit>(frm, "cmb_Catalogos").SelectedItem = "C" + id;
            foreach (var valor in new Dictionary<string, string> {
                { "txt_articulo", articulo }, { "txt_posicion", "5205.11.00" }, { "txt_UnidadDeclaradaCodigo", "07" }, { "txt_UnidadDeclaradaDescripcion", "UNIDAD" },
                { "txt_cantidad", cantidad }, { "txt_unidadEstadisticaCodigo", "01" }, { "txt_unidadEstadisticaDescripcion", "KILOGRAMO" }, { "txt_CantidadEstadistica", "6" },
                { "txt_Unitario", unitario }, { "txt_sufijos", "AA(X)-" }, { "txt_descripcionMaria", "Hilo" }, { "txt_PaisOrigenCodigo", "203" },
                { "txt_PaisOrigenDescripcion", "CHINA" }, { "txt_CodigoPaisProcedencia", "203" }, { "txt_DescripcionPaisProcedencia", "CHINA" }, { "txt_KGNeto", "5" },
                { "txt_KGBruto", "6" }, { "txt_EstadoMercaderiaCodigo", "N" }, { "txt_EstadoMercaderiaDescripcion", "NUEVO" }, { "txt_Filler", "F" }, { "txt_facturas", "FAC-" + id } })
                Texto(frm, valor.Key, valor.Value);
            // Return on Unitario and on facturas runs the handlers an Enter would; the first
            // invoice is then chosen.
            Invocar(frm, "txt_Unitario_KeyDown", null, new KeyEventArgs(Keys.Return));
            Invocar(frm, "txt_facturas_KeyDown", null, new KeyEventArgs(Keys.Return));
            Leer<ComboBoxEdit>(frm, "cb_Factura").SelectedIndex = 0;
        }

        private static string Lineas(FrmInterno frm)
        {
            // Each line as first letter of the article, cantidad declarada, cantidad presentacion,
            // FOB total and filler, in ID order; "0.##" drops trailing zeros.
            return string.Join(" | ", Leer<List<Articulo>>(frm, "listArticulosCargados").OrderBy(a => a.ID)
                .Select(a => string.Format("{0} {1:0.##} {2:0.##} {3:0.##} {4}", a.ID_Articulo.Substring(0, 1), a.CantidadDeclarada, a.CantidadPresentacion, a.FOBTotal, a.Filler)));
        }

        [Fact]
        public void FrmInternoGuardaElArticuloAfectandoLasPresentacionesConSaldo()
        {
            // Saldos 30 and 50 add up to 80 for insumo I.
            Presentacion("D", 30, "EXP-P");
            Presentacion("E", 50, "EXP-P");
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = AbrirInterno())
                {
                    Esperar(() => frm.listPresentacionesDescarga.Count(p => p.Insumo == "I" + id) == 2);
                    CargarLinea(frm, "I" + id, "100", "2");
                    int afectadas = 0;
                    // F11 opens a presentaciones window whose grid must list the two presentations
                    // used.
                    Con(() => Tecla(frm, Keys.F11), buscar => { afectadas = Leer<GridView>(buscar, "gridViewListaPresentaciones").RowCount; buscar.Close(); });
                    Assert.Equal(2, afectadas);
                    // The 100 units split into 80 covered by the presentations (30 + 50), with
                    // their expediente as filler, and a remainder of 20 with none that keeps the
                    // typed filler F; both lines expect FOB 200.
                    Assert.Equal("I 80 80 200 EXP-P | I 20 0 200 F", Lineas(frm));
                    // Both used presentations are left with saldo 0.
                    Assert.Equal(new[] { 0m, 0m }, Leer<List<PresentacionDescarga>>(frm, "listPresentacionesUtilizadas").Select(p => p.Saldo));

                    // F6 on each line shows its presentaciones; the remainder has none
                    var vista = Leer<GridView>(frm, "gridViewListaArticulos");
                    var vistas = new List<int>();
                    var avisos = new List<string>();
                    foreach (int fila in new[] { 0, 1 })
                    {
                        vista.FocusedRowHandle = fila;
                        avisos.AddRange(Con(() => Invocar(frm, "gridViewListaArticulos_KeyDown", vista, new KeyEventArgs(Keys.F6)),
                            buscar => { vistas.Add(Leer<GridView>(buscar, "gridViewListaPresentaciones").RowCount); buscar.Close(); }));
                    }
                    // Only the first line opens a window (2 rows); the remainder brings an
                    // "Alerta" box instead.
                    Assert.Equal(new[] { 2 }, vistas);
                    Assert.Equal(new[] { "Alerta" }, avisos);
                }
            });
        }

        [Fact]
        public void FrmInternoActualizaElArticuloEditadoYLoExporta()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = AbrirInterno())
                {
                    // A is 10 × 2 = 20 and B is 5 × 1 = 5, with no presentations.
                    CargarLinea(frm, "A" + id, "10", "2");
                    Con(() => Tecla(frm, Keys.F11));
                    CargarLinea(frm, "B" + id, "5", "1");
                    Con(() => Tecla(frm, Keys.F11));
                    Assert.Equal("A 10 0 20 F | B 5 0 5 F", Lineas(frm));

                    var vista = Leer<GridView>(frm, "gridViewListaArticulos");
                    Elegir(vista, "ID_Articulo", "A" + id);
                    // Double-clicking loads A for editing; F11 then brings an "Aviso" box, and
                    // after Unitario becomes 3, F9 updates A to 10 × 3 = 30.
                    Invocar(frm, "gridViewListaArticulos_DoubleClick", null, EventArgs.Empty);
                    Assert.Equal(new[] { "Aviso" }, Con(() => Tecla(frm, Keys.F11)));
                    Texto(frm, "txt_Unitario", "3");
                    Invocar(frm, "txt_Unitario_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Tecla(frm, Keys.F9);
                    Assert.Equal("A 10 0 30 F | B 5 0 5 F", Lineas(frm));

                    var hoja = Exportar(() => Invocar(frm, "exportarArticulosEnExcelToolStripMenuItem_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { "Codigo de articulo", "NCM", "Cantidad articulo", "Cantidad presentacion", "Unitario", "FOB Total", "Factura", "Filler" },
                        Fila(hoja, 1).Take(8));
                    // Rows 2 and 3 hold the two articles in either order; A must be one of them
                    // with its edited unitario and FOB.
                    Assert.Contains(new[] { "A" + id, "5205.11.00", "10", "0", "3", "30", "FAC-" + id, "F" }, Enumerable.Range(2, 2).Select(f => Fila(hoja, f).Take(8)));
                }
            });
        }

        [Fact]
        public void FrmInternoTransfiereLosArticulosAlInternoElegidoDelSintia()
        {
            // Saldo 30, which the transfer is expected to reduce.
            Presentacion("D", 30, "EXP-T");
            // Interno N is one day old and O two months old; subitem "anterior" gives N an earlier
            // article.
            Db.Ejecutar("INSERT INTO [Alpha2000].dbo.caratula (Interno, FechaAlta) VALUES ('N" + id + "', NOW() - INTERVAL 1 DAY), ('O" + id + "', NOW() - INTERVAL 2 MONTH)");
            Db.Ejecutar("INSERT INTO [Alpha2000].dbo.subitems (interno, idarticulo) VALUES ('N" + id + "', 'anterior')");
            List<string> internos = null;
            Ventanas.EnHiloDeVentanas(() =>
            {
                // No using block here: the transfer disposes the form, as asserted below.
                var frm = AbrirInterno();
                Esperar(() => frm.listPresentacionesDescarga.Any(p => p.Insumo == "I" + id));
                CargarLinea(frm, "I" + id, "10", "2");
                Con(() => Tecla(frm, Keys.F11));

                List<string> avisos = Con(() => Invocar(frm, "transferirASintiaToolStripMenuItem_Click", null, EventArgs.Empty), buscar =>
                {
                    // The grid is read only after lbl_Espere is hidden.
                    Esperar(() => !Leer<Label>(buscar, "lbl_Espere").Visible);
                    var vista = Leer<GridView>(buscar, "gridViewMainExpo");
                    internos = Enumerable.Range(0, vista.RowCount).Select(h => vista.GetRowCellValue(h, vista.Columns[0]).ToString()).ToList();
                    Elegir(vista, "Interno", "N" + id);
                    Invocar(buscar, "gridViewMainExpo_DoubleClick", null, EventArgs.Empty);
                });
                // Two questions confirmed with Yes, then a closing "Aviso".
                Assert.Equal(new[] { "Pregunta", "Pregunta", "Aviso" }, avisos);
                Assert.True(frm.IsDisposed);
            });
            // The recent interno is offered and the two-month-old one is not.
            Assert.Contains("N" + id, internos);
            Assert.DoesNotContain("O" + id, internos);
            // The subitem carries article I, catalog C, cantidad 10, FOB 10 × 2 = 20 and the
            // presentation's expediente as filler.
            Assert.Equal("I" + id + " C" + id + " 10 20 EXP-T", Db.Escalar("SELECT CONCAT(idarticulo, ' ', idcatalogo, ' ', cantidad, ' ', FOB, ' ', ITFILLER)"
                + " FROM [Alpha2000].dbo.subitems WHERE interno = 'N" + id + "'"));
            // One row means the earlier "anterior" subitem no longer exists for N.
            Assert.Equal(1, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM [Alpha2000].dbo.subitems WHERE interno = 'N" + id + "'")));
            // Saldo drops from 30 to 20 by the 10 units transferred, and the presentation is
            // marked Bloqueado 1.
            Assert.Equal("20.00000 1", Db.Escalar("SELECT CONCAT(Saldo, ' ', Bloqueado) FROM WELVIVO_PRESENTACIONES WHERE IDN_DESPACHO = 'D" + id + "'"));
        }
    }
}
