// Interop of the ct grid ActiveX control (CTGRIDLib), absent from the project: written in the
// generated style of the other interop folders with the members the AxctGrid wrapper forwards and
// the app calls. The type library is not at hand, so the GUIDs and DispIds here are fixed stand-in
// values; the CLSID is the one on AxctGrid and on the stand-in grid control.
using System;
using System.Runtime.InteropServices;

namespace CTGRIDLib
{
	/// <summary>
	/// Dispatch interface of the grid. Rows and columns are addressed by index from 0; indexed
	/// properties appear as get_/set_ method pairs, as the wrapper forwards them.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6F1C2A7E-5D3E-4B7A-9C21-0E8B4D7F3A15"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DctGrid
	{
		[DispId(1)]
		int Selected { get; set; }
		[DispId(2)]
		int VertScrollPos { get; set; }
		[DispId(3)]
		string TitleText { get; set; }
		[DispId(4)]
		int SortColumn { get; set; }
		[DispId(5)]
		string BreakChar { get; set; }
		[DispId(6)]
		string PrintTitle { get; set; }
		[DispId(7)]
		string PrintSubTitle { get; set; }
		[DispId(8)]
		int LockedColumns { get; set; }
		[DispId(20)]
		int AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(21)]
		int InsertItem([MarshalAs(UnmanagedType.BStr)] string strText, int nIndex);
		[DispId(22)]
		void RemoveItem(int nIndex);
		[DispId(23)]
		void ClearItems();
		[DispId(24)]
		int ItemCount();
		[DispId(25)]
		int Append();
		[DispId(26)]
		short AddColumn([MarshalAs(UnmanagedType.BStr)] string strText, int nWidth);
		[DispId(27)]
		short ColumnCount();
		[DispId(28)]
		void ClearColumns();
		[DispId(29)]
		void CommitEdit();
		[DispId(30)]
		void ReDraw(bool bRedraw);
		[DispId(31)]
		void SortGrid();
		[DispId(32)]
		void PrintGrid();
		[DispId(33)]
		double ColumnSum(int nColumn);
		[DispId(34)]
		double ColumnSumRange(int nColumn, int nStart, int nEnd);
		[DispId(35)]
		void AddComboItem(int nColumn, [MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(36)]
		void ClearComboItems(int nColumn);
		[DispId(37)]
		void ClearCombos();
		[DispId(38)]
		short ComboItemCount(int nColumn);
		[DispId(39)]
		string get_ComboItemText(int nColumn, int nIndex);
		[DispId(40)]
		string get_CellText(int nIndex, int nColumn);
		[DispId(40)]
		void set_CellText(int nIndex, int nColumn, [MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(41)]
		double get_CellValue(int nIndex, int nColumn);
		[DispId(41)]
		void set_CellValue(int nIndex, int nColumn, double dValue);
		[DispId(42)]
		DateTime get_CellDate(int nIndex, int nColumn);
		[DispId(42)]
		void set_CellDate(int nIndex, int nColumn, DateTime dtDate);
		[DispId(43)]
		void set_CellTime(int nIndex, int nColumn, int nSeconds);
		[DispId(44)]
		void set_CellStyle(int nIndex, int nColumn, int nStyle);
		[DispId(45)]
		bool get_ItemSelect(int nIndex);
		[DispId(45)]
		void set_ItemSelect(int nIndex, bool bSelect);
		[DispId(46)]
		void set_ItemBackColor(int nIndex, [ComAliasName("System.UInt32")] uint nColor);
		[DispId(47)]
		string get_ColumnText(int nColumn);
		[DispId(47)]
		void set_ColumnText(int nColumn, [MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(48)]
		int get_ColumnWidth(int nColumn);
		[DispId(48)]
		void set_ColumnWidth(int nColumn, int nWidth);
		[DispId(49)]
		int get_ColumnDataType(int nColumn);
		[DispId(49)]
		void set_ColumnDataType(int nColumn, int nType);
		[DispId(50)]
		void set_ColumnDateType(int nColumn, int nType);
		[DispId(51)]
		void set_ColumnStyle(int nColumn, int nStyle);
		[DispId(52)]
		void set_ColumnBackColor(int nColumn, [ComAliasName("System.UInt32")] uint nColor);
		[DispId(53)]
		void set_ColumnNumDecimals(int nColumn, int nDecimals);
		[DispId(54)]
		void set_ColumnNumWidth(int nColumn, int nWidth);
		[DispId(55)]
		void set_ColumnHeaderAlign(int nColumn, int nAlign);
		[DispId(56)]
		void set_ColumnLock(int nColumn, bool bLock);
		[DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// Event dispatch interface of the grid. The negative DispIds are the standard OLE ids of the
	/// stock click, key and mouse events; the rest belong to the grid.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6F1C2A7F-5D3E-4B7A-9C21-0E8B4D7F3A15"), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DctGridEvents
	{
		[DispId(-600)]
		void Click();
		[DispId(-601)]
		void DblClick();
		[DispId(-602)]
		void KeyDown(ref short keyCode, short shift);
		[DispId(-603)]
		void KeyPress(ref short keyAscii);
		[DispId(-604)]
		void KeyUp(ref short keyCode, short shift);
		[DispId(-605)]
		void MouseDown(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[DispId(-606)]
		void MouseMove(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[DispId(-607)]
		void MouseUp(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[DispId(1)]
		void AfterCellEdit(int nIndex, short nColumn);
		[DispId(2)]
		void AfterCellExit(int nIndex, short nColumn);
		[DispId(3)]
		void AfterCellWrite(int nIndex, short nColumn);
		[DispId(4)]
		void BeforeCellEdit(int nIndex, short nColumn);
		[DispId(5)]
		void CellClick(int nIndex, short nColumn);
		[DispId(6)]
		void CellDblClick(int nIndex, short nColumn);
		[DispId(7)]
		void Change(int nIndex);
		[DispId(8)]
		void CheckClick(int nIndex, short nColumn, bool bStatus);
		[DispId(9)]
		void ColumnResize(short nColumn, short nWidth);
		[DispId(10)]
		void CtrlError(short nError, int nIndex);
		[DispId(11)]
		void FirstDraw();
		[DispId(12)]
		void HeaderClick(short nColumn);
		[DispId(13)]
		void HeaderDblClick(short nColumn);
		[DispId(14)]
		void RightClick(int nIndex, short nColumn);
		[DispId(15)]
		void EditComplete(short nReason);
		[DispId(16)]
		void PreSort(short nColumn);
		[DispId(17)]
		void ColumnSorted(short nColumn, bool bSorted);
		[DispId(18)]
		void NullEntry(int nIndex, short nColumn);
		[DispId(19)]
		void SetTips(int nValue);
		[DispId(20)]
		void CellOver(int nIndex, short nColumn);
		[DispId(21)]
		void PrePrint(short nPaperSize, short nOrientation);
		[DispId(22)]
		void VirtAddItem(int nIndex, int nPos);
		[DispId(23)]
		void Appended(int nIndex);
		[DispId(24)]
		void Deleted(int nIndex);
		[DispId(25)]
		void CellKeyDown(int nItem, short nColumn, ref short nKeyCode, short nShift, ref bool bCancel);
		[DispId(26)]
		void CellKeyUp(int nItem, short nColumn, ref short nKeyCode, short nShift, ref bool bCancel);
		[DispId(27)]
		void CellKeyPress(int nItem, short nColumn, ref short nKeyAscii, ref bool bCancel);
		[DispId(28)]
		void DBError(ADODB.Errors error);
		[DispId(29)]
		void ComboItemSelected(short nCombo, short nIndex);
		[DispId(30)]
		void BeforeChange(int nIndex);
	}

	/// <summary>
	/// No event members are declared here: the wrapper takes the grid's events through a
	/// connection point on _DctGridEvents.
	/// </summary>
	public interface _DctGridEvents_Event
	{
	}

	/// <summary>
	/// Coclass interface: shares the GUID of _DctGrid, so casts to ctGrid query the default
	/// dispatch interface.
	/// </summary>
	[ComImport, Guid("6F1C2A7E-5D3E-4B7A-9C21-0E8B4D7F3A15")]
	public interface ctGrid : _DctGrid, _DctGridEvents_Event
	{
	}
}
