/*
 * Declares handler signatures for eight schedule events, each taking the sending object and an
 * argument object specific to that event. A subscriber's method must accept a compatible pair of
 * parameters to be attached.
 */
namespace AxCTSCHEDULELib
{
    using CTSCHEDULELib;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// A handler receives all event data through e, so anything it needs about the event must be
    /// read from that argument object.
    /// </summary>
    public delegate void _DctScheduleEvents_PreLoadEventHandler(object sender, _DctScheduleEvents_PreLoadEvent e);

    public delegate void _DctScheduleEvents_PrePrintEventHandler(object sender, _DctScheduleEvents_PrePrintEvent e);

    public delegate void _DctScheduleEvents_ScheduleClickEventHandler(object sender, _DctScheduleEvents_ScheduleClickEvent e);

    public delegate void _DctScheduleEvents_ScheduleOverEventHandler(object sender, _DctScheduleEvents_ScheduleOverEvent e);

    public delegate void _DctScheduleEvents_ScrollTrackEventHandler(object sender, _DctScheduleEvents_ScrollTrackEvent e);

    public delegate void _DctScheduleEvents_SetTipsEventHandler(object sender, _DctScheduleEvents_SetTipsEvent e);

    public delegate void _DctScheduleEvents_UndoChangedEventHandler(object sender, _DctScheduleEvents_UndoChangedEvent e);

    /// <summary>
    /// Like the other seven, this delegate returns void, so a handler reports nothing back through
    /// its return value.
    /// </summary>
    public delegate void _DctScheduleEvents_ValuePointEventHandler(object sender, _DctScheduleEvents_ValuePointEvent e);
}
