#pragma warning disable 1591

namespace AxTreeViewLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    [DefaultEvent("Change")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{e169f29e-b46e-4eb5-bd5a-613a435b5b7f}")]
    public partial class AxctTree : AxHost
    {
        
        /// <summary>
        /// Typed interface to the hosted control and the only route by which the properties reach
        /// it. While it is null, Enabled and Font answer from the AxHost base and every other
        /// accessor throws, so code that runs before the control is attached must accept the base
        /// values or catch InvalidActiveXStateException.
        /// </summary>
        private TreeViewLib._DctTree ocx;
        
        /// <summary>
        /// Holds the AxctTreeEventMulticaster instance for this wrapper; none of the property
        /// accessors below read or write it, so changing them does not alter how it is set up.
        /// </summary>
        private AxctTreeEventMulticaster eventMulticaster;
        
        /// <summary>
        /// AxHost connection-point cookie, the handle of an event-sink subscription on the COM
        /// object; keeping it is what allows Disconnect to be called on that subscription later.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegates for the wrapper's events, one field per event, each null until a
        /// handler is added, so a raise has to test for null before invoking. The fields typed
        /// System.EventHandler carry plain EventArgs, while the onEx fields use the
        /// control-specific _DctTreeEvents_ handler types.
        /// </summary>
        private System.EventHandler onStartDragOutEvent;

        private System.EventHandler onFirstDrawEvent;

        private _DctTreeEvents_MouseMoveEventHandler onExMouseMoveEvent;

        private _DctTreeEvents_MouseDownEventHandler onExMouseDownEvent;

        private _DctTreeEvents_MouseUpEventHandler onExMouseUpEvent;

        private _DctTreeEvents_KeyDownEventHandler onExKeyDownEvent;

        private _DctTreeEvents_KeyPressEventHandler onExKeyPressEvent;

        private _DctTreeEvents_KeyUpEventHandler onExKeyUpEvent;

        private _DctTreeEvents_ChangeEventHandler onExChangeEvent;

        private _DctTreeEvents_CollapseEventHandler onExCollapseEvent;

        private _DctTreeEvents_ExpandEventHandler onExExpandEvent;

        private _DctTreeEvents_DropNodeEventHandler onExDropNodeEvent;

        private _DctTreeEvents_RightClickEventHandler onExRightClickEvent;

        private _DctTreeEvents_DragNodeEventHandler onExDragNodeEvent;

        private _DctTreeEvents_ClickClipEventHandler onExClickClipEvent;

        private _DctTreeEvents_NodeOverEventHandler onExNodeOverEvent;

        private _DctTreeEvents_CtrlErrorEventHandler onExCtrlErrorEvent;

        private _DctTreeEvents_ColumnResizeEventHandler onExColumnResizeEvent;

        private _DctTreeEvents_GetNodeEventHandler onExGetNodeEvent;

        private System.EventHandler onClickEvent;

        private _DctTreeEvents_SetTipsEventHandler onExSetTipsEvent;

        private _DctTreeEvents_AfterLabelEditEventHandler onExAfterLabelEditEvent;

        private _DctTreeEvents_SetLabelEditEventHandler onExSetLabelEditEvent;

        private _DctTreeEvents_CheckClickEventHandler onExCheckClickEvent;

        private _DctTreeEvents_RadioClickEventHandler onExRadioClickEvent;

        private _DctTreeEvents_BeforeLabelEditEventHandler onExBeforeLabelEditEvent;

        private _DctTreeEvents_PreSortEventHandler onExPreSortEvent;

        private _DctTreeEvents_HeaderClickEventHandler onExHeaderClickEvent;

        private _DctTreeEvents_HeaderDblClickEventHandler onExHeaderDblClickEvent;

        private System.EventHandler onDblClickEvent;

        private _DctTreeEvents_NodeClickEventHandler onExNodeClickEvent;

        private _DctTreeEvents_ColumnSortedEventHandler onExColumnSortedEvent;

        private _DctTreeEvents_PrePrintEventHandler onExPrePrintEvent;
        
        /// <summary>
        /// Passes the class id, without braces, to AxHost, which creates the COM object from it.
        /// Keep it equal to the id in the ClsidAttribute above so both name the same control.
        /// </summary>
        public AxctTree() : 
                base("e169f29e-b46e-4eb5-bd5a-613a435b5b7f")
        {
            // Gives AxHost the AboutBox method as its about-box delegate, so AxHost calls it
            // whenever the control's about box is requested.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Overrides Control.Enabled with the standard negative dispatch id of the stock Enabled
        /// property, so the Windows Forms state and the control's own state are read and written
        /// together.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // The control is asked only when it exists and PropsValid confirms its properties
                // can be queried. Otherwise base.Enabled is returned, so a read before attachment
                // never throws, unlike the custom properties further down.
                if ((this.ocx != null))
                {
                    if (this.PropsValid())
                    {
                        return this.ocx.Enabled;
                    }
                }
                return base.Enabled;
            }
            set
            {
                // The base value is written first and unconditionally, so it is recorded even
                // while ocx is null; the control receives the same value only if it exists.
                // Example: setting false before attachment leaves base.Enabled false, and the
                // getter returns false through the fallback.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Overrides Control.Font. Hidden serialization keeps the designer from writing the font
        /// into designer code, and ComAliasName records that the COM side uses stdole.StdFont
        /// rather than System.Drawing.Font.
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public override Font Font
        {
            get
            {
                if ((this.ocx != null))
                {
                    if (this.PropsValid())
                    {
                        // GetFontFromIFont converts the control's OLE font on every read, with no
                        // cached copy here, so later changes made inside the control are reflected
                        // on the next read.
                        return GetFontFromIFont(this.ocx.Font);
                    }
                }
                return base.Font;
            }
            set
            {
                // As with Enabled, the base font is stored first. The control receives it only
                // when attached: GetIFontFromFont converts it, and the result is cast to
                // stdole.StdFont because that is the type the interface property takes.
                base.Font = value;
                if ((this.ocx != null))
                {
                    this.ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Window handle of the hosted control as an int, hidden from the property grid by
        /// Browsable(false). There is no fallback here: a get or set before ocx exists throws
        /// InvalidActiveXStateException naming the property and the kind of access.
        /// </summary>
        [DispId(-515)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                // Throwing instead of returning 0 lets a caller tell an unattached control from a
                // zero handle.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// The COM member is BackColor. The Ctl prefix keeps this property separate from the
        /// inherited Control.BackColor, which this class does not override, so the two can hold
        /// different colors. On the COM side the value is an OLE color carried as UInt32.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CtlBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor decodes the OLE value, which stores red in the low byte and
                // blue in the third byte. So 0x000000FF reads back as red (255, 0, 0), and
                // 0x00FF0000 reads back as blue.
                return GetColorFromOleColor(this.ocx.BackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs a Color the other way: Color.Blue (0, 0, 255) becomes
                // 0x00FF0000. Alpha has no place in that value, so a semi-transparent color reads
                // back opaque on the next get.
                this.ocx.BackColor = GetOleColorFromColor(value);
            }
        }
        
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CtlForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ForeColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Enum values go to the control unchanged with no range check here. Any enumBorder value,
        /// including an integer cast to the enum, reaches the control as it is.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TreeViewLib.enumBorder BorderType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderType = value;
            }
        }
        
        /// <summary>
        /// Uses the same OLE color helpers as CtlBackColor, so the same byte order and the same
        /// loss of alpha apply.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BorderColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BorderColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Like BorderType, the enumLoadType value is handed over unchanged in both directions.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TreeViewLib.enumLoadType LoadType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoadType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoadType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoadType = value;
            }
        }
        
        /// <summary>
        /// The type is a 16-bit short, so values are limited to -32768 through 32767. An int such
        /// as 40000 has to be cast by the caller and, in an unchecked context, wraps to -25536
        /// (40000 − 65536) before it reaches the control.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short HeightOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeightOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HeightOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeightOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeightOffset = value;
            }
        }
        
        /// <summary>
        /// Each offset setter makes its own COM call after its own null check, so setting
        /// TextXOffset and TextYOffset together means two separate writes.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TextXOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextXOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextXOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextXOffset = value;
            }
        }
        
        /// <summary>
        /// Shares the 16-bit range limit of the other short offsets.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TextYOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextYOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextYOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextYOffset = value;
            }
        }
        
        /// <summary>
        /// Image on the .NET side and StdPicture on the COM side. Each get converts the control's
        /// picture with GetPictureFromIPicture instead of returning a stored Image.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image PictureClose
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureClose", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.PictureClose);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureClose", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture converts the Image, and the result is cast to
                // stdole.StdPicture because that is the type the interface property takes.
                // PictureMinus, PictureOpen, PicturePlus and PictureLeaf repeat this pattern
                // exactly.
                this.ocx.PictureClose = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image PictureMinus
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureMinus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.PictureMinus);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureMinus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PictureMinus = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image PictureOpen
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureOpen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.PictureOpen);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureOpen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PictureOpen = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image PicturePlus
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicturePlus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.PicturePlus);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicturePlus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicturePlus = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual Image PictureLeaf
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureLeaf", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.PictureLeaf);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureLeaf", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PictureLeaf = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// The enumPicType value passes through unchanged, with no validation in the wrapper.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TreeViewLib.enumPicType PictureType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PictureType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PictureType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PictureType = value;
            }
        }
        
        /// <summary>
        /// bool is passed straight to the interface. Any COM boolean conversion happens in the
        /// interop layer, not here.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TreeLines
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TreeLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TreeLines;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TreeLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreeLines = value;
            }
        }
        
        /// <summary>
        /// Same OLE color conversion as the other color properties: Color.Red is written as
        /// 0x000000FF.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TreeLineColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TreeLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TreeLineColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TreeLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreeLineColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// PicXOffset and PicYOffset, like the text offsets, are 16-bit and written in separate
        /// calls.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PicXOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicXOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicXOffset = value;
            }
        }
        
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PicYOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicYOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicYOffset = value;
            }
        }
        
        /// <summary>
        /// The selection colors use the same OLE conversion, so a color with alpha below 255 loses
        /// its transparency when stored.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color SelectedBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.SelectedBackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectedBackColor = GetOleColorFromColor(value);
            }
        }
        
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color SelectedForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.SelectedForeColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectedForeColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A 32-bit int passed through with no range or sign check here; whatever limits apply are
        /// enforced by the control.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Selected
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Selected;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Selected = value;
            }
        }
        
        /// <summary>
        /// The bool flags MultiLine and MultiSelect each forward with their own null check and
        /// never fall back to a base value.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiLine
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiLine;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiLine = value;
            }
        }
        
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiSelect
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiSelect;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiSelect = value;
            }
        }
        
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HorzScroll
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HorzScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HorzScroll = value;
            }
        }
        
        /// <summary>
        /// HorzRange is a short, so the 16-bit limit applies, while Selected and ListCount use the
        /// full int range.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short HorzRange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HorzRange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HorzRange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HorzRange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HorzRange = value;
            }
        }
        
        /// <summary>
        /// Exposed with both get and set, so writes are forwarded to the control exactly like reads
        /// and are not blocked by the wrapper.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ListCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ListCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ListCount = value;
            }
        }
        
        /// <summary>
        /// Dispatch ids 227 to 229 sit between 26 and 27 in declaration order. Each accessor calls
        /// the interface member of the same name, so the order of declaration here has no effect on
        /// which member is reached.
        /// </summary>
        [DispId(227)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintAllNodes
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintAllNodes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintAllNodes;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintAllNodes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintAllNodes = value;
            }
        }
        
        /// <summary>
        /// Strings pass to the control as they are: null is not turned into an empty string, and no
        /// length limit is applied here.
        /// </summary>
        [DispId(228)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PrintTitle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintTitle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintTitle = value;
            }
        }
        
        /// <summary>
        /// Same unmodified string forwarding as PrintTitle.
        /// </summary>
        [DispId(229)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PrintSubTitle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintSubTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintSubTitle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintSubTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintSubTitle = value;
            }
        }
        
        /// <summary>
        /// Whatever string is assigned is forwarded unchanged, with no check that it is non-empty
        /// or a single character.
        /// </summary>
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PathSeparator
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PathSeparator;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PathSeparator = value;
            }
        }
        
        /// <summary>
        /// Another 16-bit short property, bounded to -32768 through 32767 by its type alone.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short HideLines
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HideLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HideLines;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HideLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HideLines = value;
            }
        }
        
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TipsDisplay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TipsDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TipsDisplay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TipsDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TipsDisplay = value;
            }
        }
        
        /// <summary>
        /// A short, so the largest delay that can be passed is 32767. The unit is not converted
        /// here and goes to the control as given.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TipsDelay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TipsDelay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TipsDelay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TipsDelay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TipsDelay = value;
            }
        }
        
        /// <summary>
        /// Follows the same contract as every non-stock property: no fallback value, and
        /// InvalidActiveXStateException on any get or set while ocx is null.
        /// </summary>
        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CloseOnCollapse
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CloseOnCollapse", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CloseOnCollapse;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CloseOnCollapse", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CloseOnCollapse = value;
            }
        }
    }
}
#pragma warning restore 1591
