/*
 * Declares the creatable COM class for the text control; it holds no managed code, and each extern
 * member is carried out by the COM object the runtime creates for the class Guid. Properties reach
 * the control through DispIds repeated from _DctText, and the add_ and remove_ pairs are the event
 * accessors of _DctTextEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TextLib
{
	/// <summary>
	/// Creatable, licensed COM class; ComSourceInterfaces ties its events to _DctTextEvents, so the
	/// runtime connects them through the event provider.
	/// </summary>
	[ComImport, Guid("5628C5DE-CCD5-11D4-A1FF-00E098856412"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("TextLib._DctTextEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
	public class ctTextClass : _DctText, ctText, _DctTextEvents_Event
	{
		/// <summary>
		/// Implemented by the runtime through COM interop; the body has no managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		public extern virtual void AboutBox();
		/// <summary>
		/// These DispIds match those on _DctText member for member, so a call reaches the same
		/// dispatch entry whether it is made through the class or through the interface.
		/// </summary>
		[DispId(-514)] public virtual extern bool Enabled { get; set; }
		[DispId(-512)] public virtual extern stdole.StdFont Font { get; set; }
		[DispId(-518)] public virtual extern string Caption { get; set; }
		[DispId(-515)] public virtual extern int hWnd { get; set; }
		/// <summary>
		/// With ClassInterfaceType.None the class exposes no interface of its own to COM; its
		/// members are reached through the interfaces it implements, such as _DctText.
		/// </summary>
		[DispId(1)] public virtual extern uint BackColor { get; set; }
		[DispId(2)] public virtual extern uint ForeColor { get; set; }
		[DispId(3)] public virtual extern enumBorder BorderType { get; set; }
		[DispId(4)] public virtual extern enumTextPosn TextPosition { get; set; }
		[DispId(5)] public virtual extern enumPicPosn PicPosition { get; set; }
		[DispId(6)] public virtual extern short TextAngle { get; set; }
		[DispId(7)] public virtual extern stdole.StdPicture Picture { get; set; }
		[DispId(8)] public virtual extern uint ShadowColor { get; set; }
		[DispId(9)] public virtual extern bool SingleLine { get; set; }
		[DispId(10)] public virtual extern uint ThreeDColor { get; set; }
		[DispId(11)] public virtual extern bool ThreeDText { get; set; }
		[DispId(12)] public virtual extern uint BorderColor { get; set; }
		[DispId(13)] public virtual extern enumAlign Alignment { get; set; }
		[DispId(14)] public virtual extern short TextXOffset { get; set; }
		[DispId(15)] public virtual extern short TextYOffset { get; set; }
		[DispId(16)] public virtual extern bool WordWrap { get; set; }
		[DispId(17)] public virtual extern bool ThinBorder { get; set; }
		/// <summary>
		/// BackImage, Picture and MouseIcon are stdole StdPicture objects and the fonts are
		/// StdFont, so managed images and fonts must be converted to these OLE types before
		/// assignment.
		/// </summary>
		[DispId(18)] public virtual extern stdole.StdPicture BackImage { get; set; }
		[DispId(19)] public virtual extern short ImageXOffset { get; set; }
		[DispId(20)] public virtual extern short ImageYOffset { get; set; }
		[DispId(21)] public virtual extern bool CheckMouseOver { get; set; }
		[DispId(22)] public virtual extern stdole.StdFont FontOver { get; set; }
		[DispId(23)] public virtual extern uint ForeColorOver { get; set; }
		[DispId(24)] public virtual extern stdole.StdPicture MouseIcon { get; set; }
		[DispId(25)] public virtual extern enumMousePointer MousePointer { get; set; }
		[DispId(26)] public virtual extern short MouseIndex { get; set; }
		[DispId(27)] public virtual extern float FontSize { get; set; }
		[DispId(28)] public virtual extern bool FontItalic { get; set; }
		[DispId(29)] public virtual extern bool FontBold { get; set; }
		[DispId(30)] public virtual extern bool FontUnderline { get; set; }
		/// <summary>
		/// Each accessor pair handles one event of _DctTextEvents; being extern, their subscription
		/// logic comes from the runtime, not from this class.
		/// </summary>
		public virtual extern void add_Click(_DctTextEvents_ClickEventHandler handler);
		public virtual extern void remove_Click(_DctTextEvents_ClickEventHandler handler);
		public virtual extern void add_DblClick(_DctTextEvents_DblClickEventHandler handler);
		public virtual extern void remove_DblClick(_DctTextEvents_DblClickEventHandler handler);
		public virtual extern void add_MouseMove(_DctTextEvents_MouseMoveEventHandler handler);
		public virtual extern void remove_MouseMove(_DctTextEvents_MouseMoveEventHandler handler);
		public virtual extern void add_MouseDown(_DctTextEvents_MouseDownEventHandler handler);
		public virtual extern void remove_MouseDown(_DctTextEvents_MouseDownEventHandler handler);
		public virtual extern void add_MouseUp(_DctTextEvents_MouseUpEventHandler handler);
		public virtual extern void remove_MouseUp(_DctTextEvents_MouseUpEventHandler handler);
		public virtual extern void add_MouseOn(_DctTextEvents_MouseOnEventHandler handler);
		public virtual extern void remove_MouseOn(_DctTextEvents_MouseOnEventHandler handler);
	}
}
