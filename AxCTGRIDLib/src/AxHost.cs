// Shadow of System.Windows.Forms.AxHost for this Ax namespace: the wrappers here derive from the
// stand-in ActiveX host (stubs/ActiveX/Host), which Mono can run.
namespace AxCTGRIDLib { public abstract class AxHost : ActiveXHost.AxHost { protected AxHost(string clsid) : base(clsid) { } } }
