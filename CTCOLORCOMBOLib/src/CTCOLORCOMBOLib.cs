#pragma warning disable 1591

namespace CTCOLORCOMBOLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so the control reaches these
    /// methods through IDispatch.Invoke by DispId, not by position. Reordering the methods changes
    /// nothing, but each DispId must equal the id the control fires.
    /// </summary>
    [ComImport()]
    [Guid("8C409C84-EEE9-47F0-A88F-B420E9C14D28")]
    [InterfaceType(2)]
    [TypeLibType((short)0x1000)]
    public interface _DctColorComboEvents
    {
        /// <summary>
        /// The negative DispIds from -600 to -607 are the standard OLE stock event ids. Containers
        /// route stock mouse and key events by these values.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void Click();
        
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void DblClick();
        
        /// <summary>
        /// The OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases mark x and y as pixel coordinates
        /// carried in a plain int. Button and Shift arrive as short values whose meaning the
        /// control defines.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// KeyCode is passed by ref, so a value the handler assigns to it is marshaled back to the
        /// control when the handler returns. Shift is passed by value, so any change to it is lost.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// KeyPress carries only the character code, also by ref, and has no Shift argument, unlike
        /// KeyDown and KeyUp.
        /// </summary>
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// From DispId 1 upward the ids belong to this control rather than the stock set. CtrlError
        /// reports two short values, nError and nIndex, whose meaning the control defines.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void CtrlError(short nError, short nIndex);
        
        /// <summary>
        /// nListIndex is a short, so any list position reported here lies in -32768 to 32767. That
        /// is the same range as the indexes that RemoveItem and the ItemHeight pair accept.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void Change(short nListIndex);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void MouseOn();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void Scroll();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void Select();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        void FirstDraw();
    }

    /// <summary>
    /// Each handler delegate must keep the same parameter list as its event method in
    /// _DctColorComboEvents, including ref parameters. Otherwise the event binding cannot marshal
    /// the call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctColorComboEvents_ChangeEventHandler(short nListIndex);

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees. They exist only on the
    /// managed side, as the handler types the add_ and remove_ methods accept.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctColorComboEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_CtrlErrorEventHandler(short nError, short nIndex);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_FirstDrawEventHandler();

    /// <summary>
    /// The ref on KeyCode must stay here as it is in KeyDown, or the handler's change could not
    /// flow back through the event call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctColorComboEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_MouseOnEventHandler();

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_ScrollEventHandler();

    [ComVisible(false)]
    public delegate void _DctColorComboEvents_SelectEventHandler();

    /// <summary>
    /// ComSourceInterfaces takes interface names that each end with a null character, with an extra
    /// null closing the list. Here it names only _DctColorComboEvents, the interface the runtime
    /// connects to the control when a handler is added.
    /// </summary>
    [Guid("674E1D35-A00A-45F0-AA42-56909D0E6B49")]
    [TypeLibType((short)6)]
    [ClassInterface((short)0)]
    [ComSourceInterfaces("CTCOLORCOMBOLib._DctColorComboEvents\0\0")]
    [ComImport()]
    public class ctColorComboClass : _DctColorCombo, ctColorCombo, _DctColorComboEvents_Event
    {
		/// <summary>
		/// PreserveSig is set on every member, so the runtime does not turn a failing HRESULT into
		/// an exception. A failed call may return silently, with no error raised.
		/// </summary>
		[DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern void HideList();
        /// <summary>
        /// Each add_ and remove_ pair takes the delegate type made for one event of
        /// _DctColorComboEvents. These methods carry no DispId because they are managed event
        /// accessors, not members the control dispatches.
        /// </summary>
        public virtual extern void add_Click(_DctColorComboEvents_ClickEventHandler handler);
        public virtual extern void remove_Click(_DctColorComboEvents_ClickEventHandler handler);
        public virtual extern void add_DblClick(_DctColorComboEvents_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(_DctColorComboEvents_DblClickEventHandler handler);
        public virtual extern void add_MouseDown(_DctColorComboEvents_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(_DctColorComboEvents_MouseDownEventHandler handler);
        public virtual extern void add_MouseMove(_DctColorComboEvents_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(_DctColorComboEvents_MouseMoveEventHandler handler);
        public virtual extern void add_MouseUp(_DctColorComboEvents_MouseUpEventHandler handler);
        public virtual extern void remove_MouseUp(_DctColorComboEvents_MouseUpEventHandler handler);
        public virtual extern void add_KeyDown(_DctColorComboEvents_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(_DctColorComboEvents_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(_DctColorComboEvents_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(_DctColorComboEvents_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(_DctColorComboEvents_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(_DctColorComboEvents_KeyUpEventHandler handler);
        public virtual extern void add_CtrlError(_DctColorComboEvents_CtrlErrorEventHandler handler);
        public virtual extern void remove_CtrlError(_DctColorComboEvents_CtrlErrorEventHandler handler);
        public virtual extern void add_Change(_DctColorComboEvents_ChangeEventHandler handler);
        public virtual extern void remove_Change(_DctColorComboEvents_ChangeEventHandler handler);
        public virtual extern void add_MouseOn(_DctColorComboEvents_MouseOnEventHandler handler);
        public virtual extern void remove_MouseOn(_DctColorComboEvents_MouseOnEventHandler handler);
        public virtual extern void add_Scroll(_DctColorComboEvents_ScrollEventHandler handler);
        public virtual extern void remove_Scroll(_DctColorComboEvents_ScrollEventHandler handler);
        public virtual extern void add_Select(_DctColorComboEvents_SelectEventHandler handler);
        public virtual extern void remove_Select(_DctColorComboEvents_SelectEventHandler handler);
        public virtual extern void add_FirstDraw(_DctColorComboEvents_FirstDrawEventHandler handler);
        public virtual extern void remove_FirstDraw(_DctColorComboEvents_FirstDrawEventHandler handler);

        /// <summary>
        /// clrColor is typed as an OLE_COLOR, a 32-bit color value carried in a uint. Because
        /// PreserveSig is set, the short result comes back directly rather than through a wrapped
        /// HRESULT.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern short AddItem([ComAliasName("stdole.OLE_COLOR")] uint clrColor);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern void ClearList();

        /// <summary>
        /// ListCount is a method rather than a property, so it is read with a call. Its short
        /// result cannot report more than 32767.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern short ListCount();

        /// <summary>
        /// The control reports the result as a bool instead of raising an error, so callers should
        /// check it.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern bool RemoveItem(short nIndex);

        /// <summary>
        /// The getter takes a row index and returns that row's height. In the setter, the last
        /// parameter, p1, carries the new height, following the COM rule that a property-put value
        /// comes last.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern short get_ItemHeight(short nIndex);

        /// <summary>
        /// This shares DispId 43 with get_ItemHeight. COM treats the pair as one indexed property,
        /// with a getter and a setter. Renumbering either one splits them into unrelated members.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern void set_ItemHeight(short nIndex, short p1);

        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for the about box. The host finds it by that
        /// id, so it must not change.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig()]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// The members of these enums take implicit values 0, 1, 2 and so on in declaration order, and
    /// the control receives them as those integers. Reordering or inserting members changes the
    /// style the control applies.
    /// </summary>
    public enum enumArrowType
    {
        /// <summary>
        /// ArrowSmall is 0 and ArrowLine2 is 3, so this enum names four arrow values.
        /// </summary>
        ArrowSmall,
        ArrowLarge,
        ArrowLine1,
        ArrowLine2
    }

    public enum enumBorder
    {
        /// <summary>
        /// BorderRegular, as the first member, is 0. That is also the value an enumBorder field
        /// holds before anything is assigned to it.
        /// </summary>
        BorderRegular,
        BorderNone,
        BorderRaised,
        BorderLowered
    }

    public enum enumButtonStyle
    {
        /// <summary>
        /// ButtonRegular is 0 and ButtonModern is 1. These are the only two button styles named.
        /// </summary>
        ButtonRegular,
        ButtonModern
    }

    public enum enumDisplay
    {
        /// <summary>
        /// DisplayRegular is 0 and DisplayFlat is 1. A default enumDisplay value therefore means
        /// DisplayRegular.
        /// </summary>
        DisplayRegular,
        DisplayFlat
    }

    /// <summary>
    /// FillSolid is 0 and FillEllipse is 10. Any stored value outside 0 to 10 has no named member.
    /// </summary>
    public enum enumFillType
    {
        /// <summary>
        /// The patterns run in declaration order from 0 to 10. For example, FillDiamond, the eighth
        /// member, is 7.
        /// </summary>
        FillSolid,
        FillHorizontal,
        FillVertical,
        FillDiagonal,
        FillRevDiag,
        FillHorzBump,
        FillVertBump,
        FillDiamond,
        FillPyramid,
        FillCircle,
        FillEllipse
    }

    public enum enumListBorder
    {
        /// <summary>
        /// lbRegular is 0 and lbBeveled is 1.
        /// </summary>
        lbRegular,
        lbBeveled
    }

    public enum enumScrollStyle
    {
        /// <summary>
        /// ScrollModern is 2. A cast such as (enumScrollStyle)3 still compiles but names no member.
        /// </summary>
        ScrollRegular,
        ScrollThin,
        ScrollModern
    }
}

#pragma warning restore 1591
