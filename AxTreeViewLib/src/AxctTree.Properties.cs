/*
 * Exposes a batch of the hosted tree control's settings as .NET properties on the AxHost wrapper,
 * each forwarding its get and set straight to the ocx field. Every accessor first checks ocx for
 * null and throws AxHost.InvalidActiveXStateException naming the property and whether it was a get
 * or a set, so none of them works until that field holds the control's interface. Most values pass
 * through unchanged; colors go through OLE color conversion and images through IPicture conversion
 * in both directions. All of them are hidden from designer serialization and carry consecutive
 * DispIds from 68 to 104.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TreeViewLib;
namespace AxTreeViewLib
{
    public partial class AxctTree:AxHost
    {
		/// <summary>
		/// DispId(68) binds this property to dispatch ID 68, so a late-bound IDispatch call using
		/// that ID reaches it. The IDs in this file run one per property, and each new property
		/// needs its own unused ID. Hidden stops the Windows Forms designer from writing the value
		/// into generated InitializeComponent code.
		/// </summary>
		[DispId(68)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 CheckXOffset
		{
			// Getter and setter follow the guard-then-forward pattern that every property here
			// repeats. The guard comes first so that a missing control shows up as
			// InvalidActiveXStateException rather than as a NullReferenceException on the member
			// access.
			get
			{
				// PropertyGet marks the failed access as a read, and the string must match the
				// property name, or the exception message will point at the wrong member.
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				// Nothing is cached in the wrapper, so each read goes to the control and returns
				// whatever it currently holds.
				return ocx.CheckXOffset;
			}
			set
			{
				// PropertySet marks the failed access as a write; the same null check guards both
				// directions.
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				// No range check happens here, so any Int16 reaches the control as is. A caller
				// holding an int must cast, and in an unchecked context (short)40000 wraps to
				// -25536 before it arrives.
				ocx.CheckXOffset = value;
			}
		}

		/// <summary>
		/// Same pattern as CheckXOffset under DispId 69, forwarding an Int16 unchanged.
		/// </summary>
		[DispId(69)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 CheckYOffset
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CheckYOffset;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CheckYOffset = value;
			}
		}

		/// <summary>
		/// The enum type comes from the TreeViewLib interop assembly, so values move between caller
		/// and control with no translation. CheckAlign, PicAlign and HeaderPicAlign share this type
		/// and so accept the same set of values.
		/// </summary>
		[DispId(70)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumAlign CheckAlign
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CheckAlign;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckAlign", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CheckAlign = value;
			}
		}

		/// <summary>
		/// ScrollOnHThumb and ScrollOnVThumb are separate bool flags with adjacent DispIds 71 and
		/// 72; setting one leaves the other untouched in this wrapper.
		/// </summary>
		[DispId(71)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScrollOnHThumb
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ScrollOnHThumb", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ScrollOnHThumb;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ScrollOnHThumb", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ScrollOnHThumb = value;
			}
		}

		/// <summary>
		/// Vertical counterpart of ScrollOnHThumb, forwarded the same way.
		/// </summary>
		[DispId(72)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScrollOnVThumb
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ScrollOnVThumb", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ScrollOnVThumb;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ScrollOnVThumb", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ScrollOnVThumb = value;
			}
		}

		/// <summary>
		/// An Int16 forwarded untouched, unlike the enum-typed alignment properties nearby.
		/// </summary>
		[DispId(73)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 VirtualAlign
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("VirtualAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VirtualAlign;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("VirtualAlign", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.VirtualAlign = value;
			}
		}

		/// <summary>
		/// ComAliasName records that the control's side of this property is an unsigned 32-bit OLE
		/// color, while .NET callers see a System.Drawing.Color; the accessors convert between the
		/// two.
		/// </summary>
		[DispId(74)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color VirtualForeColor
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("VirtualForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// GetColorFromOleColor turns the control's OLE color into a Color on each read.
				return AxHost.GetColorFromOleColor(this.ocx.VirtualForeColor);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("VirtualForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				// GetOleColorFromColor packs the Color into OLE form, which keeps red in the low
				// byte, so Color.Red (R 255, G 0, B 0) is sent as 0x000000FF.
				this.ocx.VirtualForeColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Strings pass through with no trimming or null check in this wrapper.
		/// </summary>
		[DispId(75)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VirtualText
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("VirtualText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VirtualText;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("VirtualText", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.VirtualText = value;
			}
		}

		/// <summary>
		/// Another TreeViewLib enum forwarded without conversion.
		/// </summary>
		[DispId(76)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumTipsType TipsType
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsType", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TipsType;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsType", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TipsType = value;
			}
		}

		/// <summary>
		/// A bool forwarded unchanged; it has no link in this wrapper to TipsType or TipsPosition.
		/// </summary>
		[DispId(77)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TipsOnScroll
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsOnScroll", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TipsOnScroll;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsOnScroll", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TipsOnScroll = value;
			}
		}

		/// <summary>
		/// The TipsPosition enum is forwarded as is, like TipsType above.
		/// </summary>
		[DispId(78)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumTipsPosn TipsPosition
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsPosition", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TipsPosition;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsPosition", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TipsPosition = value;
			}
		}

		/// <summary>
		/// An Int16 forwarded untouched, with the same unchecked-cast caveat as CheckXOffset.
		/// </summary>
		[DispId(79)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 TipsDistance
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsDistance", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TipsDistance;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("TipsDistance", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TipsDistance = value;
			}
		}

		/// <summary>
		/// ComAliasName records that the control holds a stdole.StdPicture, while .NET callers work
		/// with an Image; both accessors convert.
		/// </summary>
		[DispId(80)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
		public virtual System.Drawing.Image RadioPicDown
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioPicDown", AxHost.ActiveXInvokeKind.PropertyGet);
				// GetPictureFromIPicture builds a .NET picture from the control's IPicture, and
				// the result is cast to Image for callers.
				return (System.Drawing.Image)AxHost.GetPictureFromIPicture(this.ocx.RadioPicDown);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioPicDown", AxHost.ActiveXInvokeKind.PropertySet);
				// GetIPictureFromPicture returns an object that is cast to stdole.StdPicture; if
				// that object does not support StdPicture, the cast throws InvalidCastException
				// before the control is touched.
				this.ocx.RadioPicDown = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Pairs with RadioPicDown and uses the same IPicture conversion in both directions.
		/// </summary>
		[DispId(81)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
		public virtual System.Drawing.Image RadioPicUp
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioPicUp", AxHost.ActiveXInvokeKind.PropertyGet);
				return (System.Drawing.Image)AxHost.GetPictureFromIPicture(this.ocx.RadioPicUp);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioPicUp", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.RadioPicUp = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// RadioXOffset and RadioYOffset are plain Int16 pass-throughs like the check offsets.
		/// </summary>
		[DispId(82)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 RadioXOffset
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RadioXOffset;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RadioXOffset = value;
			}
		}

		/// <summary>
		/// Vertical counterpart of RadioXOffset.
		/// </summary>
		[DispId(83)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 RadioYOffset
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RadioYOffset;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("RadioYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RadioYOffset = value;
			}
		}

		/// <summary>
		/// A bool forwarded unchanged; ScrollSpeed below is a separate Int16 setting with its own
		/// DispId.
		/// </summary>
		[DispId(84)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SmoothScroll
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SmoothScroll", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SmoothScroll;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SmoothScroll", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SmoothScroll = value;
			}
		}

		/// <summary>
		/// An Int16 forwarded without validation, so zero or negative values reach the control as
		/// given.
		/// </summary>
		[DispId(85)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 ScrollSpeed
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ScrollSpeed", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ScrollSpeed;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ScrollSpeed", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ScrollSpeed = value;
			}
		}

		/// <summary>
		/// Uses the same OLE color conversion as VirtualForeColor, under DispId 86.
		/// </summary>
		[DispId(86)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color NoFocusBackColor
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("NoFocusBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// Converted from the OLE color on each read, so the Color returned is built fresh
				// each time.
				return AxHost.GetColorFromOleColor(this.ocx.NoFocusBackColor);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("NoFocusBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.NoFocusBackColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Same conversion as NoFocusBackColor; the two colors are read and written independently.
		/// </summary>
		[DispId(87)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color NoFocusForeColor
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("NoFocusForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(this.ocx.NoFocusForeColor);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("NoFocusForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				// Packed into OLE color form before the write, as in VirtualForeColor.
				this.ocx.NoFocusForeColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// A bool forwarded unchanged, with the usual null guard.
		/// </summary>
		[DispId(88)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LabelEdit
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LabelEdit;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LabelEdit = value;
			}
		}

		/// <summary>
		/// The FocusType enum passes through without conversion.
		/// </summary>
		[DispId(89)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumFocus FocusType
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("FocusType", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FocusType;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("FocusType", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FocusType = value;
			}
		}

		/// <summary>
		/// A string property forwarded as is; reads and writes both go straight to the control.
		/// </summary>
		[DispId(90)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string EditText
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("EditText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.EditText;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("EditText", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.EditText = value;
			}
		}

		/// <summary>
		/// Although this reads as a count, it is writable here and forwarded as an Int16 without
		/// any check against other properties.
		/// </summary>
		[DispId(91)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 ImageListCount
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ImageListCount", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageListCount;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ImageListCount", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ImageListCount = value;
			}
		}

		/// <summary>
		/// Shares the enumAlign type with CheckAlign and HeaderPicAlign.
		/// </summary>
		[DispId(92)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumAlign PicAlign
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("PicAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PicAlign;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("PicAlign", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PicAlign = value;
			}
		}

		/// <summary>
		/// Uses the IPicture conversion described at RadioPicDown, for the control's BackImage.
		/// </summary>
		[DispId(93)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
		public virtual System.Drawing.Image BackImage
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertyGet);
				// The control's picture is converted to an Image each time the getter runs.
				return (System.Drawing.Image)AxHost.GetPictureFromIPicture(this.ocx.BackImage);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertySet);
				// An image that does not convert to a StdPicture fails at the cast, so the
				// control's BackImage is left as it was.
				this.ocx.BackImage = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// SortDirection, SortOnCase, SortColumn and SortArrows are separate pass-throughs; this
		/// wrapper neither orders nor combines writes to them.
		/// </summary>
		[DispId(94)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumSortDir SortDirection
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortDirection", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SortDirection;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortDirection", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SortDirection = value;
			}
		}

		[DispId(95)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SortOnCase
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortOnCase", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SortOnCase;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortOnCase", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SortOnCase = value;
			}
		}

		/// <summary>
		/// The column index is forwarded as an Int16 without a bounds check.
		/// </summary>
		[DispId(96)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 SortColumn
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortColumn", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SortColumn;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortColumn", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SortColumn = value;
			}
		}

		[DispId(97)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SortArrows
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortArrows", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SortArrows;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SortArrows", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SortArrows = value;
			}
		}

		/// <summary>
		/// The ArrowAlign enum is forwarded untouched, like the other enum properties.
		/// </summary>
		[DispId(98)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumArrowAlign ArrowAlign
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ArrowAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ArrowAlign;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ArrowAlign", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ArrowAlign = value;
			}
		}

		/// <summary>
		/// ArrowXOffset and ArrowYOffset are Int16 pass-throughs like the check and radio offsets.
		/// </summary>
		[DispId(99)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 ArrowXOffset
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ArrowXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ArrowXOffset;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ArrowXOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ArrowXOffset = value;
			}
		}

		[DispId(100)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 ArrowYOffset
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ArrowYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ArrowYOffset;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ArrowYOffset", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ArrowYOffset = value;
			}
		}

		/// <summary>
		/// Typed Int16 rather than bool, so callers pass a numeric value that goes to the control
		/// unchanged.
		/// </summary>
		[DispId(101)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 SmallIcons
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SmallIcons", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SmallIcons;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("SmallIcons", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SmallIcons = value;
			}
		}

		/// <summary>
		/// Uses the same StdPicture conversion and cast rules as RadioPicDown.
		/// </summary>
		[DispId(102)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")]
        public virtual System.Drawing.Image CheckPicDisabled
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckPicDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
				return (System.Drawing.Image)AxHost.GetPictureFromIPicture(this.ocx.CheckPicDisabled);
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("CheckPicDisabled", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.CheckPicDisabled = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// A plain int read and written with no conversion in either direction.
		/// </summary>
		[DispId(103)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ControlPointer
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ControlPointer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ControlPointer;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("ControlPointer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlPointer = value;
			}
		}

		/// <summary>
		/// The last property in the DispId run (104); it shares enumAlign with CheckAlign and
		/// PicAlign.
		/// </summary>
		[DispId(104)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TreeViewLib.enumAlign HeaderPicAlign
		{
			get
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("HeaderPicAlign", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HeaderPicAlign;
			}
			set
			{
				if(ocx == null) throw new AxHost.InvalidActiveXStateException("HeaderPicAlign", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HeaderPicAlign = value;
			}
		}
	}
}
