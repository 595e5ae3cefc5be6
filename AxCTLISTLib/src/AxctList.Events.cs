/*
 * Forwards events fired by the hosted COM list control to .NET event subscribers. The control
 * calls the sink methods of AxctListEventMulticaster, which implements the
 * CTLISTLib._DctListEvents callback interface. Each sink method packs its arguments into one of
 * the _DctListEvents_*Event classes, or into a new System.EventArgs when there are none, and calls
 * the matching internal Raise method on the owning AxctList. Each Raise method invokes its handler
 * field only when at least one handler is attached, and it passes the AxctList itself as sender.
 * For the three keyboard events, the sink copies the possibly changed key value back into its ref
 * parameter after the handlers run, so a handler can alter what the control receives.
 * AttachInterfaces separately stores the control's _DctList interface in ocx.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CTLISTLib;

namespace AxCTLISTLib
{
	/// <summary>
	/// AxctList：AxHost包装器类
	/// AxControlHost 类工作流程可细分为：
	/// 1）当程序员把 ActiveX 控件添加到 .NET Windows 窗体时，
	/// 设计环境会读取该控件是否支持 TLB 类型库。如果支持，Visual Studio .NET
	/// 会用该类型库的内容生成“岩化”程序集。调入的所有类型都包含在一个包装器类中，
	/// 包装器类从 AxHost 类继承。还会生成一个运行库可调用包装器（RCW）。
	/// 所有代码都放在单个程序集中，程序集的名称为 Ax<原控件名>， 例如 AxctList
	/// RCW 在后台处理各种运行时间交互事项，例如编组基本数据结构等。
	/// 2）设计环境随后把 ActiveX 控件和 AxHost 派生类的示例插入窗体的初始
	/// 化代码中（对于所有导入到设计环境的控件都要进行该操作）。在运行时，.NET CLR
	/// 会激活该派生类，并且派生类随后激活 ActiveX 控件。
	/// 3）然后由 AxHost 类连接到唯一的回调接口。当 ActiveX 控件要触发
	/// 一个事件时，它就会调用这个连接好的回调接口来激活一个事件。
	/// 另外，AxHost 类会将请求重新发送回 ActiveX 类。
	/// </summary>
	public partial class AxctList : AxHost
	{
		/// <summary>
		/// 把已绑定到 AxHost 基类中的控件接口保存到 ocx 中。
		/// </summary>
		protected override void AttachInterfaces()
		{
			// AxHost calls this override once the underlying control has been created, which lets
			// GetOcx return the live COM object that is cast below.
			try 
			{
				// The cast to the COM interface goes through QueryInterface for _DctList. If it
				// throws, the empty catch discards the exception and ocx is not updated, keeping
				// whatever value it held before.
				this.ocx = (CTLISTLib._DctList)this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region 事件映射
		#region //wEvents1
		/// <summary>
		/// Every Raise method in both regions follows this pattern. The sink object calls it with
		/// the AxctList as sender, and the handler field is invoked only if non-null, so an event
		/// with no subscribers is dropped without error. Handlers run synchronously on the calling
		/// thread, and an exception thrown by a handler propagates back out through the sink
		/// method.
		/// </summary>
		internal	void RaiseOnClickEvent(object sender, System.EventArgs e) //OnClickEvent
		{ 
			// A multicast delegate calls its subscribers in the order they were added, and all of
			// them receive the same e object.
			if (onClickEvent != null)  //已经检查到非 null. 
				onClickEvent(sender, e); 
		}
		
		/// <summary>
		/// The double click carries no data; the sink always passes a new, empty EventArgs.
		/// </summary>
		internal	void RaiseOnDblClick(object sender, System.EventArgs e) //OnDblClickEvent
		{ 
			if (onDblClick != null) 
				onDblClick(sender, e); 
		}
		
		/// <summary>
		/// The same _DctListEvents_KeyDownEvent instance reaches every subscriber. A keyCode
		/// changed by one handler is therefore what the next handler sees, and it is also what
		/// KeyDown later copies back to the control.
		/// </summary>
		internal	void RaiseOnKeyDownEvent(object sender, _DctListEvents_KeyDownEvent e) //OnKeyDownEvent
		{ 
			if (onKeyDownEvent != null) 
				onKeyDownEvent(sender, e); 
		}
		
		/// <summary>
		/// Handlers may overwrite e.keyAscii; KeyPress reads that field back after this method
		/// returns.
		/// </summary>
		internal	void RaiseOnKeyPressEvent(object sender, _DctListEvents_KeyPressEvent e) //OnKeyPressEvent
		{ 
			if (onKeyPressEvent != null) 
				onKeyPressEvent(sender, e); 
		}
		
		internal	void RaiseOnKeyUpEvent(object sender, _DctListEvents_KeyUpEvent e) //OnKeyUpEvent
		{ 
			if (onKeyUpEvent != null) 
				onKeyUpEvent(sender, e); 
		}

		/// <summary>
		/// The mouse events carry no ref data, so nothing a handler writes into e goes back to the
		/// control.
		/// </summary>
		internal	void RaiseOnMouseDownEvent(object sender, _DctListEvents_MouseDownEvent e) //OnMouseDownEvent
		{ 
			if (onMouseDownEvent != null) 
				onMouseDownEvent(sender, e); 
		}
		
		internal	void RaiseOnMouseMoveEvent(object sender, _DctListEvents_MouseMoveEvent e) //OnMouseMoveEvent
		{ 
			if (onMouseMoveEvent != null) 
				onMouseMoveEvent(sender, e); 
		}

		internal	void RaiseOnMouseUpEvent(object sender, _DctListEvents_MouseUpEvent e) //OnMouseUpEvent
		{ 
			if (onMouseUpEvent != null) 
				onMouseUpEvent(sender, e); 
		}
		#endregion
		
		#region //wEvents2
		/// <summary>
		/// This second group holds the list-specific events. None of their sink methods copy a
		/// field back after the handlers run, so changes made to e here stay on the .NET side.
		/// </summary>
		internal	void RaiseOnCtrlError(object sender, _DctListEvents_CtrlErrorEvent e) //OnCtrlErrorEvent
		{ 
			if (onCtrlError != null) 
				onCtrlError(sender, e); 
		}
		
		internal	void RaiseOnItemClick(object sender, _DctListEvents_ItemClickEvent e) //OnItemClickEvent
		{ 
			if (onItemClick != null) 
				onItemClick(sender, e); 
		}
		
		internal	void RaiseOnSetTips(object sender, _DctListEvents_SetTipsEvent e) //OnSetTipsEvent
		{ 
			if (onSetTips != null) 
				onSetTips(sender, e); 
		}
		
		internal	void RaiseOnCheckClick(object sender, _DctListEvents_CheckClickEvent e) //OnCheckClickEvent
		{ 
			if (onCheckClick != null) 
				onCheckClick(sender, e); 
		}
		
		internal	void RaiseOnHeaderClick(object sender, _DctListEvents_HeaderClickEvent e) //OnHeaderClickEvent
		{ 
			if (onHeaderClick != null) 
				onHeaderClick(sender, e); 
		}
		
		internal	void RaiseOnItemDblClick(object sender, _DctListEvents_ItemDblClickEvent e) //OnItemDblClickEvent
		{ 
			if (onItemDblClick != null) 
				onItemDblClick(sender, e); 
		}
		
		internal	void RaiseOnHeaderDblClick(object sender, _DctListEvents_HeaderDblClickEvent e) //OnHeaderDblClickEvent
		{ 
			if (onHeaderDblClick != null) 
				onHeaderDblClick(sender, e); 
		}
		
		internal	void RaiseOnRightClick(object sender, _DctListEvents_RightClickEvent e) //OnRightClickEvent
		{ 
			if (onRightClick != null) 
				onRightClick(sender, e); 
		}
		
		/// <summary>
		/// StartDragOut, FirstDraw and ReSized carry no data, so for each of them the sink builds a
		/// new, empty System.EventArgs.
		/// </summary>
		internal	void RaiseOnStartDragOut(object sender, System.EventArgs e) //OnStartDragOutEvent
		{ 
			if (onStartDragOut != null) 
				onStartDragOut(sender, e); 
		}
		
		internal	void RaiseOnChange(object sender, _DctListEvents_ChangeEvent e) //OnChangeEvent
		{ 
			if (onChange != null) 
				onChange(sender, e); 
		}
		
		internal	void RaiseOnDragList(object sender, _DctListEvents_DragListEvent e) //OnDragListEvent
		{ 
			if (onDragList != null) 
				onDragList(sender, e); 
		}
		
		internal	void RaiseOnDropList(object sender, _DctListEvents_DropListEvent e) //OnDropListEvent
		{ 
			if (onDropList != null) 
				onDropList(sender, e);
		}
		
		internal	void RaiseOnPreSort(object sender, _DctListEvents_PreSortEvent e) //OnPreSortEvent
		{ 
			if (onPreSort != null) 
				onPreSort(sender, e); 
		}
		
		internal	void RaiseOnColumnResize(object sender, _DctListEvents_ColumnResizeEvent e) //OnColumnResizeEvent
		{ 
			if (onColumnResize != null) 
				onColumnResize(sender, e);
		}
		
		internal	void RaiseOnBeforeLabelEdit(object sender, _DctListEvents_BeforeLabelEditEvent e) //OnBeforeLabelEditEvent
		{ 
			if (onBeforeLabelEdit != null) 
				onBeforeLabelEdit(sender, e); 
		}
		
		internal	void RaiseOnAfterLabelEdit(object sender, _DctListEvents_AfterLabelEditEvent e) //OnAfterLabelEditEvent
		{ 
			if (onAfterLabelEdit != null) 
				onAfterLabelEdit(sender, e); 
		}
		
		internal	void RaiseOnFirstDraw(object sender, System.EventArgs e) //OnFirstDrawEvent
		{ 
			if (onFirstDraw != null) 
				onFirstDraw(sender, e); 
		}
		
		internal	void RaiseOnPrePrint(object sender, _DctListEvents_PrePrintEvent e) //OnPrePrintEvent
		{ 
			if (onPrePrint != null) 
				onPrePrint(sender, e); 
		}
		
		internal	void RaiseOnColumnSorted(object sender, _DctListEvents_ColumnSortedEvent e) //OnColumnSortedEvent
		{ 
			if (onColumnSorted != null) 
				onColumnSorted(sender, e); 
		}
		
		internal	void RaiseOnCellOver(object sender, _DctListEvents_CellOverEvent e) //OnCellOverEvent
		{ 
			if (onCellOver != null) 
				onCellOver(sender, e);
		}
		
		/// <summary>
		/// This is the last forwarding method; it has the same null check and synchronous call as
		/// all the others.
		/// </summary>
		internal	void RaiseOnReSized(object sender, System.EventArgs e) //OnReSizedEvent
		{ 
			if (onReSized != null) 
				onReSized(sender, e); 
		}
		#endregion
		#endregion
	}
	//委托类型, ActiveX控件某事件签名有*个时
	public delegate void _DctListEvents_KeyDownEventHandler(object sender, _DctListEvents_KeyDownEvent e);
	/// <summary>
	/// Like the KeyDown delegate above, each delegate takes the AxctList sender and the matching
	/// event class. There are 24 of them, one for each event that carries data. Click, DblClick,
	/// StartDragOut, FirstDraw and ReSized have no delegate here because they pass
	/// System.EventArgs.
	/// </summary>
	public delegate void _DctListEvents_KeyPressEventHandler(object sender, _DctListEvents_KeyPressEvent e);
	public delegate void _DctListEvents_KeyUpEventHandler(object sender, _DctListEvents_KeyUpEvent e);
	public delegate void _DctListEvents_MouseDownEventHandler(object sender, _DctListEvents_MouseDownEvent e);
	public delegate void _DctListEvents_MouseMoveEventHandler(object sender, _DctListEvents_MouseMoveEvent e);
	public delegate void _DctListEvents_MouseUpEventHandler(object sender, _DctListEvents_MouseUpEvent e);
	public delegate void _DctListEvents_CtrlErrorEventHandler(object sender, _DctListEvents_CtrlErrorEvent e);
	public delegate void _DctListEvents_ItemClickEventHandler(object sender, _DctListEvents_ItemClickEvent e);
	public delegate void _DctListEvents_SetTipsEventHandler(object sender, _DctListEvents_SetTipsEvent e);
	public delegate void _DctListEvents_CheckClickEventHandler(object sender, _DctListEvents_CheckClickEvent e);
	public delegate void _DctListEvents_HeaderClickEventHandler(object sender, _DctListEvents_HeaderClickEvent e);
	public delegate void _DctListEvents_ItemDblClickEventHandler(object sender, _DctListEvents_ItemDblClickEvent e);
	public delegate void _DctListEvents_HeaderDblClickEventHandler(object sender, _DctListEvents_HeaderDblClickEvent e);
	public delegate void _DctListEvents_RightClickEventHandler(object sender, _DctListEvents_RightClickEvent e);
	public delegate void _DctListEvents_ChangeEventHandler(object sender, _DctListEvents_ChangeEvent e);
	public delegate void _DctListEvents_DragListEventHandler(object sender, _DctListEvents_DragListEvent e);
	public delegate void _DctListEvents_DropListEventHandler(object sender, _DctListEvents_DropListEvent e);
	public delegate void _DctListEvents_PreSortEventHandler(object sender, _DctListEvents_PreSortEvent e);
	public delegate void _DctListEvents_ColumnResizeEventHandler(object sender, _DctListEvents_ColumnResizeEvent e);
	public delegate void _DctListEvents_BeforeLabelEditEventHandler(object sender, _DctListEvents_BeforeLabelEditEvent e);
	public delegate void _DctListEvents_AfterLabelEditEventHandler(object sender, _DctListEvents_AfterLabelEditEvent e);
	public delegate void _DctListEvents_PrePrintEventHandler(object sender, _DctListEvents_PrePrintEvent e);
	public delegate void _DctListEvents_ColumnSortedEventHandler(object sender, _DctListEvents_ColumnSortedEvent e);
	public delegate void _DctListEvents_CellOverEventHandler(object sender, _DctListEvents_CellOverEvent e);

	//类型对象定义, ActiveX控件某事件签名有*个时
	public class _DctListEvents_KeyDownEvent
	{ 
		/// <summary>
		/// These are public mutable fields, not properties. KeyDown reads keyCode back after the
		/// handlers return, so assigning it in a handler replaces the key code sent back to the
		/// control. shift is never read back.
		/// </summary>
		public short keyCode;
		public short shift;
		public _DctListEvents_KeyDownEvent(short keyCode, short shift)
		{ 
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// keyAscii is the only field of this class whose value flows both ways; see KeyPress for the
	/// round trip.
	/// </summary>
	public class _DctListEvents_KeyPressEvent
	{ 
		public short keyAscii;
		public _DctListEvents_KeyPressEvent(short keyAscii) 
		{ 
			this.keyAscii = keyAscii;
		}
	}

	/// <summary>
	/// This class has the same shape and round-trip rule as the KeyDown class: only keyCode returns
	/// to the control.
	/// </summary>
	public class _DctListEvents_KeyUpEvent 
	{ 
		public short keyCode;
		public short shift;
		public _DctListEvents_KeyUpEvent(short keyCode, short shift) 
		{ 
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// button, shift and the coordinates are passed through unchanged. x and y are int while button
	/// and shift are short, matching the sink method signature.
	/// </summary>
	public class _DctListEvents_MouseDownEvent 
	{ 
		public short button; public short shift; public int x; public int y;
		public _DctListEvents_MouseDownEvent(short button, short shift, int x, int y) 
		{ this.button = button; this.shift = shift; this.x = x; this.y = y; }
	}

	public class _DctListEvents_MouseMoveEvent 
	{ 
		public short button; public short shift; public int x; public int y;
		public _DctListEvents_MouseMoveEvent(short button, short shift, int x, int y) 
		{ this.button = button; this.shift = shift; this.x = x; this.y = y; }
	}

	public class _DctListEvents_MouseUpEvent 
	{ 
		public short button; public short shift; public int x; public int y;
		public _DctListEvents_MouseUpEvent(short button, short shift, int x, int y) 
		{ this.button = button; this.shift = shift; this.x = x; this.y = y; }
	}

	/// <summary>
	/// This class holds the two values reported with CtrlError, stored exactly as received with no
	/// range check.
	/// </summary>
	public class _DctListEvents_CtrlErrorEvent 
	{ 
		public short nError; public int nPosn;
		public _DctListEvents_CtrlErrorEvent(short nError, int nPosn)
		{ this.nError = nError; this.nPosn = nPosn; }
	}

	public class _DctListEvents_ItemClickEvent 
	{ 
		public int nIndex; public short nColumn;
		public _DctListEvents_ItemClickEvent(int nIndex, short nColumn)
		{ this.nIndex = nIndex; this.nColumn = nColumn; }
	}

	public class _DctListEvents_SetTipsEvent 
	{ 
		public int nIndex;
		public _DctListEvents_SetTipsEvent(int nIndex)
		{ this.nIndex = nIndex; }
	}

	/// <summary>
	/// nValue is only copied in. The CheckClick sink parameter is by value, so a handler's change
	/// to it has no path back to the control.
	/// </summary>
	public class _DctListEvents_CheckClickEvent 
	{ 
		public int nIndex; public short nColumn; public short nValue;
		public _DctListEvents_CheckClickEvent(int nIndex, short nColumn, short nValue)
		{ this.nIndex = nIndex; this.nColumn = nColumn; this.nValue = nValue; }
	}

	public class _DctListEvents_HeaderClickEvent 
	{ 
		public short nColumn;
		public _DctListEvents_HeaderClickEvent(short nColumn)
		{ this.nColumn = nColumn; }
	}

	public class _DctListEvents_ItemDblClickEvent 
	{ 
		public int nIndex; public short nColumn;
		public _DctListEvents_ItemDblClickEvent(int nIndex, short nColumn)
		{ this.nIndex = nIndex; this.nColumn = nColumn; }
	}

	public class _DctListEvents_HeaderDblClickEvent 
	{ 
		public short nColumn;
		public _DctListEvents_HeaderDblClickEvent(short nColumn)
		{ this.nColumn = nColumn; }
	}

	public class _DctListEvents_RightClickEvent
	{ 
		public int nIndex; public short nColumn;
		public _DctListEvents_RightClickEvent(int nIndex, short nColumn)
		{ this.nIndex = nIndex; this.nColumn = nColumn; }
	}

	public class _DctListEvents_ChangeEvent
	{ 
		public int nIndex;
		public _DctListEvents_ChangeEvent(int nIndex)
		{ this.nIndex = nIndex; }
	}

	public class _DctListEvents_DragListEvent
	{ 
		public int nIndex; public short nColumn;
		public _DctListEvents_DragListEvent(int nIndex, short nColumn)
		{ this.nIndex = nIndex; this.nColumn = nColumn; }
	}

	public class _DctListEvents_DropListEvent
	{ 
		public int nIndex; public short nColumn;
		public _DctListEvents_DropListEvent(int nIndex, short nColumn)
		{ this.nIndex = nIndex; this.nColumn = nColumn; }
	}

	public class _DctListEvents_PreSortEvent 
	{ 
		public short nColumn;
		public _DctListEvents_PreSortEvent(short nColumn)
		{ this.nColumn = nColumn; }
	}

	public class _DctListEvents_ColumnResizeEvent
	{ 
		public short nColumn; public short nWidth;
		public _DctListEvents_ColumnResizeEvent(short nColumn, short nWidth)
		{ this.nColumn = nColumn; this.nWidth = nWidth; }
	}

	public class _DctListEvents_BeforeLabelEditEvent
	{ 
		public int nIndex;
		public _DctListEvents_BeforeLabelEditEvent(int nIndex)
		{ this.nIndex = nIndex; }
	}

	/// <summary>
	/// strText is stored as received. AfterLabelEdit copies nothing back, so handlers cannot change
	/// the edited text through this object.
	/// </summary>
	public class _DctListEvents_AfterLabelEditEvent
	{ 
		public int nIndex; public string strText;
		public _DctListEvents_AfterLabelEditEvent(int nIndex, string strText)
		{ this.nIndex = nIndex; this.strText = strText; }
	}

	/// <summary>
	/// The field names, including nPapaerSize, mirror the sink parameters as written. The values
	/// are passed through without interpretation.
	/// </summary>
	public class _DctListEvents_PrePrintEvent
	{ 
		public short nPapaerSize; public short nOrientation;
		public _DctListEvents_PrePrintEvent(short nPapaerSize, short nOrientation)
		{ this.nPapaerSize = nPapaerSize; this.nOrientation = nOrientation; }
	}

	/// <summary>
	/// bSorted reaches this class already marshaled to a .NET bool, because the sink method
	/// declares the parameter as bool.
	/// </summary>
	public class _DctListEvents_ColumnSortedEvent
	{ 
		public short nColumn; public bool bSorted;
		public _DctListEvents_ColumnSortedEvent(short nColumn, bool bSorted)
		{ this.nColumn = nColumn; this.bSorted = bSorted; }
	}

	public class _DctListEvents_CellOverEvent
	{ 
		public int nIndex; public short nColumn;
		public _DctListEvents_CellOverEvent(int nIndex, short nColumn)
		{ this.nIndex = nIndex; this.nColumn = nColumn; }
        
	}
	/// <summary>
	/// With ClassInterfaceType.None, COM sees this class only through the interfaces it implements,
	/// here _DctListEvents. That is the shape the control calls as its event sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxctListEventMulticaster : CTLISTLib._DctListEvents
	{
		#region Function/method implementations
		/// <summary>
		/// This is the single AxctList that the sink forwards to. It is also the sender that every
		/// handler receives, never the sink itself.
		/// </summary>
		private AxctList parent;

		/// <summary>
		/// Every sink method dereferences parent, so the sink needs a non-null AxctList before the
		/// control can call it.
		/// </summary>
		public AxctListEventMulticaster(AxctList parent)
		{
			this.parent = parent;
		}
		
		//ctList 8个事件
		public virtual void Click() //OnClickEvent
		{	
			// A new EventArgs is created on each call, so no argument object is shared between
			// separate firings.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e); //OnClickEvent
		}
		
		public virtual void DblClick() //OnDblClickEvent
		{	
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e); //OnDblClickEvent
		}
		
		/// <summary>
		/// keyCode is passed by reference from the control. For example, the control calls with
		/// keyCode 65 and shift 1, and a handler sets e.keyCode to 0. After RaiseOnKeyDownEvent
		/// returns, keyCode becomes 0, so the control sees 0 instead of 65. With no handler
		/// attached, 65 is written back unchanged.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift) //OnKeyDownEvent
		{
			_DctListEvents_KeyDownEvent e = new _DctListEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e); //OnKeyDownEvent
			// This line runs only after all handlers have returned. If a handler throws, it is
			// skipped and keyCode keeps the value the control passed in.
			keyCode = e.keyCode;
		}
		
		/// <summary>
		/// This is the same round trip as KeyDown, applied to the single keyAscii value.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii) //OnKeyPressEvent
		{
			_DctListEvents_KeyPressEvent e = new _DctListEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e); //OnKeyPressEvent
			keyAscii = e.keyAscii;
		}
		
		/// <summary>
		/// shift is wrapped but never copied back; only keyCode returns through the ref parameter.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift) //OnKeyUpEvent
		{
			_DctListEvents_KeyUpEvent e = new _DctListEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e); //OnKeyUpEvent
			keyCode = e.keyCode;
		}
		
		/// <summary>
		/// The mouse sink methods copy their four arguments into a new event object and return
		/// nothing to the control.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y) //OnMouseDownEvent
		{
			_DctListEvents_MouseDownEvent e = new _DctListEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e); //OnMouseDownEvent
		}
		
		public virtual void MouseMove(short button, short shift, int x, int y) //OnMouseMoveEvent
		{
			_DctListEvents_MouseMoveEvent e = new _DctListEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e); //OnMouseMoveEvent
		}
		
		public virtual void MouseUp(short button, short shift, int x, int y) //OnMouseUpEvent
		{
			_DctListEvents_MouseUpEvent e = new _DctListEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e); //OnMouseUpEvent
		}
		
		/// <summary>
		/// nError and nPosn go to the subscribers unchanged.
		/// </summary>
		public virtual void CtrlError(short nError, int nPosn) //OnCtrlErrorEvent
		{
			_DctListEvents_CtrlErrorEvent e = new _DctListEvents_CtrlErrorEvent(nError, nPosn);
			parent.RaiseOnCtrlError(parent, e); //OnCtrlErrorEvent
		}
		
		public virtual void ItemClick(int nIndex, short nColumn) //OnItemClickEvent
		{
			_DctListEvents_ItemClickEvent e = new _DctListEvents_ItemClickEvent(nIndex, nColumn);
			parent.RaiseOnItemClick(parent, e); //OnItemClickEvent
		}
		
		public virtual void SetTips(int nIndex) //OnSetTipsEvent
		{
			_DctListEvents_SetTipsEvent e = new _DctListEvents_SetTipsEvent(nIndex);
			parent.RaiseOnSetTips(parent, e); //OnSetTipsEvent
		}
		
		/// <summary>
		/// nValue arrives by value, so a handler's change to e.nValue does not reach the control.
		/// </summary>
		public virtual void CheckClick(int nIndex, short nColumn, short nValue) //OnCheckClickEvent
		{
			_DctListEvents_CheckClickEvent e = new _DctListEvents_CheckClickEvent(nIndex, nColumn, nValue);
			parent.RaiseOnCheckClick(parent, e); //OnCheckClickEvent
		}
		
		public virtual void HeaderClick(short nColumn) //OnHeaderClickEvent
		{
			_DctListEvents_HeaderClickEvent e = new _DctListEvents_HeaderClickEvent(nColumn);
			parent.RaiseOnHeaderClick(parent, e); //OnHeaderClickEvent
		}

		public virtual void ItemDblClick(int nIndex, short nColumn) //OnItemDblClickEvent
		{
			_DctListEvents_ItemDblClickEvent e = new _DctListEvents_ItemDblClickEvent(nIndex, nColumn);
			parent.RaiseOnItemDblClick(parent, e); //OnItemDblClickEvent
		}

		public virtual void HeaderDblClick(short nColumn) //OnHeaderDblClickEvent
		{
			_DctListEvents_HeaderDblClickEvent e = new _DctListEvents_HeaderDblClickEvent(nColumn);
			parent.RaiseOnHeaderDblClick(parent, e); //OnHeaderDblClickEvent
		}

		public virtual void RightClick(int nIndex, short nColumn) //OnRightClickEvent
		{
			_DctListEvents_RightClickEvent e = new _DctListEvents_RightClickEvent(nIndex, nColumn);
			parent.RaiseOnRightClick(parent, e); //OnRightClickEvent
		}

		/// <summary>
		/// This is one of the five data-less sink methods; it sends a new, empty EventArgs.
		/// </summary>
		public virtual void StartDragOut() //OnStartDragOutEvent
		{	
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnStartDragOut(parent, e); //OnStartDragOutEvent
		}
		
		/// <summary>
		/// nIndex is the only value forwarded; it is wrapped as received.
		/// </summary>
		public virtual void Change(int nIndex) //OnChangeEvent
		{
			_DctListEvents_ChangeEvent e = new _DctListEvents_ChangeEvent(nIndex);
			parent.RaiseOnChange(parent, e); //OnChangeEvent
		}
		
		public virtual void DragList(int nIndex, short nColumn) //OnDragListEvent
		{
			_DctListEvents_DragListEvent e = new _DctListEvents_DragListEvent(nIndex, nColumn);
			parent.RaiseOnDragList(parent, e); //OnDragListEvent
		}
		
		public virtual void DropList(int nIndex, short nColumn) //OnDropListEvent
		{
			_DctListEvents_DropListEvent e = new _DctListEvents_DropListEvent(nIndex, nColumn);
			parent.RaiseOnDropList(parent, e); //OnDropListEvent
		}
		
		public virtual void PreSort(short nColumn) //OnPreSortEvent
		{
			_DctListEvents_PreSortEvent e = new _DctListEvents_PreSortEvent(nColumn);
			parent.RaiseOnPreSort(parent, e); //OnPreSortEvent
		}
		
		/// <summary>
		/// Both shorts are forwarded as received; nothing is clamped or validated here.
		/// </summary>
		public virtual void ColumnResize(short nColumn, short nWidth) //OnColumnResizeEvent
		{
			_DctListEvents_ColumnResizeEvent e = new _DctListEvents_ColumnResizeEvent(nColumn, nWidth);
			parent.RaiseOnColumnResize(parent, e); //OnColumnResizeEvent
		}
		
		public virtual void BeforeLabelEdit(int nIndex) //OnBeforeLabelEditEvent
		{
			_DctListEvents_BeforeLabelEditEvent e = new _DctListEvents_BeforeLabelEditEvent(nIndex);
			parent.RaiseOnBeforeLabelEdit(parent, e); //OnBeforeLabelEditEvent
		}
		
		/// <summary>
		/// strText is by value, so editing e.strText in a handler is not passed back to the
		/// control.
		/// </summary>
		public virtual void AfterLabelEdit(int nIndex, string strText) //OnAfterLabelEditEvent
		{
			_DctListEvents_AfterLabelEditEvent e = new _DctListEvents_AfterLabelEditEvent(nIndex, strText);
			parent.RaiseOnAfterLabelEdit(parent, e); //OnAfterLabelEditEvent
		}
		
		public virtual void FirstDraw() //OnFirstDrawEvent
		{	
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnFirstDraw(parent, e); //OnFirstDrawEvent
		}
		
		/// <summary>
		/// Both arguments are wrapped and forwarded as they are.
		/// </summary>
		public virtual void PrePrint(short nPapaerSize, short nOrientation) //OnPrePrintEvent
		{
			_DctListEvents_PrePrintEvent e = new _DctListEvents_PrePrintEvent(nPapaerSize, nOrientation);
			parent.RaiseOnPrePrint(parent, e); //OnPrePrintEvent
		}
		
		/// <summary>
		/// The column and the sorted flag are forwarded together in one event object.
		/// </summary>
		public virtual void ColumnSorted(short nColumn, bool bSorted) //OnColumnSortedEvent
		{
			_DctListEvents_ColumnSortedEvent e = new _DctListEvents_ColumnSortedEvent(nColumn, bSorted);
			parent.RaiseOnColumnSorted(parent, e); //OnColumnSortedEvent
		}
		
		/// <summary>
		/// Each call allocates a new event object even when no handler is attached, because the
		/// null check happens only inside RaiseOnCellOver.
		/// </summary>
		public virtual void CellOver(int nIndex, short nColumn) //OnCellOverEvent
		{
			_DctListEvents_CellOverEvent e = new _DctListEvents_CellOverEvent(nIndex, nColumn);
			parent.RaiseOnCellOver(parent, e); //OnCellOverEvent
		}
		
		/// <summary>
		/// Like the other data-less events, this sends a new, empty EventArgs with the AxctList as
		/// sender.
		/// </summary>
		public virtual void ReSized() //OnReSizedEvent
		{	
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnReSized(parent, e); //OnReSizedEvent
		}
		#endregion
	}
}
