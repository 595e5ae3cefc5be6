using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TabsLib;

/// <summary>
/// The ComSourceInterfaces string is a double-null-terminated list naming the event interface,
/// which is how events get wired to this class.
/// </summary>
[ComSourceInterfaces("TabsLib._DctTabsEvents\0\0")]
[Guid("50ECC326-D35D-11D4-A85D-0080C8DFC881")]
[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class ctTabsClass : _DctTabs, ctTabs, _DctTabsEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(-552)]
    public virtual extern void AboutBox();
}
