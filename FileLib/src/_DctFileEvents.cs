/*
 * Declares the dispatch event interface the component calls back into, with parameterless Cancel,
 * OK and Help notifications identified by DispIds 1 to 3.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FileLib
{
	[ComImport, Guid("9E74CAA7-52DA-11D5-A85E-0080C8DFC881"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DctFileEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Cancel();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OK();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Help();
	}
}
