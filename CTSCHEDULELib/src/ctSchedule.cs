// The coclass (CLSID from the wrapper), its class interface, the event interface with its
// delegates, and the sink and provider fields the generated event plumbing uses, completing
// the schedule interop.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using stdole;

namespace CTSCHEDULELib
{
	/// <summary>
	/// One handler delegate per control event; ComVisible(false) keeps them out of any type library
	/// exported from this assembly. Parameter types mirror the event's dispatch arguments, with
	/// short for 16-bit values and int for 32-bit ones.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ClickEventHandler();
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_DblClickEventHandler();
	/// <summary>
	/// KeyCode is by reference, so a handler that assigns it writes the new value back through the
	/// caller's argument; Shift arrives by value, and changes to it stay inside the handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// KeyAscii is by reference like KeyCode, so an assignment in the handler is written back to
	/// the caller's argument.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_KeyPressEventHandler(ref short KeyAscii);
	/// <summary>
	/// ComAliasName records the stdole OLE_XPOS_PIXELS and OLE_YPOS_PIXELS alias types for x and y,
	/// but both still marshal as plain 32-bit ints.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_MouseUpEventHandler( short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_MouseDownEventHandler( short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_MouseMoveEventHandler( short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_CtrlErrorEventHandler(short nError, short nIndex);
	/// <summary>
	/// BarRightClick, BarLeftClick, BarDblClick and ItemSelect all carry the same (nIndex, nBar)
	/// pair. One method with that signature can serve all four, but each event needs a delegate of
	/// its own type, because the delegate types are distinct and not interchangeable.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarRightClickEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarLeftClickEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarDblClickEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ItemSelectEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ListClickEventHandler(short nIndex);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ListDblClickEventHandler(short nIndex);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarAddedEventHandler(short nIndex, short nBar, bool bMouseBar, bool bKeyedBar);
	/// <summary>
	/// MarshalAs BStr fixes the string's wire form as a BSTR; a null BSTR arrives as a null string,
	/// so handlers should allow for cKeyID being null.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarDeletedEventHandler(short nIndex, short nBar, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cKeyID);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarSelectEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarUnSelectEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarPreSelectEventHandler(short nIndex, short nBar);
	/// <summary>
	/// The four ints come in the order time start, time end, date start, date end. BarSizing uses
	/// the same order, but BarPreDrop puts both dates before both times, so handlers must bind
	/// these by position, not by habit.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarChangedEventHandler(short nIndex, short nBar, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cKeyID, int lTimeStart, int lTimeEnd, int lDateStart, int lDateEnd);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarSizingEventHandler(short nIndex, short nBar, short nType, int lTimeStart, int lTimeEnd, int lDateStart, int lDateEnd);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_UndoChangedEventHandler(short nUndoType);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ScheduleOverEventHandler(short nIndex, short nBar);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ScrollTrackEventHandler(short nScrollBar, short nValue, short nScrollType);
	/// <summary>
	/// The old row and bar come first as two shorts, then the new pair, so a bar moved from row 2
	/// to row 5 arrives as (2, oldBar, 5, newBar).
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarVertMoveEventHandler(short nIndexOld, short nBarOld, short nIndexNew, short nBarNew);
	/// <summary>
	/// The range arrives as start date, end date, start time, end time, followed by the row as a
	/// short and bNewApp as a flag.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_BarPreDropEventHandler(short nIndex, short nBar, int nStartDate, int nEndDate, int nStartTime, int nEndTime, short nRow, bool bNewApp);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_PrePrintEventHandler(short nPaperSize, short nOrientation);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_FirstDrawEventHandler();
	/// <summary>
	/// The point comes as two shorts, unlike the int x and y of the mouse events, so coordinates
	/// here are limited to -32768 through 32767, matching the short nxPoint that DateAt takes.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ScheduleClickEventHandler(short nxPoint, short nyPoint, short nButton);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_CheckClickEventHandler(short nIndex, short nColumn, short nValue);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ListSizeEventHandler(short nListWidth);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_PreLoadEventHandler(short nIndex);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_SetTipsEventHandler(short nType, short nIndex, short nItem);
	/// <summary>
	/// nTime comes before nDate here, which is the reverse of the order TimeScroll(nDate, nTime)
	/// takes.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_DropItemEventHandler(short nType, short nIndex, short nObject, int nTime, int nDate);
	[ComVisible(false)]
	public delegate void _DctScheduleEvents_ValuePointEventHandler(int nValue1, int nValue2);

