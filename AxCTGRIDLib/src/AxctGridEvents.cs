/*
 * Declares the handler signatures and argument classes that the multicaster builds and hands to
 * AxctGrid for each grid event that carries data. Each argument class is a plain holder with
 * public fields and one constructor that copies every parameter into the field of the same name,
 * with no validation. They are classes, not structs, so the instance the multicaster creates is
 * the one the raise receives. That shared reference is what lets the multicaster read back
 * keyCode, keyAscii, nKeyCode, nKeyAscii and bCancel afterwards. Every delegate takes the sender
 * as object and the matching argument class as e.
 */
using System;
using CTGRIDLib;

namespace AxCTGRIDLib
{
    /// <summary>
    /// A handler of this type receives the instance the multicaster reads from afterwards.
    /// Assigning e.keyCode therefore changes the key reported back to the control.
    /// </summary>
    public delegate void _DctGridEvents_KeyDownEventHandler(object sender, _DctGridEvents_KeyDownEvent e);

    /// <summary>
    /// A handler may replace e.keyAscii, and the new value is copied to the control's by-ref
    /// keyAscii.
    /// </summary>
    public delegate void _DctGridEvents_KeyPressEventHandler(object sender, _DctGridEvents_KeyPressEvent e);

    public delegate void _DctGridEvents_KeyUpEventHandler(object sender, _DctGridEvents_KeyUpEvent e);

    /// <summary>
    /// Mouse handlers receive a snapshot; the multicaster reads nothing back from these arguments.
    /// </summary>
    public delegate void _DctGridEvents_MouseDownEventHandler(object sender, _DctGridEvents_MouseDownEvent e);

    public delegate void _DctGridEvents_MouseMoveEventHandler(object sender, _DctGridEvents_MouseMoveEvent e);

    public delegate void _DctGridEvents_MouseUpEventHandler(object sender, _DctGridEvents_MouseUpEvent e);

    /// <summary>
    /// The position-only cell events from here to RightClick carry row and column data. Changes a
    /// handler makes to e are not propagated.
    /// </summary>
    public delegate void _DctGridEvents_AfterCellEditEventHandler(object sender, _DctGridEvents_AfterCellEditEvent e);

    public delegate void _DctGridEvents_AfterCellExitEventHandler(object sender, _DctGridEvents_AfterCellExitEvent e);

    public delegate void _DctGridEvents_AfterCellWriteEventHandler(object sender, _DctGridEvents_AfterCellWriteEvent e);

    public delegate void _DctGridEvents_BeforeCellEditEventHandler(object sender, _DctGridEvents_BeforeCellEditEvent e);

    public delegate void _DctGridEvents_CellClickEventHandler(object sender, _DctGridEvents_CellClickEvent e);

    public delegate void _DctGridEvents_CellDblClickEventHandler(object sender, _DctGridEvents_CellDblClickEvent e);

    public delegate void _DctGridEvents_ChangeEventHandler(object sender, _DctGridEvents_ChangeEvent e);

    public delegate void _DctGridEvents_CheckClickEventHandler(object sender, _DctGridEvents_CheckClickEvent e);

    public delegate void _DctGridEvents_ColumnResizeEventHandler(object sender, _DctGridEvents_ColumnResizeEvent e);

    public delegate void _DctGridEvents_CtrlErrorEventHandler(object sender, _DctGridEvents_CtrlErrorEvent e);

    public delegate void _DctGridEvents_HeaderClickEventHandler(object sender, _DctGridEvents_HeaderClickEvent e);

    public delegate void _DctGridEvents_HeaderDblClickEventHandler(object sender, _DctGridEvents_HeaderDblClickEvent e);

    public delegate void _DctGridEvents_RightClickEventHandler(object sender, _DctGridEvents_RightClickEvent e);

    public delegate void _DctGridEvents_EditCompleteEventHandler(object sender, _DctGridEvents_EditCompleteEvent e);

    public delegate void _DctGridEvents_PreSortEventHandler(object sender, _DctGridEvents_PreSortEvent e);

    public delegate void _DctGridEvents_ColumnSortedEventHandler(object sender, _DctGridEvents_ColumnSortedEvent e);

    public delegate void _DctGridEvents_NullEntryEventHandler(object sender, _DctGridEvents_NullEntryEvent e);

    public delegate void _DctGridEvents_SetTipsEventHandler(object sender, _DctGridEvents_SetTipsEvent e);

    public delegate void _DctGridEvents_CellOverEventHandler(object sender, _DctGridEvents_CellOverEvent e);

