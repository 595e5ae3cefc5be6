/*
 * Declares managed bindings for a COM color component: a dispatch interface with its properties
 * and methods, an outgoing event interface with three notifications, a delegate type for each
 * notification, and an imported coclass whose extern members the runtime forwards to the COM
 * object. The event provider subscribes handlers: on the first add_ call it asks the object's
 * connection point container for a connection point, then advises one new sink helper per handler
 * and keeps every helper in a shared list. When the COM object raises Cancel, OK or Help on a sink
 * helper, the helper invokes its stored delegate if it has one. Each remove_ call unadvises the
 * first matching sink by its cookie, and removing the last sink of any kind releases the
 * connection point, so the next add_ looks it up again. Warning 1591, for public members lacking
 * XML documentation, is off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace ColorLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///  
    ///     
    ///     Clase _DctColorEvents_SinkHelper.
    ///  
    ///     
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DctColorEvents_SinkHelper : _DctColorEvents {
        
        /// <summary>
        /// Set by the provider's add_Cancel; the Cancel callback invokes it, and remove_Cancel
        /// finds this helper by comparing its handler against it.
        /// </summary>
        public _DctColorEvents_CancelEventHandler m_CancelDelegate;
        
        /// <summary>
        /// Set only by add_OK; a helper created for another event leaves it null.
        /// </summary>
        public _DctColorEvents_OKEventHandler m_OKDelegate;
        
        /// <summary>
        /// Set only by add_Help, and matched with Equals by remove_Help.
        /// </summary>
        public _DctColorEvents_HelpEventHandler m_HelpDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the remove_ methods pass it
        /// to Unadvise to detach exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        ///  
        ///     
        ///     Método Cancel.
        ///  
        ///     
        /// </summary>
        public void Cancel() {
            // The COM source calls this on every advised sink, including helpers created for OK or
            // Help, so the null check makes those helpers ignore Cancel.
            if ((this.m_CancelDelegate != null)) {
                this.m_CancelDelegate();
            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método OK.
        ///  
        ///     
        /// </summary>
        public void OK() {
            // Null on helpers advised for Cancel or Help, which the source still calls, so the
            // check skips them.
            if ((this.m_OKDelegate != null)) {
                this.m_OKDelegate();
            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método Help.
        ///  
        ///     
        /// </summary>
        public void Help() {
            // Same guard as Cancel and OK: only a helper created by add_Help carries a Help
            // delegate.
            if ((this.m_HelpDelegate != null)) {
                this.m_HelpDelegate();
            }
        }

        /// <summary>
        ///  
        ///     
        ///     Constructor _DctColorEvents_SinkHelper.
        ///  
        ///     
        /// </summary>
        internal _DctColorEvents_SinkHelper() {
            // The cookie stays zero until the provider copies in the value returned by Advise; all
            // delegates start null and each add_ method sets exactly one of them.
            this.m_dwCookie = 0;
            this.m_CancelDelegate = null;
            this.m_OKDelegate = null;
            this.m_HelpDelegate = null;
        }
    }
    
    /// <summary>
    ///  
    ///     
    ///     Clase _DctColorEvents_EventProvider.
    ///  
    ///     
    /// </summary>
    internal sealed class _DctColorEvents_EventProvider : _DctColorEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Cast from the constructor argument; Init queries it for the connection point, so every
        /// add_ call depends on it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers for all three events share this list; it is null before the first add_ and again
        /// after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add_ triggers Init, and reset to null together with the list once
        /// the last sink is removed, so both fields are null or both are set.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        ///  
        ///     
        ///     Método Init.
        ///  
        ///     
        /// </summary>
        private void Init() {
            // The identifier built below is passed to FindConnectionPoint and selects which
            // outgoing interface's connection point the container returns.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid eventsIid = new System.Guid(new byte[] { 103, 60, 93, 9, 128, 75, 213, 17, 168, 94, 0, 128, 200, 223, 200, 129 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A fresh list is created here; Init only runs while the connection point is null, and
            // at those times the list is null as well, so no registered helper is lost.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///  
        ///     
        ///     Método add_Cancel.
        ///  
        ///     
        /// </summary>
        public void add_Cancel(_DctColorEvents_CancelEventHandler handler) {
            // Each call advises a separate helper, so adding the same handler twice produces two
            // sinks with distinct cookies and the handler runs twice per Cancel event.
            _DctColorEvents_SinkHelper sinkHelper;
            int dwCookie;
            bool isMonitorEntered = default(bool);
            try {
                // Locks on the provider instance; the isMonitorEntered flag lets the finally block
                // release the lock only if Enter actually acquired it.
                System.Threading.Monitor.Enter(this, ref isMonitorEntered);
                // Connects lazily on the first subscription, or again after the last sink was
                // removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DctColorEvents_SinkHelper();
                dwCookie = 0;
                // Advise registers the helper with the COM source and returns the cookie needed
                // later for Unadvise; if it throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_CancelDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (isMonitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método remove_Cancel.
        ///  
        ///     
        /// </summary>
        public void remove_Cancel(_DctColorEvents_CancelEventHandler handler) {
            // Removes at most one sink, the first whose Cancel delegate equals the handler; an
            // unknown handler, or a call before any add_, leaves all state unchanged.
            int eventSinkCount;
            int index;
            _DctColorEvents_SinkHelper sinkHelper;
            bool isMonitorEntered = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref isMonitorEntered);
                // A null list means nothing is subscribed, either before the first add_ or after
                // the last sink was removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count covers sinks of all three events, not only Cancel ones.
                    eventSinkCount = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < eventSinkCount); index = (index + 1)) {
                        sinkHelper = ((_DctColorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a separately built
                        // delegate for the same method on the same object still matches.
                        if (((sinkHelper.m_CancelDelegate != null) 
                                    && sinkHelper.m_CancelDelegate.Equals(handler))) {
                            // The loop breaks right after this removal, so the shifted indices are
                            // never read.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count was read before RemoveAt, so 1 means the list is now
                            // empty; with one Cancel and one OK sink the count is 2, and the
                            // connection point is kept for the OK sink.
                            if ((eventSinkCount == 1)) {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its initial state, so the next add_ calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (isMonitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método add_OK.
        ///  
        ///     
        /// </summary>
        public void add_OK(_DctColorEvents_OKEventHandler handler) {
            // Same sequence as add_Cancel, but the new helper carries only the OK delegate; all
            // three event kinds share one connection point and one list.
            _DctColorEvents_SinkHelper sinkHelper;
            int dwCookie;
            bool isMonitorEntered = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref isMonitorEntered);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DctColorEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OKDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (isMonitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método remove_OK.
        ///  
        ///     
        /// </summary>
        public void remove_OK(_DctColorEvents_OKEventHandler handler) {
            // Matches only on the OK delegate, so Cancel and Help sinks are never removed here.
            int eventSinkCount;
            int index;
            _DctColorEvents_SinkHelper sinkHelper;
            bool isMonitorEntered = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref isMonitorEntered);
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count includes Cancel and Help sinks, so the connection point is
                    // released only when this OK sink was the last sink of any kind.
                    eventSinkCount = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < eventSinkCount); index = (index + 1)) {
                        sinkHelper = ((_DctColorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OKDelegate != null) 
                                    && sinkHelper.m_OKDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (isMonitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método add_Help.
        ///  
        ///     
        /// </summary>
        public void add_Help(_DctColorEvents_HelpEventHandler handler) {
            // As in the other add_ methods, each call creates and advises one helper and stores
            // only the Help delegate on it.
            _DctColorEvents_SinkHelper sinkHelper;
            int dwCookie;
            bool isMonitorEntered = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref isMonitorEntered);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DctColorEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_HelpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (isMonitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }            }
        }

        /// <summary>
        ///  
        ///     
        ///     Método remove_Help.
        ///  
        ///     
        /// </summary>
        public void remove_Help(_DctColorEvents_HelpEventHandler handler) {
            // The first helper whose Help delegate equals the handler is unadvised; later
            // duplicates of the same handler stay subscribed until further calls.
            int eventSinkCount;
            int index;
            _DctColorEvents_SinkHelper sinkHelper;
            bool isMonitorEntered = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref isMonitorEntered);
                if ((this.m_aEventSinkHelpers != null)) {
                    eventSinkCount = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < eventSinkCount); index = (index + 1)) {
                        sinkHelper = ((_DctColorEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_HelpDelegate != null) 
                                    && sinkHelper.m_HelpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 taken before removal means this was the only remaining
                            // sink, so the connection is torn down.
                            if ((eventSinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (isMonitorEntered) {
                    System.Threading.Monitor.Exit(this);
                }            }
        }

        /// <summary>
        ///  
        ///     
        ///     Constructor _DctColorEvents_EventProvider.
        ///  
        ///     
        /// </summary>
        public _DctColorEvents_EventProvider(object container) {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer; nothing is connected until the first add_ call.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        ///  
        ///     
        ///     Método Dispose.
        ///  
        ///     
        /// </summary>
        public void Dispose() {
            // Invokes the non-public instance Finalize method through reflection, then suppresses
            // finalization so the garbage collector does not call it again.
            typeof(_DctColorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///  
    ///     
    ///     Interface _DctColor.
    ///  
    ///     
    /// </summary>
    [ComImport()]
    [Guid("095D3C66-4B80-11D5-A85E-0080C8DFC881")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DctColor {
        
        /// <summary>
        ///  
        ///     
        ///     Método Show.
        ///  
        ///     
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Show();
        
        /// <summary>
        ///  
        ///     
        ///     Método AboutBox.
        ///  
        ///     
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();

        /// <summary>
        /// -514 is the standard DISPID_ENABLED, as -552 on AboutBox is DISPID_ABOUTBOX; the
        /// dispatch IDs, not member order, decide which member the COM object runs.
        /// </summary>
        [DispId(-514)]
        bool Enabled { get; set; }
        /// <summary>
        /// The color crosses the interface as an unsigned 32-bit value.
        /// </summary>
        [DispId(1)]
        uint Color { get; set; }
        /// <summary>
        /// Both coordinates are 16-bit signed, so only values from -32768 to 32767 can be passed.
        /// </summary>
        [DispId(2)]
        short DialogueLeft { get; set; }
        [DispId(3)]
        short DialogueTop { get; set; }
        [DispId(4)]
        short Flags { get; set; }
        [DispId(5)]
        bool ShowHelp { get; set; }
        [DispId(6)]
        int Owner { get; set; }
        /// <summary>
        /// OpenType and Position use the enums declared alongside, whose members take the default
        /// values 0, 1 and 2 in declaration order.
        /// </summary>
        [DispId(7)]
        enumOpenType OpenType { get; set; }
        [DispId(8)]
        enumPosition Position { get; set; }

        /// <summary>
        /// get_CustomColor and set_CustomColor share DispId 10, so they act as the get and put
        /// halves of one indexed property keyed by nIndex.
        /// </summary>
        [DispId(10)]
        uint get_CustomColor(short nIndex);

        /// <summary>
        /// p1 is the value written at nIndex; reading it back goes through get_CustomColor with the
        /// same index.
        /// </summary>
        [DispId(10)]
        void set_CustomColor(short nIndex, uint p1);
    }
    
    /// <summary>
    ///  
    ///     
    ///     Interface _DctColorEvents.
    ///  
    ///     
    /// </summary>
    [ComImport()]
    [Guid("095D3C67-4B80-11D5-A85E-0080C8DFC881")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DctColorEvents {
        
        /// <summary>
        ///  
        ///     
        ///     Método Cancel.
        ///  
        ///     
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        
        /// <summary>
        ///  
        ///     
        ///     Método OK.
        ///  
        ///     
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OK();
        
        /// <summary>
        ///  
        ///     
        ///     Método Help.
        ///  
        ///     
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Help();
    }
    
    /// <summary>
    ///  
    ///     
    ///     Delegado _DctColorEvents_CancelEventHandler.
    ///  
    ///     
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctColorEvents_CancelEventHandler();
    
    /// <summary>
    ///  
    ///     
    ///     Delegado _DctColorEvents_HelpEventHandler.
    ///  
    ///     
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctColorEvents_HelpEventHandler();
    
    /// <summary>
    ///  
    ///     
    ///     Delegado _DctColorEvents_OKEventHandler.
    ///  
    ///     
    /// </summary>
    [ComVisible(false)]
    public delegate void _DctColorEvents_OKEventHandler();
    
    /// <summary>
    ///  
    ///     
    ///     Clase ctColorClass.
    ///  
    ///     
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ColorLib._DctColorEvents\0\0")]
    [Guid("095D3C68-4B80-11D5-A85E-0080C8DFC881")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    public class ctColorClass : _DctColor, ctColor, _DctColorEvents_Event {
        
        /// <summary>
        ///  
        ///     
        ///     Método Show.
        ///  
        ///     
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern bool Show();
        
        /// <summary>
        ///  
        ///     
        ///     Método AboutBox.
        ///  
        ///     
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Every member here is extern with no managed body; the runtime implements each by calling
        /// into the COM object, using the same dispatch IDs as _DctColor.
        /// </summary>
        [DispId(-514)] public virtual extern bool Enabled { get; set; }
        [DispId(1)] public virtual extern uint Color { get; set; }
        [DispId(2)] public virtual extern short DialogueLeft { get; set; }
        [DispId(3)] public virtual extern short DialogueTop { get; set; }
        [DispId(4)] public virtual extern short Flags { get; set; }
        [DispId(5)] public virtual extern bool ShowHelp { get; set; }
        [DispId(6)] public virtual extern int Owner { get; set; }
        [DispId(7)] public virtual extern enumOpenType OpenType { get; set; }
        [DispId(8)] public virtual extern enumPosition Position { get; set; }
        /// <summary>
        /// Same DispId 10 accessor pair as on _DctColor, one indexed property split into a getter
        /// and a setter.
        /// </summary>
        [DispId(10)] public virtual extern uint get_CustomColor(short nIndex);
        [DispId(10)] public virtual extern void set_CustomColor(short nIndex, uint p1);
        /// <summary>
        /// These event accessors are extern like the members above, so the runtime supplies their
        /// behavior; each takes a delegate of the matching handler type.
        /// </summary>
        public virtual extern void add_Cancel(_DctColorEvents_CancelEventHandler handler);
        public virtual extern void remove_Cancel(_DctColorEvents_CancelEventHandler handler);
        public virtual extern void add_OK(_DctColorEvents_OKEventHandler handler);
        public virtual extern void remove_OK(_DctColorEvents_OKEventHandler handler);
        public virtual extern void add_Help(_DctColorEvents_HelpEventHandler handler);
        public virtual extern void remove_Help(_DctColorEvents_HelpEventHandler handler);
    }
}

#pragma warning restore 1591
