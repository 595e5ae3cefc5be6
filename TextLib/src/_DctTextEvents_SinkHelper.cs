/*
 * Receives events from the COM text control and passes each one to a managed delegate. Each field
 * holds the handler for one event. Each interface method calls its delegate when one is set and
 * does nothing otherwise. The internal constructor keeps sink creation inside this assembly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TextLib
{
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _DctTextEvents_SinkHelper : _DctTextEvents
	{
		/// <summary>
		/// Every delegate field starts null, and a null field turns the matching event into a
		/// no-op.
		/// </summary>
		public _DctTextEvents_ClickEventHandler m_ClickDelegate;

		public _DctTextEvents_DblClickEventHandler m_DblClickDelegate;

		public _DctTextEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public _DctTextEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _DctTextEvents_MouseUpEventHandler m_MouseUpDelegate;

		public _DctTextEvents_MouseOnEventHandler m_MouseOnDelegate;

		public int m_dwCookie;

		/// <summary>
		/// The null check lets the control fire an event that has no subscriber without raising a
		/// NullReferenceException.
		/// </summary>
		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
			}
		}

		public void MouseMove(short Button, short Shift, int X, int Y)
		{
			if (m_MouseMoveDelegate != null)
			{
				// Button, Shift, X and Y are passed on unchanged, so the handler still gets pixel
				// coordinates.
				m_MouseMoveDelegate(Button, Shift, X, Y);
			}
		}

		public void MouseDown(short Button, short Shift, int X, int Y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(Button, Shift, X, Y);
			}
		}

		public void MouseUp(short Button, short Shift, int X, int Y)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(Button, Shift, X, Y);
			}
		}

		public void MouseOn()
		{
			if (m_MouseOnDelegate != null)
			{
				m_MouseOnDelegate();
			}
		}

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create sinks.
		/// </summary>
		internal _DctTextEvents_SinkHelper()
		{
		}
	}
}