    public delegate void _DctGridEvents_PrePrintEventHandler(object sender, _DctGridEvents_PrePrintEvent e);

    public delegate void _DctGridEvents_VirtAddItemEventHandler(object sender, _DctGridEvents_VirtAddItemEvent e);

    public delegate void _DctGridEvents_AppendedEventHandler(object sender, _DctGridEvents_AppendedEvent e);

    public delegate void _DctGridEvents_DeletedEventHandler(object sender, _DctGridEvents_DeletedEvent e);

    /// <summary>
    /// This is one of three delegates, with CellKeyUp and CellKeyPress, whose e carries a bCancel
    /// flag that is written back to the control.
    /// </summary>
    public delegate void _DctGridEvents_CellKeyDownEventHandler(object sender, _DctGridEvents_CellKeyDownEvent e);

    public delegate void _DctGridEvents_CellKeyUpEventHandler(object sender, _DctGridEvents_CellKeyUpEvent e);

    public delegate void _DctGridEvents_CellKeyPressEventHandler(object sender, _DctGridEvents_CellKeyPressEvent e);

    /// <summary>
    /// e.error is the ADODB.Errors reference the control passed in.
    /// </summary>
    public delegate void _DctGridEvents_DBErrorEventHandler(object sender, _DctGridEvents_DBErrorEvent e);

    public delegate void _DctGridEvents_ComboItemSelectedEventHandler(object sender, _DctGridEvents_ComboItemSelectedEvent e);

    public delegate void _DctGridEvents_BeforeChangeEventHandler(object sender, _DctGridEvents_BeforeChangeEvent e);

    /// <summary>
    /// The multicaster reads keyCode from this instance after raising, but not shift.
    /// </summary>
    public class _DctGridEvents_KeyDownEvent
    {
        /// <summary>
        /// This is an Int16 key code. The value held here when the raise returns becomes the
        /// control's keyCode.
        /// </summary>
        public Int16 keyCode;
        /// <summary>
        /// Holds the shift state from the control. The multicaster ignores writes to it.
        /// </summary>
        public Int16 shift;

        public _DctGridEvents_KeyDownEvent(System.Int16 keyCode, System.Int16 shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }


    /// <summary>
    /// Carries a single character code that travels both ways: it arrives from the control and is
    /// copied back afterwards.
    /// </summary>
    public class _DctGridEvents_KeyPressEvent
    {
        /// <summary>
        /// The field is Int16, so it holds -32768 to 32767. Whatever a handler stores here is
        /// copied to the control's keyAscii.
        /// </summary>
        public Int16 keyAscii;

        public _DctGridEvents_KeyPressEvent(System.Int16 keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }


    /// <summary>
    /// Has the same shape as KeyDownEvent, and only keyCode is copied back.
    /// </summary>
    public class _DctGridEvents_KeyUpEvent
    {
        public Int16 keyCode;
        public Int16 shift;

        public _DctGridEvents_KeyUpEvent(System.Int16 keyCode, System.Int16 shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }


    /// <summary>
    /// Mouse data is copied in and never read back. Handlers can only observe this class,
    /// MouseMoveEvent and MouseUpEvent.
    /// </summary>
    public class _DctGridEvents_MouseDownEvent
    {
        public Int16 button;
        public Int16 shift;
        /// <summary>
        /// x and y are Int32 while button and shift are Int16, matching the parameter types of the
        /// _DctGridEvents mouse callbacks.
        /// </summary>
        public Int32 x;
        public Int32 y;

