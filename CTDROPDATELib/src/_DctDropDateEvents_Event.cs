// The class interface and the event interface of the drop date coclass, completing the drop date interop.
using System.Runtime.InteropServices;

namespace CTDROPDATELib
{
	/// <summary>
	/// As with the day view, ComImport plus CoClass(typeof(ctDropDateClass)) makes new ctDropDate()
	/// create a ctDropDateClass and return it as this interface. The interface joins the dispatch
	/// interface _DctDropDate with the event interface below.
	/// </summary>
	[ComImport, Guid("05566CF7-927C-430C-8650-9B192464FA8E"), CoClass(typeof(ctDropDateClass))]
	public interface ctDropDate : _DctDropDate, _DctDropDateEvents_Event
	{
	}

	/// <summary>
	/// Events here are add_/remove_ method pairs, not C# events. Callers therefore invoke
	/// add_Change(handler), and remove_Change with the same stored delegate, instead of using +=
	/// and -=.
	/// </summary>
	[ComVisible(false)]
	public interface _DctDropDateEvents_Event
	{
		void add_Click(_DctDropDateEvents_ClickEventHandler handler);
		void remove_Click(_DctDropDateEvents_ClickEventHandler handler);
		void add_DblClick(_DctDropDateEvents_DblClickEventHandler handler);
		void remove_DblClick(_DctDropDateEvents_DblClickEventHandler handler);
		void add_KeyDown(_DctDropDateEvents_KeyDownEventHandler handler);
		void remove_KeyDown(_DctDropDateEvents_KeyDownEventHandler handler);
		void add_KeyPress(_DctDropDateEvents_KeyPressEventHandler handler);
		void remove_KeyPress(_DctDropDateEvents_KeyPressEventHandler handler);
		void add_KeyUp(_DctDropDateEvents_KeyUpEventHandler handler);
		void remove_KeyUp(_DctDropDateEvents_KeyUpEventHandler handler);
		void add_MouseDown(_DctDropDateEvents_MouseDownEventHandler handler);
		void remove_MouseDown(_DctDropDateEvents_MouseDownEventHandler handler);
		void add_MouseMove(_DctDropDateEvents_MouseMoveEventHandler handler);
		void remove_MouseMove(_DctDropDateEvents_MouseMoveEventHandler handler);
		void add_MouseUp(_DctDropDateEvents_MouseUpEventHandler handler);
		void remove_MouseUp(_DctDropDateEvents_MouseUpEventHandler handler);
		void add_CtrlError(_DctDropDateEvents_CtrlErrorEventHandler handler);
		void remove_CtrlError(_DctDropDateEvents_CtrlErrorEventHandler handler);
		/// <summary>
		/// Change, ClickDrop, ClickSpin and MouseOn are specific to the drop date. The click, key,
		/// mouse, CtrlError and FirstDraw pairs share their names with the other controls, but each
		/// takes a _DctDropDateEvents_ delegate type.
		/// </summary>
		void add_Change(_DctDropDateEvents_ChangeEventHandler handler);
		void remove_Change(_DctDropDateEvents_ChangeEventHandler handler);
		void add_ClickDrop(_DctDropDateEvents_ClickDropEventHandler handler);
		void remove_ClickDrop(_DctDropDateEvents_ClickDropEventHandler handler);
		void add_ClickSpin(_DctDropDateEvents_ClickSpinEventHandler handler);
		void remove_ClickSpin(_DctDropDateEvents_ClickSpinEventHandler handler);
		void add_MouseOn(_DctDropDateEvents_MouseOnEventHandler handler);
		void remove_MouseOn(_DctDropDateEvents_MouseOnEventHandler handler);
		void add_FirstDraw(_DctDropDateEvents_FirstDrawEventHandler handler);
		void remove_FirstDraw(_DctDropDateEvents_FirstDrawEventHandler handler);
	}
}
