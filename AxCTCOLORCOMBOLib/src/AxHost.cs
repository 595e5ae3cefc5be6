// The stand-in ActiveX host (stubs/ActiveX/Host) takes the place of System.Windows.Forms.AxHost for this wrapper.
namespace AxCTCOLORCOMBOLib { public abstract class AxHost : ActiveXHost.AxHost { protected AxHost(string clsid) : base(clsid) { } } }
