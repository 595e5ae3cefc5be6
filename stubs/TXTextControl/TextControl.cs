// Stand-in for the text editor control of the Stationary Designer, namespace TXTextControl; no
// package serves it. Written from StationaryDesigner's calls only: the editor is a RichTextBox; Selection formats
// the selected text; tables (Tables.cs) are the stand-in's own model, shown as one line per row with
// the cells separated by tabs. Print sends the page to the print stand-in, an RTF copy at
// Printers/<FormattingPrinter>/<document name>.rtf under the working folder. Save and Load keep the
// document in the RichTextBox's own RTF; the internal format adds the tables in an RTF group that
// RTF readers skip. Ruler and status bar are plain controls; page size, page unit and user names are
// stored only.
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TXTextControl
{
    public enum HorizontalAlignment { Left, Center, Right, Justify }
    public enum ListType { Bulleted, Numbered, StructuredList }
    public enum MeasuringUnit { Pixel }
    public enum TableAddPosition { Before, After }
    public enum StreamType { InternalFormat, RichTextFormat }

    /// <summary>The values StationaryDesigner compares with to see whether the style is already set.</summary>
    public enum FontUnderlineStyle { None = 0, Single = 16912, Double = 4672 }

    public class RulerBar : Control { }

    public class StatusBar : Control { }

    public class InputPosition
    {
        public InputPosition(int textPosition) { TextPosition = textPosition; }
        public int TextPosition { get; }
    }

    public class PageSize
    {
        public PageSize(double width, double height) { Width = width; Height = height; }
        public double Width { get; }
        public double Height { get; }
    }

    public class SectionFormat
    {
        public PageSize PageSize { get; set; }
    }

    public class Section
    {
        public SectionFormat Format { get; } = new SectionFormat();
    }

    public class SectionCollection
    {
        private readonly Section section = new Section();
        public Section GetItem() { return section; }
    }

    public class TextControl : RichTextBox
    {
        internal readonly List<Table> tables = new List<Table>();
        internal bool editing;
        private int lines = 1;

        public TextControl()
        {
            Selection = new Selection(this);
            Tables = new TableBaseCollection(this);
        }

        public Selection Selection { get; }
        public TableBaseCollection Tables { get; }
        public SectionCollection Sections { get; } = new SectionCollection();
        public string FormattingPrinter { get; set; }
        public RulerBar RulerBar { get; set; }
        public StatusBar StatusBar { get; set; }
        public string[] UserNames { get; set; }
        public MeasuringUnit PageUnit { get; set; }

        public InputPosition InputPosition
        {
            get { return new InputPosition(SelectionStart); }
            set { Select(value.TextPosition, 0); }
        }

        public bool CanCopy { get { return SelectionLength > 0; } }

        public new bool CanPaste
        {
            get { return base.CanPaste(DataFormats.GetFormat(DataFormats.Text)) || base.CanPaste(DataFormats.GetFormat(DataFormats.Rtf)) || base.CanPaste(DataFormats.GetFormat(DataFormats.Bitmap)); }
        }

        /// <summary>Writes the page to Printers/&lt;FormattingPrinter&gt;/&lt;docName&gt;.rtf.</summary>
        public void Print(string docName)
        {
            string folder = Path.Combine("Printers", Safe(FormattingPrinter));
            Directory.CreateDirectory(folder);
            SaveFile(Path.Combine(folder, Safe(docName) + ".rtf"), RichTextBoxStreamType.RichText);
        }

        const string TablesGroup = "{\\*\\txtables ";

        /// <summary>
        /// Writes the document to path as RTF; InternalFormat adds each table as "ID line rows
        /// columns widths...;" in a {\*\txtables ...} group before the document's closing brace.
        /// </summary>
        public void Save(string path, StreamType type)
        {
            string rtf = Rtf;
            if (type == StreamType.InternalFormat)
                rtf = rtf.Insert(rtf.LastIndexOf('}'), TablesGroup + string.Concat(tables.Select(t => t.ID + " " + t.line + " " + t.rows + " " + t.cols + " " + string.Join(" ", t.widths) + ";")) + "}");
            File.WriteAllText(path, rtf);
        }

        /// <summary>Reads a document Save wrote, with its tables, in place of this one.</summary>
        public void Load(string path, StreamType type)
        {
            string rtf = File.ReadAllText(path), spec = "";
            int at = rtf.IndexOf(TablesGroup);
            if (at >= 0)
            {
                int end = rtf.IndexOf('}', at);
                spec = rtf.Substring(at + TablesGroup.Length, end - at - TablesGroup.Length);
                rtf = rtf.Remove(at, end - at + 1);
            }
            tables.Clear();
            editing = true;
            Rtf = rtf;
            // Mono's RTF reader gives the closing \par of the last line a line of its own (.NET's does not).
            if (Text.EndsWith("\n"))
            {
                Select(Text.Length - 1, 1);
                SelectedText = "";
            }
            editing = false;
            lines = LineOf(Text.Length) + 1;
            foreach (string t in spec.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                int[] n = t.Split(' ').Select(int.Parse).ToArray();
                var table = new Table(this, n[0], n[1], n[2], n[3]);
                table.widths.Clear();
                table.widths.AddRange(n.Skip(4));
                tables.Add(table);
            }
        }

        private static string Safe(string name)
        {
            name = name ?? "";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return name.Replace('\\', '_');
        }

        // Lines are counted in Text ('\n'), not on screen, so wrapping does not move a table.
        internal int LineOf(int pos)
        {
            string t = Text;
            int n = 0;
            for (int i = 0; i < pos && i < t.Length; i++) if (t[i] == '\n') n++;
            return n;
        }

        internal int LineStart(int line)
        {
            string t = Text;
            int i = 0;
            for (int n = 0; n < line; n++)
            {
                i = t.IndexOf('\n', i);
                if (i < 0) return t.Length;
                i++;
            }
            return i;
        }

        /// <summary>Replaces length characters at pos with text, keeping the tables where they are.</summary>
        internal void Edit(int pos, int length, string text)
        {
            editing = true;
            Select(pos, length);
            SelectedText = text;
            editing = false;
            lines = LineOf(Text.Length) + 1;
        }

        /// <summary>Typing that adds or removes lines above a table moves the table with its lines.</summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            int now = LineOf(Text.Length) + 1;
            if (!editing && now != lines)
            {
                int delta = now - lines;
                int at = LineOf(SelectionStart) - (delta > 0 ? delta : 0);
                foreach (Table t in tables)
                    if (t.line > at) t.line += delta;
            }
            lines = now;
            base.OnTextChanged(e);
        }
    }

    public class Selection
    {
        private readonly TextControl tx;
        internal Selection(TextControl tx) { this.tx = tx; }

        public string Text { get { return tx.SelectedText; } set { tx.SelectedText = value; } }
        public int Start { get { return tx.SelectionStart; } set { tx.SelectionStart = value; } }
        public int Length { get { return tx.SelectionLength; } set { tx.SelectionLength = value; } }

        private Font Current { get { return tx.SelectionFont ?? tx.Font; } }

        private void SetStyle(FontStyle style, bool on)
        {
            Font f = Current;
            tx.SelectionFont = new Font(f, on ? f.Style | style : f.Style & ~style);
        }

        public bool Bold { get { return Current.Bold; } set { SetStyle(FontStyle.Bold, value); } }
        public bool Italic { get { return Current.Italic; } set { SetStyle(FontStyle.Italic, value); } }

        /// <summary>Single and double both show as one line.</summary>
        public FontUnderlineStyle Underline
        {
            get { return Current.Underline ? FontUnderlineStyle.Single : FontUnderlineStyle.None; }
            set { SetStyle(FontStyle.Underline, value != FontUnderlineStyle.None); }
        }

        public string FontName
        {
            get { return Current.Name; }
            set { tx.SelectionFont = new Font(value, Current.Size, Current.Style); }
        }

        /// <summary>In twentieths of a point.</summary>
        public int FontSize
        {
            get { return (int)(Current.SizeInPoints * 20); }
            set { tx.SelectionFont = new Font(Current.FontFamily, value / 20f, Current.Style); }
        }

        public Color ForeColor { get { return tx.SelectionColor; } set { tx.SelectionColor = value; } }

        public ParagraphFormat ParagraphFormat
        {
            get { return new ParagraphFormat { tx = tx }; }
            set { new ParagraphFormat { tx = tx }.Alignment = value.Alignment; }
        }

        public ListFormat ListFormat { get { return new ListFormat { tx = tx }; } }
    }

    public class ParagraphFormat
    {
        internal TextControl tx;
        private HorizontalAlignment alignment;

        /// <summary>Justify shows as left: the RichTextBox has no justified paragraphs.</summary>
        public HorizontalAlignment Alignment
        {
            get { return tx == null ? alignment : tx.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Center ? HorizontalAlignment.Center : tx.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
            set
            {
                alignment = value;
                if (tx != null)
                    tx.SelectionAlignment = value == HorizontalAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center : value == HorizontalAlignment.Right ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>Bullets are the RichTextBox's own; numbered and structured lists number the selected lines "1. ", "2. ", ...</summary>
    public class ListFormat
    {
        internal TextControl tx;
        private ListType type;

        public ListType Type
        {
            get { return type; }
            set
            {
                type = value;
                if (value == ListType.Bulleted)
                {
                    tx.SelectionBullet = true;
                    return;
                }
                int first = tx.LineOf(tx.SelectionStart), last = tx.LineOf(tx.SelectionStart + tx.SelectionLength);
                for (int l = last; l >= first; l--)
                    tx.Edit(tx.LineStart(l), 0, (l - first + 1) + ". ");
            }
        }
    }
}
