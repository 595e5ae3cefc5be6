// Stand-in for the ct grid ActiveX control (CTGRIDLib): a WinForms DataGridView that the stand-in
// AxHost creates for AxctGrid's CLSID. It holds and shows the rows, columns, cell text, values,
// dates and times, widths, colours and selection the screens set, and raises the grid events the
// screens handle through the wrapper's sink. Rows and columns count from 0; cell styles and column
// types are kept as set (cell style 1 is read-only; column data type 1 is numeric, 3 a date, 7 a
// list). Combo lists are kept by number (AddComboItem(n, text) adds to list n); a column of data
// type 7 drops down the list bound to it, other columns are typed into. Down or Enter on the last
// row, once it holds something, adds an empty row (Append).
// What lived only in a form's lost OcxState comes from the form's .resx, read when the OcxState is
// set: "<name>.Combos" binds lists to columns ("1=2,2=7": list 1 on column 2, list 2 on column 7;
// a bound column starts as data type 7), "<name>.Columns" gives the columns ("Name,150|Key,0":
// caption and width, 0 hiding it), "<name>.BreakChar" the break character of its combo entries
// (";": a picked entry's first field goes into the cell). Other columns are made when the code
// first addresses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using ActiveXHost;
using CTGRIDLib;

namespace ActiveXControls
{
	[StandInFor("6f1c2a80-5d3e-4b7a-9c21-0e8b4d7f3a15")]
	public class GridStandIn : StandInControl, _DctGrid
	{
		/// <summary>What the grid keeps per column beside the DataGridView column.</summary>
		class ColumnInfo
		{
			public int DataType, DateType, Style, NumWidth, HeaderAlign;
			public int Decimals = -1;
		}

		/// <summary>The grid's DataGridView: Down and Enter go to the owner first (new row on the last one).</summary>
		class GridView : DataGridView
		{
			public Func<Keys, bool> NewRowKey;
			protected override bool ProcessDialogKey(Keys keyData) { return NewRowKey(keyData) || base.ProcessDialogKey(keyData); }
			protected override bool ProcessDataGridViewKey(KeyEventArgs e) { return NewRowKey(e.KeyData) || base.ProcessDataGridViewKey(e); }
		}

		readonly GridView grid = new GridView();
		readonly Dictionary<int, List<string>> lists = new Dictionary<int, List<string>>();
		/// <summary>The list number bound to each column (from the form's resources).</summary>
		readonly Dictionary<int, int> listOfColumn = new Dictionary<int, int>();
		bool stateRead;
		readonly Label title = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleCenter };
		readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
		bool firstDrawn;
		int comboRow, comboColumn;

