/*
 * Wraps an ActiveX list control as a Windows Forms control through AxHost, using the class ID
 * given both in the ClsidAttribute and in the constructor. Callers subscribe to public events
 * whose add and remove accessors store combined delegates, one private field per event. Most
 * accessors update their field with an Interlocked.CompareExchange retry loop, while ClickEvent
 * and DblClick use plain += and -=. The get_ and set_ methods forward item, cell and column calls
 * to the ocx interface field, and each throws InvalidActiveXStateException while that field is
 * null, so no call reaches the control until ocx is set.
 */
namespace AxCTLISTLib
{
    using System;
    using System.Windows.Forms;
    
    [AxHost.ClsidAttribute("{dd002a9a-2be6-4f50-9571-5a487c85d2f1}")]
    public partial class AxctList : AxHost
    {
        /// <summary>
        /// Interface that every wrapper method forwards to. Each method checks it for null first
        /// and throws AxHost.InvalidActiveXStateException with its own name, so a call made while
        /// this field is unset fails with that exception rather than a NullReferenceException.
        /// </summary>
        private CTLISTLib._DctList ocx;

        private AxctListEventMulticaster eventMulticaster;

        /// <summary>
        /// An AxHost.ConnectionPointCookie ties an event sink to a COM connection point on the
        /// control, and calling its Disconnect method ends that link.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for ClickEvent, null while nobody is subscribed. Its accessors use
        /// plain += and -= rather than the retry loop used for most other fields here.
        /// </summary>
        private System.EventHandler onClickEvent;

        /// <summary>
        /// Backing delegate for DblClick, a System.EventHandler like onClickEvent, so its
        /// subscribers receive a sender and EventArgs rather than a control-specific argument type.
        /// </summary>
        private System.EventHandler onDblClick;

        /// <summary>
        /// Backing delegate for KeyDownEvent. From this field on, each field is updated by an
        /// Interlocked.CompareExchange loop in its event's accessors, which replaces the whole
        /// delegate in one atomic write.
        /// </summary>
        private _DctListEvents_KeyDownEventHandler onKeyDownEvent;

        private _DctListEvents_KeyPressEventHandler onKeyPressEvent;

        private _DctListEvents_KeyUpEventHandler onKeyUpEvent;

        private _DctListEvents_MouseDownEventHandler onMouseDownEvent;

        private _DctListEvents_MouseMoveEventHandler onMouseMoveEvent;

        private _DctListEvents_MouseUpEventHandler onMouseUpEvent;

        private _DctListEvents_CtrlErrorEventHandler onCtrlError;

        private _DctListEvents_ItemClickEventHandler onItemClick;

        private _DctListEvents_SetTipsEventHandler onSetTips;

        private _DctListEvents_CheckClickEventHandler onCheckClick;

        private _DctListEvents_HeaderClickEventHandler onHeaderClick;

        private _DctListEvents_ItemDblClickEventHandler onItemDblClick;

        private _DctListEvents_HeaderDblClickEventHandler onHeaderDblClick;

        private _DctListEvents_RightClickEventHandler onRightClick;

        /// <summary>
        /// onStartDragOut, onFirstDraw and onReSized hold plain System.EventHandler delegates, so
        /// their accessors cast the Combine and Remove results to System.EventHandler instead of a
        /// _DctListEvents_ type.
        /// </summary>
        private System.EventHandler onStartDragOut;

        private _DctListEvents_ChangeEventHandler onChange;

        private _DctListEvents_DragListEventHandler onDragList;

        private _DctListEvents_DropListEventHandler onDropList;

        private _DctListEvents_PreSortEventHandler onPreSort;

        private _DctListEvents_ColumnResizeEventHandler onColumnResize;

        private _DctListEvents_BeforeLabelEditEventHandler onBeforeLabelEdit;

        private _DctListEvents_AfterLabelEditEventHandler onAfterLabelEdit;

