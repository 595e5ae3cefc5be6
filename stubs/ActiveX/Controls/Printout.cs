// What a ct control's Print call lists (title, subtitle, then one line a row), printed as the
// other print stand-ins do, in place of the printer device: a text copy at
// Printers/<default printer>/<control> <title>.txt under the working folder.
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace ActiveXControls
{
	static class Printout
	{
		public static bool Print(string control, string title, string subTitle, IEnumerable<string> lines)
		{
			string printer = new PrinterSettings().PrinterName;
			string folder = Path.Combine("Printers", string.IsNullOrEmpty(printer) ? "Default" : printer);
			string name = string.Concat((control + " " + title).Trim().Split(Path.GetInvalidFileNameChars()));
			Directory.CreateDirectory(folder);
			File.WriteAllLines(Path.Combine(folder, name + ".txt"), new[] { title, subTitle, "" }.Concat(lines));
			return true;
		}
	}
}
