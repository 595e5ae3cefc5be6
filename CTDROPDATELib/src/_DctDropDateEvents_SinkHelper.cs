/*
 * Receives calls made through the _DctDropDateEvents interface and hands each one to a matching
 * public delegate field. Each event method reads its own field and, when it holds a delegate,
 * invokes it with the same arguments. When the field is null, the call returns with no effect and
 * no error. Handlers are attached by assigning these fields directly, so each field carries the
 * one delegate, possibly multicast, for its event. The object starts with every delegate null and
 * m_dwCookie at zero.
 */
namespace CTDROPDATELib
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so callers reach this
    /// object only through the interfaces it implements, here _DctDropDateEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DctDropDateEvents_SinkHelper : CTDROPDATELib._DctDropDateEvents
    {
        /// <summary>
        /// Assigning a delegate to one of these fields replaces whatever handler it held before.
        /// Several handlers can share an event only if they are combined into one multicast
        /// delegate before assignment.
        /// </summary>
        public _DctDropDateEvents_ClickEventHandler m_ClickDelegate;
        
        public _DctDropDateEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DctDropDateEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _DctDropDateEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _DctDropDateEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _DctDropDateEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _DctDropDateEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _DctDropDateEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _DctDropDateEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;
        
        public _DctDropDateEvents_ChangeEventHandler m_ChangeDelegate;
        
        public _DctDropDateEvents_ClickDropEventHandler m_ClickDropDelegate;
        
        public _DctDropDateEvents_ClickSpinEventHandler m_ClickSpinDelegate;
        
        public _DctDropDateEvents_MouseOnEventHandler m_MouseOnDelegate;
        
        public _DctDropDateEvents_FirstDrawEventHandler m_FirstDrawDelegate;
        
        /// <summary>
        /// Plain integer that starts at zero; none of the event methods read or change it.
        /// </summary>
        public int m_dwCookie;
        
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// keyCode is passed by ref, so a value the handler writes into it returns to the caller of
        /// KeyDown. shift is passed by value, so changes to it stay local to the handler.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
        }
        
        /// <summary>
        /// As with KeyDown, a keyAscii value changed by the handler is handed back to the caller.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }
        
        public void KeyUp(ref short keyCode, short shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
        }
        
        /// <summary>
        /// The three mouse events forward button, shift and the x and y values unchanged, and none
        /// of them is passed by ref.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(button, shift, x, y);
            }
        }
        
        public void MouseMove(short button, short shift, int x, int y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
            }
        }
        
        public void MouseUp(short button, short shift, int x, int y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(button, shift, x, y);
            }
        }
        
        /// <summary>
        /// errorCode reaches the handler unchanged; with no handler attached, the error is ignored
        /// here.
        /// </summary>
        public void CtrlError(short errorCode)
        {
            if ((this.m_CtrlErrorDelegate != null))
            {
                this.m_CtrlErrorDelegate(errorCode);
            }
        }
        
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
            }
        }
        
        public void ClickDrop()
        {
            if ((this.m_ClickDropDelegate != null))
            {
                this.m_ClickDropDelegate();
            }
        }
        
        /// <summary>
        /// direction is forwarded as received; this method does not check its value.
        /// </summary>
        public void ClickSpin(short direction)
        {
            if ((this.m_ClickSpinDelegate != null))
            {
                this.m_ClickSpinDelegate(direction);
            }
        }
        
        public void MouseOn()
        {
            if ((this.m_MouseOnDelegate != null))
            {
                this.m_MouseOnDelegate();
            }
        }
        
        public void FirstDraw()
        {
            if ((this.m_FirstDrawDelegate != null))
            {
                this.m_FirstDrawDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the sink. It nulls every delegate and
        /// zeroes m_dwCookie, which matches the defaults C# already gives these fields.
        /// </summary>
        internal _DctDropDateEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_CtrlErrorDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ClickDropDelegate = null;
            this.m_ClickSpinDelegate = null;
            this.m_MouseOnDelegate = null;
            this.m_FirstDrawDelegate = null;
        }
    }
}
