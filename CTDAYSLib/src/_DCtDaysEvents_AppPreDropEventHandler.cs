/*
 * Delegate mirroring the AppPreDrop event parameters, not exported to COM.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_AppPreDropEventHandler(short nIndex, short nStart, short nEnd, bool bNewApp);
}
