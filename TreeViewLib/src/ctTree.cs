// The coclass, its class interface, the event interface with its delegates, and the sink and
// provider fields the generated event plumbing uses, completing the tree view interop.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using stdole;

namespace TreeViewLib
{
	/// <summary>
	/// Declares the managed view of an ActiveX tree view control: one delegate per outgoing event,
	/// an interface that groups those delegates as .NET events, the ctTree interface that callers
	/// create and call, and the ctTreeClass coclass whose extern members the runtime forwards to
	/// the COM object by dispatch id. Calls flow from managed code into the control through ctTree.
	/// Its CoClass attribute makes `new ctTree()` instantiate ctTreeClass. Events flow the other
	/// way, from the control into handlers. The sink helper keeps one delegate and one advise
	/// cookie per connection, and the event provider keeps the connection point state those
	/// connections go through.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_ClickEventHandler();
	[ComVisible(false)]
	public delegate void _DctTreeEvents_DblClickEventHandler();
	/// <summary>
	/// Button and Shift arrive as 16-bit values. The ComAliasName attributes only record the
	/// type-library aliases for pixel coordinates, so X and Y still marshal as plain 32-bit ints.
	/// MouseDown and MouseUp below have exactly this signature, so a handler method written for one
	/// fits the other two.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	/// <summary>
	/// KeyCode is passed by reference. A handler that assigns to it changes the value handed back
	/// to the firing control once the handler returns. Shift is passed by value, so reassigning it
	/// has no effect outside the handler. KeyUp has the same shape.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// KeyPress carries only a by-reference KeyAscii, so writes to it flow back to the caller just
	/// as KeyCode does for KeyDown.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_KeyPressEventHandler(ref short KeyAscii);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// Change and most node events below identify a node by an int nIndex. That is the same type
	/// the node accessors on ctTreeClass take, so a handler can pass nIndex straight into calls
	/// such as get_NodeText(nIndex).
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_ChangeEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_CollapseEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_ExpandEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_DropNodeEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_RightClickEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_DragNodeEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_ClickClipEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_NodeOverEventHandler(int nIndex);
	/// <summary>
	/// CtrlError pairs a 16-bit error number with a 32-bit node index. This is the only event that
	/// mixes an error value with a node reference.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_CtrlErrorEventHandler(short nError, int nIndex);
	/// <summary>
	/// Columns are addressed with short throughout this file and nodes with int. ColumnResize
	/// follows that rule, and its width is a short as well.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_ColumnResizeEventHandler(short nColumn, short nWidth);
	/// <summary>
	/// GetNode is one of several events that carry both a node index and a column index, in that
	/// order. CheckClick and NodeClick use the same order.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_GetNodeEventHandler(int nIndex, short nColumn);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_StartDragOutEventHandler();
	[ComVisible(false)]
	public delegate void _DctTreeEvents_SetTipsEventHandler(int nIndex, short nType);
	/// <summary>
	/// strText marshals as a BSTR and is passed by value, so reassigning it inside a handler does
	/// not change what the control holds.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_AfterLabelEditEventHandler(int nIndex, [MarshalAs(UnmanagedType.BStr)] string strText);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_SetLabelEditEventHandler(int nIndex);
	/// <summary>
	/// CheckClick carries node, column and a bool. The same node-then-column order is used by
	/// get_CellCheck and set_CellCheck on the class.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_CheckClickEventHandler(int nIndex, short nColumn, bool bValue);
	/// <summary>
	/// RadioClick reports a short value, which matches the short type used by get_NodeRadioValue
	/// and set_NodeRadioValue.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_RadioClickEventHandler(int nIndex, short nValue);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_BeforeLabelEditEventHandler(int nIndex);
	/// <summary>
	/// PreSort, HeaderClick and HeaderDblClick identify only a column, as a short, with no node
	/// index.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_PreSortEventHandler(short nColumn);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_HeaderClickEventHandler(short nColumn);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_HeaderDblClickEventHandler(short nColumn);
	[ComVisible(false)]
	public delegate void _DctTreeEvents_FirstDrawEventHandler();
	[ComVisible(false)]
	public delegate void _DctTreeEvents_NodeClickEventHandler(int nIndex, short nColumn);
	/// <summary>
	/// ColumnSorted adds a bool to the short column index. It is one of only two events that pass a
	/// bool; CheckClick is the other.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_ColumnSortedEventHandler(short nColumn, bool bSorted);
	/// <summary>
	/// PrePrint passes paper size and orientation as shorts. It is the last delegate and matches
	/// the last event in the interface and the class.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctTreeEvents_PrePrintEventHandler(short nPaperSize, short nOrientation);

