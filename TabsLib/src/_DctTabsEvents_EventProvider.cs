/*
 * Bridges the control's COM connection point to .NET event handlers. Each add_ method looks up the
 * connection point through Init when none is held, advises a fresh sink helper that carries only
 * that one delegate, and records the helper with its cookie. Each remove_ method finds the first
 * helper holding an equal delegate and unadvises it by cookie. Once the last helper is gone, it
 * releases the connection point, so the next add looks it up again. Every add and remove runs
 * under a lock on the provider, so the connection point and the helper list change together.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TabsLib;

/// <summary>
/// Holds the container for its whole lifetime; the connection point and the helper list exist only
/// while at least one handler is registered.
/// </summary>
internal sealed class _DctTabsEvents_EventProvider : _DctTabsEvents_Event, IDisposable
{
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per registered handler, in registration order; it is null before the
    /// first add and again after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Set by Init and cleared when the last handler is removed; the add_ methods test it to decide
    /// whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Fetches the connection point for the event interface and starts an empty helper list. It
    /// runs under the lock from any add_ method while no connection point is held, so it runs again
    /// after a full release.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
        // The interface id is built from a fixed byte table. If FindConnectionPoint throws,
        // m_ConnectionPoint stays null and the next add tries the lookup again.
        Guid riid = new(new byte[16]
        {
            0x2b,
            0x5b,
            0xb,
            0x53,
            0x60,
            0x44,
            0xd5,
            0x11,
            0xa8,
            0x5e,
            0,
            0x80,
            0xc8,
            0xdf,
            0xc8,
            0x81
        });
        m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
        m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
        // A new list is needed each time, because the previous one was dropped when the last
        // handler was removed.
        m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Gives the handler its own sink: the sink is advised first to obtain its cookie, then given
    /// the cookie and the delegate, then stored so that remove_MouseMove can find it. Adding the
    /// same handler twice advises two sinks, and it then takes two removes to detach both.
    /// </summary>
    public void add_MouseMove(_DctTabsEvents_MouseMoveEventHandler handler)
    {
        lock (this)
        {
            // The first add, or the first add after every handler was removed, fetches the
            // connection point.
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            // Until the delegate is assigned below, the sink's null check makes it ignore any
            // event delivered to it.
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            // Unadvise needs this cookie later; it is kept on the sink itself instead of in a
            // separate map.
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_MouseMoveDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Detaches the first registered sink whose MouseMove delegate equals the handler. Delegate
    /// equality compares target and method, so a new delegate over the same method still matches.
    /// Nothing happens if no add has run or if no sink matches.
    /// </summary>
    public void remove_MouseMove(_DctTabsEvents_MouseMoveEventHandler handler)
    {
        lock (this)
        {
            // The list is null before any add and after the last handler was removed, so removing
            // at those times does nothing.
            if (m_aEventSinkHelpers == null)
            {
                return;
            }

            // count is the size before the removal; the loop breaks right after RemoveAt, so the
            // shifted indexes are never read.
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                // Each sink holds only one delegate, so this null check skips sinks that were
                // registered for other events.
                if (dctTabsEvents_SinkHelper.m_MouseMoveDelegate != null &&
                    dctTabsEvents_SinkHelper.m_MouseMoveDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    // Stops the control from calling this sink, using the cookie that its Advise
                    // call returned.
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
                    // count <= 1 means the removed sink was the last one. With two handlers, the
                    // first remove sees count 2 and keeps the connection point; the second sees
                    // count 1, releases it and nulls both fields, so the next add calls Init
                    // again.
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
    }

    /// <summary>
    /// Follows the same steps as add_MouseMove, storing the handler in the sink's Click slot.
    /// </summary>
    public void add_Click(_DctTabsEvents_ClickEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_ClickDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Works like remove_MouseMove but matches on the Click slot, so a MouseMove sink with the same
    /// target is never touched.
    /// </summary>
    public void remove_Click(_DctTabsEvents_ClickEventHandler handler)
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
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                if (dctTabsEvents_SinkHelper.m_ClickDelegate != null &&
                    dctTabsEvents_SinkHelper.m_ClickDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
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
    }

    /// <summary>
    /// Follows the same steps as add_MouseMove, filling the MouseDown slot instead.
    /// </summary>
    public void add_MouseDown(_DctTabsEvents_MouseDownEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_MouseDownDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Works like remove_MouseMove, matching only sinks whose MouseDown slot is set.
    /// </summary>
    public void remove_MouseDown(_DctTabsEvents_MouseDownEventHandler handler)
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
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                if (dctTabsEvents_SinkHelper.m_MouseDownDelegate != null &&
                    dctTabsEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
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
    }

    /// <summary>
    /// Follows the same steps as add_MouseMove, filling the MouseUp slot.
    /// </summary>
    public void add_MouseUp(_DctTabsEvents_MouseUpEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_MouseUpDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Works like remove_MouseMove, matching on the MouseUp slot.
    /// </summary>
    public void remove_MouseUp(_DctTabsEvents_MouseUpEventHandler handler)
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
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                if (dctTabsEvents_SinkHelper.m_MouseUpDelegate != null &&
                    dctTabsEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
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
    }

    /// <summary>
    /// Follows the same steps as add_MouseMove, filling the DblClick slot.
    /// </summary>
    public void add_DblClick(_DctTabsEvents_DblClickEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_DblClickDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Works like remove_MouseMove, matching on the DblClick slot.
    /// </summary>
    public void remove_DblClick(_DctTabsEvents_DblClickEventHandler handler)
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
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                if (dctTabsEvents_SinkHelper.m_DblClickDelegate != null &&
                    dctTabsEvents_SinkHelper.m_DblClickDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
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
    }

    /// <summary>
    /// Follows the same steps as add_MouseMove; the handler goes in the TabChange slot and receives
    /// the new tab, then the old one.
    /// </summary>
    public void add_TabChange(_DctTabsEvents_TabChangeEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_TabChangeDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Works like remove_MouseMove, matching on the TabChange slot.
    /// </summary>
    public void remove_TabChange(_DctTabsEvents_TabChangeEventHandler handler)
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
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                if (dctTabsEvents_SinkHelper.m_TabChangeDelegate != null &&
                    dctTabsEvents_SinkHelper.m_TabChangeDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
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
    }

    /// <summary>
    /// Follows the same steps as add_MouseMove, filling the DrawTab slot.
    /// </summary>
    public void add_DrawTab(_DctTabsEvents_DrawTabEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }

            _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper = new();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(dctTabsEvents_SinkHelper, out pdwCookie);
            dctTabsEvents_SinkHelper.m_dwCookie = pdwCookie;
            dctTabsEvents_SinkHelper.m_DrawTabDelegate = handler;
            m_aEventSinkHelpers.Add(dctTabsEvents_SinkHelper);
        }
    }

    /// <summary>
    /// Works like remove_MouseMove, matching on the DrawTab slot.
    /// </summary>
    public void remove_DrawTab(_DctTabsEvents_DrawTabEventHandler handler)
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
                _DctTabsEvents_SinkHelper dctTabsEvents_SinkHelper =
                    (_DctTabsEvents_SinkHelper)m_aEventSinkHelpers[i];
                if (dctTabsEvents_SinkHelper.m_DrawTabDelegate != null &&
                    dctTabsEvents_SinkHelper.m_DrawTabDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(dctTabsEvents_SinkHelper.m_dwCookie);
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
    }

    /// <summary>
    /// Only casts and stores the container. An object without IConnectionPointContainer fails here
    /// with InvalidCastException, not at the first add.
    /// </summary>
    public _DctTabsEvents_EventProvider(object connectionPointContainer)
    {
        m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
    }

    /// <summary>
    /// Only calls GC.SuppressFinalize; sinks are unadvised only through the remove_ methods.
    /// </summary>
    public void Dispose()
    {
        GC.SuppressFinalize(this);
    }
}