		public GridStandIn()
		{
			grid.NewRowKey = NewRowKey;
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.EditMode = DataGridViewEditMode.EditOnF2;
			grid.BackgroundColor = SystemColors.Window;
			grid.Controls.Add(combo);
			Controls.Add(grid);
			Controls.Add(title);

			grid.Paint += (s, e) =>
			{
				if (firstDrawn) return;
				firstDrawn = true;
				BeginInvoke(new Action(() => Raise<_DctGridEvents>(k => k.FirstDraw())));
			};
			grid.CellFormatting += (s, e) =>
			{
				if (e.RowIndex >= 0 && !(e.Value is string)) { e.Value = Format(e.Value, e.ColumnIndex); e.FormattingApplied = true; }
			};
			// Text typed over a number (or date) that it cannot be read as stays in the cell as typed, as in
			// an empty cell, so that the screen's own check sees it (the grid would keep the old value).
			grid.DataError += (s, e) =>
			{
				DataGridViewCell c = grid[e.ColumnIndex, e.RowIndex];
				if (!grid.IsCurrentCellInEditMode || c != grid.CurrentCell || c.Value == null || c.Value is string) return;
				c.Value = Convert.ToString(c.EditedFormattedValue);
				BeginInvoke(new Action(() => grid.EndEdit()));
			};
			grid.CellClick += (s, e) =>
			{
				if (e.RowIndex >= 0 && e.ColumnIndex >= 0) Raise<_DctGridEvents>(k => k.CellClick(e.RowIndex, (short)e.ColumnIndex));
			};
			grid.CellDoubleClick += (s, e) =>
			{
				if (e.RowIndex >= 0 && e.ColumnIndex >= 0) Raise<_DctGridEvents>(k => k.CellDblClick(e.RowIndex, (short)e.ColumnIndex));
			};
			grid.CellMouseClick += (s, e) =>
			{
				if (e.Button == MouseButtons.Right && e.RowIndex >= 0) Raise<_DctGridEvents>(k => k.RightClick(e.RowIndex, (short)e.ColumnIndex));
			};
			grid.ColumnHeaderMouseClick += (s, e) => Raise<_DctGridEvents>(k => k.HeaderClick((short)e.ColumnIndex));
			grid.ColumnHeaderMouseDoubleClick += (s, e) => Raise<_DctGridEvents>(k => k.HeaderDblClick((short)e.ColumnIndex));
			grid.Click += (s, e) => Raise<_DctGridEvents>(k => k.Click());
			grid.DoubleClick += (s, e) => Raise<_DctGridEvents>(k => k.DblClick());
			grid.MouseDown += (s, e) => Raise<_DctGridEvents>(k => k.MouseDown(MouseButton(e), Shift(ModifierKeys), e.X, e.Y));
			grid.MouseMove += (s, e) => Raise<_DctGridEvents>(k => k.MouseMove(MouseButton(e), Shift(ModifierKeys), e.X, e.Y));
			grid.MouseUp += (s, e) => Raise<_DctGridEvents>(k => k.MouseUp(MouseButton(e), Shift(ModifierKeys), e.X, e.Y));
			grid.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
			grid.KeyDown += (s, e) =>
			{
				short code = (short)e.KeyCode;
				Raise<_DctGridEvents>(k => k.KeyDown(ref code, Shift(e.Modifiers)));
				if (code == 0) e.SuppressKeyPress = e.Handled = true;
			};
			grid.KeyPress += (s, e) =>
			{
				short ascii = (short)e.KeyChar;
				Raise<_DctGridEvents>(k => k.KeyPress(ref ascii));
				if (ascii == 0) e.Handled = true;
			};
			grid.KeyUp += (s, e) =>
			{
				short code = (short)e.KeyCode;
				Raise<_DctGridEvents>(k => k.KeyUp(ref code, Shift(e.Modifiers)));
			};
			grid.CellBeginEdit += (s, e) =>
			{
				Raise<_DctGridEvents>(k => k.BeforeCellEdit(e.RowIndex, (short)e.ColumnIndex));
				List<string> list = ColumnList(e.ColumnIndex);
				if (list != null && list.Count > 0) { e.Cancel = true; ShowCombo(e.RowIndex, e.ColumnIndex); }
			};
			grid.CellEndEdit += (s, e) =>
			{
				Raise<_DctGridEvents>(k => k.AfterCellEdit(e.RowIndex, (short)e.ColumnIndex));
				Raise<_DctGridEvents>(k => k.AfterCellExit(e.RowIndex, (short)e.ColumnIndex));
			};
			grid.EditingControlShowing += (s, e) =>
			{
				e.Control.KeyUp -= EditKeyUp;
				e.Control.KeyUp += EditKeyUp;
			};
			combo.SelectionChangeCommitted += (s, e) => ComboPicked();
			combo.Leave += (s, e) => combo.Visible = false;
		}

		void EditKeyUp(object sender, KeyEventArgs e)
		{
			short code = (short)e.KeyCode;
			bool cancel = false;
			DataGridViewCell cell = grid.CurrentCell;
			Raise<_DctGridEvents>(k => k.CellKeyUp(cell.RowIndex, (short)cell.ColumnIndex, ref code, Shift(e.Modifiers), ref cancel));
			if (cancel) e.Handled = true;
		}

