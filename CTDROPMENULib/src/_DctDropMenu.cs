/*
 * Declares the late-bound contract of a drop-down menu control. Methods build and clear an item
 * list, show the menu at given coordinates or at the cursor, hide it, and manage a separate image
 * list. Items are then styled through get_/set_ pairs that take a short index as the first
 * argument. Menu-wide colors, flags and alignment are exposed as properties.
 */
namespace CTDROPMENULib {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  
  
  /// <summary>
  /// Dispatch-only interface. Calls are bound by DispId, so the DispId values must match the native
  /// control, while member order does not matter.
  /// </summary>
  [ComImport()]
  [InterfaceType(((short)(ComInterfaceType.InterfaceIsIDispatch)))]
  [Guid("81055173-73B8-4190-8899-4BAC980EB110")]
  [TypeLibType(((short)(TypeLibTypeFlags.FHidden) 
              | (short)(TypeLibTypeFlags.FDispatchable)))]
  public interface _DctDropMenu {
    
    /// <summary>
    /// The text crosses as a BSTR and both shorts as 16-bit values, so type and level must fit in
    /// -32768 to 32767; the short result is whatever the control returns.
    /// </summary>
    [DispId(21)]
    short AddItem([MarshalAs(UnmanagedType.BStr)] string strText, short nType, short nLevel);
    
    [DispId(22)]
    void ClearItems();
    
    /// <summary>
    /// Coordinates are shorts, so a position beyond 32767 on either axis cannot be passed.
    /// DropMenuAtCursor below takes no position at all.
    /// </summary>
    [DispId(23)]
    bool DropMenu(short nxCoor, short nyCoor);
    
    [DispId(24)]
    bool DropMenuAtCursor();
    
    [DispId(25)]
    bool HideMenu();
    
    /// <summary>
    /// A method, not a property, so it can only be read, unlike ImageListCount at DispId 17, which
    /// has a setter.
    /// </summary>
    [DispId(26)]
    short ItemCount();
    
    /// <summary>
    /// The picture comes before the index here, the reverse of set_ItemPicture at DispId 36, which
    /// is a separate member of the control.
    /// </summary>
    [DispId(27)]
    void SetItemImage([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture picImage, short nIndex);
    
    [DispId(28)]
    short AddImage([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture picImage);
    
    [DispId(29)]
    bool RemoveImage(short nIndex);
    
    /// <summary>
    /// A get_/set_ pair sharing one DispId is a single indexed property on the control, and p1 is
    /// the value being assigned.
    /// </summary>
    [DispId(31)]
    bool get_ItemChecked(short nIndex);
    [DispId(31)]
    void set_ItemChecked(short nIndex, bool p1);
    
    [DispId(32)]
    bool get_ItemEnabled(short nIndex);
    /// <summary>
    /// Per-item state, separate from the control-wide Enabled property at DispId -514.
    /// </summary>
    [DispId(32)]
    void set_ItemEnabled(short nIndex, bool p1);
    
    [DispId(33)]
    short get_ItemType(short nIndex);
    [DispId(33)]
    void set_ItemType(short nIndex, short p1);
    
    [DispId(34)]
    short get_ItemLevel(short nIndex);
    [DispId(34)]
    void set_ItemLevel(short nIndex, short p1);
    
    [DispId(35)]
    short get_ItemCtrlID(short nIndex);
    [DispId(35)]
    void set_ItemCtrlID(short nIndex, short p1);
    
    [DispId(36)]
    [return: MarshalAs(UnmanagedType.Interface)]
    stdole.StdPicture get_ItemPicture(short nIndex);
    [DispId(36)]
    void set_ItemPicture(short nIndex, [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture p1);
    
    [DispId(37)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_ItemSubText(short nIndex);
    [DispId(37)]
    void set_ItemSubText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
    
    /// <summary>
    /// OLE_COLOR values travel as uint.
    /// </summary>
    [DispId(38)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    uint get_ItemBackColor(short nIndex);
    [DispId(38)]
    void set_ItemBackColor(short nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    
    [DispId(39)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    uint get_ItemForeColor(short nIndex);
    [DispId(39)]
    void set_ItemForeColor(short nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    
    [DispId(40)]
    short get_ItemClip(short nIndex);
    [DispId(40)]
    void set_ItemClip(short nIndex, short p1);
    
    [DispId(41)]
    [return: MarshalAs(UnmanagedType.Interface)]
    stdole.StdPicture get_ListImage(short nIndex);
    [DispId(41)]
    void set_ListImage(short nIndex, [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture p1);
    
    [DispId(42)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    uint get_ItemBackColorTo(short nIndex);
    [DispId(42)]
    void set_ItemBackColorTo(short nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    
    [DispId(43)]
    short get_ItemFillType(short nIndex);
    [DispId(43)]
    void set_ItemFillType(short nIndex, short p1);
    
    /// <summary>
    /// DispId -552 is the standard OLE DISPID_ABOUTBOX, which shows the control's About dialog.
    /// </summary>
    [DispId(-552)]
    void AboutBox();

    /// <summary>
    /// DispId -514 is the standard OLE DISPID_ENABLED, so this is the stock Enabled property of the
    /// whole control.
    /// </summary>
    [DispId(-514)]
    bool Enabled { get; set; }
    /// <summary>
    /// These color properties carry no ComAliasName, unlike the per-item colors, yet still cross as
    /// uint OLE_COLOR values.
    /// </summary>
    [DispId(1)]
    uint SelectBackColor { get; set; }
    [DispId(2)]
    uint SelectForeColor { get; set; }
    [DispId(3)]
    uint SelectBorderColor { get; set; }
    [DispId(4)]
    uint MenuBackColor { get; set; }
    [DispId(5)]
    uint MenuForeColor { get; set; }
    [DispId(6)]
    uint MenuMarginColor { get; set; }
    [DispId(7)]
    uint MaskColor { get; set; }
    [DispId(8)]
    bool MaskBitmap { get; set; }
    [DispId(9)]
    bool EmbossBitmap { get; set; }
    [DispId(10)]
    bool SmallIcons { get; set; }
    [DispId(11)]
    bool LimitSelect { get; set; }
    [DispId(12)]
    short MenuOffset { get; set; }
    [DispId(13)]
    uint DisableColor { get; set; }
    [DispId(14)]
    uint SubTextColor { get; set; }
    /// <summary>
    /// Alignment and MarginFillType are passed as enum types declared elsewhere in this namespace,
    /// not as raw shorts.
    /// </summary>
    [DispId(15)]
    enumAlign Alignment { get; set; }
    [DispId(16)]
    int ControlPointer { get; set; }
    [DispId(17)]
    short ImageListCount { get; set; }
    [DispId(18)]
    uint MarginBackColor { get; set; }
    [DispId(19)]
    uint MarginBackColorTo { get; set; }
    [DispId(20)]
    enumFillType MarginFillType { get; set; }

    /// <summary>
    /// With no MarshalAs on the return, the string uses the COM interop default, BSTR, which
    /// matches the explicit BStr on set_ItemText.
    /// </summary>
    [DispId(44)]
    string get_ItemText(short nIndex);

    [DispId(44)]
    void set_ItemText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
  }
}
