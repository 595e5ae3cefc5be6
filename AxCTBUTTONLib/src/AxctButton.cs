/*
 * Hosts an ActiveX button as a Windows Forms control. The button is identified by the class ID
 * that the constructor passes to the AxHost base. AxHost creates the COM object and then calls
 * AttachInterfaces, which stores it in ocx. Until then, the overridden Font, ForeColor, BackColor
 * and Enabled fall back to the base control's values, while the other properties and the methods
 * throw InvalidActiveXStateException. Property accessors forward to ocx and convert OLE colors,
 * fonts and pictures to and from their .NET types. CreateSink registers an
 * AxctButtonEventMulticaster, built around this instance, as the sink for _DctButtonEvents. The
 * internal Raise methods invoke whatever handlers were stored through the custom event accessors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using CTBUTTONLib;
namespace AxCTBUTTONLib
{
	/// <summary>
	/// Represents the Windows Forms host for the ActiveX button control.
	/// </summary>
	[DesignTimeVisible(true), DefaultProperty("_Caption"),DefaultEvent("MouseOn"), AxHost.ClsidAttribute("{b153100b-bad8-11d4-a85d-0080c8dfc881}")]
	public class AxctButton : AxHost
	{
		/// <summary>
		/// Handler lists, one per public event below. Each starts null, is changed only by that
		/// event's add and remove accessors, and is read only by the matching Raise method.
		/// </summary>
		EventHandler onClickEvent;
		EventHandler onDblClick;
		_DctButtonEvents_MouseDownEventHandler onMouseDownEvent;
		_DctButtonEvents_MouseMoveEventHandler onMouseMoveEvent;
		_DctButtonEvents_MouseUpEventHandler onMouseUpEvent;
		_DctButtonEvents_KeyDownEventHandler onKeyDownEvent;
		_DctButtonEvents_KeyPressEventHandler onKeyPressEvent;
		_DctButtonEvents_KeyUpEventHandler onKeyUpEvent;
		/// <summary>
		/// Backs MouseOn, which the class attribute names as the designer's default event.
		/// </summary>
		EventHandler onMouseOn;

		/// <summary>
		/// Typed reference to the hosted COM object, used by every accessor and method. It is null
		/// until AttachInterfaces succeeds, and it stays null if the object cannot be cast to
		/// _DctButton, because that exception is caught there.
		/// </summary>
		private CTBUTTONLib._DctButton	 ocx;
		/// <summary>
		/// Sink object created in CreateSink around this instance; it is the object handed to the
		/// connection point as the receiver of _DctButtonEvents.
		/// </summary>
		private AxctButtonEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection created in CreateSink and broken in DetachSink. It stays null if creating the
		/// connection threw, and it keeps its reference after Disconnect.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// The GUID string tells AxHost which ActiveX class to instantiate; it matches the
		/// ClsidAttribute on the class.
		/// </summary>
		public AxctButton() : base("b153100b-bad8-11d4-a85d-0080c8dfc881")
		{
			// Registers AboutBox, so an about-box request made through AxHost runs this class's
			// AboutBox. That method forwards to the control and throws if the control has not been
			// attached yet.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Ambient font property carrying the standard OLE font DISPID; the Hidden visibility keeps
		/// the designer from writing it into generated code.
		/// </summary>
		[Browsable(true), ComAliasName("stdole.StdFont"), DispId(-512), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Font Font 
		{
			get
			{
				// Reads from the control only when it exists and PropsValid reports that its
				// properties may be queried; otherwise it returns the base control's font. The
				// as-cast yields null instead of throwing when the control returns an object that
				// is not an IFontDisp.
				if (ocx != null && PropsValid()) 
					return AxHost.GetFontFromIFont((ocx.Font as stdole.IFontDisp));
				else
					return base.Font;
			}
			set
			{
				// The value is stored on the base first, so the getter's fallback returns the same
				// font while the control is absent or its properties are not yet valid.
				base.Font = value;
				// The value reaches the control only if it already exists; a value set before
				// AttachInterfaces is kept only on the base.
				if (ocx != null) 
					ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
			}
		}

		/// <summary>
		/// ComAliasName records that the COM side holds the color as an unsigned OLE_COLOR. AxHost
		/// converts between that and System.Drawing.Color on every get and set.
		/// </summary>
		[Browsable(true), ComAliasName("System.UInt32"), DispId(-513), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color ForeColor 
		{
			get
			{
				// Same guard as Font: the control's value is returned only when the control is
				// attached and PropsValid holds, and the base value otherwise.
				if (ocx != null && PropsValid()) 
					return AxHost.GetColorFromOleColor(ocx.ForeColor);
				else
					return base.ForeColor;
			}
			set
			{
				// Same base-then-control order as the Font setter, so a color set before
				// attachment survives on the base.
				base.ForeColor = value;
				if (ocx != null) ocx.ForeColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// DISPID -501 is the standard OLE back-color identifier; get and set follow the same
		/// attached-or-base pattern as ForeColor.
		/// </summary>
		[Browsable(true), DispId(-501), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color BackColor 
		{
			get
			{
				if (ocx != null && PropsValid()) 
					return AxHost.GetColorFromOleColor(ocx.BackColor);
				else
					return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				if (ocx != null) 
					ocx.BackColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Exposes the window handle reported by the COM object as a 32-bit int. It is hidden from
		/// the property grid, and unlike the ambient properties it throws instead of falling back
		/// when no control is attached.
		/// </summary>
		[Browsable(false), ComAliasName("System.Int32"), DispId(-515), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int hWnd
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.hWnd;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.hWnd = value;
			}
		}

		/// <summary>
		/// Keeps the base control and the COM control in step: the setter updates both, and the
		/// getter prefers the control's value once the control is attached and PropsValid holds.
		/// </summary>
		[Browsable(true), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled 
		{
			get
			{
				if (ocx != null && PropsValid()) 
					return ocx.Enabled;
				else
					return base.Enabled;
			}
			set
			{
				base.Enabled = value;
				if (ocx != null) 
					ocx.Enabled = value;
			}
		}

		/// <summary>
		/// Uses the standard caption DISPID, whereas _Caption below uses DISPID 0. The two forward
		/// to separate members of the COM interface, and this class does not tie their values
		/// together.
		/// </summary>
		[DispId(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Caption
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Caption;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Caption = value;
			}
		}

		/// <summary>
		/// DISPID 0 marks this as the COM default value, and the class-level DefaultProperty
		/// attribute selects it in the property grid.
		/// </summary>
		[DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string _Caption
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("_Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx._Caption;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("_Caption", AxHost.ActiveXInvokeKind.PropertySet);
				ocx._Caption = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual CTBUTTONLib.enumBackStyle BackStyle
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				// The cast does no range check, so whatever number the control reports is returned
				// as an enumBackStyle, even one without a named member.
				return (CTBUTTONLib.enumBackStyle)ocx.BackStyle;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BackStyle = value;
			}
		}

		/// <summary>
		/// Picture properties convert through IPictureDisp on the way out and StdPicture on the way
		/// in. The getter's as-cast gives null rather than throwing when the control returns some
		/// other object type.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture"), DispId(2)]
		public virtual Image Picture 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetPictureFromIPicture(ocx.Picture as stdole.IPictureDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
				// PictureOver, PictureDisabled, PictureDown, BackImage and MouseIcon below repeat
				// this same conversion in both directions.
				ocx.Picture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		[DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture")]
		public virtual Image PictureOver 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureOver", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetPictureFromIPicture(ocx.PictureOver as stdole.IPictureDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureOver", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PictureOver = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture"), DispId(4)]
		public virtual Image PictureDisabled 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetPictureFromIPicture(ocx.PictureDisabled as stdole.IPictureDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureDisabled", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PictureDisabled = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture"), DispId(5)]
		public virtual Image PictureDown 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureDown", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetPictureFromIPicture(ocx.PictureDown as stdole.IPictureDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PictureDown", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PictureDown = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// BorderType and BorderDown share enumBorder, while BorderOver uses enumBorderExtra. Each
		/// getter casts without checking that the value is a defined member.
		/// </summary>
		[DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual CTBUTTONLib.enumBorder BorderType
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumBorder)ocx.BorderType;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderType = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual CTBUTTONLib.enumBorderExtra BorderOver
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderOver", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumBorderExtra)ocx.BorderOver;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderOver", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderOver = value;
			}
		}

		/// <summary>
		/// Sound settings are passed to the control as plain strings; this wrapper neither checks
		/// nor resolves them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual string SoundClick
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SoundClick", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SoundClick;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SoundClick", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SoundClick = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
		public virtual string SoundOver
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SoundOver", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SoundOver;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SoundOver", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SoundOver = value;
			}
		}

		/// <summary>
		/// Offsets are 16-bit on both sides, so only -32768 to 32767 can be stored. A caller
		/// converting from int needs an explicit cast, which wraps silently in an unchecked
		/// context; for example, 40000 becomes -25536.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
		public virtual Int16 TextXOffset
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TextXOffset;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TextXOffset = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual Int16 TextYOffset
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TextYOffset;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TextYOffset = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual CTBUTTONLib.enumBorder BorderDown
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderDown", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumBorder)ocx.BorderDown;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderDown", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderDown = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(13)]
		public virtual Color BorderColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// OLE color conversion example: Color.Red is sent as 0x0000FF, because OLE_COLOR
				// keeps red in the low byte, and reading 0x0000FF back yields a Color with R =
				// 255, G = 0 and B = 0.
				return AxHost.GetColorFromOleColor(ocx.BorderColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
				// The conversion happens on every set, so the COM object only ever stores the OLE
				// form, not the Color instance.
				ocx.BorderColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// The .NET name differs from the COM member it forwards to, State; code that calls the
		/// _DctButton interface directly must use State.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
		public virtual bool CtlState
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlState", AxHost.ActiveXInvokeKind.PropertyGet);
				// No value is cached here; each read asks the control again, so the result
				// reflects any change the control made on its own.
				return ocx.State;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlState", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.State = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
		public virtual bool Toggle
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Toggle", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Toggle;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Toggle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Toggle = value;
			}
		}

		[DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual CTBUTTONLib.enumMultiLine MultiLine
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumMultiLine)ocx.MultiLine;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MultiLine = value;
			}
		}

		[DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual CTBUTTONLib.enumPicPosn PicPosition
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicPosition", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumPicPosn)ocx.PicPosition;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicPosition", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicPosition = value;
			}
		}

		/// <summary>
		/// DisableColor, ForeColorOver, LineColorDark, LineColorLight, DownColor, MaskColor,
		/// FocusBackColor, FocusForeColor and BackColorOver all use the same OLE color conversion
		/// as BorderColor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18), ComAliasName("System.UInt32")]
		public virtual Color DisableColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DisableColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.DisableColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DisableColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisableColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PicOnly
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicOnly", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PicOnly;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicOnly", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicOnly = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
		public virtual CTBUTTONLib.enumTextAlign TextAlign
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumTextAlign)ocx.TextAlign;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TextAlign = value;
			}
		}

		[DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color ForeColorOver 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorOver", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.ForeColorOver);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForeColorOver", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ForeColorOver = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Int16 PicXOffset
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PicXOffset;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicXOffset = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(23)]
		public virtual Int16 PicYOffset
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PicYOffset;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicYOffset = value;
			}
		}

		/// <summary>
		/// Unlike the ambient Font, FontOver has no PropsValid check and no base fallback: it
		/// throws when the control is absent and otherwise converts through IFontDisp and StdFont.
		/// </summary>
		[DispId(24), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Font FontOver 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontOver", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetFontFromIFont(ocx.FontOver as stdole.IFontDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FontOver", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FontOver = (stdole.StdFont)AxHost.GetIFontFromFont(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(25)]
		public virtual bool DrawFocus
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawFocus", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DrawFocus;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DrawFocus", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DrawFocus = value;
			}
		}

		[DispId(26), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color LineColorDark 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LineColorDark", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.LineColorDark);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LineColorDark", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LineColorDark = AxHost.GetOleColorFromColor(value);
			}
		}

		[ComAliasName("System.UInt32"), DispId(27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color LineColorLight 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LineColorLight", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.LineColorLight);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LineColorLight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LineColorLight = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(28), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color DownColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DownColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.DownColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("DownColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DownColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual Color MaskColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.MaskColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MaskColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
		public virtual bool MaskBitmap
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MaskBitmap;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MaskBitmap = value;
			}
		}

		[DispId(31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EraseBkGnd
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("EraseBkGnd", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EraseBkGnd;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("EraseBkGnd", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EraseBkGnd = value;
			}
		}

		/// <summary>
		/// Cast from the control's value like the other enum properties; MouseIcon and MouseIndex
		/// are separate settings forwarded in the same way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(32)]
		public virtual CTBUTTONLib.enumMousePointer MousePointer
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
				return (CTBUTTONLib.enumMousePointer)ocx.MousePointer;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MousePointer = value;
			}
		}

		/// <summary>
		/// ParentHwnd and the four Rect properties are plain 32-bit integers passed straight
		/// through. The wrapper keeps no copy, so each read goes to the control.
		/// </summary>
		[DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ParentHwnd
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParentHwnd", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ParentHwnd;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParentHwnd", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ParentHwnd = value;
			}
		}

		[DispId(34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int RectBottom
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RectBottom;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectBottom", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RectBottom = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(35)]
		public virtual int RectLeft
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RectLeft;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectLeft", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RectLeft = value;
			}
		}

		[DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int RectRight
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectRight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RectRight;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectRight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RectRight = value;
			}
		}

		[DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int RectTop
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectTop", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RectTop;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("RectTop", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RectTop = value;
			}
		}

		[ComAliasName("stdole.StdPicture"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(38)]
		public virtual Image BackImage 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetPictureFromIPicture(ocx.BackImage as stdole.IPictureDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BackImage = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(39)]
		public virtual Int16 ImageXOffset
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageXOffset;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ImageXOffset = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
		public virtual Int16 ImageYOffset
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageYOffset;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ImageYOffset = value;
			}
		}

		[DispId(41), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture")]
		public virtual Image MouseIcon 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetPictureFromIPicture(ocx.MouseIcon as stdole.IPictureDisp);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MouseIcon = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		[DispId(42), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool OffsetPicture
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("OffsetPicture", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OffsetPicture;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("OffsetPicture", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OffsetPicture = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(43)]
		public virtual Int16 MouseIndex
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIndex", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MouseIndex;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIndex", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MouseIndex = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(44), ComAliasName("System.UInt32")]
		public virtual Color FocusBackColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FocusBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.FocusBackColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FocusBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FocusBackColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[ComAliasName("System.UInt32"), DispId(45), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color FocusForeColor 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FocusForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.FocusForeColor);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("FocusForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FocusForeColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// The DispId values of the properties declared after _Caption run from 1 to 46 without a
		/// gap; this property holds the last of them.
		/// </summary>
		[ComAliasName("System.UInt32"), DispId(46), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color BackColorOver 
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorOver", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.BackColorOver);
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BackColorOver", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BackColorOver = AxHost.GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Custom accessors keep subscribers in onClickEvent rather than in an automatically
		/// declared field. These events are separate from the inherited Control events such as
		/// Click, MouseDown and KeyDown, and the Raise methods here never call handlers attached to
		/// those inherited events.
		/// </summary>
		public event EventHandler ClickEvent
		{
			add
			{
				// Combine with a null list returns the new handler itself, so the first
				// subscription needs no special case. Adding the same handler twice makes it run
				// twice per event.
				onClickEvent = (EventHandler)System.Delegate.Combine(onClickEvent, value);
			}
			remove
			{
				// Remove drops the last matching occurrence and leaves the list unchanged if the
				// handler was never added. Removing the only handler sets the field back to null,
				// which is the state the Raise methods test for.
				onClickEvent = (EventHandler)System.Delegate.Remove(onClickEvent, value);
			}
		}
		/// <summary>
		/// DblClick follows the same Combine and Remove pattern, with its own independent list.
		/// </summary>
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
		/// <summary>
		/// Mouse and key events carry the argument types declared in CTBUTTONLib, not
		/// MouseEventArgs or KeyEventArgs, so handlers read the COM event's fields directly.
		/// </summary>
		public event _DctButtonEvents_MouseDownEventHandler MouseDownEvent
		{
			add
			{
				onMouseDownEvent = (_DctButtonEvents_MouseDownEventHandler)System.Delegate.Combine(onMouseDownEvent, value); 
			}
			remove
			{
				onMouseDownEvent = (_DctButtonEvents_MouseDownEventHandler)System.Delegate.Remove(onMouseDownEvent, value);
			}
		}
		public event _DctButtonEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add
			{
				onMouseMoveEvent = (_DctButtonEvents_MouseMoveEventHandler)System.Delegate.Combine(onMouseMoveEvent, value); 
			}
			remove
			{
				onMouseMoveEvent = (_DctButtonEvents_MouseMoveEventHandler)System.Delegate.Remove(onMouseMoveEvent, value);
			}
		}
		public event _DctButtonEvents_MouseUpEventHandler MouseUpEvent
		{
			add
			{
				onMouseUpEvent = (_DctButtonEvents_MouseUpEventHandler)System.Delegate.Combine(onMouseUpEvent, value); 
			}
			remove
			{
				onMouseUpEvent = (_DctButtonEvents_MouseUpEventHandler)System.Delegate.Remove(onMouseUpEvent, value);
			}
		}
		public event _DctButtonEvents_KeyDownEventHandler KeyDownEvent
		{
			add
			{
				onKeyDownEvent = (_DctButtonEvents_KeyDownEventHandler)System.Delegate.Combine(onKeyDownEvent, value); 
			}
			remove
			{
				onKeyDownEvent = (_DctButtonEvents_KeyDownEventHandler)System.Delegate.Remove(onKeyDownEvent, value);
			}
		}
		public event _DctButtonEvents_KeyPressEventHandler KeyPressEvent
		{
			add
			{
				onKeyPressEvent = (_DctButtonEvents_KeyPressEventHandler)System.Delegate.Combine(onKeyPressEvent, value); 
			}
			remove
			{
				onKeyPressEvent = (_DctButtonEvents_KeyPressEventHandler)System.Delegate.Remove(onKeyPressEvent, value);
			}
		}
		public event _DctButtonEvents_KeyUpEventHandler KeyUpEvent
		{
			add
			{
				onKeyUpEvent = (_DctButtonEvents_KeyUpEventHandler)System.Delegate.Combine(onKeyUpEvent, value); 
			}
			remove
			{
				onKeyUpEvent = (_DctButtonEvents_KeyUpEventHandler)System.Delegate.Remove(onKeyUpEvent, value);
			}
		}
		/// <summary>
		/// Uses plain EventArgs like ClickEvent and DblClick; the class attribute makes it the
		/// event the designer selects by default.
		/// </summary>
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

		/// <summary>
		/// Methods forward directly to the COM object and throw InvalidActiveXStateException with
		/// MethodInvoke when none is attached.
		/// </summary>
		public virtual void DoClick()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("DoClick", AxHost.ActiveXInvokeKind.MethodInvoke);
				ocx.DoClick();
		}

		public virtual void ReDraw()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
				ocx.ReDraw();
		}

		public virtual void CheckStatus()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CheckStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
				ocx.CheckStatus();
		}

		/// <summary>
		/// Also the target of the delegate registered in the constructor, so an about-box request
		/// made before attachment raises the same exception.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
				ocx.AboutBox();
		}

		/// <summary>
		/// Connects the control's event interface to a new multicaster. It reads ocx, so a
		/// connection is made only if AttachInterfaces has already set it. Any exception inside the
		/// try is caught, and no connection then exists for this call, so the control's events do
		/// not reach the sink.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				// Create an instance of the EventMulticaster object
				//
				eventMulticaster = new AxctButtonEventMulticaster(this);

				// Create cookie
				//
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTBUTTONLib._DctButtonEvents));
        
			}
			catch(Exception)
			{

			}
		}

		/// <summary>
		/// Breaks the connection made in CreateSink. If none was made, cookie is null and the
		/// resulting exception is caught like any other, so this method does not throw out to
		/// AxHost.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			}
			catch(Exception)
			{

			}
		}
      
		/// <summary>
		/// Obtains the COM object from AxHost and casts it to the _DctButton interface used by
		/// every accessor. If the cast throws, ocx keeps its previous value, normally null, and the
		/// class then behaves as if no control were attached.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (CTBUTTONLib._DctButton)GetOcx();
			}
			catch(Exception)
			{

			}
		}
      
		/// <summary>
		/// Raise methods are internal, so only code in this assembly can fire these events. Each
		/// checks for null first, because an event without subscribers has a null field. Handlers
		/// run synchronously on the calling thread, and an exception from one stops the remaining
		/// handlers and propagates to the caller.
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
		/// The COM argument object is passed on unchanged, so every handler sees the same instance
		/// and can read the values the caller put into it.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, _DctButtonEvents_MouseDownEvent e)
		{
			if (onMouseDownEvent != null) onMouseDownEvent(sender, e);
		}
		internal void RaiseOnMouseMoveEvent(object sender, _DctButtonEvents_MouseMoveEvent e)
		{
			if (onMouseMoveEvent != null) onMouseMoveEvent(sender, e);
		}
		internal void RaiseOnMouseUpEvent(object sender, _DctButtonEvents_MouseUpEvent e)
		{
			if (onMouseUpEvent != null) onMouseUpEvent(sender, e);
		}
		internal void RaiseOnKeyDownEvent(object sender, _DctButtonEvents_KeyDownEvent e)
		{
			if (onKeyDownEvent != null) onKeyDownEvent(sender, e);
		}
		internal void RaiseOnKeyPressEvent(object sender, _DctButtonEvents_KeyPressEvent e)
		{
			if (onKeyPressEvent != null) onKeyPressEvent(sender, e);
		}
		internal void RaiseOnKeyUpEvent(object sender, _DctButtonEvents_KeyUpEvent e)
		{
			if (onKeyUpEvent != null) onKeyUpEvent(sender, e);
		}
		/// <summary>
		/// The sender and e are passed on exactly as received, so the sender that handlers see is
		/// whatever the caller supplied, not necessarily this control.
		/// </summary>
		internal void RaiseOnMouseOn(object sender, EventArgs e)
		{
			if (onMouseOn != null) onMouseOn(sender, e);
		}
   
	}

}
