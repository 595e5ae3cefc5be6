using System;
using System.Reflection;
using System.Windows.Forms;
using AxCTLISTLib;
using Xunit;

namespace Tests.Families
{
	// The type list of PrinterPrefs (AccountsManagement) in a form, wired as that screen wires it: FirstDraw
	// fills the list with "Name;Code" items, and a click on an item reaches the ItemClick handler,
	// which reads the item's text back.
	[Collection("Families")]
	public class ListTests
	{
		[Fact]
		public void ClickOnItemReachesItemClickWithItsText()
		{
			using (Form form = new Form())
			{
				AxctList mList1 = new AxctList { Dock = DockStyle.Fill };
				string picked = null;
				mList1.FirstDraw += (s, e) => { mList1.AddItem("Purchase Order;1"); mList1.AddItem("Purchase;2"); };
				mList1.ItemClick += (s, e) => picked = mList1.get_ListText(e.nIndex);
				form.Controls.Add(mList1);
				form.Show();
				Application.DoEvents();
				Assert.Equal(2, mList1.ListCount());

				ListView view = (ListView)mList1.Controls[0].Controls[0];
				var at = view.Items[1].Bounds;
				typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X + 20, at.Y + at.Height / 2, 0) });

				Assert.Equal("Purchase;2", picked);
			}
		}
	}
}
