/*
 * Managed handler for MouseUp that receives the button, shift and pixel position.
 */
using System.Runtime.InteropServices;

namespace TextLib
{
	[ComVisible(false)]
	public delegate void _DctTextEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
}
