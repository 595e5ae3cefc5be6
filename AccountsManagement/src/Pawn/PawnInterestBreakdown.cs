/*
 * A form that builds a per-item interest schedule for one pawn docket, shown in mGrid1. The
 * constructor shows or hides the region and branch pickers by program usage and binds the company,
 * region and branch combos to shared lists, with LoadFlg raised so binding events only record
 * keys. Combo changes store CmpKey, RgnKey and BrnKey and refill the client list, whose entries
 * each end in the client key. Picking a client from the list or through SelClient opens
 * SelPawnGoods to choose a docket, and bList_Click loads that docket and writes rows by the
 * configured interest mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.Client;
using AccountsManagement.Pawn;
using AccountsManagement.GeneralLedger;
using System.Data.OleDb;

namespace AccountsManagement.Pawn
{
    public partial class PawnInterestBreakdown : Form
    {
        /// <summary>
        /// Key of the chosen client, parsed from the third field of a client list entry or taken
        /// from SelClient; 0 means the blank entry.
        /// </summary>
        int ClientKey;
        /// <summary>
        /// Set from the constructor argument; the shown code reads it only to pick the window
        /// title.
        /// </summary>
        int What;
        /// <summary>
        /// Company key from mCmp; it filters the client list and, with RgnKey and BrnKey, is passed
        /// to PawnCommon.LoadPawnGoods.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// While 1, the combo and list handlers record the selected key and return without clearing
        /// the grid or reloading clients.
        /// </summary>
        int LoadFlg;
        /// <summary>
        /// Holds the DataKey returned by the SelPawnGoods dialog.
        /// </summary>
        int CurKey;
        public PawnInterestBreakdown(int what)
        {
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);

            // Raised before the combos are bound so the change events raised by setting DataSource
            // and SelectedIndex do not reload the client list half way through setup.
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // Usage 0 hides both region and branch pickers. Usage 1 hides only the branch pickers,
            // and usage 2 hides only the region pickers. In branch mode the picker left showing is
            // also disabled, so the user cannot move off the current region or branch.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches by prefix and returns -1 when nothing matches, which leaves the
            // combo with no selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Unlike the region combo, a branch prefix that is not found falls back to the
                // first branch rather than leaving no selection.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            What = what;
            this.Text = "Pawn Interest Breakdown";
            // A value of 1 gives the pledge title; any other value keeps the pawn title.
            if (What == 1)
            {
                this.Text = "Pledge Interest Breakdown";
            }
            // From here on, changing company, region or branch clears the grid and rebuilds the
            // client list.
            LoadFlg = 0;
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;

            // A null value leaves BrnKey unchanged, but unlike the region and company handlers
            // this one still goes on to reload the clients.
            if (box.SelectedValue != null)
            {
                string s = box.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1)
            {
                return;
            }
            mGrid1.ClearItems();

            LoadClients();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (box.SelectedValue == null) return;
            string s = box.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(s);
            if (LoadFlg == 1)
            {
                return;
            }
            mGrid1.ClearItems();

            LoadClients();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            if (box.SelectedValue == null) return;
            string s = box.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(s);
            if (LoadFlg == 1)
            {
                return;
            }
            mGrid1.ClearItems();
            LoadClients();
        }

        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
            // The column order follows the field order LoadClients writes for each format. Formats
            // 0 and 3 put the short code first, formats 1 and 2 put the name first, and the narrow
            // third column holds the client key.
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 1;
            }
            LoadClients();
        }

        private void LoadClients()
        {
            string mStr;

            mCList.Text = "Clients";
            mGrid1.ClearItems();

            mCList.ClearList();
            // The first entry is blank with key 0, so selecting it sets ClientKey to 0, which the
            // select handler ignores.
            mStr = "  ;  ;0";
            mCList.AddItem(mStr);

            // Only clients of type 3 in the selected company with status 0 or 1 are listed. A
            // CListFormat outside 0 to 3 leaves only the blank entry. Every entry is written as
            // two display fields then the key, so the key is always index 2 after splitting on
            // ';'.
            foreach (Clients c in Common.CLN)
            {
                if (c.Type == 3 && c.CmpKey == CmpKey)
                {
                    if (c.Status == 0 || c.Status == 1)
                    {
                        if (Common.GLD.CListFormat == 0)
                        {
                            mStr = c.AccountNo + ";" + c.Name + ";" + c.Key.ToString();
                            mCList.AddItem(mStr);
                        }
                        else if (Common.GLD.CListFormat == 1)
                        {
                            mStr = c.Name + ";" + c.AccountNo + ";" + c.Key.ToString();
                            mCList.AddItem(mStr);
                        }
                        else if (Common.GLD.CListFormat == 2)
                        {
                            mStr = c.Name + ";" + c.IDNumber + ";" + c.Key.ToString();
                            mCList.AddItem(mStr);
                        }
                        else if (Common.GLD.CListFormat == 3)
                        {
                            mStr = c.IDNumber + ";" + c.Name + ";" + c.Key.ToString();
                            mCList.AddItem(mStr);
                        }
                    }
                }
            }
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short ii;

            ii = mCList.ListIndex;
            string s = mCList.get_ListText(ii);
            string[] s1 = s.Split(';');
            // The key is the third field of every entry built by LoadClients.
            ClientKey = Convert.ToInt32(s1[2]);
            if (LoadFlg == 1)
            {
                return;
            }
            // Key 0 from the blank entry does nothing. For a real client, the AlertNote is shown
            // first, then SelPawnGoods as of now, and its chosen DataKey and DocketNo are read
            // once OpenFormCenter returns.
            if (ClientKey > 0)
            {
                SetClient();
                SelPawnGoods f = new SelPawnGoods(ClientKey, DateTime.Now);
                DispResolution.OpenFormCenter(f);

                CurKey = f.DataKey;
                mDocNo.Text = f.DocketNo;
                // The grid is cleared so a breakdown for the previous docket does not stay on
                // screen beside the new docket number.
                mGrid1.ClearItems();
            }
        }


        private void mDocNo_Leave(object sender, EventArgs e)
        {
            // Leaving the docket box clears any shown breakdown, since the typed number may no
            // longer match it.
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Finds the list entry whose key equals ClientKey, selects it and opens the AlertNote for
        /// that client. If no entry matches, for example a client outside the listed company,
        /// nothing is shown.
        /// </summary>
        private void SetClient()
        {
            string s;
            string[] s1;
            short ii;
            short i6;

            i6 = mCList.ListCount();
            for (ii = 0; ii < i6; ii++)
            {
                s = mCList.get_ListText(ii);
                s1 = s.Split(';');
                if (Convert.ToInt32(s1[2]) == ClientKey)
                {
                    mCList.ListIndex = ii;
                    AlertNote f32 = new AlertNote(ClientKey);
                    DispResolution.OpenFormCenter(f32);
                    break;
                }
            }
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            // The dialog is filtered by the program's current company, region and branch from
            // Common.PRG, not by the keys chosen in this form's combos.
            SelClient f = new SelClient(3, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            DispResolution.OpenFormCenter(f);
            ClientKey = f.ClientKey;
            if (ClientKey > 0)
            {
                SetClient();
                SelPawnGoods f1 = new SelPawnGoods(ClientKey, DateTime.Now);
                DispResolution.OpenFormCenter(f1);
                CurKey = f1.DataKey;
                mDocNo.Text = f1.DocketNo;
                mGrid1.ClearItems();
            }
        }

        /// <summary>
        /// Grid columns are date, item description, amount at the start of the period, running
        /// interest total, and amount after adding that period's interest. TotInt is not reset
        /// between items, so column 3 accumulates over the whole docket.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            int ii;
            int i1;
            int i2;
            DateTime dt, dt2;
            double Amt, Amt3, TmpAmt;
            double TotInt;

            TotInt = 0;
            mGrid1.ClearItems();
            if (mDocNo.Text == "")
            {
                Common.mMessageBox("Please enter the Docket No.", "", 0);
                return;
            }

            // A result of 0 means no docket matched the number within the selected company, region
            // and branch. After this call, the docket header is read from PawnCommon.PPN and its
            // items from PawnCommon.PPD.
            ii = PawnCommon.LoadPawnGoods(mDocNo.Text, CmpKey, RgnKey, BrnKey);
            if (ii == 0)
            {
                Common.mMessageBox("Docket No. not found", "", 0);
                return;
            }

            // Two header rows show the markup percent in column 3 and the interest mode. A
            // coloured row then separates them from the schedule.
            ii = mGrid1.AddItem(" ");
            mGrid1.set_CellText(ii, 1, "Pawn Markup");
            mGrid1.set_CellValue(ii, 3, PawnCommon.PPN.PawnGoods_IntPer);
            ii = mGrid1.AddItem(" ");

            if (PawnCommon.PWN.PawnIntDaily == 0)
            {
                mGrid1.set_CellText(ii, 1, "Interest Calculated Monthly");
            }
            if (PawnCommon.PWN.PawnIntDaily == 1)
            {
                mGrid1.set_CellText(ii, 1, "Interest Calculated Daily");
            }
            if (PawnCommon.PWN.PawnIntDaily == 2)
            {
                mGrid1.set_CellText(ii, 1, "Interest Calculation Fixed");
            }
            
            ii = mGrid1.AddItem(" ");
            mGrid1.set_ItemBackColor(ii, 0x9C9CCD);
            

            // Daily mode compounds one day at a time. Each row's interest on a one-day window is
            // added to Amt, which becomes the next row's opening amount. For example, 1000 earning
            // 2 in a day opens the next row at 1002.
            if (PawnCommon.PWN.PawnIntDaily == 1)
            {
                // daily
                // using daily interest -days
                // get number of days
                i1 = MyTime.GetTotalDays(PawnCommon.PPN.PawnGoods_Date, PawnCommon.PPN.PawnGoods_DueDate);
                // One row more than GetTotalDays returns, so if it gives 30 each item gets 31
                // daily rows.
                i1++;
                dt = PawnCommon.PPN.PawnGoods_Date;

                dt2 = PawnCommon.PPN.PawnGoods_Date;
                dt2 = dt2.AddDays(1);
                // Only items whose PawnKey matches the loaded docket are listed, and each one
                // restarts from its own given amount and the docket date.
                foreach (PawnData pawnData in PawnCommon.PPD)
                {
                    if (pawnData.PawnData_PawnKey == PawnCommon.PPN.PawnGoods_Key)
                    {
                        Amt = pawnData.PawnData_GivenAmt;
                        dt = PawnCommon.PPN.PawnGoods_Date;
                        dt2 = dt.AddDays(1);
                        for (i2 = 0; i2 < i1; i2++)
                        {
                            ii = mGrid1.AddItem(MyTime.GetStringShortDispDate(dt));
                            mGrid1.set_CellText(ii, 1, pawnData.PawnData_Desc);
                            mGrid1.set_CellValue(ii, 2, Amt);
                            Amt3 = PawnCalculations.GetDialyInterestDue(dt, dt2, Amt, PawnCommon.PPN.PawnGoods_IntPer);
                            TotInt += Amt3;
                            mGrid1.set_CellValue(ii, 3, TotInt);
                            Amt = Amt + Amt3;
                            mGrid1.set_CellValue(ii, 4, Amt);

                            dt = dt.AddDays(1);
                            dt2 = dt2.AddDays(1);
                        }
                    }
                }
            }
            //FIXED
            else if (PawnCommon.PWN.PawnIntDaily == 2)
            {
                // Expire is the number of months covered by the first flat charge. PawnExpireDays
                // 1 gives 2, 2 gives 3, and 31 or any other value gives 1.
                int Expire = 1;
                if (PawnCommon.PWN.PawnExpireDays == 1)
                {
                    Expire = 2;
                }
                if (PawnCommon.PWN.PawnExpireDays == 2)
                {
                    Expire = 3;
                }
                if (PawnCommon.PWN.PawnExpireDays == 31)
                {
                    Expire = 1;
                }

                // fixed
                i1 = (int)(MyTime.GetMonthsBetween(PawnCommon.PPN.PawnGoods_Date, PawnCommon.PPN.PawnGoods_DueDate));
                // What remains after the flat period is the count of monthly rows. For example, 4
                // months with Expire 2 gives one flat row then 2 monthly rows, and a value of zero
                // or less gives only the flat row.
                i1 = i1 - Expire;

                dt = PawnCommon.PPN.PawnGoods_Date;
                dt = dt.AddMonths(Expire);
                dt2 = dt.AddMonths(Expire + 1);
                foreach (PawnData pawnData in PawnCommon.PPD)
                {
                    if (pawnData.PawnData_PawnKey == PawnCommon.PPN.PawnGoods_Key)
                    {
                        Amt = pawnData.PawnData_GivenAmt;
                        // The flat row is dated Expire months after the docket date, and the
                        // window end is set Expire+1 months after that.
                        dt = PawnCommon.PPN.PawnGoods_Date.AddMonths(Expire);
                        dt2 = dt.AddMonths(Expire + 1);
                        ii = mGrid1.AddItem(MyTime.GetStringShortDispDate(dt));
                        mGrid1.set_CellText(ii, 1, pawnData.PawnData_Desc);
                        mGrid1.set_CellValue(ii, 2, Amt);
                        // The flat charge is worked on the item's given amount, so the item rows
                        // add up to the charge on the ticket's total. For example, 5000 at 3 gives
                        // 150.
                        Amt3 = (Amt * PawnCommon.PPN.PawnGoods_IntPer / 100);
                        TotInt += Amt3;
                        mGrid1.set_CellValue(ii, 3, TotInt);
                        Amt = Amt + Amt3;
                        mGrid1.set_CellValue(ii, 4, Amt);
                        // After the flat charge, each month compounds on the amount already raised
                        // by that charge. Both window dates move forward one month per row.
                        for (i2 = 0; i2 < i1; i2++)
                        {
                            ii = mGrid1.AddItem(MyTime.GetStringShortDispDate(dt));
                            mGrid1.set_CellText(ii, 1, pawnData.PawnData_Desc);
                            mGrid1.set_CellValue(ii, 2, Amt);
                            Amt3 = PawnCalculations.GetInterestDue(dt, dt2, Amt, PawnCommon.PPN.PawnGoods_IntPer);
                            TotInt += Amt3;
                            mGrid1.set_CellValue(ii, 3, TotInt);
                            Amt = Amt + Amt3;
                            mGrid1.set_CellValue(ii, 4, Amt);
                            dt = dt.AddMonths(1);
                            dt2 = dt2.AddMonths(1);
                        }
                    }
                }
            }
            else
            {
                // get number of months
                i1 = (int)(MyTime.GetMonthsBetweenM(PawnCommon.PPN.PawnGoods_Date, PawnCommon.PPN.PawnGoods_DueDate));
                dt = PawnCommon.PPN.PawnGoods_Date;

                dt2 = PawnCommon.PPN.PawnGoods_Date;
                dt2 = dt2.AddMonths(1);
                foreach (PawnData pawnData in PawnCommon.PPD)
                {
                    if (pawnData.PawnData_PawnKey == PawnCommon.PPN.PawnGoods_Key)
                    {
                        Amt = pawnData.PawnData_GivenAmt;
                        dt = PawnCommon.PPN.PawnGoods_Date;
                        dt2 = dt.AddMonths(1);
                        for (i2 = 0; i2 < i1; i2++)
                        {
                            ii = mGrid1.AddItem(MyTime.GetStringShortDispDate(dt));
                            mGrid1.set_CellText(ii, 1, pawnData.PawnData_Desc);
                            mGrid1.set_CellValue(ii, 2, Amt);
                            // monthly
                            TmpAmt = PawnCalculations.GetInterestDue(dt, dt2, Amt, PawnCommon.PPN.PawnGoods_IntPer);
                            TotInt += TmpAmt;
                            mGrid1.set_CellValue(ii, 3, TotInt);
                            Amt = Amt + TmpAmt;
                            mGrid1.set_CellValue(ii, 4, Amt);

                            dt = dt.AddMonths(1);
                            dt2 = dt2.AddMonths(1);
                        }
                    }
                }
            }
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string JobHeading = "Interest Breakdown";
            // The grid is exported with all its current rows, the header rows included.
            Common.ExportGrid(mGrid1, JobHeading);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string JobHeading = "Interest Breakdown";
            // The grid is printed as currently filled, under the same heading as the export.
            Common.PrintGrid(mGrid1, JobHeading);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
