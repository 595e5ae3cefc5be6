// Prints what a ct control's Print call lists (title, subtitle, then one line a row) on the
// default printer, as the stand-ins for tree, list and schedule do.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace ActiveXControls
{
	static class Printout
	{
		public static bool Print(string title, string subTitle, IEnumerable<string> lines)
		{
			List<string> rows = new[] { title, subTitle, "" }.Concat(lines).ToList();
			int next = 0;
			using (PrintDocument doc = new PrintDocument { DocumentName = title ?? "" })
			{
				doc.PrintPage += (s, e) =>
				{
					Font f = SystemFonts.DefaultFont;
					float y = e.MarginBounds.Top, h = f.GetHeight(e.Graphics);
					for (; next < rows.Count && y + h <= e.MarginBounds.Bottom; y += h)
						e.Graphics.DrawString(rows[next++] ?? "", f, Brushes.Black, e.MarginBounds.Left, y);
					e.HasMorePages = next < rows.Count;
				};
				doc.Print();
			}
			return true;
		}
	}
}
