/*
 * Declares a dispatch-only COM interface for a file dialog component that shows open or save
 * dialogs, reports each result as a bool, and exposes the chosen file's name, extension and path.
 * Calls go through IDispatch by each member's DispId, and BStr results arrive as .NET strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FileLib
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("9E74CAA6-52DA-11D5-A85E-0080C8DFC881"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DctFile
	{
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		string FileExt();
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		string FileName();
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowOpen();
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowSave();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		string PathName();
		/// <summary>
		/// The count is a 16-bit short, the same type as the index that MultiPathName takes.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		short FileCount();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		string MultiPathName(short nIndex);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
