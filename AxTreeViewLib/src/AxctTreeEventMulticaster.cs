/*
 * Receives the tree control's COM event callbacks through the _DctTreeEvents interface and
 * forwards each one to the AxctTree wrapper that owns it, which raises the matching .NET event.
 * Each callback packs its arguments into an event-args object, or into a plain System.EventArgs
 * when it has none. It then calls a Raise method on the parent and passes the parent as sender.
 * The three key callbacks take ref parameters and copy the value back out of the event object
 * after the handlers have run, so subscribers can change what the control receives. The delegate
 * types after the class give the handler signature for each args type.
 */
using System.Runtime.InteropServices;

namespace AxTreeViewLib
{

    // Event routing for _DctTreeEvents
    [ClassInterface(ClassInterfaceType.None)]
    public class AxctTreeEventMulticaster
        : TreeViewLib._DctTreeEvents
    {
        /// <summary>
        /// The wrapper that every callback forwards to. It is assigned once in the constructor and
        /// read on every event, so a null parent makes the first incoming event throw a
        /// NullReferenceException.
        /// </summary>
        private AxctTree parent;

        /// <summary>
        /// Binds this sink to one wrapper instance. Because the parent is fixed here, each event
        /// from this sink is raised on that same wrapper.
        /// </summary>
        public AxctTreeEventMulticaster(AxctTree parent)
        {
            this.parent = parent;
        }


        /// <summary>
        /// The methods are virtual, so a subclass can override a callback to intercept or change an
        /// event before it reaches the wrapper. This callback has no data, so a new, empty
        /// EventArgs is created on each call.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            // The parent, not this sink, is passed as sender, so subscribers see the control they
            // attached to.
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// Same shape as Click: no arguments, so an empty EventArgs is raised through
        /// RaiseOnDblClick.
        /// </summary>
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// All four values are by value, so they are only copied into the event object. Any change
        /// a handler makes to e is never returned to the control.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DctTreeEvents_MouseMoveEvent e =
                new _DctTreeEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// Same packing as MouseMove, with button, shift, x and y copied into a MouseDown event
        /// object.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DctTreeEvents_MouseDownEvent e =
                new _DctTreeEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// Same packing again for MouseUp. Nothing is read back after the raise.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DctTreeEvents_MouseUpEvent e =
                new _DctTreeEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// keyCode is passed by ref, so the control reads its value again when this method returns;
        /// shift is by value and only informational.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DctTreeEvents_KeyDownEvent e =
                new _DctTreeEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Copies the handler's result back to the caller. Without this line, a change to
            // e.keyCode would be lost. For example, a handler that sets e.keyCode to 0 makes the
            // control receive 0 in place of the original code.
            keyCode = e.keyCode;
        }