		/// <summary>The item chosen in the dropped-down list goes into the cell, and ComboItemSelected tells its list and index.</summary>
		void ComboPicked()
		{
			int item = combo.SelectedIndex;
			if (!combo.Visible) return;
			combo.Visible = false;
			List<string> list = ColumnList(comboColumn);
			if (item < 0 || list == null || item >= list.Count) return;
			Cell(comboRow, comboColumn).Value = Fields(list[item])[0];
			short number = (short)listOfColumn[comboColumn];
			Raise<_DctGridEvents>(k => k.ComboItemSelected(number, (short)item));
			Raise<_DctGridEvents>(k => k.AfterCellExit(comboRow, (short)comboColumn));
			grid.Focus();
		}

		/// <summary>
		/// Down or Enter on the last row, once it holds something, ends the edit and adds an empty row
		/// (Append selects it); true when it did.
		/// </summary>
		bool NewRowKey(Keys key)
		{
			DataGridViewCell cell = grid.CurrentCell;
			// Enter in the list picks the item reached with the arrow keys (Mono commits only clicks).
			if (combo.Visible) { if (key == Keys.Enter) ComboPicked(); return key == Keys.Enter; }
			if ((key != Keys.Down && key != Keys.Enter) || cell == null || cell.RowIndex != grid.Rows.Count - 1) return false;
			grid.EndEdit();
			bool empty = true;
			foreach (DataGridViewCell c in grid.Rows[cell.RowIndex].Cells) empty &= Format(c.Value, c.ColumnIndex) == "";
			if (empty) return false;
			Append();
			return true;
		}

		/// <summary>The list a column drops down: the one bound to it, while its data type is 7; else null.</summary>
		List<string> ColumnList(int column)
		{
			return Info(column).DataType == 7 && listOfColumn.TryGetValue(column, out int number) ? List(number) : null;
		}

		/// <summary>Combo list number n, made empty on first use.</summary>
		List<string> List(int number)
		{
			if (!lists.TryGetValue(number, out List<string> list)) lists[number] = list = new List<string>();
			return list;
		}

		/// <summary>Reads the lost state once the grid sits on its form, whose resources hold it.</summary>
		protected override void OcxStateSet()
		{
			ParentsChanged(this, EventArgs.Empty);
		}

		void ParentsChanged(object sender, EventArgs e)
		{
			if (stateRead) return;
			Control c = this;
			for (; !(c is Form) && c.Parent != null; c = c.Parent) { c.ParentChanged -= ParentsChanged; c.ParentChanged += ParentsChanged; }
			if (!(c is Form)) { c.ParentChanged -= ParentsChanged; c.ParentChanged += ParentsChanged; return; }
			stateRead = true;
			string combos = HostResourceString("Combos"), columns = HostResourceString("Columns");
			BreakChar = HostResourceString("BreakChar") ?? BreakChar;
			if (combos != null)
				foreach (string pair in combos.Split(','))
				{
					string[] p = pair.Split('=');
					listOfColumn[int.Parse(p[1])] = int.Parse(p[0]);
				}
			if (columns != null && grid.Columns.Count == 0)
				foreach (string column in columns.Split('|'))
				{
					int comma = column.LastIndexOf(',');
					AddColumn(comma < 0 ? column : column.Substring(0, comma), comma < 0 ? 100 : int.Parse(column.Substring(comma + 1)));
				}
		}

		/// <summary>A column's combo list drops down over the cell being edited.</summary>
		void ShowCombo(int row, int column)
		{
			comboRow = row; comboColumn = column;
			combo.Items.Clear();
			foreach (string item in ColumnList(column)) combo.Items.Add(string.Join("  ", Fields(item)));
			combo.Bounds = grid.GetCellDisplayRectangle(column, row, false);
			combo.Visible = true;
			combo.Focus();
			combo.DroppedDown = true;
		}

		/// <summary>A combo item's fields, split at the break character (a new line when none is set).</summary>
		string[] Fields(string item)
		{
			return item.Split(new[] { string.IsNullOrEmpty(BreakChar) ? "\n" : BreakChar }, StringSplitOptions.None);
		}

