/*
 * Shows one client's or one supplier's invoices, invoice lines, credit notes or payments for a
 * date range in a grid, filtered by company, region and branch, with print and export. The
 * constructor fills the company, region and branch selectors and the report list while LoadFlg is
 * 1, so their change handlers only store keys; after that, any selector change clears the grid and
 * rebuilds the account list through LoadClients. Picking an account stores ClientKey, picking a
 * report sets CurRep and rebuilds the grid headings, and the List button dispatches on CurRep to
 * one Load method that queries the database and fills the rows. ClType chooses between the sales
 * tables and the purchase tables throughout, and the purchase queries alias their columns to the
 * sales names and positions so each loader reads both result shapes with the same loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;
using ClosedXML;

namespace AccountsManagement.Debtors.Reports
{
    /// <summary>
    /// Report form whose state lives in the key fields below, which the selector handlers write and
    /// each Load method reads when it builds its SQL.
    /// </summary>
    public class DebtSalesPerRep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key passed to StringCipher.Decrypt for the staff name and surname columns, which each
        /// loader reads encrypted and decrypts before display.
        /// </summary>
        private const string StaffCipherKey = "CIPHER_KEY_PLACEHOLDER";
        /// <summary>
        /// CmpKey, RgnKey and BrnKey are the selected company, region and branch keys, set by the
        /// combo handlers and concatenated into each query's WHERE clause. CurRep is the report
        /// index (0 summary, 1 line detail, 2 credit notes, 3 payments, 4 journals) that
        /// bList_Click, bPrint_Click and bExport_Click dispatch on.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, CurRep;
        /// <summary>
        /// ClientKey is the key of the account picked in mCList, with 0 meaning the blank first
        /// entry. ClType picks sales (0) or purchase (1) tables. LoadFlg is 1 only while the
        /// constructor runs, and it mutes the reload side effects of the selector handlers.
        /// </summary>
        int ClientKey, ClType, LoadFlg;
        /// <summary>
        /// Account picker. Each item is a semicolon-separated string whose third field (index 2) is
        /// the client key.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mCList;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label10;
        private Label label1;
        private Label label2;
        private Label label3;
        private DateTimePicker mDateFrom;
        private DateTimePicker mDateTo;
        private Button bList;
        private Button bClose;
        private Button bExport;
        private Button bPrint;
        private Label label4;
        private ComboBox mReport;
        /// <summary>
        /// Report grid with columns 0 to 10, whose headings and widths mReport_SelectedIndexChanged
        /// rewrites for each report.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Progress meter. Each loader sets its maximum to the result row count and advances it
        /// once per row.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// cltype 0 opens the form for client sales and 1 for supplier purchases.
        /// </summary>
        public DebtSalesPerRep(int cltype)
        {
            // The controls must exist before SyteNix styles them, so InitializeComponent runs
            // first.
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // Raise LoadFlg before binding the combos. Setting DataSource and SelectedIndex below
            // fires their SelectedIndexChanged handlers, which then only store keys instead of
            // clearing the grid and reloading the account list.
            LoadFlg = 1;
            ClType = cltype;
            // The PAWN and GOLD program types force ClType 3, so LoadClients then lists the cached
            // accounts whose Type is 3.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType== "GOLD") ClType = 3;
            // Custom wording for the region and branch labels replaces the designer text only when
            // it is set.
            if (GlCommon.GLP.RgnText != "") mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "") mBrnTxt.Text = GlCommon.GLP.BrnText;
            // PrgUsage 0 hides both the region and branch selectors, 1 hides branch only, and 2
            // hides region only.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // For a branch installation, the one selector left visible by PrgUsage is also
            // disabled, so the user stays on the preset region or branch.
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
            // Binding the data source and selecting the current prefix fires
            // mCmp_SelectedIndexChanged, which sets CmpKey from SelectedValue while LoadFlg still
            // blocks the reload.
            mCmp.ValueMember = "CurCmpKey"; //fill Combo Boxes 
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key"; //fill Combo Boxes 
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                // FindString returns -1 when the current region prefix is absent. The fallback to
                // index 0, applied only when the list has items, keeps RgnKey bound to a region.
                int RgnIdx = mRgn.FindString(Common.PRG.CurRgnPre);
                if (RgnIdx == -1 && mRgn.Items.Count > 0) RgnIdx = 0;
                mRgn.SelectedIndex = RgnIdx;
            }
            mBrn.ValueMember = "Key"; //fill Combo Boxes 
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // Same fallback as the region combo: an unknown branch prefix selects the first
                // branch.
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            // Replaced before use: the SelectedIndex = 0 assignment at the end fires
            // mReport_SelectedIndexChanged, which sets CurRep to 0.
            CurRep = 1;
            // Both ends default to the global program date, so the first listing covers a single
            // day.
            mDateFrom.Value = Common.PRG.GlobalDate;
            mDateTo.Value = Common.PRG.GlobalDate;
            // Report entries are added in the order the dispatch in bList_Click expects: index 0
            // summary, 1 detail, 2 credit notes, 3 payments.
            if (ClType == 1)
            {
                this.Text = "Supplier Grv / Purchases for a Period Report";
                mReport.Items.Add("Grv's");
                mReport.Items.Add("Detailed Grv's");
                mReport.Items.Add("Credit Note");
                mReport.Items.Add("Payments");
                label3.Text = "Supplier";
            }
            else
            {
                mReport.Items.Add("Invoice");
                mReport.Items.Add("Detailed Invoice");
                mReport.Items.Add("Credit Note");
                mReport.Items.Add("Payments");
            }
            // Selecting index 0 builds the grid headings for the first report. mReport's handler
            // does not check LoadFlg, so this runs during construction.
            mReport.SelectedIndex = 0;
            // From here on, selector changes clear the grid and rebuild the account list.
            LoadFlg = 0;
        }
        /// <summary>
        /// Any change to the date range discards rows listed for the old range, so the user has to
        /// press List again.
        /// </summary>
        private void mDateFrom_ValueChanged(object sender, System.EventArgs e)
        {
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Same as the start date: the grid is emptied rather than refreshed.
        /// </summary>
        private void mDateTo_ValueChanged(object sender, System.EventArgs e)
        {
            mGrid1.ClearItems();
        }

        /// <summary>
        /// The key is stored even while LoadFlg is 1, so the constructor's bindings leave CmpKey
        /// current. LoadClients filters accounts by CmpKey, so a company change rebuilds the list.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox t = (ComboBox)sender;
            string s = t.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(s);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
            LoadClients();
        }

        /// <summary>
        /// Mirrors the company handler. RgnKey feeds the loaders' Sales_RgnKey or Purchases_RgnKey
        /// filters.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox t = (ComboBox)sender;
            string s = t.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(s);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
            LoadClients();
        }

        /// <summary>
        /// The null check skips both the key update and the reload while the combo has no selected
        /// value.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            if (c.SelectedValue != null)
            {
                string s = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
                if (LoadFlg == 1) return;
                mGrid1.ClearItems();
                LoadClients();
            }
        }

        /// <summary>
        /// Splits the chosen item on ';' and takes the third field as the client key. The blank
        /// first item carries 0, which bList_Click rejects.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            Int16 y = mCList.ListIndex; // Selected Row on List box
            string ss = mCList.get_ListText(y); // get all the texts on the category lst boxs
            string[] FullText;
            FullText = ss.Split(new Char[] { ';' });
            ClientKey = Convert.ToInt32(FullText[2]);
            // SetClient then moves the list selection to the first row carrying that key.
            SetClient();
        }

        /// <summary>
        /// Linear scan of mCList that compares the key field of each item with ClientKey. On a
        /// match it sets ListIndex and stops; with no match the selection is left as it was. The
        /// indices are Int16, matching the control's ListIndex type.
        /// </summary>
        private void SetClient()
        {
            int y;
            Int16 i, x;
            string ss;
            string[] FullText;
            // ListCount includes the blank first entry keyed 0.
            x = mCList.ListCount();
            for (i = 0; i < x; i++)
            {
                string t = mCList.get_ListText(i);// get all the texts on the category lst boxs
                FullText = t.Split(new Char[] { ';' });
                ss = FullText[2];
                y = Convert.ToInt32(ss);
                if (y == ClientKey)
                {
                    mCList.ListIndex = i; // Selected Row on List box
                    break;
                }
            }
        }
        /// <summary>
        /// Stores the chosen report and rewrites the grid title, headings and widths for it. ClType
        /// 0 uses the sales layouts, and every other ClType takes the purchase layouts in the else
        /// branch. A width of 0 hides a column that the matching loader leaves empty or does not
        /// need.
        /// </summary>
        private void mReport_SelectedIndexChanged(object sender, EventArgs e)
        {
           CurRep = mReport.SelectedIndex;
		   // Old rows no longer match the new headings, so they are cleared.
		   mGrid1.ClearItems();
            if (ClType == 0)
            {
                if (CurRep == 0)
                {
                    mGrid1.TitleText = "Invoices for a Period";
                    // Columns 0 to 10 line up with the positions LoadInvoice writes.
                    mGrid1.set_ColumnText(0, "Invoice No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(3, "Date");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(70));
                    // Date columns get the same three data-type, date-type and style calls in each
                    // layout. Money columns get their own data type, 2 decimals and a style.
                    mGrid1.set_ColumnDataType(3, 3);
                    mGrid1.set_ColumnDateType(3, 1);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Sub Total");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(4, 1);
                    mGrid1.set_ColumnNumDecimals(4, 2);
                    mGrid1.set_ColumnStyle(4, 2);
                    mGrid1.set_ColumnText(5, "Vat");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(5, 1);
                    mGrid1.set_ColumnNumDecimals(5, 2);
                    mGrid1.set_ColumnStyle(5, 2);
                    mGrid1.set_ColumnText(6, "Discount");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnText(7, "Total");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(80));
                    // Column 8 receives the stock cost, and column 9 receives the profit that
                    // LoadInvoice computes from subtotal, discount and cost.
                    mGrid1.set_ColumnText(8, "Cost");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnText(9, "Profit");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(9, 1);
                    mGrid1.set_ColumnNumDecimals(9, 2);
                    mGrid1.set_ColumnStyle(9, 2);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(75));
                }
                if (CurRep == 1)
                {
                    // Detail layout. Client (column 1) shows the name and account number joined,
                    // because LoadDetInvoice has no separate account column.
                    mGrid1.TitleText = "Detailed Invoices for a Period";
                    mGrid1.set_ColumnText(0, "Item No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(2, "Description");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(3, "Serial No.");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(3, 0);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Date");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(4, 3);
                    mGrid1.set_ColumnDateType(4, 1);
                    mGrid1.set_ColumnStyle(4, 1);
                    mGrid1.set_ColumnText(5, "Qty");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(50));
                    mGrid1.set_ColumnText(6, "Total");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(7, "Cost");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnText(8, "Profit");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(9, "Invoice No.");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(9, 0);
                    mGrid1.set_ColumnStyle(9, 1);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(70));
                }
                if (CurRep == 2)
                {
                    mGrid1.TitleText = "Credit Notes for a Period";
                    // Credit note layout. Discount and Profit have width 0 because LoadCredits
                    // fills neither.
                    mGrid1.set_ColumnText(0, "Credit Note No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(3, "Date");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(3, 3);
                    mGrid1.set_ColumnDateType(3, 1);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Sub Total");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(4, 1);
                    mGrid1.set_ColumnNumDecimals(4, 2);
                    mGrid1.set_ColumnStyle(4, 2);
                    mGrid1.set_ColumnText(5, "Vat");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(5, 1);
                    mGrid1.set_ColumnNumDecimals(5, 2);
                    mGrid1.set_ColumnStyle(5, 2);
                    mGrid1.set_ColumnText(6, "Discount");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(7, "Total");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(8, "Cost");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(9, "Profit");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnDataType(9, 1);
                    mGrid1.set_ColumnNumDecimals(9, 2);
                    mGrid1.set_ColumnStyle(9, 2);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(80));
                }
                if (CurRep == 3)
                {
                    // Payments layout. LoadPayments writes the method name to column 4, the amount
                    // to Total (column 6) and the staff name to column 10. Columns 5, 7, 8 and 9
                    // are hidden with width 0.
                    mGrid1.TitleText = "Payments for a Period";
                    mGrid1.set_ColumnText(0, "Invoice No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(160));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(130));
                    mGrid1.set_ColumnText(3, "Date");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(3, 3);
                    mGrid1.set_ColumnDateType(3, 1);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Payment Method");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(4, 0);
                    mGrid1.set_ColumnStyle(4, 1);
                    mGrid1.set_ColumnText(5, "Date");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(6, "Total");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(110));
                    mGrid1.set_ColumnText(7, "Cost");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(8, "Profit");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(9, "Invoice No.");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(125));
                }
                if (CurRep == 4)
                {
                    // Journal layout. LoadJournals writes debits to column 7 and credits to column
                    // 8, and the two trailing columns are hidden.
                    mGrid1.TitleText = "Journal Entries for a Period";
                    mGrid1.set_ColumnText(0, "Client");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(1, "Account No.");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(2, "Reference");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(3, "GL Account No.");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(4, "GL Prefix");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(4, 0);
                    mGrid1.set_ColumnStyle(4, 1);
                    mGrid1.set_ColumnText(5, "GL Account Name");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(145));
                    mGrid1.set_ColumnText(6, "Date");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(6, 3);
                    mGrid1.set_ColumnDateType(6, 1);
                    mGrid1.set_ColumnStyle(6, 1);
                    mGrid1.set_ColumnText(7, "Debit");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(8, "Credit");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(0));
                    return;
                }
            }
            else
            {
                if (CurRep == 0)
                {
                    // Purchase summary layout. Column 8 shows the supplier invoice number as text,
                    // because the purchase query aliases Purchases_ClInvNo into the cost position.
                    mGrid1.TitleText = "Grv / Purchases for a Period";
                    mGrid1.set_ColumnText(0, "GRV No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(1, "Supplier");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(3, "Date");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(3, 3);
                    mGrid1.set_ColumnDateType(3, 1);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Sub Total");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(4, 1);
                    mGrid1.set_ColumnNumDecimals(4, 2);
                    mGrid1.set_ColumnStyle(4, 2);
                    mGrid1.set_ColumnText(5, "Vat");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(5, 1);
                    mGrid1.set_ColumnNumDecimals(5, 2);
                    mGrid1.set_ColumnStyle(5, 2);
                    mGrid1.set_ColumnText(6, "Discount");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnText(7, "Total");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(8, "Client Inv No.");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(8, 0);
                    mGrid1.set_ColumnStyle(8, 1);
                    mGrid1.set_ColumnText(9, "Profit");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(70));
                    mGrid1.set_ColumnDataType(9, 1);
                    mGrid1.set_ColumnNumDecimals(9, 2);
                    mGrid1.set_ColumnStyle(9, 2);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(75));
                }
                if (CurRep == 1)
                {
                    // Detailed purchase layout. Column 7 takes the supplier invoice number text
                    // from LoadDetInvoice's cost position and is hidden with width 0, as is
                    // Profit.
                    mGrid1.TitleText = "Detailed GRV's for a Period";
                    mGrid1.set_ColumnText(0, "Item No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(1, "Supplier");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(2, "Description");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(180));
                    mGrid1.set_ColumnText(3, "Serial No.");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(3, 0);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Date");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(4, 3);
                    mGrid1.set_ColumnDateType(4, 1);
                    mGrid1.set_ColumnStyle(4, 1);
                    mGrid1.set_ColumnText(5, "Qty");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(50));
                    mGrid1.set_ColumnText(6, "Total");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(7, "Client Inv No.");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnDataType(7, 0);
                    mGrid1.set_ColumnStyle(7, 1);
                    mGrid1.set_ColumnText(8, "Profit");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(9, "GRV No.");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(9, 0);
                    mGrid1.set_ColumnStyle(9, 1);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(70));
                }
                if (CurRep == 2)
                {
                    // Same hidden columns as the sales credit note layout, with column 8
                    // relabelled for the supplier invoice number.
                    mGrid1.TitleText = "Credit Notes for a Period";
                    mGrid1.set_ColumnText(0, "Credit Note No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(140));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(3, "Date");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(3, 3);
                    mGrid1.set_ColumnDateType(3, 1);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Sub Total");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(4, 1);
                    mGrid1.set_ColumnNumDecimals(4, 2);
                    mGrid1.set_ColumnStyle(4, 2);
                    mGrid1.set_ColumnText(5, "Vat");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(5, 1);
                    mGrid1.set_ColumnNumDecimals(5, 2);
                    mGrid1.set_ColumnStyle(5, 2);
                    mGrid1.set_ColumnText(6, "Discount");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(7, "Total");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(8, "Client Inv No.");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(9, "Profit");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnDataType(9, 1);
                    mGrid1.set_ColumnNumDecimals(9, 2);
                    mGrid1.set_ColumnStyle(9, 2);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(100));
                }
                if (CurRep == 3)
                {
                    // Identical to the sales payments layout, because LoadPayments writes the same
                    // columns for both sides.
                    mGrid1.TitleText = "Payments for a Period";
                    mGrid1.set_ColumnText(0, "Invoice No.");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(160));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(130));
                    mGrid1.set_ColumnText(3, "Date");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(3, 3);
                    mGrid1.set_ColumnDateType(3, 1);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Payment Method");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnDataType(4, 0);
                    mGrid1.set_ColumnStyle(4, 1);
                    mGrid1.set_ColumnText(5, "Date");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(6, "Total");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(110));
                    mGrid1.set_ColumnText(7, "Cost");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(8, "Profit");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(9, "Invoice No.");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(125));
                }
                if (CurRep == 4)
                {
                    mGrid1.TitleText = "Journal Entries for a Period";
                    mGrid1.set_ColumnText(0, "Short Code");
                    mGrid1.set_ColumnWidth(0, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(1, "Client");
                    mGrid1.set_ColumnWidth(1, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnText(2, "Account No.");
                    mGrid1.set_ColumnWidth(2, DispResolution.GetProportionW(100));
                    mGrid1.set_ColumnText(3, "Reference");
                    mGrid1.set_ColumnWidth(3, DispResolution.GetProportionW(120));
                    mGrid1.set_ColumnDataType(3, 0);
                    mGrid1.set_ColumnStyle(3, 1);
                    mGrid1.set_ColumnText(4, "Order No.");
                    mGrid1.set_ColumnWidth(4, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(4, 0);
                    mGrid1.set_ColumnStyle(4, 1);
                    mGrid1.set_ColumnText(5, "Date");
                    mGrid1.set_ColumnWidth(5, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(5, 3);
                    mGrid1.set_ColumnDateType(5, 1);
                    mGrid1.set_ColumnStyle(5, 1);
                    mGrid1.set_ColumnText(6, "Total");
                    mGrid1.set_ColumnWidth(6, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnText(7, "Cost");
                    mGrid1.set_ColumnWidth(7, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(8, "Period");
                    mGrid1.set_ColumnWidth(8, DispResolution.GetProportionW(0));
                    mGrid1.set_ColumnText(9, "Jurnal No.");
                    mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(80));
                    mGrid1.set_ColumnDataType(9, 0);
                    mGrid1.set_ColumnStyle(9, 1);
                    mGrid1.set_ColumnText(10, "Sales Person");
                    mGrid1.set_ColumnWidth(10, DispResolution.GetProportionW(80));
                }
            }
        }

        /// <summary>
        /// Runs when the account picker first draws. It defines three columns to match the field
        /// order that LoadClients writes for the current CListFormat, with the narrow third column
        /// holding the key, and then fills the list. Formats 0 and 3 put a code first and the name
        /// second; formats 1 and 2 put the name first.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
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

        /// <summary>
        /// Rebuilds mCList from the cached Common.CLN rows. The first item is a blank entry keyed
        /// 0, so the list can show no account. Only rows whose Type equals ClType, whose CmpKey
        /// equals the selected company and whose Status is 0 or 1 are added, in cache order. A
        /// CListFormat outside 0 to 3 leaves only the blank entry.
        /// </summary>
        private void LoadClients() // Load Account  details
        {
            // The grid is cleared too, because its rows belonged to an account in the previous
            // list.
            mGrid1.ClearItems();
            mCList.ClearList();
            string s = "";
            s = "  ;  ;0";
            mCList.AddItem(s);
            foreach (Clients Row in Common.CLN)
            {
                if (Row.Type == ClType)
                    if (Row.CmpKey == CmpKey)
                    {
                        if (Row.Status == 0 || Row.Status == 1)
                        {
                            if (Common.GLD.CListFormat == 0)
                            {
                                // Each item is 'first;second;key', so mCList_SelectEvent and
                                // SetClient can read the key from field index 2 whatever the
                                // display order. For example, format 0 with account A001, name
                                // Name and key 42 gives 'A001;Name;42'.
                                s = Row.AccountNo + ";" + Row.Name + ";" + Row.Key.ToString();
                                mCList.AddItem(s);
                            }
                            else if (Common.GLD.CListFormat == 1)
                            {
                                s = Row.Name + ";" + Row.AccountNo + ";" + Row.Key.ToString();
                                mCList.AddItem(s);
                            }
                            else if (Common.GLD.CListFormat == 2)
                            {
                                // Formats 2 and 3 show the ID number in place of the account
                                // number.
                                s = Row.Name + ";" + Row.IDNumber + ";" + Row.Key.ToString();
                                mCList.AddItem(s);
                            }
                            else if (Common.GLD.CListFormat == 3)
                            {
                                s = Row.IDNumber + ";" + Row.Name + ";" + Row.Key.ToString();
                                mCList.AddItem(s);
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Refuses to run until an account other than the blank entry is chosen, and words the
        /// prompt for a supplier when ClType is 1. The grid is cleared before the loader runs, so
        /// loader row indexes start at 0 and the meter's Row + 1 reaches the row count on the last
        /// row.
        /// </summary>
        private void bList_Click(object sender, System.EventArgs e)
        {
		   if(ClientKey == 0)
		   {
			   if(ClType == 1) 
			   {
			     Common.mMessageBox("Please select a supplier first.","",0);
			     return;
			   }
			   Common.mMessageBox("Please select a client first.","",0);
			   return;
		   }
		   mGrid1.ClearItems();
		   // One loader runs, picked by CurRep. A CurRep outside 0 to 4 lists nothing.
		   if(CurRep == 0) LoadInvoice();
		   if(CurRep == 1) LoadDetInvoice();
		   if(CurRep == 2) LoadCredits();
		   if(CurRep == 3) LoadPayments();
		   if(CurRep == 4) LoadJournals();
           
        }

        /// <summary>
        /// Picks a title from CurRep, replaced by the purchase wording when ClType is 1, and passes
        /// the grid as it stands to Common.PrintGrid. Nothing is reloaded.
        /// </summary>
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            string Title = "Invoices for a Period";
            if (CurRep == 1) Title = "Detailed Invoices for a Period";
            if (CurRep == 2) Title = "Credit Notes for a Period";
            if (CurRep == 3) Title = "Payments for a Period";
            if (CurRep == 4) Title = "Journal Entries for a Period";
            if (ClType == 1)
            {
                Title = "GRV's for a Period";
                if (CurRep == 1) Title = "Detailed Grv's for a Period";
                if (CurRep == 2) Title = "Credit Notes for a Period";
                if (CurRep == 3) Title = "Payments for a Period";
                if (CurRep == 4) Title = "Journal Entries for a Period";
            }
            Common.PrintGrid(mGrid1, Title);
        }

        /// <summary>
        /// Same title logic as bPrint_Click, feeding Common.ExportGrid. The grid contents are
        /// exported exactly as currently listed.
        /// </summary>
        private void bExport_Click(object sender, System.EventArgs e)
        {
            string Title = "Invoices for a Period";
            if (CurRep == 1) Title = "Detailed Invoices for a Period";
            if (CurRep == 2) Title = "Credit Notes for a Period";
            if (CurRep == 3) Title = "Payments for a Period";
            if (CurRep == 4) Title = "Journal Entries for a Period";
            if (ClType == 1)
            {
                Title = "GRV's for a Period";
                if (CurRep == 1) Title = "Detailed Grv's for a Period";
                if (CurRep == 2) Title = "Credit Notes for a Period";
                if (CurRep == 3) Title = "Payments for a Period";
                if (CurRep == 4) Title = "Journal Entries for a Period";
            }
            Common.ExportGrid(mGrid1, Title);
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists one summary row per sale (or purchase, for ClType 1) of the chosen account within
        /// the date range and keys, ordered by number. It then adds a blank row and a TOTAL row.
        /// </summary>
        private void LoadInvoice() 
        {
		    DateTime TempDate;
			string searchString;
			System.Data.DataTable SDT = new DataTable();
			// The loop reads the SELECT by position: number, name, account, date, subtotal, vat,
			// discount, total, cost, staff name, staff surname.
			searchString ="SELECT Sales_Number,Client_Name,Client_AccountNo,Sales_Date,Sales_SubTotal,Sales_Vat,Sales_Discount,Sales_Total,Sales_StockCost,"; 
			searchString+="Staff_Name,Staff_Surname ";
			searchString+="FROM sales,client,staff ";
			// Staff is an inner join here, so a sale whose Sales_SalesKey matches no staff row is
			// left out. Rows with status 9 are excluded, and both date bounds are inclusive on the
			// date part.
			searchString+="WHERE Staff_UKey=Sales_SalesKey AND Client_UKey=Sales_ClientKey AND Sales_Status != 9 AND DATE(Sales_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(Sales_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
			searchString+="AND Sales_CmpKey ="+CmpKey.ToString()+" AND Sales_RgnKey = "+RgnKey.ToString()+" AND Sales_BrnKey = "+BrnKey.ToString()+" AND Sales_ClientKey="+ClientKey.ToString()+" ORDER BY Sales_Number";
			if(ClType == 1)
			{
				// Purchase version: the columns are aliased to the sales names and order so the
				// loop below works unchanged, and Purchases_ClInvNo takes the stock cost position.
				// The LEFT OUTER JOIN keeps purchases with no staff row, whose staff fields then
				// come back empty.
				searchString="SELECT Purchases_Number AS Sales_Number,Client_Name,Client_AccountNo,Purchases_Date AS Sales_Date,Purchases_SubTotal AS Sales_SubTotal,";
				searchString+="Purchases_Vat AS Sales_Vat, Purchases_Discount AS Sales_Discount,Purchases_Total AS Sales_Total,Purchases_ClInvNo AS Sales_StockCost,";
				searchString+="Staff_Name,Staff_Surname ";
				searchString+="FROM client,purchases LEFT OUTER JOIN staff ON Staff_UKey=Purchases_SalesKey ";
				searchString+="WHERE  Client_UKey=Purchases_ClientKey AND Purchases_Status != 9 AND DATE(Purchases_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(Purchases_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
				searchString+="AND Purchases_CmpKey ="+CmpKey.ToString()+" AND Purchases_RgnKey = "+RgnKey.ToString()+" AND Purchases_BrnKey = "+BrnKey.ToString()+" AND Purchases_ClientKey="+ClientKey.ToString()+" ORDER BY Purchases_Number";
			}
			// DbApi.LoadDbResultsDt runs the statement and returns the rows as a DataTable.
			SDT=DbApi.LoadDbResultsDt(searchString);
			// The meter counts result rows. Row + 1 is the number done, because bList_Click
			// cleared the grid before this call.
			mProgress.MaxValue=SDT.Rows.Count;
			foreach(DataRow DRow in SDT.Rows)
			{
			  string StrData=DRow[0].ToString();
			   var Row=mGrid1.AddItem(StrData);
			   mProgress.Value=(Row + 1);
			  mGrid1.set_CellText(Row,1,DRow[1].ToString());
			  mGrid1.set_CellText(Row,2,DRow[2].ToString());
			  // A DBNull date would make Convert.ToDateTime throw.
			  TempDate=Convert.ToDateTime(DRow[3]);
			  mGrid1.set_CellDate(Row,3,TempDate);
			  StrData=DRow[4].ToString();
			  // Profit starts at the subtotal and loses the discount and, for ClType 0 only, the
			  // stock cost. For example, subtotal 100.00, discount 5.00 and cost 60.00 give profit
			  // 35.00; a purchase with subtotal 100.00 and discount 5.00 shows 95.00.
			  Double Prof=Convert.ToDouble(StrData);
			  mGrid1.set_CellValue(Row,4,Convert.ToDouble(StrData));
			  StrData=DRow[5].ToString();
			  mGrid1.set_CellValue(Row,5,Convert.ToDouble(StrData));
			  StrData=DRow[6].ToString();
			  Prof -= Convert.ToDouble(StrData);
			  mGrid1.set_CellValue(Row,6,Convert.ToDouble(StrData));
			  StrData=DRow[7].ToString();
			  mGrid1.set_CellValue(Row,7,Convert.ToDouble(StrData));
			  StrData=DRow[8].ToString();
			  // For ClType 0, column 8 is a cost amount. Otherwise it holds the supplier invoice
			  // number, so it is written as text and not subtracted.
			  if(ClType == 0)
			  {
				 Prof -= Convert.ToDouble(StrData);
			     mGrid1.set_CellValue(Row,8,Convert.ToDouble(StrData));
			  }
			  else mGrid1.set_CellText(Row,8,StrData);
			  mGrid1.set_CellValue(Row,9,Prof);
			  // Staff name and surname are stored encrypted. Each non-empty value is decrypted
			  // with StaffCipherKey, and the two are joined with a space. A DBNull field converts
			  // to an empty string, so a purchase without staff shows just a space.
			  StrData = DRow[9].ToString();
	          if(StrData != "") StrData=StringCipher.Decrypt(StrData,StaffCipherKey);
	          else StrData="";
	          string StrData2 = DRow[10].ToString();
	          if(StrData2 != "") StrData2=StringCipher.Decrypt(StrData2,StaffCipherKey);
	          else StrData2="";
	          StrData=StrData+" "+StrData2;
	          mGrid1.set_CellText(Row,10,StrData);
			}
			 // A blank spacer row comes first, then the TOTAL row. ColumnSumRange sums rows 0 to
			 // Row1 - 1, which includes the spacer: with 3 data rows (0 to 2), the spacer is row
			 // 3, TOTAL is row 4, and columns 4 to 7 sum rows 0 to 3. Cost and profit get no
			 // total.
			 mGrid1.AddItem(" ");
			 var Row1=mGrid1.AddItem("TOTAL");
			 mGrid1.set_CellValue(Row1,4,mGrid1.ColumnSumRange(4,0,(Row1 - 1)));
			 mGrid1.set_CellValue(Row1,5,mGrid1.ColumnSumRange(5,0,(Row1 - 1)));
			 mGrid1.set_CellValue(Row1,6,mGrid1.ColumnSumRange(6,0,(Row1 - 1)));
			 mGrid1.set_CellValue(Row1,7,mGrid1.ColumnSumRange(7,0,(Row1 - 1)));
			}
        /// <summary>
        /// Line-level version of LoadInvoice. It joins each sale (or purchase) to its lines and
        /// lists one grid row per line, ordered by document number, with no totals row.
        /// </summary>
        private void LoadDetInvoice() 
        {
		    DateTime TempDate;
			string searchString;
			System.Data.DataTable SDT = new DataTable();
			// Positions read below: stock code, client name, account no, stock name, fixed
			// description, date, qty, line total, line cost, document number, staff name, staff
			// surname.
			searchString="SELECT InvoiceData_StockCode,Client_Name,Client_AccountNo,InvoiceData_StockName,InvoiceData_FixDesc1,Sales_Date,InvoiceData_Qty,InvoiceData_Total,InvoiceData_Cost,Sales_Number,Staff_Name,Staff_Surname ";
			searchString+="FROM sales,invoicedata,client,staff WHERE InvoiceData_InvKey=Sales_UKey AND Staff_UKey=Sales_SalesKey AND Client_UKey=Sales_ClientKey AND Sales_Status != 9 AND DATE(Sales_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(Sales_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
			searchString+="AND Sales_CmpKey ="+CmpKey.ToString()+" AND Sales_RgnKey = "+RgnKey.ToString()+" AND Sales_BrnKey = "+BrnKey.ToString()+" AND Sales_ClientKey="+ClientKey.ToString()+" ORDER BY Sales_Number";
            if(ClType == 1)
			{
				// Purchase lines are aliased to the same names and positions.
				// PurchaseData_UserDesc1 fills the description slot and Purchases_ClInvNo fills
				// the cost slot.
				searchString="SELECT PurchaseData_StockCode AS InvoiceData_StockCode,Client_Name,Client_AccountNo,PurchaseData_StockName AS InvoiceData_StockName,PurchaseData_UserDesc1 AS InvoiceData_FixDesc1,";
				searchString+="Purchases_Date AS Sales_Date,PurchaseData_Qty AS InvoiceData_Qty,PurchaseData_Total AS InvoiceData_Total,Purchases_ClInvNo AS InvoiceData_Cost,Purchases_Number AS Sales_Number,Staff_Name,Staff_Surname ";
				searchString+="FROM purchasedata,client,purchases LEFT OUTER JOIN staff ON Staff_UKey=Purchases_SalesKey WHERE PurchaseData_PurKey=Purchases_UKey AND Client_UKey=Purchases_ClientKey AND Purchases_Status != 9 AND DATE(Purchases_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(Purchases_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
				searchString+="AND  Purchases_CmpKey ="+CmpKey.ToString()+" AND Purchases_RgnKey = "+RgnKey.ToString()+" AND Purchases_BrnKey = "+BrnKey.ToString()+" AND Purchases_ClientKey="+ClientKey.ToString()+" ORDER BY Purchases_Number";
			}
			// Same fetch and meter setup as LoadInvoice, relying on the grid having been cleared
			// by bList_Click.
			SDT=DbApi.LoadDbResultsDt(searchString);
			mProgress.MaxValue=SDT.Rows.Count;
			foreach(DataRow DRow in SDT.Rows)
			{
			  string StrData=DRow[0].ToString();
			   var Row=mGrid1.AddItem(StrData);
			   mProgress.Value=(Row + 1);
              // The client column joins name and account number with a space, because this layout
              // has no separate account column.
              string StrClient = DRow[1].ToString();
	          StrClient = StrClient+" "+DRow[2].ToString();
	          mGrid1.set_CellText(Row,1,StrClient);
			  mGrid1.set_CellText(Row,2,DRow[3].ToString());
			  mGrid1.set_CellText(Row,3,DRow[4].ToString());
			  // The line's date is the parent document's date, because lines carry none of their
			  // own in this query.
			  TempDate=Convert.ToDateTime(DRow[5]);
			  mGrid1.set_CellDate(Row,4,TempDate);
			  StrData=DRow[6].ToString();
			  mGrid1.set_CellValue(Row,5,Convert.ToDouble(StrData));
			  StrData=DRow[7].ToString();
			  // For ClType 0, profit is line total minus line cost; for example, total 250.00 and
			  // cost 180.00 give 70.00. Otherwise the cost slot holds the supplier invoice number
			  // as text, and profit equals the line total.
			  Double Prof=Convert.ToDouble(StrData);
			  mGrid1.set_CellValue(Row,6,Convert.ToDouble(StrData));
			  StrData=DRow[8].ToString();
			  if(ClType == 0)
			  {
				 Prof -= Convert.ToDouble(StrData);
			     mGrid1.set_CellValue(Row,7,Convert.ToDouble(StrData));
			  }
			  else mGrid1.set_CellText(Row,7,StrData);
			  mGrid1.set_CellValue(Row,8,Prof);
			  // Column 9 shows the number of the invoice or purchase document the line belongs to.
			  mGrid1.set_CellText(Row,9,DRow[9].ToString());
			  // Same staff name decryption as LoadInvoice, reading positions 10 and 11.
			  StrData = DRow[10].ToString();
	          if(StrData != "") StrData=StringCipher.Decrypt(StrData,StaffCipherKey);
	          else StrData="";
	          string StrData2 = DRow[11].ToString();
	          if(StrData2 != "") StrData2=StringCipher.Decrypt(StrData2,StaffCipherKey);
	          else StrData2="";
	          StrData = DRow[10].ToString();
	          if(StrData != "") StrData=StringCipher.Decrypt(StrData,StaffCipherKey);
	          else StrData="";
	          StrData=StrData+" "+StrData2;
	          mGrid1.set_CellText(Row,10,StrData);
			}
		}
        /// <summary>
        /// Lists credit notes for the account and range, one row each, into the credit note layout.
        /// Subtotal, vat and total go to columns 4, 5 and 7, and staff goes to column 10.
        /// </summary>
        private void LoadCredits() 
        {
		    DateTime TempDate;
			string searchString;
			searchString="SELECT SalesCredit_Number,Client_Name,Client_AccountNo,SalesCredit_Date,SalesCredit_SubTotal,SalesCredit_Vat,SalesCredit_Total,SalesCredit_StockCost,";
			searchString+="Staff_Name,Staff_Surname ";
			searchString+="FROM salescredit,client,staff ";
			// Staff is an inner join on SalesCredit_RepKey here, while purchase credits use a LEFT
			// OUTER JOIN and keep notes with no staff row.
			searchString+="WHERE Staff_UKey=SalesCredit_RepKey AND Client_UKey=SalesCredit_ClientKey AND SalesCredit_Status != 9 AND DATE(SalesCredit_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(SalesCredit_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
			searchString+="AND SalesCredit_CmpKey ="+CmpKey.ToString()+" AND SalesCredit_RgnKey = "+RgnKey.ToString()+" AND SalesCredit_BrnKey = "+BrnKey.ToString()+" AND SalesCredit_ClientKey="+ClientKey.ToString()+" ORDER BY SalesCredit_Number";
			System.Data.DataTable SDT = new DataTable();
			if(ClType == 1)
			{
				// The purchase query has no stock cost column, so its staff fields sit one
				// position earlier than in the sales query.
				searchString="SELECT PurchaseCredit_Number AS SalesCredit_Number,Client_Name,Client_AccountNo,PurchaseCredit_Date AS SalesCredit_Date,PurchaseCredit_SubTotal AS SalesCredit_SubTotal,";
				searchString+="PurchaseCredit_Vat AS SalesCredit_Vat,PurchaseCredit_Total AS SalesCredit_Total,Staff_Name,Staff_Surname ";
				searchString+="FROM client,purchasecredit LEFT OUTER JOIN staff ON Staff_UKey=PurchaseCredit_RepKey WHERE Client_UKey=PurchaseCredit_ClientKey AND PurchaseCredit_Status != 9 "; 
				searchString+=" AND DATE(PurchaseCredit_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(PurchaseCredit_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
				searchString+="AND PurchaseCredit_CmpKey ="+CmpKey.ToString()+" AND PurchaseCredit_RgnKey = "+RgnKey.ToString()+" AND PurchaseCredit_BrnKey = "+BrnKey.ToString()+" AND PurchaseCredit_ClientKey="+ClientKey.ToString()+" ORDER BY PurchaseCredit_Number";
			}
			SDT=DbApi.LoadDbResultsDt(searchString);
			mProgress.MaxValue=SDT.Rows.Count;
			foreach(DataRow DRow in SDT.Rows)
			{
			  string StrData=DRow[0].ToString();
			   var Row=mGrid1.AddItem(StrData);
			   mProgress.Value=(Row + 1);
			  mGrid1.set_CellText(Row,1,DRow[1].ToString());
			  mGrid1.set_CellText(Row,2,DRow[2].ToString());
			  // Positions 0 to 6 match in both queries, so the number, name, account, date and
			  // amounts are read by index.
			  TempDate=Convert.ToDateTime(DRow[3]);
			  mGrid1.set_CellDate(Row,3,TempDate);
			  StrData=DRow[4].ToString();
			  mGrid1.set_CellValue(Row,4,Convert.ToDouble(StrData));
			  StrData=DRow[5].ToString();
			  mGrid1.set_CellValue(Row,5,Convert.ToDouble(StrData));
			  StrData=DRow[6].ToString();
			  mGrid1.set_CellValue(Row,7,Convert.ToDouble(StrData));
			  // Staff fields are read by name, not position, because the two queries place them at
			  // different indexes: 8 and 9 for sales, 7 and 8 for purchases.
			  StrData = DRow["Staff_Name"].ToString();
	          if(StrData != "") StrData=StringCipher.Decrypt(StrData,StaffCipherKey);
	          else StrData="";
	          string StrData2 = DRow["Staff_Surname"].ToString();
	          if(StrData2 != "") StrData2=StringCipher.Decrypt(StrData2,StaffCipherKey);
	          else StrData2="";
	          StrData=StrData+" "+StrData2;
	          mGrid1.set_CellText(Row,10,StrData);
			}
		}

        /// <summary>
        /// Lists payments made against the account's sales (or purchases). Each payment is joined
        /// to its document for the number and for the company, region and branch filter, and the
        /// rows are ordered by document number.
        /// </summary>
        private void LoadPayments() 
        {
		    DateTime TempDate;
			string searchString;
			System.Data.DataTable SDT = new DataTable();
			// Positions read below: document number, client name, account no, payment date,
			// amount, staff name, staff surname, pay method.
			searchString="SELECT Sales_Number,Client_Name,Client_AccountNo,SalesPayment_Date,SalesPayment_Total,Staff_Name,Staff_Surname,SalesPayment_PayMethod ";
			// The date range applies to the payment date, while company, region and branch come
			// from the document the payment belongs to.
			searchString+="FROM salespayment,client,staff,sales WHERE SalesPayment_SalesKey=Sales_UKey AND Staff_UKey=SalesPayment_RepKey AND Client_UKey=SalesPayment_ClientKey AND DATE(SalesPayment_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(SalesPayment_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
			searchString+="AND  Sales_CmpKey ="+CmpKey.ToString()+" AND Sales_RgnKey = "+RgnKey.ToString()+" AND Sales_BrnKey = "+BrnKey.ToString()+" AND SalesPayment_ClientKey="+ClientKey.ToString()+" ORDER BY Sales_Number";
			if(ClType == 1)
			{
				searchString="SELECT Purchases_Number AS Sales_Number,Client_Name,Client_AccountNo,PurchasePayment_Date AS SalesPayment_Date,PurchasePayment_Total AS SalesPayment_Total,";
				searchString+="Staff_Name,Staff_Surname,PurchasePayment_PayMethod AS SalesPayment_PayMethod ";
				searchString+="FROM client,purchases,purchasepayment LEFT OUTER JOIN staff ON Staff_UKey=PurchasePayment_RepKey WHERE PurchasePayment_PurKey=Purchases_UKey AND Client_UKey=PurchasePayment_ClientKey ";
				searchString+=" AND DATE(Purchasepayment_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(PurchasePayment_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
				searchString+="AND  Purchases_CmpKey ="+CmpKey.ToString()+" AND Purchases_RgnKey = "+RgnKey.ToString()+" AND Purchases_BrnKey = "+BrnKey.ToString()+" AND Purchases_ClientKey="+ClientKey.ToString()+" ORDER BY Purchases_Number";
			}
			SDT=DbApi.LoadDbResultsDt(searchString);
			mProgress.MaxValue=SDT.Rows.Count;
			foreach(DataRow DRow in SDT.Rows)
			{
			  string StrData=DRow[0].ToString();
			   var Row=mGrid1.AddItem(StrData);
			   mProgress.Value=(Row + 1);
			  mGrid1.set_CellText(Row,1,DRow[1].ToString());
			  mGrid1.set_CellText(Row,2,DRow[2].ToString());
			  // Column 3 shows the payment date, not the document date.
			  TempDate=Convert.ToDateTime(DRow[3]);
			  mGrid1.set_CellDate(Row,3,TempDate);
			  // Pay method codes 0 to 3 become Cash, Credit / Debit Card, Cheque and EFT. Any
			  // other code leaves column 4 empty, and a non-numeric value makes Convert.ToInt32
			  // throw.
			  StrData=DRow[7].ToString();
			  if(Convert.ToInt32(StrData) == 0)  mGrid1.set_CellText(Row,4,"Cash");
			  if(Convert.ToInt32(StrData) == 1)  mGrid1.set_CellText(Row,4,"Credit / Debit Card");
			  if(Convert.ToInt32(StrData) == 2)  mGrid1.set_CellText(Row,4,"Cheque");
			  if(Convert.ToInt32(StrData) == 3)  mGrid1.set_CellText(Row,4,"EFT");
			  // The payment amount goes to Total (column 6), the only amount column this layout
			  // shows.
			  StrData=DRow[4].ToString();//Payment
			  mGrid1.set_CellValue(Row,6,Convert.ToDouble(StrData));
			  // Staff name from positions 5 and 6, decrypted and joined as in LoadInvoice.
			  StrData = DRow[5].ToString();
	          if(StrData != "") StrData=StringCipher.Decrypt(StrData,StaffCipherKey);
	          else StrData="";
	          string StrData2 = DRow[6].ToString();
	          if(StrData2 != "") StrData2=StringCipher.Decrypt(StrData2,StaffCipherKey);
	          else StrData2="";
	          StrData = DRow[5].ToString();
	          if(StrData != "") StrData=StringCipher.Decrypt(StrData,StaffCipherKey);
	          else StrData="";
	          StrData=StrData+" "+StrData2;
	          mGrid1.set_CellText(Row,10,StrData);
			}
		}
        /// <summary>
        /// Lists general ledger transactions linked to sales. Each GlTransactions row whose record
        /// key is a sale in the date range and company, region and branch is joined to its
        /// chart-of-accounts entry, its company, region and branch rows, and the sale's client.
        /// </summary>
        private void LoadJournals() 
        {
		    DateTime TempDate;
			string searchString;
			System.Data.DataTable SDT = new DataTable();
			// Positions read below: client name, account no, GL account no, company prefix, region
			// prefix, branch prefix, three use-prefix flags, GL account name, date, amount,
			// debit/credit flag.
			searchString="SELECT Client_Name,Client_AccountNo,ChartOfAccounts_AccountNo,GLCompany_Prefix,Region_Prefix,Branch_Prefix,";
			searchString+="ChartOfAccounts_UsePre1,ChartOfAccounts_UsePre2,ChartOfAccounts_UsePre3,ChartOfAccounts_Name,";
			searchString+="GlTransactions_Date,GlTransactions_Amount,GlTransactions_DebCrd ";
			searchString+="FROM chartofaccounts,gltransactions,glcompany,region,branch, sales, client WHERE ";
			searchString+="GlTransactions_GLAccountKey=ChartOfAccounts_UKey AND GlTransactions_CmpKey = GLCompany_UKey ";
			searchString+="AND Region_UKey=GlTransactions_RgnKey AND Branch_UKey=GlTransactions_BrnKey AND GlTransactions_Record=Sales_UKey ";
			searchString+="AND DATE(Sales_Date) >='"+MyTime.GetStringShortDate(mDateFrom.Value)+"' AND DATE(Sales_Date) <='"+MyTime.GetStringShortDate(mDateTo.Value)+"' ";
			searchString+="AND Sales_CmpKey ="+CmpKey.ToString()+" AND Sales_RgnKey = "+RgnKey.ToString()+" AND Sales_BrnKey = "+BrnKey.ToString()+" AND Sales_ClientKey=Client_UKey";
			// No ORDER BY is given, so rows arrive in whatever order the database returns them.
			SDT=DbApi.LoadDbResultsDt(searchString);
			mProgress.MaxValue=SDT.Rows.Count;
			foreach(DataRow DRow in SDT.Rows)
			{
			  string StrData = DRow[0].ToString();
			  var Row=mGrid1.AddItem(StrData);
			   mProgress.Value=(Row + 1);
			  mGrid1.set_CellText(Row,1,DRow[1].ToString());
			  mGrid1.set_CellText(Row,2,DRow[1].ToString());
			  mGrid1.set_CellText(Row,3,DRow[2].ToString());
			  // Each use-prefix flag equal to 1 appends its matching prefix, with region and
			  // branch placed after a hyphen. An empty prefix is skipped even when its flag is 1.
			  // Non-numeric flags make Convert.ToInt32 throw.
			  Int32 Prefix1= Convert.ToInt32(DRow[6].ToString());
			  Int32 Prefix2= Convert.ToInt32(DRow[7].ToString());
			  Int32 Prefix3= Convert.ToInt32(DRow[8].ToString());
			  string GlPre = DRow[3].ToString();
			  string RgnPre = DRow[4].ToString();
			  string BrnPre = DRow[5].ToString();
			  if(GlPre != "" && Prefix1 == 1) StrData+=GlPre;
			  if(RgnPre != "" && Prefix2 == 1) StrData=StrData+"-"+RgnPre;
			  if(BrnPre != "" && Prefix3 == 1) StrData=StrData+"-"+BrnPre;
			  mGrid1.set_CellText(Row,1,StrData);
			  mGrid1.set_CellText(Row,5,DRow[9].ToString());
			  // The date shown is the transaction's own date, although the range filter uses the
			  // sale date.
			  TempDate=Convert.ToDateTime(DRow[10]);
			  mGrid1.set_CellDate(Row,6,TempDate);
			  // The debit/credit flag routes the amount: 0 puts it in Debit (column 7), and any
			  // other value in Credit (column 8). For example, amount 150.00 with flag 1 shows
			  // only under Credit.
			  Int32 DebCrd= Convert.ToInt32(DRow[12].ToString());
			  StrData=DRow[11].ToString();
			  if(DebCrd == 0)  mGrid1.set_CellValue(Row,7,Convert.ToDouble(StrData));
			  else mGrid1.set_CellValue(Row,8,Convert.ToDouble(StrData));
			}
		} 
	    /// <summary>
	    /// Standard form disposal: the designer's component container is released only on an
	    /// explicit dispose, and then the base form disposes its controls.
	    /// </summary>
	    protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebtSalesPerRep));
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.bList = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.mReport = new System.Windows.Forms.ComboBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(74, 45);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(451, 23);
            this.mCList.TabIndex = 3;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(643, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 90;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(580, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 89;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(777, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 88;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(714, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 87;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(845, 419);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 86;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(780, 423);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 85;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(240, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "List From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(424, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 93;
            this.label3.Text = "Client";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(303, 12);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(107, 20);
            this.mDateFrom.TabIndex = 94;
            this.mDateFrom.ValueChanged += new System.EventHandler(this.mDateFrom_ValueChanged);
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(458, 12);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(107, 20);
            this.mDateTo.TabIndex = 95;
            this.mDateTo.ValueChanged += new System.EventHandler(this.mDateTo_ValueChanged);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(567, 417);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 99;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(288, 417);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 98;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(381, 417);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 97;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(474, 417);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 96;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(544, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "Report";
            // 
            // mReport
            // 
            this.mReport.FormattingEnabled = true;
            this.mReport.Location = new System.Drawing.Point(603, 45);
            this.mReport.Name = "mReport";
            this.mReport.Size = new System.Drawing.Size(154, 21);
            this.mReport.TabIndex = 103;
            this.mReport.Text = "Invoice";
            this.mReport.SelectedIndexChanged += new System.EventHandler(this.mReport_SelectedIndexChanged);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(15, 83);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(904, 290);
            this.mGrid1.TabIndex = 104;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(15, 382);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(904, 20);
            this.mProgress.TabIndex = 105;
            // 
            // DebtSalesPerRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(931, 450);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mReport);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.mDateFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mCList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebtSalesPerRep";
            this.Text = "Debtor Sales for a Period Report";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        /// <summary>
        /// On the grid's first draw, a supplier form (ClType 1) hides column 9 by setting its width
        /// to 0. Other ClType values keep the widths that mReport_SelectedIndexChanged set.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
           if(ClType == 1) mGrid1.set_ColumnWidth(9, DispResolution.GetProportionW(0));
		}
	}
	
}
