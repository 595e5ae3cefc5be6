/*
 * Declares the COM event interface of a list control for managed code and routes its events to
 * .NET delegates. The control raises an event by calling IDispatch::Invoke on _DctListEvents with
 * a DispId, and the runtime maps that DispId to an interface method. _DctListEvents_SinkHelper
 * implements every one of those methods: each invokes the matching m_...Delegate field when it is
 * set and otherwise does nothing. The enums give names to the integer values that the control's
 * properties use. A new sink starts with every delegate null and m_dwCookie zero, so a handler
 * only runs after its delegate field has been assigned. Warning 1591, about missing XML
 * documentation, is turned off for the whole file and turned back on after the namespace closes.
 */
#pragma warning disable 1591

namespace CTLISTLib
{

    /// <summary>
    /// ComImport means the type library defines this interface. InterfaceIsIDispatch and
    /// FDispatchable mean calls arrive through IDispatch::Invoke and are matched by DispId, not by
    /// method order. Reordering the methods is therefore harmless, but changing a DispId or the
    /// Guid breaks the link to the control's events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("50BF04DB-2082-40E6-BCB4-95B1A2DD37CA")]
    public interface _DctListEvents
    {

        /// <summary>
        /// DispIds -600 through -607 are the standard OLE stock-event DISPIDs for click,
        /// double-click, key and mouse events, so the control fires these eight with fixed numbers.
        /// PreserveSig together with InternalCall and MethodCodeType.Runtime means the runtime
        /// supplies the call and no HRESULT is turned into a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Click();

        /// <summary>
        /// DblClick takes no arguments, like Click; the control tells the two apart only by DispId
        /// -601 versus -600.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DblClick();

        /// <summary>
        /// KeyCode is passed by reference. Whatever value the handler leaves in it is returned to
        /// the control through the dispatch call, while Shift is an input only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void KeyDown(ref short KeyCode, short Shift);

        /// <summary>
        /// KeyAscii is by reference for the same reason as KeyCode: the handler's final value goes
        /// back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void KeyPress(ref short KeyAscii);

        /// <summary>
        /// KeyUp has the same shape as KeyDown, including the by-reference KeyCode; only DispId
        /// -604 separates it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// ComAliasName records that x and y are OLE_XPOS_PIXELS and OLE_YPOS_PIXELS in the type
        /// library, which are pixel coordinates carried as int. Button and Shift are short values
        /// passed exactly as the control sends them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// MouseMove has the same argument layout as MouseDown and MouseUp; the DispId is the only
        /// thing that tells the three mouse events apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// From DispId 1 upward the events belong to this control alone, numbered 1 through 21 with
        /// no gaps. CtrlError carries a short error number and an int position, both as the control
        /// reports them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CtrlError(short nError, int nPosn);

        /// <summary>
        /// Row-level events pass the row as a 32-bit int nIndex and the column as a 16-bit short
        /// nColumn. The same pairing recurs in ItemDblClick, RightClick, DragList, DropList and
        /// CellOver.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ItemClick(int nIndex, short nColumn);

        /// <summary>
        /// SetTips carries only a row index and no column.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetTips(int nIndex);

        /// <summary>
        /// CheckClick adds a short nValue after the usual row and column pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CheckClick(int nIndex, short nColumn, short nValue);

        /// <summary>
        /// Header events carry only a short column number and no row, because no row is involved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void HeaderClick(short nColumn);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ItemDblClick(int nIndex, short nColumn);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void HeaderDblClick(short nColumn);

        /// <summary>
        /// RightClick reports the row and column under the pointer, using the same int/short
        /// pairing as ItemClick.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RightClick(int nIndex, short nColumn);

        /// <summary>
        /// StartDragOut, FirstDraw and ReSized take no arguments, like the stock Click and DblClick
        /// events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StartDragOut();

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Change(int nIndex);

        /// <summary>
        /// DragList and DropList share one signature and differ only in DispId 11 versus 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DragList(int nIndex, short nColumn);

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DropList(int nIndex, short nColumn);

