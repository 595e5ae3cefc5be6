/*
 * Delegate for DropList, taking index and time; excluded from COM export.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_DropListEventHandler(short nIndex, short nTime);
}
