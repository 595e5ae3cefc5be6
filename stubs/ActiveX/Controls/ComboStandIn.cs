// Stand-in for the ct multi-column combo ActiveX control (CLSID 1b035d9e-...), which Mono cannot host:
// a WinForms ComboBox whose items are BreakChar-separated rows. The drop-down draws each row in the
// columns added with AddColumn; the edit shows the DataColumn (1-based) of the chosen row. It raises
// FirstDraw once the control is first shown, and Change and Select when the user picks a row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ActiveXHost;
using CTCOMBOLib;
using stdole;

namespace ActiveXControls
{
	/// <summary>
	/// Each added row is kept as a Row object holding its text, cargo, data and image, and the
	/// combo shows its ToString, which Cell takes from the DataColumn-th field of that text, or the
	/// whole text when no such field exists. DrawRow lays the fields across the column widths,
	/// right-aligned where a column's Align is 1. Each drop-down sets the list width to the larger
	/// of the combo's own width and the sum of the column widths. Mouse and key events on the inner
	/// ComboBox are passed on through Raise, with key codes as shorts.
	/// </summary>
	[StandInFor("1b035d9e-68e3-43f4-a91a-749e40292d05")]
	public class ComboStandIn : StandInControl, _DctCombo
	{
		class Column { public string Text; public short Width, Align; }

		class Row
		{
			public ComboStandIn Owner;
			public string Text, Cargo;
			public int Data;
			public StdPicture Image;
			public override string ToString() { return Owner.Cell(Text, Owner.DataColumn - 1); }
		}

		readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed };
		readonly List<Column> columns = new List<Column>();
		bool firstDrawn;

		public ComboStandIn()
		{
			BreakChar = ";";
			DataColumn = 1;
			Controls.Add(combo);
			combo.DrawItem += DrawRow;
			combo.DropDown += (s, e) => { int w = 0; foreach (Column c in columns) w += c.Width; combo.DropDownWidth = Math.Max(combo.Width, w); };
			combo.SelectionChangeCommitted += (s, e) =>
			{
				short i = ListIndex;
				Raise<_DctComboEvents>(k => k.Change(i));
				Raise<_DctComboEvents>(k => k.Select());
			};
			combo.Click += (s, e) => Raise<_DctComboEvents>(k => k.Click());
			combo.DoubleClick += (s, e) => Raise<_DctComboEvents>(k => k.DblClick());
			combo.MouseEnter += (s, e) => Raise<_DctComboEvents>(k => k.MouseOn());
			combo.MouseDown += (s, e) => Raise<_DctComboEvents>(k => k.MouseDown(MouseButton(e), ShiftState(), e.X, e.Y));
			combo.MouseMove += (s, e) => Raise<_DctComboEvents>(k => k.MouseMove(MouseButton(e), ShiftState(), e.X, e.Y));
			combo.MouseUp += (s, e) => Raise<_DctComboEvents>(k => k.MouseUp(MouseButton(e), ShiftState(), e.X, e.Y));
			combo.KeyDown += (s, e) => { short c = (short)e.KeyValue; Raise<_DctComboEvents>(k => k.KeyDown(ref c, ShiftState())); };
			combo.KeyPress += (s, e) => { short c = (short)e.KeyChar; Raise<_DctComboEvents>(k => k.KeyPress(ref c)); };
			combo.KeyUp += (s, e) => { short c = (short)e.KeyValue; Raise<_DctComboEvents>(k => k.KeyUp(ref c, ShiftState())); };
		}

