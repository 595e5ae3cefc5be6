/*
 * Turns callbacks from the COM control's _DctMEditEvents source interface into .NET-style raises
 * on an AxctMEdit instance. AxctMEditEventMulticaster implements that interface and receives each
 * callback. For each one it packs the arguments into a small event class, or into a plain
 * EventArgs when there are none, and calls the matching RaiseOn method on its parent. For the key
 * callbacks, the key value is copied back into the ref argument after the raise, so handlers can
 * change what the control receives. The delegates at the end pair each typed event class with an
 * (object sender, event) signature.
 */
using System;
using CTMEDITLib;
using System.Windows.Forms;
namespace AxCTMEDITLib
{
    /// <summary>
    /// Both fields are public and writable, but the KeyDown callback reads back only keyCode after
    /// handlers run; a change to shift is discarded.
    /// </summary>
    public class _DctMEditEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public _DctMEditEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// The KeyPress callback reads keyAscii back after handlers run, so writing to it changes the
    /// ref value handed back to the control.
    /// </summary>
    public class _DctMEditEvents_KeyPressEvent
    {
        public short keyAscii;
        public _DctMEditEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    /// <summary>
    /// Works like the KeyDown class: only a changed keyCode is returned to the caller, not shift.
    /// </summary>
    public class _DctMEditEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;
        public _DctMEditEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// nButton is passed through as received; nothing here interprets its value.
    /// </summary>
    public class _DctMEditEvents_ClickSpinEvent
    {
        public short nButton;
        public _DctMEditEvents_ClickSpinEvent(short nButton)
        {
            this.nButton = nButton;
        }
    }
    /// <summary>
    /// Both codes are stored exactly as the control reported them, and nothing is read back after
    /// handlers run.
    /// </summary>
    public class _DctMEditEvents_CtrlErrorEvent
    {
        public short nError;
        public short nIndex;
        public _DctMEditEvents_CtrlErrorEvent(short nError, short nIndex)
        {
            this.nError = nError;
            this.nIndex = nIndex;
        }
    }
    /// <summary>
    /// The mouse event classes carry their values one way only; the mouse callbacks never read
    /// these fields back.
    /// </summary>
    public class _DctMEditEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DctMEditEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DctMEditEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DctMEditEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DctMEditEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DctMEditEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// The three integers are forwarded unchanged and unnamed; their meaning is not defined here.
    /// </summary>
    public class _DctMEditEvents_StatusEvent
    {
        public int n1;
        public int n2;
        public int n3;
        public _DctMEditEvents_StatusEvent(int n1, int n2, int n3)
        {
            this.n1 = n1;
            this.n2 = n2;
            this.n3 = n3;
        }
    }
    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface, only the implemented
    /// _DctMEditEvents interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxctMEditEventMulticaster : CTMEDITLib._DctMEditEvents
    {
        /// <summary>
        /// Set once by the constructor and dereferenced by every callback, so a null parent makes
        /// each callback throw NullReferenceException.
        /// </summary>
        private AxctMEdit parent;
        public AxctMEditEventMulticaster(AxctMEdit parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// The sender passed on is the parent, not this multicaster, so handlers see the control
        /// itself as the source.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DctMEditEvents_KeyDownEvent e = new _DctMEditEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        /// <summary>
        /// Same copy-back as KeyDown: the raise must finish before keyAscii is reassigned, so every
        /// handler's final value wins.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DctMEditEvents_KeyPressEvent e = new _DctMEditEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DctMEditEvents_KeyUpEvent e = new _DctMEditEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        /// <summary>
        /// Arguments arrive by value, so handler changes to e cannot reach the control.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DctMEditEvents_MouseDownEvent e = new _DctMEditEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DctMEditEvents_MouseMoveEvent e = new _DctMEditEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DctMEditEvents_MouseUpEvent e = new _DctMEditEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        public virtual void ClickDrop()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickDrop(parent, e);
        }

        /// <summary>
        /// The spin button number is wrapped as-is. No ref parameter exists, so handlers cannot
        /// change it.
        /// </summary>
        public virtual void ClickSpin(short nButton)
        {
            _DctMEditEvents_ClickSpinEvent e = new _DctMEditEvents_ClickSpinEvent(nButton);
            parent.RaiseOnClickSpin(parent, e);
        }
        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
        public virtual void MouseOn()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMouseOn(parent, e);
        }
        /// <summary>
        /// The error and index are only reported outward, with no way for handlers to return a
        /// result.
        /// </summary>
        public virtual void CtrlError(short nError, short nIndex)
        {
            _DctMEditEvents_CtrlErrorEvent e = new _DctMEditEvents_CtrlErrorEvent(nError, nIndex);
            parent.RaiseOnCtrlError(parent, e);
        }
        public virtual void FirstDraw()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirstDraw(parent, e);
        }
        /// <summary>
        /// All three values go out as received, and the void signature gives handlers no return
        /// path.
        /// </summary>
        public virtual void Status(int n1, int n2, int n3)
        {
            _DctMEditEvents_StatusEvent e = new _DctMEditEvents_StatusEvent(n1, n2, n3);
            parent.RaiseOnStatus(parent, e);
        }
    }
    /// <summary>
    /// There is one delegate for each typed event class above. The callbacks that build a plain
    /// System.EventArgs have no delegate among these.
    /// </summary>
    public delegate void _DctMEditEvents_ClickSpinEventHandler(object sender, _DctMEditEvents_ClickSpinEvent e);
    public delegate void _DctMEditEvents_CtrlErrorEventHandler(object sender, _DctMEditEvents_CtrlErrorEvent e);
    public delegate void _DctMEditEvents_KeyDownEventHandler(object sender, _DctMEditEvents_KeyDownEvent e);
    public delegate void _DctMEditEvents_KeyPressEventHandler(object sender, _DctMEditEvents_KeyPressEvent e);
    public delegate void _DctMEditEvents_KeyUpEventHandler(object sender, _DctMEditEvents_KeyUpEvent e);
    public delegate void _DctMEditEvents_MouseDownEventHandler(object sender, _DctMEditEvents_MouseDownEvent e);
    public delegate void _DctMEditEvents_MouseMoveEventHandler(object sender, _DctMEditEvents_MouseMoveEvent e);
    public delegate void _DctMEditEvents_MouseUpEventHandler(object sender, _DctMEditEvents_MouseUpEvent e);
    public delegate void _DctMEditEvents_StatusEventHandler(object sender, _DctMEditEvents_StatusEvent e);
}
