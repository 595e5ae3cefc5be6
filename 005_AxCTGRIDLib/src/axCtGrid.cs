using System;

namespace AxCTGRIDLib
{
	/// <summary>
	///	ActiveX Container class definition for ctGrid
	/// </summary>
	public partial class AxctGrid : System.Windows.Forms.AxHost
	{	
		/// <summary>
		/// Lock-free add: read the field, build a new combined delegate, and publish it with
		/// CompareExchange only if the field still holds the delegate that was read. If another
		/// thread changed the field in between, CompareExchange returns that newer value and the
		/// loop retries from it, so no concurrent subscription is lost. Delegates are immutable, so
		/// the combined value never alters a list a raiser may already hold.
		/// </summary>
		private static void AddEventHandler<T>(ref T field, T value) where T : class
		{
			T current = field;
			T previous;
			do
			{
				previous = current;
				// Delegate.Combine returns the other argument when one side is null, so the first
				// subscriber leaves the field holding just that handler. The casts through object
				// are needed because T is only constrained to class, not Delegate.
				T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
				// Returns the value that was in the field before the exchange; it equals previous
				// only when the write took effect.
				current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, previous);
			} while ((object)current != (object)previous);
		}

		/// <summary>
		/// Mirror of AddEventHandler with the same retry loop. Removing a handler that was never
		/// added leaves the field unchanged, and the exchange then succeeds with the same
		/// reference. Removing the last handler sets the field back to null.
		/// </summary>
		private static void RemoveEventHandler<T>(ref T field, T value) where T : class
		{
			T current = field;
			T previous;
			do
			{
				previous = current;
				// Delegate.Remove drops only the last occurrence of value, so a handler added
				// twice stays subscribed once after one removal. Example: list A, B, A minus A
				// gives A, B.
				T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
				current = System.Threading.Interlocked.CompareExchange<T>(ref field, reduced, previous);
			} while ((object)current != (object)previous);
		}

		/// <summary>
		///	Event sent after the cell has been edited and before contents copied to cell; OldVal holds previous content
		/// </summary>
		public event _DctGridEvents_AfterCellEditEventHandler AfterCellEdit
		{
			// Each event keeps its own backing field; two events must never share one, or their
			// handlers would be mixed across events. The field named here must be the one read
			// when the AfterCellEdit event is raised.
			add { AddEventHandler(ref j, value); }
			remove { RemoveEventHandler(ref j, value); }
		}

		/// <summary>
		///	Event sent after cell edit and exit
		/// </summary>
		public event _DctGridEvents_AfterCellExitEventHandler AfterCellExit
		{
			add { AddEventHandler(ref k, value); }
			remove { RemoveEventHandler(ref k, value); }
		}

		/// <summary>
		///	Event sent after cell write is complete
		/// </summary>
		public event _DctGridEvents_AfterCellWriteEventHandler AfterCellWrite
		{
			add { AddEventHandler(ref l, value); }
			remove { RemoveEventHandler(ref l, value); }
		}

		/// <summary>
		///	Event sent as cell is about to be edited
		/// </summary>
		public event _DctGridEvents_BeforeCellEditEventHandler BeforeCellEdit
		{
			add { AddEventHandler(ref m, value); }
			remove { RemoveEventHandler(ref m, value); }
		}

		/// <summary>
		///	Event sent when a cell has been clicked
		/// </summary>
		public event _DctGridEvents_CellClickEventHandler CellClick
		{
			add { AddEventHandler(ref n, value); }
			remove { RemoveEventHandler(ref n, value); }
		}

		/// <summary>
		///	Event sent when a cell has been double clicked
		/// </summary>
		public event _DctGridEvents_CellDblClickEventHandler CellDblClick
		{
			add { AddEventHandler(ref o, value); }
			remove { RemoveEventHandler(ref o, value); }
		}
		/// <summary>
		/// Goes through the same thread-safe add and remove as the other events.
		/// </summary>
		public event _DctGridEvents_ChangeEventHandler Change
		{
			add { AddEventHandler(ref p, value); }
			remove { RemoveEventHandler(ref p, value); }
		}

		/// <summary>
		///	Event sent when a cell with a check symbol is selected
		/// </summary>
		public event _DctGridEvents_CheckClickEventHandler CheckClick
		{
			add { AddEventHandler(ref q, value); }
			remove { RemoveEventHandler(ref q, value); }
		}

		/// <summary>
		///	Event sent when column resizing is activated
		/// </summary>
		public event _DctGridEvents_ColumnResizeEventHandler ColumnResize
		{
			add { AddEventHandler(ref r, value); }
			remove { RemoveEventHandler(ref r, value); }
		}

		/// <summary>
		///	Event sent when a Grid has caused some exceptional error
		/// </summary>
		public event _DctGridEvents_CtrlErrorEventHandler CtrlError
		{
			add { AddEventHandler(ref s, value); }
			remove { RemoveEventHandler(ref s, value); }
		}

