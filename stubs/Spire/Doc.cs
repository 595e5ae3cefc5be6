// Stand-in for the office library's document (Spire.Doc): loads a docx with DocumentFormat.OpenXml and
// saves its text, one paragraph a line.
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc
{
    public enum FileFormat { Txt }

    public class Document
    {
        private string[] paragraphs;

        public void LoadFromFile(string fileName)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fileName, false))
                paragraphs = doc.MainDocumentPart.Document.Body.Descendants<Paragraph>().Select(p => p.InnerText).ToArray();
        }

        public void SaveToFile(string fileName, FileFormat fileFormat) { File.WriteAllLines(fileName, paragraphs); }
    }
}
