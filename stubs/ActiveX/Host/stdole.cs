// Stand-in for the OLE Automation types (stdole) that the ct control interop and wrappers name.
// Mono has no COM; fonts and pictures travel between wrapper and stand-in control as these managed holders.
using System.Drawing;

namespace stdole
{
	public interface IFontDisp { }
	public interface IPictureDisp { }

	/// <summary>An OLE font: holds the managed Font it was made from.</summary>
	public class StdFont : IFontDisp
	{
		public Font Font;
		public StdFont(Font font) { Font = font; }
	}

	/// <summary>An OLE picture: holds the managed Image it was made from.</summary>
	public class StdPicture : IPictureDisp
	{
		public Image Image;
		public StdPicture(Image image) { Image = image; }
	}
}
