/*
 * Tests the ExportaTodo menu form against two stock rows seeded for each test instance. Opening
 * the form must list both rows with the grid column captioned Item, and the Exportar button must
 * write an Excel file that contains both. Each test creates the form on the forms' thread, and
 * AbrirMenu pumps messages until the grid has a data source. While the export runs, a timer
 * answers its save dialog and the question that follows it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ExportaTodo;
using FenradorDA.Entidades;
using Xunit;

namespace Fenrador.Tests
{
    // frmMenu's "No" answer after exporting calls Application.Exit, which closes every open form and every message box
    // shown after it on the forms' thread: this collection runs alone, and last (Orden in Db.cs).
    [CollectionDefinition("ExportaTodo", DisableParallelization = true)]
    public class ExportaTodoColeccion { }

    // ExportaTodo.exe "<conexion>": frmMenu lists the whole WELVIVO_STOCK and exports it to Excel.
    [Collection("ExportaTodo")]
    public class ExportaTodoTests : IDisposable
    {
        /// <summary>
        /// Two random despacho codes, so this instance's rows can be told apart from any other
        /// WELVIVO_STOCK rows.
        /// </summary>
        private readonly string[] despachos = { "ET" + Guid.NewGuid().ToString("N").Substring(0, 12), "ET" + Guid.NewGuid().ToString("N").Substring(0, 12) };

        public ExportaTodoTests()
        {
            foreach (string d in despachos)
                Db.Ejecutar("INSERT INTO WELVIVO_STOCK (IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, CANTIDAD_DE_ITEM_ORIGINAL,"
                    + " DISPONIBLE_ITEM_STOCK, DISPONIBLE_SUBITEM_STOCK, FECHA_OFICIALIZACION, FECHA_DE_VENCIMIENTO)"
                    + " VALUES ('" + d + "', '0001', '-', 'INS-ET', 800, 600, 0, '2024-01-10', '2030-01-10')");
        }

        public void Dispose()
        {
            Db.Ejecutar("DELETE FROM WELVIVO_STOCK WHERE IDN_DESPACHO IN ('" + string.Join("','", despachos) + "')");
        }

        [Fact]
        public void AlAbrirMuestraTodoElStock()
        {
            Ventanas.EnHiloDeVentanas(() =>
            {
                using (frmMenu menu = AbrirMenu())
                {
                    GridView vista = Vista(menu);
                    var filas = Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToString(vista.GetRowCellValue(i, "Despacho"))).ToList();
                    // Subset's first set is the superset: both despachos must be among the rows,
                    // and the rows may hold other stock too.
                    Assert.Subset(new HashSet<string>(filas), new HashSet<string>(despachos));
                    Assert.Equal("Item", vista.Columns["Numero_de_item"].Caption);
                }
            });
        }

        [Fact]
        public void ExportarEscribeLaGrillaEnUnExcel()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "ExportaTodo_" + Guid.NewGuid().ToString("N") + ".xlsx");
            Ventanas.EnHiloDeVentanas(() =>
            {
                frmMenu menu = AbrirMenu();
                // PerformClick blocks while the dialogs are modal. This timer ticks in their
                // message loop and answers them every 200 ms.
                var dialogos = new System.Windows.Forms.Timer { Interval = 200 };
                dialogos.Tick += (s, e) => ResponderDialogo(menu, archivo);
                dialogos.Start();
                menu.Controls.OfType<Button>().Single(b => b.Text == "Exportar").PerformClick();
                dialogos.Stop();
            });

            DataTable hoja = new Excel2DataSet(archivo).getDataSet().Tables[0];
            var celdas = hoja.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Select(Convert.ToString).ToList();
            Assert.Subset(new HashSet<string>(celdas), new HashSet<string>(despachos));
            File.Delete(archivo);
        }

        // Mono draws both dialogs as forms: the save dialog gets the file name, "¿Desea abrir la ubicación?" gets "No".
        private static void ResponderDialogo(Form menu, string archivo)
        {
            // Returns at once when no modal window other than the menu is open, so ticks before
            // the dialog appears do nothing.
            Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != menu && f.Modal);
            if (dialogo == null)
                return;
            List<Control> controles = Ventanas.Controles(dialogo).ToList();
            // The save dialog is told apart by its name box still holding ReporteCompleto.xlsx;
            // any other modal window is treated as the question.
            ComboBox nombre = controles.OfType<ComboBox>().FirstOrDefault(c => c.Text == "ReporteCompleto.xlsx");
            if (nombre != null)
                nombre.Text = archivo;
            controles.OfType<Button>().FirstOrDefault(b => b.Text == (nombre != null ? "Save" : "No"))?.PerformClick();
        }

        private static frmMenu AbrirMenu()
        {
            frmMenu menu = new frmMenu(Db.Conexion);
            menu.Show();
            GridControl grilla = menu.Controls.OfType<GridControl>().Single();
            DateTime limite = DateTime.Now.AddSeconds(30);
            // The grid gets its data source only after Show. Messages are pumped until then, for
            // at most 30 seconds, and once more afterwards.
            while (grilla.DataSource == null && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
            return menu;
        }

        private static GridView Vista(frmMenu menu)
        {
            return (GridView)menu.Controls.OfType<GridControl>().Single().MainView;
        }
    }
}
