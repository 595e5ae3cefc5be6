/*
 * Shows one client's or supplier's invoice history in a grid with a running balance. The
 * constructor sets up the filter combos, and their change handlers set CmpKey, RgnKey or BrnKey
 * and refill the client picker through LoadClients. Picking a client, from the list or the Client
 * dialog, sets ClientKey and the name and account fields. bList_Click then queries invoices for
 * that key and, after each invoice row, calls LoadPayments and LoadCredits, passing the running
 * total through them. Print and Export send the filled grid with a heading built from the chosen
 * client's account number and name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.Common;

namespace AccountsManagement.Debtors
{
    public partial class DebHistory : Form
    {
        /// <summary>
        /// ClType chooses the data set: 1 switches every query to the purchase tables, and it is
        /// also matched against each client's Type when the picker is filled. CmpKey filters the
        /// picker, while RgnKey and BrnKey are only passed on to the client search dialog.
        /// </summary>
        int ClientKey, CmpKey, RgnKey, BrnKey, ClType;
        /// <summary>
        /// Filled by GetClientDetails; AccNo and ClName make up the print and export headings.
        /// </summary>
        string ClName, AccNo, Tele;

        /// <summary>
        /// cltype is the client type to list; the PAWN and GOLD program types replace it with 3
        /// before anything reads it.
        /// </summary>
        public DebHistory(int cltype)
        {
            InitializeComponent();
            SyteNix.SetTextCol(CList);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // A label's designer text is replaced only when a non-empty custom name is configured.
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch, 1 hides only branch and 2 hides only
            // region; the blocks below repeat this for the two modes.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // When isBranch is 1, the combo that stays visible is also disabled, so the user keeps
            // the region or branch chosen in the constructor.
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
            ClType = cltype;
            // This override runs before the ClType == 1 relabelling below, so pawn and gold
            // programs never show the creditor captions.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
            {
                ClType = 3;
            }
            // mCmp is hidden yet still sets CmpKey; binding it and selecting the current company
            // prefix raises SelectedIndexChanged, which stores the key that LoadClients filters
            // on.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches a prefix without regard to case and returns -1 when nothing
            // matches; with no selection SelectedValue is null and CmpKey keeps its previous
            // value.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // Region is preselected only when a current region prefix exists; otherwise the combo
            // keeps whatever selection the binding gave it.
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
                // An unknown branch prefix falls back to the first branch rather than leaving the
                // combo empty.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            // Creditor mode changes only captions here; the switch to purchase queries happens
            // later through ClType.
            if (ClType == 1)
            {
                this.Text = "Creditor History";
                bClient.Text = "Supplier";
            }
        }

        /// <summary>
        /// Builds three columns whose order follows CListFormat: formats 0 and 3 put the 100-wide
        /// code first and formats 1 and 2 put the name first. The narrow third column holds the
        /// client key, and DataColumn points at the name column in each layout.
        /// </summary>
        void mCList_FirstDraw(object sender, EventArgs e)
        {
            CList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                this.CList.AddColumn(" ", 100);
                this.CList.AddColumn(" ", 350);
                this.CList.AddColumn(" ", 10);
                this.CList.DataColumn = 2;
            }

            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                this.CList.AddColumn(" ", 350);
                this.CList.AddColumn(" ", 100);
                this.CList.AddColumn(" ", 10);
                this.CList.DataColumn = 1;
            }
            LoadClients();

        }
        void LoadClients()
        {
            // The grid is cleared with the list, so a filter change also drops any history shown
            // for the previous client.
            mGrid1.ClearItems();
            CList.ClearList();
            // A blank first entry with key 0 lets index 0 mean "no client"; selecting it sets
            // ClientKey to 0.
            string XString = "  ;  ;" + "0";
            this.CList.AddItem(XString);
            //LOAD MODULE CLIENT LIST
            foreach (Clients dr in Common.CLN)
            {
                {
                    // Only clients of the current type and company with status 0 or 1 are listed.
                    if (dr.Type == ClType && dr.CmpKey == CmpKey)
                    {
                        if (dr.Status == 0 || dr.Status == 1)
                        {
                            // Every format keeps the key in the third field because
                            // mCList_SelectEvent and SetClient read Words[2]; for example format 1
                            // with name Smith, account A12 and key 57 gives "Smith;A12;57".
                            if (Common.GLD.CListFormat == 0)
                            {
                                XString = dr.AccountNo + ";" + dr.Name + ";" + dr.Key;
                                this.CList.AddItem(XString);
                            }
                            else if (Common.GLD.CListFormat == 1)
                            {
                                XString = dr.Name + ";" + dr.AccountNo + ";" + dr.Key;
                                this.CList.AddItem(XString);
                            }
                            else if (Common.GLD.CListFormat == 2)
                            {
                                XString = dr.Name + ";" + dr.IDNumber + ";" + dr.Key;
                                this.CList.AddItem(XString);
                            }
                            else if (Common.GLD.CListFormat == 3)
                            {
                                XString = dr.IDNumber + ";" + dr.Name + ";" + dr.Key;
                                this.CList.AddItem(XString);
                            }
                        }
                    }
                }
            }
            // Each reload leaves the picker on the blank entry, not on the previously chosen
            // client.
            CList.ListIndex = 0;
        }
        void mCList_SelectEvent(object sender, EventArgs e)
        {
            // The key is parsed from the chosen row, then SetClient moves the list to the first
            // row carrying that key and GetClientDetails fills the heading fields.
            short Index = CList.ListIndex;
            string[] Words = CList.get_ListText(Index).Split(';');
            ClientKey = Convert.ToInt32(Words[2]);
            SetClient();
            GetClientDetails();
        }
        void GetClientDetails()
        {
            // Scans every client without stopping, so the last record with a matching key wins;
            // with no match AccNo, ClName and Tele keep their earlier values.
            foreach (Clients dr in Common.CLN)
            {
                if (dr.Key == ClientKey)
                {
                    AccNo = dr.AccountNo;
                    ClName = dr.Name;
                    Tele = dr.Tele;
                }
            }
        }
        void SetClient()
        {
            short Index;
            // A linear search over the picker rows; if the key is absent, for example because the
            // client was filtered out by company or status, ListIndex is left unchanged.
            short Count = CList.ListCount();
            for (Index = 0; Index < Count; Index++)
            {
                string[] Words = CList.get_ListText(Index).Split(';');
                int X2 = Convert.ToInt32(Words[2]);
                if (X2 == ClientKey)
                {
                    CList.ListIndex = Index;
                    break;
                }
            }
        }
        //FIND CLIENT
        void bClient_Click(object sender, EventArgs e)
        {
            // The dialog gets the program's current company key, not CmpKey, plus the region and
            // branch keys. Its ClientKey is read once OpenFormCenter returns and then reflected in
            // the picker.
            SelClient Frm = new SelClient(0, Common.PRG.CurCmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(Frm);
            ClientKey = Frm.ClientKey;
            GetClientDetails();
            SetClient();
        }
        void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Even when SelectedValue is null and the key is kept, the list is still reloaded;
            // mRgn and mBrn below follow the same pattern.
            ComboBox CB = sender as ComboBox;
            if (CB.SelectedValue != null)
            {
                string CID = CB.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(CID);
            }
            LoadClients();
        }
        void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox CB = sender as ComboBox;
            if (CB.SelectedValue != null)
            {
                string CID = CB.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(CID);                
            }
            LoadClients();
        }
        void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox CB = sender as ComboBox;
            if (CB.SelectedValue != null)
            {
                string CID = CB.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(CID);               
            }
            LoadClients();
        }
        void bList_Click(object sender, EventArgs e)
        {
            string XString;
            int Count2 = 0;
            // Sales_Transaction is filtered on 0, or on 2 when the program type is SERVICE; the
            // supplier query has no such filter.
            int Mod1 = 0;
            int RowIndex, Month, iUkey;
            double Total = 0, Amount;
            mGrid1.ClearItems();
            if (Common.PRG.PrgType == "SERVICE")
            {
                Mod1 = 2;//SERVICE
            }
            DateTime dTemp;
            DataTable dtt = new DataTable();
            string Text = "SELECT Sales_Number,Sales_Date,Sales_ShortCode,Sales_Reference,Sales_OrderNo,Sales_Total,Sales_UKey,Sales_Month,Sales_Year FROM sales " +
                "WHERE Sales_ClientKey=" + ClientKey + " AND Sales_Transaction=" + Mod1 + " ORDER BY Sales_Number";
            if (ClType == 1)//Supplier History
            {
                // Purchase columns are aliased to the Sales_ names so the loop below reads both
                // result sets the same way.
                Text = "SELECT Purchases_Number AS Sales_Number,Purchases_Date AS Sales_Date,Purchases_ShortCode AS Sales_ShortCode,Purchases_ClInvNo AS Sales_Reference," +
                    "Purchases_OrderNo AS Sales_OrderNo,Purchases_Total AS Sales_Total,Purchases_UKey AS Sales_UKey,Purchases_Month AS Sales_Month,Purchases_Year AS Sales_Year FROM purchases " +
                    "WHERE Purchases_ClientKey=" + ClientKey + " ORDER BY Purchases_Number";
            }
            dtt = DbApi.LoadDbResultsDt(Text);
            // Value is set before the counter is increased, so the meter ends at the row count
            // minus one.
            mProgress.MaxValue = dtt.Rows.Count;
            foreach (DataRow dr in dtt.Rows)
            {
                mProgress.Value = Count2; Count2++;
                XString = dr["Sales_Number"].ToString();
                RowIndex = mGrid1.AddItem(XString);
                dTemp = Convert.ToDateTime(dr["Sales_Date"]);
                mGrid1.set_CellDate(RowIndex, 1, dTemp);
                XString = dr["Sales_Month"].ToString();
                Month = Convert.ToInt32(XString);
                // Month is read as 1 to 12 and shifted down to index the month-name array.
                mGrid1.set_CellText(RowIndex, 2, MyTime.Months[Month - 1]);

                XString = dr["Sales_Year"].ToString();
                mGrid1.set_CellText(RowIndex, 3, XString);

                XString = dr["Sales_ShortCode"].ToString();
                mGrid1.set_CellText(RowIndex, 4, XString);

                XString = dr["Sales_Reference"].ToString();
                mGrid1.set_CellText(RowIndex, 5, XString);

                XString = dr["Sales_OrderNo"].ToString();
                mGrid1.set_CellText(RowIndex, 6, XString);

                XString = dr["Sales_Total"].ToString();
                Amount = Convert.ToDouble(XString);
                mGrid1.set_CellValue(RowIndex, 7, Amount);
                // Column 7 holds the invoice amount and column 9 the running balance; for example
                // invoice 100 gives 100, a payment of 30 gives 70, a credit of 20 gives 50, and
                // the next invoice of 40 gives 90.
                Total = Total + Amount;
                mGrid1.set_CellValue(RowIndex, 9, Total);
                XString = dr["Sales_UKey"].ToString();
                iUkey = Convert.ToInt32(XString);
                // Payments are loaded before credits, so each invoice row is followed by its
                // payments and then its credit notes, and the total returned by each call carries
                // on into the next.
                Total = LoadPayments(iUkey, Total);
                Total = LoadCredits(iUkey, Total);
            }
        }
        /// <summary>
        /// Adds one row per payment on invoice invkey, in date order, leaving the number column
        /// blank; each amount goes in column 8, is subtracted from total and shown in column 9, and
        /// the reduced total is returned.
        /// </summary>
        double LoadPayments(int invkey, double total)
        {
            DataTable dtt = new DataTable();
            string Text = "SELECT SalesPayment_Date,SalesPayment_Month,SalesPayment_Year,SalesPayment_ShortCode,SalesPayment_Total,SalesPayment_UKey FROM salespayment " +
                "WHERE SalesPayment_SalesKey=" + invkey + " ORDER BY SalesPayment_Date";
            if (ClType == 1)//Purchases
            {
                // Supplier payments are aliased to the SalesPayment_ names so the same loop serves
                // both.
                Text = "SELECT PurchasePayment_Date AS SalesPayment_Date,PurchasePayment_Month AS SalesPayment_Month,PurchasePayment_Year AS SalesPayment_Year,PurchasePayment_ShortCode AS SalesPayment_ShortCode," +
                    "PurchasePayment_Total AS SalesPayment_Total,PurchasePayment_Key AS SalesPayment_UKey FROM purchasepayment " +
                "WHERE PurchasePayment_PurKey=" + invkey + " ORDER BY PurchasePayment_Date";
            }
            dtt = DbApi.LoadDbResultsDt(Text);
            foreach (DataRow dr in dtt.Rows)
            {
                int RowIndex = mGrid1.AddItem("  ");
                mGrid1.set_CellDate(RowIndex, 1, Convert.ToDateTime(dr["SalesPayment_Date"]));
                string XString = dr["SalesPayment_Month"].ToString();
                int Month = Convert.ToInt32(XString);
                mGrid1.set_CellText(RowIndex, 2, MyTime.Months[Month - 1]);

                XString = dr["SalesPayment_Year"].ToString();
                mGrid1.set_CellText(RowIndex, 3, XString);

                XString = dr["SalesPayment_ShortCode"].ToString();
                mGrid1.set_CellText(RowIndex, 4, XString);

                XString = dr["SalesPayment_Total"].ToString();
                double Amount = Convert.ToDouble(XString);
                mGrid1.set_CellValue(RowIndex, 8, Amount);
                total = total - Amount;
                mGrid1.set_CellValue(RowIndex, 9, total);
            }
            return total;
        }
        /// <summary>
        /// Works like LoadPayments but for credit notes, writing each credit number in the first
        /// column; the sales query also filters SalesCredit_Transaction on ClType.
        /// </summary>
        double LoadCredits(int invkey, double total)
        {
            DataTable dtt = new DataTable();
            string Text = "SELECT SalesCredit_Date,SalesCredit_Month,SalesCredit_Year,SalesCredit_ShortCode,SalesCredit_Total,SalesCredit_Key,SalesCredit_Number FROM salescredit " +
                "WHERE SalesCredit_SalesKey=" + invkey + " AND SalesCredit_Transaction=" + ClType + " ORDER BY SalesCredit_Date";
            if (ClType == 1)//Purchases
            {
                Text = "SELECT PurchaseCredit_Date AS SalesCredit_Date,PurchaseCredit_Month AS SalesCredit_Month,PurchaseCredit_Year AS SalesCredit_Year,PurchaseCredit_ShortCode AS SalesCredit_ShortCode,PurchaseCredit_Total AS SalesCredit_Total,PurchaseCredit_Key AS SalesCredit_Key,PurchaseCredit_Number AS SalesCredit_Number FROM purchasecredit " +
                "WHERE PurchaseCredit_PurKey=" + invkey + " ORDER BY PurchaseCredit_Date";
            }
            dtt = DbApi.LoadDbResultsDt(Text);
            foreach (DataRow dr in dtt.Rows)
            {
                string XString = dr["SalesCredit_Number"].ToString();
                int RowIndex = mGrid1.AddItem(XString);
                mGrid1.set_CellDate(RowIndex, 1, Convert.ToDateTime(dr["SalesCredit_Date"]));
                XString = dr["SalesCredit_Month"].ToString();
                int Month = Convert.ToInt32(XString);
                mGrid1.set_CellText(RowIndex, 2, MyTime.Months[Month - 1]);

                XString = dr["SalesCredit_Year"].ToString();
                mGrid1.set_CellText(RowIndex, 3, XString);

                XString = dr["SalesCredit_ShortCode"].ToString();
                mGrid1.set_CellText(RowIndex, 4, XString);

                XString = dr["SalesCredit_Total"].ToString();
                double Amount = Convert.ToDouble(XString);
                mGrid1.set_CellValue(RowIndex, 8, Amount);
                total = total - Amount;
                mGrid1.set_CellValue(RowIndex, 9, total);
            }
            return total;
        }



        void bPrint_Click(object sender, EventArgs e)
        {
            // If no client has been chosen, AccNo and ClName are null and concatenation treats
            // them as empty strings.
            string Append = AccNo + " " + ClName + " Debtor History";
            Common.PrintGrid(mGrid1, Append);
        }

        void bExport_Click(object sender, EventArgs e)
        {
            // The export heading is built the same way as the print heading.
            string Append = AccNo + " " + ClName + " Debtor History";
            Common.ExportGrid(mGrid1, Append);
        }

        void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
