/*
 * Hosts a COM tab control inside Windows Forms through AxHost and exposes its properties, one
 * method and its events as .NET members. Once AxHost has created the control, AttachInterfaces
 * stores its dispatch interface in ocx. Most properties then read or write through ocx, converting
 * colors, fonts and pictures between OLE and .NET types, and throw InvalidActiveXStateException
 * while ocx is null. Font and Enabled instead fall back to the inherited values, so they stay
 * usable before the control exists. CreateSink connects an AxctTabsEventMulticaster to the
 * control's _DctTabsEvents connection point and DetachSink releases it. The internal Raise methods
 * pass their arguments on to the handlers of the matching public event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxTabsLib
{
	/// <summary>
	/// The Clsid attribute and the string passed to the base constructor carry the same class id,
	/// which AxHost uses to create the COM control. DefaultEvent makes TabChange the event the
	/// designer wires when the control is double-clicked.
	/// </summary>
	[DefaultEvent("TabChange"),DesignTimeVisible(true),AxHost.ClsidAttribute("{50ecc326-d35d-11d4-a85d-0080c8dfc881}")]
	public class AxctTabs: AxHost
	{

		/// <summary>
		/// Typed interface of the live control, set by AttachInterfaces. It stays null before
		/// creation or when the cast there fails, and every member that needs it checks for null
		/// first.
		/// </summary>
		private TabsLib._DctTabs ocx;

		/// <summary>
		/// Sink object handed to the control's connection point in CreateSink; this field keeps a
		/// reference to it while the connection exists.
		/// </summary>
		private AxctTabsEventMulticaster eventMulticaster;

		/// <summary>
		/// Cookie for the connection made in CreateSink. DetachSink disconnects through it, and it
		/// stays null if CreateSink never got far enough to assign it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public event _DctTabsEvents_MouseMoveEventHandler MouseMoveEvent;

		/// <summary>
		/// ClickEvent and DblClick carry plain EventArgs, while the mouse, TabChange and DrawTab
		/// events use argument types specific to the control. Subscribers are invoked only through
		/// the matching Raise method below.
		/// </summary>
		public event EventHandler ClickEvent;

		public event _DctTabsEvents_MouseDownEventHandler MouseDownEvent;

		public event _DctTabsEvents_MouseUpEventHandler MouseUpEvent;

		public event EventHandler DblClick;

		public event _DctTabsEvents_TabChangeEventHandler TabChange;

		public event _DctTabsEvents_DrawTabEventHandler DrawTab;

		public AxctTabs(): base("50ecc326-d35d-11d4-a85d-0080c8dfc881")
		{
			// Registers AboutBox with AxHost, so the host's About command calls through to the
			// control's own dialog.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Negative DispIds such as this one are the standard OLE identifiers for stock properties,
		/// and the positive ones from 1 to 26 belong to the control's own interface. Hidden
		/// serialization keeps the designer from writing these properties into generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),DispId(-518)]
		public virtual string Caption
		{
			get
			{
				// Every plain property follows this guard. With no control attached, both get and
				// set throw InvalidActiveXStateException, naming the property and the kind of
				// access, instead of dereferencing null.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Caption;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Caption = value;
			}
		}
		/// <summary>
		/// Unlike the plain properties, Font never throws. It reads from the control only when one
		/// is attached and PropsValid reports its properties readable; otherwise it returns the
		/// inherited font.
		/// </summary>
		[Browsable(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),DispId(-512),ComAliasName("stdole.StdFont")]
		public override Font Font
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					return (Font) GetFontFromIFont(ocx.Font);
				}
				else
				{
					return base.Font;
				}
			}
			set
			{
				// The base value is stored first so it survives when no control exists yet. The
				// control receives the font, converted to an OLE StdFont, only once ocx is set.
				base.Font = value;
				if (ocx != null)
				{
					ocx.Font = (stdole.StdFont) GetIFontFromFont(value);
				}
			}
		}
		[DispId(-514),Browsable(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get
			{
				if (ocx != null && PropsValid())
				{
					return ocx.Enabled;
				}
				else
				{
					return base.Enabled;
				}
			}
			set
			{
				// Setting base Enabled also changes the enabled state of the host window. The
				// control itself is updated as well, but only once it is attached.
				base.Enabled = value;
				if (ocx != null)
				{
					ocx.Enabled = value;
				}
			}
		}
		/// <summary>
		/// Browsable(false) hides the handle from the property grid. The value travels as a 32-bit
		/// integer and is read from and written to the control itself, not taken from the host's
		/// Handle.
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),DispId(-515),ComAliasName("System.Int32")]
		public virtual int hWnd
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.hWnd;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.hWnd = value;
			}
		}
		/// <summary>
		/// Maps to the control's BackColor under DispId 1, separate from the BackColor the host
		/// inherits.
		/// </summary>
		[DispId(1),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color CtlBackColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// OLE colors arrive as an unsigned integer with red in the low byte: 255
				// (0x0000FF) converts to pure red, and 0xFF0000 converts to pure blue.
				return GetColorFromOleColor(ocx.BackColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The reverse conversion turns Color.Red into 255. Every Color property below uses
				// the same pair of conversions.
				ocx.BackColor = GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Enum values pass straight through, with no conversion or range check in this class.
		/// </summary>
		[DispId(2),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TabsLib.enumTabStyle TabStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TabStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabStyle = value;
			}
		}
		[DispId(3),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color TabColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TabColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabColor = GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// The short properties hold 16-bit values from -32768 to 32767 and pass unchanged to the
		/// control; this class adds no further limits.
		/// </summary>
		[DispId(4),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Amount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Amount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Amount;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Amount", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Amount = value;
			}
		}
		[DispId(5),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short DistanceApart
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DistanceApart", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DistanceApart;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DistanceApart", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DistanceApart = value;
			}
		}
		[DispId(6),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TabWidth
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TabWidth;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabWidth = value;
			}
		}
		[DispId(7),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TabIndentation
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabIndentation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TabIndentation;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabIndentation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabIndentation = value;
			}
		}
		/// <summary>
		/// This class raises no event when SelectedTab is set. TabChange reaches subscribers only
		/// through RaiseOnTabChange.
		/// </summary>
		[DispId(8),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short SelectedTab
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedTab", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedTab;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedTab", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedTab = value;
			}
		}
		[DispId(9),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color SelectedTabColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedTabColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SelectedTabColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedTabColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedTabColor = GetOleColorFromColor(value);
			}
		}
		[DispId(10),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color SelectedTextColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.SelectedTextColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedTextColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedTextColor = GetOleColorFromColor(value);
			}
		}
		[DispId(11),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TabsLib.enumSelectedStyle SelectedStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectedStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedStyle = value;
			}
		}
		[DispId(12),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Offset
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Offset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Offset;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Offset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Offset = value;
			}
		}
		[DispId(13),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color TextColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TextColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TextColor = GetOleColorFromColor(value);
			}
		}
		[DispId(14),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool BaseLine
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BaseLine", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BaseLine;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BaseLine", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BaseLine = value;
			}
		}
		[DispId(15),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ThreeD
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ThreeD", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ThreeD;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ThreeD", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ThreeD = value;
			}
		}
		[DispId(16),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color TabBackColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TabBackColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabBackColor = GetOleColorFromColor(value);
			}
		}
		[DispId(17),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color TabTextColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TabTextColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabTextColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabTextColor = GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Unlike Font, SelectedFont has no fallback. It converts through IFont and StdFont in both
		/// directions and throws while no control is attached.
		/// </summary>
		[DispId(18),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("stdole.StdFont")]
		public virtual Font SelectedFont
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedFont", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return (Font) GetFontFromIFont(ocx.SelectedFont);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedFont", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectedFont = (stdole.StdFont) GetIFontFromFont(value);
			}
		}
		/// <summary>
		/// Images cross as OLE pictures. The getter converts the control's StdPicture to an Image,
		/// and the setter converts the Image back and casts it to StdPicture.
		/// </summary>
		[DispId(19),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("stdole.StdPicture")]
		public virtual Image BackImage
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return (Image) GetPictureFromIPicture(ocx.BackImage);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackImage = (stdole.StdPicture) GetIPictureFromPicture(value);
			}
		}
		[DispId(20),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short ImageXOffset
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageXOffset;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageXOffset = value;
			}
		}
		[DispId(21),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short ImageYOffset
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageYOffset;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageYOffset = value;
			}
		}
		[DispId(22),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TabsLib.enumTabSize TabSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TabSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabSize = value;
			}
		}
		[DispId(23),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color BaseLineColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BaseLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.BaseLineColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BaseLineColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BaseLineColor = GetOleColorFromColor(value);
			}
		}
		[DispId(24),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),ComAliasName("System.UInt32")]
		public virtual Color TabBorderColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabBorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.TabBorderColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabBorderColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabBorderColor = GetOleColorFromColor(value);
			}
		}
		[DispId(25),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TabOffset
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TabOffset;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabOffset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TabOffset = value;
			}
		}

		[DispId(26),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short HeightOffset
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HeightOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HeightOffset;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HeightOffset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HeightOffset = value;
			}
		}
		/// <summary>
		/// Shows the control's About dialog. It is also reached through the delegate registered in
		/// the constructor, so it throws the same state exception when the control is missing.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// AxHost calls this to connect events. The multicaster receives this host, and the cookie
		/// subscribes it to the control's _DctTabsEvents source interface. If either step throws,
		/// the exception is swallowed and no events reach the public handlers.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxctTabsEventMulticaster(this);
				// Relies on ocx having been set by AttachInterfaces; the sink is attached to that
				// object's connection point.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TabsLib._DctTabsEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Ends the event connection made in CreateSink. Any exception is swallowed, including the
		/// one raised by a null cookie when CreateSink failed, so teardown continues.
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

		/// <summary>
		/// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
		/// selects the _DctTabs interface.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// If the cast throws, the catch leaves ocx null, so later member access raises
				// InvalidActiveXStateException rather than this exception.
				this.ocx = (TabsLib._DctTabs) this.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each Raise method invokes its public event only when at least one handler is attached,
		/// passing sender and arguments unchanged. With no subscribers the call does nothing.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, _DctTabsEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
			{
				MouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
			{
				ClickEvent(sender, e);
			}
		}

		internal void RaiseOnMouseDownEvent(object sender, _DctTabsEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
			{
				MouseDownEvent(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, _DctTabsEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
			{
				MouseUpEvent(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
			{
				DblClick(sender, e);
			}
		}

		internal void RaiseOnTabChange(object sender, _DctTabsEvents_TabChangeEvent e)
		{
			if (TabChange != null)
			{
				TabChange(sender, e);
			}
		}

		/// <summary>
		/// DrawTab handlers receive the argument object exactly as passed in, so every handler sees
		/// the same _DctTabsEvents_DrawTabEvent instance.
		/// </summary>
		internal void RaiseOnDrawTab(object sender, _DctTabsEvents_DrawTabEvent e)
		{
			if (DrawTab != null)
			{
				DrawTab(sender, e);
			}
		}

	}

}
