/*
 * KeyDown delegate; KeyCode by ref lets handlers change the key.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
