/*
 * Bridges .NET event subscriptions to the connection-point events of the color combo COM object.
 * The constructor keeps the object as an IConnectionPointContainer, and the first add_ call of any
 * event runs Init, which finds the event connection point and creates the helper list that all
 * events share. Each add_ advises a new _DctColorComboEvents_SinkHelper holding one delegate and
 * records its cookie. Each remove_ unadvises the first helper whose delegate for that event is
 * equal. When the last helper goes, it releases the connection point and nulls both fields, so the
 * next add_ starts again through Init. Every add_ and remove_ locks on the provider instance.
 */
namespace CTCOLORCOMBOLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed class _DctColorComboEvents_EventProvider : _DctColorComboEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object from the constructor; Init is its only user, to look up the event
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per successful add_ call, across all event types, each with one delegate
        /// field set and its advise cookie. It is null before the first add_ and again after the
        /// last helper is removed, and remove_ methods treat null as nothing to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last helper is removed. add_ methods test this
        /// field, not the list, to decide whether Init is needed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast queries the object for IConnectionPointContainer and throws
        /// InvalidCastException here if it is not supported. No connection point is looked up until
        /// the first subscription.
        /// </summary>
        public _DctColorComboEvents_EventProvider(object RCWIn)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWIn;
        }

        /// <summary>
        /// Subscribes one Change handler by advising a dedicated sink helper. Adding the same
        /// delegate twice advises two helpers with separate cookies, and two remove_Change calls
        /// are then needed to detach both.
        /// </summary>
        public void add_Change(_DctColorComboEvents_ChangeEventHandler eventSink)
        {
            // Locks on the provider itself, so Init, Advise and the list update form one step
            // relative to every other add_ and remove_ call on this instance.
            Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point and list are created on the first subscription
                // of any event, or on the first one after the last helper was removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh helper per handler gives each subscription its own cookie, so it can be
                // unadvised alone.
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                // Advise registers the helper with the COM source and returns a cookie. If it
                // throws, the helper never reaches the list and finally still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out num);
                // remove_Change later passes this cookie to Unadvise; it is the only link back to
                // this registration.
                helper.m_dwCookie = num;
                // Only the Change field is set; the helper's other delegate fields stay null,
                // which lets every other remove_ method skip it.
                helper.m_ChangeDelegate = eventSink;
                // Appended at the end, so remove_Change meets the oldest matching registration
                // first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Click handler with the same lock, lazy Init and per-handler cookie scheme
        /// as add_Change.
        /// </summary>
        public void add_Click(_DctColorComboEvents_ClickEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Click helpers carry only m_ClickDelegate, so only remove_Click matches them.
                helper.m_ClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a CtrlError handler; an identical delegate added again gets its own helper and
        /// cookie.
        /// </summary>
        public void add_CtrlError(_DctColorComboEvents_CtrlErrorEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                // Shared with all other events: if any handler is already subscribed, Init is
                // skipped and the existing connection point is reused.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Stored alone on this helper so remove_CtrlError can find it by delegate
                // equality.
                helper.m_CtrlErrorDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DblClick handler in the same way as add_Change, under the provider lock.
        /// </summary>
        public void add_DblClick(_DctColorComboEvents_DblClickEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // The delegate is set after Advise, so the helper is already registered with the
                // source before it holds a handler.
                helper.m_DblClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a FirstDraw handler through its own advised helper.
        /// </summary>
        public void add_FirstDraw(_DctColorComboEvents_FirstDrawEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only m_FirstDrawDelegate is filled; remove_FirstDraw matches on this field.
                helper.m_FirstDrawDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler; each call adds one helper and one connection-point
        /// registration.
        /// </summary>
        public void add_KeyDown(_DctColorComboEvents_KeyDownEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // The KeyDown helper is kept in the shared list alongside helpers of every other
                // event.
                helper.m_KeyDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler under the same lock and lazy-Init rule as the other add_
        /// methods.
        /// </summary>
        public void add_KeyPress(_DctColorComboEvents_KeyPressEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // remove_KeyPress identifies this helper by this field alone.
                helper.m_KeyPressDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a KeyUp handler as a new advised helper with its own cookie.
        /// </summary>
        public void add_KeyUp(_DctColorComboEvents_KeyUpEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // If Advise above threw, this line is not reached and the list is unchanged.
                helper.m_KeyUpDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler in the same way as add_Change.
        /// </summary>
        public void add_MouseDown(_DctColorComboEvents_MouseDownEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Other delegate fields stay null, so removing handlers of other events never
                // detaches this helper.
                helper.m_MouseDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseMove handler; the first subscription of any kind triggers Init.
        /// </summary>
        public void add_MouseMove(_DctColorComboEvents_MouseMoveEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Matched later by remove_MouseMove through delegate equality on this field.
                helper.m_MouseMoveDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseOn handler with its own helper and advise cookie.
        /// </summary>
        public void add_MouseOn(_DctColorComboEvents_MouseOnEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // The helper is appended, so the list length grows by exactly one per successful
                // add_.
                helper.m_MouseOnDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseUp handler under the provider lock, advising a dedicated helper.
        /// </summary>
        public void add_MouseUp(_DctColorComboEvents_MouseUpEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only remove_MouseUp looks at this field.
                helper.m_MouseUpDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Scroll handler the same way as the other add_ methods.
        /// </summary>
        public void add_Scroll(_DctColorComboEvents_ScrollEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // One registration per call; the same delegate added twice needs two remove_Scroll
                // calls.
                helper.m_ScrollDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a Select handler with lazy Init, Advise and a recorded cookie.
        /// </summary>
        public void add_Select(_DctColorComboEvents_SelectEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DctColorComboEvents_SinkHelper helper = new _DctColorComboEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Last add_ variant; like the others it only appends, and removal happens through
                // remove_Select.
                helper.m_SelectDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finds the event connection point and starts an empty helper list. Callers hold the lock
        /// and call it only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Interface id of the event interface, built from its 16 bytes; FindConnectionPoint
            // looks up the source's connection point by this id.
            Guid riid = new Guid(new byte[] { 
                0x84, 0x9c, 0x40, 140, 0xe9, 0xee, 240, 0x47, 0xa8, 0x8f, 180, 0x20, 0xe9, 0xc1, 0x4d, 40
             });
            // If the object exposes no connection point for this id, the call throws and
            // m_ConnectionPoint stays null, so the next add_ tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // Replaces the list only on this path, where the connection point was just looked up;
            // the remove_ methods null both fields together.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Detaches the first helper whose Change delegate equals eventSink. Delegate equality
        /// compares target and method, so an equivalent new delegate instance also matches.
        /// </summary>
        public void remove_Change(_DctColorComboEvents_ChangeEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, so the call does nothing and the
                // connection point is never touched.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before removal. The loop visits indices 0 to count-1 and
                    // stops at the first match, so a removal never shifts an index the loop still
                    // reads.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers for other events have a null m_ChangeDelegate and are
                            // skipped; an eventSink that matches nothing leaves the state
                            // unchanged.
                            if ((helper1.m_ChangeDelegate != null) && helper1.m_ChangeDelegate.Equals(eventSink))
                            {
                                // The helper leaves the list, then is unadvised with the cookie
                                // that add_Change recorded.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                // Since count is the pre-removal size, count <= 1 means the list
                                // is now empty. Example: with one Change and one Click helper,
                                // count is 2, so removing Change keeps the connection point;
                                // removing Click later sees count 1 and tears it down.
                                if (count <= 1)
                                {
                                    // Decrements the wrapper's reference on the connection point;
                                    // the next add_ obtains a new one through Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Nulling both fields returns the provider to its state after
                                    // construction, which is what the add_ and remove_ null checks
                                    // rely on.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // No match at this index: move on, and leave the loop after the last
                            // index that existed before removal.
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Click subscription in the same way as remove_Change; only the first equal
        /// delegate is detached.
        /// </summary>
        public void remove_Click(_DctColorComboEvents_ClickEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only helpers created by add_Click have m_ClickDelegate set.
                            if ((helper1.m_ClickDelegate != null) && helper1.m_ClickDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                // The last helper of any event type is gone, so the shared
                                // connection point is released.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one CtrlError handler; it does nothing if none is subscribed or none matches.
        /// </summary>
        public void remove_CtrlError(_DctColorComboEvents_CtrlErrorEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers for other events are skipped because this field is null on
                            // them.
                            if ((helper1.m_CtrlErrorDelegate != null) && helper1.m_CtrlErrorDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                // The teardown depends on the total helper count, not on how many
                                // CtrlError handlers existed.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first DblClick helper whose delegate equals eventSink, under the provider
        /// lock.
        /// </summary>
        public void remove_DblClick(_DctColorComboEvents_DblClickEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A match stops the loop, so duplicate DblClick registrations need one
                            // call each.
                            if ((helper1.m_DblClickDelegate != null) && helper1.m_DblClickDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs whether or not other helpers remain; only the
                                // release below depends on the count.
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one FirstDraw handler using the cookie stored by add_FirstDraw.
        /// </summary>
        public void remove_FirstDraw(_DctColorComboEvents_FirstDrawEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Both checks are needed: the null test skips helpers of other events
                            // before Equals is called.
                            if ((helper1.m_FirstDrawDelegate != null) && helper1.m_FirstDrawDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                // Empty list after removal: release the connection point so a
                                // later add_ runs Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyDown subscription; the search is linear over the shared list.
        /// </summary>
        public void remove_KeyDown(_DctColorComboEvents_KeyDownEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Matching is by delegate equality, so an equivalent delegate instance
                            // is enough.
                            if ((helper1.m_KeyDownDelegate != null) && helper1.m_KeyDownDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    // The list is nulled too, so later remove_ calls return at the
                                    // null check.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first KeyPress helper that matches eventSink.
        /// </summary>
        public void remove_KeyPress(_DctColorComboEvents_KeyPressEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers whose KeyPress field is null belong to other events and are
                            // passed over.
                            if ((helper1.m_KeyPressDelegate != null) && helper1.m_KeyPressDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Setting this to null makes the next add_ call run Init.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyUp subscription in the same way as remove_Change.
        /// </summary>
        public void remove_KeyUp(_DctColorComboEvents_KeyUpEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the first equal KeyUp delegate is detached per call.
                            if ((helper1.m_KeyUpDelegate != null) && helper1.m_KeyUpDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Reached only when the removed helper was the sole entry in
                                    // the list.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one MouseDown handler and its connection-point registration.
        /// </summary>
        public void remove_MouseDown(_DctColorComboEvents_MouseDownEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Null MouseDown fields mark helpers of other events.
                            if ((helper1.m_MouseDownDelegate != null) && helper1.m_MouseDownDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // The provider is back to its initial state, so subscriptions
                                    // must start over through Init.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first MouseMove helper whose delegate equals eventSink.
        /// </summary>
        public void remove_MouseMove(_DctColorComboEvents_MouseMoveEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A non-matching eventSink leaves the list and connection point
                            // unchanged.
                            if ((helper1.m_MouseMoveDelegate != null) && helper1.m_MouseMoveDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    // The last helper of any kind was removed, so the connection
                                    // point is released.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one MouseOn handler; it does nothing when no helpers exist.
        /// </summary>
        public void remove_MouseOn(_DctColorComboEvents_MouseOnEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Matched on m_MouseOnDelegate, the field add_MouseOn set.
                            if ((helper1.m_MouseOnDelegate != null) && helper1.m_MouseOnDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                // count holds the size before removal, so 1 here means the list
                                // has just become empty.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseUp subscription under the provider lock.
        /// </summary>
        public void remove_MouseUp(_DctColorComboEvents_MouseUpEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers from add_MouseUp are the only ones with this field set.
                            if ((helper1.m_MouseUpDelegate != null) && helper1.m_MouseUpDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // After this, the remove_ methods find a null list and return
                                    // at once.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first Scroll helper that matches eventSink.
        /// </summary>
        public void remove_Scroll(_DctColorComboEvents_ScrollEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate equality decides the match, not helper position.
                            if ((helper1.m_ScrollDelegate != null) && helper1.m_ScrollDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // Move to the next index; the bound is the count taken before any
                            // removal.
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Select subscription in the same way as the other remove_ methods.
        /// </summary>
        public void remove_Select(_DctColorComboEvents_SelectEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DctColorComboEvents_SinkHelper helper1 = (_DctColorComboEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only helpers created by add_Select can match here.
                            if ((helper1.m_SelectDelegate != null) && helper1.m_SelectDelegate.Equals(eventSink))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                                // The shared list is now empty, so the connection point and list
                                // are both dropped.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs even if Unadvise or ReleaseComObject threw, so the provider lock is never
                // left held.
                Monitor.Exit(this);
            }
        }
    }
}
