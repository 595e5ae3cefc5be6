/*
 * Wraps an ActiveX tree control for Windows Forms. The payload classes hold the raw arguments of
 * the control's events. AxctTree forwards each method call to the COM interface stored in ocx, and
 * every wrapper throws InvalidActiveXStateException while ocx is null. AttachInterfaces fills ocx,
 * and CreateSink then joins an AxctTreeEventMulticaster to the control's _DctTreeEvents connection
 * point through cookie. The internal Raise methods pass each event to the matching handler field
 * only when that field is non-null, and DetachSink later disconnects the cookie.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxTreeViewLib
{
	#region EventArgs classes
	/// <summary>
	/// Holds the four values of a mouse-move notification exactly as the constructor receives them.
	/// No coordinate or button conversion happens here, and the fields are public and writable, so
	/// a handler can change them.
	/// </summary>
	public class _DctTreeEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DctTreeEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}


	/// <summary>
	/// Has the same four fields as the mouse-move payload. RaiseOnMouseDownEvent hands an instance
	/// to the subscriber unchanged.
	/// </summary>
	public class _DctTreeEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DctTreeEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}


	/// <summary>
	/// Has the same layout as the move and down payloads and is kept as its own type so that each
	/// raise method has a distinct handler signature.
	/// </summary>
	public class _DctTreeEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DctTreeEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}


	/// <summary>
	/// keyCode and shift are kept as short and copied unchanged, so the meaning of their values is
	/// whatever the control reports.
	/// </summary>
	public class _DctTreeEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;

		public _DctTreeEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}


	/// <summary>
	/// Carries a single keyAscii short, with no conversion to char. A value of 65 stays 65, and a
	/// handler that wants a character must cast it, for example (char)e.keyAscii.
	/// </summary>
	public class _DctTreeEvents_KeyPressEvent
	{
		public short keyAscii;

		public _DctTreeEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}


	public class _DctTreeEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;

		public _DctTreeEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}


	/// <summary>
	/// nIndex is an int, the same type the wrapper methods take, so a handler can pass it straight
	/// back, for example get_NodeText(e.nIndex).
	/// </summary>
	public class _DctTreeEvents_ChangeEvent
	{
		public int nIndex;

		public _DctTreeEvents_ChangeEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_CollapseEvent
	{
		public int nIndex;

		public _DctTreeEvents_CollapseEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_ExpandEvent
	{
		public int nIndex;

		public _DctTreeEvents_ExpandEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_DropNodeEvent
	{
		public int nIndex;

		public _DctTreeEvents_DropNodeEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_RightClickEvent
	{
		public int nIndex;

		public _DctTreeEvents_RightClickEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_DragNodeEvent
	{
		public int nIndex;

		public _DctTreeEvents_DragNodeEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_ClickClipEvent
	{
		public int nIndex;

		public _DctTreeEvents_ClickClipEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_NodeOverEvent
	{
		public int nIndex;

		public _DctTreeEvents_NodeOverEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	/// <summary>
	/// Pairs a short nError with the int nIndex it concerns. Both are stored exactly as passed, and
	/// this class does not interpret the error value.
	/// </summary>
	public class _DctTreeEvents_CtrlErrorEvent
	{
		public short nError;
		public int nIndex;

		public _DctTreeEvents_CtrlErrorEvent(short nError, int nIndex)
		{
			this.nError = nError;
			this.nIndex = nIndex;
		}
	}


	/// <summary>
	/// nColumn is a short, matching the parameter type of RemoveColumn and SortNewColumn. nWidth is
	/// also a short, like the width argument of AddColumn.
	/// </summary>
	public class _DctTreeEvents_ColumnResizeEvent
	{
		public short nColumn;
		public short nWidth;

		public _DctTreeEvents_ColumnResizeEvent(short nColumn, short nWidth)
		{
			this.nColumn = nColumn;
			this.nWidth = nWidth;
		}
	}


	/// <summary>
	/// Combines an int node index with a short column, the same pairing NodeClick uses.
	/// </summary>
	public class _DctTreeEvents_GetNodeEvent
	{
		public int nIndex;
		public short nColumn;

		public _DctTreeEvents_GetNodeEvent(int nIndex, short nColumn)
		{
			this.nIndex = nIndex;
			this.nColumn = nColumn;
		}
	}


	public class _DctTreeEvents_SetTipsEvent
	{
		public int nIndex;
		public short nType;

		public _DctTreeEvents_SetTipsEvent(int nIndex, short nType)
		{
			this.nIndex = nIndex;
			this.nType = nType;
		}
	}


	/// <summary>
	/// The only payload with a string. strText is stored as received, and the constructor does no
	/// check or trimming.
	/// </summary>
	public class _DctTreeEvents_AfterLabelEditEvent
	{
		public int nIndex;
		public string strText;

		public _DctTreeEvents_AfterLabelEditEvent(int nIndex, string strText)
		{
			this.nIndex = nIndex;
			this.strText = strText;
		}
	}


	public class _DctTreeEvents_SetLabelEditEvent
	{
		public int nIndex;

		public _DctTreeEvents_SetLabelEditEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	/// <summary>
	/// bValue is the only bool in these node payloads and sits beside the node index and column it
	/// belongs to.
	/// </summary>
	public class _DctTreeEvents_CheckClickEvent
	{
		public int nIndex;
		public short nColumn;
		public bool bValue;

		public _DctTreeEvents_CheckClickEvent(int nIndex, short nColumn, bool bValue)
		{
			this.nIndex = nIndex;
			this.nColumn = nColumn;
			this.bValue = bValue;
		}
	}


	public class _DctTreeEvents_RadioClickEvent
	{
		public int nIndex;
		public short nValue;

		public _DctTreeEvents_RadioClickEvent(int nIndex, short nValue)
		{
			this.nIndex = nIndex;
			this.nValue = nValue;
		}
	}


	public class _DctTreeEvents_BeforeLabelEditEvent
	{
		public int nIndex;

		public _DctTreeEvents_BeforeLabelEditEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}


	public class _DctTreeEvents_PreSortEvent
	{
		public short nColumn;

		public _DctTreeEvents_PreSortEvent(short nColumn)
		{
			this.nColumn = nColumn;
		}
	}


	public class _DctTreeEvents_HeaderClickEvent
	{
		public short nColumn;

		public _DctTreeEvents_HeaderClickEvent(short nColumn)
		{
			this.nColumn = nColumn;
		}
	}


	public class _DctTreeEvents_HeaderDblClickEvent
	{
		public short nColumn;

		public _DctTreeEvents_HeaderDblClickEvent(short nColumn)
		{
			this.nColumn = nColumn;
		}
	}


	public class _DctTreeEvents_NodeClickEvent
	{
		public int nIndex;
		public short nColumn;

		public _DctTreeEvents_NodeClickEvent(int nIndex, short nColumn)
		{
			this.nIndex = nIndex;
			this.nColumn = nColumn;
		}
	}


	/// <summary>
	/// bSorted is stored exactly as passed with nColumn.
	/// </summary>
	public class _DctTreeEvents_ColumnSortedEvent
	{
		public short nColumn;
		public bool bSorted;

		public _DctTreeEvents_ColumnSortedEvent(short nColumn, bool bSorted)
		{
			this.nColumn = nColumn;
			this.bSorted = bSorted;
		}
	}


	/// <summary>
	/// Two short values are copied unchanged. This payload carries no node or column index.
	/// </summary>
	public class _DctTreeEvents_PrePrintEvent
	{
		public short nPaperSize;
		public short nOrientation;

		public _DctTreeEvents_PrePrintEvent(short nPaperSize, short nOrientation)
		{
			this.nPaperSize = nPaperSize;
			this.nOrientation = nOrientation;
		}
	}
	#endregion

	public partial class AxctTree : AxHost
	{
		/// <summary>
		/// Shows the pattern every wrapper below follows. It checks ocx first, so calls made before
		/// AttachInterfaces succeeds fail with InvalidActiveXStateException, and then it passes the
		/// arguments unchanged and returns the control's result. No range check on nIndex happens
		/// in this class, so out-of-range values are left to the control.
		/// </summary>
		public virtual int NextSibling(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NextSibling", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.NextSibling(nIndex);
			return retVal;
		}


		public virtual int LastBranch(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LastBranch", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.LastBranch(nIndex);
			return retVal;
		}


		public virtual int AllChildren(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AllChildren", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.AllChildren(nIndex);
			return retVal;
		}


		/// <summary>
		/// Takes no argument and returns the control's short value directly.
		/// </summary>
		public virtual short LinesPerList()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LinesPerList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			short retVal = ocx.LinesPerList();
			return retVal;
		}


		public virtual int RootNode(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RootNode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.RootNode(nIndex);
			return retVal;
		}


		/// <summary>
		/// Has no return value, so the only failure this wrapper reports is the null-ocx exception,
		/// and errors inside the control surface as COM exceptions if it raises any.
		/// </summary>
		public virtual void EnsureVisible(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnsureVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.EnsureVisible(nIndex);
		}


		public virtual int NextItem(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NextItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.NextItem(nIndex);
			return retVal;
		}


		public virtual int PreviousItem(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PreviousItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.PreviousItem(nIndex);
			return retVal;
		}


		/// <summary>
		/// Forwards bUpdate unchanged. This wrapper keeps no flag of its own, so the drawing state
		/// lives only in the control.
		/// </summary>
		public virtual void ReDraw(bool bUpdate)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ReDraw(bUpdate);
		}


		public virtual bool NodeVisible(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.NodeVisible(nIndex);
			return retVal;
		}


		/// <summary>
		/// FindData and FindNext both forward nValue unchanged. The wrapper keeps no search state
		/// between the two calls.
		/// </summary>
		public virtual int FindData(int nValue)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.FindData(nValue);
			return retVal;
		}


		public virtual int FindNext(int nValue)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindNext", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.FindNext(nValue);
			return retVal;
		}


		public virtual int TopIndex()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("TopIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.TopIndex();
			return retVal;
		}


		/// <summary>
		/// Returns the control's short result as is, and this class does not check strCaption or
		/// nWidth. Columns use short indexes throughout, unlike nodes, which use int.
		/// </summary>
		public virtual short AddColumn(string strCaption, short nWidth)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			short retVal = ocx.AddColumn(strCaption, nWidth);
			return retVal;
		}


		public virtual bool ClearColumns()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.ClearColumns();
			return retVal;
		}


		/// <summary>
		/// Arguments go to the control in the order caption, width, index, which matches the
		/// parameter order here.
		/// </summary>
		public virtual short InsertColumn(string strCaption, short nWidth, short nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("InsertColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			short retVal = ocx.InsertColumn(strCaption, nWidth, nIndex);
			return retVal;
		}


		public virtual short ColumnCount()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColumnCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			short retVal = ocx.ColumnCount();
			return retVal;
		}


		/// <summary>
		/// The bool result comes straight from the control, and nothing in this class checks that
		/// nIndex is below ColumnCount().
		/// </summary>
		public virtual bool RemoveColumn(short nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.RemoveColumn(nIndex);
			return retVal;
		}


		public virtual void CancelEdit()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CancelEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.CancelEdit();
		}


		public virtual void ClearFont(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearFont", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ClearFont(nIndex);
		}


		/// <summary>
		/// Takes the text, then a short level, then an int index, and returns the control's int
		/// result.
		/// </summary>
		public virtual int InsertNode(string strText, short nLevel, int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("InsertNode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.InsertNode(strText, nLevel, nIndex);
			return retVal;
		}


		/// <summary>
		/// Turns the managed Font into an OLE font with AxHost.GetIFontFromFont and casts the
		/// result to stdole.StdFont before passing it on. If the returned object does not implement
		/// StdFont, the cast throws InvalidCastException before the control is called.
		/// </summary>
		public virtual void NodeFont(Font fntFont, int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("NodeFont", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			stdole.StdFont stdFont = (stdole.StdFont)AxHost.GetIFontFromFont(fntFont);

			ocx.NodeFont(stdFont, nIndex);
		}


		/// <summary>
		/// nSource and nTarget are int node indexes, and nType is a short passed through unchanged.
		/// </summary>
		public virtual bool MoveNode(int nSource, int nTarget, short nType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveNode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.MoveNode(nSource, nTarget, nType);
			return retVal;
		}


		public virtual bool StartLabelEdit()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartLabelEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.StartLabelEdit();
			return retVal;
		}


		public virtual void CancelSort()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CancelSort", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.CancelSort();
		}


		/// <summary>
		/// bSortChild is forwarded as is, and the method returns nothing to show whether sorting
		/// took place.
		/// </summary>
		public virtual void Sort(int nIndex, bool bSortChild)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Sort", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.Sort(nIndex, bSortChild);
		}


		public virtual bool SortNewColumn(short nColumn)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SortNewColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.SortNewColumn(nColumn);
			return retVal;
		}


		/// <summary>
		/// Turns the Image into an OLE picture with AxHost.GetIPictureFromPicture and casts it to
		/// stdole.StdPicture. It returns the short the control gives back, whose type matches the
		/// nIndex parameter of RemoveImage.
		/// </summary>
		public virtual short AddImage(Image picPicture)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			stdole.StdPicture stdPicture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(picPicture);

			short retVal = ocx.AddImage(stdPicture);
			return retVal;
		}


		public virtual bool RemoveImage(short nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.RemoveImage(nIndex);
			return retVal;
		}


		/// <summary>
		/// Forwards nyDrag and nState as shorts and returns the control's int.
		/// </summary>
		public virtual int ctDragOver(short nyDrag,  short nState)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ctDragOver", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.ctDragOver(nyDrag, nState);
			return retVal;
		}


		public virtual int ctDragDrop(short nyDrag)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ctDragDrop", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.ctDragDrop(nyDrag);
			return retVal;
		}


		public virtual int RemoveSelected()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			int retVal = ocx.RemoveSelected();
			return retVal;
		}


		/// <summary>
		/// Always passes exactly three column arguments. Callers that need fewer must supply values
		/// the control accepts for the unused positions.
		/// </summary>
		public virtual void SortMultiColumns(short nColumn1, short nColumn2, short nColumn3)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SortMultiColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.SortMultiColumns(nColumn1, nColumn2, nColumn3);
		}


		/// <summary>
		/// Returns the control's bool directly. AbortPrint is a separate call, and this class holds
		/// no state linking the two.
		/// </summary>
		public virtual bool PrintTree()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PrintTree", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			bool retVal = ocx.PrintTree();
			return retVal;
		}


		public virtual void AbortPrint()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AbortPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AbortPrint();
		}


		/// <summary>
		/// The control returns an OLE color as a uint, and AxHost.GetColorFromOleColor turns it
		/// into a System.Drawing.Color.
		/// </summary>
		public virtual Color get_NodeBackColor(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_NodeBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			uint retVal = ocx.get_NodeBackColor(nIndex);
			return AxHost.GetColorFromOleColor(retVal);
		}

		/// <summary>
		/// Unlike the getter, this takes the raw OLE color as a uint rather than a Color. Callers
		/// must convert first: (uint)ColorTranslator.ToOle(Color.Red) gives 0x000000FF, because OLE
		/// colors store red in the low byte.
		/// </summary>
		public virtual void set_NodeBackColor(int nIndex, uint param0)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_NodeBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_NodeBackColor(nIndex, param0);
		}


		/// <summary>
		/// Does the same OLE-to-Color conversion as get_NodeBackColor.
		/// </summary>
		public virtual Color get_NodeForeColor(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_NodeForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			uint retVal = ocx.get_NodeForeColor(nIndex);
			return AxHost.GetColorFromOleColor(retVal);
		}

		/// <summary>
		/// Takes a raw uint OLE color, like set_NodeBackColor, so a Color read from
		/// get_NodeForeColor must be converted back before it is passed in.
		/// </summary>
		public virtual void set_NodeForeColor(int nIndex, uint param0)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_NodeForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_NodeForeColor(nIndex, param0);
		}


		/// <summary>
		/// Returns the control's string without copying or checking it.
		/// </summary>
		public virtual string get_NodeText(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_NodeText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			string retVal = ocx.get_NodeText(nIndex);
			return retVal;
		}

		public virtual void set_NodeText(int nIndex, string param0)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_NodeText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.set_NodeText(nIndex, param0);
		}


		/// <summary>
		/// Returns a short and does no picture conversion, unlike AddImage, which takes an Image.
		/// </summary>
		public virtual short get_NodePicture(int nIndex)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_NodePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			short retVal = ocx.get_NodePicture(nIndex);
			return retVal;
		}





		#region MethodsAndEventsCode
		/// <summary>
		/// Builds the multicaster first, because ConnectionPointCookie needs it as the sink for
		/// _DctTreeEvents. Any exception is swallowed, and if the connection fails no events reach
		/// the Raise methods and cookie may stay unassigned, without any error being reported.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxctTreeEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TreeViewLib._DctTreeEvents));
			}
			catch (Exception)
			{
			}
		}


		/// <summary>
		/// If CreateSink never assigned cookie, Disconnect throws NullReferenceException, which
		/// this catch absorbs along with any disconnect failure.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}			
		}


		/// <summary>
		/// Casts the object from GetOcx to TreeViewLib._DctTree. If the cast or GetOcx fails, the
		/// exception is swallowed and ocx keeps its old value, so if it was null every wrapper
		/// method throws InvalidActiveXStateException from then on.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (TreeViewLib._DctTree)GetOcx();
			}
			catch (Exception)
			{
			}			
		}


		/// <summary>
		/// Uses plain EventArgs, as do the double-click, drag-out and first-draw events. The
		/// payload events use the classes at the top of this file and handler fields with the onEx
		/// prefix.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (onClickEvent != null)
			{
				onClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Nothing happens when no handler is attached. An exception thrown by a handler propagates
		/// to the caller of this method.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (onDblClickEvent != null)
			{
				onDblClickEvent(sender, e);
			}
		}

		/// <summary>
		/// Passes the payload object itself, so any change a handler makes to its public fields is
		/// visible to later handlers in the same multicast delegate.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, _DctTreeEvents_MouseMoveEvent e)
		{
			if (onExMouseMoveEvent != null)
			{
				onExMouseMoveEvent(sender, e);
			}
		}

		internal void RaiseOnMouseDownEvent(object sender, _DctTreeEvents_MouseDownEvent e)
		{
			if (onExMouseDownEvent != null)
			{
				onExMouseDownEvent(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, _DctTreeEvents_MouseUpEvent e)
		{
			if (onExMouseUpEvent != null)
			{
				onExMouseUpEvent(sender, e);
			}
		}

		internal void RaiseOnKeyDownEvent(object sender, _DctTreeEvents_KeyDownEvent e)
		{
			if (onExKeyDownEvent != null)
			{
				onExKeyDownEvent(sender, e);
			}
		}

		internal void RaiseOnKeyPressEvent(object sender, _DctTreeEvents_KeyPressEvent e)
		{
			if (onExKeyPressEvent != null)
			{
				onExKeyPressEvent(sender, e);
			}
		}

		internal void RaiseOnKeyUpEvent(object sender, _DctTreeEvents_KeyUpEvent e)
		{
			if (onExKeyUpEvent != null)
			{
				onExKeyUpEvent(sender, e);
			}
		}

		/// <summary>
		/// Shows the shape shared by each payload raise method: a single null check on the handler
		/// field, then a direct call with the sender and payload unchanged.
		/// </summary>
		internal void RaiseOnChange(object sender, _DctTreeEvents_ChangeEvent e)
		{
			if (onExChangeEvent != null)
			{
				onExChangeEvent(sender, e);
			}
		}

		internal void RaiseOnCollapse(object sender, _DctTreeEvents_CollapseEvent e)
		{
			if (onExCollapseEvent != null)
			{
				onExCollapseEvent(sender, e);
			}
		}

		internal void RaiseOnExpand(object sender, _DctTreeEvents_ExpandEvent e)
		{
			if (onExExpandEvent != null)
			{
				onExExpandEvent(sender, e);
			}
		}

		internal void RaiseOnDropNode(object sender, _DctTreeEvents_DropNodeEvent e)
		{
			if (onExDropNodeEvent != null)
			{
				onExDropNodeEvent(sender, e);
			}
		}

		internal void RaiseOnRightClick(object sender, _DctTreeEvents_RightClickEvent e)
		{
			if (onExRightClickEvent != null)
			{
				onExRightClickEvent(sender, e);
			}
		}

		internal void RaiseOnDragNode(object sender, _DctTreeEvents_DragNodeEvent e)
		{
			if (onExDragNodeEvent != null)
			{
				onExDragNodeEvent(sender, e);
			}
		}

		internal void RaiseOnClickClip(object sender, _DctTreeEvents_ClickClipEvent e)
		{
			if (onExClickClipEvent != null)
			{
				onExClickClipEvent(sender, e);
			}
		}

		internal void RaiseOnNodeOver(object sender, _DctTreeEvents_NodeOverEvent e)
		{
			if (onExNodeOverEvent != null)
			{
				onExNodeOverEvent(sender, e);
			}
		}

		/// <summary>
		/// Error notifications go through the same path as the other events. If no handler is
		/// subscribed, the error payload is dropped silently.
		/// </summary>
		internal void RaiseOnCtrlError(object sender, _DctTreeEvents_CtrlErrorEvent e)
		{
			if (onExCtrlErrorEvent != null)
			{
				onExCtrlErrorEvent(sender, e);
			}
		}

		internal void RaiseOnColumnResize(object sender, _DctTreeEvents_ColumnResizeEvent e)
		{
			if (onExColumnResizeEvent != null)
			{
				onExColumnResizeEvent(sender, e);
			}
		}

		internal void RaiseOnGetNode(object sender, _DctTreeEvents_GetNodeEvent e)
		{
			if (onExGetNodeEvent != null)
			{
				onExGetNodeEvent(sender, e);
			}
		}

		/// <summary>
		/// One of the four EventArgs-based events, so subscribers get no node index and must query
		/// the control themselves.
		/// </summary>
		internal void RaiseOnStartDragOut(object sender, EventArgs e)
		{
			if (onStartDragOutEvent != null)
			{
				onStartDragOutEvent(sender, e);
			}
		}

		internal void RaiseOnSetTips(object sender, _DctTreeEvents_SetTipsEvent e)
		{
			if (onExSetTipsEvent != null)
			{
				onExSetTipsEvent(sender, e);
			}
		}

		/// <summary>
		/// Hands strText to subscribers exactly as it sits in the payload.
		/// </summary>
		internal void RaiseOnAfterLabelEdit(object sender, _DctTreeEvents_AfterLabelEditEvent e)
		{
			if (onExAfterLabelEditEvent != null)
			{
				onExAfterLabelEditEvent(sender, e);
			}
		}

		internal void RaiseOnSetLabelEdit(object sender, _DctTreeEvents_SetLabelEditEvent e)
		{
			if (onExSetLabelEditEvent != null)
			{
				onExSetLabelEditEvent(sender, e);
			}
		}

		internal void RaiseOnCheckClick(object sender, _DctTreeEvents_CheckClickEvent e)
		{
			if (onExCheckClickEvent != null)
			{
				onExCheckClickEvent(sender, e);
			}
		}

		internal void RaiseOnRadioClick(object sender, _DctTreeEvents_RadioClickEvent e)
		{
			if (onExRadioClickEvent != null)
			{
				onExRadioClickEvent(sender, e);
			}
		}

		internal void RaiseOnBeforeLabelEdit(object sender, _DctTreeEvents_BeforeLabelEditEvent e)
		{
			if (onExBeforeLabelEditEvent != null)
			{
				onExBeforeLabelEditEvent(sender, e);
			}
		}

		internal void RaiseOnPreSort(object sender, _DctTreeEvents_PreSortEvent e)
		{
			if (onExPreSortEvent != null)
			{
				onExPreSortEvent(sender, e);
			}
		}

		internal void RaiseOnHeaderClick(object sender, _DctTreeEvents_HeaderClickEvent e)
		{
			if (onExHeaderClickEvent != null)
			{
				onExHeaderClickEvent(sender, e);
			}
		}

		internal void RaiseOnHeaderDblClick(object sender, _DctTreeEvents_HeaderDblClickEvent e)
		{
			if (onExHeaderDblClickEvent != null)
			{
				onExHeaderDblClickEvent(sender, e);
			}
		}

		/// <summary>
		/// This raise method has no payload and passes the EventArgs it receives.
		/// </summary>
		internal void RaiseOnFirstDraw(object sender, EventArgs e)
		{
			if (onFirstDrawEvent != null)
			{
				onFirstDrawEvent(sender, e);
			}
		}

		internal void RaiseOnNodeClick(object sender, _DctTreeEvents_NodeClickEvent e)
		{
			if (onExNodeClickEvent != null)
			{
				onExNodeClickEvent(sender, e);
			}
		}

		internal void RaiseOnColumnSorted(object sender, _DctTreeEvents_ColumnSortedEvent e)
		{
			if (onExColumnSortedEvent != null)
			{
				onExColumnSortedEvent(sender, e);
			}
		}

		/// <summary>
		/// The last raise method follows the same null-check-then-invoke pattern. Nothing here
		/// reads the payload fields back after the handler returns.
		/// </summary>
		internal void RaiseOnPrePrint(object sender, _DctTreeEvents_PrePrintEvent e)
		{
			if (onExPrePrintEvent != null)
			{
				onExPrePrintEvent(sender, e);
			}
		}
		#endregion
	}
}
