/*
 * Declares the event interface that the COM text control fires; it is dispatch-only, so each call
 * is matched by its DISPID rather than by a vtable slot. The sink helper implements it and passes
 * each event on to a managed delegate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TextLib
{
	[ComImport, Guid("5628C5DD-CCD5-11D4-A1FF-00E098856412"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DctTextEvents
	{
		/// <summary>
		/// -600, -601, -605, -606 and -607 are the standard OLE DISPIDs for Click, DblClick,
		/// MouseDown, MouseMove and MouseUp; events are matched on these numbers, so they must not
		/// change.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
		void DblClick();

		/// <summary>
		/// X and Y are tagged in the type library as pixel coordinates through the
		/// OLE_XPOS/OLE_YPOS aliases.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		/// <summary>
		/// MouseOn has its own DISPID of 1 instead of a stock one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void MouseOn();
	}
}
