/*
 * Lets the user pick a client, lists that client's open invoices in a grid with each balance net
 * of earlier payments and credits, and records payments against them. The company, region and
 * branch combos set the keys used to filter the client list and the invoice query, and LoadFlg
 * stops reloads while the constructor fills those combos. Choosing a client from the combo or the
 * SelClient dialog goes through SetClient, which selects the entry, takes its default post type,
 * shows an alert note and loads the invoices. Load Deposits spreads a chosen deposit over the grid
 * rows in order, and Update writes one payment per row with a positive amount, posts it, updates
 * the deposit records and reloads the cached deposits and the invoices.
 */
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    public partial class LoadPayments : Form
    {
        /// <summary>
        /// Selected client key; zero means no client, and LoadClientInvoices then only clears the
        /// grid.
        /// </summary>
        private int ClientKey;
        private int CmpKey;
        /// <summary>
        /// Region and branch keys come from their combos and filter the invoice query, and are also
        /// passed to SelClient and the posting calls.
        /// </summary>
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Post type, set from the GL Posting combo, from the fourth field of a client entry in
        /// SetClient, or by SetPostType.
        /// </summary>
        private int PostType;
        /// <summary>
        /// Client type: 3 for PAWN or GOLD programs, otherwise 0; it filters the client list and is
        /// written as SalesPayment_Transaction.
        /// </summary>
        private int ClType;
        private int DepKey;
        /// <summary>
        /// While 1, the combo handlers store their keys but skip LoadClients.
        /// </summary>
        private int LoadFlg;
        /// <summary>
        /// Deposit total from the deposit dialog, reduced as bLoadDep_Click hands it out row by
        /// row.
        /// </summary>
        private double DepAmt;

        public LoadPayments()
        {
            InitializeComponent();
            // Binding DataSource and setting SelectedIndex below fire SelectedIndexChanged; with
            // LoadFlg at 1 the handlers store CmpKey, RgnKey and BrnKey without reloading clients,
            // and the flag is cleared at the end.
            LoadFlg = 1;
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetTextCol(mGlPost);

            //see if the region and branch labels has changed
            if (GeneralLedger.GlCommon.GLP.RgnText != "") mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            if (GeneralLedger.GlCommon.GLP.BrnText != "") mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both region and branch, 1 hides branch and 2 hides region; in
            // branch mode the remaining one is shown but disabled.
            if(GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            ClType = 0;
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD") ClType = 3;

            // The company combo is hidden, but its selection still sets CmpKey, which filters both
            // clients and invoices.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
          
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            // FindString returns -1 when no prefix matches, which leaves the region combo without
            // a selection; the branch combo falls back to the first entry in that case.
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
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }

            LoadFlg = 0;
        }
        /// <summary>
        /// Column order follows CListFormat: formats 0 and 3 put the short code first, 1 and 2 the
        /// name first, and DataColumn points at the column shown as the selection.
        /// </summary>
        private void mClient_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
            if(Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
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

            // Clients are loaded here, once the control is first drawn, so the list is filled
            // after its columns exist.
            LoadClients();
        }
        /// <summary>
        /// Entries are "field;field;key;default post type"; the key is always the third field,
        /// which mClient_SelectEvent and SetClient read. Only client type, company and status 0 or
        /// 1 filter the list.
        /// </summary>
        private void LoadClients()
        {
            string Text;
            mCList.Text = "Clients";
            // The invoice grid belongs to the previous client, so it is cleared whenever the
            // client list is rebuilt.
            mGrid1.ClearItems();
            mCList.ClearList();
            // Leading blank entry whose key field is 0.
            Text = "  " + ";" + "  " + ";" + "0";
            mCList.AddItem(Text);
            foreach (Clients Item in Common.CLN)
            {
                if (Item.Type == ClType && Item.CmpKey == CmpKey)
                {
                    if (Item.Status == 0 || Item.Status == 1)
                    {
                        if (Common.GLD.CListFormat == 0)
                        {
                            Text = Item.AccountNo + ";" + Item.Name + ";" + Item.Key.ToString() + ";" + Item.DefPostType.ToString();
                            mCList.AddItem(Text);
                        }
                        else if (Common.GLD.CListFormat == 1)
                        {
                            Text = Item.Name + ";" + Item.AccountNo + ";" + Item.Key.ToString() + ";" + Item.DefPostType.ToString();
                            mCList.AddItem(Text);
                        }
                        else if (Common.GLD.CListFormat == 2)
                        {
                            Text = Item.Name + ";" + Item.IDNumber + ";" + Item.Key.ToString() + ";" + Item.DefPostType.ToString();
                            mCList.AddItem(Text);
                        }
                        else if (Common.GLD.CListFormat == 3)
                        {
                            Text = Item.IDNumber + ";" + Item.Name + ";" + Item.Key.ToString() + ";" + Item.DefPostType.ToString();
                            mCList.AddItem(Text);
                        }
                    }
                }
            }

        }
        private void mClient_SelectEvent(object sender, EventArgs e)
        {
            var i = mCList.ListIndex;
            // The third field of the selected entry is the client key.
            string[] w = mCList.get_ListText(i).Split(';');
            ClientKey = Convert.ToInt32(w[2]);
            SetClient();
        }
        private void bClient_Click(object sender, EventArgs e)
        {
            SelClient cl = new SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(cl);
            // The key is read from the dialog after OpenFormCenter returns.
            ClientKey = cl.ClientKey;
            SetClient();
        }
        /// <summary>
        /// Fills the date, reference and deposit keys of each row it visits and gives each row the
        /// smaller of its outstanding amount and what is left of the deposit. Example: deposit 500,
        /// rows owing 300 and 400: row 0 gets 300 leaving 200, row 1 gets 200 and the loop stops;
        /// rows after that are left as they were.
        /// </summary>
        private void bLoadDep_Click(object sender, EventArgs e)
        {
            int i, l, j;
            double amt;
            string Ref;
            DateTime Date;

            SelDeposit Sd = new SelDeposit(ClientKey);
            DispResolution.OpenFormCenter(Sd);
            DepKey = Sd.DepKey;
            j = Sd.DepDataKey;
            DepAmt = Sd.DepTotal;
            Ref = Sd.Reference;
            Date = Sd.Date;

            // A DepKey of zero or less means no deposit was chosen and the grid is left untouched.
            if (DepKey > 0)
            {
                l = mGrid1.ItemCount();
                for (i = 0; i < l; i++)
                {
                    mGrid1.set_CellDate(i, 1, Date);
                    mGrid1.set_CellText(i, 2, Ref);
                    amt = mGrid1.get_CellValue(i, 3);
                    mGrid1.set_CellValue(i, 10, DepKey);
                    mGrid1.set_CellValue(i, 11, j);
                    // When the remainder exactly equals the row's amount the else branch runs, so
                    // the loop still stops after that row.
                    if (DepAmt > amt) 
                    {
                        mGrid1.set_CellValue(i, 4, amt);
                        DepAmt -= amt;
                    }   
                    else 
                    {
                        mGrid1.set_CellValue(i, 4, DepAmt);
                        DepAmt = 0;
                        break;
                    }
                         
                }
            }
        }
        private void bUpdate_Click(object sender, EventArgs e)
        {
            int i, l;
            string Date, InvNo, PayMeth, Ref;
            double amt, InvAmt;
            int Key, Month, Year;
            int PaymenthMethod = 0;
            int RepKey, PayDepKey, ClDepKey;

            // Commits the cell being edited so its typed amount is read below.
            mGrid1.CommitEdit();
            l = mGrid1.ItemCount();
            // Every payment in this run gets the same date: the program's global date with the
            // current time.
            Date = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            // Rows with zero amount are skipped; hidden columns 6 to 11 supply invoice key, month,
            // year, rep key, deposit key and deposit data key.
            for (i = 0; i < l; i++)
            {
                amt = mGrid1.get_CellValue(i, 4);
                if (amt > 0)
                {
                    InvNo = mGrid1.get_CellText(i, 0);
                    Ref = mGrid1.get_CellText(i, 2);
                    InvAmt = mGrid1.get_CellValue(i, 3);
                    Key = (int)mGrid1.get_CellValue(i, 6);
                    PayMeth = mGrid1.get_CellText(i, 5);
                    RepKey = (int)mGrid1.get_CellValue(i, 9);
                    PayDepKey = (int)mGrid1.get_CellValue(i, 10);
                    ClDepKey = (int)mGrid1.get_CellValue(i, 11);

                    // Pay method text maps to codes 0 to 4; text matching none keeps the code of
                    // the previous row, or 0 on the first.
                    if (PayMeth == "Cash") PaymenthMethod = 0;
                    if (PayMeth == "Credit / Debit Card") PaymenthMethod = 1;
                    if (PayMeth == "Cheque") PaymenthMethod = 2;
                    if (PayMeth == "EFT") PaymenthMethod = 3;
                    if (PayMeth == "Contra Account") PaymenthMethod = 4;

                    Month = (int)mGrid1.get_CellValue(i, 7);
                    Year = (int)mGrid1.get_CellValue(i, 8);

                    // A failed insert stops the loop: rows already handled stay written, and the
                    // reloads below are skipped.
                    if (InsertPayment(amt, InvAmt, Date, InvNo, PaymenthMethod, ClientKey, Key, Month, Year, RepKey, Ref, PayDepKey)
                        != 1) return;
                    GlCommon.SetSalesAccountPaymentDone(RepKey, Key);
                    DebtorsCommon.UpdateBankDepData(ClDepKey, amt);
                    DebtorsCommon.UpdateBankDep(PayDepKey, amt);
                }
            }
            // Reloads the cached deposits and the invoice grid so paid amounts and closed invoices
            // show.
            DebtorsCommon.LoadBankDeposits();
            DebtorsCommon.LoadBankDepositData();

            LoadClientInvoices();
        }
        /// <summary>
        /// Returns 1 when the payment row and the invoice update succeed, 0 otherwise. Amounts go
        /// into the SQL with the invariant culture so the decimal separator is always a dot.
        /// </summary>
        private int InsertPayment(double amt, double tot, string date, string InvNo, int paymethod, int ClientKey, int invkey,int mn,int yr,int repkey,string Ref, int DepKey)
        {
            int Key = 0;
            int age;

            decimal tamt = (decimal)amt;
            decimal ttotal = (decimal)tot;

            // Age is measured from the invoice's own month and year to the current accounting
            // period, while the payment row stores the current period.
            age = MyTime.GetInvAgeDateMn(mn, yr, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear);
            Key = DbApi.WriteToDBIns("INSERT INTO salespayment (SalesPayment_Date,SalesPayment_ClientKey,SalesPayment_Total," +
                "SalesPayment_SalesKey,SalesPayment_RepKey,SalesPayment_Month," +
                "SalesPayment_Year,SalesPayment_ShortCode,SalesPayment_PaidUpFlg,SalesPayment_PayMethod,SalesPayment_CashAmtGiven,SalesPayment_CmpKey,SalesPayment_Transaction," +
                "SalesPayment_Reference,SalesPayment_DepKey) VALUES ('" + date + "'," + ClientKey.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + ","
                + invkey.ToString() + "," + repkey.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," +
                 GlCommon.GLP.CurAccountYear.ToString() + ",'PM',1," + paymethod.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + "," + CmpKey.ToString() +
                 "," + ClType.ToString() + ",'" + MySqlHelper.EscapeString(Ref ?? "") + "'," + DepKey.ToString()  + ")", "salespayment");

            // A zero key means the insert failed, so nothing is posted.
            if (Key == 0) return 0;
            
            // Contra Account (code 4) posts with a different first argument and flag from all
            // other methods.
            if (paymethod == 4)
                 GlCommon.CreditCbTransaction(1144, Key, Common.PRG.GlobalDate,InvNo, amt, amt, 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                    CmpKey, RgnKey, BrnKey, age, ClientKey, 1, 2, 0, 13);
            else

                GlCommon.CreditCbTransaction(118, Key, Common.PRG.GlobalDate, InvNo, amt, amt, 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                    CmpKey, RgnKey, BrnKey, age, ClientKey, 0, 2, 0, 13);
            // The ledger and the client's balance and ageing (crnote 1) take the receipt as
            // mInvoice's receipt does.
            GlCommon.CreditGlTransaction(paymethod == 4 ? 1144 : 118, Key, Common.PRG.GlobalDate, InvNo, amt, amt, 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                CmpKey, RgnKey, BrnKey, age, ClientKey, 1, 0, 2, 0, 13);

            // Compared as decimals: the invoice is closed only when the payment equals the
            // outstanding amount passed in. Example: 250.00 paid on 250.00 outstanding sets
            // Sales_Status to 1, so LoadClientInvoices no longer lists it.
            if (tamt == ttotal)
            {
                // If this update fails, the payment and postings above remain written.
                if (DbApi.WriteToDBUp("Update sales SET Sales_Status=1 WHERE Sales_UKey=" + invkey.ToString()) == -1) return 0;
            }

            return 1;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Entries are "description;key;pay post type" for transaction type 7 and post type 0. The
        /// last entry with Status 1 becomes the selection and sets PostType; with none, the first
        /// entry is selected and PostType is unchanged.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short i = 0;
            short j = 0;
            string Text;

            foreach (JourPostTypes Item in GlCommon.GTY)
            {
                if (Item.TransType == 7 && Item.PostType == 0)
                {
                    Text = Item.Description + ";" + Item.Key.ToString() + ";" + Item.PayPostType.ToString();
                    mGlPost.AddItem(Text);
                    if (Item.Status == 1)
                    {
                        j = (short)i;
                        PostType = Item.Key;
                    }
                    i++;
                }
            }
            mGlPost.ListIndex = j;
        }
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            var i = mGlPost.ListIndex;

            string[] w;

            w = mGlPost.get_ListText(i).Split(';');
            // The second field of the selected entry is its key.
            PostType = Convert.ToInt32(w[1]);
        }
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while no item is selected, and the previous key is then kept.
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string value = cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(value);
            }

            if (LoadFlg == 1) return;

            LoadClients();
        }
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string value = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(value);
            }
            if (LoadFlg == 1) return;

            LoadClients();
        }
        /// <summary>
        /// Both amounts are rounded to two decimals before comparing, so a difference below a cent
        /// passes: 100.004 paid on 100.00 owing gives "100.00" twice and is accepted. An
        /// overpayment is reset to 0 after the message.
        /// </summary>
        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            string aStr;
            double amt, Totamt;
            string a2Str;

            amt = mGrid1.get_CellValue(e.nIndex, 4);
            Totamt = mGrid1.get_CellValue(e.nIndex, 3);

            aStr = amt.ToString("#0.00");
            a2Str = Totamt.ToString("#0.00");

            if (Convert.ToDouble(aStr) > Convert.ToDouble(a2Str))
            {
                Common.mMessageBox("Amount paid cannot be larger than the total outstanding", "", 0);
                mGrid1.set_CellValue(e.nIndex, 4, 0);
            }

        }
        /// <summary>
        /// Zero width hides columns 6 to 11, which hold the keys and period that bUpdate_Click and
        /// bLoadDep_Click read and write.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            //hide some columns that will be used in the logic
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);
            
            //load the pay types
            mGrid1.AddComboItem(1, "Cash");
            // These texts are the ones bUpdate_Click maps to pay method codes.
            mGrid1.AddComboItem(1, "Credit / Debit Card");
            mGrid1.AddComboItem(1, "Cheque");
            mGrid1.AddComboItem(1, "EFT");
            mGrid1.AddComboItem(1, "Contra Account");

        }
        /// <summary>
        /// Finds the PayPostType of the current PostType, selects the mGlPost entry whose key
        /// equals it and takes that entry's pay post type. Example: PostType 5 with PayPostType 9
        /// selects "X;9;12" and sets PostType to 12; with no match nothing changes.
        /// </summary>
        private void SetPostType()
        {
            short i, j;
            int PTypeExp = 0;
            string Text;

            //set the search type for matching
            foreach (JourPostTypes Item in GlCommon.GTY)
            {
                if (Item.Key == PostType)
                {
                    PTypeExp = Item.PayPostType;
                    break;
                }
            }

            //match the list
            j = mGlPost.ListCount();

            for (i = 0; i < j; i++)
            {
                Text = mGlPost.get_ListText(i);

                string[] awrds = Text.Split(';');

                if (Convert.ToInt32(awrds[1]) == PTypeExp)
                {
                    mGlPost.ListIndex = i;
                    PostType = Convert.ToInt32(awrds[2]);
                    break;
                }
            }
        }
        /// <summary>
        /// Searches the client entries for ClientKey; when none matches, no entry is selected and
        /// no note is shown, but the invoices are still loaded.
        /// </summary>
        private void SetClient()
        {
            short i, CListSize;
            CListSize = mCList.ListCount();
            for (i = 0; i < CListSize; i++)
            {
                string Text = mCList.get_ListText(i);
                string[] awrds = Text.Split(';');
                if (Convert.ToInt32(awrds[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    PostType = Convert.ToInt32(awrds[3]);
                    DispResolution.OpenFormCenter(new AlertNote(ClientKey));
                    break;
                }
            }
            LoadClientInvoices();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string value = cb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(value);
            }

            if (LoadFlg == 1) return;

            LoadClients();
        }
        private void LoadClientInvoices()
        {

            int invkey;
            string InvNo;
            DateTime InvDate;
            int i, Serv;
            double newPayBAmt;

            double Amt;
            string text;

            // With no client chosen the grid is cleared and nothing is loaded.
            if (ClientKey == 0) { mGrid1.ClearItems(); return; }
            mGrid1.ClearItems();
            Serv = 0;
            // Service programs read invoices with Sales_Transaction 2; all others read 0.
            if (Common.PRG.PrgType == "SERVICE") Serv = 2;

            DataTable Dt = new DataTable();

            //outstanding invoices
            Dt = DbApi.LoadDbResultsDt("SELECT Sales_Number,Sales_Date,Sales_Total,Sales_UKey,Sales_Month,Sales_Year,Sales_SalesKey" +
                " FROM sales WHERE Sales_Status=0 " +
                "AND Sales_CmpKey =" + CmpKey.ToString() + " " +
                "AND Sales_RgnKey = " + RgnKey.ToString() + " " +
                "AND Sales_BrnKey = " + BrnKey.ToString() + " " +
                "AND Sales_ClientKey=" + ClientKey.ToString() + " AND Sales_Transaction="+Serv.ToString()+
                " ORDER BY Sales_Number");
            // Outstanding = invoice total minus all payments and credits. Example: total 1000,
            // payments 300, credits 100 gives 600 in column 3.
            foreach (DataRow Row in Dt.Rows)
            {
                InvNo = Row["Sales_Number"].ToString();
                InvDate = Convert.ToDateTime(Row["Sales_Date"]);

                text = Row["Sales_Total"].ToString();
                Amt = Convert.ToDouble(text);

                text = Row["Sales_UKey"].ToString();
                invkey = Convert.ToInt32(text);

                newPayBAmt = GetInvPayments(invkey);
                newPayBAmt += GetInvCredits(invkey);

                Amt -= newPayBAmt;

                i = mGrid1.AddItem(InvNo);

                mGrid1.set_CellDate(i, 1, InvDate);
                mGrid1.set_CellValue(i, 3, Amt);
                // Each row starts with EFT as its pay method.
                mGrid1.set_CellText(i, 5, "EFT");
                mGrid1.set_CellValue(i, 6, invkey);
                text = Row["Sales_Month"].ToString();
                mGrid1.set_CellValue(i, 7, Convert.ToInt32(text));
                text = Row["Sales_Year"].ToString();
                mGrid1.set_CellValue(i, 8, Convert.ToInt32(text));
                text = Row["Sales_SalesKey"].ToString();
                // Sales_SalesKey goes to column 9, which bUpdate_Click passes on as the rep key.
                mGrid1.set_CellValue(i, 9, Convert.ToInt32(text));
            }
        }
        private double GetInvPayments(int invkey)
        {
            string text;
            double amt = 0;

            DataTable Dt = new DataTable();

            // COALESCE makes the sum 0 when the invoice has no payments, so one row always comes
            // back; the empty-text check keeps 0 otherwise.
            Dt = DbApi.LoadDbResultsDt("SELECT COALESCE(SUM(SalesPayment_Total),0) AS SalesPayment_Total FROM salespayment WHERE " +
                "SalesPayment_SalesKey = " + invkey.ToString());

            foreach (DataRow Row in Dt.Rows)
            {
                text = Row["SalesPayment_Total"].ToString();
                if (text != "") amt = Convert.ToDouble(text);
            }

            return amt;
        }
        private double GetInvCredits(int invkey)
        {
            string text;
            double amt = 0;

            DataTable Dt = new DataTable();

            // Same as GetInvPayments, but sums the invoice's credit rows.
            Dt = DbApi.LoadDbResultsDt("SELECT COALESCE(SUM(SalesCredit_Total),0) AS SalesCredit_Total FROM salescredit WHERE " +
                "SalesCredit_SalesKey = " + invkey.ToString());

            foreach (DataRow Row in Dt.Rows)
            {
                text = Row["SalesCredit_Total"].ToString();
                if (text != "") amt = Convert.ToDouble(text);
            }
            return amt;
        }
    }
}
