/*
 * Hosts a COM ActiveX control on a Windows Forms form through AxHost, which creates the control
 * from the CLSID passed to the base constructor. AxHost then calls AttachInterfaces, which casts
 * the created object to _DCtDays and keeps it in ocx. It also calls CreateSink, which connects an
 * AxctDaysEventMulticaster so that events fired by the control come back through the internal
 * RaiseOn methods and out through the public events. Every property and method forwards to ocx,
 * converting colours, fonts and pictures with the AxHost helpers in both directions. Font,
 * Enabled, BackColor and ForeColor fall back to the base Control when ocx is absent, and every
 * other member throws InvalidActiveXStateException then; DetachSink disconnects the event
 * connection when the host releases the control.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CTDAYSLib;
namespace AxCTDAYSLib
{
	/// <summary>
	///
	///	Wrapper class for the ctDays ActiveX control.
	///
	///	List of Exposed Events:
	///
	///	'ClickEvent'
	///	'DblClick'
	///	'KeyDownEvent'
	///	'KeyPressEvent'
	///	'KeyUpEvent'
	///	'MouseDownEvent'
	///	'MouseMoveEvent'
	///	'MouseUpEvent'
	///	'TimeSelect'
	///	'TimeChange'
	///	'AppDblClick'
	///	'AppSelect'
	///	'AppChanged'
	///	'DrawComplete'
	///	'AddAppointmentEvent'
	///	'AppUnSelect'
	///	'AppPreSelect'
	///	'TextChange'
	///	'StartDragOut'
	///	'DropList'
	///	'ColorLine'
	///	'DisplayMenu'
	///	'CtrlError'
	///	'AppPreDrop'
	///	'PrePrint'
	///	'FirstDraw'
	///
	///</summary>
	[ DefaultEvent("TimeSelect"),
	  DesignTimeVisible,
	  DefaultProperty("_TimeUnits"),
	  AxHost.ClsidAttribute("{B101123C-0362-404F-B5D4-C05A224BFDAA}")]
	public class AxctDays : AxHost
	{

		#region Exposed Events


		/// <summary>
		/// Named with an Event suffix so it does not hide Control.Click on the base class.
		/// KeyDownEvent, KeyPressEvent, KeyUpEvent and the three mouse events follow the same rule
		/// against the matching Control events.
		/// </summary>
		public event System.EventHandler ClickEvent;

		/// <summary>
		/// Control's own double-click event is named DoubleClick, so this name clashes with nothing
		/// inherited and needs no Event suffix. It carries plain EventArgs.
		/// </summary>
		public event System.EventHandler DblClick;

		/// <summary>
		/// Handlers receive the _DCtDaysEvents_KeyDownEvent object that the multicaster passes to
		/// RaiseOnKeyDownEvent. This class never builds or changes that object itself.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_KeyDownEventHandler KeyDownEvent;

		/// <summary>
		/// This class never raises the inherited KeyPress event. Key presses reported through the
		/// sink arrive only here.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_KeyPressEventHandler KeyPressEvent;

		/// <summary>
		/// Fires only while the sink is connected. If CreateSink failed, subscribing still
		/// succeeds, but no handler is ever called.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_KeyUpEventHandler KeyUpEvent;

		/// <summary>
		/// Raised from RaiseOnMouseDownEvent with the argument object the multicaster supplies.
		/// This class does no coordinate or button translation of its own.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_MouseDownEventHandler MouseDownEvent;

		/// <summary>
		/// Handlers run synchronously inside RaiseOnMouseMoveEvent, so slow work in a handler
		/// delays the return to the multicaster.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_MouseMoveEventHandler MouseMoveEvent;

		/// <summary>
		/// Linked to MouseDownEvent by name only. Nothing here checks that a down was seen before
		/// an up is raised.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_MouseUpEventHandler MouseUpEvent;

		/// <summary>
		/// TimeSelect is the class's DefaultEvent, so double-clicking the control in the Windows
		/// Forms designer wires a handler to this event.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_TimeSelectEventHandler TimeSelect;

		/// <summary>
		/// Forwarded by RaiseOnTimeChange with no comparison of values and no suppression of
		/// repeats, so every notification the control sends reaches the handlers.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_TimeChangeEventHandler TimeChange;

		/// <summary>
		/// Separate from DblClick: each has its own delegate list and Raise method, and the control
		/// decides which one it fires.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AppDblClickEventHandler AppDblClick;

		/// <summary>
		/// Handlers may call back into this wrapper, for example to read AppointSelect. Such calls
		/// go straight to ocx while the control is still delivering this event.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AppSelectEventHandler AppSelect;

		/// <summary>
		/// The argument object goes to handlers exactly as RaiseOnAppChanged receives it; no
		/// payload is read or rewritten here.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AppChangedEventHandler AppChanged;

		/// <summary>
		/// A handler that calls ReDraw makes a new COM call from inside this notification. Whether
		/// that leads to another DrawComplete is up to the control.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_DrawCompleteEventHandler DrawComplete;

		/// <summary>
		/// Needs the Event suffix because this class also has an AddAppointment method, and C# does
		/// not allow an event and a method with the same name in one class.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AddAppointmentEventHandler AddAppointmentEvent;

		/// <summary>
		/// Pure pass-through of the control's notification. No field in this class tracks which
		/// appointment is selected or unselected.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AppUnSelectEventHandler AppUnSelect;

		/// <summary>
		/// A different delegate type and handler list from AppSelect, so subscribing to one does
		/// not subscribe to the other.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AppPreSelectEventHandler AppPreSelect;

		/// <summary>
		/// The inherited Control event is TextChanged, so this shorter name hides nothing. It is
		/// raised only for changes the control reports through the sink.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_TextChangeEventHandler TextChange;

		/// <summary>
		/// Plain EventHandler. The DragOver, DragDrop and ct-prefixed drag methods below are calls
		/// into the control, and this class does not link them to this event.
		/// </summary>
		public event System.EventHandler StartDragOut;

		/// <summary>
		/// Raised through RaiseOnDropList. Its argument type belongs to this event alone and is
		/// declared in the AxCTDAYSLib namespace.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_DropListEventHandler DropList;

		/// <summary>
		/// Forwarded unchanged like the rest. This class applies no colour itself in response to
		/// it.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_ColorLineEventHandler ColorLine;

		/// <summary>
		/// Carries plain EventArgs. CustomMenu is an ordinary forwarded property, and this class
		/// does not read it before raising this event.
		/// </summary>
		public event System.EventHandler DisplayMenu;

		/// <summary>
		/// An error the control reports this way is lost silently if no handler is attached or the
		/// sink never connected, because RaiseOnCtrlError then does nothing.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_CtrlErrorEventHandler CtrlError;

		/// <summary>
		/// Delivered through RaiseOnAppPreDrop. CancelDrop is a separate method a handler can call,
		/// and this class does not connect the two.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_AppPreDropEventHandler AppPreDrop;

		/// <summary>
		/// Handlers run synchronously, so an exception thrown by a handler leaves RaiseOnPrePrint
		/// and goes back into the multicaster.
		/// </summary>
		public event AxCTDAYSLib._DCtDaysEvents_PrePrintEventHandler PrePrint;

		/// <summary>
		/// Nothing records that this event has fired, so a handler attached after the control has
		/// already raised it does not see that earlier occurrence.
		/// </summary>
		public event System.EventHandler FirstDraw;



		#endregion

		#region Field Definitions

		/// <summary>
		/// Typed reference to the COM control. It stays null until AttachInterfaces runs, and stays
		/// null for good if that cast fails; every property and method below checks it first.
		/// </summary>
		private CTDAYSLib._DCtDays ocx = null;

		/// <summary>
		/// Receives COM events and routes them back through the internal RaiseOn... methods. It is
		/// null if CreateSink failed, in which case no event on this class ever fires.
		/// </summary>
		private AxctDaysEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection to the control's event source. DetachSink disconnects it; it stays null if
		/// CreateSink threw before it was assigned.
		/// </summary>
		private ConnectionPointCookie cookie = null;

		#endregion

		#region "*** Activation Logic: ***"

		/// <summary>
		/// The CLSID passed here must match the ClsidAttribute on the class; AxHost uses it to
		/// create the COM control, so changing one without the other hosts a different control or
		/// fails.
		/// </summary>
		public AxctDays() : base("{B101123C-0362-404F-B5D4-C05A224BFDAA}")
		{
			// Registers the control's own About box so the designer's About command reaches
			// ocx.AboutBox rather than the default AxHost one.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}


		#endregion

		#region Property Mappings

		#region Class Property [Font] [BrowsableAttribute]:

		/// <summary>
		/// Browsable(true) keeps Font listed in the property grid even though Hidden keeps it out
		/// of serialized designer code.
		/// </summary>
		[
		 Browsable(true),
		 DispId(-512),
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public override System.Drawing.Font Font
		{
			 get { 

				// PropsValid guards against reading through COM while the control is not in a
				// state to answer; until then the getter falls back to the value held by the base
				// Control.
				if((this.ocx != null) && this.PropsValid()) 
				{
					// DispId -512 is the standard COM font property, so this reads the same font a
					// COM container would see.
					return GetFontFromIFont(this.ocx.Font);
				}
				// Reached when ocx is null or PropsValid returns false. A font the control holds
				// is not visible through this getter until both conditions pass.
				return base.Font;
			 }
			 set { 
				// The base value is set first so it is kept even when ocx is still null; once ocx
				// exists the font is also pushed into the control as a stdole.StdFont.
				base.Font = value; 
				if((this.ocx != null))
				{
					// The conversion result is cast to stdole.StdFont. If it does not support that
					// interface the cast throws InvalidCastException, and by then base.Font has
					// already been changed.
					this.ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
				}
			 }
		}

		#endregion

		#region Class Property [Enabled] [BrowsableAttribute]:

		/// <summary>
		/// DispId -514 is the standard COM Enabled property.
		/// </summary>
		[
		 Browsable(true),
		 DispId(-514),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public override bool Enabled
		{
			 get { 

				// Same fallback as Font: before the control is attached or while its properties
				// are not valid, the Windows Forms Enabled value is returned.
				if((this.ocx != null) && this.PropsValid()) 
				{
					// Read straight from the control, so this can differ from base.Enabled if the
					// control's own enabled state changed without going through this setter.
					return this.ocx.Enabled;
				}
				return base.Enabled;
			 }
			 set { 
				// The base Enabled is updated even with no control attached, so the form's own
				// enable state never depends on the COM object being present.
				base.Enabled = value; 
				if((this.ocx != null))
				{
					// When ocx exists, the control gets the same value as the base, which keeps
					// both sides in step for changes made through this setter.
					this.ocx.Enabled = value;
				}
			 }
		}

		#endregion

		#region Class Property [BackColor] [BrowsableAttribute]:

		/// <summary>
		/// DispId -501 is the standard COM BackColor property.
		/// </summary>
		[
		 Browsable(true),
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(-501)
		]
		public override System.Drawing.Color BackColor
		{
			 get { 

				// The control stores colours as OLE colour integers (ComAliasName System.UInt32);
				// GetColorFromOleColor turns that into a System.Drawing.Color, including
				// system-colour values.
				if((this.ocx != null) && this.PropsValid()) 
				{
					// The getter never copies the control's colour into base.BackColor, so the
					// base value can lag behind what this returns.
					return GetColorFromOleColor(this.ocx.BackColor);
				}
				return base.BackColor;
			 }
			 set { 
				// Unlike the properties below, BackColor and ForeColor never throw when ocx is
				// null; only the base value changes then.
				base.BackColor = value; 
				if((this.ocx != null))
				{
					// The colour is converted to its OLE form before the call. The control
					// therefore keeps an integer, not the Color object that was passed in.
					this.ocx.BackColor = GetOleColorFromColor((System.Drawing.Color)value);
				}
			 }
		}

		#endregion

		#region Class Property [ForeColor] [BrowsableAttribute]:

		/// <summary>
		/// DispId -513 is the standard COM ForeColor property.
		/// </summary>
		[
		 Browsable(true),
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(-513)
		]
		public override System.Drawing.Color ForeColor
		{
			 get { 

				// Same fallback rule as BackColor: the control's value is used only when ocx is
				// set and PropsValid returns true.
				if((this.ocx != null) && this.PropsValid()) 
				{
					return GetColorFromOleColor(this.ocx.ForeColor);
				}
				// Fallback path; the value here is whatever was last stored in the base Control,
				// which may never have reached the control.
				return base.ForeColor;
			 }
			 set { 
				// Base first, so the Windows Forms value changes even before the control exists.
				base.ForeColor = value; 
				if((this.ocx != null))
				{
					// An OLE colour has no alpha channel, so a Color with alpha below 255 reaches
					// the control as an opaque colour and reads back opaque.
					this.ocx.ForeColor = GetOleColorFromColor((System.Drawing.Color)value);
				}
			 }
		}

		#endregion

		#region Class Property [hWnd] [BrowsableAttribute]:

		/// <summary>
		/// Browsable(false) keeps hWnd out of the property grid, unlike the four standard
		/// properties above it.
		/// </summary>
		[
		 Browsable(false),
		 ComAliasName("System.Int32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(-515)
		]
		public virtual int hWnd
		{
			 // DispId -515 is the standard window-handle property. The handle is returned as a
			 // 32-bit int, as the type library declares it.
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								// From here on properties have no fallback: reading or writing any
								// of them before the control is attached throws
								// InvalidActiveXStateException naming the property and whether it
								// was a get or a set.
								throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return this.ocx.hWnd;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The value goes to the control unchanged, and this class keeps no copy of it.
					this.ocx.hWnd = value;
			 }
		}

		#endregion

		#region Class Property [_TimeUnits] [DefaultPropertyAttribute]:

		/// <summary>
		/// DispId 0 is the COM default-value member, which is why this is also the class's
		/// DefaultProperty.
		/// </summary>
		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(0)
		]
		public virtual short _TimeUnits
		{
			 // All of these properties are marked DesignerSerializationVisibility.Hidden, so the
			 // designer never writes them into generated code; they must be set at run time after
			 // the control has been created.
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								// The literal string is the name the exception reports, so
								// renaming the property means changing this string too.
								throw new AxHost.InvalidActiveXStateException("_TimeUnits", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Nothing is cached in this class: every get and every set below is a separate
					// call into the control.
					return this.ocx._TimeUnits;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("_TimeUnits", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// short on both sides. A value computed as int must be narrowed by the caller,
					// and an unchecked cast of 32768 wraps to -32768.
					this.ocx._TimeUnits = value;
			 }
		}

		#endregion

		#region Class Property [TimeUnits] []:

		/// <summary>
		/// AxHost reads DispId attributes to match these properties to the control's members, so
		/// each number must stay equal to the id the control uses for that member.
		/// </summary>
		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(1)
		]
		public virtual CTDAYSLib.enumUnits TimeUnits
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeUnits", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Returns the enumUnits value as the control reports it. The _TimeUnits
					// property above is a separate short member, and this class does not convert
					// between the two.
					return this.ocx.TimeUnits;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeUnits", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// enumUnits is a C# enum, so any integer cast to it is accepted and sent to
					// the control without any check that it names a defined member.
					this.ocx.TimeUnits = value;
			 }
		}

		#endregion

		#region Class Property [HeightOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(2)
		]
		public virtual short HeightOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("HeightOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Returned as a signed short, so the control can report negative offsets and
					// they reach the caller as they are.
					return this.ocx.HeightOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("HeightOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Negative values pass through too; whether the control accepts them is its
					// own rule.
					this.ocx.HeightOffset = value;
			 }
		}

		#endregion

		#region Class Property [TimeStart] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(3)
		]
		public virtual short TimeStart
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeStart", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Read independently of TimeEnd. A caller that needs both makes two COM calls
					// and may see values from different moments if the control changes in between.
					return this.ocx.TimeStart;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeStart", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// There is no check against TimeEnd here. Any rule about the order of start
					// and end is enforced, if at all, by the control.
					this.ocx.TimeStart = value;
			 }
		}

		#endregion

		#region Class Property [TimeEnd] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(4)
		]
		public virtual short TimeEnd
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeEnd", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Paired with TimeStart by name only; the two getters share nothing in this
					// class.
					return this.ocx.TimeEnd;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeEnd", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Written on its own, so when moving both ends the order of the two sets
					// matters. For example, going from 8..10 to 12..14 by setting TimeStart first
					// briefly leaves the control holding 12..10.
					this.ocx.TimeEnd = value;
			 }
		}

		#endregion

		#region Class Property [TimeBar] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(5)
		]
		public virtual bool TimeBar
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBar", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool read through COM; this class adds no logic around it.
					return this.ocx.TimeBar;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBar", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded unchanged. TimeBarWidth, TimeBarBorder and the other time-bar
					// properties keep their own values whatever this is set to, as far as this
					// class is concerned.
					this.ocx.TimeBar = value;
			 }
		}

		#endregion

		#region Class Property [MilitaryTime] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(6)
		]
		public virtual bool MilitaryTime
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("MilitaryTime", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Stored only in the control, so a get after a set returns whatever the
					// control kept; this class does not compare it with the value written.
					return this.ocx.MilitaryTime;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("MilitaryTime", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Independent of IncludeAmPm in this class; any interaction between the two
					// flags is decided by the control.
					this.ocx.MilitaryTime = value;
			 }
		}

		#endregion

		#region Class Property [BorderType] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(7)
		]
		public virtual CTDAYSLib.enumBorder BorderType
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Uses the same enumBorder type as TimeBorder and TimeBarBorder, but each is
					// its own COM property with its own DispId.
					return this.ocx.BorderType;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// As with every enum setter here, the value is forwarded without range
					// checking.
					this.ocx.BorderType = value;
			 }
		}

		#endregion

		#region Class Property [BorderColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(8)
		]
		public virtual System.Drawing.Color BorderColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Colour getters convert the control's OLE colour to a Color; colour
						// setters convert back with GetOleColorFromColor, so a round trip can map
						// a named Color to its ARGB equivalent.
						return GetColorFromOleColor(this.ocx.BorderColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The cast on value is to the type it already has, so only
					// GetOleColorFromColor changes anything on the way in.
					this.ocx.BorderColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TimeBorder] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(9)
		]
		public virtual CTDAYSLib.enumBorder TimeBorder
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBorder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Separate from BorderType even though both use enumBorder; reading one says
					// nothing about the other.
					return this.ocx.TimeBorder;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBorder", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Setting this leaves BorderType and TimeBarBorder as they were in this class.
					this.ocx.TimeBorder = value;
			 }
		}

		#endregion

		#region Class Property [TimeBarWidth] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(10)
		]
		public virtual short TimeBarWidth
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarWidth", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Returned in the control's own units; this class does no DPI or unit scaling.
					return this.ocx.TimeBarWidth;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarWidth", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Passed through unscaled, so a zero or negative short reaches the control as
					// given.
					this.ocx.TimeBarWidth = value;
			 }
		}

		#endregion

		#region Class Property [TimeTextWidth] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(11)
		]
		public virtual short TimeTextWidth
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeTextWidth", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Read independently of TimeBarWidth; no total or layout is computed here from
					// the two widths.
					return this.ocx.TimeTextWidth;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeTextWidth", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Like TimeBarWidth, the value is not scaled or clamped before the call.
					this.ocx.TimeTextWidth = value;
			 }
		}

		#endregion

		#region Class Property [IncludeAmPm] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(12)
		]
		public virtual bool IncludeAmPm
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("IncludeAmPm", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A plain bool from the control, with no dependency on MilitaryTime in this
					// class.
					return this.ocx.IncludeAmPm;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("IncludeAmPm", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; the display effect is produced by the control.
					this.ocx.IncludeAmPm = value;
			 }
		}

		#endregion

		#region Class Property [Selected] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(13)
		]
		public virtual short Selected
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short selection value read as it is; no state in this class mirrors it.
					return this.ocx.Selected;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// This class raises no event when it is set. Any notification comes from the
					// control through the sink, if the control sends one.
					this.ocx.Selected = value;
			 }
		}

		#endregion

		#region Class Property [SelectedBackColor] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(14),
		 ComAliasName("System.UInt32")
		]
		public virtual System.Drawing.Color SelectedBackColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SelectedBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Same OLE colour conversion as BackColor, but with no fallback: with ocx
						// null it throws rather than returning a default colour.
						return GetColorFromOleColor(this.ocx.SelectedBackColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SelectedBackColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted once per set; there is no batching with SelectedForeColor, so
					// changing both takes two COM calls.
					this.ocx.SelectedBackColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [SelectedForeColor] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(15),
		 ComAliasName("System.UInt32")
		]
		public virtual System.Drawing.Color SelectedForeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SelectedForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// The conversion is deterministic, so two reads of an unchanged control
						// value compare equal as Colors.
						return GetColorFromOleColor(this.ocx.SelectedForeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SelectedForeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The same GetOleColorFromColor path as every colour setter, so alpha is
					// dropped here as well.
					this.ocx.SelectedForeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TimeFont] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(16)
		]
		public virtual System.Drawing.Font TimeFont
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeFont", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Font properties go through GetFontFromIFont and GetIFontFromFont; the
						// result of the conversion is cast to stdole.StdFont because that is the
						// type the interop interface declares.
						return GetFontFromIFont(this.ocx.TimeFont);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeFont", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// If GetIFontFromFont returns an object that is not a StdFont, the cast throws
					// InvalidCastException before the control is touched.
					this.ocx.TimeFont = (stdole.StdFont)GetIFontFromFont((System.Drawing.Font)value);
			 }
		}

		#endregion

		#region Class Property [SelectedTimeColor] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(17),
		 ComAliasName("System.UInt32")
		]
		public virtual System.Drawing.Color SelectedTimeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SelectedTimeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Related to SelectedBackColor and SelectedForeColor only by name; each is
						// a distinct DispId and a separate COM call.
						return GetColorFromOleColor(this.ocx.SelectedTimeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SelectedTimeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Written without reading the other selection colours first; the three are
					// independent in this class.
					this.ocx.SelectedTimeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [PrimeTimeColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(18)
		]
		public virtual System.Drawing.Color PrimeTimeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrimeTimeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted in both directions like the other colours. This property never
						// exposes the raw OLE integer, unlike AddColumnColor's clrBack argument.
						return GetColorFromOleColor(this.ocx.PrimeTimeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrimeTimeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The control keeps the OLE form of the colour, so reading it back may give an
					// equal-RGB Color rather than the same named one.
					this.ocx.PrimeTimeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [PrimeTimeStart] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(19)
		]
		public virtual short PrimeTimeStart
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrimeTimeStart", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Like TimeStart and TimeEnd, this and PrimeTimeEnd are read separately, with
					// no check that they form a valid range.
					return this.ocx.PrimeTimeStart;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrimeTimeStart", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// No ordering check against PrimeTimeEnd; each end is set by its own COM call.
					this.ocx.PrimeTimeStart = value;
			 }
		}

		#endregion

		#region Class Property [PrimeTimeEnd] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(20)
		]
		public virtual short PrimeTimeEnd
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrimeTimeEnd", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// short, so both ends of the prime-time range are limited to -32768..32767,
					// whatever unit the control uses.
					return this.ocx.PrimeTimeEnd;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrimeTimeEnd", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Set independently of PrimeTimeStart, so when moving both ends the order of
					// the two sets decides the intermediate state the control holds.
					this.ocx.PrimeTimeEnd = value;
			 }
		}

		#endregion

		#region Class Property [TimeBackColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(21)
		]
		public virtual System.Drawing.Color TimeBackColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// The same colour conversion as the other getters, with no fallback when
						// ocx is missing.
						return GetColorFromOleColor(this.ocx.TimeBackColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBackColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted to an OLE colour before the call; the control never sees the Color
					// object itself.
					this.ocx.TimeBackColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TimeForeColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(22)
		]
		public virtual System.Drawing.Color TimeForeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Same conversion as TimeBackColor; the two colours are separate COM
						// properties.
						return GetColorFromOleColor(this.ocx.TimeForeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeForeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Written on its own, so changing both time colours means two calls and two
					// conversions.
					this.ocx.TimeForeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TaskBars] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(23)
		]
		public virtual bool TaskBars
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TaskBars", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Toggled on the control directly. TaskBarWidth keeps its own value whether or
					// not this is set, as far as this class is concerned.
					return this.ocx.TaskBars;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TaskBars", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded unchanged, and this class raises no event of its own in response.
					this.ocx.TaskBars = value;
			 }
		}

		#endregion

		#region Class Property [TaskBarWidth] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(24)
		]
		public virtual short TaskBarWidth
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TaskBarWidth", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short width in the control's own units, returned without scaling.
					return this.ocx.TaskBarWidth;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TaskBarWidth", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// A zero or negative width reaches the control as given; no lower bound is
					// applied here.
					this.ocx.TaskBarWidth = value;
			 }
		}

		#endregion

		#region Class Property [BarMoveColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(25)
		]
		public virtual System.Drawing.Color BarMoveColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BarMoveColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from the control's OLE integer on every read.
						return GetColorFromOleColor(this.ocx.BarMoveColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BarMoveColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted on the way in; BarSizeColor below is a separate property with the
					// same handling.
					this.ocx.BarMoveColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [BarSizeColor] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(26),
		 ComAliasName("System.UInt32")
		]
		public virtual System.Drawing.Color BarSizeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BarSizeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Same handling as BarMoveColor, with its own DispId.
						return GetColorFromOleColor(this.ocx.BarSizeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("BarSizeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The alpha component of value is lost in the conversion, as with every colour
					// setter.
					this.ocx.BarSizeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [DefTaskColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(27)
		]
		public virtual System.Drawing.Color DefTaskColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("DefTaskColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Read and converted like the other colours. This class does not apply it
						// to any per-index colour such as get_TaskBarColor.
						return GetColorFromOleColor(this.ocx.DefTaskColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("DefTaskColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Changing this does not touch any colour already set through set_TaskBarColor
					// in this class; any effect on existing items is the control's.
					this.ocx.DefTaskColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [DefBackColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(28)
		]
		public virtual System.Drawing.Color DefBackColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("DefBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Same conversion path as DefTaskColor, with its own DispId.
						return GetColorFromOleColor(this.ocx.DefBackColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("DefBackColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded without checking that it differs from the current value, so each
					// set is a COM call.
					this.ocx.DefBackColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TopTime] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(29)
		]
		public virtual short TopTime
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TopTime", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// TopTime (DispId 29) and SetTopTime (DispId 44) are unrelated in this class;
					// each forwards to its own COM member.
					return this.ocx.TopTime;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TopTime", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Written straight through; this class does not adjust it to fit TimeStart or
					// TimeEnd.
					this.ocx.TopTime = value;
			 }
		}

		#endregion

		#region Class Property [NonPrimeColor] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(30),
		 ComAliasName("System.UInt32")
		]
		public virtual System.Drawing.Color NonPrimeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("NonPrimeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from the control's OLE integer like the prime-time colour, but
						// it is a separate property.
						return GetColorFromOleColor(this.ocx.NonPrimeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("NonPrimeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted on the way in; alpha is dropped.
					this.ocx.NonPrimeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TimeBarBorder] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(31)
		]
		public virtual CTDAYSLib.enumBorder TimeBarBorder
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarBorder", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Third enumBorder property; like the other two it is forwarded without
					// validation.
					return this.ocx.TimeBarBorder;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarBorder", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Any integer cast to enumBorder is accepted here and reaches the control
					// unchanged.
					this.ocx.TimeBarBorder = value;
			 }
		}

		#endregion

		#region Class Property [TimeBarInterval] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(32)
		]
		public virtual short TimeBarInterval
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarInterval", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Read as the control reports it; this class does no arithmetic with it.
					return this.ocx.TimeBarInterval;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarInterval", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// A zero or negative interval is forwarded as it is; this class puts no lower
					// bound on it.
					this.ocx.TimeBarInterval = value;
			 }
		}

		#endregion

		#region Class Property [TimeBarFont] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(33)
		]
		public virtual System.Drawing.Font TimeBarFont
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarFont", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// The font is converted from the control's font object on every read.
						return GetFontFromIFont(this.ocx.TimeBarFont);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarFont", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Set through the same StdFont cast as TimeFont, which throws
					// InvalidCastException if the conversion gives another type.
					this.ocx.TimeBarFont = (stdole.StdFont)GetIFontFromFont((System.Drawing.Font)value);
			 }
		}

		#endregion

		#region Class Property [TimeBarXOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(34)
		]
		public virtual short TimeBarXOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short offset returned unchanged.
					return this.ocx.TimeBarXOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarXOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Negative offsets pass through; any limit is the control's.
					this.ocx.TimeBarXOffset = value;
			 }
		}

		#endregion

		#region Class Property [TimeBarForeColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(35)
		]
		public virtual System.Drawing.Color TimeBarForeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted like the other time-bar colours; there is no fallback to base
						// values.
						return GetColorFromOleColor(this.ocx.TimeBarForeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBarForeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted on the way in; the control stores only the OLE integer.
					this.ocx.TimeBarForeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TentativeColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(36)
		]
		public virtual System.Drawing.Color TentativeColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TentativeColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Read and converted on every call; nothing is cached.
						return GetColorFromOleColor(this.ocx.TentativeColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TentativeColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded after conversion, with the same alpha loss as every colour setter.
					this.ocx.TentativeColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [Image1] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdPicture"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(37)
		]
		public virtual System.Drawing.Image Image1
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Image1", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Image properties are converted between System.Drawing.Image and an OLE
						// picture; the setter casts the converted value to stdole.StdPicture as
						// the interop interface requires.
						return GetPictureFromIPicture(this.ocx.Image1);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Image1", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// If the converted picture does not support stdole.StdPicture, the cast throws
					// InvalidCastException and the control keeps its old image.
					this.ocx.Image1 = (stdole.StdPicture)GetIPictureFromPicture((System.Drawing.Image)value);
			 }
		}

		#endregion

		#region Class Property [Image2] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 ComAliasName("stdole.StdPicture"),
		 DispId(38)
		]
		public virtual System.Drawing.Image Image2
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Image2", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Same conversion as Image1. The three images are separate DispIds: 37, 38
						// and 39.
						return GetPictureFromIPicture(this.ocx.Image2);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Image2", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Set exactly like Image1. get_AppointImage2 below is a per-appointment bool,
					// not this picture.
					this.ocx.Image2 = (stdole.StdPicture)GetIPictureFromPicture((System.Drawing.Image)value);
			 }
		}

		#endregion

		#region Class Property [Image3] [ComAliasNameAttribute]:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 ComAliasName("stdole.StdPicture"),
		 DispId(39)
		]
		public virtual System.Drawing.Image Image3
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Image3", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from an OLE picture on each read, like Image1 and Image2.
						return GetPictureFromIPicture(this.ocx.Image3);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Image3", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Same cast path as the other image setters.
					this.ocx.Image3 = (stdole.StdPicture)GetIPictureFromPicture((System.Drawing.Image)value);
			 }
		}

		#endregion

		#region Class Property [HourFont] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(40)
		]
		public virtual System.Drawing.Font HourFont
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("HourFont", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Read through GetFontFromIFont; separate from TimeFont and TimeBarFont.
						return GetFontFromIFont(this.ocx.HourFont);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("HourFont", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The StdFont cast throws InvalidCastException if the converted object is not
					// a StdFont, before the control is changed.
					this.ocx.HourFont = (stdole.StdFont)GetIFontFromFont((System.Drawing.Font)value);
			 }
		}

		#endregion

		#region Class Property [TimeType] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(41)
		]
		public virtual CTDAYSLib.enumTimeType TimeType
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeType", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// An enumTimeType value returned as the control reports it.
					return this.ocx.TimeType;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeType", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded without checking that value names a defined enumTimeType member.
					this.ocx.TimeType = value;
			 }
		}

		#endregion

		#region Class Property [AppointSelect] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(42)
		]
		public virtual short AppointSelect
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("AppointSelect", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short read directly. Compare with Selected, which is a separate DispId of
					// the same type.
					return this.ocx.AppointSelect;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("AppointSelect", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Written straight through; this class raises no selection event of its own
					// when it is set.
					this.ocx.AppointSelect = value;
			 }
		}

		#endregion

		#region Class Property [DisplayOnly] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(43)
		]
		public virtual bool DisplayOnly
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("DisplayOnly", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Read from the control only; no method in this class consults it.
					return this.ocx.DisplayOnly;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("DisplayOnly", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Only forwarded: methods here such as AddAppointment still make their COM
					// calls whatever this is set to.
					this.ocx.DisplayOnly = value;
			 }
		}

		#endregion

		#region Class Property [SetTopTime] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(44)
		]
		public virtual short SetTopTime
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SetTopTime", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A separate member from TopTime; reading one tells this class nothing about
					// the other.
					return this.ocx.SetTopTime;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SetTopTime", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given, with no link to TopTime in this class.
					this.ocx.SetTopTime = value;
			 }
		}

		#endregion

		#region Class Property [PrintTitle] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(45)
		]
		public virtual string PrintTitle
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTitle", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Returned as the control gives it; this class neither trims nor checks the
					// string.
					return this.ocx.PrintTitle;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTitle", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The string passes through COM as given, with no length check here.
					this.ocx.PrintTitle = value;
			 }
		}

		#endregion

		#region Class Property [PrintSubTitle] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(46)
		]
		public virtual string PrintSubTitle
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintSubTitle", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Handled exactly like PrintTitle, with its own DispId.
					return this.ocx.PrintSubTitle;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintSubTitle", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; a null string goes to the interop call unchanged.
					this.ocx.PrintSubTitle = value;
			 }
		}

		#endregion

		#region Class Property [PrintTitleFont] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(47)
		]
		public virtual System.Drawing.Font PrintTitleFont
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// The same font conversion as the display fonts, applied to the print
						// title.
						return GetFontFromIFont(this.ocx.PrintTitleFont);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTitleFont", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The StdFont cast throws InvalidCastException if the conversion returns
					// another type.
					this.ocx.PrintTitleFont = (stdole.StdFont)GetIFontFromFont((System.Drawing.Font)value);
			 }
		}

		#endregion

		#region Class Property [PrintTitleAlign] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(48)
		]
		public virtual CTDAYSLib.enumAlign PrintTitleAlign
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTitleAlign", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// An enumAlign value returned unchanged.
					return this.ocx.PrintTitleAlign;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTitleAlign", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded without checking that value is a defined enumAlign member.
					this.ocx.PrintTitleAlign = value;
			 }
		}

		#endregion

		#region Class Property [PrintFont] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(49)
		]
		public virtual System.Drawing.Font PrintFont
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintFont", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from the control's font object on every read.
						return GetFontFromIFont(this.ocx.PrintFont);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintFont", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Uses the same StdFont cast path as PrintTitleFont.
					this.ocx.PrintFont = (stdole.StdFont)GetIFontFromFont((System.Drawing.Font)value);
			 }
		}

		#endregion

		#region Class Property [PrintTimeWidth] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(50)
		]
		public virtual short PrintTimeWidth
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeWidth", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short width returned as the control reports it.
					return this.ocx.PrintTimeWidth;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeWidth", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Not scaled for any print map mode; PrintMapMode is a separate property this
					// class never reads.
					this.ocx.PrintTimeWidth = value;
			 }
		}

		#endregion

		#region Class Property [PrintTimeStart] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(51)
		]
		public virtual short PrintTimeStart
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeStart", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Read independently of PrintTimeEnd, like the display TimeStart.
					return this.ocx.PrintTimeStart;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeStart", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// No ordering check against PrintTimeEnd; the two are separate calls.
					this.ocx.PrintTimeStart = value;
			 }
		}

		#endregion

		#region Class Property [PrintTimeEnd] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(52)
		]
		public virtual short PrintTimeEnd
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeEnd", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// short, so the value is limited to -32768..32767.
					return this.ocx.PrintTimeEnd;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeEnd", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Set independently of PrintTimeStart, so the order of the two sets decides
					// the intermediate range the control sees.
					this.ocx.PrintTimeEnd = value;
			 }
		}

		#endregion

		#region Class Property [PrintOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(53)
		]
		public virtual short PrintOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short returned unchanged.
					return this.ocx.PrintOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Negative values pass through to the control.
					this.ocx.PrintOffset = value;
			 }
		}

		#endregion

		#region Class Property [PrintAppColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(54)
		]
		public virtual System.Drawing.Color PrintAppColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintAppColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from an OLE colour like the display colours.
						return GetColorFromOleColor(this.ocx.PrintAppColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintAppColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Alpha is dropped in the conversion, as with every colour setter.
					this.ocx.PrintAppColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [PrintTimeStats] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(55)
		]
		public virtual bool PrintTimeStats
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeStats", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A plain bool from the control.
					return this.ocx.PrintTimeStats;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeStats", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; no print state is kept in this class.
					this.ocx.PrintTimeStats = value;
			 }
		}

		#endregion

		#region Class Property [PrintMapMode] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(56)
		]
		public virtual CTDAYSLib.enumMapMode PrintMapMode
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintMapMode", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// enumMapMode value returned as the control reports it.
					return this.ocx.PrintMapMode;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintMapMode", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded without mapping; this class does not convert PrintOffset,
					// PrintSpace or the other print sizes when it changes.
					this.ocx.PrintMapMode = value;
			 }
		}

		#endregion

		#region Class Property [PrintTaskWidth] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(57)
		]
		public virtual short PrintTaskWidth
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTaskWidth", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short width returned unchanged.
					return this.ocx.PrintTaskWidth;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTaskWidth", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Not scaled or clamped before the call.
					this.ocx.PrintTaskWidth = value;
			 }
		}

		#endregion

		#region Class Property [PrintSpace] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(58)
		]
		public virtual short PrintSpace
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintSpace", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short spacing value returned as the control reports it.
					return this.ocx.PrintSpace;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintSpace", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; negative values are not rejected here.
					this.ocx.PrintSpace = value;
			 }
		}

		#endregion

		#region Class Property [PrintTimeFont] [ComAliasNameAttribute]:

		[
		 ComAliasName("stdole.StdFont"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(59)
		]
		public virtual System.Drawing.Font PrintTimeFont
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeFont", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted through GetFontFromIFont on every read.
						return GetFontFromIFont(this.ocx.PrintTimeFont);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeFont", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The StdFont cast throws InvalidCastException if the converted object is not
					// a StdFont.
					this.ocx.PrintTimeFont = (stdole.StdFont)GetIFontFromFont((System.Drawing.Font)value);
			 }
		}

		#endregion

		#region Class Property [LineColor] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(60)
		]
		public virtual System.Drawing.Color LineColor
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("LineColor", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from the control's OLE integer.
						return GetColorFromOleColor(this.ocx.LineColor);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("LineColor", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted on the way in, dropping alpha.
					this.ocx.LineColor = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [MultiZones] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(61)
		]
		public virtual bool MultiZones
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("MultiZones", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool read straight from the control.
					return this.ocx.MultiZones;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("MultiZones", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded unchanged; ZoneOffset is a separate property with no link to this
					// one in this class.
					this.ocx.MultiZones = value;
			 }
		}

		#endregion

		#region Class Property [ZoneOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(62)
		]
		public virtual short ZoneOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ZoneOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short returned unchanged.
					return this.ocx.ZoneOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ZoneOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded whether or not MultiZones is set, since this class checks neither.
					this.ocx.ZoneOffset = value;
			 }
		}

		#endregion

		#region Class Property [CustomMenu] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(63)
		]
		public virtual bool CustomMenu
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("CustomMenu", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool read directly.
					return this.ocx.CustomMenu;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("CustomMenu", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded only. RaiseOnDisplayMenu does not read this value before raising
					// DisplayMenu.
					this.ocx.CustomMenu = value;
			 }
		}

		#endregion

		#region Class Property [PrintTimeUnits] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(64)
		]
		public virtual CTDAYSLib.enumUnits PrintTimeUnits
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeUnits", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// Uses the same enumUnits type as TimeUnits, but it is a separate COM
					// property, DispId 64.
					return this.ocx.PrintTimeUnits;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PrintTimeUnits", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Setting this does not change TimeUnits, and setting TimeUnits does not
					// change this, as far as this class goes.
					this.ocx.PrintTimeUnits = value;
			 }
		}

		#endregion

		#region Class Property [Date] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(65)
		]
		public virtual int Date
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Date", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// An int, not a DateTime: this class does no date conversion, so the caller
					// must work with the integer form the control uses.
					return this.ocx.Date;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("Date", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The int goes to the control unchanged and is not validated here.
					this.ocx.Date = value;
			 }
		}

		#endregion

		#region Class Property [PageXOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(66)
		]
		public virtual short PageXOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PageXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short returned unchanged.
					return this.ocx.PageXOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PageXOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; no page bounds are applied here.
					this.ocx.PageXOffset = value;
			 }
		}

		#endregion

		#region Class Property [PageYOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(67)
		]
		public virtual short PageYOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PageYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short returned unchanged, like PageXOffset.
					return this.ocx.PageYOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("PageYOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; it is independent of PageXOffset in this class.
					this.ocx.PageYOffset = value;
			 }
		}

		#endregion

		#region Class Property [UseImageList] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(68)
		]
		public virtual bool UseImageList
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("UseImageList", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool read directly.
					return this.ocx.UseImageList;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("UseImageList", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded only; AddImage and RemoveImage below work the same whatever this
					// is set to.
					this.ocx.UseImageList = value;
			 }
		}

		#endregion

		#region Class Property [ImageListCount] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(69)
		]
		public virtual short ImageListCount
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ImageListCount", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A short read from the control; this class keeps no list of its own to
					// compare it with.
					return this.ocx.ImageListCount;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ImageListCount", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Writable, and the value is forwarded unchecked, so this class does not keep
					// it in step with AddImage or RemoveImage.
					this.ocx.ImageListCount = value;
			 }
		}

		#endregion

		#region Class Property [SmallIcons] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(70)
		]
		public virtual bool SmallIcons
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SmallIcons", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool read directly.
					return this.ocx.SmallIcons;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("SmallIcons", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; images are not resized by this class.
					this.ocx.SmallIcons = value;
			 }
		}

		#endregion

		#region Class Property [TextYOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(71)
		]
		public virtual short TextYOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short returned unchanged.
					return this.ocx.TextYOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given, with no range check.
					this.ocx.TextYOffset = value;
			 }
		}

		#endregion

		#region Class Property [KillFocusEvent] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(72)
		]
		public virtual bool KillFocusEvent
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("KillFocusEvent", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool property despite its name; no event called KillFocusEvent exists on
					// this class.
					return this.ocx.KillFocusEvent;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("KillFocusEvent", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded only; this class raises no focus event in response.
					this.ocx.KillFocusEvent = value;
			 }
		}

		#endregion

		#region Class Property [ConflictOffset] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(73)
		]
		public virtual short ConflictOffset
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ConflictOffset", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A signed short returned unchanged.
					return this.ocx.ConflictOffset;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ConflictOffset", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given; FindFirstConflict and FindNextConflict do not read it in
					// this class.
					this.ocx.ConflictOffset = value;
			 }
		}

		#endregion

		#region Class Property [ControlPointer] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(74)
		]
		public virtual int ControlPointer
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ControlPointer", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A 32-bit int returned as the control reports it; this class attaches no
					// meaning to the number.
					return this.ocx.ControlPointer;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("ControlPointer", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The int goes to the control unchanged.
					this.ocx.ControlPointer = value;
			 }
		}

		#endregion

		#region Class Property [LocationPriority] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(75)
		]
		public virtual bool LocationPriority
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("LocationPriority", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// A bool read directly.
					return this.ocx.LocationPriority;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("LocationPriority", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded as given.
					this.ocx.LocationPriority = value;
			 }
		}

		#endregion

		#region Class Property [TimeBackColorTo] [ComAliasNameAttribute]:

		[
		 ComAliasName("System.UInt32"),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(76)
		]
		public virtual System.Drawing.Color TimeBackColorTo
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBackColorTo", AxHost.ActiveXInvokeKind.PropertyGet);
					}
						// Converted from an OLE colour like TimeBackColor; the two are separate
						// properties.
						return GetColorFromOleColor(this.ocx.TimeBackColorTo);
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeBackColorTo", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Converted on the way in; TimeFillType is a separate property this class does
					// not read here.
					this.ocx.TimeBackColorTo = GetOleColorFromColor((System.Drawing.Color)value);
			 }
		}

		#endregion

		#region Class Property [TimeFillType] []:

		[
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		 DispId(77)
		]
		public virtual CTDAYSLib.enumFillType TimeFillType
		{
			 get 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeFillType", AxHost.ActiveXInvokeKind.PropertyGet);
					}
					// enumFillType value returned unchanged.
					return this.ocx.TimeFillType;
			 }
			 set 
			 		{
			 			if(this.ocx == null)
			 			{
								throw new AxHost.InvalidActiveXStateException("TimeFillType", AxHost.ActiveXInvokeKind.PropertySet);
					}
					// Forwarded without checking that value is a defined enumFillType member.
					this.ocx.TimeFillType = value;
			 }
		}

		#endregion


		#endregion

		#region Method Mappings

		#region Class Method [FindFirstConflict]:

		public virtual System.Int16 FindFirstConflict(System.Int16 nAppointment)
		{
			// Methods follow the same pattern as properties: with no attached control they throw
			// InvalidActiveXStateException with ActiveXInvokeKind.MethodInvoke.
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindFirstConflict", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The interop call returns object; the unboxing cast on the next line requires the
			// boxed value to be exactly a short, otherwise InvalidCastException is thrown. The
			// same rule holds for every RetVal cast below, whether to short, bool, int, uint or
			// string.
			object RetVal = ocx.FindFirstConflict((System.Int16)nAppointment );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [FindNextConflict]:

		/// <summary>
		/// Same argument and return shapes as FindFirstConflict. This class holds no search state,
		/// so how a call to one relates to the other is kept inside the control.
		/// </summary>
		public virtual System.Int16 FindNextConflict(System.Int16 nAppointment)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindNextConflict", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.FindNextConflict((System.Int16)nAppointment );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [AddKeyAppointment]:

		public virtual System.Int16 AddKeyAppointment(System.Int16 nStart, System.Int16 nEnd, string strText, string strKey)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddKeyAppointment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// Start, end, text and key are passed to the control unchanged; no range check is made
			// here, so limits on the times are whatever the control enforces.
			object RetVal = ocx.AddKeyAppointment((System.Int16)nStart,(System.Int16)nEnd,strText,strKey );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [SelectStartTime]:

		/// <summary>
		/// Takes no arguments and returns the control's short; this class keeps no selection state
		/// of its own to compare with.
		/// </summary>
		public virtual System.Int16 SelectStartTime()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectStartTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.SelectStartTime();
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [SelectEndTime]:

		/// <summary>
		/// Mirrors SelectStartTime: one COM call, with the short result unboxed and returned.
		/// </summary>
		public virtual System.Int16 SelectEndTime()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectEndTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.SelectEndTime();
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [DeleteKeyAppointment]:

		/// <summary>
		/// The key goes to the control unchanged. A false result is returned to the caller, not
		/// turned into an exception.
		/// </summary>
		public virtual bool DeleteKeyAppointment(string cKey)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteKeyAppointment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.DeleteKeyAppointment(cKey );
			return (bool)RetVal;
		}

		#endregion

		#region Class Method [KeyValue]:

		/// <summary>
		/// Takes a string key like DeleteKeyAppointment; the lookup happens in the control, and
		/// this class only unboxes the short it returns.
		/// </summary>
		public virtual System.Int16 KeyValue(string cKey)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("KeyValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.KeyValue(cKey );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [TopApp]:

		/// <summary>
		/// Returns the control's short with no interpretation here.
		/// </summary>
		public virtual System.Int16 TopApp()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TopApp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.TopApp();
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [BottomApp]:

		/// <summary>
		/// Same shape as TopApp, with its own COM member.
		/// </summary>
		public virtual System.Int16 BottomApp()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BottomApp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.BottomApp();
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [CancelSelect]:

		/// <summary>
		/// A void call. Any notification that follows, such as AppUnSelect, comes from the control
		/// through the sink, not from this method.
		/// </summary>
		public virtual void CancelSelect()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CancelSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.CancelSelect();
		}

		#endregion

		#region Class Method [PrintSchedule]:

		/// <summary>
		/// Returns the control's bool. A false result goes back to the caller rather than becoming
		/// an exception.
		/// </summary>
		public virtual bool PrintSchedule()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PrintSchedule", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.PrintSchedule();
			return (bool)RetVal;
		}

		#endregion

		#region Class Method [AbortPrint]:

		/// <summary>
		/// A void call with no arguments; this class keeps no print state to reset.
		/// </summary>
		public virtual void AbortPrint()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AbortPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AbortPrint();
		}

		#endregion

		#region Class Method [PrintInWindow]:

		public virtual bool PrintInWindow(int nHDC, System.Int16 nLeft, System.Int16 nTop, System.Int16 nRight, System.Int16 nBottom)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PrintInWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The device context is passed as a 32-bit int together with a rectangle in short
			// coordinates, so every coordinate must fit in the range -32768 to 32767.
			object RetVal = ocx.PrintInWindow((int)nHDC,(System.Int16)nLeft,(System.Int16)nTop,(System.Int16)nRight,(System.Int16)nBottom );
			// The bool comes straight from the control; failure is reported only through this
			// value.
			return (bool)RetVal;
		}

		#endregion

		#region Class Method [DragOver]:

		public virtual System.Int16 DragOver(System.Int16 nxPoint, System.Int16 nyPoint, System.Int16 nState)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DragOver", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// Point coordinates are shorts; a client point larger than 32767 cannot be passed
			// without overflow when the caller narrows it.
			object RetVal = ocx.DragOver((System.Int16)nxPoint,(System.Int16)nyPoint,(System.Int16)nState );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [DragDrop]:

		/// <summary>
		/// Same coordinate limits as DragOver. The two are separate calls with no shared state
		/// here.
		/// </summary>
		public virtual System.Int16 DragDrop(System.Int16 nxPoint, System.Int16 nyPoint)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DragDrop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.DragDrop((System.Int16)nxPoint,(System.Int16)nyPoint );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [ReDraw]:

		/// <summary>
		/// A void call. Repainting and any DrawComplete event that follows are handled by the
		/// control and the sink.
		/// </summary>
		public virtual void ReDraw()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ReDraw();
		}

		#endregion

		#region Class Method [AddiCalAppointment]:

		/// <summary>
		/// The whole appointment is one string handed to the control. No parsing happens in this
		/// class, so rejecting malformed text is up to the control.
		/// </summary>
		public virtual System.Int16 AddiCalAppointment(string strAppoint)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddiCalAppointment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.AddiCalAppointment(strAppoint );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [CancelDrop]:

		/// <summary>
		/// A void call with no arguments; it works independently of AppPreDrop in this class.
		/// </summary>
		public virtual void CancelDrop()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CancelDrop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.CancelDrop();
		}

		#endregion

		#region Class Method [GetPrinterDC]:

		public virtual int GetPrinterDC()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPrinterDC", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.GetPrinterDC();
			// The printer DC handle is carried as a 32-bit int, matching the int taken by
			// DeletePrinterDC and PrintInWindow.
			return (int)RetVal;
		}

		#endregion

		#region Class Method [DeletePrinterDC]:

		/// <summary>
		/// This class keeps no record of handles returned by GetPrinterDC, so pairing the two calls
		/// rests with the caller.
		/// </summary>
		public virtual void DeletePrinterDC(int hdcPrn)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeletePrinterDC", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.DeletePrinterDC((int)hdcPrn);
		}

		#endregion

		#region Class Method [ctDragDrop]:

		/// <summary>
		/// A separate COM member from DragDrop with the same argument shape; this class forwards
		/// each to its own method and does not choose between them.
		/// </summary>
		public virtual System.Int16 ctDragDrop(System.Int16 nxPoint, System.Int16 nyPoint)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ctDragDrop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.ctDragDrop((System.Int16)nxPoint,(System.Int16)nyPoint );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [ctDragOver]:

		/// <summary>
		/// Same argument shape as DragOver, forwarded to its own COM member.
		/// </summary>
		public virtual System.Int16 ctDragOver(System.Int16 nxPoint, System.Int16 nyPoint, System.Int16 nState)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ctDragOver", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.ctDragOver((System.Int16)nxPoint,(System.Int16)nyPoint,(System.Int16)nState );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [AddColumnColor]:

		public virtual System.Int16 AddColumnColor(System.Int16 nStart, System.Int16 nEnd, System.UInt32 clrBack)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddColumnColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// clrBack is a raw OLE colour value, not a System.Drawing.Color; convert with
			// ColorTranslator or GetOleColorFromColor before calling.
			object RetVal = ocx.AddColumnColor((System.Int16)nStart,(System.Int16)nEnd,clrBack );
			// The short result comes straight from the control; this class does not record it.
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [ClearColumnColors]:

		/// <summary>
		/// A void call; this class holds no column-colour list of its own to clear.
		/// </summary>
		public virtual void ClearColumnColors()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearColumnColors", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ClearColumnColors();
		}

		#endregion

		#region Class Method [DeleteColumnColor]:

		/// <summary>
		/// nIndex is not checked against what AddColumnColor has added. The control decides, and
		/// any failure comes back only through the bool.
		/// </summary>
		public virtual bool DeleteColumnColor(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteColumnColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.DeleteColumnColor((System.Int16)nIndex );
			return (bool)RetVal;
		}

		#endregion

		#region Class Method [AddImage]:

		public virtual System.Int16 AddImage(System.Drawing.Image picImage)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The image is converted to an OLE picture before the call; the short returned comes
			// straight from the control.
			object RetVal = ocx.AddImage((stdole.StdPicture)GetIPictureFromPicture(picImage) );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [RemoveImage]:

		/// <summary>
		/// The index is forwarded unchecked; the bool result is returned as the control gives it.
		/// </summary>
		public virtual bool RemoveImage(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.RemoveImage((System.Int16)nIndex );
			return (bool)RetVal;
		}

		#endregion

		#region Class Method [AppointmentAt]:

		/// <summary>
		/// The coordinates are shorts like DragOver's, so the caller narrows client points; the
		/// short result is returned unchanged.
		/// </summary>
		public virtual System.Int16 AppointmentAt(System.Int16 nxCoor, System.Int16 nyCoor)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AppointmentAt", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.AppointmentAt((System.Int16)nxCoor,(System.Int16)nyCoor );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [AppointForeColor]:

		/// <summary>
		/// C# has no named indexed properties, so the control's indexed AppointForeColor is exposed
		/// as this get_/set_ method pair.
		/// </summary>
		public virtual System.Drawing.Color get_AppointForeColor(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// Indexed accessors pass nIndex through unchanged; what an out-of-range index does is
			// decided by the control.
			object RetVal = ocx.get_AppointForeColor((System.Int16)nIndex );
			// The getter returns a Color but the paired setter takes a raw UInt32 OLE colour, so
			// callers must convert when writing a value read from here back.
			return GetColorFromOleColor((uint)RetVal);
		}

		/// <summary>
		/// param0 is an OLE colour integer, not a Color; the same holds for set_AppointBackColor,
		/// set_TaskBarColor and set_ColColorBackColor.
		/// </summary>
		public virtual void set_AppointForeColor(System.Int16 nIndex, System.UInt32 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointForeColor((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointBackColor]:

		public virtual System.Drawing.Color get_AppointBackColor(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointBackColor((System.Int16)nIndex );
			return GetColorFromOleColor((uint)RetVal);
		}

		/// <summary>
		/// param0 is in OLE order, with red in the low byte. For example, 0x0000FF passed here sets
		/// red, not blue.
		/// </summary>
		public virtual void set_AppointBackColor(System.Int16 nIndex, System.UInt32 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointBackColor((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointText]:

		/// <summary>
		/// Casting a null reference to string gives null rather than throwing, so a null result
		/// from the control reaches the caller as null.
		/// </summary>
		public virtual string get_AppointText(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointText((System.Int16)nIndex );
			return (string)RetVal;
		}

		/// <summary>
		/// The index and text are forwarded unchanged; no length or null check is made here.
		/// </summary>
		public virtual void set_AppointText(System.Int16 nIndex, string param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointText((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointTimeStart]:

		/// <summary>
		/// Read per index, with no check against get_AppointTimeEnd for the same index.
		/// </summary>
		public virtual System.Int16 get_AppointTimeStart(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointTimeStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointTimeStart((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// Written without comparing it to the appointment's end time; any ordering rule is the
		/// control's.
		/// </summary>
		public virtual void set_AppointTimeStart(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointTimeStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointTimeStart((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointTimeEnd]:

		/// <summary>
		/// Read per index like get_AppointTimeStart; the two are separate COM calls.
		/// </summary>
		public virtual System.Int16 get_AppointTimeEnd(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointTimeEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointTimeEnd((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// Set independently of the start time, so the order of the two calls decides the
		/// intermediate state the control holds.
		/// </summary>
		public virtual void set_AppointTimeEnd(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointTimeEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointTimeEnd((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [TaskBarColor]:

		/// <summary>
		/// Converted to a Color on read, while set_TaskBarColor takes the raw uint.
		/// </summary>
		public virtual System.Drawing.Color get_TaskBarColor(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_TaskBarColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_TaskBarColor((System.Int16)nIndex );
			return GetColorFromOleColor((uint)RetVal);
		}

		public virtual void set_TaskBarColor(System.Int16 nIndex, System.UInt32 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_TaskBarColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_TaskBarColor((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointRemindIcon]:

		/// <summary>
		/// A per-appointment flag. Reading it for n appointments costs n separate COM calls.
		/// </summary>
		public virtual bool get_AppointRemindIcon(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointRemindIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointRemindIcon((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded for the given index; this class keeps no per-appointment cache.
		/// </summary>
		public virtual void set_AppointRemindIcon(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointRemindIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointRemindIcon((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointLocateIcon]:

		/// <summary>
		/// A bool per appointment index, returned unchanged.
		/// </summary>
		public virtual bool get_AppointLocateIcon(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointLocateIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointLocateIcon((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded as given for the index.
		/// </summary>
		public virtual void set_AppointLocateIcon(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointLocateIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointLocateIcon((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointPrivateIcon]:

		/// <summary>
		/// A bool per index, read with the same unboxing as the other flags.
		/// </summary>
		public virtual bool get_AppointPrivateIcon(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointPrivateIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointPrivateIcon((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded unchanged; no event is raised by this class.
		/// </summary>
		public virtual void set_AppointPrivateIcon(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointPrivateIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointPrivateIcon((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointLocateText]:

		/// <summary>
		/// The same null behaviour as get_AppointText applies to this string.
		/// </summary>
		public virtual string get_AppointLocateText(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointLocateText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointLocateText((System.Int16)nIndex );
			return (string)RetVal;
		}

		/// <summary>
		/// The text is forwarded unchanged for the index.
		/// </summary>
		public virtual void set_AppointLocateText(System.Int16 nIndex, string param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointLocateText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointLocateText((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointKeyID]:

		/// <summary>
		/// Returns the key string for an index. This class does not check that it matches any key
		/// given to AddKeyAppointment.
		/// </summary>
		public virtual string get_AppointKeyID(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointKeyID((System.Int16)nIndex );
			return (string)RetVal;
		}

		/// <summary>
		/// Writes the key directly; uniqueness across appointments is not checked here.
		/// </summary>
		public virtual void set_AppointKeyID(System.Int16 nIndex, string param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointKeyID((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointTentativeIcon]:

		/// <summary>
		/// A bool per index, returned unchanged.
		/// </summary>
		public virtual bool get_AppointTentativeIcon(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointTentativeIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointTentativeIcon((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded as given. TentativeColor is a separate property this class does not consult.
		/// </summary>
		public virtual void set_AppointTentativeIcon(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointTentativeIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointTentativeIcon((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointItemData]:

		/// <summary>
		/// A string per index; a null result passes through as null.
		/// </summary>
		public virtual string get_AppointItemData(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointItemData((System.Int16)nIndex );
			return (string)RetVal;
		}

		/// <summary>
		/// The string is forwarded unchanged; this class attaches no meaning to it.
		/// </summary>
		public virtual void set_AppointItemData(System.Int16 nIndex, string param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointItemData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointItemData((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointImage1]:

		/// <summary>
		/// A bool flag per appointment, not the Image1 picture property.
		/// </summary>
		public virtual bool get_AppointImage1(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointImage1", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointImage1((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded as given for the index.
		/// </summary>
		public virtual void set_AppointImage1(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointImage1", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointImage1((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointImage2]:

		/// <summary>
		/// A bool flag, distinct from the Image2 picture.
		/// </summary>
		public virtual bool get_AppointImage2(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointImage2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointImage2((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded unchanged.
		/// </summary>
		public virtual void set_AppointImage2(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointImage2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointImage2((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointImage3]:

		/// <summary>
		/// A bool flag, distinct from the Image3 picture.
		/// </summary>
		public virtual bool get_AppointImage3(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointImage3", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointImage3((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Forwarded unchanged.
		/// </summary>
		public virtual void set_AppointImage3(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointImage3", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointImage3((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointReadOnly]:

		/// <summary>
		/// A bool per index, read from the control.
		/// </summary>
		public virtual bool get_AppointReadOnly(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointReadOnly((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Stored only in the control. Setters in this class such as set_AppointText do not consult
		/// it before calling.
		/// </summary>
		public virtual void set_AppointReadOnly(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointReadOnly((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointLockTimes]:

		/// <summary>
		/// A bool per index, returned unchanged.
		/// </summary>
		public virtual bool get_AppointLockTimes(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointLockTimes", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointLockTimes((System.Int16)nIndex );
			return (bool)RetVal;
		}

		/// <summary>
		/// Stored only in the control. set_AppointTimeStart and set_AppointTimeEnd do not check it
		/// before making their calls.
		/// </summary>
		public virtual void set_AppointLockTimes(System.Int16 nIndex, bool param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointLockTimes", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointLockTimes((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointiCalInfo]:

		/// <summary>
		/// A string per index; a null result reaches the caller as null.
		/// </summary>
		public virtual string get_AppointiCalInfo(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointiCalInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointiCalInfo((System.Int16)nIndex );
			return (string)RetVal;
		}

		/// <summary>
		/// The string is forwarded without parsing, like AddiCalAppointment's argument.
		/// </summary>
		public virtual void set_AppointiCalInfo(System.Int16 nIndex, string param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointiCalInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointiCalInfo((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [ColColorTimeStart]:

		/// <summary>
		/// The index is forwarded unchecked; the short result comes straight from the control.
		/// </summary>
		public virtual System.Int16 get_ColColorTimeStart(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColColorTimeStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_ColColorTimeStart((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// Set independently of set_ColColorTimeEnd for the same index.
		/// </summary>
		public virtual void set_ColColorTimeStart(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColColorTimeStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_ColColorTimeStart((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [ColColorTimeEnd]:

		/// <summary>
		/// Read separately from the start for the same index.
		/// </summary>
		public virtual System.Int16 get_ColColorTimeEnd(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColColorTimeEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_ColColorTimeEnd((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// No ordering check against the start time for this index.
		/// </summary>
		public virtual void set_ColColorTimeEnd(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColColorTimeEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_ColColorTimeEnd((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [ColColorBackColor]:

		/// <summary>
		/// Returns a Color converted from the control's uint, while set_ColColorBackColor takes the
		/// raw uint in the same form as AddColumnColor's clrBack.
		/// </summary>
		public virtual System.Drawing.Color get_ColColorBackColor(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColColorBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_ColColorBackColor((System.Int16)nIndex );
			return GetColorFromOleColor((uint)RetVal);
		}

		public virtual void set_ColColorBackColor(System.Int16 nIndex, System.UInt32 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColColorBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_ColColorBackColor((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [ListImage]:

		public virtual System.Drawing.Image get_ListImage(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ListImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_ListImage((System.Int16)nIndex );
			// The value from the control is passed to GetPictureFromIPicture as a plain object,
			// without a typed cast first.
			return GetPictureFromIPicture(RetVal);
		}

		public virtual void set_ListImage(System.Int16 nIndex, System.Drawing.Image param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ListImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The image is converted to an OLE picture and cast to stdole.StdPicture before being
			// handed to the control.
			ocx.set_ListImage((System.Int16)nIndex,(stdole.StdPicture)GetIPictureFromPicture(param0) );
		}

		#endregion

		#region Class Method [AppointImageList1]:

		/// <summary>
		/// A short per appointment, distinct from get_AppointImage1, which is a bool.
		/// </summary>
		public virtual System.Int16 get_AppointImageList1(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointImageList1", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointImageList1((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// The short is forwarded unchecked; it is not compared with ImageListCount.
		/// </summary>
		public virtual void set_AppointImageList1(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointImageList1", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointImageList1((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointImageList2]:

		/// <summary>
		/// Same shape as get_AppointImageList1, with its own COM member.
		/// </summary>
		public virtual System.Int16 get_AppointImageList2(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointImageList2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointImageList2((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// Forwarded unchecked, like set_AppointImageList1.
		/// </summary>
		public virtual void set_AppointImageList2(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointImageList2", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointImageList2((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AppointImageList3]:

		/// <summary>
		/// A short per appointment, read like the other two image-list accessors.
		/// </summary>
		public virtual System.Int16 get_AppointImageList3(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_AppointImageList3", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.get_AppointImageList3((System.Int16)nIndex );
			return (System.Int16)RetVal;
		}

		/// <summary>
		/// Forwarded unchecked.
		/// </summary>
		public virtual void set_AppointImageList3(System.Int16 nIndex, System.Int16 param0)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_AppointImageList3", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_AppointImageList3((System.Int16)nIndex,param0 );
		}

		#endregion

		#region Class Method [AboutBox]:

		public virtual void AboutBox()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// Also reached through the delegate registered in the constructor, so it throws the
			// same way when no control is attached.
			ocx.AboutBox();
		}

		#endregion

		#region Class Method [ClearAppointments]:

		/// <summary>
		/// A void call. This class keeps no appointment list of its own, so nothing here needs
		/// clearing besides the control.
		/// </summary>
		public virtual void ClearAppointments()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearAppointments", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ClearAppointments();
		}

		#endregion

		#region Class Method [AddAppointment]:

		/// <summary>
		/// Like AddKeyAppointment but with no key. The times go through unchecked, and the
		/// control's short result is returned.
		/// </summary>
		public virtual System.Int16 AddAppointment(System.Int16 nStartTime, System.Int16 nEndTime, string strText)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddAppointment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.AddAppointment((System.Int16)nStartTime,(System.Int16)nEndTime,strText );
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [Appointments]:

		public virtual System.Int16 Appointments()
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Appointments", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The count comes back as a short, so callers iterating appointments by index use
			// short indices.
			object RetVal = ocx.Appointments();
			return (System.Int16)RetVal;
		}

		#endregion

		#region Class Method [DeleteAppointment]:

		/// <summary>
		/// The index is forwarded unchecked. The bool result reports the control's outcome; failure
		/// is not thrown.
		/// </summary>
		public virtual bool DeleteAppointment(System.Int16 nIndex)
		{
			if(this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteAppointment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			object RetVal = ocx.DeleteAppointment((System.Int16)nIndex );
			return (bool)RetVal;
		}

		#endregion

		#endregion


		#region "Event Multicaster Logic for Host Control"

		/// <summary>
		/// Any failure here is swallowed, so the host still works but raises no events. If the
		/// cookie constructor throws, eventMulticaster is set but cookie stays null.
		/// </summary>
		protected override void CreateSink()
		{
			// Create a new Sink to handle the events from the ActiveX control.
			try 
			{
				// The multicaster is built before the cookie so the connection point has a live
				// sink object to call into.
				eventMulticaster = new AxctDaysEventMulticaster(this);
				// Create a Connection Point Cookie for the Sink with the OCX.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(CTDAYSLib._DCtDaysEvents));
			} 
			catch( Exception ) 
			{

			}
		}

		/// <summary>
		/// Called by the AxHost base rather than by this class. It does not clear cookie or
		/// eventMulticaster; a later CreateSink overwrites both.
		/// </summary>
		protected override void DetachSink()
		{
			// Disconnect the Connection Point Cookie and release resources.
			try 
			{
				// If CreateSink failed, cookie is null and this throws NullReferenceException,
				// which the empty catch absorbs. Disconnect errors from the COM side are absorbed
				// the same way.
				cookie.Disconnect();
			} 
			catch( Exception ) 
			{
			}
		}

		/// <summary>
		/// Nothing in this class calls this method; the AxHost base does. ocx is assigned nowhere
		/// else.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// Obtain a reference to the ActiveX control that is wrapped by this Host.
			try 
			{
				// GetOcx returns the raw COM object; the cast to _DCtDays fails if the registered
				// control does not expose that interface. The exception is swallowed, which leaves
				// ocx null, so every later member throws InvalidActiveXStateException instead of
				// reporting the original cast failure.
				this.ocx = (CTDAYSLib._DCtDays) this.GetOcx();
			} 
			catch( Exception ) 
			{

			}
		}


		/// <summary>
		/// The Raise methods are called by the multicaster when the control fires an event. Each
		/// checks for subscribers first, because invoking a null event delegate throws
		/// NullReferenceException. The sender passed in is forwarded unchanged.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if(ClickEvent != null) 
			{
				// Read and invoked as two separate field accesses; a handler removed on another
				// thread between them could leave a null delegate to invoke.
				ClickEvent(sender,e);
			}
		}

		/// <summary>
		/// Handlers run one after another in the order they subscribed. If one throws, the rest are
		/// skipped and the exception goes back to the multicaster.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if(DblClick != null) 
			{
				DblClick(sender,e);
			}
		}

		/// <summary>
		/// e is handed to every handler unchanged; this method builds no new argument object.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, AxCTDAYSLib._DCtDaysEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null) 
			{
				KeyDownEvent(sender, e);
			}
		}

		/// <summary>
		/// Runs on whatever thread the multicaster calls it on; this class does not marshal to the
		/// UI thread.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, AxCTDAYSLib._DCtDaysEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null) 
			{
				KeyPressEvent(sender, e);
			}
		}

		/// <summary>
		/// Nothing here catches handler exceptions, so a throwing handler stops the remaining
		/// handlers for this event.
		/// </summary>
		internal void RaiseOnKeyUpEvent(object sender, AxCTDAYSLib._DCtDaysEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null) 
			{
				KeyUpEvent(sender, e);
			}
		}

		/// <summary>
		/// A thin forwarder; the sender and argument object come from the multicaster.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, AxCTDAYSLib._DCtDaysEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null) 
			{
				MouseDownEvent(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, AxCTDAYSLib._DCtDaysEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null) 
			{
				MouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, AxCTDAYSLib._DCtDaysEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null) 
			{
				MouseUpEvent(sender, e);
			}
		}

		/// <summary>
		/// This is the path for the class's DefaultEvent. With no sink or no subscriber it is
		/// skipped silently.
		/// </summary>
		internal void RaiseOnTimeSelect(object sender, AxCTDAYSLib._DCtDaysEvents_TimeSelectEvent e)
		{
			if (TimeSelect != null) 
			{
				TimeSelect(sender, e);
			}
		}

		internal void RaiseOnTimeChange(object sender, AxCTDAYSLib._DCtDaysEvents_TimeChangeEvent e)
		{
			if (TimeChange != null) 
			{
				TimeChange(sender, e);
			}
		}

		/// <summary>
		/// Kept separate from RaiseOnDblClick, so the two events never share handlers.
		/// </summary>
		internal void RaiseOnAppDblClick(object sender, AxCTDAYSLib._DCtDaysEvents_AppDblClickEvent e)
		{
			if (AppDblClick != null) 
			{
				AppDblClick(sender, e);
			}
		}

		internal void RaiseOnAppSelect(object sender, AxCTDAYSLib._DCtDaysEvents_AppSelectEvent e)
		{
			if (AppSelect != null) 
			{
				AppSelect(sender, e);
			}
		}

		internal void RaiseOnAppChanged(object sender, AxCTDAYSLib._DCtDaysEvents_AppChangedEvent e)
		{
			if (AppChanged != null) 
			{
				AppChanged(sender, e);
			}
		}

		internal void RaiseOnDrawComplete(object sender, AxCTDAYSLib._DCtDaysEvents_DrawCompleteEvent e)
		{
			if (DrawComplete != null) 
			{
				DrawComplete(sender, e);
			}
		}

		/// <summary>
		/// A handler that calls back into the control, for example AddAppointment, does so while
		/// this method is still on the stack.
		/// </summary>
		internal void RaiseOnAddAppointmentEvent(object sender, AxCTDAYSLib._DCtDaysEvents_AddAppointmentEvent e)
		{
			if (AddAppointmentEvent != null) 
			{
				AddAppointmentEvent(sender, e);
			}
		}

		internal void RaiseOnAppUnSelect(object sender, AxCTDAYSLib._DCtDaysEvents_AppUnSelectEvent e)
		{
			if (AppUnSelect != null) 
			{
				AppUnSelect(sender, e);
			}
		}

		internal void RaiseOnAppPreSelect(object sender, AxCTDAYSLib._DCtDaysEvents_AppPreSelectEvent e)
		{
			if (AppPreSelect != null) 
			{
				AppPreSelect(sender, e);
			}
		}

		internal void RaiseOnTextChange(object sender, AxCTDAYSLib._DCtDaysEvents_TextChangeEvent e)
		{
			if (TextChange != null) 
			{
				TextChange(sender, e);
			}
		}

		/// <summary>
		/// StartDragOut, DisplayMenu, Click, DblClick and FirstDraw carry plain EventArgs, so a
		/// handler receives no data from the control for them.
		/// </summary>
		internal void RaiseOnStartDragOut(object sender, EventArgs e)
		{
			if(StartDragOut != null) 
			{
				StartDragOut(sender,e);
			}
		}

		internal void RaiseOnDropList(object sender, AxCTDAYSLib._DCtDaysEvents_DropListEvent e)
		{
			if (DropList != null) 
			{
				DropList(sender, e);
			}
		}

		internal void RaiseOnColorLine(object sender, AxCTDAYSLib._DCtDaysEvents_ColorLineEvent e)
		{
			if (ColorLine != null) 
			{
				ColorLine(sender, e);
			}
		}

		/// <summary>
		/// Forwards plain EventArgs; nothing here reads CustomMenu first.
		/// </summary>
		internal void RaiseOnDisplayMenu(object sender, EventArgs e)
		{
			if(DisplayMenu != null) 
			{
				DisplayMenu(sender,e);
			}
		}

		/// <summary>
		/// With no subscriber, the control's error report ends here unseen.
		/// </summary>
		internal void RaiseOnCtrlError(object sender, AxCTDAYSLib._DCtDaysEvents_CtrlErrorEvent e)
		{
			if (CtrlError != null) 
			{
				CtrlError(sender, e);
			}
		}

		internal void RaiseOnAppPreDrop(object sender, AxCTDAYSLib._DCtDaysEvents_AppPreDropEvent e)
		{
			if (AppPreDrop != null) 
			{
				AppPreDrop(sender, e);
			}
		}

		internal void RaiseOnPrePrint(object sender, AxCTDAYSLib._DCtDaysEvents_PrePrintEvent e)
		{
			if (PrePrint != null) 
			{
				PrePrint(sender, e);
			}
		}

		/// <summary>
		/// No record is kept of this call, so handlers attached later are not told about it.
		/// </summary>
		internal void RaiseOnFirstDraw(object sender, EventArgs e)
		{
			if (FirstDraw != null) 
			{
				FirstDraw(sender, e);
			}
		}

		#endregion

	}
}
