/*
 * Acts as a COM sink for the control's events and forwards each event to the delegate stored for
 * it. The event provider creates one instance per registered handler, sets a single delegate field
 * plus the cookie, and then advises it. The control may call it for any event; the delegate fields
 * left null make those calls do nothing.
 */
using System.Runtime.InteropServices;

namespace TabsLib;

/// <summary>
/// ClassInterface None exposes only the implemented event interface to COM, and FHidden marks the
/// type as hidden in type libraries.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _DctTabsEvents_SinkHelper : _DctTabsEvents
{
    public _DctTabsEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;
    public _DctTabsEvents_ClickEventHandler m_ClickDelegate = null;
    public _DctTabsEvents_MouseDownEventHandler m_MouseDownDelegate = null;
    public _DctTabsEvents_MouseUpEventHandler m_MouseUpDelegate = null;
    public _DctTabsEvents_DblClickEventHandler m_DblClickDelegate = null;
    public _DctTabsEvents_TabChangeEventHandler m_TabChangeDelegate = null;
    public _DctTabsEvents_DrawTabEventHandler m_DrawTabDelegate = null;
    /// <summary>
    /// Holds the Advise cookie, which the provider sets after advising and passes back to Unadvise
    /// on removal.
    /// </summary>
    public int m_dwCookie = 0;

    /// <summary>
    /// The constructor is internal, so only code in this assembly can create sinks.
    /// </summary>
    internal _DctTabsEvents_SinkHelper()
    {
    }

    /// <summary>
    /// The null-conditional invoke makes this sink ignore any event whose delegate it does not
    /// hold.
    /// </summary>
    public void MouseMove(short Button, short Shift, int X, int Y)
    {
        m_MouseMoveDelegate?.Invoke(Button, Shift, X, Y);
    }

    public void Click()
    {
        m_ClickDelegate?.Invoke();
    }

    public void MouseDown(short Button, short Shift, int X, int Y)
    {
        m_MouseDownDelegate?.Invoke(Button, Shift, X, Y);
    }

    public void MouseUp(short Button, short Shift, int X, int Y)
    {
        m_MouseUpDelegate?.Invoke(Button, Shift, X, Y);
    }

    public void DblClick()
    {
        m_DblClickDelegate?.Invoke();
    }

    public void TabChange(short nNewTab, short nOldTab)
    {
        m_TabChangeDelegate?.Invoke(nNewTab, nOldTab);
    }

    public void DrawTab(short nDrawTab)
    {
        m_DrawTabDelegate?.Invoke(nDrawTab);
    }
}