		/// <summary>FirstDraw comes once, after the form holding the control has shown it.</summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!firstDrawn) BeginInvoke((Action)(() => { if (firstDrawn) return; firstDrawn = true; Raise<_DctComboEvents>(k => k.FirstDraw()); }));
		}

		string Cell(string text, int column)
		{
			string[] cells = text.Split(new[] { BreakChar }, StringSplitOptions.None);
			return column >= 0 && column < cells.Length ? cells[column] : text;
		}

		void DrawRow(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index < 0) return;
			string text = ((Row)combo.Items[e.Index]).Text;
			if (columns.Count == 0)
			{
				TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
				return;
			}
			int x = e.Bounds.Left;
			for (int i = 0; i < columns.Count; i++)
			{
				Rectangle cell = new Rectangle(x, e.Bounds.Top, columns[i].Width, e.Bounds.Height);
				TextRenderer.DrawText(e.Graphics, Cell(text, i), e.Font, cell, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (columns[i].Align == 1 ? TextFormatFlags.Right : TextFormatFlags.Left));
				x += columns[i].Width;
			}
		}

		Row RowAt(short nIndex) { return (Row)combo.Items[nIndex]; }

		public override string Text { get { return combo.Text; } set { combo.Text = value; } }
		/// <summary>
		/// The chosen row, -1 for none; an index outside the rows (e.g. set before FirstDraw fills the list) chooses none.
		/// Set in code it raises no Select: the screens set the row's key themselves beside it, and several run the
		/// Select handler's own work (an alert note, SetPostType) right after.
		/// </summary>
		public short ListIndex { get { return (short)combo.SelectedIndex; } set { combo.SelectedIndex = value >= 0 && value < combo.Items.Count ? value : -1; } }
		public short DataColumn { get; set; }
		public string BreakChar { get; set; }

		public short ListCount() { return (short)combo.Items.Count; }
		public short AddItem(string strText)
		{
			short i = (short)combo.Items.Add(new Row { Owner = this, Text = strText });
			Raise<_DctComboEvents>(k => k.ItemAdded());
			return i;
		}
		public short InsertItem(string strText, short nIndex)
		{
			combo.Items.Insert(nIndex, new Row { Owner = this, Text = strText });
			Raise<_DctComboEvents>(k => k.ItemAdded());
			return nIndex;
		}
		public void ClearList() { combo.Items.Clear(); }
		public bool RemoveItem(short nIndex)
		{
			if (nIndex < 0 || nIndex >= combo.Items.Count) return false;
			combo.Items.RemoveAt(nIndex);
			return true;
		}
		public void HideList() { combo.DroppedDown = false; }
		public string get_ListText(short nIndex) { return nIndex >= 0 && nIndex < combo.Items.Count ? RowAt(nIndex).Text : ""; }
		public string get_ListCargo(short nIndex) { return RowAt(nIndex).Cargo; }
		public void set_ListCargo(short nIndex, string p1) { RowAt(nIndex).Cargo = p1; }
		public int get_ListData(short nIndex) { return RowAt(nIndex).Data; }
		public void set_ListData(short nIndex, int p1) { RowAt(nIndex).Data = p1; }
		public StdPicture get_ListImage(short nIndex) { return RowAt(nIndex).Image; }
		public void set_ListImage(short nIndex, StdPicture p1) { RowAt(nIndex).Image = p1; }
		public void SetItemImage(StdPicture picImage, short nIndex) { RowAt(nIndex).Image = picImage; }

		public bool ClearColumns() { columns.Clear(); return true; }
		public short ColumnCount() { return (short)columns.Count; }
		public short AddColumn(string strCaption, short nWidth)
		{
			columns.Add(new Column { Text = strCaption, Width = nWidth });
			return (short)(columns.Count - 1);
		}
		public bool RemoveColumn(short nIndex)
		{
			if (nIndex < 0 || nIndex >= columns.Count) return false;
			columns.RemoveAt(nIndex);
			return true;
		}
		public short get_ColumnWidth(short nColumn) { return columns[nColumn].Width; }
		public void set_ColumnWidth(short nColumn, short p1) { columns[nColumn].Width = p1; }
		public short get_ColumnAlign(short nColumn) { return columns[nColumn].Align; }
		public void set_ColumnAlign(short nColumn, short p1) { columns[nColumn].Align = p1; }
		public string get_ColumnText(short nIndex) { return columns[nIndex].Text; }
		public void set_ColumnText(short nIndex, string p1) { columns[nIndex].Text = p1; }

		public int EditHwnd() { return (int)combo.Handle; }
		public void AboutBox() { }
	}
}
