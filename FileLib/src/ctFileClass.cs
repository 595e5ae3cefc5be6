/*
 * Declares the creatable, licensed COM class for the file dialog component, whose methods run in
 * the component under the same DispIds as _DctFile. ComSourceInterfaces names _DctFileEvents as
 * its event source, so adding a handler to Cancel, OK or Help subscribes through COM connection
 * points and does not store it in this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FileLib
{
	[ComImport, ComSourceInterfaces("FileLib._DctFileEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("9E74CAA8-52DA-11D5-A85E-0080C8DFC881"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
	public class ctFileClass : _DctFile,
		ctFile,
		_DctFileEvents_Event
	{
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual string FileExt();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string FileName();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual bool ShowOpen();
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual bool ShowSave();
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual string PathName();
		/// <summary>
		/// Number of selected files; MultiPathName's short index picks one of them.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual short FileCount();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(20)]
		public extern virtual string MultiPathName(short nIndex);
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void AboutBox();

		/// <summary>
		/// These extern events have no bodies here, because COM interop supplies their add and
		/// remove behavior at runtime.
		/// </summary>
		public virtual extern event _DctFileEvents_CancelEventHandler Cancel;

		public virtual extern event _DctFileEvents_OKEventHandler OK;

		public virtual extern event _DctFileEvents_HelpEventHandler Help;
	}
}
