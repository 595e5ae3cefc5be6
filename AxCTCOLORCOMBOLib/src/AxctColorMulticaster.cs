/*
 * Converts callbacks from the color combo control's event interface into .NET events on an
 * AxctColorCombo. The multicaster implements that interface and, for each callback, packs the
 * arguments into a small argument object (or an empty EventArgs) and calls the matching Raise
 * method on the parent. The parent is always passed as sender, so handlers see the wrapper control
 * rather than the multicaster. The delegates at the end give the handler signatures for the events
 * that carry these argument objects.
 */
namespace AxCTCOLORCOMBOLib {


	/// <summary>
	/// Public mutable fields let a handler change keyCode, which KeyDown copies back to the caller
	/// after the event is raised.
	/// </summary>
	public class _DctColorComboEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;

		public _DctColorComboEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// keyAscii is writable so a handler can replace the pressed character before it returns to the
	/// caller.
	/// </summary>
	public class _DctColorComboEvents_KeyPressEvent
	{
		public short keyAscii;

		public _DctColorComboEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	public class _DctColorComboEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;

		public _DctColorComboEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Both codes are passed through unchanged from the control; nothing here interprets them.
	/// </summary>
	public class _DctColorComboEvents_CtrlErrorEvent
	{
		public short nError;
		public short nIndex;

		public _DctColorComboEvents_CtrlErrorEvent(short nError, short nIndex)
		{
			this.nError = nError;
			this.nIndex = nIndex;
		}
	}

	public class _DctColorComboEvents_ChangeEvent
	{
		public short nListIndex;

		public _DctColorComboEvents_ChangeEvent(short nListIndex)
		{
			this.nListIndex = nListIndex;
		}
	}

	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the implemented event interface and no generated
	/// class interface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxctColorComboEventMulticaster : CTCOLORCOMBOLib._DctColorComboEvents
	{
		/// <summary>
		/// Every callback forwards to this instance, so it must be set before the multicaster is
		/// attached as an event sink.
		/// </summary>
		private AxctColorCombo parent;

		public AxctColorComboEventMulticaster(AxctColorCombo parent)
		{
			this.parent = parent;
		}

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

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DctColorComboEvents_MouseDownEvent e = new _DctColorComboEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DctColorComboEvents_MouseMoveEvent e = new _DctColorComboEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DctColorComboEvents_MouseUpEvent e = new _DctColorComboEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		/// <summary>
		/// Handlers run synchronously inside RaiseOnKeyDownEvent, so reading e.keyCode afterwards
		/// picks up any change they made; for example, a handler setting keyCode to 0 hands 0 back
		/// through the ref parameter.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DctColorComboEvents_KeyDownEvent e = new _DctColorComboEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			// Only keyCode is copied back; changes to e.shift are dropped.
			keyCode = e.keyCode;
		}

		/// <summary>
		/// Same write-back pattern as KeyDown, applied to the character code.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DctColorComboEvents_KeyPressEvent e = new _DctColorComboEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}

		/// <summary>
		/// Mirrors KeyDown, returning a possibly changed keyCode to the caller.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DctColorComboEvents_KeyUpEvent e = new _DctColorComboEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void CtrlError(short nError, short nIndex)
		{
			_DctColorComboEvents_CtrlErrorEvent e = new _DctColorComboEvents_CtrlErrorEvent(nError, nIndex);
			parent.RaiseOnCtrlError(parent, e);
		}

		/// <summary>
		/// The list index is wrapped as received and is not checked against the list's size.
		/// </summary>
		public virtual void Change(short nListIndex)
		{
			_DctColorComboEvents_ChangeEvent e = new _DctColorComboEvents_ChangeEvent(nListIndex);
			parent.RaiseOnChange(parent, e);
		}

		public virtual void MouseOn()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnMouseOn(parent, e);
		}

		public virtual void Scroll()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnScroll(parent, e);
		}

		/// <summary>
		/// Forwards to RaiseOnSelectEvent, in the same way as the other argument-less callbacks.
		/// </summary>
		public virtual void Select()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSelectEvent(parent, e);
		}

		public virtual void FirstDraw()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFirstDraw(parent, e);
		}
	}

	/// <summary>
	/// These handler types pair with the argument classes above; events without data use plain
	/// EventArgs.
	/// </summary>
	public delegate void _DctColorComboEvents_ChangeEventHandler(System.Object sender, _DctColorComboEvents_ChangeEvent e);

	public delegate void _DctColorComboEvents_CtrlErrorEventHandler(System.Object sender, _DctColorComboEvents_CtrlErrorEvent e);

	public delegate void _DctColorComboEvents_KeyDownEventHandler(System.Object sender, _DctColorComboEvents_KeyDownEvent e);

	public delegate void _DctColorComboEvents_KeyPressEventHandler(System.Object sender, _DctColorComboEvents_KeyPressEvent e);

	public delegate void _DctColorComboEvents_KeyUpEventHandler(System.Object sender, _DctColorComboEvents_KeyUpEvent e);

	public delegate void _DctColorComboEvents_MouseDownEventHandler(System.Object sender, _DctColorComboEvents_MouseDownEvent e);

	public delegate void _DctColorComboEvents_MouseMoveEventHandler(System.Object sender, _DctColorComboEvents_MouseMoveEvent e);

	public delegate void _DctColorComboEvents_MouseUpEventHandler(System.Object sender, _DctColorComboEvents_MouseUpEvent e);
}