		static short MouseButton(MouseEventArgs e)
		{
			return (short)((e.Button & MouseButtons.Left) != 0 ? 1 : (e.Button & MouseButtons.Right) != 0 ? 2 : (e.Button & MouseButtons.Middle) != 0 ? 4 : 0);
		}

		static short Shift(Keys modifiers)
		{
			return (short)(((modifiers & Keys.Shift) != 0 ? 1 : 0) | ((modifiers & Keys.Control) != 0 ? 2 : 0) | ((modifiers & Keys.Alt) != 0 ? 4 : 0));
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			grid.Focus();
		}

		ColumnInfo Info(int column)
		{
			return (ColumnInfo)grid.Columns[column].Tag;
		}

		/// <summary>Makes columns up to the one given, as the form's lost OcxState would have.</summary>
		DataGridViewColumn Column(int column)
		{
			while (grid.Columns.Count <= column) AddColumn("", 100);
			return grid.Columns[column];
		}

		/// <summary>The cell, with its column made if needed; null for a row that does not exist.</summary>
		DataGridViewCell Cell(int row, int column)
		{
			if (row < 0 || row >= grid.Rows.Count || column < 0) return null;
			Column(column);
			return grid.Rows[row].Cells[column];
		}

		object Value(int row, int column)
		{
			return row >= 0 && row < grid.Rows.Count && column >= 0 && column < grid.Columns.Count ? grid.Rows[row].Cells[column].Value : null;
		}

		/// <summary>The text a value shows: numbers with the column's decimals, dates as dd/MM/yyyy, times as HH:mm:ss.</summary>
		string Format(object value, int column)
		{
			if (value is double d) return Info(column).Decimals >= 0 ? d.ToString("F" + Info(column).Decimals) : d.ToString();
			if (value is DateTime dt) return dt.ToString("dd/MM/yyyy");
			if (value is TimeSpan ts) return ts.ToString(@"hh\:mm\:ss");
			return value == null ? "" : value.ToString();
		}

		public int Selected
		{
			get { return grid.CurrentRow != null && grid.CurrentRow.Selected ? grid.CurrentRow.Index : -1; }
			set
			{
				grid.ClearSelection();
				if (value < 0 || value >= grid.Rows.Count || grid.Columns.Count == 0) return;
				foreach (DataGridViewColumn c in grid.Columns)
					if (c.Visible) { grid.CurrentCell = grid.Rows[value].Cells[c.Index]; break; }
				grid.Rows[value].Selected = true;
			}
		}

		public int VertScrollPos
		{
			get { return grid.FirstDisplayedScrollingRowIndex; }
			set { if (value >= 0 && value < grid.Rows.Count) grid.FirstDisplayedScrollingRowIndex = value; }
		}

		public string TitleText
		{
			get { return title.Text; }
			set { title.Text = value; title.Visible = !string.IsNullOrEmpty(value); }
		}

		public int SortColumn { get; set; }
		public string BreakChar { get; set; }
		public string PrintTitle { get; set; }
		public string PrintSubTitle { get; set; }

		public int LockedColumns
		{
			get { int n = 0; while (n < grid.Columns.Count && grid.Columns[n].Frozen) n++; return n; }
			set { for (int c = 0; c < grid.Columns.Count; c++) grid.Columns[c].Frozen = c < value; }
		}

		public int AddItem(string strText)
		{
			return InsertItem(strText, grid.Rows.Count);
		}

		public int InsertItem(string strText, int nIndex)
		{
			Column(0);
			bool none = grid.Rows.Count == 0;
			nIndex = Math.Max(0, Math.Min(nIndex, grid.Rows.Count));
			grid.Rows.Insert(nIndex, 1);
			grid.Rows[nIndex].Cells[0].Value = strText;
			// A new list starts with no row chosen.
			if (none) grid.ClearSelection();
			return nIndex;
		}

