/*
 * Exposes a licensed, creatable COM control to managed code as a class whose members have no
 * managed bodies. The runtime supplies those bodies and forwards each call to the COM object,
 * choosing the target member by the number in its DispId attribute rather than by the method name.
 * The control holds appointments, column colour bands and a picture list, and callers reach single
 * entries through short index arguments. Indexed properties appear as get_/set_ method pairs that
 * share one DispId, and events come back through the source interface named in
 * ComSourceInterfaces, whose string is a null-separated list ending in a double null.
 */
namespace CTDAYSLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;
    using System.Security;

    [
        System.Runtime.InteropServices.ComImport(),
        System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
        System.Runtime.InteropServices.ComSourceInterfaces("CTDAYSLib._DCtDaysEvents\0\0"),
        System.Runtime.InteropServices.Guid("B101123C-0362-404F-B5D4-C05A224BFDAA"),
        System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed)
    ]
    public partial class ctDaysClass : _DCtDays, ctDays, _DCtDaysEvents_Event
    {
        
        /// <summary>
        /// DispId 78, not the name ClearAppointments, selects the control member that runs.
        /// Renumbering it would send calls to whatever member the control has under the new number.
        /// It takes no arguments and returns nothing, so the caller gets no status back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void ClearAppointments();
        
        /// <summary>
        /// Start and end times are 16-bit shorts, so a value above 32767 cannot be passed, and an
        /// int must be range-checked before it is narrowed. The text crosses as a BSTR. PreserveSig
        /// means the signature is used as declared, so the short comes back directly rather than
        /// through an HRESULT-and-retval transformation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short AddAppointment(
            short nStartTime, 
            short nEndTime, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// The short result has the same type as the nIndex arguments taken by the indexed
        /// accessors further down, so it can be compared with them or passed to them without
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short Appointments();
        
        /// <summary>
        /// The bool result is the caller's only feedback from this member, and nothing in this
        /// class turns a false result into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool DeleteAppointment(short nIndex);
        
        /// <summary>
        /// Takes and returns a short in the same form as FindNextConflict. The result of one can
        /// therefore be compared directly with the other's, or passed as the argument of the next
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short FindFirstConflict(short nAppointment);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short FindNextConflict(short nAppointment);
        
        /// <summary>
        /// Works like AddAppointment with a second BSTR added. The key string is the same type
        /// later passed to DeleteKeyAppointment and KeyValue, which address entries by string
        /// instead of by short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short AddKeyAppointment(
            short nStart, 
            short nEnd, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey);
        
        /// <summary>
        /// Takes no input, so the short it returns reflects only the control's current state.
        /// SelectEndTime below has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short SelectStartTime();
        
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short SelectEndTime();
        
        /// <summary>
        /// The parameter is named cKey here but strKey in AddKeyAppointment. The marshaling is
        /// identical, and only the DispId matters to the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool DeleteKeyAppointment([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cKey);
        
        /// <summary>
        /// Turns a BSTR argument into a short result, the same type the nIndex-taking accessors
        /// accept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short KeyValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cKey);
        
        /// <summary>
        /// TopApp and BottomApp take no arguments and each return a short, read from the control at
        /// the moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short TopApp();
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short BottomApp();
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void CancelSelect();
        
        /// <summary>
        /// Returns a bool, unlike AbortPrint below, which returns nothing and so gives no sign of
        /// whether anything was stopped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool PrintSchedule();
        
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void AbortPrint();
        
        /// <summary>
        /// The device context travels as a 32-bit int and the rectangle as four shorts. For
        /// example, 0, 0, 800, 600 fits, but any edge beyond 32767 cannot be expressed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool PrintInWindow(
            int nHDC, 
            short nLeft, 
            short nTop, 
            short nRight, 
            short nBottom);
        
        /// <summary>
        /// DragOver and ctDragOver have identical signatures but DispIds 95 and 103, so they reach
        /// two distinct members. Swapping the method names without the ids would not change which
        /// member runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short DragOver(
            short nxPoint, 
            short nyPoint, 
            short nState);
        
        /// <summary>
        /// Takes the same point pair as ctDragDrop but carries its own DispId, 96.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short DragDrop(
            short nxPoint, 
            short nyPoint);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any repaint happens entirely on the control's
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void ReDraw();
        
        /// <summary>
        /// The whole appointment description is passed as one BStr-marshaled string, and the short
        /// result is its only return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short AddiCalAppointment([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAppoint);
        
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void CancelDrop();
        
        /// <summary>
        /// Returns an int, the same type as DeletePrinterDC's hdcPrn and PrintInWindow's nHDC, so
        /// the value can be passed to either of them unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern int GetPrinterDC();
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void DeletePrinterDC(int hdcPrn);
        
        /// <summary>
        /// Has the same signature as DragDrop but is routed by DispId 102.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short ctDragDrop(
            short nxPoint, 
            short nyPoint);
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short ctDragOver(
            short nxPoint, 
            short nyPoint, 
            short nState);
        
        /// <summary>
        /// ComAliasName only records the COM type name. The managed value is a plain uint in OLE
        /// colour layout, with red in the low byte. For example, ColorTranslator.ToOle(Color.Red)
        /// yields 255 (0x0000FF), which must be cast to uint before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short AddColumnColor(
            short nStart, 
            short nEnd, 
            [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        
        /// <summary>
        /// Takes no arguments and reports nothing back, unlike DeleteColumnColor below, which
        /// returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void ClearColumnColors();
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool DeleteColumnColor(short nIndex);
        
        /// <summary>
        /// The picture is marshaled as a COM interface pointer, so the control receives a reference
        /// to the picture object rather than a copy of its pixels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short AddImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture picImage);
        
        /// <summary>
        /// Returns a bool, so the caller learns the outcome from the return value rather than from
        /// an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool RemoveImage(short nIndex);
        
        /// <summary>
        /// Both coordinates are shorts, limited to the range -32768 to 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short AppointmentAt(
            short nxCoor, 
            short nyCoor);

        /// <summary>
        /// The getter and the setter below share DispId 111 because they form the get and put of
        /// one indexed COM property. Changing the id on one without the other would split the pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_AppointBackColor(short nIndex);
        
        /// <summary>
        /// p1 is the value being assigned, and nIndex selects the entry, as in the matching getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointBackColor(
            short nIndex,
            [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint p1);

        /// <summary>
        /// The returned BSTR is converted into a managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AppointText(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointText(
            short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        /// <summary>
        /// AppointTimeStart and AppointTimeEnd read and write short times under DispIds 113 and
        /// 114, with the same 16-bit limit as AddAppointment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_AppointTimeStart(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointTimeStart(
            short nIndex,
            short p1);

        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_AppointTimeEnd(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointTimeEnd(
            short nIndex,
            short p1);

        /// <summary>
        /// Uses the same uint OLE_COLOR form as AppointBackColor, so a value read from one can be
        /// written to the other unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_TaskBarColor(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_TaskBarColor(
            short nIndex,
            [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint p1);

        /// <summary>
        /// A bool property. Under COM's default marshaling for bool, true crosses as the
        /// VARIANT_BOOL value -1 and false as 0. The next flags, through AppointLockTimes, follow
        /// the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointRemindIcon(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointRemindIcon(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointLocateIcon(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointLocateIcon(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointPrivateIcon(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointPrivateIcon(
            short nIndex,
            bool p1);

        /// <summary>
        /// AppointLocateText, AppointKeyID, AppointItemData and AppointiCalInfo all carry
        /// BStr-marshaled strings, each pair under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AppointLocateText(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointLocateText(
            short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AppointKeyID(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointKeyID(
            short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointTentativeIcon(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointTentativeIcon(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AppointItemData(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointItemData(
            short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        /// <summary>
        /// AppointImage1 to AppointImage3 are bool flags, whereas AppointImageList1 to
        /// AppointImageList3 further down carry shorts. The two triples are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointImage1(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointImage1(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointImage2(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointImage2(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointImage3(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointImage3(
            short nIndex,
            bool p1);

        /// <summary>
        /// AppointReadOnly and AppointLockTimes are bool pairs on DispIds 126 and 127.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointReadOnly(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointReadOnly(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern bool get_AppointLockTimes(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointLockTimes(
            short nIndex,
            bool p1);

        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AppointiCalInfo(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointiCalInfo(
            short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        /// <summary>
        /// Column colour bands are addressed by their own nIndex, separate from appointment
        /// indexes. Their times are shorts, like those passed to AddColumnColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_ColColorTimeStart(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_ColColorTimeStart(
            short nIndex,
            short p1);

        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_ColColorTimeEnd(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_ColColorTimeEnd(
            short nIndex,
            short p1);

        /// <summary>
        /// Reads and writes the colour of a band as a uint in OLE colour layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_ColColorBackColor(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_ColColorBackColor(
            short nIndex,
            [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint p1);

        /// <summary>
        /// Returns an interface reference to a picture held by the control. The runtime wrapper
        /// keeps that COM object referenced until the wrapper is released.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.InteropServices.PreserveSig()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture get_ListImage(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_ListImage(
            short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p1);

        /// <summary>
        /// These three pairs take and return shorts under DispIds 133 to 135. The values have the
        /// same type as the short returned by AddImage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_AppointImageList1(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointImageList1(
            short nIndex,
            short p1);

        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_AppointImageList2(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointImageList2(
            short nIndex,
            short p1);

        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern short get_AppointImageList3(short nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void set_AppointImageList3(
            short nIndex,
            short p1);
        
        /// <summary>
        /// The negative DispId falls in the range OLE reserves for standard members. The method
        /// takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.InteropServices.PreserveSig()]
        public virtual extern void AboutBox();
    }
}
