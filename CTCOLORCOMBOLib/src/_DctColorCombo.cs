/*
 * Declares the late-bound dispatch interface of a color combo COM control. Through it a .NET
 * caller adds, counts, removes and clears color entries, reads or sets per-item heights, hides the
 * list and shows the about box, with each call routed through IDispatch by its DispId.
 */
namespace CTCOLORCOMBOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("5539DD8C-13B4-4369-A7BD-146E335CB168"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DctColorCombo
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        void HideList();
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short AddItem([ComAliasName("stdole.OLE_COLOR")] uint clrColor);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearList();
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ListCount();
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RemoveItem(short nIndex);
        /// <summary>
        /// get_ItemHeight and set_ItemHeight share DispId 0x2b, so together they form one property
        /// indexed by item; p1 carries the new height for nIndex.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        short get_ItemHeight(short nIndex);
        [SpecialName, DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_ItemHeight(short nIndex, short p1);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
