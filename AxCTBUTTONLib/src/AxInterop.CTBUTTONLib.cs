/*
 * Defines the argument classes for key and mouse events, a COM event sink that receives the button
 * control's callbacks, and the handler delegate types. The sink implements the _DctButtonEvents
 * interface and holds the AxctButton it belongs to. Each callback packs its parameters into a new
 * argument object and passes it, with the AxctButton as sender, to that control's matching Raise
 * method. For the three key events, whose key value arrives by reference, the sink copies the
 * field back after the handlers run, so a handler's change reaches the caller. Warning 1591, which
 * flags public members that lack XML documentation, is turned off for the file and restored at its
 * end.
 */
#pragma warning disable 1591

namespace AxCTBUTTONLib {
    
    
    /// <summary>
    ///_DctButtonEvents_KeyDownEvent
    ///</summary>
    public class _DctButtonEvents_KeyDownEvent {
        
        /// <summary>
        /// Public and writable on purpose: KeyDown in the multicaster reads this field back after
        /// handlers run, so any value a handler stores here is returned to the COM caller.
        /// </summary>
        public short keyCode;
        
        /// <summary>
        /// Only passed in; the multicaster never reads it back, so changing it in a handler has no
        /// effect outside.
        /// </summary>
        public short shift;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="keyCode"></param>
        /// <param name="shift"></param>
        public _DctButtonEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    ///_DctButtonEvents_KeyPressEvent
    ///</summary>
    public class _DctButtonEvents_KeyPressEvent {
        
        /// <summary>
        /// Written back through KeyPress's ref parameter after handlers run, so a handler can
        /// replace the character value the caller receives.
        /// </summary>
        public short keyAscii;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="keyAscii"></param>
        public _DctButtonEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    ///_DctButtonEvents_KeyUpEvent
    ///</summary>
    public class _DctButtonEvents_KeyUpEvent {
        
        /// <summary>
        /// Copied back to the caller by KeyUp in the same way as the KeyDown key code.
        /// </summary>
        public short keyCode;
        
        public short shift;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="keyCode"></param>
        /// <param name="shift"></param>
        public _DctButtonEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    ///_DctButtonEvents_MouseDownEvent
    ///</summary>
    public class _DctButtonEvents_MouseDownEvent {
        
        /// <summary>
        /// The mouse callbacks take every parameter by value, so edits to these four fields stay
        /// inside the .NET handlers.
        /// </summary>
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="button"></param>
        /// <param name="shift"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public _DctButtonEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///_DctButtonEvents_MouseMoveEvent
    ///</summary>
    public class _DctButtonEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="button"></param>
        /// <param name="shift"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public _DctButtonEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///_DctButtonEvents_MouseUpEvent
    ///</summary>
    public class _DctButtonEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="button"></param>
        /// <param name="shift"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public _DctButtonEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// With no class interface generated, COM clients see this object only through the interfaces
    /// it implements, here the _DctButtonEvents event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxctButtonEventMulticaster : CTBUTTONLib._DctButtonEvents {
        
        /// <summary>
        /// Set once by the constructor; every callback uses it both as the target of the Raise call
        /// and as the sender passed to handlers.
        /// </summary>
        private AxctButton parent;
        
        public AxctButtonEventMulticaster(AxctButton parent) {
            this.parent = parent;
        }
        
        public virtual void Click() {
            // A fresh EventArgs is built for each call, because this event carries no data.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DctButtonEvents_MouseDownEvent e = new _DctButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _DctButtonEvents_MouseMoveEvent e = new _DctButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DctButtonEvents_MouseUpEvent e = new _DctButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// Steps must stay in this order: wrap the incoming code, raise, then read it back. If a
        /// handler sets e.keyCode from 65 to 0, the ref parameter leaves as 0; shift is not
        /// returned.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            _DctButtonEvents_KeyDownEvent e = new _DctButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Same round trip as KeyDown, applied to the single keyAscii value.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii) {
            _DctButtonEvents_KeyPressEvent e = new _DctButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift) {
            _DctButtonEvents_KeyUpEvent e = new _DctButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// A parameterless callback forwarded with empty EventArgs, like Click and DblClick.
        /// </summary>
        public virtual void MouseOn() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMouseOn(parent, e);
        }
    }
    
    /// <summary>
    /// Handlers receive the AxctButton as sender and the argument object whose writable fields the
    /// key callbacks copy back.
    /// </summary>
    public delegate void _DctButtonEvents_KeyDownEventHandler(object sender, _DctButtonEvents_KeyDownEvent e);
    
    public delegate void _DctButtonEvents_KeyPressEventHandler(object sender, _DctButtonEvents_KeyPressEvent e);
    
    public delegate void _DctButtonEvents_KeyUpEventHandler(object sender, _DctButtonEvents_KeyUpEvent e);
    
    public delegate void _DctButtonEvents_MouseDownEventHandler(object sender, _DctButtonEvents_MouseDownEvent e);
    
    public delegate void _DctButtonEvents_MouseMoveEventHandler(object sender, _DctButtonEvents_MouseMoveEvent e);
    
    public delegate void _DctButtonEvents_MouseUpEventHandler(object sender, _DctButtonEvents_MouseUpEvent e);
}
#pragma warning restore 1591
