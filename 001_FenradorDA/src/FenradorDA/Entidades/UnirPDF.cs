/*
 * Merges several in-memory PDF files into one document, page by page in list order, and saves the
 * result twice. The merged bytes are first written under the user's Personal folder, in a
 * subfolder named for the current date and the importer. Then the same bytes are written to a
 * server path built from the RutaServer app setting. A failure in the local write propagates to
 * the caller, while any failure in the server copy is only reported through Utils.setError.
 */
namespace FenradorDA.Entidades {
    using System.Collections.Generic;
    using System.IO;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using Alpha.Util;
    using System;
    using System.Windows.Forms;
    using System.Configuration;
    
    public static class UnirPDF {
        public static void MergeFiles(List<byte[]> sourceFiles, string Importador) {
            Document document = new Document();
            using (MemoryStream stream = new MemoryStream()) {
                PdfCopy copy = new PdfCopy(document, stream);
                document.Open();
                int fileIndex = 0;
                while ((fileIndex < sourceFiles.Count)) {
                    // Each byte array must hold a readable PDF, because PdfReader parses it here.
                    PdfReader reader = new PdfReader(sourceFiles[fileIndex]);
                    int pageCount = reader.NumberOfPages;
                    int pageNumber = 1;
                    // iTextSharp numbers pages from 1, so the loop runs from 1 to NumberOfPages
                    // inclusive.
                    while ((pageNumber <= pageCount)) {
                        PdfImportedPage importedPage = copy.GetImportedPage(reader, pageNumber);
                        PdfCopy.PageStamp stamp = copy.CreatePageStamp(importedPage);
                        stamp.AlterContents();
                        copy.AddPage(importedPage);
                        pageNumber = (pageNumber + 1);
                    }
                    // FreeReader flushes what was imported from this reader before it is closed on
                    // the next line.
                    copy.FreeReader(reader);
                    reader.Close();
                    fileIndex = (fileIndex + 1);
                }
                // Closing the document finishes the PDF in the stream, so it must come before
                // ToArray or the bytes would be incomplete.
                document.Close();
                byte[] content = stream.ToArray();
                DateTime now = DateTime.Now;
                string year = DateTime.Now.Year.ToString();
                string month = DateTime.Now.Month.ToString();
                string day = DateTime.Now.Day.ToString();
                // Month and day are not zero-padded, so March gives "anexos_<year>_3_<day>".
                string localFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "anexos_" + year + "_" + month + "_" + day, Importador);
                Directory.CreateDirectory(localFolder);
                SaveFileDialog localDialog = new SaveFileDialog();
                localDialog.FileName = (localFolder + ("/AnexosUnidos_" + (Importador + ".pdf")));
                // FileMode.Create overwrites an earlier merge with the same importer on the same
                // day.
                FileStream localFile = new FileStream(localDialog.FileName, FileMode.Create);
                try {
                    localFile.Write(content, 0, content.Length);
                }
                finally {
                    if ((localFile != null)) {
                        ((IDisposable)(localFile)).Dispose();
                    }
                }
                try {
                    // The folder name uses the culture's short date with "/" replaced by "_", so
                    // it may differ from the local folder name; a missing setting throws here and
                    // is caught below.
                    string serverFolder = (ConfigurationManager.AppSettings["RutaServer"].ToString().Trim() + ("\\anexos_" + (now.ToShortDateString().Replace("/", "_") + ("\\" + Importador))));
                    if ((Directory.Exists(serverFolder) == false)) {
                        Directory.CreateDirectory(serverFolder);
                    }
                    SaveFileDialog serverDialog = new SaveFileDialog();
                    serverDialog.FileName = (serverFolder + ("/AnexosUnidos_" + (Importador + ".pdf")));
                    FileStream serverFile = new FileStream(serverDialog.FileName, FileMode.Create);
                    try {
                        serverFile.Write(content, 0, content.Length);
                    }
                    finally {
                        if ((serverFile != null)) {
                            ((IDisposable)(serverFile)).Dispose();
                        }
                    }
                }
                catch (Exception ex) {
                    // Server errors are reported and not rethrown, so the local copy is kept.
                    Utils.setError(ex, "No se puede generar la copia de los anexos en el servidor");
                }
            }
        }
    }
}
