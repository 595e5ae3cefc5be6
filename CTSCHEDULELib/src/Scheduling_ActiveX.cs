/*
 * Declares the managed view of a scheduling ActiveX control's event interface, the named integer
 * values that go with it, and a helper that turns incoming COM events into .NET delegate calls.
 * _DctScheduleEvents is an IDispatch-only interface, so each event is reached through its DispId:
 * the stock mouse, key and click events use the negative ids -600 to -607, and the control's own
 * events run from 1 to 28. _DctScheduleEvents_SinkHelper implements that interface, and each of
 * its event methods reads one m_...Delegate field and, when a handler is set, passes the arguments
 * on unchanged and in the same order. Its internal constructor clears every delegate field and
 * m_dwCookie, so events that arrive before handlers are assigned are dropped. The enums are plain
 * int sets starting at 0; enumTimeType gives a value only to TimeHours, so its later members
 * follow as 1 through 4.
 */
namespace CTSCHEDULELib {
    
    
    /// <summary>
    /// _DctScheduleEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D3853B90-5C31-4E65-AB3F-785137F85E5E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DctScheduleEvents {
        
        /// <summary>
        /// Click
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();
        
        /// <summary>
        /// DblClick
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DblClick();
        
        /// <summary>
        /// KeyDown
        /// </summary>
        /// <param name="KeyCode">short*</param>
        /// <param name="Shift">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// KeyPress
        /// </summary>
        /// <param name="KeyAscii">short*</param>
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        
        /// <summary>
        /// MouseUp
        /// </summary>
        /// <param name="Button">short</param>
        /// <param name="Shift">short</param>
        /// <param name="x">OLE_XPOS_PIXELS</param>
        /// <param name="y">OLE_YPOS_PIXELS</param>
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp(
                    short Button, 
                    short Shift, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// MouseDown
        /// </summary>
        /// <param name="Button">short</param>
        /// <param name="Shift">short</param>
        /// <param name="x">OLE_XPOS_PIXELS</param>
        /// <param name="y">OLE_YPOS_PIXELS</param>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown(
                    short Button, 
                    short Shift, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// MouseMove
        /// </summary>
        /// <param name="Button">short</param>
        /// <param name="Shift">short</param>
        /// <param name="x">OLE_XPOS_PIXELS</param>
        /// <param name="y">OLE_YPOS_PIXELS</param>
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove(
                    short Button, 
                    short Shift, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// KeyUp
        /// </summary>
        /// <param name="KeyCode">short*</param>
        /// <param name="Shift">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// CtrlError
        /// </summary>
        /// <param name="nError">short</param>
        /// <param name="nIndex">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CtrlError(short nError, short nIndex);
        
        /// <summary>
        /// BarRightClick
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarRightClick(short nIndex, short nBar);
        
        /// <summary>
        /// BarLeftClick
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarLeftClick(short nIndex, short nBar);
        
        /// <summary>
        /// BarDblClick
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarDblClick(short nIndex, short nBar);
        
        /// <summary>
        /// ItemSelect
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ItemSelect(short nIndex, short nBar);
        
        /// <summary>
        /// ListClick
        /// </summary>
        /// <param name="nIndex">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListClick(short nIndex);
        
        /// <summary>
        /// ListDblClick
        /// </summary>
        /// <param name="nIndex">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListDblClick(short nIndex);
        
        /// <summary>
        /// BarAdded
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        /// <param name="bMouseBar">bool</param>
        /// <param name="bKeyedBar">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarAdded(short nIndex, short nBar, bool bMouseBar, bool bKeyedBar);
        
        /// <summary>
        /// BarDeleted
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        /// <param name="cKeyID">BSTR</param>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarDeleted(short nIndex, short nBar, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cKeyID);
        
        /// <summary>
        /// BarSelect
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarSelect(short nIndex, short nBar);
        
        /// <summary>
        /// BarUnSelect
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarUnSelect(short nIndex, short nBar);
        
        /// <summary>
        /// BarPreSelect
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarPreSelect(short nIndex, short nBar);
        
        /// <summary>
        /// BarChanged
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        /// <param name="cKeyID">BSTR</param>
        /// <param name="lTimeStart">Int32</param>
        /// <param name="lTimeEnd">Int32</param>
        /// <param name="lDateStart">Int32</param>
        /// <param name="lDateEnd">Int32</param>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarChanged(short nIndex, short nBar, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cKeyID, int lTimeStart, int lTimeEnd, int lDateStart, int lDateEnd);
        
        /// <summary>
        /// BarSizing
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        /// <param name="nType">Int16</param>
        /// <param name="lTimeStart">Int32</param>
        /// <param name="lTimeEnd">Int32</param>
        /// <param name="lDateStart">Int32</param>
        /// <param name="lDateEnd">Int32</param>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarSizing(short nIndex, short nBar, short nType, int lTimeStart, int lTimeEnd, int lDateStart, int lDateEnd);
        
        /// <summary>
        /// UndoChanged
        /// </summary>
        /// <param name="nUndoType">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UndoChanged(short nUndoType);
        
        /// <summary>
        /// ScheduleOver
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScheduleOver(short nIndex, short nBar);
        
        /// <summary>
        /// ScrollTrack
        /// </summary>
        /// <param name="nScrollBar">Int16</param>
        /// <param name="nValue">Int16</param>
        /// <param name="nScrollType">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScrollTrack(short nScrollBar, short nValue, short nScrollType);
        
        /// <summary>
        /// BarVertMove
        /// </summary>
        /// <param name="nIndexOld">Int16</param>
        /// <param name="nBarOld">Int16</param>
        /// <param name="nIndexNew">Int16</param>
        /// <param name="nBarNew">Int16</param>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarVertMove(short nIndexOld, short nBarOld, short nIndexNew, short nBarNew);
        
        /// <summary>
        /// BarPreDrop
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nBar">Int16</param>
        /// <param name="nStartDate">Int32</param>
        /// <param name="nEndDate">Int32</param>
        /// <param name="nStartTime">Int32</param>
        /// <param name="nEndTime">Int32</param>
        /// <param name="nRow">Int16</param>
        /// <param name="bNewApp">bool</param>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BarPreDrop(short nIndex, short nBar, int nStartDate, int nEndDate, int nStartTime, int nEndTime, short nRow, bool bNewApp);
        
        /// <summary>
        /// PrePrint
        /// </summary>
        /// <param name="nPaperSize">short</param>
        /// <param name="nOrientation">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrePrint(short nPaperSize, short nOrientation);
        
        /// <summary>
        /// FirstDraw
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FirstDraw();
        
        /// <summary>
        /// ScheduleClick
        /// </summary>
        /// <param name="nxPoint">short</param>
        /// <param name="nyPoint">short</param>
        /// <param name="nButton">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScheduleClick(short nxPoint, short nyPoint, short nButton);
        
        /// <summary>
        /// CheckClick
        /// </summary>
        /// <param name="nIndex">Int16</param>
        /// <param name="nColumn">short</param>
        /// <param name="nValue">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CheckClick(short nIndex, short nColumn, short nValue);
        
        /// <summary>
        /// ListSize
        /// </summary>
        /// <param name="nListWidth">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListSize(short nListWidth);
        
        /// <summary>
        /// PreLoad
        /// </summary>
        /// <param name="nIndex">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PreLoad(short nIndex);
        
        /// <summary>
        /// SetTips
        /// </summary>
        /// <param name="nType">short</param>
        /// <param name="nIndex">Int16</param>
        /// <param name="nItem">short</param>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTips(short nType, short nIndex, short nItem);
        
        /// <summary>
        /// DropItem
        /// </summary>
        /// <param name="nType">short</param>
        /// <param name="nIndex">Int16</param>
        /// <param name="nObject">short</param>
        /// <param name="nTime">Int32</param>
        /// <param name="nDate">Int32</param>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DropItem(short nType, short nIndex, short nObject, int nTime, int nDate);
        
        /// <summary>
        /// ValuePoint
        /// </summary>
        /// <param name="nValue1">int</param>
        /// <param name="nValue2">int</param>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ValuePoint(int nValue1, int nValue2);
    }
    
    /// <summary>
    /// enumAlign
    /// </summary>
    public enum enumAlign {
        
        /// <summary>
        /// AlignLeft
        /// </summary>
        AlignLeft = 0,
        
        /// <summary>
        /// AlignRight
        /// </summary>
        AlignRight = 1,
        
        /// <summary>
        /// AlignCenter
        /// </summary>
        AlignCenter = 2,
    }
    
    /// <summary>
    /// enumBorder
    /// </summary>
    public enum enumBorder {
        
        /// <summary>
        /// BorderRegular
        /// </summary>
        BorderRegular = 0,
        
        /// <summary>
        /// BorderNone
        /// </summary>
        BorderNone = 1,
        
        /// <summary>
        /// BorderRaised
        /// </summary>
        BorderRaised = 2,
        
        /// <summary>
        /// BorderLowered
        /// </summary>
        BorderLowered = 3,
    }
    
    /// <summary>
    /// enumDayStart
    /// </summary>
    public enum enumDayStart {
        
        /// <summary>
        /// DaySunday
        /// </summary>
        DaySunday = 0,
        
        /// <summary>
        /// DayMonday
        /// </summary>
        DayMonday = 1,
        
        /// <summary>
        /// DayTuesday
        /// </summary>
        DayTuesday = 2,
        
        /// <summary>
        /// DayWednesday
        /// </summary>
        DayWednesday = 3,
        
        /// <summary>
        /// DayThursday
        /// </summary>
        DayThursday = 4,
        
        /// <summary>
        /// DayFriday
        /// </summary>
        DayFriday = 5,
        
        /// <summary>
        /// DaySaturday
        /// </summary>
        DaySaturday = 6,
    }
    
    /// <summary>
    /// enumFillType
    /// </summary>
    public enum enumFillType {
        
        /// <summary>
        /// FillSolid
        /// </summary>
        FillSolid = 0,
        
        /// <summary>
        /// FillHorizontal
        /// </summary>
        FillHorizontal = 1,
        
        /// <summary>
        /// FillVertical
        /// </summary>
        FillVertical = 2,
        
        /// <summary>
        /// FillDiagonal
        /// </summary>
        FillDiagonal = 3,
        
        /// <summary>
        /// FillRevDiag
        /// </summary>
        FillRevDiag = 4,
        
        /// <summary>
        /// FillHorzBump
        /// </summary>
        FillHorzBump = 5,
        
        /// <summary>
        /// FillVertBump
        /// </summary>
        FillVertBump = 6,
        
        /// <summary>
        /// FillDiamond
        /// </summary>
        FillDiamond = 7,
        
        /// <summary>
        /// FillPyramid
        /// </summary>
        FillPyramid = 8,
        
        /// <summary>
        /// FillCircle
        /// </summary>
        FillCircle = 9,
        
        /// <summary>
        /// FillEllipse
        /// </summary>
        FillEllipse = 10,
    }
    
    /// <summary>
    /// enumHorzScroll
    /// </summary>
    public enum enumHorzScroll {
        
        /// <summary>
        /// HScrollWidth
        /// </summary>
        HScrollWidth = 0,
        
        /// <summary>
        /// HScrollColumns
        /// </summary>
        HScrollColumns = 1,
    }
    
    /// <summary>
    /// enumImagePosn
    /// </summary>
    public enum enumImagePosn {
        
        /// <summary>
        /// ImageCenter
        /// </summary>
        ImageCenter = 0,
        
        /// <summary>
        /// ImageTopLeft
        /// </summary>
        ImageTopLeft = 1,
        
        /// <summary>
        /// ImageTopCenter
        /// </summary>
        ImageTopCenter = 2,
        
        /// <summary>
        /// ImageTopRight
        /// </summary>
        ImageTopRight = 3,
        
        /// <summary>
        /// ImageMidLeft
        /// </summary>
        ImageMidLeft = 4,
        
        /// <summary>
        /// ImageMidRight
        /// </summary>
        ImageMidRight = 5,
        
        /// <summary>
        /// ImageBotLeft
        /// </summary>
        ImageBotLeft = 6,
        
        /// <summary>
        /// ImageBotCenter
        /// </summary>
        ImageBotCenter = 7,
        
        /// <summary>
        /// ImageBotRight
        /// </summary>
        ImageBotRight = 8,
        
        /// <summary>
        /// ImageStretch
        /// </summary>
        ImageStretch = 9,
        
        /// <summary>
        /// ImageTile
        /// </summary>
        ImageTile = 10,
        
        /// <summary>
        /// ImageHide
        /// </summary>
        ImageHide = 11,
    }
    
    /// <summary>
    /// enumLineType
    /// </summary>
    public enum enumLineType {
        
        /// <summary>
        /// LineSolid
        /// </summary>
        LineSolid = 0,
        
        /// <summary>
        /// LineThick
        /// </summary>
        LineThick = 1,
        
        /// <summary>
        /// LineThin
        /// </summary>
        LineThin = 2,
    }
    
    /// <summary>
    /// enumMonthlyType
    /// </summary>
    public enum enumMonthlyType {
        
        /// <summary>
        /// MonthlyWeeks
        /// </summary>
        MonthlyWeeks = 0,
        
        /// <summary>
        /// MonthlyDates
        /// </summary>
        MonthlyDates = 1,
    }
    
    /// <summary>
    /// enumPosition
    /// </summary>
    public enum enumPosition {
        
        /// <summary>
        /// PosnTop
        /// </summary>
        PosnTop = 0,
        
        /// <summary>
        /// PosnBottom
        /// </summary>
        PosnBottom = 1,
        
        /// <summary>
        /// PosnCenter
        /// </summary>
        PosnCenter = 2,
    }
    
    /// <summary>
    /// enumPreColumn
    /// </summary>
    public enum enumPreColumn {
        
        /// <summary>
        /// ColumnNone
        /// </summary>
        ColumnNone = 0,
        
        /// <summary>
        /// ColumnArrow
        /// </summary>
        ColumnArrow = 1,
        
        /// <summary>
        /// ColumnNum0
        /// </summary>
        ColumnNum0 = 2,
        
        /// <summary>
        /// ColumnNum1
        /// </summary>
        ColumnNum1 = 3,
        
        /// <summary>
        /// ColumnPicture
        /// </summary>
        ColumnPicture = 4,
    }
    
    /// <summary>
    /// enumRulerAlign
    /// </summary>
    public enum enumRulerAlign {
        
        /// <summary>
        /// RulerLeft
        /// </summary>
        RulerLeft = 0,
        
        /// <summary>
        /// RulerRight
        /// </summary>
        RulerRight = 1,
        
        /// <summary>
        /// RulerCenter
        /// </summary>
        RulerCenter = 2,
        
        /// <summary>
        /// RulerOver
        /// </summary>
        RulerOver = 3,
    }
    
    /// <summary>
    /// enumTimeType
    /// </summary>
    public enum enumTimeType {
        
        /// <summary>
        /// TimeHours
        /// </summary>
        TimeHours = 0,
        
        /// <summary>
        /// TimeDays
        /// </summary>
        TimeDays,
        
        /// <summary>
        /// TimeWeeks
        /// </summary>
        TimeWeeks,
        
        /// <summary>
        /// TimeMonths
        /// </summary>
        TimeMonths,
        
        /// <summary>
        /// TimeYears
        /// </summary>
        TimeYears,
    }
    
    /// <summary>
    /// enumTipsPosn
    /// </summary>
    public enum enumTipsPosn {
        
        /// <summary>
        /// TipsLeft
        /// </summary>
        TipsLeft = 0,
        
        /// <summary>
        /// TipsRight
        /// </summary>
        TipsRight = 1,
    }
    
    /// <summary>
    /// enumTipsType
    /// </summary>
    public enum enumTipsType {
        
        /// <summary>
        /// TipsNone
        /// </summary>
        TipsNone = 0,
        
        /// <summary>
        /// TipsScroll
        /// </summary>
        TipsScroll = 1,
        
        /// <summary>
        /// TipsBars
        /// </summary>
        TipsBars = 2,
        
        /// <summary>
        /// TipsBoth
        /// </summary>
        TipsBoth = 3,
    }
    
    /// <summary>
    /// enumYearlyType
    /// </summary>
    public enum enumYearlyType {
        
        /// <summary>
        /// YearlyWeeks
        /// </summary>
        YearlyWeeks = 0,
        
        /// <summary>
        /// YearlyMonths
        /// </summary>
        YearlyMonths = 1,
        
        /// <summary>
        /// YearlyQuarters
        /// </summary>
        YearlyQuarters = 2,
    }
    
    /// <summary>
    /// _DctScheduleEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _DctScheduleEvents_SinkHelper : _DctScheduleEvents {
        
        //Methods
        
        public void Click() {
            // A null field means no handler is attached, and the call returns with no effect.
            // Since the method is void, the caller gets nothing back either way, so it cannot tell
            // a handled event from a dropped one.
            if ((m_ClickDelegate != null)) {
                // The handler runs synchronously inside this call. An exception it throws is not
                // caught here and leaves this method, and the helper does nothing to recover from
                // it.
                m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the stock double-click with no arguments. Bar and list double-clicks have their
        /// own methods below that carry indexes; this one carries none.
        /// </summary>
        public void DblClick() {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// a is KeyCode and b is Shift, matching the interface order. a is a short* in the
        /// interface, so it stays by reference here while b is by value.
        /// </summary>
        public void KeyDown(ref short a, short b) {
            if ((m_KeyDownDelegate != null)) {
                // Passing ref a rather than a copy means a value the handler writes into a is
                // written back into the caller's argument. With no handler attached, a goes back
                // exactly as it arrived.
                m_KeyDownDelegate(ref a, b);
            }
        }
        
        /// <summary>
        /// a is KeyAscii. It is again passed by reference, so a handler can replace the character
        /// code that the caller reads back after the call returns.
        /// </summary>
        public void KeyPress(ref short a) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(ref a);
            }
        }
        
        /// <summary>
        /// a is Button and b is Shift. c and d are the x and y position, declared as int through
        /// the stdole OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases. All four are by value, so
        /// nothing the handler does flows back.
        /// </summary>
        public void MouseUp(short a, short b, int c, int d) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// Uses the same argument order and types as MouseUp. In the interface this event has
        /// DispId -605, while MouseUp has -607 and MouseMove -606, so the ids do not follow the
        /// order of the methods.
        /// </summary>
        public void MouseDown(short a, short b, int c, int d) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// Each call runs the handler before this method returns. Any time a MouseMove handler
        /// spends therefore delays the return to the control that raised the event.
        /// </summary>
        public void MouseMove(short a, short b, int c, int d) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// Mirrors KeyDown: a (KeyCode) is by reference and b (Shift) is by value, so only the key
        /// code can be changed by the handler.
        /// </summary>
        public void KeyUp(ref short a, short b) {
            if ((m_KeyUpDelegate != null)) {
                // As in KeyDown, ref a keeps the link to the caller's variable, so a handler that
                // assigns to its first parameter changes the value seen after the call.
                m_KeyUpDelegate(ref a, b);
            }
        }
        
        /// <summary>
        /// a is nError and b is nIndex. CtrlError holds DispId 1, the first of the control-specific
        /// ids that follow the stock ones.
        /// </summary>
        public void CtrlError(short a, short b) {
            if ((m_CtrlErrorDelegate != null)) {
                m_CtrlErrorDelegate(a, b);
            }
        }
        
        /// <summary>
        /// For this event a is nIndex and b is nBar. The same pair, in the same order, is used by
        /// BarLeftClick, BarDblClick, ItemSelect, BarSelect, BarUnSelect, BarPreSelect and
        /// ScheduleOver, so a handler method taking two shorts can serve any of them.
        /// </summary>
        public void BarRightClick(short a, short b) {
            if ((m_BarRightClickDelegate != null)) {
                m_BarRightClickDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The left- and right-click events are separate methods with separate fields. Attaching a
        /// handler for one leaves the other dropped.
        /// </summary>
        public void BarLeftClick(short a, short b) {
            if ((m_BarLeftClickDelegate != null)) {
                m_BarLeftClickDelegate(a, b);
            }
        }
        
        /// <summary>
        /// a is nIndex and b is nBar, as with the click events above. This bar-level double-click
        /// is independent of the stock DblClick forwarder.
        /// </summary>
        public void BarDblClick(short a, short b) {
            if ((m_BarDblClickDelegate != null)) {
                m_BarDblClickDelegate(a, b);
            }
        }
        
        /// <summary>
        /// ItemSelect takes the same nIndex, nBar pair as the bar events, although it is a separate
        /// event with its own DispId, 5.
        /// </summary>
        public void ItemSelect(short a, short b) {
            if ((m_ItemSelectDelegate != null)) {
                m_ItemSelectDelegate(a, b);
            }
        }
        
        /// <summary>
        /// List events carry only the row index a (nIndex), with no bar number.
        /// </summary>
        public void ListClick(short a) {
            if ((m_ListClickDelegate != null)) {
                m_ListClickDelegate(a);
            }
        }
        
        /// <summary>
        /// Like ListClick, this passes only a (nIndex). It has DispId 7, right after ListClick's 6.
        /// </summary>
        public void ListDblClick(short a) {
            if ((m_ListDblClickDelegate != null)) {
                m_ListDblClickDelegate(a);
            }
        }
        
        /// <summary>
        /// c is bMouseBar and d is bKeyedBar. Both are passed on as they arrive; this helper does
        /// not check that only one of them is set.
        /// </summary>
        public void BarAdded(short a, short b, bool c, bool d) {
            if ((m_BarAddedDelegate != null)) {
                m_BarAddedDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// a and b are nIndex and nBar, and c is cKeyID. The interface marshals cKeyID as a BSTR,
        /// so it reaches the handler as a managed string, and a null BSTR arrives as null.
        /// </summary>
        public void BarDeleted(short a, short b, string c) {
            if ((m_BarDeletedDelegate != null)) {
                m_BarDeletedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// BarPreSelect, BarSelect and BarUnSelect are independent calls. This helper keeps no
        /// selection state, so any pairing of select and unselect has to be tracked by the
        /// handlers.
        /// </summary>
        public void BarSelect(short a, short b) {
            if ((m_BarSelectDelegate != null)) {
                m_BarSelectDelegate(a, b);
            }
        }
        
        /// <summary>
        /// a and b identify the bar being unselected, using the same nIndex, nBar order as
        /// BarSelect.
        /// </summary>
        public void BarUnSelect(short a, short b) {
            if ((m_BarUnSelectDelegate != null)) {
                m_BarUnSelectDelegate(a, b);
            }
        }
        
        /// <summary>
        /// a and b are nIndex and nBar. This event has its own field, so a handler for BarSelect
        /// does not receive BarPreSelect calls.
        /// </summary>
        public void BarPreSelect(short a, short b) {
            if ((m_BarPreSelectDelegate != null)) {
                m_BarPreSelectDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Follows the interface order: c is cKeyID, d and e are lTimeStart and lTimeEnd, and f and
        /// g are lDateStart and lDateEnd. Times therefore come before dates here, the reverse of
        /// BarPreDrop.
        /// </summary>
        public void BarChanged(short a, short b, string c, int d, int e, int f, int g) {
            if ((m_BarChangedDelegate != null)) {
                m_BarChangedDelegate(a, b, c, d, e, f, g);
            }
        }
        
        /// <summary>
        /// c is nType, a short in the place where BarChanged has the key string. d and e are the
        /// start and end times and f and g the start and end dates, in the same order as
        /// BarChanged.
        /// </summary>
        public void BarSizing(short a, short b, short c, int d, int e, int f, int g) {
            if ((m_BarSizingDelegate != null)) {
                m_BarSizingDelegate(a, b, c, d, e, f, g);
            }
        }
        
        /// <summary>
        /// a is nUndoType. No row or bar index is passed, so the handler gets only the type.
        /// </summary>
        public void UndoChanged(short a) {
            if ((m_UndoChangedDelegate != null)) {
                m_UndoChangedDelegate(a);
            }
        }
        
        /// <summary>
        /// a is nIndex and b is nBar, the same pair used by the bar click and select events.
        /// </summary>
        public void ScheduleOver(short a, short b) {
            if ((m_ScheduleOverDelegate != null)) {
                m_ScheduleOverDelegate(a, b);
            }
        }
        
        /// <summary>
        /// a is nScrollBar, b is nValue and c is nScrollType. The value is a short, so it spans
        /// -32768 to 32767.
        /// </summary>
        public void ScrollTrack(short a, short b, short c) {
            if ((m_ScrollTrackDelegate != null)) {
                m_ScrollTrackDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// a and b are the old row index and bar number, and c and d are the new ones. The handler
        /// receives both pairs in one call, old pair first.
        /// </summary>
        public void BarVertMove(short a, short b, short c, short d) {
            if ((m_BarVertMoveDelegate != null)) {
                m_BarVertMoveDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// c and d are nStartDate and nEndDate, e and f are nStartTime and nEndTime, g is nRow (a
        /// short) and h is bNewApp. Dates come before times here, the reverse of BarChanged and
        /// BarSizing. Because all four are int, handler parameters taken in the wrong order would
        /// still compile.
        /// </summary>
        public void BarPreDrop(short a, short b, int c, int d, int e, int f, short g, bool h) {
            if ((m_BarPreDropDelegate != null)) {
                m_BarPreDropDelegate(a, b, c, d, e, f, g, h);
            }
        }
        
        /// <summary>
        /// a is nPaperSize and b is nOrientation, both short. They are passed by value, so a
        /// handler cannot change them through this call.
        /// </summary>
        public void PrePrint(short a, short b) {
            if ((m_PrePrintDelegate != null)) {
                m_PrePrintDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Takes no arguments, like Click and DblClick. It holds DispId 21.
        /// </summary>
        public void FirstDraw() {
            if ((m_FirstDrawDelegate != null)) {
                m_FirstDrawDelegate();
            }
        }
        
        /// <summary>
        /// a and b are nxPoint and nyPoint, declared as short, and c is nButton. The button comes
        /// last here, whereas MouseUp, MouseDown and MouseMove pass it first and use int
        /// coordinates.
        /// </summary>
        public void ScheduleClick(short a, short b, short c) {
            if ((m_ScheduleClickDelegate != null)) {
                m_ScheduleClickDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// a is nIndex, b is nColumn and c is nValue, all short and passed by value.
        /// </summary>
        public void CheckClick(short a, short b, short c) {
            if ((m_CheckClickDelegate != null)) {
                m_CheckClickDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// a is nListWidth, the only argument, passed by value.
        /// </summary>
        public void ListSize(short a) {
            if ((m_ListSizeDelegate != null)) {
                m_ListSizeDelegate(a);
            }
        }
        
        /// <summary>
        /// a is nIndex, a single short passed by value, the same as ListClick's argument.
        /// </summary>
        public void PreLoad(short a) {
            if ((m_PreLoadDelegate != null)) {
                m_PreLoadDelegate(a);
            }
        }
        
        /// <summary>
        /// a is nType, b is nIndex and c is nItem, so the type comes first, unlike the bar events,
        /// which start with the index.
        /// </summary>
        public void SetTips(short a, short b, short c) {
            if ((m_SetTipsDelegate != null)) {
                m_SetTipsDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// a is nType, b is nIndex and c is nObject. After them d is nTime and e is nDate, so time
        /// comes before date as in BarChanged.
        /// </summary>
        public void DropItem(short a, short b, short c, int d, int e) {
            if ((m_DropItemDelegate != null)) {
                m_DropItemDelegate(a, b, c, d, e);
            }
        }
        
        /// <summary>
        /// a is nValue1 and b is nValue2. This is the only event whose arguments are all int, with
        /// no short.
        /// </summary>
        public void ValuePoint(int a, int b) {
            if ((m_ValuePointDelegate != null)) {
                m_ValuePointDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. It returns an object
        /// whose event methods have no handlers to call.
        /// </summary>
        internal _DctScheduleEvents_SinkHelper() {
            // Zero is the starting value of m_dwCookie. None of the event methods above read it.
            this.m_dwCookie = 0;
            // Reference-type fields already start as null in C#, so these assignments restate the
            // default. With every field null, each event method above is a no-op until a handler
            // is stored in its field.
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_CtrlErrorDelegate = null;
            this.m_BarRightClickDelegate = null;
            this.m_BarLeftClickDelegate = null;
            this.m_BarDblClickDelegate = null;
            this.m_ItemSelectDelegate = null;
            this.m_ListClickDelegate = null;
            this.m_ListDblClickDelegate = null;
            this.m_BarAddedDelegate = null;
            this.m_BarDeletedDelegate = null;
            this.m_BarSelectDelegate = null;
            this.m_BarUnSelectDelegate = null;
            this.m_BarPreSelectDelegate = null;
            this.m_BarChangedDelegate = null;
            this.m_BarSizingDelegate = null;
            this.m_UndoChangedDelegate = null;
            this.m_ScheduleOverDelegate = null;
            this.m_ScrollTrackDelegate = null;
            this.m_BarVertMoveDelegate = null;
            this.m_BarPreDropDelegate = null;
            this.m_PrePrintDelegate = null;
            this.m_FirstDrawDelegate = null;
            this.m_ScheduleClickDelegate = null;
            this.m_CheckClickDelegate = null;
            this.m_ListSizeDelegate = null;
            this.m_PreLoadDelegate = null;
            this.m_SetTipsDelegate = null;
            this.m_DropItemDelegate = null;
            // The assignments do not depend on one another, so their order does not matter. Each
            // field corresponds to exactly one event method above.
            this.m_ValuePointDelegate = null;
        }
    }
}
