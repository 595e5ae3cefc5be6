/*
 * Declares one delegate per event of the dispatch interface, with matching parameters, so managed
 * code can subscribe through ordinary .NET events. The event provider stores each subscribed
 * delegate in a sink helper, which invokes it when the control fires that event. ComVisible(false)
 * hides these delegates from COM clients.
 */
using System.Runtime.InteropServices;

namespace TabsLib;

[ComVisible(false)]
public delegate void _DctTabsEvents_MouseMoveEventHandler(
    short Button,
    short Shift,
    [ComAliasName("stdole.OLE_XPOS_PIXELS")]
    int X,
    [ComAliasName("stdole.OLE_YPOS_PIXELS")]
    int Y);

[ComVisible(false)]
public delegate void _DctTabsEvents_ClickEventHandler();

[ComVisible(false)]
public delegate void _DctTabsEvents_MouseDownEventHandler(
    short Button,
    short Shift,
    [ComAliasName("stdole.OLE_XPOS_PIXELS")]
    int X,
    [ComAliasName("stdole.OLE_YPOS_PIXELS")]
    int Y);

[ComVisible(false)]
public delegate void _DctTabsEvents_MouseUpEventHandler(
    short Button,
    short Shift,
    [ComAliasName("stdole.OLE_XPOS_PIXELS")]
    int X,
    [ComAliasName("stdole.OLE_YPOS_PIXELS")]
    int Y);

[ComVisible(false)]
public delegate void _DctTabsEvents_DblClickEventHandler();

[ComVisible(false)]
public delegate void _DctTabsEvents_TabChangeEventHandler(short nNewTab, short nOldTab);

[ComVisible(false)]
public delegate void _DctTabsEvents_DrawTabEventHandler(short nDrawTab);
