/*
 * Connects managed delegates to a COM object's outgoing event interface through connection points.
 * The constructor only stores the container. The first add call runs Init, which finds the
 * connection point and creates the helper list. Each add creates a new sink helper, advises it to
 * get a cookie, stores the handler on it and keeps it in the list. Each remove finds the first
 * helper holding an equal handler and unadvises its cookie. When that helper was the last one, it
 * also releases the connection point, so a later add starts over.
 */
namespace CTDROPMENULib {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Collections;

  
  internal sealed partial class _DctDropMenuEvents_EventProvider : _DctDropMenuEvents_Event, IDisposable {
    
    /// <summary>
    /// Set once by the constructor and used by Init each time the connection point has to be found
    /// again.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Holds one entry per advised sink helper. It is null before the first add and after the last
    /// removal, and the remove methods check for that.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null means Init must run before the next Advise; each add method tests this field.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Runs only when the connection point is null, and recreates the helper list along with it.
    /// </summary>
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
      // Outgoing interface ID to look up, held in a local because FindConnectionPoint takes it by
      // ref.
      System.Guid tmpGuid = new System.Guid(new byte[] {25, 188, 17, 252, 157, 127, 63, 74, 128, 152, 244, 201, 230, 172, 108, 181});
      this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
      this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    public void add_ItemClick(_DctDropMenuEvents_ItemClickEventHandler handler) {
      // Locking keeps Init, Advise and list updates from interleaving with a concurrent add or
      // remove.
      lock (this)
      {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        // Every handler gets its own helper and its own Advise. Adding the same handler twice
        // yields two helpers and two cookies.
        _DctDropMenuEvents_SinkHelper helper = new _DctDropMenuEvents_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(helper, out cookie);
        // The cookie is kept on the helper so the remove method can unadvise exactly this sink.
        helper.m_dwCookie = cookie;
        // Combining with the helper's null field yields the handler itself, so the stored delegate
        // compares equal to the one later passed to remove.
        helper.m_ItemClickDelegate = ((_DctDropMenuEvents_ItemClickEventHandler)(System.Delegate.Combine(helper.m_ItemClickDelegate, handler)));
        this.m_aEventSinkHelpers.Add(helper);
      }
    }
    
    public void remove_ItemClick(_DctDropMenuEvents_ItemClickEventHandler handler) {
      lock (this) {
        // Removing before any add, or after the last removal, finds a null list and does nothing.
        if ((this.m_aEventSinkHelpers != null)) {
          // The count is taken before RemoveAt, and the loop breaks right after removing, so the
          // stale count is never used to index.
          int count = this.m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DctDropMenuEvents_SinkHelper helper = ((_DctDropMenuEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
            // Helpers created for other events have a null delegate here, so only helpers for this
            // event can match.
            if (((helper.m_ItemClickDelegate != null) 
                  && helper.m_ItemClickDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(i);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              // The count is the size before removal. With count 1, the list is now empty, so the
              // connection point is released and both fields reset, and the next add runs Init
              // again.
              if ((count <= 1)) {
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
              }
              // Only the first match is removed, so a handler added twice needs two removes.
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Same advise pattern as add_ItemClick, storing the handler in the helper's ItemOver slot.
    /// </summary>
    public void add_ItemOver(_DctDropMenuEvents_ItemOverEventHandler handler) {
      lock (this)
      {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _DctDropMenuEvents_SinkHelper helper = new _DctDropMenuEvents_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_ItemOverDelegate = ((_DctDropMenuEvents_ItemOverEventHandler)(System.Delegate.Combine(helper.m_ItemOverDelegate, handler)));
        this.m_aEventSinkHelpers.Add(helper);
      }
    }
    
    public void remove_ItemOver(_DctDropMenuEvents_ItemOverEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DctDropMenuEvents_SinkHelper helper = ((_DctDropMenuEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
            if (((helper.m_ItemOverDelegate != null) 
                  && helper.m_ItemOverDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(i);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if ((count <= 1)) {
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Same advise pattern, storing the handler in the helper's CtrlError slot.
    /// </summary>
    public void add_CtrlError(_DctDropMenuEvents_CtrlErrorEventHandler handler) {
      lock (this)
      {
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        _DctDropMenuEvents_SinkHelper helper = new _DctDropMenuEvents_SinkHelper();
        int cookie = 0;
        this.m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_CtrlErrorDelegate = ((_DctDropMenuEvents_CtrlErrorEventHandler)(System.Delegate.Combine(helper.m_CtrlErrorDelegate, handler)));
        this.m_aEventSinkHelpers.Add(helper);
      }
    }
    
    public void remove_CtrlError(_DctDropMenuEvents_CtrlErrorEventHandler handler) {
      lock (this) {
        if ((this.m_aEventSinkHelpers != null)) {
          int count = this.m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DctDropMenuEvents_SinkHelper helper = ((_DctDropMenuEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
            if (((helper.m_CtrlErrorDelegate != null) 
                  && helper.m_CtrlErrorDelegate.Equals(handler))) {
              this.m_aEventSinkHelpers.RemoveAt(i);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              if ((count <= 1)) {
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// Constructor
    public _DctDropMenuEvents_EventProvider(object container) {
      // The explicit cast throws InvalidCastException if the object does not implement
      // IConnectionPointContainer.
      this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
    }
    
    /// <summary>
    /// Only suppresses finalization. Helpers still advised stay connected until they are removed
    /// through the remove methods.
    /// </summary>
    public void Dispose() {
      System.GC.SuppressFinalize(this);
    }
  }
}
