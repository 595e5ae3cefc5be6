/*
 * Bridges the ctNEdit control's COM event interface to .NET. AxctNEditEventMulticaster implements
 * CTNEDITLib._DctNEditEvents; each callback packs its arguments into one of the
 * _DctNEditEvents_*Event classes and passes it, with the AxctNEdit host as sender, to the host's
 * matching internal Raise method. For key events the control passes values by reference, so the
 * multicaster copies the field back after the handlers return, letting a handler change what the
 * control receives. The delegates at the end give each argument class its handler signature, and
 * warning 1591 is silenced for the public members that have no documentation.
 */
#pragma warning disable 1591

namespace AxCTNEDITLib {
    
    
    /// <summary>
    ///_DctNEditEvents_KeyDownEvent
    ///</summary>
    public class _DctNEditEvents_KeyDownEvent {
        
        /// <summary>
        /// keyCode is copied back to the control after the handlers run. shift is not, because the
        /// control passes it by value.
        /// </summary>
        public short keyCode;
        
        public short shift;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="keyCode"></param>
        /// <param name="shift"></param>
        public _DctNEditEvents_KeyDownEvent(short keyCode, short shift) {
            // The constructor fills every field, so a newly built object always mirrors the values
            // the control sent.
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_KeyPressEvent
    ///</summary>
    public class _DctNEditEvents_KeyPressEvent {
        
        /// <summary>
        /// Written back to the control's by-reference keyAscii when the handlers return, so setting
        /// it here changes the key value the control receives.
        /// </summary>
        public short keyAscii;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="keyAscii"></param>
        public _DctNEditEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_KeyUpEvent
    ///</summary>
    public class _DctNEditEvents_KeyUpEvent {
        
        public short keyCode;
        
        public short shift;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="keyCode"></param>
        /// <param name="shift"></param>
        public _DctNEditEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_MouseDownEvent
    ///</summary>
    public class _DctNEditEvents_MouseDownEvent {
        
        /// <summary>
        /// Mouse arguments go one way only: the callbacks take them by value, so changes a handler
        /// makes never reach the control.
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
        public _DctNEditEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_MouseMoveEvent
    ///</summary>
    public class _DctNEditEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="button"></param>
        /// <param name="shift"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public _DctNEditEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_MouseUpEvent
    ///</summary>
    public class _DctNEditEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="button"></param>
        /// <param name="shift"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public _DctNEditEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_ClickSpinEvent
    ///</summary>
    public class _DctNEditEvents_ClickSpinEvent {
        
        /// <summary>
        /// Holds the value the control passes as nButton, unchanged.
        /// </summary>
        public short nButton;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="nButton"></param>
        public _DctNEditEvents_ClickSpinEvent(short nButton) {
            this.nButton = nButton;
        }
    }
    
    /// <summary>
    ///_DctNEditEvents_EditErrorEvent
    ///</summary>
    public class _DctNEditEvents_EditErrorEvent {
        
        /// <summary>
        /// Carries the control's nError code exactly as given, with no interpretation added here.
        /// </summary>
        public short nError;
        
        /// <summary>Sets only the non-read-only properties</summary>
        /// <param name="nError"></param>
        public _DctNEditEvents_EditErrorEvent(short nError) {
            this.nError = nError;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the control sees
    /// this object only through _DctNEditEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxctNEditEventMulticaster : CTNEDITLib._DctNEditEvents {
        
        /// <summary>
        /// The host whose Raise methods every callback calls. It is also passed as sender, so
        /// handlers see the AxctNEdit and not this sink.
        /// </summary>
        private AxctNEdit parent;
        
        public AxctNEditEventMulticaster(AxctNEdit parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each notification without arguments gets a fresh EventArgs and is forwarded to the
        /// host's Raise method for the same event.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// Wraps both values, raises the event, then writes e.keyCode back into the ref parameter.
        /// For example, a handler that sets e.keyCode to 0 makes the control receive 0 when this
        /// method returns.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            _DctNEditEvents_KeyDownEvent e = new _DctNEditEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        public virtual void KeyPress(ref short keyAscii) {
            _DctNEditEvents_KeyPressEvent e = new _DctNEditEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift) {
            _DctNEditEvents_KeyUpEvent e = new _DctNEditEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DctNEditEvents_MouseDownEvent e = new _DctNEditEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _DctNEditEvents_MouseMoveEvent e = new _DctNEditEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DctNEditEvents_MouseUpEvent e = new _DctNEditEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void ClickDrop() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickDrop(parent, e);
        }
        
        public virtual void ClickSpin(short nButton) {
            _DctNEditEvents_ClickSpinEvent e = new _DctNEditEvents_ClickSpinEvent(nButton);
            parent.RaiseOnClickSpin(parent, e);
        }
        
        /// <summary>
        /// Forwarded through RaiseOnEditError, so hosts of this control receive errors as
        /// EditError.
        /// </summary>
        public virtual void EditError(short nError) {
            _DctNEditEvents_EditErrorEvent e = new _DctNEditEvents_EditErrorEvent(nError);
            parent.RaiseOnEditError(parent, e);
        }
        
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
        
        /// <summary>
        /// MouseOn, Change and FirstDraw follow the same pattern, and nothing from their handlers
        /// flows back to the control.
        /// </summary>
        public virtual void MouseOn() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMouseOn(parent, e);
        }
        
        public virtual void FirstDraw() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirstDraw(parent, e);
        }
        
    }
    
    /// <summary>
    /// Each handler type takes the host as sender and one of the argument classes above. Handlers
    /// of the key types may change the fields that the multicaster copies back.
    /// </summary>
    public delegate void _DctNEditEvents_KeyDownEventHandler(object sender, _DctNEditEvents_KeyDownEvent e);
    
    public delegate void _DctNEditEvents_KeyPressEventHandler(object sender, _DctNEditEvents_KeyPressEvent e);
    
    public delegate void _DctNEditEvents_KeyUpEventHandler(object sender, _DctNEditEvents_KeyUpEvent e);
    
    public delegate void _DctNEditEvents_MouseDownEventHandler(object sender, _DctNEditEvents_MouseDownEvent e);
    
    public delegate void _DctNEditEvents_MouseMoveEventHandler(object sender, _DctNEditEvents_MouseMoveEvent e);
    
    public delegate void _DctNEditEvents_MouseUpEventHandler(object sender, _DctNEditEvents_MouseUpEvent e);
    
    public delegate void _DctNEditEvents_ClickSpinEventHandler(object sender, _DctNEditEvents_ClickSpinEvent e);
    
    public delegate void _DctNEditEvents_EditErrorEventHandler(object sender, _DctNEditEvents_EditErrorEvent e);
    
}
#pragma warning restore 1591