	/// <summary>
	/// Exposes each callback as a standard .NET event, so subscribers attach with += and detach
	/// with -=. It is marked ComVisible(false) because it exists only on the managed side. Both
	/// ctTree and ctTreeClass implement it, so handlers can be attached through either reference.
	/// </summary>
	[ComVisible(false)]
	public interface _DctTreeEvents_Event
	{
		event _DctTreeEvents_ClickEventHandler Click;
		event _DctTreeEvents_DblClickEventHandler DblClick;
		event _DctTreeEvents_MouseMoveEventHandler MouseMove;
		event _DctTreeEvents_MouseDownEventHandler MouseDown;
		event _DctTreeEvents_MouseUpEventHandler MouseUp;
		event _DctTreeEvents_KeyDownEventHandler KeyDown;
		event _DctTreeEvents_KeyPressEventHandler KeyPress;
		event _DctTreeEvents_KeyUpEventHandler KeyUp;
		event _DctTreeEvents_ChangeEventHandler Change;
		event _DctTreeEvents_CollapseEventHandler Collapse;
		event _DctTreeEvents_ExpandEventHandler Expand;
		event _DctTreeEvents_DropNodeEventHandler DropNode;
		event _DctTreeEvents_RightClickEventHandler RightClick;
		event _DctTreeEvents_DragNodeEventHandler DragNode;
		event _DctTreeEvents_ClickClipEventHandler ClickClip;
		event _DctTreeEvents_NodeOverEventHandler NodeOver;
		event _DctTreeEvents_CtrlErrorEventHandler CtrlError;
		event _DctTreeEvents_ColumnResizeEventHandler ColumnResize;
		event _DctTreeEvents_GetNodeEventHandler GetNode;
		event _DctTreeEvents_StartDragOutEventHandler StartDragOut;
		event _DctTreeEvents_SetTipsEventHandler SetTips;
		event _DctTreeEvents_AfterLabelEditEventHandler AfterLabelEdit;
		event _DctTreeEvents_SetLabelEditEventHandler SetLabelEdit;
		event _DctTreeEvents_CheckClickEventHandler CheckClick;
		event _DctTreeEvents_RadioClickEventHandler RadioClick;
		event _DctTreeEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		event _DctTreeEvents_PreSortEventHandler PreSort;
		event _DctTreeEvents_HeaderClickEventHandler HeaderClick;
		event _DctTreeEvents_HeaderDblClickEventHandler HeaderDblClick;
		event _DctTreeEvents_FirstDrawEventHandler FirstDraw;
		event _DctTreeEvents_NodeClickEventHandler NodeClick;
		event _DctTreeEvents_ColumnSortedEventHandler ColumnSorted;
		event _DctTreeEvents_PrePrintEventHandler PrePrint;
	}

	/// <summary>
	/// Code writes `new ctTree()` and the CoClass attribute makes the compiler create a
	/// ctTreeClass, typed as this interface. The body is empty because every member comes from
	/// _DctTree and _DctTreeEvents_Event. The Guid is the interface id the runtime uses when it
	/// queries the object for this interface.
	/// </summary>
	[ComImport, Guid("2081F36F-0F62-4A8D-9A47-BBD628659795"), CoClass(typeof(ctTreeClass))]
	public interface ctTree : _DctTree, _DctTreeEvents_Event
	{
	}

