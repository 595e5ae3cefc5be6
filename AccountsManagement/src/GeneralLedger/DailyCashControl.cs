/*
 * Builds a daily cash-up for one company, region and branch. It gathers the period's pawn,
 * purchase, sales, layby, petty cash and cashbook movements into category lines and totals, shows
 * them per tab and in a summary, and works out the closing till and the cash balance. bList_Click
 * either reloads a saved cash-up through LoadMoney, LoadGrid and LoadTotal, or runs the Load
 * methods in a fixed order. Those methods share the running payment totals, NoEntries and
 * CashBalance, and append to GlCommon.DCC and GlCommon.DCT. SetGrid and SetSumary render those
 * lists, Calc derives the figures, and bSave_Click writes the next day's float and the cash-up
 * rows.
 */
using System;
using System.Globalization;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using PdfSharp.Drawing;
using PdfSharp.Pdf;
using MySql.Data.MySqlClient;
using AccountsManagement.Pawn;
using AccountsManagement.Debtors;


namespace AccountsManagement.GeneralLedger
{
    public class DailyCashControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// CmpKey, RgnKey and BrnKey come from the combos and filter every query; the loaders read
        /// BrnKey 0 as no branch filter. CurTab is the 1-based tab number that SetGrid compares
        /// against mapped line types. CurRec is the key of the dailycashup row found or written,
        /// and any value above 0 blocks a second save. NoEntries counts rows across loaders that do
        /// not reset it. SalesKey is the key taken from the selector.
        /// </summary>
        private int CmpKey,RgnKey,BrnKey,LoadFlg,CurTab,CurRec,NoEntries,SalesKey;
        private string SalesPerson;
        /// <summary>
        /// The running payment totals are fields, not locals, so one loader can keep adding to what
        /// an earlier one left. Whether a loader zeroes them first decides which category total
        /// receives the amounts. GTot is the day total Calc builds, CTot is its two-decimal copy
        /// and CurFloat is the opening float. CashBalance is a running balance that the loaders
        /// raise for money coming in and lower for money going out.
        /// </summary>
        private double totcard, totcash, totch, toteft, totac, totamtgiven, GTot, CTot, CurFloat, CashBalance;
        public static XUnitPt pagewidth, pageheight;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        public System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.TextBox mDailyTot;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mCashBal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mCloseCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mOpenCash;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.DateTimePicker mDateF;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Coin count grid. Column 1 of rows 0 to 12 holds the count for each row set up in
        /// mtGrid_FirstDraw. Calc reads these counts, bSave_Click writes them, and LoadMoney
        /// reloads them.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mtGrid;
        /// <summary>
        /// Main grid. SetGrid rebuilds it for a category tab and SetSumary rebuilds it for the
        /// summary, and each rewrites the column layout the other left behind.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxTabsLib.AxctTabs mTabs1;
        /// <summary>
        /// Shared progress meter. Each loader sets its maximum to its own row count, so the meter
        /// restarts for every query.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;
        private DateTimePicker mDateT;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Holds items of the form "text;key". mSalesPer_SelectEvent splits them on ';' to set
        /// SalesKey.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mSalesPer;

