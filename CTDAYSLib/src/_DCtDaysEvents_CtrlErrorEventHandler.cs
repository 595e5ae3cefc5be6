/*
 * Delegate for CtrlError, carrying the error number and index; COM-hidden.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_CtrlErrorEventHandler(short nError, short nIndex);
}
