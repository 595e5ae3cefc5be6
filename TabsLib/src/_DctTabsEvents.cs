/*
 * Declares the dispatch-only COM event interface of the tabs control, bound to an existing COM
 * type by its Guid. A sink that implements it receives the control's mouse, click and tab events.
 * Each event is routed by its DispId, not by its position in the interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TabsLib;

[Guid("530B5B2B-4460-11D5-A85E-0080C8DFC881")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _DctTabsEvents
{
    /// <summary>
    /// Button and Shift carry the mouse-button and modifier-key state as shorts; X and Y are pixel
    /// coordinates, as their OLE aliases mark.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-606)]
    void MouseMove(
        short Button,
        short Shift,
        [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X,
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-600)]
    void Click();

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-605)]
    void MouseDown(
        short Button,
        short Shift,
        [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X,
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-607)]
    void MouseUp(
        short Button,
        short Shift,
        [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X,
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-601)]
    void DblClick();

    /// <summary>
    /// Ids 1 and 2 are the control's own events, apart from the negative stock-event ids above; the
    /// arguments arrive new tab first, then old.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1)]
    void TabChange(short nNewTab, short nOldTab);

    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(2)]
    void DrawTab(short nDrawTab);
}
