using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TextLib
{
	/// <summary>
	/// Dispatch-only interface; calls go through IDispatch using the DispId.
	/// </summary>
	[ComImport, Guid("5628C5DC-CCD5-11D4-A1FF-00E098856412"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DctText
	{
		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
	}
}
