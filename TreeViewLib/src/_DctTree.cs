/*
 * Declares the managed, late-bound COM view of a tree control with columns, which is reached only
 * through IDispatch, so the runtime sends each call by DispId rather than by vtable slot. Because
 * of ComImport, nothing here is implemented in managed code: a COM object obtained from the host
 * is cast to this interface, and every member acts on that one control instance. Node members pass
 * int indexes, and several of them also return ints, so a result can be fed straight into another
 * node call, for example to walk from a node to its parent or siblings. Indexed properties are
 * split into get_/set_ method pairs, while plain settings are ordinary properties. Fonts and
 * pictures travel as stdole interface pointers, and colours travel as uint.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

namespace TreeViewLib
{
	/// <summary>
	/// Late-bound dispatch interface for the tree control; every call goes through IDispatch by the
	/// DispId below, so those numbers must match the control's type library, while the method order
	/// here carries no meaning.
	/// </summary>
	[Guid("2081F36F-0F62-4A8D-9A47-BBD628659795")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
public interface _DctTree
	{
		/// <summary>
		/// Node positions are int while levels are short; keep these widths exactly, as the
		/// dispatch call hands the control arguments of these types.
		/// </summary>
		[DispId(138)]
		int AddNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel);

		/// <summary>
		/// The int result has the same type as nIndex, so it can be passed back here or into any
		/// other member that takes a node index without conversion.
		/// </summary>
		[DispId(139)]
		int NodeParent(int nIndex);

		/// <summary>
		/// Members that return void report nothing themselves, so a failure inside the control
		/// reaches the caller only as the COM exception that the dispatch call raises.
		/// </summary>
		[DispId(140)]
		void ClearNodes();

		/// <summary>
		/// The short result has the same width as the nLevel argument of the Add*Node members and
		/// InsertNode, so a level read here can be passed back unchanged.
		/// </summary>
		[DispId(141)]
		short NodeLevel(int nIndex);

		[DispId(142)]
		int ItemsOpen();

		[DispId(143)]
		int RemoveNode(int nIndex);

		[DispId(144)]
		int RemoveChildren(int nIndex);

		[DispId(145)]
		int LastSibling(int nIndex);

		/// <summary>
		/// The font goes over as a COM interface pointer; a StdFont from stdole is expected.
		/// </summary>
		[DispId(146)]
		int AddFontNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel, [MarshalAs(UnmanagedType.Interface)] StdFont fntFont);

		/// <summary>
		/// Dispatch arguments are positional, so the three picture values must stay in this order
		/// of picture, expand and select. Each is a short, like the value AddImage returns.
		/// </summary>
		[DispId(147)]
		int AddPictureNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel, short nPicture, short nPicExpand, short nPicSelect);

		/// <summary>
		/// The font comes before the three picture values here, so this signature is not simply
		/// AddPictureNode with a font appended. Swapping the order would send values to the wrong
		/// parameters.
		/// </summary>
		[DispId(148)]
		int AddPictureFontNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel, [MarshalAs(UnmanagedType.Interface)] StdFont fntFont, short nPicture, short nPicExpand, short nPicSelect);

		[DispId(149)]
		int Children(int nIndex);

		/// <summary>
		/// BStr marshalling returns the control's string as a managed string.
		/// </summary>
		[DispId(150)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Path(int nIndex);

		/// <summary>
		/// nyDrag is a short here, while node indexes elsewhere are int, so this argument cannot
		/// carry a full node index.
		/// </summary>
		[DispId(151)]
		int DragDrop(short nyDrag);

		[DispId(152)]
		int DragOver(short nyDrag, short nState);

		/// <summary>
		/// The directory string is sent as a BSTR, and bSubDir is a plain flag passed through to
		/// the control.
		/// </summary>
		[DispId(153)]
		void LoadDirectory([MarshalAs(UnmanagedType.BStr)] string strDirectory, bool bSubDir);

		[DispId(154)]
		int FirstSibling(int nIndex);

		[DispId(155)]
		int PreviousSibling(int nIndex);

		[DispId(156)]
		int NextSibling(int nIndex);

		[DispId(157)]
		int LastBranch(int nIndex);

		[DispId(158)]
		int AllChildren(int nIndex);

		[DispId(159)]
		short LinesPerList();

		[DispId(160)]
		int RootNode(int nIndex);

		[DispId(161)]
		void EnsureVisible(int nIndex);

		/// <summary>
		/// Like PreviousItem, this maps an int index to another int index, so calling it repeatedly
		/// on its own result steps through the nodes one at a time.
		/// </summary>
		[DispId(162)]
		int NextItem(int nIndex);

		[DispId(163)]
		int PreviousItem(int nIndex);

		/// <summary>
		/// The bool is passed straight to the control; how it is marshalled follows from the
		/// dispatch interface type.
		/// </summary>
		[DispId(164)]
		void ReDraw(bool bUpdate);

		[DispId(165)]
		bool NodeVisible(int nIndex);

		/// <summary>
		/// nValue has the same int type that get_NodeData and set_NodeData use, so a number stored
		/// on a node can be searched for here. FindNext takes the same kind of argument.
		/// </summary>
		[DispId(166)]
		int FindData(int nValue);

		[DispId(167)]
		int FindNext(int nValue);

		[DispId(168)]
		int TopIndex();

		/// <summary>
		/// Column indexes use short throughout, unlike node indexes, which use int.
		/// </summary>
		[DispId(169)]
		short AddColumn([MarshalAs(UnmanagedType.BStr)] string strCaption, short nWidth);

		[DispId(170)]
		bool ClearColumns();

		/// <summary>
		/// The column position and the returned value are both short, matching the width used by
		/// every other column member.
		/// </summary>
		[DispId(171)]
		short InsertColumn([MarshalAs(UnmanagedType.BStr)] string strCaption, short nWidth, short nIndex);

		[DispId(172)]
		short ColumnCount();

		[DispId(173)]
		bool RemoveColumn(short nIndex);

		[DispId(174)]
		void CancelEdit();

		[DispId(175)]
		void ClearFont(int nIndex);

		/// <summary>
		/// The argument order differs from AddNode: there is no position argument, the level comes
		/// second, and an int node index comes last. Callers must follow this layout, because
		/// dispatch matches arguments by position.
		/// </summary>
		[DispId(176)]
		int InsertNode([MarshalAs(UnmanagedType.BStr)] string strText, short nLevel, int nIndex);

		/// <summary>
		/// The font comes first and the node index second here, the reverse of the indexed setters,
		/// where the index leads and the value comes last.
		/// </summary>
		[DispId(177)]
		void NodeFont([MarshalAs(UnmanagedType.Interface)] StdFont fntFont, int nIndex);

		/// <summary>
		/// nSource and nTarget are int node indexes, while nType is a short passed as-is. The bool
		/// result is returned to the caller unchanged.
		/// </summary>
		[DispId(178)]
		bool MoveNode(int nSource, int nTarget, short nType);

		[DispId(179)]
		bool StartLabelEdit();

		[DispId(180)]
		void CancelSort();

		[DispId(181)]
		void Sort(int nIndex, bool bSortChild);

		[DispId(182)]
		bool SortNewColumn(short nColumn);

		/// <summary>
		/// Returns a short index, the same type the picture arguments and RemoveImage take.
		/// </summary>
		[DispId(183)]
		short AddImage([MarshalAs(UnmanagedType.Interface)] StdPicture picPicture);

		[DispId(184)]
		bool RemoveImage(short nIndex);

		/// <summary>
		/// ctDragOver and ctDragDrop take the same arguments as DragOver and DragDrop but sit on
		/// their own DispIds, so they reach different members of the control.
		/// </summary>
		[DispId(185)]
		int ctDragOver(short nyDrag, short nState);

		[DispId(186)]
		int ctDragDrop(short nyDrag);

		[DispId(187)]
		int RemoveSelected();

		/// <summary>
		/// Three column numbers are always required, so a caller sorting on fewer columns must
		/// still supply a value for each parameter.
		/// </summary>
		[DispId(188)]
		void SortMultiColumns(short nColumn1, short nColumn2, short nColumn3);

		[DispId(189)]
		bool PrintTree();

		[DispId(190)]
		void AbortPrint();

		/// <summary>
		/// OLE_COLOR is carried as a uint, so colour values pass unchanged between managed code and
		/// the control.
		/// </summary>
		[DispId(192)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint get_NodeForeColor(int nIndex);

		/// <summary>
		/// A getter and setter sharing one DispId form a single indexed COM property; keep both on
		/// the same number or the control will not pair them.
		/// </summary>
		[DispId(192)]
		void set_NodeForeColor(int nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);

		/// <summary>
		/// The getter takes only the index. The matching setter takes the index first and the new
		/// text as p1, and both share DispId 193.
		/// </summary>
		[DispId(193)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NodeText(int nIndex);

		[DispId(193)]
		void set_NodeText(int nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);

		[DispId(194)]
		short get_NodePicture(int nIndex);

		[DispId(194)]
		void set_NodePicture(int nIndex, short p1);

		[DispId(195)]
		short get_NodePicExpand(int nIndex);

		[DispId(195)]
		void set_NodePicExpand(int nIndex, short p1);

		[DispId(196)]
		short get_NodePicSelect(int nIndex);

		[DispId(196)]
		void set_NodePicSelect(int nIndex, short p1);

		[DispId(197)]
		bool get_NodeExpanded(int nIndex);

		[DispId(197)]
		void set_NodeExpanded(int nIndex, bool p1);

		/// <summary>
		/// NodeData holds an int per node, which is the same type FindData and FindNext search on.
		/// </summary>
		[DispId(198)]
		int get_NodeData(int nIndex);

		[DispId(198)]
		void set_NodeData(int nIndex, int p1);

		[DispId(199)]
		short get_ColumnWidth(short nIndex);

		[DispId(199)]
		void set_ColumnWidth(short nIndex, short p1);

		[DispId(200)]
		bool get_NodeIsParent(int nIndex);

		[DispId(200)]
		void set_NodeIsParent(int nIndex, bool p1);

		[DispId(201)]
		bool get_NodeSelect(int nIndex);

		[DispId(201)]
		void set_NodeSelect(int nIndex, bool p1);

		/// <summary>
		/// NodeCargo stores a string per node and moves it as a BSTR in both directions, separate
		/// from the int held by NodeData.
		/// </summary>
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NodeCargo(int nIndex);

		[DispId(202)]
		void set_NodeCargo(int nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);

		/// <summary>
		/// Column colour members index by short column number and carry colours as uint OLE_COLOR,
		/// like the node colour pair.
		/// </summary>
		[DispId(203)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint get_ColumnBackColor(short nColumn);

		[DispId(203)]
		void set_ColumnBackColor(short nColumn, [ComAliasName("stdole.OLE_COLOR")] uint p1);

		[DispId(204)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		uint get_ColumnForeColor(short nColumn);

		[DispId(204)]
		void set_ColumnForeColor(short nColumn, [ComAliasName("stdole.OLE_COLOR")] uint p1);

		[DispId(205)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_NodeSubText(int nIndex);

		[DispId(205)]
		void set_NodeSubText(int nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);

		[DispId(206)]
		short get_ColumnCheckAlign(short nIndex);

		[DispId(206)]
		void set_ColumnCheckAlign(short nIndex, short p1);

		[DispId(207)]
		short get_ColumnTextAlign(short nIndex);

		[DispId(207)]
		void set_ColumnTextAlign(short nIndex, short p1);

		[DispId(208)]
		short get_ColumnPicture(short nIndex);

		[DispId(208)]
		void set_ColumnPicture(short nIndex, short p1);

		[DispId(209)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ColumnText(short nIndex);

		[DispId(209)]
		void set_ColumnText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);

		[DispId(210)]
		bool get_ColumnLock(short nIndex);

		[DispId(210)]
		void set_ColumnLock(short nIndex, bool p1);

		[DispId(211)]
		short get_ColumnCheckBox(short nIndex);

		[DispId(211)]
		void set_ColumnCheckBox(short nIndex, short p1);

		[DispId(212)]
		short get_ColumnPictureAlign(short nIndex);

		[DispId(212)]
		void set_ColumnPictureAlign(short nIndex, short p1);

		[DispId(213)]
		bool get_NodeHeader(int nIndex);

		[DispId(213)]
		void set_NodeHeader(int nIndex, bool p1);

		/// <summary>
		/// Cell members take the node index first and the column second; the setter's value comes
		/// last as p2.
		/// </summary>
		[DispId(214)]
		short get_CellCheck(int nIndex, short nColumn);

		[DispId(214)]
		void set_CellCheck(int nIndex, short nColumn, short p2);

		[DispId(215)]
		bool get_NodeShowChecks(int nIndex);

		[DispId(215)]
		void set_NodeShowChecks(int nIndex, bool p1);

		[DispId(216)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_CellText(int nIndex, short nColumn);

		[DispId(216)]
		void set_CellText(int nIndex, short nColumn, [MarshalAs(UnmanagedType.BStr)] string p2);

		[DispId(217)]
		short get_NodeRadioStyle(int nIndex);

		[DispId(217)]
		void set_NodeRadioStyle(int nIndex, short p1);

		[DispId(218)]
		short get_NodeRadioValue(int nIndex);

		[DispId(218)]
		void set_NodeRadioValue(int nIndex, short p1);

		[DispId(219)]
		bool get_NodeHeaderImage(int nIndex);

		[DispId(219)]
		void set_NodeHeaderImage(int nIndex, bool p1);

		[DispId(220)]
		bool get_NodeRadioSet(int nIndex);

		[DispId(220)]
		void set_NodeRadioSet(int nIndex, bool p1);

		[DispId(221)]
		short get_CellPicture(int nIndex, short nColumn);

		[DispId(221)]
		void set_CellPicture(int nIndex, short nColumn, short p2);

		[DispId(222)]
		bool get_ColumnSortable(short nColumn);

		[DispId(222)]
		void set_ColumnSortable(short nColumn, bool p1);

		/// <summary>
		/// Bold is exchanged as a short, not a bool, so callers pass a numeric value here.
		/// </summary>
		[DispId(223)]
		short get_NodeFontBold(int nIndex);

		[DispId(223)]
		void set_NodeFontBold(int nIndex, short p1);

		/// <summary>
		/// The picture is passed as an interface pointer in both directions, so the getter returns
		/// a StdPicture.
		/// </summary>
		[DispId(224)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StdPicture get_ListImage(short nIndex);

		[DispId(224)]
		void set_ListImage(short nIndex, [MarshalAs(UnmanagedType.Interface)] StdPicture p1);

		[DispId(225)]
		short get_ColumnDataType(short nColumn);

		[DispId(225)]
		void set_ColumnDataType(short nColumn, short p1);

		/// <summary>
		/// Negative DispId -552 is the standard OLE Automation number for an About box, not one of
		/// the control's own numbers.
		/// </summary>
		[DispId(-552)]
		void AboutBox();

		/// <summary>
		/// -514 is the standard OLE stock DispId for Enabled, as -512 is for Font and -515 for
		/// hWnd. They must keep these numbers for the host to recognise them.
		/// </summary>
		[DispId(-514)]
		bool Enabled { get; set; }
		[DispId(-512)]
		stdole.StdFont Font { get; set; }
		/// <summary>
		/// The window handle is exposed as an int property with both a getter and a setter, as
		/// declared.
		/// </summary>
		[DispId(-515)]
		int hWnd { get; set; }
		/// <summary>
		/// A plain property uses one DispId for both its getter and its setter, so unlike the
		/// indexed members it needs no get_/set_ method pair.
		/// </summary>
		[DispId(1)]
		uint BackColor { get; set; }
		[DispId(2)]
		uint ForeColor { get; set; }
		/// <summary>
		/// Enum-typed properties cross the dispatch call as their underlying integer value, so the
		/// enum members must keep the numeric values the control expects.
		/// </summary>
		[DispId(3)]
		enumBorder BorderType { get; set; }
		[DispId(4)]
		uint BorderColor { get; set; }
		[DispId(5)]
		enumLoadType LoadType { get; set; }
		[DispId(6)]
		short HeightOffset { get; set; }
		[DispId(7)]
		short TextXOffset { get; set; }
		[DispId(8)]
		short TextYOffset { get; set; }
		/// <summary>
		/// Picture properties pass a StdPicture interface pointer in both directions, like
		/// get_ListImage and set_ListImage.
		/// </summary>
		[DispId(9)]
		stdole.StdPicture PictureClose { get; set; }
		[DispId(10)]
		stdole.StdPicture PictureMinus { get; set; }
		[DispId(11)]
		stdole.StdPicture PictureOpen { get; set; }
		[DispId(12)]
		stdole.StdPicture PicturePlus { get; set; }
		[DispId(13)]
		stdole.StdPicture PictureLeaf { get; set; }
		[DispId(14)]
		enumPicType PictureType { get; set; }
		[DispId(15)]
		bool TreeLines { get; set; }
		[DispId(16)]
		uint TreeLineColor { get; set; }
		[DispId(17)]
		short PicXOffset { get; set; }
		[DispId(18)]
		short PicYOffset { get; set; }
		[DispId(19)]
		uint SelectedBackColor { get; set; }
		[DispId(20)]
		uint SelectedForeColor { get; set; }
		/// <summary>
		/// Selected is an int with the same width as node indexes.
		/// </summary>
		[DispId(21)]
		int Selected { get; set; }
		[DispId(22)]
		bool MultiLine { get; set; }
		[DispId(23)]
		bool MultiSelect { get; set; }
		[DispId(24)]
		bool HorzScroll { get; set; }
		[DispId(25)]
		short HorzRange { get; set; }
		[DispId(26)]
		int ListCount { get; set; }
		/// <summary>
		/// Without an explicit MarshalAs, a string in a COM interface is marshalled as a BSTR by
		/// default, the same as the strings above that are marked explicitly.
		/// </summary>
		[DispId(27)]
		string PathSeparator { get; set; }
		[DispId(28)]
		short HideLines { get; set; }
		[DispId(29)]
		bool TipsDisplay { get; set; }
		[DispId(30)]
		short TipsDelay { get; set; }
		[DispId(31)]
		bool CloseOnCollapse { get; set; }
		/// <summary>
		/// System.Int16 is the same type as short, so these properties have the same width as the
		/// other short offsets.
		/// </summary>
		[DispId(68)]
		System.Int16 CheckXOffset { get; set; }
		[DispId(69)]
		System.Int16 CheckYOffset { get; set; }
		[DispId(70)]
		enumAlign CheckAlign { get; set; }
		[DispId(71)]
		bool ScrollOnHThumb { get; set; }
		[DispId(72)]
		bool ScrollOnVThumb { get; set; }
		[DispId(73)]
		System.Int16 VirtualAlign { get; set; }
		[DispId(74)]
		uint VirtualForeColor { get; set; }
		[DispId(75)]
		string VirtualText { get; set; }
		[DispId(76)]
		enumTipsType TipsType { get; set; }
		[DispId(77)]
		bool TipsOnScroll { get; set; }
		[DispId(78)]
		enumTipsPosn TipsPosition { get; set; }
		[DispId(79)]
		System.Int16 TipsDistance { get; set; }
		[DispId(80)]
		stdole.StdPicture RadioPicDown { get; set; }
		[DispId(81)]
		stdole.StdPicture RadioPicUp { get; set; }
		[DispId(82)]
		System.Int16 RadioXOffset { get; set; }
		[DispId(83)]
		System.Int16 RadioYOffset { get; set; }
		[DispId(84)]
		bool SmoothScroll { get; set; }
		[DispId(85)]
		System.Int16 ScrollSpeed { get; set; }
		[DispId(86)]
		uint NoFocusBackColor { get; set; }
		[DispId(87)]
		uint NoFocusForeColor { get; set; }
		[DispId(88)]
		bool LabelEdit { get; set; }
		[DispId(89)]
		enumFocus FocusType { get; set; }
		[DispId(90)]
		string EditText { get; set; }
		[DispId(91)]
		System.Int16 ImageListCount { get; set; }
		[DispId(92)]
		enumAlign PicAlign { get; set; }
		[DispId(93)]
		stdole.StdPicture BackImage { get; set; }
		[DispId(94)]
		enumSortDir SortDirection { get; set; }
		[DispId(95)]
		bool SortOnCase { get; set; }
		[DispId(96)]
		System.Int16 SortColumn { get; set; }
		[DispId(97)]
		bool SortArrows { get; set; }
		[DispId(98)]
		enumArrowAlign ArrowAlign { get; set; }
		[DispId(99)]
		System.Int16 ArrowXOffset { get; set; }
		[DispId(100)]
		System.Int16 ArrowYOffset { get; set; }
		[DispId(101)]
		System.Int16 SmallIcons { get; set; }
		[DispId(102)]
		stdole.StdPicture CheckPicDisabled { get; set; }
		[DispId(103)]
		int ControlPointer { get; set; }
		[DispId(104)]
		enumAlign HeaderPicAlign { get; set; }
		[DispId(32)]
		uint TipsBackColor { get; set; }
		[DispId(33)]
		uint TipsForeColor { get; set; }
		[DispId(34)]
		bool ExpandOnDClick { get; set; }
		[DispId(35)]
		enumLineType LineType { get; set; }
		/// <summary>
		/// ListIndex is an int, the same width used for node indexes throughout.
		/// </summary>
		[DispId(36)]
		int ListIndex { get; set; }
		[DispId(37)]
		string TipsText { get; set; }
		[DispId(38)]
		uint SubTextColor { get; set; }
		[DispId(39)]
		stdole.StdFont SubTextFont { get; set; }
		[DispId(40)]
		enumAlign TitleAlign { get; set; }
		[DispId(41)]
		uint TitleBackColor { get; set; }
		[DispId(42)]
		stdole.StdPicture TitleBackImage { get; set; }
		[DispId(43)]
		enumBorder TitleBorder { get; set; }
		[DispId(44)]
		stdole.StdFont TitleFont { get; set; }
		[DispId(45)]
		uint TitleForeColor { get; set; }
		[DispId(46)]
		short TitleOffset { get; set; }
		[DispId(47)]
		string TitleText { get; set; }
		[DispId(48)]
		enumTitles TitleTextStyle { get; set; }
		[DispId(49)]
		short TitleXOffset { get; set; }
		[DispId(50)]
		short TitleYOffset { get; set; }
		[DispId(51)]
		bool ShowTitle { get; set; }
		[DispId(52)]
		bool ShowHeader { get; set; }
		[DispId(53)]
		stdole.StdFont HeaderFont { get; set; }
		[DispId(54)]
		enumAlign HeaderAlign { get; set; }
		[DispId(55)]
		enumBorder HeaderBorder { get; set; }
		[DispId(56)]
		short HeaderOffset { get; set; }
		[DispId(57)]
		short HeaderXOffset { get; set; }
		[DispId(58)]
		short HeaderYOffset { get; set; }
		[DispId(59)]
		uint HeaderBackColor { get; set; }
		[DispId(60)]
		uint HeaderForeColor { get; set; }
		[DispId(61)]
		bool MaskBitmap { get; set; }
		[DispId(62)]
		uint MaskColor { get; set; }
		[DispId(63)]
		bool HorzAutoSize { get; set; }
		[DispId(64)]
		enumSelectStyle SelectedStyle { get; set; }
		[DispId(65)]
		string BreakChar { get; set; }
		[DispId(66)]
		stdole.StdPicture CheckPicDown { get; set; }
		[DispId(67)]
		stdole.StdPicture CheckPicUp { get; set; }

		/// <summary>
		/// This pair is an indexed node colour that shares DispId 226 for get and set, and it
		/// carries the colour as a plain uint.
		/// </summary>
		[DispId(226)]
		uint get_NodeBackColor(int nIndex);

		[DispId(226)]
		void set_NodeBackColor(int nIndex, uint p1);

		/// <summary>
		/// These print settings are ordinary properties with their own DispIds, separate from the
		/// PrintTree and AbortPrint methods.
		/// </summary>
		[DispId(227)]
		bool PrintAllNodes { get; set; }
		/// <summary>
		/// PrintTitle and PrintSubTitle are strings, which are marshalled as BSTRs by default.
		/// </summary>
		[DispId(228)]
		string PrintTitle { get; set; }
		[DispId(229)]
		string PrintSubTitle { get; set; }
	}
}
