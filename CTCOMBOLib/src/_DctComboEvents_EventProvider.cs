/*
 * Adapts the combo control's COM connection point to .NET events. Each subscription creates its
 * own sink helper, advises it on the connection point and stores the handler in that helper's
 * field for the event; unsubscribing finds the helper holding an equal delegate and unadvises it.
 * The connection point is looked up on the first subscription and released when the last sink
 * goes, so the list and the point are either both null or both set. All changes to them happen
 * under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CTCOMBOLib
{
    /// <summary>
    /// Connects _DctComboEvents_Event handlers to the control's connection point: one sink per
    /// handler, advised on add and unadvised on remove; the point is released with the last sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    internal sealed class _DctComboEvents_EventProvider : _DctComboEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from construction because each first subscription repeats the lookup, including
        /// after the point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per active subscription, in subscription order. It is null
        /// whenever m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public _DctComboEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException at construction if the object does not
            // implement IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        private void Add(Action<_DctComboEvents_SinkHelper> set)
        {
            lock (this)
            {
                // The lookup is lazy: no connection point is held while there are no subscribers,
                // including after the last one was removed.
                if (this.m_ConnectionPoint == null)
                {
                    Guid guid = typeof(_DctComboEvents).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
                    this.m_aEventSinkHelpers = new ArrayList();
                }
                _DctComboEvents_SinkHelper sinkHelper = new _DctComboEvents_SinkHelper();
                // Advise fills the helper's cookie, which Remove later needs for Unadvise. If
                // Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                set(sinkHelper);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        private void Remove(Func<_DctComboEvents_SinkHelper, Delegate> get, Delegate handler)
        {
            lock (this)
            {
                // Removing when nothing was ever added, or after everything has been removed, does
                // nothing.
                if (this.m_aEventSinkHelpers == null) return;
                foreach (_DctComboEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                {
                    // Helpers created for other events hold null in this field and are skipped.
                    // Only the first helper with an equal delegate is removed, so a handler added
                    // twice needs two removes.
                    if (get(sinkHelper) == null || !get(sinkHelper).Equals(handler)) continue;
                    this.m_aEventSinkHelpers.Remove(sinkHelper);
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (this.m_aEventSinkHelpers.Count == 0)
                    {
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                    // The immediate return matters: the ArrayList was just modified, and
                    // continuing the foreach would throw InvalidOperationException.
                    return;
                }
            }
        }

        public event _DctComboEvents_ClickEventHandler Click
        {
            // Every accessor passes a lambda naming its own helper field, which lets one Add and
            // one Remove serve all events.
            add { Add(h => h.m_ClickDelegate = value); }
            remove { Remove(h => h.m_ClickDelegate, value); }
        }

        public event _DctComboEvents_DblClickEventHandler DblClick
        {
            add { Add(h => h.m_DblClickDelegate = value); }
            remove { Remove(h => h.m_DblClickDelegate, value); }
        }

        public event _DctComboEvents_KeyDownEventHandler KeyDown
        {
            add { Add(h => h.m_KeyDownDelegate = value); }
            remove { Remove(h => h.m_KeyDownDelegate, value); }
        }

        public event _DctComboEvents_KeyPressEventHandler KeyPress
        {
            add { Add(h => h.m_KeyPressDelegate = value); }
            remove { Remove(h => h.m_KeyPressDelegate, value); }
        }

        public event _DctComboEvents_KeyUpEventHandler KeyUp
        {
            add { Add(h => h.m_KeyUpDelegate = value); }
            remove { Remove(h => h.m_KeyUpDelegate, value); }
        }

        public event _DctComboEvents_MouseDownEventHandler MouseDown
        {
            add { Add(h => h.m_MouseDownDelegate = value); }
            remove { Remove(h => h.m_MouseDownDelegate, value); }
        }

        public event _DctComboEvents_MouseMoveEventHandler MouseMove
        {
            add { Add(h => h.m_MouseMoveDelegate = value); }
            remove { Remove(h => h.m_MouseMoveDelegate, value); }
        }

        public event _DctComboEvents_MouseUpEventHandler MouseUp
        {
            add { Add(h => h.m_MouseUpDelegate = value); }
            remove { Remove(h => h.m_MouseUpDelegate, value); }
        }

        public event _DctComboEvents_ReadyStateChangeEventHandler ReadyStateChange
        {
            add { Add(h => h.m_ReadyStateChangeDelegate = value); }
            remove { Remove(h => h.m_ReadyStateChangeDelegate, value); }
        }

        public event _DctComboEvents_CtrlErrorEventHandler CtrlError
        {
            add { Add(h => h.m_CtrlErrorDelegate = value); }
            remove { Remove(h => h.m_CtrlErrorDelegate, value); }
        }

        public event _DctComboEvents_ChangeEventHandler Change
        {
            add { Add(h => h.m_ChangeDelegate = value); }
            remove { Remove(h => h.m_ChangeDelegate, value); }
        }

        public event _DctComboEvents_SelectEventHandler Select
        {
            add { Add(h => h.m_SelectDelegate = value); }
            remove { Remove(h => h.m_SelectDelegate, value); }
        }

        public event _DctComboEvents_ItemAddedEventHandler ItemAdded
        {
            add { Add(h => h.m_ItemAddedDelegate = value); }
            remove { Remove(h => h.m_ItemAddedDelegate, value); }
        }

        public event _DctComboEvents_ScrollEventHandler Scroll
        {
            add { Add(h => h.m_ScrollDelegate = value); }
            remove { Remove(h => h.m_ScrollDelegate, value); }
        }

        public event _DctComboEvents_MouseOnEventHandler MouseOn
        {
            add { Add(h => h.m_MouseOnDelegate = value); }
            remove { Remove(h => h.m_MouseOnDelegate, value); }
        }

        public event _DctComboEvents_FirstDrawEventHandler FirstDraw
        {
            add { Add(h => h.m_FirstDrawDelegate = value); }
            remove { Remove(h => h.m_FirstDrawDelegate, value); }
        }

        /// <summary>
        /// Only suppresses finalization. Advised sinks and the connection point are released only
        /// through the remove accessors.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