	/// <summary>
	/// Exposes the control's events as .NET events; ComVisible(false) keeps this interface out of
	/// exported type libraries. ctSchedule inherits it, so one variable of that type exposes both
	/// the dispatch members and these events.
	/// </summary>
	[ComVisible(false)]
	public interface _DctScheduleEvents_Event
	{
		/// <summary>
		/// Each event's type is the delegate named after it, so handler signatures must match those
		/// parameter lists exactly, including ref on the key events.
		/// </summary>
		event _DctScheduleEvents_ClickEventHandler Click;
		event _DctScheduleEvents_DblClickEventHandler DblClick;
		event _DctScheduleEvents_KeyDownEventHandler KeyDown;
		event _DctScheduleEvents_KeyPressEventHandler KeyPress;
		event _DctScheduleEvents_MouseUpEventHandler MouseUp;
		event _DctScheduleEvents_MouseDownEventHandler MouseDown;
		event _DctScheduleEvents_MouseMoveEventHandler MouseMove;
		event _DctScheduleEvents_KeyUpEventHandler KeyUp;
		event _DctScheduleEvents_CtrlErrorEventHandler CtrlError;
		event _DctScheduleEvents_BarRightClickEventHandler BarRightClick;
		event _DctScheduleEvents_BarLeftClickEventHandler BarLeftClick;
		event _DctScheduleEvents_BarDblClickEventHandler BarDblClick;
		event _DctScheduleEvents_ItemSelectEventHandler ItemSelect;
		event _DctScheduleEvents_ListClickEventHandler ListClick;
		event _DctScheduleEvents_ListDblClickEventHandler ListDblClick;
		event _DctScheduleEvents_BarAddedEventHandler BarAdded;
		event _DctScheduleEvents_BarDeletedEventHandler BarDeleted;
		event _DctScheduleEvents_BarSelectEventHandler BarSelect;
		event _DctScheduleEvents_BarUnSelectEventHandler BarUnSelect;
		event _DctScheduleEvents_BarPreSelectEventHandler BarPreSelect;
		event _DctScheduleEvents_BarChangedEventHandler BarChanged;
		event _DctScheduleEvents_BarSizingEventHandler BarSizing;
		event _DctScheduleEvents_UndoChangedEventHandler UndoChanged;
		event _DctScheduleEvents_ScheduleOverEventHandler ScheduleOver;
		event _DctScheduleEvents_ScrollTrackEventHandler ScrollTrack;
		event _DctScheduleEvents_BarVertMoveEventHandler BarVertMove;
		event _DctScheduleEvents_BarPreDropEventHandler BarPreDrop;
		event _DctScheduleEvents_PrePrintEventHandler PrePrint;
		event _DctScheduleEvents_FirstDrawEventHandler FirstDraw;
		event _DctScheduleEvents_ScheduleClickEventHandler ScheduleClick;
		event _DctScheduleEvents_CheckClickEventHandler CheckClick;
		event _DctScheduleEvents_ListSizeEventHandler ListSize;
		event _DctScheduleEvents_PreLoadEventHandler PreLoad;
		event _DctScheduleEvents_SetTipsEventHandler SetTips;
		event _DctScheduleEvents_DropItemEventHandler DropItem;
		event _DctScheduleEvents_ValuePointEventHandler ValuePoint;
	}