        private System.EventHandler onFirstDraw;

        private _DctListEvents_PrePrintEventHandler onPrePrint;

        private _DctListEvents_ColumnSortedEventHandler onColumnSorted;

        private _DctListEvents_CellOverEventHandler onCellOver;

        private System.EventHandler onReSized;

        /// <summary>
        /// AxHost's string constructor takes the control's class ID. This is the same GUID as in
        /// the ClsidAttribute above, written without braces, so keep the two in step when changing
        /// either. The body is empty because AxHost creates and hosts the control.
        /// </summary>
        public AxctList() : base("dd002a9a-2be6-4f50-9571-5a487c85d2f1")
        {
        }

        /// <summary>
        /// Named ClickEvent rather than Click because Control, which AxHost derives from, already
        /// declares Click, and reusing that name would hide the inherited event. These accessors
        /// update onClickEvent with a single read, combine and write. Unlike the CompareExchange
        /// loops below, they do not retry if another thread changes the field between the read and
        /// the write.
        /// </summary>
        public event System.EventHandler ClickEvent { add { onClickEvent += value; } remove { onClickEvent -= value; } }

        /// <summary>
        /// DblClick uses the same plain += and -= accessors as ClickEvent. Control's own
        /// double-click event is named DoubleClick, so this name does not hide it.
        /// </summary>
        public event System.EventHandler DblClick { add { onDblClick += value; } remove { onDblClick -= value; } }

