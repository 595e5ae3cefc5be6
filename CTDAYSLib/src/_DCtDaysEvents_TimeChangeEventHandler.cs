/*
 * Delegate for TimeChange, carrying the index plus start and end values.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_TimeChangeEventHandler(short nIndex, short nStart, short nEnd);
}
