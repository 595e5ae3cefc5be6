/*
 * Declares the managed view of a COM drop-down menu control so .NET code can build, style and show
 * its menu through COM interop. ctDropMenuClass has no managed bodies: each member is extern and
 * is dispatched by DispId to the registered COM component identified by the class Guid. A caller
 * typically adds items, optionally sets per-item properties by index, then shows the menu at a
 * point or at the cursor. The two enums give typed values for alignment and fill styles, and the
 * three event pairs subscribe handlers to the control's source interface.
 */
namespace CTDROPMENULib {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Values are fixed integers because they cross the COM boundary as plain numbers. Renumbering
	/// them would change what the native control receives.
	/// </summary>
	public
	enum enumAlign {
		
		AlignLeft = 0,
		
		AlignRight = 1,
		
		AlignCenter = 2,
	}
	
	/// <summary>
	/// Used as a typed value only by MarginFillType. The per-item fill accessors take a short, so
	/// callers cast these members to short there. For example, FillDiagonal is sent as 3.
	/// </summary>
	public
	enum enumFillType {
		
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
	
	/// <summary>
	/// The source-interface string is null-separated and ends in a double null, as
	/// ComSourceInterfacesAttribute requires. ClassInterfaceType.None generates no class interface,
	/// so COM clients reach members only through the listed interfaces. FLicensed marks the coclass
	/// as one that needs a license to create.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
	[ComSourceInterfacesAttribute("CTDROPMENULib._DctDropMenuEvents\0\0")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[Guid("F590C81D-9456-409B-8D61-999FB8B335E6")]
	public class ctDropMenuClass : _DctDropMenu, ctDropMenu, _DctDropMenuEvents_Event {

		
		/// <summary>
		/// Takes the item text as a BSTR plus a type and a nesting level, and returns a short
		/// chosen by the component. Because indexes are short throughout, no item index above 32767
		/// can be passed to the other members.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(21)]
		public virtual extern short AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string strText, [In()] short nType, [In()] short nLevel);

		
		/// <summary>
		/// Empties the item list on the component side. Any index obtained earlier should be
		/// treated as stale afterwards.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(22)]
		public virtual extern void ClearItems();

		
		/// <summary>
		/// Both coordinates are short, so positions outside the range -32768 to 32767 cannot be
		/// expressed. The bool result comes straight from the component.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(23)]
		public virtual extern bool DropMenu([In()] short nxCoor, [In()] short nyCoor);

		
		/// <summary>
		/// Needs no coordinates, unlike DropMenu, because the component chooses the position
		/// itself.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(24)]
		public virtual extern bool DropMenuAtCursor();

		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(25)]
		public virtual extern bool HideMenu();

		
		/// <summary>
		/// Returns a short count, so the count tops out at 32767 as seen from managed code.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(26)]
		public virtual extern short ItemCount();

		
		/// <summary>
		/// The picture travels as a COM interface reference (StdPicture), not as managed image
		/// data. The index names the item that receives it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(27)]
		public virtual extern void SetItemImage([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture picImage, [In()] short nIndex);

		
		/// <summary>
		/// Adds a picture to the image list and returns a short from the component. RemoveImage
		/// below takes a short index into that list.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(28)]
		public virtual extern short AddImage([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture picImage);

		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(29)]
		public virtual extern bool RemoveImage([In()] short nIndex);
		
		/// <summary>
		/// Each get_/set_ pair below shares one DispId, so COM sees a single indexed property per
		/// pair. SpecialName marks them as accessor methods. The index is always the first
		/// argument, and the setter adds the value as p1.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(31)]
		public virtual extern bool get_ItemChecked([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(31)]
		public virtual extern void set_ItemChecked([In()] short nIndex, [In()] bool p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(32)]
		public virtual extern bool get_ItemEnabled([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(32)]
		public virtual extern void set_ItemEnabled([In()] short nIndex, [In()] bool p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(33)]
		public virtual extern short get_ItemType([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(33)]
		public virtual extern void set_ItemType([In()] short nIndex, [In()] short p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(34)]
		public virtual extern short get_ItemLevel([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(34)]
		public virtual extern void set_ItemLevel([In()] short nIndex, [In()] short p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(35)]
		public virtual extern short get_ItemCtrlID([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(35)]
		public virtual extern void set_ItemCtrlID([In()] short nIndex, [In()] short p1);
		
		/// <summary>
		/// Returns the picture as an interface reference. The matching setter passes a StdPicture
		/// back the same way.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(36)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern stdole.StdPicture get_ItemPicture([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(36)]
		public virtual extern void set_ItemPicture([In()] short nIndex, [In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(37)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ItemSubText([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(37)]
		public virtual extern void set_ItemSubText([In()] short nIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
		
		/// <summary>
		/// OLE_COLOR values are carried as uint. ComAliasName keeps the type library's alias so
		/// tools can recognise them as colors.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(38)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_ItemBackColor([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(38)]
		public virtual extern void set_ItemBackColor([In()] short nIndex, [In()] [ComAliasName("stdole.OLE_COLOR")] uint p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(39)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_ItemForeColor([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(39)]
		public virtual extern void set_ItemForeColor([In()] short nIndex, [In()] [ComAliasName("stdole.OLE_COLOR")] uint p1);
		
		/// <summary>
		/// Both the getter and setter pass the clip value as a bare short.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(40)]
		public virtual extern short get_ItemClip([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(40)]
		public virtual extern void set_ItemClip([In()] short nIndex, [In()] short p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(41)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern stdole.StdPicture get_ListImage([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(41)]
		public virtual extern void set_ListImage([In()] short nIndex, [In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture p1);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(42)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_ItemBackColorTo([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(42)]
		public virtual extern void set_ItemBackColorTo([In()] short nIndex, [In()] [ComAliasName("stdole.OLE_COLOR")] uint p1);
		
		/// <summary>
		/// Fill type is a short here, not enumFillType, so a value such as enumFillType.FillCircle
		/// must be cast to short, giving 9.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(43)]
		public virtual extern short get_ItemFillType([In()] short nIndex);
		
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName()]
		[DispIdAttribute(43)]
		public virtual extern void set_ItemFillType([In()] short nIndex, [In()] short p1);
		
		/// <summary>
		/// DispId -552 is the standard OLE dispatch id for an About box, so hosts can call it
		/// without knowing this control's own ids.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// DispId -514 is the standard OLE dispatch id for the Enabled property, so containers can
		/// toggle it generically.
		/// </summary>
		[DispId(-514)] public virtual extern bool Enabled { get; set; }
		/// <summary>
		/// All colors in this block are OLE_COLOR values passed as uint, the same encoding the
		/// per-item color accessors use.
		/// </summary>
		[DispId(1)] public virtual extern uint SelectBackColor { get; set; }
		[DispId(2)] public virtual extern uint SelectForeColor { get; set; }
		[DispId(3)] public virtual extern uint SelectBorderColor { get; set; }
		[DispId(4)] public virtual extern uint MenuBackColor { get; set; }
		[DispId(5)] public virtual extern uint MenuForeColor { get; set; }
		[DispId(6)] public virtual extern uint MenuMarginColor { get; set; }
		[DispId(7)] public virtual extern uint MaskColor { get; set; }
		[DispId(8)] public virtual extern bool MaskBitmap { get; set; }
		[DispId(9)] public virtual extern bool EmbossBitmap { get; set; }
		[DispId(10)] public virtual extern bool SmallIcons { get; set; }
		[DispId(11)] public virtual extern bool LimitSelect { get; set; }
		[DispId(12)] public virtual extern short MenuOffset { get; set; }
		[DispId(13)] public virtual extern uint DisableColor { get; set; }
		[DispId(14)] public virtual extern uint SubTextColor { get; set; }
		/// <summary>
		/// Typed as enumAlign, so it travels as the enum's integer, for example 2 for AlignCenter.
		/// </summary>
		[DispId(15)] public virtual extern enumAlign Alignment { get; set; }
		[DispId(16)] public virtual extern int ControlPointer { get; set; }
		/// <summary>
		/// A settable short, so its range is that of short.
		/// </summary>
		[DispId(17)] public virtual extern short ImageListCount { get; set; }
		[DispId(18)] public virtual extern uint MarginBackColor { get; set; }
		[DispId(19)] public virtual extern uint MarginBackColorTo { get; set; }
		[DispId(20)] public virtual extern enumFillType MarginFillType { get; set; }
		/// <summary>
		/// DispId 44 joins get_ItemText and set_ItemText into one indexed property. The setter
		/// marshals its text as a BSTR, like AddItem.
		/// </summary>
		[DispId(44)] public virtual extern string get_ItemText(short nIndex);
		[DispId(44)] public virtual extern void set_ItemText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
		/// <summary>
		/// Each add_/remove_ pair implements an event of _DctDropMenuEvents_Event. The interop
		/// layer connects the handler to the source interface named on the class and disconnects it
		/// on remove.
		/// </summary>
		public virtual extern void add_ItemClick(_DctDropMenuEvents_ItemClickEventHandler handler);
		public virtual extern void remove_ItemClick(_DctDropMenuEvents_ItemClickEventHandler handler);
		public virtual extern void add_ItemOver(_DctDropMenuEvents_ItemOverEventHandler handler);
		public virtual extern void remove_ItemOver(_DctDropMenuEvents_ItemOverEventHandler handler);
		/// <summary>
		/// Subscribes to the control's error notifications through the same add/remove pattern as
		/// the item events.
		/// </summary>
		public virtual extern void add_CtrlError(_DctDropMenuEvents_CtrlErrorEventHandler handler);
		public virtual extern void remove_CtrlError(_DctDropMenuEvents_CtrlErrorEventHandler handler);
	}
}
