using System;
using System.Reflection;
using System.Windows.Forms;
using AxCTCOMBOLib;
using Xunit;

namespace Tests.ActiveX
{
	public class ComboTests
	{
		// The app's pattern (e.g. JournalPosting's client list): columns and rows are loaded in
		// FirstDraw, rows are "code;name;key", DataColumn picks what the edit shows, and the
		// SelectEvent handler reads the key of the chosen row through ListIndex and get_ListText.
		[Fact]
		public void PickedRowReachesSelectEvent()
		{
			using (var f = new Form())
			{
				var combo = new AxctCombo { Name = "mCList" };
				((System.ComponentModel.ISupportInitialize)combo).BeginInit();
				f.Controls.Add(combo);
				((System.ComponentModel.ISupportInitialize)combo).EndInit();
				int key = -1;
				combo.FirstDraw += (s, e) =>
				{
					combo.ClearColumns();
					combo.AddColumn(" ", 100);
					combo.AddColumn(" ", 350);
					combo.AddColumn(" ", 10);
					combo.DataColumn = 2;
					combo.ClearList();
					combo.AddItem("  ;  ;0");
					combo.AddItem("A1;Alpha;11");
					combo.AddItem("B2;Bravo;12");
				};
				combo.SelectEvent += (s, e) => key = Convert.ToInt32(combo.get_ListText(combo.ListIndex).Split(';')[2]);
				f.Show();
				Application.DoEvents();
				Assert.Equal(3, combo.ListCount());

				// The user picks the third row in the drop-down.
				var box = (ComboBox)combo.Controls[0].Controls[0];
				box.SelectedIndex = 2;
				typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
				Assert.Equal(12, key);
				Assert.Equal("Bravo", combo.Text);
			}
		}
	}
}
