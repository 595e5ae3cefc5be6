/*
 * Bridges managed event handlers to the COM control's outgoing event interface through the
 * standard connection-point protocol. Each add method creates a sink helper holding one handler,
 * advises it on a shared connection point and records the returned cookie. The matching remove
 * method finds that helper, unadvises it by cookie and drops it. Init creates the connection point
 * and the helper list lazily on the first add, and both are torn down when the last helper of any
 * event is removed, so a later add starts over. All add and remove methods lock the same instance
 * because they share these two fields.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace CTDROPDATELib
{
	internal sealed partial class _DctDropDateEvents_EventProvider : _DctDropDateEvents_Event, IDisposable
	{
		/// <summary>
		/// Looks up the connection point for the control's event interface and starts an empty
		/// helper list. It is called only from the add methods, with the lock held, when
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The byte array is the event interface ID in Guid's byte layout. If the container
			// does not expose that interface, FindConnectionPoint's failing HRESULT surfaces as an
			// exception and both fields keep their previous values.
			Guid eventsGuid = new Guid(new byte[]{166,154,51,223,77,63,39,65,137,250,113,217,85,124,74,240});
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
			m_ConnectionPoint = (pCP as IConnectionPoint);
			// A new list replaces any earlier one. That is valid because Init runs only at first
			// use or after the last remove, which has already nulled the list.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own sink helper and its own Advise connection. Adding the
		/// same handler twice creates two connections and two list entries, and each remove takes
		/// away only one of them.
		/// </summary>
		public void add_Click(_DctDropDateEvents_ClickEventHandler handler)
		{
			// Locking this instance serialises adds and removes of every event, because they all
			// share one list and one connection point.
			lock (this)
			{
				// Lazy setup: the connection point is found only on the first subscription, or
				// again after the last one was removed.
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the helper joins the list, so if Advise throws, nothing is
				// recorded. The cookie it returns is the only key Unadvise accepts later.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ClickDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes only the first helper whose click delegate equals handler, compared with
		/// Delegate.Equals (same method and target). Removing a handler that was never added, or
		/// removing before any add, does nothing.
		/// </summary>
		public void remove_Click(_DctDropDateEvents_ClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					// count is read once before the loop. That works because the loop breaks right
					// after its single RemoveAt, so the list never shrinks while the loop is still
					// walking it.
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						// Helpers made for other events leave this slot null, so the null test
						// skips them and a remove never disconnects another event's handler.
						if ((sinkHelper.m_ClickDelegate != null) && (sinkHelper.m_ClickDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count is the size before RemoveAt, so 1 means the list is now empty.
							// For example, with one KeyUp and one Click helper, count is 2, and
							// removing Click keeps the connection point for KeyUp.
							if (count == 1)
							{
								// Releasing the runtime wrapper and nulling both fields lets the
								// next add call Init again and obtain a fresh connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Same pattern as add_Click, but the handler goes into the double-click slot, so only
		/// remove_DblClick can match it.
		/// </summary>
		public void add_DblClick(_DctDropDateEvents_DblClickEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DblClickDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Matches only the double-click slot. The list-wide count still decides whether the
		/// connection point is released.
		/// </summary>
		public void remove_DblClick(_DctDropDateEvents_DblClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_DblClickDelegate != null) && (sinkHelper.m_DblClickDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Unadvise runs after RemoveAt. If it throws, the helper is already
							// gone from the list, and the count check below is skipped.
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Stores the handler in the key-down slot of a new helper with its own connection cookie.
		/// </summary>
		public void add_KeyDown(_DctDropDateEvents_KeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes the first helper whose key-down delegate equals handler, then unadvises it by
		/// its stored cookie.
		/// </summary>
		public void remove_KeyDown(_DctDropDateEvents_KeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_KeyDownDelegate != null) && (sinkHelper.m_KeyDownDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Each KeyPress subscription is a separate connection. The cookie is written to the helper
		/// before the helper is listed.
		/// </summary>
		public void add_KeyPress(_DctDropDateEvents_KeyPressEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_KeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// A handler that is registered only for another event is not found here, because only the
		/// key-press slot is compared.
		/// </summary>
		public void remove_KeyPress(_DctDropDateEvents_KeyPressEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_KeyPressDelegate != null) && (sinkHelper.m_KeyPressDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Key-up subscriptions share the same connection point as every other event, created by
		/// Init if needed.
		/// </summary>
		public void add_KeyUp(_DctDropDateEvents_KeyUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Unadvises one key-up helper. The connection point is released only if no helpers of any
		/// kind remain.
		/// </summary>
		public void remove_KeyUp(_DctDropDateEvents_KeyUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_KeyUpDelegate != null) && (sinkHelper.m_KeyUpDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Stores the handler in the mouse-down slot. The lock keeps Init and the list append
		/// atomic against concurrent removes.
		/// </summary>
		public void add_MouseDown(_DctDropDateEvents_MouseDownEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Finds the first helper whose mouse-down delegate equals handler. Later duplicates stay
		/// connected until removed again.
		/// </summary>
		public void remove_MouseDown(_DctDropDateEvents_MouseDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_MouseDownDelegate != null) && (sinkHelper.m_MouseDownDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Mouse-move subscriptions follow the same one-helper-per-handler rule, which makes the
		/// list grow by one per add.
		/// </summary>
		public void add_MouseMove(_DctDropDateEvents_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes one mouse-move helper. If the list holds only this helper, the connection point
		/// is released as well.
		/// </summary>
		public void remove_MouseMove(_DctDropDateEvents_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_MouseMoveDelegate != null) && (sinkHelper.m_MouseMoveDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Stores the handler in the mouse-up slot of a new, separately advised helper.
		/// </summary>
		public void add_MouseUp(_DctDropDateEvents_MouseUpEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Only the mouse-up slot is compared. The break after a match means at most one helper
		/// goes per call.
		/// </summary>
		public void remove_MouseUp(_DctDropDateEvents_MouseUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_MouseUpDelegate != null) && (sinkHelper.m_MouseUpDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Subscribes to the control's error event with its own helper and connection cookie.
		/// </summary>
		public void add_CtrlError(_DctDropDateEvents_CtrlErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_CtrlErrorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes the first matching error handler. If it was the last helper overall, both shared
		/// fields are reset to null.
		/// </summary>
		public void remove_CtrlError(_DctDropDateEvents_CtrlErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_CtrlErrorDelegate != null) && (sinkHelper.m_CtrlErrorDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Change subscriptions are advised on the shared connection point, which Init creates on
		/// the first add of any event.
		/// </summary>
		public void add_Change(_DctDropDateEvents_ChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ChangeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Matches only the change slot, then unadvises that helper's cookie.
		/// </summary>
		public void remove_Change(_DctDropDateEvents_ChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_ChangeDelegate != null) && (sinkHelper.m_ChangeDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Stores the handler in the click-drop slot, which is separate from the plain click slot
		/// used by add_Click.
		/// </summary>
		public void add_ClickDrop(_DctDropDateEvents_ClickDropEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ClickDropDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes one click-drop helper. Click handlers that share the same delegate value are
		/// untouched, because only this slot is compared.
		/// </summary>
		public void remove_ClickDrop(_DctDropDateEvents_ClickDropEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_ClickDropDelegate != null) && (sinkHelper.m_ClickDropDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Stores the handler in the click-spin slot of a new helper with its own connection.
		/// </summary>
		public void add_ClickSpin(_DctDropDateEvents_ClickSpinEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ClickSpinDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes the first click-spin match. It does nothing when the list is null, including
		/// after the last helper was removed.
		/// </summary>
		public void remove_ClickSpin(_DctDropDateEvents_ClickSpinEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_ClickSpinDelegate != null) && (sinkHelper.m_ClickSpinDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Mouse-on subscriptions get their own helper and cookie, like every other event.
		/// </summary>
		public void add_MouseOn(_DctDropDateEvents_MouseOnEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseOnDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes one mouse-on helper and unadvises it. The connection point is released only when
		/// the list had just this one entry.
		/// </summary>
		public void remove_MouseOn(_DctDropDateEvents_MouseOnEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_MouseOnDelegate != null) && (sinkHelper.m_MouseOnDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// Stores the handler in the first-draw slot, following the same lazy-init and advise order
		/// as the other add methods.
		/// </summary>
		public void add_FirstDraw(_DctDropDateEvents_FirstDrawEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DctDropDateEvents_SinkHelper sinkHelper = new _DctDropDateEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_FirstDrawDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Matches the first-draw slot. Like every remove method, it unadvises by the helper's own
		/// cookie, not by the handler.
		/// </summary>
		public void remove_FirstDraw(_DctDropDateEvents_FirstDrawEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int index, count;
					_DctDropDateEvents_SinkHelper sinkHelper;
					for (index = 0, count = m_aEventSinkHelpers.Count; index < count; index++)
					{
						sinkHelper = (m_aEventSinkHelpers[index] as _DctDropDateEvents_SinkHelper);
						if ((sinkHelper.m_FirstDrawDelegate != null) && (sinkHelper.m_FirstDrawDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						} // end if
					} // end for
				} // end if
			} // end of lock
		}
		/// <summary>
		/// The cast makes a container that lacks IConnectionPointContainer fail with
		/// InvalidCastException at construction rather than at the first subscription. No
		/// connection is made here.
		/// </summary>
		public _DctDropDateEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}
		/// <summary>
		/// Dispose only suppresses finalization. Connections made by the add methods end only
		/// through the matching remove calls.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
		// Private data members
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscription across all event kinds. It is null before the
		/// first add and after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and after the last remove. The add methods test this field, and
		/// the remove methods test the list, to decide whether a connection exists.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
	}
}
