/*
 * Turns callbacks arriving on the COM event interface CTDROPMENULib._DctDropMenuEvents into
 * .NET-style events. The multicaster receives each callback and packs its short arguments into the
 * matching event-argument class. It then hands that object to the owning AxctDropMenu's RaiseOn
 * method, passing the control itself as sender. The three delegate types give handlers the
 * (sender, e) shape those events use.
 */
namespace AxCTDROPMENULib {
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public class _DctDropMenuEvents_ItemClickEvent {
        
        public short nItem;
        
        public _DctDropMenuEvents_ItemClickEvent(short nItem) {
            this.nItem = nItem;
        }
    }

    public class _DctDropMenuEvents_ItemOverEvent {
        
        public short nItem;
        
        public _DctDropMenuEvents_ItemOverEvent(short nItem) {
            this.nItem = nItem;
        }
    }

    public class _DctDropMenuEvents_CtrlErrorEvent {
        
        public short nError;
        
        public short nPosn;
        
        public _DctDropMenuEvents_CtrlErrorEvent(short nError, short nPosn) {
            this.nError = nError;
            this.nPosn = nPosn;
        }
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxctDropMenuEventMulticaster : CTDROPMENULib._DctDropMenuEvents {
        
        /// <summary>
        /// Set only by the constructor; every callback reports through it, so a null parent throws
        /// on the first event.
        /// </summary>
        private AxctDropMenu parent;
        
        public AxctDropMenuEventMulticaster(AxctDropMenu parent) {
            this.parent = parent;
        }
        
        public virtual void ItemClick(short nItem) {
            _DctDropMenuEvents_ItemClickEvent e = new _DctDropMenuEvents_ItemClickEvent(nItem);
            parent.RaiseOnItemClick(parent, e);
        }
        
        public virtual void ItemOver(short nItem) {
            _DctDropMenuEvents_ItemOverEvent e = new _DctDropMenuEvents_ItemOverEvent(nItem);
            parent.RaiseOnItemOver(parent, e);
        }
        
        public virtual void CtrlError(short nError, short nPosn) {
            _DctDropMenuEvents_CtrlErrorEvent e = new _DctDropMenuEvents_CtrlErrorEvent(nError, nPosn);
            parent.RaiseOnCtrlError(parent, e);
        }
    }
    
    public delegate void _DctDropMenuEvents_CtrlErrorEventHandler(object sender, _DctDropMenuEvents_CtrlErrorEvent e);

    public delegate void _DctDropMenuEvents_ItemClickEventHandler(object sender, _DctDropMenuEvents_ItemClickEvent e);

    public delegate void _DctDropMenuEvents_ItemOverEventHandler(object sender, _DctDropMenuEvents_ItemOverEvent e);
}
