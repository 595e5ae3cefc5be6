/*
 * Parameterless delegate matching DisplayMenu, marked ComVisible(false) to stay internal.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_DisplayMenuEventHandler();
}
