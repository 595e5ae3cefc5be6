/*
 * Delegate for AppChanged, with cKeyID marshalled as a BSTR string.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_AppChangedEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string cKeyID, short nStart, short nEnd);
}
