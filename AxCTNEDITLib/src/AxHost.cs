// The stand-in ActiveX host's shadow: in this namespace AxHost means stubs/ActiveX/Host's managed host, not System.Windows.Forms.AxHost (Mono has no COM).
namespace AxCTNEDITLib { public abstract class AxHost : ActiveXHost.AxHost { protected AxHost(string clsid) : base(clsid) { } } }
