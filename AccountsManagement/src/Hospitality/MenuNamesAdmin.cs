using System;
using System.Windows.Forms;
using AccountsManagement.POS;

namespace AccountsManagement.Hospitality
{
    /// <summary>
    /// Grid of the current company's menu names (posmenunames), loaded by
    /// PosCommon.LoadPosMenuNames. Column 0 holds the name and column 1 its PosMenuNames_UKey; a
    /// positive key marks a row already in the table. Form1 also opens this screen for Room
    /// Reservations, Customer Loyalty and Bar Cashup.
    /// </summary>
    public partial class MenuNamesAdmin : Form
    {
        public MenuNamesAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            if (Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Menu Name");
            mGrid1.set_ColumnWidth(1, 0);
            LoadNames();
        }

        void LoadNames()
        {
            int x;
            mGrid1.ClearItems();
            PosCommon.LoadPosMenuNames(Common.PRG.CurCmpKey);
            foreach (PosMenuNames R in PosCommon.PMN)
            {
                x = mGrid1.AddItem(R.Name);
                mGrid1.set_CellValue(x, 1, R.Key);
            }
            mGrid1.Append();
        }

        /// <summary>
        /// Rows with a key are updated, new rows inserted; new rows with an empty name, such as
        /// the blank row Append adds, are skipped.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            int currItms = mGrid1.ItemCount();
            for (int curRow = 0; curRow < currItms; curRow++)
            {
                string Name = mGrid1.get_CellText(curRow, 0);
                int Key = (int)mGrid1.get_CellValue(curRow, 1);
                if (Key > 0)
                {
                    if (DbPar.Exec("UPDATE posmenunames SET PosMenuNames_Name=@p0 WHERE PosMenuNames_UKey=@p1", Name, Key) == -1)
                        return;
                }
                else if (Name != "")
                {
                    if (DbPar.Ins("posmenunames", "INSERT INTO posmenunames (PosMenuNames_Name,PosMenuNames_CmpKey) VALUES (@p0,@p1)", Name, Common.PRG.CurCmpKey) == -1)
                        return;
                }
            }
            PosCommon.LoadPosMenuNames(Common.PRG.CurCmpKey);
            Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int selRow = mGrid1.Selected;
            int recKey = (int)mGrid1.get_CellValue(selRow, 1);
            if (recKey > 0 && Common.mMessageBox("Are you sure you want to delete this Menu Name", "Question", 3) == DialogResult.Yes)
            {
                if (DbPar.Exec("UPDATE posmenunames SET PosMenuNames_Status=9 WHERE PosMenuNames_UKey=@p0", recKey) == -1)
                    return;
            }
            LoadNames();
        }
    }
}
