/*
 * Publishes the tree control hosted through AxHost as .NET events. Each event's add and remove
 * accessors write straight into a delegate field of the same class, so subscribing and
 * unsubscribing only change that field's invocation list. No other state is touched. Handlers may
 * be attached or detached in any order, before or after the control is created.
 */
namespace AxTreeViewLib

{

    public partial class AxctTree : AxHost

    {

        /// <summary>
        /// Four events here (ClickEvent, DblClick, StartDragOut, FirstDraw) use System.EventHandler
        /// and store into fields named on…Event; the rest use the control's own handler delegate
        /// types and fields named onEx…Event. Names such as ClickEvent, MouseMoveEvent and
        /// KeyDownEvent stay distinct from Control's inherited Click, MouseMove and KeyDown, so
        /// those members are not hidden.
        /// </summary>
        public event System.EventHandler ClickEvent { add { onClickEvent += value; } remove { onClickEvent -= value; } }

        /// <summary>
        /// Adding the same handler twice makes it run twice when the field is invoked. Removing it
        /// takes off only the last occurrence, and removing a handler that was never added leaves
        /// the field unchanged.
        /// </summary>
        public event System.EventHandler DblClick { add { onDblClickEvent += value; } remove { onDblClickEvent -= value; } }

        /// <summary>
        /// Adding null through += leaves the field as it was, because delegate combination ignores
        /// a null operand.
        /// </summary>
        public event _DctTreeEvents_MouseMoveEventHandler MouseMoveEvent { add { onExMouseMoveEvent += value; } remove { onExMouseMoveEvent -= value; } }

        public event _DctTreeEvents_MouseDownEventHandler MouseDownEvent { add { onExMouseDownEvent += value; } remove { onExMouseDownEvent -= value; } }

        public event _DctTreeEvents_MouseUpEventHandler MouseUpEvent { add { onExMouseUpEvent += value; } remove { onExMouseUpEvent -= value; } }

        public event _DctTreeEvents_KeyDownEventHandler KeyDownEvent { add { onExKeyDownEvent += value; } remove { onExKeyDownEvent -= value; } }

        public event _DctTreeEvents_KeyPressEventHandler KeyPressEvent { add { onExKeyPressEvent += value; } remove { onExKeyPressEvent -= value; } }

        public event _DctTreeEvents_KeyUpEventHandler KeyUpEvent { add { onExKeyUpEvent += value; } remove { onExKeyUpEvent -= value; } }

        public event _DctTreeEvents_ChangeEventHandler Change { add { onExChangeEvent += value; } remove { onExChangeEvent -= value; } }

        public event _DctTreeEvents_CollapseEventHandler Collapse { add { onExCollapseEvent += value; } remove { onExCollapseEvent -= value; } }

        public event _DctTreeEvents_ExpandEventHandler Expand { add { onExExpandEvent += value; } remove { onExExpandEvent -= value; } }

        public event _DctTreeEvents_DropNodeEventHandler DropNode { add { onExDropNodeEvent += value; } remove { onExDropNodeEvent -= value; } }

        public event _DctTreeEvents_RightClickEventHandler RightClick { add { onExRightClickEvent += value; } remove { onExRightClickEvent -= value; } }

        public event _DctTreeEvents_DragNodeEventHandler DragNode { add { onExDragNodeEvent += value; } remove { onExDragNodeEvent -= value; } }

        public event _DctTreeEvents_ClickClipEventHandler ClickClip { add { onExClickClipEvent += value; } remove { onExClickClipEvent -= value; } }

        public event _DctTreeEvents_NodeOverEventHandler NodeOver { add { onExNodeOverEvent += value; } remove { onExNodeOverEvent -= value; } }

        public event _DctTreeEvents_CtrlErrorEventHandler CtrlError { add { onExCtrlErrorEvent += value; } remove { onExCtrlErrorEvent -= value; } }

        public event _DctTreeEvents_ColumnResizeEventHandler ColumnResize { add { onExColumnResizeEvent += value; } remove { onExColumnResizeEvent -= value; } }

        public event _DctTreeEvents_GetNodeEventHandler GetNode { add { onExGetNodeEvent += value; } remove { onExGetNodeEvent -= value; } }

        /// <summary>
        /// Subscribers get only a sender and EventArgs here, unlike DragNode above, whose delegate
        /// type is specific to the control.
        /// </summary>
        public event System.EventHandler StartDragOut { add { onStartDragOutEvent += value; } remove { onStartDragOutEvent -= value; } }

        public event _DctTreeEvents_SetTipsEventHandler SetTips { add { onExSetTipsEvent += value; } remove { onExSetTipsEvent -= value; } }

        public event _DctTreeEvents_AfterLabelEditEventHandler AfterLabelEdit { add { onExAfterLabelEditEvent += value; } remove { onExAfterLabelEditEvent -= value; } }

        public event _DctTreeEvents_SetLabelEditEventHandler SetLabelEdit { add { onExSetLabelEditEvent += value; } remove { onExSetLabelEditEvent -= value; } }

        public event _DctTreeEvents_CheckClickEventHandler CheckClick { add { onExCheckClickEvent += value; } remove { onExCheckClickEvent -= value; } }

        public event _DctTreeEvents_RadioClickEventHandler RadioClick { add { onExRadioClickEvent += value; } remove { onExRadioClickEvent -= value; } }

        public event _DctTreeEvents_BeforeLabelEditEventHandler BeforeLabelEdit { add { onExBeforeLabelEditEvent += value; } remove { onExBeforeLabelEditEvent -= value; } }

        public event _DctTreeEvents_PreSortEventHandler PreSort { add { onExPreSortEvent += value; } remove { onExPreSortEvent -= value; } }

        public event _DctTreeEvents_HeaderClickEventHandler HeaderClick { add { onExHeaderClickEvent += value; } remove { onExHeaderClickEvent -= value; } }

        public event _DctTreeEvents_HeaderDblClickEventHandler HeaderDblClick { add { onExHeaderDblClickEvent += value; } remove { onExHeaderDblClickEvent -= value; } }

        public event System.EventHandler FirstDraw { add { onFirstDrawEvent += value; } remove { onFirstDrawEvent -= value; } }

        public event _DctTreeEvents_NodeClickEventHandler NodeClick { add { onExNodeClickEvent += value; } remove { onExNodeClickEvent -= value; } }

        /// <summary>
        /// Because every event in this class uses explicit accessors, none of them can be invoked
        /// by its event name, even inside the class. Raising must go through the matching delegate
        /// field, for example onExColumnSortedEvent.
        /// </summary>
        public event _DctTreeEvents_ColumnSortedEventHandler ColumnSorted { add { onExColumnSortedEvent += value; } remove { onExColumnSortedEvent -= value; } }

    }

}
