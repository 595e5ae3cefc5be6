#pragma warning disable 1591

namespace AxCTLISTLib
{
    public partial class AxctList 
    {
        /// <summary>
        /// Hidden stops the Windows Forms designer from writing this property into generated
        /// initialization code, so a value chosen at design time is not kept this way. DispId(67)
        /// is the COM dispatch ID for the property. The IDs in this block run without gaps from 67
        /// to 102, one for each of the 36 properties.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(67)
        ]

        public virtual CTLISTLib.enumSortDir SortDirection
        {
            // The getter's work is the null guard plus one read; the wrapper stores no copy of its
            // own, so each read asks the control again.
            get
            {
                // Casting ocx to object makes this a plain reference comparison, so no overloaded
                // == on ocx's type can run. The check comes before the member access, so an absent
                // control surfaces as InvalidActiveXStateException naming the property and
                // PropertyGet rather than as a NullReferenceException.
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enum value is returned as it is; the wrapper does not check it against the
                // declared members of enumSortDir.
                return ocx.SortDirection;
            }
            set
            {
                // The setter repeats the guard with PropertySet, so the exception tells a failed
                // write apart from a failed read of the same property.
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The assignment goes straight to ocx with no range or value check, so any
                // rejection of a bad value can only come from the control.
                ocx.SortDirection = value;
            }
        }

