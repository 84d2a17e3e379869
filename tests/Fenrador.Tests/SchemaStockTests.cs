/*
 * Each instance uses a random 10-character key to build its despacho, insumo, CUIT and conjunto
 * names. It seeds an IC04 header, an item of 100 units with 10 already discharged, and an insumo
 * with CIF value 2. Tests discharge through StockDA.SaveStock and read the line back with the
 * Lineas and Linea helpers, which search the stock by insumo. They cover the pending-insumo
 * ledger, importer deactivation, lines loaded from Excel imports, the dynamic search and the
 * conjunto procedures. Dispose deletes every row keyed by k, stock and pending rows before items
 * and the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FenradorDA.DA;
using FenradorDA.Entidades;
using Xunit;

namespace Fenrador.Tests
{
    using Stock = FenradorDA.Entidades.Stock;
    // Schema part 1 (db/20-45): an import line declared to customs (100, 10 already discharged), the discharge
    // ledger and the availability it leaves, pending insumos, the dynamic stock search and the conjuntos.
    public class SchemaStockTests : IDisposable
    {
        /// <summary>
        /// Passed as SaveStock's second argument wherever a test supplies no Excel rows.
        /// </summary>
        private static readonly List<ExcelDescarga> Ninguno = new List<ExcelDescarga>();
        /// <summary>
        /// Ten uppercase hex characters; every name the tests build derives from this value.
        /// </summary>
        private readonly string k = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        private readonly StockDA stock = new StockDA(Db.Conexion);
        /// <summary>
        /// Recomputed on each read from k, so every use yields the same despacho for the instance.
        /// </summary>
        private string Despacho => "24001IC04" + k;
        private string Insumo => "INS-" + k;

        public SchemaStockTests()
        {
            // The CUIT includes k, so the importer test changes only this instance's importer.
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, CUIT_IMPO_EXPO, DESTINACION, COD_ADUANA, FECHA_OFICIALIZACION, FECHA_VENCIMIENTO)"
                + " VALUES ('" + Despacho + "', 'CUIT-" + k + "', 'IC04', '001', '2024-01-10', '2030-01-10')");
            // 100 declared minus 10 already discharged leaves the 90 available that the first test
            // checks.
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, EXISTENCIA_SUBITEM, CANTIDAD_DECLARADA, CANTIDAD_DESCARGADA, CODIGO_PRODUCTO)"
                + " VALUES ('" + Despacho + "', '0001', 'N', 100, 10, '" + Insumo + "')");
            // A CIF value of 2 makes 12 pending units worth 24.
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, DESCRIPCION, VALOR_CIF) VALUES ('" + Insumo + "', 'Tela', 2)");
        }

        public void Dispose()
        {
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK WHERE CODIGO_DE_INSUMO = '" + Insumo + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK_PENDIENTE WHERE CODIGO_DE_INSUMO = '" + Insumo + "'");
            Db.Ejecutar("DELETE FROM ITEMS_ARTICULOS WHERE IDN_DESPACHO = '" + Despacho + "'");
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO WHERE DESPACHO = '" + Despacho + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO = '" + Insumo + "'");
            Db.Ejecutar("DELETE FROM T_ImportadoresFenrador WHERE Cuit_impo_expo = 'CUIT-" + k + "'");
            Db.Ejecutar("DELETE FROM tbl_welvivo_conjuntos WHERE NOMBRE_CONJUNTO = 'CJ-" + k + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_RIPS WHERE CODIGO_CONJUNTO = 'CJ-" + k + "'");
        }

        [Fact]
        public void CadaDescargaBajaElDisponibleYDeshacerlaLoRepone()
        {
            // Trace: 90 available; discharging 30 leaves 60 with 10 + 30 = 40 discharged;
            // discharging the remaining 60 empties the line.
            Assert.Equal(90m, Linea().Disponible_item_stock);

            Assert.True(stock.SaveStock(new List<Stock> { Descarga(Linea(), 30m, "A" + k) }, Ninguno, new List<Stock>()));
            Stock linea = Linea();
            Assert.Equal(60m, linea.Disponible_item_stock);
            Assert.Equal(40m, linea.Cantidad_descargada_item_original);

            Assert.True(stock.SaveStock(new List<Stock> { Descarga(linea, 60m, "B" + k) }, Ninguno, new List<Stock>()));
            // An exhausted line no longer appears in the stock search. Its two discharge rows are
            // counted among items with cancelled ICs.
            Assert.Empty(Lineas());
            Assert.Equal(2, stock.getIC_conItems_Cancelados().Count(s => s.Despacho == Despacho));

            // Deleting discharge B by its Excel code restores its 60 units to the line.
            Assert.True(new DescargaDA(Db.Conexion).eliminarDescargaByCodigoExcel("B" + k));
            Assert.Equal(60m, Linea().Disponible_item_stock);
        }

        [Fact]
        public void ImportadorDadoDeBajaQuedaFueraDelStock()
        {
            // While the importer's Baja is 0 the line is listed; setting it to 1 hides it.
            Db.Ejecutar("INSERT INTO T_ImportadoresFenrador (Cuit_impo_expo, Baja) VALUES ('CUIT-" + k + "', 0)");
            Assert.Single(Lineas());

            stock.ActualizarEstadoImportador("CUIT-" + k, 1);

            Assert.Empty(Lineas());
        }

        [Fact]
        public void ImportacionCargadaPorExcelAbreSuLineaEnElStock()
        {
            // The line is loaded with item "2" and customs code "2"; 50 declared minus 5
            // discharged should leave 45.
            var impo = new Despacho { Despacho1 = "24002IC04" + k, Item = "2", Subitem = "-", Existencia_subitem = "N", Cantidad_item = 50m,
                Cantidad_Descargada_Item = 5m, Codigo_insumo = Insumo, Cod_aduana = "2", Destinacion = "IC04", Simi = "", Welvivo = "W",
                Fecha_de_oficializacion = new DateTime(2024, 3, 1) };
            var despachos = new DespachosDA(Db.Conexion);
            Assert.False(despachos.Existe_IC_en_Stock(new List<Despacho> { impo }));

            Assert.True(despachos.InsertImportacionesEnStock(new List<Despacho> { impo }));

            // The stock is looked up with the item padded to "0002", the form the line is stored
            // in.
            Assert.True(despachos.Existe_IC_en_Stock(new List<Despacho> { new Despacho { Despacho1 = impo.Despacho1, Item = "0002", Subitem = "-" } }));
            Stock linea = Lineas().Single(s => s.Despacho == impo.Despacho1);
            Assert.Equal(45m, linea.Disponible_item_stock);
            // The customs code comes back padded to three digits, and VTOIC is expected on
            // 2025-02-01.
            Assert.Equal("002", linea.Aduana);
            Assert.Equal(new DateTime(2025, 2, 1), linea.VTOIC);
        }

        [Fact]
        public void InsumoNoDescargadoQuedaPendienteHastaQueUnaDescargaLoCubre()
        {
            Stock pendiente = Descarga(Linea(), 12m, "C" + k);
            // With Descargar_usuario false, the 12 units go to the pending ledger instead of being
            // taken as discharged: 12 × CIF 2 = 24.
            pendiente.Descargar_usuario = false;
            Assert.True(stock.SaveStock(new List<Stock> { pendiente }, Ninguno, new List<Stock>()));

            ExcelDescarga p = Pendientes().Single();
            Assert.Equal(12m, p.Cantidad_insumo);
            Assert.Equal(24m, p.Valor_cif);

            // A user discharge of the same 12 units clears the pending row.
            Assert.True(stock.SaveStock(new List<Stock> { Descarga(Linea(), 12m, "D" + k) }, Ninguno, new List<Stock>()));
            Assert.Empty(Pendientes());
        }

        [Fact]
        public void BusquedaDinamicaAplicaSoloLosFiltrosIndicados()
        {
            Assert.True(stock.SaveStock(new List<Stock> { Descarga(Linea(), 5m, "E" + k) }, Ninguno, new List<Stock>()));

            // Null arguments are filters left out. The despacho alone finds one row; insumo plus
            // remito finds the 5-unit discharge; a non-matching remito returns nothing.
            Assert.Single(stock.getAllFromStockLoadDinamically(Despacho, null, null, null, null, null, null, null, null, null));
            Stock fila = stock.getAllFromStockLoadDinamically(null, Insumo, null, null, "R" + k, null, null, null, null, null).Single();
            Assert.Equal(5m, fila.Cantidad_expo);
            Assert.Empty(stock.getAllFromStockLoadDinamically(Despacho, null, null, null, "OTRO", null, null, null, null, null));
        }

        [Fact]
        public void ConjuntoSeGuardaPorInsumoYSeBorraEntero()
        {
            string nombre = "CJ-" + k;
            // Two insumos under one conjunto are accepted, and repeating a name and insumo pair
            // raises a SqlException.
            Conjunto("SP_INSERT_CONJUNTO", nombre, Insumo);
            Conjunto("SP_INSERT_CONJUNTO", nombre, "OTRO-" + k);
            Assert.Throws<SqlException>(() => Conjunto("SP_INSERT_CONJUNTO", nombre, Insumo));
            // The conjunto view shows one row per insumo (2), while the RIPS selection view lists
            // the conjunto once.
            Assert.Equal(2, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM V_WELVIVO_CONJUNTOS_DE_INSUMOS WHERE [Nombre del Conjunto] = '" + nombre + "'")));
            Assert.Equal(1, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM V_SELECCIONAR_CONJUNTOS_PARA_RIPS WHERE NOMBRE_CONJUNTO = '" + nombre + "'")));

            // Once a WELVIVO_RIPS row names the conjunto, the RIPS selection view no longer lists
            // it.
            Db.Ejecutar("INSERT INTO WELVIVO_RIPS (WELVIVO, CODIGO_CONJUNTO, CODIGO_INSUMO) VALUES ('W', '" + nombre + "', '')");
            Assert.Equal(0, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM V_SELECCIONAR_CONJUNTOS_PARA_RIPS WHERE NOMBRE_CONJUNTO = '" + nombre + "'")));

            // Deleting by name alone removes both insumo rows of the conjunto.
            Conjunto("SP_DELETE_CONJUNTO", nombre, null);
            Assert.Equal(0, Convert.ToInt32(Db.Escalar("SELECT COUNT(*) FROM tbl_welvivo_conjuntos WHERE NOMBRE_CONJUNTO = '" + nombre + "'")));
        }

        private List<Stock> Lineas()
        {
            // Queries all stock lines of this instance's insumo, passed as a one-item
            // ExcelDescarga filter.
            return stock.getAllInsumosFromAllDataBase(new List<ExcelDescarga> { new ExcelDescarga { Codigo_insumo = Insumo } });
        }

        private Stock Linea()
        {
            // Single throws if the despacho's line is absent, for example after it has been fully
            // discharged.
            return Lineas().Single(s => s.Despacho == Despacho);
        }

        private List<ExcelDescarga> Pendientes()
        {
            return stock.getAllInsumosPendientesFromWELVIVO_STOCK_PENDIENTE_conExcel(new List<ExcelDescarga> { new ExcelDescarga { Codigo_insumo = Insumo } });
        }

        // the row frmVerDescarga builds when it discharges cantidad from the line
        private Stock Descarga(Stock linea, decimal cantidad, string codigo)
        {
            // Available stock is set to the line's available quantity minus cantidad, while
            // Cantidad_descargada_item_original keeps the line's previous total. Each discharge
            // gets its own Excel code so it can later be deleted alone.
            return new Stock { Despacho = linea.Despacho, Numero_de_item = linea.Numero_de_item, Numero_de_subitem = linea.Numero_de_subitem,
                Codigo_de_insumo = Insumo, Cantidad_de_item_original = linea.Cantidad_de_item_original,
                Cantidad_descargada_item_original = linea.Cantidad_descargada_item_original, Cantidad_descargada_item_stock = cantidad,
                Cantidad_expo = cantidad, Disponible_item_stock = linea.Disponible_item_stock - cantidad, Ec_expo = "EC" + k,
                Ec_fecha_oficializacion = DateTime.Today, Fecha_de_descarga = DateTime.Now, VTOIC = linea.VTOIC, Remito = "R" + k,
                Codigo_de_identificacion_excel = codigo, Descargar_usuario = true };
        }

        // as WELVIVO/Conjuntos/Sql.cs calls them (names without '@')
        private static void Conjunto(string procedimiento, string nombre, string insumo)
        {
            using (var c = new SqlConnection(Db.Conexion))
            using (var cmd = new SqlCommand(procedimiento, c) { CommandType = CommandType.StoredProcedure })
            {
                c.Open();
                cmd.Parameters.AddWithValue("NOMBRE_CONJUNTO", nombre);
                // The delete procedure gets only the name; the insert also sends a description and
                // the insumo code.
                if (insumo != null)
                {
                    cmd.Parameters.AddWithValue("Descripcion", "Telas");
                    cmd.Parameters.AddWithValue("CODIGO_INSUMO", insumo);
                }
                // Errors raised by the procedure surface here as SqlException, which the
                // duplicate-insert check relies on.
                cmd.ExecuteNonQuery();
            }
        }
    }
}
