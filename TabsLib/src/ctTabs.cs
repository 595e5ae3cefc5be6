// The class interface and the event interface of the tabs coclass, completing the tabs interop.
using System.Runtime.InteropServices;

namespace TabsLib
{
	/// <summary>
	/// Shares the GUID of _DctTabs. CoClass lets C# code write new ctTabs() to create a
	/// ctTabsClass. Because it inherits _DctTabsEvents_Event, one type gives callers both property
	/// access and event add and remove.
	/// </summary>
	[ComImport, Guid("530B5B2A-4460-11D5-A85E-0080C8DFC881"), CoClass(typeof(ctTabsClass))]
	public interface ctTabs : _DctTabs, _DctTabsEvents_Event
	{
	}

	/// <summary>
	/// ComVisible(false) keeps this interface out of COM. _DctTabsEvents_EventProvider implements
	/// each pair by advising one sink per add.
	/// </summary>
	[ComVisible(false)]
	public interface _DctTabsEvents_Event
	{
		/// <summary>
		/// Each add and remove pair serves one event. A remove must pass a delegate equal to one
		/// that was added, and adding the same handler twice needs two removes.
		/// </summary>
		void add_MouseMove(_DctTabsEvents_MouseMoveEventHandler handler);
		void remove_MouseMove(_DctTabsEvents_MouseMoveEventHandler handler);
		void add_Click(_DctTabsEvents_ClickEventHandler handler);
		void remove_Click(_DctTabsEvents_ClickEventHandler handler);
		void add_MouseDown(_DctTabsEvents_MouseDownEventHandler handler);
		void remove_MouseDown(_DctTabsEvents_MouseDownEventHandler handler);
		void add_MouseUp(_DctTabsEvents_MouseUpEventHandler handler);
		void remove_MouseUp(_DctTabsEvents_MouseUpEventHandler handler);
		void add_DblClick(_DctTabsEvents_DblClickEventHandler handler);
		void remove_DblClick(_DctTabsEvents_DblClickEventHandler handler);
		void add_TabChange(_DctTabsEvents_TabChangeEventHandler handler);
		void remove_TabChange(_DctTabsEvents_TabChangeEventHandler handler);
		/// <summary>
		/// Adding an event needs a new pair here and matching methods and a delegate slot in the
		/// provider.
		/// </summary>
		void add_DrawTab(_DctTabsEvents_DrawTabEventHandler handler);
		void remove_DrawTab(_DctTabsEvents_DrawTabEventHandler handler);
	}
}
