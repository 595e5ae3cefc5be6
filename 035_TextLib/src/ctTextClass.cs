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
	}
}
