/*
 * Delegate for PrePrint, carrying the paper size and orientation values.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_PrePrintEventHandler(short nPaperSize, short nOrientation);
}