	/// <summary>
	/// Uses the same interface id as _DctSchedule, so a cast to this interface asks the object for
	/// the dispatch interface. CoClass lets code write new ctSchedule(), which the C# compiler
	/// turns into creating ctScheduleClass. The interface adds no members of its own.
	/// </summary>
	[ComImport, Guid("A3E1C0D2-5B7F-4C86-9D1E-2F4A6B8C0E13"), CoClass(typeof(ctScheduleClass))]
	public interface ctSchedule : _DctSchedule, _DctScheduleEvents_Event
	{
	}

	/// <summary>
	/// Because of ComImport with this Guid, creating the class asks COM for the object registered
	/// under that CLSID. FCanCreate marks the class as creatable and FLicensed as licensed.
	/// ClassInterfaceType.None stops the runtime from synthesising a class interface.
	/// ComSourceInterfaces names the outgoing event interface as a list of type names ended by two
	/// null characters.
	/// </summary>
	[ComImport, Guid("E5547788-DA26-4A69-BBD3-B0AF198E86E8"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CTSCHEDULELib._DctScheduleEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
	public class ctScheduleClass : _DctSchedule, ctSchedule, _DctScheduleEvents_Event
	{
		/// <summary>
		/// Members are extern with no body; on a ComImport class the runtime carries each call to
		/// the COM object. The DispIds repeat those on _DctSchedule member for member.
		/// </summary>
		[DispId(1)] public virtual extern short AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(2)] public virtual extern short AddTimeBar(short nIndex, int nTimeStart, int nTimeEnd, int nDateStart, int nDateEnd);
		[DispId(3)] public virtual extern bool PrintSchedule();
		[DispId(4)] public virtual extern int DateAt(short nxPoint);
		[DispId(5)] public virtual extern void CancelSelect();
		[DispId(6)] public virtual extern void TimeScroll(int nDate, int nTime);
		/// <summary>
		/// ListCount and Selected are short, so counts and selected indexes range only up to 32767,
		/// while DateStart and DateEnd are int like the date arguments of AddTimeBar.
		/// </summary>
		[DispId(7)] public virtual extern short ListCount { get; set; }
		[DispId(8)] public virtual extern short Selected { get; set; }
		[DispId(9)] public virtual extern int DateStart { get; set; }
		[DispId(10)] public virtual extern int DateEnd { get; set; }
		/// <summary>
		/// Indexed values appear as get_/set_ method pairs sharing a DispId because C# cannot
		/// declare a named property with parameters. For example, get_CellText(2, 1) and
		/// set_CellText(2, 1, text) both address the cell at nIndex 2, nColumn 1.
		/// </summary>
		[DispId(11)] public virtual extern string get_CellText(short nIndex, short nColumn);
		[DispId(11)] public virtual extern void set_CellText(short nIndex, short nColumn, [MarshalAs(UnmanagedType.BStr)] string p2);
		[DispId(12)] public virtual extern short get_ColumnWidth(short nColumn);
		[DispId(12)] public virtual extern void set_ColumnWidth(short nColumn, short p1);
		/// <summary>
		/// BarCount, BarDateStart and BarTimeStart have getters only, so managed code can read them
		/// through these methods but has no way to assign them.
		/// </summary>
		[DispId(13)] public virtual extern short get_BarCount(short nIndex);
		/// <summary>
		/// BarText on DispId 14 and BarCargo on DispId 15 are keyed the same way, by row index
		/// first and then bar number, with the new string last in the setter.
		/// </summary>
		[DispId(14)] public virtual extern string get_BarText(short nIndex, short nBar);
		[DispId(14)] public virtual extern void set_BarText(short nIndex, short nBar, [MarshalAs(UnmanagedType.BStr)] string p2);
		[DispId(15)] public virtual extern string get_BarCargo(short nIndex, short nBar);
		[DispId(15)] public virtual extern void set_BarCargo(short nIndex, short nBar, [MarshalAs(UnmanagedType.BStr)] string p2);
		[DispId(16)] public virtual extern int get_BarDateStart(short nIndex, short nBar);
		[DispId(17)] public virtual extern int get_BarTimeStart(short nIndex, short nBar);
		/// <summary>
		/// These three sit at DispIds 179 to 181; the dispatch calls use those numbers, not the
		/// members' position after DispId 17.
		/// </summary>
		[DispId(179)] public virtual extern enumFillType TitleFillType { get; set; }
		[DispId(180)] public virtual extern short MaxJPGWidth { get; set; }
		[DispId(181)] public virtual extern short MaxJPGHeight { get; set; }
		[DispId(-552)] public virtual extern void AboutBox();
		/// <summary>
		/// Events are extern as well, so the runtime supplies their add and remove accessors just
		/// as it does for the methods above. Each delegate type matches the one on
		/// _DctScheduleEvents_Event.
		/// </summary>
		public virtual extern event _DctScheduleEvents_ClickEventHandler Click;
		public virtual extern event _DctScheduleEvents_DblClickEventHandler DblClick;
		public virtual extern event _DctScheduleEvents_KeyDownEventHandler KeyDown;
		public virtual extern event _DctScheduleEvents_KeyPressEventHandler KeyPress;
		public virtual extern event _DctScheduleEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _DctScheduleEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _DctScheduleEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _DctScheduleEvents_KeyUpEventHandler KeyUp;
		public virtual extern event _DctScheduleEvents_CtrlErrorEventHandler CtrlError;
		public virtual extern event _DctScheduleEvents_BarRightClickEventHandler BarRightClick;
		public virtual extern event _DctScheduleEvents_BarLeftClickEventHandler BarLeftClick;
		public virtual extern event _DctScheduleEvents_BarDblClickEventHandler BarDblClick;
		public virtual extern event _DctScheduleEvents_ItemSelectEventHandler ItemSelect;
		public virtual extern event _DctScheduleEvents_ListClickEventHandler ListClick;
		public virtual extern event _DctScheduleEvents_ListDblClickEventHandler ListDblClick;
		public virtual extern event _DctScheduleEvents_BarAddedEventHandler BarAdded;
		public virtual extern event _DctScheduleEvents_BarDeletedEventHandler BarDeleted;
		public virtual extern event _DctScheduleEvents_BarSelectEventHandler BarSelect;
		public virtual extern event _DctScheduleEvents_BarUnSelectEventHandler BarUnSelect;
		public virtual extern event _DctScheduleEvents_BarPreSelectEventHandler BarPreSelect;
		public virtual extern event _DctScheduleEvents_BarChangedEventHandler BarChanged;
		public virtual extern event _DctScheduleEvents_BarSizingEventHandler BarSizing;
		public virtual extern event _DctScheduleEvents_UndoChangedEventHandler UndoChanged;
		public virtual extern event _DctScheduleEvents_ScheduleOverEventHandler ScheduleOver;
		public virtual extern event _DctScheduleEvents_ScrollTrackEventHandler ScrollTrack;
		public virtual extern event _DctScheduleEvents_BarVertMoveEventHandler BarVertMove;
		public virtual extern event _DctScheduleEvents_BarPreDropEventHandler BarPreDrop;
		public virtual extern event _DctScheduleEvents_PrePrintEventHandler PrePrint;
		public virtual extern event _DctScheduleEvents_FirstDrawEventHandler FirstDraw;
		public virtual extern event _DctScheduleEvents_ScheduleClickEventHandler ScheduleClick;
		public virtual extern event _DctScheduleEvents_CheckClickEventHandler CheckClick;
		public virtual extern event _DctScheduleEvents_ListSizeEventHandler ListSize;
		public virtual extern event _DctScheduleEvents_PreLoadEventHandler PreLoad;
		public virtual extern event _DctScheduleEvents_SetTipsEventHandler SetTips;
		public virtual extern event _DctScheduleEvents_DropItemEventHandler DropItem;
		public virtual extern event _DctScheduleEvents_ValuePointEventHandler ValuePoint;
	}

	public sealed partial class _DctScheduleEvents_SinkHelper
	{
		/// <summary>
		/// Holds one public delegate field per event, named m_&lt;Event&gt;Delegate, which code
		/// holding the helper reads and sets directly. A field left null means no handler is stored
		/// for that event.
		/// </summary>
		public _DctScheduleEvents_ClickEventHandler m_ClickDelegate;
		public _DctScheduleEvents_DblClickEventHandler m_DblClickDelegate;
		public _DctScheduleEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DctScheduleEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DctScheduleEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DctScheduleEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DctScheduleEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DctScheduleEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DctScheduleEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;
		public _DctScheduleEvents_BarRightClickEventHandler m_BarRightClickDelegate;
		public _DctScheduleEvents_BarLeftClickEventHandler m_BarLeftClickDelegate;
		public _DctScheduleEvents_BarDblClickEventHandler m_BarDblClickDelegate;
		public _DctScheduleEvents_ItemSelectEventHandler m_ItemSelectDelegate;
		public _DctScheduleEvents_ListClickEventHandler m_ListClickDelegate;
		public _DctScheduleEvents_ListDblClickEventHandler m_ListDblClickDelegate;
		public _DctScheduleEvents_BarAddedEventHandler m_BarAddedDelegate;
		public _DctScheduleEvents_BarDeletedEventHandler m_BarDeletedDelegate;
		public _DctScheduleEvents_BarSelectEventHandler m_BarSelectDelegate;
		public _DctScheduleEvents_BarUnSelectEventHandler m_BarUnSelectDelegate;
		public _DctScheduleEvents_BarPreSelectEventHandler m_BarPreSelectDelegate;
		public _DctScheduleEvents_BarChangedEventHandler m_BarChangedDelegate;
		public _DctScheduleEvents_BarSizingEventHandler m_BarSizingDelegate;
		public _DctScheduleEvents_UndoChangedEventHandler m_UndoChangedDelegate;
		public _DctScheduleEvents_ScheduleOverEventHandler m_ScheduleOverDelegate;
		public _DctScheduleEvents_ScrollTrackEventHandler m_ScrollTrackDelegate;
		public _DctScheduleEvents_BarVertMoveEventHandler m_BarVertMoveDelegate;
		public _DctScheduleEvents_BarPreDropEventHandler m_BarPreDropDelegate;
		public _DctScheduleEvents_PrePrintEventHandler m_PrePrintDelegate;
		public _DctScheduleEvents_FirstDrawEventHandler m_FirstDrawDelegate;
		public _DctScheduleEvents_ScheduleClickEventHandler m_ScheduleClickDelegate;
		public _DctScheduleEvents_CheckClickEventHandler m_CheckClickDelegate;
		public _DctScheduleEvents_ListSizeEventHandler m_ListSizeDelegate;
		public _DctScheduleEvents_PreLoadEventHandler m_PreLoadDelegate;
		public _DctScheduleEvents_SetTipsEventHandler m_SetTipsDelegate;
		public _DctScheduleEvents_DropItemEventHandler m_DropItemDelegate;
		public _DctScheduleEvents_ValuePointEventHandler m_ValuePointDelegate;
		/// <summary>
		/// An int, the type of the connection cookie that IConnectionPoint.Advise returns and
		/// IConnectionPoint.Unadvise takes back to end that connection; like any int field it
		/// starts at 0.
		/// </summary>
		public int m_dwCookie;
	}

	internal sealed partial class _DctScheduleEvents_EventProvider
	{
		/// <summary>
		/// IConnectionPointContainer's FindConnectionPoint looks up a connection point by interface
		/// id. This field, like the other two, is null until assigned.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// ArrayList is untyped, so whatever it holds comes back as object and needs a cast when
		/// read.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// IConnectionPoint's Advise returns an int cookie and its Unadvise takes one, the same
		/// type as m_dwCookie on _DctScheduleEvents_SinkHelper.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
	}
}
