/*
 * Takes each grid event that arrives through the COM _DctGridEvents interface and re-raises it on
 * the AxctGrid passed to the constructor. Every callback follows the same pattern. It packs the
 * COM arguments into a new argument object, or a plain System.EventArgs when the event has no
 * data. It then calls the matching RaiseOn method with the parent as both target and sender. For
 * by-ref arguments, it copies the possibly changed field values back afterwards so the COM caller
 * receives them. The only state is the parent reference, which every callback reads, and no
 * callback depends on another having run first.
 */
using System;
using CTGRIDLib;
using ADODB;

namespace AxCTGRIDLib
{
    /// <summary>
    /// The EventMulticaster will be used to support mulitple event handlers on
    /// a single event. It must implement the same interface as the CAX wrapper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxctGridEventMulticaster : CTGRIDLib._DctGridEvents 
    {
        /// <summary>
        /// Set once by the constructor and read by every callback. If it is null, the first
        /// callback throws NullReferenceException, because each one dereferences it
        /// unconditionally.
        /// </summary>
        private AxctGrid parent;

        /// <summary>
        /// Only stores the reference. Nothing here connects this object to the control's event
        /// source.
        /// </summary>
        public AxctGridEventMulticaster(AxctGrid parent)  
        {
            this.parent = parent;
        }
    
        /// <summary>
        /// Click, DblClick and FirstDraw have no arguments. Each gets a fresh System.EventArgs, and
        /// nothing flows back to the caller.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
            
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
            
        /// <summary>
        /// keyCode is by ref, so a receiver of e can replace the key the control continues with.
        /// shift is by value, so any change to e.shift is dropped.
        /// </summary>
        public virtual void KeyDown(ref Int16 keyCode, Int16 shift)
        {
            _DctGridEvents_KeyDownEvent e = new _DctGridEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
           // The copy must come after the raise. For example, if a receiver sets e.keyCode from 65
           // to 0, the COM caller's keyCode is 0 when this returns. Without this line the change
           // would stay in e.
           keyCode=e.keyCode;
        }
            
        /// <summary>
        /// Works like KeyDown, but only for the single keyAscii value. Whatever e.keyAscii holds
        /// when the raise returns is written back.
        /// </summary>
        public virtual void KeyPress(ref Int16 keyAscii)
        {
            _DctGridEvents_KeyPressEvent e = new _DctGridEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
           keyAscii=e.keyAscii;
        }
            
        /// <summary>
        /// Mirrors KeyDown: keyCode flows back to the control and shift does not.
        /// </summary>
        public virtual void KeyUp(ref Int16 keyCode, Int16 shift)
        {
            _DctGridEvents_KeyUpEvent e = new _DctGridEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
           keyCode=e.keyCode;
        }
            
        /// <summary>
        /// The mouse callbacks are one-way. button, shift and the Int32 coordinates are copied into
        /// e, and any change a receiver makes to them is ignored.
        /// </summary>
        public virtual void MouseDown(Int16 button, Int16 shift, Int32 x, Int32 y)
        {
            _DctGridEvents_MouseDownEvent e = new _DctGridEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
            
        public virtual void MouseMove(Int16 button, Int16 shift, Int32 x, Int32 y)
        {
            _DctGridEvents_MouseMoveEvent e = new _DctGridEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
            
        public virtual void MouseUp(Int16 button, Int16 shift, Int32 x, Int32 y)
        {
            _DctGridEvents_MouseUpEvent e = new _DctGridEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
            
        /// <summary>
        /// The cell callbacks pass the row as Int32 nIndex and the column as Int16 nColumn. These
        /// types must match _DctGridEvents exactly for this class to implement it. This callback
        /// writes nothing back.
        /// </summary>
        public virtual void AfterCellEdit(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_AfterCellEditEvent e = new _DctGridEvents_AfterCellEditEvent(nIndex, nColumn);
            parent.RaiseOnAfterCellEdit(parent, e);
        }
            
        public virtual void AfterCellExit(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_AfterCellExitEvent e = new _DctGridEvents_AfterCellExitEvent(nIndex, nColumn);
            parent.RaiseOnAfterCellExit(parent, e);
        }
            
        public virtual void AfterCellWrite(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_AfterCellWriteEvent e = new _DctGridEvents_AfterCellWriteEvent(nIndex, nColumn);
            parent.RaiseOnAfterCellWrite(parent, e);
        }
            
        /// <summary>
        /// All parameters are by value, so a change a receiver makes to e's fields does not reach
        /// the control.
        /// </summary>
        public virtual void BeforeCellEdit(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_BeforeCellEditEvent e = new _DctGridEvents_BeforeCellEditEvent(nIndex, nColumn);
            parent.RaiseOnBeforeCellEdit(parent, e);
        }
            
        public virtual void CellClick(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_CellClickEvent e = new _DctGridEvents_CellClickEvent(nIndex, nColumn);
            parent.RaiseOnCellClick(parent, e);
        }
            
        public virtual void CellDblClick(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_CellDblClickEvent e = new _DctGridEvents_CellDblClickEvent(nIndex, nColumn);
            parent.RaiseOnCellDblClick(parent, e);
        }
            
        public virtual void Change(System.Int32 nIndex)
        {
            _DctGridEvents_ChangeEvent e = new _DctGridEvents_ChangeEvent(nIndex);
            parent.RaiseOnChange(parent, e);
        }
            
        /// <summary>
        /// bStatus arrives by value alongside the cell position. All three values are report-only.
        /// </summary>
        public virtual void CheckClick(System.Int32 nIndex, System.Int16 nColumn, System.Boolean bStatus)
        {
            _DctGridEvents_CheckClickEvent e = new _DctGridEvents_CheckClickEvent(nIndex, nColumn, bStatus);
            parent.RaiseOnCheckClick(parent, e);
        }
            
        public virtual void ColumnResize(System.Int16 nColumn, System.Int16 nWidth)
        {
            _DctGridEvents_ColumnResizeEvent e = new _DctGridEvents_ColumnResizeEvent(nColumn, nWidth);
            parent.RaiseOnColumnResize(parent, e);
        }
            
        /// <summary>
        /// nError comes first as Int16, followed by the Int32 row index. Both are forwarded as
        /// given, with no checking or mapping.
        /// </summary>
        public virtual void CtrlError(System.Int16 nError, System.Int32 nIndex)
        {
            _DctGridEvents_CtrlErrorEvent e = new _DctGridEvents_CtrlErrorEvent(nError, nIndex);
            parent.RaiseOnCtrlError(parent, e);
        }
            
        /// <summary>
        /// Like Click, this has no arguments, so a new empty EventArgs is raised.
        /// </summary>
        public virtual void FirstDraw()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirstDraw(parent, e);
        }
            
        public virtual void HeaderClick(System.Int16 nColumn)
        {
            _DctGridEvents_HeaderClickEvent e = new _DctGridEvents_HeaderClickEvent(nColumn);
            parent.RaiseOnHeaderClick(parent, e);
        }
            
        public virtual void HeaderDblClick(System.Int16 nColumn)
        {
            _DctGridEvents_HeaderDblClickEvent e = new _DctGridEvents_HeaderDblClickEvent(nColumn);
            parent.RaiseOnHeaderDblClick(parent, e);
        }
            
        public virtual void RightClick(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_RightClickEvent e = new _DctGridEvents_RightClickEvent(nIndex, nColumn);
            parent.RaiseOnRightClick(parent, e);
        }
            
        /// <summary>
        /// nReason is forwarded unchanged and is not range-checked.
        /// </summary>
        public virtual void EditComplete(System.Int16 nReason)
        {
            _DctGridEvents_EditCompleteEvent e = new _DctGridEvents_EditCompleteEvent(nReason);
            parent.RaiseOnEditComplete(parent, e);
        }
            
        public virtual void PreSort(System.Int16 nColumn)
        {
            _DctGridEvents_PreSortEvent e = new _DctGridEvents_PreSortEvent(nColumn);
            parent.RaiseOnPreSort(parent, e);
        }
            
        public virtual void ColumnSorted(System.Int16 nColumn, System.Boolean bSorted)
        {
            _DctGridEvents_ColumnSortedEvent e = new _DctGridEvents_ColumnSortedEvent(nColumn, bSorted);
            parent.RaiseOnColumnSorted(parent, e);
        }
            
        public virtual void NullEntry(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_NullEntryEvent e = new _DctGridEvents_NullEntryEvent(nIndex, nColumn);
            parent.RaiseOnNullEntry(parent, e);
        }
            
        /// <summary>
        /// The single Int32 value is passed through as is, and nothing is returned.
        /// </summary>
        public virtual void SetTips(System.Int32 nValue)
        {
            _DctGridEvents_SetTipsEvent e = new _DctGridEvents_SetTipsEvent(nValue);
            parent.RaiseOnSetTips(parent, e);
        }
            
        public virtual void CellOver(System.Int32 nIndex, System.Int16 nColumn)
        {
            _DctGridEvents_CellOverEvent e = new _DctGridEvents_CellOverEvent(nIndex, nColumn);
            parent.RaiseOnCellOver(parent, e);
        }
            
        public virtual void PrePrint(System.Int16 nPaperSize, System.Int16 nOrientation)
        {
            _DctGridEvents_PrePrintEvent e = new _DctGridEvents_PrePrintEvent(nPaperSize, nOrientation);
            parent.RaiseOnPrePrint(parent, e);
        }
            
        /// <summary>
        /// Both nIndex and nPos are Int32 here, unlike the Int16 second value of the cell
        /// callbacks.
        /// </summary>
        public virtual void VirtAddItem(System.Int32 nIndex, System.Int32 nPos)
        {
            _DctGridEvents_VirtAddItemEvent e = new _DctGridEvents_VirtAddItemEvent(nIndex, nPos);
            parent.RaiseOnVirtAddItem(parent, e);
        }
            
        public virtual void Appended(System.Int32 nIndex)
        {
            _DctGridEvents_AppendedEvent e = new _DctGridEvents_AppendedEvent(nIndex);
            parent.RaiseOnAppended(parent, e);
        }
            
        public virtual void Deleted(System.Int32 nIndex)
        {
            _DctGridEvents_DeletedEvent e = new _DctGridEvents_DeletedEvent(nIndex);
            parent.RaiseOnDeleted(parent, e);
        }
            
        /// <summary>
        /// Two values come back after the raise: nKeyCode and bCancel. nItem, nColumn and nShift
        /// are by value, so only the key and the cancel flag can change what the control sees.
        /// </summary>
        public virtual void CellKeyDown(System.Int32 nItem, System.Int16 nColumn, ref System.Int16 nKeyCode, System.Int16 nShift, ref System.Boolean bCancel)
        {
            _DctGridEvents_CellKeyDownEvent e = new _DctGridEvents_CellKeyDownEvent(nItem, nColumn, nKeyCode, nShift, bCancel);
            parent.RaiseOnCellKeyDown(parent, e);
           nKeyCode=e.nKeyCode;
           // Example: bCancel arrives false, a receiver sets e.bCancel to true, and the control's
           // bCancel is true on return. Whatever value e.bCancel holds when RaiseOnCellKeyDown
           // returns is the one copied.
           bCancel=e.bCancel;
        }
            
        /// <summary>
        /// Uses the same write-back of nKeyCode and bCancel as CellKeyDown, for the key-up stage.
        /// </summary>
        public virtual void CellKeyUp(System.Int32 nItem, System.Int16 nColumn, ref System.Int16 nKeyCode, System.Int16 nShift, ref System.Boolean bCancel)
        {
            _DctGridEvents_CellKeyUpEvent e = new _DctGridEvents_CellKeyUpEvent(nItem, nColumn, nKeyCode, nShift, bCancel);
            parent.RaiseOnCellKeyUp(parent, e);
           nKeyCode=e.nKeyCode;
           bCancel=e.bCancel;
        }
            
        /// <summary>
        /// Like CellKeyDown, but with a character code in place of a key code and no shift
        /// argument. nKeyAscii and bCancel come back.
        /// </summary>
        public virtual void CellKeyPress(System.Int32 nItem, System.Int16 nColumn, ref System.Int16 nKeyAscii, ref System.Boolean bCancel)
        {
            _DctGridEvents_CellKeyPressEvent e = new _DctGridEvents_CellKeyPressEvent(nItem, nColumn, nKeyAscii, bCancel);
            parent.RaiseOnCellKeyPress(parent, e);
           nKeyAscii=e.nKeyAscii;
           bCancel=e.bCancel;
        }
            
        /// <summary>
        /// e holds the same ADODB.Errors reference the control supplied, so receivers read that
        /// collection directly. Nothing is copied back.
        /// </summary>
        public virtual void DBError(ADODB.Errors error)
        {
            _DctGridEvents_DBErrorEvent e = new _DctGridEvents_DBErrorEvent(error);
            parent.RaiseOnDBError(parent, e);
        }
            
        /// <summary>
        /// Both nCombo and nIndex are Int16 here, unlike the Int32 row index used by the cell
        /// callbacks.
        /// </summary>
        public virtual void ComboItemSelected(System.Int16 nCombo, System.Int16 nIndex)
        {
            _DctGridEvents_ComboItemSelectedEvent e = new _DctGridEvents_ComboItemSelectedEvent(nCombo, nIndex);
            parent.RaiseOnComboItemSelected(parent, e);
        }
            
        /// <summary>
        /// Like Change, this carries only the Int32 row index and writes nothing back.
        /// </summary>
        public virtual void BeforeChange(System.Int32 nIndex)
        {
            _DctGridEvents_BeforeChangeEvent e = new _DctGridEvents_BeforeChangeEvent(nIndex);
            parent.RaiseOnBeforeChange(parent, e);
        }
            
    }

}
