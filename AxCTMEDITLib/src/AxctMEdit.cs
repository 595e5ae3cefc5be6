/*
 * Hosts the ctMEdit ActiveX control in Windows Forms by deriving from AxHost. AxHost calls
 * AttachInterfaces to fetch the control's interface into ocx. CreateSink then connects an
 * AxctMEditEventMulticaster to the control's _DctMEditEvents connection point and keeps the cookie
 * so DetachSink can disconnect it. Events reach clients through the internal Raise methods, each
 * of which invokes a handler chain kept by the add and remove accessors of the matching public
 * event. The public methods forward straight to ocx and throw InvalidActiveXStateException while
 * ocx is null, whether the control is not yet created or its interface fetch failed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CTMEDITLib;

namespace AxCTMEDITLib
{
	/// <summary>
	/// Represents the Windows Forms host for the ActiveX ctMEdit control.
	/// </summary>
	[DesignTimeVisible(true), DefaultEvent("Change"), AxHost.ClsidAttribute("{f604a5cf-eaa4-453c-a054-e98a19e223d1}")]
	public class AxctMEdit : AxHost
	{
		/// <summary>
		/// Each control event has one handler chain. A chain stays null until its first add and
		/// returns to null when Delegate.Remove takes out the last handler, which is what the null
		/// checks in the Raise methods test.
		/// </summary>
		EventHandler onClickEvent;
		EventHandler onDblClick;
		_DctMEditEvents_KeyDownEventHandler onKeyDownEvent;
		_DctMEditEvents_KeyPressEventHandler onKeyPressEvent;
		_DctMEditEvents_KeyUpEventHandler onKeyUpEvent;
		_DctMEditEvents_MouseDownEventHandler onMouseDownEvent;
		_DctMEditEvents_MouseMoveEventHandler onMouseMoveEvent;
		_DctMEditEvents_MouseUpEventHandler onMouseUpEvent;
		EventHandler onClickDrop;
		_DctMEditEvents_ClickSpinEventHandler onClickSpin;
		EventHandler onChange;
		EventHandler onMouseOn;
		_DctMEditEvents_CtrlErrorEventHandler onCtrlError;
		EventHandler onFirstDraw;
		_DctMEditEvents_StatusEventHandler onStatus;

		/// <summary>
		/// Set only by AttachInterfaces, and both CreateSink and every method wrapper depend on it.
		/// It stays null if GetOcx or the cast fails.
		/// </summary>
		private CTMEDITLib._DctMEdit ocx;
		/// <summary>
		/// Created in CreateSink with this host as its parent, and referenced from this field for
		/// as long as the host exists.
		/// </summary>
		private AxctMEditEventMulticaster eventMulticaster = null;
		/// <summary>
		/// The result of connecting the sink to the control. It stays null when CreateSink fails,
		/// and DetachSink's call on it then throws and is swallowed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// Passes the control's CLSID to AxHost, the same value as the ClsidAttribute on the class,
		/// and registers AboutBox so AxHost can show the control's about box on request.
		/// </summary>
		public AxctMEdit() : base("f604a5cf-eaa4-453c-a054-e98a19e223d1")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Named ClickEvent rather than Click, as are the Key and Mouse events below, so it does
		/// not hide the inherited Control event of the same name. DblClick needs no suffix because
		/// Control calls its event DoubleClick.
		/// </summary>
		public event EventHandler ClickEvent
		{
			add
			{
				// Delegate.Combine appends to the chain, so adding the same handler twice makes it
				// run twice, and each remove takes out one occurrence.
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

		public event _DctMEditEvents_KeyDownEventHandler KeyDownEvent
		{
			add
			{
				onKeyDownEvent = (_DctMEditEvents_KeyDownEventHandler)System.Delegate.Combine(onKeyDownEvent, value);
			}
			remove
			{
				onKeyDownEvent = (_DctMEditEvents_KeyDownEventHandler)System.Delegate.Remove(onKeyDownEvent, value);
			}
		}

		public event _DctMEditEvents_KeyPressEventHandler KeyPressEvent
		{
			add
			{
				onKeyPressEvent = (_DctMEditEvents_KeyPressEventHandler)System.Delegate.Combine(onKeyPressEvent, value);
			}
			remove
			{
				onKeyPressEvent = (_DctMEditEvents_KeyPressEventHandler)System.Delegate.Remove(onKeyPressEvent, value);
			}
		}

		public event _DctMEditEvents_KeyUpEventHandler KeyUpEvent
		{
			add
			{
				onKeyUpEvent = (_DctMEditEvents_KeyUpEventHandler)System.Delegate.Combine(onKeyUpEvent, value);
			}
			remove
			{
				onKeyUpEvent = (_DctMEditEvents_KeyUpEventHandler)System.Delegate.Remove(onKeyUpEvent, value);
			}
		}

		public event _DctMEditEvents_MouseDownEventHandler MouseDownEvent
		{
			add
			{
				onMouseDownEvent = (_DctMEditEvents_MouseDownEventHandler)System.Delegate.Combine(onMouseDownEvent, value);
			}
			remove
			{
				onMouseDownEvent = (_DctMEditEvents_MouseDownEventHandler)System.Delegate.Remove(onMouseDownEvent, value);
			}
		}

		public event _DctMEditEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add
			{
				onMouseMoveEvent = (_DctMEditEvents_MouseMoveEventHandler)System.Delegate.Combine(onMouseMoveEvent, value);
			}
			remove
			{
				onMouseMoveEvent = (_DctMEditEvents_MouseMoveEventHandler)System.Delegate.Remove(onMouseMoveEvent, value);
			}
		}

		public event _DctMEditEvents_MouseUpEventHandler MouseUpEvent
		{
			add
			{
				onMouseUpEvent = (_DctMEditEvents_MouseUpEventHandler)System.Delegate.Combine(onMouseUpEvent, value);
			}
			remove
			{
				onMouseUpEvent = (_DctMEditEvents_MouseUpEventHandler)System.Delegate.Remove(onMouseUpEvent, value);
			}
		}

		public event EventHandler ClickDrop
		{
			add
			{
				onClickDrop = (EventHandler)System.Delegate.Combine(onClickDrop, value);
			}
			remove
			{
				onClickDrop = (EventHandler)System.Delegate.Remove(onClickDrop, value);
			}
		}

		public event _DctMEditEvents_ClickSpinEventHandler ClickSpin
		{
			add
			{
				onClickSpin = (_DctMEditEvents_ClickSpinEventHandler)System.Delegate.Combine(onClickSpin, value);
			}
			remove
			{
				onClickSpin = (_DctMEditEvents_ClickSpinEventHandler)System.Delegate.Remove(onClickSpin, value);
			}
		}

		/// <summary>
		/// Change is the class's DefaultEvent, so the designer wires this event when the control is
		/// double-clicked.
		/// </summary>
		public event EventHandler Change
		{
			add
			{
				onChange = (EventHandler)System.Delegate.Combine(onChange, value);
			}
			remove
			{
				onChange = (EventHandler)System.Delegate.Remove(onChange, value);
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

		public event _DctMEditEvents_CtrlErrorEventHandler CtrlError
		{
			add
			{
				onCtrlError = (_DctMEditEvents_CtrlErrorEventHandler)System.Delegate.Combine(onCtrlError, value);
			}
			remove
			{
				onCtrlError = (_DctMEditEvents_CtrlErrorEventHandler)System.Delegate.Remove(onCtrlError, value);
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

		public event _DctMEditEvents_StatusEventHandler Status
		{
			add
			{
				onStatus = (_DctMEditEvents_StatusEventHandler)System.Delegate.Combine(onStatus, value);
			}
			remove
			{
				onStatus = (_DctMEditEvents_StatusEventHandler)System.Delegate.Remove(onStatus, value);
			}
		}

		/// <summary>
		/// Like every method wrapper below, this checks ocx first. A call made before the control
		/// exists then fails with InvalidActiveXStateException naming the method, instead of with a
		/// NullReferenceException.
		/// </summary>
		public virtual short CaretPosition()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CaretPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.CaretPosition();
		}

		public virtual void StopTimer()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("StopTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.StopTimer();
		}

		public virtual short SelEnd()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SelEnd();
		}

		public virtual short SelStart()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SelStart();
		}

		/// <summary>
		/// The three arguments go to the control unchanged, with no range check here on the short
		/// positions or on bNoScroll.
		/// </summary>
		public virtual void SetSel(short nStartChar, short nEndChar, int bNoScroll)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSel", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetSel(nStartChar, nEndChar, bNoScroll);
		}

		public virtual bool RemoveItem(short nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.RemoveItem(nIndex);
		}

		public virtual void ClearItems()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearItems();
		}

		public virtual short ItemCount()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ItemCount();
		}

		public virtual short AddItem(string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AddItem(strText);
		}

		public virtual void HideList()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("HideList", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.HideList();
		}

		public virtual int EditHwnd()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("EditHwnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.EditHwnd();
		}

		/// <summary>
		/// Also reached through the delegate registered in the constructor, so that path throws the
		/// same exception when ocx is null.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		/// <summary>
		/// Runs after AttachInterfaces has set ocx. Any failure, including a null ocx, is
		/// swallowed, which leaves cookie null and the host receiving no control events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxctMEditEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTMEDITLib._DctMEditEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnect ends the connection made in CreateSink. If cookie is null, the resulting
		/// exception is caught, so teardown always continues.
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

		/// <summary>
		/// Casting GetOcx to _DctMEdit gives typed access to the control. An exception here leaves
		/// ocx null instead of stopping control creation.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (CTMEDITLib._DctMEdit)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each Raise method passes sender and arguments through unchanged, and the null check
		/// skips the call when nobody is subscribed.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (onClickEvent != null) onClickEvent(sender, e);
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (onDblClick != null) onDblClick(sender, e);
		}

		/// <summary>
		/// Handlers run in subscription order, and an exception thrown by one stops the rest and
		/// propagates to the caller.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DctMEditEvents_KeyDownEvent e)
		{
			if (onKeyDownEvent != null) onKeyDownEvent(sender, e);
		}

		internal void RaiseOnKeyPressEvent(object sender, _DctMEditEvents_KeyPressEvent e)
		{
			if (onKeyPressEvent != null) onKeyPressEvent(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DctMEditEvents_KeyUpEvent e)
		{
			if (onKeyUpEvent != null) onKeyUpEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DctMEditEvents_MouseDownEvent e)
		{
			if (onMouseDownEvent != null) onMouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DctMEditEvents_MouseMoveEvent e)
		{
			if (onMouseMoveEvent != null) onMouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DctMEditEvents_MouseUpEvent e)
		{
			if (onMouseUpEvent != null) onMouseUpEvent(sender, e);
		}

		internal void RaiseOnClickDrop(object sender, EventArgs e)
		{
			if (onClickDrop != null) onClickDrop(sender, e);
		}

		internal void RaiseOnClickSpin(object sender, _DctMEditEvents_ClickSpinEvent e)
		{
			if (onClickSpin != null) onClickSpin(sender, e);
		}

		internal void RaiseOnChange(object sender, EventArgs e)
		{
			if (onChange != null) onChange(sender, e);
		}

		internal void RaiseOnMouseOn(object sender, EventArgs e)
		{
			if (onMouseOn != null) onMouseOn(sender, e);
		}

		internal void RaiseOnCtrlError(object sender, _DctMEditEvents_CtrlErrorEvent e)
		{
			if (onCtrlError != null) onCtrlError(sender, e);
		}

		internal void RaiseOnFirstDraw(object sender, EventArgs e)
		{
			if (onFirstDraw != null) onFirstDraw(sender, e);
		}

		internal void RaiseOnStatus(object sender, _DctMEditEvents_StatusEvent e)
		{
			if (onStatus != null) onStatus(sender, e);
		}
	}
}
