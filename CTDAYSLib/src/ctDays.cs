// The class interface and the event interface of the day view coclass, and the coclass members
// for the properties, completing the day view interop.
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	/// <summary>
	/// Because the interface carries ComImport together with CoClass(typeof(ctDaysClass)), C# lets
	/// code write new ctDays(), which creates a ctDaysClass and returns it typed as this interface.
	/// It adds no members of its own. It joins the dispatch interface _DCtDays with the event
	/// interface below, so one reference reaches both the properties and the event hookup. The Guid
	/// is the interface identifier the runtime uses when it queries the object for this interface.
	/// </summary>
	[ComImport, Guid("59D833F8-8C7A-4235-AAD0-7961F48AB400"), CoClass(typeof(ctDaysClass))]
	public interface ctDays : _DCtDays, _DCtDaysEvents_Event
	{
	}

	/// <summary>
	/// ComVisible(false) keeps this managed-side interface out of anything exported to COM. Every
	/// event appears as an add_/remove_ method pair rather than as a C# event declaration, so the
	/// += and -= operators do not apply. A caller invokes add_Click(handler) to attach and
	/// remove_Click(handler) to detach. A handler built from a lambda should be kept in a variable,
	/// so that the same delegate object can later be passed to the remove_ method.
	/// </summary>
	[ComVisible(false)]
	public interface _DCtDaysEvents_Event
	{
		/// <summary>
		/// Each add_ is followed directly by its remove_, and each delegate type repeats the event
		/// name in the form _DCtDaysEvents_&lt;Event&gt;EventHandler. ctDaysClass declares the same
		/// pairs in the same order, so a new event belongs in both places as a matched pair.
		/// </summary>
		void add_Click(_DCtDaysEvents_ClickEventHandler handler);
		void remove_Click(_DCtDaysEvents_ClickEventHandler handler);
		void add_DblClick(_DCtDaysEvents_DblClickEventHandler handler);
		void remove_DblClick(_DCtDaysEvents_DblClickEventHandler handler);
		void add_KeyDown(_DCtDaysEvents_KeyDownEventHandler handler);
		void remove_KeyDown(_DCtDaysEvents_KeyDownEventHandler handler);
		void add_KeyPress(_DCtDaysEvents_KeyPressEventHandler handler);
		void remove_KeyPress(_DCtDaysEvents_KeyPressEventHandler handler);
		void add_KeyUp(_DCtDaysEvents_KeyUpEventHandler handler);
		void remove_KeyUp(_DCtDaysEvents_KeyUpEventHandler handler);
		void add_MouseDown(_DCtDaysEvents_MouseDownEventHandler handler);
		void remove_MouseDown(_DCtDaysEvents_MouseDownEventHandler handler);
		void add_MouseMove(_DCtDaysEvents_MouseMoveEventHandler handler);
		void remove_MouseMove(_DCtDaysEvents_MouseMoveEventHandler handler);
		void add_MouseUp(_DCtDaysEvents_MouseUpEventHandler handler);
		void remove_MouseUp(_DCtDaysEvents_MouseUpEventHandler handler);
		/// <summary>
		/// TimeSelect and TimeChange are the first events after the standard click, key and mouse
		/// families. Each has its own delegate type, so subscribing to one never subscribes to the
		/// other.
		/// </summary>
		void add_TimeSelect(_DCtDaysEvents_TimeSelectEventHandler handler);
		void remove_TimeSelect(_DCtDaysEvents_TimeSelectEventHandler handler);
		void add_TimeChange(_DCtDaysEvents_TimeChangeEventHandler handler);
		void remove_TimeChange(_DCtDaysEvents_TimeChangeEventHandler handler);
		/// <summary>
		/// The App-prefixed events (AppDblClick, AppSelect, AppChanged, and later AppUnSelect,
		/// AppPreSelect and AppPreDrop) are separate entries with separate delegate types, and each
		/// must be attached on its own.
		/// </summary>
		void add_AppDblClick(_DCtDaysEvents_AppDblClickEventHandler handler);
		void remove_AppDblClick(_DCtDaysEvents_AppDblClickEventHandler handler);
		void add_AppSelect(_DCtDaysEvents_AppSelectEventHandler handler);
		void remove_AppSelect(_DCtDaysEvents_AppSelectEventHandler handler);
		void add_AppChanged(_DCtDaysEvents_AppChangedEventHandler handler);
		void remove_AppChanged(_DCtDaysEvents_AppChangedEventHandler handler);
		void add_DrawComplete(_DCtDaysEvents_DrawCompleteEventHandler handler);
		void remove_DrawComplete(_DCtDaysEvents_DrawCompleteEventHandler handler);
		void add_AddAppointment(_DCtDaysEvents_AddAppointmentEventHandler handler);
		void remove_AddAppointment(_DCtDaysEvents_AddAppointmentEventHandler handler);
		void add_AppUnSelect(_DCtDaysEvents_AppUnSelectEventHandler handler);
		void remove_AppUnSelect(_DCtDaysEvents_AppUnSelectEventHandler handler);
		void add_AppPreSelect(_DCtDaysEvents_AppPreSelectEventHandler handler);
		void remove_AppPreSelect(_DCtDaysEvents_AppPreSelectEventHandler handler);
		void add_TextChange(_DCtDaysEvents_TextChangeEventHandler handler);
		void remove_TextChange(_DCtDaysEvents_TextChangeEventHandler handler);
		void add_StartDragOut(_DCtDaysEvents_StartDragOutEventHandler handler);
		void remove_StartDragOut(_DCtDaysEvents_StartDragOutEventHandler handler);
		void add_DropList(_DCtDaysEvents_DropListEventHandler handler);
		void remove_DropList(_DCtDaysEvents_DropListEventHandler handler);
		void add_ColorLine(_DCtDaysEvents_ColorLineEventHandler handler);
		void remove_ColorLine(_DCtDaysEvents_ColorLineEventHandler handler);
		void add_DisplayMenu(_DCtDaysEvents_DisplayMenuEventHandler handler);
		void remove_DisplayMenu(_DCtDaysEvents_DisplayMenuEventHandler handler);
		void add_CtrlError(_DCtDaysEvents_CtrlErrorEventHandler handler);
		void remove_CtrlError(_DCtDaysEvents_CtrlErrorEventHandler handler);
		void add_AppPreDrop(_DCtDaysEvents_AppPreDropEventHandler handler);
		void remove_AppPreDrop(_DCtDaysEvents_AppPreDropEventHandler handler);
		void add_PrePrint(_DCtDaysEvents_PrePrintEventHandler handler);
		void remove_PrePrint(_DCtDaysEvents_PrePrintEventHandler handler);
		void add_FirstDraw(_DCtDaysEvents_FirstDrawEventHandler handler);
		void remove_FirstDraw(_DCtDaysEvents_FirstDrawEventHandler handler);
	}

	public partial class ctDaysClass
	{
		/// <summary>
		/// Font, Enabled, BackColor, ForeColor and hWnd use the standard OLE stock-property DISPIDs
		/// (-512, -514, -501, -513, -515), the values containers use for those stock properties,
		/// rather than numbers from the control's own range. Fonts travel as stdole.StdFont
		/// objects.
		/// </summary>
		[DispId(-512)] public virtual extern stdole.StdFont Font { get; set; }
		[DispId(-514)] public virtual extern bool Enabled { get; set; }
		/// <summary>
		/// Every color in this class is a plain uint in OLE_COLOR form, including BorderColor,
		/// SelectedBackColor, PrimeTimeColor and TentativeColor. Assigning an int variable to one
		/// therefore needs an explicit cast in C#.
		/// </summary>
		[DispId(-501)] public virtual extern uint BackColor { get; set; }
		[DispId(-513)] public virtual extern uint ForeColor { get; set; }
		[DispId(-515)] public virtual extern int hWnd { get; set; }
		/// <summary>
		/// DispId 0 is DISPID_VALUE, the member a late-bound caller reaches when it uses the object
		/// itself as a value. Here that member is the short _TimeUnits, while the enum-typed
		/// TimeUnits has its own DispId 1, and each is read and written by its own call.
		/// </summary>
		[DispId(0)] public virtual extern short _TimeUnits { get; set; }
		[DispId(1)] public virtual extern enumUnits TimeUnits { get; set; }
		[DispId(2)] public virtual extern short HeightOffset { get; set; }
		/// <summary>
		/// The time ranges (TimeStart/TimeEnd, PrimeTimeStart/PrimeTimeEnd,
		/// PrintTimeStart/PrintTimeEnd) are each declared as two independent short properties.
		/// Nothing in these declarations ties the two ends together, and a range is set with two
		/// separate calls.
		/// </summary>
		[DispId(3)] public virtual extern short TimeStart { get; set; }
		[DispId(4)] public virtual extern short TimeEnd { get; set; }
		[DispId(5)] public virtual extern bool TimeBar { get; set; }
		[DispId(6)] public virtual extern bool MilitaryTime { get; set; }
		/// <summary>
		/// BorderType, TimeBorder and TimeBarBorder share the enumBorder type, so a single enum
		/// value can be used for any of the three borders.
		/// </summary>
		[DispId(7)] public virtual extern enumBorder BorderType { get; set; }
		[DispId(8)] public virtual extern uint BorderColor { get; set; }
		[DispId(9)] public virtual extern enumBorder TimeBorder { get; set; }
		[DispId(10)] public virtual extern short TimeBarWidth { get; set; }
		[DispId(11)] public virtual extern short TimeTextWidth { get; set; }
		[DispId(12)] public virtual extern bool IncludeAmPm { get; set; }
		[DispId(13)] public virtual extern short Selected { get; set; }
		[DispId(14)] public virtual extern uint SelectedBackColor { get; set; }
		[DispId(15)] public virtual extern uint SelectedForeColor { get; set; }
		/// <summary>
		/// Each text area has its own StdFont property: TimeFont, TimeBarFont, HourFont,
		/// PrintTitleFont, PrintFont and PrintTimeFont. Setting Font at -512 does not assign any of
		/// these through the declarations here.
		/// </summary>
		[DispId(16)] public virtual extern stdole.StdFont TimeFont { get; set; }
		[DispId(17)] public virtual extern uint SelectedTimeColor { get; set; }
		[DispId(18)] public virtual extern uint PrimeTimeColor { get; set; }
		[DispId(19)] public virtual extern short PrimeTimeStart { get; set; }
		[DispId(20)] public virtual extern short PrimeTimeEnd { get; set; }
		[DispId(21)] public virtual extern uint TimeBackColor { get; set; }
		[DispId(22)] public virtual extern uint TimeForeColor { get; set; }
		[DispId(23)] public virtual extern bool TaskBars { get; set; }
		[DispId(24)] public virtual extern short TaskBarWidth { get; set; }
		[DispId(25)] public virtual extern uint BarMoveColor { get; set; }
		[DispId(26)] public virtual extern uint BarSizeColor { get; set; }
		[DispId(27)] public virtual extern uint DefTaskColor { get; set; }
		[DispId(28)] public virtual extern uint DefBackColor { get; set; }
		/// <summary>
		/// TopTime at 29 and SetTopTime at 44 are two distinct read-write short properties with
		/// separate DispIds. A late-bound caller must use the number that belongs to the one it
		/// means.
		/// </summary>
		[DispId(29)] public virtual extern short TopTime { get; set; }
		[DispId(30)] public virtual extern uint NonPrimeColor { get; set; }
		[DispId(31)] public virtual extern enumBorder TimeBarBorder { get; set; }
		[DispId(32)] public virtual extern short TimeBarInterval { get; set; }
		[DispId(33)] public virtual extern stdole.StdFont TimeBarFont { get; set; }
		[DispId(34)] public virtual extern short TimeBarXOffset { get; set; }
		[DispId(35)] public virtual extern uint TimeBarForeColor { get; set; }
		[DispId(36)] public virtual extern uint TentativeColor { get; set; }
		/// <summary>
		/// Image1, Image2 and Image3 are three fixed picture slots at consecutive DispIds 37 to 39,
		/// declared as separate properties rather than as one indexed property.
		/// </summary>
		[DispId(37)] public virtual extern stdole.StdPicture Image1 { get; set; }
		[DispId(38)] public virtual extern stdole.StdPicture Image2 { get; set; }
		[DispId(39)] public virtual extern stdole.StdPicture Image3 { get; set; }
		[DispId(40)] public virtual extern stdole.StdFont HourFont { get; set; }
		[DispId(41)] public virtual extern enumTimeType TimeType { get; set; }
		[DispId(42)] public virtual extern short AppointSelect { get; set; }
		[DispId(43)] public virtual extern bool DisplayOnly { get; set; }
		[DispId(44)] public virtual extern short SetTopTime { get; set; }
		/// <summary>
		/// The print settings run from DispId 45 to 59, with PrintTimeUnits further on at 64. They
		/// are separate from the screen properties of similar meaning, so printing does not read
		/// Font, TimeUnits or TimeStart through these declarations.
		/// </summary>
		[DispId(45)] public virtual extern string PrintTitle { get; set; }
		[DispId(46)] public virtual extern string PrintSubTitle { get; set; }
		[DispId(47)] public virtual extern stdole.StdFont PrintTitleFont { get; set; }
		[DispId(48)] public virtual extern enumAlign PrintTitleAlign { get; set; }
		[DispId(49)] public virtual extern stdole.StdFont PrintFont { get; set; }
		[DispId(50)] public virtual extern short PrintTimeWidth { get; set; }
		[DispId(51)] public virtual extern short PrintTimeStart { get; set; }
		[DispId(52)] public virtual extern short PrintTimeEnd { get; set; }
		[DispId(53)] public virtual extern short PrintOffset { get; set; }
		[DispId(54)] public virtual extern uint PrintAppColor { get; set; }
		[DispId(55)] public virtual extern bool PrintTimeStats { get; set; }
		[DispId(56)] public virtual extern enumMapMode PrintMapMode { get; set; }
		[DispId(57)] public virtual extern short PrintTaskWidth { get; set; }
		[DispId(58)] public virtual extern short PrintSpace { get; set; }
		[DispId(59)] public virtual extern stdole.StdFont PrintTimeFont { get; set; }
		[DispId(60)] public virtual extern uint LineColor { get; set; }
		[DispId(61)] public virtual extern bool MultiZones { get; set; }
		[DispId(62)] public virtual extern short ZoneOffset { get; set; }
		[DispId(63)] public virtual extern bool CustomMenu { get; set; }
		/// <summary>
		/// PrintTimeUnits uses the same enumUnits type as TimeUnits, so the same enum values serve
		/// both, but each is stored through its own DispId.
		/// </summary>
		[DispId(64)] public virtual extern enumUnits PrintTimeUnits { get; set; }
		/// <summary>
		/// Date is carried as an int, not as a System.DateTime. No conversion happens at this
		/// boundary, so callers pass and receive the control's integer form directly.
		/// </summary>
		[DispId(65)] public virtual extern int Date { get; set; }
		[DispId(66)] public virtual extern short PageXOffset { get; set; }
		[DispId(67)] public virtual extern short PageYOffset { get; set; }
		[DispId(68)] public virtual extern bool UseImageList { get; set; }
		[DispId(69)] public virtual extern short ImageListCount { get; set; }
		[DispId(70)] public virtual extern bool SmallIcons { get; set; }
		[DispId(71)] public virtual extern short TextYOffset { get; set; }
		[DispId(72)] public virtual extern bool KillFocusEvent { get; set; }
		[DispId(73)] public virtual extern short ConflictOffset { get; set; }
		[DispId(74)] public virtual extern int ControlPointer { get; set; }
		[DispId(75)] public virtual extern bool LocationPriority { get; set; }
		/// <summary>
		/// TimeBackColorTo and TimeFillType (enumFillType) end the numbered property run at 77.
		/// TimeBackColorTo is a second uint color next to TimeBackColor at 21.
		/// </summary>
		[DispId(76)] public virtual extern uint TimeBackColorTo { get; set; }
		[DispId(77)] public virtual extern enumFillType TimeFillType { get; set; }
		/// <summary>
		/// AppointForeColor is an indexed COM property. C# cannot declare a named property with a
		/// parameter, so the getter and the setter appear as get_/set_ methods that both carry
		/// DispId 200, and IDispatch tells them apart by invoke kind (property get versus property
		/// put). The index nIndex comes first, and in the setter the new color p1 comes last, as
		/// COM requires for the put value. For example, set_AppointForeColor(2, c) followed by
		/// get_AppointForeColor(2) both address index 2.
		/// </summary>
		[DispId(200)] public virtual extern uint get_AppointForeColor(System.Int16 nIndex);
		[DispId(200)] public virtual extern void set_AppointForeColor(System.Int16 nIndex, uint p1);
		/// <summary>
		/// These extern pairs mirror _DCtDaysEvents_Event one for one, with the same delegate
		/// types. They have no managed body and carry no DispId, unlike the property members above.
		/// </summary>
		public virtual extern void add_Click(_DCtDaysEvents_ClickEventHandler handler);
		public virtual extern void remove_Click(_DCtDaysEvents_ClickEventHandler handler);
		public virtual extern void add_DblClick(_DCtDaysEvents_DblClickEventHandler handler);
		public virtual extern void remove_DblClick(_DCtDaysEvents_DblClickEventHandler handler);
		public virtual extern void add_KeyDown(_DCtDaysEvents_KeyDownEventHandler handler);
		public virtual extern void remove_KeyDown(_DCtDaysEvents_KeyDownEventHandler handler);
		public virtual extern void add_KeyPress(_DCtDaysEvents_KeyPressEventHandler handler);
		public virtual extern void remove_KeyPress(_DCtDaysEvents_KeyPressEventHandler handler);
		public virtual extern void add_KeyUp(_DCtDaysEvents_KeyUpEventHandler handler);
		public virtual extern void remove_KeyUp(_DCtDaysEvents_KeyUpEventHandler handler);
		public virtual extern void add_MouseDown(_DCtDaysEvents_MouseDownEventHandler handler);
		public virtual extern void remove_MouseDown(_DCtDaysEvents_MouseDownEventHandler handler);
		public virtual extern void add_MouseMove(_DCtDaysEvents_MouseMoveEventHandler handler);
		public virtual extern void remove_MouseMove(_DCtDaysEvents_MouseMoveEventHandler handler);
		public virtual extern void add_MouseUp(_DCtDaysEvents_MouseUpEventHandler handler);
		public virtual extern void remove_MouseUp(_DCtDaysEvents_MouseUpEventHandler handler);
		public virtual extern void add_TimeSelect(_DCtDaysEvents_TimeSelectEventHandler handler);
		public virtual extern void remove_TimeSelect(_DCtDaysEvents_TimeSelectEventHandler handler);
		public virtual extern void add_TimeChange(_DCtDaysEvents_TimeChangeEventHandler handler);
		public virtual extern void remove_TimeChange(_DCtDaysEvents_TimeChangeEventHandler handler);
		public virtual extern void add_AppDblClick(_DCtDaysEvents_AppDblClickEventHandler handler);
		public virtual extern void remove_AppDblClick(_DCtDaysEvents_AppDblClickEventHandler handler);
		public virtual extern void add_AppSelect(_DCtDaysEvents_AppSelectEventHandler handler);
		public virtual extern void remove_AppSelect(_DCtDaysEvents_AppSelectEventHandler handler);
		public virtual extern void add_AppChanged(_DCtDaysEvents_AppChangedEventHandler handler);
		public virtual extern void remove_AppChanged(_DCtDaysEvents_AppChangedEventHandler handler);
		public virtual extern void add_DrawComplete(_DCtDaysEvents_DrawCompleteEventHandler handler);
		public virtual extern void remove_DrawComplete(_DCtDaysEvents_DrawCompleteEventHandler handler);
		public virtual extern void add_AddAppointment(_DCtDaysEvents_AddAppointmentEventHandler handler);
		public virtual extern void remove_AddAppointment(_DCtDaysEvents_AddAppointmentEventHandler handler);
		public virtual extern void add_AppUnSelect(_DCtDaysEvents_AppUnSelectEventHandler handler);
		public virtual extern void remove_AppUnSelect(_DCtDaysEvents_AppUnSelectEventHandler handler);
		public virtual extern void add_AppPreSelect(_DCtDaysEvents_AppPreSelectEventHandler handler);
		public virtual extern void remove_AppPreSelect(_DCtDaysEvents_AppPreSelectEventHandler handler);
		public virtual extern void add_TextChange(_DCtDaysEvents_TextChangeEventHandler handler);
		public virtual extern void remove_TextChange(_DCtDaysEvents_TextChangeEventHandler handler);
		public virtual extern void add_StartDragOut(_DCtDaysEvents_StartDragOutEventHandler handler);
		public virtual extern void remove_StartDragOut(_DCtDaysEvents_StartDragOutEventHandler handler);
		public virtual extern void add_DropList(_DCtDaysEvents_DropListEventHandler handler);
		public virtual extern void remove_DropList(_DCtDaysEvents_DropListEventHandler handler);
		public virtual extern void add_ColorLine(_DCtDaysEvents_ColorLineEventHandler handler);
		public virtual extern void remove_ColorLine(_DCtDaysEvents_ColorLineEventHandler handler);
		public virtual extern void add_DisplayMenu(_DCtDaysEvents_DisplayMenuEventHandler handler);
		public virtual extern void remove_DisplayMenu(_DCtDaysEvents_DisplayMenuEventHandler handler);
		public virtual extern void add_CtrlError(_DCtDaysEvents_CtrlErrorEventHandler handler);
		public virtual extern void remove_CtrlError(_DCtDaysEvents_CtrlErrorEventHandler handler);
		public virtual extern void add_AppPreDrop(_DCtDaysEvents_AppPreDropEventHandler handler);
		public virtual extern void remove_AppPreDrop(_DCtDaysEvents_AppPreDropEventHandler handler);
		public virtual extern void add_PrePrint(_DCtDaysEvents_PrePrintEventHandler handler);
		public virtual extern void remove_PrePrint(_DCtDaysEvents_PrePrintEventHandler handler);
		public virtual extern void add_FirstDraw(_DCtDaysEvents_FirstDrawEventHandler handler);
		public virtual extern void remove_FirstDraw(_DCtDaysEvents_FirstDrawEventHandler handler);
	}
}
