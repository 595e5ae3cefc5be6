/*
 * Defines the argument objects for each event of the CTDAYSLib day-view control, and a sink that
 * receives those events through the CTDAYSLib._DCtDaysEvents interface and passes them on to an
 * AxctDays wrapper. Each sink method builds a new argument object from its parameters, or a plain
 * EventArgs when the event has none. It then calls the matching Raise method on the stored
 * AxctDays, passing that same object as the sender. KeyDown, KeyPress and KeyUp get their key
 * value by reference, so after handlers run the sink copies the possibly changed value back to the
 * caller. For every other event, data only flows from the control to the handlers. The delegates
 * at the end pair a sender with each argument type.
 */
using System;
using System.Runtime.InteropServices;

namespace AxCTDAYSLib
{
    /// <summary>
    /// Holds a KeyDown event's values in public mutable fields so a handler can change them. The
    /// sink reads keyCode back after the event is raised, so a new keyCode set by a handler reaches
    /// the control.
    /// </summary>
    public class _DCtDaysEvents_KeyDownEvent
    {
        /// <summary>
        /// Read back by AxctdaysEventMulticaster.KeyDown after the raise, so this is the only field
        /// whose edits return to the caller.
        /// </summary>
        public short keyCode;
        /// <summary>
        /// Modifier state as received; the sink never reads it back, so changing it in a handler
        /// has no effect on the caller.
        /// </summary>
        public short shift;

        public _DCtDaysEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Carries a KeyPress value that handlers may replace; the sink copies keyAscii back into its
    /// ref parameter once the raise returns.
    /// </summary>
    public class _DCtDaysEvents_KeyPressEvent
    {
        /// <summary>
        /// Set to 0 or another code by a handler to alter what the caller's ref argument holds
        /// after the event.
        /// </summary>
        public short keyAscii;

        public _DCtDaysEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Same shape and copy-back rule as the KeyDown arguments: keyCode returns to the caller, shift
    /// does not.
    /// </summary>
    public class _DCtDaysEvents_KeyUpEvent
    {
        /// <summary>
        /// Read back by AxctDaysEventMulticaster.KeyUp after handlers run.
        /// </summary>
        public short keyCode;
        public short shift;

