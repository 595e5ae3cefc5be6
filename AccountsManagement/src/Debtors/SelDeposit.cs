/*
 * Lets the user pick one of a client's bank deposits from a grid and returns its fields through
 * public fields when the form closes. The constructor loads the shared deposit lists in
 * DebtorsCommon, and the grid is filled from them on its first draw. Typed letters and digits
 * build a search string matched against the highlighted column, Tab switches that column, and a
 * click clears the search. OK or a double-click copies the row's columns into Reference, Date,
 * DepTotal, DepKey and DepDataKey and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    public partial class SelDeposit : Form
    {
        /// <summary>
        /// Column searched by typed keys, only ever 0 or 1; Tab toggles between them.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Typed characters so far; cleared on a grid click or when a search finds nothing.
        /// </summary>
        string SearchBuff;
        public int DepKey, DepDataKey;
        public string Reference;
        public DateTime Date;
        int ClientKey;
        public double DepTotal;
        public SelDeposit(int clkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            ClientKey = clkey;
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            // Loaded here because mGrid1_FirstDraw_1 reads DebtorsCommon.BDD and BDP.
            DebtorsCommon.LoadBankDeposits();
            DebtorsCommon.LoadBankDepositData();
        }
        void SearchGrid()
        {
            string findTxt0;
            int Line0;
            findTxt0 = SearchBuff; findTxt0 = findTxt0.ToUpper();
            for (Line0 = 0; Line0 < mGrid1.ItemCount(); Line0++)
            {
                // Case-insensitive substring match where the first matching row from the top wins;
                // for example, buffer "AB" matches cell text "xab1".
                if (mGrid1.get_CellText(Line0, SearchTab).ToUpper().IndexOf(findTxt0) > -1) break;
            }
            if (Line0 < mGrid1.ItemCount())
            {
                mGrid1.Selected = Line0;
                mGrid1.VertScrollPos = Line0;
            }
            else
            {
                // Clearing the buffer makes the next key start a fresh search instead of extending
                // a failed one.
                Common.mMessageBox("Item not found.", "Information", 0);
                mGrid1.Selected = -1; SearchBuff = "";
            }
        }
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // White packed as 0xRRGGBB gives 0xFFFFFF for inactive columns; Color1 marks the
            // active search column.
            int Color0 = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            int Color1 = 0xAEF9FF;
            string cKey;
            if (e.KeyCode == Keys.Tab)
            {
                // The old column is reset to white before the new one is highlighted.
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(Color0));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(Color0));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(Color1));
            }
            else if ((e.KeyValue > 47) && (e.KeyValue < 58))
            {
                // KeyValue 48–57 are the top-row digit keys, and this chain maps D0–D9 to their
                // characters.
                cKey = ""; if (e.KeyCode == Keys.D1) cKey = "1"; if (e.KeyCode == Keys.D2) cKey = "2"; if (e.KeyCode == Keys.D3) cKey = "3"; if (e.KeyCode == Keys.D4) cKey = "4"; if (e.KeyCode == Keys.D5) cKey = "5"; if (e.KeyCode == Keys.D6) cKey = "6"; if (e.KeyCode == Keys.D7) cKey = "7"; if (e.KeyCode == Keys.D8) cKey = "8"; if (e.KeyCode == Keys.D9) cKey = "9"; if (e.KeyCode == Keys.D0) cKey = "0";
                SearchBuff = SearchBuff + cKey;
                SearchGrid();
            }
            else if ((e.KeyValue > 64) && (e.KeyValue < 91))
            {
                // KeyValue 65–90 are the A–Z keys, whose Keys names are the single uppercase
                // letter, so ToString appends, for example, "K".
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }
        }
        private void bOK_Click(object sender, EventArgs e)
        {
            int line0 = mGrid1.Selected;
            // With no row selected, the form stays open and the public fields keep their earlier
            // values.
            if (line0 < 0) return;
            // Column layout as filled by mGrid1_FirstDraw_1: 1 reference, 2 date, 3 unassigned
            // amount, 4 deposit key, 5 deposit-data key.
            Reference = mGrid1.get_CellText(line0, 1);
            Date = mGrid1.get_CellDate(line0, 2);
            DepTotal = mGrid1.get_CellValue(line0, 3);
            DepKey = (int)mGrid1.get_CellValue(line0, 4);
            DepDataKey = (int)mGrid1.get_CellValue(line0, 5);
            Close();
        }
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            // Same reads as bOK_Click, taken from the double-clicked row e.nIndex.
            Reference = mGrid1.get_CellText(e.nIndex, 1);
            Date = mGrid1.get_CellDate(e.nIndex, 2);
            DepTotal = mGrid1.get_CellValue(e.nIndex, 3);
            DepKey = (int)mGrid1.get_CellValue(e.nIndex, 4);
            DepDataKey = (int)mGrid1.get_CellValue(e.nIndex, 5);
            Close();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            SearchBuff = "";
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            int l = 0;
            int f = 0;
            // Each of this client's deposit-data records adds one row per BankDeposits entry with
            // the same key, and f records whether any matched. Only the last added row, l, gets
            // columns 1, 3 and 5. Records with no match add nothing.
            foreach (BankDepositsData d in DebtorsCommon.BDD)
            {
                if (d.ClientKey == ClientKey)
                {
                    f = 0;
                    foreach (BankDeposits b in DebtorsCommon.BDP)
                    {
                        if (b.Key == d.DepKey)
                        {
                            l = mGrid1.AddItem(b.DocNo);
                            mGrid1.set_CellDate(l, 2, MyTime.GetDateFromFormString(b.Date));
                            mGrid1.set_CellValue(l, 4, b.Key);
                            f = 1;
                        }
                    }
                    if (f == 1)
                    {
                        mGrid1.set_CellText(l, 1, d.Reference);
                        // Amount not yet assigned; for example, Amount 500 minus AmountAss 120
                        // shows 380.
                        mGrid1.set_CellValue(l, 3, d.Amount - d.AmountAss);
                        mGrid1.set_CellValue(l, 5, d.Key);
                    }
                }
            }
        }
    }
}
