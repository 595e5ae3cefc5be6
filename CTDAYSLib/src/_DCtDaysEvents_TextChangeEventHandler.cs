/*
 * Delegate for TextChange, receiving the index and key values; not COM-visible.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_TextChangeEventHandler(short nIndex, short nKey);
}
