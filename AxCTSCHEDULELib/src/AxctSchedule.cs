/*
 * Hosts a COM schedule control in Windows Forms and connects its calls and events to .NET code.
 * AxctSchedule derives from AxHost: AttachInterfaces stores the control's COM interface in ocx,
 * and every method wrapper here checks ocx and then forwards its arguments unchanged. CreateSink
 * builds an AxctScheduleEventMulticaster and connects it to the control's event interface through
 * a ConnectionPointCookie, which DetachSink later disconnects. Each COM event lands on a
 * multicaster method, which packs its arguments into an argument object and calls the parent's
 * matching RaiseOn method. That method invokes the matching delegate field if one is set. Only the
 * three key events copy a handler's changes back to the control, through ref parameters.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 1591
namespace AxCTSCHEDULELib
{
	[DesignTimeVisible(true)]
	[DefaultEvent("CtrlError")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e5547788-da26-4a69-bbd3-b0af198e86e8}")]
    public partial class AxctSchedule : AxHost
    {
        /// <summary>
        /// Returns the start time of bar nBar within item nIndex, as the control reports it; the
        /// pair (nIndex, nBar) addresses a bar the same way in every bar accessor below.
        /// </summary>
        public virtual int get_BarTimeStart(short nIndex, short nBar)
        {
			// ocx is null until AttachInterfaces has stored the COM interface. So any call made
			// before then fails here with a plain Exception carrying this message, rather than
			// with a NullReferenceException from the COM call.
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			// The explicit cast turns the interop result into int. get_BarDateStart returns its
			// result without a cast, so the two accessors differ only in this step.
			int retVal = (int) ocx.get_BarTimeStart(nIndex, nBar);
			return retVal;
        }

        /// <summary>
        /// Forwards strText with no check here, so null or empty text reaches the control as given;
        /// the short result comes straight back from the control, whose meaning the control
        /// defines.
        /// </summary>
        public virtual short AddItem(string strText)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.AddItem(strText);
        }

        /// <summary>
        /// Argument order is item, then start time, end time, start date and end date; TimeScroll
        /// takes date before time, so callers must not reuse one ordering for both. No range or
        /// start-before-end check is made here; such checks are left to the control.
        /// </summary>
        public virtual short AddTimeBar(short nIndex, int nTimeStart, int nTimeEnd, int nDateStart, int nDateEnd)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.AddTimeBar(nIndex, nTimeStart, nTimeEnd, nDateStart, nDateEnd);
        }

        /// <summary>
        /// Returns the control's own bool result unchanged, so the caller learns whether printing
        /// went ahead only from what the control returns.
        /// </summary>
        public virtual bool PrintSchedule()
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.PrintSchedule();
        }

        /// <summary>
        /// Asks the control which date lies at horizontal position nxPoint. The parameter is short,
        /// so values outside -32768..32767 cannot be passed. ScheduleClick reports its x position
        /// as Int16 as well, so that value can be passed here directly.
        /// </summary>
        public virtual int DateAt(short nxPoint)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.DateAt(nxPoint);
        }

        public virtual void CancelSelect()
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			ocx.CancelSelect();
        }

        /// <summary>
        /// Takes date first and time second, the reverse of AddTimeBar's time-before-date order.
        /// </summary>
        public virtual void TimeScroll(int nDate, int nTime)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			ocx.TimeScroll(nDate, nTime);
        }

        /// <summary>
        /// COM indexed properties are exposed by interop as get_/set_ method pairs; this getter and
        /// set_CellText address the same cell by (nIndex, nColumn).
        /// </summary>
        public virtual string get_CellText(short nIndex, short nColumn)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.get_CellText(nIndex, nColumn);
        }

        /// <summary>
        /// The trailing param0 is the value being assigned, as interop places the new value last in
        /// indexed property setters; it is passed through without a null check.
        /// </summary>
        public virtual void set_CellText(short nIndex, short nColumn, string param0)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			ocx.set_CellText(nIndex, nColumn, param0);
        }

        /// <summary>
        /// param0 is the new width for column nColumn. Both values are short and go straight to the
        /// control, so limits and units are whatever the control applies.
        /// </summary>
        public virtual void set_ColumnWidth(short nColumn, short param0)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			ocx.set_ColumnWidth(nColumn, param0);
        }

        /// <summary>
        /// Reports how many bars item nIndex holds; callers looping over bars can take this count
        /// as the bound for nBar in the per-bar accessors.
        /// </summary>
        public virtual short get_BarCount(short nIndex)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.get_BarCount(nIndex);
        }

        /// <summary>
        /// Reads the text of one bar; set_BarText below writes the same slot, with the new text as
        /// its last argument.
        /// </summary>
        public virtual string get_BarText(short nIndex, short nBar)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.get_BarText(nIndex, nBar);
        }

        /// <summary>
        /// Setter partner of get_BarText; the text in param0 is handed to the control as given.
        /// </summary>
        public virtual void set_BarText(short nIndex, short nBar, string param0)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			ocx.set_BarText(nIndex, nBar, param0);
        }

        /// <summary>
        /// Reads the string stored on a bar under this name; set_BarCargo writes the same slot, so
        /// a value written there reads back here for the same (nIndex, nBar).
        /// </summary>
        public virtual string get_BarCargo(short nIndex, short nBar)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.get_BarCargo(nIndex, nBar);
        }

        /// <summary>
        /// Stores param0 on the bar addressed by (nIndex, nBar); the wrapper does nothing with the
        /// string but pass it on.
        /// </summary>
        public virtual void set_BarCargo(short nIndex, short nBar, string param0)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			ocx.set_BarCargo(nIndex, nBar, param0);
        }

        /// <summary>
        /// Companion of get_BarTimeStart for the bar's start date, returned directly from the
        /// control without the cast used there.
        /// </summary>
        public virtual int get_BarDateStart(short nIndex, short nBar)
        {
			if( ocx == null ) throw new Exception("Cannot call methods until the OCX is Reloaded");
			return ocx.get_BarDateStart(nIndex, nBar);
        }
       
        /// <summary>
        /// AxHost calls this override to hook up event delivery once the control exists. It pairs
        /// with DetachSink, which undoes the connection through the same cookie field.
        /// </summary>
        protected override void CreateSink() 
		{
			// Create an instance of the class that implements the Event 
			// Interface dispatch interface that you want to sink events for, and store it
			// in the event sink instance variable.
			try 
			{
				// The multicaster keeps this instance as its parent so that its COM callbacks can
				// reach the RaiseOn methods. If building it or the connection point throws, the
				// catch below absorbs the exception, cookie is not assigned, and no control events
				// reach the handlers.
				eventMulticaster = new AxctScheduleEventMulticaster(this);
				
				// Creates a connection point between the connectable object and the client's sink.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTSCHEDULELib._DctScheduleEvents));
			}
			catch (Exception e)
			{
			}
		}
		
		/// <summary>
		/// Reverses CreateSink by disconnecting the cookie so the control stops calling into the
		/// multicaster.
		/// </summary>
		protected override void DetachSink()
		{
			// disconnect the connection point
			try 
			{
				// If CreateSink never assigned cookie, this line throws; the catch absorbs that,
				// so DetachSink still returns normally.
				cookie.Disconnect();
			}
			catch (Exception e)
			{
			}
		}
		
		/// <summary>
		/// AxHost calls this override to obtain the control's interfaces. Every method wrapper
		/// above depends on the ocx field it sets.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// If GetOcx throws, or the object does not implement _DctSchedule, the cast fails
				// and the catch absorbs it. ocx then keeps its earlier value, null on a first
				// attach, and the wrappers raise their "Reloaded" exception.
				ocx = (CTSCHEDULELib._DctSchedule) GetOcx();
			}
			catch (Exception e)
			{
			}
		}

		/// <summary>
		/// Internal so that the multicaster, in the same assembly, can raise the public event. The
		/// same null-check-then-invoke pattern repeats in every RaiseOn method that follows.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			// Invoking a delegate with no subscribers would throw; the check makes an event with
			// no handlers a no-op.
			if (onClickEvent != null)
				onClickEvent(sender, e);
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (onDblClick != null)
				onDblClick(sender, e);
		}

		/// <summary>
		/// Handlers run synchronously inside this call, so a change a handler makes to e.keyCode is
		/// already in place when KeyDown reads it back.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DctScheduleEvents_KeyDownEvent e)
		{
			if (onKeyDownEvent != null)
				onKeyDownEvent(sender, e);
		}

		/// <summary>
		/// As with key-down, KeyPress reads e.keyAscii back after this returns, so handlers can
		/// replace the character value seen by the control.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, _DctScheduleEvents_KeyPressEvent e)
		{
			if (onKeyPressEvent != null)
				onKeyPressEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(object sender, _DctScheduleEvents_MouseUpEvent e)
		{
			if (onMouseUpEvent != null)
				onMouseUpEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, _DctScheduleEvents_MouseDownEvent e)
		{
			if (onMouseDownEvent != null)
				onMouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, _DctScheduleEvents_MouseMoveEvent e)
		{
			if (onMouseMoveEvent != null)
				onMouseMoveEvent(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, _DctScheduleEvents_KeyUpEvent e)
		{
			if (onKeyUpEvent != null)
				onKeyUpEvent(sender, e);
		}

		/// <summary>
		/// Delivers the control's error code and index; nothing here interprets nError, so its
		/// meaning comes from the control.
		/// </summary>
		internal void RaiseOnCtrlError(object sender, _DctScheduleEvents_CtrlErrorEvent e)
		{
			if (onCtrlError != null)
				onCtrlError(sender, e);
		}

		internal void RaiseOnBarRightClick(object sender, _DctScheduleEvents_BarRightClickEvent e)
		{
			if (onBarRightClick != null)
				onBarRightClick(sender, e);
		}

		internal void RaiseOnBarLeftClick(object sender, _DctScheduleEvents_BarLeftClickEvent e)
		{
			if (onBarLeftClick != null)
				onBarLeftClick(sender, e);
		}

		internal void RaiseOnBarDblClick(object sender, _DctScheduleEvents_BarDblClickEvent e)
		{
			if (onBarDblClick != null)
				onBarDblClick(sender, e);
		}

		internal void RaiseOnItemSelect(object sender, _DctScheduleEvents_ItemSelectEvent e)
		{
			if (onItemSelect != null)
				onItemSelect(sender, e);
		}

		internal void RaiseOnListClick(object sender, _DctScheduleEvents_ListClickEvent e)
		{
			if (onListClick != null)
				onListClick(sender, e);
		}

		internal void RaiseOnListDblClick(object sender, _DctScheduleEvents_ListDblClickEvent e)
		{
			if (onListDblClick != null)
				onListDblClick(sender, e);
		}

		/// <summary>
		/// The two flags in e come straight from the control's BarAdded callback and are only read
		/// by handlers; changes to them are not sent back.
		/// </summary>
		internal void RaiseOnBarAdded(object sender, _DctScheduleEvents_BarAddedEvent e)
		{
			if (onBarAdded != null)
				onBarAdded(sender, e);
		}

		internal void RaiseOnBarDeleted(object sender, _DctScheduleEvents_BarDeletedEvent e)
		{
			if (onBarDeleted != null)
				onBarDeleted(sender, e);
		}

		internal void RaiseOnBarSelect(object sender, _DctScheduleEvents_BarSelectEvent e)
		{
			if (onBarSelect != null)
				onBarSelect(sender, e);
		}

		internal void RaiseOnBarUnSelect(object sender, _DctScheduleEvents_BarUnSelectEvent e)
		{
			if (onBarUnSelect != null)
				onBarUnSelect(sender, e);
		}

		internal void RaiseOnBarPreSelect(object sender, _DctScheduleEvents_BarPreSelectEvent e)
		{
			if (onBarPreSelect != null)
				onBarPreSelect(sender, e);
		}

		/// <summary>
		/// Handlers receive the bar's key and its new time and date bounds. The multicaster drops
		/// changes to these fields after the call, since none are ref parameters.
		/// </summary>
		internal void RaiseOnBarChanged(object sender, _DctScheduleEvents_BarChangedEvent e)
		{
			if (onBarChanged != null)
				onBarChanged(sender, e);
		}

		internal void RaiseOnBarSizing(object sender, _DctScheduleEvents_BarSizingEvent e)
		{
			if (onBarSizing != null)
				onBarSizing(sender, e);
		}

		internal void RaiseOnUndoChanged(object sender, _DctScheduleEvents_UndoChangedEvent e)
		{
			if (onUndoChanged != null)
				onUndoChanged(sender, e);
		}

		internal void RaiseOnScheduleOver(object sender, _DctScheduleEvents_ScheduleOverEvent e)
		{
			if (onScheduleOver != null)
				onScheduleOver(sender, e);
		}

		internal void RaiseOnScrollTrack(object sender, _DctScheduleEvents_ScrollTrackEvent e)
		{
			if (onScrollTrack != null)
				onScrollTrack(sender, e);
		}

		internal void RaiseOnBarVertMove(object sender, _DctScheduleEvents_BarVertMoveEvent e)
		{
			if (onBarVertMove != null)
				onBarVertMove(sender, e);
		}

		/// <summary>
		/// Runs before the control completes a drop. Handlers can read the proposed dates, times
		/// and row, but assignments to e's fields are not returned to the control.
		/// </summary>
		internal void RaiseOnBarPreDrop(object sender, _DctScheduleEvents_BarPreDropEvent e)
		{
			if (onBarPreDrop != null)
				onBarPreDrop(sender, e);
		}

		internal void RaiseOnPrePrint(object sender, _DctScheduleEvents_PrePrintEvent e)
		{
			if (onPrePrint != null)
				onPrePrint(sender, e);
		}

		/// <summary>
		/// Raised with a plain EventArgs, as the control's FirstDraw callback carries no data.
		/// </summary>
		internal void RaiseOnFirstDraw(object sender, EventArgs e)
		{
			if (onFirstDraw != null)
				onFirstDraw(sender, e);
		}

		internal void RaiseOnScheduleClick(object sender, _DctScheduleEvents_ScheduleClickEvent e)
		{
			if (onScheduleClick != null)
				onScheduleClick(sender, e);
		}

		internal void RaiseOnCheckClick(object sender, _DctScheduleEvents_CheckClickEvent e)
		{
			if (onCheckClick != null)
				onCheckClick(sender, e);
		}

		internal void RaiseOnListSize(object sender, _DctScheduleEvents_ListSizeEvent e)
		{
			if (onListSize != null)
				onListSize(sender, e);
		}

		internal void RaiseOnPreLoad(object sender, _DctScheduleEvents_PreLoadEvent e)
		{
			if (onPreLoad != null)
				onPreLoad(sender, e);
		}

		internal void RaiseOnSetTips(object sender, _DctScheduleEvents_SetTipsEvent e)
		{
			if (onSetTips != null)
				onSetTips(sender, e);
		}

		internal void RaiseOnDropItem(object sender, _DctScheduleEvents_DropItemEvent e)
		{
			if (onDropItem != null)
				onDropItem(sender, e);
		}

		/// <summary>
		/// Last of the relay methods; like the rest, it passes the sender it is given, which the
		/// multicaster sets to the AxctSchedule instance.
		/// </summary>
		internal void RaiseOnValuePoint(object sender, _DctScheduleEvents_ValuePointEvent e)
		{
			if (onValuePoint != null)
				onValuePoint(sender, e);
		}
	}

	/* Event declaration code */
	public class _DctScheduleEvents_KeyDownEvent {
		/// <summary>
		/// Public and writable: KeyDown copies this field back into its ref parameter after
		/// handlers run.
		/// </summary>
		public Int16 keyCode ;
		/// <summary>
		/// Read-only in effect; KeyDown takes shift by value and never copies it back, so changing
		/// it has no effect on the control.
		/// </summary>
		public Int16 shift ;
		public _DctScheduleEvents_KeyDownEvent(Int16 keyCode , Int16 shift ) 
		{
			this.keyCode = keyCode ;
			this.shift = shift ;
		}
	}
	/// <summary>
	/// Handler shape for key-down subscribers; when the event comes through the multicaster, sender
	/// is the AxctSchedule instance rather than the multicaster.
	/// </summary>
	public delegate void _DctScheduleEvents_KeyDownEventHandler(object sender, _DctScheduleEvents_KeyDownEvent e);

	public class _DctScheduleEvents_KeyPressEvent {
		/// <summary>
		/// KeyPress copies this field back into its ref keyAscii after handlers run, so a handler
		/// that assigns a new value here changes what the control receives.
		/// </summary>
		public Int16 keyAscii ;
		public _DctScheduleEvents_KeyPressEvent(Int16 keyAscii ) 
		{
			this.keyAscii = keyAscii ;
		}
	}
	public delegate void _DctScheduleEvents_KeyPressEventHandler(object sender, _DctScheduleEvents_KeyPressEvent e);

	public class _DctScheduleEvents_MouseUpEvent {
		public Int16 button ;
		public Int16 shift ;
		/// <summary>
		/// Mouse coordinates are Int32 here, whereas ScheduleClick reports its point as Int16.
		/// </summary>
		public Int32 x ;
		public Int32 y ;
		public _DctScheduleEvents_MouseUpEvent(Int16 button , Int16 shift , Int32 x , Int32 y ) 
		{
			this.button = button ;
			this.shift = shift ;
			this.x = x ;
			this.y = y ;
		}
	}
	public delegate void _DctScheduleEvents_MouseUpEventHandler(object sender, _DctScheduleEvents_MouseUpEvent e);

	public class _DctScheduleEvents_MouseDownEvent {
		public Int16 button ;
		public Int16 shift ;
		public Int32 x ;
		public Int32 y ;
		public _DctScheduleEvents_MouseDownEvent(Int16 button , Int16 shift , Int32 x , Int32 y ) 
		{
			this.button = button ;
			this.shift = shift ;
			this.x = x ;
			this.y = y ;
		}
	}
	public delegate void _DctScheduleEvents_MouseDownEventHandler(object sender, _DctScheduleEvents_MouseDownEvent e);

	public class _DctScheduleEvents_MouseMoveEvent {
		public Int16 button ;
		public Int16 shift ;
		public Int32 x ;
		public Int32 y ;
		public _DctScheduleEvents_MouseMoveEvent(Int16 button , Int16 shift , Int32 x , Int32 y ) 
		{
			this.button = button ;
			this.shift = shift ;
			this.x = x ;
			this.y = y ;
		}
	}
	public delegate void _DctScheduleEvents_MouseMoveEventHandler(object sender, _DctScheduleEvents_MouseMoveEvent e);

	public class _DctScheduleEvents_KeyUpEvent {
		public Int16 keyCode ;
		public Int16 shift ;
		public _DctScheduleEvents_KeyUpEvent(Int16 keyCode , Int16 shift ) 
		{
			this.keyCode = keyCode ;
			this.shift = shift ;
		}
	}
	public delegate void _DctScheduleEvents_KeyUpEventHandler(object sender, _DctScheduleEvents_KeyUpEvent e);

	public class _DctScheduleEvents_CtrlErrorEvent {
		/// <summary>
		/// Raw error code from the control, carried unchanged alongside the index it relates to.
		/// </summary>
		public Int16 nError ;
		public Int16 nIndex ;
		public _DctScheduleEvents_CtrlErrorEvent(Int16 nError , Int16 nIndex ) 
		{
			this.nError = nError ;
			this.nIndex = nIndex ;
		}
	}
	public delegate void _DctScheduleEvents_CtrlErrorEventHandler(object sender, _DctScheduleEvents_CtrlErrorEvent e);

	public class _DctScheduleEvents_BarRightClickEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_BarRightClickEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarRightClickEventHandler(object sender, _DctScheduleEvents_BarRightClickEvent e);

	public class _DctScheduleEvents_BarLeftClickEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_BarLeftClickEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarLeftClickEventHandler(object sender, _DctScheduleEvents_BarLeftClickEvent e);

	public class _DctScheduleEvents_BarDblClickEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_BarDblClickEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarDblClickEventHandler(object sender, _DctScheduleEvents_BarDblClickEvent e);

	public class _DctScheduleEvents_ItemSelectEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_ItemSelectEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_ItemSelectEventHandler(object sender, _DctScheduleEvents_ItemSelectEvent e);

	public class _DctScheduleEvents_ListClickEvent {
		public Int16 nIndex ;
		public _DctScheduleEvents_ListClickEvent(Int16 nIndex ) 
		{
			this.nIndex = nIndex ;
		}
	}
	public delegate void _DctScheduleEvents_ListClickEventHandler(object sender, _DctScheduleEvents_ListClickEvent e);

	public class _DctScheduleEvents_ListDblClickEvent {
		public Int16 nIndex ;
		public _DctScheduleEvents_ListDblClickEvent(Int16 nIndex ) 
		{
			this.nIndex = nIndex ;
		}
	}
	public delegate void _DctScheduleEvents_ListDblClickEventHandler(object sender, _DctScheduleEvents_ListDblClickEvent e);

	public class _DctScheduleEvents_BarAddedEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		/// <summary>
		/// The control sets these two flags when it reports a new bar; this class only stores them.
		/// </summary>
		public bool bMouseBar ;
		public bool bKeyedBar ;
		public _DctScheduleEvents_BarAddedEvent(Int16 nIndex , Int16 nBar , bool bMouseBar , bool bKeyedBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
			this.bMouseBar = bMouseBar ;
			this.bKeyedBar = bKeyedBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarAddedEventHandler(object sender, _DctScheduleEvents_BarAddedEvent e);

	public class _DctScheduleEvents_BarDeletedEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		/// <summary>
		/// Key string supplied by the control for the deleted bar; it may be whatever the control
		/// passes, including null or empty.
		/// </summary>
		public string cKeyID ;
		public _DctScheduleEvents_BarDeletedEvent(Int16 nIndex , Int16 nBar , string cKeyID ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
			this.cKeyID = cKeyID ;
		}
	}
	public delegate void _DctScheduleEvents_BarDeletedEventHandler(object sender, _DctScheduleEvents_BarDeletedEvent e);

	public class _DctScheduleEvents_BarSelectEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_BarSelectEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarSelectEventHandler(object sender, _DctScheduleEvents_BarSelectEvent e);

	public class _DctScheduleEvents_BarUnSelectEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_BarUnSelectEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarUnSelectEventHandler(object sender, _DctScheduleEvents_BarUnSelectEvent e);

	public class _DctScheduleEvents_BarPreSelectEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_BarPreSelectEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}
	public delegate void _DctScheduleEvents_BarPreSelectEventHandler(object sender, _DctScheduleEvents_BarPreSelectEvent e);

	public class _DctScheduleEvents_BarChangedEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public string cKeyID ;
		/// <summary>
		/// lTimeStart through lDateEnd hold the bar's bounds as Int32 values, in the same units the
		/// control uses for AddTimeBar and get_BarTimeStart.
		/// </summary>
		public Int32 lTimeStart ;
		public Int32 lTimeEnd ;
		public Int32 lDateStart ;
		public Int32 lDateEnd ;
		public _DctScheduleEvents_BarChangedEvent(Int16 nIndex , Int16 nBar , string cKeyID , Int32 lTimeStart , Int32 lTimeEnd , Int32 lDateStart , Int32 lDateEnd ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
			this.cKeyID = cKeyID ;
			this.lTimeStart = lTimeStart ;
			this.lTimeEnd = lTimeEnd ;
			this.lDateStart = lDateStart ;
			this.lDateEnd = lDateEnd ;
		}
	}
	public delegate void _DctScheduleEvents_BarChangedEventHandler(object sender, _DctScheduleEvents_BarChangedEvent e);

	public class _DctScheduleEvents_BarSizingEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		/// <summary>
		/// nType arrives from the control's sizing callback and is stored without interpretation.
		/// </summary>
		public Int16 nType ;
		public Int32 lTimeStart ;
		public Int32 lTimeEnd ;
		public Int32 lDateStart ;
		public Int32 lDateEnd ;
		public _DctScheduleEvents_BarSizingEvent(Int16 nIndex , Int16 nBar , Int16 nType , Int32 lTimeStart , Int32 lTimeEnd , Int32 lDateStart , Int32 lDateEnd ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
			this.nType = nType ;
			this.lTimeStart = lTimeStart ;
			this.lTimeEnd = lTimeEnd ;
			this.lDateStart = lDateStart ;
			this.lDateEnd = lDateEnd ;
		}
	}
	public delegate void _DctScheduleEvents_BarSizingEventHandler(object sender, _DctScheduleEvents_BarSizingEvent e);

	public class _DctScheduleEvents_UndoChangedEvent {
		public Int16 nUndoType ;
		public _DctScheduleEvents_UndoChangedEvent(Int16 nUndoType ) 
		{
			this.nUndoType = nUndoType ;
		}
	}

	public class _DctScheduleEvents_ScheduleOverEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		public _DctScheduleEvents_ScheduleOverEvent(Int16 nIndex , Int16 nBar ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
		}
	}

	public class _DctScheduleEvents_ScrollTrackEvent {
		public Int16 nScrollBar ;
		public Int16 nValue ;
		public Int16 nScrollType ;
		public _DctScheduleEvents_ScrollTrackEvent(Int16 nScrollBar , Int16 nValue , Int16 nScrollType ) 
		{
			this.nScrollBar = nScrollBar ;
			this.nValue = nValue ;
			this.nScrollType = nScrollType ;
		}
	}

	public class _DctScheduleEvents_BarVertMoveEvent {
		/// <summary>
		/// The Old and New pairs give the bar's address before and after the vertical move, each as
		/// (index, bar).
		/// </summary>
		public Int16 nIndexOld ;
		public Int16 nBarOld ;
		public Int16 nIndexNew ;
		public Int16 nBarNew ;
		public _DctScheduleEvents_BarVertMoveEvent(Int16 nIndexOld , Int16 nBarOld , Int16 nIndexNew , Int16 nBarNew ) 
		{
			this.nIndexOld = nIndexOld ;
			this.nBarOld = nBarOld ;
			this.nIndexNew = nIndexNew ;
			this.nBarNew = nBarNew ;
		}
	}
	public delegate void _DctScheduleEvents_BarVertMoveEventHandler(object sender, _DctScheduleEvents_BarVertMoveEvent e);

	public class _DctScheduleEvents_BarPreDropEvent {
		public Int16 nIndex ;
		public Int16 nBar ;
		/// <summary>
		/// Dates come before times here, and the constructor takes them in the same order;
		/// AddTimeBar orders times before dates, so mapping between them needs care.
		/// </summary>
		public Int32 nStartDate ;
		public Int32 nEndDate ;
		public Int32 nStartTime ;
		public Int32 nEndTime ;
		/// <summary>
		/// Row value passed by the control with the drop; bNewApp below is its flag stored as
		/// given.
		/// </summary>
		public Int16 nRow ;
		public bool bNewApp ;
		public _DctScheduleEvents_BarPreDropEvent(Int16 nIndex , Int16 nBar , Int32 nStartDate , Int32 nEndDate , Int32 nStartTime , Int32 nEndTime , Int16 nRow , bool bNewApp ) 
		{
			this.nIndex = nIndex ;
			this.nBar = nBar ;
			this.nStartDate = nStartDate ;
			this.nEndDate = nEndDate ;
			this.nStartTime = nStartTime ;
			this.nEndTime = nEndTime ;
			this.nRow = nRow ;
			this.bNewApp = bNewApp ;
		}
	}
	public delegate void _DctScheduleEvents_BarPreDropEventHandler(object sender, _DctScheduleEvents_BarPreDropEvent e);

	public class _DctScheduleEvents_PrePrintEvent {
		public Int16 nPaperSize ;
		public Int16 nOrientation ;
		public _DctScheduleEvents_PrePrintEvent(Int16 nPaperSize , Int16 nOrientation ) 
		{
			this.nPaperSize = nPaperSize ;
			this.nOrientation = nOrientation ;
		}
	}

	public class _DctScheduleEvents_ScheduleClickEvent {
		/// <summary>
		/// Int16, like DateAt's parameter, so nxPoint can go to DateAt without conversion.
		/// </summary>
		public Int16 nxPoint ;
		public Int16 nyPoint ;
		public Int16 nButton ;
		public _DctScheduleEvents_ScheduleClickEvent(Int16 nxPoint , Int16 nyPoint , Int16 nButton ) 
		{
			this.nxPoint = nxPoint ;
			this.nyPoint = nyPoint ;
			this.nButton = nButton ;
		}
	}

	public class _DctScheduleEvents_CheckClickEvent {
		public Int16 nIndex ;
		public Int16 nColumn ;
		/// <summary>
		/// The control passes nValue with the click on the (nIndex, nColumn) cell; it is stored as
		/// given.
		/// </summary>
		public Int16 nValue ;
		public _DctScheduleEvents_CheckClickEvent(Int16 nIndex , Int16 nColumn , Int16 nValue ) 
		{
			this.nIndex = nIndex ;
			this.nColumn = nColumn ;
			this.nValue = nValue ;
		}
	}
	public delegate void _DctScheduleEvents_CheckClickEventHandler(object sender, _DctScheduleEvents_CheckClickEvent e);

	public class _DctScheduleEvents_ListSizeEvent {
		/// <summary>
		/// New list width reported by the control, as Int16.
		/// </summary>
		public Int16 nListWidth ;
		public _DctScheduleEvents_ListSizeEvent(Int16 nListWidth ) 
		{
			this.nListWidth = nListWidth ;
		}
	}
	public delegate void _DctScheduleEvents_ListSizeEventHandler(object sender, _DctScheduleEvents_ListSizeEvent e);

	public class _DctScheduleEvents_PreLoadEvent {
		public Int16 nIndex ;
		public _DctScheduleEvents_PreLoadEvent(Int16 nIndex ) 
		{
			this.nIndex = nIndex ;
		}
	}

	public class _DctScheduleEvents_SetTipsEvent {
		public Int16 nType ;
		public Int16 nIndex ;
		public Int16 nItem ;
		public _DctScheduleEvents_SetTipsEvent(Int16 nType , Int16 nIndex , Int16 nItem ) 
		{
			this.nType = nType ;
			this.nIndex = nIndex ;
			this.nItem = nItem ;
		}
	}

	public class _DctScheduleEvents_DropItemEvent {
		public Int16 nType ;
		public Int16 nIndex ;
		public Int16 nObject ;
		/// <summary>
		/// Time precedes date in this class, unlike BarPreDrop, which puts dates first.
		/// </summary>
		public Int32 nTime ;
		public Int32 nDate ;
		public _DctScheduleEvents_DropItemEvent(Int16 nType , Int16 nIndex , Int16 nObject , Int32 nTime , Int32 nDate ) 
		{
			this.nType = nType ;
			this.nIndex = nIndex ;
			this.nObject = nObject ;
			this.nTime = nTime ;
			this.nDate = nDate ;
		}
	}
	public delegate void _DctScheduleEvents_DropItemEventHandler(object sender, _DctScheduleEvents_DropItemEvent e);

	public class _DctScheduleEvents_ValuePointEvent {
		/// <summary>
		/// Two Int32 values passed through unnamed by the control; this class only stores them.
		/// </summary>
		public Int32 nValue1 ;
		public Int32 nValue2 ;
		public _DctScheduleEvents_ValuePointEvent(Int32 nValue1 , Int32 nValue2 ) 
		{
			this.nValue1 = nValue1 ;
			this.nValue2 = nValue2 ;
		}
	}

	/**
	  *Event Multicaster Class for CtsScheduler

	  */
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxctScheduleEventMulticaster : CTSCHEDULELib._DctScheduleEvents
	{
		
		/// <summary>
		/// Back-reference used to raise every event; it is set once in the constructor and never
		/// changed here.
		/// </summary>
		private AxctSchedule parent;
		
		/// <summary>
		/// CreateSink passes its own AxctSchedule here before handing this object to the
		/// ConnectionPointCookie.
		/// </summary>
		public AxctScheduleEventMulticaster(AxctSchedule parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// COM calls this when the control fires Click. parent is passed as sender, so handlers see
		/// the AxctSchedule, not this multicaster.
		/// </summary>
		public virtual void Click()
		{

			EventArgs e = new EventArgs();

			// Wrap the args in the specialized event class
			parent.RaiseOnClickEvent(parent, e);
		}

		public virtual void DblClick()
		{

			EventArgs e = new EventArgs();

			// Wrap the args in the specialized event class
			parent.RaiseOnDblClick(parent, e);
		}

		/// <summary>
		/// keyCode is ref, so the value left in it after this method returns goes back to the
		/// control.
		/// </summary>
		public virtual void KeyDown(ref Int16 keyCode, Int16 shift)
		{

			_DctScheduleEvents_KeyDownEvent e = new _DctScheduleEvents_KeyDownEvent(keyCode, shift);

			// Wrap the args in the specialized event class
			parent.RaiseOnKeyDownEvent(parent, e);
			// Copies back any handler change. For example, keyCode 65 arrives, a handler sets
			// e.keyCode to 0, and the control receives 0. With no handlers the value returns
			// unchanged.
			keyCode = e.keyCode;
		}

		public virtual void KeyPress(ref Int16 keyAscii)
		{

			_DctScheduleEvents_KeyPressEvent e = new _DctScheduleEvents_KeyPressEvent(keyAscii);

			// Wrap the args in the specialized event class
			parent.RaiseOnKeyPressEvent(parent, e);
			// Same copy-back as KeyDown, for the character code of a key press.
			keyAscii = e.keyAscii;
		}

		public virtual void MouseUp(Int16 button, Int16 shift, Int32 x, Int32 y)
		{

			_DctScheduleEvents_MouseUpEvent e = new _DctScheduleEvents_MouseUpEvent(button, shift, x, y);

			// Wrap the args in the specialized event class
			parent.RaiseOnMouseUpEvent(parent, e);
		}

		public virtual void MouseDown(Int16 button, Int16 shift, Int32 x, Int32 y)
		{

			_DctScheduleEvents_MouseDownEvent e = new _DctScheduleEvents_MouseDownEvent(button, shift, x, y);

			// Wrap the args in the specialized event class
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseMove(Int16 button, Int16 shift, Int32 x, Int32 y)
		{

			_DctScheduleEvents_MouseMoveEvent e = new _DctScheduleEvents_MouseMoveEvent(button, shift, x, y);

			// Wrap the args in the specialized event class
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		public virtual void KeyUp(ref Int16 keyCode, Int16 shift)
		{

			_DctScheduleEvents_KeyUpEvent e = new _DctScheduleEvents_KeyUpEvent(keyCode, shift);

			// Wrap the args in the specialized event class
			parent.RaiseOnKeyUpEvent(parent, e);
			// Key-up copy-back; shift again is not returned.
			keyCode = e.keyCode;
		}

		public virtual void CtrlError(Int16 nError, Int16 nIndex)
		{

			_DctScheduleEvents_CtrlErrorEvent e = new _DctScheduleEvents_CtrlErrorEvent(nError, nIndex);

			// Wrap the args in the specialized event class
			parent.RaiseOnCtrlError(parent, e);
		}

		public virtual void BarRightClick(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_BarRightClickEvent e = new _DctScheduleEvents_BarRightClickEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarRightClick(parent, e);
		}

		public virtual void BarLeftClick(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_BarLeftClickEvent e = new _DctScheduleEvents_BarLeftClickEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarLeftClick(parent, e);
		}

		public virtual void BarDblClick(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_BarDblClickEvent e = new _DctScheduleEvents_BarDblClickEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarDblClick(parent, e);
		}

		public virtual void ItemSelect(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_ItemSelectEvent e = new _DctScheduleEvents_ItemSelectEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnItemSelect(parent, e);
		}

		public virtual void ListClick(Int16 nIndex)
		{

			_DctScheduleEvents_ListClickEvent e = new _DctScheduleEvents_ListClickEvent(nIndex);

			// Wrap the args in the specialized event class
			parent.RaiseOnListClick(parent, e);
		}

		public virtual void ListDblClick(Int16 nIndex)
		{

			_DctScheduleEvents_ListDblClickEvent e = new _DctScheduleEvents_ListDblClickEvent(nIndex);

			// Wrap the args in the specialized event class
			parent.RaiseOnListDblClick(parent, e);
		}

		public virtual void BarAdded(Int16 nIndex, Int16 nBar, bool bMouseBar, bool bKeyedBar)
		{

			_DctScheduleEvents_BarAddedEvent e = new _DctScheduleEvents_BarAddedEvent(nIndex, nBar, bMouseBar, bKeyedBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarAdded(parent, e);
		}

		public virtual void BarDeleted(Int16 nIndex, Int16 nBar, string cKeyID)
		{

			_DctScheduleEvents_BarDeletedEvent e = new _DctScheduleEvents_BarDeletedEvent(nIndex, nBar, cKeyID);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarDeleted(parent, e);
		}

		public virtual void BarSelect(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_BarSelectEvent e = new _DctScheduleEvents_BarSelectEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarSelect(parent, e);
		}

		public virtual void BarUnSelect(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_BarUnSelectEvent e = new _DctScheduleEvents_BarUnSelectEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarUnSelect(parent, e);
		}

		public virtual void BarPreSelect(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_BarPreSelectEvent e = new _DctScheduleEvents_BarPreSelectEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarPreSelect(parent, e);
		}

		/// <summary>
		/// All seven values are copied into the argument object. None are ref, so the control's
		/// view of the bar is not affected by handlers.
		/// </summary>
		public virtual void BarChanged(Int16 nIndex, Int16 nBar, string cKeyID, Int32 lTimeStart, Int32 lTimeEnd, Int32 lDateStart, Int32 lDateEnd)
		{

			_DctScheduleEvents_BarChangedEvent e = new _DctScheduleEvents_BarChangedEvent(nIndex, nBar, cKeyID, lTimeStart, lTimeEnd, lDateStart, lDateEnd);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarChanged(parent, e);
		}

		public virtual void BarSizing(Int16 nIndex, Int16 nBar, Int16 nType, Int32 lTimeStart, Int32 lTimeEnd, Int32 lDateStart, Int32 lDateEnd)
		{

			_DctScheduleEvents_BarSizingEvent e = new _DctScheduleEvents_BarSizingEvent(nIndex, nBar, nType, lTimeStart, lTimeEnd, lDateStart, lDateEnd);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarSizing(parent, e);
		}

		public virtual void UndoChanged(Int16 nUndoType)
		{

			_DctScheduleEvents_UndoChangedEvent e = new _DctScheduleEvents_UndoChangedEvent(nUndoType);

			// Wrap the args in the specialized event class
			parent.RaiseOnUndoChanged(parent, e);
		}

		public virtual void ScheduleOver(Int16 nIndex, Int16 nBar)
		{

			_DctScheduleEvents_ScheduleOverEvent e = new _DctScheduleEvents_ScheduleOverEvent(nIndex, nBar);

			// Wrap the args in the specialized event class
			parent.RaiseOnScheduleOver(parent, e);
		}

		public virtual void ScrollTrack(Int16 nScrollBar, Int16 nValue, Int16 nScrollType)
		{

			_DctScheduleEvents_ScrollTrackEvent e = new _DctScheduleEvents_ScrollTrackEvent(nScrollBar, nValue, nScrollType);

			// Wrap the args in the specialized event class
			parent.RaiseOnScrollTrack(parent, e);
		}

		public virtual void BarVertMove(Int16 nIndexOld, Int16 nBarOld, Int16 nIndexNew, Int16 nBarNew)
		{

			_DctScheduleEvents_BarVertMoveEvent e = new _DctScheduleEvents_BarVertMoveEvent(nIndexOld, nBarOld, nIndexNew, nBarNew);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarVertMove(parent, e);
		}

		/// <summary>
		/// Eight values are copied into the argument object in the callback's order. Nothing is
		/// read back after RaiseOnBarPreDrop returns.
		/// </summary>
		public virtual void BarPreDrop(Int16 nIndex, Int16 nBar, Int32 nStartDate, Int32 nEndDate, Int32 nStartTime, Int32 nEndTime, Int16 nRow, bool bNewApp)
		{

			_DctScheduleEvents_BarPreDropEvent e = new _DctScheduleEvents_BarPreDropEvent(nIndex, nBar, nStartDate, nEndDate, nStartTime, nEndTime, nRow, bNewApp);

			// Wrap the args in the specialized event class
			parent.RaiseOnBarPreDrop(parent, e);
		}

		public virtual void PrePrint(Int16 nPaperSize, Int16 nOrientation)
		{

			_DctScheduleEvents_PrePrintEvent e = new _DctScheduleEvents_PrePrintEvent(nPaperSize, nOrientation);

			// Wrap the args in the specialized event class
			parent.RaiseOnPrePrint(parent, e);
		}

		/// <summary>
		/// No arguments arrive from the control, so an empty EventArgs is raised.
		/// </summary>
		public virtual void FirstDraw()
		{

			EventArgs e = new EventArgs();
			// Wrap the args in the specialized event class
			parent.RaiseOnFirstDraw(parent, e);
		}

		public virtual void ScheduleClick(Int16 nxPoint, Int16 nyPoint, Int16 nButton)
		{

			_DctScheduleEvents_ScheduleClickEvent e = new _DctScheduleEvents_ScheduleClickEvent(nxPoint, nyPoint, nButton);

			// Wrap the args in the specialized event class
			parent.RaiseOnScheduleClick(parent, e);
		}

		public virtual void CheckClick(Int16 nIndex, Int16 nColumn, Int16 nValue)
		{

			_DctScheduleEvents_CheckClickEvent e = new _DctScheduleEvents_CheckClickEvent(nIndex, nColumn, nValue);

			// Wrap the args in the specialized event class
			parent.RaiseOnCheckClick(parent, e);
		}

		public virtual void ListSize(Int16 nListWidth)
		{

			_DctScheduleEvents_ListSizeEvent e = new _DctScheduleEvents_ListSizeEvent(nListWidth);

			// Wrap the args in the specialized event class
			parent.RaiseOnListSize(parent, e);
		}

		public virtual void PreLoad(Int16 nIndex)
		{

			_DctScheduleEvents_PreLoadEvent e = new _DctScheduleEvents_PreLoadEvent(nIndex);

			// Wrap the args in the specialized event class
			parent.RaiseOnPreLoad(parent, e);
		}

		public virtual void SetTips(Int16 nType, Int16 nIndex, Int16 nItem)
		{

			_DctScheduleEvents_SetTipsEvent e = new _DctScheduleEvents_SetTipsEvent(nType, nIndex, nItem);

			// Wrap the args in the specialized event class
			parent.RaiseOnSetTips(parent, e);
		}

		public virtual void DropItem(Int16 nType, Int16 nIndex, Int16 nObject, Int32 nTime, Int32 nDate)
		{

			_DctScheduleEvents_DropItemEvent e = new _DctScheduleEvents_DropItemEvent(nType, nIndex, nObject, nTime, nDate);

			// Wrap the args in the specialized event class
			parent.RaiseOnDropItem(parent, e);
		}

		/// <summary>
		/// The two values are wrapped and raised; like every non-key event here, nothing returns to
		/// the control.
		/// </summary>
		public virtual void ValuePoint(Int32 nValue1, Int32 nValue2)
		{

			_DctScheduleEvents_ValuePointEvent e = new _DctScheduleEvents_ValuePointEvent(nValue1, nValue2);

			// Wrap the args in the specialized event class
			parent.RaiseOnValuePoint(parent, e);
		}
	}
}
