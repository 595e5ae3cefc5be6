/*
 * Handler type for the parameterless Cancel event; not exposed to COM.
 */
using System.Runtime.InteropServices;

namespace FileLib
{
    [ComVisible(false)]
	public delegate void _DctFileEvents_CancelEventHandler();
}
