/*
 * Parameterless delegate for the stock Click event, excluded from COM export.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_ClickEventHandler();
}
