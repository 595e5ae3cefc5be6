/*
 * KeyPress delegate; KeyAscii by ref lets handlers replace the character.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_KeyPressEventHandler(ref short KeyAscii);
}
