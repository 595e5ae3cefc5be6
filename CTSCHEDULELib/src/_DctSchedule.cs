// The schedule's dispatch interface, absent from these sources: the members the wrapper and the
// app use, with DispIds and the interface id chosen here.
namespace CTSCHEDULELib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares the schedule control's callable methods and properties as an IDispatch-only COM
    /// interface. Every call goes through IDispatch using the DispId on each member, so those
    /// numbers must match the control's; member names and their order mean nothing to COM.
    /// ctSchedule reuses this interface id.
    /// </summary>
    [ComImport, Guid("A3E1C0D2-5B7F-4C86-9D1E-2F4A6B8C0E13"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DctSchedule {
        [DispId(1)] short AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(2)] short AddTimeBar(short nIndex, int nTimeStart, int nTimeEnd, int nDateStart, int nDateEnd);
        [DispId(3)] bool PrintSchedule();
        [DispId(4)] int DateAt(short nxPoint);
        [DispId(5)] void CancelSelect();
        [DispId(6)] void TimeScroll(int nDate, int nTime);
        [DispId(7)] short ListCount { get; set; }
        [DispId(8)] short Selected { get; set; }
        [DispId(9)] int DateStart { get; set; }
        [DispId(10)] int DateEnd { get; set; }
        /// <summary>
        /// Getter and setter share DispId 11, so both reach one dispatch member; the setter's last
        /// argument is the new text, marshalled as a BSTR.
        /// </summary>
        [DispId(11)] string get_CellText(short nIndex, short nColumn);
        [DispId(11)] void set_CellText(short nIndex, short nColumn, [MarshalAs(UnmanagedType.BStr)] string p2);
        [DispId(12)] short get_ColumnWidth(short nColumn);
        [DispId(12)] void set_ColumnWidth(short nColumn, short p1);
        [DispId(13)] short get_BarCount(short nIndex);
        [DispId(14)] string get_BarText(short nIndex, short nBar);
        [DispId(14)] void set_BarText(short nIndex, short nBar, [MarshalAs(UnmanagedType.BStr)] string p2);
        [DispId(15)] string get_BarCargo(short nIndex, short nBar);
        [DispId(15)] void set_BarCargo(short nIndex, short nBar, [MarshalAs(UnmanagedType.BStr)] string p2);
        [DispId(16)] int get_BarDateStart(short nIndex, short nBar);
        [DispId(17)] int get_BarTimeStart(short nIndex, short nBar);
        [DispId(179)] enumFillType TitleFillType { get; set; }
        [DispId(180)] short MaxJPGWidth { get; set; }
        [DispId(181)] short MaxJPGHeight { get; set; }
        /// <summary>
        /// -552 is the standard OLE dispatch id reserved for an about box, so hosts can find this
        /// member by id alone.
        /// </summary>
        [DispId(-552)] void AboutBox();
    }
}