        /// <summary>
        /// The Key Down event.
        /// </summary>
        public event _DctListEvents_KeyDownEventHandler KeyDownEvent
        {
            // Adds value with a lock-free retry loop. Worked case: the field holds A and B is
            // added. handler is A and newValue is A+B; CompareExchange writes A+B and returns A,
            // which equals handler, so the loop ends. If another thread had stored A+C first,
            // CompareExchange writes nothing and returns A+C. The loop then runs again with
            // handler A+C and stores A+C+B, so neither subscription is lost.
            add 
            {
                // Snapshot that the CompareExchange below compares against. It must be the same
                // reference that newValue was built from.
                _DctListEvents_KeyDownEventHandler handler;
                // First read of the field. It may be stale by the time it is used, and the loop
                // tolerates that by retrying with whatever CompareExchange reports.
                _DctListEvents_KeyDownEventHandler knownHandler = this.onKeyDownEvent;
                do 
                {
                    handler = knownHandler;
                    // Delegate.Combine returns value itself when handler is null and returns
                    // handler when value is null. Otherwise it builds a new multicast delegate
                    // with value's invocation list appended. The field is untouched until the
                    // exchange, and the cast is needed because Combine returns Delegate.
                    _DctListEvents_KeyDownEventHandler newValue = ((AxCTLISTLib._DctListEvents_KeyDownEventHandler)(System.Delegate.Combine(handler, value)));
                    // CompareExchange stores newValue only if the field still holds the exact
                    // reference in handler, and it returns what the field held before the call.
                    // The comparison is by reference, not by delegate equality, so an equal but
                    // distinct delegate still counts as a change and causes a retry.
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onKeyDownEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            // Removal uses the same retry loop as add. Delegate.Remove drops the last occurrence
            // of value's invocation list: with A+B+A and A removed, the result is A+B. Removing
            // the only subscriber yields null. Removing a handler that is not present returns
            // handler unchanged, so the exchange succeeds on the first pass without altering
            // anything.
            remove 
            {
                _DctListEvents_KeyDownEventHandler handler;
                _DctListEvents_KeyDownEventHandler knownHandler = this.onKeyDownEvent;
                do 
                {
                    handler = knownHandler;
                    // Remove matches by delegate equality, meaning the same target and method.
                    // Removal therefore needs a delegate equal to one that was added. A separately
                    // written lambda with the same body compiles to a different method and is not
                    // removed.
                    _DctListEvents_KeyDownEventHandler newValue = ((AxCTLISTLib._DctListEvents_KeyDownEventHandler)(System.Delegate.Remove(handler, value)));
                    // Same check as in add: if another accessor replaced the field after handler
                    // was read, nothing is written and the loop recomputes the removal against the
                    // newer list.
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onKeyDownEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Key Press event.
        /// </summary>
        public event _DctListEvents_KeyPressEventHandler KeyPressEvent
        {
            // Copy of the KeyDownEvent loop, for onKeyPressEvent. The initial read and the ref
            // argument of CompareExchange must name the same field. A block copied for a new event
            // with only one of them changed would read one list and overwrite another.
            add 
            {
                _DctListEvents_KeyPressEventHandler handler;
                _DctListEvents_KeyPressEventHandler knownHandler = this.onKeyPressEvent;
                do 
                {
                    handler = knownHandler;
                    // Combine cannot throw for mismatched delegate types here, because handler and
                    // value are both statically _DctListEvents_KeyPressEventHandler.
                    _DctListEvents_KeyPressEventHandler newValue = ((AxCTLISTLib._DctListEvents_KeyPressEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onKeyPressEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            // Removing from a field that is still null gives null from Delegate.Remove.
            // Unsubscribing before any subscription therefore leaves the field null and exits
            // after one pass.
            remove 
            {
                _DctListEvents_KeyPressEventHandler handler;
                _DctListEvents_KeyPressEventHandler knownHandler = this.onKeyPressEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_KeyPressEventHandler newValue = ((AxCTLISTLib._DctListEvents_KeyPressEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onKeyPressEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Key Up event.
        /// </summary>
        public event _DctListEvents_KeyUpEventHandler KeyUpEvent
        {
            // Subscribing the same delegate twice stores it twice, so invoking onKeyUpEvent calls
            // it twice. Each remove takes away one copy.
            add 
            {
                _DctListEvents_KeyUpEventHandler handler;
                _DctListEvents_KeyUpEventHandler knownHandler = this.onKeyUpEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_KeyUpEventHandler newValue = ((AxCTLISTLib._DctListEvents_KeyUpEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onKeyUpEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_KeyUpEventHandler handler;
                _DctListEvents_KeyUpEventHandler knownHandler = this.onKeyUpEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_KeyUpEventHandler newValue = ((AxCTLISTLib._DctListEvents_KeyUpEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onKeyUpEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Mouse Down event.
        /// </summary>
        public event _DctListEvents_MouseDownEventHandler MouseDownEvent
        {
            // With no other write to onMouseDownEvent in progress, the exchange succeeds on the
            // first pass. Extra passes happen when another write to this same field lands between
            // the read and the exchange.
            add 
            {
                _DctListEvents_MouseDownEventHandler handler;
                _DctListEvents_MouseDownEventHandler knownHandler = this.onMouseDownEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_MouseDownEventHandler newValue = ((AxCTLISTLib._DctListEvents_MouseDownEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onMouseDownEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_MouseDownEventHandler handler;
                _DctListEvents_MouseDownEventHandler knownHandler = this.onMouseDownEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_MouseDownEventHandler newValue = ((AxCTLISTLib._DctListEvents_MouseDownEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onMouseDownEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Mouse Move event.
        /// </summary>
        public event _DctListEvents_MouseMoveEventHandler MouseMoveEvent
        {
            // Delegates are immutable, so code that has already read onMouseMoveEvent keeps
            // invoking the list it read, even while this loop installs a new one.
            add 
            {
                _DctListEvents_MouseMoveEventHandler handler;
                _DctListEvents_MouseMoveEventHandler knownHandler = this.onMouseMoveEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_MouseMoveEventHandler newValue = ((AxCTLISTLib._DctListEvents_MouseMoveEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onMouseMoveEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            // The old list is not modified, so a handler removed here can still be called once
            // more by code holding an earlier snapshot of onMouseMoveEvent.
            remove 
            {
                _DctListEvents_MouseMoveEventHandler handler;
                _DctListEvents_MouseMoveEventHandler knownHandler = this.onMouseMoveEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_MouseMoveEventHandler newValue = ((AxCTLISTLib._DctListEvents_MouseMoveEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onMouseMoveEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Mouse Up event.
        /// </summary>
        public event _DctListEvents_MouseUpEventHandler MouseUpEvent
        {
            // Invoking a combined delegate calls its handlers in the order they were added, so the
            // order of subscriptions here fixes the order in which onMouseUpEvent's subscribers
            // run.
            add 
            {
                _DctListEvents_MouseUpEventHandler handler;
                _DctListEvents_MouseUpEventHandler knownHandler = this.onMouseUpEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_MouseUpEventHandler newValue = ((AxCTLISTLib._DctListEvents_MouseUpEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onMouseUpEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_MouseUpEventHandler handler;
                _DctListEvents_MouseUpEventHandler knownHandler = this.onMouseUpEvent;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_MouseUpEventHandler newValue = ((AxCTLISTLib._DctListEvents_MouseUpEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onMouseUpEvent, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Control Error event.
        /// </summary>
        public event _DctListEvents_CtrlErrorEventHandler CtrlError
        {
            // Adding null leaves the list as it was: Combine returns handler, CompareExchange
            // writes back the same reference, and the loop ends.
            add 
            {
                _DctListEvents_CtrlErrorEventHandler handler;
                _DctListEvents_CtrlErrorEventHandler knownHandler = this.onCtrlError;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_CtrlErrorEventHandler newValue = ((AxCTLISTLib._DctListEvents_CtrlErrorEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onCtrlError, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            // Removing null likewise returns handler unchanged, so onCtrlError keeps all its
            // subscribers.
            remove 
            {
                _DctListEvents_CtrlErrorEventHandler handler;
                _DctListEvents_CtrlErrorEventHandler knownHandler = this.onCtrlError;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_CtrlErrorEventHandler newValue = ((AxCTLISTLib._DctListEvents_CtrlErrorEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onCtrlError, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Item Click event.
        /// </summary>
        public event _DctListEvents_ItemClickEventHandler ItemClick
        {
            // Targets onItemClick. ItemClick has its own delegate type and field, separate from
            // the inherited Click and from ClickEvent.
            add 
            {
                _DctListEvents_ItemClickEventHandler handler;
                _DctListEvents_ItemClickEventHandler knownHandler = this.onItemClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ItemClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_ItemClickEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onItemClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_ItemClickEventHandler handler;
                _DctListEvents_ItemClickEventHandler knownHandler = this.onItemClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ItemClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_ItemClickEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onItemClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Set Tips event.
        /// </summary>
        public event _DctListEvents_SetTipsEventHandler SetTips
        {
            // Same add loop, for onSetTips. Because of the do-while shape, Combine and
            // CompareExchange run at least once per subscription.
            add 
            {
                _DctListEvents_SetTipsEventHandler handler;
                _DctListEvents_SetTipsEventHandler knownHandler = this.onSetTips;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_SetTipsEventHandler newValue = ((AxCTLISTLib._DctListEvents_SetTipsEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onSetTips, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_SetTipsEventHandler handler;
                _DctListEvents_SetTipsEventHandler knownHandler = this.onSetTips;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_SetTipsEventHandler newValue = ((AxCTLISTLib._DctListEvents_SetTipsEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onSetTips, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Check Click event.
        /// </summary>
        public event _DctListEvents_CheckClickEventHandler CheckClick
        {
            // Targets onCheckClick with the shared pattern. When changing either accessor, keep
            // add and remove on the same field so that removals find what adds stored.
            add 
            {
                _DctListEvents_CheckClickEventHandler handler;
                _DctListEvents_CheckClickEventHandler knownHandler = this.onCheckClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_CheckClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_CheckClickEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onCheckClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_CheckClickEventHandler handler;
                _DctListEvents_CheckClickEventHandler knownHandler = this.onCheckClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_CheckClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_CheckClickEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onCheckClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Header Click event.
        /// </summary>
        public event _DctListEvents_HeaderClickEventHandler HeaderClick
        {
            // The loop takes no lock, so a subscription on another thread never blocks this one;
            // at most it causes a retry against onHeaderClick.
            add 
            {
                _DctListEvents_HeaderClickEventHandler handler;
                _DctListEvents_HeaderClickEventHandler knownHandler = this.onHeaderClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_HeaderClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_HeaderClickEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onHeaderClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_HeaderClickEventHandler handler;
                _DctListEvents_HeaderClickEventHandler knownHandler = this.onHeaderClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_HeaderClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_HeaderClickEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onHeaderClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Item Double Click event.
        /// </summary>
        public event _DctListEvents_ItemDblClickEventHandler ItemDblClick
        {
            // ItemDblClick and HeaderDblClick keep lists separate from DblClick, so adding here
            // changes only onItemDblClick.
            add 
            {
                _DctListEvents_ItemDblClickEventHandler handler;
                _DctListEvents_ItemDblClickEventHandler knownHandler = this.onItemDblClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ItemDblClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_ItemDblClickEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onItemDblClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_ItemDblClickEventHandler handler;
                _DctListEvents_ItemDblClickEventHandler knownHandler = this.onItemDblClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ItemDblClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_ItemDblClickEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onItemDblClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Header Double Click event.
        /// </summary>
        public event _DctListEvents_HeaderDblClickEventHandler HeaderDblClick
        {
            // Appends to onHeaderDblClick using the same compare-and-retry steps as KeyDownEvent.
            add 
            {
                _DctListEvents_HeaderDblClickEventHandler handler;
                _DctListEvents_HeaderDblClickEventHandler knownHandler = this.onHeaderDblClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_HeaderDblClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_HeaderDblClickEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onHeaderDblClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_HeaderDblClickEventHandler handler;
                _DctListEvents_HeaderDblClickEventHandler knownHandler = this.onHeaderDblClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_HeaderDblClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_HeaderDblClickEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onHeaderDblClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Right Click event.
        /// </summary>
        public event _DctListEvents_RightClickEventHandler RightClick
        {
            // Appends to onRightClick using the same compare-and-retry steps, so concurrent
            // subscribers are all kept.
            add 
            {
                _DctListEvents_RightClickEventHandler handler;
                _DctListEvents_RightClickEventHandler knownHandler = this.onRightClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_RightClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_RightClickEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onRightClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_RightClickEventHandler handler;
                _DctListEvents_RightClickEventHandler knownHandler = this.onRightClick;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_RightClickEventHandler newValue = ((AxCTLISTLib._DctListEvents_RightClickEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onRightClick, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Start Drag Out event.
        /// </summary>
        public event System.EventHandler StartDragOut
        {
            // Same loop over a System.EventHandler field, so the Combine result is cast to
            // System.EventHandler. value and handler share that type, so Combine's type check
            // passes.
            add 
            {
                System.EventHandler handler;
                System.EventHandler knownHandler = this.onStartDragOut;
                do 
                {
                    handler = knownHandler;
                    System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onStartDragOut, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                System.EventHandler handler;
                System.EventHandler knownHandler = this.onStartDragOut;
                do 
                {
                    handler = knownHandler;
                    System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onStartDragOut, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Change event.
        /// </summary>
        public event _DctListEvents_ChangeEventHandler Change
        {
            // Adds to onChange. A handler attached here stays in the list until a delegate equal
            // to it is passed to remove.
            add 
            {
                _DctListEvents_ChangeEventHandler handler;
                _DctListEvents_ChangeEventHandler knownHandler = this.onChange;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ChangeEventHandler newValue = ((AxCTLISTLib._DctListEvents_ChangeEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onChange, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_ChangeEventHandler handler;
                _DctListEvents_ChangeEventHandler knownHandler = this.onChange;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ChangeEventHandler newValue = ((AxCTLISTLib._DctListEvents_ChangeEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onChange, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Drag List event.
        /// </summary>
        public event _DctListEvents_DragListEventHandler DragList
        {
            // DragList and DropList have separate fields, onDragList and onDropList, so each keeps
            // its own subscriber list.
            add 
            {
                _DctListEvents_DragListEventHandler handler;
                _DctListEvents_DragListEventHandler knownHandler = this.onDragList;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_DragListEventHandler newValue = ((AxCTLISTLib._DctListEvents_DragListEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onDragList, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_DragListEventHandler handler;
                _DctListEvents_DragListEventHandler knownHandler = this.onDragList;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_DragListEventHandler newValue = ((AxCTLISTLib._DctListEvents_DragListEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onDragList, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Drop List event.
        /// </summary>
        public event _DctListEvents_DropListEventHandler DropList
        {
            add 
            {
                _DctListEvents_DropListEventHandler handler;
                _DctListEvents_DropListEventHandler knownHandler = this.onDropList;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_DropListEventHandler newValue = ((AxCTLISTLib._DctListEvents_DropListEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onDropList, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_DropListEventHandler handler;
                _DctListEvents_DropListEventHandler knownHandler = this.onDropList;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_DropListEventHandler newValue = ((AxCTLISTLib._DctListEvents_DropListEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onDropList, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Pre Sort event.
        /// </summary>
        public event _DctListEvents_PreSortEventHandler PreSort
        {
            // Adds to onPreSort with the shared retry loop, and the result is cast to the PreSort
            // handler type.
            add 
            {
                _DctListEvents_PreSortEventHandler handler;
                _DctListEvents_PreSortEventHandler knownHandler = this.onPreSort;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_PreSortEventHandler newValue = ((AxCTLISTLib._DctListEvents_PreSortEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onPreSort, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_PreSortEventHandler handler;
                _DctListEvents_PreSortEventHandler knownHandler = this.onPreSort;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_PreSortEventHandler newValue = ((AxCTLISTLib._DctListEvents_PreSortEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onPreSort, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Column Resize event.
        /// </summary>
        public event _DctListEvents_ColumnResizeEventHandler ColumnResize
        {
            add 
            {
                _DctListEvents_ColumnResizeEventHandler handler;
                _DctListEvents_ColumnResizeEventHandler knownHandler = this.onColumnResize;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ColumnResizeEventHandler newValue = ((AxCTLISTLib._DctListEvents_ColumnResizeEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onColumnResize, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_ColumnResizeEventHandler handler;
                _DctListEvents_ColumnResizeEventHandler knownHandler = this.onColumnResize;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ColumnResizeEventHandler newValue = ((AxCTLISTLib._DctListEvents_ColumnResizeEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onColumnResize, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Before Label Edit event.
        /// </summary>
        public event _DctListEvents_BeforeLabelEditEventHandler BeforeLabelEdit
        {
            // Subscribes to onBeforeLabelEdit. A multicast delegate calls its list in sequence, so
            // a handler that throws stops the handlers combined after it from running.
            add 
            {
                _DctListEvents_BeforeLabelEditEventHandler handler;
                _DctListEvents_BeforeLabelEditEventHandler knownHandler = this.onBeforeLabelEdit;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_BeforeLabelEditEventHandler newValue = ((AxCTLISTLib._DctListEvents_BeforeLabelEditEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onBeforeLabelEdit, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_BeforeLabelEditEventHandler handler;
                _DctListEvents_BeforeLabelEditEventHandler knownHandler = this.onBeforeLabelEdit;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_BeforeLabelEditEventHandler newValue = ((AxCTLISTLib._DctListEvents_BeforeLabelEditEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onBeforeLabelEdit, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The After Label Edit event.
        /// </summary>
        public event _DctListEvents_AfterLabelEditEventHandler AfterLabelEdit
        {
            add 
            {
                _DctListEvents_AfterLabelEditEventHandler handler;
                _DctListEvents_AfterLabelEditEventHandler knownHandler = this.onAfterLabelEdit;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_AfterLabelEditEventHandler newValue = ((AxCTLISTLib._DctListEvents_AfterLabelEditEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onAfterLabelEdit, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_AfterLabelEditEventHandler handler;
                _DctListEvents_AfterLabelEditEventHandler knownHandler = this.onAfterLabelEdit;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_AfterLabelEditEventHandler newValue = ((AxCTLISTLib._DctListEvents_AfterLabelEditEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onAfterLabelEdit, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The FirstDraw event.
        /// </summary>
        public event System.EventHandler FirstDraw
        {
            // FirstDraw keeps its subscribers in onFirstDraw, a plain System.EventHandler field
            // handled by the same retry loop.
            add 
            {
                System.EventHandler handler;
                System.EventHandler knownHandler = this.onFirstDraw;
                do 
                {
                    handler = knownHandler;
                    System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onFirstDraw, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                System.EventHandler handler;
                System.EventHandler knownHandler = this.onFirstDraw;
                do 
                {
                    handler = knownHandler;
                    System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onFirstDraw, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Pre Print event.
        /// </summary>
        public event _DctListEvents_PrePrintEventHandler PrePrint
        {
            add 
            {
                _DctListEvents_PrePrintEventHandler handler;
                _DctListEvents_PrePrintEventHandler knownHandler = this.onPrePrint;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_PrePrintEventHandler newValue = ((AxCTLISTLib._DctListEvents_PrePrintEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onPrePrint, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_PrePrintEventHandler handler;
                _DctListEvents_PrePrintEventHandler knownHandler = this.onPrePrint;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_PrePrintEventHandler newValue = ((AxCTLISTLib._DctListEvents_PrePrintEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onPrePrint, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Column Sorted event.
        /// </summary>
        public event _DctListEvents_ColumnSortedEventHandler ColumnSorted
        {
            add 
            {
                _DctListEvents_ColumnSortedEventHandler handler;
                _DctListEvents_ColumnSortedEventHandler knownHandler = this.onColumnSorted;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ColumnSortedEventHandler newValue = ((AxCTLISTLib._DctListEvents_ColumnSortedEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onColumnSorted, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_ColumnSortedEventHandler handler;
                _DctListEvents_ColumnSortedEventHandler knownHandler = this.onColumnSorted;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_ColumnSortedEventHandler newValue = ((AxCTLISTLib._DctListEvents_ColumnSortedEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onColumnSorted, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The Cell Over event.
        /// </summary>
        public event _DctListEvents_CellOverEventHandler CellOver
        {
            // Adds to onCellOver. Like the other loops here, it exits only once CompareExchange
            // reports the snapshot it started from.
            add 
            {
                _DctListEvents_CellOverEventHandler handler;
                _DctListEvents_CellOverEventHandler knownHandler = this.onCellOver;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_CellOverEventHandler newValue = ((AxCTLISTLib._DctListEvents_CellOverEventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onCellOver, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            remove 
            {
                _DctListEvents_CellOverEventHandler handler;
                _DctListEvents_CellOverEventHandler knownHandler = this.onCellOver;
                do 
                {
                    handler = knownHandler;
                    _DctListEvents_CellOverEventHandler newValue = ((AxCTLISTLib._DctListEvents_CellOverEventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onCellOver, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// The ReSized event.
        /// </summary>
        public event System.EventHandler ReSized
        {
            // Last of the retry-loop events. Like StartDragOut and FirstDraw, it stores a
            // System.EventHandler, here in onReSized.
            add 
            {
                System.EventHandler handler;
                System.EventHandler knownHandler = this.onReSized;
                do 
                {
                    handler = knownHandler;
                    System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onReSized, newValue, handler);
                }
                while ((knownHandler != handler));
            }
            // Same removal as elsewhere: the last equal entry is removed, and an empty result
            // leaves onReSized null.
            remove 
            {
                System.EventHandler handler;
                System.EventHandler knownHandler = this.onReSized;
                do 
                {
                    handler = knownHandler;
                    System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    knownHandler = System.Threading.Interlocked.CompareExchange(
                        ref this.onReSized, newValue, handler);
                }
                while ((knownHandler != handler));
            }
        }
        
        /// <summary>
        /// Set the foreground colour of the column nIndex.
        /// </summary>
        public virtual void set_ColumnForeColor(short nIndex, uint param0)
        {
            // The check runs on every call rather than once, so the same instance fails here while
            // ocx is null and forwards normally once it is set.
            if ((this.ocx == null))
            {
                // The exception carries the wrapper's own name and ActiveXInvokeKind.MethodInvoke,
                // marking the failed access as a method call. Each wrapper below passes its own
                // name the same way.
                throw new AxHost.InvalidActiveXStateException("set_ColumnForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nIndex is a short and the colour a uint, and both are passed through unchanged with
            // no range check in this wrapper.
            this.ocx.set_ColumnForeColor(nIndex, param0);
        }
        /// <summary>
        /// Get the sub-item text for the item nIndex.
        /// </summary>
        public virtual string get_ListSubText(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ListSubText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the string exactly as the interface call gives it. Nothing is cached, so
            // each call goes to the control again.
            string retVal = this.ocx.get_ListSubText(nIndex);
            return retVal;
        }
        /// <summary>
        /// Set the sub-item text for the item nIndex.
        /// </summary>
        public virtual void set_ListSubText(int nIndex, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ListSubText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Writes the text straight through. The wrapper keeps no copy, so get_ListSubText
            // reads back whatever the control now holds.
            this.ocx.set_ListSubText(nIndex, param0);
        }
        /// <summary>
        /// Get the cargo text for the item nIndex.
        /// </summary>
        public virtual string get_ListCargo(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ListCargo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The item index here is an int, whereas set_ColumnForeColor takes its index as a
            // short.
            string retVal = this.ocx.get_ListCargo(nIndex);
            return retVal;
        }
        /// <summary>
        /// Set the cargo text for the item nIndex.
        /// </summary>
        public virtual void set_ListCargo(int nIndex, string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ListCargo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards both arguments as given, with no check on nIndex or on param0.
            this.ocx.set_ListCargo(nIndex, param0);
        }
        /// <summary>
        /// Get the height of the item nIndex.
        /// </summary>
        public virtual short get_ListSubHeight(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ListSubHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The height comes back as a short, so storing it in an int is a widening conversion
            // with no loss.
            short retVal = this.ocx.get_ListSubHeight(nIndex);
            return retVal;
        }
        /// <summary>
        /// Set the height of the item nIndex.
        /// </summary>
        public virtual void set_ListSubHeight(int nIndex, short param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ListSubHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // param0 is a short, so a caller holding an int height must cast it. In an unchecked
            // context, a value such as 40000 wraps to -25536.
            this.ocx.set_ListSubHeight(nIndex, param0);
        }
        /// <summary>
        /// Get the text for a cell [nIndex][nColumn].
        /// </summary>
        public virtual string get_CellText(int nIndex, short nColumn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_CellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The item index is an int and the column index a short, matching the interface call.
            // For example, get_CellText(5, 2) forwards exactly 5 and 2 and returns the control's
            // string unchanged.
            string retVal = this.ocx.get_CellText(nIndex, nColumn);
            return retVal;
        }
    }
}
