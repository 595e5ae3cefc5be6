/*
 * Hosts a COM ActiveX text control inside Windows Forms by deriving from AxHost, which creates the
 * control from the class id passed to its constructor. In AxHost's lifecycle, AttachInterfaces
 * stores the control's typed dispatch interface in ocx, then CreateSink links an
 * AxctTextEventMulticaster to the control's _DctTextEvents connection point, and DetachSink later
 * breaks that link. Enabled and Font fall back to the base control's state while ocx is null.
 * Every other property, and AboutBox, throws InvalidActiveXStateException until ocx is set; after
 * that each forwards to its matching COM member, converting colors, fonts and pictures between
 * .NET and OLE types on the way. Events keep their subscribers in private delegate fields, which
 * the add and remove accessors update and the internal Raise methods read and invoke.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AxTextLib
{
    /// <summary>
    /// DefaultEvent makes MouseOn the event the designer wires up when the control is
    /// double-clicked. DesignTimeVisible lets the designer show the component. The Clsid attribute
    /// carries the same class id that the constructor hands to AxHost.
    /// </summary>
    [DefaultEvent("MouseOn")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{5628c5de-ccd5-11d4-a1ff-00e098856412}")]
    public class AxctText : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces
        /// succeeds, so the properties and AboutBox test it before each use and throw instead of
        /// calling through a null reference.
        /// </summary>
        private TextLib._DctText ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it is built with a reference
        /// to this control.
        /// </summary>
        private AxctTextEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is advised. DetachSink disconnects through it, and it
        /// keeps its previous value (null at first) if CreateSink fails.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each of these six fields holds the current invocation list for one event, or null when
        /// nobody is subscribed. The event accessors replace a list atomically, and the Raise
        /// methods read it once per call.
        /// </summary>
        private EventHandler clickHandler;
        private EventHandler dblClickHandler;
        private _DctTextEvents_MouseMoveEventHandler mouseMoveHandler;
        private _DctTextEvents_MouseDownEventHandler mouseDownHandler;
        private _DctTextEvents_MouseUpEventHandler mouseUpHandler;
        private EventHandler mouseOnHandler;

        /// <summary>
        /// Only passes the class id to AxHost, which creates the ActiveX control later in its
        /// lifecycle. That is why ocx is still null when the constructor returns.
        /// </summary>
        public AxctText() : base("5628c5de-ccd5-11d4-a1ff-00e098856412") {
            // Registers AboutBox with AxHost so the host's about-box request reaches the control.
            // The delegate still throws if it is invoked before ocx is attached.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Overrides Control.Enabled so the wrapper and the COM control agree. The attributes keep
        /// the property out of designer serialization but still list it in the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [DispId(-514)]
        public override bool Enabled {
            get {
                // Reads the COM value only when ocx exists and AxHost's PropsValid check passes.
                // Otherwise it returns the wrapper's own state, so an early read does not throw as
                // the other properties do.
                if (this.ocx != null && this.PropsValid()) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // The base value is set first and in every case, so an assignment made before the
                // control exists is still kept on the wrapper.
                base.Enabled = value;
                if (this.ocx != null) {
                    this.ocx.Enabled = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("stdole.StdFont")]
        [DispId(-512)]
        public override Font Font {
            get {
                if (this.ocx != null && this.PropsValid()) {
                    // GetFontFromIFont turns the COM font object into a System.Drawing.Font for
                    // .NET callers.
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set {
                base.Font = value;
                if (this.ocx != null) {
                    // GetIFontFromFont builds an OLE font, and the cast to StdFont matches the
                    // interop property's type. Unlike the getter, this forwards whenever ocx
                    // exists and does not consult PropsValid.
                    this.ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
                }
            }
        }

        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DispId(-515)]
        public virtual int hWnd {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(1)]
        public virtual Color CtlBackColor {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor maps the control's OLE color back to a Color with full
                // alpha. For example, a stored 0x00563412 reads back as R=0x12, G=0x34, B=0x56.
                return GetColorFromOleColor(this.ocx.BackColor);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs red into the low byte, then green, then blue, so
                // Color.FromArgb(128, 0x12, 0x34, 0x56) is sent as 0x00563412 and its alpha of 128
                // is lost. Known system colors are sent in OLE's system-color form instead.
                this.ocx.BackColor = GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(2)]
        public virtual Color CtlForeColor {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ForeColor);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = GetOleColorFromColor(value);
            }
        }

        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TextLib.enumBorder BorderType {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderType;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderType = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual TextLib.enumTextPosn TextPosition {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextPosition;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextPosition = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual TextLib.enumPicPosn PicPosition {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PicPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicPosition;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PicPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicPosition = value;
            }
        }

        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TextAngle {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAngle;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAngle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        [DispId(7)]
        public virtual Image Picture {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture wraps the OLE picture returned by the control as an
                // Image.
                return GetPictureFromIPicture(this.ocx.Picture);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture produces an OLE picture object. The cast to StdPicture
                // matches the interop property's declared type.
                this.ocx.Picture = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color ShadowColor {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ShadowColor);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShadowColor = GetOleColorFromColor(value);
            }
        }

        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SingleLine {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SingleLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SingleLine;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("SingleLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SingleLine = value;
            }
        }

        [DispId(10)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color ThreeDColor {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThreeDColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ThreeDColor);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThreeDColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreeDColor = GetOleColorFromColor(value);
            }
        }

        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ThreeDText {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThreeDText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreeDText;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThreeDText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreeDText = value;
            }
        }

        [DispId(12)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BorderColor {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BorderColor);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = GetOleColorFromColor(value);
            }
        }

        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TextLib.enumAlign Alignment {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Alignment;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Alignment = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual short TextXOffset {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextXOffset;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextXOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextXOffset = value;
            }
        }

        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TextYOffset {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextYOffset;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextYOffset = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual bool WordWrap {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WordWrap;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WordWrap = value;
            }
        }

        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ThinBorder {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThinBorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThinBorder;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ThinBorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThinBorder = value;
            }
        }

        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image BackImage {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.BackImage);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackImage = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual short ImageXOffset {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageXOffset;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageXOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageXOffset = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual short ImageYOffset {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageYOffset;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ImageYOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageYOffset = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual bool CheckMouseOver {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CheckMouseOver", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CheckMouseOver;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("CheckMouseOver", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CheckMouseOver = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        [DispId(22)]
        public virtual Font FontOver {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontOver", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.FontOver);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontOver", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontOver = (stdole.StdFont)GetIFontFromFont(value);
            }
        }

        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
        public virtual Color ForeColorOver {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ForeColorOver", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ForeColorOver);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ForeColorOver", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColorOver = GetOleColorFromColor(value);
            }
        }

        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image MouseIcon {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIcon = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        public virtual TextLib.enumMousePointer MousePointer {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MousePointer;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MousePointer = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual short MouseIndex {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MouseIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MouseIndex;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("MouseIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIndex = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual float FontSize {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontSize;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontSize = value;
            }
        }

        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FontItalic {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontItalic;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontItalic = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual bool FontBold {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontBold;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontBold = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual bool FontUnderline {
            get {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontUnderline;
            }
            set {
                if (this.ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontUnderline = value;
            }
        }

        /// <summary>
        /// Subscribes through a lock-free compare-and-swap loop, so concurrent adds and removes on
        /// different threads never overwrite each other's changes.
        /// </summary>
        public event EventHandler ClickEvent {
            add {
                EventHandler handler2;
                EventHandler current = this.clickHandler;
                do {
                    handler2 = current;
                    // Delegate.Combine returns a new invocation list with value appended; the
                    // field itself is not changed yet.
                    EventHandler handler3 = (EventHandler)System.Delegate.Combine(handler2, value);
                    // CompareExchange stores the new list only if the field still holds the list
                    // this pass started from, and it returns whatever it found. For example, this
                    // thread reads list A while another thread stores A+B, so the exchange fails
                    // and returns A+B; the next pass combines and stores A+B+value.
                    current = Interlocked.CompareExchange<EventHandler>(ref this.clickHandler, handler3, handler2);
                }
                while (current != handler2);
            }
            remove {
                EventHandler handler2;
                EventHandler current = this.clickHandler;
                do {
                    handler2 = current;
                    // Delegate.Remove takes out the last occurrence of value. If value is absent,
                    // the same list comes back and the exchange succeeds with no change. Removing
                    // the only handler yields null, which the Raise methods treat as no
                    // subscribers.
                    EventHandler handler3 = (EventHandler)System.Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.clickHandler, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// Uses the same add and remove loop as ClickEvent, applied to dblClickHandler.
        /// </summary>
        public event EventHandler DblClick {
            add {
                EventHandler handler2;
                EventHandler current = this.dblClickHandler;
                do {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)System.Delegate.Combine(handler2, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.dblClickHandler, handler3, handler2);
                }
                while (current != handler2);
            }
            remove {
                EventHandler handler2;
                EventHandler current = this.dblClickHandler;
                do {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)System.Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.dblClickHandler, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// The mouse events use delegate types from the interop assembly, so their handlers receive
        /// the COM event argument objects that the Raise methods pass in, not MouseEventArgs.
        /// </summary>
        public event _DctTextEvents_MouseMoveEventHandler MouseMoveEvent {
            add {
                _DctTextEvents_MouseMoveEventHandler handler2;
                _DctTextEvents_MouseMoveEventHandler current = this.mouseMoveHandler;
                do {
                    handler2 = current;
                    _DctTextEvents_MouseMoveEventHandler handler3 = (_DctTextEvents_MouseMoveEventHandler)System.Delegate.Combine(handler2, value);
                    current = Interlocked.CompareExchange<_DctTextEvents_MouseMoveEventHandler>(ref this.mouseMoveHandler, handler3, handler2);
                }
                while (current != handler2);
            }
            remove {
                _DctTextEvents_MouseMoveEventHandler handler2;
                _DctTextEvents_MouseMoveEventHandler current = this.mouseMoveHandler;
                do {
                    handler2 = current;
                    _DctTextEvents_MouseMoveEventHandler handler3 = (_DctTextEvents_MouseMoveEventHandler)System.Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<_DctTextEvents_MouseMoveEventHandler>(ref this.mouseMoveHandler, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap subscription loop, applied to mouseDownHandler.
        /// </summary>
        public event _DctTextEvents_MouseDownEventHandler MouseDownEvent {
            add {
                _DctTextEvents_MouseDownEventHandler handler2;
                _DctTextEvents_MouseDownEventHandler current = this.mouseDownHandler;
                do {
                    handler2 = current;
                    _DctTextEvents_MouseDownEventHandler handler3 = (_DctTextEvents_MouseDownEventHandler)System.Delegate.Combine(handler2, value);
                    current = Interlocked.CompareExchange<_DctTextEvents_MouseDownEventHandler>(ref this.mouseDownHandler, handler3, handler2);
                }
                while (current != handler2);
            }
            remove {
                _DctTextEvents_MouseDownEventHandler handler2;
                _DctTextEvents_MouseDownEventHandler current = this.mouseDownHandler;
                do {
                    handler2 = current;
                    _DctTextEvents_MouseDownEventHandler handler3 = (_DctTextEvents_MouseDownEventHandler)System.Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<_DctTextEvents_MouseDownEventHandler>(ref this.mouseDownHandler, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// Same compare-and-swap subscription loop, applied to mouseUpHandler.
        /// </summary>
        public event _DctTextEvents_MouseUpEventHandler MouseUpEvent {
            add {
                _DctTextEvents_MouseUpEventHandler handler2;
                _DctTextEvents_MouseUpEventHandler current = this.mouseUpHandler;
                do {
                    handler2 = current;
                    _DctTextEvents_MouseUpEventHandler handler3 = (_DctTextEvents_MouseUpEventHandler)System.Delegate.Combine(handler2, value);
                    current = Interlocked.CompareExchange<_DctTextEvents_MouseUpEventHandler>(ref this.mouseUpHandler, handler3, handler2);
                }
                while (current != handler2);
            }
            remove {
                _DctTextEvents_MouseUpEventHandler handler2;
                _DctTextEvents_MouseUpEventHandler current = this.mouseUpHandler;
                do {
                    handler2 = current;
                    _DctTextEvents_MouseUpEventHandler handler3 = (_DctTextEvents_MouseUpEventHandler)System.Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<_DctTextEvents_MouseUpEventHandler>(ref this.mouseUpHandler, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// MouseOn is the class's DefaultEvent; its handlers get plain EventArgs and use the same
        /// lock-free loop.
        /// </summary>
        public event EventHandler MouseOn {
            add {
                EventHandler handler2;
                EventHandler current = this.mouseOnHandler;
                do {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)System.Delegate.Combine(handler2, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.mouseOnHandler, handler3, handler2);
                }
                while (current != handler2);
            }
            remove {
                EventHandler handler2;
                EventHandler current = this.mouseOnHandler;
                do {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)System.Delegate.Remove(handler2, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.mouseOnHandler, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// Shows the control's own about box. This is also the method registered as the
        /// AboutBoxDelegate, so the same state check applies however it is reached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Creates the multicaster first so the connection point cookie can advise it on ocx's
        /// _DctTextEvents interface. Because it reads ocx, it relies on AttachInterfaces having run
        /// first.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is swallowed. The control then keeps working through its properties but
            // raises no .NET events, and cookie keeps its previous value.
            try {
                this.eventMulticaster = new AxctTextEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(TextLib._DctTextEvents));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Unadvises the sink so the control stops calling into the multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            // Exceptions are swallowed here as well, including when cookie was never assigned
            // because CreateSink failed.
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Converts the raw COM object that AxHost created into the typed interface used by every
        /// property.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                // If the cast throws, the exception is swallowed and ocx stays null. The guarded
                // properties then throw InvalidActiveXStateException, while Enabled and Font keep
                // using the base control's state.
                this.ocx = (TextLib._DctText)this.GetOcx();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Invokes the ClickEvent subscribers, passing sender and e through unchanged.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // The field is copied to a local first, so a concurrent remove that sets it to null
            // between the test and the call cannot cause a NullReferenceException. A handler
            // removed after the copy is taken still runs once.
            EventHandler handler = this.clickHandler;
            if (handler != null) {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Same local-copy pattern as RaiseOnClickEvent, applied to the DblClick subscribers.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            EventHandler handler = this.dblClickHandler;
            if (handler != null) {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Hands the interop MouseMove argument object to subscribers exactly as received; the null
        /// check skips the call when there are no subscribers.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DctTextEvents_MouseMoveEvent e)
        {
            _DctTextEvents_MouseMoveEventHandler handler = this.mouseMoveHandler;
            if (handler != null) {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseDownEvent with the same snapshot-then-invoke pattern.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DctTextEvents_MouseDownEvent e)
        {
            _DctTextEvents_MouseDownEventHandler handler = this.mouseDownHandler;
            if (handler != null) {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseUpEvent with the same snapshot-then-invoke pattern.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DctTextEvents_MouseUpEvent e)
        {
            _DctTextEvents_MouseUpEventHandler handler = this.mouseUpHandler;
            if (handler != null) {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseOn, the designer's default event, with the same snapshot-then-invoke
        /// pattern.
        /// </summary>
        internal void RaiseOnMouseOn(object sender, EventArgs e)
        {
            EventHandler handler = this.mouseOnHandler;
            if (handler != null) {
                handler(sender, e);
            }
        }
    }
}
