/*
 * Exposes the three COM notifications as ordinary .NET events for managed subscribers.
 */
using System.Runtime.InteropServices;

namespace FileLib
{
	[ComVisible(false)]
	public interface _DctFileEvents_Event
	{
		event _DctFileEvents_CancelEventHandler Cancel;

		event _DctFileEvents_OKEventHandler OK;

		event _DctFileEvents_HelpEventHandler Help;
	}
}
