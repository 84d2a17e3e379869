/*
 * Each instance creates a manual import with its own random despacho, CUIT and two discharge
 * codes, and records three exports against one item across those codes. The tests follow how the
 * ANEXO_I/II/III_IMPRESO flags decide which annex queries list the line: printing one or all
 * annexes, unblocking one discharge and resetting another. They also cover loading, finding and
 * removing an authorization on a discharge, and the SIMI searches by date and code. Dispose
 * removes presentations, stock, manual items and the header, dependent tables before the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using FenradorDA.DA;
using FenradorDA.Entidades;
using Xunit;

namespace Fenrador.Tests
{
    using Stock = FenradorDA.Entidades.Stock;
    // Anexos I, II y III de las descargas de una importacion (lo que lista cada uno, marcarlos impresos y desbloquearlos),
    // autorizaciones cargadas a una descarga y las busquedas de beneficios.
    public class SchemaAnexosTests : IDisposable
    {
        // numero de importacion temporal manual: la destinacion (IC06) sale del numero
        private readonly string despacho = "24001IC06" + Guid.NewGuid().ToString("N").Substring(0, 7);
        /// <summary>
        /// Each key is a prefix plus 14 hex characters, so queries filtered by CUIT or discharge
        /// code see only this instance's rows.
        /// </summary>
        private readonly string cuit = Clave("CU"), descarga1 = Clave("D1"), descarga2 = Clave("D2");
        /// <summary>
        /// Identifies item 0001, subitem "-" of the despacho; the print, reset and annex detail
        /// calls all target this line.
        /// </summary>
        private readonly Despacho linea;
        private readonly AnexoDA anexos = new AnexoDA(Db.Conexion);
        private readonly StockDA stock = new StockDA(Db.Conexion);

        // una importacion con tres exportaciones descargadas: dos en la descarga 1 (10 + 15,5) y una en la 2 (20)
        public SchemaAnexosTests()
        {
            linea = new Despacho { Despacho1 = despacho, Item = "0001", Subitem = "-", Codigo_insumo = "INS-AX" };
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO_MANUAL_FENRADOR (DESPACHO, NOMBRE_IMPO_EXPO, CUIT_IMPO_EXPO, CARPETA, FECHA_DE_OFICIALIZACION)"
                + " VALUES ('" + despacho + "', 'IMPO AX', '" + cuit + "', 'C-AX', '2024-01-10')");
            // Descarga 1 holds 10 + 15.5 = 25.5 and descarga 2 holds 20, for 45.5 in total on the
            // line.
            Descargar(descarga1, "EC-AX-1", 10m, "2024-02-01", "2024-02-05");
            Descargar(descarga1, "EC-AX-2", 15.5m, "2024-02-02", "2024-02-05");
            Descargar(descarga2, "EC-AX-3", 20m, "2024-03-01", "2024-03-05");
        }

        private static string Clave(string prefijo)
        {
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 14);
        }

        private void Descargar(string codigoExcel, string expo, decimal cantidad, string fechaExpo, string fechaDescarga)
        {
            // The invariant culture makes 15.5m format as "15.5" even where the decimal separator
            // is a comma. All three print flags start at 0, so every row begins unprinted.
            Db.Ejecutar(string.Format(CultureInfo.InvariantCulture,
                "INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, CANTIDAD_DE_ITEM_ORIGINAL,"
                + " CANTIDAD_SUBITEM_ORIGINAL, EC_EXPO, EC_ITEM, CANTIDAD_EXPO, FECHA_OFICIALIZACION, EC_FECHA_OFICIALIZACION, FECHA_DE_DESCARGA,"
                + " Codigo_de_identificacion_excel, ANEXO_I_IMPRESO, ANEXO_II_IMPRESO, ANEXO_III_IMPRESO)"
                + " VALUES ('{0}', '0001', '-', 'INS-AX', 100, 0, '{1}', 1, {2}, '2024-01-10', '{3}', '{4}', '{5}', 0, 0, 0)",
                despacho, expo, cantidad, fechaExpo, fechaDescarga, codigoExcel));
        }

        public void Dispose()
        {
            // Presentations come from the authorization test and manual items from the SIMI test;
            // both are removed before the header.
            Db.Ejecutar("DELETE FROM WELVIVO_PRESENTACIONES WHERE IDN_DESPACHO = '" + despacho + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK WHERE IDN_DESPACHO = '" + despacho + "'");
            Db.Ejecutar("DELETE FROM ITEMS_SUBITEMS_MANUAL_FENRADOR WHERE IDN_DESPACHO = '" + despacho + "'");
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO_MANUAL_FENRADOR WHERE DESPACHO = '" + despacho + "'");
        }

        [Fact]
        public void CadaAnexoListaLoQueLeFaltaImprimir()
        {
            Assert.Equal(45.5m, Assert.Single(anexos.getDespachosParaAnexoI(cuit)).Cantidad_insumo);

            Assert.True(stock.UpdateImpresionAnexo_I_enStock(linea));

            Assert.Empty(anexos.getDespachosParaAnexoI(cuit));
            Assert.Single(anexos.getDespachosParaAnexoII(cuit));
            Assert.Single(anexos.getDespachosParaAnexoIII(cuit));
            Assert.Single(anexos.getDespachosParaAllAnexos(cuit));
        }

        [Fact]
        public void ElAnexoUnoPideLoQueAcumulaElSaldoDelAnexoDos()
        {
            Anexo uno = Assert.Single(anexos.getDespachosAnexoI(linea));
            List<Anexo> lineaUno = anexos.GetLineaUnoAnexoIIyIII(linea);
            // Line one of Anexos II and III carries the 100 original units of the item.
            Assert.Equal(100m, Assert.Single(lineaUno).Cantidad);

            List<Anexo> dos = anexos.getDespachosDetalleAnexoII(lineaUno, linea);

            // The first detail entry is skipped; the three exports follow in this order.
            Assert.Equal(new[] { "EC-AX-1", "EC-AX-2", "EC-AX-3" }, dos.Skip(1).Select(a => a.Despacho));
            Assert.Equal(45.5m, uno.Cantidad);
            Assert.Equal(uno.Cantidad, dos.Last().Saldo);
        }

        [Fact]
        public void ImprimirTodoYDesbloquearUnaDescarga()
        {
            // With every annex marked printed, the line leaves the all-annex list.
            Assert.True(stock.UpdateImpresionAnexoAllAnexos(linea));
            Assert.Empty(anexos.getDespachosParaAllAnexos(cuit));

            Assert.True(new DescargaDA(Db.Conexion).desbloquearAnexosByCodigoExcelParaImpresion(descarga2));
            // Unblocking descarga 2 brings back only its 20 units. Of the two discharges in the
            // 2024-02-01 to 2024-03-31 range, only descarga 1 is still printed, so it alone is
            // offered for unblocking.
            Assert.Equal(20m, Assert.Single(anexos.getDespachosParaAllAnexos(cuit)).Cantidad_insumo);
            Despacho impreso = Assert.Single(anexos.getDespachosParaDesbloquear(new DateTime(2024, 2, 1), new DateTime(2024, 3, 31), cuit, despacho));
            Assert.Equal(descarga1, impreso.Codigo_de_identificacion_excel);

            // Resetting descarga 1 as well returns the full 45.5 to the all-annex list.
            anexos.ResetEstadoImpresionAnexo(despacho, "0001", "-", descarga1);
            Assert.Equal(45.5m, Assert.Single(anexos.getDespachosParaAllAnexos(cuit)).Cantidad_insumo);
        }

        [Fact]
        public void LaAutorizacionDeUnaDescargaCubreSusInsumos()
        {
            var autorizaciones = new AutorizacionesDA(Db.Conexion);
            // Both exports of descarga 1 come back as one presentation for the insumo, 10 + 15.5 =
            // 25.5, with no authorization yet.
            Despacho presentada = Assert.Single(autorizaciones.getPresentacionesByCodigoExceleImpo(descarga1));
            Assert.Equal(25.5m, presentada.Cantidad_insumo);
            Assert.Null(presentada.Autorizacion);
            string autorizacion = Clave("AU");
            presentada.Autorizacion = autorizacion;
            presentada.Expediente = "EXP-AX";
            presentada.Lote = "L-AX";
            presentada.Fecha_vencimiento_presentacion = new DateTime(2025, 1, 10);

            Assert.True(autorizaciones.Insert_autorizacionYexpediente(new List<Despacho> { presentada }));

            // Looking up by the new authorization returns the insumo and the 25.5 it covers.
            ExcelDescarga cubierto = Assert.Single(stock.getInsumosByAutozacionParaDesarga(autorizacion));
            Assert.Equal("INS-AX", cubierto.Codigo_insumo);
            Assert.Equal(25.5m, cubierto.Cantidad_insumo);
            // The search over today's date alone lists the authorization under AUTORIZANTE.
            DataTable registradas = new BeneficioDA(Db.Conexion).getAutorizacionesByArgumentos(DateTime.Today, DateTime.Today);
            Assert.Contains(autorizacion, registradas.Rows.Cast<DataRow>().Select(r => r["AUTORIZANTE"].ToString()));
            // The first Anexo II detail entry now carries the authorization.
            Assert.Equal(autorizacion, anexos.getDespachosDetalleAnexoII(new List<Anexo>(), linea)[0].Autorizacion);

            Assert.True(autorizaciones.Delete_autorizacionYexpediente(new List<Despacho> { presentada }));
            // Deleting the authorization leaves nothing covered by it.
            Assert.Empty(stock.getInsumosByAutozacionParaDesarga(autorizacion));
        }

        [Fact]
        public void UnaSimiOficializadaEnElPeriodoMuestraSuStock()
        {
            string simi = Clave("SI");
            // The manual item ties the SIMI to this despacho with 50 units of INS-SIMI.
            Db.Ejecutar("INSERT INTO ITEMS_SUBITEMS_MANUAL_FENRADOR (IDN_DESPACHO, ITEM_A_CANCELAR, NRO_SUBITEM, CANTIDAD_DECLARADA, SUFIJO_DE_VALOR,"
                + " DECLARACION_A_CANCELAR) VALUES ('" + despacho + "', '2', '1', 50, 'INS-SIMI', '" + simi + "')");

            // The header was officialized on 2024-01-10, so a range of that single day finds the
            // SIMI and the range 2024-01-11 to 2024-01-31 does not.
            DataTable simis = new BeneficioDA(Db.Conexion).getSimisByArgumentos(new DateTime(2024, 1, 10), new DateTime(2024, 1, 10));
            Assert.Contains(simi, simis.Rows.Cast<DataRow>().Select(r => r["SIMI"].ToString()));
            simis = new BeneficioDA(Db.Conexion).getSimisByArgumentos(new DateTime(2024, 1, 11), new DateTime(2024, 1, 31));
            Assert.DoesNotContain(simi, simis.Rows.Cast<DataRow>().Select(r => r["SIMI"].ToString()));

            // Searching by SIMI gives one stock row whose insumo and available subitem quantity
            // come from the manual item.
            Stock disponible = Assert.Single(stock.getInsumosBySIMI(simi));
            Assert.Equal("INS-SIMI", disponible.Codigo_de_insumo);
            Assert.Equal(50m, disponible.Disponible_subitem_stock);
        }
    }
}
