// 001's held-sales recall screen (mReCallItems) on its ct grid: the screen fills the grid from the
// database when it first draws, reads the chosen row's hidden key back through the wrapper and
// recalls that sale; with no row chosen it refuses.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.Grid
{
	public class GridTests
	{
		const string Db = "DATABASE=gridtest;SERVER=127.0.0.1;UID=am;PASSWORD=am;AllowZeroDateTime=true;";

		static GridTests()
		{
			CompanyDb.Create("gridtest").Dispose();
		}

		/// <summary>A held sale (status 4) of cashier 111, and the recall screen shown once its grid has drawn.</summary>
		static (Pos_Management.mReCallItems, AxctGrid) ShowHeld()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurUserKey = 111 };
			using (var conn = new MySqlConnection(Db))
			{
				conn.Open();
				new MySqlCommand("DELETE FROM postrans; INSERT INTO postrans (PosTrans_BatchID,PosTrans_DateOpen,PosTrans_UKey,PosTrans_Status,PosTrans_SalesPersonKey) VALUES ('B0007','2026-03-14 14:05:30',42,4,111)", conn).ExecuteNonQuery();
			}
			var f = new Pos_Management.mReCallItems();
			AxctGrid grid = (AxctGrid)typeof(Pos_Management.mReCallItems).GetField("mGrid1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
			f.Show();
			for (int i = 0; i < 200 && grid.ItemCount() == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
			return (f, grid);
		}

		static int Status()
		{
			using (var conn = new MySqlConnection(Db))
			{
				conn.Open();
				return Convert.ToInt32(new MySqlCommand("SELECT PosTrans_Status FROM postrans WHERE PosTrans_UKey=42", conn).ExecuteScalar());
			}
		}

		[Fact]
		public void HeldSaleIsListedAndTheChosenRowIsRecalled()
		{
			var (f, grid) = ShowHeld();
			Assert.Equal("B0007", grid.get_CellText(0, 0));
			Assert.Equal("14/03/2026", grid.get_CellText(0, 1));
			Assert.Equal("14:05:30", grid.get_CellText(0, 2));
			Assert.Equal(0, grid.get_ColumnWidth(3));
			grid.Selected = 0;
			((Button)f.Controls.Find("bOK", true)[0]).PerformClick();
			Assert.Equal(0, Status());
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void WithNoRowChosenNothingIsRecalled()
		{
			var (f, grid) = ShowHeld();
			Assert.True(grid.Selected < 0);
			Assert.Equal(new[] { "Information" }, MessageBoxes.Answer(() => ((Button)f.Controls.Find("bOK", true)[0]).PerformClick()));
			Assert.Equal(4, Status());
			f.Close();
		}
	}
}
