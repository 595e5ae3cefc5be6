/*
 * Parameterless delegate matching StartDragOut, excluded from COM type export.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_StartDragOutEventHandler();
}
