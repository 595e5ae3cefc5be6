// Tests of the ct grid as the screens use it: a form fills AxctGrid when it first draws and reads
// cells back through the wrapper, which runs on the stand-in grid control.
using System;
using System.Windows.Forms;
using AxCTGRIDLib;
using Xunit;

namespace Tests.Grid
{
	public class GridTests
	{
		/// <summary>A form laid out like the held-sales recall screen: its grid is filled on FirstDraw.</summary>
		class HeldSales : Form
		{
			public readonly AxctGrid mGrid1 = new AxctGrid();
			public bool Drawn;

			public HeldSales()
			{
				((System.ComponentModel.ISupportInitialize)mGrid1).BeginInit();
				mGrid1.Size = new System.Drawing.Size(323, 223);
				mGrid1.FirstDraw += (s, e) =>
				{
					mGrid1.set_ColumnWidth((short)3, 0);
					int rows = mGrid1.AddItem("B0007");
					mGrid1.set_CellDate(rows, 1, new DateTime(2026, 3, 14, 14, 5, 30));
					mGrid1.set_CellTime(rows, 2, 14 * 3600 + 5 * 60 + 30);
					mGrid1.set_CellValue(rows, 3, 42);
					Drawn = true;
				};
				Controls.Add(mGrid1);
				((System.ComponentModel.ISupportInitialize)mGrid1).EndInit();
			}
		}

		static HeldSales ShowFilled()
		{
			var f = new HeldSales();
			f.Show();
			for (int i = 0; i < 200 && !f.Drawn; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
			Assert.True(f.Drawn);
			return f;
		}

		[Fact]
		public void FirstDrawFillsGridAndCellsReadBack()
		{
			using (HeldSales f = ShowFilled())
			{
				Assert.Equal(1, f.mGrid1.ItemCount());
				Assert.Equal("B0007", f.mGrid1.get_CellText(0, 0));
				Assert.Equal("14/03/2026", f.mGrid1.get_CellText(0, 1));
				Assert.Equal("14:05:30", f.mGrid1.get_CellText(0, 2));
				Assert.Equal(42, (int)f.mGrid1.get_CellValue(0, 3));
				Assert.Equal(0, f.mGrid1.get_ColumnWidth(3));
			}
		}

		/// <summary>The screens refuse to act when no row is chosen: Selected reads below 0 until one is.</summary>
		[Fact]
		public void SelectedIsNegativeUntilARowIsChosen()
		{
			using (HeldSales f = ShowFilled())
			{
				Assert.True(f.mGrid1.Selected < 0);
				f.mGrid1.Selected = 0;
				Assert.Equal("B0007", f.mGrid1.get_CellText(f.mGrid1.Selected, 0));
			}
		}
	}
}
