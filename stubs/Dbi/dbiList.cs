// Stand-in for the dbi list control (Dbi.WinControl.List.dbiList): a detail list on a WinForms ListView
// whose rows are ';'-separated cell texts, with cell editing, node click events, and print / print
// preview of the list as a report through System.Drawing.Printing.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dbi.WinControl.List
{
    public class dbiList : DbiListControl
    {
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
        private readonly TextBox editor = new TextBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
        private dbiNodeItem editNode;
        private dbiColumnItem editColumn;
        private bool drawn;
        private string titleText;
        private int printRow;

        public event EventHandler FirstDraw;
        public event EventNodeClickEventHandler NodeClick;
        public event EventNodeDoubleClickEventHandler NodeDoubleClick;
        public event EventAfterCellEditHandler AfterCellEdit;
        public event EventEditInputKeyHandler EditInputKey;

        public dbiList()
        {
            Items = new NodeItemCollection(view);
            Columns = new ColumnItemCollection(view);
            view.Controls.Add(editor);
            Controls.Add(view);
            view.MouseClick += (s, e) => { dbiNodeItem n = NodeAt(e.Location); if (n != null) NodeClick?.Invoke(this, new NodeClickEventArgs(n)); };
            view.MouseDoubleClick += (s, e) => { dbiNodeItem n = NodeAt(e.Location); if (n != null) NodeDoubleClick?.Invoke(this, new NodeDoubleClickEventArgs(n)); };
            editor.PreviewKeyDown += (s, e) => e.IsInputKey = true;
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += (s, e) => EndEdit(Keys.None);
        }

        public NodeItemCollection Items { get; }
        public ColumnItemCollection Columns { get; }
        public enumListType ListType { get; set; }
        public string DateFormat { get; set; }
        /// <summary>The list's title; the control's name until one is set.</summary>
        public string TitleText { get { return titleText ?? Name; } set { titleText = value; } }

        public bool PrintPageTitle { get; set; } = true;
        public string PrintPageTitleText { get; set; }
        public Font PrintPageTitleFont { get; set; } = new Font("Arial", 14, FontStyle.Bold);
        public bool PrintPageSubTitle { get; set; } = true;
        public string PrintPageSubTitleText { get; set; }
        public Font PrintPageSubTitleFont { get; set; } = new Font("Arial", 10, FontStyle.Bold);
        public dbiPageSettings PrintPageSettings { get; set; } = new dbiPageSettings();
        public Dbi.enumBorderType PrintPageBorder { get; set; }
        public enumPrintReportType PrintReportType { get; set; }
        public bool PrintPageControl { get; set; }

        /// <summary>FirstDraw is raised once, when the control is first made.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (drawn) return;
            drawn = true;
            FirstDraw?.Invoke(this, EventArgs.Empty);
        }

        private dbiNodeItem NodeAt(Point p)
        {
            ListViewItem row = view.GetItemAt(p.X, p.Y);
            return row == null ? null : (dbiNodeItem)row.Tag;
        }

        public void EditCell(dbiNodeItem node, dbiColumnItem column) { if (column != null) EditCell(node, Columns.IndexOf(column)); }

        /// <summary>Opens an edit box over the cell; the edit ends on Enter, Tab, Up, Down or leaving it.</summary>
        public void EditCell(dbiNodeItem node, int column)
        {
            if (node == null || node.Row == null || column < 0 || column >= Columns.Count) return;
            while (node.Row.SubItems.Count <= column) node.Row.SubItems.Add("");
            editNode = node;
            editColumn = Columns[column];
            node.Row.EnsureVisible();
            Rectangle cell = node.Row.SubItems[column].Bounds;
            if (column == 0) cell.Width = view.Columns[0].Width;
            editor.Bounds = cell;
            editor.Text = node.Row.SubItems[column].Text;
            editor.Visible = true;
            editor.Focus();
            editor.SelectAll();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            EditInputKeyEventArgs args = new EditInputKeyEventArgs(e.KeyData);
            EditInputKey?.Invoke(this, args);
            if (args.Handled) e.SuppressKeyPress = true;
            if (e.KeyCode == Keys.Escape) { editNode = null; editor.Visible = false; view.Focus(); }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.SuppressKeyPress = true;
                EndEdit(e.KeyData);
            }
        }

        /// <summary>Writes the edited text into the row's cell and raises AfterCellEdit.</summary>
        private void EndEdit(Keys key)
        {
            dbiNodeItem node = editNode;
            if (node == null) return;
            editNode = null;
            string[] cells = (node.Text ?? "").Split(';');
            int column = Columns.IndexOf(editColumn);
            if (column >= cells.Length) Array.Resize(ref cells, column + 1);
            cells[column] = editor.Text;
            node.Text = string.Join(";", cells);
            editor.Visible = false;
            view.Focus();
            AfterCellEdit?.Invoke(this, new AfterCellEditEventArgs(key, node, editColumn));
        }

        public void Print() { using (PrintDocument doc = CreateReport()) doc.Print(); }

        public void PrintPreview()
        {
            using (PrintDocument doc = CreateReport())
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc })
                dlg.ShowDialog();
        }

        /// <summary>The list as a report: title, subtitle, column heads, then the rows, over as many pages as needed.</summary>
        private PrintDocument CreateReport()
        {
            PrintDocument doc = new PrintDocument { DocumentName = TitleText };
            doc.DefaultPageSettings.Landscape = PrintPageSettings.Landscape;
            doc.DefaultPageSettings.Color = PrintPageSettings.Color;
            doc.DefaultPageSettings.Margins = PrintPageSettings.Margins;
            doc.BeginPrint += (s, e) => printRow = 0;
            doc.PrintPage += PrintPage;
            return doc;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // In points (0.72 a hundredth of an inch): libgdiplus places text on a printer page in
            // points whatever the page unit, and lines in the page unit.
            g.PageUnit = GraphicsUnit.Point;
            RectangleF area = new RectangleF(e.MarginBounds.Left * Pt, e.MarginBounds.Top * Pt, e.MarginBounds.Width * Pt, e.MarginBounds.Height * Pt);
            float y = area.Top;
            if (PrintPageTitle && !string.IsNullOrEmpty(PrintPageTitleText)) y += DrawLine(g, PrintPageTitleText, PrintPageTitleFont, area, y);
            if (PrintPageSubTitle && !string.IsNullOrEmpty(PrintPageSubTitleText)) y += DrawLine(g, PrintPageSubTitleText, PrintPageSubTitleFont, area, y);
            using (Font bold = new Font(Font, FontStyle.Bold))
                y += DrawRow(g, bold, area.Left, y, i => Columns[i].Text);
            g.DrawLine(Pens.Black, area.Left, y + 2, area.Right, y + 2);
            y += 4;
            for (; printRow < Items.Count; printRow++)
            {
                if (y + Font.GetHeight(g) * 2 > area.Bottom) { e.HasMorePages = true; return; }
                string[] cells = (Items[printRow].Text ?? "").Split(';');
                y += DrawRow(g, Font, area.Left, y, i => i < cells.Length ? cells[i] : "");
            }
        }

        /// <summary>A centred line. Text is drawn at a point: libgdiplus clips text drawn into a rectangle away on a printer page.</summary>
        private const float Pt = 0.72f;

        private static float DrawLine(Graphics g, string text, Font font, RectangleF area, float y)
        {
            g.DrawString(text, font, Brushes.Black, area.Left + Math.Max(0, (area.Width - g.MeasureString(text, font).Width) / 2), y);
            return font.GetHeight(g) * 1.5f;
        }

        /// <summary>One line of cells, each cut to its column's width.</summary>
        private float DrawRow(Graphics g, Font font, float x, float y, Func<int, string> cell)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].Width <= 0) continue;
                string s = cell(i) ?? "";
                while (s.Length > 0 && g.MeasureString(s, font).Width > Columns[i].Width * Pt) s = s.Substring(0, s.Length - 1);
                g.DrawString(s, font, Brushes.Black, x, y);
                x += Columns[i].Width * Pt;
            }
            return font.GetHeight(g) + 2;
        }
    }
}
