/*
 * Records a credit note against a supplier purchase, or reopens a saved one for reprinting. The
 * user picks a supplier, which opens a chooser for one of its purchases; item rows are then filled
 * from that purchase into the grid. Calc keeps line totals, VAT and totals in step as cells
 * change. Print saves the header, ledger and cashbook postings, the lines and the stock updates,
 * then prints the slip. Most handlers share the key fields below, and LoadFlg stops combo and VAT
 * events from clearing or recalculating while the form is being filled.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Globalization;
using System.Linq;using System.Text;using System.Windows.Forms;using static AccountsManagement.Common;
using AccountsManagement.GeneralLedger;using AccountsManagement.Stock;using AccountsManagement.Client;
using System.IO;using MySql.Data.MySqlClient;

namespace AccountsManagement.Creditors
{
    public partial class CrdCreditNote : Form
    {
        /// <summary>
        /// Keys chosen on the form (0 means none chosen). CurRec holds the saved header's key and
        /// RePrint is 1 once the note is saved or loaded. InvKey is the purchase being credited.
        /// Typ is passed unchanged to the selection forms.
        /// </summary>
        int SalesKey, ClientKey, CmpKey, RgnKey, BrnKey, PostType, RePrint, CurRec,
            InvKey, LoadFlg, Typ;
        /// <summary>
        /// Document number passed in; "0" opens a blank note, anything else is loaded when the
        /// supplier list first draws.
        /// </summary>
        string DocNo;
        /// <summary>
        /// Total of the chosen purchase as returned by the purchase chooser, compared with the
        /// subtotal on save.
        /// </summary>
        double CrTotal;

        /// <summary>
        /// PrgUsage and isBranch decide which region and branch selectors show. 0 hides both. 1 or
        /// 2 hides the branch or the region pair; in branch mode the remaining selector is also
        /// disabled.
        /// </summary>
        public CrdCreditNote(string docno,int typ)
        {
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetTextCol(mGlPost);
            if (GlCommon.GLP.RgnText != "") mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "") mBrnTxt.Text = GlCommon.GLP.BrnText;
            if (GlCommon.GLP.PrgUsage == 0)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;                
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;                                         
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;                    
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }
            DocNo = docno;
            Typ = typ;
            // Binding DataSource below raises SelectedIndexChanged, which sets CmpKey, RgnKey and
            // BrnKey; LoadFlg keeps those handlers from calling Clear during construction.
            LoadFlg = 1;
            // VAT index items "1" to "4" sit at indexes 0 to 3, which Calc maps to VatRate1 to
            // VatRate4.
            mVatInd.Items.Add("1");
            mVatInd.Items.Add("2");
            mVatInd.Items.Add("3");
            mVatInd.Items.Add("4");
            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            this.mCList.PreviewKeyDown+=new PreviewKeyDownEventHandler(mCList_PreviewKeyDown);
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            if (PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(PRG.CurRgnPre);
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = Common.BRN;
            if (PRG.CurBrnPre != null)
            {
                // FindString returns -1 when the prefix is not listed, so the first branch is
                // taken instead.
                mBrn.SelectedIndex = mBrn.FindString(PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            mDate.Value = PRG.GlobalDate;
            LoadFlg = 0;
        }

        /// <summary>
        /// F2 in the grid opens the item chooser for the current row.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2) SelectItem();
        }

        /// <summary>
        /// F2 in the supplier list opens the purchase chooser.
        /// </summary>
        private void mCList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2) GetPurKey();
        }

        /// <summary>
        /// Recomputes every row and the totals. Columns: 2 quantity, 3 unit price, 4 line total, 7
        /// line cost, 8 unit cost, 9 quantity available on the purchase.
        /// </summary>
        private void Calc()
        {
            int inv, i;
            double q, up, lp;
            double total = 0, vat = 0,cost =0;
            for (inv = mGrid1.ItemCount(), i = 0; i < inv; i++)
            {
                var inqty = mGrid1.get_CellValue(i, 9);
                q = mGrid1.get_CellValue(i, 2);
                // Caps the quantity at what the purchase held, e.g. 3 entered against 2 bought is
                // reset to 2 in the cell.
                if (q > inqty)
                {
                    Common.mMessageBox("You cannot credit more than was bought.", "", 0);
                    q = inqty;
                    mGrid1.set_CellValue(i, 2, q);
                }
                up = mGrid1.get_CellValue(i, 3);
                // With quantity 2 and unit price 10 the line total in column 4 becomes 20; a unit
                // cost of 4 gives 8 in column 7.
                lp = q * up;
                mGrid1.set_CellValue(i, 4,lp);
                total += lp;
                cost = mGrid1.get_CellValue(i, 8);
                mGrid1.set_CellValue(i,7,(cost * q));
            }
            mSubTot.Text = total.ToString("#0.00");

            // No selection (-1) leaves VAT at 0. Index 1 with VatRate2 of 15 on a subtotal of 20
            // gives VAT 3.00 and total 23.00.
            int vati = mVatInd.SelectedIndex;
            if (vati == 0) vat = GlCommon.GLP.VatRate1 * total / 100;
            if (vati == 1) vat = GlCommon.GLP.VatRate2 * total / 100;
            if (vati == 2) vat = GlCommon.GLP.VatRate3 * total / 100;
            if (vati == 3) vat = GlCommon.GLP.VatRate4 * total / 100;

            mVat.Text = vat.ToString("#0.00");
            total += vat;
            mTot.Text = total.ToString("#0.00");
        }

        /// <summary>
        /// InvKey is reset first so a failed or cancelled choice cannot leave an earlier purchase
        /// selected. SelectItem then refuses to run while it is still 0.
        /// </summary>
        private void GetPurKey()
        {
            InvKey = 0;
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client first.", "", 0);
                return;
            }
            CrdSelPurchase psp = new CrdSelPurchase(BrnKey,RgnKey,CmpKey,ClientKey,Typ);
            DispResolution.OpenFormCenter(psp);
            InvKey = psp.ClientInvKey;
            CrTotal = psp.ClientInvTotal;
            SelectItem();
        }

        /// <summary>
        /// List lines are "name;key", so the second field is the staff key.
        /// </summary>
        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            short i = mSalesPer.ListIndex;
            string mys = mSalesPer.get_ListText(i);
            string[] ms = mys.Split(';');
            SalesKey = Convert.ToInt32(ms[1]);
        }

        /// <summary>
        /// Takes the supplier and its default post type from the chooser, selects both in their
        /// lists, then moves straight on to choosing the purchase.
        /// </summary>
        private void bClient_Click(object sender, EventArgs e)
        {
            AccountsManagement.Client.SelClient cl = new AccountsManagement.Client.SelClient(1,CmpKey,RgnKey,BrnKey);
            DispResolution.OpenFormCenter(cl);
            ClientKey = cl.ClientKey;
            SetClient();
            PostType = cl.DefPostType;
            SetPostType();
            GetPurKey();
        }

        /// <summary>
        /// Saves and prints, or only reprints when RePrint is 1. It refuses a zero total, a missing
        /// supplier or a missing sales person.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            int inv = 0, i, key, keyd;
            double qty, up, lp, pancost;
            string sql, code, desc;
            string mdate = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            mGrid1.CommitEdit();
            if (Convert.ToDouble(mTot.Text) == 0)
            {
                Common.mMessageBox("You cannot save a credit note with a 0 balance.", "Information", 0);
                return;
            }
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client.", "Information", 0);
                return;
            }
            if (SalesKey == 0)
            {
                Common.mMessageBox("Please select a sales person.", "Information", 0);
                return;
            }
            // On a reprint none of the saving runs; only the slip is printed again for the number
            // already loaded or saved.
            if (RePrint != 1)
            {
                // A fresh number is taken from the GrvCrnNo counter. PadInvNo 1, 2 or 3 puts the
                // company, region or branch prefix in front; otherwise the bare number, e.g. "42",
                // is used.
                inv = DbApi.GetNextNumberMysql("GrvCrnNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                if (Common.GLD.PadInvNo == 1) mInvNo.Text = Common.LoadCompanyPrefix(CmpKey) + inv.ToString();
                else if (Common.GLD.PadInvNo == 2) mInvNo.Text = Common.LoadRegionsPrefix(RgnKey) + inv.ToString();
                else if (Common.GLD.PadInvNo == 3) mInvNo.Text = Common.LoadBranchPrefix(BrnKey) + inv.ToString();
                else mInvNo.Text = Convert.ToString(inv);

                // The header and lines are inserted only while no header row exists for this note.
                if (CurRec == 0)
                {
                    sql = "INSERT INTO purchasecredit (PurchaseCredit_Number,PurchaseCredit_Date,PurchaseCredit_ClientKey,PurchaseCredit_SubTotal,PurchaseCredit_Total,PurchaseCredit_Vat,";
                    sql += "PurchaseCredit_VatInd,PurchaseCredit_RepKey,PurchaseCredit_PostType,PurchaseCredit_Month,PurchaseCredit_Year,PurchaseCredit_ShortCode,";
                    sql += "PurchaseCredit_WsKey,PurchaseCredit_CmpKey,PurchaseCredit_RgnKey, PurchaseCredit_BrnKey,PurchaseCredit_PurKey,PurchaseCredit_PayMethod) VALUES ('";
                    // Text values go through EscapeString. Numbers are written with the invariant
                    // culture so the decimal separator is always a point whatever the machine's
                    // locale.
                    sql += MySqlHelper.EscapeString(mInvNo.Text) + "','" +  mdate + "'," + ClientKey.ToString() + "," + Convert.ToDouble(mSubTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mVat.Text).ToString(CultureInfo.InvariantCulture) + ",";
                    sql += mVatInd.SelectedIndex.ToString() + "," + SalesKey.ToString() + "," + PostType.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + ",";
                    sql += GlCommon.GLP.CurAccountYear.ToString() + ",'CN'," + PRG.WorkStationKey.ToString() + "," + CmpKey.ToString() + ",";
                    sql += RgnKey.ToString() + "," + BrnKey.ToString() + "," + InvKey.ToString() + "," + mPayMeth.SelectedIndex.ToString() + ")";
                    // The returned key links the lines and postings; 0 ends the save before any
                    // posting is made.
                    CurRec = DbApi.WriteToDBIns(sql, "purchasecredit");
                    if (CurRec == 0) return;

                    // Posts the total, subtotal and VAT to the general ledger and then the
                    // cashbook under the chosen post type, period and location.
                    GlCommon.CreditGlTransaction(PostType, CurRec, PRG.GlobalDate, mInvNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, 0, 0,
                                GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 1, 3, 0, 6);
                    GlCommon.CreditCbTransaction(PostType, CurRec, PRG.GlobalDate, mInvNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, 0, 0,
                               GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 3, 0, 6);

                    // Compared as two-decimal text. When the subtotal equals the purchase total,
                    // e.g. "120.00" against 120, the whole purchase is marked with status 2.
                    if (CrTotal.ToString("#0.00") == mSubTot.Text)
                    {
                        sql = "Update purchases SET Purchases_Status=2 WHERE Purchases_UKey=" + InvKey.ToString();
                        if (DbApi.WriteToDBUp(sql) == -1) return;
                    }
                                        
                    for (inv = mGrid1.ItemCount(), i = 0; i < inv; i++)
                    {
                        code = mGrid1.get_CellText(i, 0);
                        desc = mGrid1.get_CellText(i, 1);
                        qty = mGrid1.get_CellValue(i, 2);
                        up = mGrid1.get_CellValue(i, 3);
                        lp = mGrid1.get_CellValue(i, 4);
                        key = (int)mGrid1.get_CellValue(i, 5);
                        keyd = (int)mGrid1.get_CellValue(i, 6);
                        pancost = mGrid1.get_CellValue(i,7);
                        // Rows with a line total of 0, such as the empty appended row, are not
                        // saved.
                        if(lp>0)
                        {
                            sql = "INSERT INTO purchasecreditdata (PurchaseCreditData_StockCode,PurchaseCreditData_StockName,PurchaseCreditData_PurKey,PurchaseCreditData_StockKey,";
                            sql += "PurchaseCreditData_Qty,PurchaseCreditData_Price,PurchaseCreditData_Total,PurchaseCreditData_StockDataKey,PurchaseCreditData_Cost) VALUES ('";
                            sql += MySqlHelper.EscapeString(code) + "','" + MySqlHelper.EscapeString(desc) + "'," + CurRec.ToString() + "," + key.ToString() + "," + qty.ToString(CultureInfo.InvariantCulture) + "," + up.ToString(CultureInfo.InvariantCulture) + "," + lp.ToString(CultureInfo.InvariantCulture) + "," + keyd + "," + pancost.ToString(CultureInfo.InvariantCulture) + ")";
                            if (DbApi.WriteToDBUp(sql) == -1) return;

                            // Marks the purchase line for this stock data key with status 2.
                            sql = "UPDATE purchasedata SET PurchaseData_Status=2 WHERE PurchaseData_PurKey=" + InvKey.ToString() + " AND PurchaseData_StockKey=" + keyd;
                            if (DbApi.WriteToDBUp(sql) == -1) return;

                            // Stock movement figures are reduced by the credited quantity and
                            // value.
                            StockCommon.UpdateStockMonths(keyd, Common.PRG.GlobalDate, -qty, -lp, 0, 0, 0);

                            // RemoveStock 1 sets both the stock and stock data records to status
                            // 0; otherwise only the stock data quantity is reduced.
                            if (Common.GLD.RemoveStock == 1)
                            {
                                sql = "UPDATE stock SET Stock_Status= 0 WHERE Stock_UKey =" + key;
                                if (DbApi.WriteToDBUp(sql) == -1) return;
                                sql = "UPDATE stockdata SET StockData_Status= 0 WHERE StockData_UKey =" + keyd;
                                if (DbApi.WriteToDBUp(sql) == -1) return;
                            }
                            else
                            {
                                sql = "UPDATE stockdata SET StockData_Qty=StockData_Qty-" + qty.ToString(CultureInfo.InvariantCulture) + " WHERE StockData_UKey=" + keyd;
                                if (DbApi.WriteToDBUp(sql) == -1) return;
                            }
                        }
                    }
                }
                // Locks the form and sets RePrint so that later clicks only print.
                SetReadOnly(0);
                RePrint = 1;
            }
            PosPrinter.Print(6, mInvNo.Text, CmpKey, RgnKey, BrnKey);
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a blank "   ;0" row, so choosing it sets SalesKey to 0, then the sales staff of the
        /// branch current when the list draws.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            string line = "   ;0";
            mSalesPer.AddItem(line);

            foreach (Staff stf in Common.STF)
            {
                if (stf.SalesStaff == 1 && stf.BranchKey == BrnKey)
                {
                    line = stf.Name + ";" + stf.Key.ToString();
                    mSalesPer.AddItem(line);
                }
            }
        }

        /// <summary>
        /// Lists post types with TransType 6 and PostType 1. iDefaultOption counts added rows, so
        /// the one with Status 1 gets its list index; if several have it, the last wins. With none,
        /// row 0 shows and PostType stays as it was.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short iDefaultOption = 0, iCurrentSelection = 0;
            string line;
            foreach (JourPostTypes jpt in GlCommon.GTY)
            {
                if (jpt.TransType == 6 && jpt.PostType == 1)
                {
                    line = jpt.Description + ";" + jpt.Key.ToString();
                    mGlPost.AddItem(line);
                    if (jpt.Status == 1)
                    {
                        iCurrentSelection = iDefaultOption;
                        PostType = jpt.Key;
                    }
                    iDefaultOption++;
                }
            }
            mGlPost.ListIndex = iCurrentSelection;
        }

        /// <summary>
        /// Ignored while loading so a stored note's VAT is not recomputed from the grid.
        /// </summary>
        private void mVatInd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 1) return;
            Calc();
        }

        /// <summary>
        /// Post type lines are "description;key".
        /// </summary>
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short i = mGlPost.ListIndex;
            string mys = mGlPost.get_ListText(i);
            string[] ms = mys.Split(';');
            PostType = Convert.ToInt32(ms[1]);
        }

        /// <summary>
        /// Formats 0 and 3 put a narrow first column and a wide second; 1 and 2 reverse that.
        /// Clients are loaded before a document is loaded because SetClient looks up the client in
        /// this list.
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
            if (DocNo != "0")
            {
                this.mInvNo.Text = DocNo;
                LoadCr();
            }
        }

        /// <summary>
        /// Client lines keep the key in the third field. The blank row gives key 0, which GetPurKey
        /// rejects.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short i = mCList.ListIndex;
            string mys = mCList.get_ListText(i);
            string[] ms = mys.Split(';');
            ClientKey = Convert.ToInt32(ms[2]);
            SetClient();
            GetPurKey();
        }

        /// <summary>
        /// The key is updated even while loading; only the Clear that resets the note waits until
        /// loading is over. The region and branch handlers below do the same.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string s = cb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1) return;
            Clear();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string s = cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1) return;
            Clear();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string s = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1) return;
            Clear();
        }

        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            Calc();
        }

        private void mGrid1_CellKeyUp(object sender, AxCTGRIDLib._DctGridEvents_CellKeyUpEvent e)
        {
            if (e.nColumn == 0) SelectItem();
        }

        /// <summary>
        /// Columns 5 to 9 hold keys, costs and the available quantity; width 0 hides them while
        /// Calc and Print still read them.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
            if (Common.GLD.mDesc != "") mGrid1.set_ColumnText(1, Common.GLD.mDesc);
            Clear();
        }

        /// <summary>
        /// Typing a number and leaving the box loads that saved note.
        /// </summary>
        private void mInvNo_Leave(object sender, EventArgs e)
        {
            if (mInvNo.Text == "" || LoadFlg == 1) return;
            LoadCr();
        }


        /// <summary>
        /// Needs a chosen purchase. With no grid row selected (-1) the item is added as a new row;
        /// otherwise it overwrites the selected row.
        /// </summary>
        private void SelectItem()
        {
            int i;
            i = mGrid1.Selected;
            if (InvKey == 0)
            {
                Common.mMessageBox("Please select a  client invoice first.", "", 0);
                return;
            }
            CrdStockSel stk = new CrdStockSel(BrnKey, RgnKey, CmpKey, ClientKey, InvKey, Typ);
            DispResolution.OpenFormCenter(stk);
            if (i == -1) i = mGrid1.AddItem(stk.StockCode);
            else mGrid1.set_CellText(i, 0, stk.StockCode);

            mGrid1.set_CellText(i, 1, stk.StockName);
            mGrid1.set_CellValue(i, 2, stk.StockQty);
            mGrid1.set_CellValue(i, 3, stk.StockPrice);
            mGrid1.set_CellValue(i, 4, (stk.StockTotal));
            mGrid1.set_CellValue(i, 5, stk.StockKey);
            mGrid1.set_CellValue(i, 6, stk.StockDataKey);
            mGrid1.set_CellValue(i, 7, stk.StockCost);
            // Column 8 is per-unit cost, e.g. cost 50 over quantity 5 gives 10. Column 9 stores
            // the purchased quantity that Calc uses as the cap.
            mGrid1.set_CellValue(i, 8, stk.StockCost / stk.StockQty);
            mGrid1.set_CellValue(i, 9, stk.StockQty);
            Calc();
        }

        private void LoadCr()
        {
            // Nonzero means found; the header is then read from PRC and the lines from PRD.
            int inv = CreditorCommon.LoadCrNote(mInvNo.Text, CmpKey, RgnKey, BrnKey);
            if (inv == 0)
            {
                Common.mMessageBox("GRV Credit not found.", "", 0);
                return;
            }
            // LoadFlg is held during the load so that leaving the number box does not trigger
            // another load, and setting the stored VAT index does not recalculate the stored
            // totals from the grid.
            LoadFlg = 1;
            mDate.Value = Convert.ToDateTime(CreditorCommon.PRC.Date);
            ClientKey = CreditorCommon.PRC.ClientKey;            
            SetClient();
            mSubTot.Text = CreditorCommon.PRC.SubTotal.ToString("#0.00");
            mVat.Text = CreditorCommon.PRC.Vat.ToString("#0.00");
            mVatInd.SelectedIndex = CreditorCommon.PRC.VatInd;
            mTot.Text = CreditorCommon.PRC.Total.ToString("#0.00");
            SalesKey = CreditorCommon.PRC.SalesKey;
            PostType = CreditorCommon.PRC.PostType;
            SetPostType();
            SetSales();
            bPrint.Text = "Re-Print";
            RePrint = 1;
            // A loaded note is shown read-only and can only be reprinted.
            SetReadOnly(0);
            foreach (PurchaseData prd in CreditorCommon.PRD)
            {
                inv = mGrid1.AddItem(prd.StockCode);
                mGrid1.set_CellText(inv, 1, prd.StockName);
                mGrid1.set_CellValue(inv, 2, prd.Qty);
                mGrid1.set_CellValue(inv, 3, prd.Price);
                // The stored price is the unit price (column 3 as saved), so the line total is
                // quantity times price, as Calc gives it.
                mGrid1.set_CellValue(inv, 4, (prd.Price * prd.Qty));
                mGrid1.set_CellValue(inv, 5, prd.StockKey);
                mGrid1.set_CellValue(inv, 6, prd.StockDataKey);
                mGrid1.set_CellValue(inv, 7, prd.Price);
                mGrid1.set_CellValue(inv, 8, (prd.Price/prd.Qty));  //unit price                
                mGrid1.set_CellValue(inv,9,(prd.Qty));
            }
            LoadFlg = 0;
        }
        /// <summary>
        /// Always locks the entry controls and shows "Re-Print"; with How equal to 1 it unlocks
        /// them again and shows "Print".
        /// </summary>
        private void SetReadOnly(int How)
        {            
            mInvNo.Enabled = false;
            mDate.Enabled = false;
            mRgn.Enabled = false;
            mBrn.Enabled = false;
            bClient.Enabled = false;
            mCList.Enabled = false;
            mSalesPer.Enabled = false;
            mGrid1.Enabled = false;
            mGlPost.Enabled = false;
            mVatInd.Enabled = false;
            bPrint.Text = "Re-Print";
            if (How == 1)
            {
                mInvNo.Enabled = true;
                mDate.Enabled = true;
                mRgn.Enabled = true;
                mBrn.Enabled = true;
                bClient.Enabled = true;
                mCList.Enabled = true;
                mSalesPer.Enabled = true;
                mGrid1.Enabled = true;
                mGlPost.Enabled = true;
                mVatInd.Enabled = true;
                bPrint.Text = "Print";
            }
        }

        /// <summary>
        /// Zeroing RePrint and CurRec makes the next Print take a new number and insert a new
        /// record. It ends with an empty grid holding one appended row.
        /// </summary>
        private void Clear()
        {
            SalesKey = 0;
            ClientKey = 0;
            RePrint = 0;
            CurRec = 0;
            bPrint.Text = "Print";
            mGlPost.ListIndex = 0;
            mCList.ListIndex = 0;
            mVatInd.SelectedIndex = 0;
            mDate.Value = PRG.GlobalDate;
            mDate.Value = PRG.GlobalDate;
            SetReadOnly(1);
            LoadClients();
            mGrid1.ClearItems();
            mGrid1.Append();
        }

        /// <summary>
        /// Lists type 1 clients of the current company whose status is 0 or 1, after a blank row
        /// with key 0. CListFormat sets the first two fields; the key is always third and the
        /// default post type fourth. Other format values list only the blank row.
        /// </summary>
        private void LoadClients()
        {
            mGrid1.ClearItems();
            mCList.ClearList();
            string listline = "  ;  ;0";
            mCList.AddItem(listline);
            foreach (Clients c in Common.CLN)
            {
                if(c.Type == 1 && c.CmpKey == CmpKey)
                {
                    if (c.Status == 0 || c.Status == 1)
                    {
                        if (Common.GLD.CListFormat == 0)
                        {
                            listline = c.AccountNo + ";" + c.Name + ";" + c.Key.ToString() + ";" + c.DefPostType.ToString();
                            mCList.AddItem(listline);
                        }
                        else if (Common.GLD.CListFormat == 1)
                        {
                            listline = c.Name + ";" + c.AccountNo + ";" + c.Key.ToString() + ";" + c.DefPostType.ToString();
                            mCList.AddItem(listline);
                        }
                        else if (Common.GLD.CListFormat == 2)
                        {
                            listline = c.Name + ";" + c.IDNumber + ";" + c.Key.ToString() + ";" + c.DefPostType.ToString();
                            mCList.AddItem(listline);
                        }
                        else if (Common.GLD.CListFormat == 3)
                        {
                            listline = c.IDNumber + ";" + c.Name + ";" + c.Key.ToString() + ";" + c.DefPostType.ToString();
                            mCList.AddItem(listline);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the list row whose key matches PostType and selects it. If none matches, the
        /// selection is left unchanged; SetClient and SetSales do the same for their keys.
        /// </summary>
        private void SetPostType()
        {
            short i, c;
            c = mGlPost.ListCount();
            for (i = 0; i < c; i++)
            {
                string line = mGlPost.get_ListText(i);
                string[] sData = line.Split(';');
                int Key = Convert.ToInt32(sData[1]);
                if (Key == PostType)
                {
                    mGlPost.ListIndex = i;
                    return;
                }
            }
        }

        private void SetClient()
        {
            short i, c;
            c = mCList.ListCount();
            for (i = 0; i < c; i++)
            {
                string line = mCList.get_ListText(i);
                string[] sData = line.Split(';');
                int Key = Convert.ToInt32(sData[2]);
                if (Key == ClientKey)
                {
                    mCList.ListIndex = i;
                    return;
                }
            }
        }

        private void SetSales()
        {
            short i, c;
            c = mSalesPer.ListCount();
            for (i = 0; i < c; i++)
            {
                string line = mSalesPer.get_ListText(i);
                string[] sData = line.Split(';');
                int Key = Convert.ToInt32(sData[1]);
                if (Key == SalesKey)
                {
                    mSalesPer.ListIndex = i;
                    return;
                }
            }
        }
        
    }
}
