/*
 * A form that lists one day of point-of-sale line items for one company, region, branch and
 * cashier or terminal, across four tabs: cash sales, card sales, voided transactions and single
 * voided items. The constructor binds the pickers. Each binding raises a change handler that
 * stores a key field, empties the tabs and rebuilds the cashier or terminal selector. The List
 * button then runs four queries that read those key fields together with the date. Each query
 * builds its rows through the shared static row text in DbiListCls, in the column order set by the
 * matching FirstDraw handler. Print and Export take whatever rows the lists hold at that moment,
 * so they depend on List having run after the last filter change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dbi.WinControl;
using Dbi.WinControl.List;
using Dbi.WinControl.Tabs;

using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;
using AccountsManagement.POS;
using System.Management;
using static AccountsManagement.Common;


namespace AccountsManagement.POS
{
    /// <summary>
    /// This form shows one day of sales and voids for one company, region, branch and cashier or
    /// terminal. The four tabs are filled by four separate queries.
    /// </summary>
    public class DailyTransactions : Form
    {
        /// <summary>
        /// These keys are written only by the combo change handlers, from the selected item's
        /// value. They go straight into every query filter, so their values when List is pressed
        /// decide what is shown.
        /// </summary>
        int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// SalesKey holds a staff key in staff mode and a terminal number in terminal mode, as
        /// chosen by GLD.CashFloatUser. PosStaffKey is the key passed to the constructor, or 0 when
        /// none was passed.
        /// </summary>
        int SalesKey, PosStaffKey;
        string SalesPerson;

        private IContainer components;

        private ComboBox mCmp;
        private Label label18;
        /// <summary>
        /// Each entry in this selector has the text form "caption;key". Both loaders and both
        /// parsers in this form rely on that single ';' separator.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private Label label6;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private DateTimePicker mDate;
        private Label label2;
        private dbiTabs mTabs1;
        private Dbi.WinControl.Tabs.TabPage tabPage1;
        private dbiList mCashList;
        private Dbi.WinControl.Tabs.TabPage tabPage2;
        private dbiList mCardList;
        private Dbi.WinControl.Tabs.TabPage tabPage3;
        private dbiList mVoidList;
        private Dbi.WinControl.Tabs.TabPage tabPage4;
        private dbiList mVoidItemsList;
        private Button bList;
        private Button bExport;
        private Button bPrint;
        private Button bClose;

        /// <summary>
        /// StaffKey is 0 or less when the caller does not fix a person, and then the selector stays
        /// enabled. InitializeComponent must run first, because every later step reads or binds the
        /// controls it creates.
        /// </summary>
        public DailyTransactions(int StaffKey)
        {
            InitializeComponent();
            SyteNix.SetTextCol(mSalesPer);

            // The configured caption replaces the designer's "Region" only when GLP.RgnText holds
            // text. The branch caption below follows the same rule.
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;

            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage decides which of the region and branch pickers are shown. At 0 both are
            // hidden, but their keys still take part in the query filter.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }


            // On a branch install the remaining picker is shown but disabled, so the report stays
            // on the preset region or branch.
            if (PRG.isBranch == 1)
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
                // Off a branch install the picker that stays visible is also left enabled, so the
                // user can move the report to another region or branch.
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


            // Setting the date can raise ValueChanged, which calls Clear. That is harmless here,
            // because nothing has been listed yet.
            mDate.Value = PRG.GlobalDate;


            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // mCmp is hidden in the designer but is still bound. CmpKey is therefore taken from
            // the program's current company prefix without the user seeing a company picker.
            mCmp.DataSource = CMP;
            // Assigning DataSource and SelectedIndex raises SelectedIndexChanged. That sets the
            // key fields and reloads the sales selector during construction.
            mCmp.SelectedIndex = mCmp.FindString(PRG.CurCmpPre);


            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            // Binding the data source raises mRgn_SelectedIndexChanged for the item that is
            // selected first. The saved prefix is applied afterwards, which raises the handler
            // again with the saved region's key.
            mRgn.DataSource = RGN;
            if (PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            // The branch is bound after the company. The selector built by the company handler
            // filtered staff with BrnKey still at 0, so it is rebuilt here once BrnKey holds a
            // real branch key.
            mBrn.DataSource = BRN;

            if (PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(PRG.CurBrnPre);

                // If the saved branch prefix is not in the list, the first branch is used, so
                // BrnKey is never left unset.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            // A positive StaffKey locks the selector to that person. In terminal mode the key is
            // written to PRG.CurUserKey instead of SalesKey.
            PosStaffKey = 0;
            if (StaffKey > 0)
            {
                PosStaffKey = StaffKey;
                mSalesPer.Enabled = false;

                if (GLD.CashFloatUser == 0)
                {
                    // PRG.CurUserKey is program-wide state, so this assignment is visible outside
                    // this form.
                    PRG.CurUserKey = PosStaffKey;
                }
                else
                {
                    SalesKey = PosStaffKey;
                }
            }
        }

        /// <summary>
        /// Columns are added on first draw. The cell indexes 0 to 7 used when filling rows depend
        /// on this order, and the last, untitled column is not filled.
        /// </summary>
        private void mCashList_FirstDraw(object sender, EventArgs e)
        {
            DbiListCls.AddColumn(mCashList, "Batch ID", 100, 0);
            DbiListCls.AddColumn(mCashList, "Date Opened", 120, 5);
            DbiListCls.AddColumn(mCashList, "Stock\r\nCode", 100, 0);
            DbiListCls.AddColumn(mCashList, "Description", 160, 0);
            DbiListCls.AddColumn(mCashList, "Qty", 60, 1);
            DbiListCls.AddColumn(mCashList, "Price", 60, 3);
            DbiListCls.AddColumn(mCashList, "Total", 60, 3);
            DbiListCls.AddColumn(mCashList, "Date Closed", 120, 5);
            DbiListCls.AddColumn(mCashList, "", 16, 1);

            mCashList.TitleText = "Cash Transactions";
        }

        /// <summary>
        /// The card tab uses the same column layout as the cash tab, because ListCard fills cells 0
        /// to 7 in the same order as ListCash.
        /// </summary>
        private void mCardList_FirstDraw(object sender, EventArgs e)
        {
            DbiListCls.AddColumn(mCardList, "Batch ID", 100, 0);
            DbiListCls.AddColumn(mCardList, "Date Opened", 120, 5);
            DbiListCls.AddColumn(mCardList, "Stock\r\nCode", 100, 0);
            DbiListCls.AddColumn(mCardList, "Description", 160, 0);
            DbiListCls.AddColumn(mCardList, "Qty", 60, 1);
            DbiListCls.AddColumn(mCardList, "Price", 60, 3);
            DbiListCls.AddColumn(mCardList, "Total", 60, 3);
            DbiListCls.AddColumn(mCardList, "Date Closed", 120, 5);
            DbiListCls.AddColumn(mCardList, "", 16, 1);

            mCardList.TitleText = "Card Transactions";
        }

        /// <summary>
        /// The void tab differs from the sales tabs only in the caption of column 7. ListVoid fills
        /// that column from the header's void time.
        /// </summary>
        private void mVoidList_FirstDraw(object sender, EventArgs e)
        {
            DbiListCls.AddColumn(mVoidList, "Batch ID", 100, 0);
            DbiListCls.AddColumn(mVoidList, "Date Opened", 120, 5);
            DbiListCls.AddColumn(mVoidList, "Stock\r\nCode", 100, 0);
            DbiListCls.AddColumn(mVoidList, "Description", 160, 0);
            DbiListCls.AddColumn(mVoidList, "Qty", 60, 1);
            DbiListCls.AddColumn(mVoidList, "Price", 60, 3);
            DbiListCls.AddColumn(mVoidList, "Total", 60, 3);
            DbiListCls.AddColumn(mVoidList, "Date Voided", 120, 5);
            DbiListCls.AddColumn(mVoidList, "", 16, 1);

            mVoidList.TitleText = "Voided Transactions";
        }

        /// <summary>
        /// Column 7 on this tab is filled from the void time stored on the item row, not on the
        /// header.
        /// </summary>
        private void mVoidItemsList_FirstDraw(object sender, EventArgs e)
        {
            DbiListCls.AddColumn(mVoidItemsList, "Batch ID", 100, 0);
            DbiListCls.AddColumn(mVoidItemsList, "Date Opened", 120, 5);
            DbiListCls.AddColumn(mVoidItemsList, "Stock\r\nCode", 100, 0);
            DbiListCls.AddColumn(mVoidItemsList, "Description", 160, 0);
            DbiListCls.AddColumn(mVoidItemsList, "Qty", 60, 1);
            DbiListCls.AddColumn(mVoidItemsList, "Price", 60, 3);
            DbiListCls.AddColumn(mVoidItemsList, "Total", 60, 3);
            DbiListCls.AddColumn(mVoidItemsList, "Date Voided", 120, 5);
            DbiListCls.AddColumn(mVoidItemsList, "", 16, 1);

            mVoidItemsList.TitleText = "Items Voided Transactions";
        }

        /// <summary>
        /// The selector is filled on first draw, not in the constructor. A staff key passed to the
        /// constructor is then reapplied, because LoadSales may have overwritten SalesKey with the
        /// first cashier.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            LoadSales();
            if (PosStaffKey > 0)
            {
                SetSales();
                if (GLD.CashFloatUser != 0)
                    SalesKey = PosStaffKey;
            }
        }

        /// <summary>
        /// LoadSales runs on the selector's first draw and on every company, region or branch
        /// change. Each run empties the selector before adding entries, so entries are never
        /// duplicated. In terminal mode the loop does not assign SalesKey. It then changes only
        /// through mSalesPer_SelectEvent.
        /// </summary>
        void LoadSales()
        {
            int index = 0;
            string aa;

            mSalesPer.ClearList();

            // When CashFloatUser is 0, sales are keyed by terminal number, not by staff. Entries
            // are "Terminal 1" to "Terminal 10", and the text after the ';' is the key that
            // SelectEvent parses.
            if (GLD.CashFloatUser == 0)
            {
                label6.Text = "Terminal";
                index = 1;
                for (; index < 11; index++)
                {
                    aa = "Terminal " + index + ";" + index;
                    mSalesPer.AddItem(aa);
                }
            }
            else
            {
                // Only cashiers of the currently selected branch are offered. The first match
                // becomes SalesKey, so listing works before the user picks anyone.
                foreach (Staff bb in STF)
                {
                    // If no cashier of the branch matches, nothing is added and SalesKey keeps
                    // whatever value it had before. The next List call then filters on that
                    // earlier person.
                    if (bb.Cashier == 1 && bb.BranchKey == BrnKey)
                    {
                        aa = bb.Name + ";" + bb.Key;
                        mSalesPer.AddItem(aa);
                        // index counts the cashiers added so far, so only the first match sets
                        // SalesKey.
                        if (index == 0) SalesKey = bb.Key;
                        index++;
                    }
                }
            }

            // This selects the first entry even when the staff loop added nothing. For terminals
            // it means Terminal 1 is preselected.
            mSalesPer.ListIndex = 0;

        }

        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            // Example: picking "Terminal 3;3" splits into "Terminal 3" and "3", so SalesKey
            // becomes 3 and SalesPerson becomes "Terminal 3". Text with no ';' would make
            // FullStr[1] throw, which is why both loaders always write the separator.
            short Index = mSalesPer.ListIndex;
            // Each entry is stored as "name;key". The key after the ';' is what the queries filter
            // on.
            string[] FullStr = mSalesPer.get_ListText(Index).Split(';');
            SalesKey = Convert.ToInt32(FullStr[1]);
            SalesPerson = FullStr[0];

            // Old results no longer match the new selection, so they are cleared until List is
            // pressed again.
            Clear();
        }

        /// <summary>
        /// SelectedValue is null while nothing is selected. In that case CmpKey keeps its previous
        /// value, but the tabs are still cleared and the selector is still rebuilt.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string key = cmb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(key);
            }

            Clear();
            // The staff list depends on BrnKey, so a change of company, region or branch rebuilds
            // it. This also resets the selection to the first entry.
            LoadSales();
        }

        /// <summary>
        /// This is the only picker change that affects which cashiers LoadSales offers, because the
        /// staff loop filters on BrnKey alone.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string key = cmb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(key);
            }

            Clear();
            LoadSales();
        }

        /// <summary>
        /// A region change leaves the staff filter unchanged, but it still rebuilds the selector
        /// and so moves the selection back to the first entry.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string key = cmb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(key);
            }

            Clear();
            LoadSales();
        }
        /// <summary>
        /// A date change only clears the tabs. The selector is kept, because its entries do not
        /// depend on the date.
        /// </summary>
        private void mDate_ValueChanged(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// SetSales compares keys, not captions. Example: in terminal mode with PosStaffKey 3, the
        /// loop stops at index 2, the entry "Terminal 3;3".
        /// </summary>
        void SetSales()
        {
            short index;
            short cnt = mSalesPer.ListCount();

            for (index = 0; index < cnt; index++)
            {
                // This matches the passed staff key against the key part of each entry. If none
                // matches, the selection stays where LoadSales put it.
                int key = Convert.ToInt32(mSalesPer.get_ListText(index).Split(';')[1]);
                if (key == PosStaffKey)
                {
                    mSalesPer.ListIndex = index;
                    break;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // Only tabs that have rows are printed. Each non-empty list is printed as its own job
            // under the same title.
            string title = "Daily Transactions At " + mBrn.Text + " For " + MyTime.GetStringFullDispDate(mDate.Value);
            // The title uses mBrn.Text even when the branch picker is hidden. The combo still
            // holds its bound selection, so the text is the selected branch's display text.
            if (mCashList.Items.Count > 0)
                DbiListCls.PrintList(mCashList, 0, title, "Cash Transactions");
            if (mCardList.Items.Count > 0)
                DbiListCls.PrintList(mCardList, 0, title, "Card Transactions");
            if (mVoidList.Items.Count > 0)
                DbiListCls.PrintList(mVoidList, 0, title, "Voided Transactions");
            if (mVoidItemsList.Items.Count > 0)
                DbiListCls.PrintList(mVoidItemsList, 0, title, "Items Voided Transactions");
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string title = " Daily Transactions At " + mBrn.Text + " For " + MyTime.GetStringFullDispDate(mDate.Value);

            // The export reads the lists from the static dbilst slots. The count of 4 passed below
            // must match the number of slots filled here.
            DbiListCls.dbilst[0] = mCashList;
            DbiListCls.dbilst[1] = mCardList;
            DbiListCls.dbilst[2] = mVoidList;
            DbiListCls.dbilst[3] = mVoidItemsList;

            // Unlike printing, this hands over all four lists whether or not they have rows.
            DbiListCls.ExportList(4, title, "Daily Transactions", 0);
        }

        /// <summary>
        /// This empties all four tabs, so printing or exporting after any filter change gives empty
        /// output until List is pressed again.
        /// </summary>
        void Clear()
        {
            mCashList.Items.Clear();
            mCardList.Items.Clear();
            mVoidList.Items.Clear();
            mVoidItemsList.Items.Clear();
        }

        /// <summary>
        /// The four queries run in tab order and each one fills only its own list. An empty result
        /// therefore leaves its tab empty without affecting the others.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            // The lists are cleared first, because each List call only appends rows.
            Clear();
            ListCash();
            ListCard();
            ListVoid();
            ListVoidItems();
        }

        // In terminal mode (CashFloatUser 0) the selector gives a terminal number; a sale keeps its terminal's key.
        string ByKey => (GLD.CashFloatUser == 0 ? "PosTrans_TermKey IN (SELECT PosTerminal_UKey FROM posterminal WHERE PosTerminal_No=" + SalesKey + ")" : "PosTrans_SalesPersonKey=" + SalesKey);

        /// <summary>
        /// ByKey is evaluated when this query string is built, so the query uses the current
        /// CashFloatUser and SalesKey at the moment List is pressed. TOTAL is computed in SQL as
        /// Qty times Price. For example, a quantity of 3 at 2.50 gives 7.50.
        /// </summary>
        void ListCash()
        {
            DataTable dt = new DataTable();

            // Only header rows with status 2 and type 0 reach this tab. The date test compares
            // only the calendar day of the opening time, so a sale opened before midnight and
            // closed after it is listed under the day it was opened. Every key in the filter must
            // match, so a key still at its default of zero only matches rows stored with zero.
            dt = DbApi.LoadDbResultsDt("SELECT PosTrans_BatchID,PosTrans_DateOpen,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,(PosTransData_Qty*PosTransData_Price) AS TOTAL,PosTrans_DateClose FROM postrans,postransdata WHERE PosTrans_Status=2 AND PosTrans_Type=0 AND PosTransData_TransKey=PosTrans_UKey AND " + ByKey + " AND PosTrans_CmpKey=" + CmpKey + " AND PosTrans_RgnKey=" + RgnKey + " AND PosTrans_BrnKey=" + BrnKey + " AND DATE(PosTrans_DateOpen)='" + MyTime.GetStringShortDate(mDate.Value) + "'");

            foreach (DataRow row in dt.Rows)
            {
                // RowStr is shared static state in DbiListCls. It must be reset before each row,
                // because the SetCell calls build the row text onto it in column order.
                DbiListCls.RowStr = "";
                DbiListCls.SetCellText(row["PosTrans_BatchID"].ToString(), 0);
                // The open time is converted to a DateTime and turned back into display text
                // before being passed to SetCellDate. The cell therefore holds the formatted
                // string rather than the raw column value.
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateOpen"])), 1);
                DbiListCls.SetCellText(row["PosTransData_StockCode"].ToString(), 2);
                DbiListCls.SetCellText(row["PosTransData_StockName"].ToString(), 3);
                DbiListCls.SetCellDouble(row["PosTransData_Qty"].ToString(), 4);
                DbiListCls.SetCellDouble(row["PosTransData_Price"].ToString(), 5);
                DbiListCls.SetCellDouble(row["TOTAL"].ToString(), 6);
                // Convert.ToDateTime throws if the close time is null, so any matching row without
                // a close time stops the listing part way.
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateClose"])), 7);

                // Each result row becomes one list node whose Text is the complete RowStr
                // assembled by the SetCell calls above.
                dbiNodeItem ni = new dbiNodeItem();
                ni.Text = DbiListCls.RowStr;
                mCashList.Items.Add(ni);
            }
        }

        /// <summary>
        /// The row-building code below matches ListCash cell for cell. A column change must be made
        /// in all four List methods and in all four FirstDraw handlers.
        /// </summary>
        void ListCard()
        {
            DataTable dt = new DataTable();

            // Same query as the cash tab except type 1, so a transaction appears on only one of
            // the two sales tabs.
            dt = DbApi.LoadDbResultsDt("SELECT PosTrans_BatchID,PosTrans_DateOpen,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,(PosTransData_Qty*PosTransData_Price) AS TOTAL,PosTrans_DateClose FROM postrans,postransdata WHERE PosTrans_Status=2 AND PosTrans_Type=1 AND PosTransData_TransKey=PosTrans_UKey AND " + ByKey + " AND PosTrans_CmpKey=" + CmpKey + " AND PosTrans_RgnKey=" + RgnKey + " AND PosTrans_BrnKey=" + BrnKey + " AND DATE(PosTrans_DateOpen)='" + MyTime.GetStringShortDate(mDate.Value) + "'");

            foreach (DataRow row in dt.Rows)
            {
                DbiListCls.RowStr = "";
                DbiListCls.SetCellText(row["PosTrans_BatchID"].ToString(), 0);
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateOpen"])), 1);
                DbiListCls.SetCellText(row["PosTransData_StockCode"].ToString(), 2);
                DbiListCls.SetCellText(row["PosTransData_StockName"].ToString(), 3);
                DbiListCls.SetCellDouble(row["PosTransData_Qty"].ToString(), 4);
                DbiListCls.SetCellDouble(row["PosTransData_Price"].ToString(), 5);
                DbiListCls.SetCellDouble(row["TOTAL"].ToString(), 6);
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateClose"])), 7);

                dbiNodeItem ni = new dbiNodeItem();
                ni.Text = DbiListCls.RowStr;
                mCardList.Items.Add(ni);
            }
        }

        /// <summary>
        /// The day test is still applied to the opening time. A sale opened on one day and voided
        /// on the next is therefore listed under the day it was opened.
        /// </summary>
        void ListVoid()
        {
            DataTable dt = new DataTable();

            // A voided transaction is picked by the header status 9 alone, with no type test, so
            // cash and card voids share this tab. Every line item of that transaction is listed,
            // with the void time taken from the header.
            dt = DbApi.LoadDbResultsDt("SELECT PosTrans_BatchID,PosTrans_DateOpen,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,(PosTransData_Qty*PosTransData_Price) AS TOTAL,PosTrans_DateVoid FROM postrans,postransdata WHERE PosTrans_Status=9 AND PosTransData_TransKey=PosTrans_UKey AND " + ByKey + " AND PosTrans_CmpKey=" + CmpKey + " AND PosTrans_RgnKey=" + RgnKey + " AND PosTrans_BrnKey=" + BrnKey + " AND DATE(PosTrans_DateOpen)='" + MyTime.GetStringShortDate(mDate.Value) + "'");


            foreach (DataRow row in dt.Rows)
            {
                DbiListCls.RowStr = "";
                DbiListCls.SetCellText(row["PosTrans_BatchID"].ToString(), 0);
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateOpen"])), 1);
                DbiListCls.SetCellText(row["PosTransData_StockCode"].ToString(), 2);
                DbiListCls.SetCellText(row["PosTransData_StockName"].ToString(), 3);
                DbiListCls.SetCellDouble(row["PosTransData_Qty"].ToString(), 4);
                DbiListCls.SetCellDouble(row["PosTransData_Price"].ToString(), 5);
                DbiListCls.SetCellDouble(row["TOTAL"].ToString(), 6);
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateVoid"])), 7);

                dbiNodeItem ni = new dbiNodeItem();
                ni.Text = DbiListCls.RowStr;
                mVoidList.Items.Add(ni);
            }
        }

        /// <summary>
        /// An item with status 9 inside a header with status 9 matches both this query and
        /// ListVoid, so it appears on both void tabs. The sales queries have no test on item
        /// status, so a voided item inside a completed cash or card sale also appears on that sales
        /// tab.
        /// </summary>
        void ListVoidItems()
        {
            DataTable dt = new DataTable();

            // Here the status test is on the line item, not the header, so single voided items
            // inside a transaction that otherwise went through are listed. The void time comes
            // from the item row.
            dt = DbApi.LoadDbResultsDt("SELECT PosTrans_BatchID,PosTrans_DateOpen,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,(PosTransData_Qty*PosTransData_Price) AS TOTAL,PosTransData_DateVoid FROM postrans,postransdata WHERE PosTransData_Status=9 AND PosTransData_TransKey=PosTrans_UKey AND " + ByKey + " AND PosTrans_CmpKey=" + CmpKey + " AND PosTrans_RgnKey=" + RgnKey + " AND PosTrans_BrnKey=" + BrnKey + " AND DATE(PosTrans_DateOpen)='" + MyTime.GetStringShortDate(mDate.Value) + "'");


            foreach (DataRow row in dt.Rows)
            {
                DbiListCls.RowStr = "";
                DbiListCls.SetCellText(row["PosTrans_BatchID"].ToString(), 0);
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTrans_DateOpen"])), 1);
                DbiListCls.SetCellText(row["PosTransData_StockCode"].ToString(), 2);
                DbiListCls.SetCellText(row["PosTransData_StockName"].ToString(), 3);
                DbiListCls.SetCellDouble(row["PosTransData_Qty"].ToString(), 4);
                DbiListCls.SetCellDouble(row["PosTransData_Price"].ToString(), 5);
                DbiListCls.SetCellDouble(row["TOTAL"].ToString(), 6);
                DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(row["PosTransData_DateVoid"])), 7);

                dbiNodeItem ni = new dbiNodeItem();
                ni.Text = DbiListCls.RowStr;
                mVoidItemsList.Items.Add(ni);
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose. The base Form then
        /// releases the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyTransactions));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mTabs1 = new Dbi.WinControl.Tabs.dbiTabs();
            this.tabPage1 = new Dbi.WinControl.Tabs.TabPage();
            this.mCashList = new Dbi.WinControl.List.dbiList();
            this.tabPage2 = new Dbi.WinControl.Tabs.TabPage();
            this.mCardList = new Dbi.WinControl.List.dbiList();
            this.tabPage3 = new Dbi.WinControl.Tabs.TabPage();
            this.mVoidList = new Dbi.WinControl.List.dbiList();
            this.tabPage4 = new Dbi.WinControl.Tabs.TabPage();
            this.mVoidItemsList = new Dbi.WinControl.List.dbiList();
            this.bList = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            this.mTabs1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(768, 13);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 166;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(698, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 165;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(118, 12);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(153, 23);
            this.mSalesPer.TabIndex = 164;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 163;
            this.label6.Text = "Sales Person";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(503, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 162;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(437, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 161;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(629, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 160;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(565, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 159;
            this.mRgnTxt.Text = "Region";
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(327, 13);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(94, 20);
            this.mDate.TabIndex = 158;
            this.mDate.ValueChanged += new System.EventHandler(this.mDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 157;
            this.label2.Text = "Date";
            // 
            // mTabs1
            // 
            this.mTabs1.Controls.Add(this.tabPage1);
            this.mTabs1.Controls.Add(this.tabPage2);
            this.mTabs1.Controls.Add(this.tabPage3);
            this.mTabs1.Controls.Add(this.tabPage4);
            this.mTabs1.HighlightColorFrom = System.Drawing.Color.Empty;
            this.mTabs1.HighlightColorTo = System.Drawing.Color.Empty;
            this.mTabs1.Location = new System.Drawing.Point(12, 49);
            this.mTabs1.MaskColor = System.Drawing.Color.Empty;
            this.mTabs1.Name = "mTabs1";
            this.mTabs1.SelectedBackColor = System.Drawing.Color.Empty;
            this.mTabs1.SelectedBorderColor = System.Drawing.Color.Empty;
            this.mTabs1.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTabs1.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), 0);
            this.mTabs1.Size = new System.Drawing.Size(825, 385);
            this.mTabs1.TabBackColorTo = System.Drawing.Color.White;
            this.mTabs1.TabBorderColor = System.Drawing.Color.Empty;
            this.mTabs1.TabIndex = 167;
            this.mTabs1.Tabs.Add(this.tabPage1);
            this.mTabs1.Tabs.Add(this.tabPage2);
            this.mTabs1.Tabs.Add(this.tabPage3);
            this.mTabs1.Tabs.Add(this.tabPage4);
            this.mTabs1.TabWidth = 100;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mCashList);
            this.tabPage1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tabPage1.Location = new System.Drawing.Point(4, 35);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(817, 346);
            this.tabPage1.TabBackColor = System.Drawing.Color.Empty;
            this.tabPage1.TabBackColorTo = System.Drawing.Color.Empty;
            this.tabPage1.TabBorderColor = System.Drawing.Color.Empty;
            this.tabPage1.TabFillType = Dbi.enumFillType.Gradient;
            this.tabPage1.TabForeColor = System.Drawing.Color.Empty;
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Title = "Cash Sales";
            // 
            // mCashList
            // 
            this.mCashList.DateFormat = "dd/MM/yyyy h:mm tt";
            this.mCashList.Location = new System.Drawing.Point(0, 4);
            this.mCashList.Name = "mCashList";
            this.mCashList.Size = new System.Drawing.Size(810, 339);
            this.mCashList.TabIndex = 0;
            this.mCashList.FirstDraw += new System.EventHandler(this.mCashList_FirstDraw);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mCardList);
            this.tabPage2.Location = new System.Drawing.Point(4, 35);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(817, 346);
            this.tabPage2.TabBackColor = System.Drawing.Color.Empty;
            this.tabPage2.TabBackColorTo = System.Drawing.Color.Empty;
            this.tabPage2.TabBorderColor = System.Drawing.Color.Empty;
            this.tabPage2.TabFillType = Dbi.enumFillType.Gradient;
            this.tabPage2.TabForeColor = System.Drawing.Color.Empty;
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Title = "Card Sales";
            // 
            // mCardList
            // 
            this.mCardList.DateFormat = "dd/MM/yyyy h:mm tt";
            this.mCardList.Location = new System.Drawing.Point(0, 4);
            this.mCardList.Name = "mCardList";
            this.mCardList.Size = new System.Drawing.Size(817, 346);
            this.mCardList.TabIndex = 0;
            this.mCardList.FirstDraw += new System.EventHandler(this.mCardList_FirstDraw);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.mVoidList);
            this.tabPage3.Location = new System.Drawing.Point(4, 35);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(817, 346);
            this.tabPage3.TabBackColor = System.Drawing.Color.Empty;
            this.tabPage3.TabBackColorTo = System.Drawing.Color.Empty;
            this.tabPage3.TabBorderColor = System.Drawing.Color.Empty;
            this.tabPage3.TabFillType = Dbi.enumFillType.Gradient;
            this.tabPage3.TabForeColor = System.Drawing.Color.Empty;
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Title = "Void Sales";
            // 
            // mVoidList
            // 
            this.mVoidList.DateFormat = "dd/MM/yyyy h:mm tt";
            this.mVoidList.Location = new System.Drawing.Point(0, 4);
            this.mVoidList.Name = "mVoidList";
            this.mVoidList.Size = new System.Drawing.Size(817, 346);
            this.mVoidList.TabIndex = 0;
            this.mVoidList.FirstDraw += new System.EventHandler(this.mVoidList_FirstDraw);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.mVoidItemsList);
            this.tabPage4.Location = new System.Drawing.Point(4, 35);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(817, 346);
            this.tabPage4.TabBackColor = System.Drawing.Color.Empty;
            this.tabPage4.TabBackColorTo = System.Drawing.Color.Empty;
            this.tabPage4.TabBorderColor = System.Drawing.Color.Empty;
            this.tabPage4.TabFillType = Dbi.enumFillType.Gradient;
            this.tabPage4.TabForeColor = System.Drawing.Color.Empty;
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Title = "Void Items";
            // 
            // mVoidItemsList
            // 
            this.mVoidItemsList.DateFormat = "dd/MM/yyyy h:mm tt";
            this.mVoidItemsList.Location = new System.Drawing.Point(0, 4);
            this.mVoidItemsList.Name = "mVoidItemsList";
            this.mVoidItemsList.Size = new System.Drawing.Size(817, 346);
            this.mVoidItemsList.TabIndex = 0;
            this.mVoidItemsList.FirstDraw += new System.EventHandler(this.mVoidItemsList_FirstDraw);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(542, 444);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 168;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(439, 444);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 169;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(336, 444);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 170;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(233, 444);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 171;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // DailyTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(851, 479);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mTabs1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DailyTransactions";
            this.Text = "Daily Transactions";
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            this.mTabs1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
