/*
 * The tests share one fixed import despacho in the IDA4 database, which every instance deletes and
 * reseeds. That despacho has a header, an item and a stock line. Against it they check prórroga
 * availability, inserting and deleting a prórroga, the suspensive lapse, the item's IC06
 * discharges, the despacho listing and the available stock. Because the key never changes, cleanup
 * runs both before seeding and after each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ReporteIDA4.IDAStock;
using ReporteIDA4.Prorroga;
using Xunit;

namespace Fenrador.Tests
{
    // ReporteIDA4 (004): prórrogas and availability of one temporary import with 100 units in item 1,
    // 40 of them discharged against an export; its suspensive period runs 180 days.
    public class ProrrogaTests : IDisposable
    {
        const string Despacho = "99001IC06P00001X";
        /// <summary>
        /// Matches the FECHA_VENCIMIENTO seeded in the header, so prórroga dates are built relative
        /// to the real expiry.
        /// </summary>
        static readonly DateTime Vencimiento = new DateTime(2025, 7, 9);

        public ProrrogaTests()
        {
            ReporteIDA4.LeerDataAccess.Conectar("IDA4");
            // Clears rows that a run aborted before cleanup might have left; with a fixed key, the
            // inserts below would otherwise meet old data.
            Dispose();
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, CARPETA, DESTINACION, FECHA_OFICIALIZACION, FECHA_VENCIMIENTO) " +
                "VALUES ('" + Despacho + "', 'C-99', 'IC06', '2025-01-10', '2025-07-09')");
            Db.Ejecutar("INSERT INTO ITEMS_ARTICULOS (IDN_DESPACHO, NRO_ITEM, CANTIDAD_DECLARADA, CODIGO_PRODUCTO) " +
                "VALUES ('" + Despacho + "', '0001', 100, 'INS-P99')");
            // The stock line is consistent with itself: 100 original minus 40 exported leaves the
            // 60 available that SelectByDespachoDaLoDisponible expects. The EC_EXPO value is the
            // one RetornarIC06DevuelveLasDescargasDelItem looks for.
            Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, CANTIDAD_DE_ITEM_ORIGINAL, " +
                "DISPONIBLE_ITEM_STOCK, DISPONIBLE_SUBITEM_STOCK, CANTIDAD_EXPO, EC_EXPO, EC_FECHA_OFICIALIZACION, FECHA_OFICIALIZACION, " +
                "FECHA_DE_VENCIMIENTO, FECHA_DE_DESCARGA) VALUES ('" + Despacho + "', '0001', '-', 'INS-P99', 100, 60, 0, 40, " +
                "'99001EC01P00001Y', '2025-03-01', '2025-01-10', '2025-07-09', '2025-03-02')");
        }

        public void Dispose()
        {
            // Dependent rows go first and the header goes last.
            Db.Ejecutar("DELETE FROM IDA4Prorroga WHERE Despacho = '" + Despacho + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK WHERE IDN_DESPACHO = '" + Despacho + "'");
            Db.Ejecutar("DELETE FROM ITEMS_ARTICULOS WHERE IDN_DESPACHO = '" + Despacho + "'");
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO WHERE DESPACHO = '" + Despacho + "'");
        }

        static void GrabarProrroga()
        {
            // 2025-07-09 plus 90 days is 2025-10-07: 22 days to the end of July, then 31 + 30 + 7.
            Db.Ejecutar("INSERT INTO IDA4Prorroga (Despacho, Fecha_de_Vencimiento, Lapso_Prorroga, Fecha_de_Vencimiento_Prorroga) " +
                "VALUES ('" + Despacho + "', '2025-07-09', 90, '2025-10-07')");
        }

        static object Lapso()
        {
            // The tests read a null result as "no prórroga stored for this despacho".
            return Db.Escalar("SELECT Lapso_Prorroga FROM IDA4Prorroga WHERE Despacho = '" + Despacho + "'");
        }

        [Fact]
        public void VerificarDisponibilidadHastaQueSeGrabaUnaProrroga()
        {
            // Availability flips from true to false once a prórroga row exists for the despacho.
            Assert.True(DisponibilidadDeProrroga.VerificarDisponibilidad(Despacho));
            GrabarProrroga();
            Assert.False(DisponibilidadDeProrroga.VerificarDisponibilidad(Despacho));
        }

        [Fact]
        public void InsertarProrrogaLaGraba()
        {
            // Avisos gathers the notices raised during the call. Comparing with a one-element
            // array requires exactly one notice, "Exito", and the stored lapse must be the 90
            // passed in.
            var avisos = Ventanas.Avisos(() => Fecha.insertarProrroga(Despacho, Vencimiento, 90, Vencimiento.AddDays(90)));

            Assert.Equal(new[] { "Exito" }, avisos);
            Assert.Equal(90, Convert.ToInt32(Lapso()));
        }

        [Fact]
        public void InsertarProrrogaRechazaUnaFechaAnteriorAlVencimiento()
        {
            // A new expiry of 2025-07-08, one day before the current one, must raise only "Alerta"
            // and store nothing.
            var avisos = Ventanas.Avisos(() => Fecha.insertarProrroga(Despacho, Vencimiento, 90, Vencimiento.AddDays(-1)));

            Assert.Equal(new[] { "Alerta" }, avisos);
            Assert.Null(Lapso());
        }

        [Fact]
        public void EliminarProrrogaLaBorra()
        {
            GrabarProrroga();
            Fecha.eliminarProrroga(Despacho);
            Assert.Null(Lapso());
        }

        [Fact]
        public void ConsultarLapsoDevuelveElPlazoDeLaSuspensiva()
        {
            // 180 equals the days from 2025-01-10 to 2025-07-09 seeded in the header (21 + 28 + 31
            // + 30 + 31 + 30 + 9).
            Assert.Equal(180, LapsoSuspensiva.ConsultarLapso(Despacho));
        }

        [Fact]
        public void RetornarIC06DevuelveLasDescargasDelItem()
        {
            // The item is passed as "1", although it is stored as '0001'.
            DataTable descargas = IC06.retornarIC06(Despacho, "1").DtIC06;

            Assert.Equal("99001EC01P00001Y", Assert.Single(descargas.Rows.Cast<DataRow>())["EC_EXPO"]);
        }

        [Fact]
        public void SelectAllDaElVencimientoDelDespacho()
        {
            DataRow fila = DespachoDA.selectAll().Despachos.Rows.Cast<DataRow>().Single(r => (string)r["Despacho"] == Despacho);

            // The listing names its column "Fecha vencimiento", with a space, and the value must
            // be a DateTime equal to the seeded expiry.
            Assert.Equal(Vencimiento, fila["Fecha vencimiento"]);
        }

        [Fact]
        public void SelectByDespachoDaLoDisponible()
        {
            DataTable lineas = StockDA.SelectByDespacho(Despacho).StockProrroga;

            // The expected value is a decimal, so the boxed cell must also be a decimal 60 for the
            // equality to hold.
            Assert.Equal(60m, Assert.Single(lineas.Rows.Cast<DataRow>())["DISPONIBLE_ITEM"]);
        }
    }
}
