// Stand-in for Microsoft.Reporting.WinForms (Microsoft.ReportViewer.WinForms, not served by any registry here).
// The .rdlc layouts are not in the repository, so no layout is rendered: the viewer shows, and Render("PDF")
// prints, the report's parameters and the rows of its data sources (DataTable, BindingSource or any list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Only Local exists here. The library also offers Remote, for reports processed on a report
    /// server.
    /// </summary>
    public enum ProcessingMode
    {
        Local
    }

    public class ReportParameter
    {
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }

        // each row as (column, value) pairs
        internal List<KeyValuePair<string, string>[]> Filas()
        {
            var filas = new List<KeyValuePair<string, string>[]>();
            IEnumerable lista = Value is DataTable tabla ? tabla.DefaultView : Value as IEnumerable;
            if (lista == null)
                return filas;
            foreach (object fila in lista)
                filas.Add(TypeDescriptor.GetProperties(fila).Cast<PropertyDescriptor>()
                    .Select(p => new KeyValuePair<string, string>(p.Name, Convert.ToString(p.GetValue(fila))))
                    .ToArray());
            return filas;
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> parametros = new Dictionary<string, string>();

        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void SetParameters(IEnumerable<ReportParameter> valores)
        {
            foreach (ReportParameter p in valores)
                parametros[p.Name] = string.Join(", ", p.Values.Cast<string>());
        }

        internal string Titulo()
        {
            string nombre = ReportPath ?? ReportEmbeddedResource ?? "";
            if (nombre.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase))
                nombre = nombre.Substring(0, nombre.Length - 5);
            return nombre.Substring(nombre.LastIndexOfAny(new[] { '.', '/', '\\' }) + 1);
        }

        // the report as text lines: title, parameters, then each data source as a tab-separated table
        internal List<string> Lineas()
        {
            var lineas = new List<string> { Titulo(), "" };
            lineas.AddRange(parametros.Select(p => p.Key + ": " + p.Value));
            foreach (ReportDataSource ds in DataSources)
            {
                var filas = ds.Filas();
                lineas.Add("");
                lineas.Add(ds.Name + " (" + filas.Count + ")");
                if (filas.Count > 0)
                    lineas.Add(string.Join("\t", filas[0].Select(c => c.Key)));
                lineas.AddRange(filas.Select(f => string.Join("\t", f.Select(c => c.Value))));
            }
            return lineas;
        }

        public byte[] Render(string format)
        {
            // Only PDF is rendered. Formats the library supports, such as Excel, Word or Image,
            // throw NotSupportedException here.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato no soportado: " + format);
            var normal = FontFactory.GetFont(FontFactory.HELVETICA, 7);
            var negrita = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 7);
            using (var salida = new MemoryStream())
            {
                var documento = new Document(PageSize.A4.Rotate(), 20, 20, 20, 20);
                PdfWriter.GetInstance(documento, salida);
                documento.Open();
                documento.Add(new Paragraph(Titulo(), FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12)));
                foreach (var p in parametros)
                    documento.Add(new Paragraph(p.Key + ": " + p.Value, normal));
                foreach (ReportDataSource ds in DataSources)
                {
                    var filas = ds.Filas();
                    documento.Add(new Paragraph(ds.Name + " (" + filas.Count + ")", negrita));
                    if (filas.Count == 0)
                        continue;
                    var tabla = new PdfPTable(filas[0].Length) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 4 };
                    foreach (var c in filas[0])
                        tabla.AddCell(new Phrase(c.Key, negrita));
                    foreach (var fila in filas)
                        foreach (var c in fila)
                            tabla.AddCell(new Phrase(c.Value, normal));
                    documento.Add(tabla);
                }
                documento.Close();
                return salida.ToArray();
            }
        }
    }

    public class ReportPrintEventArgs : CancelEventArgs
    {
    }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportViewer : UserControl
    {
        private readonly TextBox contenido = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill
        };

        public ReportViewer()
        {
            Controls.Add(contenido);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ProcessingMode ProcessingMode { get; set; }

        public event ReportPrintEventHandler Print;

        public void RefreshReport()
        {
            // Builds the text at once on the calling thread. The library's RefreshReport processes
            // the report in the background and then raises RenderingComplete.
            contenido.Text = string.Join(Environment.NewLine, LocalReport.Lineas());
        }

        /// <summary>
        /// Prints the text lines in the control's font through a standard print dialog, not the
        /// rendered layout. The Print event can cancel before the dialog opens.
        /// </summary>
        public DialogResult PrintDialog()
        {
            var e = new ReportPrintEventArgs();
            Print?.Invoke(this, e);
            if (e.Cancel)
                return DialogResult.Cancel;
            List<string> lineas = LocalReport.Lineas();
            int siguiente = 0;
            var documento = new PrintDocument { DocumentName = LocalReport.Titulo() };
            documento.PrintPage += (s, pagina) =>
            {
                float y = pagina.MarginBounds.Top;
                while (siguiente < lineas.Count && y < pagina.MarginBounds.Bottom)
                {
                    pagina.Graphics.DrawString(lineas[siguiente++], Font, Brushes.Black, pagina.MarginBounds.Left, y);
                    y += Font.GetHeight(pagina.Graphics);
                }
                pagina.HasMorePages = siguiente < lineas.Count;
            };
            using (var dialogo = new System.Windows.Forms.PrintDialog { Document = documento })
            {
                DialogResult resultado = dialogo.ShowDialog();
                if (resultado == DialogResult.OK)
                    documento.Print();
                return resultado;
            }
        }
    }
}
