// The coclass (CLSID chosen here: the control's own is not in these sources), its class
// interface, the event interface with its delegates, and the sink fields the generated event
// plumbing uses, completing the list interop.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using stdole;

namespace CTLISTLib
{
	/// <summary>
	/// There is one delegate per event of the list's source interface, and each signature is the
	/// parameter list the control passes when it raises that event. Click and DblClick carry no
	/// arguments; the row and column arrive with ItemClick and ItemDblClick instead.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_ClickEventHandler();
	[ComVisible(false)]
	public delegate void _DctListEvents_DblClickEventHandler();
	/// <summary>
	/// KeyCode is passed by ref, so a handler can assign a new value, and that value is what the
	/// raising side sees when the call returns. Shift is passed by value, so changes to it stay
	/// local. KeyUp has the same shape.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// KeyAscii is also passed by ref, so a handler may replace the character before control
	/// returns to the caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_KeyPressEventHandler(ref short KeyAscii);
	[ComVisible(false)]
	public delegate void _DctListEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// x and y carry the ComAliasName values stdole.OLE_XPOS_PIXELS and OLE_YPOS_PIXELS, which mark
	/// them in the type library as pixel positions. In .NET they are ordinary ints. MouseMove and
	/// MouseUp use the same four parameters in the same order.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	public delegate void _DctListEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	public delegate void _DctListEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	public delegate void _DctListEvents_CtrlErrorEventHandler(short nError, int nPosn);
	/// <summary>
	/// Throughout the list interop, an item index is an int and a column index is a short.
	/// ItemClick passes both, item first, and ItemDblClick, RightClick, DragList, DropList and
	/// CellOver keep that same order.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_ItemClickEventHandler(int nIndex, short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_SetTipsEventHandler(int nIndex);
	/// <summary>
	/// CheckClick adds nValue to the item and the column. nValue is typed short rather than bool,
	/// matching the short that get_CellCheck returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_CheckClickEventHandler(int nIndex, short nColumn, short nValue);
	[ComVisible(false)]
	public delegate void _DctListEvents_HeaderClickEventHandler(short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_ItemDblClickEventHandler(int nIndex, short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_HeaderDblClickEventHandler(short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_RightClickEventHandler(int nIndex, short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_StartDragOutEventHandler();
	[ComVisible(false)]
	public delegate void _DctListEvents_ChangeEventHandler(int nIndex);
	[ComVisible(false)]
	public delegate void _DctListEvents_DragListEventHandler(int nIndex, short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_DropListEventHandler(int nIndex, short nColumn);
	/// <summary>
	/// PreSort, HeaderClick and HeaderDblClick carry only a short column number. ColumnResize adds
	/// the width, also as a short.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_PreSortEventHandler(short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_ColumnResizeEventHandler(short nColumn, short nWidth);
	[ComVisible(false)]
	public delegate void _DctListEvents_BeforeLabelEditEventHandler(int nIndex);
	/// <summary>
	/// strText is marshalled as a BSTR and arrives as a .NET string. Because it is a by-value
	/// parameter, a handler cannot send altered text back through it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctListEvents_AfterLabelEditEventHandler(int nIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
	[ComVisible(false)]
	public delegate void _DctListEvents_FirstDrawEventHandler();
	[ComVisible(false)]
	public delegate void _DctListEvents_PrePrintEventHandler(short nPapaerSize, short nOrientation);
	[ComVisible(false)]
	public delegate void _DctListEvents_ColumnSortedEventHandler(short nColumn, bool bSorted);
	[ComVisible(false)]
	public delegate void _DctListEvents_CellOverEventHandler(int nIndex, short nColumn);
	[ComVisible(false)]
	public delegate void _DctListEvents_ReSizedEventHandler();

	/// <summary>
	/// Unlike the add_/remove_ pairs of the day view and drop date, this interface declares real C#
	/// events. Subscribers can write list.Click += handler and use -= to detach. Each event's type
	/// is the matching delegate above, and ctListClass declares the same events in the same order.
	/// </summary>
	[ComVisible(false)]
	public interface _DctListEvents_Event
	{
		event _DctListEvents_ClickEventHandler Click;
		event _DctListEvents_DblClickEventHandler DblClick;
		event _DctListEvents_KeyDownEventHandler KeyDown;
		event _DctListEvents_KeyPressEventHandler KeyPress;
		event _DctListEvents_KeyUpEventHandler KeyUp;
		event _DctListEvents_MouseDownEventHandler MouseDown;
		event _DctListEvents_MouseMoveEventHandler MouseMove;
		event _DctListEvents_MouseUpEventHandler MouseUp;
		event _DctListEvents_CtrlErrorEventHandler CtrlError;
		event _DctListEvents_ItemClickEventHandler ItemClick;
		event _DctListEvents_SetTipsEventHandler SetTips;
		event _DctListEvents_CheckClickEventHandler CheckClick;
		event _DctListEvents_HeaderClickEventHandler HeaderClick;
		event _DctListEvents_ItemDblClickEventHandler ItemDblClick;
		event _DctListEvents_HeaderDblClickEventHandler HeaderDblClick;
		event _DctListEvents_RightClickEventHandler RightClick;
		event _DctListEvents_StartDragOutEventHandler StartDragOut;
		event _DctListEvents_ChangeEventHandler Change;
		event _DctListEvents_DragListEventHandler DragList;
		event _DctListEvents_DropListEventHandler DropList;
		event _DctListEvents_PreSortEventHandler PreSort;
		event _DctListEvents_ColumnResizeEventHandler ColumnResize;
		event _DctListEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		event _DctListEvents_AfterLabelEditEventHandler AfterLabelEdit;
		event _DctListEvents_FirstDrawEventHandler FirstDraw;
		event _DctListEvents_PrePrintEventHandler PrePrint;
		event _DctListEvents_ColumnSortedEventHandler ColumnSorted;
		event _DctListEvents_CellOverEventHandler CellOver;
		event _DctListEvents_ReSizedEventHandler ReSized;
	}

	/// <summary>
	/// ComImport plus CoClass(typeof(ctListClass)) lets code write new ctList() and receive a
	/// ctListClass typed as this interface. The interface joins the dispatch interface _DctList
	/// with the event interface, so one reference can both call methods and subscribe with +=.
	/// </summary>
	[ComImport, Guid("8B6BA602-52B2-4467-85AD-1717FE70AC25"), CoClass(typeof(ctListClass))]
	public interface ctList : _DctList, _DctListEvents_Event
	{
	}

	/// <summary>
	/// ClassInterfaceType.None means no extra class interface is generated, so the members reach
	/// COM only through the listed interfaces. ComSourceInterfaces names CTLISTLib._DctListEvents
	/// as the event source. Its string is a list of interface names separated by null characters
	/// and ended by a double null, and the runtime uses it to connect the extern events below to
	/// the control. FCanCreate marks the coclass as creatable, and FLicensed marks it as a class
	/// that supports COM licensing.
	/// </summary>
	[ComImport, Guid("DD002A9A-2BE6-4F50-9571-5A487C85D2F1"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CTLISTLib._DctListEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
	public class ctListClass : _DctList, ctList, _DctListEvents_Event
	{
		/// <summary>
		/// The methods occupy DispIds 138 to 170, and each is an extern call into the control with
		/// no managed body. Counts keep the same split as indexes: ColumnCount returns a short,
		/// while ListCount returns an int.
		/// </summary>
		[DispId(138)] public virtual extern short ColumnCount();
		/// <summary>
		/// AddColumn sends the caption as a BSTR, with the width as a short, and returns a short.
		/// AddItem below does the same for a row but returns an int, following the short-column,
		/// int-item rule.
		/// </summary>
		[DispId(139)] public virtual extern short AddColumn([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, short nWidth);
		[DispId(140)] public virtual extern bool ClearColumns();
		[DispId(141)] public virtual extern int AddItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
		[DispId(142)] public virtual extern int ListCount();
		/// <summary>
		/// InsertColumn takes the caption, then the width, then the position, while InsertItem
		/// takes the caption, then the position. In both the position comes last, and its type
		/// follows the short-column, int-item rule.
		/// </summary>
		[DispId(143)] public virtual extern short InsertColumn([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, short nWidth, short nIndex);
		[DispId(144)] public virtual extern int InsertItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, int nIndex);
		[DispId(145)] public virtual extern bool ClearList();
		[DispId(146)] public virtual extern bool RemoveColumn(short nIndex);
		[DispId(147)] public virtual extern bool RemoveItem(int nIndex);
		[DispId(148)] public virtual extern void ClearFont(int nIndex);
		/// <summary>
		/// ListFont takes the font first and the item index second, so its argument order differs
		/// from ClearFont, which takes only the index. The StdFont is marshalled as a COM interface
		/// pointer.
		/// </summary>
		[DispId(149)] public virtual extern void ListFont([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont fntFont, int nIndex);
		[DispId(150)] public virtual extern short ItemHeight();
		/// <summary>
		/// DragDrop and DragOver take x and y as shorts and return an int. ctDragDrop and
		/// ctDragOver at 159 and 160 have identical signatures under their own DispIds, so each
		/// name is a distinct call on the control.
		/// </summary>
		[DispId(151)] public virtual extern int DragDrop(short nxPosn, short nyPosn);
		[DispId(152)] public virtual extern int DragOver(short nxPosn, short nyPosn, short nState);
		[DispId(153)] public virtual extern void ReDraw(bool nType);
		[DispId(154)] public virtual extern bool SortList();
		[DispId(155)] public virtual extern void CancelSort();
		[DispId(156)] public virtual extern bool SortNewColumn(short nColumn);
		[DispId(157)] public virtual extern short SubTextHeight();
		[DispId(158)] public virtual extern short CalcSubTextHeight(int nIndex);
		[DispId(159)] public virtual extern int ctDragDrop(short nxPosn, short nyPosn);
		[DispId(160)] public virtual extern int ctDragOver(short nxPosn, short nyPosn, short nState);
		/// <summary>
		/// AddImage passes a StdPicture as an interface pointer and returns a short. RemoveImage
		/// takes a short index, and ImageListCount is a short property, so image positions are
		/// 16-bit.
		/// </summary>
		[DispId(161)] public virtual extern short AddImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture picImage);
		[DispId(162)] public virtual extern bool RemoveImage(short nIndex);
		[DispId(163)] public virtual extern int RemoveSelected();
		[DispId(164)] public virtual extern void CancelEdit();
		[DispId(165)] public virtual extern bool StartLabelEdit();
		[DispId(166)] public virtual extern bool PrintList();
		[DispId(167)] public virtual extern void AbortPrint();
		/// <summary>
		/// PrintInWindow receives the device context as an int, nHDC, followed by four short edges
		/// in the order left, top, right, bottom.
		/// </summary>
		[DispId(168)] public virtual extern bool PrintInWindow(int nHDC, short nLeft, short nTop, short nRight, short nBottom);
		/// <summary>
		/// FindText takes, in order, the text as a BSTR, the item index as an int, the column as a
		/// short, and then two bools, bSoftSeek and bMatchCase. Swapping the two bools still
		/// compiles, so their order must be checked when editing calls.
		/// </summary>
		[DispId(169)] public virtual extern int FindText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, int nIndex, short nColumn, bool bSoftSeek, bool bMatchCase);
		/// <summary>
		/// SortMultiColumns always takes exactly three column numbers, each a short.
		/// </summary>
		[DispId(170)] public virtual extern void SortMultiColumns(short nColumn1, short nColumn2, short nColumn3);
		/// <summary>
		/// From here to DispId 200, indexed COM properties appear as get_/set_ method pairs,
		/// because C# has no named properties with parameters. Both halves of a pair share one
		/// DispId, and IDispatch separates them by invoke kind. The setter takes the same indexes
		/// as the getter and then the new value last, named p1 after one index or p2 after two. For
		/// example, set_ColumnTextAlign(0, v) and get_ColumnTextAlign(0) both go through DispId
		/// 172.
		/// </summary>
		[DispId(172)] public virtual extern short get_ColumnTextAlign(short nIndex);
		[DispId(172)] public virtual extern void set_ColumnTextAlign(short nIndex, short p1);
		[DispId(173)] public virtual extern short get_ColumnPicture(short nIndex);
		[DispId(173)] public virtual extern void set_ColumnPicture(short nIndex, short p1);
		/// <summary>
		/// The string-valued properties ColumnText, ListText, ListSubText, ListCargo and CellText
		/// marshal the value as a BSTR on set, and their getters return a .NET string.
		/// </summary>
		[DispId(174)] public virtual extern string get_ColumnText(short nIndex);
		[DispId(174)] public virtual extern void set_ColumnText(short nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
		[DispId(175)] public virtual extern bool get_ColumnLock(short nIndex);
		[DispId(175)] public virtual extern void set_ColumnLock(short nIndex, bool p1);
		[DispId(176)] public virtual extern short get_ColumnCheckBox(short nIndex);
		[DispId(176)] public virtual extern void set_ColumnCheckBox(short nIndex, short p1);
		[DispId(177)] public virtual extern string get_ListText(int nIndex);
		[DispId(177)] public virtual extern void set_ListText(int nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
		/// <summary>
		/// The color setters tag the value with ComAliasName stdole.OLE_COLOR, recording in the
		/// type library that the uint is an OLE color. The getters return the same uint form.
		/// </summary>
		[DispId(178)] public virtual extern uint get_ListBackColor(int nIndex);
		[DispId(178)] public virtual extern void set_ListBackColor(int nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
		[DispId(179)] public virtual extern uint get_ListForeColor(int nIndex);
		[DispId(179)] public virtual extern void set_ListForeColor(int nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
		[DispId(180)] public virtual extern uint get_ColumnBackColor(short nIndex);
		[DispId(180)] public virtual extern void set_ColumnBackColor(short nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
		[DispId(181)] public virtual extern bool get_ColumnSortable(short nIndex);
		[DispId(181)] public virtual extern void set_ColumnSortable(short nIndex, bool p1);
		[DispId(182)] public virtual extern uint get_ColumnForeColor(short nIndex);
		[DispId(182)] public virtual extern void set_ColumnForeColor(short nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
		[DispId(183)] public virtual extern string get_ListSubText(int nIndex);
		[DispId(183)] public virtual extern void set_ListSubText(int nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
		[DispId(184)] public virtual extern string get_ListCargo(int nIndex);
		[DispId(184)] public virtual extern void set_ListCargo(int nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
		[DispId(185)] public virtual extern short get_ListSubHeight(int nIndex);
		[DispId(185)] public virtual extern void set_ListSubHeight(int nIndex, short p1);
		/// <summary>
		/// The cell properties (CellText, CellPicture, CellCheck and CellPicSelect) take two
		/// indexes, the int item followed by the short column, which is why the setter's value is
		/// p2.
		/// </summary>
		[DispId(186)] public virtual extern string get_CellText(int nIndex, short nColumn);
		[DispId(186)] public virtual extern void set_CellText(int nIndex, short nColumn, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
		[DispId(187)] public virtual extern short get_CellPicture(int nIndex, short nColumn);
		[DispId(187)] public virtual extern void set_CellPicture(int nIndex, short nColumn, short p2);
		[DispId(188)] public virtual extern short get_ColumnPictureAlign(short nIndex);
		[DispId(188)] public virtual extern void set_ColumnPictureAlign(short nIndex, short p1);
		[DispId(189)] public virtual extern short get_ColumnCheckAlign(short nIndex);
		[DispId(189)] public virtual extern void set_ColumnCheckAlign(short nIndex, short p1);
		[DispId(190)] public virtual extern short get_CellCheck(int nIndex, short nColumn);
		[DispId(190)] public virtual extern void set_CellCheck(int nIndex, short nColumn, short p2);
		[DispId(191)] public virtual extern short get_CellPicSelect(int nIndex, short nColumn);
		[DispId(191)] public virtual extern void set_CellPicSelect(int nIndex, short nColumn, short p2);
		/// <summary>
		/// ListData holds an int for each item. ListCargo, a string for each item, is a separate
		/// property at DispId 184.
		/// </summary>
		[DispId(192)] public virtual extern int get_ListData(int nIndex);
		[DispId(192)] public virtual extern void set_ListData(int nIndex, int p1);
		[DispId(193)] public virtual extern bool get_ListSelect(int nIndex);
		[DispId(193)] public virtual extern void set_ListSelect(int nIndex, bool p1);
		[DispId(194)] public virtual extern short get_ListIndent(int nIndex);
		[DispId(194)] public virtual extern void set_ListIndent(int nIndex, short p1);
		[DispId(195)] public virtual extern short get_ListFontBold(int nIndex);
		[DispId(195)] public virtual extern void set_ListFontBold(int nIndex, short p1);
		/// <summary>
		/// ListImage is indexed by a short, unlike the int-indexed List* item properties, and it
		/// passes a StdPicture as an interface pointer.
		/// </summary>
		[DispId(196)] public virtual extern stdole.StdPicture get_ListImage(short nIndex);
		[DispId(196)] public virtual extern void set_ListImage(short nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p1);
		[DispId(197)] public virtual extern bool get_ListHeader(int nIndex);
		[DispId(197)] public virtual extern void set_ListHeader(int nIndex, bool p1);
		[DispId(198)] public virtual extern short get_ColumnDataType(short nColumn);
		[DispId(198)] public virtual extern void set_ColumnDataType(short nColumn, short p1);
		[DispId(199)] public virtual extern bool get_ListSubVisible(int nIndex);
		[DispId(199)] public virtual extern void set_ListSubVisible(int nIndex, bool p1);
		/// <summary>
		/// DispId 200 here belongs to the list's own interface. The day view's AppointForeColor
		/// also uses 200, and there is no clash because each control resolves DispIds against its
		/// own interface.
		/// </summary>
		[DispId(200)] public virtual extern short get_ColumnHeaderAlign(short nColumn);
		[DispId(200)] public virtual extern void set_ColumnHeaderAlign(short nColumn, short p1);
		/// <summary>
		/// -552 is the standard OLE DISPID for a control's About box.
		/// </summary>
		[DispId(-552)] public virtual extern void AboutBox();
		/// <summary>
		/// The plain properties follow at DispIds 67 to 102. The enum-typed ones, such as
		/// SortDirection, SelectedStyle, ArrowAlign, MousePointer and PreColumnBorder, take values
		/// of their enum types.
		/// </summary>
		[DispId(67)] public virtual extern enumSortDir SortDirection { get; set; }
		[DispId(68)] public virtual extern bool SortOnCase { get; set; }
		[DispId(69)] public virtual extern bool SortArrows { get; set; }
		[DispId(70)] public virtual extern stdole.StdPicture CheckPicDown { get; set; }
		[DispId(71)] public virtual extern stdole.StdPicture CheckPicUp { get; set; }
		/// <summary>
		/// BreakChar is declared as a string, so it crosses the COM boundary as a BSTR and not as a
		/// char.
		/// </summary>
		[DispId(72)] public virtual extern string BreakChar { get; set; }
		[DispId(73)] public virtual extern short SubColumnStart { get; set; }
		[DispId(74)] public virtual extern short SubColumnEnd { get; set; }
		[DispId(75)] public virtual extern bool SmoothScroll { get; set; }
		[DispId(76)] public virtual extern short ScrollSpeed { get; set; }
		/// <summary>
		/// ImageListCount and SmallIcons sit at 77 and 78 here, while the day view has properties
		/// of the same names at 69 and 70. Code that binds by number must use the value for the
		/// right control.
		/// </summary>
		[DispId(77)] public virtual extern short ImageListCount { get; set; }
		[DispId(78)] public virtual extern bool SmallIcons { get; set; }
		[DispId(79)] public virtual extern stdole.StdPicture BackImage { get; set; }
		[DispId(80)] public virtual extern uint NoFocusBackColor { get; set; }
		[DispId(81)] public virtual extern uint NoFocusForeColor { get; set; }
		[DispId(82)] public virtual extern bool LabelEdit { get; set; }
		[DispId(83)] public virtual extern enumSelectStyle SelectedStyle { get; set; }
		[DispId(84)] public virtual extern enumArrowAlign ArrowAlign { get; set; }
		[DispId(85)] public virtual extern short ArrowXOffset { get; set; }
		[DispId(86)] public virtual extern short ArrowYOffset { get; set; }
		[DispId(87)] public virtual extern stdole.StdPicture CheckPicDisabled { get; set; }
		[DispId(88)] public virtual extern stdole.StdFont PrintTitleFont { get; set; }
		[DispId(89)] public virtual extern string PrintTitle { get; set; }
		[DispId(90)] public virtual extern string PrintSubTitle { get; set; }
		[DispId(91)] public virtual extern short PageXOffset { get; set; }
		[DispId(92)] public virtual extern short PageYOffset { get; set; }
		[DispId(93)] public virtual extern short PrintOffset { get; set; }
		[DispId(94)] public virtual extern enumAlign PrintTitleAlign { get; set; }
		[DispId(95)] public virtual extern uint PrintBackColor { get; set; }
		[DispId(96)] public virtual extern int ControlPointer { get; set; }
		[DispId(97)] public virtual extern short AlternateItems { get; set; }
		[DispId(98)] public virtual extern stdole.StdPicture MouseIcon { get; set; }
		[DispId(99)] public virtual extern enumMousePointer MousePointer { get; set; }
		[DispId(100)] public virtual extern short MouseIndex { get; set; }
		[DispId(101)] public virtual extern enumBorderType PreColumnBorder { get; set; }
		[DispId(102)] public virtual extern uint PreColumnBackColor { get; set; }
		/// <summary>
		/// ColumnWidth stands apart at DispId 230 as another get_/set_ pair indexed by a short
		/// column. The width is also a short, as it is in AddColumn and InsertColumn.
		/// </summary>
		[DispId(230)] public virtual extern short get_ColumnWidth(short nIndex);
		[DispId(230)] public virtual extern void set_ColumnWidth(short nIndex, short p1);
		/// <summary>
		/// These extern events use the types from _DctListEvents_Event in the same order. With
		/// ComSourceInterfaces on the class, += and -= on them are connected to the control's event
		/// source.
		/// </summary>
		public virtual extern event _DctListEvents_ClickEventHandler Click;
		public virtual extern event _DctListEvents_DblClickEventHandler DblClick;
		public virtual extern event _DctListEvents_KeyDownEventHandler KeyDown;
		public virtual extern event _DctListEvents_KeyPressEventHandler KeyPress;
		public virtual extern event _DctListEvents_KeyUpEventHandler KeyUp;
		public virtual extern event _DctListEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _DctListEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _DctListEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _DctListEvents_CtrlErrorEventHandler CtrlError;
		public virtual extern event _DctListEvents_ItemClickEventHandler ItemClick;
		public virtual extern event _DctListEvents_SetTipsEventHandler SetTips;
		public virtual extern event _DctListEvents_CheckClickEventHandler CheckClick;
		public virtual extern event _DctListEvents_HeaderClickEventHandler HeaderClick;
		public virtual extern event _DctListEvents_ItemDblClickEventHandler ItemDblClick;
		public virtual extern event _DctListEvents_HeaderDblClickEventHandler HeaderDblClick;
		public virtual extern event _DctListEvents_RightClickEventHandler RightClick;
		public virtual extern event _DctListEvents_StartDragOutEventHandler StartDragOut;
		public virtual extern event _DctListEvents_ChangeEventHandler Change;
		public virtual extern event _DctListEvents_DragListEventHandler DragList;
		public virtual extern event _DctListEvents_DropListEventHandler DropList;
		public virtual extern event _DctListEvents_PreSortEventHandler PreSort;
		public virtual extern event _DctListEvents_ColumnResizeEventHandler ColumnResize;
		public virtual extern event _DctListEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		public virtual extern event _DctListEvents_AfterLabelEditEventHandler AfterLabelEdit;
		public virtual extern event _DctListEvents_FirstDrawEventHandler FirstDraw;
		public virtual extern event _DctListEvents_PrePrintEventHandler PrePrint;
		public virtual extern event _DctListEvents_ColumnSortedEventHandler ColumnSorted;
		public virtual extern event _DctListEvents_CellOverEventHandler CellOver;
		public virtual extern event _DctListEvents_ReSizedEventHandler ReSized;
	}

	public sealed partial class _DctListEvents_SinkHelper
	{
		/// <summary>
		/// The sink helper keeps one public delegate field per list event, named
		/// m_&lt;Event&gt;Delegate and typed with the matching delegate, so every incoming event
		/// has its own handler slot. A new event needs a field here, alongside its delegate, its
		/// interface event and its class event.
		/// </summary>
		public _DctListEvents_ClickEventHandler m_ClickDelegate;
		public _DctListEvents_DblClickEventHandler m_DblClickDelegate;
		public _DctListEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DctListEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DctListEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DctListEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DctListEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DctListEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DctListEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;
		public _DctListEvents_ItemClickEventHandler m_ItemClickDelegate;
		public _DctListEvents_SetTipsEventHandler m_SetTipsDelegate;
		public _DctListEvents_CheckClickEventHandler m_CheckClickDelegate;
		public _DctListEvents_HeaderClickEventHandler m_HeaderClickDelegate;
		public _DctListEvents_ItemDblClickEventHandler m_ItemDblClickDelegate;
		public _DctListEvents_HeaderDblClickEventHandler m_HeaderDblClickDelegate;
		public _DctListEvents_RightClickEventHandler m_RightClickDelegate;
		public _DctListEvents_StartDragOutEventHandler m_StartDragOutDelegate;
		public _DctListEvents_ChangeEventHandler m_ChangeDelegate;
		public _DctListEvents_DragListEventHandler m_DragListDelegate;
		public _DctListEvents_DropListEventHandler m_DropListDelegate;
		public _DctListEvents_PreSortEventHandler m_PreSortDelegate;
		public _DctListEvents_ColumnResizeEventHandler m_ColumnResizeDelegate;
		public _DctListEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
		public _DctListEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
		public _DctListEvents_FirstDrawEventHandler m_FirstDrawDelegate;
		public _DctListEvents_PrePrintEventHandler m_PrePrintDelegate;
		public _DctListEvents_ColumnSortedEventHandler m_ColumnSortedDelegate;
		public _DctListEvents_CellOverEventHandler m_CellOverDelegate;
		public _DctListEvents_ReSizedEventHandler m_ReSizedDelegate;
		/// <summary>
		/// m_dwCookie holds the int cookie of the event connection. In the COM connection-point
		/// protocol, Advise returns this value and Unadvise must receive the same one, so it has to
		/// be kept for as long as the sink stays connected.
		/// </summary>
		public int m_dwCookie;
	}
}
