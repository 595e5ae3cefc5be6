/*
 * Connects .NET delegates to a COM object's outgoing event interface. Each add method wraps one
 * handler in a new _DCtDaysEvents_SinkHelper, advises that sink on a connection point and appends
 * it to a shared list. Each remove method finds the first sink holding an equal delegate,
 * unadvises it by its cookie and drops it from the list. The connection point is looked up lazily
 * by Init on the first add. When the last sink of any event is removed, the connection point is
 * released and set to null together with the list, so a later add starts over through Init. Every
 * add and remove runs under a lock on the instance, so the list, the connection point and the
 * count test in remove change together.
 */
using System;
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
    internal sealed partial class _DCtDaysEvents_EventProvider : _DCtDaysEvents_Event, IDisposable
    {
        #region Definitions
        // ConnectionPointContainer object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

        // List of EventSinkHelpers.
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        // Connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the container for later lookups. Nothing is connected yet, because the connection
        /// point is only fetched by Init when the first handler of any event is added.
        /// </summary>
        public _DCtDaysEvents_EventProvider(object pConnectionPointContainer)
        {
            // When the argument is a COM object, this cast runs an interface query, so an object
            // without that interface fails here with an InvalidCastException. A null argument
            // passes the cast and stays null until Init calls into it.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pConnectionPointContainer;
        }
        #endregion

        #region IDispose

        /// <summary>
        /// Only suppresses finalization. It neither unadvises sinks nor releases the connection
        /// point; in the shown code that happens only in the remove methods, when the last sink
        /// goes.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #region Helper functions
        /// <summary>
        /// Looks up the connection point for one fixed outgoing interface and starts an empty sink
        /// list. Callers run it under their lock and only while m_ConnectionPoint is null, so a
        /// list that still holds sinks is never replaced.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // The interface ID is built from a fixed 16-byte array and passed by ref, because
            // FindConnectionPoint takes the ID as a ref parameter.
            Guid g = new Guid(new byte[] { 0x60, 0xb1, 0x8c, 0x3e, 0xe1, 0xe8, 0xa1, 0x45, 0x99, 0xd6, 0x9e, 0x0e, 0x14, 0x33, 0x9e, 0x29 });
            // A failing HRESULT from the container surfaces as an exception. That leaves
            // m_ConnectionPoint null and the list unset, so the add that called Init fails and the
            // next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);

            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // The list is created only after the lookup succeeds, so in this class a non-null list
            // always comes with a non-null connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region _DCtDaysEvents_Event Members

        /// <summary>
        /// Subscribes one Click handler through its own sink and Advise cookie. Two handlers on
        /// Click, or the same handler added twice, therefore become two separate connections and
        /// two list entries.
        /// </summary>
        public void add_Click(_DCtDaysEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                // A null connection point marks either the first subscription or one made after
                // the last sink was removed. In both cases the list is null too, and Init rebuilds
                // both.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                // If Advise throws, the new sink never reaches the list, while a connection point
                // found by Init just before stays set for later adds.
                m_ConnectionPoint.Advise(pSink, out cookie);
                // The cookie is kept on the sink because the remove methods need it for Unadvise,
                // which cuts exactly this one connection.
                pSink.m_dwCookie = cookie;
                pSink.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Unsubscribes one Click handler. Only the first sink whose Click delegate equals the
        /// argument is taken out of the list and unadvised, even if the handler was added more than
        /// once.
        /// </summary>
        public void remove_Click(_DCtDaysEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so any removal is a no-op. Removing a
                // handler that was never added also changes nothing, because the loop finds no
                // match.
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    // Sinks made for other events leave this delegate null and are skipped.
                    // Delegate Equals compares target and method, so a new delegate built from the
                    // same method and object still matches.
                    if ((pSink.m_ClickDelegate != null) && pSink.m_ClickDelegate.Equals(handler))
                    {
                        // Removal from the list comes before Unadvise. If Unadvise throws, the
                        // sink is already off the list and the release step below does not run.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // count was read before RemoveAt, so 1 means this sink was the only sink
                        // of any event. Example: with one Click and one KeyDown sink, count is 2
                        // here and the connection stays; removing the remaining KeyDown later sees
                        // 1 and releases it.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping at the first match also keeps the loop from indexing past the
                        // shrunken list with the stale count.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the Click pattern but stores the handler in the sink's DblClick delegate field,
        /// which is the field remove_DblClick later compares against.
        /// </summary>
        public void add_DblClick(_DCtDaysEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                // Each Advise hands the connection point a fresh sink object, so three DblClick
                // handlers mean three cookies and three list entries.
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Checks only the DblClick delegate of each sink, so a handler that is also subscribed to
        /// Click keeps that subscription when it is removed from DblClick.
        /// </summary>
        public void remove_DblClick(_DCtDaysEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_DblClickDelegate != null) && pSink.m_DblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // ReleaseComObject drops the runtime wrapper's reference count on the
                        // connection point. Both fields then become null together, so the next add
                        // of any event runs Init again.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If KeyDown is the first subscription on a fresh provider, Init runs. A second KeyDown
        /// subscription reuses the same connection point and appends a second sink.
        /// </summary>
        public void add_KeyDown(_DCtDaysEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                // The delegate is assigned after Advise returns, so the cookie and the delegate
                // are both set before the sink joins the list that remove searches.
                pSink.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// The search walks the list from index 0, so when duplicates exist the oldest matching
        /// KeyDown sink is removed first.
        /// </summary>
        public void remove_KeyDown(_DCtDaysEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_KeyDownDelegate != null) && pSink.m_KeyDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Worked case: with a single KeyDown sink, count is 1, so after Unadvise
                        // the wrapper is released and both fields become null.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a KeyPress handler through its own sink. The lock on the instance keeps two threads
        /// from both seeing a null connection point and running Init twice.
        /// </summary>
        public void add_KeyPress(_DCtDaysEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// A null handler never matches: stored delegates are tested for null first, and a non-null
        /// delegate never equals null. A sink added with a null handler is therefore never found
        /// here either.
        /// </summary>
        public void remove_KeyPress(_DCtDaysEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_KeyPressDelegate != null) && pSink.m_KeyPressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Any other sink still in the list, of whatever event, keeps the
                        // connection point alive past this removal.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a KeyUp handler. Nothing checks whether the handler is already present, so
        /// each call adds another connection.
        /// </summary>
        public void add_KeyUp(_DCtDaysEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Scans the sinks of all events in subscription order, so its cost grows with the total
        /// number of sinks, not only the KeyUp ones.
        /// </summary>
        public void remove_KeyUp(_DCtDaysEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_KeyUpDelegate != null) && pSink.m_KeyUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie saved by add_KeyUp for this very sink, so other
                        // KeyUp connections remain in place.
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a MouseDown handler. The sink list and connection point it touches are the same
        /// ones that every other add and remove method uses.
        /// </summary>
        public void add_MouseDown(_DCtDaysEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                // On a connection point just obtained by Init, this is the first Advise; later
                // adds reuse that point without another lookup.
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Detaches one MouseDown handler. The sink is found by delegate equality, not by sink
        /// identity, so callers pass the handler they subscribed.
        /// </summary>
        public void remove_MouseDown(_DCtDaysEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_MouseDownDelegate != null) && pSink.m_MouseDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // With a MouseDown and a MouseUp sink present, count is 2 and the
                        // connection stays; only the removal that empties the list releases it.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each MouseMove handler costs one COM connection, so many subscribers mean many Advise
        /// cookies on the same point.
        /// </summary>
        public void add_MouseMove(_DCtDaysEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Returns quietly when nothing was ever subscribed, since the list is still null before
        /// the first Init.
        /// </summary>
        public void remove_MouseMove(_DCtDaysEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_MouseMoveDelegate != null) && pSink.m_MouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Because the test uses the count taken before removal, the list is now
                        // empty. After this step it is null rather than empty.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If an earlier remove emptied the provider, this call finds a null connection point and
        /// looks it up again through Init.
        /// </summary>
        public void add_MouseUp(_DCtDaysEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Takes off one MouseUp subscription. After the break, nothing else in the list is
        /// touched.
        /// </summary>
        public void remove_MouseUp(_DCtDaysEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_MouseUpDelegate != null) && pSink.m_MouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Reaching this means the MouseUp sink just removed was the last entry,
                        // whatever event it was listed for.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a TimeSelect handler. The whole body runs under the instance lock, including
        /// the COM call to Advise.
        /// </summary>
        public void add_TimeSelect(_DCtDaysEvents_TimeSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_TimeSelectDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Only the first sink whose TimeSelect delegate equals the handler is removed, so a
        /// handler added twice needs two remove calls.
        /// </summary>
        public void remove_TimeSelect(_DCtDaysEvents_TimeSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_TimeSelectDelegate != null) && pSink.m_TimeSelectDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Worked case: add TimeSelect twice, then remove once; count is 2 and one
                        // sink is left. Remove again; count is 1 and the connection is released.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a TimeChange handler. On its own sink, the TimeChange field is set and the other
        /// delegate fields are left as the sink helper creates them.
        /// </summary>
        public void add_TimeChange(_DCtDaysEvents_TimeChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_TimeChangeDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Scans for the TimeChange handler and leaves sinks of every other event alone, even those
        /// with the same target object.
        /// </summary>
        public void remove_TimeChange(_DCtDaysEvents_TimeChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_TimeChangeDelegate != null) && pSink.m_TimeChangeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // The release happens inside the loop, right after Unadvise, and is
                        // followed at once by the break.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AppDblClick handler. If the constructor received null, the Init call here
        /// is where that first fails.
        /// </summary>
        public void add_AppDblClick(_DCtDaysEvents_AppDblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AppDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Removes the first AppDblClick sink that matches. Equals on a multicast delegate compares
        /// its whole invocation list, so a combined delegate only matches an equal combination.
        /// </summary>
        public void remove_AppDblClick(_DCtDaysEvents_AppDblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AppDblClickDelegate != null) && pSink.m_AppDblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Worked case: the list holds only this AppDblClick sink, count is 1, so
                        // it is unadvised, then the wrapper is released and both fields are
                        // cleared.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers an AppSelect handler. The sink joins the list only after Advise succeeds and
        /// the cookie and delegate are stored on it.
        /// </summary>
        public void add_AppSelect(_DCtDaysEvents_AppSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AppSelectDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Unregisters one AppSelect handler. If the list was cleared by an earlier removal of the
        /// last sink, the null test returns at once.
        /// </summary>
        public void remove_AppSelect(_DCtDaysEvents_AppSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AppSelectDelegate != null) && pSink.m_AppSelectDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // The pre-removal count is compared with 1 rather than checking the list
                        // afterwards; both mean the list is now empty.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds an AppChanged handler through a new sink and cookie, reusing the shared connection
        /// point when one is already held.
        /// </summary>
        public void add_AppChanged(_DCtDaysEvents_AppChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AppChangedDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Finds the first sink whose AppChanged delegate equals the handler; sinks created for
        /// other events have this field null and are passed over.
        /// </summary>
        public void remove_AppChanged(_DCtDaysEvents_AppChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AppChangedDelegate != null) && pSink.m_AppChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The saved cookie identifies this AppChanged connection on the connection
                        // point; other sinks keep receiving their events.
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a DrawComplete handler. Like every add here, it takes the instance lock
        /// before reading m_ConnectionPoint.
        /// </summary>
        public void add_DrawComplete(_DCtDaysEvents_DrawCompleteEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_DrawCompleteDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Removes at most one DrawComplete sink per call, then stops the loop.
        /// </summary>
        public void remove_DrawComplete(_DCtDaysEvents_DrawCompleteEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_DrawCompleteDelegate != null) && pSink.m_DrawCompleteDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // When this was the final sink, the wrapper is released and both fields
                        // become null, so the provider returns to the state it had right after
                        // construction.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds an AddAppointment handler. Each call yields its own sink, so list order follows the
        /// order of subscription across all events.
        /// </summary>
        public void add_AddAppointment(_DCtDaysEvents_AddAppointmentEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AddAppointmentDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Drops the earliest AddAppointment sink whose delegate equals the argument; later
        /// duplicates stay subscribed.
        /// </summary>
        public void remove_AddAppointment(_DCtDaysEvents_AddAppointmentEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AddAppointmentDelegate != null) && pSink.m_AddAppointmentDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // With any other sink still present, count is above 1 and the connection
                        // point is kept for the remaining subscribers.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers an AppUnSelect handler. When the connection point is missing, Init runs first
        /// and creates the list that the sink is appended to.
        /// </summary>
        public void add_AppUnSelect(_DCtDaysEvents_AppUnSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AppUnSelectDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Unsubscribes one AppUnSelect handler. A handler that does not match any sink leaves the
        /// list and the connection unchanged.
        /// </summary>
        public void remove_AppUnSelect(_DCtDaysEvents_AppUnSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AppUnSelectDelegate != null) && pSink.m_AppUnSelectDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Worked case: after one AppUnSelect add and one remove, count is 1 here
                        // and the shared state is cleared.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AppPreSelect handler. The cookie returned by Advise is saved on the sink
        /// before the sink is listed.
        /// </summary>
        public void add_AppPreSelect(_DCtDaysEvents_AppPreSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AppPreSelectDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Searches the AppPreSelect delegate of each sink in list order and stops at the first
        /// equal one.
        /// </summary>
        public void remove_AppPreSelect(_DCtDaysEvents_AppPreSelectEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AppPreSelectDelegate != null) && pSink.m_AppPreSelectDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Once RemoveAt has run, Unadvise stops the connection point from calling
                        // this sink; the cookie is the only link between the two.
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a TextChange handler. It holds the lock through Init, Advise and the list append,
        /// so a concurrent remove cannot clear the fields midway.
        /// </summary>
        public void add_TextChange(_DCtDaysEvents_TextChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_TextChangeDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Removes one TextChange subscription. The null-list test also covers calls made after the
        /// final sink was removed.
        /// </summary>
        public void remove_TextChange(_DCtDaysEvents_TextChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_TextChangeDelegate != null) && pSink.m_TextChangeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // This branch runs at most once per emptying of the list, because the
                        // fields it clears are rebuilt only by Init.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a StartDragOut handler, creating the connection point through Init when none is
        /// held.
        /// </summary>
        public void add_StartDragOut(_DCtDaysEvents_StartDragOutEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_StartDragOutDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Detaches the first StartDragOut sink with an equal delegate. Index-based removal is
        /// possible because the loop breaks right after it.
        /// </summary>
        public void remove_StartDragOut(_DCtDaysEvents_StartDragOutEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_StartDragOutDelegate != null) && pSink.m_StartDragOutDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // With exactly one entry before removal, the wrapper and list are dropped;
                        // with more entries, nothing is released.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a DropList handler on its own connection, identified later by the cookie stored on
        /// its sink.
        /// </summary>
        public void add_DropList(_DCtDaysEvents_DropListEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_DropListDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Finds the DropList sink by delegate equality. A handler subscribed to DropList twice
        /// leaves one subscription after one call.
        /// </summary>
        public void remove_DropList(_DCtDaysEvents_DropListEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_DropListDelegate != null) && pSink.m_DropListDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Worked case: a DropList and a ColorLine sink are present; removing
                        // DropList sees count 2 and keeps the shared connection point.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a ColorLine handler. A provider emptied earlier starts again here from a fresh
        /// Init lookup.
        /// </summary>
        public void add_ColorLine(_DCtDaysEvents_ColorLineEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_ColorLineDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Removes one ColorLine handler. Sinks of other events are compared on their own ColorLine
        /// field, which is null, so they never match.
        /// </summary>
        public void remove_ColorLine(_DCtDaysEvents_ColorLineEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_ColorLineDelegate != null) && pSink.m_ColorLineDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // The count here includes sinks of every event, not only ColorLine ones.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a DisplayMenu handler through a new sink, Advise and list append under the
        /// instance lock.
        /// </summary>
        public void add_DisplayMenu(_DCtDaysEvents_DisplayMenuEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_DisplayMenuDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching DisplayMenu sink and leaves the rest of the list in its
        /// original order.
        /// </summary>
        public void remove_DisplayMenu(_DCtDaysEvents_DisplayMenuEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_DisplayMenuDelegate != null) && pSink.m_DisplayMenuDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie saved by add_DisplayMenu is what Unadvise needs to end this
                        // particular connection.
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a CtrlError handler. Each such handler gets its own connection, as with every other
        /// event here.
        /// </summary>
        public void add_CtrlError(_DCtDaysEvents_CtrlErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_CtrlErrorDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Removes one CtrlError handler. The loop bound is fixed at the count read before any
        /// change, which is safe only because the loop exits right after a removal.
        /// </summary>
        public void remove_CtrlError(_DCtDaysEvents_CtrlErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_CtrlErrorDelegate != null) && pSink.m_CtrlErrorDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // When this CtrlError sink was the last one of any event, the connection
                        // point is released and both fields are reset to null.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an AppPreDrop handler. Any exception from Init or Advise leaves the list
        /// without this sink.
        /// </summary>
        public void add_AppPreDrop(_DCtDaysEvents_AppPreDropEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_AppPreDropDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Looks for the AppPreDrop delegate equal to the argument and removes only the first such
        /// sink.
        /// </summary>
        public void remove_AppPreDrop(_DCtDaysEvents_AppPreDropEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_AppPreDropDelegate != null) && pSink.m_AppPreDropDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Worked case: three sinks present and one removed gives count 3 here, so
                        // no release; two more removals are needed before the count reaches 1.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a PrePrint handler, reusing the connection point when the list already holds
        /// sinks of any event.
        /// </summary>
        public void add_PrePrint(_DCtDaysEvents_PrePrintEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_PrePrintDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Detaches one PrePrint subscription. When nothing at all is subscribed, the null-list
        /// test returns at once.
        /// </summary>
        public void remove_PrePrint(_DCtDaysEvents_PrePrintEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_PrePrintDelegate != null) && pSink.m_PrePrintDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // Emptying the list through PrePrint releases the connection just as
                        // emptying it through any other event does.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a FirstDraw handler. If this is the very first subscription, Init first obtains the
        /// connection point from the container kept since construction.
        /// </summary>
        public void add_FirstDraw(_DCtDaysEvents_FirstDrawEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DCtDaysEvents_SinkHelper pSink = new _DCtDaysEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(pSink, out cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_FirstDrawDelegate = handler;
                m_aEventSinkHelpers.Add(pSink);
            }
        }

        /// <summary>
        /// Removes the first sink whose FirstDraw delegate equals the handler; unmatched calls
        /// leave everything as it was.
        /// </summary>
        public void remove_FirstDraw(_DCtDaysEvents_FirstDrawEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _DCtDaysEvents_SinkHelper pSink = (_DCtDaysEvents_SinkHelper)m_aEventSinkHelpers[index];

                    if ((pSink.m_FirstDrawDelegate != null) && pSink.m_FirstDrawDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                        // With this FirstDraw sink as the only entry, the connection point is
                        // released and the provider waits for the next add to run Init again.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
