/*
 * Declares the control's COM dispatch interface, through which the tabs control's properties and
 * AboutBox are reached. Every call goes through IDispatch by DispId, so the DispId values, not
 * member order or names, decide which control member is reached. Changing a DispId silently
 * retargets a call to another property. Interfaces that derive from this one inherit these
 * members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TabsLib;

/// <summary>
/// Dispatch-only class interface of the control; AboutBox uses the standard AboutBox DISPID.
/// </summary>
[Guid("530B5B2A-4460-11D5-A85E-0080C8DFC881")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
public interface _DctTabs
{
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-552)]
    void AboutBox();

    /// <summary>
    /// The negative DispIds from here to hWnd are the standard stock-property ids, so hosts that
    /// know stock properties can reach these without knowing this interface.
    /// </summary>
    [DispId(-518)]
    string Caption { get; set; }
    [DispId(-512)]
    stdole.StdFont Font { get; set; }
    [DispId(-514)]
    bool Enabled { get; set; }
    [DispId(-515)]
    int hWnd { get; set; }
    /// <summary>
    /// From here the DispIds 1 to 26 are the control's own. Colors are 32-bit unsigned values
    /// passed through unchanged.
    /// </summary>
    [DispId(1)]
    uint BackColor { get; set; }
    [DispId(2)]
    enumTabStyle TabStyle { get; set; }
    [DispId(3)]
    uint TabColor { get; set; }
    /// <summary>
    /// Properties typed short are 16-bit signed, so a caller's int must fit in -32768 to 32767
    /// before assignment.
    /// </summary>
    [DispId(4)]
    short Amount { get; set; }
    [DispId(5)]
    short DistanceApart { get; set; }
    [DispId(6)]
    short TabWidth { get; set; }
    [DispId(7)]
    short TabIndentation { get; set; }
    [DispId(8)]
    short SelectedTab { get; set; }
    [DispId(9)]
    uint SelectedTabColor { get; set; }
    [DispId(10)]
    uint SelectedTextColor { get; set; }
    [DispId(11)]
    enumSelectedStyle SelectedStyle { get; set; }
    [DispId(12)]
    short Offset { get; set; }
    [DispId(13)]
    uint TextColor { get; set; }
    [DispId(14)]
    bool BaseLine { get; set; }
    [DispId(15)]
    bool ThreeD { get; set; }
    [DispId(16)]
    uint TabBackColor { get; set; }
    [DispId(17)]
    uint TabTextColor { get; set; }
    [DispId(18)]
    stdole.StdFont SelectedFont { get; set; }
    [DispId(19)]
    stdole.StdPicture BackImage { get; set; }
    [DispId(20)]
    short ImageXOffset { get; set; }
    [DispId(21)]
    short ImageYOffset { get; set; }
    [DispId(22)]
    enumTabSize TabSize { get; set; }
    [DispId(23)]
    uint BaseLineColor { get; set; }
    [DispId(24)]
    uint TabBorderColor { get; set; }
    [DispId(25)]
    short TabOffset { get; set; }
    [DispId(26)]
    short HeightOffset { get; set; }
}
