/*
 * Delegate matching AppDblClick, taking the index; ComVisible(false) keeps it off COM.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_AppDblClickEventHandler(short nIndex);
}