		public void RemoveItem(int nIndex)
		{
			if (nIndex >= 0 && nIndex < grid.Rows.Count) grid.Rows.RemoveAt(nIndex);
		}

		public void ClearItems()
		{
			grid.Rows.Clear();
		}

		public int ItemCount()
		{
			return grid.Rows.Count;
		}

		/// <summary>Adds an empty row at the end, makes it the selected one and gives its index.</summary>
		public int Append()
		{
			int row = AddItem("");
			Selected = row;
			Raise<_DctGridEvents>(k => k.Appended(row));
			return row;
		}

		/// <summary>A column bound to a list starts as one (data type 7), whether the form or the stand-in makes it.</summary>
		public short AddColumn(string strText, int nWidth)
		{
			var c = new DataGridViewTextBoxColumn { HeaderText = strText, SortMode = DataGridViewColumnSortMode.NotSortable, ValueType = typeof(object), Tag = new ColumnInfo { DataType = listOfColumn.ContainsKey(grid.Columns.Count) ? 7 : 0 } };
			grid.Columns.Add(c);
			set_ColumnWidth(c.Index, nWidth);
			return (short)c.Index;
		}

		public short ColumnCount()
		{
			return (short)grid.Columns.Count;
		}

		public void ClearColumns()
		{
			grid.Rows.Clear();
			grid.Columns.Clear();
		}

		public void CommitEdit()
		{
			grid.EndEdit();
		}

		public void ReDraw(bool bRedraw)
		{
			if (bRedraw) grid.Invalidate();
		}

		/// <summary>Orders the rows by SortColumn: by number where both cells hold one, else by text.</summary>
		public void SortGrid()
		{
			if (SortColumn >= 0 && SortColumn < grid.Columns.Count) grid.Sort(new RowComparer(this, SortColumn));
		}

		class RowComparer : IComparer
		{
			readonly GridStandIn owner;
			readonly int column;
			public RowComparer(GridStandIn owner, int column) { this.owner = owner; this.column = column; }
			public int Compare(object x, object y)
			{
				object a = ((DataGridViewRow)x).Cells[column].Value, b = ((DataGridViewRow)y).Cells[column].Value;
				if (a is double da && b is double db) return da.CompareTo(db);
				if (a is DateTime ta && b is DateTime tb) return ta.CompareTo(tb);
				return string.Compare(owner.Format(a, column), owner.Format(b, column), StringComparison.CurrentCulture);
			}
		}

		/// <summary>Prints the titles, the column headers and the rows of the visible columns.</summary>
		public void PrintGrid()
		{
			using (PrintDocument doc = Report()) doc.Print();
		}

		/// <summary>The print of PrintGrid: titles, column heads, then the rows over as many pages as needed.</summary>
		PrintDocument Report()
		{
			var doc = new PrintDocument();
			int next = 0;
			doc.DocumentName = PrintTitle;
			doc.PrintPage += (s, e) =>
			{
				// In points: libgdiplus places text on a printer page in points whatever the page unit.
				e.Graphics.PageUnit = GraphicsUnit.Point;
				Font font = grid.Font;
				float y = e.MarginBounds.Top * Pt, h = font.GetHeight(e.Graphics) + 2;
				using (var bold = new Font(font, FontStyle.Bold))
				{
					if (next == 0)
					{
						e.Graphics.DrawString(PrintTitle ?? "", bold, Brushes.Black, e.MarginBounds.Left * Pt, y); y += h;
						e.Graphics.DrawString(PrintSubTitle ?? "", font, Brushes.Black, e.MarginBounds.Left * Pt, y); y += 2 * h;
					}
					PrintRow(e, bold, y, c => c.HeaderText); y += h;
				}
				while (next < grid.Rows.Count && y + h <= e.MarginBounds.Bottom * Pt)
				{
					int row = next++;
					PrintRow(e, font, y, c => Format(grid.Rows[row].Cells[c.Index].Value, c.Index)); y += h;
				}
				e.HasMorePages = next < grid.Rows.Count;
			};
			return doc;
		}

