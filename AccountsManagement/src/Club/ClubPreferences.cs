/*
 * Shows club preferences as a two-column grid, label in column 0 and value in column 1, and writes
 * the edited values back. FirstDraw fills rows 1 to 6 in a fixed order from ClubCommon.CLP and
 * three numbering counters. bUpdate_Click reads the same rows by position, so both methods must
 * keep that order. Rows 1, 3 and 6 hold Yes/No flags, and rows 2, 4 and 5 hold counter values.
 */
using System;
using System.Windows.Forms;
using AxCTGRIDLib;

namespace AccountsManagement.Club
{
	public partial class ClubPreferences : Form
	{
		public ClubPreferences()
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
		}

		/// <summary>
		/// Row 0 is the "General" header, so reading starts at row 1 and moves down one row per
		/// setting, matching FirstDraw.
		/// </summary>
		private void bUpdate_Click(object sender, EventArgs e)
		{
			int ClubAccNo = 0;
			int ClubInvNo = 0;
			int ClubCrNo = 0;
			var add = 1;

			// Commits the cell being edited so its text is read rather than the old value.
			mGrid1.CommitEdit();
			var tVal = mGrid1.get_CellText(add, 1);
			add++;

			// Text other than "No" or "Yes" leaves the stored flag unchanged.
			if (tVal == "No") ClubCommon.CLP.MemAccNoFixed = 0;
			if (tVal == "Yes") ClubCommon.CLP.MemAccNoFixed = 1;

			tVal = mGrid1.get_CellText(add, 1);
			add++;
			// Convert.ToInt32 throws on text that is not a whole number, such as an empty cell.
			ClubAccNo = Convert.ToInt32(tVal);

			tVal = mGrid1.get_CellText(add, 1);
			add++;
			if (tVal == "No") ClubCommon.CLP.PadInvNo = 0;
			if (tVal == "Yes") ClubCommon.CLP.PadInvNo = 1;

			tVal = mGrid1.get_CellText(add, 1);
			add++;
			ClubInvNo = Convert.ToInt32(tVal);

			tVal = mGrid1.get_CellText(add, 1);
			add++;
			ClubCrNo = Convert.ToInt32(tVal);

			tVal = mGrid1.get_CellText(add, 1);
			add++;
			if (tVal == "No") ClubCommon.CLP.PostRec = 0;
			if (tVal == "Yes") ClubCommon.CLP.PostRec = 1;

			// If the update fails (-1), the counters are not written and the form stays open.
			if (DbApi.WriteToDBUp(" UPDATE clubpref SET " +
			                      "ClubPref_MemAccNoFixed=" + ClubCommon.CLP.MemAccNoFixed + "," +
			                      "ClubPref_PadInvNo=" + ClubCommon.CLP.PadInvNo + "," +
			                      "ClubPref_PostRec=" + ClubCommon.CLP.PostRec + " " +
			                      "WHERE ClubPref_CmpKey =" + Common.PRG.CurCmpKey) == -1) return;

			// Passes each entered counter with mode 2, where FirstDraw reads them with mode 0 and
			// 0.
			DbApi.GetNextNumberMysql("ClubAccNo", 2, ClubAccNo, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			DbApi.GetNextNumberMysql("ClubInvNo", 2, ClubInvNo, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			DbApi.GetNextNumberMysql("ClubCrNo", 2, ClubCrNo, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);

			Close();
		}

		private void mGrid1_BeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
		{
			// Rows 1, 3 and 6 are the Yes/No rows, so only they get a combo list and data type 7.
			// Every other row is set back to type 0.
			if (e.nIndex == 1 || e.nIndex == 3 || e.nIndex == 6)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Yes");
				mGrid1.AddComboItem(1, "No");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else
			{
				mGrid1.set_ColumnDataType(1, 0);
			}
		}

		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{
			ClubCommon.LoadClubPrefs();
			var CtrAccNo = DbApi.GetNextNumberMysql("ClubAccNo", 0, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			var CtrInvNo = DbApi.GetNextNumberMysql("ClubInvNo", 0, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			var CtrCrNo = DbApi.GetNextNumberMysql("ClubCrNo", 0, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			// Back colour used only for the header row.
			var Col = 16776960;
			var Item = 0;

			mGrid1.Append();
			mGrid1.set_ColumnDataType(1, 0);
			mGrid1.set_CellText(Item, 0, "General");
			mGrid1.set_ItemBackColor(Item, Convert.ToUInt32(Col));
			mGrid1.set_CellStyle(Item, 1, 1);
			mGrid1.Append();
			Item++;
			mGrid1.set_CellText(Item, 0, "Automatic Member Account No.");
			// A stored flag other than 0 or 1 leaves the value cell blank.
			if (ClubCommon.CLP.MemAccNoFixed == 0) mGrid1.set_CellText(Item, 1, "No");
			if (ClubCommon.CLP.MemAccNoFixed == 1) mGrid1.set_CellText(Item, 1, "Yes");
			mGrid1.Append();
			Item++;
			mGrid1.set_CellText(Item, 0, "Current Member Account No.");
			var sVal = Convert.ToString(CtrAccNo);
			mGrid1.set_CellText(Item, 1, sVal);
			mGrid1.Append();
			Item++;
			mGrid1.set_CellText(Item, 0, "Pad Company Prefix To Invoice No");
			if (ClubCommon.CLP.PadInvNo == 0) mGrid1.set_CellText(Item, 1, "No");
			if (ClubCommon.CLP.PadInvNo == 1) mGrid1.set_CellText(Item, 1, "Yes");
			mGrid1.Append();
			Item++;
			mGrid1.set_CellText(Item, 0, "Current Invoice No.");
			sVal = Convert.ToString(CtrInvNo);
			mGrid1.set_CellText(Item, 1, sVal);
			mGrid1.Append();
			Item++;
			mGrid1.set_CellText(Item, 0, "Current Credit Note No.");
			sVal = Convert.ToString(CtrCrNo);
			mGrid1.set_CellText(Item, 1, sVal);
			mGrid1.Append();
			Item++;
			mGrid1.set_CellText(Item, 0, "Post Recurring Charges with Month End Rollover");
			if (ClubCommon.CLP.PostRec == 0) mGrid1.set_CellText(Item, 1, "No");
			if (ClubCommon.CLP.PostRec == 1) mGrid1.set_CellText(Item, 1, "Yes");

			mGrid1.Selected = 1;
			mGrid1.ReDraw(true);
		}
	}
}