        /// <summary>
        /// PreSort and ColumnSorted both identify the column as a short, so columns are limited to
        /// the short range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void PreSort(short nColumn);

        /// <summary>
        /// Both the column and its new width are shorts, so a width above 32767 cannot be carried
        /// by this event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ColumnResize(short nColumn, short nWidth);

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void BeforeLabelEdit(int nIndex);

        /// <summary>
        /// The edited text arrives as a BSTR and is marshaled into a managed string before the
        /// handler sees it; nIndex identifies the row that was edited.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AfterLabelEdit(int nIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FirstDraw();

        /// <summary>
        /// Dispatch binds arguments by position, not by name. The parameter name here and the one
        /// in the sink helper's PrePrint therefore have no effect on the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void PrePrint(short nPapaerSize, short nOrientation);

        /// <summary>
        /// bSorted crosses IDispatch as a COM boolean and reaches managed code as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ColumnSorted(short nColumn, bool bSorted);

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CellOver(int nIndex, short nColumn);

        /// <summary>
        /// ReSized, DispId 21, is the last event; the interface declares 29 events in all, 8 stock
        /// and 21 control-specific.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ReSized();
    }

    /// <summary>
    /// Every enum in this file gives explicit values. The number, not the member name, is what
    /// crosses COM, so renumbering a member changes what the control receives.
    /// </summary>
    public enum enumAlign
    {

        AlignLeft = 0,

        AlignRight = 1,

        AlignCenter = 2,
    }

    public enum enumArrowAlign
    {

        ArrowLeft = 0,

        ArrowRight = 1,
    }

    /// <summary>
    /// enumBorder shares values 0 through 5, in the same order, with enumBorderType and adds
    /// BorderDrop (6) and BorderInset (7).
    /// </summary>
    public enum enumBorder
    {

        BorderRegular = 0,

        BorderNone = 1,

        BorderRaised = 2,

        BorderLowered = 3,

        BorderRaisedThin = 4,

        BorderLoweredThin = 5,

        BorderDrop = 6,

        BorderInset = 7,
    }

    public enum enumBorderType
    {

        btRegular = 0,

        btNone = 1,

        btRaised = 2,

        btLowered = 3,

        btRaisedThin = 4,

        btLoweredThin = 5,
    }

    /// <summary>
    /// Only three orders are named. An int outside 0 through 2 cast to this enum is still a legal
    /// C# value but has no name here.
    /// </summary>
    public enum enumDateFormat
    {

        Format_MDY = 0,

        Format_DMY = 1,

        Format_YDM = 2,
    }

    /// <summary>
    /// The fill values run from 0 to 10 without gaps, from FillSolid to FillEllipse.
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

    public enum enumFocus
    {

        FocusSolid = 0,

        FocusRectangle = 1,
    }

    public enum enumMapMode
    {

        MapText = 0,

        MapLoEnglish = 1,

        MapHiEnglish = 2,

        MapLoMetric = 3,

        MapHiMetric = 4,

        MapTwips = 5,
    }

    /// <summary>
    /// Values 0 through 15 run without gaps, while mpCustom stands apart at 99; nothing between 16
    /// and 98 has a name.
    /// </summary>
    public enum enumMousePointer
    {

        mpDefault = 0,

        mpArrow = 1,

        mpCross = 2,

        mpIBeam = 3,

        mpIcon = 4,

        mpSize = 5,

        mpSizeNESW = 6,

        mpSize_NS = 7,

        mpSize_NW_SE = 8,

        mpSize_WE = 9,

        mpUp_Arrow = 10,

        mpHourglass = 11,

        mpNo_Drop = 12,

        mpApp_Starting = 13,

        mpQuestion = 14,

        mpSize_All = 15,

        mpCustom = 99,
    }

    public enum enumNodeType
    {

        NodeRegular = 0,

        NodeThreeD = 1,
    }

    public enum enumPreColumn
    {

