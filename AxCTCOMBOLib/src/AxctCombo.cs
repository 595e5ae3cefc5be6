/*
 * Lets Windows Forms code use an ActiveX multi-column combo. AxHost creates the control from its
 * CLSID, AttachInterfaces casts it to _DctCombo, and CreateSink joins an AxctComboEventMulticaster
 * to the control's event connection point. Properties and methods forward straight to that ocx and
 * throw InvalidActiveXStateException while it is null, so callers must wait until the control
 * exists. Events flow the other way: subscriptions collect in private delegate fields through
 * explicit add and remove accessors, and the internal RaiseOn methods invoke those fields.
 * DetachSink closes the connection again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CTCOMBOLib;

namespace AxCTCOMBOLib
{
	/// <summary>
	/// Represents the Windows Forms host for the ActiveX multi-column combo control.
	/// </summary>
	[DesignTimeVisible(true), DefaultEvent("SelectEvent"), AxHost.ClsidAttribute("{1b035d9e-68e3-43f4-a91a-749e40292d05}")]
	public class AxctCombo : AxHost
	{
		/// <summary>
		/// These are the backing delegates for the explicit events below. Each stays null until a
		/// first handler is added and returns to null when the last one is removed, which the
		/// RaiseOn null checks rely on.
		/// </summary>
		EventHandler onClickEvent;
		EventHandler onDblClick;
		_DctComboEvents_KeyDownEventHandler onKeyDownEvent;
		_DctComboEvents_KeyPressEventHandler onKeyPressEvent;
		_DctComboEvents_KeyUpEventHandler onKeyUpEvent;
		_DctComboEvents_MouseDownEventHandler onMouseDownEvent;
		_DctComboEvents_MouseMoveEventHandler onMouseMoveEvent;
		_DctComboEvents_MouseUpEventHandler onMouseUpEvent;
		EventHandler onReadyStateChange;
		_DctComboEvents_CtrlErrorEventHandler onCtrlError;
		_DctComboEvents_ChangeEventHandler onChange;
		EventHandler onSelectEvent;
		EventHandler onItemAdded;
		EventHandler onScroll;
		EventHandler onMouseOn;
		EventHandler onFirstDraw;

		/// <summary>
		/// Set only by AttachInterfaces; every forwarding member tests it before use.
		/// </summary>
		private CTCOMBOLib._DctCombo ocx;
		/// <summary>
		/// Both stay null until CreateSink runs, and remain null if that call fails.
		/// </summary>
		private AxctComboEventMulticaster eventMulticaster = null;
		private AxHost.ConnectionPointCookie cookie = null;

		public AxctCombo() : base("1b035d9e-68e3-43f4-a91a-749e40292d05")
		{
			// Registers AboutBox with AxHost, so the host's about-box command reaches the
			// control's own about box.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId -517 is the standard OLE Text property id. Hidden keeps the designer from writing
		/// Text into InitializeComponent, so the value is set only at run time.
		/// </summary>
		[DispId(-517), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text
		{
			get
			{
				// Falls back to base.Text before the control exists or while PropsValid reports
				// false, so reading Text early does not need a live control.
				if (ocx != null && PropsValid())
					return ocx.Text;
				else
					return base.Text;
			}
			set
			{
				// base.Text is set first so the host keeps the value even while ocx is still null.
				// The control receives it only if ocx is already set.
				base.Text = value;
				if (ocx != null)
					ocx.Text = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short ListIndex
		{
			get
			{
				// Unlike Text, this has no fallback. Before AttachInterfaces succeeds, both get
				// and set throw InvalidActiveXStateException naming ListIndex.
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ListIndex;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ListIndex = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short DataColumn
		{
			get
			{
				// Same guard as ListIndex; the value goes to the control unchanged, with no range
				// check on this side.
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataColumn", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DataColumn;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataColumn", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DataColumn = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string BreakChar
		{
			get
			{
				// BreakChar is passed through as a string, with no length or null check here.
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BreakChar", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BreakChar;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BreakChar", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BreakChar = value;
			}
		}

		public event EventHandler ClickEvent
		{
			add
			{
				// Delegate.Combine appends the handler, so adding the same handler twice makes it
				// run twice per event. Remove takes out the last matching entry and ignores a
				// handler that was never added.
				onClickEvent = (EventHandler)System.Delegate.Combine(onClickEvent, value);
			}
			remove
			{
				onClickEvent = (EventHandler)System.Delegate.Remove(onClickEvent, value);
			}
		}

		public event EventHandler DblClick
		{
			add
			{
				onDblClick = (EventHandler)System.Delegate.Combine(onDblClick, value);
			}
			remove
			{
				onDblClick = (EventHandler)System.Delegate.Remove(onDblClick, value);
			}
		}

		public event _DctComboEvents_KeyDownEventHandler KeyDownEvent
		{
			add
			{
				onKeyDownEvent = (_DctComboEvents_KeyDownEventHandler)System.Delegate.Combine(onKeyDownEvent, value);
			}
			remove
			{
				onKeyDownEvent = (_DctComboEvents_KeyDownEventHandler)System.Delegate.Remove(onKeyDownEvent, value);
			}
		}

		public event _DctComboEvents_KeyPressEventHandler KeyPressEvent
		{
			add
			{
				onKeyPressEvent = (_DctComboEvents_KeyPressEventHandler)System.Delegate.Combine(onKeyPressEvent, value);
			}
			remove
			{
				onKeyPressEvent = (_DctComboEvents_KeyPressEventHandler)System.Delegate.Remove(onKeyPressEvent, value);
			}
		}

		public event _DctComboEvents_KeyUpEventHandler KeyUpEvent
		{
			add
			{
				onKeyUpEvent = (_DctComboEvents_KeyUpEventHandler)System.Delegate.Combine(onKeyUpEvent, value);
			}
			remove
			{
				onKeyUpEvent = (_DctComboEvents_KeyUpEventHandler)System.Delegate.Remove(onKeyUpEvent, value);
			}
		}

		public event _DctComboEvents_MouseDownEventHandler MouseDownEvent
		{
			add
			{
				onMouseDownEvent = (_DctComboEvents_MouseDownEventHandler)System.Delegate.Combine(onMouseDownEvent, value);
			}
			remove
			{
				onMouseDownEvent = (_DctComboEvents_MouseDownEventHandler)System.Delegate.Remove(onMouseDownEvent, value);
			}
		}

		public event _DctComboEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add
			{
				onMouseMoveEvent = (_DctComboEvents_MouseMoveEventHandler)System.Delegate.Combine(onMouseMoveEvent, value);
			}
			remove
			{
				onMouseMoveEvent = (_DctComboEvents_MouseMoveEventHandler)System.Delegate.Remove(onMouseMoveEvent, value);
			}
		}

		public event _DctComboEvents_MouseUpEventHandler MouseUpEvent
		{
			add
			{
				onMouseUpEvent = (_DctComboEvents_MouseUpEventHandler)System.Delegate.Combine(onMouseUpEvent, value);
			}
			remove
			{
				onMouseUpEvent = (_DctComboEvents_MouseUpEventHandler)System.Delegate.Remove(onMouseUpEvent, value);
			}
		}

		public event EventHandler ReadyStateChange
		{
			add
			{
				onReadyStateChange = (EventHandler)System.Delegate.Combine(onReadyStateChange, value);
			}
			remove
			{
				onReadyStateChange = (EventHandler)System.Delegate.Remove(onReadyStateChange, value);
			}
		}

		public event _DctComboEvents_CtrlErrorEventHandler CtrlError
		{
			add
			{
				onCtrlError = (_DctComboEvents_CtrlErrorEventHandler)System.Delegate.Combine(onCtrlError, value);
			}
			remove
			{
				onCtrlError = (_DctComboEvents_CtrlErrorEventHandler)System.Delegate.Remove(onCtrlError, value);
			}
		}

		public event _DctComboEvents_ChangeEventHandler Change
		{
			add
			{
				onChange = (_DctComboEvents_ChangeEventHandler)System.Delegate.Combine(onChange, value);
			}
			remove
			{
				onChange = (_DctComboEvents_ChangeEventHandler)System.Delegate.Remove(onChange, value);
			}
		}

		/// <summary>
		/// SelectEvent is also the DefaultEvent, so double-clicking the control in the designer
		/// creates a handler for it.
		/// </summary>
		public event EventHandler SelectEvent
		{
			add
			{
				onSelectEvent = (EventHandler)System.Delegate.Combine(onSelectEvent, value);
			}
			remove
			{
				onSelectEvent = (EventHandler)System.Delegate.Remove(onSelectEvent, value);
			}
		}

		public event EventHandler ItemAdded
		{
			add
			{
				onItemAdded = (EventHandler)System.Delegate.Combine(onItemAdded, value);
			}
			remove
			{
				onItemAdded = (EventHandler)System.Delegate.Remove(onItemAdded, value);
			}
		}

		public event EventHandler Scroll
		{
			add
			{
				onScroll = (EventHandler)System.Delegate.Combine(onScroll, value);
			}
			remove
			{
				onScroll = (EventHandler)System.Delegate.Remove(onScroll, value);
			}
		}

		public event EventHandler MouseOn
		{
			add
			{
				onMouseOn = (EventHandler)System.Delegate.Combine(onMouseOn, value);
			}
			remove
			{
				onMouseOn = (EventHandler)System.Delegate.Remove(onMouseOn, value);
			}
		}

		public event EventHandler FirstDraw
		{
			add
			{
				onFirstDraw = (EventHandler)System.Delegate.Combine(onFirstDraw, value);
			}
			remove
			{
				onFirstDraw = (EventHandler)System.Delegate.Remove(onFirstDraw, value);
			}
		}

		public virtual short ListCount()
		{
			// ListCount and the methods after it share one pattern: they throw
			// InvalidActiveXStateException with MethodInvoke while ocx is null, and otherwise
			// return whatever the control returns.
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ListCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ListCount();
		}

		public virtual short AddItem(string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The short returned by AddItem comes straight from the control; this class keeps no
			// index bookkeeping of its own.
			return ocx.AddItem(strText);
		}

		public virtual void ClearList()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearList", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearList();
		}

		public virtual bool ClearColumns()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ClearColumns();
		}

		/// <summary>
		/// nWidth is a short, so larger widths need an explicit cast. Under the default unchecked
		/// context that cast wraps, so 40000 becomes -25536.
		/// </summary>
		public virtual short AddColumn(string strCaption, short nWidth)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AddColumn(strCaption, nWidth);
		}

		/// <summary>
		/// Keeps the COM accessor name because it takes an index argument, and C# cannot declare a
		/// named property with a parameter.
		/// </summary>
		public virtual string get_ListText(short nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ListText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ListText(nIndex);
		}

		/// <summary>
		/// Also reached through the delegate registered in the constructor. It throws if the
		/// control is not yet attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		/// <summary>
		/// Runs after AttachInterfaces. If ocx is null or the connection point refuses the sink,
		/// the exception is swallowed and the events above never fire.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxctComboEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTCOMBOLib._DctComboEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnect on a null cookie throws, and the catch discards the exception. Detaching
		/// without a prior successful CreateSink therefore has no effect.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// A failed cast leaves ocx null instead of throwing, which turns every later
				// forwarding call into InvalidActiveXStateException.
				ocx = (CTCOMBOLib._DctCombo)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each RaiseOn method copies nothing and checks only for null. Handlers run on the
		/// caller's thread in subscription order, and an exception from one skips the rest.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (onClickEvent != null) onClickEvent(sender, e);
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (onDblClick != null) onDblClick(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, _DctComboEvents_KeyDownEvent e)
		{
			if (onKeyDownEvent != null) onKeyDownEvent(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, _DctComboEvents_KeyPressEvent e)
		{
			if (onKeyPressEvent != null) onKeyPressEvent(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DctComboEvents_KeyUpEvent e)
		{
			if (onKeyUpEvent != null) onKeyUpEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DctComboEvents_MouseDownEvent e)
		{
			if (onMouseDownEvent != null) onMouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DctComboEvents_MouseMoveEvent e)
		{
			if (onMouseMoveEvent != null) onMouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DctComboEvents_MouseUpEvent e)
		{
			if (onMouseUpEvent != null) onMouseUpEvent(sender, e);
		}

		/// <summary>
		/// ReadyStateChange carries plain EventArgs, so its handlers receive no state value from
		/// it.
		/// </summary>
		internal void RaiseOnReadyStateChange(object sender, EventArgs e)
		{
			if (onReadyStateChange != null) onReadyStateChange(sender, e);
		}

		internal void RaiseOnCtrlError(object sender, _DctComboEvents_CtrlErrorEvent e)
		{
			if (onCtrlError != null) onCtrlError(sender, e);
		}

		internal void RaiseOnChange(object sender, _DctComboEvents_ChangeEvent e)
		{
			if (onChange != null) onChange(sender, e);
		}

		internal void RaiseOnSelectEvent(object sender, EventArgs e)
		{
			if (onSelectEvent != null) onSelectEvent(sender, e);
		}

		internal void RaiseOnItemAdded(object sender, EventArgs e)
		{
			if (onItemAdded != null) onItemAdded(sender, e);
		}

		internal void RaiseOnScroll(object sender, EventArgs e)
		{
			if (onScroll != null) onScroll(sender, e);
		}

		internal void RaiseOnMouseOn(object sender, EventArgs e)
		{
			if (onMouseOn != null) onMouseOn(sender, e);
		}

		internal void RaiseOnFirstDraw(object sender, EventArgs e)
		{
			if (onFirstDraw != null) onFirstDraw(sender, e);
		}
	}
}
