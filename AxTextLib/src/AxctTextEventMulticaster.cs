/*
 * Receives the text control's event callbacks through the _DctTextEvents interface and forwards
 * each one to the owning AxctText by calling its matching Raise method. Each forwarded event names
 * the parent, not this object, as sender, so handlers see the wrapper control. Callbacks without
 * arguments pass a fresh EventArgs. The three mouse callbacks first pack button, shift, x and y
 * into their own event-argument object.
 */
namespace AxTextLib
{  
    using System;
    using System.Runtime.InteropServices;
    using TextLib;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so callers reach this
    /// object only through _DctTextEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)] 
    public class AxctTextEventMulticaster : _DctTextEvents
    {
        private AxctText parent;

        public AxctTextEventMulticaster(AxctText parent) 
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DctTextEvents_MouseMoveEvent e = new _DctTextEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DctTextEvents_MouseDownEvent e = new _DctTextEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DctTextEvents_MouseUpEvent e = new _DctTextEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void MouseOn()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnMouseOn(parent, e);
        }
    }
}
