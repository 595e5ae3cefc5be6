/*
 * Declares a dispatch-only COM event interface for a tree control, the option enumerations used
 * with it, and a sink object that receives those events and hands each one to a managed delegate.
 * The event source calls _DctTreeEvents members through IDispatch by their DispIds.
 * _DctTreeEvents_SinkHelper implements that interface, and each of its methods checks one delegate
 * field and, if it is set, forwards the arguments unchanged. The sink starts with every delegate
 * field null and m_dwCookie at 0, so an event that arrives before its delegate is assigned is
 * dropped without error.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TreeViewLib
{
	/// <summary>
	/// Because the interface is IDispatch-only, calls arrive by DispId rather than by vtable slot.
	/// The DispId on each member must match the id the event source fires, and member order here
	/// does not affect binding.
	/// </summary>
	[ComImport, Guid("BBB8CDFB-D259-4FDA-9F53-C3C8D6BF52DD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DctTreeEvents
	{
		/// <summary>
		/// The negative DispIds -600 through -607 are the standard OLE stock-event ids, so the
		/// click, mouse and key events use ids that containers already recognise. The MethodImpl
		/// attributes give the methods no managed body; the runtime's COM call path supplies it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-601)]
		void DblClick();

		/// <summary>
		/// Button and Shift are shorts. X and Y carry the stdole pixel aliases, so the type library
		/// records them as pixel coordinates rather than plain integers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		/// <summary>
		/// KeyCode is passed by reference, so a value written into it during the call is what the
		/// caller holds after return.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);

		/// <summary>
		/// KeyPress has no Shift argument, only the by-reference KeyAscii value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-603)]
		void KeyPress(ref short KeyAscii);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);

		/// <summary>
		/// From here the DispIds run 1 to 25 in declaration order. Most of these events carry a
		/// node index as an int, and many also carry a column number as a short.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void Change(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void Collapse(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
		void Expand(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
		void DropNode(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
		void RightClick(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
		void DragNode(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
		void ClickClip(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
		void NodeOver(int nIndex);

		/// <summary>
		/// The argument order is the error code as a short first and the node index second, which
		/// is the reverse of the index-first events around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
		void CtrlError(short nError, int nIndex);

		/// <summary>
		/// Both the column number and the new width are shorts.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
		void ColumnResize(short nColumn, short nWidth);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
		void GetNode(int nIndex, short nColumn);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
		void StartDragOut();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
		void SetTips(int nIndex, short nType);

		/// <summary>
		/// The edited text is marshalled as a BSTR, the OLE Automation string type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
		void AfterLabelEdit(int nIndex, [MarshalAs(UnmanagedType.BStr)] string strText);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
		void SetLabelEdit(int nIndex);

		/// <summary>
		/// The third argument is a bool alongside the index and column.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
		void CheckClick(int nIndex, short nColumn, bool bValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
		void RadioClick(int nIndex, short nValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
		void BeforeLabelEdit(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
		void PreSort(short nColumn);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
		void HeaderClick(short nColumn);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
		void HeaderDblClick(short nColumn);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
		void FirstDraw();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
		void NodeClick(int nIndex, short nColumn);

		/// <summary>
		/// Carries the column and a bool result flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
		void ColumnSorted(short nColumn, bool bSorted);

		/// <summary>
		/// Takes two short values; the interface ends at DispId 25.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
		void PrePrint(short nPaperSize, short nOrientation);
	}

	/// <summary>
	/// None of these enumerations sets explicit values except mpCustom. Each member's number is
	/// therefore its position from 0: AlignLeft is 0, AlignRight is 1 and AlignCenter is 2.
	/// Reordering members changes the numbers that reach the control.
	/// </summary>
	public enum enumAlign
	{
		AlignLeft,
		AlignRight,
		AlignCenter
	}

	public enum enumArrowAlign
	{
		ArrowLeft,
		ArrowRight
	}

	public enum enumBorder
	{
		BorderRegular,
		BorderNone,
		BorderRaised,
		BorderLowered,
		BorderRaisedThin,
		BorderLoweredThin
	}

	/// <summary>
	/// Format_MDY is 0, Format_DMY is 1 and Format_YDM is 2.
	/// </summary>
	public enum enumDateFormat
	{
		Format_MDY,
		Format_DMY,
		Format_YDM
	}

	/// <summary>
	/// FillSolid is 0 and FillEllipse is 10.
	/// </summary>
	public enum enumFillType
	{
		FillSolid,
		FillHorizontal,
		FillVertical,
		FillDiagonal,
		FillRevDiag,
		FillHorzBump,
		FillVertBump,
		FillDiamond,
		FillPyramid,
		FillCircle,
		FillEllipse
	}

	public enum enumFocus
	{
		FocusSolid,
		FocusRectangle
	}

	public enum enumLineType
	{
		LineSolid,
		LineDotted
	}

	public enum enumLoadType
	{
		LoadAll,
		LoadVirtual
	}

	public enum enumMousePointer
	{
		mpDefault,
		mpArrow,
		mpCross,
		mpIBeam,
		mpIcon,
		mpSize,
		mpSizeNESW,
		mpSize_NS,
		mpSize_NW_SE,
		mpSize_WE,
		mpUp_Arrow,
		mpHourglass,
		mpNo_Drop,
		mpApp_Starting,
		mpQuestion,
		mpSize_All,
		/// <summary>
		/// mpCustom is fixed at 99 while the other members run from 0 to 15. Values 16 through 98
		/// have no name, but C# still allows casting such an int to enumMousePointer without error.
		/// </summary>
		mpCustom = 99
	}

	public enum enumPicType
	{
		PicsNone,
		PicsPlus,
		PicsText,
		PicsAll
	}

	public enum enumSelectStyle
	{
		SelectAll,
		SelectRight,
		SelectText
	}

	/// <summary>
	/// SortDescend is 0 and SortAscend is 1, so descending is the zero value.
	/// </summary>
	public enum enumSortDir
	{
		SortDescend,
		SortAscend
	}

	public enum enumTipsPosn
	{
		TipsLeft,
		TipsRight
	}

	/// <summary>
	/// TipsNone is 0 and TipsBoth is 3.
	/// </summary>
	public enum enumTipsType
	{
		TipsNone,
		TipsLine,
		TipsParent,
		TipsBoth
	}

	public enum enumTitles
	{
		TitleRegular,
		TitleRaised,
		TitleLowered
	}

	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class _DctTreeEvents_SinkHelper : _DctTreeEvents
	{
		/// <summary>
		/// Every handler below has the same shape. It tests its matching delegate field, then calls
		/// it with the arguments in the same order. If no delegate is assigned, the event does
		/// nothing and returns normally.
		/// </summary>
		public void Click()
		{
			if (this.m_ClickDelegate != null)
			{
				this.m_ClickDelegate();
			}
		}

		public void DblClick()
		{
			if (this.m_DblClickDelegate != null)
			{
				this.m_DblClickDelegate();
			}
		}

		/// <summary>
		/// The mouse handlers map their parameters by position: a is Button, b is Shift, c is X and
		/// d is Y.
		/// </summary>
		public void MouseMove(short a, short b, int c, int d)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(a, b, c, d);
			}
		}

		public void MouseDown(short a, short b, int c, int d)
		{
			if (this.m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(a, b, c, d);
			}
		}

		public void MouseUp(short a, short b, int c, int d)
		{
			if (this.m_MouseUpDelegate != null)
			{
				this.m_MouseUpDelegate(a, b, c, d);
			}
		}

		/// <summary>
		/// a is passed on by reference. A delegate's change to it lands in this method's a and,
		/// because a is itself ref, also in the caller's variable.
		/// </summary>
		public void KeyDown(ref short a, short b)
		{
			if (this.m_KeyDownDelegate != null)
			{
				this.m_KeyDownDelegate(ref a, b);
			}
		}

		/// <summary>
		/// As with KeyDown, a value the delegate writes to a flows back through the ref parameter.
		/// </summary>
		public void KeyPress(ref short a)
		{
			if (this.m_KeyPressDelegate != null)
			{
				this.m_KeyPressDelegate(ref a);
			}
		}

		public void KeyUp(ref short a, short b)
		{
			if (this.m_KeyUpDelegate != null)
			{
				this.m_KeyUpDelegate(ref a, b);
			}
		}

		public void Change(int a)
		{
			if (this.m_ChangeDelegate != null)
			{
				this.m_ChangeDelegate(a);
			}
		}

		public void Collapse(int a)
		{
			if (this.m_CollapseDelegate != null)
			{
				this.m_CollapseDelegate(a);
			}
		}

		public void Expand(int a)
		{
			if (this.m_ExpandDelegate != null)
			{
				this.m_ExpandDelegate(a);
			}
		}

		public void DropNode(int a)
		{
			if (this.m_DropNodeDelegate != null)
			{
				this.m_DropNodeDelegate(a);
			}
		}

		public void RightClick(int a)
		{
			if (this.m_RightClickDelegate != null)
			{
				this.m_RightClickDelegate(a);
			}
		}

		public void DragNode(int a)
		{
			if (this.m_DragNodeDelegate != null)
			{
				this.m_DragNodeDelegate(a);
			}
		}

		public void ClickClip(int a)
		{
			if (this.m_ClickClipDelegate != null)
			{
				this.m_ClickClipDelegate(a);
			}
		}

		public void NodeOver(int a)
		{
			if (this.m_NodeOverDelegate != null)
			{
				this.m_NodeOverDelegate(a);
			}
		}

		/// <summary>
		/// a is the error code and b the node index, matching the interface's parameter order.
		/// </summary>
		public void CtrlError(short a, int b)
		{
			if (this.m_CtrlErrorDelegate != null)
			{
				this.m_CtrlErrorDelegate(a, b);
			}
		}

		/// <summary>
		/// a is the column and b the width, both shorts.
		/// </summary>
		public void ColumnResize(short a, short b)
		{
			if (this.m_ColumnResizeDelegate != null)
			{
				this.m_ColumnResizeDelegate(a, b);
			}
		}

		/// <summary>
		/// a is the node index and b the column.
		/// </summary>
		public void GetNode(int a, short b)
		{
			if (this.m_GetNodeDelegate != null)
			{
				this.m_GetNodeDelegate(a, b);
			}
		}

		public void StartDragOut()
		{
			if (this.m_StartDragOutDelegate != null)
			{
				this.m_StartDragOutDelegate();
			}
		}

		public void SetTips(int a, short b)
		{
			if (this.m_SetTipsDelegate != null)
			{
				this.m_SetTipsDelegate(a, b);
			}
		}

		/// <summary>
		/// The string b is handed to the delegate exactly as received.
		/// </summary>
		public void AfterLabelEdit(int a, string b)
		{
			if (this.m_AfterLabelEditDelegate != null)
			{
				this.m_AfterLabelEditDelegate(a, b);
			}
		}

		public void SetLabelEdit(int a)
		{
			if (this.m_SetLabelEditDelegate != null)
			{
				this.m_SetLabelEditDelegate(a);
			}
		}

		/// <summary>
		/// The three arguments pass through in order: index, column, then the bool value.
		/// </summary>
		public void CheckClick(int a, short b, bool c)
		{
			if (this.m_CheckClickDelegate != null)
			{
				this.m_CheckClickDelegate(a, b, c);
			}
		}

		/// <summary>
		/// a is the node index and b the short value.
		/// </summary>
		public void RadioClick(int a, short b)
		{
			if (this.m_RadioClickDelegate != null)
			{
				this.m_RadioClickDelegate(a, b);
			}
		}

		public void BeforeLabelEdit(int a)
		{
			if (this.m_BeforeLabelEditDelegate != null)
			{
				this.m_BeforeLabelEditDelegate(a);
			}
		}

		public void PreSort(short a)
		{
			if (this.m_PreSortDelegate != null)
			{
				this.m_PreSortDelegate(a);
			}
		}

		public void HeaderClick(short a)
		{
			if (this.m_HeaderClickDelegate != null)
			{
				this.m_HeaderClickDelegate(a);
			}
		}

		public void HeaderDblClick(short a)
		{
			if (this.m_HeaderDblClickDelegate != null)
			{
				this.m_HeaderDblClickDelegate(a);
			}
		}

		public void FirstDraw()
		{
			if (this.m_FirstDrawDelegate != null)
			{
				this.m_FirstDrawDelegate();
			}
		}

		public void NodeClick(int a, short b)
		{
			if (this.m_NodeClickDelegate != null)
			{
				this.m_NodeClickDelegate(a, b);
			}
		}

		/// <summary>
		/// a is the column and b the bool flag.
		/// </summary>
		public void ColumnSorted(short a, bool b)
		{
			if (this.m_ColumnSortedDelegate != null)
			{
				this.m_ColumnSortedDelegate(a, b);
			}
		}

		/// <summary>
		/// Both shorts pass through in the order the interface declares them.
		/// </summary>
		public void PrePrint(short a, short b)
		{
			if (this.m_PrePrintDelegate != null)
			{
				this.m_PrePrintDelegate(a, b);
			}
		}

		/// <summary>
		/// Being internal, the constructor can only be called from code in this assembly. Each
		/// assignment sets the field to the value the runtime already gives a new object, which
		/// states the starting state explicitly.
		/// </summary>
		internal _DctTreeEvents_SinkHelper()
		{
			// The cookie starts at 0, the same value as a fresh int field.
			this.m_dwCookie = 0;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_ChangeDelegate = null;
			this.m_CollapseDelegate = null;
			this.m_ExpandDelegate = null;
			this.m_DropNodeDelegate = null;
			this.m_RightClickDelegate = null;
			this.m_DragNodeDelegate = null;
			this.m_ClickClipDelegate = null;
			this.m_NodeOverDelegate = null;
			this.m_CtrlErrorDelegate = null;
			this.m_ColumnResizeDelegate = null;
			this.m_GetNodeDelegate = null;
			this.m_StartDragOutDelegate = null;
			this.m_SetTipsDelegate = null;
			this.m_AfterLabelEditDelegate = null;
			this.m_SetLabelEditDelegate = null;
			this.m_CheckClickDelegate = null;
			this.m_RadioClickDelegate = null;
			this.m_BeforeLabelEditDelegate = null;
			this.m_PreSortDelegate = null;
			this.m_HeaderClickDelegate = null;
			this.m_HeaderDblClickDelegate = null;
			this.m_FirstDrawDelegate = null;
			this.m_NodeClickDelegate = null;
			this.m_ColumnSortedDelegate = null;
			this.m_PrePrintDelegate = null;
		}
	}
}
