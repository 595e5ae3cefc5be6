/*
 * Bridges a COM object's connection-point events to .NET delegates for six mouse events. The
 * constructor only stores the object as an IConnectionPointContainer. The first add of any event
 * calls Init, which finds the connection point; each add then advises a new sink helper that holds
 * the handler and its cookie, and appends it to a shared list. A remove finds the matching sink,
 * unadvises it by its cookie, and releases the connection point once the list is empty. All six
 * event pairs share one list and one connection point under a lock on the provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TextLib
{
	internal sealed partial class _DctTextEvents_EventProvider : _DctTextEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never changed afterwards; Init asks it for the
		/// connection point again each time the list has emptied and a new add arrives.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per add call, for every event type. It is null before the first
		/// add and again after the last removal, and the remove methods test it for that state.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means nothing is advised yet, so the add methods test this field to decide whether
		/// Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the control's event interface and starts an empty sink
		/// list; called lazily on the first add.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			// The Guid(byte[]) constructor needs exactly 16 bytes; these identify the event
			// interface whose connection point is looked up.
			Guid guid = new Guid(new byte[] { 221, 197, 40, 86, 213, 204, 212, 17, 161, 255, 0, 224, 152, 133, 100, 18 });
			// Throws if the container has no connection point for this interface.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_Click(_DctTextEvents_ClickEventHandler handler)
		{
			int pdwCookie;
			// Locks on the provider so the list, the connection point and the lazy setup change
			// together.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Each sink gets only the one delegate field for its own event, so a sink added
				// through add_Click is never matched by remove_DblClick or the other removes,
				// which each check only their own field.
				_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = new _DctTextEvents_SinkHelper();
				pdwCookie = 0;
				// Advise runs before the cookie and handler are stored, so if it throws, no sink
				// is kept in the list.
				m_ConnectionPoint.Advise(_DctTextEvents_SinkHelper2, out pdwCookie);
				_DctTextEvents_SinkHelper2.m_dwCookie = pdwCookie;
				_DctTextEvents_SinkHelper2.m_ClickDelegate = handler;
				m_aEventSinkHelpers.Add(_DctTextEvents_SinkHelper2);
			}
		}

		public void remove_Click(_DctTextEvents_ClickEventHandler handler)
		{
			// Removes only the first sink whose handler equals the given one; adding the same
			// handler twice needs two removals.
			lock (this)
			{
				// Null before any add and again after the last sink is removed, so removing here
				// does nothing.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = (_DctTextEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate Equals compares target and method, so a new delegate made from the
					// same method on the same object still matches. Example: the list holds [A
					// Click, B DblClick, C Click] and remove_Click(C) runs. A does not match, B
					// has a null Click field, and C at index 2 is removed. The count was 3, so the
					// connection point stays.
					if (_DctTextEvents_SinkHelper2.m_ClickDelegate == null || !_DctTextEvents_SinkHelper2.m_ClickDelegate.Equals(handler))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					// The sink is already out of the list when Unadvise runs, so if Unadvise
					// throws, the list no longer holds that sink.
					m_ConnectionPoint.Unadvise(_DctTextEvents_SinkHelper2.m_dwCookie);
					// Count was read before RemoveAt, so 1 means the list is now empty: the
					// connection point is released and the next add runs Init again.
					if (count <= 1)
					{
						// Lowers the runtime wrapper's reference count on the COM connection point
						// before the field is cleared.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					// The loop bound is the count from before RemoveAt, so going on past a removal
					// could index beyond the shortened list. Stopping here also limits each call
					// to one removal.
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler kept in the sink's DblClick field.
		/// </summary>
		public void add_DblClick(_DctTextEvents_DblClickEventHandler handler)
		{
			int pdwCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = new _DctTextEvents_SinkHelper();
				pdwCookie = 0;
				m_ConnectionPoint.Advise(_DctTextEvents_SinkHelper2, out pdwCookie);
				_DctTextEvents_SinkHelper2.m_dwCookie = pdwCookie;
				_DctTextEvents_SinkHelper2.m_DblClickDelegate = handler;
				m_aEventSinkHelpers.Add(_DctTextEvents_SinkHelper2);
			}
		}

		/// <summary>
		/// Same search and cleanup as remove_Click, matching only the DblClick field.
		/// </summary>
		public void remove_DblClick(_DctTextEvents_DblClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = (_DctTextEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (_DctTextEvents_SinkHelper2.m_DblClickDelegate == null || !_DctTextEvents_SinkHelper2.m_DblClickDelegate.Equals(handler))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(_DctTextEvents_SinkHelper2.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler kept in the MouseMove field.
		/// </summary>
		public void add_MouseMove(_DctTextEvents_MouseMoveEventHandler handler)
		{
			int pdwCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = new _DctTextEvents_SinkHelper();
				pdwCookie = 0;
				m_ConnectionPoint.Advise(_DctTextEvents_SinkHelper2, out pdwCookie);
				_DctTextEvents_SinkHelper2.m_dwCookie = pdwCookie;
				_DctTextEvents_SinkHelper2.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(_DctTextEvents_SinkHelper2);
			}
		}

		/// <summary>
		/// Same as remove_Click, matching the MouseMove field. Emptying the list by removing this
		/// event also releases the connection point that the other events share.
		/// </summary>
		public void remove_MouseMove(_DctTextEvents_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = (_DctTextEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (_DctTextEvents_SinkHelper2.m_MouseMoveDelegate == null || !_DctTextEvents_SinkHelper2.m_MouseMoveDelegate.Equals(handler))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(_DctTextEvents_SinkHelper2.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler kept in the MouseDown field.
		/// </summary>
		public void add_MouseDown(_DctTextEvents_MouseDownEventHandler handler)
		{
			int pdwCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = new _DctTextEvents_SinkHelper();
				pdwCookie = 0;
				m_ConnectionPoint.Advise(_DctTextEvents_SinkHelper2, out pdwCookie);
				_DctTextEvents_SinkHelper2.m_dwCookie = pdwCookie;
				_DctTextEvents_SinkHelper2.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(_DctTextEvents_SinkHelper2);
			}
		}

		/// <summary>
		/// Same as remove_Click, matching only the MouseDown field.
		/// </summary>
		public void remove_MouseDown(_DctTextEvents_MouseDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = (_DctTextEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (_DctTextEvents_SinkHelper2.m_MouseDownDelegate == null || !_DctTextEvents_SinkHelper2.m_MouseDownDelegate.Equals(handler))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(_DctTextEvents_SinkHelper2.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler kept in the MouseUp field.
		/// </summary>
		public void add_MouseUp(_DctTextEvents_MouseUpEventHandler handler)
		{
			int pdwCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = new _DctTextEvents_SinkHelper();
				pdwCookie = 0;
				m_ConnectionPoint.Advise(_DctTextEvents_SinkHelper2, out pdwCookie);
				_DctTextEvents_SinkHelper2.m_dwCookie = pdwCookie;
				_DctTextEvents_SinkHelper2.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(_DctTextEvents_SinkHelper2);
			}
		}

		/// <summary>
		/// Same as remove_Click, matching only the MouseUp field.
		/// </summary>
		public void remove_MouseUp(_DctTextEvents_MouseUpEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = (_DctTextEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (_DctTextEvents_SinkHelper2.m_MouseUpDelegate == null || !_DctTextEvents_SinkHelper2.m_MouseUpDelegate.Equals(handler))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(_DctTextEvents_SinkHelper2.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as add_Click, with the handler kept in the MouseOn field.
		/// </summary>
		public void add_MouseOn(_DctTextEvents_MouseOnEventHandler handler)
		{
			int pdwCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = new _DctTextEvents_SinkHelper();
				pdwCookie = 0;
				m_ConnectionPoint.Advise(_DctTextEvents_SinkHelper2, out pdwCookie);
				_DctTextEvents_SinkHelper2.m_dwCookie = pdwCookie;
				_DctTextEvents_SinkHelper2.m_MouseOnDelegate = handler;
				m_aEventSinkHelpers.Add(_DctTextEvents_SinkHelper2);
			}
		}

		/// <summary>
		/// Same as remove_Click, matching only the MouseOn field. Cleanup depends on the shared
		/// list emptying, not on this event's sinks alone.
		/// </summary>
		public void remove_MouseOn(_DctTextEvents_MouseOnEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_DctTextEvents_SinkHelper _DctTextEvents_SinkHelper2 = (_DctTextEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (_DctTextEvents_SinkHelper2.m_MouseOnDelegate == null || !_DctTextEvents_SinkHelper2.m_MouseOnDelegate.Equals(handler))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(_DctTextEvents_SinkHelper2.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}

		/// <summary>
		/// The container must implement IConnectionPointContainer or this cast throws.
		/// </summary>
		public _DctTextEvents_EventProvider(object container)
		{
			// Only the cast happens here; no COM call is made until the first add runs Init.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Calls only GC.SuppressFinalize. Sinks that are still advised stay advised, and the
			// connection point is not released here; only the remove methods unadvise sinks.
			GC.SuppressFinalize(this);
		}
	}
}