	/// <summary>
	/// Every extern member is serviced by the COM object created for this class id.
	/// ClassInterface(None) stops the runtime from building a class interface, so callers go
	/// through ctTree or _DctTree. The ComSourceInterfaces string is a list of outgoing interface
	/// names, separated by NUL and ended by a double NUL. FLicensed marks the class as needing a
	/// license at creation, alongside FCanCreate.
	/// </summary>
	[ComImport, Guid("E169F29E-B46E-4EB5-BD5A-613A435B5B7F"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("TreeViewLib._DctTreeEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
	public class ctTreeClass : _DctTree, ctTree, _DctTreeEvents_Event
	{
		/// <summary>
		/// Each DispId is the id the runtime passes when it invokes the member on the control.
		/// Changing an id breaks the call even if the name still matches. Declaration order here
		/// does not affect dispatch, because only the id counts. AddNode returns an int, the same
		/// type the node members take as nIndex.
		/// </summary>
		[DispId(138)] public virtual extern int AddNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel);
		[DispId(139)] public virtual extern int NodeParent(int nIndex);
		[DispId(140)] public virtual extern void ClearNodes();
		[DispId(141)] public virtual extern short NodeLevel(int nIndex);
		/// <summary>
		/// Methods with no parameters, such as ItemsOpen, still cross into the control on every
		/// call. Their results reflect the control's state at that moment and are not cached here.
		/// </summary>
		[DispId(142)] public virtual extern int ItemsOpen();
		[DispId(143)] public virtual extern int RemoveNode(int nIndex);
		[DispId(144)] public virtual extern int RemoveChildren(int nIndex);
		[DispId(145)] public virtual extern int LastSibling(int nIndex);
		/// <summary>
		/// The font variants pass the StdFont as a COM interface pointer (UnmanagedType.Interface).
		/// The picture variants add three short picture arguments, the same type that AddImage
		/// returns.
		/// </summary>
		[DispId(146)] public virtual extern int AddFontNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel, [MarshalAs(UnmanagedType.Interface)] StdFont fntFont);
		[DispId(147)] public virtual extern int AddPictureNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel, short nPicture, short nPicExpand, short nPicSelect);
		[DispId(148)] public virtual extern int AddPictureFontNode([MarshalAs(UnmanagedType.BStr)] string strText, short nPosition, short nLevel, [MarshalAs(UnmanagedType.Interface)] StdFont fntFont, short nPicture, short nPicExpand, short nPicSelect);
		[DispId(149)] public virtual extern int Children(int nIndex);
		/// <summary>
		/// Path's string return has no MarshalAs attribute, so the default COM interop marshaling
		/// for a returned string, a BSTR, applies.
		/// </summary>
		[DispId(150)] public virtual extern string Path(int nIndex);
		/// <summary>
		/// DragDrop and DragOver (ids 151 and 152) have the same signatures as ctDragDrop and
		/// ctDragOver (ids 186 and 185). They are still separate dispatch entries, so calling one
		/// pair never reaches the other.
		/// </summary>
		[DispId(151)] public virtual extern int DragDrop(short nyDrag);
		[DispId(152)] public virtual extern int DragOver(short nyDrag, short nState);
		/// <summary>
		/// strDirectory marshals as a BSTR and bSubDir as a bool, both by value. The method returns
		/// nothing, so the caller gets no direct result from the call.
		/// </summary>
		[DispId(153)] public virtual extern void LoadDirectory([MarshalAs(UnmanagedType.BStr)] string strDirectory, bool bSubDir);
		[DispId(154)] public virtual extern int FirstSibling(int nIndex);
		[DispId(155)] public virtual extern int PreviousSibling(int nIndex);
		[DispId(156)] public virtual extern int NextSibling(int nIndex);
		[DispId(157)] public virtual extern int LastBranch(int nIndex);
		[DispId(158)] public virtual extern int AllChildren(int nIndex);
		[DispId(159)] public virtual extern short LinesPerList();
		[DispId(160)] public virtual extern int RootNode(int nIndex);
		[DispId(161)] public virtual extern void EnsureVisible(int nIndex);
		[DispId(162)] public virtual extern int NextItem(int nIndex);
		[DispId(163)] public virtual extern int PreviousItem(int nIndex);
		[DispId(164)] public virtual extern void ReDraw(bool bUpdate);
		[DispId(165)] public virtual extern bool NodeVisible(int nIndex);
		[DispId(166)] public virtual extern int FindData(int nValue);
		[DispId(167)] public virtual extern int FindNext(int nValue);
		[DispId(168)] public virtual extern int TopIndex();
		/// <summary>
		/// Column members use short for captions' widths and for indices, so values above 32767
		/// cannot be passed. AddColumn and InsertColumn return a short, while ClearColumns and
		/// RemoveColumn return a bool.
		/// </summary>
		[DispId(169)] public virtual extern short AddColumn([MarshalAs(UnmanagedType.BStr)] string strCaption, short nWidth);
		[DispId(170)] public virtual extern bool ClearColumns();
		[DispId(171)] public virtual extern short InsertColumn([MarshalAs(UnmanagedType.BStr)] string strCaption, short nWidth, short nIndex);
		[DispId(172)] public virtual extern short ColumnCount();
		[DispId(173)] public virtual extern bool RemoveColumn(short nIndex);
		[DispId(174)] public virtual extern void CancelEdit();
		[DispId(175)] public virtual extern void ClearFont(int nIndex);
		[DispId(176)] public virtual extern int InsertNode([MarshalAs(UnmanagedType.BStr)] string strText, short nLevel, int nIndex);
		[DispId(177)] public virtual extern void NodeFont([MarshalAs(UnmanagedType.Interface)] StdFont fntFont, int nIndex);
		/// <summary>
		/// MoveNode takes two int node indices and a short nType, and returns a bool. It is one of
		/// the few node methods with a bool result.
		/// </summary>
		[DispId(178)] public virtual extern bool MoveNode(int nSource, int nTarget, short nType);
		[DispId(179)] public virtual extern bool StartLabelEdit();
		[DispId(180)] public virtual extern void CancelSort();
		[DispId(181)] public virtual extern void Sort(int nIndex, bool bSortChild);
		[DispId(182)] public virtual extern bool SortNewColumn(short nColumn);
		/// <summary>
		/// AddImage takes the StdPicture as an interface pointer and returns a short. RemoveImage
		/// takes a short index and returns a bool.
		/// </summary>
		[DispId(183)] public virtual extern short AddImage([MarshalAs(UnmanagedType.Interface)] StdPicture picPicture);
		[DispId(184)] public virtual extern bool RemoveImage(short nIndex);
		[DispId(185)] public virtual extern int ctDragOver(short nyDrag, short nState);
		[DispId(186)] public virtual extern int ctDragDrop(short nyDrag);
		[DispId(187)] public virtual extern int RemoveSelected();
		[DispId(188)] public virtual extern void SortMultiColumns(short nColumn1, short nColumn2, short nColumn3);
		/// <summary>
		/// PrintTree returns a bool and AbortPrint returns nothing. The Print* properties at ids
		/// 227 to 229 are set separately, before either call.
		/// </summary>
		[DispId(189)] public virtual extern bool PrintTree();
		[DispId(190)] public virtual extern void AbortPrint();
		/// <summary>
		/// C# cannot declare named indexed properties, so each indexed COM property appears as a
		/// get_ method and a set_ method that share one DispId. The runtime tells them apart by
		/// invoke kind, property get versus property put. The new value is always the last
		/// parameter. For example, set_NodeForeColor(3, c) writes the value that
		/// get_NodeForeColor(3) reads back. Colors are uint so the full 32-bit OLE_COLOR fits.
		/// </summary>
		[DispId(192)] public virtual extern uint get_NodeForeColor(int nIndex);
		[DispId(192)] public virtual extern void set_NodeForeColor(int nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
		[DispId(193)] public virtual extern string get_NodeText(int nIndex);
		[DispId(193)] public virtual extern void set_NodeText(int nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
		[DispId(194)] public virtual extern short get_NodePicture(int nIndex);
		[DispId(194)] public virtual extern void set_NodePicture(int nIndex, short p1);
		[DispId(195)] public virtual extern short get_NodePicExpand(int nIndex);
		[DispId(195)] public virtual extern void set_NodePicExpand(int nIndex, short p1);
		[DispId(196)] public virtual extern short get_NodePicSelect(int nIndex);
		[DispId(196)] public virtual extern void set_NodePicSelect(int nIndex, short p1);
		[DispId(197)] public virtual extern bool get_NodeExpanded(int nIndex);
		[DispId(197)] public virtual extern void set_NodeExpanded(int nIndex, bool p1);
		[DispId(198)] public virtual extern int get_NodeData(int nIndex);
		[DispId(198)] public virtual extern void set_NodeData(int nIndex, int p1);
		[DispId(199)] public virtual extern short get_ColumnWidth(short nIndex);
		[DispId(199)] public virtual extern void set_ColumnWidth(short nIndex, short p1);
		[DispId(200)] public virtual extern bool get_NodeIsParent(int nIndex);
		[DispId(200)] public virtual extern void set_NodeIsParent(int nIndex, bool p1);
		[DispId(201)] public virtual extern bool get_NodeSelect(int nIndex);
		[DispId(201)] public virtual extern void set_NodeSelect(int nIndex, bool p1);
		/// <summary>
		/// NodeCargo pairs a BSTR setter with a string getter. NodeData at 198 stores an int
		/// instead, so the two offer different value types per node.
		/// </summary>
		[DispId(202)] public virtual extern string get_NodeCargo(int nIndex);
		[DispId(202)] public virtual extern void set_NodeCargo(int nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
		[DispId(203)] public virtual extern uint get_ColumnBackColor(short nColumn);
		[DispId(203)] public virtual extern void set_ColumnBackColor(short nColumn, [ComAliasName("stdole.OLE_COLOR")] uint p1);
		[DispId(204)] public virtual extern uint get_ColumnForeColor(short nColumn);
		[DispId(204)] public virtual extern void set_ColumnForeColor(short nColumn, [ComAliasName("stdole.OLE_COLOR")] uint p1);
		[DispId(205)] public virtual extern string get_NodeSubText(int nIndex);
		[DispId(205)] public virtual extern void set_NodeSubText(int nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
		[DispId(206)] public virtual extern short get_ColumnCheckAlign(short nIndex);
		[DispId(206)] public virtual extern void set_ColumnCheckAlign(short nIndex, short p1);
		[DispId(207)] public virtual extern short get_ColumnTextAlign(short nIndex);
		[DispId(207)] public virtual extern void set_ColumnTextAlign(short nIndex, short p1);
		[DispId(208)] public virtual extern short get_ColumnPicture(short nIndex);
		[DispId(208)] public virtual extern void set_ColumnPicture(short nIndex, short p1);
		[DispId(209)] public virtual extern string get_ColumnText(short nIndex);
		[DispId(209)] public virtual extern void set_ColumnText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
		[DispId(210)] public virtual extern bool get_ColumnLock(short nIndex);
		[DispId(210)] public virtual extern void set_ColumnLock(short nIndex, bool p1);
		[DispId(211)] public virtual extern short get_ColumnCheckBox(short nIndex);
		[DispId(211)] public virtual extern void set_ColumnCheckBox(short nIndex, short p1);
		[DispId(212)] public virtual extern short get_ColumnPictureAlign(short nIndex);
		[DispId(212)] public virtual extern void set_ColumnPictureAlign(short nIndex, short p1);
		[DispId(213)] public virtual extern bool get_NodeHeader(int nIndex);
		[DispId(213)] public virtual extern void set_NodeHeader(int nIndex, bool p1);
		/// <summary>
		/// Cell accessors take two indices, node and then column, and the value comes third. For
		/// example, set_CellText(5, 2, "x") is the put counterpart of get_CellText(5, 2).
		/// </summary>
		[DispId(214)] public virtual extern short get_CellCheck(int nIndex, short nColumn);
		[DispId(214)] public virtual extern void set_CellCheck(int nIndex, short nColumn, short p2);
		[DispId(215)] public virtual extern bool get_NodeShowChecks(int nIndex);
		[DispId(215)] public virtual extern void set_NodeShowChecks(int nIndex, bool p1);
		[DispId(216)] public virtual extern string get_CellText(int nIndex, short nColumn);
		[DispId(216)] public virtual extern void set_CellText(int nIndex, short nColumn, [MarshalAs(UnmanagedType.BStr)] string p2);
		[DispId(217)] public virtual extern short get_NodeRadioStyle(int nIndex);
		[DispId(217)] public virtual extern void set_NodeRadioStyle(int nIndex, short p1);
		[DispId(218)] public virtual extern short get_NodeRadioValue(int nIndex);
		[DispId(218)] public virtual extern void set_NodeRadioValue(int nIndex, short p1);
		[DispId(219)] public virtual extern bool get_NodeHeaderImage(int nIndex);
		[DispId(219)] public virtual extern void set_NodeHeaderImage(int nIndex, bool p1);
		[DispId(220)] public virtual extern bool get_NodeRadioSet(int nIndex);
		[DispId(220)] public virtual extern void set_NodeRadioSet(int nIndex, bool p1);
		[DispId(221)] public virtual extern short get_CellPicture(int nIndex, short nColumn);
		[DispId(221)] public virtual extern void set_CellPicture(int nIndex, short nColumn, short p2);
		[DispId(222)] public virtual extern bool get_ColumnSortable(short nColumn);
		[DispId(222)] public virtual extern void set_ColumnSortable(short nColumn, bool p1);
		[DispId(223)] public virtual extern short get_NodeFontBold(int nIndex);
		[DispId(223)] public virtual extern void set_NodeFontBold(int nIndex, short p1);
		[DispId(224)] public virtual extern StdPicture get_ListImage(short nIndex);
		[DispId(224)] public virtual extern void set_ListImage(short nIndex, [MarshalAs(UnmanagedType.Interface)] StdPicture p1);
		[DispId(225)] public virtual extern short get_ColumnDataType(short nColumn);
		[DispId(225)] public virtual extern void set_ColumnDataType(short nColumn, short p1);
		/// <summary>
		/// Negative dispatch ids are reserved by OLE for standard control members. AboutBox,
		/// Enabled, Font and hWnd use those reserved ids instead of the control's own numbering,
		/// which starts at 1 with BackColor.
		/// </summary>
		[DispId(-552)] public virtual extern void AboutBox();
		/// <summary>
		/// Members without an index parameter are ordinary C# properties, and one DispId serves
		/// both the get and set accessors.
		/// </summary>
		[DispId(-514)] public virtual extern bool Enabled { get; set; }
		[DispId(-512)] public virtual extern stdole.StdFont Font { get; set; }
		[DispId(-515)] public virtual extern int hWnd { get; set; }
		/// <summary>
		/// Color properties are uint, so the whole 32-bit color value passes through without sign
		/// changes.
		/// </summary>
		[DispId(1)] public virtual extern uint BackColor { get; set; }
		[DispId(2)] public virtual extern uint ForeColor { get; set; }
		/// <summary>
		/// Enum-typed properties such as BorderType marshal as their underlying integer. A value
		/// not defined in the enum still compiles and is passed to the control as is.
		/// </summary>
		[DispId(3)] public virtual extern enumBorder BorderType { get; set; }
		[DispId(4)] public virtual extern uint BorderColor { get; set; }
		[DispId(5)] public virtual extern enumLoadType LoadType { get; set; }
		[DispId(6)] public virtual extern short HeightOffset { get; set; }
		[DispId(7)] public virtual extern short TextXOffset { get; set; }
		[DispId(8)] public virtual extern short TextYOffset { get; set; }
		[DispId(9)] public virtual extern stdole.StdPicture PictureClose { get; set; }
		[DispId(10)] public virtual extern stdole.StdPicture PictureMinus { get; set; }
		[DispId(11)] public virtual extern stdole.StdPicture PictureOpen { get; set; }
		[DispId(12)] public virtual extern stdole.StdPicture PicturePlus { get; set; }
		[DispId(13)] public virtual extern stdole.StdPicture PictureLeaf { get; set; }
		[DispId(14)] public virtual extern enumPicType PictureType { get; set; }
		[DispId(15)] public virtual extern bool TreeLines { get; set; }
		[DispId(16)] public virtual extern uint TreeLineColor { get; set; }
		[DispId(17)] public virtual extern short PicXOffset { get; set; }
		[DispId(18)] public virtual extern short PicYOffset { get; set; }
		[DispId(19)] public virtual extern uint SelectedBackColor { get; set; }
		[DispId(20)] public virtual extern uint SelectedForeColor { get; set; }
		/// <summary>
		/// Selected and ListIndex at 36 are both int properties, the same type as a node index.
		/// </summary>
		[DispId(21)] public virtual extern int Selected { get; set; }
		[DispId(22)] public virtual extern bool MultiLine { get; set; }
		[DispId(23)] public virtual extern bool MultiSelect { get; set; }
		[DispId(24)] public virtual extern bool HorzScroll { get; set; }
		[DispId(25)] public virtual extern short HorzRange { get; set; }
		[DispId(26)] public virtual extern int ListCount { get; set; }
		[DispId(27)] public virtual extern string PathSeparator { get; set; }
		[DispId(28)] public virtual extern short HideLines { get; set; }
		[DispId(29)] public virtual extern bool TipsDisplay { get; set; }
		[DispId(30)] public virtual extern short TipsDelay { get; set; }
		[DispId(31)] public virtual extern bool CloseOnCollapse { get; set; }
		/// <summary>
		/// System.Int16 is the same type as short, so these members marshal exactly like the short
		/// properties around them.
		/// </summary>
		[DispId(68)] public virtual extern System.Int16 CheckXOffset { get; set; }
		[DispId(69)] public virtual extern System.Int16 CheckYOffset { get; set; }
		[DispId(70)] public virtual extern enumAlign CheckAlign { get; set; }
		[DispId(71)] public virtual extern bool ScrollOnHThumb { get; set; }
		[DispId(72)] public virtual extern bool ScrollOnVThumb { get; set; }
		[DispId(73)] public virtual extern System.Int16 VirtualAlign { get; set; }
		[DispId(74)] public virtual extern uint VirtualForeColor { get; set; }
		[DispId(75)] public virtual extern string VirtualText { get; set; }
		[DispId(76)] public virtual extern enumTipsType TipsType { get; set; }
		[DispId(77)] public virtual extern bool TipsOnScroll { get; set; }
		[DispId(78)] public virtual extern enumTipsPosn TipsPosition { get; set; }
		[DispId(79)] public virtual extern System.Int16 TipsDistance { get; set; }
		[DispId(80)] public virtual extern stdole.StdPicture RadioPicDown { get; set; }
		[DispId(81)] public virtual extern stdole.StdPicture RadioPicUp { get; set; }
		[DispId(82)] public virtual extern System.Int16 RadioXOffset { get; set; }
		[DispId(83)] public virtual extern System.Int16 RadioYOffset { get; set; }
		[DispId(84)] public virtual extern bool SmoothScroll { get; set; }
		[DispId(85)] public virtual extern System.Int16 ScrollSpeed { get; set; }
		[DispId(86)] public virtual extern uint NoFocusBackColor { get; set; }
		[DispId(87)] public virtual extern uint NoFocusForeColor { get; set; }
		[DispId(88)] public virtual extern bool LabelEdit { get; set; }
		[DispId(89)] public virtual extern enumFocus FocusType { get; set; }
		[DispId(90)] public virtual extern string EditText { get; set; }
		[DispId(91)] public virtual extern System.Int16 ImageListCount { get; set; }
		[DispId(92)] public virtual extern enumAlign PicAlign { get; set; }
		[DispId(93)] public virtual extern stdole.StdPicture BackImage { get; set; }
		[DispId(94)] public virtual extern enumSortDir SortDirection { get; set; }
		[DispId(95)] public virtual extern bool SortOnCase { get; set; }
		[DispId(96)] public virtual extern System.Int16 SortColumn { get; set; }
		[DispId(97)] public virtual extern bool SortArrows { get; set; }
		[DispId(98)] public virtual extern enumArrowAlign ArrowAlign { get; set; }
		[DispId(99)] public virtual extern System.Int16 ArrowXOffset { get; set; }
		[DispId(100)] public virtual extern System.Int16 ArrowYOffset { get; set; }
		[DispId(101)] public virtual extern System.Int16 SmallIcons { get; set; }
		[DispId(102)] public virtual extern stdole.StdPicture CheckPicDisabled { get; set; }
		[DispId(103)] public virtual extern int ControlPointer { get; set; }
		[DispId(104)] public virtual extern enumAlign HeaderPicAlign { get; set; }
		/// <summary>
		/// Ids 32 to 67 are declared after the 68 to 104 block. This has no effect, because each
		/// member is bound by its own id and not by its position.
		/// </summary>
		[DispId(32)] public virtual extern uint TipsBackColor { get; set; }
		[DispId(33)] public virtual extern uint TipsForeColor { get; set; }
		[DispId(34)] public virtual extern bool ExpandOnDClick { get; set; }
		[DispId(35)] public virtual extern enumLineType LineType { get; set; }
		[DispId(36)] public virtual extern int ListIndex { get; set; }
		[DispId(37)] public virtual extern string TipsText { get; set; }
		[DispId(38)] public virtual extern uint SubTextColor { get; set; }
		[DispId(39)] public virtual extern stdole.StdFont SubTextFont { get; set; }
		[DispId(40)] public virtual extern enumAlign TitleAlign { get; set; }
		[DispId(41)] public virtual extern uint TitleBackColor { get; set; }
		[DispId(42)] public virtual extern stdole.StdPicture TitleBackImage { get; set; }
		[DispId(43)] public virtual extern enumBorder TitleBorder { get; set; }
		[DispId(44)] public virtual extern stdole.StdFont TitleFont { get; set; }
		[DispId(45)] public virtual extern uint TitleForeColor { get; set; }
		[DispId(46)] public virtual extern short TitleOffset { get; set; }
		[DispId(47)] public virtual extern string TitleText { get; set; }
		[DispId(48)] public virtual extern enumTitles TitleTextStyle { get; set; }
		[DispId(49)] public virtual extern short TitleXOffset { get; set; }
		[DispId(50)] public virtual extern short TitleYOffset { get; set; }
		[DispId(51)] public virtual extern bool ShowTitle { get; set; }
		[DispId(52)] public virtual extern bool ShowHeader { get; set; }
		[DispId(53)] public virtual extern stdole.StdFont HeaderFont { get; set; }
		[DispId(54)] public virtual extern enumAlign HeaderAlign { get; set; }
		[DispId(55)] public virtual extern enumBorder HeaderBorder { get; set; }
		[DispId(56)] public virtual extern short HeaderOffset { get; set; }
		[DispId(57)] public virtual extern short HeaderXOffset { get; set; }
		[DispId(58)] public virtual extern short HeaderYOffset { get; set; }
		[DispId(59)] public virtual extern uint HeaderBackColor { get; set; }
		[DispId(60)] public virtual extern uint HeaderForeColor { get; set; }
		[DispId(61)] public virtual extern bool MaskBitmap { get; set; }
		[DispId(62)] public virtual extern uint MaskColor { get; set; }
		[DispId(63)] public virtual extern bool HorzAutoSize { get; set; }
		[DispId(64)] public virtual extern enumSelectStyle SelectedStyle { get; set; }
		[DispId(65)] public virtual extern string BreakChar { get; set; }
		[DispId(66)] public virtual extern stdole.StdPicture CheckPicDown { get; set; }
		[DispId(67)] public virtual extern stdole.StdPicture CheckPicUp { get; set; }
		/// <summary>
		/// NodeBackColor uses the same get_/set_ pairing as the node properties above, on DispId
		/// 226, the next id after ColumnDataType's 225.
		/// </summary>
		[DispId(226)] public virtual extern uint get_NodeBackColor(int nIndex);
		[DispId(226)] public virtual extern void set_NodeBackColor(int nIndex, uint p1);
		/// <summary>
		/// These print settings are properties, while PrintTree and AbortPrint are methods.
		/// Handlers get paper size and orientation through the PrePrint event.
		/// </summary>
		[DispId(227)] public virtual extern bool PrintAllNodes { get; set; }
		[DispId(228)] public virtual extern string PrintTitle { get; set; }
		[DispId(229)] public virtual extern string PrintSubTitle { get; set; }
		/// <summary>
		/// The events are extern with no accessor bodies in this file, so no code here runs when a
		/// handler is added or removed. Each delegate type matches one callback of the source
		/// interface named in ComSourceInterfaces.
		/// </summary>
		public virtual extern event _DctTreeEvents_ClickEventHandler Click;
		public virtual extern event _DctTreeEvents_DblClickEventHandler DblClick;
		public virtual extern event _DctTreeEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _DctTreeEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _DctTreeEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _DctTreeEvents_KeyDownEventHandler KeyDown;
		public virtual extern event _DctTreeEvents_KeyPressEventHandler KeyPress;
		public virtual extern event _DctTreeEvents_KeyUpEventHandler KeyUp;
		public virtual extern event _DctTreeEvents_ChangeEventHandler Change;
		public virtual extern event _DctTreeEvents_CollapseEventHandler Collapse;
		public virtual extern event _DctTreeEvents_ExpandEventHandler Expand;
		public virtual extern event _DctTreeEvents_DropNodeEventHandler DropNode;
		public virtual extern event _DctTreeEvents_RightClickEventHandler RightClick;
		public virtual extern event _DctTreeEvents_DragNodeEventHandler DragNode;
		public virtual extern event _DctTreeEvents_ClickClipEventHandler ClickClip;
		public virtual extern event _DctTreeEvents_NodeOverEventHandler NodeOver;
		public virtual extern event _DctTreeEvents_CtrlErrorEventHandler CtrlError;
		public virtual extern event _DctTreeEvents_ColumnResizeEventHandler ColumnResize;
		public virtual extern event _DctTreeEvents_GetNodeEventHandler GetNode;
		public virtual extern event _DctTreeEvents_StartDragOutEventHandler StartDragOut;
		public virtual extern event _DctTreeEvents_SetTipsEventHandler SetTips;
		public virtual extern event _DctTreeEvents_AfterLabelEditEventHandler AfterLabelEdit;
		public virtual extern event _DctTreeEvents_SetLabelEditEventHandler SetLabelEdit;
		public virtual extern event _DctTreeEvents_CheckClickEventHandler CheckClick;
		public virtual extern event _DctTreeEvents_RadioClickEventHandler RadioClick;
		public virtual extern event _DctTreeEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		public virtual extern event _DctTreeEvents_PreSortEventHandler PreSort;
		public virtual extern event _DctTreeEvents_HeaderClickEventHandler HeaderClick;
		public virtual extern event _DctTreeEvents_HeaderDblClickEventHandler HeaderDblClick;
		public virtual extern event _DctTreeEvents_FirstDrawEventHandler FirstDraw;
		public virtual extern event _DctTreeEvents_NodeClickEventHandler NodeClick;
		public virtual extern event _DctTreeEvents_ColumnSortedEventHandler ColumnSorted;
		public virtual extern event _DctTreeEvents_PrePrintEventHandler PrePrint;
	}

	public sealed partial class _DctTreeEvents_SinkHelper
	{
		/// <summary>
		/// Each field is typed to one event's delegate, so a helper can hold a handler for any of
		/// the 33 events. Fields that are never assigned stay null, and the fields are public.
		/// </summary>
		public _DctTreeEvents_ClickEventHandler m_ClickDelegate;
		public _DctTreeEvents_DblClickEventHandler m_DblClickDelegate;
		public _DctTreeEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DctTreeEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DctTreeEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DctTreeEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DctTreeEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DctTreeEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DctTreeEvents_ChangeEventHandler m_ChangeDelegate;
		public _DctTreeEvents_CollapseEventHandler m_CollapseDelegate;
		public _DctTreeEvents_ExpandEventHandler m_ExpandDelegate;
		public _DctTreeEvents_DropNodeEventHandler m_DropNodeDelegate;
		public _DctTreeEvents_RightClickEventHandler m_RightClickDelegate;
		public _DctTreeEvents_DragNodeEventHandler m_DragNodeDelegate;
		public _DctTreeEvents_ClickClipEventHandler m_ClickClipDelegate;
		public _DctTreeEvents_NodeOverEventHandler m_NodeOverDelegate;
		public _DctTreeEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;
		public _DctTreeEvents_ColumnResizeEventHandler m_ColumnResizeDelegate;
		public _DctTreeEvents_GetNodeEventHandler m_GetNodeDelegate;
		public _DctTreeEvents_StartDragOutEventHandler m_StartDragOutDelegate;
		public _DctTreeEvents_SetTipsEventHandler m_SetTipsDelegate;
		public _DctTreeEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
		public _DctTreeEvents_SetLabelEditEventHandler m_SetLabelEditDelegate;
		public _DctTreeEvents_CheckClickEventHandler m_CheckClickDelegate;
		public _DctTreeEvents_RadioClickEventHandler m_RadioClickDelegate;
		public _DctTreeEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
		public _DctTreeEvents_PreSortEventHandler m_PreSortDelegate;
		public _DctTreeEvents_HeaderClickEventHandler m_HeaderClickDelegate;
		public _DctTreeEvents_HeaderDblClickEventHandler m_HeaderDblClickDelegate;
		public _DctTreeEvents_FirstDrawEventHandler m_FirstDrawDelegate;
		public _DctTreeEvents_NodeClickEventHandler m_NodeClickDelegate;
		public _DctTreeEvents_ColumnSortedEventHandler m_ColumnSortedDelegate;
		public _DctTreeEvents_PrePrintEventHandler m_PrePrintDelegate;
		/// <summary>
		/// m_dwCookie stores the int that IConnectionPoint.Advise returns for this helper's
		/// connection. The same value must be passed to IConnectionPoint.Unadvise to end that
		/// connection, so it has to stay unchanged while the helper is connected.
		/// </summary>
		public int m_dwCookie;
	}

	internal sealed partial class _DctTreeEvents_EventProvider
	{
		/// <summary>
		/// The container is the object's IConnectionPointContainer. Its FindConnectionPoint method
		/// is the standard way to obtain an IConnectionPoint, which is the type held in
		/// m_ConnectionPoint.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// The list is an untyped ArrayList, so its elements come back as object and need a cast to
		/// _DctTreeEvents_SinkHelper. ArrayList is not synchronized, so adding and removing
		/// handlers from several threads needs outside locking.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// There is only one connection point field, so every sink helper in m_aEventSinkHelpers is
		/// advised on the same connection point. Each helper's own m_dwCookie tells its connection
		/// apart from the others.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
	}
}
