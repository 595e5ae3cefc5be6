/*
 * Exposes an ActiveX list control to Windows Forms code by forwarding each public member of
 * AxctList to the hosted COM object held in ocx. Rows are addressed by int index and columns by
 * short index, and most members are get_/set_ pairs over one attribute of a row, a column or a
 * cell. Values cross unchanged except images, fonts and colours that are read back, which are
 * converted between .NET and OLE types through AxHost helpers. Event delivery is set up apart from
 * the members: CreateSink builds a multicaster and a connection cookie, and DetachSink later uses
 * that cookie to disconnect, so the two share the cookie field and depend on that order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using stdole;


namespace AxCTLISTLib
{
	public partial class AxctList : AxHost
    {
		/// <summary>
		/// Every member below first checks that the ActiveX instance exists. Before the control is
		/// created, or after it is destroyed, ocx is null, so each call throws
		/// InvalidActiveXStateException naming the member rather than failing inside COM. Row
		/// indexes are int and column indexes are short, matching the control's interface.
		/// </summary>
		public virtual void set_CellText(int nIndex, short nColumn, string param0)
		{
			if (ocx == null)
			{
				// The string names this member and MethodInvoke marks it as a method call, so the
				// exception reports which wrapper member was used while no control existed; a new
				// member copied from this one needs its own name here.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CellText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Row, column and text are handed over in that order and nothing is returned, so the
			// wrapper cannot tell whether the row or column existed; any range checking belongs to
			// the control.
			ocx.set_CellText(nIndex, nColumn, param0);
		}
		/// <summary>
		/// Reads the short image-list index held by one cell, the value set_CellPicture writes; it
		/// is not turned into an Image here, get_ListImage does that for an index.
		/// </summary>
		public virtual short get_CellPicture(int nIndex, short nColumn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_CellPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The short comes back from the control and is returned untouched, with no mapping or
			// range check in the wrapper.
			short retVal =  ocx.get_CellPicture(nIndex, nColumn);
			return retVal;
		}
		/// <summary>
		/// param0 is an image index, not an Image; to show a picture in a cell, add it with
		/// AddImage first and pass the returned short here.
		/// </summary>
		public virtual void set_CellPicture(int nIndex, short nColumn, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CellPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_CellPicture(nIndex, nColumn, param0);
		}
		/// <summary>
		/// Column-level alignment is keyed by a short column index alone; the meaning of each short
		/// value belongs to the control and no constant here names it.
		/// </summary>
		public virtual short get_ColumnPictureAlign(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnPictureAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_ColumnPictureAlign(nIndex);
			return retVal;
		}
		public virtual void set_ColumnPictureAlign(short nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnPictureAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnPictureAlign(nIndex, param0);
		}
		/// <summary>
		/// Like the picture alignment above, this reads one short per column and leaves its meaning
		/// to the control.
		/// </summary>
		public virtual short get_ColumnCheckAlign(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnCheckAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_ColumnCheckAlign(nIndex);
			return retVal;
		}
		public virtual void set_ColumnCheckAlign(short nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnCheckAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnCheckAlign(nIndex, param0);
		}
		/// <summary>
		/// The check state is a short, not a bool, so more than two values can pass through; the
		/// wrapper reads and writes whatever the control uses without mapping.
		/// </summary>
		public virtual short get_CellCheck(int nIndex, short nColumn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_CellCheck", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_CellCheck(nIndex, nColumn);
			return retVal;
		}
		/// <summary>
		/// Writes the check state for a single cell, so setting a whole column takes one call per
		/// row index.
		/// </summary>
		public virtual void set_CellCheck(int nIndex, short nColumn, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CellCheck", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_CellCheck(nIndex, nColumn, param0);
		}
		/// <summary>
		/// A second short per cell beside CellPicture; both are forwarded the same way and the
		/// wrapper keeps no link between them.
		/// </summary>
		public virtual short get_CellPicSelect(int nIndex, short nColumn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_CellPicSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_CellPicSelect(nIndex, nColumn);
			return retVal;
		}
		public virtual void set_CellPicSelect(int nIndex, short nColumn, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CellPicSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_CellPicSelect(nIndex, nColumn, param0);
		}
		/// <summary>
		/// The wrapper never interprets this per-row int; what it holds is whatever was last
		/// written through set_ListData or the control's own default.
		/// </summary>
		public virtual int get_ListData(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  ocx.get_ListData(nIndex);
			return retVal;
		}
		public virtual void set_ListData(int nIndex, int param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListData(nIndex, param0);
		}
		/// <summary>
		/// Selection is read per row as a bool, so scanning many rows costs one COM call per row.
		/// </summary>
		public virtual bool get_ListSelect(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.get_ListSelect(nIndex);
			return retVal;
		}
		/// <summary>
		/// Each call changes one row's selection; selecting a range needs one call per row index.
		/// </summary>
		public virtual void set_ListSelect(int nIndex, bool param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListSelect(nIndex, param0);
		}
		/// <summary>
		/// Indent is a short per row, forwarded unchanged in both directions.
		/// </summary>
		public virtual short get_ListIndent(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_ListIndent(nIndex);
			return retVal;
		}
		public virtual void set_ListIndent(int nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListIndent(nIndex, param0);
		}
		/// <summary>
		/// Boldness is a short per row rather than a bool, passed unchanged in both directions.
		/// </summary>
		public virtual short get_ListFontBold(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListFontBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_ListFontBold(nIndex);
			return retVal;
		}
		public virtual void set_ListFontBold(int nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListFontBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListFontBold(nIndex, param0);
		}
		/// <summary>
		/// Images are addressed by a short index into the control's image list. That index is the
		/// kind returned by AddImage and stored in cells through set_CellPicture.
		/// </summary>
		public virtual System.Drawing.Image get_ListImage(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The short index must refer to an image in the control's list; what happens for an
			// unknown index is decided by the control.
			stdole.StdPicture retVal =  ocx.get_ListImage(nIndex);
			// The control returns an OLE picture. AxHost turns it into a System.Drawing.Image so
			// callers never handle the COM picture object.
			return  (System.Drawing.Image) GetPictureFromIPicture(retVal);
		}
		/// <summary>
		/// Replaces the picture at an existing image index, whereas AddImage hands back an index
		/// for a new image.
		/// </summary>
		public virtual void set_ListImage(short nIndex, System.Drawing.Image param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The image is converted to an OLE picture and cast to StdPicture, which is the type
			// the control's interface expects.
			stdole.StdPicture p0 = (stdole.StdPicture) GetIPictureFromPicture(param0);
			// The converted picture, not the original Image, is what the control receives.
			ocx.set_ListImage(nIndex, p0);
		}
		/// <summary>
		/// Whether a row is a header is read as a per-row bool and returned unchanged.
		/// </summary>
		public virtual bool get_ListHeader(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.get_ListHeader(nIndex);
			return retVal;
		}
		public virtual void set_ListHeader(int nIndex, bool param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListHeader(nIndex, param0);
		}
		/// <summary>
		/// A column's data type is a short code owned by the control; the wrapper neither checks
		/// nor names the codes.
		/// </summary>
		public virtual short get_ColumnDataType(short nColumn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnDataType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_ColumnDataType(nColumn);
			return retVal;
		}
		public virtual void set_ColumnDataType(short nColumn, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnDataType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnDataType(nColumn, param0);
		}
		/// <summary>
		/// ListSubVisible is a per-row bool; SubTextHeight and CalcSubTextHeight further down
		/// report the matching heights as shorts.
		/// </summary>
		public virtual bool get_ListSubVisible(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListSubVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.get_ListSubVisible(nIndex);
			return retVal;
		}
		public virtual void set_ListSubVisible(int nIndex, bool param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListSubVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListSubVisible(nIndex, param0);
		}
		/// <summary>
		/// Header alignment is a short per column, separate from the text and picture alignment
		/// members.
		/// </summary>
		public virtual short get_ColumnHeaderAlign(short nColumn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnHeaderAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.get_ColumnHeaderAlign(nColumn);
			return retVal;
		}
		public virtual void set_ColumnHeaderAlign(short nColumn, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnHeaderAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnHeaderAlign(nColumn, param0);
		}
		/// <summary>
		/// Takes nothing and returns nothing; any dialog it shows is the control's own.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		/// <summary>
		/// Column counts are short while ListCount returns int, matching the index types used for
		/// columns and rows throughout this class.
		/// </summary>
		public virtual short ColumnCount()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ColumnCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.ColumnCount();
			return retVal;
		}
		/// <summary>
		/// The caption and short width go to the control and its short result comes back unchanged;
		/// InsertColumn below takes the same pair plus a position.
		/// </summary>
		public virtual short AddColumn(string strCaption, short nWidth)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddColumn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short retVal =  ocx.AddColumn(strCaption, nWidth);
			return retVal;
		}
		/// <summary>
		/// The bool from the control is the only report of success; apart from the null check, the
		/// wrapper throws nothing when it is false.
		/// </summary>
		public virtual bool ClearColumns()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearColumns", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.ClearColumns();
			return retVal;
		}
		/// <summary>
		/// Returns the control's int result for the new row unchanged.
		/// </summary>
		public virtual int AddItem(string strText)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Only the row text is supplied; per-row data, colours and fonts are set afterwards
			// through the set_List members with a row index.
			int retVal =  ocx.AddItem(strText);
			return retVal;
		}
		/// <summary>
		/// The row count is an int, so rows can run past the short range used for columns.
		/// </summary>
		public virtual int ListCount()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  ocx.ListCount();
			return retVal;
		}
		/// <summary>
		/// Returns the control's short result unchanged.
		/// </summary>
		public virtual short InsertColumn(string strCaption, short nWidth, short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertColumn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The position comes last, after caption and width.
			short retVal =  ocx.InsertColumn(strCaption, nWidth, nIndex);
			return retVal;
		}
		/// <summary>
		/// Returns the control's int result unchanged.
		/// </summary>
		public virtual int InsertItem(string strCaption, int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Unlike InsertColumn, no width is passed; the row takes only its caption and the int
			// position.
			int retVal =  ocx.InsertItem(strCaption, nIndex);
			return retVal;
		}
		/// <summary>
		/// As with ClearColumns, the outcome is reported only by the returned bool.
		/// </summary>
		public virtual bool ClearList()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.ClearList();
			return retVal;
		}
		/// <summary>
		/// Takes a short column index and returns the control's bool unchanged.
		/// </summary>
		public virtual bool RemoveColumn(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveColumn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.RemoveColumn(nIndex);
			return retVal;
		}
		/// <summary>
		/// Takes an int row index, the row counterpart of RemoveColumn, and returns the control's
		/// bool unchanged.
		/// </summary>
		public virtual bool RemoveItem(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.RemoveItem(nIndex);
			return retVal;
		}
		/// <summary>
		/// Takes only a row index; ListFont below sets a row's font, with the font first and the
		/// index second.
		/// </summary>
		public virtual void ClearFont(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearFont(nIndex);
		}
		public virtual void ListFont(System.Drawing.Font fntFont, int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The .NET font is converted to an OLE font and cast to StdFont before it reaches the
			// control.
			stdole.StdFont p0 = (stdole.StdFont) GetIFontFromFont(fntFont);
			// The argument order is font then row, the reverse of the index-first order used by
			// the other per-row members.
			ocx.ListFont(p0, nIndex);
		}
		public virtual short ItemHeight()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ItemHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The row height comes back as a short with no conversion of units.
			short retVal =  ocx.ItemHeight();
			return retVal;
		}
		public virtual int DragDrop(short nxPosn, short nyPosn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Positions are shorts, so coordinates beyond 32767 cannot be passed; the int result
			// is the control's and is returned as-is.
			int retVal =  ocx.DragDrop(nxPosn, nyPosn);
			return retVal;
		}
		public virtual int DragOver(short nxPosn, short nyPosn, short nState)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragOver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// nState joins the two coordinates as a short; its values belong to the control and
			// are passed unchanged.
			int retVal =  ocx.DragOver(nxPosn, nyPosn, nState);
			return retVal;
		}
		public virtual void ReDraw(bool nType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReDraw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// nType is a bool here and is forwarded unchanged.
			ocx.ReDraw(nType);
		}
		public virtual bool SortList()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The bool from the control is returned unchanged; no sort order is kept in the
			// wrapper.
			bool retVal =  ocx.SortList();
			return retVal;
		}
		public virtual void CancelSort()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelSort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Takes nothing and returns nothing, so the caller gets no report of whether a sort
			// was running.
			ocx.CancelSort();
		}
		public virtual bool SortNewColumn(short nColumn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortNewColumn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Sorts by one chosen column and returns the control's bool; SortMultiColumns below
			// passes three columns at once.
			bool retVal =  ocx.SortNewColumn(nColumn);
			return retVal;
		}
		public virtual short SubTextHeight()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Takes no row, while CalcSubTextHeight below takes one.
			short retVal =  ocx.SubTextHeight();
			return retVal;
		}
		public virtual short CalcSubTextHeight(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CalcSubTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Takes an int row index and returns a short height worked out by the control for that
			// row.
			short retVal =  ocx.CalcSubTextHeight(nIndex);
			return retVal;
		}
		/// <summary>
		/// Forwards to a separate entry point of the control. It is distinct from DragDrop, which
		/// has the same parameters.
		/// </summary>
		public virtual int ctDragDrop(short nxPosn, short nyPosn)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ctDragDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  ocx.ctDragDrop(nxPosn, nyPosn);
			return retVal;
		}
		/// <summary>
		/// Forwards to a separate entry point of the control. It is distinct from DragOver, which
		/// has the same parameters.
		/// </summary>
		public virtual int ctDragOver(short nxPosn, short nyPosn, short nState)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ctDragOver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  ocx.ctDragOver(nxPosn, nyPosn, nState);
			return retVal;
		}
		/// <summary>
		/// Returns the control's short index for the new image. This index is what set_CellPicture
		/// and set_ColumnPicture take.
		/// </summary>
		public virtual short AddImage(System.Drawing.Image picImage)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Conversion happens before the call, so a failing conversion or cast stops the call
			// before the control is reached.
			stdole.StdPicture p0 = (stdole.StdPicture) GetIPictureFromPicture(picImage);
			// get_ListImage, set_ListImage and RemoveImage take the same kind of short index.
			short retVal =  ocx.AddImage(p0);
			return retVal;
		}
		public virtual bool RemoveImage(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The wrapper keeps no record of which cells or columns used the removed index; the
			// bool from the control is its only report.
			bool retVal =  ocx.RemoveImage(nIndex);
			return retVal;
		}
		/// <summary>
		/// Returns the control's int result unchanged.
		/// </summary>
		public virtual int RemoveSelected()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveSelected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  ocx.RemoveSelected();
			return retVal;
		}
		public virtual void CancelEdit()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelEdit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Returns nothing; StartLabelEdit below reports through its bool whether editing
			// began.
			ocx.CancelEdit();
		}
		public virtual bool StartLabelEdit()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartLabelEdit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  ocx.StartLabelEdit();
			return retVal;
		}
		public virtual bool PrintList()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The bool from the control is returned unchanged; AbortPrint below takes nothing and
			// reports nothing back.
			bool retVal =  ocx.PrintList();
			return retVal;
		}
		public virtual void AbortPrint()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AbortPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AbortPrint();
		}
		/// <summary>
		/// The device context is passed as a 32-bit int, the width the control's interface declares
		/// for it.
		/// </summary>
		public virtual bool PrintInWindow(int nHDC, short nLeft, short nTop, short nRight, short nBottom)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintInWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Left, top, right and bottom are shorts in that order, so a rectangle from 10,20 to
			// 210,120 is passed as 10, 20, 210, 120.
			bool retVal =  ocx.PrintInWindow(nHDC, nLeft, nTop, nRight, nBottom);
			return retVal;
		}
		/// <summary>
		/// All five arguments go straight to the control, which decides how a search start index
		/// and column are read. The int it returns is passed back unchanged.
		/// </summary>
		public virtual int FindText(string strText, int nIndex, short nColumn, bool bSoftSeek, bool bMatchCase)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// For example FindText("abc", 0, 1, false, true) hands over exactly those five values;
			// the wrapper adds no defaults and does no matching itself.
			int retVal =  ocx.FindText(strText, nIndex, nColumn, bSoftSeek, bMatchCase);
			return retVal;
		}
		/// <summary>
		/// Exactly three sort columns are passed, in the order given, as one call to the control.
		/// </summary>
		public virtual void SortMultiColumns(short nColumn1, short nColumn2, short nColumn3)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortMultiColumns", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SortMultiColumns(nColumn1, nColumn2, nColumn3);
		}
		public virtual short get_ColumnWidth(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Widths are shorts in both directions, as in AddColumn.
			short retVal =  ocx.get_ColumnWidth(nIndex);
			return retVal;
		}
		public virtual void set_ColumnWidth(short nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnWidth(nIndex, param0);
		}
		public virtual short get_ColumnTextAlign(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnTextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Text alignment is a short per column, kept apart from the picture, check and header
			// alignments.
			short retVal =  ocx.get_ColumnTextAlign(nIndex);
			return retVal;
		}
		public virtual void set_ColumnTextAlign(short nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnTextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnTextAlign(nIndex, param0);
		}
		public virtual short get_ColumnPicture(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Returns the column's image index, the same kind AddImage returns, not an Image.
			short retVal =  ocx.get_ColumnPicture(nIndex);
			return retVal;
		}
		public virtual void set_ColumnPicture(short nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnPicture(nIndex, param0);
		}
		public virtual string get_ColumnText(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The column caption comes back as a string, the same text AddColumn or set_ColumnText
			// supplied.
			string retVal =  ocx.get_ColumnText(nIndex);
			return retVal;
		}
		public virtual void set_ColumnText(short nIndex, string param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnText(nIndex, param0);
		}
		public virtual bool get_ColumnLock(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The lock flag is a bool per column, passed unchanged.
			bool retVal =  ocx.get_ColumnLock(nIndex);
			return retVal;
		}
		public virtual void set_ColumnLock(short nIndex, bool param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnLock(nIndex, param0);
		}
		public virtual short get_ColumnCheckBox(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnCheckBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The column check-box setting is a short, not a bool, and is passed unchanged in both
			// directions.
			short retVal =  ocx.get_ColumnCheckBox(nIndex);
			return retVal;
		}
		public virtual void set_ColumnCheckBox(short nIndex, short param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnCheckBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnCheckBox(nIndex, param0);
		}
		public virtual string get_ListText(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Reads the text of one row by int index; the string is returned as the control gives
			// it.
			string retVal =  ocx.get_ListText(nIndex);
			return retVal;
		}
		public virtual void set_ListText(int nIndex, string param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Replaces the text of one row; AddItem and InsertItem set the same text when a row is
			// created.
			ocx.set_ListText(nIndex, param0);
		}
		public virtual System.Drawing.Color get_ListBackColor(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The raw value read is a uint, the same type the colour setters take.
			uint retVal =  ocx.get_ListBackColor(nIndex);
			// The control stores colours as 32-bit OLE colour values. This getter converts that
			// value to a System.Drawing.Color.
			return  (System.Drawing.Color) GetColorFromOleColor(retVal);
		}
		/// <summary>
		/// This setter takes the raw OLE colour value as a uint and passes it on unchanged. It does
		/// not accept a System.Drawing.Color, so callers must convert the colour themselves;
		/// AxHost.GetOleColorFromColor gives the matching value.
		/// </summary>
		public virtual void set_ListBackColor(int nIndex, uint param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListBackColor(nIndex, param0);
		}
		public virtual System.Drawing.Color get_ListForeColor(int nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ListForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal =  ocx.get_ListForeColor(nIndex);
			// The OLE colour value from the control is converted to a System.Drawing.Color, as in
			// get_ListBackColor.
			return  (System.Drawing.Color) GetColorFromOleColor(retVal);
		}
		/// <summary>
		/// Takes a raw OLE colour value, not a Color, the same as set_ListBackColor.
		/// </summary>
		public virtual void set_ListForeColor(int nIndex, uint param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ListForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ListForeColor(nIndex, param0);
		}
		public virtual System.Drawing.Color get_ColumnBackColor(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal =  ocx.get_ColumnBackColor(nIndex);
			// The per-column OLE colour value is converted to a System.Drawing.Color.
			return  (System.Drawing.Color) GetColorFromOleColor(retVal);
		}
		/// <summary>
		/// Takes a raw OLE colour value, the same as the other colour setters.
		/// </summary>
		public virtual void set_ColumnBackColor(short nIndex, uint param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnBackColor(nIndex, param0);
		}
		public virtual bool get_ColumnSortable(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnSortable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Whether a column is sortable is a bool per column, forwarded unchanged.
			bool retVal =  ocx.get_ColumnSortable(nIndex);
			return retVal;
		}
		public virtual void set_ColumnSortable(short nIndex, bool param0)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColumnSortable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColumnSortable(nIndex, param0);
		}
		public virtual System.Drawing.Color get_ColumnForeColor(short nIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColumnForeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint retVal =  ocx.get_ColumnForeColor(nIndex);
			// The per-column foreground OLE colour value is converted to a System.Drawing.Color.
			return  (System.Drawing.Color) GetColorFromOleColor(retVal);
		}

		/// <summary>
		/// Connects the control's event interface to a multicaster that raises the .NET events of
		/// this wrapper. The multicaster must exist before the connection point is created, because
		/// the cookie hands that object to the control as the receiver of its events. Any exception
		/// here is caught and dropped, so when the connection fails the control still works but
		/// this wrapper raises none of its events.
		/// </summary>
		protected override void CreateSink() 
		{
			// Create the event sink
			try
			{
				// The multicaster is given this wrapper so it can raise the wrapper's events, and
				// is stored in a field so the cookie created next can hand it to the control.
				eventMulticaster = new AxctListEventMulticaster(this);
				// Wire up the event sink
				cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CTLISTLib._DctListEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Breaks the event connection made in CreateSink. Any exception is caught and dropped,
		/// including the case where CreateSink failed before the cookie was assigned, so teardown
		/// of the control always goes on.
		/// </summary>
		protected override void DetachSink() 
		{
			try
			{
				// cookie is the object made in CreateSink; disconnecting it stops the control from
				// calling into the multicaster.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
	}
}
