namespace AxTreeViewLib

{

    public partial class AxctTree : System.Windows.Forms.AxHost

    {

        /// <summary>
        /// Each event here stores its handlers in a delegate field of the same class, using custom
        /// add and remove accessors, so a handler attached or removed through the event reaches
        /// that field and no other storage.
        /// </summary>
        public event TreeViewLib._DctTreeEvents_MouseUpEventHandler MouseUpEvent { add { f += value; } remove { f -= value; } }

        /// <summary>
        /// The Event suffix on the key and mouse events keeps them from clashing with the KeyDown,
        /// KeyPress, KeyUp and MouseUp events that AxHost inherits from Control. Those inherited
        /// events use other delegate types.
        /// </summary>
        public event TreeViewLib._DctTreeEvents_KeyDownEventHandler KeyDownEvent { add { g += value; } remove { g -= value; } }

        public event TreeViewLib._DctTreeEvents_KeyPressEventHandler KeyPressEvent { add { h += value; } remove { h -= value; } }

        public event TreeViewLib._DctTreeEvents_KeyUpEventHandler KeyUpEvent { add { i += value; } remove { i -= value; } }

        /// <summary>
        /// Removing a handler that was never added leaves the field unchanged, since delegate
        /// removal of an absent entry is a no-op.
        /// </summary>
        public event TreeViewLib._DctTreeEvents_ChangeEventHandler Change { add { j += value; } remove { j -= value; } }

        public event TreeViewLib._DctTreeEvents_CollapseEventHandler Collapse { add { k += value; } remove { k -= value; } }

        public event TreeViewLib._DctTreeEvents_ExpandEventHandler Expand { add { l += value; } remove { l -= value; } }

        public event TreeViewLib._DctTreeEvents_DropNodeEventHandler DropNode { add { m += value; } remove { m -= value; } }

        public event TreeViewLib._DctTreeEvents_RightClickEventHandler RightClick { add { n += value; } remove { n -= value; } }

        public event TreeViewLib._DctTreeEvents_DragNodeEventHandler DragNode { add { o += value; } remove { o -= value; } }

        public event TreeViewLib._DctTreeEvents_ClickClipEventHandler ClickClip { add { p += value; } remove { p -= value; } }

        public event TreeViewLib._DctTreeEvents_NodeOverEventHandler NodeOver { add { q += value; } remove { q -= value; } }

        public event TreeViewLib._DctTreeEvents_CtrlErrorEventHandler CtrlError { add { r += value; } remove { r -= value; } }

        public event TreeViewLib._DctTreeEvents_ColumnResizeEventHandler ColumnResize { add { s += value; } remove { s -= value; } }

        public event TreeViewLib._DctTreeEvents_GetNodeEventHandler GetNode { add { t += value; } remove { t -= value; } }

        /// <summary>
        /// StartDragOut and FirstDraw use the plain EventHandler type, so their subscribers get
        /// only a sender and EventArgs.
        /// </summary>
        public event System.EventHandler StartDragOut { add { u += value; } remove { u -= value; } }

        public event TreeViewLib._DctTreeEvents_SetTipsEventHandler SetTips { add { v += value; } remove { v -= value; } }

        public event TreeViewLib._DctTreeEvents_AfterLabelEditEventHandler AfterLabelEdit { add { w += value; } remove { w -= value; } }

        /// <summary>
        /// This event stores its handlers in z, so the letter sequence of the fields skips x and y.
        /// </summary>
        public event TreeViewLib._DctTreeEvents_SetLabelEditEventHandler SetLabelEdit { add { z += value; } remove { z -= value; } }

        public event TreeViewLib._DctTreeEvents_CheckClickEventHandler CheckClick { add { aa += value; } remove { aa -= value; } }

        public event TreeViewLib._DctTreeEvents_RadioClickEventHandler RadioClick { add { ab += value; } remove { ab -= value; } }

        public event TreeViewLib._DctTreeEvents_BeforeLabelEditEventHandler BeforeLabelEdit { add { ac += value; } remove { ac -= value; } }

        public event TreeViewLib._DctTreeEvents_PreSortEventHandler PreSort { add { ad += value; } remove { ad -= value; } }

        public event TreeViewLib._DctTreeEvents_HeaderClickEventHandler HeaderClick { add { ae += value; } remove { ae -= value; } }

        public event TreeViewLib._DctTreeEvents_HeaderDblClickEventHandler HeaderDblClick { add { af += value; } remove { af -= value; } }

        public event System.EventHandler FirstDraw { add { ag += value; } remove { ag -= value; } }

        public event TreeViewLib._DctTreeEvents_NodeClickEventHandler NodeClick { add { ah += value; } remove { ah -= value; } }

        public event TreeViewLib._DctTreeEvents_ColumnSortedEventHandler ColumnSorted { add { ai += value; } remove { ai -= value; } }

    }

}
