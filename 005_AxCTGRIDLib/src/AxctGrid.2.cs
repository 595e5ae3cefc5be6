using System;
using CTGRIDLib;
using stdole;

namespace AxCTGRIDLib
{
    public partial class AxctGrid : AxHost
    {

        /// <summary>
        /// Each Raise method calls its single-letter delegate field only when it is non-null, so an
        /// event with no subscribers costs nothing and throws nothing.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (a != null)
            {
                a(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (b != null)
            {
                b(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DctGridEvents_KeyDownEvent e)
        {
            if (c != null)
            {
                c(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DctGridEvents_KeyPressEvent e)
        {
            if (d != null)
            {
                d(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DctGridEvents_KeyUpEvent e)
        {
            // Without this check, invoking a delegate with no subscribers would throw
            // NullReferenceException inside a COM callback.
            if (f != null)
            {
                // All subscribers run in order on the same event object, so later handlers see
                // values written by earlier ones.
                f(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DctGridEvents_MouseUpEvent e)
        {
            if (i != null)
            {
                i(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DctGridEvents_MouseMoveEvent e)
        {
            if (h != null)
            {
                h(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DctGridEvents_MouseDownEvent e)
        {
            if (g != null)
            {
                g(sender, e);
            }
        }

        internal void RaiseOnAfterCellEdit(object sender, _DctGridEvents_AfterCellEditEvent e)
        {
            if (j != null)
            {
                j(sender, e);
            }
        }

        internal void RaiseOnAfterCellExit(object sender, _DctGridEvents_AfterCellExitEvent e)
        {
            if (k != null)
            {
                k(sender, e);
            }
        }

        internal void RaiseOnAfterCellWrite(object sender, _DctGridEvents_AfterCellWriteEvent e)
        {
            if (l != null)
            {
                l(sender, e);
            }
        }

        internal void RaiseOnBeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
        {
            if (m != null)
            {
                m(sender, e);
            }
        }

        internal void RaiseOnCellClick(object sender, _DctGridEvents_CellClickEvent e)
        {
            if (n != null)
            {
                n(sender, e);
            }
        }

        internal void RaiseOnCellDblClick(object sender, _DctGridEvents_CellDblClickEvent e)
        {
            if (o != null)
            {
                o(sender, e);
            }
        }

        internal void RaiseOnChange(object sender, _DctGridEvents_ChangeEvent e)
        {
            if (p != null)
            {
                p(sender, e);
            }
        }

        internal void RaiseOnCheckClick(object sender, _DctGridEvents_CheckClickEvent e)
        {
            if (q != null)
            {
                q(sender, e);
            }
        }

        internal void RaiseOnColumnResize(object sender, _DctGridEvents_ColumnResizeEvent e)
        {
            if (r != null)
            {
                r(sender, e);
            }
        }

        internal void RaiseOnCtrlError(object sender, _DctGridEvents_CtrlErrorEvent e)
        {
            if (s != null)
            {
                s(sender, e);
            }
        }

        /// <summary>
        /// FirstDraw passes EventArgs, so its delegate type differs from the typed events.
        /// </summary>
        internal void RaiseOnFirstDraw(object sender, System.EventArgs e)
        {
            if (t != null)
            {
                t(sender, e);
            }
        }

        internal void RaiseOnHeaderClick(object sender, _DctGridEvents_HeaderClickEvent e)
        {
            if (u != null)
            {
                u(sender, e);
            }
        }

        internal void RaiseOnHeaderDblClick(object sender, _DctGridEvents_HeaderDblClickEvent e)
        {
            if (v != null)
            {
                v(sender, e);
            }
        }

        internal void RaiseOnRightClick(object sender, _DctGridEvents_RightClickEvent e)
        {
            if (w != null)
            {
                w(sender, e);
            }
        }

        internal void RaiseOnEditComplete(object sender, _DctGridEvents_EditCompleteEvent e)
        {
            if (z != null)
            {
                z(sender, e);
            }
        }

        internal void RaiseOnPreSort(object sender, _DctGridEvents_PreSortEvent e)
        {
            if (aa != null)
            {
                aa(sender, e);
            }
        }

        internal void RaiseOnColumnSorted(object sender, _DctGridEvents_ColumnSortedEvent e)
        {
            if (ab != null)
            {
                ab(sender, e);
            }
        }

        internal void RaiseOnNullEntry(object sender, _DctGridEvents_NullEntryEvent e)
        {
            if (ac != null)
            {
                ac(sender, e);
            }
        }

        internal void RaiseOnSetTips(object sender, _DctGridEvents_SetTipsEvent e)
        {
            if (ad != null)
            {
                ad(sender, e);
            }
        }

        internal void RaiseOnCellOver(object sender, _DctGridEvents_CellOverEvent e)
        {
            if (ae != null)
            {
                ae(sender, e);
            }
        }

        internal void RaiseOnPrePrint(object sender, _DctGridEvents_PrePrintEvent e)
        {
            if (af != null)
            {
                af(sender, e);
            }
        }

        internal void RaiseOnVirtAddItem(object sender, _DctGridEvents_VirtAddItemEvent e)
        {
            if (ag != null)
            {
                ag(sender, e);
            }
        }

        internal void RaiseOnAppended(object sender, _DctGridEvents_AppendedEvent e)
        {
            if (ah != null)
            {
                ah(sender, e);
            }
        }

        internal void RaiseOnDeleted(object sender, _DctGridEvents_DeletedEvent e)
        {
            if (ai != null)
            {
                ai(sender, e);
            }
        }

        /// <summary>
        /// Handlers must finish before the sink copies nKeyCode and bCancel back to the control, so
        /// asynchronous work here cannot affect the result.
        /// </summary>
        internal void RaiseOnCellKeyDown(object sender, _DctGridEvents_CellKeyDownEvent e)
        {
            if (aj != null)
            {
                aj(sender, e);
            }
        }

        internal void RaiseOnCellKeyUp(object sender, _DctGridEvents_CellKeyUpEvent e)
        {
            if (ak != null)
            {
                ak(sender, e);
            }
        }

        internal void RaiseOnCellKeyPress(object sender, _DctGridEvents_CellKeyPressEvent e)
        {
            if (al != null)
            {
                al(sender, e);
            }
        }

        /// <summary>
        /// The errors collection reaches handlers without any check for null.
        /// </summary>
        internal void RaiseOnDBError(object sender, _DctGridEvents_DBErrorEvent e)
        {
            if (am != null)
            {
                am(sender, e);
            }
        }

        internal void RaiseOnComboItemSelected(object sender, _DctGridEvents_ComboItemSelectedEvent e)
        {
            if (an != null)
            {
                an(sender, e);
            }
        }

        internal void RaiseOnBeforeChange(object sender, _DctGridEvents_BeforeChangeEvent e)
        {
            if (ao != null)
            {
                ao(sender, e);
            }
        }

    }






}
