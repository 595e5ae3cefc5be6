/*
 * Hosts a COM grid control inside a Windows Forms AxHost and exposes its properties, methods and
 * events as ordinary .NET members. AxHost creates the control from the class ID given to the
 * constructor, then calls AttachInterfaces, which stores the control's _DctGrid interface in ocx,
 * and CreateSink, which registers an AxctGridEventMulticaster on the control's event connection
 * point. Every property and method checks ocx first and throws InvalidActiveXStateException while
 * it is null, so none of them works until AttachInterfaces has succeeded. Event subscriptions live
 * in private delegate fields that are updated by a lock-free compare-and-swap loop, and focus
 * given to the host is passed on to the inner control.
 */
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
		/// <summary>
		/// Backing fields for the public events below, one field per event. The accessors in this
		/// file change them only through AddEventHandler and RemoveEventHandler. A null field means
		/// that event has no subscriber.
		/// </summary>
		EventHandler onClickEvent;
		EventHandler onDblClick;
		_DctGridEvents_KeyDownEventHandler onKeyDownEvent;
		_DctGridEvents_KeyPressEventHandler onKeyPressEvent;
		_DctGridEvents_KeyUpEventHandler onKeyUpEvent;
		_DctGridEvents_MouseDownEventHandler onMouseDownEvent;
		_DctGridEvents_MouseMoveEventHandler onMouseMoveEvent;
		_DctGridEvents_MouseUpEventHandler onMouseUpEvent;
		_DctGridEvents_AfterCellEditEventHandler onAfterCellEdit;
		_DctGridEvents_AfterCellExitEventHandler onAfterCellExit;
		_DctGridEvents_AfterCellWriteEventHandler onAfterCellWrite;
		_DctGridEvents_BeforeCellEditEventHandler onBeforeCellEdit;
		_DctGridEvents_CellClickEventHandler onCellClick;
		_DctGridEvents_CellDblClickEventHandler onCellDblClick;
		_DctGridEvents_ChangeEventHandler onChange;
		_DctGridEvents_CheckClickEventHandler onCheckClick;
		_DctGridEvents_ColumnResizeEventHandler onColumnResize;
		_DctGridEvents_CtrlErrorEventHandler onCtrlError;
		EventHandler onFirstDraw;
		_DctGridEvents_HeaderClickEventHandler onHeaderClick;
		_DctGridEvents_HeaderDblClickEventHandler onHeaderDblClick;
		_DctGridEvents_RightClickEventHandler onRightClick;
		_DctGridEvents_EditCompleteEventHandler onEditComplete;
		_DctGridEvents_PreSortEventHandler onPreSort;
		_DctGridEvents_ColumnSortedEventHandler onColumnSorted;
		_DctGridEvents_NullEntryEventHandler onNullEntry;
		_DctGridEvents_SetTipsEventHandler onSetTips;
		_DctGridEvents_CellOverEventHandler onCellOver;
		_DctGridEvents_PrePrintEventHandler onPrePrint;
		_DctGridEvents_VirtAddItemEventHandler onVirtAddItem;
		_DctGridEvents_AppendedEventHandler onAppended;
		_DctGridEvents_DeletedEventHandler onDeleted;
		_DctGridEvents_CellKeyDownEventHandler onCellKeyDown;
		_DctGridEvents_CellKeyUpEventHandler onCellKeyUp;
		_DctGridEvents_CellKeyPressEventHandler onCellKeyPress;
		_DctGridEvents_DBErrorEventHandler onDBError;
		_DctGridEvents_ComboItemSelectedEventHandler onComboItemSelected;
		_DctGridEvents_BeforeChangeEventHandler onBeforeChange;

		/// <summary>
		/// Interface of the hosted control, assigned in AttachInterfaces. If GetOcx or the cast
		/// there throws, it stays null, and every wrapper member then throws
		/// InvalidActiveXStateException instead of reaching the control.
		/// </summary>
		private CTGRIDLib._DctGrid ocx;
		/// <summary>
		/// Sink object registered on the control's connection point in CreateSink; it is
		/// constructed with this host as its argument.
		/// </summary>
		private AxctGridEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection handle created in CreateSink and disconnected in DetachSink. If CreateSink
		/// throws before assigning it, it stays null, DetachSink's call on it throws
		/// NullReferenceException, and the empty catch there absorbs that.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// The string is the same class ID as the ClsidAttribute on the class, and AxHost uses it
		/// to create the COM object.
		/// </summary>
		public AxctGrid() : base("6f1c2a80-5d3e-4b7a-9c21-0e8b4d7f3a15")
		{
			// Routes AxHost's about-box request to AboutBox below, so that request throws
			// InvalidActiveXStateException if the control is not attached yet.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Adds value to the delegate stored in field without taking a lock. It combines value with
		/// a snapshot of the field, and CompareExchange publishes the result only if the field
		/// still holds that snapshot; otherwise the loop retries against the newer delegate.
		/// Example: two threads both read null and combine A and B. The first swap stores A, while
		/// the second gets A back, loops and stores A+B. Combining with a null value leaves the
		/// field's contents unchanged.
		/// </summary>
		private static void AddEventHandler<T>(ref T field, T value) where T : class
		{
			T current = field;
			T previous;
			do
			{
				previous = current;
				// The casts go through object because T is only constrained to class, so the
				// compiler will not convert it to Delegate directly. A null snapshot casts to a
				// null Delegate, which Combine accepts.
				T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
				// CompareExchange returns the value the field held before the call. The loop ends
				// when that value is the snapshot itself, meaning this thread's swap took effect.
				// The object casts in the condition make it a reference check, because delegate ==
				// compares invocation lists and could match a different delegate with the same
				// targets.
				current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, previous);
			} while ((object)current != (object)previous);
		}

		/// <summary>
		/// Runs the same compare-and-swap loop as AddEventHandler, but with Delegate.Remove, which
		/// drops the last occurrence of value's invocation list. Removing the only handler leaves
		/// the field null. Removing a handler that is not present leaves the field's contents
		/// unchanged.
		/// </summary>
		private static void RemoveEventHandler<T>(ref T field, T value) where T : class
		{
			T current = field;
			T previous;
			do
			{
				previous = current;
				T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
				current = System.Threading.Interlocked.CompareExchange<T>(ref field, reduced, previous);
			} while ((object)current != (object)previous);
		}

		/// <summary>
		///	Event sent after the cell has been edited and before contents copied to cell; OldVal holds previous content
		/// </summary>
		public event _DctGridEvents_AfterCellEditEventHandler AfterCellEdit
		{
			// Like every event in this class, add and remove go through the lock-free helpers on
			// the event's own field, so subscriptions from different threads do not overwrite one
			// another.
			add { AddEventHandler(ref onAfterCellEdit, value); }
			remove { RemoveEventHandler(ref onAfterCellEdit, value); }
		}

		/// <summary>
		///	Event sent after cell edit and exit
		/// </summary>
		public event _DctGridEvents_AfterCellExitEventHandler AfterCellExit
		{
			add { AddEventHandler(ref onAfterCellExit, value); }
			remove { RemoveEventHandler(ref onAfterCellExit, value); }
		}

		/// <summary>
		///	Event sent after cell write is complete
		/// </summary>
		public event _DctGridEvents_AfterCellWriteEventHandler AfterCellWrite
		{
			add { AddEventHandler(ref onAfterCellWrite, value); }
			remove { RemoveEventHandler(ref onAfterCellWrite, value); }
		}

		/// <summary>
		///	Event sent as cell is about to be edited
		/// </summary>
		public event _DctGridEvents_BeforeCellEditEventHandler BeforeCellEdit
		{
			add { AddEventHandler(ref onBeforeCellEdit, value); }
			remove { RemoveEventHandler(ref onBeforeCellEdit, value); }
		}

		/// <summary>
		///	Event sent when a cell has been clicked
		/// </summary>
		public event _DctGridEvents_CellClickEventHandler CellClick
		{
			add { AddEventHandler(ref onCellClick, value); }
			remove { RemoveEventHandler(ref onCellClick, value); }
		}

		/// <summary>
		///	Event sent when a cell has been double clicked
		/// </summary>
		public event _DctGridEvents_CellDblClickEventHandler CellDblClick
		{
			add { AddEventHandler(ref onCellDblClick, value); }
			remove { RemoveEventHandler(ref onCellDblClick, value); }
		}
		public event _DctGridEvents_ChangeEventHandler Change
		{
			add { AddEventHandler(ref onChange, value); }
			remove { RemoveEventHandler(ref onChange, value); }
		}

		/// <summary>
		///	Event sent when a cell with a check symbol is selected
		/// </summary>
		public event _DctGridEvents_CheckClickEventHandler CheckClick
		{
			add { AddEventHandler(ref onCheckClick, value); }
			remove { RemoveEventHandler(ref onCheckClick, value); }
		}

		/// <summary>
		///	Event sent when column resizing is activated
		/// </summary>
		public event _DctGridEvents_ColumnResizeEventHandler ColumnResize
		{
			add { AddEventHandler(ref onColumnResize, value); }
			remove { RemoveEventHandler(ref onColumnResize, value); }
		}

		/// <summary>
		///	Event sent when a Grid has caused some exceptional error
		/// </summary>
		public event _DctGridEvents_CtrlErrorEventHandler CtrlError
		{
			add { AddEventHandler(ref onCtrlError, value); }
			remove { RemoveEventHandler(ref onCtrlError, value); }
		}

		/// <summary>
		///	Informs application that the grid painting has completed
		/// </summary>
		public event System.EventHandler FirstDraw
		{
			// FirstDraw, ClickEvent and DblClick use plain System.EventHandler, so their handlers
			// take no grid-specific arguments.
			add { AddEventHandler(ref onFirstDraw, value); }
			remove { RemoveEventHandler(ref onFirstDraw, value); }
		}

		/// <summary>
		///	Event sent when a header is clicked
		/// </summary>
		public event _DctGridEvents_HeaderClickEventHandler HeaderClick
		{
			add { AddEventHandler(ref onHeaderClick, value); }
			remove { RemoveEventHandler(ref onHeaderClick, value); }
		}

		/// <summary>
		///	Event sent when a header is double clicked
		/// </summary>
		public event _DctGridEvents_HeaderDblClickEventHandler HeaderDblClick
		{
			add { AddEventHandler(ref onHeaderDblClick, value); }
			remove { RemoveEventHandler(ref onHeaderDblClick, value); }
		}

		/// <summary>
		///	Event sent when a right mouse pad right click has been done
		/// </summary>
		public event _DctGridEvents_RightClickEventHandler RightClick
		{
			add { AddEventHandler(ref onRightClick, value); }
			remove { RemoveEventHandler(ref onRightClick, value); }
		}

		/// <summary>
		///	Event sent when grid just exited editing a cell
		/// </summary>
		public event _DctGridEvents_EditCompleteEventHandler EditComplete
		{
			add { AddEventHandler(ref onEditComplete, value); }
			remove { RemoveEventHandler(ref onEditComplete, value); }
		}

		/// <summary>
		///	Event sent when a user has clicked to sort a column
		/// </summary>
		public event _DctGridEvents_PreSortEventHandler PreSort
		{
			add { AddEventHandler(ref onPreSort, value); }
			remove { RemoveEventHandler(ref onPreSort, value); }
		}

		/// <summary>
		///	Event sent after sorting of a column is complete
		/// </summary>
		public event _DctGridEvents_ColumnSortedEventHandler ColumnSorted
		{
			add { AddEventHandler(ref onColumnSorted, value); }
			remove { RemoveEventHandler(ref onColumnSorted, value); }
		}

		/// <summary>
		///	Sent when grid wants to return a special value for a null entry field
		/// </summary>
		public event _DctGridEvents_NullEntryEventHandler NullEntry
		{
			add { AddEventHandler(ref onNullEntry, value); }
			remove { RemoveEventHandler(ref onNullEntry, value); }
		}

		/// <summary>
		///	Event sent when Grid is about to display a cell tooltip
		/// </summary>
		public event _DctGridEvents_SetTipsEventHandler SetTips
		{
			add { AddEventHandler(ref onSetTips, value); }
			remove { RemoveEventHandler(ref onSetTips, value); }
		}

		/// <summary>
		///	Event sent when mouse moves over (or off) a cell
		/// </summary>
		public event _DctGridEvents_CellOverEventHandler CellOver
		{
			add { AddEventHandler(ref onCellOver, value); }
			remove { RemoveEventHandler(ref onCellOver, value); }
		}

		/// <summary>
		///	Event sent when printing is about to be started
		/// </summary>
		public event _DctGridEvents_PrePrintEventHandler PrePrint
		{
			add { AddEventHandler(ref onPrePrint, value); }
			remove { RemoveEventHandler(ref onPrePrint, value); }
		}

		/// <summary>
		///	Event sent when a virtual grid is ready for an item
		/// </summary>
		public event _DctGridEvents_VirtAddItemEventHandler VirtAddItem
		{
			add { AddEventHandler(ref onVirtAddItem, value); }
			remove { RemoveEventHandler(ref onVirtAddItem, value); }
		}

		/// <summary>
		///	Event sent when an Append has been completed
		/// </summary>
		public event _DctGridEvents_AppendedEventHandler Appended
		{
			add { AddEventHandler(ref onAppended, value); }
			remove { RemoveEventHandler(ref onAppended, value); }
		}

		public event _DctGridEvents_DeletedEventHandler Deleted
		{
			add { AddEventHandler(ref onDeleted, value); }
			remove { RemoveEventHandler(ref onDeleted, value); }
		}

		/// <summary>
		///	Event sent when a key has been typed in edit mode
		/// </summary>
		public event _DctGridEvents_CellKeyDownEventHandler CellKeyDown
		{
			add { AddEventHandler(ref onCellKeyDown, value); }
			remove { RemoveEventHandler(ref onCellKeyDown, value); }
		}

		public event _DctGridEvents_CellKeyUpEventHandler CellKeyUp
		{
			add { AddEventHandler(ref onCellKeyUp, value); }
			remove { RemoveEventHandler(ref onCellKeyUp, value); }
		}

		public event _DctGridEvents_CellKeyPressEventHandler CellKeyPress
		{
			add { AddEventHandler(ref onCellKeyPress, value); }
			remove { RemoveEventHandler(ref onCellKeyPress, value); }
		}

		/// <summary>
		///	Event sent when Grid had a db read or write error (returned by native code)
		/// </summary>
		public event _DctGridEvents_DBErrorEventHandler DBError
		{
			add { AddEventHandler(ref onDBError, value); }
			remove { RemoveEventHandler(ref onDBError, value); }
		}

		/// <summary>
		/// The name ClickEvent keeps this separate from the Click event inherited from Control.
		/// Subscribing here does not subscribe to Control.Click, and the reverse is also true.
		/// </summary>
		public event EventHandler ClickEvent
		{
			add { AddEventHandler(ref onClickEvent, value); }
			remove { RemoveEventHandler(ref onClickEvent, value); }
		}

		public event EventHandler DblClick
		{
			add { AddEventHandler(ref onDblClick, value); }
			remove { RemoveEventHandler(ref onDblClick, value); }
		}

		/// <summary>
		/// The Event suffix keeps KeyDownEvent, KeyPressEvent and KeyUpEvent apart from Control's
		/// KeyDown, KeyPress and KeyUp. Each has its own backing field and grid-specific handler
		/// type.
		/// </summary>
		public event _DctGridEvents_KeyDownEventHandler KeyDownEvent
		{
			add { AddEventHandler(ref onKeyDownEvent, value); }
			remove { RemoveEventHandler(ref onKeyDownEvent, value); }
		}

		public event _DctGridEvents_KeyPressEventHandler KeyPressEvent
		{
			add { AddEventHandler(ref onKeyPressEvent, value); }
			remove { RemoveEventHandler(ref onKeyPressEvent, value); }
		}

		public event _DctGridEvents_KeyUpEventHandler KeyUpEvent
		{
			add { AddEventHandler(ref onKeyUpEvent, value); }
			remove { RemoveEventHandler(ref onKeyUpEvent, value); }
		}

		/// <summary>
		/// Like the key events, the mouse events carry an Event suffix so they do not hide
		/// Control's MouseDown, MouseMove and MouseUp.
		/// </summary>
		public event _DctGridEvents_MouseDownEventHandler MouseDownEvent
		{
			add { AddEventHandler(ref onMouseDownEvent, value); }
			remove { RemoveEventHandler(ref onMouseDownEvent, value); }
		}

		public event _DctGridEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add { AddEventHandler(ref onMouseMoveEvent, value); }
			remove { RemoveEventHandler(ref onMouseMoveEvent, value); }
		}

		public event _DctGridEvents_MouseUpEventHandler MouseUpEvent
		{
			add { AddEventHandler(ref onMouseUpEvent, value); }
			remove { RemoveEventHandler(ref onMouseUpEvent, value); }
		}

		public event _DctGridEvents_ComboItemSelectedEventHandler ComboItemSelected
		{
			add { AddEventHandler(ref onComboItemSelected, value); }
			remove { RemoveEventHandler(ref onComboItemSelected, value); }
		}

		public event _DctGridEvents_BeforeChangeEventHandler BeforeChange
		{
			add { AddEventHandler(ref onBeforeChange, value); }
			remove { RemoveEventHandler(ref onBeforeChange, value); }
		}

		/// <summary>
		/// DispId gives the COM dispatch identifier for this property. Hidden stops the Windows
		/// Forms designer from serializing it, so the form's generated code never sets it, and the
		/// value is only read from or written to the control through ocx.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual int Selected
		{
			get
			{
				// The null check runs on every read. Before attachment it throws
				// InvalidActiveXStateException naming the property with the PropertyGet kind; the
				// setter below reports PropertySet instead.
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Selected;
			}
			set
			{
				if (ocx == null) throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Selected = value;
			}
		}

		/// <summary>
		/// Follows the same pattern as Selected: a null check on ocx, then a direct pass-through
		/// with no caching here, so every read and write goes to the control.
		/// </summary>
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

		/// <summary>
		/// This string is passed to and from the control unchanged; no length or content check
		/// happens in this wrapper.
		/// </summary>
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

		/// <summary>
		/// The int is handed to the control as given. This wrapper does not check its range against
		/// ColumnCount.
		/// </summary>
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

		/// <summary>
		/// Returns the control's int result unchanged. As with the other methods below, the
		/// arguments are passed through with no validation, and the only check is for a null ocx.
		/// </summary>
		public virtual int AddItem(string strText)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.AddItem(strText);
		}

		/// <summary>
		/// nIndex reaches the control unchanged. Its valid range, and what the returned int means,
		/// are decided by the control.
		/// </summary>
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

		/// <summary>
		/// The wrapper keeps no item count of its own; ItemCount always asks the control.
		/// </summary>
		public virtual int Append()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Append", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Append();
		}

		/// <summary>
		/// Returns a short, unlike AddItem's int, because it passes on the control's return type;
		/// ColumnCount and ComboItemCount are short for the same reason.
		/// </summary>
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

		/// <summary>
		/// nStart and nEnd are handed to the control as given. No ordering or bounds check is made
		/// here, so a reversed or out-of-range pair reaches the control as is.
		/// </summary>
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

		/// <summary>
		/// The get_ and set_ methods act as parameterized properties: each takes column or row
		/// indexes, and setters also take the value. Here the column comes before the index.
		/// </summary>
		public virtual string get_ComboItemText(int nColumn, int nIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("get_ComboItemText", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.get_ComboItemText(nColumn, nIndex);
		}

		/// <summary>
		/// The argument order is row index first and column second, the reverse of
		/// get_ComboItemText; swapping them still compiles because both are int.
		/// </summary>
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

		/// <summary>
		/// The double goes to the control unchanged; any formatting such as set_ColumnNumDecimals
		/// is applied by the control, not here.
		/// </summary>
		public virtual void set_CellValue(int nIndex, int nColumn, double dValue)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_CellValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_CellValue(nIndex, nColumn, dValue);
		}

		/// <summary>
		/// The DateTime comes back from the control through the interop interface; this wrapper
		/// does no conversion or time-zone handling.
		/// </summary>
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

		/// <summary>
		/// This file has only a setter for the time; the int is passed unchanged, and no matching
		/// getter is defined.
		/// </summary>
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

		/// <summary>
		/// The color is a uint passed straight to the control, not a System.Drawing.Color, and
		/// nothing here converts between the two; set_ColumnBackColor takes the same kind of value.
		/// </summary>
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

		/// <summary>
		/// The int type codes belong to the control, and set_ColumnDataType passes them back
		/// unchanged; this file defines no named constants for them.
		/// </summary>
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

		/// <summary>
		/// This is a setter separate from set_ColumnDataType and has no getter here; both take a
		/// plain int code.
		/// </summary>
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

		/// <summary>
		/// The lock flag is set per column; the LockedColumns property above is a separate int
		/// value passed to the control on its own.
		/// </summary>
		public virtual void set_ColumnLock(int nColumn, bool bLock)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("set_ColumnLock", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.set_ColumnLock(nColumn, bLock);
		}

		/// <summary>
		/// Also reached through the delegate registered in the constructor, so an about-box request
		/// before attachment throws here instead of reaching the control.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}


		/// <summary>
		/// AxHost calls this to connect events. It creates the multicaster around this host,
		/// registers it on the control's _DctGridEvents connection point, and forwards the
		/// control's PreviewKeyDown to this host's OnPreviewKeyDown. If any step throws, the empty
		/// catch swallows the exception and skips the remaining steps, leaving events partly or
		/// wholly unconnected without any error reaching the caller.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxctGridEventMulticaster(this);
				// ConnectionPointCookie connects when it is constructed. If that throws, cookie
				// stays null and the PreviewKeyDown hookup after it never runs.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CTGRIDLib._DctGridEvents));
				// The stand-in grid is a child window here, not this host's own window, so its
				// keys reach the form's PreviewKeyDown handlers through this host.
				((Control)ocx).PreviewKeyDown += (sender, e) => OnPreviewKeyDown(e);
			}
			catch(Exception)
			{

			}
		}

		/// <summary>
		/// Undoes the connection point registration from CreateSink. Any exception, including one
		/// from a null cookie, is swallowed so that AxHost's teardown continues.
		/// </summary>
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

		/// <summary>
		/// AxHost calls this after the COM object is created. The cast succeeds only if the object
		/// implements _DctGrid. If GetOcx or the cast throws, the catch leaves ocx null, and each
		/// wrapper member then throws InvalidActiveXStateException instead of failing inside COM.
		/// </summary>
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
			// The base call runs first, so the host's own GotFocus subscribers are raised before
			// focus moves on.
			base.OnGotFocus(e);
			// The null check keeps focus on the host before attachment. Focus then moves to ocx
			// through a cast to Control, the same cast CreateSink uses to reach PreviewKeyDown.
			if (ocx != null) ((Control)ocx).Focus();
		}

	}// AxctGrid
}// namespace AxCTGRIDLib
