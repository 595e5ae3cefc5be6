using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxCTGRIDLib
{
	/// <summary>
	///	ActiveX Container class definition for ctGrid
	/// </summary>
	/// <remarks>The grid's CLSID is not known here; this fixed value is shared with the stand-in grid control.</remarks>
	[DesignTimeVisible(true), DefaultEvent("CellClick"), AxHost.ClsidAttribute("{6f1c2a80-5d3e-4b7a-9c21-0e8b4d7f3a15}")]
	public partial class AxctGrid : AxHost
	{	
		EventHandler a;
		EventHandler b;
		_DctGridEvents_KeyDownEventHandler c;
		_DctGridEvents_KeyPressEventHandler d;
		_DctGridEvents_KeyUpEventHandler f;
		_DctGridEvents_MouseDownEventHandler g;
		_DctGridEvents_MouseMoveEventHandler h;
		_DctGridEvents_MouseUpEventHandler i;
		_DctGridEvents_AfterCellEditEventHandler j;
		_DctGridEvents_AfterCellExitEventHandler k;
		_DctGridEvents_AfterCellWriteEventHandler l;
		_DctGridEvents_BeforeCellEditEventHandler m;
		_DctGridEvents_CellClickEventHandler n;
		_DctGridEvents_CellDblClickEventHandler o;
		_DctGridEvents_ChangeEventHandler p;
		_DctGridEvents_CheckClickEventHandler q;
		_DctGridEvents_ColumnResizeEventHandler r;
		_DctGridEvents_CtrlErrorEventHandler s;
		EventHandler t;
		_DctGridEvents_HeaderClickEventHandler u;
		_DctGridEvents_HeaderDblClickEventHandler v;
		_DctGridEvents_RightClickEventHandler w;
		_DctGridEvents_EditCompleteEventHandler z;
		_DctGridEvents_PreSortEventHandler aa;
		_DctGridEvents_ColumnSortedEventHandler ab;
		_DctGridEvents_NullEntryEventHandler ac;
		_DctGridEvents_SetTipsEventHandler ad;
		_DctGridEvents_CellOverEventHandler ae;
		_DctGridEvents_PrePrintEventHandler af;
		_DctGridEvents_VirtAddItemEventHandler ag;
		_DctGridEvents_AppendedEventHandler ah;
		_DctGridEvents_DeletedEventHandler ai;
		_DctGridEvents_CellKeyDownEventHandler aj;
		_DctGridEvents_CellKeyUpEventHandler ak;
		_DctGridEvents_CellKeyPressEventHandler al;
		_DctGridEvents_DBErrorEventHandler am;
		_DctGridEvents_ComboItemSelectedEventHandler an;
		_DctGridEvents_BeforeChangeEventHandler ao;

		private CTGRIDLib._DctGrid ocx;
		private AxctGridEventMulticaster eventMulticaster = null;
		private AxHost.ConnectionPointCookie cookie = null;

		public AxctGrid() : base("6f1c2a80-5d3e-4b7a-9c21-0e8b4d7f3a15")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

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

		public event EventHandler ClickEvent
		{
			add { AddEventHandler(ref a, value); }
			remove { RemoveEventHandler(ref a, value); }
		}

		public event EventHandler DblClick
		{
			add { AddEventHandler(ref b, value); }
			remove { RemoveEventHandler(ref b, value); }
		}

		public event _DctGridEvents_KeyDownEventHandler KeyDownEvent
		{
			add { AddEventHandler(ref c, value); }
			remove { RemoveEventHandler(ref c, value); }
		}

		public event _DctGridEvents_KeyPressEventHandler KeyPressEvent
		{
			add { AddEventHandler(ref d, value); }
			remove { RemoveEventHandler(ref d, value); }
		}

		public event _DctGridEvents_KeyUpEventHandler KeyUpEvent
		{
			add { AddEventHandler(ref f, value); }
			remove { RemoveEventHandler(ref f, value); }
		}

		public event _DctGridEvents_MouseDownEventHandler MouseDownEvent
		{
			add { AddEventHandler(ref g, value); }
			remove { RemoveEventHandler(ref g, value); }
		}

		public event _DctGridEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add { AddEventHandler(ref h, value); }
			remove { RemoveEventHandler(ref h, value); }
		}

		public event _DctGridEvents_MouseUpEventHandler MouseUpEvent
		{
			add { AddEventHandler(ref i, value); }
			remove { RemoveEventHandler(ref i, value); }
		}

		public event _DctGridEvents_ComboItemSelectedEventHandler ComboItemSelected
		{
			add { AddEventHandler(ref an, value); }
			remove { RemoveEventHandler(ref an, value); }
		}

		public event _DctGridEvents_BeforeChangeEventHandler BeforeChange
		{
			add { AddEventHandler(ref ao, value); }
			remove { RemoveEventHandler(ref ao, value); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual int Selected
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Selected;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Selected = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual int VertScrollPos
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("VertScrollPos", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VertScrollPos;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("VertScrollPos", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.VertScrollPos = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual string TitleText
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.TitleText;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.TitleText = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
		public virtual int SortColumn
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SortColumn", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SortColumn;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("SortColumn", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SortColumn = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual string BreakChar
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BreakChar", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BreakChar;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("BreakChar", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BreakChar = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual string PrintTitle
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintTitle", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrintTitle;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintTitle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrintTitle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual string PrintSubTitle
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintSubTitle", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PrintSubTitle;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintSubTitle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PrintSubTitle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual int LockedColumns
		{
			get
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LockedColumns", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LockedColumns;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("LockedColumns", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LockedColumns = value;
			}
		}

		public virtual int AddItem(string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AddItem(strText);
		}

		public virtual int InsertItem(string strText, int nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("InsertItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.InsertItem(strText, nIndex);
		}

		public virtual void RemoveItem(int nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.RemoveItem(nIndex);
		}

		public virtual void ClearItems()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearItems();
		}

		public virtual int ItemCount()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ItemCount();
		}

		public virtual int Append()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Append", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Append();
		}

		public virtual short AddColumn(string strText, int nWidth)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AddColumn(strText, nWidth);
		}

		public virtual short ColumnCount()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ColumnCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ColumnCount();
		}

		public virtual void ClearColumns()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearColumns();
		}

		public virtual void CommitEdit()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CommitEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.CommitEdit();
		}

		public virtual void ReDraw(bool bRedraw)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ReDraw(bRedraw);
		}

		public virtual void SortGrid()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SortGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SortGrid();
		}

		public virtual void PrintGrid()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.PrintGrid();
		}

		public virtual double ColumnSum(int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ColumnSum", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ColumnSum(nColumn);
		}

		public virtual double ColumnSumRange(int nColumn, int nStart, int nEnd)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ColumnSumRange", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ColumnSumRange(nColumn, nStart, nEnd);
		}

		public virtual void AddComboItem(int nColumn, string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddComboItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AddComboItem(nColumn, strText);
		}

		public virtual void ClearComboItems(int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearComboItems", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearComboItems(nColumn);
		}

		public virtual void ClearCombos()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearCombos", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearCombos();
		}

		public virtual short ComboItemCount(int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ComboItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ComboItemCount(nColumn);
		}

		public virtual string get_ComboItemText(int nColumn, int nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ComboItemText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ComboItemText(nColumn, nIndex);
		}

		public virtual string get_CellText(int nIndex, int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_CellText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_CellText(nIndex, nColumn);
		}

		public virtual void set_CellText(int nIndex, int nColumn, string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CellText", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CellText(nIndex, nColumn, strText);
		}

		public virtual double get_CellValue(int nIndex, int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_CellValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_CellValue(nIndex, nColumn);
		}

		public virtual void set_CellValue(int nIndex, int nColumn, double dValue)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CellValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CellValue(nIndex, nColumn, dValue);
		}

		public virtual DateTime get_CellDate(int nIndex, int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_CellDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_CellDate(nIndex, nColumn);
		}

		public virtual void set_CellDate(int nIndex, int nColumn, DateTime dtDate)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CellDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CellDate(nIndex, nColumn, dtDate);
		}

		public virtual void set_CellTime(int nIndex, int nColumn, int nSeconds)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CellTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CellTime(nIndex, nColumn, nSeconds);
		}

		public virtual void set_CellStyle(int nIndex, int nColumn, int nStyle)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CellStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CellStyle(nIndex, nColumn, nStyle);
		}

		public virtual bool get_ItemSelect(int nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ItemSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ItemSelect(nIndex);
		}

		public virtual void set_ItemSelect(int nIndex, bool bSelect)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ItemSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ItemSelect(nIndex, bSelect);
		}

		public virtual void set_ItemBackColor(int nIndex, uint nColor)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ItemBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ItemBackColor(nIndex, nColor);
		}

		public virtual string get_ColumnText(int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ColumnText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ColumnText(nColumn);
		}

		public virtual void set_ColumnText(int nColumn, string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnText", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnText(nColumn, strText);
		}

		public virtual int get_ColumnWidth(int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ColumnWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ColumnWidth(nColumn);
		}

		public virtual void set_ColumnWidth(int nColumn, int nWidth)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnWidth(nColumn, nWidth);
		}

		public virtual int get_ColumnDataType(int nColumn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ColumnDataType", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ColumnDataType(nColumn);
		}

		public virtual void set_ColumnDataType(int nColumn, int nType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnDataType", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnDataType(nColumn, nType);
		}

		public virtual void set_ColumnDateType(int nColumn, int nType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnDateType", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnDateType(nColumn, nType);
		}

		public virtual void set_ColumnStyle(int nColumn, int nStyle)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnStyle(nColumn, nStyle);
		}

		public virtual void set_ColumnBackColor(int nColumn, uint nColor)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnBackColor(nColumn, nColor);
		}

		public virtual void set_ColumnNumDecimals(int nColumn, int nDecimals)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnNumDecimals", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnNumDecimals(nColumn, nDecimals);
		}

		public virtual void set_ColumnNumWidth(int nColumn, int nWidth)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnNumWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnNumWidth(nColumn, nWidth);
		}

		public virtual void set_ColumnHeaderAlign(int nColumn, int nAlign)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnHeaderAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnHeaderAlign(nColumn, nAlign);
		}

		public virtual void set_ColumnLock(int nColumn, bool bLock)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnLock", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnLock(nColumn, bLock);
		}

		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}


		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxctGridEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTGRIDLib._DctGridEvents));
				// The stand-in grid is a child window here, not this host's own window, so its
				// keys reach the form's PreviewKeyDown handlers through this host.
				((Control)ocx).PreviewKeyDown += (sender, e) => OnPreviewKeyDown(e);
			}
			catch(Exception)
			{

			}
		}

		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			}
			catch(Exception)
			{

			}
		}

		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (CTGRIDLib._DctGrid)GetOcx();
			}
			catch(Exception)
			{

			}
		}

		/// <summary>
		/// Focus given to this host (Select, Focus) goes on to the stand-in grid, which takes the keys.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (ocx != null) ((Control)ocx).Focus();
		}

	}// AxctGrid
}// namespace AxCTGRIDLib
