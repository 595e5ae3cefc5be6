/*
 * Receives the edit control's event calls through the _DctNEditEvents interface and forwards each
 * one to the matching public delegate field. A call does nothing when its field is null. Code
 * inside this assembly creates the helper and assigns the delegates; the methods here only read
 * them. Ref arguments on the key events are passed on by reference, so a handler's change reaches
 * the caller.
 */
namespace CTNEDITLib
{
	/// <summary>
	/// ClassInterface None means COM sees only the implemented event interface, not a generated
	/// class interface; FHidden marks the type as hidden in type library browsers.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DctNEditEvents_SinkHelper : _DctNEditEvents
	{
		/// <summary>
		/// Each delegate field is public and can be assigned or cleared at any time; a null field
		/// turns its event method into a no-op.
		/// </summary>
		public _DctNEditEvents_ClickEventHandler m_ClickDelegate;
		public _DctNEditEvents_DblClickEventHandler m_DblClickDelegate;
		public _DctNEditEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DctNEditEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DctNEditEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DctNEditEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DctNEditEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DctNEditEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DctNEditEvents_ClickDropEventHandler m_ClickDropDelegate;
		public _DctNEditEvents_ClickSpinEventHandler m_ClickSpinDelegate;
		public _DctNEditEvents_EditErrorEventHandler m_EditErrorDelegate;
		public _DctNEditEvents_ChangeEventHandler m_ChangeDelegate;
		public _DctNEditEvents_MouseOnEventHandler m_MouseOnDelegate;
		public _DctNEditEvents_FirstDrawEventHandler m_FirstDrawDelegate;
		
		/// <summary>
		/// Set to zero by the constructor; no method in this class reads or changes it.
		/// </summary>
		public int m_dwCookie;

		public void Click()
		{
			// With no handler attached, the call returns quietly instead of throwing
			// NullReferenceException.
			if (this.m_ClickDelegate == null)
			{
				return;
			}
			this.m_ClickDelegate();
		}

		public void DblClick()
		{
			if (this.m_DblClickDelegate == null)
			{
				return;
			}
			this.m_DblClickDelegate();
		}

		/// <summary>
		/// a is forwarded by ref, so a value the handler writes into it is seen by whoever raised
		/// KeyDown; b is passed by value.
		/// </summary>
		public void KeyDown(ref System.Int16 a, System.Int16 b)
		{
			if (this.m_KeyDownDelegate == null)
			{
				return;
			}
			this.m_KeyDownDelegate(ref a, b);
		}

		public void KeyPress(ref System.Int16 a)
		{
			if (this.m_KeyPressDelegate == null)
			{
				return;
			}
			this.m_KeyPressDelegate(ref a);
		}

		public void KeyUp(ref System.Int16 a, System.Int16 b)
		{
			if (this.m_KeyUpDelegate == null)
			{
				return;
			}
			this.m_KeyUpDelegate(ref a, b);
		}

		/// <summary>
		/// The four arguments reach the handler unchanged and in the same order.
		/// </summary>
		public void MouseDown(System.Int16 a, System.Int16 b, System.Int32 c, System.Int32 d)
		{
			if (this.m_MouseDownDelegate == null)
			{
				return;
			}
			this.m_MouseDownDelegate(a, b, c, d);
		}

		public void MouseMove(System.Int16 a, System.Int16 b, System.Int32 c, System.Int32 d)
		{
			if (this.m_MouseMoveDelegate == null)
			{
				return;
			}
			this.m_MouseMoveDelegate(a, b, c, d);
		}

		public void MouseUp(System.Int16 a, System.Int16 b, System.Int32 c, System.Int32 d)
		{
			if (this.m_MouseUpDelegate == null)
			{
				return;
			}
			this.m_MouseUpDelegate(a, b, c, d);
		}

		public void ClickDrop()
		{
			if (this.m_ClickDropDelegate == null)
			{
				return;
			}
			this.m_ClickDropDelegate();
		}

		public void ClickSpin(System.Int16 a)
		{
			if (this.m_ClickSpinDelegate == null)
			{
				return;
			}
			this.m_ClickSpinDelegate(a);
		}

		public void EditError(System.Int16 a)
		{
			if (this.m_EditErrorDelegate == null)
			{
				return;
			}
			this.m_EditErrorDelegate(a);
		}

		public void Change()
		{
			if (this.m_ChangeDelegate == null)
			{
				return;
			}
			this.m_ChangeDelegate();
		}

		public void MouseOn()
		{
			if (this.m_MouseOnDelegate == null)
			{
				return;
			}
			this.m_MouseOnDelegate();
		}

		public void FirstDraw()
		{
			if (this.m_FirstDrawDelegate == null)
			{
				return;
			}
			this.m_FirstDrawDelegate();
		}

		/// <summary>
		/// Because this constructor is internal, only code in this assembly can create the helper;
		/// it starts with no handlers attached.
		/// </summary>
		internal _DctNEditEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_ClickDropDelegate = null;
			this.m_ClickSpinDelegate = null;
			this.m_EditErrorDelegate = null;
			this.m_ChangeDelegate = null;
			this.m_MouseOnDelegate = null;
			this.m_FirstDrawDelegate = null;
		}
	}
}
