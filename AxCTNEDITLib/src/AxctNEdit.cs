/*
 * Hosts a COM edit control inside a Windows Forms AxHost, created from the CLSID passed to the
 * base constructor, and re-exposes its interface as typed .NET properties, methods and events.
 * AttachInterfaces stores the running COM object in ocx, and CreateSink then connects an event
 * sink to that same object, so the sink depends on ocx being set first. Almost every member
 * forwards to ocx and throws InvalidActiveXStateException while ocx is null. The five ambient
 * properties (BackColor, Enabled, Font, ForeColor, Text) are the exception: they fall back to the
 * inherited Control values. Fourteen events are held in delegate fields, updated with lock-free
 * compare-and-swap loops and fired by the internal Raise methods.
 */
namespace AxCTNEDITLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.Versioning;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;
    using System.Security.Permissions;
    using System.Threading;
    using System.Windows.Forms;
    using CTNEDITLib;
    using stdole;
    
    
    /// <summary>
    /// DefaultEvent makes ClickDrop the event a designer wires up by default, and DefaultProperty
    /// points at _Text, the DispId 0 member. The ClsidAttribute carries the same CLSID that the
    /// constructor passes to AxHost, written here with braces and there without.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("ClickDrop")]
    [DefaultProperty("_Text")]
    [AxHost.ClsidAttribute("{952734f8-faf1-48db-b68c-b828d0477f1d}")]
    public class AxctNEdit : AxHost {
        
        /// <summary>
        /// The COM interface of the hosted control. It stays null until AttachInterfaces casts the
        /// object successfully. Each forwarding member below tests it before every call.
        /// </summary>
        private CTNEDITLib._DctNEdit ocx;

        /// <summary>
        /// The sink object created in CreateSink and handed a reference to this control. Keeping it
        /// in a field holds it referenced for as long as the connection stays open.
        /// </summary>
        private AxctNEditEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The handle returned when the sink was connected to the control's connection point.
        /// DetachSink disconnects through it, and it stays null if CreateSink fails before the
        /// assignment.
        /// </summary>
        private ConnectionPointCookie cookie;

        #region Events
        
        /// <summary>
        /// Each backing field holds the combined delegate of all current subscribers, or null when
        /// there are none. The fields change only through the CAS loops in the event accessors and
        /// are read by the matching Raise method.
        /// </summary>
        private System.EventHandler onClickEvent;
        
        private System.EventHandler onDblClick;
        
        private _DctNEditEvents_KeyDownEventHandler onKeyDownEvent;
        
        private _DctNEditEvents_KeyPressEventHandler onKeyPressEvent;
        
        private _DctNEditEvents_KeyUpEventHandler onKeyUpEvent;
        
        private _DctNEditEvents_MouseDownEventHandler onMouseDownEvent;
        
        private _DctNEditEvents_MouseMoveEventHandler onMouseMoveEvent;
        
        private _DctNEditEvents_MouseUpEventHandler onMouseUpEvent;
        
        private System.EventHandler onClickDrop;
        
        private _DctNEditEvents_ClickSpinEventHandler onClickSpin;
        
        private _DctNEditEvents_EditErrorEventHandler onEditError;
        
        private System.EventHandler onChange;
        
        private System.EventHandler onMouseOn;
        
        private System.EventHandler onFirstDraw;
        
        /// <summary>
        /// The Event suffix keeps this apart from the inherited Control.Click. The inherited event
        /// is a separate event and is never fired from this field.
        /// </summary>
        public event System.EventHandler ClickEvent {
            // Lock-free subscribe. Take a snapshot of the field, build a new combined delegate,
            // and install it only if the field still holds the snapshot. If another thread changed
            // the field in between, retry with the newer value. For example, if threads A and B
            // both read null, A installs hA; B's exchange then finds hA instead of null, so B
            // loops, combines hA with hB and installs both.
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onClickEvent;
                do {
                    handler = handler2;
                    // Combining with a null snapshot returns value itself. Adding the same handler
                    // twice appends it twice, and it then runs twice per raise.
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    // CompareExchange writes handler3 only when the field still equals handler,
                    // and always returns what it found. The loop ends only when that returned
                    // value is the snapshot, which means the write took effect.
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onClickEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            // Lock-free unsubscribe using the same snapshot-and-retry loop. Delegate.Remove drops
            // the last matching occurrence, so a handler added twice needs two removals. Removing
            // the only subscriber yields null.
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onClickEvent;
                do {
                    handler = handler2;
                    // Removing a handler that is not subscribed returns the snapshot unchanged.
                    // The exchange then writes back the same value, and the loop exits after one
                    // pass.
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onClickEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// The same accessor pattern as ClickEvent. DblClick matches no inherited Control event
        /// name, so it needs no suffix.
        /// </summary>
        public event System.EventHandler DblClick {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onDblClick;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onDblClick, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onDblClick;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onDblClick, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// The handler type receives a _DctNEditEvents_KeyDownEvent argument object from
        /// CTNEDITLib, not Windows Forms KeyEventArgs. The suffix separates this from the inherited
        /// KeyDown event.
        /// </summary>
        public event _DctNEditEvents_KeyDownEventHandler KeyDownEvent {
            add {
                _DctNEditEvents_KeyDownEventHandler handler;
                _DctNEditEvents_KeyDownEventHandler handler2 = this.onKeyDownEvent;
                do {
                    handler = handler2;
                    // Combine returns Delegate, so the result is cast back to the concrete handler
                    // type before the exchange. Combining two different delegate types would throw
                    // at this point.
                    _DctNEditEvents_KeyDownEventHandler handler3 = ((_DctNEditEvents_KeyDownEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyDownEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_KeyDownEventHandler handler;
                _DctNEditEvents_KeyDownEventHandler handler2 = this.onKeyDownEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_KeyDownEventHandler handler3 = ((_DctNEditEvents_KeyDownEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyDownEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// Key-press counterpart of KeyDownEvent, with its own argument type and its own backing
        /// field. Subscribers to the inherited KeyPress event never see these notifications.
        /// </summary>
        public event _DctNEditEvents_KeyPressEventHandler KeyPressEvent {
            add {
                _DctNEditEvents_KeyPressEventHandler handler;
                _DctNEditEvents_KeyPressEventHandler handler2 = this.onKeyPressEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_KeyPressEventHandler handler3 = ((_DctNEditEvents_KeyPressEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyPressEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_KeyPressEventHandler handler;
                _DctNEditEvents_KeyPressEventHandler handler2 = this.onKeyPressEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_KeyPressEventHandler handler3 = ((_DctNEditEvents_KeyPressEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyPressEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// Key-up counterpart. Its add and remove loops behave exactly like those of ClickEvent,
        /// including the double-invocation rule for duplicate subscriptions.
        /// </summary>
        public event _DctNEditEvents_KeyUpEventHandler KeyUpEvent {
            add {
                _DctNEditEvents_KeyUpEventHandler handler;
                _DctNEditEvents_KeyUpEventHandler handler2 = this.onKeyUpEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_KeyUpEventHandler handler3 = ((_DctNEditEvents_KeyUpEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyUpEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_KeyUpEventHandler handler;
                _DctNEditEvents_KeyUpEventHandler handler2 = this.onKeyUpEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_KeyUpEventHandler handler3 = ((_DctNEditEvents_KeyUpEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyUpEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// The mouse events take COM-defined argument objects. The suffix keeps them separate from
        /// Control.MouseDown, MouseMove and MouseUp, which this class never raises.
        /// </summary>
        public event _DctNEditEvents_MouseDownEventHandler MouseDownEvent {
            add {
                _DctNEditEvents_MouseDownEventHandler handler;
                _DctNEditEvents_MouseDownEventHandler handler2 = this.onMouseDownEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_MouseDownEventHandler handler3 = ((_DctNEditEvents_MouseDownEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseDownEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_MouseDownEventHandler handler;
                _DctNEditEvents_MouseDownEventHandler handler2 = this.onMouseDownEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_MouseDownEventHandler handler3 = ((_DctNEditEvents_MouseDownEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseDownEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// Mouse-move subscriptions use the same retrying pattern. Frequent raises read the field
        /// without a lock, relying on each install being a single reference write.
        /// </summary>
        public event _DctNEditEvents_MouseMoveEventHandler MouseMoveEvent {
            add {
                _DctNEditEvents_MouseMoveEventHandler handler;
                _DctNEditEvents_MouseMoveEventHandler handler2 = this.onMouseMoveEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_MouseMoveEventHandler handler3 = ((_DctNEditEvents_MouseMoveEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseMoveEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_MouseMoveEventHandler handler;
                _DctNEditEvents_MouseMoveEventHandler handler2 = this.onMouseMoveEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_MouseMoveEventHandler handler3 = ((_DctNEditEvents_MouseMoveEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseMoveEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// Mouse-up event, updated atomically like the others through onMouseUpEvent.
        /// </summary>
        public event _DctNEditEvents_MouseUpEventHandler MouseUpEvent {
            add {
                _DctNEditEvents_MouseUpEventHandler handler;
                _DctNEditEvents_MouseUpEventHandler handler2 = this.onMouseUpEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_MouseUpEventHandler handler3 = ((_DctNEditEvents_MouseUpEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseUpEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_MouseUpEventHandler handler;
                _DctNEditEvents_MouseUpEventHandler handler2 = this.onMouseUpEvent;
                do {
                    handler = handler2;
                    _DctNEditEvents_MouseUpEventHandler handler3 = ((_DctNEditEvents_MouseUpEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseUpEvent, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// This is the class's DefaultEvent. It passes only sender and EventArgs, so handlers get
        /// no details beyond the fact that it fired.
        /// </summary>
        public event System.EventHandler ClickDrop {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onClickDrop;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onClickDrop, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onClickDrop;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onClickDrop, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// The typed argument object is the only channel for details about a spin click. Whatever
        /// it carries is defined in CTNEDITLib.
        /// </summary>
        public event _DctNEditEvents_ClickSpinEventHandler ClickSpin {
            add {
                _DctNEditEvents_ClickSpinEventHandler handler;
                _DctNEditEvents_ClickSpinEventHandler handler2 = this.onClickSpin;
                do {
                    handler = handler2;
                    _DctNEditEvents_ClickSpinEventHandler handler3 = ((_DctNEditEvents_ClickSpinEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onClickSpin, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_ClickSpinEventHandler handler;
                _DctNEditEvents_ClickSpinEventHandler handler2 = this.onClickSpin;
                do {
                    handler = handler2;
                    _DctNEditEvents_ClickSpinEventHandler handler3 = ((_DctNEditEvents_ClickSpinEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onClickSpin, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// Carries a _DctNEditEvents_EditErrorEvent argument to its subscribers through
        /// onEditError.
        /// </summary>
        public event _DctNEditEvents_EditErrorEventHandler EditError {
            add {
                _DctNEditEvents_EditErrorEventHandler handler;
                _DctNEditEvents_EditErrorEventHandler handler2 = this.onEditError;
                do {
                    handler = handler2;
                    _DctNEditEvents_EditErrorEventHandler handler3 = ((_DctNEditEvents_EditErrorEventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onEditError, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                _DctNEditEvents_EditErrorEventHandler handler;
                _DctNEditEvents_EditErrorEventHandler handler2 = this.onEditError;
                do {
                    handler = handler2;
                    _DctNEditEvents_EditErrorEventHandler handler3 = ((_DctNEditEvents_EditErrorEventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onEditError, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// A plain EventHandler event with no payload. Handlers that need the new content must read
        /// Text, _Text, Value or Number themselves.
        /// </summary>
        public event System.EventHandler Change {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onChange;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onChange, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onChange;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onChange, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// Another payload-free event. Its subscribers are held in onMouseOn.
        /// </summary>
        public event System.EventHandler MouseOn {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onMouseOn;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseOn, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onMouseOn;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onMouseOn, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        
        /// <summary>
        /// The last of the fourteen events. Its accessors follow the identical CAS pattern on
        /// onFirstDraw.
        /// </summary>
        public event System.EventHandler FirstDraw {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onFirstDraw;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onFirstDraw, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onFirstDraw;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onFirstDraw, handler3, handler);
                }
                while ((object)handler2 != (object)handler);
            }
        }
        #endregion
        
        /// <summary>
        /// The CLSID string tells AxHost which COM class to create. Nothing is created or attached
        /// here, so ocx is still null when the constructor returns.
        /// </summary>
        public AxctNEdit() : 
                base("952734f8-faf1-48db-b68c-b828d0477f1d") {
            // Registers AboutBox with AxHost so its about-box action reaches the control. AboutBox
            // throws InvalidActiveXStateException if that happens before ocx is set.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        #region AxHost Specific functions
        #region Properties
        
        /// <summary>
        /// DispId -515 is the standard OLE DISPID for a window handle. Browsable(false) hides it
        /// from the property grid, and Hidden keeps the designer from writing it into generated
        /// code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.Int32")]
        [DispId(-515)]
        public virtual int hWnd {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            // The setter forwards the value unchanged. Like the getter, it throws rather than
            // storing anything while ocx is null.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

		/// <summary>
		/// One of five ambient overrides, under the standard DISPID -501. Browsable(true) shows it
		/// in the property grid, while Hidden stops the designer from serializing it. The UInt32
		/// alias records that the COM side holds an OLE color.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(-501)]
		public override Color BackColor {
			get {
				// Both tests are needed. A non-null ocx alone is not enough, because PropsValid is
				// AxHost's own readiness check. While either test fails, the inherited Control
				// value is returned instead.
				if (((this.ocx != null) 
							&& this.PropsValid())) {
					// An OLE color keeps red in the low byte. For example, 0x000000FF converts to
					// a Color with R 255, G 0, B 0.
					return GetColorFromOleColor(this.ocx.BackColor);
				}
				return base.BackColor;
			}
			set {
				// The base value is written first and unconditionally. This keeps the Windows
				// Forms copy current even when there is no COM object to receive it.
				base.BackColor = value;
				if ((this.ocx != null)) {
					// The conversion drops alpha. For example, Color.FromArgb(128, 16, 32, 64)
					// becomes 0x00402010, with blue in the third byte.
					this.ocx.BackColor = GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Standard DISPID -514. It uses the same fallback rule as BackColor: read from ocx only
		/// when it exists and PropsValid is true, otherwise from the base.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-514)]
		public override bool Enabled {
			get {
				if (((this.ocx != null) 
							&& this.PropsValid())) {
					return this.ocx.Enabled;
				}
				return base.Enabled;
			}
			set {
				// Setting the base first keeps Windows Forms' own enabled state in step, whether
				// or not the COM object is present yet.
				base.Enabled = value;
				if ((this.ocx != null)) {
					this.ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// The COM property takes a StdFont, so values cross the boundary through AxHost's font
		/// conversions in both directions.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.StdFont")]
		[DispId(-512)]
		public override System.Drawing.Font Font {
			get {
				if (((this.ocx != null) 
							&& this.PropsValid())) {
					// GetFontFromIFont builds a System.Drawing.Font from the OLE font the control
					// reports.
					return GetFontFromIFont(this.ocx.Font);
				}
				return base.Font;
			}
			set {
				base.Font = value;
				if ((this.ocx != null)) {
					// The Windows Forms font is turned into an OLE font object and cast to
					// StdFont, because that is the parameter type of the COM property.
					this.ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
				}
			}
		}

		/// <summary>
		/// Standard DISPID -513. Its conversion and fallback rules are the same as for BackColor.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(-513)]
		public override System.Drawing.Color ForeColor {
			get {
				if (((this.ocx != null) 
							&& this.PropsValid())) {
					// The OLE-to-Color conversion used by every color getter in this class.
					return GetColorFromOleColor(this.ocx.ForeColor);
				}
				return base.ForeColor;
			}
			set {
				base.ForeColor = value;
				if ((this.ocx != null)) {
					this.ocx.ForeColor = GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Standard DISPID -517. This is a different member from _Text at DispId 0, and each is
		/// forwarded independently.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-517)]
		public override string Text {
			get {
				if (((this.ocx != null) 
							&& this.PropsValid())) {
					// Read live from the control only when ocx exists and PropsValid holds.
					// Otherwise the Control.Text copy is returned.
					return this.ocx.Text;
				}
				return base.Text;
			}
			set {
				// The base is updated first, so the Windows Forms text still changes when ocx is
				// null.
				base.Text = value;
				if ((this.ocx != null)) {
					this.ocx.Text = value;
				}
			}
		}

		/// <summary>
		/// DispId 0 marks this as the default member of the COM interface, and the class's
		/// DefaultProperty names it too. Unlike Text, it has no fallback and throws whenever ocx is
		/// null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(0)]
		public virtual string _Text {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("_Text", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx._Text;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("_Text", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx._Text = value;
			}
		}

		/// <summary>
		/// Unlike BackColor, there is no base copy and no PropsValid check. The color exists only
		/// inside the COM object, so reading or writing it before ocx is set throws.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(1)]
		public virtual System.Drawing.Color BorderColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Goes through the same OLE color conversion, so any alpha written through the
				// setter is lost on the way back.
				return GetColorFromOleColor(this.ocx.BorderColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value is converted to an OLE color before the call.
				this.ocx.BorderColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// The enum value is forwarded as is. An integer cast to enumBorder, even one outside the
		/// defined names, reaches the control unchecked.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual CTNEDITLib.enumBorder BorderType {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderType;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderType = value;
			}
		}

		/// <summary>
		/// Boolean properties are forwarded with no conversion. The getter and setter each throw
		/// InvalidActiveXStateException with their own invoke kind, which names which access
		/// failed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual bool SpinButton {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinButton", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SpinButton;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinButton", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SpinButton = value;
			}
		}

		/// <summary>
		/// A 16-bit value, so the C# side can only express -32768 to 32767. No further range check
		/// happens here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual short SpinWidth {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SpinWidth;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SpinWidth = value;
			}
		}

		/// <summary>
		/// Like SpinButton, a plain bool forwarded directly to the COM object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual bool DropButton {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropButton", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DropButton;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropButton", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DropButton = value;
			}
		}

		/// <summary>
		/// Short-typed like SpinWidth, with the same 16-bit limit and no validation in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		public virtual short DropWidth {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DropWidth;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DropWidth = value;
			}
		}

		/// <summary>
		/// Stored only in the COM object. Color values lose alpha on the way in, as described for
		/// BackColor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(7)]
		public virtual System.Drawing.Color DropBackColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.DropBackColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DropBackColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// DispId 8 color, converted in both directions with AxHost's OLE color helpers.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(8)]
		public virtual System.Drawing.Color DropForeColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.DropForeColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DropForeColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// The same forwarding and conversion as DropBackColor, under DispId 9.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(9)]
		public virtual System.Drawing.Color SpinBackColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.SpinBackColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SpinBackColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// DispId 10. A getter call before AttachInterfaces throws rather than returning a default.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(10)]
		public virtual System.Drawing.Color SpinForeColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.SpinForeColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SpinForeColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Another color held only by the COM object. It has no connection to Control's own
		/// Enabled-related drawing.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(11)]
		public virtual System.Drawing.Color DisabledColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DisabledColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.DisabledColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DisabledColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DisabledColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Short value forwarded unchanged. Negative values are passed through as well, since
		/// nothing here rejects them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(12)]
		public virtual short ButtonBevel {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ButtonBevel", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ButtonBevel;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ButtonBevel", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ButtonBevel = value;
			}
		}

		/// <summary>
		/// Short value forwarded as is. Its meaning and valid range are decided by the control, not
		/// by this wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public virtual short ArrowSize {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ArrowSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ArrowSize;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ArrowSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ArrowSize = value;
			}
		}

		/// <summary>
		/// Short, forwarded directly. No unit conversion happens in this class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(14)]
		public virtual short InitialDelay {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("InitialDelay", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InitialDelay;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("InitialDelay", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InitialDelay = value;
			}
		}

		/// <summary>
		/// Short, with the same forwarding rules as InitialDelay.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(15)]
		public virtual short RepeatRate {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("RepeatRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.RepeatRate;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("RepeatRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.RepeatRate = value;
			}
		}

		/// <summary>
		/// Picture property whose COM type is StdPicture. Values are converted between
		/// System.Drawing.Image and the OLE picture interface on each access.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.StdPicture")]
		[DispId(16)]
		public virtual System.Drawing.Image DropPicture {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropPicture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetPictureFromIPicture builds an Image from the picture the control returns.
				// Each read performs a fresh conversion.
				return GetPictureFromIPicture(this.ocx.DropPicture);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropPicture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The Image is converted to an OLE picture and cast to StdPicture to match the COM
				// property's type.
				this.ocx.DropPicture = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
			}
		}

		/// <summary>
		/// Short offset forwarded as is, paired with PicYOffset at DispId 18.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		public virtual short PicXOffset {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PicXOffset;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PicXOffset = value;
			}
		}

		/// <summary>
		/// Vertical counterpart of PicXOffset, with the same 16-bit range.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(18)]
		public virtual short PicYOffset {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PicYOffset;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PicYOffset = value;
			}
		}

		/// <summary>
		/// Enum forwarded without validation, like BorderType.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(19)]
		public virtual CTNEDITLib.enumNumbFormat NumberFormat {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("NumberFormat", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.NumberFormat;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("NumberFormat", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.NumberFormat = value;
			}
		}

		/// <summary>
		/// Double at DispId 20. Number at DispId 28 is also a double and is forwarded separately.
		/// Whatever relation the two have is kept inside the COM object, not here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(20)]
		public virtual double Value {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Value;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Value = value;
			}
		}

		/// <summary>
		/// Short forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(21)]
		public virtual short DecimalPoints {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DecimalPoints", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DecimalPoints;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DecimalPoints", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DecimalPoints = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(22)]
		public virtual CTNEDITLib.enumAlignment Alignment {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Alignment;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Alignment = value;
			}
		}

		/// <summary>
		/// Although the name suggests a character, the type is string. The whole string is
		/// forwarded with no length check.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(23)]
		public virtual string CommaChar {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("CommaChar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CommaChar;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("CommaChar", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CommaChar = value;
			}
		}

		/// <summary>
		/// String-typed like CommaChar, and forwarded the same way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(24)]
		public virtual string DecimalChar {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DecimalChar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DecimalChar;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DecimalChar", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DecimalChar = value;
			}
		}

		/// <summary>
		/// Bool forwarded directly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual bool FormatText {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("FormatText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.FormatText;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("FormatText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.FormatText = value;
			}
		}

		/// <summary>
		/// String-typed, forwarded without trimming or a length check.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(26)]
		public virtual string CurrencyChar {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("CurrencyChar", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CurrencyChar;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("CurrencyChar", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CurrencyChar = value;
			}
		}

		/// <summary>
		/// Short limit forwarded as is. Setting it does not touch Value or Number on this side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(27)]
		public virtual short MaxDigits {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("MaxDigits", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MaxDigits;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("MaxDigits", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MaxDigits = value;
			}
		}

		/// <summary>
		/// Double forwarded unchanged. NaN and infinities pass through to the control too, since
		/// nothing here filters them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(28)]
		public virtual double Number {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("Number", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Number;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("Number", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Number = value;
			}
		}

		/// <summary>
		/// Bool forwarded directly to the COM object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(29)]
		public virtual bool SelectOnFocus {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SelectOnFocus", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SelectOnFocus;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SelectOnFocus", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SelectOnFocus = value;
			}
		}

		/// <summary>
		/// Enum, forwarded as is.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(30)]
		public virtual CTNEDITLib.enumDisplay DisplayStyle {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DisplayStyle;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DisplayStyle = value;
			}
		}

		/// <summary>
		/// Bool forwarded. MaskColor at DispId 32 is a separate property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(31)]
		public virtual bool MaskBitmap {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MaskBitmap;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MaskBitmap = value;
			}
		}

		/// <summary>
		/// OLE color converted in both directions like the other color properties.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(32)]
		public virtual System.Drawing.Color MaskColor {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.MaskColor);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MaskColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Bool forwarded directly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(33)]
		public virtual bool EmbossBitmap {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("EmbossBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EmbossBitmap;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("EmbossBitmap", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EmbossBitmap = value;
			}
		}

		/// <summary>
		/// Enum forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(34)]
		public virtual CTNEDITLib.enumFillType ButtonFillType {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ButtonFillType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ButtonFillType;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ButtonFillType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ButtonFillType = value;
			}
		}

		/// <summary>
		/// DispId 35 color, converted like DropBackColor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(35)]
		public virtual System.Drawing.Color DropBackColorTo {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropBackColorTo", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.DropBackColorTo);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("DropBackColorTo", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DropBackColorTo = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// DispId 36 color, converted like SpinBackColor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		[DispId(36)]
		public virtual System.Drawing.Color SpinBackColorTo {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinBackColorTo", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.SpinBackColorTo);
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("SpinBackColorTo", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SpinBackColorTo = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Enum forwarded as is.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(37)]
		public virtual CTNEDITLib.enumArrowType ArrowType {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ArrowType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ArrowType;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ArrowType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ArrowType = value;
			}
		}

		/// <summary>
		/// Bool forwarded.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(38)]
		public virtual bool ReverseBorder {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ReverseBorder", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ReverseBorder;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ReverseBorder", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ReverseBorder = value;
			}
		}

		/// <summary>
		/// The last forwarded property, at DispId 39. It follows the same null-check-then-forward
		/// pattern as the rest.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(39)]
		public virtual CTNEDITLib.enumButtonStyle ButtonStyle {
			get {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ButtonStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ButtonStyle;
			}
			set {
				if ((this.ocx == null)) {
					throw new AxHost.InvalidActiveXStateException("ButtonStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ButtonStyle = value;
			}
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Methods report MethodInvoke as the invoke kind in their exception, which tells callers a
		/// method call failed rather than a property access.
		/// </summary>
		public virtual string FormattedText() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("FormattedText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The result is returned exactly as the COM object produced it.
			string r = this.ocx.FormattedText();
			return r;
		}
		
		/// <summary>
		/// Void COM call with no arguments. The only wrapper behavior is the null check on ocx.
		/// </summary>
		public virtual void StopTimer() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("StopTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.StopTimer();
		}
		
		/// <summary>
		/// Returns a short, so positions reported by the control are limited to the 16-bit range.
		/// </summary>
		public virtual short CaretPosition() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("CaretPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short r = this.ocx.CaretPosition();
			return r;
		}
		
		/// <summary>
		/// Short result passed back unchanged. SelStart is a separate COM call, so the two values
		/// are not read atomically.
		/// </summary>
		public virtual short SelEnd() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short r = this.ocx.SelEnd();
			return r;
		}
		
		/// <summary>
		/// Returns the short reported by the control, with no adjustment.
		/// </summary>
		public virtual short SelStart() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short r = this.ocx.SelStart();
			return r;
		}
		
		/// <summary>
		/// Both positions are shorts and the third argument is an int. All three are passed to the
		/// control unchanged.
		/// </summary>
		public virtual void SetSel(short nStartChar, short nEndChar, int bNoScroll) {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("SetSel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetSel(nStartChar, nEndChar, bNoScroll);
		}
		
		/// <summary>
		/// Returns an int from the control, separate from the hWnd property at DispId -515.
		/// </summary>
		public virtual int EditHwnd() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("EditHwnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int r = this.ocx.EditHwnd();
			return r;
		}
		
		/// <summary>
		/// The method registered with AxHost in the constructor. It throws if the about box is
		/// requested before ocx exists.
		/// </summary>
		public virtual void AboutBox() {
			if ((this.ocx == null)) {
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}
		#endregion
		
		/// <summary>
		/// AxHost override that subscribes to the control's events. It uses ocx, so it relies on
		/// AttachInterfaces having already stored the COM object.
		/// </summary>
		protected override void CreateSink() {
			// Active x control fires events, so sink those events...
			try {
				// The sink is given this control so it can reach the internal Raise methods.
				this.eventMulticaster = new AxctNEditEventMulticaster(this);
				// ConnectionPointCookie locates the _DctNEditEvents connection point on ocx and
				// registers the sink there. The empty catch discards any failure, in which case
				// cookie keeps its earlier value and no events arrive.
				this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CTNEDITLib._DctNEditEvents));
			}
			catch (System.Exception ) {
			}
		}
		
		/// <summary>
		/// AxHost override that undoes CreateSink. Any exception from Disconnect is discarded,
		/// including the one raised when cookie is still null.
		/// </summary>
		protected override void DetachSink() {
			try {
				this.cookie.Disconnect();
			}
			catch (System.Exception ) {
			}
		}
		
		/// <summary>
		/// AxHost override that captures the COM object once it exists. Every forwarding member
		/// depends on the value it stores.
		/// </summary>
		protected override void AttachInterfaces() {
			// Called when the native OCX is available to attach Com2 and new style interfaces...
			try {
				// GetOcx returns the hosted object, and the cast obtains the _DctNEdit interface.
				// If the cast throws, the exception is discarded, ocx stays null, and every
				// non-ambient member keeps throwing InvalidActiveXStateException.
				this.ocx = ((CTNEDITLib._DctNEdit)(this.GetOcx()));
			}
			catch (System.Exception ) {
			}
		}
		#endregion
		#region Raise event functions
		
		/// <summary>
		/// Each Raise method does nothing when the field is null and otherwise invokes every
		/// subscriber synchronously on the calling thread. An exception from a handler propagates
		/// to the caller and skips the remaining handlers. These methods are internal, and nothing
		/// in this class calls them.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
			if ((this.onClickEvent != null)) {
				this.onClickEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises DblClick, passing sender and e through unchanged.
		/// </summary>
		internal void RaiseOnDblClick(object sender, System.EventArgs e) {
			if ((this.onDblClick != null)) {
				this.onDblClick(sender, e);
			}
		}
		
		/// <summary>
		/// Raises KeyDownEvent, forwarding the COM argument object as received.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, _DctNEditEvents_KeyDownEvent e) {
			if ((this.onKeyDownEvent != null)) {
				this.onKeyDownEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises KeyPressEvent with the argument object untouched.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, _DctNEditEvents_KeyPressEvent e) {
			if ((this.onKeyPressEvent != null)) {
				this.onKeyPressEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises KeyUpEvent with the same null-check-then-invoke pattern.
		/// </summary>
		internal void RaiseOnKeyUpEvent(object sender, _DctNEditEvents_KeyUpEvent e) {
			if ((this.onKeyUpEvent != null)) {
				this.onKeyUpEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises MouseDownEvent. The inherited Control mouse events are not raised here.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, _DctNEditEvents_MouseDownEvent e) {
			if ((this.onMouseDownEvent != null)) {
				this.onMouseDownEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises MouseMoveEvent by invoking onMouseMoveEvent.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, _DctNEditEvents_MouseMoveEvent e) {
			if ((this.onMouseMoveEvent != null)) {
				this.onMouseMoveEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises MouseUpEvent by invoking onMouseUpEvent.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, _DctNEditEvents_MouseUpEvent e) {
			if ((this.onMouseUpEvent != null)) {
				this.onMouseUpEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises the default event, ClickDrop.
		/// </summary>
		internal void RaiseOnClickDrop(object sender, System.EventArgs e) {
			if ((this.onClickDrop != null)) {
				this.onClickDrop(sender, e);
			}
		}
		
		/// <summary>
		/// Raises ClickSpin with its typed argument object.
		/// </summary>
		internal void RaiseOnClickSpin(object sender, _DctNEditEvents_ClickSpinEvent e) {
			if ((this.onClickSpin != null)) {
				this.onClickSpin(sender, e);
			}
		}
		
		/// <summary>
		/// Raises EditError with its typed argument object.
		/// </summary>
		internal void RaiseOnEditError(object sender, _DctNEditEvents_EditErrorEvent e) {
			if ((this.onEditError != null)) {
				this.onEditError(sender, e);
			}
		}
		
		/// <summary>
		/// Raises Change to every subscriber of onChange.
		/// </summary>
		internal void RaiseOnChange(object sender, System.EventArgs e) {
			if ((this.onChange != null)) {
				this.onChange(sender, e);
			}
		}
		
		/// <summary>
		/// Raises MouseOn with plain EventArgs.
		/// </summary>
		internal void RaiseOnMouseOn(object sender, System.EventArgs e) {
			if ((this.onMouseOn != null)) {
				this.onMouseOn(sender, e);
			}
		}
		
		/// <summary>
		/// Raises FirstDraw, the last of the fourteen events.
		/// </summary>
		internal void RaiseOnFirstDraw(object sender, System.EventArgs e) {
			if ((this.onFirstDraw != null)) {
				this.onFirstDraw(sender, e);
			}
		}
		#endregion
	}
}
