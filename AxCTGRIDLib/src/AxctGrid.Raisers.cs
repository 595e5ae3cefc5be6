/*
 * Dispatches grid control events to .NET subscribers. One internal RaiseOn method per event reads
 * the matching delegate field of AxctGrid and calls it with the sender and argument object it was
 * given. Nothing is transformed, queued or caught along the way, so handlers run on the caller's
 * thread before the method returns, and anything a handler throws propagates back to the caller.
 * Because the methods are internal, only code inside this assembly can call them.
 */
using System;
using CTGRIDLib;
using stdole;

namespace AxCTGRIDLib
{
    public partial class AxctGrid : AxHost
    {

        /// <summary>
        /// Each Raise method calls its delegate field only when it is non-null, so an
        /// event with no subscribers costs nothing and throws nothing.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // This is an ordinary multicast call: handlers run in the order they were added, and
            // if one throws, those after it do not run.
            if (onClickEvent != null)
            {
                onClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (onDblClick != null)
            {
                onDblClick(sender, e);
            }
        }

        /// <summary>
        /// The key events pass their typed argument object through as is, and the same instance
        /// reaches every handler.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DctGridEvents_KeyDownEvent e)
        {
            if (onKeyDownEvent != null)
            {
                onKeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DctGridEvents_KeyPressEvent e)
        {
            if (onKeyPressEvent != null)
            {
                onKeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DctGridEvents_KeyUpEvent e)
        {
            // Without this check, invoking a delegate with no subscribers would throw
            // NullReferenceException inside a COM callback.
            if (onKeyUpEvent != null)
            {
                // All subscribers run in order on the same event object, so later handlers see
                // values written by earlier ones.
                onKeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DctGridEvents_MouseUpEvent e)
        {
            if (onMouseUpEvent != null)
            {
                onMouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DctGridEvents_MouseMoveEvent e)
        {
            if (onMouseMoveEvent != null)
            {
                onMouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DctGridEvents_MouseDownEvent e)
        {
            if (onMouseDownEvent != null)
            {
                onMouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// AfterCellEdit, AfterCellExit and AfterCellWrite go through separate fields, so a handler
        /// on one never sees the others.
        /// </summary>
        internal void RaiseOnAfterCellEdit(object sender, _DctGridEvents_AfterCellEditEvent e)
        {
            if (onAfterCellEdit != null)
            {
                onAfterCellEdit(sender, e);
            }
        }

        internal void RaiseOnAfterCellExit(object sender, _DctGridEvents_AfterCellExitEvent e)
        {
            if (onAfterCellExit != null)
            {
                onAfterCellExit(sender, e);
            }
        }

        internal void RaiseOnAfterCellWrite(object sender, _DctGridEvents_AfterCellWriteEvent e)
        {
            if (onAfterCellWrite != null)
            {
                onAfterCellWrite(sender, e);
            }
        }

        /// <summary>
        /// BeforeCellEdit is dispatched exactly like the After events; any ordering between them
        /// comes from the caller, not from this method.
        /// </summary>
        internal void RaiseOnBeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
        {
            if (onBeforeCellEdit != null)
            {
                onBeforeCellEdit(sender, e);
            }
        }

        internal void RaiseOnCellClick(object sender, _DctGridEvents_CellClickEvent e)
        {
            if (onCellClick != null)
            {
                onCellClick(sender, e);
            }
        }

        internal void RaiseOnCellDblClick(object sender, _DctGridEvents_CellDblClickEvent e)
        {
            if (onCellDblClick != null)
            {
                onCellDblClick(sender, e);
            }
        }

        /// <summary>
        /// Change and BeforeChange use separate delegates and argument types, and this method does
        /// not call RaiseOnBeforeChange first.
        /// </summary>
        internal void RaiseOnChange(object sender, _DctGridEvents_ChangeEvent e)
        {
            if (onChange != null)
            {
                onChange(sender, e);
            }
        }

        internal void RaiseOnCheckClick(object sender, _DctGridEvents_CheckClickEvent e)
        {
            if (onCheckClick != null)
            {
                onCheckClick(sender, e);
            }
        }

        /// <summary>
        /// ColumnResize carries its own argument type, and the method neither reads nor checks its
        /// contents.
        /// </summary>
        internal void RaiseOnColumnResize(object sender, _DctGridEvents_ColumnResizeEvent e)
        {
            if (onColumnResize != null)
            {
                onColumnResize(sender, e);
            }
        }

        internal void RaiseOnCtrlError(object sender, _DctGridEvents_CtrlErrorEvent e)
        {
            // CtrlError is delivered like any other event; with no subscriber, the error object is
            // dropped here without further action.
            if (onCtrlError != null)
            {
                onCtrlError(sender, e);
            }
        }

        /// <summary>
        /// FirstDraw passes EventArgs, so its delegate type differs from the typed events.
        /// </summary>
        internal void RaiseOnFirstDraw(object sender, System.EventArgs e)
        {
            if (onFirstDraw != null)
            {
                onFirstDraw(sender, e);
            }
        }

        internal void RaiseOnHeaderClick(object sender, _DctGridEvents_HeaderClickEvent e)
        {
            if (onHeaderClick != null)
            {
                onHeaderClick(sender, e);
            }
        }

        internal void RaiseOnHeaderDblClick(object sender, _DctGridEvents_HeaderDblClickEvent e)
        {
            if (onHeaderDblClick != null)
            {
                onHeaderDblClick(sender, e);
            }
        }

        internal void RaiseOnRightClick(object sender, _DctGridEvents_RightClickEvent e)
        {
            if (onRightClick != null)
            {
                onRightClick(sender, e);
            }
        }

        internal void RaiseOnEditComplete(object sender, _DctGridEvents_EditCompleteEvent e)
        {
            if (onEditComplete != null)
            {
                onEditComplete(sender, e);
            }
        }

        /// <summary>
        /// PreSort and ColumnSorted come through separate methods, and nothing here links one call
        /// to the other.
        /// </summary>
        internal void RaiseOnPreSort(object sender, _DctGridEvents_PreSortEvent e)
        {
            if (onPreSort != null)
            {
                onPreSort(sender, e);
            }
        }

        internal void RaiseOnColumnSorted(object sender, _DctGridEvents_ColumnSortedEvent e)
        {
            if (onColumnSorted != null)
            {
                onColumnSorted(sender, e);
            }
        }

        internal void RaiseOnNullEntry(object sender, _DctGridEvents_NullEntryEvent e)
        {
            // NullEntry handlers get the argument object exactly as sent, with no default filled
            // in on this side.
            if (onNullEntry != null)
            {
                onNullEntry(sender, e);
            }
        }

        internal void RaiseOnSetTips(object sender, _DctGridEvents_SetTipsEvent e)
        {
            // SetTips delivers its argument object to every handler in turn. With several
            // handlers, the last one to write a field decides its value.
            if (onSetTips != null)
            {
                onSetTips(sender, e);
            }
        }

        internal void RaiseOnCellOver(object sender, _DctGridEvents_CellOverEvent e)
        {
            // Every CellOver handler runs before this returns, so handler time adds directly to
            // the caller's time.
            if (onCellOver != null)
            {
                onCellOver(sender, e);
            }
        }

        internal void RaiseOnPrePrint(object sender, _DctGridEvents_PrePrintEvent e)
        {
            // PrePrint handlers finish before this returns, so anything they set on the argument
            // object is in place when the caller continues.
            if (onPrePrint != null)
            {
                onPrePrint(sender, e);
            }
        }

        internal void RaiseOnVirtAddItem(object sender, _DctGridEvents_VirtAddItemEvent e)
        {
            if (onVirtAddItem != null)
            {
                onVirtAddItem(sender, e);
            }
        }

        /// <summary>
        /// Appended and Deleted each go to their own delegate, so a handler for one is never called
        /// for the other.
        /// </summary>
        internal void RaiseOnAppended(object sender, _DctGridEvents_AppendedEvent e)
        {
            if (onAppended != null)
            {
                onAppended(sender, e);
            }
        }

        internal void RaiseOnDeleted(object sender, _DctGridEvents_DeletedEvent e)
        {
            if (onDeleted != null)
            {
                onDeleted(sender, e);
            }
        }

        /// <summary>
        /// Handlers must finish before the sink copies nKeyCode and bCancel back to the control, so
        /// asynchronous work here cannot affect the result.
        /// </summary>
        internal void RaiseOnCellKeyDown(object sender, _DctGridEvents_CellKeyDownEvent e)
        {
            // If any handler throws, the exception leaves this method before later handlers run,
            // and the argument may be left partly changed.
            if (onCellKeyDown != null)
            {
                onCellKeyDown(sender, e);
            }
        }

        internal void RaiseOnCellKeyUp(object sender, _DctGridEvents_CellKeyUpEvent e)
        {
            // CellKeyUp and CellKeyPress follow the CellKeyDown pattern, each with its own
            // argument type.
            if (onCellKeyUp != null)
            {
                onCellKeyUp(sender, e);
            }
        }

        internal void RaiseOnCellKeyPress(object sender, _DctGridEvents_CellKeyPressEvent e)
        {
            if (onCellKeyPress != null)
            {
                onCellKeyPress(sender, e);
            }
        }

        /// <summary>
        /// The errors collection reaches handlers without any check for null.
        /// </summary>
        internal void RaiseOnDBError(object sender, _DctGridEvents_DBErrorEvent e)
        {
            if (onDBError != null)
            {
                onDBError(sender, e);
            }
        }

        internal void RaiseOnComboItemSelected(object sender, _DctGridEvents_ComboItemSelectedEvent e)
        {
            if (onComboItemSelected != null)
            {
                onComboItemSelected(sender, e);
            }
        }

        internal void RaiseOnBeforeChange(object sender, _DctGridEvents_BeforeChangeEvent e)
        {
            // With no BeforeChange subscriber the call does nothing, so the argument keeps
            // whatever values the caller put in it.
            if (onBeforeChange != null)
            {
                onBeforeChange(sender, e);
            }
        }

    }






}