        public _DctGridEvents_MouseDownEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    public class _DctGridEvents_MouseMoveEvent
    {
        public Int16 button;
        public Int16 shift;
        public Int32 x;
        public Int32 y;

        public _DctGridEvents_MouseMoveEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    public class _DctGridEvents_MouseUpEvent
    {
        public Int16 button;
        public Int16 shift;
        public Int32 x;
        public Int32 y;

        public _DctGridEvents_MouseUpEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// AfterCellEdit, AfterCellExit, AfterCellWrite, BeforeCellEdit, CellClick, CellDblClick,
    /// RightClick, NullEntry and CellOver all share this exact pair of fields. None of them does
    /// anything beyond storing the pair.
    /// </summary>
    public class _DctGridEvents_AfterCellEditEvent
    {
        /// <summary>
        /// The row index is Int32 and the column is Int16. Nothing here checks either against the
        /// grid's size, so out-of-range values are stored as given.
        /// </summary>
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_AfterCellEditEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_AfterCellExitEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_AfterCellExitEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_AfterCellWriteEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_AfterCellWriteEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_BeforeCellEditEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_BeforeCellEditEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_CellClickEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_CellClickEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_CellDblClickEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_CellDblClickEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    /// <summary>
    /// Carries only the row index. Nothing in it is read back by the multicaster.
    /// </summary>
    public class _DctGridEvents_ChangeEvent
    {
        public Int32 nIndex;

        public _DctGridEvents_ChangeEvent(System.Int32 nIndex)
        {
            this.nIndex = nIndex;
        }
    }


    /// <summary>
    /// Adds bStatus to the row and column. All three values are report-only.
    /// </summary>
    public class _DctGridEvents_CheckClickEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;
        public Boolean bStatus;

        public _DctGridEvents_CheckClickEvent(System.Int32 nIndex, System.Int16 nColumn, System.Boolean bStatus)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
            this.bStatus = bStatus;
        }
    }


    /// <summary>
    /// Both values are Int16, so a width above 32767 cannot be represented.
    /// </summary>
    public class _DctGridEvents_ColumnResizeEvent
    {
        public Int16 nColumn;
        public Int16 nWidth;

        public _DctGridEvents_ColumnResizeEvent(System.Int16 nColumn, System.Int16 nWidth)
        {
            this.nColumn = nColumn;
            this.nWidth = nWidth;
        }
    }


    /// <summary>
    /// The order differs from the cell classes: the error code comes first as Int16, then the row
    /// as Int32.
    /// </summary>
    public class _DctGridEvents_CtrlErrorEvent
    {
        public Int16 nError;
        public Int32 nIndex;

        public _DctGridEvents_CtrlErrorEvent(System.Int16 nError, System.Int32 nIndex)
        {
            this.nError = nError;
            this.nIndex = nIndex;
        }
    }


    /// <summary>
    /// HeaderClickEvent, HeaderDblClickEvent and PreSortEvent each carry only an Int16 column
    /// number.
    /// </summary>
    public class _DctGridEvents_HeaderClickEvent
    {
        public Int16 nColumn;

        public _DctGridEvents_HeaderClickEvent(System.Int16 nColumn)
        {
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_HeaderDblClickEvent
    {
        public Int16 nColumn;

        public _DctGridEvents_HeaderDblClickEvent(System.Int16 nColumn)
        {
            this.nColumn = nColumn;
        }
    }


    public class _DctGridEvents_RightClickEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_RightClickEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    /// <summary>
    /// Holds nReason exactly as passed, with no mapping or range check.
    /// </summary>
    public class _DctGridEvents_EditCompleteEvent
    {
        public Int16 nReason;

        public _DctGridEvents_EditCompleteEvent(System.Int16 nReason)
        {
            this.nReason = nReason;
        }
    }


    public class _DctGridEvents_PreSortEvent
    {
        public Int16 nColumn;

        public _DctGridEvents_PreSortEvent(System.Int16 nColumn)
        {
            this.nColumn = nColumn;
        }
    }


    /// <summary>
    /// bSorted accompanies the column number, and neither value is read back.
    /// </summary>
    public class _DctGridEvents_ColumnSortedEvent
    {
        public Int16 nColumn;
        public Boolean bSorted;

        public _DctGridEvents_ColumnSortedEvent(System.Int16 nColumn, System.Boolean bSorted)
        {
            this.nColumn = nColumn;
            this.bSorted = bSorted;
        }
    }


    public class _DctGridEvents_NullEntryEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_NullEntryEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    /// <summary>
    /// Stores the single Int32 nValue unchanged.
    /// </summary>
    public class _DctGridEvents_SetTipsEvent
    {
        public Int32 nValue;

        public _DctGridEvents_SetTipsEvent(System.Int32 nValue)
        {
            this.nValue = nValue;
        }
    }


    public class _DctGridEvents_CellOverEvent
    {
        public Int32 nIndex;
        public Int16 nColumn;

        public _DctGridEvents_CellOverEvent(System.Int32 nIndex, System.Int16 nColumn)
        {
            this.nIndex = nIndex;
            this.nColumn = nColumn;
        }
    }


    /// <summary>
    /// Paper size and orientation are stored as raw Int16 values with no interpretation here.
    /// </summary>
    public class _DctGridEvents_PrePrintEvent
    {
        public Int16 nPaperSize;
        public Int16 nOrientation;

        public _DctGridEvents_PrePrintEvent(System.Int16 nPaperSize, System.Int16 nOrientation)
        {
            this.nPaperSize = nPaperSize;
            this.nOrientation = nOrientation;
        }
    }


    /// <summary>
    /// Both fields are Int32, unlike the Int16 column of the cell classes.
    /// </summary>
    public class _DctGridEvents_VirtAddItemEvent
    {
        public Int32 nIndex;
        public Int32 nPos;

        public _DctGridEvents_VirtAddItemEvent(System.Int32 nIndex, System.Int32 nPos)
        {
            this.nIndex = nIndex;
            this.nPos = nPos;
        }
    }


    public class _DctGridEvents_AppendedEvent
    {
        public Int32 nIndex;

        public _DctGridEvents_AppendedEvent(System.Int32 nIndex)
        {
            this.nIndex = nIndex;
        }
    }


    public class _DctGridEvents_DeletedEvent
    {
        public Int32 nIndex;

        public _DctGridEvents_DeletedEvent(System.Int32 nIndex)
        {
            this.nIndex = nIndex;
        }
    }


    /// <summary>
    /// Of its five fields, only nKeyCode and bCancel are copied back by the multicaster; nItem,
    /// nColumn and nShift are report-only.
    /// </summary>
    public class _DctGridEvents_CellKeyDownEvent
    {
        public Int32 nItem;
        public Int16 nColumn;
        /// <summary>
        /// Example: the control passes 13, a handler sets 0, and the control receives 0 when the
        /// callback returns.
        /// </summary>
        public Int16 nKeyCode;
        public Int16 nShift;
        /// <summary>
        /// Starts with the bCancel value the control passed. A handler that leaves it alone returns
        /// that same value unchanged.
        /// </summary>
        public Boolean bCancel;

        public _DctGridEvents_CellKeyDownEvent(System.Int32 nItem, System.Int16 nColumn, System.Int16 nKeyCode, System.Int16 nShift, System.Boolean bCancel)
        {
            this.nItem = nItem;
            this.nColumn = nColumn;
            this.nKeyCode = nKeyCode;
            this.nShift = nShift;
            this.bCancel = bCancel;
        }
    }


    /// <summary>
    /// Has the same fields and write-back as CellKeyDownEvent, for the key-up stage.
    /// </summary>
    public class _DctGridEvents_CellKeyUpEvent
    {
        public Int32 nItem;
        public Int16 nColumn;
        public Int16 nKeyCode;
        public Int16 nShift;
        public Boolean bCancel;

        public _DctGridEvents_CellKeyUpEvent(System.Int32 nItem, System.Int16 nColumn, System.Int16 nKeyCode, System.Int16 nShift, System.Boolean bCancel)
        {
            this.nItem = nItem;
            this.nColumn = nColumn;
            this.nKeyCode = nKeyCode;
            this.nShift = nShift;
            this.bCancel = bCancel;
        }
    }


    /// <summary>
    /// Has no shift field. nKeyAscii and bCancel are the two values copied back.
    /// </summary>
    public class _DctGridEvents_CellKeyPressEvent
    {
        public Int32 nItem;
        public Int16 nColumn;
        /// <summary>
        /// This Int16 character code is read back after the raise and assigned to the control's
        /// nKeyAscii.
        /// </summary>
        public Int16 nKeyAscii;
        public Boolean bCancel;

        public _DctGridEvents_CellKeyPressEvent(System.Int32 nItem, System.Int16 nColumn, System.Int16 nKeyAscii, System.Boolean bCancel)
        {
            this.nItem = nItem;
            this.nColumn = nColumn;
            this.nKeyAscii = nKeyAscii;
            this.bCancel = bCancel;
        }
    }


    public class _DctGridEvents_DBErrorEvent
    {
        /// <summary>
        /// Holds the same object reference the control passed. The multicaster copies nothing back,
        /// but a handler that modifies it is modifying the control's collection.
        /// </summary>
        public ADODB.Errors error;

        public _DctGridEvents_DBErrorEvent(ADODB.Errors error)
        {
            this.error = error;
        }
    }


    /// <summary>
    /// Unlike the cell classes, nIndex here is Int16, paired with an Int16 nCombo.
    /// </summary>
    public class _DctGridEvents_ComboItemSelectedEvent
    {
        public Int16 nCombo;
        public Int16 nIndex;

        public _DctGridEvents_ComboItemSelectedEvent(System.Int16 nCombo, System.Int16 nIndex)
        {
            this.nCombo = nCombo;
            this.nIndex = nIndex;
        }
    }


    /// <summary>
    /// Carries only the Int32 row index, like ChangeEvent, AppendedEvent and DeletedEvent.
    /// </summary>
    public class _DctGridEvents_BeforeChangeEvent
    {
        public Int32 nIndex;

        public _DctGridEvents_BeforeChangeEvent(System.Int32 nIndex)
        {
            this.nIndex = nIndex;
        }
    }

}
