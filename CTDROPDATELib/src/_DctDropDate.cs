/*
 * Declares the dispatch-only COM interface through which managed code calls the date control's
 * members for selection, calendar display, the timer and the edit window. Each call is routed
 * through IDispatch by the DispId on the member, so these IDs must match the ones the control
 * itself uses.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CTDROPDATELib
{
	/// <summary>
	/// ComImport means the runtime never implements this interface in managed code: instances come
	/// from the COM object, and InterfaceIsIDispatch makes every call late-bound.
	/// </summary>
	[
		ComImport,
		Guid("05566CF7-927C-430C-8650-9B192464FA8E"),
		DefaultMember("_Value"),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		TypeLibType((short)4112)
	]
	public interface _DctDropDate
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(87)]
		void StopTimer();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(88)]
		int CurrentDate();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(89)]
		short CaretPosition();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(90)]
		short SelEnd();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(91)]
		short SelStart();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(92)]
		void SetSel([In] short nStartChar, [In] short nEndChar, [In] bool bNoScroll);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(93)]
		void HideCalendar();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(94)]
		void ShowCalendar();
		/// <summary>
		/// The ComAliasName marks the returned int as an OLE handle value rather than a plain
		/// number.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(95)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		int EditHwnd();
		/// <summary>
		/// -552 is the standard dispatch ID reserved for showing a control's About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
