/*
 * Each test instance inserts one despacho header with a random key, opens the main window on the
 * window thread and reads the despachos grid's data source through its private field. It then
 * checks that the inserted despacho is listed with its importer name. xUnit builds a new instance
 * for each test and disposes it afterwards, so the constructor and Dispose add and remove the row
 * around every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace Fenrador.Tests
{
    // Fenrador.exe: Program connects through the HISTORIAL entity and opens frmPrincipal, whose grid lists
    // V_Main_Respostock_Despachos and, for the chosen despacho, its items with SIMI / DJAI / IC advantage.
    public class PrincipalTests : IDisposable
    {
        /// <summary>
        /// "PR" plus 12 hex characters gives a 14-character key per instance, so concurrent or
        /// repeated runs never find each other's rows and Dispose deletes only this one.
        /// </summary>
        private readonly string despacho = "PR" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public PrincipalTests()
        {
            Db.Ejecutar("INSERT INTO CARATULA_DESPACHO (DESPACHO, CARPETA, NOMBRE_IMPO_EXPO, CUIT_IMPO_EXPO, DESTINACION, FECHA_OFICIALIZACION)"
                + " VALUES ('" + despacho + "', 'C-1', 'IMPORTADORA SA', '30-1', 'IT14', '2024-03-01')");
        }

        public void Dispose()
        {
            Db.Ejecutar("DELETE FROM CARATULA_DESPACHO WHERE DESPACHO = '" + despacho + "'");
        }

        [Fact]
        public void AlIniciarLaGrillaMuestraLosDespachos()
        {
            // The connection is chosen before the form is built, so whatever the form loads goes
            // through the HISTORIAL entity.
            LeerDataAccess.Conectar("HISTORIAL");
            DataTable despachos = Ventanas.EnHiloDeVentanas(() =>
            {
                using (var principal = new frmPrincipal())
                {
                    principal.Show();
                    // Pumping pending window messages lets work queued by Show run before the
                    // grid's source is read.
                    Application.DoEvents();
                    // The data source is read inside the using block, while the form is still
                    // alive; the cast requires the grid to be bound to a DataTable.
                    return (DataTable)Grilla(principal, "gridControlDespachos").DataSource;
                }
            });

            // Single fails the test if the despacho is missing or appears more than once.
            DataRow fila = despachos.Rows.Cast<DataRow>().Single(r => (string)r["despacho"] == despacho);
            Assert.Equal("IMPORTADORA SA", fila["NOMBRE_IMPO_EXPO"]);
        }

        private static GridControl Grilla(Form form, string nombre)
        {
            // The grid is reached through the form's private instance field of that exact name; if
            // the field is renamed, GetField returns null and the test fails with a
            // NullReferenceException.
            return (GridControl)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
