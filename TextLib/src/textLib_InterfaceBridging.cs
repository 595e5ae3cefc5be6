/*
 * Declares an add and remove pair for each of the six control events, so a client can subscribe
 * one delegate per event instead of implementing the COM event interface. It also declares ctText
 * as an imported dual interface that derives from _DctText.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TextLib
{
	/// <summary>
	/// Bridges event interface to generic interface 
	/// (provide simpler binding on client)
	/// </summary>
	public interface _DctTextEvents_Event
	{
		/// <summary>
		/// Each pair takes the handler type whose signature matches the event of the same name on
		/// _DctTextEvents.
		/// </summary>
		void add_Click(_DctTextEvents_ClickEventHandler  handler);
		void remove_Click(_DctTextEvents_ClickEventHandler  handler);
	
		void add_DblClick(_DctTextEvents_DblClickEventHandler  handler);
		void remove_DblClick(_DctTextEvents_DblClickEventHandler  handler);
	
		/// <summary>
		/// Mouse handlers get Button, Shift, X and Y exactly as the sink receives them from the
		/// control.
		/// </summary>
		void add_MouseMove(_DctTextEvents_MouseMoveEventHandler  handler);
		void remove_MouseMove(_DctTextEvents_MouseMoveEventHandler  handler);
	
		void add_MouseDown(_DctTextEvents_MouseDownEventHandler  handler);
		void remove_MouseDown(_DctTextEvents_MouseDownEventHandler  handler);
	
		void add_MouseUp(_DctTextEvents_MouseUpEventHandler  handler);
		void remove_MouseUp(_DctTextEvents_MouseUpEventHandler  handler);
	
		/// <summary>
		/// MouseOn handlers take no arguments, like the Click and DblClick handlers.
		/// </summary>
		void add_MouseOn(_DctTextEvents_MouseOnEventHandler  handler);
		void remove_MouseOn(_DctTextEvents_MouseOnEventHandler  handler);
	}

	/// <summary>
	/// Delegated interface declaration.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("5628C5DC-CCD5-11D4-A1FF-00E098856412")]
	public interface ctText :  _DctText
	{
	}
}
