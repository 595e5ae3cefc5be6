// Stand-in for the ct list control (CTLISTLib._DctList) on a WinForms ListView in details view.
// An item's text "a;b;c" fills columns 1, 2, 3 (column 0 is kept empty and hidden, as the app
// numbers its columns from 1); a column of width 0 is hidden. Column captions lived in the lost
// OcxState and are blank unless AddColumn names them. Sub text of an item shows as its tool tip.
// Raises Click, DblClick, ItemClick (on a click on an item) and FirstDraw (when first shown).
using System;
using System.Linq;
using System.Windows.Forms;
using ActiveXHost;
using CTLISTLib;
using stdole;

namespace ActiveXControls
{
	[StandInFor("dd002a9a-2be6-4f50-9571-5a487c85d2f1")]
	public class ListStandIn : StandInControl, _DctList
	{
		readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, ShowItemToolTips = true };

		public ListStandIn()
		{
			Controls.Add(list);
			list.Columns.Add("", 0);
			list.Click += (s, e) => Raise<_DctListEvents>(x => x.Click());
			list.DoubleClick += (s, e) => Raise<_DctListEvents>(x => x.DblClick());
			list.MouseClick += (s, e) =>
			{
				ListViewHitTestInfo hit = list.HitTest(e.Location);
				if (hit.Item != null) Raise<_DctListEvents>(x => x.ItemClick(hit.Item.Index, (short)hit.Item.SubItems.IndexOf(hit.SubItem)));
			};
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Raise<_DctListEvents>(x => x.FirstDraw());
		}

		void Fill(ListViewItem item, int columns)
		{
			while (list.Columns.Count < columns) list.Columns.Add("", 100);
			while (item.SubItems.Count < columns) item.SubItems.Add("");
		}

		public short AddColumn(string strCaption, short nWidth) { list.Columns.Add(strCaption, nWidth); return (short)(list.Columns.Count - 1); }
		public short ColumnCount() { return (short)list.Columns.Count; }
		public string get_ColumnText(short nIndex) { return list.Columns[nIndex].Text; }
		public short get_ColumnWidth(short nIndex) { return nIndex < list.Columns.Count ? (short)list.Columns[nIndex].Width : (short)0; }

		public void set_ColumnWidth(short nIndex, short p1)
		{
			while (list.Columns.Count <= nIndex) list.Columns.Add("", 100);
			list.Columns[nIndex].Width = p1;
		}

		public int AddItem(string strText)
		{
			ListViewItem item = new ListViewItem("");
			item.SubItems.AddRange(strText.Split(';'));
			Fill(item, item.SubItems.Count);
			return list.Items.Add(item).Index;
		}

		public bool ClearList() { list.Items.Clear(); return true; }
		public int ListCount() { return list.Items.Count; }
		public string get_ListText(int nIndex) { return string.Join(";", list.Items[nIndex].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(c => c.Text)); }

		public void set_ListText(int nIndex, string p1)
		{
			ListViewItem item = list.Items[nIndex];
			while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
			item.SubItems.AddRange(p1.Split(';'));
			Fill(item, item.SubItems.Count);
		}

		public string get_CellText(int nIndex, short nColumn)
		{
			ListViewItem item = list.Items[nIndex];
			return nColumn < item.SubItems.Count ? item.SubItems[nColumn].Text : "";
		}

		public void set_CellText(int nIndex, short nColumn, string p2)
		{
			Fill(list.Items[nIndex], nColumn + 1);
			list.Items[nIndex].SubItems[nColumn].Text = p2;
		}

		public void set_ListSubText(int nIndex, string p1) { list.Items[nIndex].ToolTipText = p1; }
		public void set_ListSubHeight(int nIndex, short p1) { }
		public void set_ListSubVisible(int nIndex, bool p1) { }
		public short SubColumnStart { get; set; }

		public string PrintTitle { get; set; }
		public string PrintSubTitle { get; set; }

		public bool PrintList()
		{
			return Printout.Print("List", PrintTitle, PrintSubTitle, list.Items.Cast<ListViewItem>().Select(i => string.Join("   ",
				i.SubItems.Cast<ListViewItem.ListViewSubItem>().Where((c, n) => list.Columns[n].Width > 0).Select(c => c.Text))));
		}

