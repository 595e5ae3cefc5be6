/*
 * Lists the current company's clients of type 0 that still have status 0 or 1, and archives the
 * selected one after the user confirms. The constructor loads the shared client cache before the
 * grid's first draw, and LoadList builds the rows at that first draw. Hidden column 2 holds each
 * client's key, which bArchive_Click reads to build the update. After a successful write the cache
 * is reloaded and the list rebuilt, so the archived client drops out.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.Client
{
    /// <summary>
    /// Archives a debtor: Client_Status 4, the status ClientList shows only in its archive list
    /// and leaves out of the client lists.
    /// </summary>
    public partial class ArchiveClients : Form
    {
        public ArchiveClients()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            Common.LoadClients();
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Account No");
            mGrid1.set_ColumnText(1, "Name");
            mGrid1.set_ColumnWidth(2, 0);
            LoadList();
        }

        void LoadList()
        {
            int x;
            mGrid1.ClearItems();
            foreach (Clients TT in Common.CLN)
            {
                // Clients of another type or company, or with any other status, are never listed.
                if (TT.Type == 0 && TT.CmpKey == Common.PRG.CurCmpKey && (TT.Status == 0 || TT.Status == 1))
                {
                    x = mGrid1.AddItem(TT.AccountNo);
                    mGrid1.set_CellText(x, 1, TT.Name);
                    mGrid1.set_CellValue(x, 2, TT.Key);
                }
            }
        }

        private void bArchive_Click(object sender, EventArgs e)
        {
            int selRow = mGrid1.Selected;
            if (selRow < 0)
                return;
            int ClKey = (int)mGrid1.get_CellValue(selRow, 2);
            if (Common.mMessageBox("Are you sure you want to archive this client", "Question", 3) == DialogResult.Yes)
            {
                // A -1 result leaves both the cache and the list unchanged.
                if (DbApi.WriteToDBUp("UPDATE client SET Client_Status = 4 WHERE Client_UKey=" + ClKey.ToString()) == -1)
                    return;
                Common.LoadClients();
                LoadList();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
