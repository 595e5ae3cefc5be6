using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: Guid("5d1aadd1-0f2c-42a5-a7a7-2a7a01fae31c")]
[assembly: ImportedFromTypeLib("CTNEDITLib")]

namespace CTNEDITLib
{

// Constants:
    public enum enumAlignment {
        AlignLeft = 0,
        AlignRight = 1,
        AlignCenter = 2,
    }

    public enum enumArrowType {
        ArrowSmall = 0,
        ArrowLarge = 1,
        ArrowLine1 = 2,
        ArrowLine2 = 3,
    }

    public enum enumBorder {
        BorderRegular = 0,
        BorderNone = 1,
        BorderRaised = 2,
        BorderLowered = 3,
    }

    public enum enumButtonStyle {
        ButtonRegular = 0,
        ButtonModern = 1,
    }

    public enum enumDisplay {
        DisplayRegular = 0,
        DisplayFlat = 1,
    }

    public enum enumFillType {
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

    /// <summary>
    /// The enum values are stored as integers by the control, so each number must match its type
    /// library constant.
    /// </summary>
    public enum enumNumbFormat {
        NumberInteger = 0,
        NumberReal = 1,
        NumberCurrency = 2,
    }

// TLB/IDL Interfaces:
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [Guid("7A522731-BA90-43A5-A1F5-D1889F2DDC9E")]
    [CoClass(typeof(ctNEditClass))]
    public interface ctNEdit : _DctNEdit {
        /// <summary>
        /// Each DispId must match the control's type library, because calls through IDispatch are
        /// routed by this number and not by the method name.
        /// </summary>
        [DispId(40)]
        string FormattedText();

        [DispId(41)]
        void StopTimer();

        [DispId(42)]
        short CaretPosition();

        [DispId(43)]
        short SelEnd();

        [DispId(44)]
        short SelStart();

        /// <summary>
        /// The start and end positions are 16-bit, so offsets above 32767 cannot be passed.
        /// bNoScroll is an int used as a COM boolean, where zero means false.
        /// </summary>
        [DispId(45)]
        void SetSel(short nStartChar, short nEndChar, int bNoScroll);

        [DispId(46)]
        int EditHwnd();

        /// <summary>
        /// DispId -552 is the standard OLE number for AboutBox, so hosts that look for an about box
        /// find it without this library.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// FLicensed means creating this class needs a runtime license key from the control; creating
    /// it without one fails in COM.
    /// </summary>
    [ComImport()]
    [Guid("952734F8-FAF1-48DB-B68C-B828D0477F1D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    [ComSourceInterfaces("CTNEDITLib._DctNEditEvents\0\0")]
    [DefaultMember("_Text")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ctNEditClass : _DctNEdit, ctNEdit, _DctNEditEvents_Event {
        /// <summary>
        /// PreserveSig keeps the COM return value as the method result, so a failing HRESULT is not
        /// turned into an exception here; callers get no error signal from these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormattedText();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void StopTimer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern short CaretPosition();

        /// <summary>
        /// SelStart, SelEnd and CaretPosition return short, so positions share the same 16-bit
        /// range that SetSel accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern short SelEnd();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern short SelStart();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void SetSel(short nStartChar, short nEndChar, int bNoScroll);

        /// <summary>
        /// OLE_HANDLE is a 32-bit window handle, so the returned int holds the handle of the inner
        /// edit window and is not a pointer-sized value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int EditHwnd();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    [ComImport()]
    [Guid("E6159439-3A29-404C-87F1-486356557F8A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DctNEdit {
    }

    /// <summary>
    /// The events are dispatched through IDispatch, so the handler methods are matched by DispId.
    /// DispIds -600 to -607 are the standard OLE mouse and key events.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("7269E03F-3E7C-42BB-9ED4-BA6D76EF0A92")]
    public interface _DctNEditEvents {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();

        /// <summary>
        /// KeyCode is passed by reference, so a handler can change or zero it before the control
        /// acts on the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        /// <summary>
        /// KeyAscii is passed by reference, so a handler may replace the character or set it to
        /// zero before the control uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// The x and y values are in pixels relative to the control, following the stdole pixel
        /// aliases.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// DispIds 1 to 6 are control-specific events, so their numbers must stay in step with the
        /// control's type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ClickDrop();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ClickSpin(short nButton);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EditError(short nError);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Change();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MouseOn();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void FirstDraw();
    }

    /// <summary>
    /// This shares the events interface GUID on purpose, so the event-bridge interface and the
    /// dispatch source map to the same connection point.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("7269E03F-3E7C-42BB-9ED4-BA6D76EF0A92")]
    public interface _DctNEditEvents_Event {
    }

    /// <summary>
    /// These delegates are not visible to COM; they only give .NET handlers the same signatures as
    /// the dispatch event methods above.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_ClickDropEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_ClickSpinEventHandler(short nButton);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseOnEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_FirstDrawEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_EditErrorEventHandler(short nError);
}
