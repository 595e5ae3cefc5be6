/*
 * Delegate for DrawComplete, receiving the top and bottom appointment values.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_DrawCompleteEventHandler(short nTopApp, short nBotApp);
}
