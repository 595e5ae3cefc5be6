/*
 * Hosts a COM ActiveX drop-down menu control as a Windows Forms control. AxHost creates the COM
 * object from the class id, AttachInterfaces stores its dispatch interface in ocx, and the
 * properties and methods here pass each call on to ocx. Colors are converted between
 * System.Drawing.Color and OLE color integers, and images between System.Drawing.Image and
 * StdPicture, using AxHost's static helpers. Events go the other way: CreateSink connects a sink
 * object to the control's connection point, and the internal Raise methods call the handlers added
 * through the three public events. Warning 1591, missing XML doc comments on public members, is
 * turned off here and turned back on at the end.
 */
#pragma warning disable 1591

namespace AxCTDROPMENULib {
    
    
    /// <summary>
    ///AxctDropMenu Wrapper class 
    /// </summary>
    [System.ComponentModel.DefaultEvent("ItemClick")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{f590c81d-9456-409b-8d61-999fb8b335e6}")]
    public class AxctDropMenu : AxHost {
        
        /// <summary>
        /// Dispatch interface of the hosted COM control. It stays null until AttachInterfaces
        /// succeeds, and every forwarding member below tests it before use. AttachInterfaces
        /// swallows its exceptions, so a failed cast there also leaves it null.
        /// </summary>
        private CTDROPMENULib._DctDropMenu ocx;
        
        /// <summary>
        /// Sink object built in CreateSink with a reference to this wrapper and handed to the
        /// connection point as the callback target. Held in a field next to the cookie for the life
        /// of the connection.
        /// </summary>
        private AxctDropMenuEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink, which DetachSink disconnects. It stays
        /// null if CreateSink never ran or threw before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for ItemClick. It is changed only through the lock-free add and remove
        /// accessors and read by RaiseOnItemClick. Null means no handler is attached.
        /// </summary>
        private _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent;
        
        /// <summary>
        /// Backing delegate for ItemOver, kept in the same way as the ItemClick field above.
        /// </summary>
        private _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent;
        
        /// <summary>
        /// Backing delegate for CtrlError, kept in the same way as the ItemClick field above.
        /// </summary>
        private _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent;
        
        /// <summary>
        /// Passes the control's class id to AxHost, which uses it to create the COM object. It is
        /// the same value as in ClsidAttribute above, so the two have to be kept in step.
        /// </summary>
        public AxctDropMenu() : 
                base("f590c81d-9456-409b-8d61-999fb8b335e6") {
            // Registers AboutBox with AxHost's about-box support. Invoking it there runs the same
            // null guard as a direct call.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Overrides Control.Enabled so the flag is held by both the host control and the COM
        /// control. -514 is the standard OLE dispatch id for the stock Enabled property.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        [System.ComponentModel.Browsable(true)]
        public override bool Enabled {
            get {
                // Reads from the COM control only once ocx is attached and AxHost reports its
                // properties as valid. Before that, the value tracked by the base Control is
                // returned, so this getter never throws for a missing control.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                else {
                    return base.Enabled;
                }
            }
            set {
                // Base is set first and always, so a value set before the control exists is kept
                // by Control and returned by the getter's fallback. The COM control receives the
                // value only if ocx is already attached at the time of the set.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM side types this color as an unsigned 32-bit OLE color,
        /// while the wrapper exposes a Color. Hidden serialization stops the designer from writing
        /// the property into generated form code.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual System.Drawing.Color SelectBackColor {
            get {
                // Every forwarding accessor in this file repeats this guard. With no attached
                // control there is nothing to forward to, so the call fails with
                // InvalidActiveXStateException naming the member and whether it was a get, a set
                // or a method call.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // OLE colors keep red in the low byte. An OLE value of 0x00302010 therefore
                // becomes a Color with R=16, G=32, B=48 and full alpha.
                return GetColorFromOleColor(this.ocx.SelectBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the other way: Color.FromArgb(128, 16, 32, 48) becomes 0x00302010. The
                // alpha of 128 is lost, because an OLE color has no alpha field.
                this.ocx.SelectBackColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual System.Drawing.Color SelectForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Same conversion as SelectBackColor. The value is fetched from the control on
                // every read, and nothing is cached on the .NET side.
                return GetColorFromOleColor(this.ocx.SelectForeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written through at once. The uint cast matches the unsigned slot recorded by
                // ComAliasName.
                this.ocx.SelectForeColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual System.Drawing.Color SelectBorderColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read is a fresh COM call followed by the OLE-to-Color conversion described
                // under SelectBackColor.
                return GetColorFromOleColor(this.ocx.SelectBorderColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectBorderColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual System.Drawing.Color MenuBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the OLE color in the same way as the selection colors above.
                return GetColorFromOleColor(this.ocx.MenuBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to an OLE color and forwarded at once. A round trip keeps only R, G
                // and B, so a semi-transparent Color comes back opaque.
                this.ocx.MenuBackColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual System.Drawing.Color MenuForeColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.MenuForeColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Same write path as MenuBackColor, which means any alpha in value is dropped on
                // the way in.
                this.ocx.MenuForeColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual System.Drawing.Color MenuMarginColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuMarginColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the OLE color on each read, like the other color getters.
                return GetColorFromOleColor(this.ocx.MenuMarginColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuMarginColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded as an OLE color with the same alpha loss as the other color setters.
                this.ocx.MenuMarginColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual System.Drawing.Color MaskColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // MaskColor and the MaskBitmap flag below are separate dispatch members. Setting
                // one here does not touch the other.
                return GetColorFromOleColor(this.ocx.MaskColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted and forwarded like the other colors, and stored only in the COM
                // control.
                this.ocx.MaskColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual bool MaskBitmap {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Booleans need no conversion helper and pass straight through to the control.
                return this.ocx.MaskBitmap;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, with no checks on the .NET side.
                this.ocx.MaskBitmap = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual bool EmbossBitmap {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmbossBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read directly from the control on each call.
                return this.ocx.EmbossBitmap;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmbossBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, like MaskBitmap.
                this.ocx.EmbossBitmap = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool SmallIcons {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallIcons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read straight from the control, with nothing cached here.
                return this.ocx.SmallIcons;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallIcons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Passed through as given.
                this.ocx.SmallIcons = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual bool LimitSelect {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LimitSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read directly from the control.
                return this.ocx.LimitSelect;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LimitSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged. Any effect it has on selection is up to the COM control and
                // is not enforced here.
                this.ocx.LimitSelect = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual short MenuOffset {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned as the control reports it, with no range adjustment.
                return this.ocx.MenuOffset;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MenuOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded with no range check, so negative offsets reach the control as given.
                this.ocx.MenuOffset = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color DisableColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the OLE color on each read.
                return GetColorFromOleColor(this.ocx.DisableColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to an OLE color and forwarded, dropping any alpha.
                this.ocx.DisableColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color SubTextColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the OLE color on each read.
                return GetColorFromOleColor(this.ocx.SubTextColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to an OLE color and forwarded, like DisableColor.
                this.ocx.SubTextColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// The enum comes from the control's type library and passes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual CTDROPMENULib.enumAlign Alignment {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Alignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returned as the control reports it, with no mapping.
                return this.ocx.Alignment;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Alignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // C# allows casting any integer to an enum type, and this wrapper forwards the
                // value without checking it is a defined member.
                this.ocx.Alignment = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ControlPointer {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlPointer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlPointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, and no validation happens in this wrapper.
                this.ocx.ControlPointer = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual short ImageListCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Read fresh from the control. AddImage and RemoveImage below are separate calls,
                // and this wrapper does not change this value itself.
                return this.ocx.ImageListCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageListCount = value;
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual System.Drawing.Color MarginBackColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarginBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.MarginBackColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarginBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to an OLE color and forwarded, dropping any alpha.
                this.ocx.MarginBackColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color MarginBackColorTo {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarginBackColorTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the OLE color on each read.
                return GetColorFromOleColor(this.ocx.MarginBackColorTo);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarginBackColorTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded separately from MarginBackColor. How the two colors combine is up to
                // the control and MarginFillType.
                this.ocx.MarginBackColorTo = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual CTDROPMENULib.enumFillType MarginFillType {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarginFillType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MarginFillType;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarginFillType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged, with no check that the value is a defined enum member.
                this.ocx.MarginFillType = value;
            }
        }
        
        /// <summary>
        /// Custom accessors let several threads add or remove handlers without a lock.
        /// </summary>
        public event _DctDropMenuEvents_ItemClickEventHandler ItemClick {
            add {
                // Snapshot of the current invocation list. The loop below keeps retrying from the
                // latest value until its own swap succeeds.
                _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent_local = this._DctDropMenuEvents_ItemClickEvent;
                _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent_temp;
                do {
                    _DctDropMenuEvents_ItemClickEvent_temp = _DctDropMenuEvents_ItemClickEvent_local;
                    // Delegate.Combine builds a new delegate and leaves the one in the field
                    // untouched. With a null list it just returns value.
                    _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent_combined = ((_DctDropMenuEvents_ItemClickEventHandler)(System.Delegate.Combine(_DctDropMenuEvents_ItemClickEvent_temp, value)));
                    // CompareExchange stores the combined delegate only if the field still holds
                    // temp, and it returns whatever the field held. If another thread swapped A
                    // for B in between, it returns B, writes nothing, and the next pass combines
                    // onto B.
                    _DctDropMenuEvents_ItemClickEvent_local = System.Threading.Interlocked.CompareExchange(ref this._DctDropMenuEvents_ItemClickEvent, _DctDropMenuEvents_ItemClickEvent_combined, _DctDropMenuEvents_ItemClickEvent_temp);
                }
                while ((_DctDropMenuEvents_ItemClickEvent_local != _DctDropMenuEvents_ItemClickEvent_temp));
}
            // Same retry loop as add, using Remove instead of Combine.
            remove {
                _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent_local = this._DctDropMenuEvents_ItemClickEvent;
                _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent_temp;
                do {
                    _DctDropMenuEvents_ItemClickEvent_temp = _DctDropMenuEvents_ItemClickEvent_local;
                    // Remove takes out the last occurrence of value. If value was never added, the
                    // same list comes back. Removing the only handler gives null, so the Raise
                    // method then skips the call.
                    _DctDropMenuEvents_ItemClickEventHandler _DctDropMenuEvents_ItemClickEvent_removed = ((_DctDropMenuEvents_ItemClickEventHandler)(System.Delegate.Remove(_DctDropMenuEvents_ItemClickEvent_temp, value)));
                    _DctDropMenuEvents_ItemClickEvent_local = System.Threading.Interlocked.CompareExchange(ref this._DctDropMenuEvents_ItemClickEvent, _DctDropMenuEvents_ItemClickEvent_removed, _DctDropMenuEvents_ItemClickEvent_temp);
                }
                while ((_DctDropMenuEvents_ItemClickEvent_local != _DctDropMenuEvents_ItemClickEvent_temp));
}
        }
        
        /// <summary>
        /// Same lock-free pattern as ItemClick, over its own backing field.
        /// </summary>
        public event _DctDropMenuEvents_ItemOverEventHandler ItemOver {
            add {
                _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent_local = this._DctDropMenuEvents_ItemOverEvent;
                _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent_temp;
                do {
                    _DctDropMenuEvents_ItemOverEvent_temp = _DctDropMenuEvents_ItemOverEvent_local;
                    _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent_combined = ((_DctDropMenuEvents_ItemOverEventHandler)(System.Delegate.Combine(_DctDropMenuEvents_ItemOverEvent_temp, value)));
                    // A lost race leaves the field as it is, and the loop retries with the value
                    // returned here.
                    _DctDropMenuEvents_ItemOverEvent_local = System.Threading.Interlocked.CompareExchange(ref this._DctDropMenuEvents_ItemOverEvent, _DctDropMenuEvents_ItemOverEvent_combined, _DctDropMenuEvents_ItemOverEvent_temp);
                }
                while ((_DctDropMenuEvents_ItemOverEvent_local != _DctDropMenuEvents_ItemOverEvent_temp));
}
            remove {
                _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent_local = this._DctDropMenuEvents_ItemOverEvent;
                _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent_temp;
                do {
                    _DctDropMenuEvents_ItemOverEvent_temp = _DctDropMenuEvents_ItemOverEvent_local;
                    _DctDropMenuEvents_ItemOverEventHandler _DctDropMenuEvents_ItemOverEvent_removed = ((_DctDropMenuEvents_ItemOverEventHandler)(System.Delegate.Remove(_DctDropMenuEvents_ItemOverEvent_temp, value)));
                    _DctDropMenuEvents_ItemOverEvent_local = System.Threading.Interlocked.CompareExchange(ref this._DctDropMenuEvents_ItemOverEvent, _DctDropMenuEvents_ItemOverEvent_removed, _DctDropMenuEvents_ItemOverEvent_temp);
                }
                while ((_DctDropMenuEvents_ItemOverEvent_local != _DctDropMenuEvents_ItemOverEvent_temp));
}
        }
        
        /// <summary>
        /// Same lock-free pattern as ItemClick, over its own backing field.
        /// </summary>
        public event _DctDropMenuEvents_CtrlErrorEventHandler CtrlError {
            add {
                _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent_local = this._DctDropMenuEvents_CtrlErrorEvent;
                _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent_temp;
                do {
                    _DctDropMenuEvents_CtrlErrorEvent_temp = _DctDropMenuEvents_CtrlErrorEvent_local;
                    _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent_combined = ((_DctDropMenuEvents_CtrlErrorEventHandler)(System.Delegate.Combine(_DctDropMenuEvents_CtrlErrorEvent_temp, value)));
                    _DctDropMenuEvents_CtrlErrorEvent_local = System.Threading.Interlocked.CompareExchange(ref this._DctDropMenuEvents_CtrlErrorEvent, _DctDropMenuEvents_CtrlErrorEvent_combined, _DctDropMenuEvents_CtrlErrorEvent_temp);
                }
                while ((_DctDropMenuEvents_CtrlErrorEvent_local != _DctDropMenuEvents_CtrlErrorEvent_temp));
}
            remove {
                _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent_local = this._DctDropMenuEvents_CtrlErrorEvent;
                _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent_temp;
                do {
                    _DctDropMenuEvents_CtrlErrorEvent_temp = _DctDropMenuEvents_CtrlErrorEvent_local;
                    _DctDropMenuEvents_CtrlErrorEventHandler _DctDropMenuEvents_CtrlErrorEvent_removed = ((_DctDropMenuEvents_CtrlErrorEventHandler)(System.Delegate.Remove(_DctDropMenuEvents_CtrlErrorEvent_temp, value)));
                    // As with the other events, the loop ends only once the field held the
                    // snapshot at the moment of the swap.
                    _DctDropMenuEvents_CtrlErrorEvent_local = System.Threading.Interlocked.CompareExchange(ref this._DctDropMenuEvents_CtrlErrorEvent, _DctDropMenuEvents_CtrlErrorEvent_removed, _DctDropMenuEvents_CtrlErrorEvent_temp);
                }
                while ((_DctDropMenuEvents_CtrlErrorEvent_local != _DctDropMenuEvents_CtrlErrorEvent_temp));
}
        }
        
        /// <summary>
        /// Forwards the text, type and level unchanged and returns the control's short result as
        /// is. The wrapper gives that result no meaning of its own.
        /// </summary>
        public virtual short AddItem(string strText, short nType, short nLevel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.AddItem(strText, nType, nLevel);
            return retVal;
        }
        
        /// <summary>
        /// Forwarded with no arguments. No list is kept on the .NET side, so there is nothing here
        /// to clear.
        /// </summary>
        public virtual void ClearItems() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearItems();
        }
        
        /// <summary>
        /// The coordinates are shorts, so each must lie in -32768 to 32767. The bool result comes
        /// from the control and is returned unchanged.
        /// </summary>
        public virtual bool DropMenu(short nxCoor, short nyCoor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.DropMenu(nxCoor, nyCoor);
            return retVal;
        }
        
        /// <summary>
        /// Unlike DropMenu, takes no coordinates.
        /// </summary>
        public virtual bool DropMenuAtCursor() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropMenuAtCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.DropMenuAtCursor();
            return retVal;
        }
        
        /// <summary>
        /// The control's bool result is passed back unchanged.
        /// </summary>
        public virtual bool HideMenu() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.HideMenu();
            return retVal;
        }
        
        /// <summary>
        /// Exposed as a method rather than a property, so each call is a fresh COM call.
        /// </summary>
        public virtual short ItemCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.ItemCount();
            return retVal;
        }
        
        /// <summary>
        /// The picture argument needs conversion before it reaches the control.
        /// </summary>
        public virtual void SetItemImage(System.Drawing.Image picImage, short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetItemImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // AxHost's helper turns the Image into an OLE picture object. The cast to StdPicture
            // matches the control's signature and throws InvalidCastException if the helper
            // returns any other type.
            stdole.StdPicture picImage_cast = ((stdole.StdPicture)(GetIPictureFromPicture(picImage)));
            this.ocx.SetItemImage(picImage_cast, nIndex);
        }
        
        /// <summary>
        /// Converts the image the same way as SetItemImage and returns the control's short result
        /// unchanged.
        /// </summary>
        public virtual short AddImage(System.Drawing.Image picImage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.StdPicture picImage_cast = ((stdole.StdPicture)(GetIPictureFromPicture(picImage)));
            short retVal = this.ocx.AddImage(picImage_cast);
            return retVal;
        }
        
        /// <summary>
        /// The index is forwarded without a bounds check against ImageListCount.
        /// </summary>
        public virtual bool RemoveImage(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.RemoveImage(nIndex);
            return retVal;
        }
        
        /// <summary>
        /// C# has no parameterized properties other than indexers, so the control's per-item
        /// properties appear as get_ and set_ method pairs keyed by nIndex. This pair and the ones
        /// below follow that shape.
        /// </summary>
        public virtual string get_ItemText(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_ItemText(nIndex);
            return retVal;
        }
        
        /// <summary>
        /// The index comes first and the new value second, in the order the control's setter takes
        /// them.
        /// </summary>
        public virtual void set_ItemText(short nIndex, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ItemText(nIndex, param0);
        }
        
        public virtual bool get_ItemChecked(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemChecked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The index is passed straight to the control with no bounds check here.
            bool retVal = this.ocx.get_ItemChecked(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemChecked(short nIndex, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemChecked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded as given. Checked state is stored only in the COM control.
            this.ocx.set_ItemChecked(nIndex, param0);
        }
        
        public virtual bool get_ItemEnabled(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_ItemEnabled(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemEnabled(short nIndex, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded as given, like the other per-item flags.
            this.ocx.set_ItemEnabled(nIndex, param0);
        }
        
        public virtual short get_ItemType(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The item type is a raw short here, with no enum and no mapping.
            short retVal = this.ocx.get_ItemType(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemType(short nIndex, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded without checks.
            this.ocx.set_ItemType(nIndex, param0);
        }
        
        public virtual short get_ItemLevel(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returned as the control reports it.
            short retVal = this.ocx.get_ItemLevel(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemLevel(short nIndex, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded as given. The level is not checked against neighbouring items.
            this.ocx.set_ItemLevel(nIndex, param0);
        }
        
        public virtual short get_ItemCtrlID(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemCtrlID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returned unchanged.
            short retVal = this.ocx.get_ItemCtrlID(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemCtrlID(short nIndex, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemCtrlID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded unchanged.
            this.ocx.set_ItemCtrlID(nIndex, param0);
        }
        
        /// <summary>
        /// Returns an Image instead of the control's picture object.
        /// </summary>
        public virtual System.Drawing.Image get_ItemPicture(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.StdPicture retVal = this.ocx.get_ItemPicture(nIndex);
            // AxHost's helper converts the control's StdPicture back into an Image.
            return GetPictureFromIPicture(retVal);
        }
        
        public virtual void set_ItemPicture(short nIndex, System.Drawing.Image param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Converted to StdPicture with the same helper and cast as in SetItemImage.
            stdole.StdPicture param0_cast = ((stdole.StdPicture)(GetIPictureFromPicture(param0)));
            this.ocx.set_ItemPicture(nIndex, param0_cast);
        }
        
        public virtual string get_ItemSubText(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemSubText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returned unchanged.
            string retVal = this.ocx.get_ItemSubText(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemSubText(short nIndex, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemSubText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded unchanged, like set_ItemText.
            this.ocx.set_ItemSubText(nIndex, param0);
        }
        
        /// <summary>
        /// The getter converts the OLE color to a Color, but the matching setter below takes the
        /// raw uint.
        /// </summary>
        public virtual System.Drawing.Color get_ItemBackColor(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.get_ItemBackColor(nIndex);
            // An OLE value of 0x000000FF becomes a Color with R=255, G=0, B=0 and full alpha.
            return GetColorFromOleColor(retVal);
        }
        
        /// <summary>
        /// No conversion happens here, and the value reaches the control as given. A caller holding
        /// a Color passes its OLE form: for red that is 0x000000FF, not the ARGB value 0xFFFF0000.
        /// </summary>
        public virtual void set_ItemBackColor(short nIndex, uint param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ItemBackColor(nIndex, param0);
        }
        
        public virtual System.Drawing.Color get_ItemForeColor(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.get_ItemForeColor(nIndex);
            // Converted from the OLE color, like get_ItemBackColor.
            return GetColorFromOleColor(retVal);
        }
        
        /// <summary>
        /// Takes a raw OLE color uint with no conversion, like set_ItemBackColor.
        /// </summary>
        public virtual void set_ItemForeColor(short nIndex, uint param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ItemForeColor(nIndex, param0);
        }
        
        public virtual short get_ItemClip(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemClip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returned as the control reports it.
            short retVal = this.ocx.get_ItemClip(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemClip(short nIndex, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemClip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded unchanged.
            this.ocx.set_ItemClip(nIndex, param0);
        }
        
        /// <summary>
        /// Reads an image stored in the control's image list at nIndex and converts it to an Image.
        /// </summary>
        public virtual System.Drawing.Image get_ListImage(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.StdPicture retVal = this.ocx.get_ListImage(nIndex);
            return GetPictureFromIPicture(retVal);
        }
        
        /// <summary>
        /// Converts the Image to StdPicture before replacing the list entry at nIndex.
        /// </summary>
        public virtual void set_ListImage(short nIndex, System.Drawing.Image param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.StdPicture param0_cast = ((stdole.StdPicture)(GetIPictureFromPicture(param0)));
            this.ocx.set_ListImage(nIndex, param0_cast);
        }
        
        public virtual System.Drawing.Color get_ItemBackColorTo(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemBackColorTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.get_ItemBackColorTo(nIndex);
            // Converted from the OLE color, like the other per-item color getters.
            return GetColorFromOleColor(retVal);
        }
        
        /// <summary>
        /// Raw OLE uint with no conversion, like the other per-item color setters.
        /// </summary>
        public virtual void set_ItemBackColorTo(short nIndex, uint param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemBackColorTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ItemBackColorTo(nIndex, param0);
        }
        
        /// <summary>
        /// The item fill type travels as a raw short, unlike MarginFillType's enum, so this path
        /// has no enum typing or conversion.
        /// </summary>
        public virtual short get_ItemFillType(short nIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ItemFillType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.get_ItemFillType(nIndex);
            return retVal;
        }
        
        public virtual void set_ItemFillType(short nIndex, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ItemFillType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded without checks.
            this.ocx.set_ItemFillType(nIndex, param0);
        }
        
        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the about-box path
        /// shares this guard.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Wires the control's events to this wrapper. The sink is built with a reference to this
        /// wrapper and connected to the control's connection point for the _DctDropMenuEvents
        /// interface.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxctDropMenuEventMulticaster(this);
                // Reads ocx, so it depends on AttachInterfaces having run first. If ocx is null or
                // the connection fails, the exception is swallowed and cookie stays unset.
                // Handlers can still be added, but nothing from the control reaches them.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CTDROPMENULib._DctDropMenuEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Any exception is caught and ignored, including the NullReferenceException thrown
                // when cookie was never assigned.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the underlying COM object, and the cast selects the control's
                // dispatch interface. If the cast fails, the exception is swallowed, ocx stays
                // null, and the guarded members throw InvalidActiveXStateException.
                this.ocx = ((CTDROPMENULib._DctDropMenu)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Calls every handler added through ItemClick with the given sender and event arguments.
        /// With no handlers the event is silently dropped. It is internal, so only code in this
        /// assembly can call it.
        /// </summary>
        internal void RaiseOnItemClick(object sender, _DctDropMenuEvents_ItemClickEvent e) {
            if ((this._DctDropMenuEvents_ItemClickEvent != null)) {
                this._DctDropMenuEvents_ItemClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same dispatch as RaiseOnItemClick, for handlers added through ItemOver.
        /// </summary>
        internal void RaiseOnItemOver(object sender, _DctDropMenuEvents_ItemOverEvent e) {
            if ((this._DctDropMenuEvents_ItemOverEvent != null)) {
                this._DctDropMenuEvents_ItemOverEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same dispatch as RaiseOnItemClick, for handlers added through CtrlError.
        /// </summary>
        internal void RaiseOnCtrlError(object sender, _DctDropMenuEvents_CtrlErrorEvent e) {
            if ((this._DctDropMenuEvents_CtrlErrorEvent != null)) {
                this._DctDropMenuEvents_CtrlErrorEvent(sender, e);
            }
        }
    }
}
#pragma warning restore 1591
