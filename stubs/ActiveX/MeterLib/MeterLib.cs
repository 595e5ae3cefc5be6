// Interop of the ct meter (progress bar) ActiveX control (MeterLib), absent from the project:
// written in the generated style with the members the AxctMeter wrapper forwards and the app
// calls. The type library is not at hand, so the GUIDs and DispIds are fixed stand-in values; the
// CLSID is the one on AxctMeter and on the stand-in meter control.
using System.Runtime.InteropServices;

namespace MeterLib
{
	/// <summary>
	/// Dispatch interface of the meter: the bar shows Value (also set as MeterValue) out of MaxValue.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6F1C2A8E-5D3E-4B7A-9C21-0E8B4D7F3A15"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DctMeter
	{
		[DispId(0)]
		int Value { get; set; }
		[DispId(1)]
		int MaxValue { get; set; }
		[DispId(2)]
		int MeterValue { get; set; }
	}

	/// <summary>
	/// Coclass interface: shares the GUID of _DctMeter, so casts to ctMeter query the default
	/// dispatch interface.
	/// </summary>
	[ComImport, Guid("6F1C2A8E-5D3E-4B7A-9C21-0E8B4D7F3A15")]
	public interface ctMeter : _DctMeter
	{
	}
}
