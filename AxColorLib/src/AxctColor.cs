/*
 * Hosts a COM color-dialog control in a Windows Forms AxHost and exposes its properties, methods
 * and events. AttachInterfaces casts the hosted object into ocx, and the properties and methods
 * then forward to it. Apart from Enabled, each one throws InvalidActiveXStateException while ocx
 * is null. CreateSink links an AxctColorEventMulticaster to the control's event interface so
 * Cancel, OK and Help reach the RaiseOn methods, and DetachSink breaks that link. Colors cross the
 * boundary as OLE uint values converted to or from System.Drawing.Color.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
namespace AxColorLib {
	[AxHost.ClsidAttribute("{095d3c68-4b80-11d5-a85e-0080c8dfc881}"), DefaultEvent("Cancel"), DesignTimeVisible(true)]
	public class AxctColor: AxHost {
		private ColorLib._DctColor ocx;
		private AxctColorEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;
		public AxctColor(): base("095d3c68-4b80-11d5-a85e-0080c8dfc881") {
			// The base class keeps this delegate and calls AboutBox for its about-box request,
			// which throws until ocx is attached.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
		public override bool Enabled {
			get {
				// The control is read only once it is attached and its properties are valid;
				// otherwise the value stored by the base class is returned.
				if (ocx != null && PropsValid()) {
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set {
				// The base value is stored first so the getter fallback has it before the control
				// exists; the control itself is updated only if already attached.
				base.Enabled = value;
				if (ocx != null) {
					ocx.Enabled = value;
				}
			}
			
		}
		[ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual Color Color {
			get {
				if (ocx == null) {
					// ocx stays null until AttachInterfaces succeeds, so this member cannot be
					// used before the control has been created.
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// OLE colors pack red in the low byte, so 0x000000FF converts to red.
				return  AxHost.GetColorFromOleColor(ocx.Color);
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Color =  AxHost.GetOleColorFromColor(value);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual short DialogueLeft {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("DialogueLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DialogueLeft;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("DialogueLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DialogueLeft = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual short DialogueTop {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("DialogueTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DialogueTop;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("DialogueTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DialogueTop = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
		public virtual short Flags {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Flags", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Flags;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Flags", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Flags = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual bool ShowHelp {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("ShowHelp", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowHelp;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("ShowHelp", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowHelp = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual int Owner {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Owner", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Owner;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Owner", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Owner = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual ColorLib.enumOpenType OpenType {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("OpenType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OpenType;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("OpenType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OpenType = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual ColorLib.enumPosition Position {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Position;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("Position", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Position = value;
			}
		}
		public event EventHandler Cancel;
		public event EventHandler OK;
		public event EventHandler Help;
		public virtual bool Show() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("Show", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool str = ocx.Show();
			return str;
		}
		/// <summary>
		/// nIndex goes to the control as given, with no range check here; the uint result is
		/// converted to a Color.
		/// </summary>
		public virtual Color get_CustomColor(Int16 nIndex) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("get_CustomColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint str = ocx.get_CustomColor(nIndex);
			return  AxHost.GetColorFromOleColor(str);
		}
		/// <summary>
		/// Unlike get_CustomColor, this takes a raw OLE uint, so a Color must first be converted,
		/// for example with GetOleColorFromColor.
		/// </summary>
		public virtual void set_CustomColor(Int16 nIndex, UInt32 param0) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("set_CustomColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_CustomColor(nIndex, param0);
		}
		public virtual void AboutBox() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		protected override void CreateSink() {
			try {
				// The multicaster holds this instance so that its callbacks land in the RaiseOn
				// methods. The cookie is kept so DetachSink can disconnect it.
				eventMulticaster = new AxctColorEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ColorLib._DctColorEvents));
			} catch (Exception) {
				return ;
			}
			
		}
		protected override void DetachSink() {
			try {
				// If CreateSink failed, cookie may be null, and the resulting exception is
				// swallowed below.
				cookie.Disconnect();
			} catch (Exception) {
				return ;
			}
			
		}
		protected override void AttachInterfaces() {
			try {
				// If the cast fails, ocx remains null and the members that check it throw
				// InvalidActiveXStateException.
				ocx = (ColorLib._DctColor)GetOcx();
			} catch (Exception) {
				return ;
			}
			
		}
		internal void RaiseOnCancel(object sender, EventArgs e) {
			// The delegate is null when nothing is subscribed; sender is whatever the multicaster
			// passes, which is this control.
			if (Cancel != null) {
				Cancel(sender, e);
			}
			
		}
		internal void RaiseOnOK(object sender, EventArgs e) {
			if (OK != null) {
				OK(sender, e);
			}
			
		}
		internal void RaiseOnHelp(object sender, EventArgs e) {
			if (Help != null) {
				Help(sender, e);
			}
			
		}
		
	}

}
