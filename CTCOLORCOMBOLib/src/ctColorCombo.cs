// The class interface and the event interface of the colour combo coclass, completing the colour combo interop.
using System.Runtime.InteropServices;

namespace CTCOLORCOMBOLib
{
	/// <summary>
	/// The CoClass attribute lets C# code write new ctColorCombo(), which creates a
	/// ctColorComboClass. One reference then offers both the control's methods from _DctColorCombo
	/// and the event accessors below.
	/// </summary>
	[ComImport, Guid("5539DD8C-13B4-4369-A7BD-146E335CB168"), CoClass(typeof(ctColorComboClass))]
	public interface ctColorCombo : _DctColorCombo, _DctColorComboEvents_Event
	{
	}

	/// <summary>
	/// ComVisible(false) keeps this interface out of COM, so only .NET callers use it.
	/// </summary>
	[ComVisible(false)]
	public interface _DctColorComboEvents_Event
	{
		/// <summary>
		/// These are declared as plain method pairs rather than as events. Callers therefore
		/// subscribe with calls such as add_Click(handler) and unsubscribe by passing a handler to
		/// the matching remove method, not with += and -=.
		/// </summary>
		void add_Click(_DctColorComboEvents_ClickEventHandler handler);
		void remove_Click(_DctColorComboEvents_ClickEventHandler handler);
		void add_DblClick(_DctColorComboEvents_DblClickEventHandler handler);
		void remove_DblClick(_DctColorComboEvents_DblClickEventHandler handler);
		void add_MouseDown(_DctColorComboEvents_MouseDownEventHandler handler);
		void remove_MouseDown(_DctColorComboEvents_MouseDownEventHandler handler);
		void add_MouseMove(_DctColorComboEvents_MouseMoveEventHandler handler);
		void remove_MouseMove(_DctColorComboEvents_MouseMoveEventHandler handler);
		void add_MouseUp(_DctColorComboEvents_MouseUpEventHandler handler);
		void remove_MouseUp(_DctColorComboEvents_MouseUpEventHandler handler);
		void add_KeyDown(_DctColorComboEvents_KeyDownEventHandler handler);
		void remove_KeyDown(_DctColorComboEvents_KeyDownEventHandler handler);
		void add_KeyPress(_DctColorComboEvents_KeyPressEventHandler handler);
		void remove_KeyPress(_DctColorComboEvents_KeyPressEventHandler handler);
		void add_KeyUp(_DctColorComboEvents_KeyUpEventHandler handler);
		void remove_KeyUp(_DctColorComboEvents_KeyUpEventHandler handler);
		void add_CtrlError(_DctColorComboEvents_CtrlErrorEventHandler handler);
		void remove_CtrlError(_DctColorComboEvents_CtrlErrorEventHandler handler);
		void add_Change(_DctColorComboEvents_ChangeEventHandler handler);
		void remove_Change(_DctColorComboEvents_ChangeEventHandler handler);
		void add_MouseOn(_DctColorComboEvents_MouseOnEventHandler handler);
		void remove_MouseOn(_DctColorComboEvents_MouseOnEventHandler handler);
		/// <summary>
		/// Each pair takes its own delegate type, so the compiler rejects, for example, passing a
		/// Scroll handler to add_Select.
		/// </summary>
		void add_Scroll(_DctColorComboEvents_ScrollEventHandler handler);
		void remove_Scroll(_DctColorComboEvents_ScrollEventHandler handler);
		void add_Select(_DctColorComboEvents_SelectEventHandler handler);
		void remove_Select(_DctColorComboEvents_SelectEventHandler handler);
		void add_FirstDraw(_DctColorComboEvents_FirstDrawEventHandler handler);
		void remove_FirstDraw(_DctColorComboEvents_FirstDrawEventHandler handler);
	}
}
