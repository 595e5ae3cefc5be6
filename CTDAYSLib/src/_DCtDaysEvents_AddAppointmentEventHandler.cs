/*
 * Delegate matching the AddAppointment event signature, hidden from COM export.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	[ComVisible(false)]
	public delegate void _DCtDaysEvents_AddAppointmentEventHandler(short nIndex, short nStart, short nEnd, bool bKeyApp);
}
