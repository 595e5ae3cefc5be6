/*
 * Bridges events raised by a COM color combo control to .NET delegates. The sealed class
 * implements the control's event interface, so each incoming call such as Click or MouseDown lands
 * in a matching method. That method invokes the corresponding public delegate field if one is set,
 * and does nothing otherwise. The internal constructor clears every delegate field, after which
 * code holding the helper assigns them.
 */
namespace CTCOLORCOMBOLib
{
	/// <summary>
	/// FHidden keeps the type out of type library browsing, and ClassInterfaceType.None means COM
	/// reaches the class only through the event interface it implements, with no generated class
	/// interface.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(
	    System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(
	    System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DctColorComboEvents_SinkHelper :
	    CTCOLORCOMBOLib._DctColorComboEvents
	{
		#region Declarations
		/// <summary>
		/// Each delegate field is public and may be null; its matching event method checks for null
		/// first, so an unassigned event is dropped instead of throwing.
		/// </summary>
		public CTCOLORCOMBOLib._DctColorComboEvents_ClickEventHandler 
		    m_ClickDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_DblClickEventHandler 
		    m_DblClickDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_MouseDownEventHandler 
		    m_MouseDownDelegate;
		public CTCOLORCOMBOLib
		        ._DctColorComboEvents_MouseMoveEventHandler 
		    m_MouseMoveDelegate;
		public CTCOLORCOMBOLib
		        ._DctColorComboEvents_MouseUpEventHandler m_MouseUpDelegate;
		public CTCOLORCOMBOLib
		        ._DctColorComboEvents_KeyDownEventHandler m_KeyDownDelegate;
		public CTCOLORCOMBOLib
		        ._DctColorComboEvents_KeyPressEventHandler m_KeyPressDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_KeyUpEventHandler 
		    m_KeyUpDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_CtrlErrorEventHandler 
		    m_CtrlErrorDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_ChangeEventHandler 
		    m_ChangeDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_MouseOnEventHandler 
		    m_MouseOnDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_ScrollEventHandler 
		    m_ScrollDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_SelectEventHandler 
		    m_SelectDelegate;
		public CTCOLORCOMBOLib._DctColorComboEvents_FirstDrawEventHandler 
		    m_FirstDrawDelegate;
		/// <summary>
		/// Set to zero by the constructor; no method in this class reads or changes it afterward.
		/// </summary>
		public int m_dwCookie;
		#endregion

		#region Methods
		public void Click()
		{
			if (m_ClickDelegate != null) m_ClickDelegate();
		}
		public void DblClick()
		{
			if (m_DblClickDelegate != null) m_DblClickDelegate();
		}
		public void MouseDown(short Button, short Shift, int X, int Y)
		{
			if (m_MouseDownDelegate != null) m_MouseDownDelegate(
			        Button, Shift, X, Y);

		}
		public void MouseMove(short Button, short Shift, int X, int Y)
		{
			if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(
			        Button, Shift, X, Y);
		}
		public void MouseUp(short Button, short Shift, int X, int Y)
		{
			if (m_MouseUpDelegate != null) m_MouseUpDelegate(
			        Button, Shift, X, Y);
		}
		/// <summary>
		/// KeyCode is passed by ref, so a handler that changes it hands the new value back through
		/// the interface call; with no handler the value stays as received.
		/// </summary>
		public void KeyDown(ref short KeyCode, short Shift)
		{
			if (m_KeyDownDelegate != null) m_KeyDownDelegate(
			        ref KeyCode, Shift);
		}
		/// <summary>
		/// KeyAscii uses the same by-ref pass-through as KeyDown, so a handler can replace the key
		/// value.
		/// </summary>
		public void KeyPress(ref short KeyAscii)
		{
			if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
		}
		public void KeyUp(ref short KeyCode, short Shift)
		{
			if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, Shift);
		}
		public void CtrlError(short Number, short Message)
		{
			if (m_CtrlErrorDelegate != null) m_CtrlErrorDelegate(
			        Number, Message);
		}
		public void Change(short Index)
		{
			if (m_ChangeDelegate != null) m_ChangeDelegate(Index);
		}
		public void MouseOn()
		{
			if (m_MouseOnDelegate != null) m_MouseOnDelegate();
		}
		public void Scroll()
		{
			if (m_ScrollDelegate != null) m_ScrollDelegate();
		}
		public void Select()
		{
			if (m_SelectDelegate != null) m_SelectDelegate();
		}
		public void FirstDraw()
		{
			if (m_FirstDrawDelegate != null) m_FirstDrawDelegate();
		}

		/// <summary>
		/// Internal, so only code in this assembly can create the helper; with every delegate
		/// starting at null, no event reaches .NET code until a field is assigned.
		/// </summary>
		internal _DctColorComboEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_CtrlErrorDelegate = null;
			m_ChangeDelegate = null;
			m_MouseOnDelegate = null;
			m_ScrollDelegate = null;
			m_SelectDelegate = null;
			m_FirstDrawDelegate = null;
		}
		#endregion
	}
}
