/*
 * Declares the managed view of a COM list control's dispatch interface, so .NET code can drive the
 * control through IDispatch by numeric dispatch identifiers. The interface keeps no state of its
 * own, and each member forwards to the COM object behind it. List items are addressed by 32-bit
 * int indexes and columns by 16-bit short indexes. A value read from one member can be passed
 * straight to another that uses the same type. Attributes that need an index are written as
 * get_X/set_X method pairs that share one dispatch identifier, because C# has no named properties
 * that take arguments. Settings without an index are ordinary properties near the end.
 */
namespace CTLISTLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport marks the interface as implemented by an existing COM object, not by managed code.
    /// The Guid must equal the interface identifier the control answers to, or casting the
    /// control's object to this interface throws InvalidCastException. InterfaceIsIDispatch sends
    /// every call through IDispatch, so each member is bound by its DispId value rather than by its
    /// place in the declaration. Renumbering a DispId points the call at a different member of the
    /// control.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.GuidAttribute("8B6BA602-52B2-4467-85AD-1717FE70AC25")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DctList {
        
        /// <summary>
        /// The MethodImpl flags on this and the following methods mark the body as supplied by the
        /// runtime's COM layer, and keep the declared return type as the call's result. The count
        /// comes back as a short, the same 16-bit type every column index here uses, so it can
        /// bound a loop over columns without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ColumnCount();
        
        /// <summary>
        /// The caption crosses as a BSTR and the width as a short. A width above 32767 needs an
        /// explicit cast, and an unchecked cast wraps: (short)40000 becomes 40000 − 65536 = −25536,
        /// which reaches the control as a negative width. The short result shares the column-index
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short AddColumn([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, short nWidth);
        
        /// <summary>
        /// The bool result travels as a VARIANT_BOOL, where true is −1 and false is 0, and the
        /// runtime turns it back into a managed bool. The same applies to every bool result and
        /// parameter in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearColumns();
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The item total is an int, unlike ColumnCount's short. Code that handles both counts must
        /// not narrow this one to short: 40000 items would wrap to −25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ListCount();
        
        /// <summary>
        /// Takes the same caption and width as AddColumn plus a short position, so the 16-bit wrap
        /// described for AddColumn applies to both the width and the position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short InsertColumn([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, short nWidth, short nIndex);
        
        /// <summary>
        /// The position is an int here, matching the other item members. The argument order is text
        /// first and position second, the same order InsertColumn uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int InsertItem([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, int nIndex);
        
        /// <summary>
        /// Returns a bool rather than a count, so callers wanting the number of items afterwards
        /// must ask ListCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearList();
        
        /// <summary>
        /// The column position is a short, like every other column argument. A column index held in
        /// an int variable must be cast before this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RemoveColumn(short nIndex);
        
        /// <summary>
        /// Removes by 32-bit item position. The bool result is the only success signal the
        /// signature gives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RemoveItem(int nIndex);
        
        /// <summary>
        /// Takes the same int index that ListFont takes. Both calls address the same per-item font
        /// slot by that index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearFont(int nIndex);
        
        /// <summary>
        /// The font is passed as a COM interface pointer (UnmanagedType.Interface) to a
        /// stdole.StdFont, followed by the int index. The font comes first here, while most item
        /// members put the index first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ListFont([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont fntFont, int nIndex);
        
        /// <summary>
        /// The height comes back as a short, the same type as SubTextHeight, CalcSubTextHeight and
        /// the get_ListSubHeight accessor, so the values can be compared or added without casts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ItemHeight();
        
        /// <summary>
        /// Both coordinates are shorts, so a position beyond 32767 cannot be sent without wrapping.
        /// The int result has the item-index type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DragDrop(short nxPosn, short nyPosn);
        
        /// <summary>
        /// Same coordinate pair as DragDrop plus a short nState. The result is again an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DragOver(short nxPosn, short nyPosn, short nState);
        
        /// <summary>
        /// Although the parameter is named nType, it is a bool and crosses as a VARIANT_BOOL, not
        /// as a number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReDraw(bool nType);
        
        /// <summary>
        /// Takes no arguments and reports only a bool. The sort behaviour is steered through
        /// SortDirection, SortOnCase and SortArrows (DispIds 67–69) and the per-column
        /// get_ColumnSortable flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SortList();
        
        /// <summary>
        /// A void call with no arguments. Nothing is returned to tell whether anything was
        /// cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelSort();
        
        /// <summary>
        /// The column argument is a short like every other column position. The bool result is the
        /// only success signal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SortNewColumn(short nColumn);
        
        /// <summary>
        /// Takes no index, in contrast to CalcSubTextHeight just below, which takes an int item
        /// index. Both return shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short SubTextHeight();
        
        /// <summary>
        /// The int argument is an item index. The short result matches the type that
        /// set_ListSubHeight accepts, so it can be written straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short CalcSubTextHeight(int nIndex);
        
        /// <summary>
        /// Has exactly the signature of DragDrop but its own DispId, 159 against 151. The two are
        /// separate members on the COM side, and swapping their numbers would swap which one runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ctDragDrop(short nxPosn, short nyPosn);
        
        /// <summary>
        /// Mirrors DragOver's signature under DispId 160 instead of 152, with the same short
        /// coordinates and state and the same int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ctDragOver(short nxPosn, short nyPosn, short nState);
        
        /// <summary>
        /// The picture is passed as a COM interface pointer to a stdole.StdPicture. The short
        /// result has the type that RemoveImage, get_ListImage/set_ListImage and the ImageListCount
        /// property use for image positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short AddImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture picImage);
        
        /// <summary>
        /// The image position is a short, the same type AddImage returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RemoveImage(short nIndex);
        
        /// <summary>
        /// The int result matches the item-count type of ListCount. No index is passed; the call
        /// works on whatever get_ListSelect reports as selected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemoveSelected();
        
        /// <summary>
        /// A void call. Pairs by name with StartLabelEdit below and with the LabelEdit property at
        /// DispId 82.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CancelEdit();
        
        /// <summary>
        /// Returns only a bool, and takes no item index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartLabelEdit();
        
        /// <summary>
        /// Takes no arguments. Its output is shaped only through the print properties:
        /// PrintTitleFont, PrintTitle, PrintSubTitle, PageXOffset, PageYOffset, PrintOffset,
        /// PrintTitleAlign and PrintBackColor (DispIds 88–95).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PrintList();
        
        /// <summary>
        /// A void call with no result, so a caller cannot learn from it whether printing was in
        /// progress.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AbortPrint();
        
        /// <summary>
        /// The value named nHDC is a 32-bit int, and the four edges are shorts in left, top, right,
        /// bottom order. An edge beyond 32767 wraps as a negative number when cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool PrintInWindow(int nHDC, short nLeft, short nTop, short nRight, short nBottom);
        
        /// <summary>
        /// The arguments run: search text (BSTR), an int item index, a short column, then two
        /// bools. The int result has the item-index type, so it can be passed directly to
        /// get_ListText or set_ListSelect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, int nIndex, short nColumn, bool bSoftSeek, bool bMatchCase);
        
        /// <summary>
        /// Takes exactly three short column positions in a fixed order and returns nothing. Sorting
        /// on fewer columns still needs a value in each slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SortMultiColumns(short nColumn1, short nColumn2, short nColumn3);
        
        /// <summary>
        /// From here on, each SpecialName get_/set_ pair that shares one DispId acts as one indexed
        /// property of the control. The getter takes the index arguments. The setter takes the same
        /// indexes followed by the new value, named p1 after one index and p2 after two. Both
        /// halves must keep the same DispId, or the setter would write a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnTextAlign(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnTextAlign(short nIndex, short p1);
        
        /// <summary>
        /// The value is a short, the same type AddImage returns. A result from AddImage can be
        /// assigned to a column directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnPicture(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnPicture(short nIndex, short p1);
        
        /// <summary>
        /// The return attribute brings the caption back as a BSTR, which the runtime converts to a
        /// managed string. set_ColumnText sends its value the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_ColumnText(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnText(short nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// A per-column bool flag, stored and read back as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ColumnLock(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnLock(short nIndex, bool p1);
        
        /// <summary>
        /// Although the name suggests an on/off state, the value is a short, so it can carry more
        /// than two settings. Compare it as a number, not as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnCheckBox(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnCheckBox(short nIndex, short p1);
        
        /// <summary>
        /// Indexed by an int item position, unlike the column accessors above. The text crosses as
        /// a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_ListText(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListText(int nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// ComAliasName marks the uint as an OLE_COLOR. In its plain RGB form the red byte is
        /// lowest: pure red is 0x000000FF and pure blue 0x00FF0000. Values with the high byte 0x80
        /// name a system color instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint get_ListBackColor(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListBackColor(int nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// Same OLE_COLOR form and the same int item index as get_ListBackColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint get_ListForeColor(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListForeColor(int nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// The column variant of the item colour accessors. It takes a short column index but
        /// carries the same OLE_COLOR uint, so a colour read from an item can be assigned to a
        /// column without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint get_ColumnBackColor(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnBackColor(short nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// A per-column bool read through a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ColumnSortable(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnSortable(short nIndex, bool p1);
        
        /// <summary>
        /// Same OLE_COLOR form as get_ColumnBackColor, indexed by column.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint get_ColumnForeColor(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnForeColor(short nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint p1);
        
        /// <summary>
        /// A second string per item, separate from get_ListText, also keyed by int item index and
        /// carried as a BSTR. The SubColumnStart and SubColumnEnd properties are shorts like column
        /// indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_ListSubText(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListSubText(int nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// Stores one string per item, keyed by int position. get_ListData at DispId 192 holds an
        /// int per item under the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_ListCargo(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListCargo(int nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// A short per item. It matches CalcSubTextHeight's result type, so a computed height can
        /// be stored without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ListSubHeight(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListSubHeight(int nIndex, short p1);
        
        /// <summary>
        /// Cells are addressed by two indexes, the int item position first and then the short
        /// column. The setter's new text comes third as p2. A constant column such as 2 converts to
        /// short implicitly, but a column held in an int variable needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(186)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_CellText(int nIndex, short nColumn);
        
        [System.Runtime.InteropServices.DispIdAttribute(186)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CellText(int nIndex, short nColumn, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p2);
        
        /// <summary>
        /// Same two-part address as get_CellText. The value is a short, the type AddImage returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_CellPicture(int nIndex, short nColumn);
        
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CellPicture(int nIndex, short nColumn, short p2);
        
        /// <summary>
        /// A per-column short, addressed like the other column settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnPictureAlign(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnPictureAlign(short nIndex, short p1);
        
        /// <summary>
        /// A per-column short, the alignment counterpart of get_ColumnCheckBox.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnCheckAlign(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnCheckAlign(short nIndex, short p1);
        
        /// <summary>
        /// A short per cell rather than a bool, addressed by item then column. It can hold more
        /// than two states.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_CellCheck(int nIndex, short nColumn);
        
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CellCheck(int nIndex, short nColumn, short p2);
        
        /// <summary>
        /// Another short per cell with the same item-then-column address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_CellPicSelect(int nIndex, short nColumn);
        
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CellPicSelect(int nIndex, short nColumn, short p2);
        
        /// <summary>
        /// An int stored per item, keyed by the same int position as get_ListCargo's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_ListData(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListData(int nIndex, int p1);
        
        /// <summary>
        /// Selection is read and written one item at a time as a bool. RemoveSelected acts on the
        /// items marked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ListSelect(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListSelect(int nIndex, bool p1);
        
        /// <summary>
        /// A short per item, so an indent beyond 32767 wraps when cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ListIndent(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListIndent(int nIndex, short p1);
        
        /// <summary>
        /// Although the name suggests a flag, this is a short, not a bool, read and written per
        /// item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(195)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ListFontBold(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(195)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListFontBold(int nIndex, short p1);
        
        /// <summary>
        /// The index here is a short image position, not an int item index. The picture returns as
        /// a COM interface pointer to a stdole.StdPicture.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        stdole.StdPicture get_ListImage(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListImage(short nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p1);
        
        /// <summary>
        /// A bool per item, keyed by the int item position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(197)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ListHeader(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(197)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListHeader(int nIndex, bool p1);
        
        /// <summary>
        /// The parameter is named nColumn but has the usual short column type. The data-type code
        /// is also a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(198)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnDataType(short nColumn);
        
        [System.Runtime.InteropServices.DispIdAttribute(198)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnDataType(short nColumn, short p1);
        
        /// <summary>
        /// A bool per item, separate from get_ListSubHeight, with the same int key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(199)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ListSubVisible(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(199)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ListSubVisible(int nIndex, bool p1);
        
        /// <summary>
        /// Like get_ColumnDataType, the column parameter is named nColumn and the value is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short get_ColumnHeaderAlign(short nColumn);
        
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ColumnHeaderAlign(short nColumn, short p1);
        
        /// <summary>
        /// −552 is the standard dispatch identifier for an ActiveX control's About box, so hosts
        /// that look for that number find this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// Each plain property below maps its getter and setter to one DispId, and the runtime
        /// invokes a property get or put on that number. Enum-typed properties such as this one use
        /// types resolved from the CTLISTLib namespace.
        /// </summary>
        [DispId(67)]
        enumSortDir SortDirection { get; set; }
        [DispId(68)]
        bool SortOnCase { get; set; }
        [DispId(69)]
        bool SortArrows { get; set; }
        /// <summary>
        /// Three StdPicture properties, at DispIds 70, 71 and 87, hold pictures for check cells.
        /// Each is passed as a COM object reference.
        /// </summary>
        [DispId(70)]
        stdole.StdPicture CheckPicDown { get; set; }
        [DispId(71)]
        stdole.StdPicture CheckPicUp { get; set; }
        /// <summary>
        /// A string property, carried as a BSTR, not a char. A value of any length can be assigned
        /// without a type error.
        /// </summary>
        [DispId(72)]
        string BreakChar { get; set; }
        /// <summary>
        /// Like column indexes, this property and SubColumnEnd are shorts, so a column position can
        /// be assigned to either directly.
        /// </summary>
        [DispId(73)]
        short SubColumnStart { get; set; }
        [DispId(74)]
        short SubColumnEnd { get; set; }
        [DispId(75)]
        bool SmoothScroll { get; set; }
        /// <summary>
        /// A short, so speeds above 32767 wrap on cast.
        /// </summary>
        [DispId(76)]
        short ScrollSpeed { get; set; }
        /// <summary>
        /// A short, matching the image positions AddImage returns and get_ListImage accepts.
        /// </summary>
        [DispId(77)]
        short ImageListCount { get; set; }
        [DispId(78)]
        bool SmallIcons { get; set; }
        [DispId(79)]
        stdole.StdPicture BackImage { get; set; }
        /// <summary>
        /// Plain uint without the OLE_COLOR alias the indexed colour accessors carry. It is the
        /// same CLR type, so a value from get_ListBackColor can be assigned here unchanged.
        /// </summary>
        [DispId(80)]
        uint NoFocusBackColor { get; set; }
        [DispId(81)]
        uint NoFocusForeColor { get; set; }
        [DispId(82)]
        bool LabelEdit { get; set; }
        [DispId(83)]
        enumSelectStyle SelectedStyle { get; set; }
        [DispId(84)]
        enumArrowAlign ArrowAlign { get; set; }
        /// <summary>
        /// These three properties set an arrow's alignment (an enum) and its X and Y offsets
        /// (shorts).
        /// </summary>
        [DispId(85)]
        short ArrowXOffset { get; set; }
        [DispId(86)]
        short ArrowYOffset { get; set; }
        [DispId(87)]
        stdole.StdPicture CheckPicDisabled { get; set; }
        /// <summary>
        /// The title font is a StdFont reference, like ListFont's argument. PrintTitle and
        /// PrintSubTitle that follow are BSTR strings.
        /// </summary>
        [DispId(88)]
        stdole.StdFont PrintTitleFont { get; set; }
        [DispId(89)]
        string PrintTitle { get; set; }
        [DispId(90)]
        string PrintSubTitle { get; set; }
        /// <summary>
        /// Page offsets and the print offset are shorts, like the coordinates PrintInWindow takes.
        /// </summary>
        [DispId(91)]
        short PageXOffset { get; set; }
        [DispId(92)]
        short PageYOffset { get; set; }
        [DispId(93)]
        short PrintOffset { get; set; }
        [DispId(94)]
        enumAlign PrintTitleAlign { get; set; }
        /// <summary>
        /// Plain uint, the same type as the OLE_COLOR accessors.
        /// </summary>
        [DispId(95)]
        uint PrintBackColor { get; set; }
        /// <summary>
        /// An int property.
        /// </summary>
        [DispId(96)]
        int ControlPointer { get; set; }
        /// <summary>
        /// A short property.
        /// </summary>
        [DispId(97)]
        short AlternateItems { get; set; }
        /// <summary>
        /// MouseIcon is a StdPicture reference, and MousePointer uses its own enum type.
        /// </summary>
        [DispId(98)]
        stdole.StdPicture MouseIcon { get; set; }
        [DispId(99)]
        enumMousePointer MousePointer { get; set; }
        /// <summary>
        /// A short, the type used here for column positions.
        /// </summary>
        [DispId(100)]
        short MouseIndex { get; set; }
        /// <summary>
        /// An enum-typed border setting, followed by a plain uint background value.
        /// </summary>
        [DispId(101)]
        enumBorderType PreColumnBorder { get; set; }
        [DispId(102)]
        uint PreColumnBackColor { get; set; }

        /// <summary>
        /// Read and write one column's width under DispId 230. The width is a short like
        /// AddColumn's nWidth, so the same wrap applies: (short)40000 is stored as −25536.
        /// </summary>
        [DispId(230)]
        short get_ColumnWidth(short nIndex);

        /// <summary>
        /// Must keep DispId 230, the number its getter uses, so that both calls reach the same
        /// member.
        /// </summary>
        [DispId(230)]
        void set_ColumnWidth(short nIndex, short p1);
    }
}
