/*
 * Connects managed delegates to the tree view control's COM events through one connection point.
 * Each add_ method wraps a single handler in a new _DctTreeEvents_SinkHelper, Advises it and lists
 * it with its cookie in m_aEventSinkHelpers, and each remove_ method finds the first helper
 * holding an equal delegate for its event, Unadvises it and drops it. Init opens m_ConnectionPoint
 * and the list together on the first subscription, and the last removal releases and clears both,
 * so the next add starts over. Every add and remove runs under a lock on the provider instance,
 * keeping the list, cookies and connection point consistent.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace TreeViewLib
{
    internal sealed partial class _DctTreeEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Takes the runtime callable wrapper of the tree view control. The cast throws
        /// InvalidCastException here if the object is not an IConnectionPointContainer; no
        /// connection is made until the first handler is added.
        /// </summary>
        public _DctTreeEvents_EventProvider(object RCWObject)
        {
            // The container is kept for the provider's whole life; Init asks it again for the
            // connection point every time subscriptions go from none to one.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }

        /// <summary>
        /// Dispose leaves the helper list and the connection point as they are; sinks are unadvised
        /// only by the remove_ methods.
        /// </summary>
        public void Dispose()
        {
            // Keeps the runtime from running this object's finalizer after Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under the lock and only while m_ConnectionPoint is null. It looks up the event
        /// connection point and starts a new, empty helper list, replacing any earlier one.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint fills this through its out parameter, and it is read only after
            // that call has returned.
            IConnectionPoint connectionPoint = null;
            // A local is needed because FindConnectionPoint takes the interface ID by ref.
            Guid riid;
            // Interface ID of the event interface the sinks implement; FindConnectionPoint is
            // asked for exactly this ID.
            riid = new Guid(new byte[] { 0xfb, 0xcd, 0xb8, 0xbb, 0x59, 0xd2, 0xda, 0x4f, 0x9f, 0x53, 0xc3, 0xc8, 0xd6, 0xbf, 0x52, 0xdd });
            // A failing HRESULT here surfaces as a COMException before the field is set, so
            // m_ConnectionPoint stays null and a later add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            // The add_ methods test this field, not the list, to decide whether Init must run, so
            // it is set only once the lookup has succeeded.
            this.m_ConnectionPoint = (IConnectionPoint) connectionPoint;
            // On the paths shown, m_ConnectionPoint and the list become null together, so when
            // Init runs the list it replaces is already null and no subscription is lost. While
            // m_ConnectionPoint is non-null the list is non-null too, which the add_ methods rely
            // on when they call Add.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler to AfterLabelEdit through a new sink helper that holds only that
        /// delegate, opening the connection point first if none is open.
        /// </summary>
        public void add_AfterLabelEdit(_DctTreeEvents_AfterLabelEditEventHandler handler)
        {
            // Declared outside the try but used only inside it; a new helper is made on every call
            // and never reused.
            _DctTreeEvents_SinkHelper helper;
            // Must start false: Monitor.Enter with a ref flag throws ArgumentException if the flag
            // is already true, and sets it to true only once the lock is actually held.
            bool lockTaken = false;
            try
            {
                // All add_ and remove_ methods lock this same instance, so list changes, Init and
                // the release never interleave. lockTaken lets the finally block exit the monitor
                // only if it was entered.
                Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up lazily: on the first subscription, and again
                // after the last removal has released it.
                if (this.m_ConnectionPoint == null)
                {
                    // Running Init under the lock means two threads adding their first handlers at
                    // the same moment cannot both look up a connection point; the second finds the
                    // field already set. If Init throws, no helper is made and the lock is still
                    // released.
                    this.Init();
                }
                // The helper holds one delegate slot per event of the control, and this call fills
                // only the slot for AfterLabelEdit.
                helper = new _DctTreeEvents_SinkHelper();
                // Zero is only a placeholder; Advise overwrites it through its out parameter
                // before the value is used.
                int pdwCookie = 0;
                // Each handler gets its own sink and its own Advise call, so the control calls
                // every listed helper for each event, and each helper carries exactly one
                // delegate. If Advise throws, the helper is never listed and the finally block
                // still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // Unadvise needs this cookie later to detach exactly this sink.
                helper.m_dwCookie = pdwCookie;
                // Between Advise and this assignment the helper is already connected while its
                // AfterLabelEdit slot is still null.
                helper.m_AfterLabelEditDelegate = handler;
                // Listed only after Advise succeeded, so every entry has a live cookie. Duplicate
                // handlers are not rejected; each add makes another connection.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // False only if Monitor.Enter failed before taking the lock; calling Monitor.Exit
                // on a lock not held would throw SynchronizationLockException and hide the
                // original exception.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler through a new helper with only its BeforeLabelEdit slot set; adding
        /// the same handler twice makes two connections.
        /// </summary>
        public void add_BeforeLabelEdit(_DctTreeEvents_BeforeLabelEditEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Locks the provider object itself, so any other code that locks this same
                // instance also holds off subscription changes.
                Monitor.Enter(this, ref lockTaken);
                // Example: with no subscriptions both fields are null, so the first call runs Init
                // and the list starts empty; a second add finds the field set and goes straight to
                // making its helper.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // Example: adding handler h twice gives two helpers with two different cookies,
                // and the control notifies both helpers for every BeforeLabelEdit event.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeLabelEditDelegate = handler;
                // The list grows by exactly one per successful add, so its length is the number of
                // live connections for all events together.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a Change subscription as its own advised sink; the first add of any event opens the
        /// connection point.
        /// </summary>
        public void add_Change(_DctTreeEvents_ChangeEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // A thread blocking here waits through any Advise or Unadvise another thread is
                // running, because those calls into the control are made while the lock is held.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh helper per call ties each cookie to one delegate, which lets a remove_
                // method detach one handler while other handlers of the same event stay connected.
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // A delegate added to Change and also to other events gets one helper per event;
                // removing it from Change leaves the others in place.
                helper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handler in the CheckClick slot of a fresh helper and keeps its cookie for
        /// later removal.
        /// </summary>
        public void add_CheckClick(_DctTreeEvents_CheckClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            // The flag is a local of this call, so each call tracks only its own entry into the
            // lock.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // The lock is still held here, so no remove_ call can run until this helper is
                // listed with its cookie.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CheckClickDelegate = handler;
                // Example: with Click and Expand already subscribed, this add skips Init, advises
                // a third helper and raises the count from 2 to 3.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds one advised helper carrying handler as its ClickClip delegate, under the shared
        /// lock.
        /// </summary>
        public void add_ClickClip(_DctTreeEvents_ClickClipEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // After Init succeeds the field stays set until the last helper is removed, so
                    // Init runs at most once for each stretch of time in which anything is
                    // subscribed.
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // If the control rejects the sink, Advise throws and the new helper is dropped;
                // the list, its count and the earlier cookies are unchanged.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only m_ClickClipDelegate is set; every other slot of this helper stays null,
                // which is what lets the other remove_ methods pass over it.
                helper.m_ClickClipDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Connects a new sink whose only delegate is the Click handler; repeated calls are not
        /// merged.
        /// </summary>
        public void add_Click(_DctTreeEvents_ClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Enter waits without a timeout, so a slow Advise or Unadvise on another thread
                // delays this call until that call returns.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie identifies this one connection on this connection point; the control
                // needs it later to drop this sink and no other.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ClickDelegate = handler;
                // Example: add_Click(h) once gives one entry whose m_ClickDelegate is h;
                // remove_Click(h) finds it at whatever index it holds, however many helpers for
                // other events come before it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Collapse through its own helper and cookie, reusing the open
        /// connection point if there is one.
        /// </summary>
        public void add_Collapse(_DctTreeEvents_CollapseEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Runs on the first add of any event, not the first per event: a Collapse
                    // handler added after an Expand handler reuses the connection point Init
                    // opened for Expand.
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The handler reference is stored as given, with no wrapper, so remove_Collapse
                // compares the caller's delegate directly against this one.
                helper.m_CollapseDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a ColumnResize subscription; the helper is listed only once Advise has returned its
        /// cookie.
        /// </summary>
        public void add_ColumnResize(_DctTreeEvents_ColumnResizeEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Every add_ and remove_ enters this one lock in the same way, so there is no lock
                // ordering between methods to keep in step.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ColumnResizeDelegate = handler;
                // ArrayList.Add appends, so helpers stay in the order they were added; the remove_
                // methods scan from the front and so detach the oldest match first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handler in the ColumnSorted slot of a new helper; each call makes a separate
        /// connection.
        /// </summary>
        public void add_ColumnSorted(_DctTreeEvents_ColumnSortedEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The test, Init and the Advise below share one hold of the lock, so the
                // connection point cannot be released between the null check and its use.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // No search for an existing helper is made before creating this one, so an add
                // does not depend on the list length; only the removes scan.
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ColumnSortedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CtrlError through a fresh advised helper, opening the connection
        /// point on first use.
        /// </summary>
        public void add_CtrlError(_DctTreeEvents_CtrlErrorEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CtrlErrorDelegate = handler;
                // If this line came before Advise, a failing Advise would leave a listed helper
                // with a zero cookie that a remove_ method would later pass to Unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // The lock is released only here, after every change this call makes to the shared
                // fields is complete.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds one helper holding the DblClick handler and remembers its cookie for Unadvise.
        /// </summary>
        public void add_DblClick(_DctTreeEvents_DblClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // A null handler is not rejected: it still gets an advised helper, but its
                // DblClick slot stays null, so no remove_DblClick call ever matches it.
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Reached on every path out of the try, including an exception from Init or
                // Advise, so a failed add never leaves the provider locked.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Connects a new sink for DragNode with only that delegate set; duplicates become separate
        /// subscriptions.
        /// </summary>
        public void add_DragNode(_DctTreeEvents_DragNodeEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Holding the lock through Advise means a remove_ on another thread that would
                // release the connection point waits until this helper is listed and counted, so
                // the release cannot happen under a helper just advised.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Example: DragNode handlers a and b give two helpers; removing a sees count 2 and
                // keeps the connection, and removing b then sees count 1 and releases it.
                helper.m_DragNodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler through a helper whose DropNode slot is set, under the same lock as
        /// every other add and remove.
        /// </summary>
        public void add_DropNode(_DctTreeEvents_DropNodeEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // m_ConnectionPoint is read under the lock and is non-null here whether Init ran
                // in this call or in an earlier one.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Example: a drop handler d added to a list of [DragNode a] makes [DragNode a,
                // DropNode d]; the two helpers differ only in their cookies and in which slot is
                // set.
                helper.m_DropNodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an Expand subscription as its own advised helper; the connection point is opened
        /// here if none is open.
        /// </summary>
        public void add_Expand(_DctTreeEvents_ExpandEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Example: on an empty provider, add_Expand(e) runs Init, advises this helper and
                // lists one entry; remove_Expand(e) then reads a count of 1 and releases
                // everything.
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ExpandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handler in the FirstDraw slot of a fresh helper and lists it after Advise
        /// succeeds.
        /// </summary>
        public void add_FirstDraw(_DctTreeEvents_FirstDrawEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie is opaque here: it is stored and later handed back to Unadvise, never
                // compared, computed or checked for zero.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FirstDrawDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to GetNode through a new sink; the same handler added twice must be
        /// removed twice.
        /// </summary>
        public void add_GetNode(_DctTreeEvents_GetNodeEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Two threads adding GetNode handlers at once are taken one after the other here;
                // both helpers get listed, in the order the threads obtained the lock.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // Each GetNode add costs one Advise call into the control, even when the same
                // handler is already subscribed.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GetNodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds one advised helper carrying handler as its HeaderClick delegate.
        /// </summary>
        public void add_HeaderClick(_DctTreeEvents_HeaderClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // The interface ID lookup in Init happens here only when the provider holds no
                    // subscription for any event.
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_HeaderClickDelegate = handler;
                // The list is an untyped ArrayList, but every entry the add_ methods put in it is
                // a _DctTreeEvents_SinkHelper, which the remove_ methods test before casting.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Connects a new sink whose only delegate is the HeaderDblClick handler, keeping its
        /// cookie for removal.
        /// </summary>
        public void add_HeaderDblClick(_DctTreeEvents_HeaderDblClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie is the int the connection point returned, stored unchanged;
                // remove_HeaderDblClick gives the same value back to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // HeaderClick and HeaderDblClick handlers live in different slots, so a handler
                // added for one is never detached by the other's remove method.
                helper.m_HeaderDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to KeyDown through its own helper, opening the connection point if
        /// this is the first subscription.
        /// </summary>
        public void add_KeyDown(_DctTreeEvents_KeyDownEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Monitor is reentrant: a thread that already holds this lock can enter again, so
                // an add_ reached from inside another add_ or remove_ on the same thread does not
                // block.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Example: add_KeyDown(k) on a provider holding three helpers for other events
                // lists a fourth; remove_KeyDown(k) later scans past the three, whose KeyDown
                // slots are null, and detaches index 3.
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a KeyPress subscription; nothing is listed if Advise throws.
        /// </summary>
        public void add_KeyPress(_DctTreeEvents_KeyPressEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper object itself as the sink, so the control keeps a
                // reference to it for as long as it stays advised.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_KeyPressDelegate = handler;
                // Example: a list of [Click c] becomes [Click c, KeyPress p]; list order is the
                // order of successful adds across all events.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handler in the KeyUp slot of a fresh helper; repeated adds are separate
        /// connections.
        /// </summary>
        public void add_KeyUp(_DctTreeEvents_KeyUpEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Every add_ method follows the same sequence of Init check, new helper, Advise,
                // cookie, delegate and Add; the remove_ methods rely on each listed helper having
                // passed through all of these steps.
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only this slot marks the helper as a KeyUp subscription; remove_KeyUp finds it
                // by testing m_KeyUpDelegate alone.
                helper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to MouseDown through a new advised helper under the shared lock.
        /// </summary>
        public void add_MouseDown(_DctTreeEvents_MouseDownEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // In the code shown, m_ConnectionPoint and m_aEventSinkHelpers are read and
                // written only while this lock is held, so each add looks like a single step to
                // the remove_ methods.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // Storing the cookie on the helper keeps each cookie beside its delegate, so
                // removal needs only the helper and no separate table.
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds one helper holding the MouseMove handler and stores the cookie Advise returned.
        /// </summary>
        public void add_MouseMove(_DctTreeEvents_MouseMoveEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // A MouseMove handler added n times gives n advised helpers, and the control
                // notifies every one of them each time it raises MouseMove.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseMoveDelegate = handler;
                // Appended at the end, so when several helpers hold an equal MouseMove handler
                // this newest one is the last that remove_MouseMove reaches.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Connects a new sink for MouseUp with only that delegate set, opening the connection
        /// point on first use.
        /// </summary>
        public void add_MouseUp(_DctTreeEvents_MouseUpEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Example: after the last removal the field is null again, so add_MouseUp on a
                // provider that once had subscriptions runs Init a second time and gets a new
                // list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The handler reference is stored directly, so the delegate's target object stays
                // reachable through the provider until this subscription is removed.
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler through a helper whose NodeClick slot is set; each call adds another
        /// connection.
        /// </summary>
        public void add_NodeClick(_DctTreeEvents_NodeClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Example: NodeClick handlers n1 and n2 give two helpers; either one can later be
                // removed without affecting the other's connection.
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The cookie and the delegate are both written during the same lock hold, so no
                // remove_ ever sees this helper with one field set and not the other.
                helper.m_NodeClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a NodeOver subscription as its own advised helper, listed only after Advise
        /// succeeds.
        /// </summary>
        public void add_NodeOver(_DctTreeEvents_NodeOverEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise fails on the very first add, Init has already opened the connection
                // point; m_ConnectionPoint then stays set with an empty list until a later add
                // succeeds.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_NodeOverDelegate = handler;
                // Example: the count goes from 0 to 1 on a first successful NodeOver add, and a
                // later remove_NodeOver with the same handler sees count 1 and closes the
                // connection.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handler in the PreSort slot of a fresh helper and keeps its cookie for
        /// Unadvise.
        /// </summary>
        public void add_PreSort(_DctTreeEvents_PreSortEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Any thread may call this; the order in which threads obtain the lock decides the
                // order in which their subscriptions are listed.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only the PreSort slot is filled, so this helper matches no remove_ method except
                // remove_PreSort.
                helper.m_PreSortDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to PrePrint through a new sink, opening the connection point if none
        /// is open.
        /// </summary>
        public void add_PrePrint(_DctTreeEvents_PrePrintEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init's interface ID and container never change, so every Init on this
                    // provider opens a connection point for the same event interface on the same
                    // control.
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PrePrintDelegate = handler;
                // Example: PrePrint handlers added in the order p1, p2 are listed in that order;
                // remove_PrePrint(p2) scans past p1 at index 0 and detaches index 1.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds one advised helper carrying handler as its RadioClick delegate; duplicates are not
        /// merged.
        /// </summary>
        public void add_RadioClick(_DctTreeEvents_RadioClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws for a RadioClick handler, the exception reaches the caller of
                // add_RadioClick after the finally block has released the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // RadioClick and CheckClick use separate slots, so code handling both events
                // subscribes twice and holds two helpers.
                helper.m_RadioClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Connects a new sink whose only delegate is the RightClick handler, under the shared
        /// lock.
        /// </summary>
        public void add_RightClick(_DctTreeEvents_RightClickEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                // Entering here waits for any remove_ that is releasing the connection point, so
                // this add sees either the open connection point or a null field, never a
                // half-cleared state.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Example: a handler r added once gives one helper whose m_RightClickDelegate is r
                // and whose every other slot is null.
                helper.m_RightClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to SetLabelEdit through its own helper and cookie.
        /// </summary>
        public void add_SetLabelEdit(_DctTreeEvents_SetLabelEditEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init is not per event: SetLabelEdit shares the one connection point with
                    // every other event of this provider.
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Handlers for AfterLabelEdit, BeforeLabelEdit and SetLabelEdit each live in their
                // own slot and their own helper, even when they are added for the same edit.
                helper.m_SetLabelEditDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a SetTips subscription; the first add of any event opens the connection point.
        /// </summary>
        public void add_SetTips(_DctTreeEvents_SetTipsEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                // The out cookie is written only when Advise returns normally; on an exception
                // pdwCookie keeps its zero and is never stored.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetTipsDelegate = handler;
                // Example: a provider with no subscriptions gets add_SetTips(t); the list goes
                // from null to an empty new list in Init, then to one entry here.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handler in the StartDragOut slot of a fresh helper, listed after Advise
        /// returns its cookie.
        /// </summary>
        public void add_StartDragOut(_DctTreeEvents_StartDragOutEventHandler handler)
        {
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper is created and advised within one lock hold, so no other thread can
                // see or remove it before its cookie and delegate are set.
                helper = new _DctTreeEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Example: handlers for DragNode and StartDragOut are separate subscriptions in
                // separate helpers; removing one leaves the other advised.
                helper.m_StartDragOutDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Like every add_ method, this one ends with the same conditional exit, so the
                // lock is held exactly as often after the call as before it.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose AfterLabelEdit delegate equals handler, and releases the
        /// connection point if that helper was the last one of any event.
        /// </summary>
        public void remove_AfterLabelEdit(_DctTreeEvents_AfterLabelEditEventHandler handler)
        {
            // The list and helper locals are filled only inside the locked block; list aliases the
            // field so the loop works on one ArrayList even after the field is nulled by the last
            // removal.
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null means nothing is subscribed, either never yet or after the last removal, so
                // removing is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    // Scanning starts at index 0, so when one handler was added several times the
                    // helper added first is the one detached.
                    int index = 0;
                    // Captured once, before the list shrinks; the last-subscriber check below
                    // depends on this pre-removal value.
                    int count = list.Count;
                    while (index < count)
                    {
                        // Delegate Equals matches on the same target and method, so a newly built
                        // delegate for the same method removes the earlier subscription. Helpers
                        // whose AfterLabelEdit slot is null were added for other events and are
                        // skipped. A null or unknown handler matches nothing, and the call does
                        // nothing.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_AfterLabelEditDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_AfterLabelEditDelegate.Equals(handler)))
                        {
                            // Held in a local because RemoveAt on the next line takes it out of
                            // the list, while its cookie is still needed for Unadvise.
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // exception passes out after the lock is released, and the entry is
                            // already gone from the list.
                            list.RemoveAt(index);
                            // The cookie stored at Advise time detaches only this sink; helpers
                            // for other handlers stay connected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the helper just
                            // removed was the last subscription of any event and the list is now
                            // empty. Releasing the connection point and nulling both fields puts
                            // the provider back in its unsubscribed state, so the next add_ call
                            // runs Init again. Example: with Click and KeyDown both subscribed,
                            // count is 2 when Click is removed, so the connection stays open for
                            // KeyDown.
                            if (count <= 1)
                            {
                                // Drops the wrapper's reference to the connection point now rather
                                // than at garbage collection. Both fields are nulled next, so no
                                // later call reaches the released wrapper and the null check in
                                // the add_ methods triggers a fresh lookup.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this the provider is as it was before the first add: both
                                // fields null, and the container from the constructor still held
                                // for the next Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving at once stops the loop from indexing the shortened list with
                            // the stale count. It also means one call removes at most one helper,
                            // so a handler added twice needs two remove calls.
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one BeforeLabelEdit subscription matching handler; an unknown handler
        /// leaves everything unchanged.
        /// </summary>
        public void remove_BeforeLabelEdit(_DctTreeEvents_BeforeLabelEditEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // With the list null, m_ConnectionPoint is null too, so this test also keeps the
                // Unadvise below from being reached with no connection point.
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // The && checks short-circuit, so Equals runs only on a non-null
                        // BeforeLabelEdit slot; helpers for other events fail the second test and
                        // are never compared.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_BeforeLabelEditDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_BeforeLabelEditDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: one BeforeLabelEdit helper and nothing else listed
                                // gives count 1, so this runs and the provider returns to its
                                // unsubscribed state.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose Change delegate equals handler; the connection closes
        /// only when no helper remains.
        /// </summary>
        public void remove_Change(_DctTreeEvents_ChangeEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // When handler was never added for Change, the loop runs through all count
                    // entries, finds no match and returns with the list, the cookies and the
                    // connection point untouched.
                    int count = list.Count;
                    while (index < count)
                    {
                        // Example: list [Click c, Change h, Change h2]; remove_Change(h2) skips
                        // index 0 because its Change slot is null, finds h unequal at index 1 and
                        // matches index 2 with count 3, so the connection stays open.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_ChangeDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_ChangeDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one CheckClick subscription for handler, with the same last-subscriber release
        /// as the other remove methods.
        /// </summary>
        public void remove_CheckClick(_DctTreeEvents_CheckClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // The is test guards the three casts in this condition; every entry added
                        // by the add_ methods passes it.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_CheckClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_CheckClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // Unadvise and the possible release run while the lock is held, so an
                            // add_ on another thread cannot Advise on a connection point that is
                            // being released here.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first ClickClip helper equal to handler; later duplicates stay connected.
        /// </summary>
        public void remove_ClickClip(_DctTreeEvents_ClickClipEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // The scan is linear: with n helpers listed across all events, a remove may
                    // test up to n entries before it finds or misses its match.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_ClickClipDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_ClickClipDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // If Unadvise throws here when count is 1, the release below is
                            // skipped: the entry is gone but m_ConnectionPoint stays set, so the
                            // next add reuses the open connection point instead of calling Init.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises one Click subscription matching handler and closes the connection point if the
        /// list becomes empty.
        /// </summary>
        public void remove_Click(_DctTreeEvents_ClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // For a combined delegate, Equals compares the whole invocation list, so a
                        // multicast handler passed to add_Click is removed only by an equal
                        // combined delegate, not by one of its parts.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_ClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_ClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // ReleaseComObject lowers the wrapper's reference count, and a
                                // wrapper released this way cannot be called again, which is why
                                // both fields are cleared right after.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose Collapse delegate equals handler; does nothing when
        /// nothing is subscribed.
        /// </summary>
        public void remove_Collapse(_DctTreeEvents_CollapseEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // After the last removal this field is null, so remove_Collapse returns at once
                // until some add_ method runs Init again.
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_CollapseDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_CollapseDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            // RemoveAt shifts every later entry down one place, so index now names
                            // the entry that followed the removed helper.
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one ColumnResize subscription for handler, releasing the connection point after
        /// the last helper of any event.
        /// </summary>
        public void remove_ColumnResize(_DctTreeEvents_ColumnResizeEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // list aliases the field, so the loop stays on this ArrayList even when the
                    // field is set to null by the last removal.
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_ColumnResizeDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_ColumnResizeDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // m_ConnectionPoint is non-null here: the list exists only while a
                            // connection point is open, since Init sets both and the last removal
                            // clears both.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first ColumnSorted helper equal to handler; a null handler matches
        /// nothing.
        /// </summary>
        public void remove_ColumnSorted(_DctTreeEvents_ColumnSortedEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    // Starting at 0 makes the first-added ColumnSorted helper for handler the one
                    // that is detached.
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_ColumnSortedDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_ColumnSortedDelegate.Equals(handler)))
                        {
                            // Taken before RemoveAt, since the helper's cookie is still needed
                            // after it leaves the list.
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: with [ColumnSorted s] alone, count was 1 and this
                                // release runs; with [ColumnSorted s, Click c] count is 2 and the
                                // connection stays open for c.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one CtrlError subscription matching handler under the shared lock.
        /// </summary>
        public void remove_CtrlError(_DctTreeEvents_CtrlErrorEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // Read inside the lock, so no add on another thread can change the count while
                    // this loop runs.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_CtrlErrorDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_CtrlErrorDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // The cookie passed is the one Advise gave this helper, so Unadvise
                            // ends only the connection made by the matching add_CtrlError call.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose DblClick delegate equals handler; duplicates need one
        /// call each.
        /// </summary>
        public void remove_DblClick(_DctTreeEvents_DblClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    // Example: list [DblClick d, KeyUp k, DblClick d]; remove_DblClick(d) matches
                    // index 0 with count 3 and leaves [KeyUp k, DblClick d], and a second call
                    // matches the new index 1 with count 2.
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_DblClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_DblClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises one DragNode subscription for handler and closes the connection when it was
        /// the last helper.
        /// </summary>
        public void remove_DragNode(_DctTreeEvents_DragNodeEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_DragNodeDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_DragNodeDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // Unadvise comes before the release, because once ReleaseComObject has
                            // run the connection point can no longer be called to detach this
                            // sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list drops the empty ArrayList; the next Init makes
                                // a new one instead of reusing it.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first DropNode helper equal to handler; helpers for other events are
        /// skipped.
        /// </summary>
        public void remove_DropNode(_DctTreeEvents_DropNodeEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // Only m_DropNodeDelegate is examined; a helper with this slot set can
                        // only have come from add_DropNode, since each add_ fills only its own
                        // slot.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_DropNodeDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_DropNodeDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        // index rises only past non-matching entries; the matching path leaves by
                        // break, so no entry is skipped or tested twice.
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one Expand subscription matching handler, releasing the connection point if the
        /// list empties.
        /// </summary>
        public void remove_Expand(_DctTreeEvents_ExpandEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // Example: with [Expand e] listed, count is 1; with [Expand e, Collapse c] it
                    // is 2. Only the first case reaches the release below when e is removed.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_ExpandDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_ExpandDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Released under the lock, so an add_ waiting on another thread
                                // finds the field null afterwards and runs Init to open a new
                                // connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose FirstDraw delegate equals handler; no-op if none
        /// matches.
        /// </summary>
        public void remove_FirstDraw(_DctTreeEvents_FirstDrawEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // A FirstDraw helper whose delegate differs from handler is stepped over,
                        // and the scan moves on to the next entry.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_FirstDrawDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_FirstDrawDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // One match ends the call; FirstDraw helpers holding an equal handler
                            // added later stay listed with their own cookies.
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one GetNode subscription for handler, closing the connection after the last
        /// helper of any event.
        /// </summary>
        public void remove_GetNode(_DctTreeEvents_GetNodeEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Unlike the add_ methods this never calls Init, so removing from an unsubscribed
                // provider opens no connection point and makes no call into the control.
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_GetNodeDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_GetNodeDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // This cookie was stored by add_GetNode under the same lock, so it is
                            // the value the control returned when this helper was advised.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first HeaderClick helper equal to handler; later duplicates remain.
        /// </summary>
        public void remove_HeaderClick(_DctTreeEvents_HeaderClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // A HeaderClick helper is recognised only by its non-null
                        // m_HeaderClickDelegate; the helper type itself is shared by all events.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_HeaderClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_HeaderClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: removing the only entry from [HeaderClick h] had count
                                // 1, so the connection point is released here and a later
                                // add_HeaderClick runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises one HeaderDblClick subscription matching handler under the shared lock.
        /// </summary>
        public void remove_HeaderDblClick(_DctTreeEvents_HeaderDblClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // With the list [HeaderDblClick d] this is 1, which later marks this removal
                    // as the last one.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_HeaderDblClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_HeaderDblClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // Unadvise is made while the lock is held, so the call into the
                            // control and the list change appear as one step to every other add
                            // and remove.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose KeyDown delegate equals handler and releases the
        /// connection point if none remain.
        /// </summary>
        public void remove_KeyDown(_DctTreeEvents_KeyDownEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // Example: KeyDown handlers listed as [k1, k2]; remove_KeyDown(k2) fails
                        // the Equals test at index 0, matches index 1 and leaves [k1] with the
                        // connection open.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_KeyDownDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_KeyDownDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // With both fields null, the next add_ method of any event
                                // rebuilds them through Init, and until then every remove_ returns
                                // at the null test.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one KeyPress subscription for handler; does nothing when nothing is subscribed.
        /// </summary>
        public void remove_KeyPress(_DctTreeEvents_KeyPressEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // A handler added for KeyDown or KeyUp is never matched here, because only
                        // the KeyPress slot is tested.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_KeyPressDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_KeyPressDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // Once removed and unadvised, the helper is referenced only by this
                            // local, so the provider keeps nothing of the subscription.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first KeyUp helper equal to handler; an unknown handler changes nothing.
        /// </summary>
        public void remove_KeyUp(_DctTreeEvents_KeyUpEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // count covers helpers for every event, not just KeyUp, and the
                    // last-subscriber test below depends on that total.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_KeyUpDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_KeyUpDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // Unadvise runs only after a match, so a KeyUp removal that finds
                            // nothing never calls into the control.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one MouseDown subscription matching handler, closing the connection after the
        /// last helper.
        /// </summary>
        public void remove_MouseDown(_DctTreeEvents_MouseDownEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Read after the null test under the same lock hold, so the field cannot
                    // become null between the test and this read.
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_MouseDownDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_MouseDownDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Runs at most once per open connection point: afterwards both
                                // fields are null, so no remove_ reaches this line again until
                                // Init has run.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose MouseMove delegate equals handler; duplicates need one
        /// call each.
        /// </summary>
        public void remove_MouseMove(_DctTreeEvents_MouseMoveEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // Example: a MouseMove handler m added three times is listed three times;
                        // three remove_MouseMove(m) calls detach them in the order they were
                        // added, and the third also releases the connection point if nothing else
                        // is listed.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_MouseMoveDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_MouseMoveDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises one MouseUp subscription for handler and releases the connection point if the
        /// list empties.
        /// </summary>
        public void remove_MouseUp(_DctTreeEvents_MouseUpEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_MouseUpDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_MouseUpDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // This is the connection point the helper was advised on, because Init
                            // replaces the field only after a release that also cleared the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first NodeClick helper equal to handler; helpers for other events are
        /// skipped.
        /// </summary>
        public void remove_NodeClick(_DctTreeEvents_NodeClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // The match compares delegates only; which thread added the helper plays
                        // no part, and any caller with an equal delegate detaches it.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_NodeClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_NodeClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // The field is cleared in the same lock hold as the release, so no
                                // add_ can pick up the released wrapper in between.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one NodeOver subscription matching handler under the shared lock.
        /// </summary>
        public void remove_NodeOver(_DctTreeEvents_NodeOverEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // A helper added with a null handler is counted here like any other, so while
                    // it is listed count stays above 1 and the connection point is not released.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_NodeOverDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_NodeOverDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // The cookie is handed back exactly as Advise returned it; nothing
                            // here checks it before the call.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first helper whose PreSort delegate equals handler; no-op if none matches.
        /// </summary>
        public void remove_PreSort(_DctTreeEvents_PreSortEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // Example: list [PreSort p]; count is 1, index 0 matches, and the loop ends
                    // after one test with the connection released.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_PreSortDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_PreSortDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // Detaching this one cookie leaves the control free to keep notifying
                            // every other advised helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches one PrePrint subscription for handler, closing the connection after the last
        /// helper of any event.
        /// </summary>
        public void remove_PrePrint(_DctTreeEvents_PrePrintEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // Only m_PrePrintDelegate is compared, so a PrePrint handler is never
                        // detached by removing it from any other event.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_PrePrintDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_PrePrintDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: [PrePrint p, KeyUp k] gave count 2, so this release
                                // does not run when p is removed; it would run when k is removed
                                // afterwards.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first RadioClick helper equal to handler; later duplicates stay connected.
        /// </summary>
        public void remove_RadioClick(_DctTreeEvents_RadioClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // list and the field name the same ArrayList, so the RemoveAt below also
                    // changes what the field holds.
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_RadioClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_RadioClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            // A RadioClick helper unadvised here receives no further events
                            // through this connection point.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises one RightClick subscription matching handler and releases the connection point
        /// when none remain.
        /// </summary>
        public void remove_RightClick(_DctTreeEvents_RightClickEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    // Snapshot of the size before removal; removing from [RightClick r, Click c]
                    // reads 2 and keeps the connection for c.
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_RightClickDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_RightClickDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing only after the last helper is gone keeps one
                                // connection point serving every event while any subscription is
                                // left.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose SetLabelEdit delegate equals handler; does nothing when
        /// nothing is subscribed.
        /// </summary>
        public void remove_SetLabelEdit(_DctTreeEvents_SetLabelEditEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The alias also keeps the loop's bounds and the list it indexes in step for
                    // the single removal this call makes.
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_SetLabelEditDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_SetLabelEditDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: [SetLabelEdit s] alone gives count 1, so removing s
                                // releases the connection point and clears both fields.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SetTips subscription for handler; an unknown or null handler changes
        /// nothing.
        /// </summary>
        public void remove_SetTips(_DctTreeEvents_SetTipsEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // Equality alone decides the match; nothing checks which control or caller
                        // the handler came from.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_SetTipsDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_SetTipsDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // With the list null, a later remove_SetTips returns at the null
                                // test without touching the connection point or scanning anything.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises the first StartDragOut helper equal to handler, closing the connection if it
        /// was the last helper.
        /// </summary>
        public void remove_StartDragOut(_DctTreeEvents_StartDragOutEventHandler handler)
        {
            ArrayList list;
            _DctTreeEvents_SinkHelper helper;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    list = this.m_aEventSinkHelpers;
                    int index = 0;
                    int count = list.Count;
                    while (index < count)
                    {
                        // Example: [StartDragOut s1, DragNode d, StartDragOut s2];
                        // remove_StartDragOut(s2) skips index 0 because s1 differs, skips index 1
                        // because its StartDragOut slot is null, and matches index 2.
                        if ((((list[index] is _DctTreeEvents_SinkHelper) && (((_DctTreeEvents_SinkHelper) list[index]).m_StartDragOutDelegate != null)) && ((_DctTreeEvents_SinkHelper) list[index]).m_StartDragOutDelegate.Equals(handler)))
                        {
                            helper = (_DctTreeEvents_SinkHelper) list[index];
                            list.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // One call detaches at most one helper, so the list shrinks by exactly
                            // one on a match and not at all otherwise.
                            break;
                        }
                        index++;
                    }
                }
            }
            finally
            {
                // Every remove_ method ends here, releasing the lock whether the scan matched,
                // missed or threw from Unadvise.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
