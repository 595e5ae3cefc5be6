// The colour combo wrapper the multicaster raises its events on: host, event sink and events,
// in the generated style of the other ct wrappers (CLSID from ctColorComboClass).
namespace AxCTCOLORCOMBOLib
{
	using System;

	/// <summary>
	/// Hosts the colour combo ActiveX control. The GUID passed to the base constructor must be the
	/// same as the one in ClsidAttribute, since AxHost creates the control from it.
	/// </summary>
	[AxHost.ClsidAttribute("{674e1d35-a00a-45f0-aa42-56909d0e6b49}")]
	public class AxctColorCombo : AxHost
	{
		/// <summary>
		/// Filled by AttachInterfaces. It stays null if the cast there fails, and CreateSink then
		/// has nothing to connect to.
		/// </summary>
		private CTCOLORCOMBOLib._DctColorCombo ocx;

		/// <summary>
		/// Created in CreateSink with a reference to this wrapper, and held here for as long as the
		/// connection stays open.
		/// </summary>
		private AxctColorComboEventMulticaster eventMulticaster;

		/// <summary>
		/// Kept so that DetachSink can disconnect the same connection that CreateSink opened.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// These are plain field-like events. The Event suffix on ClickEvent, MouseDownEvent and
		/// the key events keeps them apart from the same-named Control events the base class
		/// already has.
		/// </summary>
		public event EventHandler ClickEvent;

		public event EventHandler DblClick;

		public event _DctColorComboEvents_MouseDownEventHandler MouseDownEvent;

		public event _DctColorComboEvents_MouseMoveEventHandler MouseMoveEvent;

		public event _DctColorComboEvents_MouseUpEventHandler MouseUpEvent;

		public event _DctColorComboEvents_KeyDownEventHandler KeyDownEvent;

		public event _DctColorComboEvents_KeyPressEventHandler KeyPressEvent;

		public event _DctColorComboEvents_KeyUpEventHandler KeyUpEvent;

		public event _DctColorComboEvents_CtrlErrorEventHandler CtrlError;

		public event _DctColorComboEvents_ChangeEventHandler Change;

		public event EventHandler MouseOn;

		public event EventHandler Scroll;

		public event EventHandler SelectEvent;

		public event EventHandler FirstDraw;

		public AxctColorCombo() : base("674e1d35-a00a-45f0-aa42-56909d0e6b49")
		{
		}

		/// <summary>
		/// AxHost calls AttachInterfaces before this, so ocx is already set. Any failure, including
		/// a null ocx, is swallowed and leaves the cookie unset, after which no control events
		/// reach the handlers.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxctColorComboEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CTCOLORCOMBOLib._DctColorComboEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink never made a cookie, Disconnect throws NullReferenceException here, and
		/// the catch discards it.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (CTCOLORCOMBOLib._DctColorCombo) this.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each RaiseOn method invokes its event only when a handler is attached. Handlers run
		/// synchronously in subscription order, and an exception from one stops the rest and
		/// propagates to the caller.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
			{
				ClickEvent(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
			{
				DblClick(sender, e);
			}
		}

		internal void RaiseOnMouseDownEvent(object sender, _DctColorComboEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
			{
				MouseDownEvent(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DctColorComboEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
			{
				MouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, _DctColorComboEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
			{
				MouseUpEvent(sender, e);
			}
		}

		internal void RaiseOnKeyDownEvent(object sender, _DctColorComboEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
			{
				KeyDownEvent(sender, e);
			}
		}

		internal void RaiseOnKeyPressEvent(object sender, _DctColorComboEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
			{
				KeyPressEvent(sender, e);
			}
		}

		internal void RaiseOnKeyUpEvent(object sender, _DctColorComboEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
			{
				KeyUpEvent(sender, e);
			}
		}

		internal void RaiseOnCtrlError(object sender, _DctColorComboEvents_CtrlErrorEvent e)
		{
			if (CtrlError != null)
			{
				CtrlError(sender, e);
			}
		}

		internal void RaiseOnChange(object sender, _DctColorComboEvents_ChangeEvent e)
		{
			if (Change != null)
			{
				Change(sender, e);
			}
		}

		internal void RaiseOnMouseOn(object sender, EventArgs e)
		{
			if (MouseOn != null)
			{
				MouseOn(sender, e);
			}
		}

		internal void RaiseOnScroll(object sender, EventArgs e)
		{
			if (Scroll != null)
			{
				Scroll(sender, e);
			}
		}

		internal void RaiseOnSelectEvent(object sender, EventArgs e)
		{
			if (SelectEvent != null)
			{
				SelectEvent(sender, e);
			}
		}

		internal void RaiseOnFirstDraw(object sender, EventArgs e)
		{
			if (FirstDraw != null)
			{
				FirstDraw(sender, e);
			}
		}
	}

	/// <summary>
	/// The mouse argument holders expose public fields that only the constructor sets. Button and
	/// shift arrive as short and the coordinates as int, in the order the constructor takes them.
	/// </summary>
	public class _DctColorComboEvents_MouseDownEvent
	{
	    public short button;
	    public short shift;
	    public int x;
	    public int y;

	    public _DctColorComboEvents_MouseDownEvent(short button, short shift, int x, int y)
	    {
	        this.button = button;
	        this.shift = shift;
	        this.x = x;
	        this.y = y;
	    }
	}

	public class _DctColorComboEvents_MouseMoveEvent
	{
	    public short button;
	    public short shift;
	    public int x;
	    public int y;

	    public _DctColorComboEvents_MouseMoveEvent(short button, short shift, int x, int y)
	    {
	        this.button = button;
	        this.shift = shift;
	        this.x = x;
	        this.y = y;
	    }
	}

	public class _DctColorComboEvents_MouseUpEvent
	{
	    public short button;
	    public short shift;
	    public int x;
	    public int y;

	    public _DctColorComboEvents_MouseUpEvent(short button, short shift, int x, int y)
	    {
	        this.button = button;
	        this.shift = shift;
	        this.x = x;
	        this.y = y;
	    }
	}
}
