/*
 * Forwards calls made through the _DCtDaysEvents interface to .NET delegates. Outside code stores
 * a handler in one of the public delegate fields. When the event source calls the matching
 * interface method, that method invokes the stored delegate with the same arguments. If the field
 * is null, the method returns and does nothing. The class never assigns these fields itself, so
 * which events reach .NET code depends on what the owner sets.
 */
using System.Runtime.InteropServices;

namespace CTDAYSLib
{
	/// <summary>
	/// Event sink implementation for the dispinterface, _DCtDaysEvents.
	/// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCtDaysEvents_SinkHelper : _DCtDaysEvents
	{
		/// <summary>
		/// Each field holds at most one delegate reference, which can be multicast. Assigning a new
		/// value replaces the old handler rather than adding to it, and setting it back to null
		/// turns the event off.
		/// </summary>
		public _DCtDaysEvents_ClickEventHandler m_ClickDelegate = null;
		public _DCtDaysEvents_DblClickEventHandler m_DblClickDelegate = null;
		public _DCtDaysEvents_KeyDownEventHandler m_KeyDownDelegate = null;
		public _DCtDaysEvents_KeyPressEventHandler m_KeyPressDelegate = null;
		public _DCtDaysEvents_KeyUpEventHandler m_KeyUpDelegate = null;
		public _DCtDaysEvents_MouseDownEventHandler m_MouseDownDelegate = null;
		public _DCtDaysEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;
		public _DCtDaysEvents_MouseUpEventHandler m_MouseUpDelegate = null;
		public _DCtDaysEvents_TimeSelectEventHandler m_TimeSelectDelegate = null;
		public _DCtDaysEvents_TimeChangeEventHandler m_TimeChangeDelegate = null;
		public _DCtDaysEvents_AppDblClickEventHandler m_AppDblClickDelegate = null;
		public _DCtDaysEvents_AppSelectEventHandler m_AppSelectDelegate = null;
		public _DCtDaysEvents_AppChangedEventHandler m_AppChangedDelegate = null;
		public _DCtDaysEvents_DrawCompleteEventHandler m_DrawCompleteDelegate = null;
		public _DCtDaysEvents_AddAppointmentEventHandler m_AddAppointmentDelegate = null;
		public _DCtDaysEvents_AppUnSelectEventHandler m_AppUnSelectDelegate = null;
		public _DCtDaysEvents_AppPreSelectEventHandler m_AppPreSelectDelegate = null; 
		public _DCtDaysEvents_TextChangeEventHandler m_TextChangeDelegate = null; 
		public _DCtDaysEvents_StartDragOutEventHandler m_StartDragOutDelegate = null; 
		public _DCtDaysEvents_DropListEventHandler m_DropListDelegate = null; 
		public _DCtDaysEvents_ColorLineEventHandler m_ColorLineDelegate = null; 
		public _DCtDaysEvents_DisplayMenuEventHandler m_DisplayMenuDelegate = null; 
		public _DCtDaysEvents_CtrlErrorEventHandler m_CtrlErrorDelegate = null; 
		public _DCtDaysEvents_AppPreDropEventHandler m_AppPreDropDelegate = null; 
		public _DCtDaysEvents_PrePrintEventHandler m_PrePrintDelegate = null; 
		public _DCtDaysEvents_FirstDrawEventHandler m_FirstDrawDelegate = null;

        public int m_dwCookie = 0;

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create a sink. Every
		/// field then starts at its default, null or zero.
		/// </summary>
		internal _DCtDaysEvents_SinkHelper()
		{
		}

		/// <summary>
		/// This is the pattern that every method below follows: test the field, then invoke it. A
		/// missing handler silently drops the event instead of throwing a NullReferenceException.
		/// </summary>
		public void Click()
		{
			if(m_ClickDelegate != null)
				m_ClickDelegate();
		}
        
		public void DblClick()
		{
			if (m_DblClickDelegate != null)
				m_DblClickDelegate();
		}
        
		/// <summary>
		/// KeyAscii is passed by ref both into this method and on to the delegate. If a handler
		/// assigns a new value, for example changing 65 to 0, the caller sees that new value after
		/// this method returns.
		/// </summary>
		public void KeyDown(ref short KeyAscii, short Shift)
		{
			if(m_KeyDownDelegate != null)
				m_KeyDownDelegate(ref KeyAscii, Shift);
		}
        
		/// <summary>
		/// KeyAscii travels by reference here too, so a handler's change flows back to the caller.
		/// Shift is not part of this event.
		/// </summary>
		public void KeyPress(ref short KeyAscii)
		{
			if (m_KeyPressDelegate != null)
				m_KeyPressDelegate(ref KeyAscii);
		}
        
		public void KeyUp(ref short KeyAscii, short Shift)
		{
			if (m_KeyUpDelegate != null)
				m_KeyUpDelegate(ref KeyAscii, Shift);
		}
        
		/// <summary>
		/// Button, Shift, x and y are copied straight through with no unit conversion. MouseMove
		/// and MouseUp below take the same four values.
		/// </summary>
		public void MouseDown(short Button, short Shift, int x, int y)
		{
			if (m_MouseDownDelegate != null)
				m_MouseDownDelegate(Button, Shift, x, y);
		}
        
		public void MouseMove(short Button, short Shift, int x, int y)
		{
			if (m_MouseMoveDelegate != null)
				m_MouseMoveDelegate(Button, Shift, x, y);
		}
        
		public void MouseUp(short Button, short Shift, int x, int y)
		{
			if (m_MouseUpDelegate != null)
				m_MouseUpDelegate(Button, Shift, x, y);
		}
        
		public void TimeSelect(short StX, short EdX)
		{
			if (m_TimeSelectDelegate != null)
				m_TimeSelectDelegate(StX, EdX);
		}
        
		public void TimeChange(short Case, short Date, short DisplayMode)
		{
			if (m_TimeChangeDelegate != null)
				m_TimeChangeDelegate(Case, Date, DisplayMode);
		}
        
		public void AppDblClick(short AppNo)
		{
			if (m_AppDblClickDelegate != null)
				m_AppDblClickDelegate(AppNo);
		}
        
		public void AppSelect(short AppNo)
		{
			if (m_AppSelectDelegate != null)
				m_AppSelectDelegate(AppNo);
		}
        
		/// <summary>
		/// Mess is the only string argument among these events. It is handed to the delegate as
		/// received, null included.
		/// </summary>
		public void AppChanged(short AppNo, string Mess, short Case, short Start)
		{
			if (m_AppChangedDelegate != null)
				m_AppChangedDelegate(AppNo, Mess, Case, Start);
		}
        
		public void DrawComplete(short StX, short EdX)
		{
			if (m_DrawCompleteDelegate != null)
				m_DrawCompleteDelegate(StX, EdX);
		}
        
		/// <summary>
		/// Copy is passed through unchanged. The handler gets the same bool the caller supplied.
		/// </summary>
		public void AddAppointment(short Date, short Time, short SlotNo, bool Copy)
		{
			if (m_AddAppointmentDelegate != null)
				m_AddAppointmentDelegate(Date, Time, SlotNo, Copy);
		}
        
		public void AppUnSelect(short AppNo)
		{
			if (m_AppUnSelectDelegate != null)
				m_AppUnSelectDelegate(AppNo);
		}
        
		public void AppPreSelect(short AppNo)
		{
			if (m_AppPreSelectDelegate != null)
				m_AppPreSelectDelegate(AppNo);
		}
        
		public void TextChange(short TimeX, short SlotX)
		{
			if (m_TextChangeDelegate != null)
				m_TextChangeDelegate(TimeX, SlotX);
		}
        
		public void StartDragOut()
		{
			if (m_StartDragOutDelegate != null)
				m_StartDragOutDelegate();
		}
        
		public void DropList(short Date, short Slot)
		{
			if (m_DropListDelegate != null)
				m_DropListDelegate(Date, Slot);
		}
        
		public void ColorLine(short Date)
		{
			if (m_ColorLineDelegate != null)
				m_ColorLineDelegate(Date);
		}
        
		public void DisplayMenu()  
		{
			if (m_DisplayMenuDelegate != null)
				m_DisplayMenuDelegate();
		}
        
		public void CtrlError(short ErrNo, short DetailNo)
		{
			if (m_CtrlErrorDelegate != null)
				m_CtrlErrorDelegate(ErrNo, DetailNo);
		}
        
		/// <summary>
		/// All four arguments are passed by value. A handler therefore cannot send a changed AppNo,
		/// Date, Time or Copy back through this call.
		/// </summary>
		public void AppPreDrop(short AppNo, short Date, short Time, bool Copy)
		{
			if (m_AppPreDropDelegate != null)
				m_AppPreDropDelegate(AppNo, Date, Time, Copy);
		}
        
		public void PrePrint(short Page, short PageOver)
		{
			if (m_PrePrintDelegate != null)
				m_PrePrintDelegate(Page, PageOver);
		}
        
		/// <summary>
		/// FirstDraw takes no arguments, like Click, DblClick, StartDragOut and DisplayMenu.
		/// </summary>
		public void FirstDraw()
		{
			if (m_FirstDrawDelegate != null)
				m_FirstDrawDelegate();
		}
	}
}
