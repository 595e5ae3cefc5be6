/*
 * The event provider passes this sink object to the COM connection point, and the control calls
 * its interface methods. Each method forwards its arguments to the matching delegate field when
 * that field is set. The provider sets one delegate field and the cookie on each instance it
 * creates.
 */
namespace CTDROPMENULib {
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  
  
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _DctDropMenuEvents_SinkHelper : _DctDropMenuEvents {
    
    public _DctDropMenuEvents_ItemClickEventHandler m_ItemClickDelegate;
    
    public _DctDropMenuEvents_ItemOverEventHandler m_ItemOverDelegate;
    
    public _DctDropMenuEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;

    /// <summary>
    /// Advise returns this cookie; it stays zero until the provider stores it, and Unadvise needs
    /// it.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// An event whose delegate field is null is ignored without error.
    /// </summary>
    public void ItemClick(short nItem) {
      if ((this.m_ItemClickDelegate != null)) {
        this.m_ItemClickDelegate(nItem);
      }
    }
    
    public void ItemOver(short nItem) {
      if ((this.m_ItemOverDelegate != null)) {
        this.m_ItemOverDelegate(nItem);
      }
    }
    
    public void CtrlError(short nError, short nPosn) {
      if ((this.m_CtrlErrorDelegate != null)) {
        this.m_CtrlErrorDelegate(nError, nPosn);
      }
    }
    
    internal _DctDropMenuEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_ItemClickDelegate = null;
      this.m_ItemOverDelegate = null;
      this.m_CtrlErrorDelegate = null;
    }
  }
}
