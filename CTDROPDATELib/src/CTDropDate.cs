/*
 * Declares the .NET view of an ActiveX drop-down date control so managed code can create it, call
 * its methods and handle its events over COM. The ctDropDateClass coclass forwards every call to
 * the native control. Events run the other way: the control fires methods of the
 * _DctDropDateEvents dispatch interface, and the add_/remove_ pairs hook delegates of the matching
 * handler types onto that source interface. The enums hold the numeric settings values. Only those
 * numbers cross the COM boundary, so a member can be renamed safely but not renumbered.
 */
namespace CTDROPDATELib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// The dispatch-only source interface the control fires events through. The Guid and each
    /// DispId must match the control's type library, or events reach the wrong handler or none at
    /// all.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("DF339AA6-3F4D-4127-89FA-71D9557C4AF0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DctDropDateEvents {
        
        /// <summary>
        /// The DispIds from -600 through -607 are the standard OLE stock-event identifiers for
        /// Click, DblClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp, in that
        /// order.
        /// </summary>
        [DispId(-600)]
        void Click();
        
        [DispId(-601)]
        void DblClick();
        
        /// <summary>
        /// KeyCode is passed by reference, so a handler can overwrite it and the new value goes
        /// back to the control. Shift is passed by value only.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// As with KeyDown, KeyAscii is by reference, so a handler can replace the character code
        /// before the control receives it back.
        /// </summary>
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// The ComAliasName attributes record the stdole coordinate types from the type library. In
        /// .NET, x and y are plain 32-bit ints.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Positive DispIds from 1 to 6 are this control's own events, separate from the negative
        /// stock ones. The nError code is handed over as a 16-bit value, and this file does not
        /// define its meaning.
        /// </summary>
        [DispId(1)]
        void CtrlError(short nError);
        
        [DispId(2)]
        void Change();
        
        [DispId(3)]
        void ClickDrop();
        
        /// <summary>
        /// nButton is a 16-bit value that tells handlers which spin button the event refers to. Its
        /// encoding is not defined here.
        /// </summary>
        [DispId(4)]
        void ClickSpin(short nButton);
        
        [DispId(5)]
        void MouseOn();
        
        [DispId(6)]
        void FirstDraw();
    }

        /// <summary>
        /// Each handler delegate repeats the parameter list of the source-interface method with the
        /// same name. If they differ, the event cannot be bound. ComVisible(false) keeps these
        /// delegates out of what COM sees, because they exist only for managed subscribers.
        /// </summary>
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_CtrlErrorEventHandler(short nError);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_ChangeEventHandler();
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_FirstDrawEventHandler();
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_ClickDropEventHandler();
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_DblClickEventHandler();
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_ClickSpinEventHandler(short nButton);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_MouseOnEventHandler();
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_ClickEventHandler();
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_KeyPressEventHandler(ref short KeyAscii);
        [ComVisible(false)]
        public delegate void _DctDropDateEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// Every enum below is numbered in sequence from 0. The control receives the integer, so values
    /// outside the declared range are not checked here.
    /// </summary>
    public enum enumSelectType
    {
        
        SelectRegular = 0,
        
        SelectFlat = 1,
        
        SelectRaised = 2,
        
        SelectLowered = 3,
        
        SelectRound = 4,
    }
    
    public enum enumAlignment
    {
        
        AlignLeft = 0,
        
        AlignRight = 1,
        
        AlignCenter = 2,
    }
    
    public enum enumMonthFormat
    {
        
        MonthNumeric = 0,
        
        MonthLong = 1,
        
        MonthShort = 2,
    }
    
    public enum enumBorder
    {
        
        BorderRegular = 0,
        
        BorderNone = 1,
        
        BorderRaised = 2,
        
        BorderLowered = 3,
    }
    
    /// <summary>
    /// The eleven fill styles run from 0 (FillSolid) to 10 (FillEllipse).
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
        
        FillEllipse = 10,
    }
    
    public enum enumButtonStyle
    {
        
        ButtonRegular = 0,
        
        ButtonModern = 1,
    }
    
    public enum enumBorderStyle
    {
        
        BStyleNone = 0,
        
        BStyleFixed = 1,
    }
    
    public enum enumLevelDepth
    {
        
        LevelNone = 0,
        
        LevelTitle = 1,
        
        LevelHeader = 2,
    }
    
    public enum enumDisplay
    {
        
        DisplayRegular = 0,
        
        DisplayFlat = 1,
    }
    
    public enum enumButtonType
    {
        
        ButtonNone = 0,
        
        ButtonFlat = 1,
        
        ButtonThreeD = 2,
    }
    
    public enum enumArrowType
    {
        
        ArrowSmall = 0,
        
        ArrowLarge = 1,
        
        ArrowLine1 = 2,
        
        ArrowLine2 = 3,
    }
    
    /// <summary>
    /// The days count from DaySunday = 0 to DaySaturday = 6. This is the same order as
    /// System.DayOfWeek, so a cast between the two keeps the day.
    /// </summary>
    public enum enumFirstDay
    {
        
        DaySunday = 0,
        
        DayMonday = 1,
        
        DayTuesday = 2,
        
        DayWednesday = 3,
        
        DayThursday = 4,
        
        DayFriday = 5,
        
        DaySaturday = 6,
    }
    
    public enum enumTodayFormat
    {
        
        TodayNone = 0,
        
        TodayDate = 1,
        
        TodayText = 2,
    }
    
    /// <summary>
    /// The three values give the order of the day, month and year fields, as their names show.
    /// </summary>
    public enum enumTimeFormat
    {
        
        Format_MMDDYY = 0,
        
        Format_DDMMYY = 1,
        
        Format_YYMMDD = 2,
    }
    
    /// <summary>
    /// A coclass imported from COM. Using new creates the native object named by this Guid.
    /// FLicensed marks the class as licensed, so creating it may need a runtime license.
    /// ComSourceInterfaces ties the event members to _DctDropDateEvents, and DefaultMember names
    /// _Value for reflection calls that pass an empty member name.
    /// </summary>
    [ComImport(), 
    TypeLibType(((short)(TypeLibTypeFlags.FCanCreate) 
                | (short)(TypeLibTypeFlags.FLicensed))), 
    ClassInterface(ClassInterfaceType.None), 
    Guid("C6D143DC-D81C-47B5-BBCB-E980992FB177"), 
    ComSourceInterfaces(typeof(_DctDropDateEvents)), 
    System.Reflection.DefaultMember("_Value")]
    public class ctDropDateClass : _DctDropDate, ctDropDate, _DctDropDateEvents_Event {
        /// <summary>
        /// -552 is the standard OLE DispId for AboutBox. All the extern InternalCall members have
        /// no managed body, because the runtime sends each call on to the COM object.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopTimer();
        
        /// <summary>
        /// The date comes back as an int. Its encoding is set by the control, not by this
        /// declaration.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CurrentDate();
        
        /// <summary>
        /// The caret position and the selection bounds are 16-bit character positions, so they
        /// cannot go above 32767.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short CaretPosition();
        
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short SelEnd();
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short SelStart();
        
        /// <summary>
        /// nStartChar and nEndChar take the same 16-bit positions that SelStart and SelEnd return.
        /// bNoScroll is passed as a bool.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSel(short nStartChar, short nEndChar, bool bNoScroll);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void HideCalendar();
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowCalendar();
        
        /// <summary>
        /// Returns the OLE_HANDLE of the edit area as a 32-bit int. Wrap it with new IntPtr(value)
        /// before passing it to APIs that take handles.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int EditHwnd();
        /// <summary>
        /// Each add_/remove_ pair is the accessor pair for one event of the source interface.
        /// Adding a handler hooks it onto the control's connection point, and removing it must pass
        /// the same delegate instance to detach it.
        /// </summary>
        public virtual extern void add_Click(_DctDropDateEvents_ClickEventHandler handler);
        public virtual extern void remove_Click(_DctDropDateEvents_ClickEventHandler handler);
        public virtual extern void add_DblClick(_DctDropDateEvents_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(_DctDropDateEvents_DblClickEventHandler handler);
        public virtual extern void add_KeyDown(_DctDropDateEvents_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(_DctDropDateEvents_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(_DctDropDateEvents_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(_DctDropDateEvents_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(_DctDropDateEvents_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(_DctDropDateEvents_KeyUpEventHandler handler);
        /// <summary>
        /// The three mouse events share one signature but each has its own delegate type, so a
        /// handler must be built as the type its accessor expects.
        /// </summary>
        public virtual extern void add_MouseDown(_DctDropDateEvents_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(_DctDropDateEvents_MouseDownEventHandler handler);
        public virtual extern void add_MouseMove(_DctDropDateEvents_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(_DctDropDateEvents_MouseMoveEventHandler handler);
        public virtual extern void add_MouseUp(_DctDropDateEvents_MouseUpEventHandler handler);
        public virtual extern void remove_MouseUp(_DctDropDateEvents_MouseUpEventHandler handler);
        public virtual extern void add_CtrlError(_DctDropDateEvents_CtrlErrorEventHandler handler);
        public virtual extern void remove_CtrlError(_DctDropDateEvents_CtrlErrorEventHandler handler);
        public virtual extern void add_Change(_DctDropDateEvents_ChangeEventHandler handler);
        public virtual extern void remove_Change(_DctDropDateEvents_ChangeEventHandler handler);
        public virtual extern void add_ClickDrop(_DctDropDateEvents_ClickDropEventHandler handler);
        public virtual extern void remove_ClickDrop(_DctDropDateEvents_ClickDropEventHandler handler);
        /// <summary>
        /// The ClickSpin handler receives the same nButton value the control passes to the
        /// ClickSpin method of the source interface.
        /// </summary>
        public virtual extern void add_ClickSpin(_DctDropDateEvents_ClickSpinEventHandler handler);
        public virtual extern void remove_ClickSpin(_DctDropDateEvents_ClickSpinEventHandler handler);
        public virtual extern void add_MouseOn(_DctDropDateEvents_MouseOnEventHandler handler);
        public virtual extern void remove_MouseOn(_DctDropDateEvents_MouseOnEventHandler handler);
        /// <summary>
        /// FirstDraw is the last event pair and matches DispId 6 in the source interface.
        /// </summary>
        public virtual extern void add_FirstDraw(_DctDropDateEvents_FirstDrawEventHandler handler);
        public virtual extern void remove_FirstDraw(_DctDropDateEvents_FirstDrawEventHandler handler);
    }
}
