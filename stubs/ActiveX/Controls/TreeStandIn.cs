// Stand-in for the ct tree control (TreeViewLib._DctTree) on a WinForms TreeView. Nodes are also
// kept in one list in display order, so a node's index is its row, as the control numbers them.
// A node's text "a;b;c" fills columns 1, 2, 3; a column of width 0 is not shown.
// Raises Click, DblClick and FirstDraw (when first shown) on the connected sinks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ActiveXHost;
using stdole;
using TreeViewLib;

namespace ActiveXControls
{
	[StandInFor("e169f29e-b46e-4eb5-bd5a-613a435b5b7f")]
	public class TreeStandIn : StandInControl, _DctTree
	{
		readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
		readonly List<TreeNode> nodes = new List<TreeNode>();
		readonly Dictionary<int, short> widths = new Dictionary<int, short>();
		Font font;

		public TreeStandIn()
		{
			Controls.Add(tree);
			tree.Click += (s, e) => Raise<_DctTreeEvents>(x => x.Click());
			tree.DoubleClick += (s, e) => Raise<_DctTreeEvents>(x => x.DblClick());
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Raise<_DctTreeEvents>(x => x.FirstDraw());
		}

		static string[] Cells(TreeNode n) { return (string[])n.Tag; }

		void Show(TreeNode n)
		{
			n.Text = string.Join("   ", Cells(n).Where((c, i) => !widths.TryGetValue(i, out short w) || w > 0));
		}

		public int AddNode(string strText, short nPosition, short nLevel)
		{
			TreeNode n = new TreeNode { Tag = new[] { "" }.Concat(strText.Split(';')).ToArray() };
			Show(n);
			// Position 0 adds at the end; otherwise the node goes after the selected node and its children.
			TreeNode sel = nPosition == 0 ? null : tree.SelectedNode;
			int at = sel == null ? nodes.Count : nodes.IndexOf(sel) + 1;
			while (at < nodes.Count && nodes[at].Level > sel.Level) at++;
			TreeNode parent = nLevel > 1 ? nodes.Take(at).LastOrDefault(p => p.Level == nLevel - 2) : null;
			TreeNodeCollection into = parent == null ? tree.Nodes : parent.Nodes;
			into.Insert(into.Cast<TreeNode>().Count(c => nodes.IndexOf(c) < at), n);
			nodes.Insert(at, n);
			return at;
		}

		public void ClearNodes() { tree.Nodes.Clear(); nodes.Clear(); }

		public int RemoveSelected()
		{
			TreeNode n = tree.SelectedNode;
			if (n == null) return -1;
			int at = nodes.IndexOf(n);
			nodes.RemoveAll(x => x == n || IsUnder(x, n));
			n.Remove();
			return at;
		}

		static bool IsUnder(TreeNode x, TreeNode n) { for (TreeNode p = x.Parent; p != null; p = p.Parent) if (p == n) return true; return false; }

		public int Selected
		{
			get { return tree.SelectedNode == null ? -1 : nodes.IndexOf(tree.SelectedNode); }
			set { tree.SelectedNode = value >= 0 && value < nodes.Count ? nodes[value] : null; }
		}

		public int ListCount { get { return nodes.Count; } set { } }

		public string get_CellText(int nIndex, short nColumn)
		{
			string[] c = Cells(nodes[nIndex]);
			return nColumn < c.Length ? c[nColumn] : "";
		}

		public void set_CellText(int nIndex, short nColumn, string p2)
		{
			string[] c = Cells(nodes[nIndex]);
			if (nColumn >= c.Length) Array.Resize(ref c, nColumn + 1);
			c[nColumn] = p2;
			nodes[nIndex].Tag = c.Select(x => x ?? "").ToArray();
			Show(nodes[nIndex]);
		}

		public bool get_NodeExpanded(int nIndex) { return nodes[nIndex].IsExpanded; }
		public void set_NodeExpanded(int nIndex, bool p1) { if (p1) nodes[nIndex].Expand(); else nodes[nIndex].Collapse(); }
		public bool get_NodeIsParent(int nIndex) { return nodes[nIndex].Parent == null; }
		public void set_NodeHeader(int nIndex, bool p1) { nodes[nIndex].NodeFont = p1 ? new Font(font ?? DefaultFont, FontStyle.Bold) : null; }
		public short get_ColumnWidth(short nIndex) { return widths.TryGetValue(nIndex, out short w) ? w : (short)100; }
		public void set_ColumnWidth(short nIndex, short p1) { widths[nIndex] = p1; nodes.ForEach(Show); }

		public bool PrintAllNodes { get; set; }
		public string PrintTitle { get; set; }
		public string PrintSubTitle { get; set; }

