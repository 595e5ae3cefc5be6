// The class interface and the event interface of the colour dialog coclass, completing the colour interop.
using System.Runtime.InteropServices;

namespace ColorLib
{
	[ComImport, Guid("095D3C66-4B80-11D5-A85E-0080C8DFC881"), CoClass(typeof(ctColorClass))]
	public interface ctColor : _DctColor, _DctColorEvents_Event
	{
	}

	[ComVisible(false)]
	public interface _DctColorEvents_Event
	{
		void add_Cancel(_DctColorEvents_CancelEventHandler handler);
		void remove_Cancel(_DctColorEvents_CancelEventHandler handler);
		void add_OK(_DctColorEvents_OKEventHandler handler);
		void remove_OK(_DctColorEvents_OKEventHandler handler);
		void add_Help(_DctColorEvents_HelpEventHandler handler);
		void remove_Help(_DctColorEvents_HelpEventHandler handler);
	}
}
