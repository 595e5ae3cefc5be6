/*
 * Runs a form that lists one company's accounts in an upper grid and builds a report in a lower
 * grid for the accounts the user selects. The report is one of three kinds: a short aged-balance
 * list, a detailed list with open invoices, or sales or purchases to date. The constructor reads
 * shared program settings to set the period, the company, region and branch selectors, and the
 * report choices. The selector handlers store keys and the period in fields, and the company
 * handler reloads the account list. bList_Click walks the selected rows, copies each account's
 * details into fields, and calls SalesToDate or DoAge; both first load balances into the shared
 * ClientCommon.CBL for the stored month and year. Print and Export pass the lower grid to shared
 * routines under a title chosen from the report index.
 */
using AxCTGRIDLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    public class AgeAnalysis : Form
    {
        /// <summary>
        /// Key of the account being reported. bList_Click reads it from hidden column 2 of CList,
        /// and GetClientDetails, the balance load and the invoice queries all use it.
        /// </summary>
        private int ClientKey;

        /// <summary>
        /// Company key from mCmp. LoadClients shows only accounts whose CmpKey equals it, and it is
        /// assigned only in mCmp_SelectedIndexChanged.
        /// </summary>
        private int CmpKey;

        /// <summary>
        /// Region key copied from mRgn's selected value.
        /// </summary>
        private int RgnKey;

        /// <summary>
        /// Branch key copied from mBrn's selected value.
        /// </summary>
        private int BrnKey;

        /// <summary>
        /// Reporting month, 1 to 12, kept in step with mMonth (index + 1).
        /// </summary>
        private int CurMonth;

        private int CurYear;

        /// <summary>
        /// Index of mReport: 0 is the short list, 1 the detailed list, 2 sales or purchases to
        /// date. Print, Export, bList_Click and DoAge all branch on it.
        /// </summary>
        private int CurRep;

        /// <summary>
        /// Status of the current account, copied by GetClientDetails. Values 9, 2 and 3 get their
        /// own labels in report column 10, and any other value shows as Active.
        /// </summary>
        private int ClStatus;

        /// <summary>
        /// Account type to list. It starts as the constructor argument and is forced to 3 for PAWN
        /// and GOLD programs. 0 selects sales wording and any other value purchase or supplier
        /// wording. LoadCredits also uses it as the credit transaction filter.
        /// </summary>
        private int ClType;

        /// <summary>
        /// Name, account number, telephone and credit limit of the current account, refreshed by
        /// GetClientDetails before each report row is written.
        /// </summary>
        private string ClName;

        private string AccNo;

        private string Tele;

        private double CrLmt;

        private IContainer components = null;

        private Button bClose;

        private Button bExport;

        private Button bList;

        private Button bPrint;

        private CheckBox mSelAll;

        private ComboBox mYear;

        private ComboBox mMonth;

        private Label label1;

        private ComboBox mBrn;

        private Label mBrnTxt;

        private ComboBox mRgn;

        private Label mRgnTxt;

        private ComboBox mCmp;

        private Label label10;

        private Label label2;

        private ComboBox mReport;

        /// <summary>
        /// Account picker grid. Columns 0 and 1 are visible and follow CListFormat; column 2 holds
        /// the account key and column 3 the account type, both hidden at width 0.
        /// </summary>
        private AxctGrid CList;

        /// <summary>
        /// Report grid filled by SalesToDate, DoAge and LoadInvoices. Column 10 holds the status
        /// text.
        /// </summary>
        private AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        public AgeAnalysis(int how)
        {
            this.InitializeComponent();
            SyteNix.SetGridCol(this.CList);
            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetProgress(this.mProgress);

            // Replaces the default Region and Branch captions only when the shared settings give
            // non-empty text.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                this.mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both the region and branch selectors, 1 hides branch, and 2 hides
            // region.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }
            // When isBranch is 1, the selector left visible is also disabled, so it keeps the
            // preselected value set further down.
            if (Common.PRG.isBranch == 1)
            {
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }
            this.ClType = how;
            // In PAWN and GOLD programs the type passed in is ignored and 3 is used.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
            {
                this.ClType = 3;
            }
            this.CurMonth = AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth;
            this.CurYear = AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear;
            int i;
            // Fills six year entries, ending at the current accounting year.
            for (i = this.CurYear - 5; i <= this.CurYear; ++i)
            {
                this.mYear.Items.Add(Convert.ToString(i));
            }
            this.mYear.Text = Convert.ToString(AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear);
            // Months are stored 1 to 12 and combo indexes run 0 to 11, so month 3 selects index 2.
            this.mMonth.SelectedIndex = AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth - 1;
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            // The company selected here raises mCmp_SelectedIndexChanged when the index changes.
            // That handler is the only place CmpKey is set, so this step decides which accounts
            // LoadClients shows.
            this.mCmp.DataSource = Common.CMP;
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);

            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            }

            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                // If the current branch prefix is not in the list, the first branch is selected.
                if (this.mBrn.SelectedIndex == -1)
                    this.mBrn.SelectedIndex = 0;
            }

            // The order in which items are added fixes the CurRep values 0, 1 and 2 that the rest
            // of the form tests.
            this.mReport.Items.Add("Short List");
            this.mReport.Items.Add("Detailed List");
            // The third report and the CList title change wording with ClType: 0 gives "Sales to
            // Date", anything else gives purchases and "Supplier".
            if (this.ClType == 0)
            {
                this.mReport.Items.Add("Sales to Date");
            }
            else
            {
                this.mReport.Items.Add("Purchases to Date");
                this.CList.TitleText = "Supplier";
            }
            // Moving from no selection to index 0 raises mReport_SelectedIndexChanged, which sets
            // the ageing column headings on mGrid1.
            this.mReport.SelectedIndex = 0;
            this.CurRep = 0;
        }

        /// <summary>
        /// Rebuilds CList from the shared account list Common.CLN. It keeps only accounts that
        /// match ClType and CmpKey and have status 0 or 1. It also clears mGrid1, so a report never
        /// sits beside a list it was not built from.
        /// </summary>
        private void LoadClients()
        {
            this.CList.ClearItems();
            this.mGrid1.ClearItems();
            foreach (Clients Clt in Common.CLN)
            {
                if (Clt.Type == ClType && Clt.CmpKey == this.CmpKey)
                {
                    if (Clt.Status == 0 | Clt.Status == 1)
                    {
                        int i;
                        // CListFormat decides which values fill columns 0 and 1, matching the
                        // headings set in CList_FirstDraw_1. Every format puts the key in column 2
                        // and AccType in column 3. A format value outside 0 to 3 adds no row.
                        if (Common.GLD.CListFormat == 0)
                        {
                            i = this.CList.AddItem(Clt.AccountNo);
                            this.CList.set_CellText(i, 1, Clt.Name);
                            this.CList.set_CellValue(i, 2, Clt.Key);
                            this.CList.set_CellValue(i, 3, Clt.AccType);
                        }
                        if (Common.GLD.CListFormat == 1)
                        {
                            i = this.CList.AddItem(Clt.Name);
                            this.CList.set_CellText(i, 1, Clt.AccountNo);
                            this.CList.set_CellValue(i, 2, Clt.Key);
                            this.CList.set_CellValue(i, 3, Clt.AccType);
                        }
                        if (Common.GLD.CListFormat == 2)
                        {
                            i = this.CList.AddItem(Clt.Name);
                            this.CList.set_CellText(i, 1, Clt.IDNumber);
                            this.CList.set_CellValue(i, 2, Clt.Key);
                            this.CList.set_CellValue(i, 3, Clt.AccType);
                        }
                        if (Common.GLD.CListFormat == 3)
                        {
                            i = this.CList.AddItem(Clt.IDNumber);
                            this.CList.set_CellText(i, 1, Clt.Name);
                            this.CList.set_CellValue(i, 2, Clt.Key);
                            this.CList.set_CellValue(i, 3, Clt.AccType);
                        }
                    }
                }
            }
        }

        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurMonth = this.mMonth.SelectedIndex + 1;
        }

        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The year is parsed from the combo text, which holds only the numeric years added in
            // the constructor.
            this.CurYear = Convert.ToInt32(this.mYear.Text);
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // With no selected value the previous key is kept, but the account list is still
            // reloaded.
            if (cmb.SelectedValue != null)
            {
                string str = cmb.SelectedValue.ToString();
                this.CmpKey = Convert.ToInt32(str);
            }
            this.LoadClients();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                // Stores the region key, then reloads the account list.
                string str = cmb.SelectedValue.ToString();
                this.RgnKey = Convert.ToInt32(str);
            }
            this.LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                // Stores the branch key, then reloads the account list.
                string str = cmb.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(str);
            }
            this.LoadClients();
        }

        private void mReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurRep = this.mReport.SelectedIndex;
            // Index 2 relabels columns 0, 1 and 4 to 9 for to-date figures and leaves the labels
            // on columns 2 and 3 as they were. Every other index sets the ageing headings for
            // columns 0 to 9.
            if (this.CurRep == 2)
            {
                if (this.ClType == 0)
                {
                    this.mGrid1.set_ColumnText(0, "Account No.");
                    this.mGrid1.set_ColumnText(1, "Client");
                    this.mGrid1.set_ColumnText(4, "Sales M.T.D");
                    this.mGrid1.set_ColumnText(5, "Profit M.T.D");
                    this.mGrid1.set_ColumnText(6, "Sales Y.T.D");
                    this.mGrid1.set_ColumnText(7, "Profit Y.T.D");
                    this.mGrid1.set_ColumnText(8, "Current Balance");
                    this.mGrid1.set_ColumnText(9, "Total Balance");
                }
                else
                {
                    this.mGrid1.set_ColumnText(0, "Account No.");
                    this.mGrid1.set_ColumnText(1, "Supplier");
                    this.mGrid1.set_ColumnText(4, "Purchases M.T.D");
                    this.mGrid1.set_ColumnText(5, "Cost M.T.D");
                    this.mGrid1.set_ColumnText(6, "Purchases Y.T.D");
                    this.mGrid1.set_ColumnText(7, "Cost Y.T.D");
                    this.mGrid1.set_ColumnText(8, "Current Balance");
                    this.mGrid1.set_ColumnText(9, "Total Balance");
                }
            }
            else
            {
                this.mGrid1.set_ColumnText(0, "Account No.");
                this.mGrid1.set_ColumnText(1, "Client");
                this.mGrid1.set_ColumnText(2, "Telephone No.");
                this.mGrid1.set_ColumnText(3, "Credit Limit");
                this.mGrid1.set_ColumnText(4, "Total Balance");
                this.mGrid1.set_ColumnText(5, "Current");
                this.mGrid1.set_ColumnText(6, "30 Days");
                this.mGrid1.set_ColumnText(7, "60 Days");
                this.mGrid1.set_ColumnText(8, "90 Days");
                this.mGrid1.set_ColumnText(9, "120 Days >");
            }
            // Rows built for the previous layout would not match the new headings, so the grid is
            // emptied.
            this.mGrid1.ClearItems();
        }

        private void mSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row's selection to the checkbox state, then moves focus back to the list.
            bool ck = this.mSelAll.Checked;
            int j = this.CList.ItemCount();
            for (int i = 0; i < j; ++i)
            {
                if (ck)
                {
                    this.CList.set_ItemSelect(i, true);
                }
                else
                {
                    this.CList.set_ItemSelect(i, false);
                }
            }
            this.CList.Select();
        }

        /// <summary>
        /// On the grid's first draw, sets headings and widths to match the LoadClients layout.
        /// Width 0 hides the key and type columns. It then fills the list for the current CmpKey.
        /// </summary>
        private void CList_FirstDraw_1(object sender, EventArgs e)
        {
            if (Common.GLD.CListFormat == 0)
            {
                this.CList.set_ColumnText(0, "Account No.");
                this.CList.set_ColumnText(1, "Name");
                this.CList.set_ColumnWidth(0, 100);
                this.CList.set_ColumnWidth(1, 190);
                this.CList.set_ColumnWidth(2, 0);
                this.CList.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.CListFormat == 1)
            {
                this.CList.set_ColumnText(1, "Account No.");
                this.CList.set_ColumnText(0, "Name");
                this.CList.set_ColumnWidth(0, 190);
                this.CList.set_ColumnWidth(1, 100);
                this.CList.set_ColumnWidth(2, 0);
                this.CList.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.CListFormat == 2)
            {
                this.CList.set_ColumnText(0, "ID Number");
                this.CList.set_ColumnText(1, "Name");
                this.CList.set_ColumnWidth(0, 100);
                this.CList.set_ColumnWidth(1, 190);
                this.CList.set_ColumnWidth(2, 0);
                this.CList.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.CListFormat == 3)
            {
                this.CList.set_ColumnText(1, "ID Number");
                this.CList.set_ColumnText(0, "Name");
                this.CList.set_ColumnWidth(0, 190);
                this.CList.set_ColumnWidth(1, 100);
                this.CList.set_ColumnWidth(2, 0);
                this.CList.set_ColumnWidth(3, 0);
            }
            LoadClients();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // The title follows CurRep: 0 gives "Short List", 1 "List and all Transactions", 2
            // "Sales To Date".
            string title = "Short List";
            if (this.CurRep == 1)
            {
                title = "List and all Transactions";
            }
            if (this.CurRep == 2)
            {
                title = "Sales To Date";
            }
            Common.PrintGrid(this.mGrid1, title);
        }

        /// <summary>
        /// Clears the report, then for each selected account reads its key from hidden column 2 and
        /// loads its details. Report 2 writes a to-date row; reports 0 and 1 go through DoAge. The
        /// meter advances once per row, selected or not, and is set to the row count at the end.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            this.mGrid1.ClearItems();
            int j = this.CList.ItemCount();
            this.mProgress.MaxValue = j;
            for (int i = 0; i < j; ++i)
            {
                this.mProgress.MeterValue = i + 1;
                if (this.CList.get_ItemSelect(i))
                {
                    this.ClientKey = (int)this.CList.get_CellValue(i, 2);
                    this.GetClientDetails();
                    this.mGrid1.set_ColumnWidth(2, 80); // Tele
                    this.mGrid1.set_ColumnWidth(3, 80); // Credit Limit
                    this.mGrid1.set_ColumnWidth(10, 50); // Status
                    // The short list hides telephone, credit limit and status by setting their
                    // widths to 0, after they were restored to 80, 80 and 50 above.
                    if (this.CurRep == 0) // Short List
                    {
                        this.mGrid1.set_ColumnWidth(2, 0);
                        this.mGrid1.set_ColumnWidth(3, 0);
                        this.mGrid1.set_ColumnWidth(10, 0);
                    }
                    if (this.CurRep == 2) // sales to date
                    {
                        this.SalesToDate();
                    }
                    else
                    {
                        this.DoAge();
                    }
                }
            }
            this.mProgress.MeterValue = j;
        }

        /// <summary>
        /// Writes one to-date row for the account in ClientKey. Balances for CurMonth and CurYear
        /// are loaded into the shared CBL, and the five age buckets are summed to the total
        /// balance. If the total is zero or negative, nothing is written. For example, Current 100
        /// and Day30 50 give a total of 150, so column 8 shows 100 and column 9 shows 150. Columns
        /// 4 to 7 take the month and year figures from CBL.
        /// </summary>
        private void SalesToDate()
        {
            double BalCur = 0.0;
            AccountsManagement.Client.ClientCommon.LoadClientBal(this.ClientKey, this.CurMonth, this.CurYear);
            BalCur = AccountsManagement.Client.ClientCommon.CBL.Current;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day30;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day60;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day90;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day120;
            if (BalCur > 0.0)
            {
                int i;
                i = this.mGrid1.AddItem(this.AccNo);
                this.mGrid1.set_CellText(i, 1, this.ClName);
                this.mGrid1.set_CellText(i, 2, this.Tele);
                this.mGrid1.set_CellValue(i, 3, this.CrLmt);
                this.mGrid1.set_CellValue(i, 4, AccountsManagement.Client.ClientCommon.CBL.MonthDebits);
                this.mGrid1.set_CellValue(i, 5, AccountsManagement.Client.ClientCommon.CBL.MonthProfit);
                this.mGrid1.set_CellValue(i, 6, AccountsManagement.Client.ClientCommon.CBL.YearDebits);
                this.mGrid1.set_CellValue(i, 7, AccountsManagement.Client.ClientCommon.CBL.YearProfit);
                this.mGrid1.set_CellValue(i, 8, AccountsManagement.Client.ClientCommon.CBL.Current);
                this.mGrid1.set_CellValue(i, 9, BalCur);
                if (this.ClStatus == 9)
                {
                    this.mGrid1.set_CellText(i, 10, "Deleted");
                }
                else if (this.ClStatus == 2)
                {
                    this.mGrid1.set_CellText(i, 10, "Archived");
                }
                else if (this.ClStatus == 3)
                {
                    this.mGrid1.set_CellText(i, 10, "On Hold");
                }
                else
                {
                    this.mGrid1.set_CellText(i, 10, "Active");
                }
            }
        }

        /// <summary>
        /// Writes one aged row using the same total as SalesToDate: the total goes in column 4 and
        /// the buckets Current to Day120 in columns 5 to 9. Accounts with a total of zero or less
        /// are skipped, and so are their invoice rows.
        /// </summary>
        private void DoAge()
        {
            double BalCur = 0.0;
            AccountsManagement.Client.ClientCommon.LoadClientBal(this.ClientKey, this.CurMonth, this.CurYear);
            BalCur = AccountsManagement.Client.ClientCommon.CBL.Current;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day30;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day60;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day90;
            BalCur += AccountsManagement.Client.ClientCommon.CBL.Day120;
            if (BalCur > 0.0)
            {
                int i;
                i = this.mGrid1.AddItem(this.AccNo);
                this.mGrid1.set_CellText(i, 1, this.ClName);
                this.mGrid1.set_CellText(i, 2, this.Tele);
                this.mGrid1.set_CellValue(i, 3, this.CrLmt);
                this.mGrid1.set_CellValue(i, 4, BalCur);
                this.mGrid1.set_CellValue(i, 5, AccountsManagement.Client.ClientCommon.CBL.Current);
                this.mGrid1.set_CellValue(i, 6, AccountsManagement.Client.ClientCommon.CBL.Day30);
                this.mGrid1.set_CellValue(i, 7, AccountsManagement.Client.ClientCommon.CBL.Day60);
                this.mGrid1.set_CellValue(i, 8, AccountsManagement.Client.ClientCommon.CBL.Day90);
                this.mGrid1.set_CellValue(i, 9, AccountsManagement.Client.ClientCommon.CBL.Day120);
                if (ClStatus == 9)
                {
                    this.mGrid1.set_CellText(i, 10, "Deleted");
                }
                else if (ClStatus == 2)
                {
                    this.mGrid1.set_CellText(i, 10, "Archived");
                }
                else if (ClStatus == 3)
                {
                    this.mGrid1.set_CellText(i, 10, "On Hold");
                }
                else
                {
                    this.mGrid1.set_CellText(i, 10, "Active");
                }
                // In the detailed report, invoice rows are added right after the account row, so
                // they appear beneath it.
                if (this.CurRep == 1)
                {
                    this.LoadInvoices();
                }
            }
        }

        /// <summary>
        /// Adds one row per outstanding invoice of ClientKey, placing the remaining amount in the
        /// age column for that invoice's period.
        /// </summary>
        private void LoadInvoices()
        {
            string InvNum;
            int InvKey;
            int Ustatus;
            int InvMonth;
            int InvYear;
            int x = 0;
            int Trans = 0;
            // Builds the period as a number: the four-digit year followed by the two-digit month.
            // It matches Sales_Year*100+Sales_Month in the query, so a year's month 7 ranks above
            // its month 6.
            int ThisMn = System.Convert.ToInt32(CurYear.ToString("0000") + CurMonth.ToString("00"));
            // The transaction filter is 0, or 2 in SERVICE programs.
            if (Common.PRG.PrgType == "SERVICE")
            {
                Trans = 2;
            }

            DataTable dtDb = new DataTable();
            // Selects status-0 invoices for the account dated up to and including the reporting
            // period, ordered by invoice number.
            foreach (DataRow drDb in DbApi.LoadDbResultsDt("SELECT Sales_Number,Sales_Date,Sales_Total,Sales_UKey,Sales_Status,Sales_Month,Sales_Year FROM sales WHERE Sales_Status = 0 AND (Sales_Year*100+Sales_Month) <= " + ThisMn + " AND Sales_Transaction=" + Trans + " AND Sales_ClientKey=" + ClientKey + " ORDER BY Sales_Number").Rows)
            {
                InvNum = drDb["Sales_Number"].ToString();
                DateTime DB = Convert.ToDateTime(drDb["Sales_Date"]);
                double InvTot = Convert.ToDouble(drDb["Sales_Total"].ToString());
                InvKey = Convert.ToInt32(drDb["Sales_UKey"].ToString());

                // The remaining amount is the invoice total less the summed payments and credits
                // recorded against that invoice.
                InvTot -= LoadPayments(InvKey);
                InvTot -= LoadCredits(InvKey);

                Ustatus = Convert.ToInt32(drDb["Sales_Status"].ToString());
                InvMonth = Convert.ToInt32(drDb["Sales_Month"].ToString());
                InvYear = Convert.ToInt32(drDb["Sales_Year"].ToString());

                // x marks the invoice for display: status 0 with a positive remainder, or a
                // non-zero status in the reporting month and year.
                x = 0;
                if (Ustatus == 0 && InvTot > 0)
                {
                    x = 1;
                }
                else if (Ustatus > 0 && (InvMonth == CurMonth && InvYear == CurYear))
                {
                    x = 1;
                }

                // A remainder below 1.0 is never shown, so 0.75 left on an invoice hides it.
                if (InvTot < 1.0)
                {
                    x = 0;
                }
                if (x == 1)
                {
                    // A blank account column makes the invoice read as part of the account row
                    // above it.
                    int Row = mGrid1.AddItem(" ");
                    this.mGrid1.set_CellText(Row, 1, InvNum + " INVOICE");
                    this.mGrid1.set_CellText(Row, 2, DB.ToString("dd/MM/yyyy"));
                    this.mGrid1.set_CellText(Row, 3, "INVOICE");
                    int Age;
                    // The age value from MyTime picks the column: 0 goes to column 5 and 4 to
                    // column 9. Any other value leaves the row without an amount.
                    Age = MyTime.GetInvAgeDateMn(InvMonth, InvYear, CurMonth, CurYear);
                    if (Age == 0)
                    {
                        this.mGrid1.set_CellValue(Row, 5, InvTot);
                    }
                    else if (Age == 1)
                    {
                        this.mGrid1.set_CellValue(Row, 6, InvTot);
                    }
                    else if (Age == 2)
                    {
                        this.mGrid1.set_CellValue(Row, 7, InvTot);
                    }
                    else if (Age == 3)
                    {
                        this.mGrid1.set_CellValue(Row, 8, InvTot);
                    }
                    else if (Age == 4)
                    {
                        this.mGrid1.set_CellValue(Row, 9, InvTot);
                    }
                }
            }
        }

        /// <summary>
        /// Sums the payments for one invoice. Because of the GROUP BY, an invoice with no payments
        /// returns no rows, and the result stays 0.
        /// </summary>
        private double LoadPayments(int invkey)
        {
            DataTable dtDb = new DataTable();
            double Pay = 0;
            foreach (DataRow drDb in DbApi.LoadDbResultsDt("SELECT COALESCE(SUM(SalesPayment_Total),0) AS SalesPayment_Total FROM salespayment WHERE SalesPayment_SalesKey=" + invkey + " GROUP BY SalesPayment_SalesKey").Rows)
            {
                Pay = Convert.ToDouble(drDb["SalesPayment_Total"].ToString());
            }
            return Pay;
        }

        /// <summary>
        /// Sums the credits for one invoice, filtered by ClType as the transaction. With no rows
        /// the result is 0.
        /// </summary>
        private double LoadCredits(int invkey)
        {
            DataTable dtDb = new DataTable();
            double Pay = 0;
            foreach (DataRow drDb in DbApi.LoadDbResultsDt("SELECT COALESCE(SUM(SalesCredit_Total),0) AS SalesCredit_Total FROM salescredit WHERE SalesCredit_Transaction=" + ClType + " AND SalesCredit_SalesKey=" + invkey + " GROUP BY SalesCredit_SalesKey").Rows)
            {
                Pay = Convert.ToDouble(drDb["SalesCredit_Total"].ToString());
            }
            return Pay;
        }

        /// <summary>
        /// Copies the fields of the account matching ClientKey from Common.CLN. The loop does not
        /// stop at a match, so the last match wins. If nothing matches, the fields keep the
        /// previous account's values.
        /// </summary>
        private void GetClientDetails()
        {
            foreach (Clients Clt in Common.CLN)
            {
                if (Clt.Key == ClientKey)
                {
                    this.AccNo = Clt.AccountNo;
                    this.ClName = Clt.Name;
                    this.Tele = Clt.Tele;
                    this.CrLmt = Clt.CreditLmt;
                    this.ClStatus = Clt.Status;
                }
            }
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            // The title follows CurRep in the same way as in bPrint_Click.
            string title = "Short List";
            if (this.CurRep == 1)
            {
                title = "List and all Transactions";
            }
            if (this.CurRep == 2)
            {
                title = "Sales To Date";
            }
            Common.ExportGrid(mGrid1, title);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components container only when disposing, then lets the base form release
            // its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. The company selector and its
        /// label are created hidden, so the company stays the one the constructor preselected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgeAnalysis));
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mSelAll = new System.Windows.Forms.CheckBox();
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mReport = new System.Windows.Forms.ComboBox();
            this.CList = new AxCTGRIDLib.AxctGrid();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.CList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(747, 149);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(60, 23);
            this.bClose.TabIndex = 77;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(815, 149);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(60, 23);
            this.bExport.TabIndex = 76;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(883, 149);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(60, 23);
            this.bList.TabIndex = 75;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(951, 149);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(60, 23);
            this.bPrint.TabIndex = 74;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mSelAll
            // 
            this.mSelAll.AutoSize = true;
            this.mSelAll.Location = new System.Drawing.Point(341, 153);
            this.mSelAll.Name = "mSelAll";
            this.mSelAll.Size = new System.Drawing.Size(70, 17);
            this.mSelAll.TabIndex = 73;
            this.mSelAll.Text = "Select All";
            this.mSelAll.UseVisualStyleBackColor = true;
            this.mSelAll.CheckedChanged += new System.EventHandler(this.mSelAll_CheckedChanged);
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(482, 12);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 69;
            this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
            // 
            // mMonth
            // 
            this.mMonth.FormattingEnabled = true;
            this.mMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "Augaust",
            "September",
            "October",
            "November",
            "December"});
            this.mMonth.Location = new System.Drawing.Point(380, 12);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 68;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(338, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "Month";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(611, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 66;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(558, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 65;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(728, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 64;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(672, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 63;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(601, 134);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 62;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(544, 138);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(338, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Report";
            // 
            // mReport
            // 
            this.mReport.FormattingEnabled = true;
            this.mReport.Location = new System.Drawing.Point(380, 52);
            this.mReport.Name = "mReport";
            this.mReport.Size = new System.Drawing.Size(163, 21);
            this.mReport.TabIndex = 79;
            this.mReport.SelectedIndexChanged += new System.EventHandler(this.mReport_SelectedIndexChanged);
            // 
            // CList
            // 
            this.CList.Location = new System.Drawing.Point(13, 12);
            this.CList.Name = "CList";
            this.CList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CList.OcxState")));
            this.CList.Size = new System.Drawing.Size(316, 160);
            this.CList.TabIndex = 80;
            this.CList.FirstDraw += new System.EventHandler(this.CList_FirstDraw_1);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 218);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(998, 379);
            this.mGrid1.TabIndex = 81;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 182);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(998, 20);
            this.mProgress.TabIndex = 82;
            // 
            // AgeAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1023, 609);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.CList);
            this.Controls.Add(this.mReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mSelAll);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgeAnalysis";
            this.Text = "Age Analysis";
            ((System.ComponentModel.ISupportInitialize)(this.CList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