		public bool PrintTree()
		{
			return Printout.Print("Tree", PrintTitle, PrintSubTitle, nodes.Where(n => PrintAllNodes || n.IsVisible).Select(n => new string(' ', 4 * n.Level) + n.Text));
		}

		bool _DctTree.Enabled { get { return Enabled; } set { Enabled = value; } }
		// The wrapper's Font reads this one, so it must not read the ambient font (which asks the wrapper).
		StdFont _DctTree.Font { get { return new StdFont(font ?? DefaultFont); } set { tree.Font = font = value?.Font; } }
		int _DctTree.hWnd { get { return Handle.ToInt32(); } set { } }
		public uint BackColor { get; set; }
		public uint ForeColor { get; set; }

		// Members no code calls.
		int _DctTree.NodeParent(int nIndex) => default;
		short _DctTree.NodeLevel(int nIndex) => default;
		int _DctTree.ItemsOpen() => default;
		int _DctTree.RemoveNode(int nIndex) => default;
		int _DctTree.RemoveChildren(int nIndex) => default;
		int _DctTree.LastSibling(int nIndex) => default;
		int _DctTree.AddFontNode(string strText, short nPosition, short nLevel, StdFont fntFont) => default;
		int _DctTree.AddPictureNode(string strText, short nPosition, short nLevel, short nPicture, short nPicExpand, short nPicSelect) => default;
		int _DctTree.AddPictureFontNode(string strText, short nPosition, short nLevel, StdFont fntFont, short nPicture, short nPicExpand, short nPicSelect) => default;
		int _DctTree.Children(int nIndex) => default;
		string _DctTree.Path(int nIndex) => default;
		int _DctTree.DragDrop(short nyDrag) => default;
		int _DctTree.DragOver(short nyDrag, short nState) => default;
		void _DctTree.LoadDirectory(string strDirectory, bool bSubDir) { }
		int _DctTree.FirstSibling(int nIndex) => default;
		int _DctTree.PreviousSibling(int nIndex) => default;
		int _DctTree.NextSibling(int nIndex) => default;
		int _DctTree.LastBranch(int nIndex) => default;
		int _DctTree.AllChildren(int nIndex) => default;
		short _DctTree.LinesPerList() => default;
		int _DctTree.RootNode(int nIndex) => default;
		void _DctTree.EnsureVisible(int nIndex) { }
		int _DctTree.NextItem(int nIndex) => default;
		int _DctTree.PreviousItem(int nIndex) => default;
		void _DctTree.ReDraw(bool bUpdate) { }
		bool _DctTree.NodeVisible(int nIndex) => default;
		int _DctTree.FindData(int nValue) => default;
		int _DctTree.FindNext(int nValue) => default;
		int _DctTree.TopIndex() => default;
		short _DctTree.AddColumn(string strCaption, short nWidth) => default;
		bool _DctTree.ClearColumns() => default;
		short _DctTree.InsertColumn(string strCaption, short nWidth, short nIndex) => default;
		short _DctTree.ColumnCount() => default;
		bool _DctTree.RemoveColumn(short nIndex) => default;
		void _DctTree.CancelEdit() { }
		void _DctTree.ClearFont(int nIndex) { }
		int _DctTree.InsertNode(string strText, short nLevel, int nIndex) => default;
		void _DctTree.NodeFont(StdFont fntFont, int nIndex) { }
		bool _DctTree.MoveNode(int nSource, int nTarget, short nType) => default;
		bool _DctTree.StartLabelEdit() => default;
		void _DctTree.CancelSort() { }
		void _DctTree.Sort(int nIndex, bool bSortChild) { }
		bool _DctTree.SortNewColumn(short nColumn) => default;
		short _DctTree.AddImage(StdPicture picPicture) => default;
		bool _DctTree.RemoveImage(short nIndex) => default;
		int _DctTree.ctDragOver(short nyDrag, short nState) => default;
		int _DctTree.ctDragDrop(short nyDrag) => default;
		void _DctTree.SortMultiColumns(short nColumn1, short nColumn2, short nColumn3) { }
		void _DctTree.AbortPrint() { }
		uint _DctTree.get_NodeForeColor(int nIndex) => default;
		void _DctTree.set_NodeForeColor(int nIndex, uint p1) { }
		string _DctTree.get_NodeText(int nIndex) => default;
		void _DctTree.set_NodeText(int nIndex, string p1) { }
		short _DctTree.get_NodePicture(int nIndex) => default;
		void _DctTree.set_NodePicture(int nIndex, short p1) { }
		short _DctTree.get_NodePicExpand(int nIndex) => default;
		void _DctTree.set_NodePicExpand(int nIndex, short p1) { }
		short _DctTree.get_NodePicSelect(int nIndex) => default;
		void _DctTree.set_NodePicSelect(int nIndex, short p1) { }
		int _DctTree.get_NodeData(int nIndex) => default;
		void _DctTree.set_NodeData(int nIndex, int p1) { }
		void _DctTree.set_NodeIsParent(int nIndex, bool p1) { }
		bool _DctTree.get_NodeSelect(int nIndex) => default;
		void _DctTree.set_NodeSelect(int nIndex, bool p1) { }
		string _DctTree.get_NodeCargo(int nIndex) => default;
		void _DctTree.set_NodeCargo(int nIndex, string p1) { }
		uint _DctTree.get_ColumnBackColor(short nColumn) => default;
		void _DctTree.set_ColumnBackColor(short nColumn, uint p1) { }
		uint _DctTree.get_ColumnForeColor(short nColumn) => default;
		void _DctTree.set_ColumnForeColor(short nColumn, uint p1) { }
		string _DctTree.get_NodeSubText(int nIndex) => default;
		void _DctTree.set_NodeSubText(int nIndex, string p1) { }
		short _DctTree.get_ColumnCheckAlign(short nIndex) => default;
		void _DctTree.set_ColumnCheckAlign(short nIndex, short p1) { }
		short _DctTree.get_ColumnTextAlign(short nIndex) => default;
		void _DctTree.set_ColumnTextAlign(short nIndex, short p1) { }
		short _DctTree.get_ColumnPicture(short nIndex) => default;
		void _DctTree.set_ColumnPicture(short nIndex, short p1) { }
		string _DctTree.get_ColumnText(short nIndex) => default;
		void _DctTree.set_ColumnText(short nIndex, string p1) { }
		bool _DctTree.get_ColumnLock(short nIndex) => default;
		void _DctTree.set_ColumnLock(short nIndex, bool p1) { }
		short _DctTree.get_ColumnCheckBox(short nIndex) => default;
		void _DctTree.set_ColumnCheckBox(short nIndex, short p1) { }
		short _DctTree.get_ColumnPictureAlign(short nIndex) => default;
		void _DctTree.set_ColumnPictureAlign(short nIndex, short p1) { }
		bool _DctTree.get_NodeHeader(int nIndex) => default;
		short _DctTree.get_CellCheck(int nIndex, short nColumn) => default;
		void _DctTree.set_CellCheck(int nIndex, short nColumn, short p2) { }
		bool _DctTree.get_NodeShowChecks(int nIndex) => default;
		void _DctTree.set_NodeShowChecks(int nIndex, bool p1) { }
		short _DctTree.get_NodeRadioStyle(int nIndex) => default;
		void _DctTree.set_NodeRadioStyle(int nIndex, short p1) { }
		short _DctTree.get_NodeRadioValue(int nIndex) => default;
		void _DctTree.set_NodeRadioValue(int nIndex, short p1) { }
		bool _DctTree.get_NodeHeaderImage(int nIndex) => default;
		void _DctTree.set_NodeHeaderImage(int nIndex, bool p1) { }
		bool _DctTree.get_NodeRadioSet(int nIndex) => default;
		void _DctTree.set_NodeRadioSet(int nIndex, bool p1) { }
		short _DctTree.get_CellPicture(int nIndex, short nColumn) => default;
		void _DctTree.set_CellPicture(int nIndex, short nColumn, short p2) { }
		bool _DctTree.get_ColumnSortable(short nColumn) => default;
		void _DctTree.set_ColumnSortable(short nColumn, bool p1) { }
		short _DctTree.get_NodeFontBold(int nIndex) => default;
		void _DctTree.set_NodeFontBold(int nIndex, short p1) { }
		StdPicture _DctTree.get_ListImage(short nIndex) => default;
		void _DctTree.set_ListImage(short nIndex, StdPicture p1) { }
		short _DctTree.get_ColumnDataType(short nColumn) => default;
		void _DctTree.set_ColumnDataType(short nColumn, short p1) { }
		/// <summary>
		/// AboutBox does nothing in this stub, whereas an ActiveX control's standard AboutBox
		/// method shows the control's About dialog.
		/// </summary>
		void _DctTree.AboutBox() { }
		public enumBorder BorderType { get; set; }
		public uint BorderColor { get; set; }
		public enumLoadType LoadType { get; set; }
		public short HeightOffset { get; set; }
		public short TextXOffset { get; set; }
		public short TextYOffset { get; set; }
		public stdole.StdPicture PictureClose { get; set; }
		public stdole.StdPicture PictureMinus { get; set; }
		public stdole.StdPicture PictureOpen { get; set; }
		public stdole.StdPicture PicturePlus { get; set; }
		public stdole.StdPicture PictureLeaf { get; set; }
		public enumPicType PictureType { get; set; }
		public bool TreeLines { get; set; }
		public uint TreeLineColor { get; set; }
		public short PicXOffset { get; set; }
		public short PicYOffset { get; set; }
		public uint SelectedBackColor { get; set; }
		public uint SelectedForeColor { get; set; }
		public bool MultiLine { get; set; }
		public bool MultiSelect { get; set; }
		public bool HorzScroll { get; set; }
		public short HorzRange { get; set; }
		public string PathSeparator { get; set; }
		public short HideLines { get; set; }
		public bool TipsDisplay { get; set; }
		public short TipsDelay { get; set; }
		public bool CloseOnCollapse { get; set; }
		public System.Int16 CheckXOffset { get; set; }
		public System.Int16 CheckYOffset { get; set; }
		public enumAlign CheckAlign { get; set; }
		public bool ScrollOnHThumb { get; set; }
		public bool ScrollOnVThumb { get; set; }
		public System.Int16 VirtualAlign { get; set; }
		public uint VirtualForeColor { get; set; }
		public string VirtualText { get; set; }
		public enumTipsType TipsType { get; set; }
		public bool TipsOnScroll { get; set; }
		public enumTipsPosn TipsPosition { get; set; }
		public System.Int16 TipsDistance { get; set; }
		public stdole.StdPicture RadioPicDown { get; set; }
		public stdole.StdPicture RadioPicUp { get; set; }
		public System.Int16 RadioXOffset { get; set; }
		public System.Int16 RadioYOffset { get; set; }
		public bool SmoothScroll { get; set; }
		public System.Int16 ScrollSpeed { get; set; }
		public uint NoFocusBackColor { get; set; }
		public uint NoFocusForeColor { get; set; }
		public bool LabelEdit { get; set; }
		public enumFocus FocusType { get; set; }
		public string EditText { get; set; }
		public System.Int16 ImageListCount { get; set; }
		public enumAlign PicAlign { get; set; }
		public stdole.StdPicture BackImage { get; set; }
		public enumSortDir SortDirection { get; set; }
		public bool SortOnCase { get; set; }
		public System.Int16 SortColumn { get; set; }
		public bool SortArrows { get; set; }
		public enumArrowAlign ArrowAlign { get; set; }
		public System.Int16 ArrowXOffset { get; set; }
		public System.Int16 ArrowYOffset { get; set; }
		public System.Int16 SmallIcons { get; set; }
		public stdole.StdPicture CheckPicDisabled { get; set; }
		public int ControlPointer { get; set; }
		public enumAlign HeaderPicAlign { get; set; }
		public uint TipsBackColor { get; set; }
		public uint TipsForeColor { get; set; }
		public bool ExpandOnDClick { get; set; }
		public enumLineType LineType { get; set; }
		public int ListIndex { get; set; }
		public string TipsText { get; set; }
		public uint SubTextColor { get; set; }
		public stdole.StdFont SubTextFont { get; set; }
		public enumAlign TitleAlign { get; set; }
		public uint TitleBackColor { get; set; }
		public stdole.StdPicture TitleBackImage { get; set; }
		public enumBorder TitleBorder { get; set; }
		public stdole.StdFont TitleFont { get; set; }
		public uint TitleForeColor { get; set; }
		public short TitleOffset { get; set; }
		public string TitleText { get; set; }
		public enumTitles TitleTextStyle { get; set; }
		public short TitleXOffset { get; set; }
		public short TitleYOffset { get; set; }
		public bool ShowTitle { get; set; }
		public bool ShowHeader { get; set; }
		public stdole.StdFont HeaderFont { get; set; }
		public enumAlign HeaderAlign { get; set; }
		public enumBorder HeaderBorder { get; set; }
		public short HeaderOffset { get; set; }
		public short HeaderXOffset { get; set; }
		public short HeaderYOffset { get; set; }
		public uint HeaderBackColor { get; set; }
		public uint HeaderForeColor { get; set; }
		public bool MaskBitmap { get; set; }
		public uint MaskColor { get; set; }
		public bool HorzAutoSize { get; set; }
		public enumSelectStyle SelectedStyle { get; set; }
		public string BreakChar { get; set; }
		public stdole.StdPicture CheckPicDown { get; set; }
		public stdole.StdPicture CheckPicUp { get; set; }
		uint _DctTree.get_NodeBackColor(int nIndex) => default;
		void _DctTree.set_NodeBackColor(int nIndex, uint p1) { }
	}
}
