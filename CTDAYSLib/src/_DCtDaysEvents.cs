/*
 * Declares the dispatch-only event interface through which the CTDAYS control raises its events to
 * .NET code. Because the interface is IDispatch-based, each event arrives through Invoke keyed by
 * its DispId. The DispId values, not the member order, must therefore match the control's type
 * library. DispIds -600 to -607 are the standard OLE stock mouse and keyboard events, and 1 to 18
 * are the control's own events. Each _DCtDaysEvents_*EventHandler delegate has the same parameter
 * list as one method here, so an event sink implementing this interface can forward each call to a
 * .NET event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	/// <summary>
	/// ComImport with this Guid binds the interface to an existing COM definition, and the control
	/// matches an event sink by this IID. Changing the Guid stops events from arriving.
	/// </summary>
	[ComImport]
	[Guid("3E8CB160-E8E1-45A1-99D6-9E0E14339E29")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DCtDaysEvents
	{
		/// <summary>
		/// Negative DispIds are the standard OLE stock-event identifiers. InternalCall marks the
		/// member as having no managed body.
		/// </summary>
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Click();

		[DispId(-601)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DblClick();

		/// <summary>
		/// KeyCode is passed by reference, so a handler can write a different key code back to the
		/// caller. Shift carries the modifier-key state.
		/// </summary>
		[DispId(-602)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyDown(ref short KeyCode, short Shift);

		/// <summary>
		/// KeyAscii is also by reference, so a handler can replace the character.
		/// </summary>
		[DispId(-603)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyPress(ref short KeyAscii);

		[DispId(-604)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void KeyUp(ref short KeyCode, short Shift);

		/// <summary>
		/// The stdole aliases type x and y as pixel coordinates, not twips or HIMETRIC units.
		/// </summary>
		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// From here the DispIds 1 to 18 are the control's own events. The number, not the name,
		/// identifies each call.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void TimeSelect(short nStart, short nEnd);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void TimeChange(short nIndex, short nStart, short nEnd);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AppDblClick(short nIndex);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AppSelect(short nIndex);

		/// <summary>
		/// cKeyID is marshalled from a BSTR into a .NET string.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AppChanged(short nIndex, [MarshalAs(UnmanagedType.BStr)] string cKeyID, short nStart, short nEnd);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DrawComplete(short nTopApp, short nBotApp);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AddAppointment(short nIndex, short nStart, short nEnd, bool bKeyApp);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AppUnSelect(short nIndex);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AppPreSelect(short nIndex);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void TextChange(short nIndex, short nKey);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void StartDragOut();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DropList(short nIndex, short nTime);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ColorLine(short nTime);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DisplayMenu();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CtrlError(short nError, short nIndex);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AppPreDrop(short nIndex, short nStart, short nEnd, bool bNewApp);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PrePrint(short nPaperSize, short nOrientation);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void FirstDraw();
	}
}
