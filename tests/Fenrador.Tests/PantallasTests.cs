/*
 * Opens screens the way other screens open them, through the handler that launches each one, with
 * the database rows it needs seeded under a random id. Atender runs the opening call together with
 * a step that receives the windows the call opens. The step fills in fields, picks rows and
 * presses buttons or posts clicks. Results are kept in locals captured by the lambdas and checked
 * after Atender returns. Dispose removes the seeded rows, most by the id and the tariff rows by
 * their fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenrador.Anexos;
using Fenrador.Anexos.AnexosAgrupados;
using Fenrador.Anexos.Autorizaciones;
using Fenrador.Beneficio;
using Fenrador.Presentaciones;
using Fenrador.Stock.Clases;
using Fenrador.Stock.Descarga;
using Fenrador.Stock.Descarga.Entidades;
using Fenrador.Stock.DescargaAutomatica;
using FenradorDA.Entidades;
using Xunit;
using static Fenrador.Tests.Ventanas;

namespace Fenrador.Tests
{
    // Screens that other screens open, each opened by its own caller; their dialogs are answered as the user would.
    public class PantallasTests : IDisposable
    {
        /// <summary>
        /// Eight upper-case hex digits, fresh for each test instance, added to every seeded code.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        public PantallasTests()
        {
            LeerDataAccess.Connection = Db.Conexion;
        }

        public void Dispose()
        {
            // Stock rows are matched either by the id at the end of the despacho or by the code
            // PT+id.
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK WHERE IDN_DESPACHO LIKE '%" + id + "' OR Codigo_de_identificacion_excel = 'PT" + id + "'");
            Db.Ejecutar("DELETE FROM ITEMS_ARTICULOS WHERE IDN_DESPACHO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO WHERE DESPACHO LIKE '%" + id + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_RIPS WHERE CODIGO_PRODUCTO = 'PROD" + id + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO = 'INS" + id + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_PRESENTACIONES WHERE Autorizante = 'AUT" + id + "'");
            Db.Ejecutar("DELETE FROM PERFILES_FENRADOR WHERE EMPRESA = 'EMP" + id + "'");
            // The tariff rows use fixed keys rather than the id, so they are deleted by those
            // keys.
            Db.Ejecutar("DELETE FROM Alpha2000.sufidos WHERE SIM = '8471.30.12.000'");
            Db.Ejecutar("DELETE FROM Alpha2000.ncm WHERE POSICION_ARANCELARIA = '8471.30.12.000A'");
        }

        /// <summary>
        /// With enProceso forced on and one balance of 12.5 added, the balances view must list only
        /// that insumo, caption its quantity Saldo Pendiente and hide the Remito column.
        /// </summary>
        [Fact]
        public void VerDescargaMuestraLosInsumosConSaldoPendiente()
        {
            var filas = new List<string>();
            string titulo = null;
            bool remito = true;
            Atender(() =>
            {
                var descarga = new frmVerDescarga(new List<ExcelDescarga>());
                Fijar(descarga, "enProceso", true);
                ((List<ExcelDescarga>)Leer(descarga, "_listSaldosDeInsumos")).Add(new ExcelDescarga { Codigo_insumo = "INS" + id, Cantidad_insumo = 12.5m });
                Invocar(descarga, "verInsumosConSaldoToolStripMenuItem1_Click", null, EventArgs.Empty);
            }, ventana =>
            {
                GridView vista = Vista(ventana);
                for (int i = 0; i < vista.RowCount; i++)
                    filas.Add(vista.GetRowCellValue(i, "Codigo_insumo") + " " + vista.GetRowCellValue(i, "Cantidad_insumo"));
                titulo = vista.Columns["Cantidad_insumo"].Caption;
                remito = vista.Columns["Remito"].Visible;
                ventana.Close();
            });
            // The expected text concatenates the decimal the same way the grid value was
            // concatenated, so the current culture's separator appears on both sides.
            Assert.Equal(new[] { "INS" + id + " " + 12.5m }, filas);
            Assert.Equal("Saldo Pendiente", titulo);
            Assert.False(remito);
        }

        /// <summary>
        /// lanzarPantallaInicio must show exactly one window, a frmCargando with an image; the step
        /// only records the window and never closes it.
        /// </summary>
        [Fact]
        public void PantallaDeInicioSeCierraSola()
        {
            var vistas = new List<Form>();
            Atender(() => Invocar(new frmVerDescarga(new List<ExcelDescarga>()), "lanzarPantallaInicio"), vistas.Add);
            Assert.IsType<frmCargando>(Assert.Single(vistas));
            Assert.NotNull(Ventanas.Controles(vistas[0]).OfType<PictureBox>().Single().Image);
        }

        /// <summary>
        /// An own export of 10 products, at 2.5 of the insumo per product, is searched for and
        /// processed. frmVerDescarga must receive one insumo of 25 tied to that export.
        /// </summary>
        [Fact]
        public void ExportacionesPropiasPasanAVerDescargaConSusInsumos()
        {
            string expo = "99001EC01" + id;
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, DESTINACION, FECHA_OFICIALIZACION) VALUES ('" + expo + "', 'EC01', CURDATE() - INTERVAL 5 DAY)");
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, CANTIDAD_DECLARADA, MONTO_FOB_DOL, CODIGO_PRODUCTO) VALUES ('" + expo + "', '0001', 10, 300, 'PROD" + id + "')");
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_RELACION, CODIGO_INSUMO, CANTIDAD_INSUMO_CONJUNTO, CODIGO_PRODUCTO, CANTIDAD_PRODUCTO) VALUES ('W1', 'R1', 'INS" + id + "', 2.5, 'PROD" + id + "', 1)");
            List<ExcelDescarga> insumos = null;
            Atender(() => Invocar(new frmDescargarStockAutomaticamente(), "btn_procesarExportacionesNuevas_ItemClick", null, null), ventana =>
            {
                if (ventana is frmDescargarConExportacionesPropias)
                {
                    Buscar<TextBox>(ventana, "txt_exportacion").Text = expo;
                    Buscar<Button>(ventana, "btn_buscar").PerformClick();
                    // The process click is posted, so it runs after this step has returned.
                    ventana.BeginInvoke((Action)(() => Buscar<Button>(ventana, "btn_procesar").PerformClick()));
                }
                else
                {
                    if (ventana is frmVerDescarga)
                        insumos = (List<ExcelDescarga>)Leer(ventana, "_listInsumosProcesados");
                    // Every other window is closed, including frmVerDescarga once its list has
                    // been read.
                    ventana.Close();
                }
            });
            ExcelDescarga insumo = Assert.Single(insumos);
            Assert.Equal("INS" + id, insumo.Codigo_insumo);
            Assert.Equal(25m, insumo.Cantidad_insumo);
            Assert.Equal(expo, insumo.EC1);
        }

        /// <summary>
        /// Generating all the anexos with only the PT+id code checked in frmCodigosExcel must pass
        /// exactly that code to frmAllAnexos.
        /// </summary>
        [Fact]
        public void GenerarPresentacionesConLasDescargasElegidas()
        {
            Db.Ejecutar("INSERT INTO PERFILES_FENRADOR (EMPRESA, CUIT) VALUES ('EMP" + id + "', '30" + id + "')");
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, Codigo_de_identificacion_excel, FECHA_DE_DESCARGA)"
                + " VALUES ('IC" + id + "', '0001', '-', 'INS" + id + "', 'PT" + id + "', NOW())");
            List<string> codigos = null;
            Atender(() =>
            {
                var anexos = new frmAnexosMain();
                var empresas = Buscar<ComboBox>(anexos, "cmb_empresaAUtilizar");
                empresas.Items.Add("EMP" + id);
                try { empresas.SelectedIndex = 0; }
                catch (NullReferenceException) { } // the test host's config has no "empresa" key to keep the choice in
                Invocar(anexos, "btn_allAnexos_ItemClick", null, null);
            }, ventana =>
            {
                if (ventana is frmCodigosExcel)
                {
                    var lista = Ventanas.Controles(ventana).OfType<CheckedListBox>().Single();
                    // The entry is found by how it starts, so any text after the code does not
                    // matter; it must be present, or the index is -1.
                    lista.SetItemChecked(lista.Items.Cast<string>().ToList().FindIndex(t => t.StartsWith("PT" + id)), true);
                    ventana.BeginInvoke((Action)(() => Buscar<Button>(ventana, "btn_aceptar").PerformClick()));
                    return;
                }
                if (ventana is frmAllAnexos)
                {
                    codigos = (List<string>)Leer(ventana, "CodigosDeIdentificacionExcel");
                    // closing saves its print options into the program's app.config, which the test host does not have
                    ventana.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), ventana, "frmAllAnexos_FormClosing");
                }
                ventana.Close();
            });
            Assert.Equal(new[] { "PT" + id }, codigos);
        }

        /// <summary>
        /// Double-clicking the discharge with code PT+id in frmAutorizaciones must open
        /// frmCargarAutorizacionesPorAnexo for that code.
        /// </summary>
        [Fact]
        public void AutorizacionesAbreLaCargaDeLaDescargaElegida()
        {
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, Codigo_de_identificacion_excel, FECHA_DE_DESCARGA)"
                + " VALUES ('IC" + id + "', '0001', '-', 'INS" + id + "', 'PT" + id + "', NOW())");
            string codigo = null;
            Form autorizaciones = null;
            Atender(() => Invocar(new frmAnexosMain(), "btn_ABM_ItemClick", null, null), ventana =>
            {
                if (ventana is frmAutorizaciones)
                {
                    autorizaciones = ventana;
                    GridView vista = Vista(ventana);
                    // First fails if the seeded row is missing from the grid.
                    vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).First(i => (string)vista.GetRowCellValue(i, "CodigoExcel") == "PT" + id);
                    ventana.BeginInvoke((Action)(() => Invocar(ventana, "gridViewDescargas_DoubleClick", null, EventArgs.Empty)));
                    return;
                }
                if (ventana is frmCargarAutorizacionesPorAnexo)
                {
                    codigo = (string)Leer(ventana, "codigoExcel");
                    // frmAutorizaciones is closed as well, posted so that it happens once this
                    // step has returned.
                    autorizaciones.BeginInvoke((Action)autorizaciones.Close);
                }
                ventana.Close();
            });
            Assert.Equal("PT" + id, codigo);
        }

        /// <summary>
        /// Saving the signature register must store the subscriber typed in for company EMP+id.
        /// </summary>
        [Fact]
        public void RegistroDeFirmasGuardaLaEmpresa()
        {
            Atender(() => Invocar(new frmAnexosMain(), "btn_RegistroFirma_ItemClick", null, null), ventana =>
            {
                Buscar<TextBox>(ventana, "txt_empresa").Text = "EMP" + id;
                Buscar<TextBox>(ventana, "txt_suscriptor").Text = "Juan Perez";
                Buscar<TextBox>(ventana, "txt_cuit").Text = "30" + id;
                Buscar<Button>(ventana, "btn_guardar").PerformClick();
                ventana.Close();
            });
            Assert.Equal("Juan Perez", Db.Escalar("SELECT SUSCRIPTOR FROM PERFILES_FENRADOR WHERE EMPRESA = 'EMP" + id + "'"));
        }

        /// <summary>
        /// The SIMI stored in DECLARACION_A_CANCELAR of the seeded import must end up in the
        /// beneficios form's simi field once it is picked.
        /// </summary>
        [Fact]
        public void BeneficiosTomaElSimiBuscado()
        {
            string impo = "99001IC04" + id;
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, DESTINACION, FECHA_OFICIALIZACION) VALUES ('" + impo + "', 'IC04', CURDATE() - INTERVAL 3 DAY)");
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA, DECLARACION_A_CANCELAR, CODIGO_PRODUCTO)"
                + " VALUES ('" + impo + "', '0001', 'N', 100, 'SIMI" + id + "', 'INS" + id + "')");
            // btn_Despachos_ItemClick opens the search; the row whose SIMI column holds SIMI+id is
            // picked, and the simi field is read.
            Assert.Equal("SIMI" + id, ElegirEnBeneficios("btn_Despachos_ItemClick", "SIMI", "SIMI" + id, "simi"));
        }

        [Fact]
        public void BeneficiosTomaLaAutorizacionBuscada()
        {
            // A presentation with Autorizante AUT+id makes that value searchable.
            Db.Ejecutar("INSERT INTO WELVIVO_PRESENTACIONES (Codigo_de_identificacion_excel, IDN_DESPACHO, numero_de_item, nro_subitem, codigo_de_insumo, Cantidad, Saldo, Autorizante, Fecha_Registro)"
                + " VALUES ('PT" + id + "', 'IC" + id + "', '0001', '-', 'INS" + id + "', 40, 40, 'AUT" + id + "', NOW())");
            Assert.Equal("AUT" + id, ElegirEnBeneficios("btn_buscar_ItemClick", "AUTORIZANTE", "AUT" + id, "autorizacion"));
        }

        [Fact]
        public void SufijosSePidenSegunLaPosicion()
        {
            // The position row and three suffixes for its SIM, which both Dispose deletes by these
            // same keys.
            Db.Ejecutar("INSERT INTO Alpha2000.ncm (POSICION_ARANCELARIA, `001`, `002`) VALUES ('8471.30.12.000A', '8471.30.12', '000A')");
            Db.Ejecutar("INSERT INTO Alpha2000.sufidos (SIM, SUFIJO, DETALLE) VALUES ('8471.30.12.000', 'AB', 'Marca'), ('8471.30.12.000', 'ZZ01', 'Nuevo'), ('8471.30.12.000', 'ZZ02', 'Usado')");
            string sufijos = null;
            bool ok = false;
            Atender(() =>
            {
                var interno = new FrmInterno();
                // The position is passed without dots, and the returned flag must be true.
                ok = (bool)Invocar(interno, "IngresarSufijos", "84713012000A", "");
                sufijos = Buscar<TextBox>(interno, "txt_sufijos").Text;
            }, ventana =>
            {
                // Each suffix window is answered by its kind. One with a text box gets ACME, and
                // one with a list gets its entry at index 2; the expected string puts ACME after
                // AB and shows ZZ02 as the choice.
                var texto = Ventanas.Controles(ventana).OfType<TextBox>().SingleOrDefault();
                if (texto != null)
                    texto.Text = "ACME";
                else
                    Ventanas.Controles(ventana).OfType<ListBox>().Single().SelectedIndex = 2;
                ventana.AcceptButton.PerformClick();
            });
            Assert.True(ok);
            Assert.Equal("AB(ACME)-ZZ02-", sufijos);
        }

        /// <summary>
        /// A four-digit position makes IngresarSufijos return false after a single Error window,
        /// without asking for any suffix.
        /// </summary>
        [Fact]
        public void PosicionInvalidaNoPideSufijos()
        {
            var avisos = new List<string>();
            bool ok = true;
            Atender(() => ok = (bool)Invocar(new FrmInterno(), "IngresarSufijos", "8471", ""), ventana =>
            {
                avisos.Add(ventana.Text);
                ventana.Close();
            });
            Assert.False(ok);
            Assert.Equal(new[] { "Error" }, avisos);
        }

        /// <summary>
        /// F6 in the article box opens a search over listArticulos. Double-clicking row 1 puts
        /// A2+id into the box.
        /// </summary>
        [Fact]
        public void F6EnArticuloEligeDeLaLista()
        {
            string articulo = null;
            Atender(() =>
            {
                var interno = new FrmInterno();
                Fijar(interno, "listArticulos", new List<Articulo> { new Articulo { ID_Articulo = "A1" + id }, new Articulo { ID_Articulo = "A2" + id } });
                TextBox texto = Buscar<TextBox>(interno, "txt_articulo");
                Invocar(interno, "txt_articulo_KeyDown", texto, new KeyEventArgs(Keys.F6));
                articulo = texto.Text;
            }, ventana =>
            {
                Vista(ventana).FocusedRowHandle = 1;
                Invocar(ventana, "gridViewBusqueda_DoubleClick", null, EventArgs.Empty);
            });
            Assert.Equal("A2" + id, articulo);
        }

        /// <summary>
        /// One relation of 2 per product with 10 products requested needs 20. Discharging 5 from
        /// IC+id against EC+id leaves a saldo of 15.
        /// </summary>
        [Fact]
        public void DescargarDespachoContraLaExportacionIngresada()
        {
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION) VALUES ('INS" + id + "', 'Insumo " + id + "')");
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, EXISTENCIA_SUBITEM, CANTIDAD_DE_ITEM_ORIGINAL, DISPONIBLE_ITEM_STOCK,"
                + " CANTIDAD_SUBITEM_ORIGINAL, DISPONIBLE_SUBITEM_STOCK) VALUES ('IC" + id + "', '0001', '-', 'INS" + id + "', 'N', 100, 100, 0, 0)");
            frmDescargarStock descarga = null;
            Atender(() =>
            {
                descarga = new frmDescargarStock();
                ComboBox welvivos = Buscar<ComboBox>(descarga, "cmb_RipsAUsar");
                welvivos.Items.Add("W1");
                welvivos.SelectedIndex = 0;
                ((Rips)Leer(descarga, "Rips")).listRips.Add(new Rip { codigoInsumo = "INS" + id, descripcionInsumo = "Insumo " + id, codigoProducto = "PROD" + id,
                    cantidadInsumo = 2, cantidadProducto = 1, Cantidad_producto_Solicitada = 10 });
                // The needed insumos and the stock grid are loaded before a row is focused, so the
                // grid already holds the seeded stock row.
                Invocar(descarga, "LoadInsumosNecesarios");
                Invocar(descarga, "LoadGrillaStock");
                GridView stock = (GridView)Leer(descarga, "gridViewInsumosDisponibles_STOCK");
                stock.FocusedRowHandle = Enumerable.Range(0, stock.RowCount).First(i => (string)stock.GetRowCellValue(i, "DESPACHO") == "IC" + id);
                // DescargarDespacho opens the window where the export, quantity, item and subitem
                // are entered.
                Invocar(descarga, "DescargarDespacho", null, EventArgs.Empty, stock);
            }, ventana =>
            {
                Buscar<TextBox>(ventana, "txt_ec").Text = "EC" + id;
                Buscar<TextBox>(ventana, "txt_cantidad").Text = "5";
                Buscar<TextBox>(ventana, "txt_item").Text = "1";
                Buscar<TextBox>(ventana, "txt_subitem").Text = "0";
                Buscar<Button>(ventana, "btn_aceptar").PerformClick();
            });
            // A single discharge line is kept in memory, with the export, the 5 taken and the
            // product.
            DespachoStock linea = Assert.Single(((DespachosEnStock)Leer(descarga, "Despachos")).listDespachosStock);
            Assert.Equal("EC" + id, linea.EC_EXPO);
            Assert.Equal(5, linea.CANTIDAD_DESCARGADA_ITEM_STOCK);
            Assert.Equal("PROD" + id, linea.CODIGO_DE_PRODUCTO);
            Assert.Equal("15", ((DataTable)Leer(descarga, "dtInsumosNecesarios")).Rows[0]["Saldo"].ToString());
        }

        // frmGestionarBeneficios opens the search with the given button; the row whose column holds the value is double-clicked.
        private static string ElegirEnBeneficios(string boton, string columna, string valor, string campo)
        {
            string elegido = null;
            Atender(() =>
            {
                var beneficios = new frmGestionarBeneficios();
                Invocar(beneficios, boton, null, null);
                elegido = (string)Leer(beneficios, campo);
            }, ventana =>
            {
                // The search runs first so that the grid is filled before a row is picked; First
                // fails if no row holds the value.
                Buscar<Button>(ventana, "btn_buscar").PerformClick();
                GridView vista = Vista(ventana);
                vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).First(i => (string)vista.GetRowCellValue(i, columna) == valor);
                Invocar(ventana, "gridViewBusqueda_DoubleClick", null, EventArgs.Empty);
            });
            return elegido;
        }

        /// <summary>
        /// Returns the first control of type T with that name among the controls Ventanas.Controles
        /// returns for padre.
        /// </summary>
        private static T Buscar<T>(Control padre, string nombre) where T : Control
        {
            return Ventanas.Controles(padre).OfType<T>().First(c => c.Name == nombre);
        }

        /// <summary>
        /// MainView of the first grid control on the window.
        /// </summary>
        private static GridView Vista(Form ventana)
        {
            return (GridView)Ventanas.Controles(ventana).OfType<GridControl>().First().MainView;
        }
    }
}
