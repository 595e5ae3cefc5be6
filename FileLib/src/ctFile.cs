// The class interface of the file dialog coclass, completing the file interop.
using System.Runtime.InteropServices;

namespace FileLib
{
	[ComImport, Guid("9E74CAA6-52DA-11D5-A85E-0080C8DFC881"), CoClass(typeof(ctFileClass))]
	public interface ctFile : _DctFile, _DctFileEvents_Event
	{
	}
}