        public _DCtDaysEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Mouse-down values copied as received; the sink reads none of them back, so the fields are
    /// informational only.
    /// </summary>
    public class _DCtDaysEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCtDaysEvents_MouseDownEvent(short button, short shift, int x, 
            int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Mouse-move values copied as received. The sink builds a new instance for every move
    /// notification and reads nothing back.
    /// </summary>
    public class _DCtDaysEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCtDaysEvents_MouseMoveEvent(short button, short shift, int x, 
            int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Mouse-up values copied as received; handler edits are not returned.
    /// </summary>
    public class _DCtDaysEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCtDaysEvents_MouseUpEvent(short button, short shift, int x, 
            int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Start and end of a time selection, stored exactly as the control passed them. They are not
    /// checked for order or range.
    /// </summary>
    public class _DCtDaysEvents_TimeSelectEvent
    {
        public short nStart;
        public short nEnd;

        public _DCtDaysEvents_TimeSelectEvent(short nStart, short nEnd)
        {
            this.nStart = nStart;
            this.nEnd = nEnd;
        }
    }

    /// <summary>
    /// Item index plus new start and end values from a TimeChange notification, passed through
    /// unchanged.
    /// </summary>
    public class _DCtDaysEvents_TimeChangeEvent
    {
        public short nIndex;
        public short nStart;
        public short nEnd;

        public _DCtDaysEvents_TimeChangeEvent(short nIndex, short nStart, 
            short nEnd)
        {
            this.nIndex = nIndex;
            this.nStart = nStart;
            this.nEnd = nEnd;
        }
    }

    /// <summary>
    /// Index of the item that was double-clicked, passed through without checks.
    /// </summary>
    public class _DCtDaysEvents_AppDblClickEvent
    {
        public short nIndex;

        public _DCtDaysEvents_AppDblClickEvent(short nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    public class _DCtDaysEvents_AppSelectEvent
    {
        public short nIndex;

        public _DCtDaysEvents_AppSelectEvent(short nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    /// <summary>
    /// Adds a string key to the index, start and end values. cKeyID is stored as received,
    /// including a null or empty value, and is never read back.
    /// </summary>
    public class _DCtDaysEvents_AppChangedEvent
    {
        public short nIndex;
        public string cKeyID;
        public short nStart;
        public short nEnd;

        public _DCtDaysEvents_AppChangedEvent(short nIndex, string cKeyID, 
            short nStart, short nEnd)
        {
            this.nIndex = nIndex;
            this.cKeyID = cKeyID;
            this.nStart = nStart;
            this.nEnd = nEnd;
        }
    }

    /// <summary>
    /// Two item indexes reported when drawing finishes, copied without interpretation.
    /// </summary>
    public class _DCtDaysEvents_DrawCompleteEvent
    {
        public short nTopApp;
        public short nBotApp;

        public _DCtDaysEvents_DrawCompleteEvent(short nTopApp, short nBotApp)
        {
            this.nTopApp = nTopApp;
            this.nBotApp = nBotApp;
        }
    }

    /// <summary>
    /// Values of an AddAppointment notification. The four fields are one-way, because the sink does
    /// not read them after the raise.
    /// </summary>
    public class _DCtDaysEvents_AddAppointmentEvent
    {
        public short nIndex;
        public short nStart;
        public short nEnd;
        public bool bKeyApp;

        public _DCtDaysEvents_AddAppointmentEvent(short nIndex, short nStart, 
            short nEnd, bool bKeyApp)
        {
            this.nIndex = nIndex;
            this.nStart = nStart;
            this.nEnd = nEnd;
            this.bKeyApp = bKeyApp;
        }
    }

    public class _DCtDaysEvents_AppUnSelectEvent
    {
        public short nIndex;

        public _DCtDaysEvents_AppUnSelectEvent(short nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    public class _DCtDaysEvents_AppPreSelectEvent
    {
        public short nIndex;

        public _DCtDaysEvents_AppPreSelectEvent(short nIndex)
        {
            this.nIndex = nIndex;
        }
    }

    /// <summary>
    /// Index and key value from a TextChange notification, passed through unchanged.
    /// </summary>
    public class _DCtDaysEvents_TextChangeEvent
    {
        public short nIndex;
        public short nKey;

        public _DCtDaysEvents_TextChangeEvent(short nIndex, short nKey)
        {
            this.nIndex = nIndex;
            this.nKey = nKey;
        }
    }

    public class _DCtDaysEvents_DropListEvent
    {
        public short nIndex;
        public short nTime;

        public _DCtDaysEvents_DropListEvent(short nIndex, short nTime)
        {
            this.nIndex = nIndex;
            this.nTime = nTime;
        }
    }

    public class _DCtDaysEvents_ColorLineEvent
    {
        public short nTime;

        public _DCtDaysEvents_ColorLineEvent(short nTime)
        {
            this.nTime = nTime;
        }
    }

    /// <summary>
    /// Error number and index from a CtrlError notification. The numbers are stored without mapping
    /// to any meaning.
    /// </summary>
    public class _DCtDaysEvents_CtrlErrorEvent
    {
        public short nError;
        public short nIndex;

        public _DCtDaysEvents_CtrlErrorEvent(short nError, short nIndex)
        {
            this.nError = nError;
            this.nIndex = nIndex;
        }
    }

    /// <summary>
    /// Values of an AppPreDrop notification. The sink ignores them after the raise, so a handler
    /// cannot change the drop through these fields.
    /// </summary>
    public class _DCtDaysEvents_AppPreDropEvent
    {
        public short nIndex;
        public short nStart;
        public short nEnd;
        public bool bNewApp;

        public _DCtDaysEvents_AppPreDropEvent(short nIndex, short nStart, 
            short nEnd, bool bNewApp)
        {
            this.nIndex = nIndex;
            this.nStart = nStart;
            this.nEnd = nEnd;
            this.bNewApp = bNewApp;
        }
    }

    /// <summary>
    /// Paper size and orientation codes given before printing. They are one-way, so handler edits
    /// do not reach the control.
    /// </summary>
    public class _DCtDaysEvents_PrePrintEvent
    {
        public short nPaperSize;
        public short nOrientation;

        public _DCtDaysEvents_PrePrintEvent(short nPaperSize, 
            short nOrientation)
        {
            this.nPaperSize = nPaperSize;
            this.nOrientation = nOrientation;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this sink only through the _DCtDaysEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxctDaysEventMulticaster : CTDAYSLib._DCtDaysEvents
    {
        /// <summary>
        /// Wrapper that receives every forwarded event and is also used as the sender. It is
        /// dereferenced in every method without a null check, so a null parent fails on the first
        /// event.
        /// </summary>
        private AxctDays parent;

        /// <summary>
        /// The parent must be set here, because no other member assigns it.
        /// </summary>
        public AxctDaysEventMulticaster(AxctDays parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Parameterless events such as this one pass a fresh EventArgs with the wrapper as the
        /// sender.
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

        /// <summary>
        /// Round trip for the key code. If the control passes 65 and a handler sets e.keyCode to 0,
        /// the ref parameter holds 0 when this returns. The copy-back must follow the raise,
        /// otherwise the handler's change would be lost.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DCtDaysEvents_KeyDownEvent e = new 
                _DCtDaysEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);

            // Only keyCode is returned, because shift arrives by value and has nowhere to go back
            // to.
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Same round trip as KeyDown for the character code. A handler can replace or clear
        /// keyAscii before the caller sees it.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DCtDaysEvents_KeyPressEvent e = new 
                _DCtDaysEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);

            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// Mirrors KeyDown: the raise runs first, then e.keyCode overwrites the ref argument.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        { 
            _DCtDaysEvents_KeyUpEvent e = new 
                _DCtDaysEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);

            keyCode = e.keyCode;
        }

        /// <summary>
        /// All parameters arrive by value, so this forwarding is one-way and nothing from the
        /// argument object is read afterwards.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DCtDaysEvents_MouseDownEvent e = new 
                _DCtDaysEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// Builds a new argument object for each mouse-move notification and forwards it without
        /// copying anything back.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        { 
            _DCtDaysEvents_MouseMoveEvent e = new 
                _DCtDaysEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// One-way forwarding of mouse-up values.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DCtDaysEvents_MouseUpEvent e = new 
                _DCtDaysEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Forwards the selection bounds as received; a reversed or equal start and end is passed
        /// on unchanged.
        /// </summary>
        public virtual void TimeSelect(short nStart, short nEnd)
        {
            _DCtDaysEvents_TimeSelectEvent e = new 
                _DCtDaysEvents_TimeSelectEvent(nStart, nEnd);
            parent.RaiseOnTimeSelect(parent, e);
        }

        /// <summary>
        /// Forwards the index and new bounds; handler changes are discarded.
        /// </summary>
        public virtual void TimeChange(short nIndex, short nStart, short nEnd)
        { 
            _DCtDaysEvents_TimeChangeEvent e = new 
                _DCtDaysEvents_TimeChangeEvent(nIndex, nStart, nEnd);
            parent.RaiseOnTimeChange(parent, e);
        }

        public virtual void AppDblClick(short nIndex)
        {
            _DCtDaysEvents_AppDblClickEvent e = new 
                _DCtDaysEvents_AppDblClickEvent(nIndex);
            parent.RaiseOnAppDblClick(parent, e);
        }

        public virtual void AppSelect(short nIndex)
        {
            _DCtDaysEvents_AppSelectEvent e = new 
                _DCtDaysEvents_AppSelectEvent(nIndex);
            parent.RaiseOnAppSelect(parent, e);
        }

        /// <summary>
        /// Passes cKeyID straight through, so handlers must allow for whatever string, including
        /// null, the caller supplied.
        /// </summary>
        public virtual void AppChanged(short nIndex, string cKeyID, short nStart,
            short nEnd)
        {
            _DCtDaysEvents_AppChangedEvent e = new 
                _DCtDaysEvents_AppChangedEvent(nIndex, cKeyID, nStart, nEnd);
            parent.RaiseOnAppChanged(parent, e);
        }

        /// <summary>
        /// Forwards the two indexes reported at the end of a draw.
        /// </summary>
        public virtual void DrawComplete(short nTopApp, short nBotApp)
        {
            _DCtDaysEvents_DrawCompleteEvent e = new 
                _DCtDaysEvents_DrawCompleteEvent(nTopApp, nBotApp);
            parent.RaiseOnDrawComplete(parent, e);
        }

        /// <summary>
        /// Forwards the new item's values one-way. Because the parameters are by value, handlers
        /// cannot change them for the caller.
        /// </summary>
        public virtual void AddAppointment(short nIndex, short nStart, 
            short nEnd, bool bKeyApp)
        {
            _DCtDaysEvents_AddAppointmentEvent e = new 
                _DCtDaysEvents_AddAppointmentEvent(nIndex, nStart, nEnd, 
                bKeyApp);
            parent.RaiseOnAddAppointmentEvent(parent, e);
        }

        /// <summary>
        /// Forwards the index of the item losing selection.
        /// </summary>
        public virtual void AppUnSelect(short nIndex)
        {
            _DCtDaysEvents_AppUnSelectEvent e = new 
                _DCtDaysEvents_AppUnSelectEvent(nIndex);
            parent.RaiseOnAppUnSelect(parent, e);
        }

        /// <summary>
        /// Forwards the index reported before selection; nothing is returned to the caller.
        /// </summary>
        public virtual void AppPreSelect(short nIndex)
        {
            _DCtDaysEvents_AppPreSelectEvent e = new 
                _DCtDaysEvents_AppPreSelectEvent(nIndex);
            parent.RaiseOnAppPreSelect(parent, e);
        }

        public virtual void TextChange(short nIndex, short nKey)
        {
            _DCtDaysEvents_TextChangeEvent e = new 
                _DCtDaysEvents_TextChangeEvent(nIndex, nKey);
            parent.RaiseOnTextChange(parent, e);
        }

        /// <summary>
        /// Parameterless event, forwarded with a fresh EventArgs.
        /// </summary>
        public virtual void StartDragOut()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnStartDragOut(parent, e);
        }

        /// <summary>
        /// Forwards the index and time value one-way.
        /// </summary>
        public virtual void DropList(short nIndex, short nTime)
        {
            _DCtDaysEvents_DropListEvent e = new 
                _DCtDaysEvents_DropListEvent(nIndex, nTime);
            parent.RaiseOnDropList(parent, e);
        }

        public virtual void ColorLine(short nTime)
        {
            _DCtDaysEvents_ColorLineEvent e = new 
                _DCtDaysEvents_ColorLineEvent(nTime);
            parent.RaiseOnColorLine(parent, e);
        }

        /// <summary>
        /// Parameterless event, forwarded with a fresh EventArgs.
        /// </summary>
        public virtual void DisplayMenu()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDisplayMenu(parent, e);
        }

        /// <summary>
        /// Forwards the error number and index without checking or translating them.
        /// </summary>
        public virtual void CtrlError(short nError, short nIndex)
        {
            _DCtDaysEvents_CtrlErrorEvent e = new 
                _DCtDaysEvents_CtrlErrorEvent(nError, nIndex);
            parent.RaiseOnCtrlError(parent, e);
        }

        /// <summary>
        /// All four values arrive by value, so this notification cannot be altered by handlers
        /// through the argument object.
        /// </summary>
        public virtual void AppPreDrop(short nIndex, short nStart, short nEnd, 
            bool bNewApp)
        {
            _DCtDaysEvents_AppPreDropEvent e = new 
                _DCtDaysEvents_AppPreDropEvent(nIndex, nStart, nEnd, bNewApp);
            parent.RaiseOnAppPreDrop(parent, e);
        }

        /// <summary>
        /// Forwards the print settings one-way; a handler's changes to the fields are not applied.
        /// </summary>
        public virtual void PrePrint(short nPaperSize, short nOrientation)
        {
            _DCtDaysEvents_PrePrintEvent e = new 
                _DCtDaysEvents_PrePrintEvent(nPaperSize, nOrientation);
            parent.RaiseOnPrePrint(parent, e);
        }

        /// <summary>
        /// Parameterless event, forwarded with a fresh EventArgs like Click and DisplayMenu.
        /// </summary>
        public virtual void FirstDraw()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFirstDraw(parent, e);
        }
    }

    /// <summary>
    /// Represents the method that handles the AddAppointment event.
    /// </summary>
    public delegate void _DCtDaysEvents_AddAppointmentEventHandler(
        object sender, 
        _DCtDaysEvents_AddAppointmentEvent e);

    /// <summary>
    /// Represents the method that handles the AppChanged event.
    /// </summary>
    public delegate void _DCtDaysEvents_AppChangedEventHandler(object sender, 
        _DCtDaysEvents_AppChangedEvent e);

    /// <summary>
    /// Represents the method that handles the AppDblClick event.
    /// </summary>
    public delegate void _DCtDaysEvents_AppDblClickEventHandler(object sender, 
        _DCtDaysEvents_AppDblClickEvent e);

    /// <summary>
    /// Represents the method that handles the AppPreDrop event.
    /// </summary>
    public delegate void _DCtDaysEvents_AppPreDropEventHandler(object sender, 
        _DCtDaysEvents_AppPreDropEvent e);

    /// <summary>
    /// Represents the method that handles the AppPreSelect event.
    /// </summary>
    public delegate void _DCtDaysEvents_AppPreSelectEventHandler(object sender, 
        _DCtDaysEvents_AppPreSelectEvent e);

    /// <summary>
    /// Represents the method that handles the AppSelect event.
    /// </summary>
    public delegate void _DCtDaysEvents_AppSelectEventHandler(object sender, 
        _DCtDaysEvents_AppSelectEvent e);

    /// <summary>
    /// Represents the method that handles the AppUnSelect event.
    /// </summary>
    public delegate void _DCtDaysEvents_AppUnSelectEventHandler(object sender, 
        _DCtDaysEvents_AppUnSelectEvent e);

    /// <summary>
    /// Represents the method that handles the ColorLine event.
    /// </summary>
    public delegate void _DCtDaysEvents_ColorLineEventHandler(object sender, 
        _DCtDaysEvents_ColorLineEvent e);

    /// <summary>
    /// Represents the method that handles the CtrlError event.
    /// </summary>
    public delegate void _DCtDaysEvents_CtrlErrorEventHandler(object sender, 
        _DCtDaysEvents_CtrlErrorEvent e);

    /// <summary>
    /// Represents the method that handles the DrawComplete event.
    /// </summary>
    public delegate void _DCtDaysEvents_DrawCompleteEventHandler(object sender, 
        _DCtDaysEvents_DrawCompleteEvent e);

    /// <summary>
    /// Represents the method that handles the DropList event.
    /// </summary>
    public delegate void _DCtDaysEvents_DropListEventHandler(object sender, 
        _DCtDaysEvents_DropListEvent e);

    /// <summary>
    /// Represents the method that handles the KeyDown event.
    /// </summary>
    public delegate void _DCtDaysEvents_KeyDownEventHandler(object sender, 
        _DCtDaysEvents_KeyDownEvent e);

    /// <summary>
    /// Represents the method that handles the KeyPress event.
    /// </summary>
    public delegate void _DCtDaysEvents_KeyPressEventHandler(object sender, 
        _DCtDaysEvents_KeyPressEvent e);

    /// <summary>
    /// Represents the method that handles the KeyUp event.
    /// </summary>
    public delegate void _DCtDaysEvents_KeyUpEventHandler(object sender, 
        _DCtDaysEvents_KeyUpEvent e);

    /// <summary>
    /// Represents the method that handles the MouseDown event.
    /// </summary>
    public delegate void _DCtDaysEvents_MouseDownEventHandler(object sender, 
        _DCtDaysEvents_MouseDownEvent e);

    /// <summary>
    /// Represents the method that handles the MouseMove event.
    /// </summary>
    public delegate void _DCtDaysEvents_MouseMoveEventHandler(object sender, 
        _DCtDaysEvents_MouseMoveEvent e);

    /// <summary>
    /// Represents the method that handles the MouseUp event.
    /// </summary>
    public delegate void _DCtDaysEvents_MouseUpEventHandler(object sender, 
        _DCtDaysEvents_MouseUpEvent e);

    /// <summary>
    /// Represents the method that handles the PrePrint event.
    /// </summary>
    public delegate void _DCtDaysEvents_PrePrintEventHandler(object sender, 
        _DCtDaysEvents_PrePrintEvent e);

    /// <summary>
    /// Represents the method that handles the TextChange event.
    /// </summary>
    public delegate void _DCtDaysEvents_TextChangeEventHandler(object sender, 
        _DCtDaysEvents_TextChangeEvent e);

    /// <summary>
    /// Represents the method that handles the TimeChange event.
    /// </summary>
    public delegate void _DCtDaysEvents_TimeChangeEventHandler(object sender, 
        _DCtDaysEvents_TimeChangeEvent e);

    /// <summary>
    /// Represents the method that handles the TimeSelect event.
    /// </summary>
    public delegate void _DCtDaysEvents_TimeSelectEventHandler(object sender, 
        _DCtDaysEvents_TimeSelectEvent e);
}
