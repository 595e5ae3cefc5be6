/*
 * Declares a COM dispatch interface with no managed implementation, through which managed code
 * drives an appointment day-view control; each call is routed by DispId through IDispatch. Its
 * methods add, find and remove appointments, column color ranges and list images, and return Int16
 * values of the same type as the nIndex parameters that the indexed get_/set_ pairs take, so
 * callers pass those Int16s back in to read or change one item. The plain properties cover the
 * stock Font, Enabled, colors and hWnd, plus the control's own display and print settings. Colors
 * cross as uint OLE_COLOR values, handles as 32-bit ints, and pictures and fonts as stdole
 * objects.
 */
namespace CTDAYSLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Late-bound dispatch interface of the day-view control: every call goes through IDispatch by
  /// DispId, so the DispId values, not the member names or their order here, must match the
  /// control's type library.
  /// </summary>
  [ComImport()]
  [Guid("59D833F8-8C7A-4235-AAD0-7961F48AB400")]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DCtDays
  {
    /// <summary>
    /// DispId -552 is the standard DISPID_ABOUTBOX.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AboutBox();
    
    /// <summary>
    /// Takes no argument and returns no value, so any result has to be read back through other
    /// members such as Appointments.
    /// </summary>
    [DispId(78)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void ClearAppointments();
    
    /// <summary>
    /// This is a method under DispId 80, not a property, so it is called with parentheses and
    /// cannot be assigned; whatever it reports must fit the Int16 range, at most 32767.
    /// </summary>
    [DispId(80)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 Appointments();
    
    /// <summary>
    /// Times, indexes and coordinates in this interface are all Int16, so any value above 32767
    /// overflows before it reaches the control.
    /// </summary>
    [DispId(79)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 AddAppointment(System.Int16 nStartTime, System.Int16 nEndTime, [MarshalAs(UnmanagedType.BStr)] string strText);
    
    /// <summary>
    /// The bool comes back from a COM VARIANT_BOOL (0 false, -1 true) already converted by the
    /// marshaller, so callers test it directly; nIndex has the same Int16 type that AddAppointment
    /// returns.
    /// </summary>
    [DispId(81)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DeleteAppointment(System.Int16 nIndex);
    
    /// <summary>
    /// OLE_COLOR is carried as a 32-bit unsigned value; a System.Drawing.Color must be converted,
    /// e.g. with ColorTranslator.ToOle, before it is passed.
    /// </summary>
    [DispId(104)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 AddColumnColor(System.Int16 nStart, System.Int16 nEnd, [ComAliasName("stdole.OLE_COLOR")] uint clrBack);
    
    /// <summary>
    /// Returns no value, unlike DeleteColumnColor next to it, which reports a bool for a single
    /// index.
    /// </summary>
    [DispId(105)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void ClearColumnColors();
    
    /// <summary>
    /// Same shape as DeleteAppointment (an Int16 index in, a bool out), but it works on the column
    /// color list under its own DispId 106.
    /// </summary>
    [DispId(106)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DeleteColumnColor(System.Int16 nIndex);
    
    /// <summary>
    /// Same interface marshalling as the ListImage setter; the return value is Int16.
    /// </summary>
    [DispId(107)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 AddImage([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture picImage);
    
    /// <summary>
    /// Named Remove rather than Delete, yet it has the same signature as DeleteAppointment and
    /// DeleteColumnColor; only DispId 108 tells the control which list is meant.
    /// </summary>
    [DispId(108)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool RemoveImage(System.Int16 nIndex);
    
    /// <summary>
    /// Coordinates are Int16, so callers must narrow wider point types themselves.
    /// </summary>
    [DispId(109)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 AppointmentAt(System.Int16 nxCoor, System.Int16 nyCoor);
    
    /// <summary>
    /// FindFirstConflict and FindNextConflict both take an appointment index and return an Int16.
    /// </summary>
    [DispId(82)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 FindFirstConflict(System.Int16 nAppointment);
    
    /// <summary>
    /// Has the same signature as FindFirstConflict but a different DispId (83 against 82), so
    /// swapping the two attributes would swap which member the control runs.
    /// </summary>
    [DispId(83)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 FindNextConflict(System.Int16 nAppointment);
    
    /// <summary>
    /// Same as AddAppointment with a string key added; KeyValue and DeleteKeyAppointment take that
    /// key as a BStr.
    /// </summary>
    [DispId(84)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 AddKeyAppointment(System.Int16 nStart, System.Int16 nEnd, [MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.BStr)] string strKey);
    
    /// <summary>
    /// SelectStartTime and SelectEndTime are parameterless methods returning Int16, not properties,
    /// so they are read with a call and share the Int16 range of the times given to AddAppointment.
    /// </summary>
    [DispId(85)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 SelectStartTime();
    
    [DispId(86)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 SelectEndTime();
    
    /// <summary>
    /// Works by string key instead of Int16 index, so it is not bound by the 32767 index range; the
    /// result is a VARIANT_BOOL converted to bool.
    /// </summary>
    [DispId(87)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool DeleteKeyAppointment([MarshalAs(UnmanagedType.BStr)] string cKey);
    
    /// <summary>
    /// Takes a key string as a BStr and returns an Int16.
    /// </summary>
    [DispId(88)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 KeyValue([MarshalAs(UnmanagedType.BStr)] string cKey);
    
    /// <summary>
    /// TopApp and BottomApp are parameterless Int16 methods under DispIds 89 and 90; being methods,
    /// they can be read but not assigned.
    /// </summary>
    [DispId(89)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 TopApp();
    
    [DispId(90)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 BottomApp();
    
    [DispId(91)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void CancelSelect();
    
    /// <summary>
    /// Takes no arguments, so any print settings have to be supplied through the Print* properties
    /// before the call; the result is a VARIANT_BOOL converted to bool.
    /// </summary>
    [DispId(92)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool PrintSchedule();
    
    /// <summary>
    /// Returns nothing, unlike PrintSchedule, so this call does not report whether the abort took
    /// effect.
    /// </summary>
    [DispId(93)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AbortPrint();
    
    /// <summary>
    /// The device context travels as a 32-bit int, so a handle wider than 32 bits cannot be passed
    /// through this signature unchanged.
    /// </summary>
    [DispId(94)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool PrintInWindow(int nHDC, System.Int16 nLeft, System.Int16 nTop, System.Int16 nRight, System.Int16 nBottom);
    
    /// <summary>
    /// Returns the printer device context as a 32-bit int; it can be handed back to DeletePrinterDC
    /// or passed to PrintInWindow as nHDC.
    /// </summary>
    [DispId(100)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int GetPrinterDC();
    
    /// <summary>
    /// Takes the same int handle that GetPrinterDC returns.
    /// </summary>
    [DispId(101)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void DeletePrinterDC(int hdcPrn);
    
    /// <summary>
    /// DragOver and ctDragOver share one signature under different DispIds, and so do DragDrop and
    /// ctDragDrop; each name calls its own member.
    /// </summary>
    [DispId(95)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 DragOver(System.Int16 nxPoint, System.Int16 nyPoint, System.Int16 nState);
    
    /// <summary>
    /// Takes only the point, without the nState argument that DragOver has.
    /// </summary>
    [DispId(96)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 DragDrop(System.Int16 nxPoint, System.Int16 nyPoint);
    
    /// <summary>
    /// DispId 102 is not next to DragDrop's 96; because only the DispId selects the member, the two
    /// cannot be folded into one declaration.
    /// </summary>
    [DispId(102)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 ctDragDrop(System.Int16 nxPoint, System.Int16 nyPoint);
    
    /// <summary>
    /// Mirrors DragOver's three Int16 arguments, x, y and state, in the same order.
    /// </summary>
    [DispId(103)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 ctDragOver(System.Int16 nxPoint, System.Int16 nyPoint, System.Int16 nState);
    
    [DispId(97)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void ReDraw();
    
    /// <summary>
    /// Takes and returns nothing, like ReDraw just above; both are plain void calls with no status.
    /// </summary>
    [DispId(99)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void CancelDrop();
    
    /// <summary>
    /// Takes a single BStr and returns an Int16.
    /// </summary>
    [DispId(98)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 AddiCalAppointment([MarshalAs(UnmanagedType.BStr)] string strAppoint);
    
    /// <summary>
    /// Each indexed property is a set_/get_ pair sharing one DispId; SpecialName marks them as
    /// property accessors, and the pair must keep the same DispId or the setter and getter reach
    /// different members.
    /// </summary>
    [DispId(111)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointBackColor(System.Int16 nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    
    /// <summary>
    /// Returns the raw 32-bit OLE_COLOR; ColorTranslator.FromOle turns it back into a Color, for
    /// example 0x000000FF becomes red, because OLE colors keep red in the low byte.
    /// </summary>
    [DispId(111)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    uint get_AppointBackColor(System.Int16 nIndex);
    
    /// <summary>
    /// The index comes first and the new value last as p1, the order every indexed setter here
    /// uses; swapped arguments still compile only where both are Int16, as in AppointTimeStart.
    /// </summary>
    [DispId(112)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointText(System.Int16 nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [DispId(112)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_AppointText(System.Int16 nIndex);
    
    /// <summary>
    /// Both arguments are Int16, so a value such as 40000 cast with (short) in an unchecked context
    /// arrives as -25536, and in a checked context the cast throws OverflowException before the
    /// call is made.
    /// </summary>
    [DispId(113)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointTimeStart(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(113)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_AppointTimeStart(System.Int16 nIndex);
    
    /// <summary>
    /// Start and end sit under separate DispIds (113 and 114), so changing both means two separate
    /// Invoke calls.
    /// </summary>
    [DispId(114)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointTimeEnd(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(114)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_AppointTimeEnd(System.Int16 nIndex);
    
    /// <summary>
    /// Has no Appoint prefix, but it is still indexed by nIndex under its own DispId 115 and
    /// carries a uint OLE_COLOR like the other color setters.
    /// </summary>
    [DispId(115)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_TaskBarColor(System.Int16 nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    
    [DispId(115)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    uint get_TaskBarColor(System.Int16 nIndex);
    
    /// <summary>
    /// bool flags cross as VARIANT_BOOL: the marshaller sends true as -1 and false as 0, so the
    /// control does not receive 1 for true.
    /// </summary>
    [DispId(116)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointRemindIcon(System.Int16 nIndex, bool p1);
    
    [DispId(116)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointRemindIcon(System.Int16 nIndex);
    
    [DispId(117)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointLocateIcon(System.Int16 nIndex, bool p1);
    
    [DispId(117)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointLocateIcon(System.Int16 nIndex);
    
    [DispId(118)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointPrivateIcon(System.Int16 nIndex, bool p1);
    
    [DispId(118)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointPrivateIcon(System.Int16 nIndex);
    
    [DispId(119)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointLocateText(System.Int16 nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [DispId(119)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_AppointLocateText(System.Int16 nIndex);
    
    /// <summary>
    /// The value is a BStr of the same type as the strKey taken by AddKeyAppointment and the cKey
    /// taken by KeyValue.
    /// </summary>
    [DispId(120)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointKeyID(System.Int16 nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [DispId(120)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_AppointKeyID(System.Int16 nIndex);
    
    [DispId(121)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointTentativeIcon(System.Int16 nIndex, bool p1);
    
    [DispId(121)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointTentativeIcon(System.Int16 nIndex);
    
    /// <summary>
    /// ItemData is a string, not a number, so numeric data has to be formatted as text before it is
    /// stored and parsed again after get_AppointItemData returns it.
    /// </summary>
    [DispId(122)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointItemData(System.Int16 nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [DispId(122)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_AppointItemData(System.Int16 nIndex);
    
    /// <summary>
    /// The Image1 to Image3 flags are bool, separate from the Int16 AppointImageList values under
    /// DispIds 133 to 135.
    /// </summary>
    [DispId(123)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointImage1(System.Int16 nIndex, bool p1);
    
    [DispId(123)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointImage1(System.Int16 nIndex);
    
    [DispId(124)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointImage2(System.Int16 nIndex, bool p1);
    
    [DispId(124)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointImage2(System.Int16 nIndex);
    
    [DispId(125)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointImage3(System.Int16 nIndex, bool p1);
    
    [DispId(125)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointImage3(System.Int16 nIndex);
    
    /// <summary>
    /// A per-appointment bool under DispId 126, separate from the control-wide DisplayOnly property
    /// (DispId 43).
    /// </summary>
    [DispId(126)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointReadOnly(System.Int16 nIndex, bool p1);
    
    [DispId(126)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointReadOnly(System.Int16 nIndex);
    
    [DispId(127)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointLockTimes(System.Int16 nIndex, bool p1);
    
    [DispId(127)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool get_AppointLockTimes(System.Int16 nIndex);
    
    /// <summary>
    /// String-valued, like the single strAppoint argument of AddiCalAppointment.
    /// </summary>
    [DispId(128)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointiCalInfo(System.Int16 nIndex, [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [DispId(128)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_AppointiCalInfo(System.Int16 nIndex);
    
    /// <summary>
    /// ColColorTimeStart, ColColorTimeEnd and ColColorBackColor are indexed by nIndex; the index
    /// type matches the Int16 that AddColumnColor returns.
    /// </summary>
    [DispId(129)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_ColColorTimeStart(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(129)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_ColColorTimeStart(System.Int16 nIndex);
    
    [DispId(130)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_ColColorTimeEnd(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(130)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_ColColorTimeEnd(System.Int16 nIndex);
    
    /// <summary>
    /// Uses the same uint OLE_COLOR encoding as AddColumnColor's clrBack, so a Color converted once
    /// with ColorTranslator.ToOle serves both.
    /// </summary>
    [DispId(131)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_ColColorBackColor(System.Int16 nIndex, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    
    [DispId(131)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: ComAliasName("stdole.OLE_COLOR")]
    uint get_ColColorBackColor(System.Int16 nIndex);
    
    /// <summary>
    /// The picture crosses as a COM interface pointer of type stdole.StdPicture, so a managed Image
    /// must first be wrapped as an OLE picture.
    /// </summary>
    [DispId(132)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_ListImage(System.Int16 nIndex, [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture p1);
    
    /// <summary>
    /// Returns a runtime callable wrapper around a COM picture; the caller keeps a COM reference
    /// until the wrapper is collected, and Marshal.ReleaseComObject can release it sooner.
    /// </summary>
    [DispId(132)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    stdole.StdPicture get_ListImage(System.Int16 nIndex);
    
    /// <summary>
    /// AppointImageList1 to AppointImageList3 each store an Int16 for one appointment, of the same
    /// type that AddImage returns.
    /// </summary>
    [DispId(133)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointImageList1(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(133)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_AppointImageList1(System.Int16 nIndex);
    
    [DispId(134)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointImageList2(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(134)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_AppointImageList2(System.Int16 nIndex);
    
    /// <summary>
    /// Each of the three slots has its own DispId (133 to 135), so the three values for one
    /// appointment are set with three separate calls.
    /// </summary>
    [DispId(135)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void set_AppointImageList3(System.Int16 nIndex, System.Int16 p1);
    
    [DispId(135)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    System.Int16 get_AppointImageList3(System.Int16 nIndex);

    /// <summary>
    /// DispId -512 is the standard DISPID_FONT stock property; it takes a stdole.StdFont, so a
    /// System.Drawing.Font has to be converted to an OLE font object first.
    /// </summary>
    [DispId(-512)]
    stdole.StdFont Font { get; set; }
    /// <summary>
    /// DispId -514 is the standard DISPID_ENABLED stock property.
    /// </summary>
    [DispId(-514)]
    bool Enabled { get; set; }
    /// <summary>
    /// DispId -501 is the standard DISPID_BACKCOLOR; unlike the indexed color accessors it carries
    /// no ComAliasName, but the uint still holds a 32-bit OLE_COLOR.
    /// </summary>
    [DispId(-501)]
    uint BackColor { get; set; }
    /// <summary>
    /// DispId -513 is the standard DISPID_FORECOLOR, with the same uint OLE_COLOR encoding as
    /// BackColor.
    /// </summary>
    [DispId(-513)]
    uint ForeColor { get; set; }
    /// <summary>
    /// DispId -515 is the standard DISPID_HWND; the handle is an int, so new IntPtr(hWnd) widens it
    /// with sign extension before it is used in Win32 calls.
    /// </summary>
    [DispId(-515)]
    int hWnd { get; set; }
    /// <summary>
    /// DispId 0 is DISPID_VALUE, the default member, so a late-bound access that names no member
    /// lands here; it is a short, while TimeUnits under DispId 1 uses enumUnits.
    /// </summary>
    [DispId(0)]
    short _TimeUnits { get; set; }
    [DispId(1)]
    enumUnits TimeUnits { get; set; }
    [DispId(2)]
    short HeightOffset { get; set; }
    /// <summary>
    /// TimeStart, TimeEnd and the other time-valued properties are short, sharing the Int16 range
    /// and overflow behavior of the method parameters.
    /// </summary>
    [DispId(3)]
    short TimeStart { get; set; }
    [DispId(4)]
    short TimeEnd { get; set; }
    [DispId(5)]
    bool TimeBar { get; set; }
    [DispId(6)]
    bool MilitaryTime { get; set; }
    /// <summary>
    /// BorderType, TimeBorder and TimeBarBorder all use enumBorder, so one value from that enum can
    /// be assigned to any of the three.
    /// </summary>
    [DispId(7)]
    enumBorder BorderType { get; set; }
    [DispId(8)]
    uint BorderColor { get; set; }
    [DispId(9)]
    enumBorder TimeBorder { get; set; }
    [DispId(10)]
    short TimeBarWidth { get; set; }
    [DispId(11)]
    short TimeTextWidth { get; set; }
    [DispId(12)]
    bool IncludeAmPm { get; set; }
    [DispId(13)]
    short Selected { get; set; }
    [DispId(14)]
    uint SelectedBackColor { get; set; }
    [DispId(15)]
    uint SelectedForeColor { get; set; }
    /// <summary>
    /// One of several separate StdFont properties, alongside Font, TimeBarFont, HourFont and the
    /// Print*Font members, each holding its own font object.
    /// </summary>
    [DispId(16)]
    stdole.StdFont TimeFont { get; set; }
    [DispId(17)]
    uint SelectedTimeColor { get; set; }
    [DispId(18)]
    uint PrimeTimeColor { get; set; }
    [DispId(19)]
    short PrimeTimeStart { get; set; }
    [DispId(20)]
    short PrimeTimeEnd { get; set; }
    [DispId(21)]
    uint TimeBackColor { get; set; }
    [DispId(22)]
    uint TimeForeColor { get; set; }
    [DispId(23)]
    bool TaskBars { get; set; }
    [DispId(24)]
    short TaskBarWidth { get; set; }
    [DispId(25)]
    uint BarMoveColor { get; set; }
    [DispId(26)]
    uint BarSizeColor { get; set; }
    [DispId(27)]
    uint DefTaskColor { get; set; }
    [DispId(28)]
    uint DefBackColor { get; set; }
    [DispId(29)]
    short TopTime { get; set; }
    [DispId(30)]
    uint NonPrimeColor { get; set; }
    [DispId(31)]
    enumBorder TimeBarBorder { get; set; }
    [DispId(32)]
    short TimeBarInterval { get; set; }
    [DispId(33)]
    stdole.StdFont TimeBarFont { get; set; }
    [DispId(34)]
    short TimeBarXOffset { get; set; }
    [DispId(35)]
    uint TimeBarForeColor { get; set; }
    [DispId(36)]
    uint TentativeColor { get; set; }
    /// <summary>
    /// Image1 to Image3 are control-wide StdPicture properties, distinct from the per-appointment
    /// bool flags AppointImage1 to AppointImage3 that take an nIndex.
    /// </summary>
    [DispId(37)]
    stdole.StdPicture Image1 { get; set; }
    [DispId(38)]
    stdole.StdPicture Image2 { get; set; }
    [DispId(39)]
    stdole.StdPicture Image3 { get; set; }
    [DispId(40)]
    stdole.StdFont HourFont { get; set; }
    [DispId(41)]
    enumTimeType TimeType { get; set; }
    [DispId(42)]
    short AppointSelect { get; set; }
    [DispId(43)]
    bool DisplayOnly { get; set; }
    /// <summary>
    /// A different member from TopTime (DispId 29) despite the similar name, so reading or writing
    /// one does not go through the other.
    /// </summary>
    [DispId(44)]
    short SetTopTime { get; set; }
    [DispId(45)]
    string PrintTitle { get; set; }
    [DispId(46)]
    string PrintSubTitle { get; set; }
    [DispId(47)]
    stdole.StdFont PrintTitleFont { get; set; }
    [DispId(48)]
    enumAlign PrintTitleAlign { get; set; }
    [DispId(49)]
    stdole.StdFont PrintFont { get; set; }
    [DispId(50)]
    short PrintTimeWidth { get; set; }
    [DispId(51)]
    short PrintTimeStart { get; set; }
    [DispId(52)]
    short PrintTimeEnd { get; set; }
    [DispId(53)]
    short PrintOffset { get; set; }
    [DispId(54)]
    uint PrintAppColor { get; set; }
    [DispId(55)]
    bool PrintTimeStats { get; set; }
    [DispId(56)]
    enumMapMode PrintMapMode { get; set; }
    [DispId(57)]
    short PrintTaskWidth { get; set; }
    [DispId(58)]
    short PrintSpace { get; set; }
    [DispId(59)]
    stdole.StdFont PrintTimeFont { get; set; }
    [DispId(60)]
    uint LineColor { get; set; }
    [DispId(61)]
    bool MultiZones { get; set; }
    [DispId(62)]
    short ZoneOffset { get; set; }
    [DispId(63)]
    bool CustomMenu { get; set; }
    [DispId(64)]
    enumUnits PrintTimeUnits { get; set; }
    /// <summary>
    /// Date is a 32-bit int, not a DateTime or OLE DATE, so the marshaller performs no date
    /// conversion and callers must pass the integer form directly.
    /// </summary>
    [DispId(65)]
    int Date { get; set; }
    [DispId(66)]
    short PageXOffset { get; set; }
    [DispId(67)]
    short PageYOffset { get; set; }
    [DispId(68)]
    bool UseImageList { get; set; }
    /// <summary>
    /// ImageListCount is a short that can be written as well as read, which sets it apart from the
    /// parameterless Int16 methods such as Appointments.
    /// </summary>
    [DispId(69)]
    short ImageListCount { get; set; }
    [DispId(70)]
    bool SmallIcons { get; set; }
    [DispId(71)]
    short TextYOffset { get; set; }
    [DispId(72)]
    bool KillFocusEvent { get; set; }
    [DispId(73)]
    short ConflictOffset { get; set; }
    /// <summary>
    /// A 32-bit int, like hWnd and the printer DC, so it cannot carry a value wider than 32 bits.
    /// </summary>
    [DispId(74)]
    int ControlPointer { get; set; }
    [DispId(75)]
    bool LocationPriority { get; set; }
    [DispId(76)]
    uint TimeBackColorTo { get; set; }
    /// <summary>
    /// The property DispIds run from 0 to 77 and the method block starts at 78 with
    /// ClearAppointments, so a new member needs the DispId that the control's type library defines,
    /// not simply the next free number.
    /// </summary>
    [DispId(77)]
    enumFillType TimeFillType { get; set; }

    /// <summary>
    /// DispId 200 sits apart from the 78 to 135 method block; the getter and setter share it, with
    /// the index first as in the other indexed pairs.
    /// </summary>
    [DispId(200)]
    uint get_AppointForeColor(System.Int16 nIndex);

    /// <summary>
    /// The value goes last as p1, a uint holding an OLE_COLOR like the other color setters, though
    /// this pair declares no ComAliasName.
    /// </summary>
    [DispId(200)]
    void set_AppointForeColor(System.Int16 nIndex, uint p1);
  }
}
