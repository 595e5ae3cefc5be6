/*
 * Describes a COM numeric edit control with optional spin and drop buttons, so that .NET code can
 * use it. A caller writes new ctNEdit(), and the CoClass attribute turns that into creation of
 * ctNEditClass. After that, every property get or set and every method call crosses COM to the
 * control and is tagged with the member's DispId. The enums give typed names to the integer
 * settings for alignment, arrows, borders, button style, display, button fill and number format.
 * The control reports mouse, key, button, error and change activity through the dispatch source
 * interface _DctNEditEvents. The delegate types at the end give .NET handlers one signature per
 * event.
 */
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
        /// <summary>
        /// Values for the Alignment property (DispId 22); a C# cast such as (enumAlignment)2 yields
        /// AlignCenter.
        /// </summary>
        AlignLeft = 0,
        AlignRight = 1,
        AlignCenter = 2,
    }

    /// <summary>
    /// Values for the ArrowType property (DispId 37); they cross COM as plain integers 0 to 3.
    /// </summary>
    public enum enumArrowType {
        ArrowSmall = 0,
        ArrowLarge = 1,
        ArrowLine1 = 2,
        ArrowLine2 = 3,
    }

    /// <summary>
    /// Values for the BorderType property (DispId 2); BorderRegular is 0, so a zeroed integer reads
    /// back as the regular border.
    /// </summary>
    public enum enumBorder {
        BorderRegular = 0,
        BorderNone = 1,
        BorderRaised = 2,
        BorderLowered = 3,
    }

    /// <summary>
    /// Values for the ButtonStyle property (DispId 39); only two styles are declared, 0 and 1.
    /// </summary>
    public enum enumButtonStyle {
        ButtonRegular = 0,
        ButtonModern = 1,
    }

    /// <summary>
    /// Values for the DisplayStyle property (DispId 30).
    /// </summary>
    public enum enumDisplay {
        DisplayRegular = 0,
        DisplayFlat = 1,
    }

    /// <summary>
    /// Values for the ButtonFillType property (DispId 34), numbered without gaps from 0 to 10;
    /// FillSolid is the only one that names a single solid fill.
    /// </summary>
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
        /// <summary>
        /// Values for the NumberFormat property (DispId 19); the three formats are numbered 0, 1
        /// and 2.
        /// </summary>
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

        /// <summary>
        /// Takes no arguments and returns nothing, so the caller sees no result from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void StopTimer();

        /// <summary>
        /// A method rather than a property, so each call asks the control for its current caret
        /// position at that moment.
        /// </summary>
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

        /// <summary>
        /// Pairs with SelEnd; reading both gives the current selection that SetSel can later
        /// restore.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern short SelStart();

        /// <summary>
        /// Example: SetSel(0, 4, 0) passes start 0, end 4 and a bNoScroll of 0, which is false; any
        /// nonzero value, such as 1, is passed as true.
        /// </summary>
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

        /// <summary>
        /// Carries DispId -552, the same number that _DctNEdit gives AboutBox, so a call through
        /// the class or through the interface reaches the same control member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// DispId -515 is the standard OLE number for a window handle; the value is held in a
        /// 32-bit int, like the result of EditHwnd.
        /// </summary>
        [DispId(-515)]
        public virtual extern int hWnd { [DispId(-515)] get; [DispId(-515)] set; }

        /// <summary>
        /// DispIds -514, -512 and -513 below are the standard OLE numbers for Enabled, Font and
        /// ForeColor, so generic hosts can set these without knowing this control.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [DispId(-514)] get; [DispId(-514)] set; }

        [DispId(-512)]
        public virtual extern stdole.StdFont Font { [DispId(-512)] get; [DispId(-512)] set; }

        /// <summary>
        /// Every color property on this class is a uint, so one 32-bit unsigned color value can be
        /// copied between ForeColor, BackColor and the button colors without conversion.
        /// </summary>
        [DispId(-513)]
        public virtual extern uint ForeColor { [DispId(-513)] get; [DispId(-513)] set; }

        /// <summary>
        /// Text uses the standard OLE text number -517, while _Text below holds DispId 0.
        /// </summary>
        [DispId(-517)]
        public virtual extern string Text { [DispId(-517)] get; [DispId(-517)] set; }

        /// <summary>
        /// DispId 0 is the dispatch default value, and it matches DefaultMember("_Text") on the
        /// class, so a host that reads the object's value without naming a member gets _Text.
        /// </summary>
        [DispId(0)]
        public virtual extern string _Text { [DispId(0)] get; [DispId(0)] set; }

        /// <summary>
        /// The DispIds of the control's own properties run from 1 to 39 in the order they are
        /// declared here, and the methods continue the count from 40 to 46.
        /// </summary>
        [DispId(1)]
        public virtual extern uint BorderColor { [DispId(1)] get; [DispId(1)] set; }

        /// <summary>
        /// Typed as enumBorder, but the value crosses COM as its integer, so an unnamed integer
        /// cast to enumBorder is still passed through unchanged.
        /// </summary>
        [DispId(2)]
        public virtual extern enumBorder BorderType { [DispId(2)] get; [DispId(2)] set; }

        /// <summary>
        /// SpinButton and DropButton are separate flags, each paired with a short width property
        /// right after it.
        /// </summary>
        [DispId(3)]
        public virtual extern bool SpinButton { [DispId(3)] get; [DispId(3)] set; }

        /// <summary>
        /// SpinWidth is a short, so widths are limited to the 16-bit signed range, at most 32767.
        /// </summary>
        [DispId(4)]
        public virtual extern short SpinWidth { [DispId(4)] get; [DispId(4)] set; }

        [DispId(5)]
        public virtual extern bool DropButton { [DispId(5)] get; [DispId(5)] set; }

        [DispId(6)]
        public virtual extern short DropWidth { [DispId(6)] get; [DispId(6)] set; }

        /// <summary>
        /// DropBackColor and DropForeColor color the drop button; SpinBackColor and SpinForeColor
        /// below color the spin button in the same way.
        /// </summary>
        [DispId(7)]
        public virtual extern uint DropBackColor { [DispId(7)] get; [DispId(7)] set; }

        [DispId(8)]
        public virtual extern uint DropForeColor { [DispId(8)] get; [DispId(8)] set; }

        [DispId(9)]
        public virtual extern uint SpinBackColor { [DispId(9)] get; [DispId(9)] set; }

        [DispId(10)]
        public virtual extern uint SpinForeColor { [DispId(10)] get; [DispId(10)] set; }

        [DispId(11)]
        public virtual extern uint DisabledColor { [DispId(11)] get; [DispId(11)] set; }

        [DispId(12)]
        public virtual extern short ButtonBevel { [DispId(12)] get; [DispId(12)] set; }

        [DispId(13)]
        public virtual extern short ArrowSize { [DispId(13)] get; [DispId(13)] set; }

        /// <summary>
        /// InitialDelay and RepeatRate are both shorts, so either can be at most 32767.
        /// </summary>
        [DispId(14)]
        public virtual extern short InitialDelay { [DispId(14)] get; [DispId(14)] set; }

        [DispId(15)]
        public virtual extern short RepeatRate { [DispId(15)] get; [DispId(15)] set; }

        /// <summary>
        /// Takes an stdole picture object, so the caller passes a COM picture and not a .NET image
        /// type.
        /// </summary>
        [DispId(16)]
        public virtual extern stdole.StdPicture DropPicture { [DispId(16)] get; [DispId(16)] set; }

        /// <summary>
        /// PicXOffset and PicYOffset are shorts set separately, one for each axis.
        /// </summary>
        [DispId(17)]
        public virtual extern short PicXOffset { [DispId(17)] get; [DispId(17)] set; }

        [DispId(18)]
        public virtual extern short PicYOffset { [DispId(18)] get; [DispId(18)] set; }

        /// <summary>
        /// The NumberFormat setting comes from enumNumbFormat, declared above.
        /// </summary>
        [DispId(19)]
        public virtual extern enumNumbFormat NumberFormat { [DispId(19)] get; [DispId(19)] set; }

        /// <summary>
        /// Value and Number are both doubles with separate DispIds, 20 and 28, so setting one is a
        /// distinct COM call from setting the other.
        /// </summary>
        [DispId(20)]
        public virtual extern double Value { [DispId(20)] get; [DispId(20)] set; }

        /// <summary>
        /// DecimalPoints and MaxDigits are shorts, so their values are limited to the 16-bit signed
        /// range.
        /// </summary>
        [DispId(21)]
        public virtual extern short DecimalPoints { [DispId(21)] get; [DispId(21)] set; }

        [DispId(22)]
        public virtual extern enumAlignment Alignment { [DispId(22)] get; [DispId(22)] set; }

        /// <summary>
        /// CommaChar, DecimalChar and CurrencyChar are strings, not chars, so each crosses COM as a
        /// BSTR.
        /// </summary>
        [DispId(23)]
        public virtual extern string CommaChar { [DispId(23)] get; [DispId(23)] set; }

        [DispId(24)]
        public virtual extern string DecimalChar { [DispId(24)] get; [DispId(24)] set; }

        [DispId(25)]
        public virtual extern bool FormatText { [DispId(25)] get; [DispId(25)] set; }

        [DispId(26)]
        public virtual extern string CurrencyChar { [DispId(26)] get; [DispId(26)] set; }

        /// <summary>
        /// A short like the other count properties on this class.
        /// </summary>
        [DispId(27)]
        public virtual extern short MaxDigits { [DispId(27)] get; [DispId(27)] set; }

        /// <summary>
        /// DispId 28; see Value above for how it differs in routing.
        /// </summary>
        [DispId(28)]
        public virtual extern double Number { [DispId(28)] get; [DispId(28)] set; }

        [DispId(29)]
        public virtual extern bool SelectOnFocus { [DispId(29)] get; [DispId(29)] set; }

        [DispId(30)]
        public virtual extern enumDisplay DisplayStyle { [DispId(30)] get; [DispId(30)] set; }

        [DispId(31)]
        public virtual extern bool MaskBitmap { [DispId(31)] get; [DispId(31)] set; }

        [DispId(32)]
        public virtual extern uint MaskColor { [DispId(32)] get; [DispId(32)] set; }

        [DispId(33)]
        public virtual extern bool EmbossBitmap { [DispId(33)] get; [DispId(33)] set; }

        /// <summary>
        /// Takes a value of enumFillType, whose 11 values run from 0 to 10.
        /// </summary>
        [DispId(34)]
        public virtual extern enumFillType ButtonFillType { [DispId(34)] get; [DispId(34)] set; }

        /// <summary>
        /// DropBackColorTo and SpinBackColorTo below pair with DropBackColor and SpinBackColor and
        /// use the same uint color type.
        /// </summary>
        [DispId(35)]
        public virtual extern uint DropBackColorTo { [DispId(35)] get; [DispId(35)] set; }

        [DispId(36)]
        public virtual extern uint SpinBackColorTo { [DispId(36)] get; [DispId(36)] set; }

        [DispId(37)]
        public virtual extern enumArrowType ArrowType { [DispId(37)] get; [DispId(37)] set; }

        [DispId(38)]
        public virtual extern bool ReverseBorder { [DispId(38)] get; [DispId(38)] set; }

        [DispId(39)]
        public virtual extern enumButtonStyle ButtonStyle { [DispId(39)] get; [DispId(39)] set; }

        /// <summary>
        /// DispId -501 is the standard OLE BackColor number; it is declared last, after the
        /// control-specific properties.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint BackColor { [DispId(-501)] get; [DispId(-501)] set; }
    }

    /// <summary>
    /// A hidden, dispatch-only interface that both ctNEdit and ctNEditClass inherit, so every
    /// member of the class is reachable through it. Its members carry the same DispIds as the
    /// class.
    /// </summary>
    [ComImport()]
    [Guid("E6159439-3A29-404C-87F1-486356557F8A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DctNEdit {
        /// <summary>
        /// Each DispId must match the control's type library, because calls through IDispatch are
        /// routed by this number and not by the method name.
        /// </summary>
        [DispId(40)]
        string FormattedText();

        /// <summary>
        /// Same DispId, 41, as StopTimer on ctNEditClass.
        /// </summary>
        [DispId(41)]
        void StopTimer();

        /// <summary>
        /// The caret position comes back as a short, matching the type of SelStart and SelEnd.
        /// </summary>
        [DispId(42)]
        short CaretPosition();

        /// <summary>
        /// Paired with SelStart below; the two DispIds, 43 and 44, run in the reverse of start and
        /// end order.
        /// </summary>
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

        /// <summary>
        /// DispId 46 is the highest control-specific number in this interface.
        /// </summary>
        [DispId(46)]
        int EditHwnd();

        /// <summary>
        /// DispId -552 is the standard OLE number for AboutBox, so hosts that look for an about box
        /// find it without this library.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Declares both get and set, like every property in this interface.
        /// </summary>
        [DispId(-515)]
        int hWnd { [DispId(-515)] get; [DispId(-515)] set; }

        [DispId(-514)]
        bool Enabled { [DispId(-514)] get; [DispId(-514)] set; }

        [DispId(-512)]
        stdole.StdFont Font { [DispId(-512)] get; [DispId(-512)] set; }

        [DispId(-513)]
        uint ForeColor { [DispId(-513)] get; [DispId(-513)] set; }

        /// <summary>
        /// Text (-517) and _Text (0) below are separate members with different DispIds.
        /// </summary>
        [DispId(-517)]
        string Text { [DispId(-517)] get; [DispId(-517)] set; }

        /// <summary>
        /// DispId 0 makes _Text the interface's default value member.
        /// </summary>
        [DispId(0)]
        string _Text { [DispId(0)] get; [DispId(0)] set; }

        [DispId(1)]
        uint BorderColor { [DispId(1)] get; [DispId(1)] set; }

        [DispId(2)]
        enumBorder BorderType { [DispId(2)] get; [DispId(2)] set; }

        [DispId(3)]
        bool SpinButton { [DispId(3)] get; [DispId(3)] set; }

        [DispId(4)]
        short SpinWidth { [DispId(4)] get; [DispId(4)] set; }

        [DispId(5)]
        bool DropButton { [DispId(5)] get; [DispId(5)] set; }

        [DispId(6)]
        short DropWidth { [DispId(6)] get; [DispId(6)] set; }

        [DispId(7)]
        uint DropBackColor { [DispId(7)] get; [DispId(7)] set; }

        [DispId(8)]
        uint DropForeColor { [DispId(8)] get; [DispId(8)] set; }

        [DispId(9)]
        uint SpinBackColor { [DispId(9)] get; [DispId(9)] set; }

        [DispId(10)]
        uint SpinForeColor { [DispId(10)] get; [DispId(10)] set; }

        [DispId(11)]
        uint DisabledColor { [DispId(11)] get; [DispId(11)] set; }

        [DispId(12)]
        short ButtonBevel { [DispId(12)] get; [DispId(12)] set; }

        [DispId(13)]
        short ArrowSize { [DispId(13)] get; [DispId(13)] set; }

        [DispId(14)]
        short InitialDelay { [DispId(14)] get; [DispId(14)] set; }

        [DispId(15)]
        short RepeatRate { [DispId(15)] get; [DispId(15)] set; }

        /// <summary>
        /// A stdole picture, as on the class.
        /// </summary>
        [DispId(16)]
        stdole.StdPicture DropPicture { [DispId(16)] get; [DispId(16)] set; }

        [DispId(17)]
        short PicXOffset { [DispId(17)] get; [DispId(17)] set; }

        [DispId(18)]
        short PicYOffset { [DispId(18)] get; [DispId(18)] set; }

        /// <summary>
        /// Typed with enumNumbFormat, whose values must match the control's constants.
        /// </summary>
        [DispId(19)]
        enumNumbFormat NumberFormat { [DispId(19)] get; [DispId(19)] set; }

        [DispId(20)]
        double Value { [DispId(20)] get; [DispId(20)] set; }

        [DispId(21)]
        short DecimalPoints { [DispId(21)] get; [DispId(21)] set; }

        [DispId(22)]
        enumAlignment Alignment { [DispId(22)] get; [DispId(22)] set; }

        [DispId(23)]
        string CommaChar { [DispId(23)] get; [DispId(23)] set; }

        [DispId(24)]
        string DecimalChar { [DispId(24)] get; [DispId(24)] set; }

        [DispId(25)]
        bool FormatText { [DispId(25)] get; [DispId(25)] set; }

        [DispId(26)]
        string CurrencyChar { [DispId(26)] get; [DispId(26)] set; }

        [DispId(27)]
        short MaxDigits { [DispId(27)] get; [DispId(27)] set; }

        /// <summary>
        /// Number keeps DispId 28, distinct from Value at 20.
        /// </summary>
        [DispId(28)]
        double Number { [DispId(28)] get; [DispId(28)] set; }

        [DispId(29)]
        bool SelectOnFocus { [DispId(29)] get; [DispId(29)] set; }

        [DispId(30)]
        enumDisplay DisplayStyle { [DispId(30)] get; [DispId(30)] set; }

        [DispId(31)]
        bool MaskBitmap { [DispId(31)] get; [DispId(31)] set; }

        [DispId(32)]
        uint MaskColor { [DispId(32)] get; [DispId(32)] set; }

        [DispId(33)]
        bool EmbossBitmap { [DispId(33)] get; [DispId(33)] set; }

        [DispId(34)]
        enumFillType ButtonFillType { [DispId(34)] get; [DispId(34)] set; }

        [DispId(35)]
        uint DropBackColorTo { [DispId(35)] get; [DispId(35)] set; }

        [DispId(36)]
        uint SpinBackColorTo { [DispId(36)] get; [DispId(36)] set; }

        [DispId(37)]
        enumArrowType ArrowType { [DispId(37)] get; [DispId(37)] set; }

        [DispId(38)]
        bool ReverseBorder { [DispId(38)] get; [DispId(38)] set; }

        [DispId(39)]
        enumButtonStyle ButtonStyle { [DispId(39)] get; [DispId(39)] set; }

        /// <summary>
        /// BackColor uses the standard -501 number, matching the class.
        /// </summary>
        [DispId(-501)]
        uint BackColor { [DispId(-501)] get; [DispId(-501)] set; }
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
        /// <summary>
        /// Click and DblClick take no arguments, so a handler learns nothing about position from
        /// them; position comes from the Mouse events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();

        /// <summary>
        /// DispId -601 follows Click's -600 in the standard OLE numbering.
        /// </summary>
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

        /// <summary>
        /// Shift is a bit mask in the OLE key events, where 1 is Shift, 2 is Ctrl and 4 is Alt; a
        /// value of 3 means Shift and Ctrl are held together.
        /// </summary>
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

        /// <summary>
        /// Button is a bit mask where 1 is left, 2 is right and 4 is middle, so a move with the
        /// left and right buttons held reports 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// Same parameters as MouseDown, with x and y as 32-bit pixel values.
        /// </summary>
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

        /// <summary>
        /// nButton is a short that tells which spin button was clicked; its values are set by the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void ClickSpin(short nButton);

        /// <summary>
        /// nError is a short error code from the control; this interface declares no named
        /// constants for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void EditError(short nError);

        /// <summary>
        /// Change has no arguments, so a handler must read Text, Value or Number to see the new
        /// content.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Change();

        /// <summary>
        /// MouseOn takes no arguments, unlike the Mouse events above, which report button, shift
        /// and position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MouseOn();

        /// <summary>
        /// FirstDraw has DispId 6, the highest control-specific event number.
        /// </summary>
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

    /// <summary>
    /// Matches DblClick, which has no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_DblClickEventHandler();

    /// <summary>
    /// Keeps KeyCode as ref, like the KeyDown event, so a value a handler writes reaches the
    /// event's caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// KeyAscii stays ref here, as in KeyPress.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// The three mouse delegates share one parameter list: button mask, shift mask, then x and y in
    /// pixels.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
        [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// ClickDrop, Change, MouseOn and FirstDraw delegates take no arguments, matching their events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_ClickDropEventHandler();

    /// <summary>
    /// Carries the same short nButton as the ClickSpin event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_ClickSpinEventHandler(short nButton);

    [ComVisible(false)]
    public delegate void _DctNEditEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_MouseOnEventHandler();

    [ComVisible(false)]
    public delegate void _DctNEditEvents_FirstDrawEventHandler();

    /// <summary>
    /// Declared last, though its event has DispId 3; delegate order has no effect on how events
    /// map.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctNEditEvents_EditErrorEventHandler(short nError);
}
