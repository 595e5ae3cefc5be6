/*
 * Delegate for TimeSelect, receiving start and end; hidden from COM export.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_TimeSelectEventHandler(short nStart, short nEnd);
}
