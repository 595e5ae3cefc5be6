/*
 * Receives the COM control's Cancel, OK and Help callbacks and forwards each to the owning
 * AxctColor's raise method, with that control as sender and empty EventArgs.
 */
using System;
using System.Runtime.InteropServices;
namespace AxColorLib {
	[ClassInterface(ClassInterfaceType.None)]
	public class AxctColorEventMulticaster: ColorLib._DctColorEvents {	
		private AxctColor parent;
		public AxctColorEventMulticaster(AxctColor parent) {
			this.parent = parent;
		}
		public virtual void Cancel() {
			EventArgs e = new EventArgs();
			parent.RaiseOnCancel(parent, e);
		}
		public virtual void OK() {
			EventArgs e = new EventArgs();
			parent.RaiseOnOK(parent, e);
		}
		public virtual void Help() {
			EventArgs e = new EventArgs();
			parent.RaiseOnHelp(parent, e);
		}
		}
}