		/// <summary>Points per hundredth of an inch: the margins are in hundredths, and a column's width counts as hundredths.</summary>
		const float Pt = 0.72f;

		/// <summary>
		/// One line of cells, each cut to its column's width and drawn at a point: libgdiplus clips
		/// text drawn into a rectangle (or under a clip) away on a printer page.
		/// </summary>
		void PrintRow(PrintPageEventArgs e, Font font, float y, Func<DataGridViewColumn, string> text)
		{
			float x = e.MarginBounds.Left * Pt;
			foreach (DataGridViewColumn c in grid.Columns)
			{
				if (!c.Visible) continue;
				string s = text(c);
				while (s.Length > 0 && e.Graphics.MeasureString(s, font).Width > c.Width * Pt) s = s.Substring(0, s.Length - 1);
				e.Graphics.DrawString(s, font, Brushes.Black, x, y);
				x += c.Width * Pt;
			}
		}

		public double ColumnSum(int nColumn)
		{
			return ColumnSumRange(nColumn, 0, grid.Rows.Count - 1);
		}

		public double ColumnSumRange(int nColumn, int nStart, int nEnd)
		{
			double sum = 0;
			for (int row = Math.Max(nStart, 0); row <= nEnd && row < grid.Rows.Count; row++) sum += get_CellValue(row, nColumn);
			return sum;
		}

		/// <summary>Adds an item to combo list n (the interop names the list number nColumn); null reads as empty, as a null BSTR does.</summary>
		public void AddComboItem(int nColumn, string strText)
		{
			List(nColumn).Add(strText ?? "");
		}

		public void ClearComboItems(int nColumn)
		{
			List(nColumn).Clear();
		}

		public void ClearCombos()
		{
			lists.Clear();
		}

		public short ComboItemCount(int nColumn)
		{
			return (short)List(nColumn).Count;
		}

		public string get_ComboItemText(int nColumn, int nIndex)
		{
			return nIndex >= 0 && nIndex < ComboItemCount(nColumn) ? List(nColumn)[nIndex] : "";
		}

		public string get_CellText(int nIndex, int nColumn)
		{
			object v = Value(nIndex, nColumn);
			return v == null ? "" : Format(v, nColumn);
		}

		public void set_CellText(int nIndex, int nColumn, string strText)
		{
			DataGridViewCell cell = Cell(nIndex, nColumn);
			if (cell != null) cell.Value = strText;
			// Text set under an open editor (a pick on the new row) shows in it, so that its end keeps it.
			if (cell != null && cell == grid.CurrentCell && grid.IsCurrentCellInEditMode) grid.RefreshEdit();
		}

