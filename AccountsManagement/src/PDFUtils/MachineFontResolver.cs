using System.IO;
using PdfSharp.Fonts;

namespace AccountsManagement.PDFUtils
{
    /// <summary>
    /// PDFsharp 6 finds installed fonts only under Windows; elsewhere it asks its fallback resolver. This one
    /// gives it the faces of this machine's DejaVu Sans (Debian's fonts-dejavu-core) for every family the code
    /// names ("Verdana"), in the style asked for.
    /// </summary>
    public class MachineFontResolver : IFontResolver
    {
        const string Folder = "/usr/share/fonts/truetype/dejavu/";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("DejaVuSans" + (isBold || isItalic ? "-" : "") + (isBold ? "Bold" : "") + (isItalic ? "Oblique" : ""));
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Folder + faceName + ".ttf");
        }
    }
}
