/*
 * Records the purchase of up to five new stock items from a supplier in a Windows Forms screen,
 * and also shows and re-prints a saved purchase. The constructor shapes the form from global
 * settings and binds the company, region and branch lists, whose change events set CmpKey, RgnKey
 * and BrnKey. It loads a purchase when given a document number. The supplier comes from the cached
 * client list through the account box or an F2 search, or is created at save time, and leaving any
 * quantity or purchase price box runs Calc to refresh the subtotal, VAT and total text. The print
 * click validates, writes the purchase, its postings, an optional payment and one stock item and
 * line per priced row, then reloads the purchase to lock it and prints, with RePrint, CurRec and
 * addclient carrying the save state between handlers.
 */
namespace AccountsManagement.Creditors
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using AccountsManagement.Stock;
    using AccountsManagement.Client;
    using AccountsManagement.GeneralLedger;
    using ClosedXML.Excel;
    using AccountsManagement.Debtors;
    using MySql.Data.MySqlClient;

    public class PurchaseAdmin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Staff key of the chosen sales person. It is set by mSales_SelectEvent or from a loaded
        /// purchase, and Clear resets it to 0, the key of the blank first list entry, which the
        /// save refuses.
        /// </summary>
        private int SalesKey;
        /// <summary>
        /// Key of the supplier in Common.CLN. It is set by an account number match, the F2 search,
        /// a loaded purchase or a new supplier insert, and Clear sets it back to 0.
        /// </summary>
        private int ClientKey;
        /// <summary>
        /// CmpKey, RgnKey and BrnKey are written only by the three combo SelectedIndexChanged
        /// handlers. Lookups, inserts and postings read them. The document number and stock code
        /// counters are asked for with Common.PRG.CurCmpKey instead of CmpKey.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Key of the GL posting type used for the purchase postings. FirstDraw, the posting list
        /// select event, the F2 search and Clear all set it, and the value 1122 also triggers an
        /// immediate payment on save.
        /// </summary>
        private int PostType;
        /// <summary>
        /// 1 once a purchase is loaded or saved. bPrint_Click then only prints. Clear sets it back
        /// to 0.
        /// </summary>
        private int RePrint;
        /// <summary>
        /// Key returned by the purchases insert. While it is non-zero the print click writes no new
        /// rows, and only bNew_Click sets it back to 0.
        /// </summary>
        private int CurRec;
        /// <summary>
        /// 1 means no existing supplier is matched, so the save creates one from the typed details.
        /// 0 means ClientKey points to a matched supplier.
        /// </summary>
        private int addclient;
        /// <summary>
        /// Client type passed to the F2 search and matched in SetClient. LoadPurchase matches Type
        /// 1 instead, whatever this value is.
        /// </summary>
        private int ClType;
        /// <summary>
        /// Sum of the five unit selling prices, refreshed by Calc and written to
        /// Purchases_StockSell.
        /// </summary>
        private double StockSell;
        /// <summary>
        /// Document number passed to the constructor. Only the constructor reads it, and "0" means
        /// an empty form.
        /// </summary>
        private string DocNo;
        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// bSource, bView, bTakePic and the five bPic buttons are hidden when Common.GLD.UseCam is
        /// 0.
        /// </summary>
        private System.Windows.Forms.Button bSource;
        private System.Windows.Forms.TextBox mAdd1;
        private System.Windows.Forms.Button bView;
        private System.Windows.Forms.Button bTakePic;
        private System.Windows.Forms.TextBox mPcode;
        private System.Windows.Forms.TextBox mAdd3;
        private System.Windows.Forms.TextBox mAdd2;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Hidden in the designer, yet its text is still saved into a new supplier and filled from
        /// the cache.
        /// </summary>
        private System.Windows.Forms.TextBox mIdNo;
        private System.Windows.Forms.TextBox mAccNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// LoadPurchase always reads the document number from this box, not from DocNo. The save
        /// writes the new number into it before printing.
        /// </summary>
        private System.Windows.Forms.TextBox mDocNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker mDate;
        /// <summary>
        /// ActiveX list whose entries are "name;key" text. It is filled on first draw, and the key
        /// after ';' becomes SalesKey.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        /// <summary>
        /// Hidden in the designer, but it still supplies CmpKey through its change event.
        /// </summary>
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        /// <summary>
        /// Holds five entries in the designer order Cash, Credit / Debit Card, Cheque, EFT,
        /// Account. Its SelectedIndex 0-4 is what gets stored as Purchases_PayMethod.
        /// </summary>
        private System.Windows.Forms.ComboBox mPayMeth;
        private System.Windows.Forms.TextBox mTot;
        private System.Windows.Forms.TextBox mVat;
        private System.Windows.Forms.TextBox mSubTot;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Entries "1" to "4" added in the constructor. Its position 0-3 picks the VAT rate and is
        /// stored as the VAT index.
        /// </summary>
        private System.Windows.Forms.ComboBox mVatInd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// ActiveX list of "description;key" posting types, filled on first draw.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bClose;
        /// <summary>
        /// Item code boxes. Each one is checked on Leave against existing stock and stays disabled
        /// when codes are issued automatically.
        /// </summary>
        private System.Windows.Forms.TextBox mItemNo1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mDesc1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mSerNo1;
        /// <summary>
        /// Caption of the third column, replaced by Common.GLD.mDesc1 when that is set. The
        /// column's text is saved as UserDesc1.
        /// </summary>
        private System.Windows.Forms.Label lSerNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mItemNo2;
        private System.Windows.Forms.TextBox mDesc2;
        private System.Windows.Forms.TextBox mSerNo2;
        private System.Windows.Forms.TextBox mItemNo3;
        private System.Windows.Forms.TextBox mDesc3;
        private System.Windows.Forms.TextBox mSerNo3;
        private System.Windows.Forms.TextBox mItemNo4;
        private System.Windows.Forms.TextBox mDesc4;
        private System.Windows.Forms.TextBox mSerNo4;
        private System.Windows.Forms.TextBox mItemNo5;
        private System.Windows.Forms.TextBox mDesc5;
        private System.Windows.Forms.TextBox mSerNo5;
        /// <summary>
        /// bPic1 to bPic5 have MouseOn handlers that do nothing.
        /// </summary>
        private AxCTBUTTONLib.AxctButton bPic1;
        private AxCTBUTTONLib.AxctButton bPic2;
        private AxCTBUTTONLib.AxctButton bPic3;
        private AxCTBUTTONLib.AxctButton bPic4;
        private AxCTBUTTONLib.AxctButton bPic5;
        /// <summary>
        /// ActiveX numeric edits. Their Value is read by Calc, by SetStock and by the line inserts.
        /// </summary>
        private AxCTNEDITLib.AxctNEdit mQty1;
        private System.Windows.Forms.GroupBox groupBox2;
        private AxCTNEDITLib.AxctNEdit mPurPrice5;
        private AxCTNEDITLib.AxctNEdit mPurPrice4;
        private AxCTNEDITLib.AxctNEdit mPurPrice3;
        private AxCTNEDITLib.AxctNEdit mPurPrice2;
        private AxCTNEDITLib.AxctNEdit mPurPrice1;
        private AxCTNEDITLib.AxctNEdit mQty5;
        private AxCTNEDITLib.AxctNEdit mQty4;
        private AxCTNEDITLib.AxctNEdit mQty3;
        private AxCTNEDITLib.AxctNEdit mQty2;
        /// <summary>
        /// Selling price boxes have no Leave handler, so StockSell changes only the next time Calc
        /// runs for another reason.
        /// </summary>
        private AxCTNEDITLib.AxctNEdit mSellPrice5;
        private AxCTNEDITLib.AxctNEdit mSellPrice4;
        private AxCTNEDITLib.AxctNEdit mSellPrice3;
        private AxCTNEDITLib.AxctNEdit mSellPrice2;
        private AxCTNEDITLib.AxctNEdit mSellPrice1;

        /// <summary>
        /// docno "0" opens an empty form for a new purchase, and any other value loads and locks
        /// that saved purchase. cltyp is the client type used for supplier lookups and search.
        /// </summary>
        public PurchaseAdmin(string docno, int cltyp)
        {
            // Must run first, because every later line touches the controls it creates.
            InitializeComponent();
            // Only the ActiveX controls (the two lists, the fifteen numeric edits and the five
            // picture buttons) are passed to SyteNix.SetTextCol. The standard controls are not.
            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetTextCol(mGlPost);
            SyteNix.SetTextCol(mQty1);
            SyteNix.SetTextCol(mQty2);
            SyteNix.SetTextCol(mQty3);
            SyteNix.SetTextCol(mQty4);
            SyteNix.SetTextCol(mQty5);
            SyteNix.SetTextCol(mPurPrice1);
            SyteNix.SetTextCol(mPurPrice2);
            SyteNix.SetTextCol(mPurPrice3);
            SyteNix.SetTextCol(mPurPrice4);
            SyteNix.SetTextCol(mPurPrice5);
            SyteNix.SetTextCol(mSellPrice1);
            SyteNix.SetTextCol(mSellPrice2);
            SyteNix.SetTextCol(mSellPrice3);
            SyteNix.SetTextCol(mSellPrice4);
            SyteNix.SetTextCol(mSellPrice5);
            SyteNix.SetTextCol(bPic1);
            SyteNix.SetTextCol(bPic2);
            SyteNix.SetTextCol(bPic3);
            SyteNix.SetTextCol(bPic4);
            SyteNix.SetTextCol(bPic5);
            // Stored before any handler can run, because the F2 search and SetClient both read it.
            ClType = cltyp;
            // The region and branch captions keep the designer text "Region" and "Branch" unless
            // the ledger settings hold non-empty replacements.
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            // PrgUsage 0 hides region and branch. 1 shows region only and 2 shows branch only. On
            // a branch install the shown one is also locked.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // The same PrgUsage values act on both installs, but only a branch install also
            // disables the list that stays visible.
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
            // DocNo is kept only for the "0" check at the end of the constructor.
            DocNo = docno;
            // Attached in code, while the account box's Leave handler is attached in
            // InitializeComponent.
            this.mAccNo.PreviewKeyDown += new PreviewKeyDownEventHandler(mAccNo_PreviewKeyDown);
            // The VAT index list entries "1"-"4" map by position to VatRate1-4 in Calc.
            mVatInd.Items.Add("1");
            mVatInd.Items.Add("2");
            mVatInd.Items.Add("3");
            mVatInd.Items.Add("4");
            // This selection raises mVatInd_SelectedIndexChanged, so Calc runs once on the empty
            // rows and sets the totals to 0.00.
            mVatInd.SelectedIndex = 0;
            // ValueMember and DisplayMember are set before DataSource, so SelectedValue gives the
            // company key as soon as the list is bound.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // Selecting a list entry raises SelectedIndexChanged, which sets CmpKey, RgnKey or
            // BrnKey. These keys must be set before LoadPurchase below uses them.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            // Same binding pattern as the company list. With no current region prefix, RgnKey
            // keeps whatever selection the binding produced.
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            mBrn.ValueMember = "Key";
            // The branch list's display member is set through DispResolution.SetComboDisp rather
            // than directly, as the other two lists do.
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // An unknown branch prefix falls back to the first branch, so BrnKey is always set
                // when a prefix exists.
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            // Only hides the camera and picture buttons. Their handlers are still attached.
            if (Common.GLD.UseCam == 0)
            {
                bSource.Visible = false;
                bView.Visible = false;
                bTakePic.Visible = false;
                bPic1.Visible = false;
                bPic2.Visible = false;
                bPic3.Visible = false;
                bPic4.Visible = false;
                bPic5.Visible = false;
            }
            // With automatic stock codes the item code boxes stay disabled, because codes are
            // issued at save time.
            if (Common.GLD.AutoStock == 1)
            {
                mItemNo1.Enabled = false;
                mItemNo2.Enabled = false;
                mItemNo3.Enabled = false;
                mItemNo4.Enabled = false;
                mItemNo5.Enabled = false;
            }
            // The description column captions can be renamed through global settings. An empty
            // setting keeps the designer text.
            if (Common.GLD.mDesc != "")
                label6.Text = Common.GLD.mDesc;
            if (Common.GLD.mDesc1 != "")
                lSerNo.Text = Common.GLD.mDesc1;
            // The purchase date defaults to the program's global date, not the clock.
            mDate.Value = Common.PRG.GlobalDate;
            StockSell = 0;
            // A new form starts as "new supplier" until an account number matches an existing one.
            addclient = 1;
            // mDocNo is filled before LoadPurchase because that method reads the box. CmpKey,
            // RgnKey and BrnKey have been set by the list selections above.
            if (DocNo != "0")
            {
                mDocNo.Text = DocNo;
                LoadPurchase();
            }
        }

        /// <summary>
        /// The list text holds "description;key", so s[1] is the posting key. A description
        /// containing "Acc" forces the pay method to index 4, "Account".
        /// </summary>
        private void mGlPost_SelectEvent(object sender, System.EventArgs e)
        {
            // Every entry added by mGlPost_FirstDraw contains one ';', so s[1] is present for
            // those entries.
            short i = mGlPost.ListIndex;
            string stTmp = mGlPost.get_ListText(i);
            string[] s = stTmp.Split(';');
            PostType = Convert.ToInt32(s[1]);
            // The match is a case-sensitive substring test, so any description containing "Acc"
            // anywhere switches the pay method.
            if (s[0].IndexOf("Acc") > -1)
            {
                mPayMeth.SelectedIndex = 4;
            }

            // Recalculate VAT and totals once the posting type is set
            Calc();
        }

        /// <summary>
        /// F2 opens supplier search. The chosen supplier's default posting type replaces PostType
        /// and is then selected in the posting list.
        /// </summary>
        private void mAccNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // The search is opened with the current company, region and branch keys and the
                // form's client type.
                SelClient cs = new SelClient(ClType, CmpKey, RgnKey, BrnKey);
                DispResolution.OpenFormCenter(cs);
                // ClientKey and PostType are read from cs as soon as OpenFormCenter returns.
                ClientKey = cs.ClientKey;
                PostType = cs.DefPostType;
                // how 0 looks the supplier up by ClientKey rather than by the typed account
                // number.
                SetClient(0);
                // If DefPostType matches no listed entry, PostType keeps that value while the list
                // keeps its current selection.
                SetPostType();
            }
        }

        // Purchase 
        private void SetPostType()
        {
            // Walks the posting list for the entry whose key equals PostType. With no match it
            // leaves the list as it is and returns.
            short i;
            short count = mGlPost.ListCount();
            for (i = 0; i < count; i++)
            {
                string stTmp = mGlPost.get_ListText(i);
                string[] s = stTmp.Split(';');
                if (Convert.ToInt32(s[1]) == PostType)
                {
                    if (s[0].IndexOf("Acc") > -1)
                    {
                        // Setting index 4 raises mPayMeth_SelectedIndexChanged, which calls back
                        // into this method. This does not loop, because the index is already 4 on
                        // the second pass and the event does not fire again.
                        mPayMeth.SelectedIndex = 4;
                    }
                    // Setting ListIndex raises no SelectEvent, so PostType is not read back here.
                    // It already holds the key that was matched.
                    mGlPost.ListIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Loads a saved purchase by document number for the current company, region and branch. It
        /// fills the form and locks it for re-printing. A missing document only shows a message and
        /// leaves the form as it is.
        /// </summary>
        private void LoadPurchase()
        {
            // The lookup fills the shared CreditorCommon.PRC header and the CreditorCommon.PRD
            // line list that the rest of this method reads. A result of 0 means not found.
            int ok = CreditorCommon.LoadPurchase(mDocNo.Text, CmpKey, RgnKey, BrnKey, 0);
            if (ok == 0)
            {
                Common.mMessageBox("Purchase not found.", "", 0);
                return;
            }
            mDate.Value = Convert.ToDateTime(CreditorCommon.PRC.Date);
            // ClientKey is taken even when no cached supplier matches below, so the supplier boxes
            // may still show earlier text for another supplier.
            ClientKey = CreditorCommon.PRC.ClientKey;
            // Only supplier records (Type 1) of this company with status 0 or 1 fill the supplier
            // fields. Otherwise the fields keep their previous text.
            foreach (Clients c in Common.CLN)
            {
                if (c.Key == ClientKey && c.Type == 1 && c.CmpKey == CmpKey)
                {
                    if (c.Status == 0 || c.Status == 1)
                    {
                        mAccNo.Text = c.AccountNo;
                        mName.Text = c.Name;
                        mIdNo.Text = c.IDNumber;
                        mAdd1.Text = c.DAdd1;
                        mAdd2.Text = c.DAdd2;
                        mAdd3.Text = c.DAdd3;
                        mPcode.Text = c.PCode;
                    }
                }
            }
            mSubTot.Text = CreditorCommon.PRC.SubTotal.ToString("#0.00");
            // The stored VAT index is a list position 0-3. Setting it raises SelectedIndexChanged
            // and so runs Calc, which recomputes the totals from the rows before they are reloaded
            // below. The loaded totals are written after this call.
            mVatInd.SelectedIndex = CreditorCommon.PRC.VatInd;
            mVat.Text = CreditorCommon.PRC.Vat.ToString("#0.00");
            mTot.Text = CreditorCommon.PRC.Total.ToString("#0.00");
            // The key is kept here and selected in the list by SetSales once the rows are filled.
            SalesKey = CreditorCommon.PRC.SalesKey;
            bPrint.Text = "Re-Print";
            RePrint = 1;
            // Row index 0-4 into the five form rows. Rows beyond the number of stored lines are
            // not cleared here and keep any earlier content.
            int i = 0;
            // Only the first five stored lines fit the form, and any further lines are ignored.
            foreach (PurchaseData x in CreditorCommon.PRD)
            {
                if (i == 0)
                {
                    mItemNo1.Text = x.StockCode;
                    mDesc1.Text = x.StockName;
                    mSerNo1.Text = x.UserDesc1;
                    mQty1.Value = x.Qty;
                    mPurPrice1.Value = x.Price;
                    mSellPrice1.Value = x.Sell;
                }
                if (i == 1)
                {
                    mItemNo2.Text = x.StockCode;
                    mDesc2.Text = x.StockName;
                    mSerNo2.Text = x.UserDesc1;
                    mQty2.Value = x.Qty;
                    mPurPrice2.Value = x.Price;
                    mSellPrice2.Value = x.Sell;
                }
                if (i == 2)
                {
                    mItemNo3.Text = x.StockCode;
                    mDesc3.Text = x.StockName;
                    mSerNo3.Text = x.UserDesc1;
                    mQty3.Value = x.Qty;
                    mPurPrice3.Value = x.Price;
                    mSellPrice3.Value = x.Sell;
                }
                if (i == 3)
                {
                    mItemNo4.Text = x.StockCode;
                    mDesc4.Text = x.StockName;
                    mSerNo4.Text = x.UserDesc1;
                    mQty4.Value = x.Qty;
                    mPurPrice4.Value = x.Price;
                    mSellPrice4.Value = x.Sell;
                }
                if (i == 4)
                {
                    mItemNo5.Text = x.StockCode;
                    mDesc5.Text = x.StockName;
                    mSerNo5.Text = x.UserDesc1;
                    mQty5.Value = x.Qty;
                    mPurPrice5.Value = x.Price;
                    mSellPrice5.Value = x.Sell;
                }
                i++;
            }
            // Selects the stored sales person only if the list has already been drawn and includes
            // that person.
            SetSales();
            // Mode 0 disables every entry control, which leaves New as the way back to editing.
            setReadOnly(0);
        }

        /// <summary>
        /// SelectedValue can be null while the data source is bound, and the key is then left
        /// unchanged.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The same pattern follows for region and branch: the bound value is turned to text
            // and parsed as an int key.
            ComboBox cmbBox = sender as ComboBox;
            if (cmbBox.SelectedValue != null)
            {
                var tmp = cmbBox.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(tmp);
            }
        }

        /// <summary>
        /// Sets RgnKey from the bound region key. A null SelectedValue leaves the key unchanged.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cmbBox = sender as ComboBox;
            if (cmbBox.SelectedValue != null)
            {
                var tmp = cmbBox.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(tmp);
            }
        }

        /// <summary>
        /// Sets BrnKey from the bound branch key. The sales person list is not refilled when it
        /// changes.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cmbBox = sender as ComboBox;
            if (cmbBox.SelectedValue != null)
            {
                var tmp = cmbBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(tmp);
            }
        }

        /// <summary>
        /// Leaving the document number box with a number in it loads that purchase. An empty box
        /// does nothing.
        /// </summary>
        private void mDocNo_Leave(object sender, System.EventArgs e)
        {
            // Any other text is passed to LoadPurchase unchecked. A number that does not exist
            // only brings up the not-found message.
            if (mDocNo.Text == "")
                return;
            LoadPurchase();
        }

        /// <summary>
        /// A blank entry with key 0 comes first, so SalesKey 0 means no sales person. Only sales
        /// staff of the branch selected when the list is first drawn are offered, and a later
        /// branch change does not refill it.
        /// </summary>
        private void mSales_FirstDraw(object sender, System.EventArgs e)
        {
            // The blank first entry splits into a key of 0, which the save reads as no sales
            // person chosen.
            string tmp = "   ;0";
            mSalesPer.AddItem(tmp);
            foreach (Staff s in Common.STF)
            {
                // Only staff flagged as sales staff whose branch key equals BrnKey at that moment
                // are listed.
                if (s.SalesStaff == 1 && s.BranchKey == BrnKey)
                {
                    tmp = s.Name + ";" + s.Key.ToString();
                    mSalesPer.AddItem(tmp);
                }
            }
        }

        /// <summary>
        /// s[1] is the staff key placed after the ';' by mSales_FirstDraw.
        /// </summary>
        private void mSales_SelectEvent(object sender, System.EventArgs e)
        {
            // Reads the text of the selected entry and keeps its key. Every entry added by
            // mSales_FirstDraw has the ';'.
            short i = mSalesPer.ListIndex;
            string stTmp = mSalesPer.get_ListText(i);
            string[] s = stTmp.Split(';');
            SalesKey = Convert.ToInt32(s[1]);
        }

        /// <summary>
        /// Fills the GL posting list on first draw with only transaction types 1 and 10 whose
        /// PostType is 1. Each entry is "description;key", which the select handlers split on ';'.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, System.EventArgs e)
        {
            // i counts the entries added so far, and j is the index that will be selected at the
            // end.
            short i = 0;
            short j = 0;
            string tmp;
            foreach (JourPostTypes jty in GlCommon.GTY)
            {
                // Entries are skipped unless their transaction type is 1 or 10 and their PostType
                // flag is 1.
                if (jty.TransType != 1 && jty.TransType != 10)
                    continue;
                if (jty.PostType != 1)
                    continue;
                tmp = jty.Description + ";" + jty.Key.ToString();
                mGlPost.AddItem(tmp);
                // The last entry with Status 1 becomes the default selection and PostType. With
                // none, the first entry is selected and PostType is its key.
                if (jty.Status == 1 || i == 0)
                {
                    j = i;
                    PostType = jty.Key;
                }
                i++;
            }
            // Setting ListIndex raises no SelectEvent, which is why PostType is assigned inside
            // the loop. With no qualifying entry, index 0 is set and PostType is left unchanged.
            mGlPost.ListIndex = j;
        }

        /// <summary>
        /// Leaving any quantity or purchase price box recalculates. The other nine Leave handlers
        /// below do the same for their own box.
        /// </summary>
        private void mQty1_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mPurPrice1_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mQty2_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mPurPrice2_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mQty3_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mPurPrice3_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mQty4_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mPurPrice4_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mQty5_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void mPurPrice5_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Also fires when Clear or LoadPurchase sets the index, but only when the index actually
        /// changes.
        /// </summary>
        private void mVatInd_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void bPicture_Click(object sender, System.EventArgs e)
        {
        }

        private void bView_Click(object sender, System.EventArgs e)
        {
        }

        private void bSource_Click(object sender, System.EventArgs e)
        {
        }

        private void bPic1_MouseOn(object sender, System.EventArgs e)
        {
        }

        private void bPic2_MouseOn(object sender, System.EventArgs e)
        {
        }

        private void bPic3_MouseOn(object sender, System.EventArgs e)
        {
        }

        private void bPic4_MouseOn(object sender, System.EventArgs e)
        {
        }

        private void bPic5_MouseOn(object sender, System.EventArgs e)
        {
        }

        private void bPrint_Click(object sender, System.EventArgs e)
        {
            // i receives the new document number and j each new automatic stock code.
            int i = 0;
            int j;
            string sql = "";
            // The purchase date is stored as yyyyMMdd text, for example 2 March becomes "...0302".
            // The ledger postings use the global program date instead.
            string cDate = string.Format("{0:" + "yyyyMMdd" + "}", mDate.Value);
            // RePrint is 1 after a purchase is loaded or saved. All validation and writing is
            // skipped, and the slip is only printed again.
            if (RePrint != 1)
            {
                if (Common.GLD.AutoStock == 0)
                {
                    // When stock codes are typed by hand, every priced line needs a code, because
                    // the code becomes the new stock item.
                    if (((mItemNo1.Text == "") && (mPurPrice1.Value > 0)) || ((mItemNo2.Text == "") && (mPurPrice2.Value > 0)) || ((mItemNo3.Text == "") && (mPurPrice3.Value > 0)) || ((mItemNo4.Text == "") && (mPurPrice4.Value > 0)) || ((mItemNo5.Text == "") && (mPurPrice5.Value > 0)))
                    {
                        // The checks run in a fixed order: stock codes, then total, then supplier,
                        // then sales person. The first one that fails shows its message and stops
                        // the click, with nothing written.
                        Common.mMessageBox("Please insert a stock code.", "", 0);
                        return;
                    }
                }
                // The total is compared as text, so this relies on Calc always formatting it with
                // two decimals ("0.00").
                if ((mTot.Text == "0.00") || (mTot.Text == ""))
                {
                    Common.mMessageBox("You cannot save a Purcase with a 0 balance.", "", 0);
                    return;
                }
                // With addclient 1 an empty account number is allowed, because the supplier is
                // then created from the typed details.
                if ((mAccNo.Text == "") && (addclient == 0))
                {
                    Common.mMessageBox("Please enter the supplier infopormation.", "", 0);
                    return;
                }
                // SalesKey 0 is the blank first entry of the sales person list, so it means none
                // was chosen.
                if ((SalesKey == 0))
                {
                    Common.mMessageBox("Please select a sales person.", "Information", 0);
                    return;
                }
                // addclient is 1 when no existing supplier was matched, so a new supplier and its
                // address row are created first. The new ClientKey must exist before the purchase
                // row refers to it.
                if (addclient == 1)
                {
                    // A blank account number takes the next one here, as the pawn docket does, so the print shows it.
                    if (mAccNo.Text == "") mAccNo.Text = DbApi.GetNextNumberMysql("ClAccNo", 1, 0, CmpKey, 0).ToString();
                    // The returned key replaces ClientKey at once. -1 is the failure value, and it
                    // stops the save before the address row or any purchase data is written.
                    ClientKey = ClientCommon.InsertClient(mAccNo.Text, mName.Text, mIdNo.Text, 1, CmpKey, BrnKey, RgnKey, 0);
                    if (ClientKey == -1)
                    {
                        Common.mMessageBox("There was an error inserting the Supplier.", "", 2);
                        return;
                    }
                    // The address row is tied to the new ClientKey. Its key is kept as DataKey in
                    // the cache entry.
                    int dataKey = ClientCommon.InsertClientData(ClientKey, mAdd1.Text, mAdd2.Text, mAdd3.Text, mPcode.Text, "");
                    if (dataKey == -1)
                    {
                        Common.mMessageBox("There was an error inserting the Supplier.", "", 2);
                        return;
                    }
                    // The new supplier joins the cached list, where the print and the other screens find it.
                    Common.CLN.Add(new Clients { Key = ClientKey, AccountNo = mAccNo.Text, Name = mName.Text, AccType = 0, AccPer = "", Add1 = mAdd1.Text, Add2 = mAdd2.Text, Add3 = mAdd3.Text, BankAccNo = "", BankBranch = "", BankNameKey = 0, BrnKey = BrnKey, Cell = "", Contact = "", CreditLmt = 0, DAdd1 = "", DAdd2 = "", DAdd3 = "", Discount = 0, DPCode = "", EMail = "", FName = "", IDNumber = mIdNo.Text, Ini = "", InterstRate = 0, OnHold = 0, PCode = mPcode.Text, RgnKey = RgnKey, RegNo = "", SalesPersonKey = 0, SellPrice = 0, SName = "", Status = 0, Tele = "", Terms = 0, Title = "", Type = 1, VatReg = "", DataKey = dataKey, CmpKey = CmpKey, ClPhotoSize = 0, ClIDSize = 0, DefPostType = 0 });
                }
                // The document number is taken from the "GrvNo" counter per company and branch
                // before the insert. A failure after this point still uses up the number.
                i = DbApi.GetNextNumberMysql("GrvNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                mDocNo.Text = Convert.ToString(i);
                if (CurRec == 0)
                {
                    // Only a form not yet saved (CurRec still 0) writes rows. This keeps a second
                    // click from booking the same purchase twice, because CurRec is set from the
                    // insert key below.
                    sql = "INSERT INTO purchases (Purchases_Number,Purchases_Date,Purchases_ClientKey,Purchases_SubTotal,Purchases_Total,Purchases_Vat,Purchases_Discount,Purchases_SalesKey,Purchases_OrderNo,Purchases_StockSell,Purchases_PostType,Purchases_Month,Purchases_Year,Purchases_ShortCode,Purchases_VatInd,Purchases_ClInvNo,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey,Purchases_DiscountPercent,Purchases_PayMethod,Purchases_PurType) VALUES ('" + MySqlHelper.EscapeString(mDocNo.Text) + "','" + cDate + "'," + ClientKey.ToString() + "," + Convert.ToDouble(mSubTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mVat.Text).ToString(CultureInfo.InvariantCulture) + ",0," + SalesKey.ToString() + "," + "'" + "'" + "," + StockSell.ToString(CultureInfo.InvariantCulture) + "," + PostType.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + ",'PR'," + mVatInd.SelectedIndex.ToString() + ",''," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ",0," + mPayMeth.SelectedIndex.ToString() + "," + "4" + ")";
                    // WriteToDBIns gives the new purchase key, or 0 on failure. A 0 stops the save
                    // before any ledger, cash book or stock rows refer to it.
                    CurRec = DbApi.WriteToDBIns(sql, "purchases");
                    if (CurRec == 0) return;
                    // The purchase is booked to the ledger and then to the cash book with the same
                    // PostType, document number and totals, so both books agree. The ledger call
                    // takes one more flag argument than the cash book call, so their parameter
                    // lists do not line up one for one.
                    GlCommon.CreditGlTransaction(PostType, CurRec, Common.PRG.GlobalDate, mDocNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, Convert.ToDouble(mSubTot.Text), 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 1, 4, 0, 6);
                    // Called right after the ledger posting with the same amounts. The ledger row
                    // is already written if this call fails.
                    GlCommon.CreditCbTransaction(PostType, CurRec, Common.PRG.GlobalDate, mDocNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, Convert.ToDouble(mSubTot.Text), 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 4, 0, 6);
                    // Only posting type 1122 records an immediate payment. Any other type leaves
                    // the purchase unpaid for the creditor to settle later.
                    if (PostType == 1122)
                    {
                        // The payment is recorded with a pay method of 0 and a rep key of 0,
                        // whatever mPayMeth shows.
                        InsertPayment(Convert.ToDouble(mTot.Text), Common.PRG.GlobalDate, CurRec, 0, 0, ClientKey);
                    }
                    // A line is saved only when its purchase price is above zero. Lines with a
                    // code or description but no price are skipped entirely, and their quantity
                    // still counts in nothing, since Calc multiplies by the zero price.
                    if (mPurPrice1.Value > 0)
                    {
                        // With automatic stock codes the next number is taken only now, at save
                        // time, so skipped lines use up no codes. The code is written back into
                        // the box so the insert and the printed slip show it.
                        if (Common.GLD.AutoStock == 1)
                        {
                            // Numbers come from the "StockCode" counter per company and branch,
                            // one per priced line, in row order.
                            j = DbApi.GetNextNumberMysql("StockCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                            mItemNo1.Text = Convert.ToString(j);
                        }
                        // SetStock fills the shared StockCommon.STC record that InsertStock and
                        // InsertStockData read, so it must run first. It also sets STC.DeptKey and
                        // STC.BinKey, which are passed back into InsertStockData.
                        SetStock(1);
                        // Any failure returns at once. Lines already saved, the purchase row and
                        // its ledger entries stay written, and nothing here undoes them.
                        if (StockCommon.InsertStock() == -1)              //No DB entry
                            return;
                        // The stock data row is written under the form's company, region and
                        // branch, using the department and bin keys that SetStock placed in STC.
                        if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, StockCommon.STC.DeptKey, StockCommon.STC.BinKey, 1) == -1)              //No DB entry
                            return;
                        // The line total is price times quantity, for example 3 at 12.50 gives
                        // 37.50. StockQty takes the same quantity as Qty because every line
                        // creates a new stock item. This first line also stores the purchase VAT
                        // index and a status of 0, which the other four lines leave out.
                        sql = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey,PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount,PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc,PurchaseData_StockDataKey,PurchaseData_Status) VALUES ('" + MySqlHelper.EscapeString(mItemNo1.Text) + "','" + MySqlHelper.EscapeString(mDesc1.Text) + "'," + CurRec.ToString() + "," + StockCommon.STC.Key.ToString() + "," + mQty1.Value.ToString(CultureInfo.InvariantCulture) + "," + mPurPrice1.Value.ToString(CultureInfo.InvariantCulture) + "," + (mPurPrice1.Value * mQty1.Value).ToString(CultureInfo.InvariantCulture) + "," + mSellPrice1.Value.ToString(CultureInfo.InvariantCulture) + "," + mVatInd.SelectedIndex.ToString() + ",0,'" + MySqlHelper.EscapeString(mSerNo1.Text) + "','',0," + mQty1.Value.ToString(CultureInfo.InvariantCulture) + "," + Common.GLD.DefRetailCalc.ToString() + "," + StockCommon.STC.DataKey.ToString() + ",0)";
                        // WriteToDBUp returns -1 on failure. The stock item and stock data rows
                        // for this line are already written by then.
                        if (DbApi.WriteToDBUp(sql) == -1)
                            return;
                        // The quantity and cost value are added to the stock month figures under
                        // the global program date, not the date picked on the form.
                        StockCommon.UpdateStockMonths(StockCommon.STC.DataKey, Common.PRG.GlobalDate, mQty1.Value, mPurPrice1.Value * mQty1.Value, 0, 0, 0);
                    }
                    // Row two follows the same order as row one (code, SetStock, stock, stock
                    // data, line, stock months), but it reads the row two controls.
                    if (mPurPrice2.Value > 0)
                    {
                        if (Common.GLD.AutoStock == 1)
                        {
                            j = DbApi.GetNextNumberMysql("StockCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                            mItemNo2.Text = Convert.ToString(j);
                        }
                        SetStock(2);
                        if (StockCommon.InsertStock() == -1)              //No DB entry
                            return;
                        if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, StockCommon.STC.DeptKey, StockCommon.STC.BinKey, 1) == -1)              //No DB entry
                            return;
                        // Lines two to five store a VAT index of 0 and no status column, unlike
                        // line one.
                        sql = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey,PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount,PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc,PurchaseData_StockDataKey) VALUES ('" + MySqlHelper.EscapeString(mItemNo2.Text) + "','" + MySqlHelper.EscapeString(mDesc2.Text) + "'," + CurRec.ToString() + "," + StockCommon.STC.Key.ToString() + "," + mQty2.Value.ToString(CultureInfo.InvariantCulture) + "," + mPurPrice2.Value.ToString(CultureInfo.InvariantCulture) + "," + (mPurPrice2.Value * mQty2.Value).ToString(CultureInfo.InvariantCulture) + "," + mSellPrice2.Value.ToString(CultureInfo.InvariantCulture) + ",0,0,'" + MySqlHelper.EscapeString(mSerNo2.Text) + "','',0," + mQty2.Value.ToString(CultureInfo.InvariantCulture) + "," + Common.GLD.DefRetailCalc.ToString() + "," + StockCommon.STC.DataKey.ToString() + ")";
                        if (DbApi.WriteToDBUp(sql) == -1)
                            return;
                        StockCommon.UpdateStockMonths(StockCommon.STC.DataKey, Common.PRG.GlobalDate, mQty2.Value, mPurPrice2.Value * mQty2.Value, 0, 0, 0);
                    }
                    // Row three repeats the same steps with its own controls.
                    if (mPurPrice3.Value > 0)
                    {
                        if (Common.GLD.AutoStock == 1)
                        {
                            j = DbApi.GetNextNumberMysql("StockCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                            mItemNo3.Text = Convert.ToString(j);
                        }
                        SetStock(3);
                        if (StockCommon.InsertStock() == -1)              //No DB entry
                            return;
                        if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, StockCommon.STC.DeptKey, StockCommon.STC.BinKey, 1) == -1)              //No DB entry
                            return;
                        sql = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey,PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount,PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc,PurchaseData_StockDataKey) VALUES ('" + MySqlHelper.EscapeString(mItemNo3.Text) + "','" + MySqlHelper.EscapeString(mDesc3.Text) + "'," + CurRec.ToString() + "," + StockCommon.STC.Key.ToString() + "," + mQty3.Value.ToString(CultureInfo.InvariantCulture) + "," + mPurPrice3.Value.ToString(CultureInfo.InvariantCulture) + "," + (mPurPrice3.Value * mQty3.Value).ToString(CultureInfo.InvariantCulture) + "," + mSellPrice3.Value.ToString(CultureInfo.InvariantCulture) + ",0,0,'" + MySqlHelper.EscapeString(mSerNo3.Text) + "','',0," + mQty3.Value.ToString(CultureInfo.InvariantCulture) + "," + Common.GLD.DefRetailCalc.ToString() + "," + StockCommon.STC.DataKey.ToString() + ")";
                        if (DbApi.WriteToDBUp(sql) == -1)
                            return;
                        StockCommon.UpdateStockMonths(StockCommon.STC.DataKey, Common.PRG.GlobalDate, mQty3.Value, mPurPrice3.Value * mQty3.Value, 0, 0, 0);
                    }
                    // Row four repeats the same steps with its own controls.
                    if (mPurPrice4.Value > 0)
                    {
                        if (Common.GLD.AutoStock == 1)
                        {
                            j = DbApi.GetNextNumberMysql("StockCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                            mItemNo4.Text = Convert.ToString(j);
                        }
                        SetStock(4);
                        if (StockCommon.InsertStock() == -1)              //No DB entry
                            return;
                        if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, StockCommon.STC.DeptKey, StockCommon.STC.BinKey, 1) == -1)              //No DB entry
                            return;
                        sql = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey,PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount,PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc,PurchaseData_StockDataKey) VALUES ('" + MySqlHelper.EscapeString(mItemNo4.Text) + "','" + MySqlHelper.EscapeString(mDesc4.Text) + "'," + CurRec.ToString() + "," + StockCommon.STC.Key.ToString() + "," + mQty4.Value.ToString(CultureInfo.InvariantCulture) + "," + mPurPrice4.Value.ToString(CultureInfo.InvariantCulture) + "," + (mPurPrice4.Value * mQty4.Value).ToString(CultureInfo.InvariantCulture) + "," + mSellPrice4.Value.ToString(CultureInfo.InvariantCulture) + ",0,0,'" + MySqlHelper.EscapeString(mSerNo4.Text) + "','',0," + mQty4.Value.ToString(CultureInfo.InvariantCulture) + "," + Common.GLD.DefRetailCalc.ToString() + "," + StockCommon.STC.DataKey.ToString() + ")";
                        if (DbApi.WriteToDBUp(sql) == -1)
                            return;
                        StockCommon.UpdateStockMonths(StockCommon.STC.DataKey, Common.PRG.GlobalDate, mQty4.Value, mPurPrice4.Value * mQty4.Value, 0, 0, 0);
                    }
                    // Row five repeats the same steps with its own controls.
                    if (mPurPrice5.Value > 0)
                    {
                        if (Common.GLD.AutoStock == 1)
                        {
                            j = DbApi.GetNextNumberMysql("StockCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                            mItemNo5.Text = Convert.ToString(j);
                        }
                        SetStock(5);
                        if (StockCommon.InsertStock() == -1)              //No DB entry
                            return;
                        if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, StockCommon.STC.DeptKey, StockCommon.STC.BinKey, 1) == -1)              //No DB entry
                            return;
                        sql = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey,PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount,PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc,PurchaseData_StockDataKey) VALUES ('" + MySqlHelper.EscapeString(mItemNo5.Text) + "','" + MySqlHelper.EscapeString(mDesc5.Text) + "'," + CurRec.ToString() + "," + StockCommon.STC.Key.ToString() + "," + mQty5.Value.ToString(CultureInfo.InvariantCulture) + "," + mPurPrice5.Value.ToString(CultureInfo.InvariantCulture) + "," + (mPurPrice5.Value * mQty5.Value).ToString(CultureInfo.InvariantCulture) + "," + mSellPrice5.Value.ToString(CultureInfo.InvariantCulture) + ",0,0,'" + MySqlHelper.EscapeString(mSerNo5.Text) + "','',0," + mQty5.Value.ToString(CultureInfo.InvariantCulture) + "," + Common.GLD.DefRetailCalc.ToString() + "," + StockCommon.STC.DataKey.ToString() + ")";
                        if (DbApi.WriteToDBUp(sql) == -1)
                            return;
                        StockCommon.UpdateStockMonths(StockCommon.STC.DataKey, Common.PRG.GlobalDate, mQty5.Value, mPurPrice5.Value * mQty5.Value, 0, 0, 0);
                    }
                }
                // Reloading the saved document switches the form to re-print mode (RePrint = 1)
                // and locks the controls, so a second click only prints.
                LoadPurchase();
            }
            // Printing runs on every click, for a new save and for a re-print alike. On a failed
            // save it is skipped by the early returns above.
            PosPrinter.Print(2, mDocNo.Text, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Copies one form row (1-5) into the shared StockCommon.STC record and sets the default
        /// pricing, markup, serial and department values for a new stock item. A number outside 1-5
        /// leaves the previous row's code, name and prices in place.
        /// </summary>
        private void SetStock(int no)
        {
            if (no == 1)
            {
                StockCommon.STC.Code = mItemNo1.Text;
                StockCommon.STC.Name = mDesc1.Text;
                StockCommon.STC.UserDesc1 = mSerNo1.Text;
                StockCommon.STC.RetailPrice = mSellPrice1.Value;
                StockCommon.STC.CostPrice = mPurPrice1.Value;
                StockCommon.STC.Qty = mQty1.Value;
                StockCommon.STC.SuplierKey = ClientKey;
            }
            if (no == 2)
            {
                StockCommon.STC.Code = mItemNo2.Text;
                StockCommon.STC.Name = mDesc2.Text;
                StockCommon.STC.UserDesc1 = mSerNo2.Text;
                StockCommon.STC.RetailPrice = mSellPrice2.Value;
                StockCommon.STC.CostPrice = mPurPrice2.Value;
                StockCommon.STC.Qty = mQty2.Value;
            }
            if (no == 3)
            {
                StockCommon.STC.Code = mItemNo3.Text;
                StockCommon.STC.Name = mDesc3.Text;
                StockCommon.STC.UserDesc1 = mSerNo3.Text;
                StockCommon.STC.RetailPrice = mSellPrice3.Value;
                StockCommon.STC.CostPrice = mPurPrice3.Value;
                StockCommon.STC.Qty = mQty3.Value;
            }
            if (no == 4)
            {
                StockCommon.STC.Code = mItemNo4.Text;
                StockCommon.STC.Name = mDesc4.Text;
                StockCommon.STC.UserDesc1 = mSerNo4.Text;
                StockCommon.STC.RetailPrice = mSellPrice4.Value;
                StockCommon.STC.CostPrice = mPurPrice4.Value;
                StockCommon.STC.Qty = mQty4.Value;
            }
            if (no == 5)
            {
                StockCommon.STC.Code = mItemNo5.Text;
                StockCommon.STC.Name = mDesc5.Text;
                StockCommon.STC.UserDesc1 = mSerNo5.Text;
                StockCommon.STC.RetailPrice = mSellPrice5.Value;
                StockCommon.STC.CostPrice = mPurPrice5.Value;
                StockCommon.STC.Qty = mQty5.Value;
            }
            // The fields from here on are set the same way for every row, with prices beyond
            // retail left at 0 and markups taken from the global defaults.
            StockCommon.STC.UserDesc2 = "";
            StockCommon.STC.RetailCalc = Common.GLD.DefRetailCalc;
            StockCommon.STC.WholesalePrice = 0;
            StockCommon.STC.AltPrice = 0;
            StockCommon.STC.RetailMarkup = Common.GLD.DefRetailMarkup;
            StockCommon.STC.WholesaleMarkup = Common.GLD.DefWholesaleMarkup;
            StockCommon.STC.AltMarkup = Common.GLD.DefAltMarkup;
            StockCommon.STC.Size.ToString("#0.00");
            StockCommon.STC.Weight.ToString("#0.0000");
            StockCommon.STC.ReOrderLevel.ToString("#0.00");
            StockCommon.STC.ReOrderQty.ToString("#0.00");
            // Whether the new item uses serial numbers follows the global default, not anything on
            // this form.
            StockCommon.STC.UseSerNo = Common.GLD.DefUseSerialNo;
            StockCommon.STC.NoBarcode = 0;
            // Every stock item created here goes into bin key 111.
            StockCommon.STC.BinKey = 111;
            // The department comes from the global default. The caller passes STC.DeptKey back
            // into InsertStockData.
            StockCommon.STC.DeptKey = Common.GLD.DefDeptKey;
            StockCommon.STC.SuplierKey = ClientKey;
            StockCommon.STC.MassType = 4;
        }

        /// <summary>
        /// A code that already exists as a stock item is rejected and cleared, because each line
        /// creates a new stock item. An empty code is still looked up.
        /// </summary>
        private void mItemNo1_Leave(object sender, System.EventArgs e)
        {
            // Any key above 0 counts as an existing item. The check runs whenever focus leaves the
            // box, and a disabled box under automatic codes never gets focus.
            int k = StockCommon.GetStockKey(mItemNo1.Text, 0);
            if (k > 0)
            {
                Common.mMessageBox("A stock item with the code exists, please use another code.", "", 0);
                mItemNo1.Text = "";
                return;
            }
        }

        /// <summary>
        /// Rows two to five repeat the same check on their own box, so a change to the rule has to
        /// be made in all five handlers.
        /// </summary>
        private void mItemNo2_Leave(object sender, System.EventArgs e)
        {
            int k = StockCommon.GetStockKey(mItemNo2.Text, 0);
            if (k > 0)
            {
                Common.mMessageBox("A stock item with the code exists, please use another code.", "", 0);
                mItemNo2.Text = "";
                return;
            }
        }

        private void mItemNo3_Leave(object sender, System.EventArgs e)
        {
            int k = StockCommon.GetStockKey(mItemNo3.Text, 0);
            if (k > 0)
            {
                Common.mMessageBox("A stock item with the code exists, please use another code.", "", 0);
                mItemNo3.Text = "";
                return;
            }
        }

        private void mItemNo4_Leave(object sender, System.EventArgs e)
        {
            int k = StockCommon.GetStockKey(mItemNo4.Text, 0);
            if (k > 0)
            {
                Common.mMessageBox("A stock item with the code exists, please use another code.", "", 0);
                mItemNo4.Text = "";
                return;
            }
        }

        private void mItemNo5_Leave(object sender, System.EventArgs e)
        {
            int k = StockCommon.GetStockKey(mItemNo5.Text, 0);
            if (k > 0)
            {
                Common.mMessageBox("A stock item with the code exists, please use another code.", "", 0);
                mItemNo5.Text = "";
                return;
            }
        }

        /// <summary>
        /// Choosing "Account" (index 4) reselects the posting entry for the current PostType,
        /// keeping pay method and posting type consistent.
        /// </summary>
        private void mPayMeth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only Account triggers a resync. Picking Cash, Card, Cheque or EFT leaves PostType
            // and the posting list unchanged.
            if (mPayMeth.SelectedIndex == 4)
            {
                SetPostType();
            }
        }

        /// <summary>
        /// CurRec must return to 0 so the next print click inserts a new purchase instead of
        /// skipping the save.
        /// </summary>
        private void bNew_Click(object sender, System.EventArgs e)
        {
            CurRec = 0;
            // Mode 0 also empties the account number and marks the supplier as new.
            Clear(0);
            // Mode 1 re-enables the controls that setReadOnly(0) disabled after the last save or
            // load.
            setReadOnly(1);
        }

        /// <summary>
        /// Closing needs no save check. A purchase is only written by the print click.
        /// </summary>
        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Recomputes subtotal, VAT and total from the five rows. The VAT index chooses one of four
        /// configured rates, and an index outside 0-3 gives a VAT of 0.
        /// </summary>
        private void Calc()
        {
            // exvat is used only in the VAT-inclusive branch.
            double subtot = 0d, vat = 0d, exvat = 0d;
            // Sum of quantity times purchase price for all five rows. For example, 3 at 12.50 plus
            // 2 at 5.00 gives 47.50.
            subtot = mQty1.Value * mPurPrice1.Value
                   + mQty2.Value * mPurPrice2.Value
                   + mQty3.Value * mPurPrice3.Value
                   + mQty4.Value * mPurPrice4.Value
                   + mQty5.Value * mPurPrice5.Value;
            // The "#0.00" format rounds to two places, so 37.5 becomes "37.50". The save check
            // compares the total against the same format.
            mSubTot.Text = subtot.ToString("#0.00");

            // SelectedIndex is -1 when nothing is selected. No branch matches it, so the VAT stays
            // 0.
            int vati = mVatInd.SelectedIndex;
            // When purchase prices include VAT, the VAT part is taken out of the subtotal. At a
            // 15% rate and a subtotal of 115.00, exvat is 100.00 and the VAT is 15.00. The total
            // below still adds the VAT to the subtotal, giving 130.00.
            if (Common.GLD.PurVatInc == 1)
            {
                if (vati == 0) exvat = subtot / (1d + GlCommon.GLP.VatRate1 / 100d);
                if (vati == 1) exvat = subtot / (1d + GlCommon.GLP.VatRate2 / 100d);
                if (vati == 2) exvat = subtot / (1d + GlCommon.GLP.VatRate3 / 100d);
                if (vati == 3) exvat = subtot / (1d + GlCommon.GLP.VatRate4 / 100d);
                if (vati == 0) vat = GlCommon.GLP.VatRate1 * exvat / 100;
                if (vati == 1) vat = GlCommon.GLP.VatRate2 * exvat / 100;
                if (vati == 2) vat = GlCommon.GLP.VatRate3 * exvat / 100;
                if (vati == 3) vat = GlCommon.GLP.VatRate4 * exvat / 100;
            }
            else
            {
                // Prices exclude VAT here. A subtotal of 100.00 at 15% gives a VAT of 15.00 and a
                // total of 115.00.
                if (vati == 0) vat = GlCommon.GLP.VatRate1 * subtot / 100;
                if (vati == 1) vat = GlCommon.GLP.VatRate2 * subtot / 100;
                if (vati == 2) vat = GlCommon.GLP.VatRate3 * subtot / 100;
                if (vati == 3) vat = GlCommon.GLP.VatRate4 * subtot / 100;
            }
            // VAT and total are written with two decimals. The save parses these strings back, so
            // the stored amounts are the rounded ones.
            mVat.Text = vat.ToString("#0.00");
            mTot.Text = (vat + subtot).ToString("#0.00");

            // StockSell adds the unit selling prices without multiplying by quantity. For example,
            // 2 at 10.00 and 1 at 5.00 gives 15.00, not 25.00. This value is stored with the
            // purchase.
            StockSell = mSellPrice1.Value;
            StockSell = StockSell + mSellPrice2.Value;
            StockSell = StockSell + mSellPrice3.Value;
            StockSell = StockSell + mSellPrice4.Value;
            StockSell = StockSell + mSellPrice5.Value;
        }

        /// <summary>
        /// Leaving the account box looks up the supplier by account number. Clear(1) keeps the
        /// typed number while wiping the other fields first.
        /// </summary>
        private void mAccNo_Leave(object sender, EventArgs e)
        {
            // An empty box returns before addclient or any field is touched.
            if (mAccNo.Text == "")
                return;
            addclient = 0;
            // Clear(1) keeps the typed number but also empties all five rows, the totals, the
            // sales person and the document number. It resets the pay method to Account.
            Clear(1);
            // When no supplier matches, the form goes to "new supplier" mode (addclient 1). With
            // fixed account numbers the typed number is also cleared, so that one is issued on
            // insert.
            int i = SetClient(1);
            if (i == 0)
            {
                if (Common.GLD.ClAccNoFixed == 1)
                {
                    Common.mMessageBox("Supplier not found\r\nIf it is  a new supplier please insert the details.\r\nPlease leave the Account number blank.", "", 0);
                    // Clear(0) empties the account number and sets addclient to 1 itself. The
                    // assignment after it repeats that value.
                    Clear(0);
                    addclient = 1;
                    return;
                }
                if (mAccNo.Text != "")
                {
                    // CheckClientAccountNo's result is passed as Clear's mode. Any value other
                    // than 0 keeps the typed account number, and only 0 also empties it.
                    i = ClientCommon.CheckClientAccountNo(mAccNo.Text, 1, BrnKey);
                    Clear(i);
                    addclient = 1;
                }
            }
        }

        /// <summary>
        /// Fills the supplier fields from the client cache. how 0 matches by ClientKey (after a
        /// search), and how 1 matches by account number and sets ClientKey. Returns 1 on a match
        /// and 0 otherwise, and only a match sets addclient to 0.
        /// </summary>
        private int SetClient(int how)
        {
            // rtn stays 0 unless a cache entry matches.
            int rtn = 0;
            foreach (Clients c in Common.CLN)
            {
                // Search mode needs both the key and the client type to match. Neither branch
                // checks CmpKey or Status, unlike LoadPurchase.
                if (c.Key == ClientKey && c.Type == ClType && how == 0)       //from search
                {
                    mAccNo.Text = c.AccountNo;
                    mName.Text = c.Name;
                    mIdNo.Text = c.IDNumber;
                    // Type 3 clients use the main address, and all others use the delivery address
                    // and delivery postal code.
                    if (ClType == 3)
                    {
                        mAdd1.Text = c.Add1;
                        mAdd2.Text = c.Add2;
                        mAdd3.Text = c.Add3;
                        mPcode.Text = c.PCode;
                    }
                    else
                    {
                        mAdd1.Text = c.DAdd1;
                        mAdd2.Text = c.DAdd2;
                        mAdd3.Text = c.DAdd3;
                        mPcode.Text = c.DPCode;
                    }
                    addclient = 0;
                    rtn = 1;
                    break;
                }
                else if (c.AccountNo == mAccNo.Text && c.Type == ClType && how == 1)          //from textbox
                {
                    ClientKey = c.Key;
                    mName.Text = c.Name;
                    mIdNo.Text = c.IDNumber;
                    if (ClType == 3)
                    {
                        mAdd1.Text = c.Add1;
                        mAdd2.Text = c.Add2;
                        mAdd3.Text = c.Add3;
                        mPcode.Text = c.PCode;
                    }
                    else
                    {
                        mAdd1.Text = c.DAdd1;
                        mAdd2.Text = c.DAdd2;
                        mAdd3.Text = c.DAdd3;
                        mPcode.Text = c.DPCode;
                    }
                    addclient = 0;
                    rtn = 1;
                    break;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Resets the form for a new purchase. how 0 also empties the account number and marks the
        /// supplier as new, while any other value keeps the account number typed by the user.
        /// </summary>
        private void Clear(int how)
        {
            // The account number and addclient are the only things how changes. Everything below
            // is reset in both modes.
            if (how == 0)
            {
                mAccNo.Text = "";
                addclient = 1;
            }
            mDocNo.Text = "";
            ClientKey = 0;
            RePrint = 0;
            bPrint.Text = "Print";
            // ClientKey, RePrint and the print caption are reset, so the next print click saves
            // instead of re-printing. CurRec is reset by the caller, not here.
            mGlPost.ListIndex = 0;
            // Setting ListIndex raises no SelectEvent, so PostType takes the first entry's key here.
            if (mGlPost.ListCount() > 0)
                PostType = Convert.ToInt32(mGlPost.get_ListText(0).Split(';')[1]);
            // Index 0 is the blank "   ;0" entry, which matches SalesKey 0 below.
            mSalesPer.ListIndex = 0;
            SalesKey = 0;
            // The pay method defaults to index 4, "Account", which also calls SetPostType through
            // its change event.
            mPayMeth.SelectedIndex = 4;
            // Raises Calc only if the index was not already 0. The rows are emptied after this
            // line, and the total boxes are blanked at the end.
            mVatInd.SelectedIndex = 0;
            mName.Text = "";
            mIdNo.Text = "";
            mAdd1.Text = "";
            mAdd2.Text = "";
            mAdd3.Text = "";
            mPcode.Text = "";
            mItemNo1.Text = mItemNo2.Text = mItemNo3.Text = mItemNo4.Text = mItemNo5.Text = "";
            mDesc1.Text = mDesc2.Text = mDesc3.Text = mDesc4.Text = mDesc5.Text = "";
            mSerNo1.Text = mSerNo2.Text = mSerNo3.Text = mSerNo4.Text = mSerNo5.Text = "";
            mQty1.Text = mQty2.Text = mQty3.Text = mQty4.Text = mQty5.Text = "";
            mPurPrice1.Text = mPurPrice2.Text = mPurPrice3.Text = mPurPrice4.Text = mPurPrice5.Text = "";
            mSellPrice1.Text = mSellPrice2.Text = mSellPrice3.Text = mSellPrice4.Text = mSellPrice5.Text = "";
            // The date goes back to the global program date, as in the constructor.
            mDate.Value = Common.PRG.GlobalDate;
            mSubTot.Text = "";
            mVat.Text = "";
            mTot.Text = "";
        }

        /// <summary>
        /// Disables every entry control. how 1 (New) enables them again, except the item code boxes
        /// when stock codes are numbered automatically.
        /// </summary>
        private void setReadOnly(int how)
        {
            mAccNo.Enabled = false;                                                 //This section sets all the controls to readonly
            mDocNo.Enabled = false;
            // Only the caption changes here. The RePrint field that bPrint_Click tests is set by
            // LoadPurchase and Clear.
            bPrint.Text = "Re-Print";
            mGlPost.Enabled = false;
            mSalesPer.Enabled = false;
            mPayMeth.Enabled = false;
            mVatInd.Enabled = false;
            mName.Enabled = false;
            mIdNo.Enabled = false;
            mAdd1.Enabled = false;
            mAdd2.Enabled = false;
            mAdd3.Enabled = false;
            mPcode.Enabled = false;
            mItemNo1.Enabled = false;
            mItemNo2.Enabled = false;
            mItemNo3.Enabled = false;
            mItemNo4.Enabled = false;
            mItemNo5.Enabled = false;
            mDesc1.Enabled = false;
            mDesc2.Enabled = false;
            mDesc3.Enabled = false;
            mDesc4.Enabled = false;
            mDesc5.Enabled = false;
            mSerNo1.Enabled = false;
            mSerNo2.Enabled = false;
            mSerNo3.Enabled = false;
            mSerNo4.Enabled = false;
            mSerNo5.Enabled = false;
            mQty1.Enabled = false;
            mQty2.Enabled = false;
            mQty3.Enabled = false;
            mQty4.Enabled = false;
            mQty5.Enabled = false;
            mPurPrice1.Enabled = false;
            mPurPrice2.Enabled = false;
            mPurPrice3.Enabled = false;
            mPurPrice4.Enabled = false;
            mPurPrice5.Enabled = false;
            mSellPrice1.Enabled = false;
            mSellPrice2.Enabled = false;
            mSellPrice3.Enabled = false;
            mSellPrice4.Enabled = false;
            mSellPrice5.Enabled = false;
            mCmp.Enabled = false;
            mRgn.Enabled = false;
            mBrn.Enabled = false;
            mDate.Enabled = false;
            mSubTot.Enabled = false;
            mVat.Enabled = false;
            mTot.Enabled = false;
            if (how == 1)                                                           //if from New Button show controls
            {
                mAccNo.Enabled = true;
                mDocNo.Enabled = true;
                bPrint.Text = "Print";
                mGlPost.Enabled = true;
                mSalesPer.Enabled = true;
                mPayMeth.Enabled = true;
                mVatInd.Enabled = true;
                mName.Enabled = true;
                mIdNo.Enabled = true;
                mAdd1.Enabled = true;
                mAdd2.Enabled = true;
                mAdd3.Enabled = true;
                mPcode.Enabled = true;
                // Under automatic stock codes the code boxes stay disabled even after New,
                // matching the constructor.
                if (Common.GLD.AutoStock == 0)
                {
                    mItemNo1.Enabled = true;
                    mItemNo2.Enabled = true;
                    mItemNo3.Enabled = true;
                    mItemNo4.Enabled = true;
                    mItemNo5.Enabled = true;
                }
                mDesc1.Enabled = true;
                mDesc2.Enabled = true;
                mDesc3.Enabled = true;
                mDesc4.Enabled = true;
                mDesc5.Enabled = true;
                mSerNo1.Enabled = true;
                mSerNo2.Enabled = true;
                mSerNo3.Enabled = true;
                mSerNo4.Enabled = true;
                mSerNo5.Enabled = true;
                mQty1.Enabled = true;
                mQty2.Enabled = true;
                mQty3.Enabled = true;
                mQty4.Enabled = true;
                mQty5.Enabled = true;
                mPurPrice1.Enabled = true;
                mPurPrice2.Enabled = true;
                mPurPrice3.Enabled = true;
                mPurPrice4.Enabled = true;
                mPurPrice5.Enabled = true;
                mSellPrice1.Enabled = true;
                mSellPrice2.Enabled = true;
                mSellPrice3.Enabled = true;
                mSellPrice4.Enabled = true;
                mSellPrice5.Enabled = true;
                // Company, region and branch become editable again only through New, so stock can
                // be received into another company, region or branch.
                mCmp.Enabled = true;                                                //Change here as receive stock can add cmp rgn brn
                mRgn.Enabled = true;
                mBrn.Enabled = true;
                // The total boxes are enabled again, but they stay read-only from the designer and
                // keep being written only by Calc.
                mDate.Enabled = true;
                mSubTot.Enabled = true;
                mVat.Enabled = true;
                mTot.Enabled = true;
            }
        }

        /// <summary>
        /// Selects the sales person list entry whose key equals SalesKey. It finds nothing if the
        /// list has not been drawn yet or the person belongs to another branch.
        /// </summary>
        private void SetSales()
        {
            // ListCount is 0 before the list's first draw, so the loop then selects nothing.
            short i;
            short count = mSalesPer.ListCount();
            for (i = 0; i < count; i++)
            {
                string stTmp = mSalesPer.get_ListText(i);
                string[] s = stTmp.Split(';');
                // Every entry built by mSales_FirstDraw has a key after ';', so the parse succeeds
                // for those entries.
                if (Convert.ToInt32(s[1]) == SalesKey)
                {
                    mSalesPer.ListIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Records an immediate full payment for a purchase and books it to the ledger and the cash
        /// book under posting type 1119. It always returns 0, whether or not the insert succeeded.
        /// </summary>
        private int InsertPayment(double amt, System.DateTime date, int key, int repkey, int paymethod, int ClientKey)
        {
            // curRec holds the key of the new purchasepayment row. It is a local, separate from
            // the form's CurRec.
            int curRec = 0;
            string sql = "";
            // This date text comes from MyTime for the given date. It is not the yyyyMMdd form
            // used for the purchase row.
            string cDate = MyTime.GetStringFullDateCurTime(date);
            // The paid amount is also stored as the cash given, and the paid-up flag is 1, so the
            // payment settles the purchase in full.
            sql = "INSERT INTO purchasepayment (PurchasePayment_PurKey,PurchasePayment_Date,PurchasePayment_ClientKey,PurchasePayment_Total,PurchasePayment_RepKey,PurchasePayment_Month,PurchasePayment_Year,PurchasePayment_ShortCode,PurchasePayment_PaidUpFlag,PurchasePayment_PayMethod,PurchasePayment_CashAmtGiven,PurchasePayment_CashGivenDate,PurchasePayment_CashGiven,PurchasePayment_CmpKey) VALUES (" + key.ToString() + ",'" + cDate + "'," + ClientKey.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + "," + repkey.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + ",'PM',1," + paymethod.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + ",'" + cDate + "',1," + CmpKey.ToString() + ")";
            curRec = DbApi.WriteToDBIns(sql, "purchasepayment");
            // A failed insert returns before any posting or status update, and its return value
            // matches the success path.
            if (curRec == 0)
                return 0;
            // The postings take their amounts from the form's total boxes, not from amt, so both
            // must match when this is called.
            GlCommon.CreditGlTransaction(1119, curRec, Common.PRG.GlobalDate, mDocNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 1, 4, 0, 13);
            // Mirrors the ledger posting with the cash book call under the same type 1119, so the
            // payment appears in both books.
            GlCommon.CreditCbTransaction(1119, curRec, Common.PRG.GlobalDate, mDocNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 4, 0, 13);
            // Status 1 marks the purchase as paid. This runs only when the payment row was
            // written.
            DbApi.WriteToDBUp("UPDATE purchases SET Purchases_Status=1 WHERE Purchases_UKey=" + key.ToString());
            return 0;
        }

        /// <summary>
        /// Releases the designer container when there is one. The form's child controls are
        /// disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and attaches the Leave, SelectedIndexChanged, FirstDraw
        /// and SelectEvent handlers the rest of the form relies on. It hides mCmp, its caption and
        /// the ID number box, and makes the three total boxes read-only. It also sets the pay
        /// method item order that gives index 4 its meaning. Each ActiveX control loads its
        /// OcxState from the form's resources between paired BeginInit and EndInit calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.Creditors.PurchaseAdmin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bSource = new System.Windows.Forms.Button();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.bView = new System.Windows.Forms.Button();
            this.bTakePic = new System.Windows.Forms.Button();
            this.mPcode = new System.Windows.Forms.TextBox();
            this.mAdd3 = new System.Windows.Forms.TextBox();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mIdNo = new System.Windows.Forms.TextBox();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mPayMeth = new System.Windows.Forms.ComboBox();
            this.mTot = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label21 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mItemNo1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mDesc1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mSerNo1 = new System.Windows.Forms.TextBox();
            this.lSerNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mItemNo2 = new System.Windows.Forms.TextBox();
            this.mDesc2 = new System.Windows.Forms.TextBox();
            this.mSerNo2 = new System.Windows.Forms.TextBox();
            this.mItemNo3 = new System.Windows.Forms.TextBox();
            this.mDesc3 = new System.Windows.Forms.TextBox();
            this.mSerNo3 = new System.Windows.Forms.TextBox();
            this.mItemNo4 = new System.Windows.Forms.TextBox();
            this.mDesc4 = new System.Windows.Forms.TextBox();
            this.mSerNo4 = new System.Windows.Forms.TextBox();
            this.mItemNo5 = new System.Windows.Forms.TextBox();
            this.mDesc5 = new System.Windows.Forms.TextBox();
            this.mSerNo5 = new System.Windows.Forms.TextBox();
            this.bPic1 = new AxCTBUTTONLib.AxctButton();
            this.bPic2 = new AxCTBUTTONLib.AxctButton();
            this.bPic3 = new AxCTBUTTONLib.AxctButton();
            this.bPic4 = new AxCTBUTTONLib.AxctButton();
            this.bPic5 = new AxCTBUTTONLib.AxctButton();
            this.mQty1 = new AxCTNEDITLib.AxctNEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mPurPrice1 = new AxCTNEDITLib.AxctNEdit();
            this.mPurPrice2 = new AxCTNEDITLib.AxctNEdit();
            this.mPurPrice3 = new AxCTNEDITLib.AxctNEdit();
            this.mPurPrice4 = new AxCTNEDITLib.AxctNEdit();
            this.mPurPrice5 = new AxCTNEDITLib.AxctNEdit();
            this.mQty5 = new AxCTNEDITLib.AxctNEdit();
            this.mQty4 = new AxCTNEDITLib.AxctNEdit();
            this.mQty3 = new AxCTNEDITLib.AxctNEdit();
            this.mQty2 = new AxCTNEDITLib.AxctNEdit();
            this.mSellPrice1 = new AxCTNEDITLib.AxctNEdit();
            this.mSellPrice2 = new AxCTNEDITLib.AxctNEdit();
            this.mSellPrice3 = new AxCTNEDITLib.AxctNEdit();
            this.mSellPrice4 = new AxCTNEDITLib.AxctNEdit();
            this.mSellPrice5 = new AxCTNEDITLib.AxctNEdit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.bSource);
            this.groupBox1.Controls.Add(this.mAdd1);
            this.groupBox1.Controls.Add(this.bView);
            this.groupBox1.Controls.Add(this.bTakePic);
            this.groupBox1.Controls.Add(this.mPcode);
            this.groupBox1.Controls.Add(this.mAdd3);
            this.groupBox1.Controls.Add(this.mAdd2);
            this.groupBox1.Controls.Add(this.mName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.mIdNo);
            this.groupBox1.Controls.Add(this.mAccNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(417, 184);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Supplier";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Address";
            // 
            // bSource
            // 
            this.bSource.Location = new System.Drawing.Point(174, 145);
            this.bSource.Name = "bSource";
            this.bSource.Size = new System.Drawing.Size(61, 23);
            this.bSource.TabIndex = 12;
            this.bSource.Text = "Source";
            this.bSource.UseVisualStyleBackColor = true;
            this.bSource.Click += new System.EventHandler(this.bSource_Click);
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new System.Drawing.Point(80, 70);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new System.Drawing.Size(313, 20);
            this.mAdd1.TabIndex = 11;
            // 
            // bView
            // 
            this.bView.Location = new System.Drawing.Point(240, 145);
            this.bView.Name = "bView";
            this.bView.Size = new System.Drawing.Size(61, 23);
            this.bView.TabIndex = 10;
            this.bView.Text = "View";
            this.bView.UseVisualStyleBackColor = true;
            this.bView.Click += new System.EventHandler(this.bView_Click);
            // 
            // bTakePic
            // 
            this.bTakePic.Location = new System.Drawing.Point(306, 145);
            this.bTakePic.Name = "bTakePic";
            this.bTakePic.Size = new System.Drawing.Size(87, 23);
            this.bTakePic.TabIndex = 9;
            this.bTakePic.Text = "Take Picture";
            this.bTakePic.UseVisualStyleBackColor = true;
            this.bTakePic.Click += new System.EventHandler(this.bPicture_Click);
            // 
            // mPcode
            // 
            this.mPcode.Location = new System.Drawing.Point(80, 148);
            this.mPcode.Name = "mPcode";
            this.mPcode.Size = new System.Drawing.Size(75, 20);
            this.mPcode.TabIndex = 8;
            // 
            // mAdd3
            // 
            this.mAdd3.Location = new System.Drawing.Point(80, 122);
            this.mAdd3.Name = "mAdd3";
            this.mAdd3.Size = new System.Drawing.Size(313, 20);
            this.mAdd3.TabIndex = 7;
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new System.Drawing.Point(80, 96);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new System.Drawing.Size(313, 20);
            this.mAdd2.TabIndex = 6;
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(80, 44);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(313, 20);
            this.mName.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(199, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "ID Number";
            this.label2.Visible = false;
            // 
            // mIdNo
            // 
            this.mIdNo.Location = new System.Drawing.Point(263, 18);
            this.mIdNo.Name = "mIdNo";
            this.mIdNo.Size = new System.Drawing.Size(130, 20);
            this.mIdNo.TabIndex = 2;
            this.mIdNo.Visible = false;
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(80, 18);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 1;
            this.mAccNo.Leave += new System.EventHandler(this.mAccNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Account No.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(500, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Docket No.";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(580, 53);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(200, 20);
            this.mDocNo.TabIndex = 14;
            this.mDocNo.Leave += new System.EventHandler(this.mDocNo_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(532, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "Date";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(493, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Sales Person";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(463, 156);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Method of Payment";
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(580, 83);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 19;
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(580, 116);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(200, 23);
            this.mSalesPer.TabIndex = 20;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSales_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSales_FirstDraw);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(714, 483);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(52, 21);
            this.mCmp.TabIndex = 75;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(679, 487);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 74;
            this.label14.Text = "Cmp";
            this.label14.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(708, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 73;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(648, 18);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 72;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(580, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 71;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(500, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 70;
            this.mRgnTxt.Text = "Region";
            // 
            // mPayMeth
            // 
            this.mPayMeth.FormattingEnabled = true;
            this.mPayMeth.Items.AddRange(new object[] {
            "Cash",
            "Credit / Debit Card",
            "Cheque",
            "EFT",
            "Account"});
            this.mPayMeth.Location = new System.Drawing.Point(580, 151);
            this.mPayMeth.Name = "mPayMeth";
            this.mPayMeth.Size = new System.Drawing.Size(200, 21);
            this.mPayMeth.TabIndex = 76;
            this.mPayMeth.Text = "Cash";
            this.mPayMeth.SelectedIndexChanged += new System.EventHandler(this.mPayMeth_SelectedIndexChanged);
            // 
            // mTot
            // 
            this.mTot.Location = new System.Drawing.Point(565, 443);
            this.mTot.Name = "mTot";
            this.mTot.ReadOnly = true;
            this.mTot.Size = new System.Drawing.Size(86, 20);
            this.mTot.TabIndex = 84;
            this.mTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(565, 418);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(86, 20);
            this.mVat.TabIndex = 83;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(565, 393);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(86, 20);
            this.mSubTot.TabIndex = 82;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(526, 446);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 81;
            this.label17.Text = "Total";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(534, 421);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 13);
            this.label18.TabIndex = 80;
            this.label18.Text = "Vat";
            // 
            // mVatInd
            // 
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(469, 418);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(49, 21);
            this.mVatInd.TabIndex = 79;
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(410, 423);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 78;
            this.label19.Text = "Vat Index";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(504, 396);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 77;
            this.label20.Text = "Sub Total";
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(93, 482);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 85;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(24, 487);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 13);
            this.label21.TabIndex = 86;
            this.label21.Text = "GL Posting";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(444, 482);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 87;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(363, 482);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 88;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(282, 482);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 89;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new System.Drawing.Point(10, 39);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.Size = new System.Drawing.Size(100, 20);
            this.mItemNo1.TabIndex = 0;
            this.mItemNo1.UseWaitCursor = true;
            this.mItemNo1.Leave += new System.EventHandler(this.mItemNo1_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Item no.";
            this.label5.UseWaitCursor = true;
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new System.Drawing.Point(115, 39);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.Size = new System.Drawing.Size(218, 20);
            this.mDesc1.TabIndex = 15;
            this.mDesc1.UseWaitCursor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Name";
            this.label6.UseWaitCursor = true;
            // 
            // mSerNo1
            // 
            this.mSerNo1.Location = new System.Drawing.Point(338, 39);
            this.mSerNo1.Name = "mSerNo1";
            this.mSerNo1.Size = new System.Drawing.Size(158, 20);
            this.mSerNo1.TabIndex = 17;
            this.mSerNo1.UseWaitCursor = true;
            // 
            // lSerNo
            // 
            this.lSerNo.AutoSize = true;
            this.lSerNo.Location = new System.Drawing.Point(338, 19);
            this.lSerNo.Name = "lSerNo";
            this.lSerNo.Size = new System.Drawing.Size(60, 13);
            this.lSerNo.TabIndex = 18;
            this.lSerNo.Text = "Description";
            this.lSerNo.UseWaitCursor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(501, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Qty";
            this.label7.UseWaitCursor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(555, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Purchase Price";
            this.label8.UseWaitCursor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(646, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Selling Price";
            this.label9.UseWaitCursor = true;
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new System.Drawing.Point(9, 68);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.Size = new System.Drawing.Size(100, 20);
            this.mItemNo2.TabIndex = 25;
            this.mItemNo2.UseWaitCursor = true;
            this.mItemNo2.Leave += new System.EventHandler(this.mItemNo2_Leave);
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(114, 68);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.Size = new System.Drawing.Size(218, 20);
            this.mDesc2.TabIndex = 26;
            this.mDesc2.UseWaitCursor = true;
            // 
            // mSerNo2
            // 
            this.mSerNo2.Location = new System.Drawing.Point(337, 69);
            this.mSerNo2.Name = "mSerNo2";
            this.mSerNo2.Size = new System.Drawing.Size(158, 20);
            this.mSerNo2.TabIndex = 27;
            this.mSerNo2.UseWaitCursor = true;
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new System.Drawing.Point(9, 97);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.Size = new System.Drawing.Size(100, 20);
            this.mItemNo3.TabIndex = 31;
            this.mItemNo3.UseWaitCursor = true;
            this.mItemNo3.Leave += new System.EventHandler(this.mItemNo3_Leave);
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(114, 97);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.Size = new System.Drawing.Size(218, 20);
            this.mDesc3.TabIndex = 32;
            this.mDesc3.UseWaitCursor = true;
            // 
            // mSerNo3
            // 
            this.mSerNo3.Location = new System.Drawing.Point(337, 97);
            this.mSerNo3.Name = "mSerNo3";
            this.mSerNo3.Size = new System.Drawing.Size(158, 20);
            this.mSerNo3.TabIndex = 33;
            this.mSerNo3.UseWaitCursor = true;
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new System.Drawing.Point(9, 126);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.Size = new System.Drawing.Size(100, 20);
            this.mItemNo4.TabIndex = 37;
            this.mItemNo4.UseWaitCursor = true;
            this.mItemNo4.Leave += new System.EventHandler(this.mItemNo4_Leave);
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(114, 126);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.Size = new System.Drawing.Size(218, 20);
            this.mDesc4.TabIndex = 38;
            this.mDesc4.UseWaitCursor = true;
            // 
            // mSerNo4
            // 
            this.mSerNo4.Location = new System.Drawing.Point(337, 126);
            this.mSerNo4.Name = "mSerNo4";
            this.mSerNo4.Size = new System.Drawing.Size(158, 20);
            this.mSerNo4.TabIndex = 39;
            this.mSerNo4.UseWaitCursor = true;
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new System.Drawing.Point(8, 158);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.Size = new System.Drawing.Size(100, 20);
            this.mItemNo5.TabIndex = 43;
            this.mItemNo5.UseWaitCursor = true;
            this.mItemNo5.Leave += new System.EventHandler(this.mItemNo5_Leave);
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(113, 158);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.Size = new System.Drawing.Size(218, 20);
            this.mDesc5.TabIndex = 44;
            this.mDesc5.UseWaitCursor = true;
            // 
            // mSerNo5
            // 
            this.mSerNo5.Location = new System.Drawing.Point(336, 158);
            this.mSerNo5.Name = "mSerNo5";
            this.mSerNo5.Size = new System.Drawing.Size(158, 20);
            this.mSerNo5.TabIndex = 45;
            this.mSerNo5.UseWaitCursor = true;
            // 
            // bPic1
            // 
            this.bPic1.Location = new System.Drawing.Point(736, 35);
            this.bPic1.Name = "bPic1";
            this.bPic1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPic1.OcxState")));
            this.bPic1.Size = new System.Drawing.Size(32, 29);
            this.bPic1.TabIndex = 2;
            this.bPic1.UseWaitCursor = true;
            this.bPic1.MouseOn += new System.EventHandler(this.bPic1_MouseOn);
            // 
            // bPic2
            // 
            this.bPic2.Location = new System.Drawing.Point(736, 64);
            this.bPic2.Name = "bPic2";
            this.bPic2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPic2.OcxState")));
            this.bPic2.Size = new System.Drawing.Size(32, 29);
            this.bPic2.TabIndex = 49;
            this.bPic2.UseWaitCursor = true;
            this.bPic2.MouseOn += new System.EventHandler(this.bPic2_MouseOn);
            // 
            // bPic3
            // 
            this.bPic3.Location = new System.Drawing.Point(736, 93);
            this.bPic3.Name = "bPic3";
            this.bPic3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPic3.OcxState")));
            this.bPic3.Size = new System.Drawing.Size(32, 29);
            this.bPic3.TabIndex = 50;
            this.bPic3.UseWaitCursor = true;
            this.bPic3.MouseOn += new System.EventHandler(this.bPic3_MouseOn);
            // 
            // bPic4
            // 
            this.bPic4.Location = new System.Drawing.Point(736, 122);
            this.bPic4.Name = "bPic4";
            this.bPic4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPic4.OcxState")));
            this.bPic4.Size = new System.Drawing.Size(32, 33);
            this.bPic4.TabIndex = 3;
            this.bPic4.UseWaitCursor = true;
            this.bPic4.MouseOn += new System.EventHandler(this.bPic4_MouseOn);
            // 
            // bPic5
            // 
            this.bPic5.Location = new System.Drawing.Point(736, 155);
            this.bPic5.Name = "bPic5";
            this.bPic5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPic5.OcxState")));
            this.bPic5.Size = new System.Drawing.Size(32, 26);
            this.bPic5.TabIndex = 3;
            this.bPic5.UseWaitCursor = true;
            this.bPic5.MouseOn += new System.EventHandler(this.bPic5_MouseOn);
            // 
            // mQty1
            // 
            this.mQty1.Location = new System.Drawing.Point(501, 39);
            this.mQty1.Name = "mQty1";
            this.mQty1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mQty1.OcxState")));
            this.mQty1.Size = new System.Drawing.Size(49, 20);
            this.mQty1.TabIndex = 91;
            this.mQty1.UseWaitCursor = true;
            this.mQty1.Leave += new System.EventHandler(this.mQty1_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mSellPrice5);
            this.groupBox2.Controls.Add(this.mSellPrice4);
            this.groupBox2.Controls.Add(this.mSellPrice3);
            this.groupBox2.Controls.Add(this.mSellPrice2);
            this.groupBox2.Controls.Add(this.mSellPrice1);
            this.groupBox2.Controls.Add(this.mPurPrice5);
            this.groupBox2.Controls.Add(this.mPurPrice4);
            this.groupBox2.Controls.Add(this.mPurPrice3);
            this.groupBox2.Controls.Add(this.mPurPrice2);
            this.groupBox2.Controls.Add(this.mPurPrice1);
            this.groupBox2.Controls.Add(this.mQty5);
            this.groupBox2.Controls.Add(this.mQty4);
            this.groupBox2.Controls.Add(this.mQty3);
            this.groupBox2.Controls.Add(this.mQty2);
            this.groupBox2.Controls.Add(this.mQty1);
            this.groupBox2.Controls.Add(this.bPic5);
            this.groupBox2.Controls.Add(this.bPic4);
            this.groupBox2.Controls.Add(this.bPic3);
            this.groupBox2.Controls.Add(this.bPic2);
            this.groupBox2.Controls.Add(this.bPic1);
            this.groupBox2.Controls.Add(this.mSerNo5);
            this.groupBox2.Controls.Add(this.mDesc5);
            this.groupBox2.Controls.Add(this.mItemNo5);
            this.groupBox2.Controls.Add(this.mSerNo4);
            this.groupBox2.Controls.Add(this.mDesc4);
            this.groupBox2.Controls.Add(this.mItemNo4);
            this.groupBox2.Controls.Add(this.mSerNo3);
            this.groupBox2.Controls.Add(this.mDesc3);
            this.groupBox2.Controls.Add(this.mItemNo3);
            this.groupBox2.Controls.Add(this.mSerNo2);
            this.groupBox2.Controls.Add(this.mDesc2);
            this.groupBox2.Controls.Add(this.mItemNo2);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lSerNo);
            this.groupBox2.Controls.Add(this.mSerNo1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.mDesc1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.mItemNo1);
            this.groupBox2.Location = new System.Drawing.Point(12, 192);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(777, 194);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.UseWaitCursor = true;
            // 
            // mPurPrice1
            // 
            this.mPurPrice1.Location = new System.Drawing.Point(555, 39);
            this.mPurPrice1.Name = "mPurPrice1";
            this.mPurPrice1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPurPrice1.OcxState")));
            this.mPurPrice1.Size = new System.Drawing.Size(86, 20);
            this.mPurPrice1.TabIndex = 96;
            this.mPurPrice1.UseWaitCursor = true;
            this.mPurPrice1.Leave += new System.EventHandler(this.mPurPrice1_Leave);
            // 
            // mPurPrice2
            // 
            this.mPurPrice2.Location = new System.Drawing.Point(555, 69);
            this.mPurPrice2.Name = "mPurPrice2";
            this.mPurPrice2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPurPrice2.OcxState")));
            this.mPurPrice2.Size = new System.Drawing.Size(86, 20);
            this.mPurPrice2.TabIndex = 97;
            this.mPurPrice2.UseWaitCursor = true;
            this.mPurPrice2.Leave += new System.EventHandler(this.mPurPrice2_Leave);
            // 
            // mPurPrice3
            // 
            this.mPurPrice3.Location = new System.Drawing.Point(555, 97);
            this.mPurPrice3.Name = "mPurPrice3";
            this.mPurPrice3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPurPrice3.OcxState")));
            this.mPurPrice3.Size = new System.Drawing.Size(86, 20);
            this.mPurPrice3.TabIndex = 98;
            this.mPurPrice3.UseWaitCursor = true;
            this.mPurPrice3.Leave += new System.EventHandler(this.mPurPrice3_Leave);
            // 
            // mPurPrice4
            // 
            this.mPurPrice4.Location = new System.Drawing.Point(555, 126);
            this.mPurPrice4.Name = "mPurPrice4";
            this.mPurPrice4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPurPrice4.OcxState")));
            this.mPurPrice4.Size = new System.Drawing.Size(86, 20);
            this.mPurPrice4.TabIndex = 99;
            this.mPurPrice4.UseWaitCursor = true;
            this.mPurPrice4.Leave += new System.EventHandler(this.mPurPrice4_Leave);
            // 
            // mPurPrice5
            // 
            this.mPurPrice5.Location = new System.Drawing.Point(555, 158);
            this.mPurPrice5.Name = "mPurPrice5";
            this.mPurPrice5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPurPrice5.OcxState")));
            this.mPurPrice5.Size = new System.Drawing.Size(86, 20);
            this.mPurPrice5.TabIndex = 100;
            this.mPurPrice5.UseWaitCursor = true;
            this.mPurPrice5.Leave += new System.EventHandler(this.mPurPrice5_Leave);
            // 
            // mQty5
            // 
            this.mQty5.Location = new System.Drawing.Point(501, 158);
            this.mQty5.Name = "mQty5";
            this.mQty5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mQty5.OcxState")));
            this.mQty5.Size = new System.Drawing.Size(49, 20);
            this.mQty5.TabIndex = 95;
            this.mQty5.UseWaitCursor = true;
            this.mQty5.Leave += new System.EventHandler(this.mQty5_Leave);
            // 
            // mQty4
            // 
            this.mQty4.Location = new System.Drawing.Point(501, 126);
            this.mQty4.Name = "mQty4";
            this.mQty4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mQty4.OcxState")));
            this.mQty4.Size = new System.Drawing.Size(49, 20);
            this.mQty4.TabIndex = 94;
            this.mQty4.UseWaitCursor = true;
            this.mQty4.Leave += new System.EventHandler(this.mQty4_Leave);
            // 
            // mQty3
            // 
            this.mQty3.Location = new System.Drawing.Point(501, 97);
            this.mQty3.Name = "mQty3";
            this.mQty3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mQty3.OcxState")));
            this.mQty3.Size = new System.Drawing.Size(49, 20);
            this.mQty3.TabIndex = 93;
            this.mQty3.UseWaitCursor = true;
            this.mQty3.Leave += new System.EventHandler(this.mQty3_Leave);
            // 
            // mQty2
            // 
            this.mQty2.Location = new System.Drawing.Point(501, 69);
            this.mQty2.Name = "mQty2";
            this.mQty2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mQty2.OcxState")));
            this.mQty2.Size = new System.Drawing.Size(49, 20);
            this.mQty2.TabIndex = 92;
            this.mQty2.UseWaitCursor = true;
            this.mQty2.Leave += new System.EventHandler(this.mQty2_Leave);
            // 
            // mSellPrice1
            // 
            this.mSellPrice1.Location = new System.Drawing.Point(645, 39);
            this.mSellPrice1.Name = "mSellPrice1";
            this.mSellPrice1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSellPrice1.OcxState")));
            this.mSellPrice1.Size = new System.Drawing.Size(86, 20);
            this.mSellPrice1.TabIndex = 101;
            this.mSellPrice1.UseWaitCursor = true;
            // 
            // mSellPrice2
            // 
            this.mSellPrice2.Location = new System.Drawing.Point(645, 69);
            this.mSellPrice2.Name = "mSellPrice2";
            this.mSellPrice2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSellPrice2.OcxState")));
            this.mSellPrice2.Size = new System.Drawing.Size(86, 20);
            this.mSellPrice2.TabIndex = 102;
            this.mSellPrice2.UseWaitCursor = true;
            // 
            // mSellPrice3
            // 
            this.mSellPrice3.Location = new System.Drawing.Point(645, 97);
            this.mSellPrice3.Name = "mSellPrice3";
            this.mSellPrice3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSellPrice3.OcxState")));
            this.mSellPrice3.Size = new System.Drawing.Size(86, 20);
            this.mSellPrice3.TabIndex = 103;
            this.mSellPrice3.UseWaitCursor = true;
            // 
            // mSellPrice4
            // 
            this.mSellPrice4.Location = new System.Drawing.Point(645, 126);
            this.mSellPrice4.Name = "mSellPrice4";
            this.mSellPrice4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSellPrice4.OcxState")));
            this.mSellPrice4.Size = new System.Drawing.Size(86, 20);
            this.mSellPrice4.TabIndex = 104;
            this.mSellPrice4.UseWaitCursor = true;
            // 
            // mSellPrice5
            // 
            this.mSellPrice5.Location = new System.Drawing.Point(645, 158);
            this.mSellPrice5.Name = "mSellPrice5";
            this.mSellPrice5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSellPrice5.OcxState")));
            this.mSellPrice5.Size = new System.Drawing.Size(86, 20);
            this.mSellPrice5.TabIndex = 105;
            this.mSellPrice5.UseWaitCursor = true;
            // 
            // PurchaseAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(801, 514);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.mTot);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.mSubTot);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mVatInd);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.mPayMeth);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PurchaseAdmin";
            this.Text = "Purchase Administration";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurPrice5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mQty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSellPrice5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