        ColumnNone = 0,

        ColumnArrow = 1,

        ColumnNum0 = 2,

        ColumnNum1 = 3,

        ColumnPicture = 4,
    }

    public enum enumSelectStyle
    {

        SelectAll = 0,

        SelectText = 1,
    }

    public enum enumSortDir
    {

        SortAscend = 0,

        SortDescend = 1,
    }

    public enum enumTipsPosn
    {

        TipsLeft = 0,

        TipsRight = 1,
    }

    /// <summary>
    /// TipsBoth (3) is numerically TipsScroll (1) OR TipsCell (2). The enum has no [Flags]
    /// attribute, so it is handled as a plain value.
    /// </summary>
    public enum enumTipsType
    {

        TipsNone = 0,

        TipsScroll = 1,

        TipsCell = 2,

        TipsBoth = 3,
    }

    public enum enumTitles
    {

        TitleRegular = 0,

        TitleRaised = 1,

        TitleLowered = 2,
    }

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _DctListEvents_SinkHelper : _DctListEvents
    {
        /// <summary>
        /// Every handler below follows one pattern: if the matching delegate field is non-null, it
        /// is invoked with the same arguments; otherwise the event is dropped. The null check keeps
        /// an event with no subscriber from throwing NullReferenceException back into the control's
        /// Invoke call.
        /// </summary>
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// keyCode is forwarded by ref, so a change the delegate makes reaches this method's ref
        /// parameter and from there the control. With no delegate assigned, the value returns
        /// unchanged.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// KeyPress follows the same by-ref rule as KeyDown: the delegate's edit of keyAscii is
        /// what the control gets back.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }

        public void KeyUp(ref short keyCode, short shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// Button, shift and the pixel coordinates pass straight through with no conversion or
        /// range check.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(button, shift, x, y);
            }
        }

