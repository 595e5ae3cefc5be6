/*
 * Receives the combo control's event callbacks through the _DctComboEvents interface and turns
 * each into a .NET event on the owning AxctCombo. Each callback wraps its arguments in one of the
 * event classes here, or in a new EventArgs when it has none. It then calls the matching Raise
 * method on the parent, passing the parent as sender. For the three key callbacks, the key value
 * is read back from the event object after the handlers run and returned through the ref
 * parameter, so a handler can replace the key. The delegates at the end give the handler
 * signatures for the events that carry arguments.
 */
using System;
using CTCOMBOLib;
using System.Runtime.InteropServices;

namespace AxCTCOMBOLib
{
    /// <summary>
    /// The fields are public and writable so that a handler can change keyCode, which KeyDown
    /// copies back to its caller after raising; a changed shift is not copied back.
    /// </summary>
    public class _DctComboEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DctComboEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class _DctComboEvents_KeyPressEvent
    {
        /// <summary>
        /// KeyPress copies keyAscii back after the handlers run, so a handler can change the
        /// character passed on.
        /// </summary>
        public short keyAscii;

        public _DctComboEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// As with key-down, only keyCode is returned to the caller after handlers run; shift is input
    /// only.
    /// </summary>
    public class _DctComboEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DctComboEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Carries the error and index values through unchanged; CtrlError reads nothing back from this
    /// object.
    /// </summary>
    public class _DctComboEvents_CtrlErrorEvent
    {
        public short nError;
        public short nIndex;

        public _DctComboEvents_CtrlErrorEvent(short nError, short nIndex)
        {
            this.nError = nError;
            this.nIndex = nIndex;
        }
    }

    /// <summary>
    /// Carries the list index reported by the Change callback; nothing is read back.
    /// </summary>
    public class _DctComboEvents_ChangeEvent
    {
        public short nListIndex;

        public _DctComboEvents_ChangeEvent(short nListIndex)
        {
            this.nListIndex = nListIndex;
        }
    }

    /// <summary>
    /// The mouse argument classes are one-way: the multicaster ignores any changes a handler makes
    /// to their fields.
    /// </summary>
    public class _DctComboEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctComboEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DctComboEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctComboEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DctComboEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DctComboEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM reaches this object
    /// only through the _DctComboEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxctComboEventMulticaster : _DctComboEvents
    {
        /// <summary>
        /// Set once by the constructor and dereferenced by every callback, so it must be non-null
        /// before the first event arrives.
        /// </summary>
        private AxctCombo parent;

        public AxctComboEventMulticaster(AxctCombo parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Parameterless callbacks like this one allocate a fresh EventArgs per event and forward
        /// it with the parent as sender.
        /// </summary>
        virtual public void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        virtual public void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        virtual public void KeyDown(ref short keyCode, short shift)
        {
            _DctComboEvents_KeyDownEvent e = new _DctComboEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Same write-back pattern as KeyDown, applied to the character code.
        /// </summary>
        virtual public void KeyPress(ref short keyAscii)
        {
            _DctComboEvents_KeyPressEvent e = new _DctComboEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Mirrors KeyDown: a handler's change to keyCode is returned through the ref parameter,
        /// and a change to shift is dropped.
        /// </summary>
        virtual public void KeyUp(ref short keyCode, short shift)
        {
            _DctComboEvents_KeyUpEvent e = new _DctComboEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// The mouse callbacks take their arguments by value, so nothing flows back to the caller.
        /// </summary>
        virtual public void MouseDown(short button, short shift, int x, int y)
        {
            _DctComboEvents_MouseDownEvent e = new _DctComboEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        virtual public void MouseMove(short button, short shift, int x, int y)
        {
            _DctComboEvents_MouseMoveEvent e = new _DctComboEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        virtual public void MouseUp(short button, short shift, int x, int y)
        {
            _DctComboEvents_MouseUpEvent e = new _DctComboEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        virtual public void ReadyStateChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReadyStateChange(parent, e);
        }
        
        /// <summary>
        /// Both values are forwarded as received, with no checking of their range.
        /// </summary>
        virtual public void CtrlError(short nError, short nIndex)
        {
            _DctComboEvents_CtrlErrorEvent e = new _DctComboEvents_CtrlErrorEvent(nError, nIndex);
            parent.RaiseOnCtrlError(parent, e);
        }
        
        /// <summary>
        /// The index is passed through as received.
        /// </summary>
        virtual public void Change(short nListIndex)
        {
            _DctComboEvents_ChangeEvent e = new _DctComboEvents_ChangeEvent(nListIndex);
            parent.RaiseOnChange(parent, e);
        }
        
        virtual public void Select()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSelectEvent(parent, e);
        }
        
        virtual public void ItemAdded()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnItemAdded(parent, e);
        }
        
        /// <summary>
        /// The remaining parameterless callbacks follow the same shape, each calling its own Raise
        /// method on the parent.
        /// </summary>
        virtual public void Scroll()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnScroll(parent, e);
        }
        
        virtual public void MouseOn()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMouseOn(parent, e);
        }
        
        virtual public void FirstDraw()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirstDraw(parent, e);
        }
    }

    /// <summary>
    /// These signatures must match the event argument classes above, because the Raise methods pass
    /// those objects directly to the subscribed handlers.
    /// </summary>
    public delegate void _DctComboEvents_KeyDownEventHandler(object sender, _DctComboEvents_KeyDownEvent e);
    public delegate void _DctComboEvents_KeyPressEventHandler(object sender, _DctComboEvents_KeyPressEvent e);
    public delegate void _DctComboEvents_KeyUpEventHandler(object sender, _DctComboEvents_KeyUpEvent e);
    public delegate void _DctComboEvents_CtrlErrorEventHandler(object sender, _DctComboEvents_CtrlErrorEvent e);
    public delegate void _DctComboEvents_ChangeEventHandler(object sender, _DctComboEvents_ChangeEvent e);
    public delegate void _DctComboEvents_MouseDownEventHandler(object sender, _DctComboEvents_MouseDownEvent e);
    public delegate void _DctComboEvents_MouseMoveEventHandler(object sender, _DctComboEvents_MouseMoveEvent e);
    public delegate void _DctComboEvents_MouseUpEventHandler(object sender, _DctComboEvents_MouseUpEvent e);
}
