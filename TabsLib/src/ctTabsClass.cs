/*
 * Declares the managed side of a creatable, licensed COM tab control, with no managed code or
 * state of its own. Every member is extern, so calls on an instance are carried out by the COM
 * object the runtime creates for the class Guid. Properties reach the control through the DispIds
 * listed, and events through the add_ and remove_ accessors of _DctTabsEvents_Event. The
 * attributes alone decide how each call reaches the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TabsLib;

/// <summary>
/// The ComSourceInterfaces string is a double-null-terminated list naming the event interface,
/// which is how events get wired to this class.
/// </summary>
[ComSourceInterfaces("TabsLib._DctTabsEvents\0\0")]
[Guid("50ECC326-D35D-11D4-A85D-0080C8DFC881")]
[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class ctTabsClass : _DctTabs, ctTabs, _DctTabsEvents_Event
{
    /// <summary>
    /// -552 is the standard DISPID_ABOUTBOX; InternalCall means the runtime supplies the body, as
    /// it does for every extern member in this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-552)]
    public virtual extern void AboutBox();
    /// <summary>
    /// -518, -512, -514 and -515 are standard stock-property DispIds, so Caption, Font, Enabled and
    /// hWnd use the IDs automation hosts expect instead of numbers from the control's own range.
    /// </summary>
    [DispId(-518)] public virtual extern string Caption { get; set; }
    [DispId(-512)] public virtual extern stdole.StdFont Font { get; set; }
    [DispId(-514)] public virtual extern bool Enabled { get; set; }
    [DispId(-515)] public virtual extern int hWnd { get; set; }
    /// <summary>
    /// The control's own properties are numbered from 1 to 26 without gaps; each number must stay
    /// as it is, since a dispatch call reaches its property by this ID alone.
    /// </summary>
    [DispId(1)] public virtual extern uint BackColor { get; set; }
    [DispId(2)] public virtual extern enumTabStyle TabStyle { get; set; }
    [DispId(3)] public virtual extern uint TabColor { get; set; }
    /// <summary>
    /// Amount and the other count, width, index and offset properties are short, so values outside
    /// -32768 to 32767 cannot be passed through them.
    /// </summary>
    [DispId(4)] public virtual extern short Amount { get; set; }
    [DispId(5)] public virtual extern short DistanceApart { get; set; }
    [DispId(6)] public virtual extern short TabWidth { get; set; }
    [DispId(7)] public virtual extern short TabIndentation { get; set; }
    [DispId(8)] public virtual extern short SelectedTab { get; set; }
    [DispId(9)] public virtual extern uint SelectedTabColor { get; set; }
    [DispId(10)] public virtual extern uint SelectedTextColor { get; set; }
    [DispId(11)] public virtual extern enumSelectedStyle SelectedStyle { get; set; }
    [DispId(12)] public virtual extern short Offset { get; set; }
    [DispId(13)] public virtual extern uint TextColor { get; set; }
    [DispId(14)] public virtual extern bool BaseLine { get; set; }
    [DispId(15)] public virtual extern bool ThreeD { get; set; }
    [DispId(16)] public virtual extern uint TabBackColor { get; set; }
    [DispId(17)] public virtual extern uint TabTextColor { get; set; }
    [DispId(18)] public virtual extern stdole.StdFont SelectedFont { get; set; }
    /// <summary>
    /// BackImage and the two fonts travel as stdole StdPicture and StdFont objects, the OLE
    /// automation types, not System.Drawing types, so a managed Image or Font has to be converted
    /// first.
    /// </summary>
    [DispId(19)] public virtual extern stdole.StdPicture BackImage { get; set; }
    [DispId(20)] public virtual extern short ImageXOffset { get; set; }
    [DispId(21)] public virtual extern short ImageYOffset { get; set; }
    [DispId(22)] public virtual extern enumTabSize TabSize { get; set; }
    [DispId(23)] public virtual extern uint BaseLineColor { get; set; }
    [DispId(24)] public virtual extern uint TabBorderColor { get; set; }
    [DispId(25)] public virtual extern short TabOffset { get; set; }
    [DispId(26)] public virtual extern short HeightOffset { get; set; }
    /// <summary>
    /// The add_ and remove_ pairs are the accessors of the events declared by _DctTabsEvents_Event;
    /// ComSourceInterfaces on the class names _DctTabsEvents as the source interface behind them.
    /// </summary>
    public virtual extern void add_MouseMove(_DctTabsEvents_MouseMoveEventHandler handler);
    public virtual extern void remove_MouseMove(_DctTabsEvents_MouseMoveEventHandler handler);
    public virtual extern void add_Click(_DctTabsEvents_ClickEventHandler handler);
    public virtual extern void remove_Click(_DctTabsEvents_ClickEventHandler handler);
    public virtual extern void add_MouseDown(_DctTabsEvents_MouseDownEventHandler handler);
    public virtual extern void remove_MouseDown(_DctTabsEvents_MouseDownEventHandler handler);
    public virtual extern void add_MouseUp(_DctTabsEvents_MouseUpEventHandler handler);
    public virtual extern void remove_MouseUp(_DctTabsEvents_MouseUpEventHandler handler);
    public virtual extern void add_DblClick(_DctTabsEvents_DblClickEventHandler handler);
    public virtual extern void remove_DblClick(_DctTabsEvents_DblClickEventHandler handler);
    public virtual extern void add_TabChange(_DctTabsEvents_TabChangeEventHandler handler);
    public virtual extern void remove_TabChange(_DctTabsEvents_TabChangeEventHandler handler);
    public virtual extern void add_DrawTab(_DctTabsEvents_DrawTabEventHandler handler);
    public virtual extern void remove_DrawTab(_DctTabsEvents_DrawTabEventHandler handler);
}
