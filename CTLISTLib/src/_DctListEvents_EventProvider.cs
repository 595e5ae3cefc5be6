/*
 * Connects managed delegates to a COM event source through the connection-point protocol, with one
 * COM advise per subscribed handler. The constructor keeps the source as an
 * IConnectionPointContainer. The first add_ call of any event kind runs Init, which looks up the
 * connection point for one fixed interface ID and creates the helper list. Each add_ method
 * advises a new _DctListEvents_SinkHelper, stores the returned cookie and the handler on it, and
 * appends it to the one list that all event kinds share. Each remove_ method finds the first
 * helper whose field for its event equals the handler and unadvises it by cookie; when that
 * empties the list, it releases the connection point and drops the list so the next add_ starts
 * over. Every add_ and remove_ method holds a lock on the provider instance while it runs.
 */
namespace CTLISTLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _DctListEvents_EventProvider : IDisposable
    {
        // Fields
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set by the constructor and never reassigned in this class. Init asks it again for the
        /// connection point each time an earlier release has set that back to null.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for the helpers of all event kinds, in the order they were added. It is null
        /// until the first add_ runs Init and goes back to null when a remove_ takes out the last
        /// helper, so every remove_ tests it for null before reading it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        // Methods
        public _DctListEvents_EventProvider(object container)
            => m_ConnectionPointContainer = (IConnectionPointContainer)container;

        /// <summary>
        /// Runs lazily from whichever add_ method finds no connection point, and always under the
        /// provider's lock. It asks the container for the connection point of one fixed interface
        /// ID, then starts an empty helper list. m_ConnectionPoint is assigned only after
        /// FindConnectionPoint returns, so if the lookup fails the field stays null and the next
        /// add_ tries Init again. A null container passed to the constructor makes this method
        /// throw on first use. A container that does not implement IConnectionPointContainer
        /// already failed the cast in the constructor.
        /// </summary>
        private void Init()
        {
            // The sixteen bytes go to the Guid byte-array constructor in that constructor's byte
            // order. They must name the event interface the source object exposes, or the lookup
            // below fails.
            var aIID = new Guid(
            [
                0xdb, 0x4, 0xbf, 0x50, 0x82, 0x20, 0xe6, 0x40,
                0xbc, 0xb4, 0x95, 0xb1, 0xa2, 0xdd, 0x37, 0xca
            ]);
            // The interop signature takes the ID by ref, and the local is not used afterwards. A
            // failure HRESULT surfaces as an exception that leaves the calling add_ method after
            // its finally block has released the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref aIID, out var connectionPoint);
            // This is the only place the field gets a value, and only a remove_ release sets it
            // back to null, so a non-null value marks the provider as initialised.
            m_ConnectionPoint = connectionPoint;
            // Init runs only while m_ConnectionPoint is null, and at those times the list is null
            // as well, so this creates the list rather than discarding live helpers.
            m_aEventSinkHelpers = [];
        }

        /// <summary>
        /// Subscribes one handler as its own COM advise. Each call creates a separate sink helper
        /// and cookie, even when an equal handler is already subscribed. For example, adding the
        /// same handler twice gives two helpers with two cookies, and remove_Click must then be
        /// called twice to end both.
        /// </summary>
        public void add_Click(_DctListEvents_ClickEventHandler handler)
        {
            // Records whether Monitor.Enter actually took the lock, so the finally block calls
            // Monitor.Exit only on a lock this thread holds.
            bool lockTaken = false;
            try
            {
                // Locking on the provider itself makes every add_ and remove_ method of this
                // instance run one at a time. Two first subscribers therefore cannot both see a
                // null connection point and run Init twice.
                Monitor.Enter(this, ref lockTaken);
                // A null connection point means either that no handler has been added yet or that
                // the last one was removed. In both cases the list is null too, and Init rebuilds
                // both fields.
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                // The helper is the object passed to the connection point as the sink. It also
                // carries the cookie and handler that remove_Click uses to find and end this
                // advise.
                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                // Advise runs before anything is stored. If it throws, the helper never enters the
                // list, so every helper in the list was advised successfully.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the connection point's handle for this single advise. Unadvise in
                // the remove_ methods needs it back, so it is saved on the helper.
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                // ArrayList.Add returns the new index, which is not needed. The list grows by one
                // for each successful add_ call of any event kind.
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // The finally block also runs after an exception from Init, FindConnectionPoint or
                // Advise, so that exception reaches the caller with the lock already released.
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends the first Click subscription whose handler equals the argument, scanning the shared
        /// list from the front. Example: with the list [A for Click, B for KeyDown],
        /// remove_Click(a) reads count 2 and matches at index 0. A is removed and unadvised, and
        /// because count was 2 the connection point stays, leaving [B]. A handler that was never
        /// added, a null handler, or a call with no list leaves everything unchanged.
        /// </summary>
        public void remove_Click(_DctListEvents_ClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null here means nothing is subscribed: either no add_ has run yet, or an earlier
                // remove_ of some event released the connection point.
                if (m_aEventSinkHelpers is not null)
                {
                    // count is read once, before any removal, and is never updated. The break that
                    // follows each removal keeps the loop from indexing past the shortened list.
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    // Guards the do-while, whose body would otherwise index an empty list. The
                    // list can be empty but non-null when Advise failed right after Init created
                    // it.
                    if (0 < count)
                    {
                        do
                        {
                            // The add_ methods put only sink helpers into the list, so this cast
                            // matches what is stored.
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // A helper created for another event is skipped unless its Click field
                            // holds this handler. Delegate equality compares target and method, so
                            // a new delegate built from the same object and method matches the one
                            // that was added.
                            if (helper.m_ClickDelegate is not null && helper.m_ClickDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise runs, so the list is
                                // one element shorter even if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Tells the connection point to stop calling this helper,
                                // identified by the cookie Advise returned for it.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before the removal, so count <= 1 means the
                                // list has just become empty. Example: with [A], remove_Click(a)
                                // has count 1 and releases the connection point; with [A, B],
                                // count is 2 and the connection point is kept.
                                if (count <= 1)
                                {
                                    // Releases the runtime callable wrapper's reference to the
                                    // connection point. The remaining reference count it returns
                                    // is not used.
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Setting both fields to null returns the provider to its
                                    // state after construction, so the next add_ of any event runs
                                    // Init and obtains the connection point again.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one matching helper is removed per call, even when the same
                                // handler was added several times.
                                break;
                            }
                            // There was no match at this index. The loop ends when index reaches
                            // count, leaving the list untouched for a handler that was never
                            // added.
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_Click but writes the handler to the helper's DblClick
        /// field. The helper goes into the list shared with every other event kind, so a later
        /// remove_ for a different event can be the call that empties the list and releases the
        /// connection point.
        /// </summary>
        public void add_DblClick(_DctListEvents_DblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                // Each DblClick subscription gets its own advise and cookie, so n subscribed
                // handlers mean n sinks on the connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans for a helper whose DblClick field equals the handler. Example: with [A for Click,
        /// B for DblClick(h)], remove_DblClick(h) skips index 0 unless A's DblClick field holds h,
        /// matches B at index 1, and removes and unadvises B. Because count was 2, the connection
        /// point stays for A.
        /// </summary>
        public void remove_DblClick(_DctListEvents_DblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_DblClickDelegate is not null && helper.m_DblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler. A null handler still gets a helper and an advise, but the
        /// remove_ methods check the field for null before comparing, so remove_KeyDown(null) never
        /// finds that helper.
        /// </summary>
        public void add_KeyDown(_DctListEvents_KeyDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one KeyDown helper per call. Example: the same handler added twice gives
        /// [A, B], both holding it. The first call matches A with count 2, unadvises A and keeps
        /// the connection point. The second call sees [B] with count 1, unadvises B and releases
        /// everything.
        /// </summary>
        public void remove_KeyDown(_DctListEvents_KeyDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_KeyDownDelegate is not null && helper.m_KeyDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a KeyPress subscription under the provider's lock. When this is the first
        /// subscription of any kind, Init runs inside the same lock, so other threads entering any
        /// add_ or remove_ wait until both Init and this advise are finished.
        /// </summary>
        public void add_KeyPress(_DctListEvents_KeyPressEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a KeyPress handler that was never added walks the whole list and changes
        /// nothing. Example: with [A, B, C] and none of them holding h, index goes 0, 1, 2 and
        /// reaches count 3, and the loop ends without any Unadvise or release.
        /// </summary>
        public void remove_KeyPress(_DctListEvents_KeyPressEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_KeyPressDelegate is not null && helper.m_KeyPressDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a KeyUp handler. If Advise throws right after Init, the connection point stays set
        /// but the new list is empty, which is why the remove_ methods test the count before
        /// entering their loop.
        /// </summary>
        public void add_KeyUp(_DctListEvents_KeyUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one KeyUp subscription. When the matching helper is the only one in the list, for
        /// instance after a single add_KeyUp, the call also releases the connection point, so no
        /// helper of any event remains advised.
        /// </summary>
        public void remove_KeyUp(_DctListEvents_KeyUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_KeyUpDelegate is not null && helper.m_KeyUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Records a MouseDown handler on a fresh helper. The lock is held from Advise until the
        /// helper is appended, so a remove_MouseDown on another thread cannot run between the two
        /// steps and miss this helper.
        /// </summary>
        public void add_MouseDown(_DctListEvents_MouseDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Shows when the release happens. With [A for KeyUp, B for MouseDown],
        /// remove_MouseDown(hB) removes B at index 1 with count 2, so A stays advised through the
        /// same connection point. Only a later remove_KeyUp(hA), which sees count 1, releases it.
        /// </summary>
        public void remove_MouseDown(_DctListEvents_MouseDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_MouseDownDelegate is not null && helper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds one MouseMove subscription. The list grows by one per subscription, and every
        /// remove_ scans it from index 0, so removing a handler near the end checks each earlier
        /// helper first.
        /// </summary>
        public void add_MouseMove(_DctListEvents_MouseMoveEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches by delegate equality rather than by reference. A MouseMove delegate created
        /// again from the same target object and method equals the one passed to add_MouseMove, so
        /// callers need not keep the original instance.
        /// </summary>
        public void remove_MouseMove(_DctListEvents_MouseMoveEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_MouseMoveDelegate is not null && helper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseUp subscription. The cookie is written before the handler, and both are
        /// written before the append, so a helper in the list always carries the cookie Unadvise
        /// will need.
        /// </summary>
        public void add_MouseUp(_DctListEvents_MouseUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing when m_aEventSinkHelpers is null. Calling it before any add_, or after
        /// everything has been removed, changes nothing and does not call Init.
        /// </summary>
        public void remove_MouseUp(_DctListEvents_MouseUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_MouseUpDelegate is not null && helper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a CtrlError subscription. Like the other add_ methods, it does not check for an
        /// existing equal handler, so each call adds one more advise on the connection point.
        /// </summary>
        public void add_CtrlError(_DctListEvents_CtrlErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CtrlErrorDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example with three helpers [A, B, C] where B holds the CtrlError handler h: count is 3,
        /// index 0 fails and index 1 matches. B is removed and unadvised, and the list becomes [A,
        /// C], keeping the connection point because 3 &gt; 1.
        /// </summary>
        public void remove_CtrlError(_DctListEvents_CtrlErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_CtrlErrorDelegate is not null && helper.m_CtrlErrorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an ItemClick subscription. If the provider released its connection point earlier,
        /// this call goes through Init again and works with a newly obtained connection point and a
        /// new empty list.
        /// </summary>
        public void add_ItemClick(_DctListEvents_ItemClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ItemClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only the helper's ItemClick field. Each event has its own handler type and its
        /// own field, so a handler added for another event cannot match here.
        /// </summary>
        public void remove_ItemClick(_DctListEvents_ItemClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ItemClickDelegate is not null && helper.m_ItemClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a SetTips handler. Helpers are ordered by the sequence of add_ calls across all
        /// events, and that order decides which duplicate a later remove_ takes first.
        /// </summary>
        public void add_SetTips(_DctListEvents_SetTipsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SetTipsDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With duplicates, the earliest match wins. After add_SetTips(h), add_Click(g) and
        /// add_SetTips(h), the list is [A, B, C], and remove_SetTips(h) removes A at index 0,
        /// leaving [B, C].
        /// </summary>
        public void remove_SetTips(_DctListEvents_SetTipsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_SetTipsDelegate is not null && helper.m_SetTipsDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a CheckClick subscription. An exception from Advise leaves the list as it was and
        /// propagates after the lock is released, so no half-built helper remains.
        /// </summary>
        public void add_CheckClick(_DctListEvents_CheckClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CheckClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one CheckClick subscription. The connection point used for Unadvise is the one that
        /// issued the cookie, because it is released and replaced only after the list has become
        /// empty.
        /// </summary>
        public void remove_CheckClick(_DctListEvents_CheckClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_CheckClickDelegate is not null && helper.m_CheckClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a HeaderClick subscription. Example from a fresh provider: the call finds
        /// m_ConnectionPoint null, Init obtains it and an empty list, Advise returns a cookie, and
        /// the list ends as [A], with A holding that cookie and the handler.
        /// </summary>
        public void add_HeaderClick(_DctListEvents_HeaderClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HeaderClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one HeaderClick subscription. From the state [A] built by a first
        /// add_HeaderClick(h), remove_HeaderClick(h) reads count 1, removes and unadvises A, then
        /// releases the connection point and sets both fields to null.
        /// </summary>
        public void remove_HeaderClick(_DctListEvents_HeaderClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_HeaderClickDelegate is not null && helper.m_HeaderClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an ItemDblClick subscription. Nothing here calls the handler; this method only
        /// registers the helper that holds it with the connection point and records that helper for
        /// later removal.
        /// </summary>
        public void add_ItemDblClick(_DctListEvents_ItemDblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ItemDblClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After the only subscription is gone, a second call with the same handler sees a null
        /// list and returns at once, without touching the released connection point.
        /// </summary>
        public void remove_ItemDblClick(_DctListEvents_ItemDblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ItemDblClickDelegate is not null && helper.m_ItemDblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a HeaderDblClick subscription. Monitor locks are reentrant for the owning thread,
        /// so a nested call to another add_ or remove_ of this instance on the same thread does not
        /// block on this lock.
        /// </summary>
        public void add_HeaderDblClick(_DctListEvents_HeaderDblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HeaderDblClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example mixing kinds: with [A for Click, B for HeaderDblClick(h), C for
        /// HeaderDblClick(h)], remove_HeaderDblClick(h) skips A, removes B at index 1 and stops.
        /// That leaves [A, C] with the connection point still in place.
        /// </summary>
        public void remove_HeaderDblClick(_DctListEvents_HeaderDblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_HeaderDblClickDelegate is not null && helper.m_HeaderDblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a RightClick subscription. The initial 0 in cookie is overwritten by Advise through
        /// the out parameter and is never stored.
        /// </summary>
        public void add_RightClick(_DctListEvents_RightClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RightClickDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one RightClick subscription. Example: with [A for RightClick(h)],
        /// remove_RightClick(g) for a different handler g reads count 1, fails at index 0, moves
        /// index to 1 and ends. The connection point stays even though count is 1, because the
        /// release happens only after a match.
        /// </summary>
        public void remove_RightClick(_DctListEvents_RightClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_RightClickDelegate is not null && helper.m_RightClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a StartDragOut subscription. Dispose does not touch the helper list, so this advise
        /// stays in place until remove_StartDragOut is called with an equal handler.
        /// </summary>
        public void add_StartDragOut(_DctListEvents_StartDragOutEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StartDragOutDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends the first StartDragOut subscription equal to the handler and returns. The loop
        /// bound is the count taken on entry, which matches the list size until the single removal,
        /// and break follows that removal at once.
        /// </summary>
        public void remove_StartDragOut(_DctListEvents_StartDragOutEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_StartDragOutDelegate is not null && helper.m_StartDragOutDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a Change subscription. The new helper is appended at the end, so with earlier
        /// helpers [A, B] it takes index 2, and the next remove_Change scan reaches it after
        /// checking A and B.
        /// </summary>
        public void add_Change(_DctListEvents_ChangeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one Change subscription. For [A, B, C] where C holds h, indices 0 and 1 fail and
        /// index 2 matches. C is removed and unadvised, and count 3 keeps the connection point for
        /// A and B.
        /// </summary>
        public void remove_Change(_DctListEvents_ChangeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ChangeDelegate is not null && helper.m_ChangeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a DragList subscription. Among the remove_ methods here, only remove_DragList reads
        /// the helper's DragList field, so this handler can be ended only through that method.
        /// </summary>
        public void add_DragList(_DctListEvents_DragListEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DragListDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one DragList subscription. If Unadvise throws, the helper has already left the list
        /// and the exception exits before the release check, so the connection point stays even
        /// when that helper was the last one.
        /// </summary>
        public void remove_DragList(_DctListEvents_DragListEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_DragListDelegate is not null && helper.m_DragListDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a DropList subscription. Each add_ call gives one advise, so combining several
        /// methods into one multicast delegate gives a single helper and cookie for all of them.
        /// </summary>
        public void add_DropList(_DctListEvents_DropListEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DropListDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Passing the same multicast DropList delegate that was added removes it, because delegate
        /// equality compares the whole invocation list. Passing only one of its parts finds no
        /// match.
        /// </summary>
        public void remove_DropList(_DctListEvents_DropListEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_DropListDelegate is not null && helper.m_DropListDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a PreSort subscription. Trace after an earlier release: m_ConnectionPoint and the
        /// list are null, Init asks the kept container for the connection point again, Advise
        /// returns a cookie on it, and the list restarts as [A].
        /// </summary>
        public void add_PreSort(_DctListEvents_PreSortEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PreSortDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one PreSort subscription. The null check on the list covers the state left by a
        /// release in any remove_ method, not only this one, because all event kinds share the one
        /// list.
        /// </summary>
        public void remove_PreSort(_DctListEvents_PreSortEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_PreSortDelegate is not null && helper.m_PreSortDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a ColumnResize subscription. Cookies are whatever Advise returns; the code never
        /// interprets them and only hands each one back to Unadvise for the same helper.
        /// </summary>
        public void add_ColumnResize(_DctListEvents_ColumnResizeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ColumnResizeDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example with two kinds: with [A for ColumnResize(h), B for PreSort(p)],
        /// remove_ColumnResize(h) matches A at index 0 with count 2, leaving [B] and keeping the
        /// connection point.
        /// </summary>
        public void remove_ColumnResize(_DctListEvents_ColumnResizeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ColumnResizeDelegate is not null && helper.m_ColumnResizeDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a BeforeLabelEdit subscription. The helper is created before Advise so that the
        /// same object is both the sink given to the connection point and the record kept in the
        /// list.
        /// </summary>
        public void add_BeforeLabelEdit(_DctListEvents_BeforeLabelEditEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeLabelEditDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one BeforeLabelEdit subscription. A handler that is removed and then added again
        /// gets a fresh helper and a new cookie; the old cookie went back to Unadvise and this code
        /// does not use it again.
        /// </summary>
        public void remove_BeforeLabelEdit(_DctListEvents_BeforeLabelEditEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_BeforeLabelEditDelegate is not null && helper.m_BeforeLabelEditDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an AfterLabelEdit subscription. Subscribing handlers to both BeforeLabelEdit and
        /// AfterLabelEdit costs two advises on the same connection point, one per helper.
        /// </summary>
        public void add_AfterLabelEdit(_DctListEvents_AfterLabelEditEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterLabelEditDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one AfterLabelEdit subscription. A call made while an add_ on another thread is in
        /// progress waits on the lock, so it sees the list either entirely before or entirely after
        /// that add.
        /// </summary>
        public void remove_AfterLabelEdit(_DctListEvents_AfterLabelEditEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_AfterLabelEditDelegate is not null && helper.m_AfterLabelEditDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a FirstDraw subscription. When m_ConnectionPoint is set but the list is empty after
        /// an earlier failed Advise, this call skips Init and appends to that empty list.
        /// </summary>
        public void add_FirstDraw(_DctListEvents_FirstDrawEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FirstDrawDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one FirstDraw subscription. An empty non-null list gives count 0, so the guard
        /// skips the loop and nothing is unadvised or released.
        /// </summary>
        public void remove_FirstDraw(_DctListEvents_FirstDrawEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_FirstDrawDelegate is not null && helper.m_FirstDrawDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a PrePrint subscription. The list holds the helper and the helper holds the
        /// handler, which keeps the handler and its target object alive until remove_PrePrint takes
        /// the helper out.
        /// </summary>
        public void add_PrePrint(_DctListEvents_PrePrintEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrePrintDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one PrePrint subscription. After RemoveAt and Unadvise, the list no longer holds
        /// the helper or, through it, the handler.
        /// </summary>
        public void remove_PrePrint(_DctListEvents_PrePrintEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_PrePrintDelegate is not null && helper.m_PrePrintDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a ColumnSorted subscription. Example with a running provider: the list is [A, B]
        /// and m_ConnectionPoint is set, so Init is skipped, Advise gives a new cookie, and the
        /// list becomes [A, B, C].
        /// </summary>
        public void add_ColumnSorted(_DctListEvents_ColumnSortedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ColumnSortedDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one ColumnSorted subscription. With count read once on entry as 3 and a match at
        /// index 2, the loop calls RemoveAt(2) on the three-element list and breaks, so the
        /// outdated count is never used again.
        /// </summary>
        public void remove_ColumnSorted(_DctListEvents_ColumnSortedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ColumnSortedDelegate is not null && helper.m_ColumnSortedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a CellOver subscription. Repeatedly adding and removing a single handler runs Init
        /// and ReleaseComObject each time, because every removal of the last helper drops the
        /// connection point.
        /// </summary>
        public void add_CellOver(_DctListEvents_CellOverEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CellOverDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one CellOver subscription. When other helpers remain, removing this one leaves the
        /// connection point active for them; only the remove_ that empties the list releases it,
        /// whichever event that call belongs to.
        /// </summary>
        public void remove_CellOver(_DctListEvents_CellOverEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_CellOverDelegate is not null && helper.m_CellOverDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a ReSized subscription. The finally block runs whether Init, Advise or the append
        /// throws, and the cookie is stored only after Advise returns normally.
        /// </summary>
        public void add_ReSized(_DctListEvents_ReSizedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint is null)
                {
                    Init();
                }

                var helper = new _DctListEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReSizedDelegate = handler;
                _ = m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one ReSized subscription. Example: with [A for ReSized(h)] alone, count is 1 and
        /// index 0 matches. RemoveAt, Unadvise with A's cookie and ReleaseComObject follow, then
        /// both fields are set to null, leaving the provider as it was after construction.
        /// </summary>
        public void remove_ReSized(_DctListEvents_ReSizedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers is not null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    var index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            var helper = (_DctListEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (helper.m_ReSizedDelegate is not null && helper.m_ReSizedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    _ = Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Dispose leaves the helper list and the connection point as they are and unadvises
        /// nothing, so subscriptions end only through the remove_ methods.
        /// </summary>
        public void Dispose()
        {
            // Stops the runtime from calling the finalizer later for an object already disposed.
            GC.SuppressFinalize(this);
        }
    }
}
