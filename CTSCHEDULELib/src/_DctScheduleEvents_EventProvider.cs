/*
 * Connects .NET delegates to the COM connection point of an event source. The constructor keeps
 * the source's IConnectionPointContainer. The first add_ call for any event runs Init, which looks
 * up one connection point and creates a list of sink helpers shared by all events. Each add_
 * method advises a new helper on that connection point, stores the returned cookie and the handler
 * in the helper, and appends the helper to the list. Each remove_ method finds the first helper
 * whose field for that event equals the handler, drops it and unadvises its cookie; when that
 * empties the list, the connection point is released and both fields go back to null, so the next
 * add_ starts again with Init. Every add_ and remove_ body runs under lock(this).
 */
namespace CTSCHEDULELib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DctScheduleEvents_EventProvider : IDisposable {
        /// <summary>
        /// Runs lazily from the add_ methods while m_ConnectionPoint is null and the lock is held.
        /// It asks the container for the connection point that matches the interface id below, then
        /// starts an empty helper list. If FindConnectionPoint throws, neither field is set, so the
        /// next add_ call runs Init again.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // The event interface id, built from 16 raw bytes. Guid(byte[]) reads the first three
            // groups in little-endian order, so this byte order is not the order the same id shows
            // in its usual string form.
            Guid eventsGuid = new Guid(new byte[] {0x90, 0x3b, 0x85, 0xd3, 0x31, 0x5c, 0x65, 0x4e, 0xab, 0x3f, 120, 0x51, 0x37, 0xf8, 0x5e, 0x5e});
            // A container that has no connection point for this id fails the call with an
            // exception. That exception leaves the method before either field below is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            // The add_ methods test this field, not the list, to decide whether Init must run, so
            // it is assigned before the list.
            this.m_ConnectionPoint = (IConnectionPoint) connectionPoint;
            // A new empty list replaces any earlier one. Init only runs while m_ConnectionPoint is
            // null, and after a full removal this list was nulled at the same time, so no live
            // helper is lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one Click handler by registering a new sink helper with the event source.
        /// Each call makes its own helper and its own Advise. Adding the same delegate twice
        /// therefore gives two helpers and two cookies, and each remove_Click call later drops one
        /// of them.
        /// </summary>
        public void add_Click(_DctScheduleEvents_ClickEventHandler eventSink) {
            // lock(this) serializes all add_ and remove_ calls on this instance. Two first
            // subscriptions therefore cannot both run Init, and list updates never interleave.
            lock(this) {
                // This is where the source is first reached: on the first subscription of any
                // event, or on the first one after the list was emptied.
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // Advise gives the helper to the source as a sink and returns the cookie needed to
                // disconnect it later. If Advise throws, the helper is never stored, so the list
                // holds only advised helpers.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the Click field is set; the helper's other delegate fields stay unset. That
                // is what lets remove_Click tell Click helpers apart from helpers of other events
                // in the shared list.
                sinkHelper.m_ClickDelegate = eventSink;
                // The helper is appended last, after Advise has succeeded and the cookie is
                // recorded.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one Click handler. Trace: with helpers [A: Click h1, B: KeyDown k1, C:
        /// Click h2] and eventSink h2, count is 3. Index 0 fails the Equals test, index 1 is
        /// skipped because its Click field is null, and index 2 matches. C is removed and
        /// unadvised, and because 3 &gt; 1 the connection point stays open.
        /// </summary>
        public void remove_Click(_DctScheduleEvents_ClickEventHandler eventSink) {
            lock(this) {
                // A null list means nothing was ever added or the last helper was already removed;
                // the call then does nothing.
                if(this.m_aEventSinkHelpers != null) {
                    // count is read once. It stays valid for the loop because the loop breaks
                    // right after its single RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The if together with the do-while acts as an ordinary while loop, so an
                    // empty list skips the body.
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The null test stops helpers of other events from matching.
                            // Delegate.Equals compares target and method, so a newly built
                            // delegate for the same method and target still matches. A null
                            // eventSink never matches, because Equals(null) is false.
                            if((sinkHelper.m_ClickDelegate != null) && sinkHelper.m_ClickDelegate.Equals(eventSink)) {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws, it is already out of the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the list size before this removal and includes helpers
                                // of every event. The connection point is released only when the
                                // removed helper was the last helper of any kind; count 1 means
                                // the list is now empty.
                                if(count <= 1)
                                {
                                    // ReleaseComObject drops the wrapper's reference to the
                                    // connection point. It comes after the Unadvise above, which
                                    // still needs that reference.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Nulling both fields returns the object to its starting
                                    // state. The next add_ sees m_ConnectionPoint as null and
                                    // calls Init, and remove_ calls see the null list and return
                                    // at once.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so a handler added twice needs
                                // two remove_Click calls.
                                break;
                            }
                            // The index advances only when nothing was removed. A removal exits
                            // the loop, so the shifting of later items by RemoveAt never skips an
                            // element.
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same path as add_Click, but the delegate goes into the DblClick field. A
        /// DblClick helper and a Click helper share the one connection point but each keeps its own
        /// cookie.
        /// </summary>
        public void add_DblClick(_DctScheduleEvents_DblClickEventHandler eventSink) {
            lock(this) {
                // If another event has already subscribed, m_ConnectionPoint is set and Init is
                // skipped, so the existing list grows instead of being replaced.
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // Each Advise returns its own cookie. After one Click and one DblClick
                // subscription the list holds two helpers, and each is later unadvised with its
                // own cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The Click field stays empty here, so remove_Click never matches this helper.
                sinkHelper.m_DblClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one DblClick handler by scanning for a helper whose DblClick field equals
        /// eventSink.
        /// </summary>
        public void remove_DblClick(_DctScheduleEvents_DblClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A Click helper that wraps the very same delegate object does not
                            // match here, because its DblClick field is null.
                            if((sinkHelper.m_DblClickDelegate != null) && sinkHelper.m_DblClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With one Click helper and one DblClick helper, count is 2.
                                // Removing the DblClick helper leaves the connection point open
                                // for the Click helper.
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler. The helper is created before Advise so the source receives
        /// a live sink object.
        /// </summary>
        public void add_KeyDown(_DctScheduleEvents_KeyDownEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // The 0 above is only a placeholder: the out argument always receives Advise's
                // value before it is used.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans in insertion order. Among equal KeyDown handlers, the helper added earliest is the
        /// one removed.
        /// </summary>
        public void remove_KeyDown(_DctScheduleEvents_KeyDownEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers that were added for other events have a null KeyDown field
                            // and fall through to the index increment.
                            if((sinkHelper.m_KeyDownDelegate != null) && sinkHelper.m_KeyDownDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // If helpers remain, whatever events they serve, the connection
                                // point and list stay in place for them.
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler. The helper is fully filled in before Add, and the other
        /// add_ and remove_ calls wait on the lock, so no scan ever sees a half-built helper.
        /// </summary>
        public void add_KeyPress(_DctScheduleEvents_KeyPressEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one KeyPress handler. A handler that was never added leaves the list unchanged:
        /// with three helpers that don't hold it, indexes 0, 1 and 2 fail and the loop ends at
        /// index 3.
        /// </summary>
        public void remove_KeyPress(_DctScheduleEvents_KeyPressEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_KeyPressDelegate != null) && sinkHelper.m_KeyPressDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Even when other KeyPress handlers remain, release happens only
                                // when the list held exactly one helper before this removal.
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler: ensure the connection, advise a new helper, record its
        /// cookie and delegate, then append it.
        /// </summary>
        public void add_MouseUp(_DctScheduleEvents_MouseUpEventHandler eventSink) {
            lock(this) {
                // Init runs inside the lock. If it throws, the lock statement still releases the
                // monitor and the exception reaches the caller of add_MouseUp.
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// count here counts the helpers of every event, not just MouseUp helpers, because the list
        /// is shared.
        /// </summary>
        public void remove_MouseUp(_DctScheduleEvents_MouseUpEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the MouseUp field is compared; the other delegate fields of a
                            // matching helper are not consulted.
                            if((sinkHelper.m_MouseUpDelegate != null) && sinkHelper.m_MouseUpDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // After release, m_ConnectionPoint is null, and later remove_
                                    // calls never reach it because they test the list first.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler. No check for an existing equal handler is made, so
        /// subscribing twice creates two advised helpers.
        /// </summary>
        public void add_MouseDown(_DctScheduleEvents_MouseDownEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one MouseDown handler. Each call removes at most one helper.
        /// </summary>
        public void remove_MouseDown(_DctScheduleEvents_MouseDownEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_MouseDownDelegate != null) && sinkHelper.m_MouseDownDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Release happens inside the lock. A concurrent add_ waits,
                                    // then sees null and rebuilds through Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler. After Init has run once, later subscriptions cost one
        /// Advise and one list append each.
        /// </summary>
        public void add_MouseMove(_DctScheduleEvents_MouseMoveEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // The helper object itself is the sink passed to the source; its recorded cookie
                // identifies this registration only.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one MouseMove handler. Delegate equality, not reference identity, decides the
        /// match.
        /// </summary>
        public void remove_MouseMove(_DctScheduleEvents_MouseMoveEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A helper with an equal MouseMove delegate but added under a
                            // different cookie still matches; the cookie is only used for the
                            // Unadvise below.
                            if((sinkHelper.m_MouseMoveDelegate != null) && sinkHelper.m_MouseMoveDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved when this helper was added, so
                                // the other registrations with the source are left in place.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyUp handler. Within one add_ call, the helper is appended only after
        /// Advise has returned its cookie.
        /// </summary>
        public void add_KeyUp(_DctScheduleEvents_KeyUpEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The KeyUp field is the only delegate this helper carries.
                sinkHelper.m_KeyUpDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one KeyUp handler. With list [KeyUp u1, KeyUp u2] and eventSink u2, index 0
        /// fails, index 1 matches, count 2 keeps the connection point, and the list becomes [KeyUp
        /// u1].
        /// </summary>
        public void remove_KeyUp(_DctScheduleEvents_KeyUpEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The comparison runs on the stored delegate, so the helper's cookie
                            // plays no part in finding the match.
                            if((sinkHelper.m_KeyUpDelegate != null) && sinkHelper.m_KeyUpDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a CtrlError handler through the same connection point that every other event
        /// of this source uses.
        /// </summary>
        public void add_CtrlError(_DctScheduleEvents_CtrlErrorEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // A failure here leaves m_ConnectionPoint set even if the list is still empty, so
                // later add_ calls skip Init and retry Advise directly.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CtrlErrorDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one CtrlError handler. A list that is null because everything was removed makes
        /// this a no-op.
        /// </summary>
        public void remove_CtrlError(_DctScheduleEvents_CtrlErrorEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only a helper added through add_CtrlError has a non-null CtrlError
                            // field.
                            if((sinkHelper.m_CtrlErrorDelegate != null) && sinkHelper.m_CtrlErrorDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // This reached only when the list had one helper: after
                                    // removing it, no cookie remains registered through this
                                    // provider.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarRightClick handler with its own helper and cookie.
        /// </summary>
        public void add_BarRightClick(_DctScheduleEvents_BarRightClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored after the cookie; both fields are set before the helper
                // becomes visible in the list.
                sinkHelper.m_BarRightClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarRightClick handler. Trace with list [Click c, BarRightClick r] and
        /// eventSink r: index 0 is skipped because its BarRightClick field is null, index 1
        /// matches, and count 2 keeps the connection point.
        /// </summary>
        public void remove_BarRightClick(_DctScheduleEvents_BarRightClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarRightClickDelegate != null) && sinkHelper.m_BarRightClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 1, the list is empty after the RemoveAt above, so the
                                // block below releases and resets.
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarLeftClick handler. The helper list and the connection point are created
        /// together by Init on first use.
        /// </summary>
        public void add_BarLeftClick(_DctScheduleEvents_BarLeftClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // Advise is called on the shared connection point, so it must already be non-null,
                // which the check above ensures.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BarLeftClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarLeftClick handler. eventSink values that were never added, or were
        /// already removed, leave everything unchanged.
        /// </summary>
        public void remove_BarLeftClick(_DctScheduleEvents_BarLeftClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The match is the first helper in list order whose BarLeftClick field
                            // equals eventSink.
                            if((sinkHelper.m_BarLeftClickDelegate != null) && sinkHelper.m_BarLeftClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarDblClick handler. Successful calls each add exactly one helper to the
        /// list.
        /// </summary>
        public void add_BarDblClick(_DctScheduleEvents_BarDblClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Other events' fields on this helper stay unset, so this helper is invisible to
                // every remove_ method except remove_BarDblClick.
                sinkHelper.m_BarDblClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarDblClick handler. Each successful match removes exactly one helper and
        /// unadvises exactly one cookie.
        /// </summary>
        public void remove_BarDblClick(_DctScheduleEvents_BarDblClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarDblClickDelegate != null) && sinkHelper.m_BarDblClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Because count is taken before RemoveAt, the test reads as "this
                                // was the only helper"; count 0 cannot reach here, since the loop
                                // body never runs on an empty list.
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an ItemSelect handler. The lock keeps Init, Advise and Add together as one
        /// step with respect to the other add_ and remove_ calls.
        /// </summary>
        public void add_ItemSelect(_DctScheduleEvents_ItemSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the delegate in the ItemSelect field is what remove_ItemSelect later
                // searches for.
                sinkHelper.m_ItemSelectDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ItemSelect handler. A delegate that was never subscribed is ignored without
        /// error.
        /// </summary>
        public void remove_ItemSelect(_DctScheduleEvents_ItemSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ItemSelectDelegate != null) && sinkHelper.m_ItemSelectDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs after RemoveAt. The removed helper is still held
                                // in the local variable, so its cookie is available.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ListClick handler. Subscribing this handler after all earlier ones were
        /// removed runs Init again and creates a new list.
        /// </summary>
        public void add_ListClick(_DctScheduleEvents_ListClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // One helper per ListClick subscription; the helper keeps both the delegate and
                // the cookie that ties it to the source.
                sinkHelper.m_ListClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ListClick handler, the first equal one in list order.
        /// </summary>
        public void remove_ListClick(_DctScheduleEvents_ListClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Equality follows Delegate.Equals. A combined delegate only equals
                            // another combined delegate with the same invocation list.
                            if((sinkHelper.m_ListClickDelegate != null) && sinkHelper.m_ListClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // When the last helper goes, the connection point is released
                                    // before both fields are reset.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ListDblClick handler. If the earlier subscriptions of other events left the
        /// connection in place, Init is skipped.
        /// </summary>
        public void add_ListDblClick(_DctScheduleEvents_ListDblClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting only ListDblClick keeps remove_ListClick from matching this helper, even
                // for the same delegate object.
                sinkHelper.m_ListDblClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ListDblClick handler. Trace with list [ListClick d, ListDblClick d] and
        /// eventSink d: index 0 is skipped because its ListDblClick field is null, and index 1
        /// matches.
        /// </summary>
        public void remove_ListDblClick(_DctScheduleEvents_ListDblClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ListDblClickDelegate != null) && sinkHelper.m_ListDblClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Reached only when the removed helper was the sole entry in
                                    // the list.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarAdded handler, creating a new helper and a new registration with the
        /// source each time.
        /// </summary>
        public void add_BarAdded(_DctScheduleEvents_BarAddedEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie is kept on the helper because Unadvise needs it and the list
                // holds nothing else that identifies the registration.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BarAddedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarAdded handler, stopping after the first match.
        /// </summary>
        public void remove_BarAdded(_DctScheduleEvents_BarAddedEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers of other events have a null BarAdded field and are skipped
                            // by the first half of the test.
                            if((sinkHelper.m_BarAddedDelegate != null) && sinkHelper.m_BarAddedDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // With the list reference gone, the removed helpers are no
                                    // longer held by this provider.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarDeleted handler. Init runs here only when no connection point is
        /// currently held.
        /// </summary>
        public void add_BarDeleted(_DctScheduleEvents_BarDeletedEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each helper carries one event's delegate; this one carries BarDeleted.
                sinkHelper.m_BarDeletedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarDeleted handler. With five helpers where only index 3 holds it, indexes
        /// 0–2 fail, index 3 matches and is removed, and count 5 keeps the connection point.
        /// </summary>
        public void remove_BarDeleted(_DctScheduleEvents_BarDeletedEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarDeletedDelegate != null) && sinkHelper.m_BarDeletedDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The source is told to stop using this helper's registration only
                                // after it has left the list.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarSelect handler. Advise failing here leaves the list as it was before the
        /// call.
        /// </summary>
        public void add_BarSelect(_DctScheduleEvents_BarSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored only after Advise returned, so a helper in the list
                // always has a real cookie.
                sinkHelper.m_BarSelectDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarSelect handler, the earliest equal one.
        /// </summary>
        public void remove_BarSelect(_DctScheduleEvents_BarSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The null check comes first, so Equals is never called on a null
                            // field.
                            if((sinkHelper.m_BarSelectDelegate != null) && sinkHelper.m_BarSelectDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Release is tied to the list size, not to the number of
                                    // BarSelect helpers.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarUnSelect handler on the shared connection point.
        /// </summary>
        public void add_BarUnSelect(_DctScheduleEvents_BarUnSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the BarUnSelect field is filled; remove_BarSelect skips this helper.
                sinkHelper.m_BarUnSelectDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarUnSelect handler. The loop bound is the list size captured before any
        /// removal.
        /// </summary>
        public void remove_BarUnSelect(_DctScheduleEvents_BarUnSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarUnSelectDelegate != null) && sinkHelper.m_BarUnSelectDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // This helper's cookie is released on the source after the list
                                // update above.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarPreSelect handler. Each subscription advises a separate helper.
        /// </summary>
        public void add_BarPreSelect(_DctScheduleEvents_BarPreSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper now carries the BarPreSelect delegate and its cookie.
                sinkHelper.m_BarPreSelectDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarPreSelect handler. A second call with the same delegate removes the next
        /// equal helper, if one exists.
        /// </summary>
        public void remove_BarPreSelect(_DctScheduleEvents_BarPreSelectEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Match test: a non-null BarPreSelect field that equals eventSink.
                            if((sinkHelper.m_BarPreSelectDelegate != null) && sinkHelper.m_BarPreSelectDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // With the connection point released, a later add_ of any
                                    // event goes through Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarChanged handler. The list keeps add order, which decides which equal
        /// handler a remove drops.
        /// </summary>
        public void add_BarChanged(_DctScheduleEvents_BarChangedEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper carries the BarChanged delegate; its other fields stay unset.
                sinkHelper.m_BarChangedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarChanged handler. Trace with list [BarChanged x] and eventSink x: count 1,
        /// index 0 matches, and after Unadvise the connection point is released and both fields
        /// become null.
        /// </summary>
        public void remove_BarChanged(_DctScheduleEvents_BarChangedEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarChangedDelegate != null) && sinkHelper.m_BarChangedDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie recorded by add_BarChanged for this
                                // exact helper.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarSizing handler, running Init first if no connection point is held.
        /// </summary>
        public void add_BarSizing(_DctScheduleEvents_BarSizingEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored in the BarSizing field so that only remove_BarSizing can find it.
                sinkHelper.m_BarSizingDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarSizing handler. A null list returns at once, and an unmatched handler
        /// scans to the end.
        /// </summary>
        public void remove_BarSizing(_DctScheduleEvents_BarSizingEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarSizingDelegate != null) && sinkHelper.m_BarSizingDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // After the RemoveAt above, the local sinkHelper keeps the cookie
                                // needed here.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an UndoChanged handler. Its helper sits in the same list as those of every
        /// other event.
        /// </summary>
        public void add_UndoChanged(_DctScheduleEvents_UndoChangedEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the UndoChanged field is set on this helper.
                sinkHelper.m_UndoChangedDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one UndoChanged handler; after a removal the loop stops, so the remaining
        /// helpers are not checked.
        /// </summary>
        public void remove_UndoChanged(_DctScheduleEvents_UndoChangedEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_UndoChangedDelegate != null) && sinkHelper.m_UndoChangedDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Release depends on the list having held one helper before
                                    // this removal.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ScheduleOver handler. Holding the lock during Advise also keeps remove_
        /// calls from releasing the connection point mid-call.
        /// </summary>
        public void add_ScheduleOver(_DctScheduleEvents_ScheduleOverEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Records the ScheduleOver delegate against this helper's cookie.
                sinkHelper.m_ScheduleOverDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ScheduleOver handler, matching by Delegate.Equals on the ScheduleOver field.
        /// </summary>
        public void remove_ScheduleOver(_DctScheduleEvents_ScheduleOverEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ScheduleOverDelegate != null) && sinkHelper.m_ScheduleOverDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // This runs when this removal left the list empty, whichever
                                    // events the earlier helpers served.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ScrollTrack handler. Helpers are never reused across calls; each add_
        /// allocates a new one.
        /// </summary>
        public void add_ScrollTrack(_DctScheduleEvents_ScrollTrackEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The ScrollTrack field ties this helper to remove_ScrollTrack.
                sinkHelper.m_ScrollTrackDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ScrollTrack handler. Trace with list [ScrollTrack s, ScrollTrack s] and
        /// eventSink s: index 0 matches first, so one s remains.
        /// </summary>
        public void remove_ScrollTrack(_DctScheduleEvents_ScrollTrackEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ScrollTrackDelegate != null) && sinkHelper.m_ScrollTrackDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise ends only this helper's registration; the remaining
                                // helper keeps its own cookie.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarVertMove handler using the shared connection point.
        /// </summary>
        public void add_BarVertMove(_DctScheduleEvents_BarVertMoveEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the BarVertMove field is set; that field is all remove_BarVertMove
                // inspects.
                sinkHelper.m_BarVertMoveDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarVertMove handler, or does nothing if none is held.
        /// </summary>
        public void remove_BarVertMove(_DctScheduleEvents_BarVertMoveEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarVertMoveDelegate != null) && sinkHelper.m_BarVertMoveDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Reached when the list held exactly one helper before this
                                    // removal.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a BarPreDrop handler. The whole add runs under the instance lock.
        /// </summary>
        public void add_BarPreDrop(_DctScheduleEvents_BarPreDropEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the BarPreDrop delegate after the cookie is in place.
                sinkHelper.m_BarPreDropDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one BarPreDrop handler, the first equal one by insertion order.
        /// </summary>
        public void remove_BarPreDrop(_DctScheduleEvents_BarPreDropEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_BarPreDropDelegate != null) && sinkHelper.m_BarPreDropDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The source registration for this helper is cancelled with its
                                // own cookie.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PrePrint handler, adding one advised helper.
        /// </summary>
        public void add_PrePrint(_DctScheduleEvents_PrePrintEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // PrePrint is the only delegate field set on this helper.
                sinkHelper.m_PrePrintDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one PrePrint handler; helpers of other events are passed over because their
        /// PrePrint field is null.
        /// </summary>
        public void remove_PrePrint(_DctScheduleEvents_PrePrintEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_PrePrintDelegate != null) && sinkHelper.m_PrePrintDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // With no helpers left, the connection point reference is
                                    // released here.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a FirstDraw handler. Init is reached only when m_ConnectionPoint is null.
        /// </summary>
        public void add_FirstDraw(_DctScheduleEvents_FirstDrawEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Records the FirstDraw delegate; remove_FirstDraw matches on this field.
                sinkHelper.m_FirstDrawDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one FirstDraw handler. With list [Click a, FirstDraw f, KeyUp k] and eventSink
        /// f, count is 3; index 1 matches, and the list becomes [Click a, KeyUp k].
        /// </summary>
        public void remove_FirstDraw(_DctScheduleEvents_FirstDrawEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_FirstDrawDelegate != null) && sinkHelper.m_FirstDrawDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise comes after RemoveAt and before any release of the
                                // connection point.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ScheduleClick handler with a new helper and cookie.
        /// </summary>
        public void add_ScheduleClick(_DctScheduleEvents_ScheduleClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this event's field is set, keeping the helper out of reach of the other
                // remove_ methods.
                sinkHelper.m_ScheduleClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ScheduleClick handler, comparing only the ScheduleClick field of each
        /// helper.
        /// </summary>
        public void remove_ScheduleClick(_DctScheduleEvents_ScheduleClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ScheduleClickDelegate != null) && sinkHelper.m_ScheduleClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Releasing here is followed by nulling, so no later code uses
                                    // the released reference.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a CheckClick handler. Repeated calls with the same delegate each add a
        /// helper.
        /// </summary>
        public void add_CheckClick(_DctScheduleEvents_CheckClickEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The CheckClick delegate is what remove_CheckClick compares against.
                sinkHelper.m_CheckClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one CheckClick handler; with two equal helpers, two calls are needed to remove
        /// both.
        /// </summary>
        public void remove_CheckClick(_DctScheduleEvents_CheckClickEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_CheckClickDelegate != null) && sinkHelper.m_CheckClickDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Runs only after the final helper in the list was removed.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ListSize handler through the lazily created connection point.
        /// </summary>
        public void add_ListSize(_DctScheduleEvents_ListSizeEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets the ListSize field alone; the other delegate fields stay unset.
                sinkHelper.m_ListSizeDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ListSize handler. The list is scanned from index 0 up to the captured count.
        /// </summary>
        public void remove_ListSize(_DctScheduleEvents_ListSizeEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ListSizeDelegate != null) && sinkHelper.m_ListSizeDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved by add_ListSize identifies which registration
                                // to end.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a PreLoad handler. The helper is added to the list only after Advise
        /// succeeds.
        /// </summary>
        public void add_PreLoad(_DctScheduleEvents_PreLoadEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // PreLoad is this helper's only delegate.
                sinkHelper.m_PreLoadDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one PreLoad handler. If the list is null, for example after the last handler of
        /// any event was removed, nothing happens.
        /// </summary>
        public void remove_PreLoad(_DctScheduleEvents_PreLoadEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_PreLoadDelegate != null) && sinkHelper.m_PreLoadDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Release depends only on the list size, not on which event
                                    // the removed helper served.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a SetTips handler, creating one helper per call.
        /// </summary>
        public void add_SetTips(_DctScheduleEvents_SetTipsEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The SetTips field marks this helper for remove_SetTips.
                sinkHelper.m_SetTipsDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one SetTips handler by the first non-null, equal SetTips field.
        /// </summary>
        public void remove_SetTips(_DctScheduleEvents_SetTipsEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_SetTipsDelegate != null) && sinkHelper.m_SetTipsDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs for exactly the helper just removed.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a DropItem handler on the shared connection point, calling Init first if
        /// needed.
        /// </summary>
        public void add_DropItem(_DctScheduleEvents_DropItemEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only DropItem is set, so the other remove_ methods skip this helper.
                sinkHelper.m_DropItemDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one DropItem handler. Trace with list [DropItem p, DropItem q] and eventSink q:
        /// index 0 fails, index 1 matches, and [DropItem p] remains.
        /// </summary>
        public void remove_DropItem(_DctScheduleEvents_DropItemEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_DropItemDelegate != null) && sinkHelper.m_DropItemDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // The connection point is released only when no helper
                                    // remains.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a ValuePoint handler, following the same steps as every other add_ method.
        /// </summary>
        public void add_ValuePoint(_DctScheduleEvents_ValuePointEventHandler eventSink) {
            lock(this) {
                if(this.m_ConnectionPoint == null)
                    this.Init();
                _DctScheduleEvents_SinkHelper sinkHelper = new _DctScheduleEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The ValuePoint delegate is stored on the helper along with its cookie.
                sinkHelper.m_ValuePointDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one ValuePoint handler, again the first equal one in list order.
        /// </summary>
        public void remove_ValuePoint(_DctScheduleEvents_ValuePointEventHandler eventSink) {
            lock(this) {
                if(this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if(index < count) {
                        do {
                            _DctScheduleEvents_SinkHelper sinkHelper = (_DctScheduleEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if((sinkHelper.m_ValuePointDelegate != null) && sinkHelper.m_ValuePointDelegate.Equals(eventSink)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if(count <= 1)
                                {
                                    // Reached only when this removal emptied the list.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            ++index;
                        } while(index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add_ call.
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DctScheduleEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Only tells the garbage collector not to run a finalizer for this instance. The
        /// connection point and the helper list are left as they are.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }
}
