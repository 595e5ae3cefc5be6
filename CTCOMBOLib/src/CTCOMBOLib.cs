/*
 * Declares a .NET binding to a COM combo-box control that is reached through IDispatch. _DctCombo
 * lists the control's methods and properties by DispId, and _DctComboEvents lists the events it
 * raises. ctCombo joins the two, and its CoClass attribute lets `new ctCombo()` create a
 * ctComboClass. None of the members has a managed body: the runtime forwards each InternalCall
 * member to the COM object, so for members that carry a DispId, the number decides what runs, not
 * the name or the position. Events go the other way, from the control out to delegates attached
 * through _DctComboEvents_Event, and the enums give names to small integer settings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace CTCOMBOLib
{
    /// <summary>
    /// Dispatch-only interface: each call becomes IDispatch::Invoke with the member's DispId, so a
    /// changed DispId sends the call to a different member of the control while the C# signature
    /// still compiles. FHidden keeps it out of type-library browsers, and callers normally reach it
    /// through ctCombo.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D0403D8F-6752-42E0-B868-2B11650397D4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DctCombo
    {
        /// <summary>
        /// Counts and indexes throughout this interface are short, so they cannot go past
        /// -32768..32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
        short ListCount();
        /// <summary>
        /// The text crosses as a BSTR, so a null string arrives at the control as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
        short AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
        void ClearList();
        /// <summary>
        /// The bool result is the only success signal this signature carries, so ignoring it hides
        /// whether an item was removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
        bool RemoveItem(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
        void HideList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
        bool ClearColumns();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
        short ColumnCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        short AddColumn([MarshalAs(UnmanagedType.BStr)] string strCaption, short nWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        bool RemoveColumn(short nIndex);
        /// <summary>
        /// The OLE_HANDLE alias records the type-library type of the returned handle, which crosses
        /// as a 32-bit int; wrap it with new IntPtr(value) to use it as a handle in .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int EditHwnd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
        short InsertItem([MarshalAs(UnmanagedType.BStr)] string strText, short nIndex);
        /// <summary>
        /// Images are stdole StdPicture COM interfaces, so a System.Drawing image has to be
        /// converted to an OLE picture before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
        void SetItemImage([MarshalAs(UnmanagedType.Interface)] StdPicture picImage, short nIndex);
        /// <summary>
        /// get_ListCargo and set_ListCargo share DispId 85 because they are the two halves of one
        /// indexed property. C# cannot declare a named property with a parameter, so SpecialName
        /// accessor methods stand in, and Invoke tells them apart by its get or put flag;
        /// set_ListCargo(2, "x") and get_ListCargo(2) both address index 2 through the same DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(85)]
        [return: MarshalAs(UnmanagedType.BStr)] string get_ListCargo(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(85)]
        void set_ListCargo(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// ListData keeps an int per index where ListCargo keeps a string, using the same getter
        /// and setter pattern on DispId 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(86)]
        int get_ListData(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(86)]
        void set_ListData(short nIndex, int p1);
        /// <summary>
        /// Column properties are indexed by nColumn (ColumnWidth, ColumnAlign) or nIndex
        /// (ColumnText), and each getter and setter pair shares one DispId: 87, 88 and 89.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(87)]
        short get_ColumnWidth(short nColumn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(87)]
        void set_ColumnWidth(short nColumn, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(88)]
        short get_ColumnAlign(short nColumn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(88)]
        void set_ColumnAlign(short nColumn, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(89)]
        [return: MarshalAs(UnmanagedType.BStr)] string get_ColumnText(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(89)]
        void set_ColumnText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// ListImage uses DispId 90 and passes a StdPicture by interface; the object a getter
        /// returns is a COM object held by a runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(90)]
        [return: MarshalAs(UnmanagedType.Interface)] StdPicture get_ListImage(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(90)]
        void set_ListImage(short nIndex, [MarshalAs(UnmanagedType.Interface)] StdPicture p1);
        /// <summary>
        /// Only a getter is declared for ListText, so from .NET the item text is read-only through
        /// this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(84)]
        [return: MarshalAs(UnmanagedType.BStr)] string get_ListText(short nIndex);
        /// <summary>
        /// -517 is the standard DISPID_TEXT, so hosts that look up a control's text property by
        /// that number find this one.
        /// </summary>
        [DispId(-517)]
        string Text { [DispId(-517)] get; [DispId(-517)] set; }
        short ListIndex { get; set; }
        short DataColumn { get; set; }
        string BreakChar { get; set; }
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX, the number container designers use to show a
        /// control's about dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Outgoing interface: the control calls these members on its subscribers by DispId. .NET code
    /// attaches handlers through _DctComboEvents_Event instead of implementing this interface
    /// itself.
    /// </summary>
    [ComImport, Guid("9DBF0071-E2C6-478B-9544-DD76CF94B59E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DctComboEvents
    {
        /// <summary>
        /// DispIds -600 to -609 are the stock ActiveX event numbers for click, double-click, keys,
        /// mouse and ready-state changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        /// <summary>
        /// KeyCode is passed by reference, so a value a handler assigns to it goes back to the
        /// control; Shift is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// x and y are pixel positions, as their OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases
        /// record, carried as ints; Button and Shift arrive as shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-609)]
        void ReadyStateChange();
        /// <summary>
        /// CtrlError and the members after it use control-specific DispIds from 1 upward, apart
        /// from the negative stock numbers; CtrlError reports an error code together with the index
        /// it concerns, both as shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void CtrlError(short nError, short nIndex);
        /// <summary>
        /// Change hands the handler a list index as a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void Change(short nListIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void Select();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void ItemAdded();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void Scroll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void MouseOn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void FirstDraw();
    }

    /// <summary>
    /// These enums are int-backed, start at 0 and have no [Flags] attribute, so each member's
    /// number is its whole meaning, and renumbering one changes the setting it stands for.
    /// </summary>
    public enum enumAlign
    {
        AlignLeft = 0,
        AlignRight = 1
    }

    public enum enumArrowType
    {
        ArrowSmall = 0,
        ArrowLarge = 1,
        ArrowLine1 = 2,
        ArrowLine2 = 3
    }

    /// <summary>
    /// AutoBoth (3) is the same value as AutoAppend | AutoSuggest (1 | 2).
    /// </summary>
    public enum enumAuto
    {
        AutoNone = 0,
        AutoAppend = 1,
        AutoSuggest = 2,
        AutoBoth = 3
    }

    public enum enumBorder
    {
        BorderRegular = 0,
        BorderNone = 1,
        BorderRaised = 2,
        BorderLowered = 3
    }

    public enum enumButtonStyle
    {
        ButtonRegular = 0,
        ButtonModern = 1
    }

    public enum enumDisplay
    {
        DisplayRegular = 0,
        DisplayFlat = 1
    }

    /// <summary>
    /// Eleven consecutive values, from FillSolid = 0 to FillEllipse = 10.
    /// </summary>
    public enum enumFillType
    {
        FillSolid = 0,
        FillHorizontal = 1,
        FillVertical = 2,
        FillDiagonal = 3,
        FillRevDiag = 4,
        FillHorzBump = 5,
        FillVertBump = 6,
        FillDiamond = 7,
        FillPyramid = 8,
        FillCircle = 9,
        FillEllipse = 10
    }

    /// <summary>
    /// The first four values use the same numbers as enumBorder (0..3), and the two thin variants
    /// are added at 4 and 5.
    /// </summary>
    public enum enumHeaderBorder
    {
        btRegular = 0,
        btNone = 1,
        btRaised = 2,
        btLowered = 3,
        btRaisedThin = 4,
        btLoweredThin = 5
    }

    public enum enumListBorder
    {
        lbRegular = 0,
        lbBeveled = 1
    }

    public enum enumScrollStyle
    {
        ScrollRegular = 0,
        ScrollThin = 1,
        ScrollModern = 2
    }

    public enum enumStyle
    {
        StyleCombo = 0,
        StyleList = 1
    }

    /// <summary>
    /// Shares _DctCombo's GUID and adds the events. Because of CoClass(typeof(ctComboClass)), C#
    /// allows `new ctCombo()`, which creates a ctComboClass, and one variable of this type reaches
    /// both the methods and the events.
    /// </summary>
    [ComImport, Guid("D0403D8F-6752-42E0-B868-2B11650397D4"), CoClass(typeof(ctComboClass))]
    public interface ctCombo : _DctCombo, _DctComboEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface ties each event here to the matching _DctComboEvents member. Adding a
    /// handler makes the runtime use _DctComboEvents_EventProvider to connect to the object, and
    /// removing it goes through the same provider; ComVisible(false) keeps this .NET-only view
    /// hidden from COM.
    /// </summary>
    [ComEventInterface(typeof(_DctComboEvents), typeof(_DctComboEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DctComboEvents_Event
    {
        /// <summary>
        /// Event names match the _DctComboEvents methods one for one, and each delegate has the
        /// same parameters as its method.
        /// </summary>
        event _DctComboEvents_ClickEventHandler Click;
        event _DctComboEvents_DblClickEventHandler DblClick;
        event _DctComboEvents_KeyDownEventHandler KeyDown;
        event _DctComboEvents_KeyPressEventHandler KeyPress;
        event _DctComboEvents_KeyUpEventHandler KeyUp;
        event _DctComboEvents_MouseDownEventHandler MouseDown;
        event _DctComboEvents_MouseMoveEventHandler MouseMove;
        event _DctComboEvents_MouseUpEventHandler MouseUp;
        event _DctComboEvents_ReadyStateChangeEventHandler ReadyStateChange;
        event _DctComboEvents_CtrlErrorEventHandler CtrlError;
        event _DctComboEvents_ChangeEventHandler Change;
        event _DctComboEvents_SelectEventHandler Select;
        event _DctComboEvents_ItemAddedEventHandler ItemAdded;
        event _DctComboEvents_ScrollEventHandler Scroll;
        event _DctComboEvents_MouseOnEventHandler MouseOn;
        event _DctComboEvents_FirstDrawEventHandler FirstDraw;
    }

    /// <summary>
    /// Creatable coclass (FCanCreate) marked FLicensed, so COM creation can require a license from
    /// the control's class factory and can fail where none is available. ClassInterfaceType.None
    /// means no class interface of its own is exposed, and ComSourceInterfaces names the event
    /// interface in its null-separated string form, ending in a double null.
    /// </summary>
    [ComImport, Guid("1B035D9E-68E3-43F4-A91A-749E40292D05"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CTCOMBOLib._DctComboEvents\0\0")]
    public class ctComboClass : _DctCombo, ctCombo, _DctComboEvents_Event
    {
        /// <summary>
        /// Each method is an extern with InternalCall and no managed body; the runtime forwards it
        /// to the COM object under the DispId, which repeats the one declared on _DctCombo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
        public virtual extern short ListCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
        public virtual extern short AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
        public virtual extern void ClearList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
        public virtual extern bool RemoveItem(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
        public virtual extern void HideList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
        public virtual extern bool ClearColumns();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
        public virtual extern short ColumnCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
        public virtual extern short AddColumn([MarshalAs(UnmanagedType.BStr)] string strCaption, short nWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern bool RemoveColumn(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int EditHwnd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
        public virtual extern short InsertItem([MarshalAs(UnmanagedType.BStr)] string strText, short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
        public virtual extern void SetItemImage([MarshalAs(UnmanagedType.Interface)] StdPicture picImage, short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(85)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ListCargo(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(85)]
        public virtual extern void set_ListCargo(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(86)]
        public virtual extern int get_ListData(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(86)]
        public virtual extern void set_ListData(short nIndex, int p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(87)]
        public virtual extern short get_ColumnWidth(short nColumn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(87)]
        public virtual extern void set_ColumnWidth(short nColumn, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(88)]
        public virtual extern short get_ColumnAlign(short nColumn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(88)]
        public virtual extern void set_ColumnAlign(short nColumn, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(89)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ColumnText(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(89)]
        public virtual extern void set_ColumnText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(90)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture get_ListImage(short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(90)]
        public virtual extern void set_ListImage(short nIndex, [MarshalAs(UnmanagedType.Interface)] StdPicture p1);
        /// <summary>
        /// The same read-only ListText accessor on DispId 84 as on the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(84)]
        public virtual extern string get_ListText(short nIndex);
        /// <summary>
        /// Text keeps the stock DISPID_TEXT number on the property and on both accessors.
        /// </summary>
        [DispId(-517)]
        public virtual extern string Text { [DispId(-517)] get; [DispId(-517)] set; }
        public virtual extern short ListIndex { get; set; }
        public virtual extern short DataColumn { get; set; }
        public virtual extern string BreakChar { get; set; }
        /// <summary>
        /// Extern events: add and remove come from the runtime, which routes them to the event
        /// provider that _DctComboEvents_Event names.
        /// </summary>
        public virtual extern event _DctComboEvents_ClickEventHandler Click;
        public virtual extern event _DctComboEvents_DblClickEventHandler DblClick;
        public virtual extern event _DctComboEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DctComboEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DctComboEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DctComboEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DctComboEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DctComboEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _DctComboEvents_ReadyStateChangeEventHandler ReadyStateChange;
        public virtual extern event _DctComboEvents_CtrlErrorEventHandler CtrlError;
        public virtual extern event _DctComboEvents_ChangeEventHandler Change;
        public virtual extern event _DctComboEvents_SelectEventHandler Select;
        public virtual extern event _DctComboEvents_ItemAddedEventHandler ItemAdded;
        public virtual extern event _DctComboEvents_ScrollEventHandler Scroll;
        public virtual extern event _DctComboEvents_MouseOnEventHandler MouseOn;
        public virtual extern event _DctComboEvents_FirstDrawEventHandler FirstDraw;
        /// <summary>
        /// Same stock about-box DispId as on _DctCombo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Handler delegates are ComVisible(false) because only .NET subscribers use them; the control
    /// sees dispatch calls, not these types.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctComboEvents_ChangeEventHandler(short nListIndex);

    [ComVisible(false)]
    public delegate void _DctComboEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DctComboEvents_CtrlErrorEventHandler(short nError, short nIndex);

    [ComVisible(false)]
    public delegate void _DctComboEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DctComboEvents_FirstDrawEventHandler();

    [ComVisible(false)]
    public delegate void _DctComboEvents_ItemAddedEventHandler();

    /// <summary>
    /// The ref parameter mirrors the event interface, so whatever a handler writes to KeyCode is
    /// the value handed back to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctComboEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// KeyAscii is also by reference, so a handler's assignment is returned to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctComboEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DctComboEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// Mouse delegates keep the pixel aliases from the event interface, so x and y are pixel
    /// positions carried as ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctComboEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctComboEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctComboEvents_MouseOnEventHandler();

    [ComVisible(false)]
    public delegate void _DctComboEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctComboEvents_ReadyStateChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DctComboEvents_ScrollEventHandler();

    [ComVisible(false)]
    public delegate void _DctComboEvents_SelectEventHandler();
}
