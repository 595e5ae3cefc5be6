/*
 * Declares the managed interop layer for a COM button control: value enums, the _DctButton
 * dispatch interface, the ctButtonClass coclass whose extern members the runtime forwards to the
 * COM object, and the event plumbing. Code creates the control through ctButton, which CoClass
 * maps to ctButtonClass. Event subscriptions reach _DctButtonEvents_EventProvider through the
 * ComEventInterface attribute on _DctButtonEvents_Event. The provider finds the control's
 * connection point lazily, advises one _DctButtonEvents_SinkHelper per handler and keeps each sink
 * with its cookie. The control calls the sinks through _DctButtonEvents, each sink runs its single
 * delegate, and the last removal releases the connection point.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace CTBUTTONLib
{

	/// <summary>
	/// Used by BackStyle at DispId 1. The integer value is what crosses the dispatch boundary, so
	/// renumbering a member changes what the control receives.
	/// </summary>
	public enum enumBackStyle
	{
		Transparent = 0,
		Opaque = 1,
	}

	/// <summary>
	/// Used by BorderType (DispId 6) and BorderDown (DispId 12). BorderOver takes enumBorderExtra
	/// instead, so only BorderOver can be set to the extra value 4.
	/// </summary>
	public enum enumBorder
	{
		Regular = 0,
		None = 1,
		Raised = 2,
		Lowered = 3,
	}

	/// <summary>
	/// This set matches enumBorder for values 0 to 3 and adds BorderDefault as 4.
	/// </summary>
	public enum enumBorderExtra
	{
		BorderRegular = 0,
		BorderNone = 1,
		BorderRaised = 2,
		BorderLowered = 3,
		/// <summary>
		/// Has no counterpart in enumBorder, so casting 4 to enumBorder gives an unnamed value
		/// rather than any of Regular to Lowered.
		/// </summary>
		BorderDefault = 4,
	}

	/// <summary>
	/// mpCustom is 99, not 16, so any value between 15 and 99 falls outside this set.
	/// </summary>
	public enum enumMousePointer
	{
		/// <summary>
		/// These values are read and written through MousePointer at DispId 32.
		/// </summary>
		mpDefault = 0,
		mpArrow = 1,
		mpCross = 2,
		mpIBeam = 3,
		mpIcon = 4,
		mpSize = 5,
		mpSizeNESW = 6,
		mpSize_NS = 7,
		mpSize_NW_SE = 8,
		mpSize_WE = 9,
		mpUp_Arrow = 10,
		mpHourglass = 11,
		mpNo_Drop = 12,
		mpApp_Starting = 13,
		mpQuestion = 14,
		mpSize_All = 15,
		/// <summary>
		/// A range test such as value &lt;= mpSize_All misses this member, so code that checks for
		/// a valid pointer must accept 99 separately.
		/// </summary>
		mpCustom = 99,
	}

	/// <summary>
	/// Used by MultiLine at DispId 16. The alignments start at 1 because 0 means no multiline, so
	/// MultiLeft is 1 where TextLeft is 0.
	/// </summary>
	public enum enumMultiLine
	{
		MultiNone = 0,
		MultiLeft = 1,
		MultiRight = 2,
		MultiCenter = 3,
	}

	/// <summary>
	/// Used by PicPosition at DispId 17. PicNone is 0 and the five placements run from 1 to 5.
	/// </summary>
	public enum enumPicPosn
	{
		PicNone = 0,
		PicTop = 1,
		PicBottom = 2,
		PicLeft = 3,
		PicRight = 4,
		PicCenter = 5,
	}

	/// <summary>
	/// Used by TextAlign at DispId 20. The values are one step lower than in enumMultiLine:
	/// TextRight 1 matches MultiRight 2 and TextCenter 2 matches MultiCenter 3. Converting between
	/// the two therefore needs value + 1, and MultiNone has no text counterpart.
	/// </summary>
	public enum enumTextAlign
	{
		TextLeft = 0,
		TextRight = 1,
		TextCenter = 2,
	}

	/// <summary>
	/// This is the dispatch interface of the button. The negative DispIds are the standard OLE ids
	/// for DoClick and AboutBox, and 47 and 48 are specific to this control.
	/// </summary>
	[ComImport, TypeLibType(((short)4112))]
	[DefaultMember("_Caption"), InterfaceType(((short)2))]
	[Guid("B1531009-BAD8-11D4-A85D-0080C8DFC881")]
	public interface _DctButton
	{
		/// <summary>
		/// InterfaceType 2 makes this an IDispatch-only interface, so each call is resolved by its
		/// DispId through IDispatch.Invoke and not by vtable slot. Reordering members here changes
		/// nothing, while changing a DispId sends the call to a different member of the control.
		/// </summary>
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		[DispId(-551)]
		void DoClick();
		/// <summary>
		/// ReDraw and CheckStatus take 47 and 48, right after the last property id 46, so every id
		/// from 1 to 48 is in use in this interface.
		/// </summary>
		[DispId(47)]
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		void ReDraw();
		[DispId(48)]
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		void CheckStatus();
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		[DispId(-552)]
		void AboutBox();		[DispId(-512)]
		stdole.StdFont Font { [DispId(-512)] get; [DispId(-512)] set; }
		/// <summary>
		/// Colors here are unsigned 32-bit values, so a value with the high bit set, such as
		/// 0x80000000, stays a positive number instead of wrapping to a negative int.
		/// </summary>
		[DispId(-513)]
		uint ForeColor { [DispId(-513)] get; [DispId(-513)] set; }
		[DispId(-501)]
		uint BackColor { [DispId(-501)] get; [DispId(-501)] set; }
		/// <summary>
		/// The window handle is exchanged as a 32-bit int, as is ParentHwnd at DispId 33.
		/// </summary>
		[DispId(-515)]
		int hWnd { [DispId(-515)] get; [DispId(-515)] set; }
		[DispId(-514)]
		bool Enabled { [DispId(-514)] get; [DispId(-514)] set; }
		/// <summary>
		/// Caption uses the standard caption id -518, while _Caption below holds DispId 0.
		/// </summary>
		[DispId(-518)]
		string Caption { [DispId(-518)] get; [DispId(-518)] set; }
		/// <summary>
		/// DispId 0 is the default-member id and matches the DefaultMember attribute. A late-bound
		/// read of the object itself, with no member name, therefore resolves to this property.
		/// </summary>
		[DispId(0)]
		string _Caption { [DispId(0)] get; [DispId(0)] set; }
		[DispId(1)]
		enumBackStyle BackStyle { [DispId(1)] get; [DispId(1)] set; }
		[DispId(2)]
		stdole.StdPicture Picture { [DispId(2)] get; [DispId(2)] set; }
		[DispId(3)]
		stdole.StdPicture PictureOver { [DispId(3)] get; [DispId(3)] set; }
		[DispId(4)]
		stdole.StdPicture PictureDisabled { [DispId(4)] get; [DispId(4)] set; }
		[DispId(5)]
		stdole.StdPicture PictureDown { [DispId(5)] get; [DispId(5)] set; }
		/// <summary>
		/// BorderType and BorderDown are typed enumBorder and so cannot carry BorderDefault (4),
		/// which only BorderOver at DispId 7 accepts.
		/// </summary>
		[DispId(6)]
		enumBorder BorderType { [DispId(6)] get; [DispId(6)] set; }
		[DispId(7)]
		enumBorderExtra BorderOver { [DispId(7)] get; [DispId(7)] set; }
		[DispId(8)]
		string SoundClick { [DispId(8)] get; [DispId(8)] set; }
		[DispId(9)]
		string SoundOver { [DispId(9)] get; [DispId(9)] set; }
		/// <summary>
		/// Offsets are 16-bit shorts, so each must lie between -32768 and 32767. For example, an
		/// unchecked cast of the int 40000 gives -25536, so larger values need a range check before
		/// the cast.
		/// </summary>
		[DispId(10)]
		short TextXOffset { [DispId(10)] get; [DispId(10)] set; }
		[DispId(11)]
		short TextYOffset { [DispId(11)] get; [DispId(11)] set; }
		[DispId(12)]
		enumBorder BorderDown { [DispId(12)] get; [DispId(12)] set; }
		[DispId(13)]
		uint BorderColor { [DispId(13)] get; [DispId(13)] set; }
		[DispId(14)]
		bool State { [DispId(14)] get; [DispId(14)] set; }
		[DispId(15)]
		bool Toggle { [DispId(15)] get; [DispId(15)] set; }
		[DispId(16)]
		enumMultiLine MultiLine { [DispId(16)] get; [DispId(16)] set; }
		[DispId(17)]
		enumPicPosn PicPosition { [DispId(17)] get; [DispId(17)] set; }
		[DispId(18)]
		uint DisableColor { [DispId(18)] get; [DispId(18)] set; }
		[DispId(19)]
		bool PicOnly { [DispId(19)] get; [DispId(19)] set; }
		[DispId(20)]
		enumTextAlign TextAlign { [DispId(20)] get; [DispId(20)] set; }
		[DispId(21)]
		uint ForeColorOver { [DispId(21)] get; [DispId(21)] set; }
		[DispId(22)]
		short PicXOffset { [DispId(22)] get; [DispId(22)] set; }
		[DispId(23)]
		short PicYOffset { [DispId(23)] get; [DispId(23)] set; }
		[DispId(24)]
		stdole.StdFont FontOver { [DispId(24)] get; [DispId(24)] set; }
		[DispId(25)]
		bool DrawFocus { [DispId(25)] get; [DispId(25)] set; }
		[DispId(26)]
		uint LineColorDark { [DispId(26)] get; [DispId(26)] set; }
		[DispId(27)]
		uint LineColorLight { [DispId(27)] get; [DispId(27)] set; }
		[DispId(28)]
		uint DownColor { [DispId(28)] get; [DispId(28)] set; }
		[DispId(29)]
		uint MaskColor { [DispId(29)] get; [DispId(29)] set; }
		[DispId(30)]
		bool MaskBitmap { [DispId(30)] get; [DispId(30)] set; }
		[DispId(31)]
		bool EraseBkGnd { [DispId(31)] get; [DispId(31)] set; }
		[DispId(32)]
		enumMousePointer MousePointer { [DispId(32)] get; [DispId(32)] set; }
		[DispId(33)]
		int ParentHwnd { [DispId(33)] get; [DispId(33)] set; }
		/// <summary>
		/// The rectangle ids run 34 to 37 in the order Bottom, Left, Right, Top. That order is
		/// alphabetical rather than the usual left, top, right, bottom.
		/// </summary>
		[DispId(34)]
		int RectBottom { [DispId(34)] get; [DispId(34)] set; }
		[DispId(35)]
		int RectLeft { [DispId(35)] get; [DispId(35)] set; }
		[DispId(36)]
		int RectRight { [DispId(36)] get; [DispId(36)] set; }
		[DispId(37)]
		int RectTop { [DispId(37)] get; [DispId(37)] set; }
		[DispId(38)]
		stdole.StdPicture BackImage { [DispId(38)] get; [DispId(38)] set; }
		[DispId(39)]
		short ImageXOffset { [DispId(39)] get; [DispId(39)] set; }
		[DispId(40)]
		short ImageYOffset { [DispId(40)] get; [DispId(40)] set; }
		[DispId(41)]
		stdole.StdPicture MouseIcon { [DispId(41)] get; [DispId(41)] set; }
		[DispId(42)]
		bool OffsetPicture { [DispId(42)] get; [DispId(42)] set; }
		[DispId(43)]
		short MouseIndex { [DispId(43)] get; [DispId(43)] set; }
		[DispId(44)]
		uint FocusBackColor { [DispId(44)] get; [DispId(44)] set; }
		[DispId(45)]
		uint FocusForeColor { [DispId(45)] get; [DispId(45)] set; }
		/// <summary>
		/// BackColorOver is the last property id. A new member added here needs an id not already
		/// taken by 0 to 48 or by the standard negative ids above.
		/// </summary>
		[DispId(46)]
		uint BackColorOver { [DispId(46)] get; [DispId(46)] set; }
	}

	/// <summary>
	/// ComVisible(false) keeps this delegate and the others below out of what COM sees. They exist
	/// only for managed subscribers and are invoked by _DctButtonEvents_SinkHelper.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_ClickEventHandler();


	[ComVisible(false)]
	public delegate void _DctButtonEvents_DblClickEventHandler();


	/// <summary>
	/// KeyCode is passed by reference and Shift by value, matching KeyDown at DispId -602 in
	/// _DctButtonEvents.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_KeyDownEventHandler(ref short KeyCode, short Shift);


	/// <summary>
	/// KeyAscii is passed by reference, matching KeyPress at DispId -603.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_KeyPressEventHandler(ref short KeyAscii);


	[ComVisible(false)]
	public delegate void _DctButtonEvents_KeyUpEventHandler(ref short KeyCode, short Shift);


	/// <summary>
	/// x and y are pixel positions, as the stdole aliases state.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);


	/// <summary>
	/// Has the same parameter shape as MouseDown and matches MouseMove at DispId -606.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);


	/// <summary>
	/// Takes no arguments, matching MouseOn at the control-specific DispId 1.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_MouseOnEventHandler();


	/// <summary>
	/// Matches MouseUp at DispId -607. As with MouseDown, x and y are pixel positions.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctButtonEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);


	/// <summary>
	/// Binds the coclass to the _DctButtonEvents source interface. The string is null-terminated
	/// and double-null-ended as ComSourceInterfaces requires.
	/// </summary>
	[ComSourceInterfaces("CTBUTTONLib._DctButtonEvents\0\0"), TypeLibType(((short)6))]
	[ClassInterface((short)0), Guid("B153100B-BAD8-11D4-A85D-0080C8DFC881"), DefaultMember("_Caption"), ComImport]
	public class ctButtonClass : _DctButton, ctButton, _DctButtonEvents_Event
	{
		/// <summary>
		/// Every member of this class is extern with InternalCall, so none has a managed body. The
		/// runtime routes each call to the underlying COM object using the same DispIds as
		/// _DctButton.
		/// </summary>
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		[DispId(-551)]
		public virtual extern void DoClick();
		/// <summary>
		/// These DispIds must stay identical to those in _DctButton, or the class and the interface
		/// would reach different members of the control.
		/// </summary>
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(47)]
		public virtual extern void ReDraw();
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(48)]
		public virtual extern void CheckStatus();
		[DispId(-552)]
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		public virtual extern void AboutBox();		[DispId(-512)]
		public virtual extern stdole.StdFont Font { [DispId(-512)] get; [DispId(-512)] set; }
		[DispId(-513)]
		public virtual extern uint ForeColor { [DispId(-513)] get; [DispId(-513)] set; }
		[DispId(-501)]
		public virtual extern uint BackColor { [DispId(-501)] get; [DispId(-501)] set; }
		[DispId(-515)]
		public virtual extern int hWnd { [DispId(-515)] get; [DispId(-515)] set; }
		[DispId(-514)]
		public virtual extern bool Enabled { [DispId(-514)] get; [DispId(-514)] set; }
		[DispId(-518)]
		public virtual extern string Caption { [DispId(-518)] get; [DispId(-518)] set; }
		/// <summary>
		/// Keeps DispId 0 so the class and the interface agree on the default member named by
		/// DefaultMember.
		/// </summary>
		[DispId(0)]
		public virtual extern string _Caption { [DispId(0)] get; [DispId(0)] set; }
		[DispId(1)]
		public virtual extern enumBackStyle BackStyle { [DispId(1)] get; [DispId(1)] set; }
		[DispId(2)]
		public virtual extern stdole.StdPicture Picture { [DispId(2)] get; [DispId(2)] set; }
		[DispId(3)]
		public virtual extern stdole.StdPicture PictureOver { [DispId(3)] get; [DispId(3)] set; }
		[DispId(4)]
		public virtual extern stdole.StdPicture PictureDisabled { [DispId(4)] get; [DispId(4)] set; }
		[DispId(5)]
		public virtual extern stdole.StdPicture PictureDown { [DispId(5)] get; [DispId(5)] set; }
		[DispId(6)]
		public virtual extern enumBorder BorderType { [DispId(6)] get; [DispId(6)] set; }
		[DispId(7)]
		public virtual extern enumBorderExtra BorderOver { [DispId(7)] get; [DispId(7)] set; }
		[DispId(8)]
		public virtual extern string SoundClick { [DispId(8)] get; [DispId(8)] set; }
		[DispId(9)]
		public virtual extern string SoundOver { [DispId(9)] get; [DispId(9)] set; }
		[DispId(10)]
		public virtual extern short TextXOffset { [DispId(10)] get; [DispId(10)] set; }
		[DispId(11)]
		public virtual extern short TextYOffset { [DispId(11)] get; [DispId(11)] set; }
		[DispId(12)]
		public virtual extern enumBorder BorderDown { [DispId(12)] get; [DispId(12)] set; }
		[DispId(13)]
		public virtual extern uint BorderColor { [DispId(13)] get; [DispId(13)] set; }
		[DispId(14)]
		public virtual extern bool State { [DispId(14)] get; [DispId(14)] set; }
		[DispId(15)]
		public virtual extern bool Toggle { [DispId(15)] get; [DispId(15)] set; }
		[DispId(16)]
		public virtual extern enumMultiLine MultiLine { [DispId(16)] get; [DispId(16)] set; }
		[DispId(17)]
		public virtual extern enumPicPosn PicPosition { [DispId(17)] get; [DispId(17)] set; }
		[DispId(18)]
		public virtual extern uint DisableColor { [DispId(18)] get; [DispId(18)] set; }
		[DispId(19)]
		public virtual extern bool PicOnly { [DispId(19)] get; [DispId(19)] set; }
		[DispId(20)]
		public virtual extern enumTextAlign TextAlign { [DispId(20)] get; [DispId(20)] set; }
		[DispId(21)]
		public virtual extern uint ForeColorOver { [DispId(21)] get; [DispId(21)] set; }
		[DispId(22)]
		public virtual extern short PicXOffset { [DispId(22)] get; [DispId(22)] set; }
		[DispId(23)]
		public virtual extern short PicYOffset { [DispId(23)] get; [DispId(23)] set; }
		[DispId(24)]
		public virtual extern stdole.StdFont FontOver { [DispId(24)] get; [DispId(24)] set; }
		[DispId(25)]
		public virtual extern bool DrawFocus { [DispId(25)] get; [DispId(25)] set; }
		[DispId(26)]
		public virtual extern uint LineColorDark { [DispId(26)] get; [DispId(26)] set; }
		[DispId(27)]
		public virtual extern uint LineColorLight { [DispId(27)] get; [DispId(27)] set; }
		[DispId(28)]
		public virtual extern uint DownColor { [DispId(28)] get; [DispId(28)] set; }
		[DispId(29)]
		public virtual extern uint MaskColor { [DispId(29)] get; [DispId(29)] set; }
		[DispId(30)]
		public virtual extern bool MaskBitmap { [DispId(30)] get; [DispId(30)] set; }
		[DispId(31)]
		public virtual extern bool EraseBkGnd { [DispId(31)] get; [DispId(31)] set; }
		[DispId(32)]
		public virtual extern enumMousePointer MousePointer { [DispId(32)] get; [DispId(32)] set; }
		[DispId(33)]
		public virtual extern int ParentHwnd { [DispId(33)] get; [DispId(33)] set; }
		[DispId(34)]
		public virtual extern int RectBottom { [DispId(34)] get; [DispId(34)] set; }
		[DispId(35)]
		public virtual extern int RectLeft { [DispId(35)] get; [DispId(35)] set; }
		[DispId(36)]
		public virtual extern int RectRight { [DispId(36)] get; [DispId(36)] set; }
		[DispId(37)]
		public virtual extern int RectTop { [DispId(37)] get; [DispId(37)] set; }
		[DispId(38)]
		public virtual extern stdole.StdPicture BackImage { [DispId(38)] get; [DispId(38)] set; }
		[DispId(39)]
		public virtual extern short ImageXOffset { [DispId(39)] get; [DispId(39)] set; }
		[DispId(40)]
		public virtual extern short ImageYOffset { [DispId(40)] get; [DispId(40)] set; }
		[DispId(41)]
		public virtual extern stdole.StdPicture MouseIcon { [DispId(41)] get; [DispId(41)] set; }
		[DispId(42)]
		public virtual extern bool OffsetPicture { [DispId(42)] get; [DispId(42)] set; }
		[DispId(43)]
		public virtual extern short MouseIndex { [DispId(43)] get; [DispId(43)] set; }
		[DispId(44)]
		public virtual extern uint FocusBackColor { [DispId(44)] get; [DispId(44)] set; }
		[DispId(45)]
		public virtual extern uint FocusForeColor { [DispId(45)] get; [DispId(45)] set; }
		[DispId(46)]
		public virtual extern uint BackColorOver { [DispId(46)] get; [DispId(46)] set; }
		/// <summary>
		/// Adding or removing a handler on these events goes to _DctButtonEvents_EventProvider.
		/// That is the provider named by the ComEventInterface attribute of _DctButtonEvents_Event,
		/// which this class implements.
		/// </summary>
		public virtual extern event _DctButtonEvents_ClickEventHandler Click;
		public virtual extern event _DctButtonEvents_DblClickEventHandler DblClick;
		public virtual extern event _DctButtonEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _DctButtonEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _DctButtonEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _DctButtonEvents_KeyDownEventHandler KeyDown;
		public virtual extern event _DctButtonEvents_KeyPressEventHandler KeyPress;
		public virtual extern event _DctButtonEvents_KeyUpEventHandler KeyUp;
		/// <summary>
		/// MouseOn is the only event with a control-specific DispId, 1. The others use the standard
		/// negative ids.
		/// </summary>
		public virtual extern event _DctButtonEvents_MouseOnEventHandler MouseOn;
	}

	/// <summary>
	/// Shares the Guid of _DctButton. CoClass lets code write new ctButton(), which creates
	/// ctButtonClass, and a variable typed ctButton exposes both the properties and the events.
	/// </summary>
	[ComImport, Guid("B1531009-BAD8-11D4-A85D-0080C8DFC881"), CoClass(typeof(ctButtonClass))]
	public interface ctButton : _DctButton, _DctButtonEvents_Event
	{
	}

	/// <summary>
	/// ComEventInterface pairs the source interface _DctButtonEvents with the provider type. The
	/// runtime creates that provider for the COM object when a handler is added or removed through
	/// these events.
	/// </summary>
	[ComEventInterface(typeof(_DctButtonEvents), typeof(_DctButtonEvents_EventProvider)), TypeLibType(((short)16)), ComVisible(false)]
	public interface _DctButtonEvents_Event
	{
		/// <summary>
		/// The provider implements each event's add and remove accessors explicitly by forwarding
		/// to its own add_ and remove_ methods.
		/// </summary>
		event _DctButtonEvents_ClickEventHandler Click;
		event _DctButtonEvents_DblClickEventHandler DblClick;
		event _DctButtonEvents_MouseDownEventHandler MouseDown;
		event _DctButtonEvents_MouseMoveEventHandler MouseMove;
		event _DctButtonEvents_MouseUpEventHandler MouseUp;
		event _DctButtonEvents_KeyDownEventHandler KeyDown;
		event _DctButtonEvents_KeyPressEventHandler KeyPress;
		event _DctButtonEvents_KeyUpEventHandler KeyUp;
		event _DctButtonEvents_MouseOnEventHandler MouseOn;
	}

	/// <summary>
	/// The event dispatch interface. The negative DispIds are the standard OLE ids for Click,
	/// DblClick, key and mouse events, and MouseOn uses the control-specific id 1.
	/// </summary>
	[TypeLibType(((short)4096)), ComImport]
	[Guid("B153100A-BAD8-11D4-A85D-0080C8DFC881"), InterfaceType(((short)2))]
	public interface _DctButtonEvents
	{
		/// <summary>
		/// The control invokes these members by DispId with the arguments in declared order. A sink
		/// method must therefore keep the same parameter types and order, even though its parameter
		/// names may differ.
		/// </summary>
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		[DispId(-600)]
		void Click();
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(-601)]
		void DblClick();
		[DispId(-605)]
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		void MouseDown([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[DispId(-606), MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		void MouseMove([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(-607)]
		void MouseUp([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		/// <summary>
		/// The key events take KeyCode or KeyAscii by reference, while every mouse argument is In
		/// only.
		/// </summary>
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(-602)]
		void KeyDown(ref short KeyCode, [In] short Shift);
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(-603)]
		void KeyPress(ref short KeyAscii);
		[MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)), DispId(-604)]
		void KeyUp(ref short KeyCode, [In] short Shift);
		[DispId(1), MethodImpl((MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig))]
		void MouseOn();
	}

	/// <summary>
	/// This sink is COM-visible so the button can call it through _DctButtonEvents. Each instance
	/// forwards exactly one kind of event, and events whose delegate is null are dropped.
	/// </summary>
	[ClassInterface((short)ClassInterfaceType.None)]
	[TypeLibType((short)(TypeLibTypeFlags.FHidden)), ComVisible(true)]
	public sealed class _DctButtonEvents_SinkHelper : _DctButtonEvents
	{
		/// <summary>
		/// Starts with no cookie and no delegate. The provider sets exactly one delegate and the
		/// cookie right after Advise.
		/// </summary>
		internal _DctButtonEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseOnDelegate = null;
		}

		/// <summary>
		/// There are nine delegate slots, one per event. The provider fills exactly one slot per
		/// sink, and each remove method finds a sink by testing only the slot for its own event.
		/// </summary>
		public _DctButtonEvents_ClickEventHandler m_ClickDelegate;

		public _DctButtonEvents_DblClickEventHandler m_DblClickDelegate;

		public _DctButtonEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _DctButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public _DctButtonEvents_MouseUpEventHandler m_MouseUpDelegate;

		public _DctButtonEvents_KeyDownEventHandler m_KeyDownDelegate;

		public _DctButtonEvents_KeyPressEventHandler m_KeyPressDelegate;

		public _DctButtonEvents_KeyUpEventHandler m_KeyUpDelegate;

		public _DctButtonEvents_MouseOnEventHandler m_MouseOnDelegate;

		/// <summary>
		/// This is the cookie returned by IConnectionPoint.Advise for this sink, and it is passed
		/// back to Unadvise on removal.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Every advised sink receives every event. With one Click handler and one MouseDown
		/// handler there are two sinks: a Click reaches both, the first runs its delegate, and the
		/// second finds m_ClickDelegate null and returns.
		/// </summary>
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
			
		}

		/// <summary>
		/// Follows the same pattern as Click. Only a sink created by add_DblClick has this field
		/// set.
		/// </summary>
		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
			}
			
		}

		/// <summary>
		/// These arguments follow the event interface order: button, shift state, then x and y in
		/// pixels per the OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases.
		/// </summary>
		public void MouseDown(short a, short b, int c, int d)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(a, b, c, d);
			}
			
		}

		/// <summary>
		/// Called on every advised sink each time the control reports a move, and only sinks from
		/// add_MouseMove forward it. The cost of each move therefore grows with the total number of
		/// sinks.
		/// </summary>
		public void MouseMove(short a, short b, int c, int d)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(a, b, c, d);
			}
			
		}

		/// <summary>
		/// Forwards the same four values as MouseDown to the delegate set by add_MouseUp.
		/// </summary>
		public void MouseUp(short a, short b, int c, int d)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(a, b, c, d);
			}
			
		}

		/// <summary>
		/// The ref value is passed to the managed handler. A change the handler makes updates only
		/// the local copy a, and this method returns nothing of it.
		/// </summary>
		public void KeyDown(ref short a, short b)
		{
			if (m_KeyDownDelegate != null)
			{
				// An exception thrown by the handler is not caught in this sink.
				m_KeyDownDelegate(ref a, b);
			}
			
		}

		/// <summary>
		/// Forwards the key value to the delegate set by add_KeyPress. The same by-reference rule
		/// as in KeyDown applies to a.
		/// </summary>
		public void KeyPress(ref short a)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref a);
			}
			
		}

		/// <summary>
		/// Forwards KeyCode and Shift to the delegate set by add_KeyUp, mirroring KeyDown.
		/// </summary>
		public void KeyUp(ref short a, short b)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref a, b);
			}
			
		}

		/// <summary>
		/// Carries no data. Only a sink from add_MouseOn forwards it.
		/// </summary>
		public void MouseOn()
		{
			if (m_MouseOnDelegate != null)
			{
				m_MouseOnDelegate();
			}
			
		}
	}

	[ClassInterface((short)ClassInterfaceType.None), ComVisible(false)]
	internal sealed partial class _DctButtonEvents_EventProvider : _DctButtonEvents_Event, IDisposable
	{
		

		/// <summary>
		/// Set once in the constructor and used only by Init. Init may run again after each full
		/// teardown to find the connection point anew.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// The list is untyped, so each read is cast back to _DctButtonEvents_SinkHelper. Sinks are
		/// appended in the order they are added, and the remove methods search from the front.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Shared by every sink of every event type, so all nine events travel over this one
		/// connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Connects lazily on the first handler added. The connection point and the sink list are
		/// created together and reset to null together, and every add and remove relies on that
		/// pairing.
		/// </summary>
		private void Init()
		{
			IConnectionPoint iconnectionPoint = null;
			// These bytes are the interface identifier of the event source that is passed to
			// FindConnectionPoint. Its Data1, Data2 and Data3 fields are little-endian, so they
			// appear reversed here compared with the bracketed Guid string form.
			Guid guid = new Guid(new byte[] { 10, 16, 83, 177, 216, 186, 212, 17, 168, 93, 0, 128, 200, 223, 200, 129 ,});
			// If the container has no connection point for this identifier, the call throws and
			// m_aEventSinkHelpers stays null. The next add then calls Init again because
			// m_ConnectionPoint is still null.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out iconnectionPoint);
			this.m_ConnectionPoint = (IConnectionPoint)iconnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_Click(_DctButtonEvents_ClickEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				// Every add and remove locks this provider, so Init, Advise and the list updates
				// never interleave between threads.
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Each handler gets its own sink and its own Advise. The COM object therefore
				// calls every sink for every event, and each sink forwards only the one event
				// whose delegate field is set.
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				// Advise runs before the sink is stored. If it throws, the list is unchanged and
				// no cookie is recorded.
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				// The cookie is the only handle Unadvise accepts later, so it must be kept with
				// the sink that produced it.
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_ClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				// The lock is released only if Enter actually acquired it, so an exception thrown
				// during Enter does not cause an unmatched Exit.
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		public void remove_Click(_DctButtonEvents_ClickEventHandler handler)
		{
			
			bool lockTaken = false;
			try
			{
				
				Monitor.Enter(this, ref lockTaken);
				// The list is null before the first add and after the last sink is removed.
				// Removing a handler in either state does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					// A null handler never matches, because Equals(null) on a delegate returns
					// false, so removing null leaves the list and the connection unchanged.
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							// Sinks added for other events are passed over here because their
							// m_ClickDelegate is null.
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_ClickDelegate != null)
							{
								// Delegate equality compares target and method. Adding the same
								// handler twice creates two sinks, and each remove takes away only
								// the first match.
								if (sinkHelper.m_ClickDelegate.Equals(handler))
								{
									// The sink is taken out of the list before Unadvise. If
									// Unadvise throws, the sink is already gone from the list but
									// may still be connected.
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// count was read before RemoveAt. A value of 1 or less means
									// the list is now empty, so the shared connection point is
									// released and both fields are nulled so the next add
									// reconnects.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									// Stops after the first match. If no sink matches, the loop
									// ends and nothing is changed.
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_DblClickDelegate. A Click handler and
		/// a DblClick handler give two sinks advised on the one shared connection point.
		/// </summary>
		public void add_DblClick(_DctButtonEvents_DblClickEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_DblClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_DblClickDelegate.
		/// </summary>
		public void remove_DblClick(_DctButtonEvents_DblClickEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_DblClickDelegate != null)
							{
								if (sinkHelper.m_DblClickDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// count includes sinks of every event type, so the connection
									// survives while any handler remains. For example, with one
									// Click sink and one DblClick sink, removing DblClick reads
									// count 2 and keeps the connection, and a later remove_Click
									// reads count 1 and releases it.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_MouseDownDelegate.
		/// </summary>
		public void add_MouseDown(_DctButtonEvents_MouseDownEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_MouseDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_MouseDownDelegate. For example, with sinks
		/// [MouseDown A, Click B, MouseDown A], one remove of A takes index 0 and leaves the later
		/// A advised.
		/// </summary>
		public void remove_MouseDown(_DctButtonEvents_MouseDownEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_MouseDownDelegate != null)
							{
								if (sinkHelper.m_MouseDownDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										// ReleaseComObject drops this wrapper's reference to the
										// connection point. Nulling the field afterwards keeps
										// later calls from using the released wrapper.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_MouseMoveDelegate.
		/// </summary>
		public void add_MouseMove(_DctButtonEvents_MouseMoveEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_MouseMoveDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_MouseMoveDelegate.
		/// </summary>
		public void remove_MouseMove(_DctButtonEvents_MouseMoveEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_MouseMoveDelegate != null)
							{
								if (sinkHelper.m_MouseMoveDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									// Unadvise receives the cookie saved when this sink was
									// advised, so only this sink is disconnected and the others
									// keep receiving events.
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_MouseUpDelegate.
		/// </summary>
		public void add_MouseUp(_DctButtonEvents_MouseUpEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_MouseUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_MouseUpDelegate.
		/// </summary>
		public void remove_MouseUp(_DctButtonEvents_MouseUpEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_MouseUpDelegate != null)
							{
								if (sinkHelper.m_MouseUpDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_KeyDownDelegate.
		/// </summary>
		public void add_KeyDown(_DctButtonEvents_KeyDownEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				// The delegate is set only after Advise returns, so an event fired in between
				// reaches a sink with no delegate and is dropped.
				sinkHelper.m_KeyDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_KeyDownDelegate. A KeyDown handler is found even
		/// when sinks for other events come before it in the list.
		/// </summary>
		public void remove_KeyDown(_DctButtonEvents_KeyDownEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_KeyDownDelegate != null)
							{
								if (sinkHelper.m_KeyDownDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_KeyPressDelegate.
		/// </summary>
		public void add_KeyPress(_DctButtonEvents_KeyPressEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_KeyPressDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_KeyPressDelegate.
		/// </summary>
		public void remove_KeyPress(_DctButtonEvents_KeyPressEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_KeyPressDelegate != null)
							{
								if (sinkHelper.m_KeyPressDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_KeyUpDelegate. KeyDown and KeyUp
		/// handlers get separate sinks even when both belong to the same object.
		/// </summary>
		public void add_KeyUp(_DctButtonEvents_KeyUpEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_KeyUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_KeyUpDelegate.
		/// </summary>
		public void remove_KeyUp(_DctButtonEvents_KeyUpEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_KeyUpDelegate != null)
							{
								if (sinkHelper.m_KeyUpDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, storing the handler in m_MouseOnDelegate.
		/// </summary>
		public void add_MouseOn(_DctButtonEvents_MouseOnEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DctButtonEvents_SinkHelper sinkHelper = new _DctButtonEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out num);
				sinkHelper.m_dwCookie = num;
				sinkHelper.m_MouseOnDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same search as remove_Click, over m_MouseOnDelegate. Like every remove, it can be the
		/// call that releases the shared connection point.
		/// </summary>
		public void remove_MouseOn(_DctButtonEvents_MouseOnEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						do
						{
							_DctButtonEvents_SinkHelper sinkHelper = (_DctButtonEvents_SinkHelper)this.m_aEventSinkHelpers[num];
							if (sinkHelper.m_MouseOnDelegate != null)
							{
								if (sinkHelper.m_MouseOnDelegate.Equals(handler))
								{
									this.m_aEventSinkHelpers.RemoveAt(num);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							num++;
						}
						while (num < count);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The container must implement IConnectionPointContainer, otherwise the cast throws here.
		/// No connection is made until the first handler is added.
		/// </summary>
		public _DctButtonEvents_EventProvider(object container)
		{
			// The cast performs a COM QueryInterface for IConnectionPointContainer on the wrapped
			// object.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// These explicit implementations route the interface events to the public add_ and remove_
		/// methods, so both paths share the same lock and sink list.
		/// </summary>
		event _DctButtonEvents_ClickEventHandler _DctButtonEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
		event _DctButtonEvents_DblClickEventHandler _DctButtonEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
		event _DctButtonEvents_MouseDownEventHandler _DctButtonEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
		event _DctButtonEvents_MouseMoveEventHandler _DctButtonEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
		event _DctButtonEvents_MouseUpEventHandler _DctButtonEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
		event _DctButtonEvents_KeyDownEventHandler _DctButtonEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
		event _DctButtonEvents_KeyPressEventHandler _DctButtonEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
		event _DctButtonEvents_KeyUpEventHandler _DctButtonEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
		event _DctButtonEvents_MouseOnEventHandler _DctButtonEvents_Event.MouseOn { add { add_MouseOn(value); } remove { remove_MouseOn(value); } }

		public void Dispose()
		{
			// Runs the object Finalize method on this provider by reflection and then suppresses
			// finalization. No sink is unadvised here, so connections still held in
			// m_aEventSinkHelpers stay advised after Dispose.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// After this call the garbage collector does not queue this provider for finalization.
			GC.SuppressFinalize(this);
		}
	}
}
