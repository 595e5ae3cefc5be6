namespace AxTreeViewLib

{

    public partial class AxctTree : AxHost

    {

        private System.EventHandler a;

        private System.EventHandler b;

        private _DctTreeEvents_MouseMoveEventHandler c;

        private _DctTreeEvents_MouseDownEventHandler d;

        private _DctTreeEvents_MouseUpEventHandler f;

        private _DctTreeEvents_KeyDownEventHandler g;

        private _DctTreeEvents_KeyPressEventHandler h;

        private _DctTreeEvents_KeyUpEventHandler i;

        private _DctTreeEvents_ChangeEventHandler j;

        private _DctTreeEvents_CollapseEventHandler k;

        private _DctTreeEvents_ExpandEventHandler l;

        private _DctTreeEvents_DropNodeEventHandler m;

        private _DctTreeEvents_RightClickEventHandler n;

        private _DctTreeEvents_DragNodeEventHandler o;

        private _DctTreeEvents_ClickClipEventHandler p;

        private _DctTreeEvents_NodeOverEventHandler q;

        private _DctTreeEvents_CtrlErrorEventHandler r;

        private _DctTreeEvents_ColumnResizeEventHandler s;

        private _DctTreeEvents_GetNodeEventHandler t;

        private System.EventHandler u;

        private _DctTreeEvents_SetTipsEventHandler v;

        private _DctTreeEvents_AfterLabelEditEventHandler w;

        private _DctTreeEvents_SetLabelEditEventHandler z;

        private _DctTreeEvents_CheckClickEventHandler aa;

        private _DctTreeEvents_RadioClickEventHandler ab;

        private _DctTreeEvents_BeforeLabelEditEventHandler ac;

        private _DctTreeEvents_PreSortEventHandler ad;

        private _DctTreeEvents_HeaderClickEventHandler ae;

        private _DctTreeEvents_HeaderDblClickEventHandler af;

        private System.EventHandler ag;

        private _DctTreeEvents_NodeClickEventHandler ah;

        private _DctTreeEvents_ColumnSortedEventHandler ai;

        private _DctTreeEvents_PrePrintEventHandler aj;

        public event System.EventHandler ClickEvent { add { a += value; } remove { a -= value; } }

        public event System.EventHandler DblClick { add { b += value; } remove { b -= value; } }

        public event _DctTreeEvents_MouseMoveEventHandler MouseMoveEvent { add { c += value; } remove { c -= value; } }

        public event _DctTreeEvents_MouseDownEventHandler MouseDownEvent { add { d += value; } remove { d -= value; } }

        /// <summary>
        /// Each event here stores its handlers in a delegate field of the same class, using custom
        /// add and remove accessors, so a handler attached or removed through the event reaches
        /// that field and no other storage.
        /// </summary>
        public event _DctTreeEvents_MouseUpEventHandler MouseUpEvent { add { f += value; } remove { f -= value; } }

        /// <summary>
        /// The Event suffix on the key and mouse events keeps them from clashing with the KeyDown,
        /// KeyPress, KeyUp and MouseUp events that AxHost inherits from Control. Those inherited
        /// events use other delegate types.
        /// </summary>
        public event _DctTreeEvents_KeyDownEventHandler KeyDownEvent { add { g += value; } remove { g -= value; } }

        public event _DctTreeEvents_KeyPressEventHandler KeyPressEvent { add { h += value; } remove { h -= value; } }

        public event _DctTreeEvents_KeyUpEventHandler KeyUpEvent { add { i += value; } remove { i -= value; } }

        /// <summary>
        /// Removing a handler that was never added leaves the field unchanged, since delegate
        /// removal of an absent entry is a no-op.
        /// </summary>
        public event _DctTreeEvents_ChangeEventHandler Change { add { j += value; } remove { j -= value; } }

        public event _DctTreeEvents_CollapseEventHandler Collapse { add { k += value; } remove { k -= value; } }

        public event _DctTreeEvents_ExpandEventHandler Expand { add { l += value; } remove { l -= value; } }

        public event _DctTreeEvents_DropNodeEventHandler DropNode { add { m += value; } remove { m -= value; } }

        public event _DctTreeEvents_RightClickEventHandler RightClick { add { n += value; } remove { n -= value; } }

        public event _DctTreeEvents_DragNodeEventHandler DragNode { add { o += value; } remove { o -= value; } }

        public event _DctTreeEvents_ClickClipEventHandler ClickClip { add { p += value; } remove { p -= value; } }

        public event _DctTreeEvents_NodeOverEventHandler NodeOver { add { q += value; } remove { q -= value; } }

        public event _DctTreeEvents_CtrlErrorEventHandler CtrlError { add { r += value; } remove { r -= value; } }

        public event _DctTreeEvents_ColumnResizeEventHandler ColumnResize { add { s += value; } remove { s -= value; } }

        public event _DctTreeEvents_GetNodeEventHandler GetNode { add { t += value; } remove { t -= value; } }

        /// <summary>
        /// StartDragOut and FirstDraw use the plain EventHandler type, so their subscribers get
        /// only a sender and EventArgs.
        /// </summary>
        public event System.EventHandler StartDragOut { add { u += value; } remove { u -= value; } }

        public event _DctTreeEvents_SetTipsEventHandler SetTips { add { v += value; } remove { v -= value; } }

        public event _DctTreeEvents_AfterLabelEditEventHandler AfterLabelEdit { add { w += value; } remove { w -= value; } }

        /// <summary>
        /// This event stores its handlers in z, so the letter sequence of the fields skips x and y.
        /// </summary>
        public event _DctTreeEvents_SetLabelEditEventHandler SetLabelEdit { add { z += value; } remove { z -= value; } }

        public event _DctTreeEvents_CheckClickEventHandler CheckClick { add { aa += value; } remove { aa -= value; } }

        public event _DctTreeEvents_RadioClickEventHandler RadioClick { add { ab += value; } remove { ab -= value; } }

        public event _DctTreeEvents_BeforeLabelEditEventHandler BeforeLabelEdit { add { ac += value; } remove { ac -= value; } }

        public event _DctTreeEvents_PreSortEventHandler PreSort { add { ad += value; } remove { ad -= value; } }

        public event _DctTreeEvents_HeaderClickEventHandler HeaderClick { add { ae += value; } remove { ae -= value; } }

        public event _DctTreeEvents_HeaderDblClickEventHandler HeaderDblClick { add { af += value; } remove { af -= value; } }

        public event System.EventHandler FirstDraw { add { ag += value; } remove { ag -= value; } }

        public event _DctTreeEvents_NodeClickEventHandler NodeClick { add { ah += value; } remove { ah -= value; } }

        public event _DctTreeEvents_ColumnSortedEventHandler ColumnSorted { add { ai += value; } remove { ai -= value; } }

    }

}
