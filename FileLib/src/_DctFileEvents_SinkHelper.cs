/*
 * Managed callback object for the COM source. Each instance holds one subscriber's delegate and
 * its connection cookie, and it forwards a Cancel, OK or Help call only when that event's delegate
 * is set, so calls for other events are ignored.
 */
using System.Runtime.InteropServices;

namespace FileLib
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DctFileEvents_SinkHelper : _DctFileEvents
	{
		public _DctFileEvents_CancelEventHandler m_CancelDelegate;

		public _DctFileEvents_OKEventHandler m_OKDelegate;

		public _DctFileEvents_HelpEventHandler m_HelpDelegate;

		public int m_dwCookie;

		public void Cancel()
		{
			if (m_CancelDelegate != null)
			{
				m_CancelDelegate();
				return;
			}
		}

		public void OK()
		{
			if (m_OKDelegate != null)
			{
				m_OKDelegate();
				return;
			}
		}

		public void Help()
		{
			if (m_HelpDelegate != null)
			{
				m_HelpDelegate();
				return;
			}
		}

		internal _DctFileEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_CancelDelegate = null;
			m_OKDelegate = null;
			m_HelpDelegate = null;
		}
	}
}
