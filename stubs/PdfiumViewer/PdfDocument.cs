// Stand-in for the PDF print library's document (PdfiumViewer.PdfDocument): Load reads the PDF with
// PDFsharp; CreatePrintDocument gives a PrintDocument that, when printed, sends the PDF to the print
// stand-in, a copy at Printers/<printer>/<document name>.pdf under the working folder, in place of the
// printer device.
using System;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Pdf.IO;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private PdfSharp.Pdf.PdfDocument doc;

        public static PdfDocument Load(string path) { return new PdfDocument { doc = PdfReader.Open(path, PdfDocumentOpenMode.Modify) }; }

        public PrintDocument CreatePrintDocument() { return new PdfPrintDocument(doc); }

        public void Dispose() { doc.Dispose(); }

        private class PdfPrintDocument : PrintDocument
        {
            private readonly PdfSharp.Pdf.PdfDocument doc;
            public PdfPrintDocument(PdfSharp.Pdf.PdfDocument doc) { this.doc = doc; }

            /// <summary>The job goes to the file; the device job is then cancelled.</summary>
            protected override void OnBeginPrint(PrintEventArgs e)
            {
                string folder = Path.Combine("Printers", Safe(PrinterSettings.PrinterName));
                Directory.CreateDirectory(folder);
                doc.Save(Path.Combine(folder, Path.ChangeExtension(Safe(DocumentName), ".pdf")));
                e.Cancel = true;
            }

            private static string Safe(string name)
            {
                name = name ?? "";
                foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
                return name.Replace('\\', '_');
            }
        }
    }
}
