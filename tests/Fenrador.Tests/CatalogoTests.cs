/*
 * Each test runs one WELVIVO form on the forms' thread through Ventanas, fills its controls, calls
 * its handlers and then checks the rows left in the database with Db.Escalar. Dialogos is the
 * common path: Tecla and CargarExcel wrap their handler calls in it, as do most test steps, so the
 * modal dialogs a call opens are answered and their captions come back for comparison. CargarExcel
 * builds a temporary workbook and names its columns through the form's F1 picker, Relacion inserts
 * a fixed WELVIVO_RIPS row, and ElegirFila focuses a grid row by its code. The constructor and
 * Dispose delete the CAT- rows and unit 9901 around each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using FenradorDA.Entidades;
using Fenrador.WELVIVO;
using Fenrador.WELVIVO.Excel;
using Fenrador.WELVIVO.Insumos;
using Fenrador.WELVIVO.Productos;
using Fenrador.WELVIVO.Relacion;
using Fenrador.WELVIVO.Relacion.EliminarRelacion;
using Xunit;
using static Fenrador.Tests.Ventanas;

namespace Fenrador.Tests
{
    // The WELVIVO catalog (frmCatalogos and the screens it opens), worked as the user does: fields set, handlers
    // called, and each modal dialog they open (file, picker, MessageBox) answered by a timer. Codes start with CAT-.
    public class CatalogoTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so this cleanup
        /// runs before every test and Dispose after it; calling Dispose here also removes CAT- rows
        /// left by a run that stopped before its own Dispose.
        /// </summary>
        public CatalogoTests()
        {
            LeerDataAccess.Conectar("HISTORIAL");
            Dispose();
        }

        /// <summary>
        /// Deletes by code prefix rather than by id, so rows the forms create themselves, whose ids
        /// the tests never see, are removed too; unit 9901 is the one row without a CAT- code.
        /// </summary>
        public void Dispose()
        {
            Db.Ejecutar("DELETE FROM WELVIVO_RIPS WHERE WELVIVO LIKE 'CAT-%'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO LIKE 'CAT-%'");
            Db.Ejecutar("DELETE FROM WELVIVO_PRODUCTOS WHERE CODIGO LIKE 'CAT-%'");
            Db.Ejecutar("DELETE FROM unidades WHERE id = 9901");
        }

        // On the forms' thread: runs the call while a timer answers the modal dialogs it opens: a file dialog gets
        // `archivo`, a form of the program is worked by `formulario`, a MessageBox is answered Yes. Returns their captions.
        static List<string> Dialogos(Action llamada, string archivo = null, Action<Form> formulario = null)
        {
            var titulos = new List<string>();
            Atender(llamada, dialogo =>
            {
                // Non-modal windows, such as the form under test opened with Show, are passed
                // over, so only the dialogs the call opens get answered.
                if (!dialogo.Modal)
                    return;
                // Messages are checked first; a modal that is neither a message nor taken by
                // DialogoDeArchivo goes to formulario, so a call expected to open such a form
                // needs that argument, and without it invoking the null delegate throws.
                if (EsMensaje(dialogo))
                {
                    // Captions are kept in the order the messages appear, so comparing with a
                    // one-element array also proves that exactly one message box came up.
                    titulos.Add(dialogo.Text);
                    dialogo.DialogResult = DialogResult.Yes;
                }
                else if (!DialogoDeArchivo(dialogo, archivo))
                    formulario(dialogo);
            });
            return titulos;
        }

        /// <summary>
        /// Finds the form's own KeyDown handler from its Name, so frm.Name must match that
        /// handler's prefix: a form named frmX is sent to frmX_KeyDown, with frm as sender.
        /// </summary>
        static List<string> Tecla(Form frm, Keys tecla, Action<Form> formulario = null)
        {
            return Dialogos(() => Invocar(frm, frm.Name + "_KeyDown", frm, new KeyEventArgs(tecla)), null, formulario);
        }

        // "Buscar Excel" on a sheet with `filas` and no titles, then F1 on each column names it with the picker,
        // choosing `campos[i]` by typing it in the picker's search box.
        static void CargarExcel(Form frm, object[][] filas, params string[] campos)
        {
            // A new name in the temp folder on each call keeps repeated or concurrent runs from
            // sharing a file; the file is deleted once the Buscar Excel call has returned.
            string archivo = Path.Combine(Path.GetTempPath(), "catalogo-" + Guid.NewGuid() + ".xlsx");
            using (var libro = new XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                // ClosedXML cells are 1-based and there is no title row, so filas[0][0] lands in
                // A1 and each array is one sheet row; a number such as 12.5 goes in as a number
                // and "1,25" as text.
                for (int f = 0; f < filas.Length; f++)
                    for (int c = 0; c < filas[f].Length; c++)
                        hoja.Cell(f + 1, c + 1).Value = XLCellValue.FromObject(filas[f][c], null);
                libro.SaveAs(archivo);
            }
            frm.Show();
            // The timer gives the workbook path to the file dialog that Buscar Excel opens.
            Dialogos(() => Invocar(frm, "btn_BuscarExcel_ItemClick", null, null), archivo);
            File.Delete(archivo);
            var grilla = Leer<DataGridView>(frm, "DGV_Excel");
            for (int i = 0; i < campos.Length; i++)
            {
                // Only column i is selected before F1, so the picker names that column;
                // ClearSelection drops the column chosen in the round before.
                grilla.ClearSelection();
                grilla.Columns[i].Selected = true;
                string campo = campos[i];
                Tecla(frm, Keys.F1, selector =>
                {
                    // The field name goes into the picker's search box and cmdAceptar_Click then
                    // accepts it, as a user would.
                    Leer<TextBox>(selector, "txtBuscarCampo").Text = campo;
                    Invocar(selector, "cmdAceptar_Click", null, EventArgs.Empty);
                });
            }
        }

        static void Relacion(string welvivo, string relacion)
        {
            // Every relation row links insumo CAT-I9, quantity 2, to product CAT-P9, quantity 1;
            // the report test reads these values back, and the product test relies on CAT-P9 being
            // in use.
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, CODIGO_PRODUCTO, " +
                "CANTIDAD_PRODUCTO) VALUES ('" + welvivo + "', '" + relacion + "', 'CAT-I9', 2, 'CAT-P9', 1)");
        }

        static void ElegirFila(GridView vista, string codigo)
        {
            // Single fails the test here if no row, or more than one row, shows the code; the cast
            // needs Codigo to hold strings, so a picker whose codes are numbers throws instead.
            vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(h => (string)vista.GetRowCellValue(h, "Codigo") == codigo);
        }

        [Fact]
        public void FrmInsumosAgregaModificaYEliminaUnInsumo()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmInsumos())
                {
                    frm.Show();
                    Leer<TextBox>(frm, "txt_codigo").Text = "CAT-I1";
                    Leer<TextBox>(frm, "txt_descripcion").Text = "Granza de polietileno";
                    // For the stored VALOR_CIF to equal 2.5, the comma in "2,5" must be read as
                    // the decimal separator.
                    Leer<TextBox>(frm, "txt_valorCif").Text = "2,5";
                    Dialogos(() => Invocar(frm, "btn_agregar_Click", null, EventArgs.Empty));
                    Assert.Equal(2.5m, Db.Escalar("SELECT VALOR_CIF FROM WELVIVO_INSUMOS WHERE CODIGO = 'CAT-I1'"));

                    // Focusing the row and double-clicking it stands for the user picking the
                    // record that the next button acts on.
                    ElegirFila(Leer<GridView>(frm, "gridViewInsumos"), "CAT-I1");
                    Invocar(frm, "gridViewInsumos_DoubleClick", null, EventArgs.Empty);
                    Leer<TextBox>(frm, "txt_descripcion").Text = "Granza de polipropileno";
                    Dialogos(() => Invocar(frm, "btn_modificar_Click", null, EventArgs.Empty));
                    Assert.Equal("Granza de polipropileno", Db.Escalar("SELECT DESCRIPCION FROM WELVIVO_INSUMOS WHERE CODIGO = 'CAT-I1'"));
                    // VALOR_CIF is checked again to show that a change of description alone keeps
                    // the other stored fields.
                    Assert.Equal(2.5m, Db.Escalar("SELECT VALOR_CIF FROM WELVIVO_INSUMOS WHERE CODIGO = 'CAT-I1'"));

                    ElegirFila(Leer<GridView>(frm, "gridViewInsumos"), "CAT-I1");
                    Invocar(frm, "gridViewInsumos_DoubleClick", null, EventArgs.Empty);
                    // Dialogos answers the one confirmation Yes, so the delete goes through and
                    // the row is gone.
                    Assert.Equal(new[] { "Aguardando confirmacion" }, Dialogos(() => Invocar(frm, "btn_eliminar_Click", null, EventArgs.Empty)));
                    Assert.Null(Db.Escalar("SELECT CODIGO FROM WELVIVO_INSUMOS WHERE CODIGO = 'CAT-I1'"));
                }
            });
        }

        [Fact]
        public void FrmProductosNoEliminaUnProductoQueUsaUnWelvivo()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmProductos())
                {
                    frm.Show();
                    Leer<TextBox>(frm, "txt_codigo").Text = "CAT-P9";
                    Leer<TextBox>(frm, "txt_descripcion").Text = "Bolsa";
                    Leer<TextBox>(frm, "txt_ncm").Text = "3923.21.90";
                    Dialogos(() => Invocar(frm, "btn_agregar_Click", null, EventArgs.Empty));
                    // Inserted after the add, so WELVIVO CAT-W1 uses CAT-P9 by the time deletion
                    // is tried.
                    Relacion("CAT-W1", "CAT-R1");

                    // Set again so that the delete names CAT-P9, whatever the add left in the
                    // field.
                    Leer<TextBox>(frm, "txt_codigo").Text = "CAT-P9";
                    // Only the warning may appear, and the description must still be stored, so
                    // the product has to survive the delete attempt.
                    Assert.Equal(new[] { "Aviso" }, Dialogos(() => Invocar(frm, "btn_eliminar_Click", null, EventArgs.Empty)));
                    Assert.Equal("Bolsa", Db.Escalar("SELECT DESCRIPCION FROM WELVIVO_PRODUCTOS WHERE CODIGO = 'CAT-P9'"));
                }
            });
        }

        [Fact]
        public void FrmCargarInsumosConExcelCargaLasColumnasQueNombraSuSelector()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmCargarInsumosConExcel())
                {
                    // One sheet row with its four columns named in order; "1,25" is a text cell,
                    // so the form has to convert it to give 1.25.
                    CargarExcel(frm, new[] { new object[] { "CAT-I3", "Tinta", "3215.11.00", "1,25" } },
                        "Codigo de Insumo", "Descripcion", "NCM", "Valor CIF");

                    // F11 runs the load; the array admits only the end-of-process message, so any
                    // other message box would fail the test.
                    Assert.Equal(new[] { "Fin del proceso" }, Tecla(frm, Keys.F11));
                }
                Assert.Equal(1.25m, Db.Escalar("SELECT VALOR_CIF FROM WELVIVO_INSUMOS WHERE CODIGO = 'CAT-I3' AND NCM = '3215.11.00'"));
            });
        }

        [Fact]
        public void FrmCargarProductosConExcelCargaLasColumnasQueNombraSuSelector()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmCargarProductosConExcel())
                {
                    // CAT-P3 appears twice with the same values, and the count below expects two
                    // rows for CAT-P3 and CAT-P4 together, so the repeated sheet row must not add
                    // a second product.
                    CargarExcel(frm, new[] {
                        new object[] { "CAT-P3", "Bolsa chica", "3923.21.90", 12.5, 203 },
                        new object[] { "CAT-P4", "Bolsa grande", "3923.21.90", 20, 203 },
                        new object[] { "CAT-P3", "Bolsa chica", "3923.21.90", 12.5, 203 } },
                        "Codigo de Producto", "Descripcion", "NCM", "Valor FOB", "Pais de Destino");

                    Assert.Equal(new[] { "Fin del proceso" }, Tecla(frm, Keys.F11));
                }
                Assert.Equal(2, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_PRODUCTOS WHERE CODIGO LIKE 'CAT-P%' AND idPais_DESTINO = 203")));
                Assert.Equal(12.5m, Db.Escalar("SELECT VALOR_FOB FROM WELVIVO_PRODUCTOS WHERE CODIGO = 'CAT-P3'"));
            });
        }

        [Fact]
        public void FrmCargarCTITconExcelCargaElWelvivoQueNombraSuSelector()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmCargarCTITconExcel())
                {
                    // One row carrying all eight fields; the checks below match each value to its
                    // own column, down to the unit 7 and the emission date.
                    CargarExcel(frm, new[] { new object[] { "CAT-W2", "CAT-R2", "CAT-I2", 1.5, "CAT-P2", 10, 7, new DateTime(2025, 3, 1) } },
                        "WELVIVO", "Codigo de Relacion", "Codigo de Insumo", "Cantidad de Insumo", "Codigo de Producto", "Cantidad de Producto",
                        "Unidad de Medida del Producto", "Fecha de Emision");

                    Assert.Equal(new[] { "Fin del proceso" }, Tecla(frm, Keys.F11));
                }
                Assert.Equal(1.5m, Db.Escalar("SELECT CANTIDAD_INSUMO_CONJUNTO FROM WELVIVO_RIPS WHERE WELVIVO = 'CAT-W2' AND CODIGO_RELACION = 'CAT-R2' " +
                    "AND CODIGO_INSUMO = 'CAT-I2' AND CODIGO_PRODUCTO = 'CAT-P2' AND CANTIDAD_PRODUCTO = 10 AND ID_UNIDAD_DE_MEDIDA_PRODUCTO = 7"));
                Assert.Equal(new DateTime(2025, 3, 1), Db.Escalar("SELECT FECHA_DE_EMISION FROM WELVIVO_RIPS WHERE WELVIVO = 'CAT-W2'"));
            });
        }

        [Fact]
        public void FrmWelvivoByExcelMainEnsamblaElWelvivoDeLasColumnasQueNombraSuSelector()
        {
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION) VALUES ('CAT-I5', 'Hilo')");
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = new frmWelvivoByExcelMain())
                {
                    // Two identical CAT-P5 rows and one CAT-P6 row: the draft must hold one entry
                    // per product with the repeats counted, so CAT-P5 gets 2 and CAT-P6 gets 1.
                    CargarExcel(frm, new[] {
                        new object[] { "CAT-P5", "Remera", "6109.10.00", 8, 203 },
                        new object[] { "CAT-P5", "Remera", "6109.10.00", 8, 203 },
                        new object[] { "CAT-P6", "Buzo", "6110.20.00", 15, 203 } },
                        "Ensamblar: Codigo", "Ensamblar: Descripcion", "Ensamblar: NCM", "Ensamblar: Valor FOB", "Ensamblar: Pais");
                    List<Welvivo> borrador = null;
                    // F11 opens a modal form; the callback copies its _listWELVIVO and closes it,
                    // which ends the modal loop so that Tecla returns.
                    Tecla(frm, Keys.F11, ver => { borrador = Leer<List<Welvivo>>(ver, "_listWELVIVO"); ver.Close(); });

                    Assert.Equal(new[] { "CAT-P5 2", "CAT-P6 1" }, borrador.Select(w => w.Codigo_producto + " " + w.Cantidad_producto));
                }
            });
        }

        [Fact]
        public void SelectoresDeCodigosLlenanLaGrillaDeFrmCargarWELVIVOManualmente()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION) VALUES ('CAT-I4', 'Hilo')");
                Db.Ejecutar("INSERT INTO WELVIVO_PRODUCTOS (CODIGO, DESCRIPCION) VALUES ('CAT-P4', 'Tela')");
                // Has no CAT- code, so Dispose deletes it by id.
                Db.Ejecutar("INSERT INTO unidades (id, descripcion, simple) VALUES (9901, 'KILOGRAMO', 'KG')");
                using (var frm = new frmCargarWELVIVOManualmente())
                {
                    frm.Show();
                    var grilla = Leer<DataGridView>(frm, "dgv_WELVIVO");
                    grilla.Rows.Add("CAT-W3");
                    // Each pair is a grid column index and the code to pick there: column 3 takes
                    // an insumo, 6 a product and 8 a unit, the unit given by its id as text.
                    foreach (var elegido in new[] { Tuple.Create(3, "CAT-I4"), Tuple.Create(6, "CAT-P4"), Tuple.Create(8, "9901") })
                    {
                        // The current cell is the one F1 is pressed in, and the assertion below
                        // expects the chosen code to land in that same cell.
                        grilla.CurrentCell = grilla[elegido.Item1, 0];
                        Dialogos(() => Invocar(frm, "dataGridView1_KeyDown", grilla, new KeyEventArgs(Keys.F1)), formulario: selector =>
                        {
                            ElegirFila(Leer<GridView>(selector, "gridView1"), elegido.Item2);
                            Invocar(selector, "gridView1_DoubleClick", null, EventArgs.Empty);
                        });
                        Assert.Equal(elegido.Item2, grilla[elegido.Item1, 0].Value);
                    }
                }
            });
        }

        [Fact]
        public void FrmEliminarWELVIVOBorraLasRelacionesDelWelvivoElegido()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                // CAT-W5 has two relations and CAT-W6 one, so the counts below show that every
                // relation of the chosen code goes and the others stay.
                Relacion("CAT-W5", "CAT-R5");
                Relacion("CAT-W5", "CAT-R6");
                Relacion("CAT-W6", "CAT-R7");
                using (var frm = new frmEliminarWELVIVO())
                {
                    frm.Show();
                    Leer<ComboBox>(frm, "cmb_codigo").SelectedItem = "CAT-W5";
                    Dialogos(() => Invocar(frm, "btn_eliminar_Click", null, EventArgs.Empty));
                }
                Assert.Equal(0, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_RIPS WHERE WELVIVO = 'CAT-W5'")));
                Assert.Equal(1, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM WELVIVO_RIPS WHERE WELVIVO = 'CAT-W6'")));
            });
        }

        [Fact]
        public void FrmEliminarRIPBorraLaRelacionElegida()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                Relacion("CAT-W7", "CAT-R8");
                Relacion("CAT-W7", "CAT-R9");
                using (var frm = new frmEliminarRIP())
                {
                    frm.Show();
                    Leer<ComboBox>(frm, "cmb_codigo").SelectedItem = "CAT-R8";
                    Dialogos(() => Invocar(frm, "btn_eliminar_Click", null, EventArgs.Empty));
                }
                // With R8 deleted, only the R9 row is left for CAT-W7.
                Assert.Equal("CAT-R9", Db.Escalar("SELECT CODIGO_RELACION FROM WELVIVO_RIPS WHERE WELVIVO = 'CAT-W7'"));
            });
        }

        [Fact]
        public void FrmReporteWELVIVOGeneraElExcelDeLasRelaciones()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                Relacion("CAT-W8", "CAT-R10");
                // The save dialog gets this path through Dialogos, and the workbook is opened only
                // after the form is disposed.
                string archivo = Path.Combine(Path.GetTempPath(), "reporte-" + Guid.NewGuid() + ".xlsx");
                using (var frm = new frmReporteWELVIVO())
                {
                    frm.Show();
                    Dialogos(() => Invocar(frm, "btn_generarExcel_ItemClick", null, null), archivo);
                }
                using (var libro = new XLWorkbook(archivo))
                {
                    var hoja = libro.Worksheet(1);
                    // The header must be these nine captions in this order, read over the used
                    // cells of the first row.
                    Assert.Equal(new[] { "WELVIVO", "REL I-P", "Expediente", "Codigo Producto", "Cantidad Producto", "Codigo Insumo", "Cantidad Insumo",
                        "Fecha de Alta", "Fecha de Emision" }, hoja.Row(1).CellsUsed().Select(c => c.GetString()));
                    var fila = hoja.RowsUsed().Single(r => r.Cell(1).GetString() == "CAT-W8");
                    // Columns 2, 4, 5, 6 and 7 must hold the relation, product, product quantity,
                    // insumo and insumo quantity that Relacion wrote, the quantities read back as
                    // the text "1" and "2"; column 3, Expediente, is not checked.
                    Assert.Equal(new[] { "CAT-R10", "CAT-P9", "1", "CAT-I9", "2" }, new[] { 2, 4, 5, 6, 7 }.Select(c => fila.Cell(c).GetString()));
                }
                File.Delete(archivo);
            });
        }
    }
}
