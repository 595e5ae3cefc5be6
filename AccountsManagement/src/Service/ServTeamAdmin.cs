using System;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Grid of the current company's service teams (servteam), loaded by
    /// ServiceCommon.LoadServTeams. Column 0 holds the team code and column 1 its ServTeam_UKey; a
    /// positive key marks a row already in the table. Team members (servteamstaff) are not edited
    /// here: nothing in the code shows how they are chosen.
    /// </summary>
    public partial class ServTeamAdmin : Form
    {
        public ServTeamAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            if (Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Team");
            mGrid1.set_ColumnWidth(1, 0);
            LoadTeams();
        }

        void LoadTeams()
        {
            int x;
            mGrid1.ClearItems();
            ServiceCommon.LoadServTeams();
            foreach (ServiceTeam T in ServiceCommon.SVT)
            {
                if (T.CmpKey == Common.PRG.CurCmpKey)
                {
                    x = mGrid1.AddItem(T.Code);
                    mGrid1.set_CellValue(x, 1, T.Key);
                }
            }
            mGrid1.Append();
        }

        /// <summary>
        /// Rows with a key are updated, new rows inserted; new rows with an empty code, such as
        /// the blank row Append adds, are skipped.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            int currItms = mGrid1.ItemCount();
            for (int curRow = 0; curRow < currItms; curRow++)
            {
                string Code = mGrid1.get_CellText(curRow, 0);
                int Key = (int)mGrid1.get_CellValue(curRow, 1);
                if (Key > 0)
                {
                    if (DbPar.Exec("UPDATE servteam SET ServTeam_Code=@p0 WHERE ServTeam_UKey=@p1", Code, Key) == -1)
                        return;
                }
                else if (Code != "")
                {
                    if (DbPar.Ins("servteam", "INSERT INTO servteam (ServTeam_Code,ServTeam_CmpKey,ServTeam_RgnKey,ServTeam_BrnKey) VALUES (@p0,@p1,@p2,@p3)",
                        Code, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey) == -1)
                        return;
                }
            }
            Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int selRow = mGrid1.Selected;
            int recKey = (int)mGrid1.get_CellValue(selRow, 1);
            if (recKey > 0 && Common.mMessageBox("Are you sure you want to delete this Team", "Question", 3) == DialogResult.Yes)
            {
                if (DbPar.Exec("UPDATE servteam SET ServTeam_Status=9 WHERE ServTeam_UKey=@p0", recKey) == -1)
                    return;
            }
            LoadTeams();
        }
    }
}
