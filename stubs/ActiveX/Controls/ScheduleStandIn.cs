// Stand-in for the ct schedule control (CTSCHEDULELib._DctSchedule), drawn on a WinForms
// control: a list of rows on the left (an item's text "a;b" fills columns 1, 2; a column of
// width 0 is hidden) and, from DateStart to DateEnd (day numbers), one cell a day per row with
// the row's time bars. Rows and bars count from 1. A click on the list selects the row and
// raises ListClick; a click on a day raises BarPreSelect (row and bar under the mouse, or 0 and
// the row where no bar is) and then ScheduleClick with its x, which DateAt turns into a day.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ActiveXHost;
using CTSCHEDULELib;

namespace ActiveXControls
{
	[StandInFor("e5547788-da26-4a69-bbd3-b0af198e86e8")]
	public class ScheduleStandIn : StandInControl, _DctSchedule
	{
		class Bar { public int DateStart, DateEnd, TimeStart; public string Text = "", Cargo; }
		class Row { public string[] Cells; public List<Bar> Bars = new List<Bar>(); }

		const int RowHeight = 20, DayWidth = 28;
		readonly List<Row> rows = new List<Row>();
		readonly Dictionary<int, short> widths = new Dictionary<int, short> { { 0, 0 } };
		int firstDay;

		public ScheduleStandIn() { DoubleBuffered = true; BackColor = SystemColors.Window; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Raise<_DctScheduleEvents>(x => x.FirstDraw());
		}

		int ColWidth(int column) { return widths.TryGetValue(column, out short w) ? w : 80; }
		int ListWidth { get { return Enumerable.Range(0, rows.Select(r => r.Cells.Length).DefaultIfEmpty(1).Max()).Sum(ColWidth); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int left = ListWidth;
			for (int d = firstDay; d <= DateEnd && left + (d - firstDay) * DayWidth < ClientSize.Width; d++)
				g.DrawString(DateTime.FromOADate(d + 2).Day.ToString(), Font, Brushes.Black, left + (d - firstDay) * DayWidth + 2, 2);
			for (int i = 0; i < rows.Count; i++)
			{
				int y = (i + 1) * RowHeight, x = 0;
				if (i + 1 == Selected) g.FillRectangle(SystemBrushes.Highlight, 0, y, left, RowHeight);
				for (int c = 0; c < rows[i].Cells.Length; x += ColWidth(c), c++)
					if (ColWidth(c) > 0) g.DrawString(rows[i].Cells[c], Font, Brushes.Black, new RectangleF(x, y + 2, ColWidth(c), RowHeight));
				foreach (Bar b in rows[i].Bars)
				{
					Rectangle r = new Rectangle(left + (b.DateStart - firstDay) * DayWidth, y + 2, (b.DateEnd - b.DateStart + 1) * DayWidth - 1, RowHeight - 4);
					g.FillRectangle(Brushes.LightSteelBlue, r);
					g.DrawString(b.Text, Font, Brushes.Black, r);
				}
				g.DrawLine(Pens.LightGray, 0, y, ClientSize.Width, y);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			short row = (short)(e.Y / RowHeight);
			if (row < 1 || row > rows.Count) return;
			if (e.X < ListWidth)
			{
				Selected = row;
				Raise<_DctScheduleEvents>(x => x.ListClick(row));
				return;
			}
			int day = DateAt((short)e.X);
			short bar = (short)(rows[row - 1].Bars.FindIndex(b => b.DateStart <= day && day <= b.DateEnd) + 1);
			Raise<_DctScheduleEvents>(x => x.BarPreSelect(bar > 0 ? row : (short)0, bar > 0 ? bar : row));
			Raise<_DctScheduleEvents>(x => x.ScheduleClick((short)e.X, (short)e.Y, (short)(e.Button == MouseButtons.Right ? 2 : 1)));
			Invalidate();
		}

		Bar BarAt(short nIndex, short nBar)
		{
			return nIndex >= 1 && nIndex <= rows.Count && nBar >= 1 && nBar <= rows[nIndex - 1].Bars.Count ? rows[nIndex - 1].Bars[nBar - 1] : null;
		}

		public short AddItem(string strText)
		{
			rows.Add(new Row { Cells = new[] { "" }.Concat(strText.Split(';')).ToArray() });
			Invalidate();
			return (short)rows.Count;
		}

		public short AddTimeBar(short nIndex, int nTimeStart, int nTimeEnd, int nDateStart, int nDateEnd)
		{
			rows[nIndex - 1].Bars.Add(new Bar { DateStart = nDateStart, DateEnd = nDateEnd, TimeStart = nTimeStart });
			Invalidate();
			return (short)rows[nIndex - 1].Bars.Count;
		}

		public int DateAt(short nxPoint) { return firstDay + (nxPoint - ListWidth) / DayWidth; }
		public void CancelSelect() { }
		public void TimeScroll(int nDate, int nTime) { firstDay = nDate; Invalidate(); }
		public short ListCount { get { return (short)rows.Count; } set { } }
		public short Selected { get; set; }
		public int DateStart { get { return firstDay; } set { firstDay = value; Invalidate(); } }
		public int DateEnd { get; set; }

		public string get_CellText(short nIndex, short nColumn)
		{
			string[] c = rows[nIndex - 1].Cells;
			return nColumn < c.Length ? c[nColumn] : "";
		}

		public void set_CellText(short nIndex, short nColumn, string p2)
		{
			Row r = rows[nIndex - 1];
			if (nColumn >= r.Cells.Length) Array.Resize(ref r.Cells, nColumn + 1);
			r.Cells[nColumn] = p2;
			r.Cells = r.Cells.Select(x => x ?? "").ToArray();
			Invalidate();
		}

		public short get_ColumnWidth(short nColumn) { return (short)ColWidth(nColumn); }
		public void set_ColumnWidth(short nColumn, short p1) { widths[nColumn] = p1; Invalidate(); }
		public short get_BarCount(short nIndex) { return (short)rows[nIndex - 1].Bars.Count; }
		public string get_BarText(short nIndex, short nBar) { return BarAt(nIndex, nBar)?.Text; }
		public void set_BarText(short nIndex, short nBar, string p2) { BarAt(nIndex, nBar).Text = p2; Invalidate(); }
		public string get_BarCargo(short nIndex, short nBar) { return BarAt(nIndex, nBar)?.Cargo; }
		public void set_BarCargo(short nIndex, short nBar, string p2) { BarAt(nIndex, nBar).Cargo = p2; }
		public int get_BarDateStart(short nIndex, short nBar) { return BarAt(nIndex, nBar).DateStart; }
		public int get_BarTimeStart(short nIndex, short nBar) { return BarAt(nIndex, nBar).TimeStart; }

		public bool PrintSchedule()
		{
			return Printout.Print("Schedule", "", "", rows.SelectMany(r => new[] { string.Join("   ", r.Cells.Where((c, i) => ColWidth(i) > 0)) }
				.Concat(r.Bars.Select(b => "    " + DateTime.FromOADate(b.DateStart + 2).ToShortDateString() + "  " + b.Text))));
		}

		// Members no code calls.
		public enumFillType TitleFillType { get; set; }
		public short MaxJPGWidth { get; set; }
		public short MaxJPGHeight { get; set; }
		/// <summary>
		/// AboutBox does nothing in this stub, whereas an ActiveX control's standard AboutBox
		/// method shows the control's About dialog.
		/// </summary>
		void _DctSchedule.AboutBox() { }
	}
}
