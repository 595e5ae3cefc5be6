using System;
using System.Reflection;
using System.Windows.Forms;
using AxTreeViewLib;
using Xunit;

namespace Tests.Families
{
	// Forms are made one test at a time: WinForms under Mono does not stand forms made on several threads at once.
	[CollectionDefinition("Families", DisableParallelization = true)]
	public class FamiliesCollection { }

	// The order tree of SellMenuItem (001) in a form, wired as that screen wires it: a parent
	// and a child node are added through the wrapper, and a double click on the tree removes the
	// selected node in the screen's DblClick handler.
	[Collection("Families")]
	public class TreeTests
	{
		[Fact]
		public void DoubleClickRemovesSelectedNode()
		{
			using (Form form = new Form())
			{
				AxctTree mItems = new AxctTree { Dock = DockStyle.Fill };
				mItems.DblClick += (s, e) => mItems.RemoveSelected();
				form.Controls.Add(mItems);
				form.Show();
				int parent = mItems.AddNode("A1;Burger;45.00;7", 0, 1);
				mItems.Selected = parent;
				mItems.AddNode("B2;Chips;10.00;8", 2, 2);
				Assert.Equal(2, mItems.ListCount);
				Assert.Equal("Chips", mItems.get_CellText(1, 2));
				Assert.False(mItems.get_NodeIsParent(1));

				mItems.Selected = 1;
				TreeView view = (TreeView)mItems.Controls[0].Controls[0];
				typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });

				Assert.Equal(1, mItems.ListCount);
				Assert.Equal("Burger", mItems.get_CellText(0, 2));
			}
		}
	}
}