        /// <summary>
        /// keyAscii is the only argument and is passed by ref, so handlers can replace the
        /// character the control gets back.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DctTreeEvents_KeyPressEvent e =
                new _DctTreeEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Writes back whatever the handlers left in e.keyAscii. If the control passes 97 and a
            // handler sets e.keyAscii to 65, the control receives 65.
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// Mirrors KeyDown: only keyCode is returned, and shift stays a read-only input.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DctTreeEvents_KeyUpEvent e =
                new _DctTreeEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            // Without this copy-back, handlers could read the released key but could not alter it.
            keyCode = e.keyCode;
        }

        /// <summary>
        /// The node index is handed over unchanged. This method does no range check, so any int the
        /// control sends, including negative values, reaches the handlers.
        /// </summary>
        public virtual void Change(int nIndex)
        {
            _DctTreeEvents_ChangeEvent e =
                new _DctTreeEvents_ChangeEvent(nIndex);
            parent.RaiseOnChange(parent, e);
        }

        /// <summary>
        /// Forwards a collapse notification for the given node index. The index is passed through
        /// as is.
        /// </summary>
        public virtual void Collapse(int nIndex)
        {
            _DctTreeEvents_CollapseEvent e =
                new _DctTreeEvents_CollapseEvent(nIndex);
            parent.RaiseOnCollapse(parent, e);
        }

        /// <summary>
        /// Forwards an expand notification for the given node index. The index is passed through as
        /// is.
        /// </summary>
        public virtual void Expand(int nIndex)
        {
            _DctTreeEvents_ExpandEvent e =
                new _DctTreeEvents_ExpandEvent(nIndex);
            parent.RaiseOnExpand(parent, e);
        }

        /// <summary>
        /// Wraps the node index from a drop notification. Nothing is read back from e, so handlers
        /// cannot return a value to the control here.
        /// </summary>
        public virtual void DropNode(int nIndex)
        {
            _DctTreeEvents_DropNodeEvent e =
                new _DctTreeEvents_DropNodeEvent(nIndex);
            parent.RaiseOnDropNode(parent, e);
        }

        /// <summary>
        /// Forwards the index of the node the control reports for a right-click.
        /// </summary>
        public virtual void RightClick(int nIndex)
        {
            _DctTreeEvents_RightClickEvent e =
                new _DctTreeEvents_RightClickEvent(nIndex);
            parent.RaiseOnRightClick(parent, e);
        }

        /// <summary>
        /// Wraps the node index from a drag notification. As with DropNode, nothing flows back to
        /// the control.
        /// </summary>
        public virtual void DragNode(int nIndex)
        {
            _DctTreeEvents_DragNodeEvent e =
                new _DctTreeEvents_DragNodeEvent(nIndex);
            parent.RaiseOnDragNode(parent, e);
        }

        /// <summary>
        /// Forwards the index the control supplies with a ClickClip notification.
        /// </summary>
        public virtual void ClickClip(int nIndex)
        {
            _DctTreeEvents_ClickClipEvent e =
                new _DctTreeEvents_ClickClipEvent(nIndex);
            parent.RaiseOnClickClip(parent, e);
        }

        /// <summary>
        /// Forwards the node index for a NodeOver notification.
        /// </summary>
        public virtual void NodeOver(int nIndex)
        {
            _DctTreeEvents_NodeOverEvent e =
                new _DctTreeEvents_NodeOverEvent(nIndex);
            parent.RaiseOnNodeOver(parent, e);
        }

        /// <summary>
        /// Both the error number and the node index are only copied into the event. Handlers are
        /// told of the error, but this method sends nothing back to the control.
        /// </summary>
        public virtual void CtrlError(short nError, int nIndex)
        {
            _DctTreeEvents_CtrlErrorEvent e =
                new _DctTreeEvents_CtrlErrorEvent(nError, nIndex);
            parent.RaiseOnCtrlError(parent, e);
        }

        /// <summary>
        /// Column number and width arrive as short values and are forwarded unchanged to
        /// RaiseOnColumnResize.
        /// </summary>
        public virtual void ColumnResize(short nColumn, short nWidth)
        {
            _DctTreeEvents_ColumnResizeEvent e =
                new _DctTreeEvents_ColumnResizeEvent(nColumn, nWidth);
            parent.RaiseOnColumnResize(parent, e);
        }

        /// <summary>
        /// Index and column are copied into the event and raised. Like the other by-value
        /// callbacks, this method reads nothing from e afterwards.
        /// </summary>
        public virtual void GetNode(int nIndex, short nColumn)
        {
            _DctTreeEvents_GetNodeEvent e =
                new _DctTreeEvents_GetNodeEvent(nIndex, nColumn);
            parent.RaiseOnGetNode(parent, e);
        }

        /// <summary>
        /// A notification with no data, so an empty EventArgs is created and raised.
        /// </summary>
        public virtual void StartDragOut()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnStartDragOut(parent, e);
        }

        /// <summary>
        /// Forwards the node index and the type value as given. nType is not validated here.
        /// </summary>
        public virtual void SetTips(int nIndex, short nType)
        {
            _DctTreeEvents_SetTipsEvent e =
                new _DctTreeEvents_SetTipsEvent(nIndex, nType);
            parent.RaiseOnSetTips(parent, e);
        }

        /// <summary>
        /// strText is handed to the event object as received, so a null or empty label from the
        /// control reaches handlers unchanged.
        /// </summary>
        public virtual void AfterLabelEdit(int nIndex, string strText)
        {
            _DctTreeEvents_AfterLabelEditEvent e =
                new _DctTreeEvents_AfterLabelEditEvent(nIndex, strText);
            parent.RaiseOnAfterLabelEdit(parent, e);
        }

        /// <summary>
        /// Forwards the node index for SetLabelEdit. Nothing is read back from e.
        /// </summary>
        public virtual void SetLabelEdit(int nIndex)
        {
            _DctTreeEvents_SetLabelEditEvent e =
                new _DctTreeEvents_SetLabelEditEvent(nIndex);
            parent.RaiseOnSetLabelEdit(parent, e);
        }

        /// <summary>
        /// Index, column and checked state are packed together, so a handler sees all three in one
        /// event object.
        /// </summary>
        public virtual void CheckClick(int nIndex, short nColumn, bool bValue)
        {
            _DctTreeEvents_CheckClickEvent e =
                new _DctTreeEvents_CheckClickEvent(nIndex, nColumn, bValue);
            parent.RaiseOnCheckClick(parent, e);
        }

        /// <summary>
        /// Index and nValue are forwarded as received, with no check on the range of nValue.
        /// </summary>
        public virtual void RadioClick(int nIndex, short nValue)
        {
            _DctTreeEvents_RadioClickEvent e =
                new _DctTreeEvents_RadioClickEvent(nIndex, nValue);
            parent.RaiseOnRadioClick(parent, e);
        }

        /// <summary>
        /// Raised through RaiseOnBeforeLabelEdit with the node index. Nothing is read back from e.
        /// </summary>
        public virtual void BeforeLabelEdit(int nIndex)
        {
            _DctTreeEvents_BeforeLabelEditEvent e =
                new _DctTreeEvents_BeforeLabelEditEvent(nIndex);
            parent.RaiseOnBeforeLabelEdit(parent, e);
        }

        /// <summary>
        /// Only the column number is passed to RaiseOnPreSort.
        /// </summary>
        public virtual void PreSort(short nColumn)
        {
            _DctTreeEvents_PreSortEvent e =
                new _DctTreeEvents_PreSortEvent(nColumn);
            parent.RaiseOnPreSort(parent, e);
        }

        /// <summary>
        /// Forwards the column number for a header click.
        /// </summary>
        public virtual void HeaderClick(short nColumn)
        {
            _DctTreeEvents_HeaderClickEvent e =
                new _DctTreeEvents_HeaderClickEvent(nColumn);
            parent.RaiseOnHeaderClick(parent, e);
        }

        /// <summary>
        /// Same as HeaderClick, but raised through RaiseOnHeaderDblClick.
        /// </summary>
        public virtual void HeaderDblClick(short nColumn)
        {
            _DctTreeEvents_HeaderDblClickEvent e =
                new _DctTreeEvents_HeaderDblClickEvent(nColumn);
            parent.RaiseOnHeaderDblClick(parent, e);
        }

        /// <summary>
        /// Carries no data, so an empty EventArgs is raised, as with Click and StartDragOut.
        /// </summary>
        public virtual void FirstDraw()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirstDraw(parent, e);
        }

        /// <summary>
        /// Index and column are copied together into one event object for the node click.
        /// </summary>
        public virtual void NodeClick(int nIndex, short nColumn)
        {
            _DctTreeEvents_NodeClickEvent e =
                new _DctTreeEvents_NodeClickEvent(nIndex, nColumn);
            parent.RaiseOnNodeClick(parent, e);
        }

        /// <summary>
        /// Column number and the bSorted flag are forwarded together, so handlers get both in one
        /// event object.
        /// </summary>
        public virtual void ColumnSorted(short nColumn, bool bSorted)
        {
            _DctTreeEvents_ColumnSortedEvent e =
                new _DctTreeEvents_ColumnSortedEvent(nColumn, bSorted);
            parent.RaiseOnColumnSorted(parent, e);
        }

        /// <summary>
        /// Paper size and orientation are only copied into the event, and nothing is returned to
        /// the control after the raise.
        /// </summary>
        public virtual void PrePrint(short nPaperSize, short nOrientation)
        {
            _DctTreeEvents_PrePrintEvent e =
                new _DctTreeEvents_PrePrintEvent(nPaperSize, nOrientation);
            parent.RaiseOnPrePrint(parent, e);
        }
    }

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_AfterLabelEditEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_AfterLabelEditEventHandler(object sender,
        _DctTreeEvents_AfterLabelEditEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_BeforeLabelEditEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_BeforeLabelEditEventHandler(object sender,
        _DctTreeEvents_BeforeLabelEditEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_ChangeEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_ChangeEventHandler(object sender,
        _DctTreeEvents_ChangeEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_CheckClickEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_CheckClickEventHandler(object sender,
        _DctTreeEvents_CheckClickEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_ClickClipEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_ClickClipEventHandler(object sender,
        _DctTreeEvents_ClickClipEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_CollapseEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_CollapseEventHandler(object sender,
        _DctTreeEvents_CollapseEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_ColumnResizeEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_ColumnResizeEventHandler(object sender,
        _DctTreeEvents_ColumnResizeEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_ColumnSortedEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_ColumnSortedEventHandler(object sender,
        _DctTreeEvents_ColumnSortedEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_CtrlErrorEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_CtrlErrorEventHandler(object sender,
        _DctTreeEvents_CtrlErrorEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_DragNodeEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_DragNodeEventHandler(object sender,
        _DctTreeEvents_DragNodeEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_DropNodeEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_DropNodeEventHandler(object sender,
        _DctTreeEvents_DropNodeEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_ExpandEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_ExpandEventHandler(object sender,
        _DctTreeEvents_ExpandEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_GetNodeEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_GetNodeEventHandler(object sender,
        _DctTreeEvents_GetNodeEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_HeaderClickEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_HeaderClickEventHandler(object sender,
        _DctTreeEvents_HeaderClickEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_HeaderDblClickEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_HeaderDblClickEventHandler(object sender,
        _DctTreeEvents_HeaderDblClickEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_KeyDownEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_KeyDownEventHandler(object sender,
        _DctTreeEvents_KeyDownEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_KeyPressEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_KeyPressEventHandler(object sender,
        _DctTreeEvents_KeyPressEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_KeyUpEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_KeyUpEventHandler(object sender,
        _DctTreeEvents_KeyUpEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_MouseDownEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_MouseDownEventHandler(object sender,
        _DctTreeEvents_MouseDownEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_MouseMoveEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_MouseMoveEventHandler(object sender,
        _DctTreeEvents_MouseMoveEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_MouseUpEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_MouseUpEventHandler(object sender,
        _DctTreeEvents_MouseUpEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_NodeClickEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_NodeClickEventHandler(object sender,
        _DctTreeEvents_NodeClickEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_NodeOverEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_NodeOverEventHandler(object sender,
        _DctTreeEvents_NodeOverEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_PrePrintEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_PrePrintEventHandler(object sender,
        _DctTreeEvents_PrePrintEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_PreSortEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_PreSortEventHandler(object sender,
        _DctTreeEvents_PreSortEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_RadioClickEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_RadioClickEventHandler(object sender,
        _DctTreeEvents_RadioClickEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_RightClickEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_RightClickEventHandler(object sender,
        _DctTreeEvents_RightClickEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_SetLabelEditEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_SetLabelEditEventHandler(object sender,
        _DctTreeEvents_SetLabelEditEvent e);

    /// <summary>
    /// The delegate that handles the TreeViewLib._DctTreeEvents_SetTipsEvent event.
    /// </summary>
    public delegate void _DctTreeEvents_SetTipsEventHandler(object sender,
        _DctTreeEvents_SetTipsEvent e);
}