		// Members no code calls.
		bool _DctList.ClearColumns() => default;
		short _DctList.InsertColumn(string strCaption, short nWidth, short nIndex) => default;
		int _DctList.InsertItem(string strCaption, int nIndex) => default;
		bool _DctList.RemoveColumn(short nIndex) => default;
		bool _DctList.RemoveItem(int nIndex) => default;
		void _DctList.ClearFont(int nIndex) { }
		void _DctList.ListFont(stdole.StdFont fntFont, int nIndex) { }
		short _DctList.ItemHeight() => default;
		int _DctList.DragDrop(short nxPosn, short nyPosn) => default;
		int _DctList.DragOver(short nxPosn, short nyPosn, short nState) => default;
		void _DctList.ReDraw(bool nType) { }
		bool _DctList.SortList() => default;
		void _DctList.CancelSort() { }
		bool _DctList.SortNewColumn(short nColumn) => default;
		short _DctList.SubTextHeight() => default;
		short _DctList.CalcSubTextHeight(int nIndex) => default;
		int _DctList.ctDragDrop(short nxPosn, short nyPosn) => default;
		int _DctList.ctDragOver(short nxPosn, short nyPosn, short nState) => default;
		short _DctList.AddImage(stdole.StdPicture picImage) => default;
		bool _DctList.RemoveImage(short nIndex) => default;
		int _DctList.RemoveSelected() => default;
		void _DctList.CancelEdit() { }
		bool _DctList.StartLabelEdit() => default;
		void _DctList.AbortPrint() { }
		bool _DctList.PrintInWindow(int nHDC, short nLeft, short nTop, short nRight, short nBottom) => default;
		int _DctList.FindText(string strText, int nIndex, short nColumn, bool bSoftSeek, bool bMatchCase) => default;
		void _DctList.SortMultiColumns(short nColumn1, short nColumn2, short nColumn3) { }
		short _DctList.get_ColumnTextAlign(short nIndex) => default;
		void _DctList.set_ColumnTextAlign(short nIndex, short p1) { }
		short _DctList.get_ColumnPicture(short nIndex) => default;
		void _DctList.set_ColumnPicture(short nIndex, short p1) { }
		void _DctList.set_ColumnText(short nIndex, string p1) { }
		bool _DctList.get_ColumnLock(short nIndex) => default;
		void _DctList.set_ColumnLock(short nIndex, bool p1) { }
		short _DctList.get_ColumnCheckBox(short nIndex) => default;
		void _DctList.set_ColumnCheckBox(short nIndex, short p1) { }
		uint _DctList.get_ListBackColor(int nIndex) => default;
		void _DctList.set_ListBackColor(int nIndex, uint p1) { }
		uint _DctList.get_ListForeColor(int nIndex) => default;
		void _DctList.set_ListForeColor(int nIndex, uint p1) { }
		uint _DctList.get_ColumnBackColor(short nIndex) => default;
		void _DctList.set_ColumnBackColor(short nIndex, uint p1) { }
		bool _DctList.get_ColumnSortable(short nIndex) => default;
		void _DctList.set_ColumnSortable(short nIndex, bool p1) { }
		uint _DctList.get_ColumnForeColor(short nIndex) => default;
		void _DctList.set_ColumnForeColor(short nIndex, uint p1) { }
		string _DctList.get_ListSubText(int nIndex) => default;
		string _DctList.get_ListCargo(int nIndex) => default;
		void _DctList.set_ListCargo(int nIndex, string p1) { }
		short _DctList.get_ListSubHeight(int nIndex) => default;
		short _DctList.get_CellPicture(int nIndex, short nColumn) => default;
		void _DctList.set_CellPicture(int nIndex, short nColumn, short p2) { }
		short _DctList.get_ColumnPictureAlign(short nIndex) => default;
		void _DctList.set_ColumnPictureAlign(short nIndex, short p1) { }
		short _DctList.get_ColumnCheckAlign(short nIndex) => default;
		void _DctList.set_ColumnCheckAlign(short nIndex, short p1) { }
		short _DctList.get_CellCheck(int nIndex, short nColumn) => default;
		void _DctList.set_CellCheck(int nIndex, short nColumn, short p2) { }
		short _DctList.get_CellPicSelect(int nIndex, short nColumn) => default;
		void _DctList.set_CellPicSelect(int nIndex, short nColumn, short p2) { }
		int _DctList.get_ListData(int nIndex) => default;
		void _DctList.set_ListData(int nIndex, int p1) { }
		bool _DctList.get_ListSelect(int nIndex) => default;
		void _DctList.set_ListSelect(int nIndex, bool p1) { }
		short _DctList.get_ListIndent(int nIndex) => default;
		void _DctList.set_ListIndent(int nIndex, short p1) { }
		short _DctList.get_ListFontBold(int nIndex) => default;
		void _DctList.set_ListFontBold(int nIndex, short p1) { }
		stdole.StdPicture _DctList.get_ListImage(short nIndex) => default;
		void _DctList.set_ListImage(short nIndex, stdole.StdPicture p1) { }
		bool _DctList.get_ListHeader(int nIndex) => default;
		void _DctList.set_ListHeader(int nIndex, bool p1) { }
		short _DctList.get_ColumnDataType(short nColumn) => default;
		void _DctList.set_ColumnDataType(short nColumn, short p1) { }
		bool _DctList.get_ListSubVisible(int nIndex) => default;
		short _DctList.get_ColumnHeaderAlign(short nColumn) => default;
		void _DctList.set_ColumnHeaderAlign(short nColumn, short p1) { }
		void _DctList.AboutBox() { }
		public enumSortDir SortDirection { get; set; }
		public bool SortOnCase { get; set; }
		public bool SortArrows { get; set; }
		public stdole.StdPicture CheckPicDown { get; set; }
		public stdole.StdPicture CheckPicUp { get; set; }
		public string BreakChar { get; set; }
		public short SubColumnEnd { get; set; }
		public bool SmoothScroll { get; set; }
		public short ScrollSpeed { get; set; }
		public short ImageListCount { get; set; }
		public bool SmallIcons { get; set; }
		public stdole.StdPicture BackImage { get; set; }
		public uint NoFocusBackColor { get; set; }
		public uint NoFocusForeColor { get; set; }
		public bool LabelEdit { get; set; }
		public enumSelectStyle SelectedStyle { get; set; }
		public enumArrowAlign ArrowAlign { get; set; }
		public short ArrowXOffset { get; set; }
		public short ArrowYOffset { get; set; }
		public stdole.StdPicture CheckPicDisabled { get; set; }
		public stdole.StdFont PrintTitleFont { get; set; }
		public short PageXOffset { get; set; }
		public short PageYOffset { get; set; }
		public short PrintOffset { get; set; }
		public enumAlign PrintTitleAlign { get; set; }
		public uint PrintBackColor { get; set; }
		public int ControlPointer { get; set; }
		public short AlternateItems { get; set; }
		public stdole.StdPicture MouseIcon { get; set; }
		public enumMousePointer MousePointer { get; set; }
		public short MouseIndex { get; set; }
		public enumBorderType PreColumnBorder { get; set; }
		public uint PreColumnBackColor { get; set; }
	}
}
