/*
 * Lets the user list, add, edit and soft-delete member rows. The grid is filled from
 * ClubCommon.CLB after ClubCommon.LoadMembers runs for the current company, region and branch.
 * Each row's key is kept in a hidden third column. A cell click loads that member into the text
 * boxes and sets MemKey, which decides whether Update inserts or updates. Save, delete and New all
 * end in Clear, which resets MemKey and reloads the grid.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.Club
{
    /// <summary>
    /// Adds, edits and deletes the club members (member) of the current company, region and
    /// branch. The list is ClubCommon.CLB as ClubCommon.LoadMembers fills it.
    /// </summary>
    public partial class MemberAdmin : Form
    {
        /// <summary>
        /// Key of the member shown in the text boxes; 0 means the boxes hold a new member, so
        /// Update inserts.
        /// </summary>
        int MemKey;

        public MemberAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // When the first character of Common.Level is '0', the Delete button is hidden.
            if (Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Member No");
            mGrid1.set_ColumnText(1, "Name");
            // Column 2 holds the member key that CellClick reads; zero width hides it.
            mGrid1.set_ColumnWidth(2, 0);
            LoadList();
        }

        void LoadList()
        {
            int x;
            mGrid1.ClearItems();
            ClubCommon.LoadMembers(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            foreach (Members M in ClubCommon.CLB)
            {
                // Only status 0 rows are listed; bDelete_Click sets status 9, so a deleted member
                // drops out on the next reload.
                if (M.Status == 0)
                {
                    x = mGrid1.AddItem(M.AccountNo);
                    mGrid1.set_CellText(x, 1, M.Name + " " + M.SurName);
                    mGrid1.set_CellValue(x, 2, M.Key);
                }
            }
        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            MemKey = (int)mGrid1.get_CellValue(e.nIndex, 2);
            // The loop does not stop at a match, so if keys repeat, the last match fills the
            // boxes.
            foreach (Members M in ClubCommon.CLB)
            {
                if (M.Key == MemKey)
                {
                    mAccNo.Text = M.AccountNo;
                    mName.Text = M.Name;
                    mSurName.Text = M.SurName;
                    mIdNo.Text = M.IDNumber;
                    mTelNo.Text = M.TeleH;
                    mEmail.Text = M.EMail;
                }
            }
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (mName.Text == "")
            {
                Common.mMessageBox("Please enter a name", "Alert", 0);
                return;
            }
            // The insert also stores the join date and the current company, region and branch
            // keys; the update leaves those columns unchanged.
            if (MemKey == 0)
            {
                // A -1 result returns before Clear, keeping the typed values and MemKey so the
                // user can retry.
                if (DbPar.Ins("member", "INSERT INTO member (Member_AccountNo,Member_Name,Member_SurName,Member_IDNumber,Member_TeleH,Member_EMail,Member_DateJoin,Member_CmpKey,Member_RgnKey,Member_BrnKey) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                    mAccNo.Text, mName.Text, mSurName.Text, mIdNo.Text, mTelNo.Text, mEmail.Text, Common.PRG.GlobalDate, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey) == -1)
                    return;
            }
            else if (DbPar.Exec("UPDATE member SET Member_AccountNo=@p0,Member_Name=@p1,Member_SurName=@p2,Member_IDNumber=@p3,Member_TeleH=@p4,Member_EMail=@p5 WHERE Member_UKey=@p6",
                mAccNo.Text, mName.Text, mSurName.Text, mIdNo.Text, mTelNo.Text, mEmail.Text, MemKey) == -1)
                return;
            Clear();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (MemKey > 0 && Common.mMessageBox("Are you sure you want to delete this member", "Question", 3) == DialogResult.Yes)
            {
                if (DbPar.Exec("UPDATE member SET Member_Status=9 WHERE Member_UKey=@p0", MemKey) == -1)
                    return;
                Clear();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Clear()
        {
            // With MemKey back at 0, the next Update inserts a new row.
            MemKey = 0;
            mAccNo.Text = "";
            mName.Text = "";
            mSurName.Text = "";
            mIdNo.Text = "";
            mTelNo.Text = "";
            mEmail.Text = "";
            LoadList();
        }
    }
}
