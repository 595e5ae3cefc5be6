// Stand-in for the office library's PDF document (Spire.Pdf): loads a PDF with PDFsharp; Print sends it
// to the print stand-in, a copy at Printers/<printer>/<document name>.pdf under the working folder.
using System.IO;
using PdfSharp.Pdf.IO;

namespace Spire.Pdf
{
    public class PdfPrintSettings
    {
        public string PrinterName { get; set; }
        public string DocumentName { get; set; }
    }

    public class PdfDocument
    {
        private PdfSharp.Pdf.PdfDocument doc;

        public PdfPrintSettings PrintSettings { get; } = new PdfPrintSettings();

        public void LoadFromFile(string fileName) { doc = PdfReader.Open(fileName, PdfDocumentOpenMode.Modify); }

        public void Print()
        {
            string folder = Path.Combine("Printers", Safe(PrintSettings.PrinterName));
            Directory.CreateDirectory(folder);
            doc.Save(Path.Combine(folder, Path.ChangeExtension(Safe(PrintSettings.DocumentName), ".pdf")));
        }

        private static string Safe(string name)
        {
            name = name ?? "";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return name.Replace('\\', '_');
        }
    }
}
