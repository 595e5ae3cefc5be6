// The class interface and the event interface of the drop menu coclass, completing the drop menu interop.
using System.Runtime.InteropServices;

namespace CTDROPMENULib
{
	[ComImport, Guid("81055173-73B8-4190-8899-4BAC980EB110"), CoClass(typeof(ctDropMenuClass))]
	public interface ctDropMenu : _DctDropMenu, _DctDropMenuEvents_Event
	{
	}

	[ComVisible(false)]
	public interface _DctDropMenuEvents_Event
	{
		void add_ItemClick(_DctDropMenuEvents_ItemClickEventHandler handler);
		void remove_ItemClick(_DctDropMenuEvents_ItemClickEventHandler handler);
		void add_ItemOver(_DctDropMenuEvents_ItemOverEventHandler handler);
		void remove_ItemOver(_DctDropMenuEvents_ItemOverEventHandler handler);
		void add_CtrlError(_DctDropMenuEvents_CtrlErrorEventHandler handler);
		void remove_CtrlError(_DctDropMenuEvents_CtrlErrorEventHandler handler);
	}
}
