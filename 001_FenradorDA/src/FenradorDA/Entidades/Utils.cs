/*
 * Static helpers for the forms and data classes: error reporting to both log and message box,
 * number parsing and key filtering, reading and saving appSettings, and exporting grids and
 * reports to Excel or PDF. ExportToExcel and ExportToPDF ask for a path through ElegirArchivo and
 * do nothing when the user cancels.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Alpha.Util.Log;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Reporting.WinForms;

namespace FenradorDA.Entidades
{
    public static class Utils
    {
        /// <summary>
        /// The log gets the full exception text, stack included; the dialog shows only the message
        /// and blocks until closed.
        /// </summary>
        public static void setError(Exception ex, string mensaje)
        {
            Logger.Error(mensaje + " " + ex);
            MessageBox.Show(mensaje + "\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        // acepta coma o punto como separador decimal
        public static double ConvertToDouble(string valor)
        {
            // Commas become points before an invariant parse, so "1,5" and "1.5" both give 1.5,
            // while "1.234,5" becomes "1.234.5" and throws FormatException.
            return double.Parse(valor.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        // solo digitos y teclas de control
        public static void ValidarNumero(object sender, KeyPressEventArgs e)
        {
            // Handled stops the character, so letters, signs and separators are rejected while
            // Backspace still works.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        public static string ReadAppConfig(string Clave)
        {
            // Null for a key not in appSettings.
            return ConfigurationManager.AppSettings[Clave];
        }

        public static void guardarAppConfig(string Clave, string Valor)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            // The key must already exist: the indexer gives null for a missing key and the
            // assignment then throws.
            settings[Clave].Value = Valor;
            // Full: Mono writes an empty value as <add key="x" />, which it then reads back as null
            config.Save(ConfigurationSaveMode.Full);
            // Without the refresh, the next ReadAppConfig would return the cached value, not the
            // saved one.
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
        }

        public static void ExportToExcel(GridView gridView, string nombre)
        {
            string ruta = ElegirArchivo(nombre, ".xlsx", "Excel (*.xlsx)|*.xlsx");
            if (ruta != null)
                gridView.ExportToXlsx(ruta);
        }

        public static void ExportToPDF(ReportViewer viewer, string nombre)
        {
            // The extension is stripped before .pdf is added, e.g. informe.rdlc gives informe.pdf.
            string ruta = ElegirArchivo(Path.GetFileNameWithoutExtension(nombre), ".pdf", "PDF (*.pdf)|*.pdf");
            if (ruta != null)
                File.WriteAllBytes(ruta, viewer.LocalReport.Render("PDF"));
        }

        // Mis Documentos\anexos_año_mes_dia\empresa\despacho_item_subitem.pdf, la carpeta que despues une UnirPDF
        public static byte[] ExportToPDFDefaultPath(ReportViewer viewer, string empresa, Despacho despacho)
        {
            byte[] pdf = viewer.LocalReport.Render("PDF");
            DateTime hoy = DateTime.Now;
            // Month and day are not zero-padded: month 3, day 5 give _3_5, not _03_05.
            string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "anexos_" + hoy.Year + "_" + hoy.Month + "_" + hoy.Day, empresa);
            // Creates every missing folder of the path; a PDF with the same despacho, item and
            // subitem is overwritten.
            Directory.CreateDirectory(carpeta);
            File.WriteAllBytes(Path.Combine(carpeta, despacho.Despacho1 + "_" + despacho.Item + "_" + despacho.Subitem + ".pdf"), pdf);
            return pdf;
        }

        public static void AgregarParametroReporte(ReportViewer viewer, string nombre, string valor)
        {
            var p = new ReportParameter();
            p.Name = nombre;
            p.Values.Add(valor);
            viewer.LocalReport.SetParameters(new[] { p });
        }

        private static string ElegirArchivo(string nombre, string extension, string filtro)
        {
            SaveFileDialog dialogo = new SaveFileDialog();
            dialogo.FileName = nombre + extension;
            dialogo.Filter = filtro;
            // Null signals a cancelled dialog, which the export methods use to skip writing.
            return dialogo.ShowDialog() == DialogResult.OK ? dialogo.FileName : null;
        }
    }
}
