/*
 * Declares the managed COM interop surface for the ctMEdit ActiveX control so .NET code can create
 * it, call its dispatch methods, and receive its events. The ctMEdit interface is the type callers
 * use: its CoClass attribute makes `new ctMEdit()` create ctMEditClass. Method calls go through
 * the _DctMEdit dispatch interface, and each call is matched to the control by DispId, not by name
 * or order. Events leave the control through _DctMEditEvents. The delegates mirror those event
 * signatures, and the enums carry the numeric option values the control understands.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

//This file contains the managed definitions of all of the types in
//the ActiveX control and all of the enumerations found in the type library.
namespace CTMEDITLib
{
	#region Coclass implementation of ctMEdit
	
	/// <summary>
	/// Shares its GUID with _DctMEdit, so a request for this interface yields the control's default
	/// dispatch interface; it adds no members of its own and only combines the method and event
	/// sides.
	/// </summary>
	[Guid("323A6BD7-CAD5-4C7B-BF96-44BA42A7DEC2")]
	[ComImport]
	[CoClass(typeof(ctMEditClass))]
	public interface ctMEdit :
		_DctMEdit,
		_DctMEditEvents_Event
	{
	}

	/// <summary>
	/// TypeLibType 6 combines the FCanCreate and FLicensed flags. ClassInterfaceType.None stops the
	/// runtime from generating a class interface, so callers reach the control only through the
	/// interfaces listed here. ComSourceInterfaces names _DctMEditEvents as the outgoing interface,
	/// written as a double-null-terminated list.
	/// </summary>
	[ComImport]
	[TypeLibType((short)6)]
	[Guid("F604A5CF-EAA4-453C-A054-E98A19E223D1")]
	[DefaultMember("_Text")]
	[ComSourceInterfaces("CTMEDITLib._DctMEditEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ctMEditClass : _DctMEdit, ctMEdit, _DctMEditEvents_Event
	{
		/// <summary>
		/// Each extern method here has no managed body; InternalCall hands the call to the runtime,
		/// which forwards it to the COM object. The DispIds must match those on _DctMEdit, or calls
		/// through the class and through the interface would reach different members.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern short CaretPosition();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern void StopTimer();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern short SelEnd();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern short SelStart();
		/// <summary>
		/// All three arguments are sent as they are; the control interprets them. short positions
		/// limit offsets to 32767.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern void SetSel(
			short nStartChar,
			short nEndChar,
			int bNoScroll);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern bool RemoveItem(short nIndex);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern void ClearItems();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern short ItemCount();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern short AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void HideList();
		/// <summary>
		/// The OLE_HANDLE alias marks the int as a window handle value rather than a count.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int EditHwnd();
		/// <summary>
		/// DispId -552 is the standard ActiveX dispatch id for showing the About dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
	}
	#endregion

		
	#region Interface _DctMEdit
	
	/// <summary>
	/// The InterfaceIsIDispatch setting makes every call late-bound through IDispatch::Invoke using
	/// the DispId, so member order in this interface does not matter. TypeLibType 4112 is FHidden
	/// plus FDispatchable.
	/// </summary>
	[Guid("323A6BD7-CAD5-4C7B-BF96-44BA42A7DEC2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(4112)]
	[DefaultMember("_Text")]
	[ComImport]
	public interface _DctMEdit
	{
		[DispId(-552)]
		void AboutBox();
		[DispId(43)]
		short CaretPosition();
		[DispId(44)]
		void StopTimer();
		[DispId(45)]
		short SelEnd();
		[DispId(46)]
		short SelStart();
		[DispId(47)]
		void SetSel(
			short nStartChar,
			short nEndChar,
			int bNoScroll);
		[DispId(48)]
		bool RemoveItem(short nIndex);
		[DispId(49)]
		void ClearItems();
		[DispId(50)]
		short ItemCount();
		[DispId(51)]
		short AddItem([MarshalAs(UnmanagedType.BStr)] string strText);
		[DispId(52)]
		void HideList();
		[DispId(53)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		int EditHwnd();
	}
	#endregion

		
	#region _DctMEditEvents_Event interface
	/// <summary>
	/// Has no members, so ctMEdit and ctMEditClass take no event accessors from it.
	/// </summary>
	public interface _DctMEditEvents_Event
	{
	}
	
	#endregion

		
	#region _DctMEditEvents Interface
	
	/// <summary>
	/// The control calls a sink through this interface by DispId. Ids -600 to -607 are the standard
	/// stock mouse and keyboard event ids, and 1 to 7 are events specific to this control.
	/// </summary>
	[Guid("B4C33091-02FF-44B0-AF06-F8559FA90262")]
	[TypeLibType(4096)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _DctMEditEvents
	{
		[DispId(-600)]
		void Click();
		[DispId(-601)]
		void DblClick();
		/// <summary>
		/// KeyCode is passed by reference, so a handler can write a new value back to the control;
		/// KeyPress and KeyUp follow the same pattern.
		/// </summary>
		[DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);
		[DispId(-603)]
		void KeyPress(ref short KeyAscii);
		[DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);
		/// <summary>
		/// x and y are typed by their aliases as pixel positions.
		/// </summary>
		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]int y);
		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]int y);
		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]int y);
		[DispId(1)]
		void ClickDrop();
		[DispId(2)]
		void ClickSpin(short nButton);
		[DispId(3)]
		void Change();
		[DispId(4)]
		void MouseOn();
		[DispId(5)]
		void CtrlError(short nError, short nIndex);
		[DispId(6)]
		void FirstDraw();
		[DispId(7)]
		void Status(int n1, int n2, int n3);
	}
	#endregion

		
	#region _DctMEditEvents delegates
	/// <summary>
	/// Each delegate repeats the signature of the matching _DctMEditEvents method, including ref
	/// parameters. ComVisible(false) keeps them out of anything exported to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DctMEditEvents_ClickEventHandler();
	[ComVisible(false)]
	public delegate void _DctMEditEvents_DblClickEventHandler();
	[ComVisible(false)]
	public delegate void _DctMEditEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_KeyPressEventHandler(ref short KeyAscii);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]int y);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]int y);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")]int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")]int y);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_ClickDropEventHandler();
	[ComVisible(false)]
	public delegate void _DctMEditEvents_ClickSpinEventHandler(short nButton);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_ChangeEventHandler();
	[ComVisible(false)]
	public delegate void _DctMEditEvents_MouseOnEventHandler();
	[ComVisible(false)]
	public delegate void _DctMEditEvents_CtrlErrorEventHandler(short nError, short nIndex);
	[ComVisible(false)]
	public delegate void _DctMEditEvents_FirstDrawEventHandler();
	[ComVisible(false)]
	public delegate void _DctMEditEvents_StatusEventHandler(int n1, int n2, int n3);
	#endregion
	
	#region enums
	
	/// <summary>
	/// The explicit numbers in these enums are the values exchanged with the control. Renumbering
	/// or reordering members would send it different options.
	/// </summary>
	public enum enumAlignment
	{
		AlignLeft = 0,
		AlignRight = 1,
		AlignCenter = 2,
	}

	public enum enumArrowType
	{
		ArrowSmall = 0,
		ArrowLarge = 1,
		ArrowLine1 = 2,
		ArrowLine2 = 3,
	}

	public enum enumAuto
	{
		AutoNone = 0,
		AutoAppend = 1,
		AutoSuggest = 2,
		AutoBoth = 3,
	}

	public enum enumBorder
	{
		BorderRegular = 0,
		BorderNone = 1,
		BorderRaised = 2,
		BorderLowered = 3,
	}

	public enum enumButtonStyle
	{
		ButtonRegular = 0,
		ButtonModern = 1,
	}

	public enum enumCaseType
	{
		CaseNone = 0,
		CaseUpper = 1,
		CaseLower = 2,
	}

	public enum enumDisplay
	{
		DisplayRegular = 0,
		DisplayFlat = 1,
	}

	/// <summary>
	/// Values run from 0 to 10 with no gaps, one per fill pattern.
	/// </summary>
	public enum enumFillType
	{
		FillSolid = 0,
		FillHorizontal = 1,
		FillVertical = 2,
		FillDiagonal = 3,
		FillRevDiag = 4,
		FillHorzBump = 5,
		FillVertBump = 6,
		FillDiamond = 7,
		FillPyramid = 8,
		FillCircle = 9,
		FillEllipse = 10,
	}

	public enum enumScrollStyle
	{
		ScrollRegular = 0,
		ScrollThin = 1,
		ScrollModern = 2,
	}

	#endregion

}
