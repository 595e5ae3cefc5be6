/*
 * Bridges .NET event subscriptions to the COM connection-point protocol of a source object. The
 * constructor only stores the object, and the first add on any event calls Init to find the
 * connection point and create the sink list. Each add advises a new sink holding one delegate and
 * keeps its cookie. Each remove unadvises the first sink holding an equal delegate and releases
 * the connection point after the last sink. All three events share one lock, list and connection
 * point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace FileLib
{
	internal sealed partial class _DctFileEvents_EventProvider : _DctFileEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink per subscription; it is null before the first add and after the last
		/// remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint utmp = null;
			// The connection point is looked up by this interface ID, and the list is created here
			// so add can append to it.
			Guid IID = new Guid(new byte[] {167,202,116,158,218,82,213,17,168,94,0,128,200,223,200,129});
			m_ConnectionPointContainer.FindConnectionPoint(ref IID, out utmp);
			m_ConnectionPoint = (IConnectionPoint) utmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Every subscription gets its own advised sink, so the component calls each sink, and
		/// sinks whose Cancel delegate is null ignore Cancel calls.
		/// </summary>
		public event _DctFileEvents_CancelEventHandler Cancel
		{
			add
			{
				// All six accessors lock this same instance, so Init, the list and the connection
				// point change under one lock.
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DctFileEvents_SinkHelper aSink = new _DctFileEvents_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);
					aSink.m_dwCookie = dwCookie;
					aSink.m_CancelDelegate = value;
					m_aEventSinkHelpers.Add(aSink);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			// Removes only the first sink whose Cancel delegate equals the value by target and
			// method, and removing a handler that was never added does nothing.
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; i++)
						{
							_DctFileEvents_SinkHelper aSink = (_DctFileEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (aSink.m_CancelDelegate != null)
							{
								if (aSink.m_CancelDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(i);
									m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
									// iCount is taken before RemoveAt, so 1 means the list is now
									// empty. Clearing both fields then makes a later add call Init
									// again.
									if (iCount == 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									// The loop must stop here, because RemoveAt shifted the later
									// items and iCount is now stale.
									break;
								}
								continue;
							}
							continue;
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event _DctFileEvents_OKEventHandler OK
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DctFileEvents_SinkHelper aSink = new _DctFileEvents_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);
					aSink.m_dwCookie = dwCookie;
					aSink.m_OKDelegate = value;
					m_aEventSinkHelpers.Add(aSink);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; i++)
						{
							_DctFileEvents_SinkHelper aSink = (_DctFileEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (aSink.m_OKDelegate != null)
							{
								if (aSink.m_OKDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(i);
									m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
									if (iCount == 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								continue;
							}
							continue;
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event _DctFileEvents_HelpEventHandler Help
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DctFileEvents_SinkHelper aSink = new _DctFileEvents_SinkHelper();
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);
					aSink.m_dwCookie = dwCookie;
					aSink.m_HelpDelegate = value;
					m_aEventSinkHelpers.Add(aSink);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; i++)
						{
							_DctFileEvents_SinkHelper aSink = (_DctFileEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (aSink.m_HelpDelegate != null)
							{
								if (aSink.m_HelpDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(i);
									m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
									if (iCount == 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								continue;
							}
							continue;
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Stores the container only, and a source without IConnectionPointContainer fails this
		/// cast with InvalidCastException.
		/// </summary>
		public _DctFileEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

		/// <summary>
		/// Only suppresses finalization; sinks are unadvised only by the remove accessors.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
