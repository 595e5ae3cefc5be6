/*
 * Adapts incoming calls on the _DctComboEvents interface to .NET delegates: each of the 16
 * interface methods checks its matching public delegate field and invokes it with the same
 * arguments. A method whose field is still null does nothing, so the sink can be handed out before
 * any handlers are attached. Outside code owns the fields and attaches or detaches handlers by
 * assigning them, and it stores an int in m_dwCookie.
 */
namespace CTCOMBOLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the type from type library browsers, and ClassInterfaceType.None means COM
    /// clients see only the implemented _DctComboEvents interface, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DctComboEvents_SinkHelper : _DctComboEvents {
        /// <summary>
        /// Each delegate field is public and starts as null; assigning one routes the matching
        /// event to that handler, and only a single delegate value is held per field, including any
        /// multicast list it carries.
        /// </summary>
        public _DctComboEvents_ClickEventHandler m_ClickDelegate;
        public _DctComboEvents_DblClickEventHandler m_DblClickDelegate;
        public _DctComboEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DctComboEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DctComboEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DctComboEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DctComboEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DctComboEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DctComboEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public _DctComboEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;
        public _DctComboEvents_ChangeEventHandler m_ChangeDelegate;
        public _DctComboEvents_SelectEventHandler m_SelectDelegate;
        public _DctComboEvents_ItemAddedEventHandler m_ItemAddedDelegate;
        public _DctComboEvents_ScrollEventHandler m_ScrollDelegate;
        public _DctComboEvents_MouseOnEventHandler m_MouseOnDelegate;
        public _DctComboEvents_FirstDrawEventHandler m_FirstDrawDelegate;

        /// <summary>
        /// Set to 0 by the constructor and never read or changed inside this class; its meaning
        /// comes from the code that assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// No handler means the event is silently dropped; every method below follows this same
        /// null check and forward pattern.
        /// </summary>
        public void Click() {
            if (this.m_ClickDelegate != null) {
                this.m_ClickDelegate();
                return;
            }
        }

        public void DblClick() {
            if (this.m_DblClickDelegate != null) {
                this.m_DblClickDelegate();
                return;
            }
        }

        /// <summary>
        /// keyCode is passed by ref, so if the handler rewrites it, for example from 65 to 0, the
        /// caller of KeyDown sees 0 after the call returns.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift) {
            if (this.m_KeyDownDelegate != null) {
                this.m_KeyDownDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// keyAscii travels by ref in the same way, letting a handler replace or clear the
        /// character reported to the caller.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if (this.m_KeyPressDelegate != null) {
                this.m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }

        public void KeyUp(ref short keyCode, short shift) {
            if (this.m_KeyUpDelegate != null) {
                this.m_KeyUpDelegate(ref keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// The button, shift and x, y values are forwarded unchanged; MouseMove and MouseUp below
        /// do the same.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y) {
            if (this.m_MouseDownDelegate != null) {
                this.m_MouseDownDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseMove(short button, short shift, int x, int y) {
            if (this.m_MouseMoveDelegate != null) {
                this.m_MouseMoveDelegate(button, shift, x, y);
                return;
            }
        }

        public void MouseUp(short button, short shift, int x, int y) {
            if (this.m_MouseUpDelegate != null) {
                this.m_MouseUpDelegate(button, shift, x, y);
                return;
            }
        }

        public void ReadyStateChange() {
            if (this.m_ReadyStateChangeDelegate != null) {
                this.m_ReadyStateChangeDelegate();
                return;
            }
        }

        /// <summary>
        /// Both short codes go to the handler as given, with no interpretation here.
        /// </summary>
        public void CtrlError(short errorCode, short errorDetail) {
            if (this.m_CtrlErrorDelegate != null) {
                this.m_CtrlErrorDelegate(errorCode, errorDetail);
                return;
            }
        }

        /// <summary>
        /// The single short value is passed straight through to the handler.
        /// </summary>
        public void Change(short value) {
            if (this.m_ChangeDelegate != null) {
                this.m_ChangeDelegate(value);
                return;
            }
        }

        public void Select() {
            if (this.m_SelectDelegate != null) {
                this.m_SelectDelegate();
                return;
            }
        }

        public void ItemAdded() {
            if (this.m_ItemAddedDelegate != null) {
                this.m_ItemAddedDelegate();
                return;
            }
        }

        public void Scroll() {
            if (this.m_ScrollDelegate != null) {
                this.m_ScrollDelegate();
                return;
            }
        }

        public void MouseOn() {
            if (this.m_MouseOnDelegate != null) {
                this.m_MouseOnDelegate();
                return;
            }
        }

        public void FirstDraw() {
            if (this.m_FirstDrawDelegate != null) {
                this.m_FirstDrawDelegate();
                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create the sink; the explicit zero and
        /// null assignments match the field defaults, so a new sink forwards nothing until fields
        /// are set.
        /// </summary>
        internal _DctComboEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ReadyStateChangeDelegate = null;
            this.m_CtrlErrorDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_SelectDelegate = null;
            this.m_ItemAddedDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_MouseOnDelegate = null;
            this.m_FirstDrawDelegate = null;
        }
    }
}
