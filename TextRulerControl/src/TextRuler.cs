using System.Windows.Forms;

namespace TextRulerControl
{
    /// <summary>
    /// The ruler control whose events carry MarginOrIndentEventArgs and TabEventArgs; here it holds
    /// only the marker kinds those arguments name.
    /// </summary>
    public class TextRuler : Control
    {
        public enum MarkerType
        {
            LeftMargin,
            RightMargin,
            LeftIndent,
            RightIndent,
            FirstLineIndent
        }
    }
}
