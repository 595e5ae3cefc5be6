/*
 * Hosts a COM ActiveX control inside Windows Forms by deriving from AxHost and forwarding its
 * properties, methods and events. AxHost calls AttachInterfaces to fill the ocx field, then
 * CreateSink connects an AxctClipEventMulticaster to the control's event connection point. COM
 * events arrive at the multicaster, which builds argument objects and calls the wrapper's internal
 * Raise methods, which invoke the matching .NET events. Most members throw
 * InvalidActiveXStateException while ocx is null; BackColor and Enabled instead fall back to the
 * base Control values. Colors and pictures are converted between .NET and OLE forms with AxHost
 * helpers.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using ClipLib;
namespace AxClipLib
{

	/// <summary>
	/// The CLSID in this attribute and the string passed to the base constructor name the same COM
	/// class and must stay identical, with braces here and without them below.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{40097d86-d111-11d4-a85d-0080c8dfc881}")]
	public  class AxctClip : AxHost
	{

		/// <summary>
		/// Typed interface to the live control, null until AttachInterfaces succeeds; because a
		/// failed cast is swallowed, it can stay null and every guarded member then throws.
		/// </summary>
		private  _DctClip ocx;

		public  AxctClip() : base("40097d86-d111-11d4-a85d-0080c8dfc881")
		{
			// Registers AboutBox with AxHost so the designer's about-box command reaches the
			// control; that call throws if ocx is still null.
			SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
		}


		/// <summary>
		/// DispId -501 is the standard OLE back-color dispatch id, and the UInt32 alias marks the
		/// COM side as an OLE_COLOR; Hidden keeps the designer from writing this property into
		/// generated code.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-501)]
		[ComAliasName("System.UInt32")]
		public override System.Drawing.Color BackColor
		{
			get
			{
				// Reads the control only once it is attached and AxHost reports its properties
				// valid, so reading before the control exists returns the base value instead of
				// throwing.
				if (ocx != null && PropsValid())
				return GetColorFromOleColor(ocx.BackColor);
				else
				return base.BackColor;
			}

			set
			{
				// The base value is stored first so the color survives while ocx is null; the
				// control receives it as an OLE color, for example Color.Red becomes 0x000000FF in
				// the 0x00BBGGRR layout.
				base.BackColor = value;
				if (ocx != null)
					ocx.BackColor = GetOleColorFromColor(value);
			}
		}
		/// <summary>
		/// Same fallback pattern as BackColor, using the standard enabled dispatch id -514: reads
		/// prefer the control, writes go to the base and then to the control if attached.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-514)]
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
		/// Uses the standard window-handle dispatch id -515 and is hidden from the property grid;
		/// unlike BackColor and Enabled it has no base fallback and throws while ocx is null.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-515)]
		[ComAliasName("System.Int32")]
		public  virtual int hWnd
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.hWnd;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.hWnd = value;
			}
		}
		/// <summary>
		/// From here each property forwards straight to ocx; both accessors first throw
		/// InvalidActiveXStateException naming the property and whether it was a get or a set, so
		/// no value is cached on the .NET side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public  virtual  short ActivePicture
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActivePicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ActivePicture;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActivePicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ActivePicture = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public  virtual  short PicCols
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicCols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PicCols;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicCols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicCols = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public  virtual  short PicRows
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PicRows;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PicRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicRows = value;
			}
		}
		/// <summary>
		/// The control holds an OLE picture; the getter turns it into a System.Drawing.Image and
		/// the setter converts back, casting the helper's result to stdole.StdPicture as the
		/// interface expects.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		[ComAliasName("stdole.StdPicture")]
		public  virtual System.Drawing.Image Picture
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Picture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return GetPictureFromIPicture((System.Object) ocx.Picture);
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Picture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Picture = (stdole.StdPicture) GetIPictureFromPicture((System.Drawing.Image)value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public  virtual  short RepeatRate
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RepeatRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RepeatRate;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RepeatRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RepeatRate = value;
			}
		}
		/// <summary>
		/// The enumBorder value passes through unchanged in both directions because the wrapper
		/// exposes the COM enum type directly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		public  virtual enumBorder BorderType
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BorderType;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderType = value;
			}
		}
		/// <summary>
		/// Converted like BackColor, but with no base fallback, so it needs the control attached
		/// for both reads and writes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		[ComAliasName("System.UInt32")]
		public  virtual System.Drawing.Color BorderColor
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return GetColorFromOleColor(ocx.BorderColor);
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderColor = GetOleColorFromColor(value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		[ComAliasName("System.UInt32")]
		public  virtual System.Drawing.Color ShadowColor
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return GetColorFromOleColor(ocx.ShadowColor);
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ShadowColor = GetOleColorFromColor(value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		[ComAliasName("System.UInt32")]
		public  virtual System.Drawing.Color MaskColor
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return GetColorFromOleColor(ocx.MaskColor);
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MaskColor = GetOleColorFromColor(value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public  virtual bool MaskBitmap
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MaskBitmap;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MaskBitmap = value;
			}
		}
		/// <summary>
		/// Converted through the same image and OLE picture helpers as Picture, with the same
		/// null-ocx guard on both accessors.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(11)]
		[ComAliasName("stdole.StdPicture")]
		public  virtual System.Drawing.Image BackImage
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return GetPictureFromIPicture((System.Object) ocx.BackImage);
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BackImage = (stdole.StdPicture) GetIPictureFromPicture((System.Drawing.Image)value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(12)]
		public  virtual  short ImageXOffset
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageXOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageXOffset;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageXOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ImageXOffset = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public  virtual  short ImageYOffset
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageYOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageYOffset;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageYOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ImageYOffset = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(14)]
		public  virtual enumMousePointer MousePointer
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MousePointer;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MousePointer = value;
			}
		}
		/// <summary>
		/// Also an OLE picture on the COM side, converted the same way as Picture and BackImage.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(15)]
		[ComAliasName("stdole.StdPicture")]
		public  virtual System.Drawing.Image MouseIcon
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return GetPictureFromIPicture((System.Object) ocx.MouseIcon);
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MouseIcon = (stdole.StdPicture) GetIPictureFromPicture((System.Drawing.Image)value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public  virtual  short MouseIndex
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MouseIndex;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MouseIndex = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		public  virtual  short VirtualClips
		{
			get
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualClips", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VirtualClips;
			}

			set
			{
				if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualClips", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.VirtualClips = value;
			}
		}
		/// <summary>
		/// These events fire only through the internal Raise methods, which the multicaster calls
		/// when the COM control raises its own events; with no subscribers nothing happens.
		/// </summary>
		public event System.EventHandler ClickEvent;
		public event System.EventHandler DblClick;
		public event _DctClipEvents_MouseMoveEventHandler MouseMoveEvent;
		public event _DctClipEvents_MouseDownEventHandler MouseDownEvent;
		public event _DctClipEvents_MouseUpEventHandler MouseUpEvent;
		/// <summary>
		/// Forwards to the control and, like every method below, throws
		/// InvalidActiveXStateException with MethodInvoke when ocx is null.
		/// </summary>
		public virtual  void StartTimer()
		{
			if (ocx == null)
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartTimer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.StartTimer();
		}

		public virtual  void EndTimer()
		{
			if (ocx == null)
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndTimer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.EndTimer();
		}

		/// <summary>
		/// Both public callers and the delegate registered in the constructor reach the control's
		/// about box through this method.
		/// </summary>
		public virtual  void AboutBox()
		{
			if (ocx == null)
			throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}


		/// <summary>
		/// Filled by CreateSink; the cookie holds the connection-point link that DetachSink later
		/// disconnects.
		/// </summary>
		private AxctClipEventMulticaster eventMulticaster;
		private ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost calls this after the control is attached; the cookie connects the multicaster to
		/// the control's _DctClipEvents connection point. Any failure is swallowed, so the control
		/// still works but raises no events and cookie stays null.
		/// </summary>
		protected  override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxctClipEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(_DctClipEvents));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the event link; if CreateSink failed and cookie is null, the resulting
		/// exception is caught and ignored.
		/// </summary>
		protected  override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// GetOcx returns the underlying COM object; the cast to _DctClip fails if it lacks that
		/// interface, and the swallowed exception leaves ocx null.
		/// </summary>
		protected  override void AttachInterfaces()
		{
			try
			{
				ocx = (_DctClip) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Each Raise method checks for subscribers before invoking, since calling an event with no
		/// handlers would throw a NullReferenceException.
		/// </summary>
		internal void RaiseOnClickEvent(System.Object sender, System.EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}

		internal void RaiseOnDblClick(System.Object sender, System.EventArgs e)
		{
			if (DblClick != null)
				DblClick(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(System.Object sender, _DctClipEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null)
				MouseMoveEvent(sender, e);
		}

		internal void RaiseOnMouseDownEvent(System.Object sender, _DctClipEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(System.Object sender, _DctClipEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}
	}


	/// <summary>
	/// ClassInterfaceType.None stops COM from seeing a generated class interface, so the object is
	/// exposed only through _DctClipEvents, the interface the connection point requests.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxctClipEventMulticaster : _DctClipEvents
	{

		/// <summary>
		/// The wrapper that owns the .NET events; every COM callback ends in one of its Raise
		/// methods.
		/// </summary>
		private AxctClip parent;

		/// <summary>
		/// Created once per CreateSink call, and held by the connection point for as long as the
		/// cookie stays connected.
		/// </summary>
		public AxctClipEventMulticaster(AxctClip parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Builds a fresh EventArgs and passes the wrapper, not this multicaster, as sender, so
		/// handlers see the control they subscribed to.
		/// </summary>
		public virtual void Click()
		{
			System.EventArgs eventArg = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, eventArg);
		}

		/// <summary>
		/// Same pattern as Click, forwarding to the wrapper's DblClick event with an empty
		/// EventArgs.
		/// </summary>
		public virtual void DblClick()
		{
			System.EventArgs eventArg = new System.EventArgs();
			parent.RaiseOnDblClick(parent, eventArg);
		}

		/// <summary>
		/// Copies the COM arguments unchanged into an argument object; button and shift stay as the
		/// shorts the COM event supplies, and no coordinate conversion is done.
		/// </summary>
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DctClipEvents_MouseMoveEvent e = new _DctClipEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}

		/// <summary>
		/// Mirrors MouseMove, wrapping the same four values in a MouseDown argument object.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DctClipEvents_MouseDownEvent e = new _DctClipEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}

		/// <summary>
		/// Mirrors MouseMove for the button-release event.
		/// </summary>
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DctClipEvents_MouseUpEvent e = new _DctClipEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
	}


	/// <summary>
	/// Carries the four mouse values as public fields rather than properties; it does not derive
	/// from EventArgs, so handlers use the matching delegate below.
	/// </summary>
	public class _DctClipEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		/// <summary>
		/// Stores each argument as given, with no validation or range checks.
		/// </summary>
		public _DctClipEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}


	/// <summary>
	/// Same field layout as the MouseMove arguments, kept as a separate type so each event has its
	/// own delegate signature.
	/// </summary>
	public class _DctClipEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DctClipEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}


	/// <summary>
	/// Same layout again, for the button-release event.
	/// </summary>
	public class _DctClipEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DctClipEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Handler signatures for the three mouse events; each takes the wrapper as sender and the
	/// matching argument class.
	/// </summary>
	public delegate void _DctClipEvents_MouseMoveEventHandler(System.Object sender, _DctClipEvents_MouseMoveEvent e);
	public delegate void _DctClipEvents_MouseDownEventHandler(System.Object sender, _DctClipEvents_MouseDownEvent e);
	public delegate void _DctClipEvents_MouseUpEventHandler(System.Object sender, _DctClipEvents_MouseUpEvent e);
}
