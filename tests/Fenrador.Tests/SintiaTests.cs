/*
 * Seeds a unique position and an insumo whose NCM is that position, then checks two reads against
 * them: the LNA alert label that FrmInterno.TieneLNA shows for a position, and which
 * WELVIVO_PRESENTACIONES rows PresentacionDAWS returns for reception. xUnit makes a new instance
 * for each test, so each test gets its own seeded rows and Dispose removes them. The form check
 * runs on the shared forms thread from Ventanas and pumps messages while the asynchronous query
 * finishes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenradorDA;
using Xunit;

namespace Fenrador.Tests
{
    // The SINTIA web service (stubs/Sintia, started beside the SQL Server stand-in): FrmInterno's LNA check through
    // Fenrador.ServiceAccess.WSServices, and the presentations with saldo that FrmInterno loads through PresentacionDAWS.
    public class SintiaTests : IDisposable
    {
        /// <summary>
        /// 12 hex characters of a new GUID keep each instance's position and insumo apart from rows
        /// of other tests.
        /// </summary>
        private readonly string posicionLNA = "LNA" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly string insumo = "INS-" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public SintiaTests()
        {
            // Set before seeding so LeerDataAccess uses the same connection value as the
            // statements below.
            LeerDataAccess.Connection = Db.Conexion;
            Db.Ejecutar("INSERT INTO [Alpha2000].dbo.lnaposicionesres5 (posicion) VALUES ('" + posicionLNA + "')");
            // The insumo's NCM is the seeded position, which the second test expects back as
            // Ubicacion.
            Db.Ejecutar("INSERT INTO WELVIVO_INSUMOS (CODIGO, NCM) VALUES ('" + insumo + "', '" + posicionLNA + "')");
        }

        public void Dispose()
        {
            Db.Ejecutar("DELETE FROM [Alpha2000].dbo.lnaposicionesres5 WHERE posicion = '" + posicionLNA + "'");
            // Also removes the presentaciones the second test adds for this insumo.
            Db.Ejecutar("DELETE FROM WELVIVO_PRESENTACIONES WHERE codigo_de_insumo = '" + insumo + "'");
            Db.Ejecutar("DELETE FROM WELVIVO_INSUMOS WHERE CODIGO = '" + insumo + "'");
        }

        // FrmInterno.TieneLNA(posicion) on the open form, closing the message boxes it shows; returns whether the LNA alert shows
        private static bool AlertaLNA(string posicion)
        {
            Type tipo = Type.GetType("Fenrador.Presentaciones.FrmInterno, Fenrador", true);
            const BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;
            return Ventanas.EnHiloDeVentanas(() =>
            {
                using (var frm = (Form)Activator.CreateInstance(tipo))
                using (var reloj = new Timer { Interval = 100 })
                {
                    // Every 100 ms closes each open form except frm, so message boxes shown by
                    // TieneLNA do not block the run.
                    reloj.Tick += (s, e) =>
                    {
                        foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList())
                            dialogo.Close();
                    };
                    reloj.Start();
                    frm.Show();
                    var consulta = (Task)tipo.GetMethod("TieneLNA", privado).Invoke(frm, new object[] { posicion });
                    // Pumping messages lets the timer tick and lets await continuations, which
                    // come back to this thread, finish the task; blocking here would stall them.
                    while (!consulta.IsCompleted)
                        Application.DoEvents();
                    consulta.Wait();
                    // The private label's visibility is the result the tests assert.
                    return ((Label)tipo.GetField("lbl_LNA_Alerta", privado).GetValue(frm)).Visible;
                }
            });
        }

        [Fact]
        public void TieneLNAAvisaSoloLasPosicionesDeLaLista()
        {
            Assert.True(AlertaLNA(posicionLNA));
            // A code with one extra character is not in the list, so no alert shows.
            Assert.False(AlertaLNA(posicionLNA + "X"));
        }

        [Fact]
        public async Task PresentacionesParaRecepcionSonLasNoBloqueadasConSaldo()
        {
            // la unica no bloqueada y con saldo es la del item 0001
            foreach (var (item, saldo, bloqueado) in new[] { ("0001", 40, 0), ("0002", 40, 1), ("0003", 0, 0) })
                Db.Ejecutar(string.Format("INSERT INTO WELVIVO_PRESENTACIONES (Codigo_de_identificacion_excel, IDN_DESPACHO, numero_de_item,"
                    + " nro_subitem, codigo_de_insumo, Cantidad, Saldo, Bloqueado) VALUES ('SINTIA', 'D-SINTIA', '{0}', '-', '{1}', 100, {2}, {3})",
                    item, insumo, saldo, bloqueado));

            // Rows from other tests may be present, so only this instance's insumo is kept.
            var presentaciones = (await SqlFactoryDA.GetPresentacionDAWS(Db.Conexion).GetPresentacionesForRecepcionAsync())
                .Where(p => p.ItemID == insumo).ToList();

            // Assert.Single fails if the blocked row 0002 or the zero-saldo row 0003 also came
            // back.
            var presentacion = Assert.Single(presentaciones);
            Assert.Equal("0001", presentacion.Item);
            Assert.Equal(40m, presentacion.Saldo);
            // Ubicacion carries the insumo's NCM, which is the seeded position.
            Assert.Equal(posicionLNA, presentacion.Ubicacion);
        }
    }
}
