using System;
using System.Reflection;
using System.Windows.Forms;
using AccountsManagement.POS;
using AxTreeViewLib;
using Xunit;

namespace Tests.Families
{
	// Forms are made one test at a time: WinForms under Mono does not stand forms made on several threads at once.
	[CollectionDefinition("Families", DisableParallelization = true)]
	public class FamiliesCollection { }

	// Pos_Management's SellMenuItem (the restaurant order screen) with its order tree: a meal and a side are
	// ordered as the grid's double click adds them, a double click on the tree removes the selected
	// side through the screen's own handler, and Place hands the order on in PosCommon.PML.
	[Collection("Families")]
	public class TreeTests
	{
		[Fact]
		public void DoubleClickRemovesSelectedNodeAndPlaceHandsOnTheOrder()
		{
			Pos_Management.SellMenuItem form = new Pos_Management.SellMenuItem(0, 0);
			AxctTree mItems = (AxctTree)typeof(Pos_Management.SellMenuItem).GetField("mItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			form.Show();
			Application.DoEvents();
			int parent = mItems.AddNode("A1;Burger;45.00;7", 0, 1);
			mItems.Selected = parent;
			mItems.AddNode("B2;Chips;10.00;8", 2, 2);
			mItems.AddNode("B3;Salad;12.00;9", 2, 2);
			Assert.Equal(3, mItems.ListCount);

			mItems.Selected = 2;
			TreeView view = (TreeView)mItems.Controls[0].Controls[0];
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });
			Assert.Equal(2, mItems.ListCount);

			((Button)form.Controls.Find("bPlace", true)[0]).PerformClick();
			Assert.Equal(2, PosCommon.PML.Count);
			Assert.Equal(1, PosCommon.PML[0].Type);
			Assert.Equal("Chips", PosCommon.PML[1].Name);
			Assert.Equal(8, PosCommon.PML[1].Key);
		}
	}
}
