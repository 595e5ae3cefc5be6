/*
 * Delegate matching AppSelect, carrying the index; hidden from COM export.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_AppSelectEventHandler(short nIndex);
}