        public void MouseMove(short button, short shift, int x, int y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
            }
        }

        public void MouseUp(short button, short shift, int x, int y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(button, shift, x, y);
            }
        }

        /// <summary>
        /// Each handler keeps the interface's exact parameter types (short versus int), because
        /// implementing _DctListEvents requires matching signatures, and the delegate is called
        /// with those same types.
        /// </summary>
        public void CtrlError(short nError, int nPosn)
        {
            if ((this.m_CtrlErrorDelegate != null))
            {
                this.m_CtrlErrorDelegate(nError, nPosn);
            }
        }

        public void ItemClick(int nIndex, short nColumn)
        {
            if ((this.m_ItemClickDelegate != null))
            {
                this.m_ItemClickDelegate(nIndex, nColumn);
            }
        }

        public void SetTips(int nIndex)
        {
            if ((this.m_SetTipsDelegate != null))
            {
                this.m_SetTipsDelegate(nIndex);
            }
        }

        /// <summary>
        /// The three values are forwarded in the order received: row, column, then nValue.
        /// </summary>
        public void CheckClick(int nIndex, short nColumn, short nValue)
        {
            if ((this.m_CheckClickDelegate != null))
            {
                this.m_CheckClickDelegate(nIndex, nColumn, nValue);
            }
        }

        public void HeaderClick(short nColumn)
        {
            if ((this.m_HeaderClickDelegate != null))
            {
                this.m_HeaderClickDelegate(nColumn);
            }
        }

        public void ItemDblClick(int nIndex, short nColumn)
        {
            if ((this.m_ItemDblClickDelegate != null))
            {
                this.m_ItemDblClickDelegate(nIndex, nColumn);
            }
        }

        public void HeaderDblClick(short nColumn)
        {
            if ((this.m_HeaderDblClickDelegate != null))
            {
                this.m_HeaderDblClickDelegate(nColumn);
            }
        }

        public void RightClick(int nIndex, short nColumn)
        {
            if ((this.m_RightClickDelegate != null))
            {
                this.m_RightClickDelegate(nIndex, nColumn);
            }
        }

        public void StartDragOut()
        {
            if ((this.m_StartDragOutDelegate != null))
            {
                this.m_StartDragOutDelegate();
            }
        }

        public void Change(int nIndex)
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate(nIndex);
            }
        }

        public void DragList(int nIndex, short nColumn)
        {
            if ((this.m_DragListDelegate != null))
            {
                this.m_DragListDelegate(nIndex, nColumn);
            }
        }

        public void DropList(int nIndex, short nColumn)
        {
            if ((this.m_DropListDelegate != null))
            {
                this.m_DropListDelegate(nIndex, nColumn);
            }
        }

        public void PreSort(short nColumn)
        {
            if ((this.m_PreSortDelegate != null))
            {
                this.m_PreSortDelegate(nColumn);
            }
        }

        public void ColumnResize(short nColumn, short nWidth)
        {
            if ((this.m_ColumnResizeDelegate != null))
            {
                this.m_ColumnResizeDelegate(nColumn, nWidth);
            }
        }

        public void BeforeLabelEdit(int nIndex)
        {
            if ((this.m_BeforeLabelEditDelegate != null))
            {
                this.m_BeforeLabelEditDelegate(nIndex);
            }
        }

        /// <summary>
        /// strText is already a managed string here, because the BSTR conversion happened in the
        /// interop layer before this method runs.
        /// </summary>
        public void AfterLabelEdit(int nIndex, string strText)
        {
            if ((this.m_AfterLabelEditDelegate != null))
            {
                this.m_AfterLabelEditDelegate(nIndex, strText);
            }
        }

        public void FirstDraw()
        {
            if ((this.m_FirstDrawDelegate != null))
            {
                this.m_FirstDrawDelegate();
            }
        }

        /// <summary>
        /// Both shorts are forwarded untouched in their original order.
        /// </summary>
        public void PrePrint(short nPaperSize, short nOrientation)
        {
            if ((this.m_PrePrintDelegate != null))
            {
                this.m_PrePrintDelegate(nPaperSize, nOrientation);
            }
        }

        public void ColumnSorted(short nColumn, bool bSorted)
        {
            if ((this.m_ColumnSortedDelegate != null))
            {
                this.m_ColumnSortedDelegate(nColumn, bSorted);
            }
        }

        public void CellOver(int nIndex, short nColumn)
        {
            if ((this.m_CellOverDelegate != null))
            {
                this.m_CellOverDelegate(nIndex, nColumn);
            }
        }

        /// <summary>
        /// This is the last of the 29 handlers; each interface event has exactly one handler here
        /// and one delegate field cleared in the constructor.
        /// </summary>
        public void ReSized()
        {
            if ((this.m_ReSizedDelegate != null))
            {
                this.m_ReSizedDelegate();
            }
        }

        /// <summary>
        /// The internal constructor means only code in this assembly can create a sink. It sets
        /// m_dwCookie to zero and sets all 29 delegate fields to null, the same values C# gives
        /// fields by default. A fresh sink therefore ignores every event until its delegates are
        /// assigned.
        /// </summary>
        internal _DctListEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_CtrlErrorDelegate = null;
            this.m_ItemClickDelegate = null;
            this.m_SetTipsDelegate = null;
            this.m_CheckClickDelegate = null;
            this.m_HeaderClickDelegate = null;
            this.m_ItemDblClickDelegate = null;
            this.m_HeaderDblClickDelegate = null;
            this.m_RightClickDelegate = null;
            this.m_StartDragOutDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_DragListDelegate = null;
            this.m_DropListDelegate = null;
            this.m_PreSortDelegate = null;
            this.m_ColumnResizeDelegate = null;
            this.m_BeforeLabelEditDelegate = null;
            this.m_AfterLabelEditDelegate = null;
            this.m_FirstDrawDelegate = null;
            this.m_PrePrintDelegate = null;
            this.m_ColumnSortedDelegate = null;
            this.m_CellOverDelegate = null;
            this.m_ReSizedDelegate = null;
        }
    }
}
#pragma warning restore 1591
