/*
 * Turns tab-control event calls into .NET events. Each event that carries data gets a small class
 * that holds the arguments of the matching `_DctTabsEvents` callback. `AxctTabsEventMulticaster`
 * implements that callback interface. For each call it builds the matching argument object and
 * hands it to a `Raise` method on its `AxctTabs` parent. The delegates at the end give handlers a
 * typed signature for those argument classes.
 */
namespace AxTabsLib
{
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using TabsLib;

    /// <summary>
    /// Holds the new and old tab numbers as shorts. The constructor takes them in the same order as
    /// the `TabChange` callback's parameters.
    /// </summary>
    public class _DctTabsEvents_TabChangeEvent
    {
        public short nNewTab;
        public short nOldTab;

        public _DctTabsEvents_TabChangeEvent(short nNewTab, short nOldTab)
        {
            this.nNewTab = nNewTab;
            this.nOldTab = nOldTab;
        }
    }

    /// <summary>
    /// The three mouse argument classes have the same fields, in the callback's order: `button`,
    /// `shift`, `x`, `y`. They stay separate types so each mouse delegate below has its own
    /// argument type.
    /// </summary>
    public class _DctTabsEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctTabsEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DctTabsEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctTabsEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DctTabsEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctTabsEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DctTabsEvents_DrawTabEvent
    {
        public short nDrawTab;

        public _DctTabsEvents_DrawTabEvent(short nDrawTab)
        {
            this.nDrawTab = nDrawTab;
        }
    }

    /// <summary>
    /// `ClassInterfaceType.None` stops COM interop from generating a class interface. COM callers
    /// therefore reach this object only through the `_DctTabsEvents` interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxctTabsEventMulticaster : _DctTabsEvents
    {
        /// <summary>
        /// Set once in the constructor. Every forwarding method uses this reference twice: as the
        /// object whose `Raise` method is called, and as the sender passed to it.
        /// </summary>
        private AxctTabs parent;

        public AxctTabsEventMulticaster(AxctTabs parent)
        {
            this.parent = parent;
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DctTabsEvents_MouseMoveEvent e = new _DctTabsEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        /// <summary>
        /// `Click` and `DblClick` carry no data. Each call therefore creates a plain `EventArgs`
        /// instead of a custom argument class.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DctTabsEvents_MouseDownEvent e = new _DctTabsEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DctTabsEvents_MouseUpEvent e = new _DctTabsEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }

        public virtual void TabChange(short nNewTab, short nOldTab)
        {
            _DctTabsEvents_TabChangeEvent e = new _DctTabsEvents_TabChangeEvent(nNewTab, nOldTab);
            this.parent.RaiseOnTabChange(this.parent, e);
        }

        public virtual void DrawTab(short nDrawTab)
        {
            _DctTabsEvents_DrawTabEvent e = new _DctTabsEvents_DrawTabEvent(nDrawTab);
            this.parent.RaiseOnDrawTab(this.parent, e);
        }
    }

    /// <summary>
    /// Each delegate pairs with one argument class above. `Click` and `DblClick` need no delegate
    /// here because their argument is plain `EventArgs`.
    /// </summary>
    public delegate void _DctTabsEvents_DrawTabEventHandler(object sender, _DctTabsEvents_DrawTabEvent e);

    public delegate void _DctTabsEvents_MouseDownEventHandler(object sender, _DctTabsEvents_MouseDownEvent e);

    public delegate void _DctTabsEvents_MouseMoveEventHandler(object sender, _DctTabsEvents_MouseMoveEvent e);

    public delegate void _DctTabsEvents_MouseUpEventHandler(object sender, _DctTabsEvents_MouseUpEvent e);

    public delegate void _DctTabsEvents_TabChangeEventHandler(object sender, _DctTabsEvents_TabChangeEvent e);
}
