using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TabsLib;

/// <summary>
/// Dispatch-only class interface of the control; AboutBox uses the standard AboutBox DISPID.
/// </summary>
[Guid("530B5B2A-4460-11D5-A85E-0080C8DFC881")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
public interface _DctTabs
{
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-552)]
    void AboutBox();
}
