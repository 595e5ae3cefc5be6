/*
 * Declares the dispatch-only COM event interface that a drop-menu control calls for item clicks,
 * item hovers and control errors. It also declares one managed delegate per event, with parameters
 * that mirror the interface methods, so .NET handlers can receive them.
 */
namespace CTDROPMENULib {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  
  
  /// <summary>
  /// The DispId values are how the COM source selects a method through IDispatch, so they must stay
  /// 1, 2 and 3 for events to reach the right handler.
  /// </summary>
  [ComImport()]
  [Guid("FC11BC19-7F9D-4A3F-8098-F4C9E6AC6CB5")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(((short)(ComInterfaceType.InterfaceIsIDispatch)))]
  public interface _DctDropMenuEvents {
    
    [DispId(1)]
    void ItemClick(short nItem);
    
    [DispId(2)]
    void ItemOver(short nItem);
    
    [DispId(3)]
    void CtrlError(short nError, short nPosn);
  }

  [ComVisible(false)]
  public delegate void _DctDropMenuEvents_ItemClickEventHandler(short nItem);
  
  [ComVisible(false)]
  public delegate void _DctDropMenuEvents_ItemOverEventHandler(short nItem);
  
  [ComVisible(false)]
  public delegate void _DctDropMenuEvents_CtrlErrorEventHandler(short nError, short nPosn);
}