		/// <summary>
		///	Informs application that the grid painting has completed
		/// </summary>
		public event System.EventHandler FirstDraw
		{
			// Plain EventHandler rather than a grid-specific delegate; it is stored and combined
			// in the same way as the others.
			add { AddEventHandler(ref t, value); }
			remove { RemoveEventHandler(ref t, value); }
		}

		/// <summary>
		///	Event sent when a header is clicked
		/// </summary>
		public event _DctGridEvents_HeaderClickEventHandler HeaderClick
		{
			add { AddEventHandler(ref u, value); }
			remove { RemoveEventHandler(ref u, value); }
		}

		/// <summary>
		///	Event sent when a header is double clicked
		/// </summary>
		public event _DctGridEvents_HeaderDblClickEventHandler HeaderDblClick
		{
			add { AddEventHandler(ref v, value); }
			remove { RemoveEventHandler(ref v, value); }
		}

		/// <summary>
		///	Event sent when a right mouse pad right click has been done
		/// </summary>
		public event _DctGridEvents_RightClickEventHandler RightClick
		{
			add { AddEventHandler(ref w, value); }
			remove { RemoveEventHandler(ref w, value); }
		}

		/// <summary>
		///	Event sent when grid just exited editing a cell
		/// </summary>
		public event _DctGridEvents_EditCompleteEventHandler EditComplete
		{
			add { AddEventHandler(ref z, value); }
			remove { RemoveEventHandler(ref z, value); }
		}

		/// <summary>
		///	Event sent when a user has clicked to sort a column
		/// </summary>
		public event _DctGridEvents_PreSortEventHandler PreSort
		{
			add { AddEventHandler(ref aa, value); }
			remove { RemoveEventHandler(ref aa, value); }
		}

		/// <summary>
		///	Event sent after sorting of a column is complete
		/// </summary>
		public event _DctGridEvents_ColumnSortedEventHandler ColumnSorted
		{
			add { AddEventHandler(ref ab, value); }
			remove { RemoveEventHandler(ref ab, value); }
		}

		/// <summary>
		///	Sent when grid wants to return a special value for a null entry field
		/// </summary>
		public event _DctGridEvents_NullEntryEventHandler NullEntry
		{
			add { AddEventHandler(ref ac, value); }
			remove { RemoveEventHandler(ref ac, value); }
		}

		/// <summary>
		///	Event sent when Grid is about to display a cell tooltip
		/// </summary>
		public event _DctGridEvents_SetTipsEventHandler SetTips
		{
			add { AddEventHandler(ref ad, value); }
			remove { RemoveEventHandler(ref ad, value); }
		}

		/// <summary>
		///	Event sent when mouse moves over (or off) a cell
		/// </summary>
		public event _DctGridEvents_CellOverEventHandler CellOver
		{
			add { AddEventHandler(ref ae, value); }
			remove { RemoveEventHandler(ref ae, value); }
		}

		/// <summary>
		///	Event sent when printing is about to be started
		/// </summary>
		public event _DctGridEvents_PrePrintEventHandler PrePrint
		{
			add { AddEventHandler(ref af, value); }
			remove { RemoveEventHandler(ref af, value); }
		}

		/// <summary>
		///	Event sent when a virtual grid is ready for an item
		/// </summary>
		public event _DctGridEvents_VirtAddItemEventHandler VirtAddItem
		{
			add { AddEventHandler(ref ag, value); }
			remove { RemoveEventHandler(ref ag, value); }
		}

		/// <summary>
		///	Event sent when an Append has been completed
		/// </summary>
		public event _DctGridEvents_AppendedEventHandler Appended
		{
			add { AddEventHandler(ref ah, value); }
			remove { RemoveEventHandler(ref ah, value); }
		}

		/// <summary>
		/// Same thread-safe subscription pattern as Appended, with its own field.
		/// </summary>
		public event _DctGridEvents_DeletedEventHandler Deleted
		{
			add { AddEventHandler(ref ai, value); }
			remove { RemoveEventHandler(ref ai, value); }
		}

		/// <summary>
		///	Event sent when a key has been typed in edit mode
		/// </summary>
		public event _DctGridEvents_CellKeyDownEventHandler CellKeyDown
		{
			add { AddEventHandler(ref aj, value); }
			remove { RemoveEventHandler(ref aj, value); }
		}

		/// <summary>
		/// Key up, key press and key down each have a separate field, so each keeps its own
		/// subscriber list.
		/// </summary>
		public event _DctGridEvents_CellKeyUpEventHandler CellKeyUp
		{
			add { AddEventHandler(ref ak, value); }
			remove { RemoveEventHandler(ref ak, value); }
		}

		public event _DctGridEvents_CellKeyPressEventHandler CellKeyPress
		{
			add { AddEventHandler(ref al, value); }
			remove { RemoveEventHandler(ref al, value); }
		}

		/// <summary>
		///	Event sent when Grid had a db read or write error (returned by native code)
		/// </summary>
		public event _DctGridEvents_DBErrorEventHandler DBError
		{
			add { AddEventHandler(ref am, value); }
			remove { RemoveEventHandler(ref am, value); }
		}

	}// AxctGrid
}// namespace AxCTGRIDLib
