// Pos_Management's held-sales recall screen (mReCallItems) on its ct grid: the screen fills the grid from the
// database when it first draws, reads the chosen row's hidden key back through the wrapper and
// recalls that sale; with no row chosen it refuses. AccountsManagement's Chart of Accounts and Club Preferences
// typed into as the user does: the combo lists drop down on the columns their .resx binds them to,
// only while the column's data type is 7 (list), and Enter on the last row adds the next one. Text
// typed over a number stays in the cell, so that Stock Take's own check refuses it. A code picked
// with F2 under the new row's open editor stays; a bound column the form adds itself drops down;
// a break character from the .resx puts a picked entry's code alone into the cell.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Club;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Payroll;
using AccountsManagement.Stock;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.Grid
{
	using static Tests.Forms;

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
			Exec("DELETE FROM postrans; INSERT INTO postrans (PosTrans_BatchID,PosTrans_DateOpen,PosTrans_UKey,PosTrans_Status,PosTrans_SalesPersonKey) VALUES ('B0007','2026-03-14 14:05:30',42,4,111)", Db);
			var f = new Pos_Management.mReCallItems();
			AxctGrid grid = Grid(f);
			f.Show();
			for (int i = 0; i < 200 && grid.ItemCount() == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
			return (f, grid);
		}

		static int Status() => Convert.ToInt32(Scalar("SELECT PosTrans_Status FROM postrans WHERE PosTrans_UKey=42", Db));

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

		/// <summary>The form shown as the program shows it, once its grid has drawn; and the grid's view.</summary>
		static DataGridView Show(Form f, string grid)
		{
			AxctGrid g = Grid(f, grid);
			f.Show();
			for (int i = 0; i < 200 && g.ItemCount() == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
			return ((Control)g).Controls[0].Controls.OfType<DataGridView>().First();
		}

		/// <summary>Starts editing a cell as a click on it does: the list that drops down, or null where the cell is typed into.</summary>
		static ComboBox Edit(DataGridView v, int row, int column)
		{
			v.CurrentCell = v[column, row];
			v.BeginEdit(true);
			return v.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Visible);
		}

		static void Type(DataGridView v, int row, int column, string text)
		{
			Assert.Null(Edit(v, row, column));
			v.EditingControl.Text = text;
			v.EndEdit();
		}

		static void Pick(ComboBox list, string item)
		{
			list.SelectedIndex = list.Items.IndexOf(item);
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
		}

		static void Enter(DataGridView v)
		{
			typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, new object[] { Keys.Enter });
		}

		[Fact]
		public void ChartOfAccountsTypeAndControlAccountComeFromTheListsBoundToTheirColumns()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11, PrgType = "RETAIL" };
			Exec("DELETE FROM chartofaccounts", Db);
			var f = new ChartOfAccounts();
			DataGridView v = Show(f, "mGrid1");
			int row = v.Rows.Count - 1;
			Type(v, row, 0, "9100");
			Type(v, row, 1, "Stationery");
			ComboBox types = Edit(v, row, 2);
			Assert.Equal("Expenses", types.Items[0]);
			Pick(types, "Cash");
			Pick(Edit(v, row, 7), "Bank");
			((Button)f.Controls.Find("bUpdate", true)[0]).PerformClick();
			using (var conn = new MySqlConnection(Db))
			{
				conn.Open();
				var r = new MySqlCommand("SELECT ChartOfAccounts_Name,ChartOfAccounts_Type,ChartOfAccounts_ContAcc FROM chartofaccounts WHERE ChartOfAccounts_AccountNo='9100'", conn).ExecuteReader();
				Assert.True(r.Read());
				Assert.Equal(("Stationery", 3, 5), (r.GetString(0), r.GetInt32(1), r.GetInt32(2)));
			}
			f.Close();
		}

		[Fact]
		public void ChartOfAccountsPawnControlAccountIsStoredAsItsPledgeCode()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11, PrgType = "PAWN" };
			Exec("DELETE FROM chartofaccounts", Db);
			var f = new ChartOfAccounts();
			DataGridView v = Show(f, "mGrid1");
			int row = v.Rows.Count - 1;
			Type(v, row, 0, "1250");
			Type(v, row, 1, "Pawned Goods");
			Pick(Edit(v, row, 7), "Pawn Goods");
			((Button)f.Controls.Find("bUpdate", true)[0]).PerformClick();
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT ChartOfAccounts_ContAcc FROM chartofaccounts WHERE ChartOfAccounts_AccountNo='1250'", Db)));
			Assert.Equal("Pawn Goods", Grid(f).get_CellText(0, 7));
			f.Close();
		}

		[Fact]
		public void ClubPreferencesCounterRowsAreTypedAndYesNoRowsPicked()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11 };
			Exec("DELETE FROM curnumbers; INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('ClubAccNo',1,11,0),('ClubInvNo',1,11,0),('ClubCrNo',1,11,0)", Db);
			var f = new ClubPreferences();
			DataGridView v = Show(f, "mGrid1");
			Type(v, 2, 1, "500");
			ComboBox yesNo = Edit(v, 6, 1);
			Assert.Equal(new object[] { "Yes", "No" }, yesNo.Items.Cast<object>());
			Pick(yesNo, "Yes");
			Type(v, 4, 1, "700");
			((Button)f.Controls.Find("bUpdate", true)[0]).PerformClick();
			Assert.Equal("ClubAccNo=500 ClubCrNo=1 ClubInvNo=700", Convert.ToString(Scalar("SELECT GROUP_CONCAT(CONCAT(CurNumbers_Name,'=',CurNumbers_No) ORDER BY CurNumbers_Name SEPARATOR ' ') FROM curnumbers", Db)));
		}

		[Fact]
		public void EnterOnTheLastTypedRowAddsTheNextOneAndNotOnAnEmptyOne()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11, PrgType = "RETAIL" };
			Exec("DELETE FROM chartofaccounts", Db);
			var f = new ChartOfAccounts();
			DataGridView v = Show(f, "mGrid1");
			Assert.Equal(1, v.Rows.Count);
			Type(v, 0, 0, "9200");
			Enter(v);
			Assert.Equal(2, v.Rows.Count);
			Assert.Equal(1, v.CurrentCell.RowIndex);
			Enter(v);
			Assert.Equal(2, v.Rows.Count);
			Type(v, 1, 0, "9300");
			((Button)f.Controls.Find("bUpdate", true)[0]).PerformClick();
			Assert.Equal("9200,9300", Convert.ToString(Scalar("SELECT GROUP_CONCAT(ChartOfAccounts_AccountNo ORDER BY ChartOfAccounts_AccountNo) FROM chartofaccounts", Db)));
			f.Close();
		}

		[Fact]
		public void TextTypedOverANumberStaysForTheScreensOwnCheck()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11, CurRgnKey = 11, CurBrnKey = 111 };
			Exec("DELETE FROM stock; DELETE FROM stockdata; INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (1,'GLASS','Glass',11);" +
				"INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty) VALUES (15,1,11,11,111,3)", Db);
			var f = new StockTakeAdmin();
			DataGridView v = Show(f, "mGrid1");
			Type(v, 0, 2, "seven");
			Assert.Equal("seven", Grid(f).get_CellText(0, 2));
			Assert.Equal(new[] { "Information" }, MessageBoxes.Answer(() => ((Button)f.Controls.Find("bUpdate", true)[0]).PerformClick()));
			Assert.Equal(3.0, Convert.ToDouble(Scalar("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=15", Db)));
			f.Close();
		}

		/// <summary>F2 as the key runs it: the form's PreviewKeyDown (code is chosen in the stock picker it opens), then the grid's own F2.</summary>
		static void F2(DataGridView v, string code)
		{
			var t = new Timer { Interval = 100 };
			t.Tick += (s, e) =>
			{
				Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is mSelStock && x.Visible);
				if (d == null || Grid(d).ItemCount() == 0) return;
				t.Stop();
				for (int i = 0; i < Grid(d).ItemCount(); i++) if (Grid(d).get_CellText(i, 0) == code) Grid(d).Selected = i;
				Click(d, "bOK_Click");
			};
			t.Start();
			typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, new object[] { new PreviewKeyDownEventArgs(Keys.F2) });
			typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(v, new object[] { new KeyEventArgs(Keys.F2) });
			t.Dispose();
		}

		[Fact]
		public void TwoItemsPickedWithF2OnTwoRowsOfPrintBarcodesAreBothKept()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11, CurRgnKey = 11, CurBrnKey = 111, DefCmp = 1 };
			Exec("DELETE FROM stock; INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (1,'HAM500','Ham',1),(2,'BC200','Bread',1)", Db);
			var f = new PrintBarcodes();
			DataGridView v = Show(f, "mGrid1");
			F2(v, "HAM500");
			F2(v, "BC200");
			Grid(f).CommitEdit();
			Assert.Equal(("HAM500", "BC200"), (Grid(f).get_CellText(0, 0), Grid(f).get_CellText(1, 0)));
			f.Close();
		}

		[Fact]
		public void StockSpecialsCalcColumnAddedByTheFormDropsDown()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11 };
			var f = new StockSpecialsAdmin();
			DataGridView v = Show(f, "mGrid1");
			Pick(Edit(v, v.Rows.Count - 1, 7), "2  Quantity Deal");
			Assert.Equal("2", Grid(f).get_CellText(v.Rows.Count - 1, 7));
			f.Close();
		}

		[Fact]
		public void ProfileWageRateKeepsThePickedSarsCodeOnly()
		{
			Common.ConStr = Db;
			Common.PRG = new PrgReg { CurCmpKey = 11 };
			Exec("DELETE FROM prsarscodes; DELETE FROM prwagerates; INSERT INTO prsarscodes (PRSarsCodes_Code,PRSarsCodes_Name) VALUES ('3601','Income taxable')", Db);
			PayrollCommon.LoadSarsCodes();
			var f = new CompProf2();
			DataGridView v = Show(f, "mRate");
			Type(v, 0, 0, "HR");
			Pick(Edit(v, 0, 4), "3601  Income taxable");
			f.DoUpdate();
			Assert.Equal("3601", Scalar("SELECT PRWageRates_SarsCode FROM prwagerates WHERE PRWageRates_Code='HR'", Db));
			f.Close();
		}
	}
}