        /// <summary>
        /// Like every property in this block, this one is virtual, so a derived wrapper can
        /// override it. An override that skips base still has to do its own null check on ocx to
        /// give the same exception.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(68)
        ]

        public virtual bool SortOnCase
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortOnCase", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A bool crosses unchanged in both directions, so, unlike the picture, font and
                // color properties, no conversion helper is involved.
                return ocx.SortOnCase;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortOnCase", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The value is written through immediately; there is no batching, so setting
                // several sort properties in a row makes one call on ocx per property.
                ocx.SortOnCase = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(69)
        ]

        public virtual bool SortArrows
        {
            get
            {
                // The same guard-then-read pattern applies; the string "SortArrows" passed to the
                // exception must match the property name for the message to point at the right
                // member.
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortArrows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SortArrows;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortArrows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written through as a plain bool with no conversion.
                ocx.SortArrows = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM-side type is stdole.StdPicture while the .NET property
        /// is typed as System.Drawing.Image; the two accessors bridge the types in opposite
        /// directions.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(70),
        System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")
        ]

        public virtual System.Drawing.Image CheckPicDown
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPicDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // GetPictureFromIPicture turns the COM picture into a .NET picture object. The
                // explicit cast to Image then throws InvalidCastException if that object is not an
                // Image.
                return (System.Drawing.Image) GetPictureFromIPicture(ocx.CheckPicDown);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPicDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // GetIPictureFromPicture builds a COM picture from the Image. The explicit cast to
                // stdole.StdPicture throws InvalidCastException if the result does not support
                // that type, and in that case ocx is never assigned.
                ocx.CheckPicDown = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(71),
        System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")
        ]

        public virtual System.Drawing.Image CheckPicUp
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPicUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Same conversion path as CheckPicDown: the COM picture is converted first and
                // then cast to Image.
                return (System.Drawing.Image) GetPictureFromIPicture(ocx.CheckPicUp);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPicUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The conversion and cast both finish before the assignment, so a failure in
                // either leaves the control's current picture in place.
                ocx.CheckPicUp = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(72)
        ]

        public virtual string BreakChar
        {
            get
            {
                // The string is returned exactly as ocx reports it, with no trimming or length
                // check in the wrapper.
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BreakChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BreakChar;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BreakChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The wrapper applies no length or content check, so whatever string is given,
                // null included, is handed to ocx as is.
                ocx.BreakChar = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(73)
        ]

        public virtual short SubColumnStart
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubColumnStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // short limits the value to the range -32768 through 32767; the wrapper adds no
                // narrower bounds.
                return ocx.SubColumnStart;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubColumnStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The wrapper does not compare SubColumnStart with SubColumnEnd, so when both are
                // set, each assignment reaches ocx on its own, in the order the caller writes
                // them.
                ocx.SubColumnStart = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(74)
        ]

        public virtual short SubColumnEnd
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubColumnEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Returned as the raw 16-bit value from ocx, with no relation to SubColumnStart
                // checked on the way out.
                return ocx.SubColumnEnd;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubColumnEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Like SubColumnStart, this is written alone, so for a short time after one of the
                // pair is set the two values may not agree.
                ocx.SubColumnEnd = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(75)
        ]

        public virtual bool SmoothScroll
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmoothScroll", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A bool passes through unchanged.
                return ocx.SmoothScroll;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmoothScroll", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SmoothScroll = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(76)
        ]

        public virtual short ScrollSpeed
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Read back as a 16-bit value. Code that widens it to int keeps the sign, so a
                // stored -1 arrives as -1, not 65535.
                return ocx.ScrollSpeed;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // A caller holding an int needs an explicit cast to short. In an unchecked
                // context, 40000 wraps to -25536 (40000 - 65536) before it ever reaches ocx.
                ocx.ScrollSpeed = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(77)
        ]

        public virtual short ImageListCount
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The count is whatever ocx reports; the wrapper keeps no image list of its own to
                // check it against.
                return ocx.ImageListCount;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written through with no check that the value is non-negative; a negative short
                // is passed to ocx unchanged.
                ocx.ImageListCount = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(78)
        ]

        public virtual bool SmallIcons
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallIcons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A bool passes straight through from ocx.
                return ocx.SmallIcons;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallIcons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // No conversion is done; the new flag reaches ocx in the same call.
                ocx.SmallIcons = value;
            }
        }

        /// <summary>
        /// As with the check pictures, the COM-side type is stdole.StdPicture and the .NET side is
        /// Image.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(79),
        System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")
        ]

        public virtual System.Drawing.Image BackImage
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The COM background picture is converted by GetPictureFromIPicture and then cast
                // to Image, which throws InvalidCastException if the converted object is another
                // kind of picture.
                return (System.Drawing.Image) GetPictureFromIPicture(ocx.BackImage);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The Image is turned into a COM picture and cast to stdole.StdPicture before
                // assignment, so a failed cast leaves the current background unchanged.
                ocx.BackImage = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// ComAliasName System.UInt32 marks the COM-side value as an unsigned OLE color, while
        /// callers see System.Drawing.Color.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(80),
        System.Runtime.InteropServices.ComAliasName("System.UInt32")
        ]

        public virtual System.Drawing.Color NoFocusBackColor
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoFocusBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // GetColorFromOleColor decodes a value in the 0x00BBGGRR layout, so a stored
                // 0x000000FF comes back as red with components (255, 0, 0).
                return GetColorFromOleColor(ocx.NoFocusBackColor);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoFocusBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // GetOleColorFromColor packs the Color into that layout. The alpha channel has no
                // place in it, so Color.FromArgb(128, 255, 0, 0) is stored the same as opaque red,
                // 0x000000FF, and reads back opaque.
                ocx.NoFocusBackColor = GetOleColorFromColor(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(81),
        System.Runtime.InteropServices.ComAliasName("System.UInt32")
        ]

        public virtual System.Drawing.Color NoFocusForeColor
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoFocusForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Decoded the same way as NoFocusBackColor; any transparency set earlier is not
                // recovered on read.
                return GetColorFromOleColor(ocx.NoFocusForeColor);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoFocusForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Converted to an OLE color before the write. For example, Color.FromArgb(0, 0,
                // 255) becomes 0x00FF0000 because blue sits in the high byte of the layout.
                ocx.NoFocusForeColor = GetOleColorFromColor(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(82)
        ]

        public virtual bool LabelEdit
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LabelEdit", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A bool read straight from ocx.
                return ocx.LabelEdit;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LabelEdit", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written through unchanged; nothing in the wrapper reacts to the flag changing.
                ocx.LabelEdit = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(83)
        ]

        public virtual CTLISTLib.enumSelectStyle SelectedStyle
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enumSelectStyle value is returned without validation against its declared
                // members.
                return ocx.SelectedStyle;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // An out-of-range enum value, for example one built by casting an int, is passed
                // to ocx unchecked, because C# enums accept any value of their underlying type.
                ocx.SelectedStyle = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(84)
        ]

        public virtual CTLISTLib.enumArrowAlign ArrowAlign
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ArrowAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enum is returned as ocx reports it.
                return ocx.ArrowAlign;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ArrowAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Passed through with no check; any value of the underlying type reaches ocx.
                ocx.ArrowAlign = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(85)
        ]

        public virtual short ArrowXOffset
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ArrowXOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The offset is a raw short from ocx, with no scaling or unit conversion applied
                // by the wrapper.
                return ocx.ArrowXOffset;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ArrowXOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Negative values and values beyond the control's visible area are not clamped
                // here.
                ocx.ArrowXOffset = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(86)
        ]

        public virtual short ArrowYOffset
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ArrowYOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Same raw 16-bit read as ArrowXOffset.
                return ocx.ArrowYOffset;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ArrowYOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written unchanged; X and Y offsets are separate calls, so setting both takes two
                // round trips to ocx.
                ocx.ArrowYOffset = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(87),
        System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")
        ]

        public virtual System.Drawing.Image CheckPicDisabled
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPicDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Converted and cast like the other check pictures; the cast throws
                // InvalidCastException if the converted object is not an Image.
                return (System.Drawing.Image) GetPictureFromIPicture(ocx.CheckPicDisabled);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPicDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The COM picture is built and cast before the assignment, so an
                // InvalidCastException leaves the control's current picture in place.
                ocx.CheckPicDisabled = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// The COM-side type is stdole.StdFont and the .NET side is System.Drawing.Font; the getter
        /// and setter convert in opposite directions.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(88),
        System.Runtime.InteropServices.ComAliasName("stdole.StdFont")
        ]

        public virtual System.Drawing.Font PrintTitleFont
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // GetFontFromIFont converts the COM font into a Font. Unlike the picture getters,
                // no extra cast is applied to its result.
                return GetFontFromIFont(ocx.PrintTitleFont);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // GetIFontFromFont builds a COM font from the Font, and the explicit cast to
                // stdole.StdFont throws InvalidCastException before assignment if the result lacks
                // that type.
                ocx.PrintTitleFont = (stdole.StdFont)GetIFontFromFont(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(89)
        ]

        public virtual string PrintTitle
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The title string is returned exactly as ocx holds it.
                return ocx.PrintTitle;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // No length or content check is made, so null or empty strings reach ocx
                // unchanged.
                ocx.PrintTitle = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(90)
        ]

        public virtual string PrintSubTitle
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSubTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Returned as held by ocx, separate from PrintTitle.
                return ocx.PrintSubTitle;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSubTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written independently of PrintTitle; setting one never touches the other.
                ocx.PrintSubTitle = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(91)
        ]

        public virtual short PageXOffset
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageXOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A raw short read from ocx with no unit conversion.
                return ocx.PageXOffset;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageXOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written unchanged, and negative offsets are not rejected by the wrapper.
                ocx.PageXOffset = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(92)
        ]

        public virtual short PageYOffset
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageYOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Same raw read as PageXOffset.
                return ocx.PageYOffset;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageYOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Set on its own, so the horizontal offset is unaffected.
                ocx.PageYOffset = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(93)
        ]

        public virtual short PrintOffset
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A plain 16-bit value from ocx.
                return ocx.PrintOffset;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Passed through with no bounds check beyond the short range of -32768 to 32767.
                ocx.PrintOffset = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(94)
        ]

        public virtual CTLISTLib.enumAlign PrintTitleAlign
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitleAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enumAlign value is returned without validation.
                return ocx.PrintTitleAlign;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTitleAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Any value of the enum's underlying type, declared or not, is passed to ocx.
                ocx.PrintTitleAlign = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(95),
        System.Runtime.InteropServices.ComAliasName("System.UInt32")
        ]

        public virtual System.Drawing.Color PrintBackColor
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Decoded from the 0x00BBGGRR OLE layout into a Color, always opaque.
                return GetColorFromOleColor(ocx.PrintBackColor);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Packed before the write. For example, Color.FromArgb(0, 128, 0) becomes
                // 0x00008000, with green in the middle byte, and its alpha is dropped.
                ocx.PrintBackColor = GetOleColorFromColor(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(96)
        ]

        public virtual int ControlPointer
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // An int crosses unchanged in both directions; the wrapper attaches no meaning to
                // the number and converts nothing.
                return ocx.ControlPointer;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The int is assigned as given, with no check on its value.
                ocx.ControlPointer = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(97)
        ]

        public virtual short AlternateItems
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlternateItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A raw short from ocx with no interpretation by the wrapper.
                return ocx.AlternateItems;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlternateItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written through unchanged; zero and negative values are not filtered here.
                ocx.AlternateItems = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(98),
        System.Runtime.InteropServices.ComAliasName("stdole.StdPicture")
        ]

        public virtual System.Drawing.Image MouseIcon
        {
            // Picture getter following the same path as the other stdole.StdPicture properties.
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // GetPictureFromIPicture converts the COM cursor picture, and the cast to Image
                // throws InvalidCastException if the result is not an Image.
                return (System.Drawing.Image) GetPictureFromIPicture(ocx.MouseIcon);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The Image is converted to a COM picture and cast before assignment, so on a
                // failed cast the control keeps its current icon.
                ocx.MouseIcon = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(99)
        ]

        public virtual CTLISTLib.enumMousePointer MousePointer
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enumMousePointer value is returned as ocx reports it.
                return ocx.MousePointer;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Passed through with no check that the value pairs sensibly with MouseIcon; each
                // property is written on its own.
                ocx.MousePointer = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(100)
        ]

        public virtual short MouseIndex
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // A raw short read from ocx.
                return ocx.MouseIndex;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Written unchanged, with no range check against any list size.
                ocx.MouseIndex = value;
            }
        }

        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(101)
        ]

        public virtual CTLISTLib.enumBorderType PreColumnBorder
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PreColumnBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enumBorderType value is returned without validation.
                return ocx.PreColumnBorder;
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PreColumnBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Any value of the enum's underlying type is forwarded to ocx unchecked.
                ocx.PreColumnBorder = value;
            }
        }

        /// <summary>
        /// ComAliasName System.UInt32 marks an OLE color on the COM side, with System.Drawing.Color
        /// on the .NET side, as with the other color properties.
        /// </summary>
        [
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.Runtime.InteropServices.DispId(102),
        System.Runtime.InteropServices.ComAliasName("System.UInt32")
        ]

        public virtual System.Drawing.Color PreColumnBackColor
        {
            get
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PreColumnBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // Decoded from 0x00BBGGRR. For example, 0x00FFFFFF reads back as white (255, 255,
                // 255), opaque.
                return GetColorFromOleColor(ocx.PreColumnBackColor);
            }
            set
            {
                if ((object)ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PreColumnBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // Packed into the OLE layout before the write, with alpha discarded, so two colors
                // that differ only in transparency store the same value.
                ocx.PreColumnBackColor = GetOleColorFromColor(value);
            }
        }

    }
}
#pragma warning restore 1591