		/// <summary>A cell's number: the value set, a time in seconds, or its text read as a number (0 when it is none).</summary>
		public double get_CellValue(int nIndex, int nColumn)
		{
			object v = Value(nIndex, nColumn);
			if (v is double d) return d;
			if (v is TimeSpan ts) return ts.TotalSeconds;
			double.TryParse(v as string, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
			return d;
		}

		public void set_CellValue(int nIndex, int nColumn, double dValue)
		{
			DataGridViewCell cell = Cell(nIndex, nColumn);
			if (cell != null) cell.Value = dValue;
		}

		/// <summary>A cell's date: the date set, or its text read as a date (DateTime.MinValue when it is none).</summary>
		public DateTime get_CellDate(int nIndex, int nColumn)
		{
			object v = Value(nIndex, nColumn);
			if (v is DateTime dt) return dt;
			DateTime.TryParse(v as string, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
			return dt;
		}

		public void set_CellDate(int nIndex, int nColumn, DateTime dtDate)
		{
			DataGridViewCell cell = Cell(nIndex, nColumn);
			if (cell != null) cell.Value = dtDate;
		}

		/// <summary>Sets a time of day given in seconds since midnight.</summary>
		public void set_CellTime(int nIndex, int nColumn, int nSeconds)
		{
			DataGridViewCell cell = Cell(nIndex, nColumn);
			if (cell != null) cell.Value = TimeSpan.FromSeconds(nSeconds);
		}

		public void set_CellStyle(int nIndex, int nColumn, int nStyle)
		{
			DataGridViewCell cell = Cell(nIndex, nColumn);
			if (cell == null) return;
			cell.Tag = nStyle;
			cell.ReadOnly = nStyle == 1;
		}

		public bool get_ItemSelect(int nIndex)
		{
			return nIndex >= 0 && nIndex < grid.Rows.Count && grid.Rows[nIndex].Selected;
		}

		/// <summary>Marks rows chosen one by one; marking a row keeps the others as they are.</summary>
		public void set_ItemSelect(int nIndex, bool bSelect)
		{
			if (nIndex >= 0 && nIndex < grid.Rows.Count) grid.Rows[nIndex].Selected = bSelect;
		}

		public void set_ItemBackColor(int nIndex, uint nColor)
		{
			if (nIndex >= 0 && nIndex < grid.Rows.Count) grid.Rows[nIndex].DefaultCellStyle.BackColor = ColorTranslator.FromOle((int)nColor);
		}

		public string get_ColumnText(int nColumn)
		{
			return nColumn >= 0 && nColumn < grid.Columns.Count ? grid.Columns[nColumn].HeaderText : "";
		}

		public void set_ColumnText(int nColumn, string strText)
		{
			Column(nColumn).HeaderText = strText;
		}

		/// <summary>A width of 0 hides the column.</summary>
		public int get_ColumnWidth(int nColumn)
		{
			return nColumn >= 0 && nColumn < grid.Columns.Count && grid.Columns[nColumn].Visible ? grid.Columns[nColumn].Width : 0;
		}

		public void set_ColumnWidth(int nColumn, int nWidth)
		{
			DataGridViewColumn c = Column(nColumn);
			c.Visible = nWidth > 0;
			if (nWidth > 0) c.Width = Math.Max(nWidth, c.MinimumWidth);
		}

		public int get_ColumnDataType(int nColumn)
		{
			return nColumn >= 0 && nColumn < grid.Columns.Count ? Info(nColumn).DataType : 0;
		}

		public void set_ColumnDataType(int nColumn, int nType)
		{
			Column(nColumn);
			Info(nColumn).DataType = nType;
		}

		public void set_ColumnDateType(int nColumn, int nType)
		{
			Column(nColumn);
			Info(nColumn).DateType = nType;
		}

		/// <summary>Column style 0, 1 and 2 align the cells left, centre and right.</summary>
		public void set_ColumnStyle(int nColumn, int nStyle)
		{
			Column(nColumn).DefaultCellStyle.Alignment = Alignment(nStyle);
			Info(nColumn).Style = nStyle;
		}

		static DataGridViewContentAlignment Alignment(int align)
		{
			return align == 1 ? DataGridViewContentAlignment.MiddleCenter : align == 2 ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
		}

		public void set_ColumnBackColor(int nColumn, uint nColor)
		{
			Column(nColumn).DefaultCellStyle.BackColor = ColorTranslator.FromOle((int)nColor);
		}

		public void set_ColumnNumDecimals(int nColumn, int nDecimals)
		{
			Column(nColumn);
			Info(nColumn).Decimals = nDecimals;
			grid.InvalidateColumn(nColumn);
		}

		public void set_ColumnNumWidth(int nColumn, int nWidth)
		{
			Column(nColumn);
			Info(nColumn).NumWidth = nWidth;
		}

		public void set_ColumnHeaderAlign(int nColumn, int nAlign)
		{
			Column(nColumn).HeaderCell.Style.Alignment = Alignment(nAlign);
			Info(nColumn).HeaderAlign = nAlign;
		}

		public void set_ColumnLock(int nColumn, bool bLock)
		{
			Column(nColumn).ReadOnly = bLock;
		}

		public void AboutBox()
		{
		}
	}
}
