/*
 * Managed handler for Click; ComVisible(false) keeps it out of COM.
 */
using System.Runtime.InteropServices;

namespace TextLib
{
	[ComVisible(false)]
	public delegate void _DctTextEvents_ClickEventHandler();
}