        /// <summary>
        /// LoadFlg stays 1 while the form is set up, so the selection handlers only record keys and
        /// do not clear the screen.
        /// </summary>
        public DailyCashControl()
        {
            // The controls must exist before any of the set-up below touches them.
            InitializeComponent();

            SyteNix.SetGridCol(mtGrid);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            LoadFlg = 1;

            // Retail with per-user floats loads branches in mode 0, and everything else in mode 1.
            // The mode is reset on close.
            if (Common.PRG.PrgType == "RETAIL" && Common.GLD.CashFloatUser == 1 )
                Common.LoadBranches(0);
            else
                Common.LoadBranches(1);

            // The region and branch labels take the configured text only when it is not empty;
            // otherwise the default label text stays.
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            // Usage 0 hides both location selectors, so RgnKey and BrnKey stay at the initial
            // selections made further down and the user cannot change them.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
            {
                // At a branch site, usage 1 hides the branch selector and greys out the region, so
                // the location cannot be changed from this form.
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                // Usage 2 at a branch site hides the region and greys out the branch. The branch
                // is still preselected further down because isBranch is 1.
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
                // Away from a branch site, the same usage values only hide one selector and leave
                // the other editable.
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

            // ValueMember is set before DataSource, so the change event fired by binding already
            // returns the company key in SelectedValue and the handler records CmpKey.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 when no prefix matches, which leaves no company selected.
            // SelectedValue is then null, the handler skips the conversion, and CmpKey keeps the
            // key recorded when binding selected the first entry.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // With no current region prefix, the region stays on the entry that binding selected,
            // and RgnKey keeps that entry's key.
            if(Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            mBrn.DataSource = Common.BRN;
            // Index 0 is set first, so BrnKey holds the first branch's key even when the
            // preselection below does not run.
            mBrn.SelectedIndex = 0;
            // At a branch site, or where the branch combo is hidden, the current branch is
            // preselected. If its prefix is not found, the first entry is used.
            if ((Common.PRG.isBranch == 1 || GlCommon.GLP.PrgUsage <= 1) && Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            // Both pickers start on the program's global date, which gives the single-day range
            // that saving requires.
            mDateF.Value = Common.PRG.GlobalDate;
            mDateT.Value = Common.PRG.GlobalDate;

            // Start on the first tab with no saved cash-up loaded.
            CurTab = 1;
            CurRec = 0;


            // Tab captions depend on the program type and on whether Sales and Layby are on.
            // Summary is always last, so its index equals the tab count, which the tab-change
            // handler relies on.
            if (Common.PRG.PrgType == "GOLD")
            {
                // Twelve captions for twelve tabs. Tab n shows lines of type n, from 1 for pledges
                // to 11 for unknown over/under, and Summary is tab 12.
                mTabs1.Caption = "Pledges;Renewals;Redeems;Reversals;Purchases;Petty Cash;Sales;Layby;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                mTabs1.Amount = 12;
                // The three checks below replace the full list when Sales or Layby is off. With
                // both on, none of them match and the twelve tabs stay.
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0)
                {
                    // Removing Sales and Layby takes out tabs 7 and 8, so Bank, Redeem Over/Under
                    // and Unknown Over/Under become tabs 7, 8 and 9 and Summary becomes tab 10.
                    mTabs1.Caption = "New Pledges;Pledge Renew;Pledge Redeems;Reversals;Purchases;Petty Cash;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                    mTabs1.Amount = 10;
                }
                if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0)
                {
                    // With Sales only, Sales stays at tab 7, Bank moves to tab 8 and Summary to
                    // tab 11.
                    mTabs1.Caption = "New Pledges;Pledge Renew;Pledge Redeems;Reversals;Purchases;Petty Cash;Sales;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                    mTabs1.Amount = 11;
                }
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1)
                {
                    mTabs1.Caption = "New Pledges;Pledge Renew;Pledge Redeems;Reversals;Purchases;Petty Cash;Layby;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                    mTabs1.Amount = 11;
                }
            }
            else if (Common.PRG.PrgType == "PAWN")
            {
                // Same tab layout and counts as gold, so SetGrid and the tab handler map types in
                // the same way; only some captions differ.
                mTabs1.Caption = "Pawn Goods;Extentions;Redeems;Reversals;Purchases;Petty Cash;Sales;Layby;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                mTabs1.Amount = 12;
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0)
                {
                    mTabs1.Caption = "Pawn Goods;Extentions;Redeems;Reversals;Purchases;Petty Cash;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                    mTabs1.Amount = 10;
                }
                if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0)
                {
                    mTabs1.Caption = "Pawn Goods;Extentions;Redeems;Reversals;Purchases;Petty Cash;Sales;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                    mTabs1.Amount = 11;
                }
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1)
                {
                    mTabs1.Caption = "Pawn Goods;Extentions;Redeems;Reversals;Purchases;Petty Cash;Layby;Bank;Redeem Over/Under;Unknown Over/Under;Summary";
                    mTabs1.Amount = 11;
                }
            }
            else
            {
                // Retail has no pawn tabs, so Purchases is tab 1 and the list holds at most seven
                // tabs, with Summary last.
                mTabs1.Caption = "Purchases;Petty Cash;Sales;Layby;Bank;Unknown Over/Under;Summary";
                mTabs1.Amount = 7;
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0)
                {
                    // Five tabs: Purchases, Petty Cash, Bank, Unknown Over/Under and Summary.
                    mTabs1.Caption = "Purchases;Petty Cash;Bank;Unknown Over/Under;Summary";
                    mTabs1.Amount = 5;
                }
                if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0)
                {
                    mTabs1.Caption = "Purchases;Petty Cash;Sales;Bank;Unknown Over/Under;Summary";
                    mTabs1.Amount = 6;
                }
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1)
                {
                    mTabs1.Caption = "Purchases;Petty Cash;Layby;Bank;Unknown Over/Under;Summary";
                    mTabs1.Amount = 6;
                }
            }

            // Without coin counting, the coin grid is hidden and the line grid and tabs move left
            // into its space, taking on its width.
            if (PawnCommon.PWN.PawnDailyCashShowCoin == 0)
            {
                label3.Visible = false;
                mCloseCash.Visible = false;
                mtGrid.Visible = false;
                // Point is a struct, so each location is copied, changed and assigned back.
                // Writing to mGrid1.Location.X directly would not compile, because it would change
                // a temporary copy.
                Point a = mtGrid.Location, b = mGrid1.Location, c = mTabs1.Location;
                b.X = a.X;
                c.X = a.X;
                // The line grid also takes over the coin grid's width: with the sizes set in
                // InitializeComponent this is 712 + 143 = 855. The tab strip keeps its own width
                // and only moves left.
                int w = mGrid1.Width + mtGrid.Width;
                mGrid1.Width = w;
                mGrid1.Location = b;
                mTabs1.Location = c;
            }

            // Without per-user floats the selector is hidden. LoadStaff still fills it with
            // terminals, and SalesKey is only read where CashFloatUser is 1.
            if (Common.GLD.CashFloatUser == 0)
            {
                label7.Visible = false;
                mSalesPer.Visible = false;
            }

            // CashBalance starts at 0 and is set to the opening float each time List rebuilds the
            // day from transactions.
            CashBalance = 0;
            LoadFlg = 0;
        }

        /// <summary>
        /// The key is recorded even while loading, so later queries use the initial selection.
        /// </summary>
        void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Because of ValueMember, SelectedValue holds the company key. It is null while
            // nothing is selected, and in that case the previous key is kept.
            ComboBox mCmp = sender as ComboBox;
            if (mCmp.SelectedValue != null)
            {
                string semp = mCmp.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(semp);
            }

            if (LoadFlg == 1)
                return;
            // Clearing here keeps counts and lines listed for the old company from being saved
            // under the new key.
            Clear(0);
        }

        void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // BrnKey 0 is the all-branches entry. The loaders read it as no branch filter, and
            // Save refuses it.
            ComboBox mBrn = sender as ComboBox;
            if (mBrn.SelectedValue != null)
            {
                string semp = mBrn.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(semp);
            }

            if (LoadFlg == 1)
                return;

            // The cashier list depends on the branch, so it is rebuilt when the branch changes in
            // per-user mode.
            if (Common.PRG.PrgType == "RETAIL" && Common.GLD.CashFloatUser == 1)
                LoadStaff();
            // Clears after the cashier list is rebuilt, so lines listed for another branch are not
            // left on screen.
            Clear(0);
        }

        void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the company combo, applied to the region key.
            ComboBox mRgn = sender as ComboBox;
            if (mRgn.SelectedValue != null)
            {
                string semp = mRgn.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(semp);
            }

            if (LoadFlg == 1)
                return;
            Clear(0);
        }

        void mDate_ValueChanged(object sender, System.EventArgs e)
        {
            // Only the From picker is wired to this handler. Changing the To date leaves the
            // current listing and totals in place.
            Clear(0);
        }

        /// <summary>
        /// how 0 also zeroes the thirteen count cells, returns to tab 1 and empties the shared
        /// lines and totals. Any other value only clears the grid and the two totals.
        /// </summary>
        public void Clear(int how)
        {
            if (how == 0)
            {
                // Rows 0 to 12 hold the IOU, MIS and denomination counts in the order set up in
                // mtGrid_FirstDraw.
                mtGrid.set_CellValue(0, 1, 0);
                mtGrid.set_CellValue(1, 1, 0);
                mtGrid.set_CellValue(2, 1, 0);
                mtGrid.set_CellValue(3, 1, 0);
                mtGrid.set_CellValue(4, 1, 0);
                mtGrid.set_CellValue(5, 1, 0);
                mtGrid.set_CellValue(6, 1, 0);
                mtGrid.set_CellValue(7, 1, 0);
                mtGrid.set_CellValue(8, 1, 0);
                mtGrid.set_CellValue(9, 1, 0);
                mtGrid.set_CellValue(10, 1, 0);
                mtGrid.set_CellValue(11, 1, 0);
                mtGrid.set_CellValue(12, 1, 0);
                // The tab state goes back to the first tab, and CurRec goes back to 0, so Save no
                // longer sees a saved cash-up.
                CurTab = 1;
                CurRec = 0;
                mTabs1.SelectedTab = 1;
                // The loaders only append to these lists, so without clearing them a second List
                // would show every line and total twice.
                GlCommon.DCC.Clear();
                GlCommon.DCT.Clear();
            }
            // Zero totals make Export refuse until List runs again. If DCC is also empty, they
            // make Save write only the float row.
            mGrid1.ClearItems();
            GTot = 0;
            CTot = 0;
        }

        /// <summary>
        /// Row order here fixes the denomination of each row index, which Calc, save and reload
        /// use: 0 IOU, 1 MIS, 2 200 down to 12 10c.
        /// </summary>
        void mtGrid_FirstDraw(object sender, System.EventArgs e)
        {
            // Rows are added once, on the first draw. Clear later resets their counts without
            // adding rows again.
            mtGrid.AddItem("IOU");
            mtGrid.AddItem("MIS");
            mtGrid.AddItem("200");
            mtGrid.AddItem("100");
            mtGrid.AddItem("50");
            mtGrid.AddItem("20");
            mtGrid.AddItem("10");
            mtGrid.AddItem("5");
            mtGrid.AddItem("2");
            mtGrid.AddItem("1");
            mtGrid.AddItem("50c");
            mtGrid.AddItem("20c");
            mtGrid.AddItem("10c");
        }    

        /// <summary>
        /// Columns 6 and 7 are hidden. SetGrid puts the record key in column 6.
        /// </summary>
        void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
            mGrid1.set_ColumnWidth(6, 0);
            // SetGrid and SetSumary set widths only for columns 0 to 6, so column 7 stays at zero
            // width.
            mGrid1.set_ColumnWidth(7, 0);
        }
        
        void mTabs1_TabChange(object sender, AxTabsLib._DctTabsEvents_TabChangeEvent e)
        {
            // e.nNewTab uses the same 1-based numbering as CurTab, so SetGrid can compare it
            // directly with the mapped line types.
            CurTab = e.nNewTab;
            // Gold and pawn share one tab layout, so the same tab counts apply to both.
            if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
            {
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0)
                {
                    // Neither Sales nor Layby gives ten tabs, with summary at 10. Both gives 12,
                    // and one of them gives 11.
                    if (CurTab == 10)
                        SetSumary();
                    else
                        SetGrid();
                }
                else
                {
                    if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 1)
                    {
                        if (CurTab == 12)
                            SetSumary();
                        else
                            SetGrid();
                    }
                    else
                    {
                        if (CurTab == 11)
                            SetSumary();
                        else
                            SetGrid();
                    }
                }
            }
            else
            {
                // Retail has five, six or seven tabs on the same rule.
                if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0)
                {
                    if (CurTab == 5)
                        SetSumary();
                    else
                        SetGrid();
                }
                else
                {
                    if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 1)
                    {
                        if (CurTab == 7)
                            SetSumary();
                        else
                            SetGrid();
                    }
                    else
                    {
                        if (CurTab == 6)
                            SetSumary();
                        else
                            SetGrid();
                    }
                }
            }
        }

        void mtGrid_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
        }

        /// <summary>
        /// Selects the combo entries whose keys match the stored keys. An unmatched key leaves that
        /// combo as it was.
        /// </summary>
        private void SetCmpRgnBrn()
        {
            // Cn tracks the position in each list, which matches the combo index because the
            // combos are bound to these same lists. The loop does not stop at a match, so if keys
            // repeat, the last matching entry is selected.
            int Cn = 0;
            foreach (Companys au in Common.CMP)
            {
                if (au.CurCmpKey == CmpKey)
                    mCmp.SelectedIndex = Cn;
                Cn++;
            }
            Cn = 0;
            foreach (Regions ho in Common.RGN)
            {
                if (ho.Key == RgnKey)
                    mRgn.SelectedIndex = Cn;
                Cn++;
            }

            Cn = 0;
            foreach (Branchs br in Common.BRN)
            {
                if (br.Key == BrnKey)
                    mBrn.SelectedIndex = Cn;
                Cn++;
            }
        }

        void bList_Click(object sender, System.EventArgs e)
        {
            // dup becomes 1 when LoadMoney finds a saved cash-up for the date and location. With
            // the first level flag '1', no saved cash-up is looked up and the day is always
            // rebuilt from transactions. Save then deletes that day's dailycashup row before
            // inserting, so it replaces an earlier cash-up.
            int dup = 0;

            // Clear(0) also empties the shared line and total lists, so each listing starts from
            // nothing.
            Clear(0);
            // When the first level flag is not '1', a day that was already saved is shown from its
            // stored rows and saving is disabled.
            if (Common.Level[0] != '1')
            {
                // LoadMoney fills the coin counts, the text boxes, CurFloat and both lists from
                // the saved rows, and sets CurRec.
                dup = LoadMoney();
                if (dup == 1)
                    bSave.Enabled = false;
            }
            if (dup == 0)
            {
                // The opening float comes from, in order: the selected staff member's float
                // (per-user mode), the fixed configured float, or the balance saved by the
                // previous day's cash-up.
                if (Common.GLD.OpenCashFloat > 0)
                {
                    if (Common.GLD.CashFloatUser == 1)
                        CurFloat = Common.GetStaffCashFloat(SalesKey);
                    else
                        CurFloat = Common.GLD.OpenCashFloat;
                }
                else
                    CurFloat = GlCommon.GetCashFloatDailyBalance(mDateT.Value, CmpKey, RgnKey, BrnKey);
                // The text box shows the float with two decimals, but Calc uses CurFloat itself.
                mOpenCash.Text = CurFloat.ToString("#0.00");
                // The loaders below add to or take from CashBalance, starting from the float.
                CashBalance = CurFloat;
                GlCommon.DCC.Clear();
                // Order matters. Several loaders reset the shared running totals and later ones
                // add to them. Only some of them push a category total. Reordering moves amounts
                // between categories.
                LoadPawn();
                // Resets the totals and adds no category total. Its amounts carry into the next
                // call, so new renewals end up in the type 2 total.
                LoadNewPawnRenew();
                LoadPawnExt();
                // Adds no category total of its own. Its amounts are still in the running totals
                // when LoadPawnRed pushes the type 3 total.
                LoadPawnRenew();
                LoadPawnRed();
                LoadGlReversals();
                // Resets the totals. LoadPettyCash then adds to them and pushes the type 6 total.
                LoadGlPettyCash();
                LoadPettyCash();
                // Resets the totals. The GL, pawn and credit purchase loaders add to them, and
                // LoadPurchaseCrd pushes the type 5 total.
                LoadPurchase();
                LoadGlPurchase();
                LoadPawnPurchase();
                LoadPurchaseCrd();
                LoadBank();
                LoadRedOU();
                LoadUnknown();
                if (Common.GLD.DoesSales == 1)
                {
                    // Resets the totals. Pledge sales add to EFT and sales credits subtract;
                    // LoadSalesCrd pushes the type 7 total.
                    LoadSales();
                    LoadPledgeSales();
                    LoadSalesCrd();
                }
                if (Common.GLD.DoesLayBy == 1)
                    LoadLayBuy();
                // Save is enabled for a recomputed day, which undoes the disable left by an
                // earlier saved-day listing.
                bSave.Enabled = true;
            }
            // Clear(0) reset CurTab to 1, so the first tab's lines are shown.
            SetGrid();
            // Calc runs on both paths. For a saved day it recomputes the text boxes from the
            // reloaded totals, the reloaded coin counts and the stored float.
            Calc();
        }

        void bSave_Click(object sender, System.EventArgs e)
        {
            string semp, stDate, today, endDate;
            int bankkey;

            int flg = 0;

            // CurRec is set when List found a saved cash-up for this date, or after a successful
            // save. Either way, the day is not written twice.
            if (CurRec > 0)
            {
                Common.mMessageBox("The day has been captured so cannot be captured again.", "", 0);
                return;
            }
            // With nothing listed and no lines, only the next day's float row is written and the
            // cash-up tables are not touched.
            if ((GTot == 0) && (CTot == 0) && (GlCommon.DCC.Count == 0))
                flg = 1;

            // Key 0 stands for all branches. A float belongs to one branch, so it can only be
            // saved for a single branch.
            if (BrnKey == 0)
            {
                Common.mMessageBox("The Cash Float cannot be save for the Branch if it is ALL.", "", 0);
                return;
            }

            // A cash-up covers exactly one day, and the float row is dated the day after it.
            if (mDateF.Value != mDateT.Value)
            {
                Common.mMessageBox("The daily cash cannot be save for a date range.", "", 0);
                return;
            }

            // Reset so that a failure before the dailycashup insert leaves CurRec at 0 and Save
            // can be pressed again. A failure while writing the child rows leaves the new key in
            // CurRec, which blocks another attempt until the screen is cleared.
            CurRec = 0;
            // Commits any cell still being edited, so that the typed counts are included in the
            // insert.
            mtGrid.CommitEdit();
            mGrid1.CommitEdit();

            // This date-only string selects the day's earlier cash-up in the DELETE below. stDate
            // and endDate are the full date-time strings used in stored rows.
            today = MyTime.GetStringShortDate(mDateF.Value);

            stDate = MyTime.GetStringFullDateCurTime(mDateF.Value);
            // The float saved here is the opening float for the following day, so its date is the
            // cash-up date plus one.
            DateTime now = mDateF.Value;
            DateTime newDate = now.AddDays(1);
            endDate = MyTime.GetStringFullDateCurTime(newDate);

            //First need to update the cash float table with the day
            bankkey = GlCommon.GetCashFloatTermKey(111,newDate,CmpKey,RgnKey,BrnKey);
            if (bankkey > 0)
            {
                // The amount is the formatted balance text box's value, which holds two decimals,
                // written with a decimal point whatever the culture.
                semp = "UPDATE cashfloat SET CashFloat_Amount=" + Convert.ToDouble(mCashBal.Text).ToString(CultureInfo.InvariantCulture) + ",CashFloat_Desc='" + SqlText(Common.GetBranchName(BrnKey)) + "' WHERE CashFloat_UKey=" + bankkey.ToString();
                // WriteToDBUp signals failure with -1. The save stops before any cash-up row is
                // touched.
                if (DbApi.WriteToDBUp(semp) == -1)
                    return;
            }
            else
            {
                semp = "INSERT INTO cashfloat (CashFloat_Date,CashFloat_StationNo,CashFloat_Amount,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey,CashFloat_BrnKey,CashFloat_Desc) " +
                               "VALUES ('" + endDate + "',111," + Convert.ToDouble(mCashBal.Text).ToString(CultureInfo.InvariantCulture) + ",1," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ",'" + SqlText(Common.GetBranchName(BrnKey)) + "')";
                // WriteToDBIns returns the new key, and 0 is taken as failure.
                if (DbApi.WriteToDBIns(semp, "cashfloat") == 0)
                    return;
            }

            if (flg != 1)
            {
                // Any earlier cash-up for the same day and branch is removed before the insert, to
                // keep one row per day.
                semp = "DELETE FROM dailycashup WHERE DATE(DailyCashUp_Date)='" + today + "' AND DailyCashUp_CmpKey=" + CmpKey.ToString() + " AND DailyCashUp_RgnKey=" + RgnKey.ToString() + " AND DailyCashUp_BrnKey=" + BrnKey.ToString();
                // If the delete fails, nothing more is written, but the float row above is already
                // saved.
                if (DbApi.WriteToDBUp(semp) == -1)
                    return;

                semp = "INSERT INTO dailycashup (DailyCashUp_Date,DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_200,DailyCashUp_100,DailyCashUp_50,DailyCashUp_20," +
                       "DailyCashUp_10,DailyCashUp_5,DailyCashUp_2,DailyCashUp_1,DailyCashUp_05,DailyCashUp_02,DailyCashUp_01,DailyCashUp_Reading1," +
                       "DailyCashUp_Reading2,DailyCashUp_Reading3,DailyCashUp_Reading4,DailyCashUp_Reading5,DailyCashUp_Reading6,DailyCashUp_OpFloat," +
                       "DailyCashUp_ClFloat,DailyCashUp_DayTot,DailyCashUp_ActBal,DailyCashUp_WorkStationKey,DailyCashUp_Status,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey) " +
                       "VALUES ('" + stDate + "'," + mtGrid.get_CellValue(0, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(1, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(2, 1).ToString(CultureInfo.InvariantCulture) + "," +
                             mtGrid.get_CellValue(3, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(4, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(5, 1).ToString(CultureInfo.InvariantCulture) + "," +
                             mtGrid.get_CellValue(6, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(7, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(8, 1).ToString(CultureInfo.InvariantCulture) + "," +
                             mtGrid.get_CellValue(9, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(10, 1).ToString(CultureInfo.InvariantCulture) + "," + mtGrid.get_CellValue(11, 1).ToString(CultureInfo.InvariantCulture) + "," +
                             mtGrid.get_CellValue(12, 1).ToString(CultureInfo.InvariantCulture) + ",0,0,0,0,0,0," + Convert.ToDouble(mOpenCash.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mCloseCash.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mDailyTot.Text).ToString(CultureInfo.InvariantCulture) + "," +
                             Convert.ToDouble(mCashBal.Text).ToString(CultureInfo.InvariantCulture) + ",111,0," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ")";
                // The new key links the data and total rows written below. A result of 0 means the
                // insert failed, and the method stops before writing child rows.
                CurRec = DbApi.WriteToDBIns(semp, "dailycashup");
                if (CurRec == 0)
                    return;

                // One row is written for each listed line. Pos is stored as 0 here. The payment
                // and salesperson go in as the code and staff key that LoadGrid reads back.
                foreach(DailyCont da in GlCommon.DCC)
                {
                    semp = "INSERT INTO dailycashupdata (DailyCashUpData_DailyKey,DailyCashUpData_DockNo,DailyCashUpData_StCode,DailyCashUpData_Desc,DailyCashUpData_Amount,DailyCashUpData_HowPaid," +
                        "DailyCashUpData_SalesPerson,DailyCashUpData_Type,DailyCashUpData_Pos,DailyCashUpData_Date,DailyCashUpData_AmountGiven) VALUES (" +
                        CurRec.ToString() + ",'" + SqlText(da.DocketNo) + "','" + SqlText(da.StockCode) + "','" + SqlText(da.Description) + "'," + da.Amount.ToString(CultureInfo.InvariantCulture) + "," +
                        PayCode(da.HowPaid).ToString() + "," + StaffKey(da.SalesPerson).ToString() + "," + da.Type.ToString() + ",0,'" + stDate + "'," + da.AmountGiven.ToString(CultureInfo.InvariantCulture) + ")";
                    if (DbApi.WriteToDBUp(semp) == -1)
                        return;
                }

                // One row is written for each category total, so that a saved day can be reloaded
                // without running the queries again.
                foreach (DailyContTot da in GlCommon.DCT)
                {
                    semp = "INSERT INTO dailycashuptotal (DailyCashUpTotal_DailyKey,DailyCashUpTotal_Type,DailyCashUpTotal_Cash," +
                                  "DailyCashUpTotal_Eft,DailyCashUpTotal_Card,DailyCashUpTotal_Acc,DailyCashUpTotal_Cheque,DailyCashUpTotal_NoEntries,DailyCashUpTotal_AmtGiven) VALUES (" +
                        CurRec.ToString() + "," + da.Type.ToString() + "," + da.TotCash.ToString(CultureInfo.InvariantCulture) + "," + da.TotEft.ToString(CultureInfo.InvariantCulture) + "," +
                            da.TotCard.ToString(CultureInfo.InvariantCulture) + "," + da.TotAcc.ToString(CultureInfo.InvariantCulture) + "," + da.TotCheque.ToString(CultureInfo.InvariantCulture) + "," + da.NoEntries.ToString() + "," + da.TotAmtG.ToString(CultureInfo.InvariantCulture) + ")";
                    if (DbApi.WriteToDBUp(semp) == -1)
                        return;
                }
                // The message appears only when the full cash-up was written, not after a
                // float-only save.
                Common.mMessageBox("Cashup Completed.", "", 0);
            }
            // Clears the screen after saving, and also after a float-only save; List must be
            // pressed again to see the day.
            Clear(0);
        }

        /// <summary>
        /// Escapes text for MySQL string literals. Null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// The payment code a saved line stores and LoadGrid reads back: 0 Cash (or none), 1 Card,
        /// 2 Cheque, 3 EFT, 4 ACC.
        /// </summary>
        internal static int PayCode(string howPaid)
        {
            // Both "Card", used by layby and reloaded lines, and "Credit Card", used by the pawn,
            // purchase and sales loaders, are stored as 1. Lines with an empty payment, such as
            // petty cash and cashbook rows, fall through to 0.
            if (howPaid == "Card" || howPaid == "Credit Card")
                return 1;
            if (howPaid == "Cheque")
                return 2;
            if (howPaid == "EFT")
                return 3;
            if (howPaid == "ACC")
                return 4;
            return 0;
        }

        /// <summary>
        /// The staff key a saved line stores for the salesperson name it shows; LoadGrid joins it
        /// back to the name. 0 when no staff member has that name.
        /// </summary>
        internal static int StaffKey(string salesPerson)
        {
            // Names in Common.STF are compared as stored there, joined with one space the way the
            // loaders join decrypted names. The first match wins. An empty SalesPerson never
            // matches, since the joined name always contains the space.
            foreach (Staff stf in Common.STF)
                if (stf.Name + " " + stf.Surname == salesPerson)
                    return stf.Key;
            return 0;
        }

        public void bClose_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, whose handler reloads the branches.
            Close();
        }

        void bExport_Click(object sender, EventArgs e)
        {
            // Both totals must be non-zero before exporting. A day whose totals come to exactly
            // zero is treated the same as one that has not been listed.
            if ((GTot == 0) || (CTot == 0))
            {
                Common.mMessageBox("Please list the data.", "", 0);
                return;
            }
            // When coin counting is hidden, a report form is opened instead of writing a CSV file.
            if (PawnCommon.PWN.PawnDailyCashShowCoin == 0)
                CsvExport();
            else
                ExportGrids();
        }

        void CsvExport()
        {
            Form pform;
            // The report form gets a title built from the opening float and cash balance texts as
            // they stand on screen; no file is written here.
            pform = new Gold.DailyCashControlReport("Daily Chash Up Opening Cash Float R" + mOpenCash.Text +
                                                     " Closing Cash Float R" + mCashBal.Text);
            DispResolution.OpenFormCenter(pform);
        }

        void ExportGrids()
        {
            string sLine;
            DateTime date = DateTime.Now;
            // The header uses day/month/year with a colon in the time. The file name replaces the
            // slashes and the colon with spaces, since Windows file names cannot contain them.
            string datestr = date.ToString("dd/MM/yyyy HH:mm");
            string filename = date.ToString("dd MM yyyy HH mm");
            filename = "Export " + filename + ".csv";
            string ReportHeader = "Daily Cash up for " + datestr;
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            // This is only the proposed name. Only the path chosen in the dialog is used.
            SaveFileDialog1.FileName = filename;

            SaveFileDialog1.Filter = "Export files (*.csv) | *.csv";

            if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = SaveFileDialog1.FileName;

                // Eight steps: seven tab sections and the summary.
                mProgress.MaxValue = 8;

                // The using block closes the file even if writing a section throws.
                using (StreamWriter Writer = new StreamWriter(fileName))
                {
                    Writer.Write(ReportHeader);
                    sLine = "\r\n";
                    Writer.Write(sLine);
                    // Export steps CurTab through fixed values and rebuilds mGrid1 for each one.
                    // The section titles follow the gold/pawn tab numbering. The grid is left
                    // showing the summary afterwards.
                    CurTab = 1;
                    // SetGrid reads CurTab, so the tab number is set before each rebuild. The
                    // visible tab strip does not move.
                    SetGrid();
                    mProgress.Value = 1;
                    // A tab that holds only its six total rows has no lines, so it is left out of
                    // the file. More than six rows means at least one transaction line.
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nPawn\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    CurTab = 2;
                    SetGrid();
                    mProgress.Value = 2;
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nExternsions\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    CurTab = 3;
                    SetGrid();
                    mProgress.Value = 3;
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nRedeems\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    // The sections are visited as tabs 1, 2, 3, 6, 4, 5 and 7. Each is written
                    // only when its grid passes the six-row test.
                    CurTab = 6;
                    SetGrid();
                    mProgress.Value = 4;
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nSales\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    CurTab = 4;
                    SetGrid();
                    mProgress.Value = 5;
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nPurchases\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    CurTab = 5;
                    SetGrid();
                    mProgress.Value = 6;
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nPetty Cash\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    CurTab = 7;
                    SetGrid();
                    mProgress.Value = 7;
                    if (mGrid1.ItemCount() > 6)
                    {
                        sLine = "\r\nLay by\r\n";
                        Writer.Write(sLine);
                        Common.ExportGrid(mGrid1, Writer);
                    }
                    sLine = "\r\nSummary\r\n";
                    Writer.Write(sLine);
                    // SetSumary ignores CurTab. The value is only set so that the tab state
                    // matches the summary being shown.
                    CurTab = 8;
                    SetSumary();
                    // The summary section has no row-count test, so it is always written.
                    Common.ExportGrid(mGrid1, Writer);
                    mProgress.Value = 8;
                    Common.mMessageBox("Daily Cash Control Exported", "", 0);
                }
            }
        }

        void bPrint_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Works out the day total from the stored category totals and, when coins are shown, the
        /// counted till. The closing till is the counted cash plus the opening float. The actual
        /// cash balance is the closing till plus the day total.
        /// </summary>
        void Calc()
        {
            double amt = 0, amt2 = 0, cardamt = 0, cashamt = 0, eftamt = 0, cheqamt = 0, accamt = 0, extsm = 0;

            // GTot is rebuilt from zero on every call, so running Calc twice does not double it.
            GTot = 0;
            foreach (DailyContTot da in GlCommon.DCT)
            {
                cardamt = da.TotCard;
                cashamt = da.TotCash;
                eftamt = da.TotEft;
                cheqamt = da.TotCheque;
                accamt = da.TotAcc;
                // Types 1, 2, 5 and 6 are money paid out, so each of their totals lowers the day
                // total by its size, whatever its sign. Adding a negative value and subtracting a
                // positive one both do this. For example, a cash total of -300 or of 300 each
                // lowers GTot by 300.
                if (da.Type == 1 || da.Type == 2 || da.Type == 5 || da.Type == 6)
                {//Minus from the day totals
                    if (cashamt < 0)
                        GTot += cashamt;
                    else
                        GTot -= cashamt;
                    if (eftamt < 0)
                        GTot += eftamt;
                    else
                        GTot -= eftamt;
                    if (cheqamt < 0)
                        GTot += cheqamt;
                    else
                        GTot -= cheqamt;
                    if (accamt < 0)
                        GTot += accamt;
                    else
                        GTot -= accamt;
                    if (cardamt < 0)
                        GTot += cardamt;
                    else
                        GTot -= cardamt;

                }
                else
                {
                    GTot += cashamt;
                    GTot += eftamt;
                    GTot += cheqamt;
                    GTot += accamt;
                    GTot += cardamt;
                }
            }
            // Turns the denomination counts into a money value. IOU and MIS rows count at face
            // value; the rest are multiplied by the note or coin value. For example, 3 x 200,
            // 4 x 20 and 5 x 50c give 600 + 80 + 2.50 = 682.50.
            if (PawnCommon.PWN.PawnDailyCashShowCoin == 1)
            {
                amt2 = mtGrid.get_CellValue(0, 1);
                amt += amt2;
                amt2 = mtGrid.get_CellValue(1, 1);
                amt += amt2;
                amt2 = mtGrid.get_CellValue(2, 1);
                amt += amt2 * 200;
                amt2 = mtGrid.get_CellValue(3, 1);
                amt += amt2 * 100;
                amt2 = mtGrid.get_CellValue(4, 1);
                amt += amt2 * 50;
                amt2 = mtGrid.get_CellValue(5, 1);
                amt += amt2 * 20;
                amt2 = mtGrid.get_CellValue(6, 1);
                amt += amt2 * 10;
                amt2 = mtGrid.get_CellValue(7, 1);
                amt += amt2 * 5;
                amt2 = mtGrid.get_CellValue(8, 1);
                amt += amt2 * 2;
                amt2 = mtGrid.get_CellValue(9, 1);
                amt += amt2;
                amt2 = mtGrid.get_CellValue(10, 1);
                amt += (amt2 * 0.5);
                amt2 = mtGrid.get_CellValue(11, 1);
                amt += (amt2 * 0.2);
                amt2 = mtGrid.get_CellValue(12, 1);
                amt += (amt2 * 0.1);
            }
            // The opening float is added once, after the loop, so the closing till is counted cash
            // plus float.
            amt += CurFloat;
            GTot += extsm;

            // With coins hidden, amt is just CurFloat here. The closing till then shows the
            // opening float, and the balance is the float plus the day total.
            mCloseCash.Text = amt.ToString("#0.00");
            mDailyTot.Text = GTot.ToString("#0.00");

            // CTot is read back from the text box, so it is the day total rounded to two decimals.
            // The cash balance is built from that rounded value. Example: closing 1682.50 and day
            // total -420.00 give a balance of 1262.50.
            CTot = Convert.ToDouble(mDailyTot.Text);
            mCashBal.Text = ((amt + CTot)).ToString("#0.00");
        }

        ////////Loading data functions////////////
        void LoadPawn()
        {
            // q numbers the rows: after q++, q - 1 is the current row's 1-based position. It
            // drives the progress meter and becomes the line's Pos.
            int q = 1, amt1, staffkey, uKey;
            double amt = 0, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            NoEntries = 0;
            DateTime currdate;

            DataTable dt = new DataTable();
            // As the first loader, it starts every running total from zero.
            totcash = totcard = totch = toteft = totac = 0;

            // Branch key 0 means all branches of the region, so the branch filter is left out.
            if (BrnKey == 0)
                semp = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoods_MPay,Staff_Name,Staff_Surname,PawnGoods_Date,PawnGoods_StaffKey FROM pawngoodsdata,pawngoods LEFT OUTER JOIN staff ON PawnGoods_StaffKey=Staff_UKey " +
                       "WHERE PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnGoods_Status IN (0,2) AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND DATE(PawnGoods_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnGoods_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoods_MPay,Staff_Name,Staff_Surname,PawnGoods_Date,PawnGoods_StaffKey FROM pawngoodsdata,pawngoods LEFT OUTER JOIN staff ON PawnGoods_StaffKey=Staff_UKey " +
                       "WHERE PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnGoods_Status IN (0,2) AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " AND DATE(PawnGoods_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnGoods_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            
            // One row per pledge item. The join to pawngoodsdata returns each item with its given
            // amount, and only pledges with status 0 or 2 are taken.
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                DocNo = dr["PawnGoods_Number"].ToString();
                Code = dr["PawnGoodsData_ItemCode"].ToString();
                Desc = dr["PawnGoodsData_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PawnGoods_Date"]);
                double qty = Convert.ToDouble(dr["PawnGoodsData_Qty"].ToString());
                amt = Convert.ToDouble(dr["PawnGoodsData_GivenAmt"].ToString());
                staffkey = Convert.ToInt32(dr["PawnGoods_StaffKey"].ToString());
                uKey = Convert.ToInt32(dr["PawnGoods_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PawnGoods_MPay"].ToString());
                // Pawn payment codes are 0 Cash, 1 EFT, 2 Credit Card, 3 Cheque and 4 ACC. A code
                // outside 0 to 4 leaves HowPaid as it was for the previous row.
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                // Staff names are stored encrypted. A staff key of 0 means none, so the name is
                // left blank.
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                // The totals are split by payment code: 0 cash, 1 EFT, 2 card, 3 cheque, 4
                // account. Only the cash part changes CashBalance.
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    toteft += amt + amt2;
                if (amt1 == 2)
                    totcard += amt + amt2;
                if (amt1 == 3)
                    totch += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                // Type 1 places the line on the first tab, and Pos is its position in this result.
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 1, Date = currdate, Pos = q - 1 });
            }
            // Pledges pay cash out, so their cash lowers the balance.
            CashBalance -= totcash;
            // NoEntries in this total counts pledge item rows, not pledges.
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 1, NoEntries = NoEntries });
        }

        /// <summary>
        /// Reads the same pledge and item columns as LoadPawn, but for pledges with status 1, and
        /// files each item under type 2 beside extensions.
        /// </summary>
        void LoadNewPawnRenew()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt = 0, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoods_MPay,Staff_Name,Staff_Surname,PawnGoods_Date,PawnGoods_StaffKey FROM pawngoodsdata,pawngoods LEFT OUTER JOIN staff ON PawnGoods_StaffKey=Staff_UKey " +
                       "WHERE PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnGoods_Status=1 AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND DATE(PawnGoods_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnGoods_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoods_MPay,Staff_Name,Staff_Surname,PawnGoods_Date,PawnGoods_StaffKey FROM pawngoodsdata,pawngoods LEFT OUTER JOIN staff ON PawnGoods_StaffKey=Staff_UKey " +
                       "WHERE PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnGoods_Status=1 AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " AND DATE(PawnGoods_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnGoods_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["PawnGoods_Number"].ToString();
                Code = dr["PawnGoodsData_ItemCode"].ToString();
                Desc = dr["PawnGoodsData_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PawnGoods_Date"]);
                double qty = Convert.ToDouble(dr["PawnGoodsData_Qty"].ToString());
                amt = Convert.ToDouble(dr["PawnGoodsData_GivenAmt"].ToString());
                staffkey = Convert.ToInt32(dr["PawnGoods_StaffKey"].ToString());
                uKey = Convert.ToInt32(dr["PawnGoods_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PawnGoods_MPay"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    toteft += amt + amt2;
                if (amt1 == 2)
                    totcard += amt + amt2;
                if (amt1 == 3)
                    totch += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 2, Date = currdate, Pos = q - 1 });
            }
            // Cash here lowers the balance in the same way as new pledges.
            CashBalance -= totcash;
        }

        /// <summary>
        /// Lists purchase items with status below 2 under type 5, each at price times quantity plus
        /// VAT.
        /// </summary>
        void LoadPurchase()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt;
            double vat = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT Purchases_UKey,Purchases_Number,Purchases_Date,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price,PurchaseData_VatInd, Purchases_PayMethod,Staff_Name,Staff_Surname,Purchases_SalesKey FROM purchasedata,purchases " +
                       "LEFT OUTER JOIN staff ON Purchases_SalesKey=Staff_UKey " +
                       "WHERE Purchases_UKey=PurchaseData_PurKey AND Purchases_Status<2 AND Purchases_CmpKey=" + CmpKey.ToString() + " AND Purchases_RgnKey = " + RgnKey.ToString() + " AND DATE(Purchases_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(Purchases_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT Purchases_UKey,Purchases_Number,Purchases_Date,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price,PurchaseData_VatInd, Purchases_PayMethod,Staff_Name,Staff_Surname,Purchases_SalesKey FROM purchasedata,purchases " +
                       "LEFT OUTER JOIN staff ON Purchases_SalesKey=Staff_UKey " +
                       "WHERE Purchases_UKey=PurchaseData_PurKey AND Purchases_Status<2 AND Purchases_CmpKey=" + CmpKey.ToString() + " AND Purchases_RgnKey = " + RgnKey.ToString() + " AND Purchases_BrnKey = " + BrnKey.ToString() + " AND DATE(Purchases_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(Purchases_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            // In retail per-user float mode only this staff member's purchases are counted, to
            // match a per-user float.
            if (Common.PRG.PrgType == "RETAIL" && Common.GLD.CashFloatUser == 1)
                semp += " AND Purchases_SalesKey=" + SalesKey.ToString();
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["Purchases_Number"].ToString();
                Code = dr["PurchaseData_StockCode"].ToString();
                Desc = dr["PurchaseData_StockName"].ToString();
                currdate = Convert.ToDateTime(dr["Purchases_Date"]);
                double qty = Convert.ToDouble(dr["PurchaseData_Qty"].ToString());
                amt = Convert.ToDouble(dr["PurchaseData_Price"].ToString());
                int vattype = Convert.ToInt32(dr["PurchaseData_VatInd"].ToString());
                // Price times quantity, then VAT at the rate picked by the indicator. An indicator
                // outside 0-3 keeps the VAT from the previous line.
                amt *= qty;
                if (vattype == 0)
                    vat = amt * GlCommon.GLP.VatRate1 / 100;
                if (vattype == 1)
                    vat = amt * GlCommon.GLP.VatRate2 / 100;
                if (vattype == 2)
                    vat = amt * GlCommon.GLP.VatRate3 / 100;
                if (vattype == 3)
                    vat = amt * GlCommon.GLP.VatRate4 / 100;
                // Example: price 100 and quantity 3 give 300. With indicator 0 and a first rate of
                // 15, VAT is 45, and both the line and the totals take 345.
                amt += vat;

                staffkey = Convert.ToInt32(dr["Purchases_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["Purchases_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["Purchases_PayMethod"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                // The totals grow here, but this method changes neither CashBalance nor DCT. The
                // purchase loaders after it continue from these totals.
                if (amt1 == 0)
                    totcash += amt;
                if (amt1 == 1)
                    toteft += amt;
                if (amt1 == 2)
                    totcard += amt;
                if (amt1 == 3)
                    totch += amt;
                if (amt1 == 4)
                    totac += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 5, Date = currdate, Pos = q - 1 });
            }
        }

        /// <summary>
        /// Adds pawn purchase items with status 0 to the purchase totals without resetting them.
        /// There is no quantity, so each line is the item cost.
        /// </summary>
        void LoadPawnPurchase()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt;
            double vat = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();

            if (BrnKey == 0)
                semp = "SELECT PawnPurchases_UKey,PawnPurchases_Number,PawnPurchases_Date,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost,PawnPurchases_VatInd, PawnPurchases_PayMethod,Staff_Name,Staff_Surname,PawnPurchases_SalesKey FROM pawnpurchasedata,pawnpurchases " +
                       "LEFT OUTER JOIN staff ON PawnPurchases_SalesKey=Staff_UKey " +
                       "WHERE PawnPurchases_UKey=PawnPurchaseData_PurKey AND PawnPurchases_Status=0 AND PawnPurchases_CmpKey=" + CmpKey.ToString() + " AND PawnPurchases_RgnKey = " + RgnKey.ToString() + " AND DATE(PawnPurchases_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnPurchases_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PawnPurchases_UKey,PawnPurchases_Number,PawnPurchases_Date,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost,PawnPurchases_VatInd, PawnPurchases_PayMethod,Staff_Name,Staff_Surname,PawnPurchases_SalesKey FROM pawnpurchasedata,pawnpurchases " +
                       "LEFT OUTER JOIN staff ON PawnPurchases_SalesKey=Staff_UKey " +
                       "WHERE PawnPurchases_UKey=PawnPurchaseData_PurKey AND PawnPurchases_Status=0 AND PawnPurchases_CmpKey=" + CmpKey.ToString() + " AND PawnPurchases_RgnKey = " + RgnKey.ToString() + " AND PawnPurchases_BrnKey = " + BrnKey.ToString() + " AND DATE(PawnPurchases_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnPurchases_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["PawnPurchases_Number"].ToString();
                Code = dr["PawnPurchaseData_Code"].ToString();
                Desc = dr["PawnPurchaseData_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PawnPurchases_Date"]);
                amt = Convert.ToDouble(dr["PawnPurchaseData_Cost"].ToString());
                // When purchase prices already include VAT, no VAT is added; otherwise the rate is
                // chosen by the VAT indicator 0-3.
                if (Common.GLD.PurVatInc == 0)
                {
                    int vattype = Convert.ToInt32(dr["PawnPurchases_VatInd"].ToString());
                    if (vattype == 0)
                        vat = amt * GlCommon.GLP.VatRate1 / 100;
                    if (vattype == 1)
                        vat = amt * GlCommon.GLP.VatRate2 / 100;
                    if (vattype == 2)
                        vat = amt * GlCommon.GLP.VatRate3 / 100;
                    if (vattype == 3)
                        vat = amt * GlCommon.GLP.VatRate4 / 100;
                }
                else
                {
                    vat = 0;
                }
                staffkey = Convert.ToInt32(dr["PawnPurchases_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["PawnPurchases_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PawnPurchases_PayMethod"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + vat;
                if (amt1 == 1)
                    toteft += amt + vat;
                if (amt1 == 2)
                    totcard += amt + vat;
                if (amt1 == 3)
                    totch += amt + vat;
                if (amt1 == 4)
                    totac += amt + vat;
                // The line shows the cost before VAT, while the totals include VAT.
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 5, Date = currdate, Pos = q - 1 });
            }
        }

        /// <summary>
        /// Adds purchase credit items, with VAT, to the same running totals as the purchases loaded
        /// before it, then pushes the single type 5 total.
        /// </summary>
        void LoadPurchaseCrd()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt;
            double vat = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();

            if (BrnKey == 0)
                semp = "SELECT PurchaseCredit_UKey,PurchaseCredit_Number,PurchaseCreditData_StockCode,PurchaseCreditData_StockName,PurchaseCreditData_Qty,PurchaseCredit_Date,PurchaseCreditData_Price,PurchaseCredit_VatInd,PurchaseCredit_PayMethod,Staff_Name,Staff_Surname,PurchaseCredit_RepKey FROM purchasecreditdata,purchasecredit " +
                       "LEFT OUTER JOIN staff ON PurchaseCredit_RepKey=Staff_UKey " +
                       "WHERE PurchaseCredit_UKey=PurchaseCreditData_PurKey AND PurchaseCredit_CmpKey=" + CmpKey.ToString() + " AND PurchaseCredit_RgnKey = " + RgnKey.ToString() + " AND DATE(PurchaseCredit_Date) >='" + MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PurchaseCredit_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PurchaseCredit_UKey,PurchaseCredit_Number,PurchaseCreditData_StockCode,PurchaseCreditData_StockName,PurchaseCreditData_Qty,PurchaseCredit_Date,PurchaseCreditData_Price,PurchaseCredit_VatInd,PurchaseCredit_PayMethod,Staff_Name,Staff_Surname,PurchaseCredit_RepKey FROM purchasecreditdata,purchasecredit " +
                       "LEFT OUTER JOIN staff ON PurchaseCredit_RepKey=Staff_UKey " +
                       "WHERE PurchaseCredit_UKey=PurchaseCreditData_PurKey AND PurchaseCredit_CmpKey=" + CmpKey.ToString() + " AND PurchaseCredit_RgnKey = " + RgnKey.ToString() + " AND PurchaseCredit_BrnKey = " + BrnKey.ToString() + " AND DATE(PurchaseCredit_Date) >='" + MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PurchaseCredit_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            // Filtered through the joined staff key, so credits with no staff row are left out in
            // this mode.
            if (Common.PRG.PrgType == "RETAIL" && Common.GLD.CashFloatUser == 1)
                semp += " AND Staff_UKey=" + SalesKey.ToString();
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["PurchaseCredit_Number"].ToString();
                Code = dr["PurchaseCreditData_StockCode"].ToString();
                Desc = dr["PurchaseCreditData_StockName"].ToString();
                currdate = Convert.ToDateTime(dr["PurchaseCredit_Date"]);
                double qty = Convert.ToDouble(dr["PurchaseCreditData_Qty"].ToString());
                amt = Convert.ToDouble(dr["PurchaseCreditData_Price"].ToString());
                int vattype = Convert.ToInt32(dr["PurchaseCredit_VatInd"].ToString());
                // Price times quantity, then VAT by indicator, as in LoadPurchase.
                amt *= qty;
                if (vattype == 0)
                    vat = amt * GlCommon.GLP.VatRate1 / 100;
                if (vattype == 1)
                    vat = amt * GlCommon.GLP.VatRate2 / 100;
                if (vattype == 2)
                    vat = amt * GlCommon.GLP.VatRate3 / 100;
                if (vattype == 3)
                    vat = amt * GlCommon.GLP.VatRate4 / 100;

                staffkey = Convert.ToInt32(dr["PurchaseCredit_RepKey"].ToString());
                uKey = Convert.ToInt32(dr["PurchaseCredit_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PurchaseCredit_PayMethod"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + vat;
                if (amt1 == 1)
                    toteft += amt + vat;
                if (amt1 == 2)
                    totcard += amt + vat;
                if (amt1 == 3)
                    totch += amt + vat;
                if (amt1 == 4)
                    totac += amt + vat;
                
                // The line amount is before VAT, while the totals include it.
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 5, Date = currdate, Pos = q - 1 });
            }
            // The totals were not reset here, so the type 5 total holds the plain, GL and pawn
            // purchases loaded before it as well as credits.
            CashBalance -= totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 5, NoEntries = NoEntries });
        }

        /// <summary>
        /// Starts the sales totals from zero. Each invoice line has the invoice discount and
        /// deposit spread over the invoice's lines, and VAT added.
        /// </summary>
        void LoadSales()
        {
            int q = 1, amt1, staffkey, uKey, invcnt;
            double amt, qty, disc, dep;
            double vat = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc, pBatchId;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT Sales_UKey,Sales_Number,PosTrans_BatchID,InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_Qty,InvoiceData_Price,Sales_VatInd,Sales_Date, Sales_Discount,Sales_Deposit,Sales_PayMeth,Staff_Name,Staff_Surname,Sales_SalesKey FROM invoicedata,sales " +
                       "LEFT OUTER JOIN staff ON Sales_SalesKey=Staff_UKey LEFT OUTER JOIN postrans ON PosTrans_UKey=Sales_PosTransKey " +
                       "WHERE Sales_UKey=InvoiceData_InvKey AND Sales_CmpKey=" + CmpKey.ToString() + " AND Sales_RgnKey = " + RgnKey.ToString() + " AND DATE(Sales_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(Sales_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT Sales_UKey,Sales_Number,PosTrans_BatchID,InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_Qty,InvoiceData_Price,Sales_VatInd,Sales_Date, Sales_Discount,Sales_Deposit,Sales_PayMeth,Staff_Name,Staff_Surname,Sales_SalesKey FROM invoicedata,sales " +
                       "LEFT OUTER JOIN staff ON Sales_SalesKey=Staff_UKey LEFT OUTER JOIN postrans ON PosTrans_UKey=Sales_PosTransKey " +
                       "WHERE Sales_UKey=InvoiceData_InvKey AND Sales_CmpKey=" + CmpKey.ToString() + " AND Sales_RgnKey = " + RgnKey.ToString() + " AND Sales_BrnKey = " + BrnKey.ToString() + " AND DATE(Sales_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(Sales_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            // In retail per-user mode, only sales by the selected cashier are counted.
            if (Common.PRG.PrgType == "RETAIL" && Common.GLD.CashFloatUser == 1)
                semp += " AND Sales_SalesKey=" + SalesKey.ToString();
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                DocNo = dr["Sales_Number"].ToString();
                pBatchId = dr["PosTrans_BatchID"].ToString();
                // A sale with no POS transaction gets an empty batch id from the outer join, since
                // DBNull converts to an empty string, so the docket stays the invoice number.
                if (pBatchId != "")
                    DocNo = DocNo + " " + pBatchId;
                Code = dr["InvoiceData_StockCode"].ToString();
                Desc = dr["InvoiceData_StockName"].ToString();
                currdate = Convert.ToDateTime(dr["Sales_Date"]);
                uKey = Convert.ToInt32(dr["Sales_UKey"].ToString());
                // The line count of the invoice sets the share of discount and deposit for each
                // line. It is looked up once per returned line.
                invcnt = DebtorsCommon.GetInvoiceDataCount(uKey);
                qty = Convert.ToDouble(dr["InvoiceData_Qty"].ToString());
                amt = Convert.ToDouble(dr["InvoiceData_Price"].ToString());
                disc = Convert.ToDouble(dr["Sales_Discount"].ToString());
                dep = Convert.ToDouble(dr["Sales_Deposit"].ToString());
                // The invoice-level discount is spread evenly over the invoice lines before
                // multiplying by the quantity. Example: price 100, discount 20 over 4 lines gives
                // 95 a unit.
                if (disc > 0)
                    amt -= disc / invcnt;
                int vattype = Convert.ToInt32(dr["Sales_VatInd"].ToString());
                amt *= (double)qty;
                if (vattype == 0)
                    vat = amt * GlCommon.GLP.VatRate1 / 100;
                if (vattype == 1)
                    vat = amt * GlCommon.GLP.VatRate2 / 100;
                if (vattype == 2)
                    vat = amt * GlCommon.GLP.VatRate3 / 100;
                if (vattype == 3)
                    vat = amt * GlCommon.GLP.VatRate4 / 100;
                // The deposit is spread the same way and taken off after VAT. Example: 95 x 2 =
                // 190, VAT at 15 gives 28.50, deposit 40 over 4 lines takes 10, so the line is
                // 208.50.
                if (dep > 0)
                    amt = amt + vat - dep / invcnt;
                else
                    amt += vat;

                staffkey = Convert.ToInt32(dr["Sales_SalesKey"].ToString());
                amt1 = Convert.ToInt32(dr["Sales_PayMeth"].ToString());
                // The invoice's payment list: 0 Cash, 1 Card, 2 Cheque, 3 EFT, 4 Account, as the
                // totals below take it.
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "Credit Card";
                if (amt1 == 2)
                    HowPaid = "Cheque";
                if (amt1 == 3)
                    HowPaid = "EFT";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";

                if (amt1 == 0)
                    totcash += amt;
                if (amt1 == 1)
                    totcard += amt;
                if (amt1 == 2)
                    totch += amt;
                if (amt1 == 3)
                    toteft += amt;
                if (amt1 == 4)
                    totac += amt;
                // Type 7 puts the line on the Sales tab.
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 7, Date = currdate, Pos = q - 1 });
            }
        }

        /// <summary>
        /// Runs between LoadSales and LoadSalesCrd without resetting anything, so its rows add to
        /// the sales entry count and the EFT total.
        /// </summary>
        void LoadPledgeSales()
        {
            int q = 1, uKey;
            double amt;
            string semp;
            string Ref;
            DateTime currdate;

            DataTable dt = new DataTable();

            if (BrnKey == 0)
                semp = "SELECT PledgeSales_UKey,PledgeSales_Desc,PledgeSales_SellAmt,PledgeSales_Date FROM pledgesales " +
                       "WHERE PledgeSales_CmpKey=" + CmpKey.ToString() + " AND PledgeSales_RgnKey = " + RgnKey.ToString() + " AND DATE(PledgeSales_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PledgeSales_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PledgeSales_UKey,PledgeSales_Desc,PledgeSales_SellAmt,PledgeSales_Date FROM pledgesales " +
                       "WHERE PledgeSales_CmpKey=" + CmpKey.ToString() + " AND PledgeSales_RgnKey = " + RgnKey.ToString() + " AND PledgeSales_BrnKey = " + BrnKey.ToString() + " AND DATE(PledgeSales_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PledgeSales_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                // The pledge sale's description serves as the docket reference on the line.
                Ref = dr["PledgeSales_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PledgeSales_Date"]);
                uKey = Convert.ToInt32(dr["PledgeSales_UKey"].ToString());
                amt = Convert.ToDouble(dr["PledgeSales_SellAmt"].ToString());

                // Pledge sales are always counted as EFT and shown under Sales as "Smelting".
                toteft += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = "Smelting", DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 7, Date = currdate, Pos = q - 1 });
            }
        }

        /// <summary>
        /// Takes credit note items, with VAT, off the running sales totals. It then adds the net
        /// sales cash to CashBalance and pushes the type 7 total.
        /// </summary>
        void LoadSalesCrd()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt;
            double vat = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();

            if (BrnKey == 0)
                semp = "SELECT SalesCredit_UKey,SalesCredit_Number,CrnoteData_StockCode,CrnoteData_StockName,CrnoteData_Qty,SalesCredit_Date,CrnoteData_Price,SalesCredit_VatInd, SalesCredit_PayMeth,Staff_Name,Staff_Surname,SalesCredit_SalesKey FROM crnotedata,salescredit " +
                       "LEFT OUTER JOIN staff ON SalesCredit_SalesKey=Staff_UKey " +
                       "WHERE SalesCredit_UKey=CrnoteData_InvKey AND SalesCredit_CmpKey=" + CmpKey.ToString() + " AND SalesCredit_RgnKey = " + RgnKey.ToString() + " AND DATE(SalesCredit_Date) >='" + MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(SalesCredit_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT SalesCredit_UKey,SalesCredit_Number,CrnoteData_StockCode,CrnoteData_StockName,CrnoteData_Qty,SalesCredit_Date,CrnoteData_Price,SalesCredit_VatInd, SalesCredit_PayMeth,Staff_Name,Staff_Surname,SalesCredit_SalesKey FROM crnotedata,salescredit " +
                       "LEFT OUTER JOIN staff ON SalesCredit_SalesKey=Staff_UKey " +
                       "WHERE SalesCredit_UKey=CrnoteData_InvKey AND SalesCredit_CmpKey=" + CmpKey.ToString() + " AND SalesCredit_RgnKey = " + RgnKey.ToString() + " AND SalesCredit_BrnKey = " + BrnKey.ToString() + " AND DATE(SalesCredit_Date) >='" + MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(SalesCredit_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            // In per-user mode, only credits by the selected cashier are counted.
            if (Common.PRG.PrgType == "RETAIL" && Common.GLD.CashFloatUser == 1)
                semp += " AND SalesCredit_SalesKey=" + SalesKey.ToString();
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["SalesCredit_Number"].ToString();
                Code = dr["CrnoteData_StockCode"].ToString();
                Desc = dr["CrnoteData_StockName"].ToString();
                currdate = Convert.ToDateTime(dr["SalesCredit_Date"]);
                uKey = Convert.ToInt32(dr["SalesCredit_UKey"].ToString());

                double qty = Convert.ToDouble(dr["CrnoteData_Qty"].ToString());
                amt = Convert.ToDouble(dr["CrnoteData_Price"].ToString());
                int vattype = Convert.ToInt32(dr["SalesCredit_VatInd"].ToString());
                amt *= qty;
                if (vattype == 0)
                    vat = amt * GlCommon.GLP.VatRate1 / 100;
                if (vattype == 1)
                    vat = amt * GlCommon.GLP.VatRate2 / 100;
                if (vattype == 2)
                    vat = amt * GlCommon.GLP.VatRate3 / 100;
                if (vattype == 3)
                    vat = amt * GlCommon.GLP.VatRate4 / 100;

                staffkey = Convert.ToInt32(dr["SalesCredit_SalesKey"].ToString());
                amt1 = Convert.ToInt32(dr["SalesCredit_PayMeth"].ToString());
                // The invoice's payment list: 0 Cash, 1 Card, 2 Cheque, 3 EFT, 4 Account, as the
                // totals below take it.
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "Credit Card";
                if (amt1 == 2)
                    HowPaid = "Cheque";
                if (amt1 == 3)
                    HowPaid = "EFT";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                // Credit notes subtract from the running sales totals, reducing the Sales
                // category.
                if (amt1 == 0)
                    totcash -= amt + vat;
                if (amt1 == 1)
                    totcard -= amt + vat;
                if (amt1 == 2)
                    totch -= amt + vat;
                if (amt1 == 3)
                    toteft -= amt + vat;
                if (amt1 == 4)
                    totac -= amt + vat;

                // The line shows the credit before VAT as a positive amount; only the totals are
                // reduced.
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 7, Date = currdate, Pos = q - 1 });
            }
            // Only after credits does the cash total go back into CashBalance, so the net cash
            // from sales is added.
            CashBalance += totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 7, NoEntries = NoEntries });
        }

        /// <summary>
        /// Lists each layby's payments in the period under type 8, summed per layby and payment
        /// method, and adds the cash part to the balance.
        /// </summary>
        void LoadLayBuy()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            // Payments are summed for each layby and payment method, so one layby paid two ways
            // gives two lines.
            if (BrnKey == 0)
                semp = "SELECT LayBuy_UKey,LayBuy_Number,Laybuy_Code,LaybuyPayments_Date,Laybuy_Desc1,COALESCE(SUM(LaybuyPayments_Amount),0) AS AMT,LaybuyPayments_PayMethod,Staff_Name,Staff_Surname,LaybuyPayments_SalesKey FROM laybuy,laybuypayments " +
                       "LEFT OUTER JOIN staff ON LaybuyPayments_SalesKey=Staff_UKey " +
                       "WHERE LaybuyPayments_LaybuyKey = Laybuy_UKey AND  Laybuy_CmpKey=" + CmpKey.ToString() + " AND Laybuy_RgnKey = " + RgnKey.ToString() + " AND DATE(LaybuyPayments_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(LaybuyPayments_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY LaybuyPayments_LaybuyKey,LaybuyPayments_PayMethod";
            else
                semp = "SELECT LayBuy_UKey,LayBuy_Number,Laybuy_Code,LaybuyPayments_Date,Laybuy_Desc1,COALESCE(SUM(LaybuyPayments_Amount),0) AS AMT,LaybuyPayments_PayMethod,Staff_Name,Staff_Surname,LaybuyPayments_SalesKey FROM laybuy,laybuypayments " +
                       "LEFT OUTER JOIN staff ON LaybuyPayments_SalesKey=Staff_UKey " +
                       "WHERE LaybuyPayments_LaybuyKey = Laybuy_UKey AND  Laybuy_CmpKey=" + CmpKey.ToString() + " AND Laybuy_RgnKey = " + RgnKey.ToString() + " AND Laybuy_BrnKey = " + BrnKey.ToString() + " AND DATE(LaybuyPayments_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(LaybuyPayments_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY LaybuyPayments_LaybuyKey,LaybuyPayments_PayMethod";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                DocNo = dr["LayBuy_Number"].ToString();
                Code = dr["Laybuy_Code"].ToString();
                Desc = dr["Laybuy_Desc1"].ToString();
                currdate = Convert.ToDateTime(dr["LaybuyPayments_Date"]);
                // AMT is the grouped sum. COALESCE turns it into 0 when every amount in the group
                // is null.
                amt = Convert.ToDouble(dr["AMT"].ToString());
                staffkey = Convert.ToInt32(dr["LaybuyPayments_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["LayBuy_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["LaybuyPayments_PayMethod"].ToString());
                // Layby payment codes differ from the pawn ones: 1 is Card, 2 Cheque and 3 EFT.
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "Card";
                if (amt1 == 2)
                    HowPaid = "Cheque";
                if (amt1 == 3)
                    HowPaid = "EFT";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();

                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    totcard += amt + amt2;
                if (amt1 == 2)
                    totch += amt + amt2;
                if (amt1 == 3)
                    toteft += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 8, Date = currdate, Pos = q - 1 });
            }
            // Layby cash coming in raises the balance.
            CashBalance += totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 8, NoEntries = NoEntries });
        }

        /// <summary>
        /// Adds petty cash expenses to the totals left by LoadGlPettyCash, then pushes the single
        /// type 6 total.
        /// </summary>
        void LoadPettyCash()
        {
            int uKey;
            double amt;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Desc;
            DateTime currdate;

            int q = 1, staffkey;
            DataTable dt = new DataTable();

            if (BrnKey == 0)
                semp = "SELECT PettyCashExp_UKey,PettyCashExp_DocNo,PettyCashExp_Desc,PettyCashExp_Date,PettyCashExp_Amt,Staff_Name,Staff_Surname,PettyCashExp_SalesKey FROM pettycashexp " +
                       "LEFT OUTER JOIN staff ON PettyCashExp_SalesKey=Staff_UKey " +
                       "WHERE PettyCashExp_CmpKey=" + CmpKey.ToString() + " AND PettyCashExp_RgnKey = " + RgnKey.ToString() + " AND DATE(PettyCashExp_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PettyCashExp_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PettyCashExp_UKey,PettyCashExp_DocNo,PettyCashExp_Desc,PettyCashExp_Date,PettyCashExp_Amt,Staff_Name,Staff_Surname,PettyCashExp_SalesKey FROM pettycashexp " +
                       "LEFT OUTER JOIN staff ON PettyCashExp_SalesKey=Staff_UKey " +
                       "WHERE PettyCashExp_CmpKey=" + CmpKey.ToString() + " AND PettyCashExp_RgnKey = " + RgnKey.ToString() + " AND PettyCashExp_BrnKey = " + BrnKey.ToString() + " AND DATE(PettyCashExp_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PettyCashExp_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["PettyCashExp_DocNo"].ToString();
                Desc = dr["PettyCashExp_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PettyCashExp_Date"]);
                amt = Convert.ToDouble(dr["PettyCashExp_Amt"].ToString());
                staffkey = Convert.ToInt32(dr["PettyCashExp_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["PettyCashExp_UKey"].ToString());

                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                // Petty cash has no payment method and is all counted as cash. It adds onto the GL
                // petty cash total loaded just before.
                totcash += amt;

                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = "", SalesPerson = semp, StockCode = "", Type = 6, Date = currdate, Pos = q - 1 });
            }
            CashBalance -= totcash;
            // The entry count in this total also includes the GL petty cash rows loaded before it.
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 6, NoEntries = NoEntries });
        }

        /// <summary>
        /// Lists cashbook expenses as petty cash. bList does not call it.
        /// </summary>
        void LoadExpenses()
        {//NOT USED
            int q = 1, uKey, noentry = 0;
            double amt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;

            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount FROM cbtransactions " +
                       "WHERE (CbTransactions_Source = 9 OR (CbTransactions_Source = 8 AND CbTransactions_SubSource=2)) AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount FROM cbtransactions " +
                       "WHERE (CbTransactions_Source = 9 OR (CbTransactions_Source = 8 AND CbTransactions_SubSource=2)) AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                noentry++;

                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());

                totcash += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 6, Date = currdate, Pos = q - 1 });
            }
            CashBalance -= totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 6, NoEntries = noentry });
        }
        ////////Loading data functions////////////

        void DailyCashControl_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Reloads branches in mode 0 on close, undoing the per-user load made in the
            // constructor.
            Common.LoadBranches(0);
        }

        void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            // The list is filled the first time the selector draws, which happens after the
            // constructor has set BrnKey.
            LoadStaff();
        }

        /// <summary>
        /// Fills the selector with "text;key" items. The select handler splits on ';' to get the
        /// key. Without per-user floats it lists ten terminals instead of staff.
        /// </summary>
        void LoadStaff()
        {
            string semp;
            int first = 0;

            // Cleared first, so a branch change replaces the list rather than extending it.
            mSalesPer.ClearList();
            if (Common.GLD.CashFloatUser == 0)
            {
                label7.Text = "Terminal";
                first = 1;
                // first runs from 1 to 10, giving "Terminal 1;1" up to "Terminal 10;10".
                for (; first < 11; first++)
                {
                    semp = "Terminal " + first.ToString() + ";" + first.ToString();
                    mSalesPer.AddItem(semp);
                }
            }
            else
            {
                label7.Text = "Sales Person";
                foreach (Staff au in Common.STF)
                {
                    // Only cashiers at the selected branch are listed. The first one becomes the
                    // default sales key.
                    if (au.Cashier == 1 && au.BranchKey == BrnKey)
                    {
                        // Only the first name is shown, with the staff key after ';'. With BrnKey
                        // 0, only staff whose branch key is 0 match.
                        semp = au.Name + ";" + au.Key.ToString();
                        mSalesPer.AddItem(semp);
                        if (first == 0)
                            SalesKey = au.Key;
                        first++;
                    }
                }
            }

            // Index 0 is set even when no cashier matched, so SalesKey keeps its earlier value.
            mSalesPer.ListIndex = 0;
        }

        void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            // ListIndex is the selected position, and get_ListText returns that item's "text;key"
            // string.
            short semp = mSalesPer.ListIndex;
            string[] dt = mSalesPer.get_ListText(semp).Split(new char[] { ';' });
            // Takes the key after ';'. Items built by LoadStaff always hold one.
            SalesKey = Convert.ToInt32(dt[1]);
            SalesPerson = dt[0];
            // During set-up only the key is taken. Afterwards a new choice clears the listing,
            // since the per-user queries and float depend on SalesKey.
            if (LoadFlg == 1)
                return;
            Clear(0);
        }

        /// <summary>
        /// Lists cashbook rows whose account has a posting with amount type 9 or 10. They go under
        /// type 10 as redeem over/under.
        /// </summary>
        void LoadRedOU()
        {
            int q = 1, Amt, acctype, uKey;
            double amt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            // The CASE makes debit-flagged cashbook amounts negative, so credits and debits net
            // out in the totals.
            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,GlPostingCb_AmtType,ChartOfAccounts_Type FROM cbtransactions,glpostingcb,chartofaccounts WHERE ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_CbAccountKey = GlPostingCb_GlKey AND GlPostingCb_AmtType IN (9, 10) AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY GlPostingCb_AmtType,ChartOfAccounts_Type";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,GlPostingCb_AmtType,ChartOfAccounts_Type FROM cbtransactions,glpostingcb,chartofaccounts WHERE ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_CbAccountKey = GlPostingCb_GlKey AND GlPostingCb_AmtType IN (9, 10) AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY GlPostingCb_AmtType,ChartOfAccounts_Type";
            // GROUP BY on source and key keeps one row per cashbook transaction even when several
            // postings match its account. ORDER BY puts amount type 9 before 10.
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());

                Amt = Convert.ToInt32(dr["GlPostingCb_AmtType"].ToString());
                acctype = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                // Cashbook rows with no description get a fixed label from their amount type: 9 is
                // under, 10 is over.
                if ((Desc == "") && (Amt == 9))
                    Desc = "ERRORS REDEMPTIONS UNDER";
                if ((Desc == "") && (Amt == 10))
                    Desc = "ERRORS REDEMPTIONS OVER";

                totcash += amt;
                // SubType keeps the amount type on the line, and AccType keeps the chart account
                // type.
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 10, Date = currdate, Pos = q - 1, SubType = Amt, AccType = acctype });
            }
            // The amounts are signed, so subtracting the total lowers the balance by the net. For
            // example, rows of 50 and -20 give 30, and the balance drops by 30.
            CashBalance -= totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 10, NoEntries = NoEntries });
        }

        /// <summary>
        /// Lists cashbook rows from source 9 with contra code 8 under type 11, with amounts signed
        /// the same way as in LoadRedOU.
        /// </summary>
        void LoadUnknown()
        {
            int q = 1, oppcode, acctype, uKey;
            double amt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc = 8 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc  = 8 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                oppcode = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                acctype = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                totcash += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 11, Date = currdate, Pos = q - 1, SubType = 0, AccType = acctype });
            }
            CashBalance -= totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 11, NoEntries = NoEntries });
        }

        /// <summary>
        /// Adds cashbook rows from source 9 with contra code 6 to the purchase totals without
        /// resetting them. They become part of the type 5 total that LoadPurchaseCrd pushes.
        /// </summary>
        void LoadGlPurchase()
        {
            int q = 1, oppcode, acctype, uKey;
            double amt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc = 6 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc  = 6 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                oppcode = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                acctype = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                totcash += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 5, Date = currdate, Pos = q - 1, SubType = 0, AccType = acctype });
            }
            CashBalance -= totcash;
        }

        /// <summary>
        /// Starts the petty cash totals from cashbook rows from source 9 with contra code 4, filed
        /// under type 6.
        /// </summary>
        void LoadGlPettyCash()
        {
            int q = 1, oppcode, acctype, uKey;
            double amt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc = 4 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc  = 4 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;
                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                oppcode = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                acctype = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                totcash += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 6, Date = currdate, Pos = q - 1, SubType = 0, AccType = acctype });
            }
            CashBalance -= totcash;
        }

        /// <summary>
        /// Lists cashbook rows from source 9 with contra code 5 under type 9.
        /// </summary>
        void LoadBank()
        {
            int q = 1, oppcode, acctype, uKey;
            double amt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc = 5 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc = 5 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                oppcode = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                acctype = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                totcash += amt;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 9, Date = currdate, Pos = q - 1, SubType = 0, AccType = acctype });
            }
            // The total is signed. A debit-flagged row of 500 comes back as -500 and raises the
            // balance by 500, while a credit row of 500 lowers it by 500.
            CashBalance -= totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 9, NoEntries = NoEntries });
        }

        /// <summary>
        /// Lists redeem items whose redeem status is neither 1 nor 2 under type 3, each with the
        /// full amount paid, and keeps the lent amounts in a separate total.
        /// </summary>
        void LoadPawnRed()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;
            Double AmtGiv;

            DataTable dt = new DataTable();
            // Only the amount-given total is reset here. The payment totals continue from the
            // earlier pawn loaders in bList.
            totamtgiven = 0;

            // The region and branch filters use the pledge row; the company filter uses the redeem
            // row.
            if (BrnKey == 0)
                semp = "SELECT PawnRedeem_UKey,PawnRedeem_DocNo,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,(PawnRedeem_IniFee+PawnRedeem_Interest+PawnRedeem_SeviceCharge+PawnRedeem_AmtGiven) AS PawnRedeem_AmtPaid,PawnRedeem_MPay,Staff_Name,Staff_Surname,PawnRedeem_Date,PawnRedeem_SalesKey,PawnGoods_Number,PawnRedeem_AmtGiven FROM pawngoods,pawnredeemdata,pawnredeem " +
                       "LEFT OUTER JOIN staff ON PawnRedeem_SalesKey=Staff_UKey " +
                       "WHERE PawnRedeem_Status NOT IN (1,2) AND PawnRedeem_UKey=PawnRedeemData_PawnKey AND PawnGoods_UKey=PawnRedeem_PawnKey " +
                       "AND PawnRedeem_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND DATE(PawnRedeem_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PawnRedeem_UKey,PawnRedeem_DocNo,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,(PawnRedeem_IniFee+PawnRedeem_Interest+PawnRedeem_SeviceCharge+PawnRedeem_AmtGiven) AS PawnRedeem_AmtPaid,PawnRedeem_MPay,Staff_Name,Staff_Surname,PawnRedeem_Date,PawnRedeem_SalesKey,PawnGoods_Number,PawnRedeem_AmtGiven FROM pawngoods,pawnredeemdata,pawnredeem " +
                       "LEFT OUTER JOIN staff ON PawnRedeem_SalesKey=Staff_UKey " +
                       "WHERE PawnRedeem_Status NOT IN (1,2) AND PawnRedeem_UKey=PawnRedeemData_PawnKey AND PawnGoods_UKey=PawnRedeem_PawnKey " +
                       "AND PawnRedeem_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " AND DATE(PawnRedeem_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                // The docket is the pledge number, not the redeem's own document number.
                DocNo = dr["PawnGoods_Number"].ToString();
                Code = dr["PawnRedeemData_ItemCode"].ToString();
                Desc = dr["PawnRedeemData_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PawnRedeem_Date"]);
                double qty = Convert.ToDouble(dr["PawnRedeemData_Qty"].ToString());
                // The amount paid is initial fee, interest, service charge and the amount given,
                // added up in the query.
                amt = Convert.ToDouble(dr["PawnRedeem_AmtPaid"].ToString());
                AmtGiv = Convert.ToDouble(dr["PawnRedeem_AmtGiven"].ToString());
                staffkey = Convert.ToInt32(dr["PawnRedeem_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["PawnRedeem_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PawnRedeem_MPay"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    toteft += amt + amt2;
                if (amt1 == 2)
                    totcard += amt + amt2;
                if (amt1 == 3)
                    totch += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                // The amount originally lent is kept separately, and saved with the redeem total.
                totamtgiven += AmtGiv;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 3, Date = currdate, Pos = q - 1, AmountGiven = AmtGiv });
            }
            CashBalance += totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 3, NoEntries = NoEntries, TotAmtG = totamtgiven });
        }

        /// <summary>
        /// Takes the redeem rows with status 1 or 2, which LoadPawnRed leaves out, and lists them
        /// with the same paid amount.
        /// </summary>
        void LoadPawnRenew()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt = 0, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT PawnRedeem_UKey,PawnRedeem_PawnDocNo,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,(PawnRedeem_IniFee+PawnRedeem_Interest+PawnRedeem_SeviceCharge+PawnRedeem_AmtGiven) AS PawnRedeem_AmtPaid,PawnRedeem_MPay,Staff_Name,Staff_Surname,PawnRedeem_Date,PawnRedeem_SalesKey FROM pawngoods,pawnredeemdata,pawnredeem " +
                       "LEFT OUTER JOIN staff ON PawnRedeem_SalesKey=Staff_UKey " +
                       "WHERE PawnRedeem_UKey=PawnRedeemData_PawnKey AND PawnGoods_UKey=PawnRedeem_PawnKey AND PawnRedeem_Status IN (1,2) " +
                       "AND PawnRedeem_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND DATE(PawnRedeem_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PawnRedeem_UKey,PawnRedeem_PawnDocNo,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,(PawnRedeem_IniFee+PawnRedeem_Interest+PawnRedeem_SeviceCharge+PawnRedeem_AmtGiven) AS PawnRedeem_AmtPaid,PawnRedeem_MPay,Staff_Name,Staff_Surname,PawnRedeem_Date,PawnRedeem_SalesKey FROM pawngoods,pawnredeemdata,pawnredeem " +
                       "LEFT OUTER JOIN staff ON PawnRedeem_SalesKey=Staff_UKey " +
                       "WHERE PawnRedeem_UKey=PawnRedeemData_PawnKey AND PawnGoods_UKey=PawnRedeem_PawnKey AND PawnRedeem_Status IN (1,2) " +
                       "AND PawnRedeem_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " AND DATE(PawnRedeem_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                // The docket here is the pledge document number stored on the redeem row.
                DocNo = dr["PawnRedeem_PawnDocNo"].ToString();
                Code = dr["PawnRedeemData_ItemCode"].ToString();
                Desc = dr["PawnRedeemData_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PawnRedeem_Date"]);
                double qty = Convert.ToDouble(dr["PawnRedeemData_Qty"].ToString());
                amt = Convert.ToDouble(dr["PawnRedeem_AmtPaid"].ToString());
                staffkey = Convert.ToInt32(dr["PawnRedeem_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["PawnRedeem_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PawnRedeem_MPay"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    toteft += amt + amt2;
                if (amt1 == 2)
                    totcard += amt + amt2;
                if (amt1 == 3)
                    totch += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 3, Date = currdate, Pos = q - 1 });
            }
            // Adds renewal cash back into the balance, but these lines are filed under type 3 with
            // the redeems.
            CashBalance += totcash;
        }

        /// <summary>
        /// Adds extension payments to the running totals left by LoadNewPawnRenew, then pushes the
        /// type 2 total.
        /// </summary>
        void LoadPawnExt()
        {
            int q = 1, amt1, staffkey, uKey;
            double amt, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();

            if (BrnKey == 0)
                semp = "SELECT PawnExtension_UKey,PawnExtension_DocNo,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty, PawnExtension_AmtPaid,PawnExtension_MPay,Staff_Name,Staff_Surname,PawnExtension_Date,PawnExtension_SalesKey FROM pawngoods,pawngoodsdata,pawnextension " +
                       "LEFT OUTER JOIN staff ON PawnExtension_SalesKey=Staff_UKey " +
                       "WHERE PawnGoods_UKey=PawnExtension_PawnKey AND PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnExtension_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND DATE(PawnExtension_Date) >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnExtension_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            else
                semp = "SELECT PawnExtension_UKey,PawnExtension_DocNo,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty, PawnExtension_AmtPaid,PawnExtension_MPay,Staff_Name,Staff_Surname,PawnExtension_Date,PawnExtension_SalesKey FROM pawngoods,pawngoodsdata,pawnextension " +
                       "LEFT OUTER JOIN staff ON PawnExtension_SalesKey=Staff_UKey " +
                       "WHERE PawnGoods_UKey=PawnExtension_PawnKey AND PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnExtension_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " AND DATE(PawnExtension_Date) >='" +
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PawnExtension_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            // The join to pawngoodsdata returns one row per item of the pledge, and each row
            // carries the extension's paid amount. The region and branch filters use the pledge
            // row.
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                DocNo = dr["PawnExtension_DocNo"].ToString();
                Code = dr["PawnGoodsData_ItemCode"].ToString();
                Desc = dr["PawnGoodsData_Desc"].ToString();
                currdate = Convert.ToDateTime(dr["PawnExtension_Date"]);
                double qty = Convert.ToDouble(dr["PawnGoodsData_Qty"].ToString());
                amt = Convert.ToDouble(dr["PawnExtension_AmtPaid"].ToString());
                staffkey = Convert.ToInt32(dr["PawnExtension_SalesKey"].ToString());
                uKey = Convert.ToInt32(dr["PawnExtension_UKey"].ToString());
                amt1 = Convert.ToInt32(dr["PawnExtension_MPay"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "EFT";
                if (amt1 == 2)
                    HowPaid = "Credit Card";
                if (amt1 == 3)
                    HowPaid = "Cheque";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    toteft += amt + amt2;
                if (amt1 == 2)
                    totcard += amt + amt2;
                if (amt1 == 3)
                    totch += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = 2, Date = currdate, Pos = q - 1 });
            }
            // The totals were not reset here, so the type 2 total also holds the new renewals
            // loaded before it.
            CashBalance += totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 2, NoEntries = NoEntries });
        }

        /// <summary>
        /// Lists cashbook reversals (source 4, sub-source 6) on contra codes 1 to 3 under type 4.
        /// It leaves out those that CheckForPledgeRenew pairs with an entry of equal size.
        /// </summary>
        void LoadGlReversals()
        {
            int q = 1, Amt, acctype, uKey, CbKey;
            double amt,sumamt;
            string semp;
            string Desc, Ref;
            DateTime currdate;

            DataTable dt = new DataTable();
            totcash = totcard = totch = toteft = totac = 0;
            NoEntries = 0;

            if (BrnKey == 0)
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc,CbTransactions_CbAccountKey FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc IN (1,2,3) AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=4 AND CbTransactions_SubSource=6 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            else
                semp = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date, CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,ChartOfAccounts_Type,CbTransactions_ContAcc,CbTransactions_CbAccountKey FROM cbtransactions,chartofaccounts WHERE CbTransactions_ContAcc  IN (1,2,3) AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=4 AND CbTransactions_SubSource=6 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" + 
                       MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
            dt = DbApi.LoadDbResultsDt(semp);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                NoEntries++;

                Ref = dr["CbTransactions_Reference"].ToString();
                Desc = dr["CbTransactions_Description"].ToString();
                currdate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                amt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                uKey = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                Amt = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                acctype = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                CbKey = Convert.ToInt32(dr["CbTransactions_CbAccountKey"].ToString());
                // Looks for a non-reversal entry in the cashbook with the same reference and
                // account.
                sumamt = CheckForPledgeRenew(Ref, CbKey);
                // Only the matching amount is made positive. Example: a reversal of 500 against a
                // match of -500 is skipped. A reversal of -500 against the same match is listed,
                // since 500 differs from -500.
                if (sumamt < 0)
                    sumamt = -sumamt;
                // A reversal whose size equals that matching entry is skipped and does not count.
                // Only reversals without an equal counterpart are listed. NoEntries still counts
                // skipped rows.
                if (sumamt != amt)
                {
                    totcash += amt;
                    GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = Ref, HowPaid = "", SalesPerson = "", StockCode = "", Type = 4, Date = currdate, Pos = q - 1, SubType = 0, AccType = acctype });
                }
            }
            CashBalance -= totcash;
            GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = 4, NoEntries = NoEntries });
        }

        /// <summary>
        /// Returns the amount of the last matching row, signed by debit/credit, or 0 when none
        /// match. The branch filter is always applied, even for branch 0.
        /// </summary>
        private double CheckForPledgeRenew(string DocNo, int AccKey)
        {
            double amt = 0, sumamt;

            DataTable dt = new DataTable();

            // Looks for source 4 rows with any sub-source except 6, on the same reference and
            // account, within the listed period and location.
            dt = DbApi.LoadDbResultsDt("SELECT CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount FROM cbtransactions,chartofaccounts WHERE CbTransactions_Reference='" + SqlText(DocNo) + "' AND CbTransactions_CbAccountKey=" + AccKey.ToString() + " AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=4 AND CbTransactions_SubSource !=6 AND CbTransactions_CmpKey =" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND DATE(CbTransactions_Date)  >='" +
MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(mDateT.Value) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type");

            foreach (DataRow dr in dt.Rows)
            {
                sumamt = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());                
                amt = sumamt;
            }
            return amt;
        }

        void SetGrid()
        {
            // Clears the rows first, since the column layout may still be the summary's.
            mGrid1.ClearItems();
            mGrid1.set_ColumnWidth(0, 100);
            mGrid1.set_ColumnWidth(1, 100);
            mGrid1.set_ColumnWidth(2, 180);
            mGrid1.set_ColumnWidth(3, 80);
            mGrid1.set_ColumnWidth(4, 50);
            mGrid1.set_ColumnWidth(5, 110);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnStyle(1, 1);
            mGrid1.set_ColumnStyle(2, 1);
            mGrid1.set_ColumnStyle(4, 1);
            mGrid1.set_ColumnStyle(5, 1);
            // The wider layout fills the extra width the grid took over from the hidden coin grid.
            if (PawnCommon.PWN.PawnDailyCashShowCoin == 0)
            {
                mGrid1.set_ColumnWidth(0, 120);
                mGrid1.set_ColumnWidth(1, 110);
                mGrid1.set_ColumnWidth(2, 240);
                mGrid1.set_ColumnWidth(5, 160);
            }
            // Headers are rewritten each time, since SetSumary renames them.
            mGrid1.set_ColumnText(0, "Docket No.");
            mGrid1.set_ColumnText(1, "Stock Code");
            mGrid1.set_ColumnText(2, "Description");
            mGrid1.set_ColumnText(3, "Amount");
            mGrid1.set_ColumnText(4, "How Paid");
            mGrid1.set_ColumnText(5, "Sales Person");
            int second;

            foreach (DailyCont da in GlCommon.DCC)
            {
                // Maps a category type to the tab that shows it. Gold and pawn use types 1-11 as
                // tab numbers directly. Retail has no pawn tabs, so 4 is taken off first
                // (Purchases type 5 becomes tab 1). Tabs after Layby then shift left by however
                // many of Sales and Layby are switched off.
                int type2 = da.Type;
                if (Common.PRG.PrgType != "GOLD" && Common.PRG.PrgType != "PAWN")
                {
                    // Retail with sales but no layby: Bank type 9 becomes 5, then 4, matching
                    // "Purchases;Petty Cash;Sales;Bank;...".
                    type2 -= 4;
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0 && type2 > 4)
                        type2 -= 2;
                    if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0 && type2 > 4)
                        type2--;
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1 && type2 > 4)
                        type2--;
                }
                else
                {
                    // Gold or pawn with neither Sales nor Layby: Bank (type 9) moves down two
                    // places to tab 7, which matches the "Bank" caption in the ten-tab list.
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0 && type2 > 8)
                        type2 -= 2;
                    if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0 && type2 > 8)
                        type2--;
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1 && type2 > 8)
                        type2--;
                }
                // Only lines whose mapped tab equals CurTab are added, in the order the loaders
                // appended them.
                if (type2 == CurTab)
                {
                    second = mGrid1.AddItem(da.DocketNo);
                    mGrid1.set_CellText(second, 1, da.StockCode);
                    mGrid1.set_CellText(second, 2, da.Description);
                    mGrid1.set_CellValue(second, 3, da.Amount);
                    mGrid1.set_CellText(second, 4, da.HowPaid);
                    mGrid1.set_CellText(second, 5, da.SalesPerson);
                    // The key goes into hidden column 6.
                    mGrid1.set_CellValue(second, 6, da.Key);
                }
            }

            // This mapping must match the one above, so that the totals block lands on the same
            // tab as its lines.
            foreach (DailyContTot da in GlCommon.DCT)
            {
                int type2 = da.Type;
                if (Common.PRG.PrgType != "GOLD" && Common.PRG.PrgType != "PAWN")
                {
                    type2 -= 4;
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0 && type2 > 4)
                        type2 -= 2;
                    if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0 && type2 > 4)
                        type2--;
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1 && type2 > 4)
                        type2--;
                }
                else
                {
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 0 && type2 > 8)
                        type2 -= 2;
                    if (Common.GLD.DoesSales == 1 && Common.GLD.DoesLayBy == 0 && type2 > 8)
                        type2--;
                    if (Common.GLD.DoesSales == 0 && Common.GLD.DoesLayBy == 1 && type2 > 8)
                        type2--;
                }
                if (type2 == CurTab)
                {
                    // Each matching total adds exactly six rows: a blank, TOTAL/Cash, Card, EFT,
                    // Cheque and Account. The export depends on this count.
                    second = mGrid1.AddItem("");
                    second = mGrid1.AddItem("TOTAL");
                    mGrid1.set_CellText(second, 1, "Cash");
                    mGrid1.set_CellValue(second, 3, da.TotCash);
                    second = mGrid1.AddItem("");
                    mGrid1.set_CellText(second, 1, "Card");
                    mGrid1.set_CellValue(second, 3, da.TotCard);
                    second = mGrid1.AddItem("");
                    mGrid1.set_CellText(second, 1, "EFT");
                    mGrid1.set_CellValue(second, 3, da.TotEft);
                    second = mGrid1.AddItem("");
                    mGrid1.set_CellText(second, 1, "Cheque");
                    mGrid1.set_CellValue(second, 3, da.TotCheque);
                    second = mGrid1.AddItem("");
                    mGrid1.set_CellText(second, 1, "Account");
                    mGrid1.set_CellValue(second, 3, da.TotAcc);
                }
            }
        }

        /// <summary>
        /// Returns 1 and fills the coin grid, text boxes, lines and totals if a saved cash-up
        /// exists for the From date and branch. Otherwise it returns 0.
        /// </summary>
        int LoadMoney()
        {
            int flag = 0;

            DataTable dt = new DataTable();

            // Only status 0 rows are read, for the From date and the exact company, region and
            // branch keys.
            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUp_UKey,DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_200,DailyCashUp_100,DailyCashUp_50,DailyCashUp_20,DailyCashUp_10,DailyCashUp_5,DailyCashUp_2,DailyCashUp_1,DailyCashUp_05,DailyCashUp_02,DailyCashUp_01,DailyCashUp_OpFloat,DailyCashUp_ClFloat,DailyCashUp_DayTot,DailyCashUp_ActBal " +
                                       " FROM dailycashup WHERE DailyCashUp_Status=0 AND DailyCashUp_CmpKey=" + CmpKey.ToString() + " AND DailyCashUp_RgnKey = " + RgnKey.ToString() + " AND DailyCashUp_BrnKey = " + BrnKey.ToString() + " AND DATE(DailyCashUp_Date) ='" + MyTime.GetStringShortDate(mDateF.Value) + "'");
            foreach (DataRow dr in dt.Rows)
            {
                // With several matching rows, the last one read wins. Its key becomes CurRec,
                // which blocks saving again.
                CurRec = Convert.ToInt32(dr["DailyCashUp_UKey"].ToString());
                mtGrid.set_CellValue(0, 1, Convert.ToDouble(dr["DailyCashUp_Iou"]));
                mtGrid.set_CellValue(1, 1, Convert.ToDouble(dr["DailyCashUp_Mis"]));
                mtGrid.set_CellValue(2, 1, Convert.ToDouble(dr["DailyCashUp_200"]));
                mtGrid.set_CellValue(3, 1, Convert.ToDouble(dr["DailyCashUp_100"]));
                mtGrid.set_CellValue(4, 1, Convert.ToDouble(dr["DailyCashUp_50"]));
                mtGrid.set_CellValue(5, 1, Convert.ToDouble(dr["DailyCashUp_20"]));
                mtGrid.set_CellValue(6, 1, Convert.ToDouble(dr["DailyCashUp_10"]));
                mtGrid.set_CellValue(7, 1, Convert.ToDouble(dr["DailyCashUp_5"]));
                mtGrid.set_CellValue(8, 1, Convert.ToDouble(dr["DailyCashUp_2"]));
                mtGrid.set_CellValue(9, 1, Convert.ToDouble(dr["DailyCashUp_1"]));
                mtGrid.set_CellValue(10, 1, Convert.ToDouble(dr["DailyCashUp_05"]));
                mtGrid.set_CellValue(11, 1, Convert.ToDouble(dr["DailyCashUp_02"]));
                mtGrid.set_CellValue(12, 1, Convert.ToDouble(dr["DailyCashUp_01"]));
                mOpenCash.Text = Convert.ToDouble(dr["DailyCashUp_OpFloat"]).ToString("#0.00");
                mCloseCash.Text = Convert.ToDouble(dr["DailyCashUp_ClFloat"]).ToString("#0.00");
                mDailyTot.Text = Convert.ToDouble(dr["DailyCashUp_DayTot"]).ToString("#0.00");
                mCashBal.Text = Convert.ToDouble(dr["DailyCashUp_ActBal"]).ToString("#0.00");
                // The stored opening float is kept so that Calc gives back the same closing
                // figure.
                CurFloat = Convert.ToDouble(mOpenCash.Text);
                // LoadGrid and LoadTotal refill DCC and DCT from the rows stored under this key.
                LoadGrid(CurRec);
                LoadTotal(CurRec);
                flag = 1;
            }
            return flag;
        }

        /// <summary>
        /// Rebuilds the lines of a saved cash-up from dailycashupdata, joining each stored staff
        /// key back to a decrypted name.
        /// </summary>
        void LoadGrid(int key)
        {
            int q = 1, amt1, staffkey, uKey, type, pos;
            double amt, amt2 = 0;
            string semp;
            string decryptedstr, decryptedstr3, DocNo, Code, Desc;
            string HowPaid = "";
            DateTime currdate;

            DataTable dt = new DataTable();
            // The totals are reset and summed here but not pushed. The stored category totals come
            // from LoadTotal.
            totcash = totcard = totch = toteft = totac = 0;

            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUpData_Key,DailyCashUpData_DockNo,DailyCashUpData_StCode,DailyCashUpData_Desc,DailyCashUpData_Amount,DailyCashUpData_HowPaid,DailyCashUpData_SalesPerson,DailyCashUpData_Date,DailyCashUpData_Type,DailyCashUpData_Pos,Staff_Name,Staff_Surname FROM dailycashupdata " +
                "LEFT OUTER JOIN staff ON DailyCashUpData_SalesPerson=Staff_UKey WHERE DailyCashUpData_DailyKey=" + key.ToString() + " AND DailyCashUpData_Status=0 ORDER BY DailyCashUpData_Type,DailyCashUpData_Pos");
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                mProgress.Value = q;
                q++;
                DocNo = dr["DailyCashUpData_DockNo"].ToString();
                Code = dr["DailyCashUpData_StCode"].ToString();
                Desc = dr["DailyCashUpData_Desc"].ToString();
                amt = Convert.ToDouble(dr["DailyCashUpData_Amount"].ToString());
                staffkey = Convert.ToInt32(dr["DailyCashUpData_SalesPerson"].ToString());
                // The line key becomes the data row's own key, not the original transaction's key.
                uKey = Convert.ToInt32(dr["DailyCashUpData_Key"].ToString());
                currdate = Convert.ToDateTime(dr["DailyCashUpData_Date"]);
                type = Convert.ToInt32(dr["DailyCashUpData_Type"].ToString());
                pos = Convert.ToInt32(dr["DailyCashUpData_Pos"].ToString());
                // Stored lines are rebuilt using the layby-style payment codes: 1 Card, 2 Cheque,
                // 3 EFT.
                amt1 = Convert.ToInt32(dr["DailyCashUpData_HowPaid"].ToString());
                if (amt1 == 0)
                    HowPaid = "Cash";
                if (amt1 == 1)
                    HowPaid = "Card";
                if (amt1 == 2)
                    HowPaid = "Cheque";
                if (amt1 == 3)
                    HowPaid = "EFT";
                if (amt1 == 4)
                    HowPaid = "ACC";
                semp = dr["Staff_Name"].ToString();
                decryptedstr3 = dr["Staff_Surname"].ToString();
                if (staffkey > 0)
                {
                    decryptedstr = StringCipher.Decrypt(semp, "CIPHER_KEY_PLACEHOLDER");
                    if (decryptedstr3 != "")
                        decryptedstr3 = StringCipher.Decrypt(decryptedstr3, "CIPHER_KEY_PLACEHOLDER");
                    semp = decryptedstr + " " + decryptedstr3;
                }
                else
                    semp = "";
                if (amt1 == 0)
                    totcash += amt + amt2;
                if (amt1 == 1)
                    totcard += amt + amt2;
                if (amt1 == 2)
                    totch += amt + amt2;
                if (amt1 == 3)
                    toteft += amt + amt2;
                if (amt1 == 4)
                    totac += amt + amt2;
                // The stored Type and Pos are kept, so SetGrid places the line on the same tab as
                // when it was saved. Example: a pawn line paid by EFT was stored as 3 and comes
                // back as "EFT"; a petty cash line with no payment was stored as 0 and comes back
                // as "Cash".
                GlCommon.DCC.Add(new DailyCont { Key = uKey, Amount = amt, Description = Desc, DocketNo = DocNo, HowPaid = HowPaid, SalesPerson = semp, StockCode = Code, Type = type, Date = currdate, Pos = pos });
            }
        }

        /// <summary>
        /// Reads each stored category total of a saved cash-up back into DCT, together with its
        /// entry count.
        /// </summary>
        void LoadTotal(int key)
        {
            int type2, noentry;

            DataTable dt = new DataTable();

            // Totals are reloaded in type order. They repopulate DCT, which both Calc and
            // SetSumary read.
            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUpTotal_Type,DailyCashUpTotal_Cash,DailyCashUpTotal_Eft,DailyCashUpTotal_Card,DailyCashUpTotal_Acc,DailyCashUpTotal_Cheque,DailyCashUpTotal_Type,DailyCashUpTotal_NoEntries FROM dailycashuptotal WHERE DailyCashUpTotal_Status=0 AND DailyCashUpTotal_DailyKey=" + 
                           key.ToString() + " ORDER BY DailyCashUpTotal_Type");
            foreach (DataRow dr in dt.Rows)
            {
                totac = Convert.ToDouble(dr["DailyCashUpTotal_Acc"].ToString());
                totcard = Convert.ToDouble(dr["DailyCashUpTotal_Card"].ToString());
                totcash = Convert.ToDouble(dr["DailyCashUpTotal_Cash"].ToString());
                totch = Convert.ToDouble(dr["DailyCashUpTotal_Cheque"].ToString());
                toteft = Convert.ToDouble(dr["DailyCashUpTotal_Eft"].ToString());
                type2 = Convert.ToInt32(dr["DailyCashUpTotal_Type"].ToString());
                noentry = Convert.ToInt32(dr["DailyCashUpTotal_NoEntries"].ToString());
                GlCommon.DCT.Add(new DailyContTot { TotAcc = totac, TotCard = totcard, TotCash = totcash, TotCheque = totch, TotEft = toteft, Type = type2, NoEntries = noentry });
            }
        }

        /// <summary>
        /// Builds the summary of every category total in one grid. Paid-out categories are shown as
        /// negative amounts, and a TOTAL row at the bottom adds all of them.
        /// </summary>
        void SetSumary()
        {
            // row receives each new grid index, and bkcol is the back colour used for the TOTAL
            // row.
            int row = 0, noentry = 0;
            double cashtot, cardtot, efttot, acctot, chqtot, Adjust = 0, totCash = 0, totEft = 0, totCard = 0, totAcc = 0, totChq = 0, totEntries = 0;
            int bkcol = 0xFFFF00;

            // The opening float text is parsed into Adjust. An empty or non-numeric field leaves
            // it at 0.
            if (!double.TryParse(mOpenCash.Text, out Adjust))
                Adjust = 0;

            mGrid1.set_ColumnWidth(0, 100);
            mGrid1.set_ColumnWidth(1, 40);
            mGrid1.set_ColumnWidth(2, 100);
            mGrid1.set_ColumnWidth(3, 100);
            mGrid1.set_ColumnWidth(4, 100);
            mGrid1.set_ColumnWidth(5, 100);
            mGrid1.set_ColumnWidth(6, 100);
            // The wider widths use the space left by the hidden coin grid.
            if (PawnCommon.PWN.PawnDailyCashShowCoin == 0)
            {
                mGrid1.set_ColumnWidth(0, 124);
                mGrid1.set_ColumnWidth(1, 40);
                mGrid1.set_ColumnWidth(2, 120);
                mGrid1.set_ColumnWidth(3, 120);
                mGrid1.set_ColumnWidth(4, 120);
                mGrid1.set_ColumnWidth(5, 120);
                mGrid1.set_ColumnWidth(6, 120);
            }
            mGrid1.set_ColumnStyle(1, 2);
            mGrid1.set_ColumnStyle(2, 2);
            mGrid1.set_ColumnStyle(4, 2);
            mGrid1.set_ColumnStyle(5, 2);

            // The columns become one per payment method, with the entry count in column 1.
            mGrid1.set_ColumnText(0, "Description");
            mGrid1.set_ColumnText(1, "Entries");
            mGrid1.set_ColumnText(2, "Cash");
            mGrid1.set_ColumnText(3, "Eft");
            mGrid1.set_ColumnText(4, "Card");
            mGrid1.set_ColumnText(5, "Account");
            mGrid1.set_ColumnText(6, "Cheque");

            // Rows are cleared after the headers are set, so only summary rows follow.
            mGrid1.ClearItems();

            foreach (DailyContTot da in GlCommon.DCT)
            {
                // Types 1, 2, 5 and 6 are first made positive and then negated below, so they
                // always show as negative whatever sign was stored. Example: a purchase cash total
                // of 250 or of -250 both show as -250.00.
                if (da.Type == 1 || da.Type == 2 || da.Type == 5 || da.Type == 6)
                {
                    if (da.TotCard < 0)
                        cardtot = -da.TotCard;
                    else
                        cardtot = da.TotCard;
                    if (da.TotCash < 0)
                        cashtot = -da.TotCash;
                    else
                        cashtot = da.TotCash;
                    if (da.TotEft < 0)
                        efttot = -da.TotEft;
                    else
                        efttot = da.TotEft;
                    if (da.TotCheque < 0)
                        chqtot = -da.TotCheque;
                    else
                        chqtot = da.TotCheque;
                    if (da.TotAcc < 0)
                        acctot = -da.TotAcc;
                    else
                        acctot = da.TotAcc;
                }
                else
                {
                    cardtot = da.TotCard;
                    cashtot = da.TotCash;
                    efttot = da.TotEft;
                    chqtot = da.TotCheque;
                    acctot = da.TotAcc;
                }
                noentry = da.NoEntries;
                // Types 1 to 4 get rows only in gold and pawn, since retail lists no pawn
                // categories.
                if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
                {
                    if (da.Type == 1)
                    {
                        cashtot = -cashtot;
                        efttot = -efttot;
                        cardtot = -cardtot;
                        acctot = -acctot;
                        chqtot = -chqtot;
                        row = mGrid1.AddItem("Pledge");
                        mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                        mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                        // Cash, card and account are written as two-decimal text; EFT and cheque
                        // are written as numeric cell values.
                        mGrid1.set_CellValue(row, 3, efttot);
                        mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                        mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 6, chqtot);
                    }
                    if (da.Type == 2)
                    {
                        cashtot = -cashtot;
                        efttot = -efttot;
                        cardtot = -cardtot;
                        acctot = -acctot;
                        chqtot = -chqtot;
                        row = mGrid1.AddItem("Pledge Renew");
                        mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                        mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 3, efttot);
                        mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                        mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 6, chqtot);
                    }
                    // Redeems and reversals keep their stored signs.
                    if (da.Type == 3)
                    {
                        row = mGrid1.AddItem("Redeems");
                        mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                        mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 3, efttot);
                        mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                        mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 6, chqtot);
                    }
                    if (da.Type == 4)
                    {
                        row = mGrid1.AddItem("Reversals");
                        mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                        mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 3, efttot);
                        mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                        mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 6, chqtot);
                    }
                }
                if (da.Type == 5)
                {
                    cashtot = -cashtot;
                    efttot = -efttot;
                    cardtot = -cardtot;
                    acctot = -acctot;
                    chqtot = -chqtot;
                    row = mGrid1.AddItem("Purchases");
                    mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                    mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 3, efttot);
                    mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                    mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 6, chqtot);
                }
                if (da.Type == 6)
                {
                    cashtot = -cashtot;
                    efttot = -efttot;
                    cardtot = -cardtot;
                    acctot = -acctot;
                    chqtot = -chqtot;
                    row = mGrid1.AddItem("Petty Cash");
                    mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                    mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 3, efttot);
                    mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                    mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 6, chqtot);
                }
                // Sales, Layby and Bank get rows for every program type, with their stored signs.
                if (da.Type == 7)
                {
                    row = mGrid1.AddItem("Sales");
                    mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                    mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 3, efttot);
                    mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                    mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 6, chqtot);
                }
                if (da.Type == 8)
                {
                    row = mGrid1.AddItem("Layby");
                    mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                    mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 3, efttot);
                    mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                    mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 6, chqtot);
                }
                if (da.Type == 9)
                {
                    row = mGrid1.AddItem("Bank");
                    mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                    mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 3, efttot);
                    mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                    mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 6, chqtot);
                }
                if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
                {
                    if (da.Type == 10)
                    {
                        // For over/under rows, cash keeps its stored sign and the other payment
                        // columns are negated.
                        efttot = -efttot;
                        cardtot = -cardtot;
                        acctot = -acctot;
                        chqtot = -chqtot;
                        row = mGrid1.AddItem("Redeem Over/Under");
                        mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                        mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 3, efttot);
                        mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                        mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                        mGrid1.set_CellValue(row, 6, chqtot);
                    }
                }
                // Unknown Over/Under gets a row for every program type, unlike Redeem Over/Under.
                if (da.Type == 11)
                {
                    efttot = -efttot;
                    cardtot = -cardtot;
                    acctot = -acctot;
                    chqtot = -chqtot;
                    row = mGrid1.AddItem("Unknown Over/Under");
                    mGrid1.set_CellText(row, 1, noentry.ToString("#0"));
                    mGrid1.set_CellText(row, 2, cashtot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 3, efttot);
                    mGrid1.set_CellText(row, 4, cardtot.ToString("#0.00"));
                    mGrid1.set_CellText(row, 5, acctot.ToString("#0.00"));
                    mGrid1.set_CellValue(row, 6, chqtot);
                }
                // Every category adds into the grand total, including types that produce no row
                // for this program type.
                totCash += cashtot;
                totEft += efttot;
                totCard += cardtot;
                totAcc += acctot;
                totChq += chqtot;
                totEntries += noentry;
            }
            // A blank spacer row before the total.
            row = mGrid1.AddItem("  ");
            row = mGrid1.AddItem("TOTAL");
            // 0xFFFF00 is passed as the row back colour of the TOTAL line.
            mGrid1.set_ItemBackColor(row, Convert.ToUInt32(bkcol));
            // Example: a pledge cash total of 1000 shows as -1000.00 and a redeem cash total of
            // 1500 shows as 1500.00, so the TOTAL cash cell shows 500.00.
            mGrid1.set_CellText(row, 1, totEntries.ToString("#0"));
            mGrid1.set_CellText(row, 2, totCash.ToString("#0.00"));
            mGrid1.set_CellValue(row, 3, totEft);
            mGrid1.set_CellText(row, 4, totCard.ToString("#0.00"));
            mGrid1.set_CellText(row, 5, totAcc.ToString("#0.00"));
            mGrid1.set_CellValue(row, 6, totChq);
        }

        #region Designer Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only when disposing is true; the base class then
            // releases the form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyCashControl));
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            this.mDailyTot = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mCashBal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mCloseCash = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mOpenCash = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mDateF = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mtGrid = new AxCTGRIDLib.AxctGrid();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mTabs1 = new AxTabsLib.AxctTabs();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.mDateT = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            ((System.ComponentModel.ISupportInitialize)(this.mtGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTabs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            this.SuspendLayout();
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(318, 504);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 92;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(407, 504);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 91;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(496, 504);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 90;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(229, 504);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 89;
            this.bSave.Text = "Cash Up";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(585, 504);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 88;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mDailyTot
            // 
            this.mDailyTot.Location = new System.Drawing.Point(440, 67);
            this.mDailyTot.Name = "mDailyTot";
            this.mDailyTot.ReadOnly = true;
            this.mDailyTot.Size = new System.Drawing.Size(67, 20);
            this.mDailyTot.TabIndex = 87;
            this.mDailyTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(375, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 86;
            this.label5.Text = "Daily Total";
            // 
            // mCashBal
            // 
            this.mCashBal.Location = new System.Drawing.Point(629, 68);
            this.mCashBal.Name = "mCashBal";
            this.mCashBal.ReadOnly = true;
            this.mCashBal.Size = new System.Drawing.Size(67, 20);
            this.mCashBal.TabIndex = 85;
            this.mCashBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(515, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 84;
            this.label4.Text = "Actual Cash Balance";
            // 
            // mCloseCash
            // 
            this.mCloseCash.Location = new System.Drawing.Point(129, 42);
            this.mCloseCash.Name = "mCloseCash";
            this.mCloseCash.ReadOnly = true;
            this.mCloseCash.Size = new System.Drawing.Size(67, 20);
            this.mCloseCash.TabIndex = 83;
            this.mCloseCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 82;
            this.label3.Text = "Closing Cash In Till";
            // 
            // mOpenCash
            // 
            this.mOpenCash.Location = new System.Drawing.Point(300, 69);
            this.mOpenCash.Name = "mOpenCash";
            this.mOpenCash.ReadOnly = true;
            this.mOpenCash.Size = new System.Drawing.Size(67, 20);
            this.mOpenCash.TabIndex = 81;
            this.mOpenCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 80;
            this.label1.Text = "Opening Cash Float";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(242, 12);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 79;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(181, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 78;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(496, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 77;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(441, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 76;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(374, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 75;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(319, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 74;
            this.mRgnTxt.Text = "Region";
            // 
            // mDateF
            // 
            this.mDateF.CustomFormat = "dd/MM/yyyy";
            this.mDateF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateF.Location = new System.Drawing.Point(343, 42);
            this.mDateF.Name = "mDateF";
            this.mDateF.Size = new System.Drawing.Size(111, 20);
            this.mDateF.TabIndex = 73;
            this.mDateF.ValueChanged += new System.EventHandler(this.mDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Date From";
            // 
            // mtGrid
            // 
            this.mtGrid.Location = new System.Drawing.Point(12, 121);
            this.mtGrid.Name = "mtGrid";
            this.mtGrid.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mtGrid.OcxState")));
            this.mtGrid.Size = new System.Drawing.Size(143, 340);
            this.mtGrid.TabIndex = 93;
            this.mtGrid.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mtGrid_AfterCellExit);
            this.mtGrid.FirstDraw += new System.EventHandler(this.mtGrid_FirstDraw);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(163, 121);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(712, 340);
            this.mGrid1.TabIndex = 94;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mTabs1
            // 
            this.mTabs1.Location = new System.Drawing.Point(13, 96);
            this.mTabs1.Name = "mTabs1";
            this.mTabs1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mTabs1.OcxState")));
            this.mTabs1.Size = new System.Drawing.Size(862, 23);
            this.mTabs1.TabIndex = 95;
            this.mTabs1.TabChange += new AxTabsLib._DctTabsEvents_TabChangeEventHandler(this.mTabs1_TabChange);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 475);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(862, 23);
            this.mProgress.TabIndex = 96;
            // 
            // mDateT
            // 
            this.mDateT.CustomFormat = "dd/MM/yyyy";
            this.mDateT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateT.Location = new System.Drawing.Point(506, 41);
            this.mDateT.Name = "mDateT";
            this.mDateT.Size = new System.Drawing.Size(111, 20);
            this.mDateT.TabIndex = 98;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 97;
            this.label6.Text = "To";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(591, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "Sales Person";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(675, 12);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(145, 23);
            this.mSalesPer.TabIndex = 100;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // DailyCashControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 540);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mDateT);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mTabs1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mtGrid);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mDailyTot);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mCashBal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mCloseCash);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mOpenCash);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mDateF);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DailyCashControl";
            this.Text = "Daily Cash Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DailyCashControl_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mtGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTabs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
