// Stand-in for the text editor's tables (namespace TXTextControl), written from StationaryDesigner's calls only. A
// table is held as the stand-in's own model (first line, rows, columns, column widths, cell formats)
// and shown in the RichTextBox as one line per row, the cells separated by tabs. Row, column and cell
// numbers count from 1; a cell's Start is its first character counted from 1. Cell formats (borders,
// colours, padding) are stored only. Merged cells cannot be shown as tab-separated lines, so cells
// neither merge nor split.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace TXTextControl
{
    public class TableBaseCollection : IEnumerable
    {
        private readonly TextControl tx;
        private int splitID;
        internal TableBaseCollection(TextControl tx) { this.tx = tx; }

        /// <summary>The table that holds the cursor, or null.</summary>
        public Table GetItem()
        {
            int line = tx.LineOf(tx.SelectionStart);
            return tx.tables.Find(t => line >= t.line && line < t.line + t.rows);
        }

        public Table GetItem(int id) { return tx.tables.Find(t => t.ID == id); }

        /// <summary>Inserts the table at the cursor, on lines of its own.</summary>
        public bool Add(int rows, int columns, int id)
        {
            int pos = tx.SelectionStart;
            int line = tx.LineOf(pos);
            string text = "";
            if (pos > tx.LineStart(line))
            {
                text = "\n";
                line++;
            }
            for (int r = 0; r < rows; r++)
                text += new string('\t', columns - 1) + "\n";
            tx.Edit(pos, 0, text);
            Shift(line, text.Split('\n').Length - 1);
            tx.tables.Add(new Table(tx, id, line, rows, columns));
            // Always reports success here, whereas TX Text Control's Add returns false when no
            // table can be inserted at the current position.
            return true;
        }

        public void Remove(int id)
        {
            Table t = GetItem(id);
            if (t == null) return;
            int start = tx.LineStart(t.line);
            tx.Edit(start, tx.LineStart(t.line + t.rows) - start, "");
            tx.tables.Remove(t);
            Shift(t.line + 1, -t.rows);
        }

        internal void Shift(int fromLine, int delta)
        {
            foreach (Table t in tx.tables)
                if (t.line >= fromLine) t.line += delta;
        }

        /// <summary>Tables made by a split get IDs counting down from -1, apart from the caller's.</summary>
        internal int NewSplitID() { return --splitID; }

        public TableEnumerator GetEnumerator() { return new TableEnumerator(tx.tables.ToArray()); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public class TableEnumerator : IEnumerator
        {
            private readonly Table[] tables;
            private int i = -1;
            internal TableEnumerator(Table[] tables) { this.tables = tables; }
            public bool MoveNext() { return ++i < tables.Length; }
            public void Reset() { i = -1; }
            public Table Current { get { return tables[i]; } }
            object IEnumerator.Current { get { return Current; } }
        }
    }

    public class Table
    {
        internal readonly TextControl tx;
        internal int line, rows, cols;
        internal readonly List<int> widths = new List<int>();
        internal readonly Dictionary<string, TableCellFormat> formats = new Dictionary<string, TableCellFormat>();

        internal Table(TextControl tx, int id, int line, int rows, int cols)
        {
            this.tx = tx;
            ID = id;
            this.line = line;
            this.rows = rows;
            this.cols = cols;
            for (int c = 0; c < cols; c++) widths.Add(tx.Width / cols);
            Cells = new TableCellCollection(this);
            Rows = new TableRowCollection(this);
            Columns = new TableColumnCollection(this);
        }

        public int ID { get; }
        public TableCellCollection Cells { get; }
        public TableRowCollection Rows { get; }
        public TableColumnCollection Columns { get; }

        public void Select() { Select(1, 1, rows, cols); }

        public void Select(int startRow, int startColumn, int endRow, int endColumn)
        {
            TableCell first = Cells.GetItem(startRow, startColumn), last = Cells.GetItem(endRow, endColumn);
            tx.Select(first.Start - 1, last.Start - 1 + last.Length - (first.Start - 1));
        }

        /// <summary>The row (from 1) of the cursor, 0 outside the table.</summary>
        internal int CursorRow()
        {
            int r = tx.LineOf(tx.SelectionStart) - line + 1;
            return r >= 1 && r <= rows ? r : 0;
        }

        /// <summary>The column of the cursor: the tabs before it on its line, plus one.</summary>
        internal int CursorColumn()
        {
            int start = tx.LineStart(tx.LineOf(tx.SelectionStart));
            return tx.Text.Substring(start, tx.SelectionStart - start).Split('\t').Length;
        }

        public bool CanSplit { get { return CursorRow() > 0 && rows > 1; } }

        /// <summary>An empty line goes above (Before) or below (After) the cursor's row; the rows past it become a new table.</summary>
        public void Split(TableAddPosition position)
        {
            int keep = CursorRow() - (position == TableAddPosition.Before ? 1 : 0);
            tx.Edit(tx.LineStart(line + keep), 0, "\n");
            tx.Tables.Shift(line + 1, 1);
            if (keep == 0)
                line++;
            else if (keep < rows)
            {
                tx.tables.Add(new Table(tx, tx.Tables.NewSplitID(), line + keep + 1, rows - keep, cols));
                rows = keep;
            }
        }

        public bool CanSplitCells { get { return false; } }
        public void SplitCells() { }
        public bool CanMergeCells { get { return false; } }
        public void MergeCells() { }
    }

    public class TableCell
    {
        private readonly Table table;
        internal TableCell(Table table, int row, int column, int start, int length)
        {
            this.table = table;
            Row = row;
            Column = column;
            Start = start;
            Length = length;
        }

        public int Row { get; }
        public int Column { get; }
        public int Start { get; }
        public int Length { get; }

        /// <summary>Stored per cell as a copy, so the caller may change and reuse its format.</summary>
        public TableCellFormat CellFormat
        {
            get { TableCellFormat f; return table.formats.TryGetValue(Row + "," + Column, out f) ? f : new TableCellFormat(); }
            set { table.formats[Row + "," + Column] = value.Copy(); }
        }
    }

    public class TableCellFormat
    {
        public Color BottomBorderColor { get; set; }
        public Color TopBorderColor { get; set; }
        public Color LeftBorderColor { get; set; }
        public Color RightBorderColor { get; set; }
        public Color BackColor { get; set; }
        public int BottomTextDistance { get; set; }
        public int TopTextDistance { get; set; }
        public int LeftTextDistance { get; set; }
        public int RightTextDistance { get; set; }
        public int BottomBorderWidth { get; set; }
        public int TopBorderWidth { get; set; }
        public int LeftBorderWidth { get; set; }
        public int RightBorderWidth { get; set; }
        internal TableCellFormat Copy() { return (TableCellFormat)MemberwiseClone(); }
    }

    public class TableCellCollection : IEnumerable
    {
        private readonly Table table;
        internal TableCellCollection(Table table) { this.table = table; }

        public TableCell GetItem(int row, int column)
        {
            TextControl tx = table.tx;
            int start = tx.LineStart(table.line + row - 1);
            string text = tx.Text;
            int end = text.IndexOf('\n', start);
            string[] cells = text.Substring(start, (end < 0 ? text.Length : end) - start).Split('\t');
            for (int c = 1; c < column; c++) start += cells[c - 1].Length + 1;
            return new TableCell(table, row, column, start + 1, cells[column - 1].Length);
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = 1; r <= table.rows; r++)
                for (int c = 1; c <= table.cols; c++)
                    yield return GetItem(r, c);
        }

        private IEnumerable<TableCell> Selected()
        {
            TextControl tx = table.tx;
            foreach (TableCell cell in this)
                if (cell.Start - 1 + cell.Length >= tx.SelectionStart && cell.Start - 1 <= tx.SelectionStart + tx.SelectionLength)
                    yield return cell;
        }

        public bool CanRemove { get { return table.CursorRow() > 0; } }

        /// <summary>Empties the selected cells; the cells themselves stay in the grid.</summary>
        public void Remove()
        {
            var cells = new List<TableCell>(Selected());
            for (int i = cells.Count - 1; i >= 0; i--)
                table.tx.Edit(cells[i].Start - 1, cells[i].Length, "");
        }
    }

    public class TableRow
    {
        private readonly Table table;
        internal TableRow(Table table, int row) { this.table = table; Row = row; }
        public int Row { get; }
        public void Select() { table.Select(Row, 1, Row, table.cols); }
    }

    public class TableColumn
    {
        private readonly Table table;
        internal TableColumn(Table table, int column) { this.table = table; Column = column; }
        public int Column { get; }
        public int Width { get { return table.widths[Column - 1]; } set { table.widths[Column - 1] = value; } }
        public void Select() { table.Select(1, Column, table.rows, Column); }
    }

    public class TableRowCollection
    {
        private readonly Table table;
        internal TableRowCollection(Table table) { this.table = table; }

        public int Count { get { return table.rows; } }
        public TableRow this[int row] { get { return new TableRow(table, row); } }
        public TableRow GetItem(int row) { return new TableRow(table, row); }

        /// <summary>The row of the cursor, or null.</summary>
        public TableRow GetItem()
        {
            int r = table.CursorRow();
            return r > 0 ? new TableRow(table, r) : null;
        }

        public bool CanAdd { get { return table.CursorRow() > 0; } }

        /// <summary>Adds empty rows before or after the cursor's row.</summary>
        public void Add(TableAddPosition position, int count)
        {
            int at = table.line + table.CursorRow() - (position == TableAddPosition.Before ? 1 : 0);
            string text = "";
            for (int r = 0; r < count; r++) text += new string('\t', table.cols - 1) + "\n";
            table.tx.Edit(table.tx.LineStart(at), 0, text);
            table.tx.Tables.Shift(table.line + 1, count);
            table.rows += count;
        }

        public bool CanRemove { get { return table.rows > 1; } }

        /// <summary>Removes the last row.</summary>
        public void Remove()
        {
            // Always takes the table's last row, wherever the cursor is, whereas TX Text Control's
            // Remove takes the rows at the current input position or selection.
            TextControl tx = table.tx;
            int start = tx.LineStart(table.line + table.rows - 1);
            tx.Edit(start, tx.LineStart(table.line + table.rows) - start, "");
            table.rows--;
            tx.Tables.Shift(table.line + 1, -1);
        }
    }

    public class TableColumnCollection
    {
        private readonly Table table;
        internal TableColumnCollection(Table table) { this.table = table; }

        public int Count { get { return table.cols; } }
        public TableColumn this[int column] { get { return new TableColumn(table, column); } }
        public TableColumn GetItem(int column) { return new TableColumn(table, column); }

        /// <summary>The column of the cursor, or null.</summary>
        public TableColumn GetItem()
        {
            return table.CursorRow() > 0 ? new TableColumn(table, table.CursorColumn()) : null;
        }

        public bool CanAdd { get { return table.CursorRow() > 0; } }

        /// <summary>Adds an empty column before or after the cursor's column, as wide as that column.</summary>
        public void Add(TableAddPosition position)
        {
            int column = table.CursorColumn();
            for (int r = table.rows; r >= 1; r--)
            {
                TableCell cell = table.Cells.GetItem(r, column);
                table.tx.Edit(position == TableAddPosition.Before ? cell.Start - 1 : cell.Start - 1 + cell.Length, 0, "\t");
            }
            table.widths.Insert(column - (position == TableAddPosition.Before ? 1 : 0), table.widths[column - 1]);
            table.cols++;
        }

        public bool CanRemove { get { return table.cols > 1; } }

        /// <summary>Removes the last column.</summary>
        public void Remove()
        {
            // Always takes the table's last column, wherever the cursor is, whereas TX Text
            // Control's Remove takes the columns at the current input position or selection.
            for (int r = table.rows; r >= 1; r--)
            {
                TableCell cell = table.Cells.GetItem(r, table.cols);
                table.tx.Edit(cell.Start - 2, cell.Length + 1, "");
            }
            table.widths.RemoveAt(table.cols - 1);
            table.cols--;
        }
    }
}
