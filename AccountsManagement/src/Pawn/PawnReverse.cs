/*
 * A Windows form that reverses one pawn transaction: an extension, redeem, renewal or pledge,
 * chosen by the constructor argument kept in What. Picking a client, through the client combo or
 * the Client button's picker, runs SelectItem. SelectItem opens the matching docket picker, loads
 * that record through PawnCommon, and copies its amounts into the text boxes and its pawn number
 * into PawnDoc. bReverse_Click then inserts a pawnreverse row, posts ledger and cash book entries
 * against that row's key with the post type chosen in mGlPost, and updates statuses in the pawn
 * tables. LoadFlg stays 1 while the constructor binds the company, region and branch combos, so
 * their handlers only record keys and open no pickers during setup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Holds the current selection in private fields: What for the mode, ClientKey, CmpKey, RgnKey
    /// and BrnKey for the filters, PostType for the posting type, and PawnDoc for the loaded
    /// docket. The event handlers fill these fields, and bReverse_Click reads them when it writes.
    /// </summary>
    public class PawnReverse : System.Windows.Forms.Form
    {
        /// <summary>
        /// The designer hides this combo, but its change handler still sets CmpKey. LoadClients
        /// filters the client list by CmpKey, and the loaders and postings use it too.
        /// </summary>
        private System.Windows.Forms.ComboBox mCmp;
    /// <summary>
    /// Set by the client combo or the picker. A value of 0 comes from the blank first row of the
    /// client list.
    /// </summary>
    private int ClientKey;
    /// <summary>
    /// The posting type key handed to both posting calls. mGlPost_FirstDraw sets its default, and
    /// mGlPost_SelectEvent replaces it with the user's choice.
    /// </summary>
    private int PostType;
    /// <summary>
    /// The reversal mode: 1 is redeem, 2 is renewal, 3 is pledge, and 0 keeps the default title.
    /// The pledge branches of bReverse_Click and SelectItem also handle any other value.
    /// </summary>
    private int What;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.ComboBox mBrn;
    private System.Windows.Forms.Label mBrnTxt;
    private System.Windows.Forms.ComboBox mRgn;
    private System.Windows.Forms.Label mRgnTxt;
    private AxCTCOMBOLib.AxctCombo mCList;
    private System.Windows.Forms.Button bClient;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.DateTimePicker mDate;
    private System.Windows.Forms.TextBox mAmt1;
    private System.Windows.Forms.TextBox mNo;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.DateTimePicker mItemDate;
    private System.Windows.Forms.Button bReverse;
    private System.Windows.Forms.Button bClose;
    private System.Windows.Forms.TextBox mInt;
    private System.Windows.Forms.TextBox mSur;
    private System.Windows.Forms.TextBox mIni;
    private int CmpKey;
    private int RgnKey;
    private int BrnKey;
    private AxCTCOMBOLib.AxctCombo mGlPost;
    /// <summary>
    /// While this is 1, the combo handlers store their key and return early. This keeps the data
    /// binding in the constructor from opening docket pickers.
    /// </summary>
    private int LoadFlg;
    /// <summary>
    /// The pawn document number of the loaded record. It goes into every posting, and the extension
    /// and pledge branches use it to find the pawngoods row.
    /// </summary>
    private string PawnDoc;
    private System.Windows.Forms.Label label24;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The PrgUsage and isBranch settings decide which location combos the user sees. Usage 0
        /// hides region and branch. Usage 1 hides branch, and in branch mode it also locks region.
        /// Usage 2 hides region, and in branch mode it also locks branch.
        /// </summary>
        public PawnReverse(int what)
        {
            InitializeComponent();
            SyteNix.SetTextCol(this.mCList);
            // Binding a DataSource and setting SelectedIndex below both raise
            // SelectedIndexChanged. With the flag set, those events only update CmpKey, RgnKey and
            // BrnKey.
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;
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
            // FindString returns the first item whose display text starts with the current prefix.
            // If nothing matches it returns -1, which leaves the combo without a selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // Only the branch combo falls back to its first entry when the stored prefix is
                // missing. The region combo is left at whatever FindString returned.
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            LoadFlg = 0;
            // What is set after the combos are bound, so their handlers never see the mode during
            // setup.
            What = what;
            Text = "Externtion Reverse";
            if (What == 1)
                Text = "Redeem Reverse";
            if (What == 2)
                Text = "Renewal Reverse";
            if (What == 3)
                Text = "Pledge Reverse";
        }
        /// <summary>
        /// Escapes text before it is placed inside a single-quoted SQL literal. A null value
        /// becomes an empty literal, so the query text stays well formed.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// Clears the loaded docket first, so the empty-amount check in bReverse_Click blocks a
        /// reversal until a new record loads.
        /// </summary>
        private void bClient_Click(System.Object sender, System.EventArgs e)
        {
            // This local shadows the What field. It only sets the mode passed to the client
            // picker, and the form's reversal mode stays as it was.
            int What = 3;
            mAmt1.Text = "";
            mNo.Text = "";
            mDate.Value = Common.PRG.GlobalDate;
            Client.SelClient pfe = new AccountsManagement.Client.SelClient(What, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            DispResolution.OpenFormCenter(pfe);
            // ClientKey is read from the picker after OpenFormCenter returns. A key of 0 or less
            // leaves the form blank and opens no docket picker.
            ClientKey = pfe.ClientKey;
            if (ClientKey > 0)
                SelectItem();
        }
        /// <summary>
        /// Each list row is "text;text;key", so the key is always the third field. For example,
        /// choosing "A12;Smith;57" sets ClientKey to 57.
        /// </summary>
        private void mCList_SelectEvent(System.Object sender, System.EventArgs e)
        {
            short RIndx;
            RIndx = mCList.ListIndex;
            string[] paras = mCList.get_ListText(RIndx).Split(';');
            ClientKey = Convert.ToInt32(paras[2]);
            // ClientKey is stored before this early return, so a selection made during setup is
            // still recorded.
            if (LoadFlg == 1)
                return;
            mAmt1.Text = "";
            mNo.Text = "";
            mDate.Value = Common.PRG.GlobalDate;
            if (ClientKey > 0)
                SelectItem();
        }
        /// <summary>
        /// Fills the posting list with the journal post types whose TransType matches the mode (20,
        /// 21 or 18) and whose PostType is 0. Each row is "description;key".
        /// </summary>
        private void mGlPost_FirstDraw(object sender, System.EventArgs e)
        {
            string str;
            short x = 0, y = 0, TType;
            TType = 21;
            if (What == 1) TType = 20;
            if (What == 2) TType = 21;
            if (What == 3) TType = 18;
            foreach (JourPostTypes pty in GlCommon.GTY)
            {
                if (pty.TransType == TType && pty.PostType == 0)
                {
                    str = pty.Description + ";" + pty.Key.ToString();
                    mGlPost.AddItem(str);
                    if (pty.Status == 1)
                    {
                        // The default row is the last matching type with Status 1. If no type has
                        // Status 1, index 0 is shown and PostType keeps its earlier value unless a
                        // select event changes it.
                        y = x;
                        PostType = pty.Key;
                    }
                    x++;
                }
            }
            mGlPost.ListIndex = y;
        }
        private void mGlPost_SelectEvent(object sender, System.EventArgs e)
        {
            short RIndx;
            string[] paras;
            RIndx = mGlPost.ListIndex;
            paras = mGlPost.get_ListText(RIndx).Split(';');
            // The key is the second field of the row, so choosing "Cash;7" sets PostType to 7.
            PostType = Convert.ToInt32(paras[1]);
        }
        /// <summary>
        /// Rebuilds the client list from Common.CLN. It keeps only clients of type 3 that belong to
        /// CmpKey and have status 0 or 1.
        /// </summary>
        private void LoadClients()
        {
            mCList.Text = "Clients";
            mCList.ClearList();
            // The blank first row carries key 0. Choosing it clears ClientKey, so
            // mCList_SelectEvent skips SelectItem.
            String str = "  ;  ;0";
            mCList.AddItem(str);
            foreach (Clients X in Common.CLN)
            {
                if (X.Type == 3 && X.CmpKey == CmpKey)
                {
                    if (X.Status == 0 || X.Status == 1)
                    {
                        // CListFormat sets the order of the two visible fields, and the key always
                        // comes third. Any other format value leaves only the blank row in the
                        // list.
                        if (Common.GLD.CListFormat == 0)
                        {
                            str = X.AccountNo + ";" + X.Name + ";" + X.Key.ToString();
                            mCList.AddItem(str);
                        }
                        else if (Common.GLD.CListFormat == 1)
                        {
                            str = X.Name + ";" + X.AccountNo + ";" + X.Key.ToString();
                            mCList.AddItem(str);
                        }
                        else if (Common.GLD.CListFormat == 2)
                        {
                            str = X.Name + ";" + X.IDNumber + ";" + X.Key.ToString();
                            mCList.AddItem(str);
                        }
                        else if (Common.GLD.CListFormat == 3)
                        {
                            str = X.IDNumber + ";" + X.Name + ";" + X.Key.ToString();
                            mCList.AddItem(str);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets column widths to match the field order used by LoadClients. The narrow 10-wide
        /// third column holds the key. The list is filled here on first draw, using the CmpKey
        /// already set by the constructor.
        /// </summary>
        private void mCList_FirstDraw(object sender, System.EventArgs e)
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
        /// Selects the list row whose key equals ClientKey, so the combo shows the client chosen
        /// through the picker. If no row matches, the current selection stays.
        /// </summary>
        private void SetClient()
        {
            short TotalCnt, x;
            string[] paras;
            TotalCnt = mCList.ListCount();
            for (x = 0; x < TotalCnt; x++)
            {
                paras = mCList.get_ListText(x).Split(';');
                if (Convert.ToInt32(paras[2]) == ClientKey)
                {
                    mCList.ListIndex = x;
                    return;
                }
            }
        }
        /// <summary>
        /// A company change reruns the docket picker for the current client. It then rebuilds the
        /// client list, because LoadClients filters by CmpKey.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string s = comboBox.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(s);
                if (LoadFlg == 1)
                    return;
                SelectItem();
                LoadClients();
            }
        }
        /// <summary>
        /// The region and branch handlers read the key only when SelectedValue is not null. They
        /// still rerun SelectItem and LoadClients after setup, and the pledge loader in SelectItem
        /// uses RgnKey and BrnKey.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string s = comboBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1)
                return;
            SelectItem();
            LoadClients();
        }
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string s = comboBox.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1)
                return;
            SelectItem();
            LoadClients();
        }
        private void bClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// mAmt1 is filled only when SelectItem loads a record. An empty amount therefore means no
        /// docket is loaded.
        /// </summary>
        private void bReverse_Click(System.Object sender, System.EventArgs e)
        {
            if (mAmt1.Text == "")
            {
                Common.mMessageBox("Please select a docket to reverse.", "", 0);
                return;
            }
            string ttime;
            // The reversal row is stamped with the date from mDate. The ledger postings below use
            // Common.PRG.GlobalDate.
            ttime = MyTime.GetStringFullDateCurTime(mDate.Value);
            int revKey;
            // The header row is inserted first. Its key, revKey, is the reference passed to every
            // posting, so a result of 0 stops the reversal before anything is posted.
            revKey = DbApi.WriteToDBIns("INSERT INTO  pawnreverse " +
                                       " ( PawnReverse_DocNo," +
                                       "   PawnReverse_Date," +
                                       "   PawnReverse_Type," +
                                       "   PawnReverse_CmpKey," +
                                       "   PawnReverse_RgnKey," +
                                       "   PawnReverse_BrnKey," +
                                       "   PawnReverse_StaffKey) VALUES " +
                                       "('" + SqlText(mNo.Text) + "'," +
                                       "'" + ttime + "'," +
                                       What.ToString()  + "," +
                                       CmpKey.ToString() + "," +
                                       RgnKey.ToString() + "," +
                                       BrnKey.ToString() + "," +
                                       Common.PRG.CurUserKey.ToString() + ")", "pawnreverse");
            if (revKey == 0)
                return;
            // Each branch below returns when an update gives -1. In that case no success message
            // appears and the form stays open, while rows already written by this method are kept.
            if (What == 1)
            {
                // Status 4 marks the redeem record as reversed.
                if (DbApi.WriteToDBUp("UPDATE pawnredeem SET PawnRedeem_Status=4 " +
                                       " WHERE PawnRedeem_UKey = " + PawnCommon.PPR.PawnRedeem_Key.ToString()) == -1)
                    return;
                double TaxAmt, NetAmt;
                // The service charge includes VAT. With a charge of 115 and a VatRate1 of 15,
                // NetAmt is 115 / 1.15 = 100 and TaxAmt is 15.
                double SerCharge = Convert.ToDouble(Convert.ToDouble(mSur.Text));
                NetAmt = SerCharge / (1 + (GlCommon.GLP.VatRate1 / 100));
                TaxAmt = SerCharge - NetAmt;

                // The cash portion is the amount paid minus the service charge, fee and interest.
                // For example, 1000 - (115 + 20 + 50) = 815.
                double CashAmt = Convert.ToDouble(mAmt1.Text) - (SerCharge + Convert.ToDouble(mIni.Text) + Convert.ToDouble(mInt.Text));
                // Both calls get the same values: total paid, cash part, tax, net service charge,
                // fee and interest. Only the ledger call has the extra 0 before the 4.
                GlCommon.CreditGlTransaction(PostType, revKey, Common.PRG.GlobalDate, PawnDoc,
                                             Convert.ToDouble(mAmt1.Text), CashAmt,
                                             TaxAmt,
                                             (SerCharge - TaxAmt),
                                             Convert.ToDouble(mIni.Text),
                                             0,
                                             GlCommon.GLP.CurAccountMonth,
                                             GlCommon.GLP.CurAccountYear,
                                             CmpKey,
                                             RgnKey,
                                             BrnKey,
                                             0, ClientKey,
                                             0,
                                             4,
                                             6, Convert.ToDouble(mInt.Text),
                                             3);
                GlCommon.CreditCbTransaction(PostType, revKey, Common.PRG.GlobalDate, PawnDoc,
                                             Convert.ToDouble(mAmt1.Text), CashAmt,
                                             TaxAmt,
                                             (SerCharge - TaxAmt),
                                             Convert.ToDouble(mIni.Text),
                                             0,
                                             GlCommon.GLP.CurAccountMonth,
                                             GlCommon.GLP.CurAccountYear,
                                             CmpKey,
                                             RgnKey,
                                             BrnKey,
                                             0, ClientKey,
                                             4,
                                             6, Convert.ToDouble(mInt.Text),
                                             3);
                // Status 0 reopens the original pledge that the redemption had closed, and its
                // items this redemption took (its redeem lines, by item code) are open again.
                if (DbApi.WriteToDBUp("UPDATE pawngoods SET PawnGoods_Status=0 " +
                                      " WHERE PawnGoods_UKey = " + PawnCommon.PPR.PawnRedeem_PawnKey) == -1)
                    return;
                // This multi-table update uses parameters. @p0 is the pledge key and @p1 is the
                // redeem key, and only goods rows currently at status 2 whose item code appears
                // among this redeem's lines are reset.
                if (DbPar.Exec("UPDATE pawngoodsdata,pawnredeemdata SET PawnGoodsData_Status=0 WHERE PawnGoodsData_PawnKey=@p0 AND PawnGoodsData_Status=2 " +
                               "AND PawnRedeemData_PawnKey=@p1 AND PawnRedeemData_ItemCode=PawnGoodsData_ItemCode", PawnCommon.PPR.PawnRedeem_PawnKey, PawnCommon.PPR.PawnRedeem_Key) == -1)
                    return;
            }
            else if (What == 0 || What == 2)
            {
                // A renewal is an extension of the pledge (the same transaction type 21).
                // The extension record is matched on the key loaded by SelectItem, not on the
                // number shown in mNo.
                if (DbApi.WriteToDBUp("UPDATE pawnextension SET PawnExtension_Status=4 " +
                                       " WHERE PawnExtension_UKey = " + PawnCommon.PPE.PawnExtension_Key.ToString()) == -1)
                    return;

                // Unlike the redeem branch, the service charge is passed in whole, with no VAT
                // split, and the tax argument is 0.
                GlCommon.CreditGlTransaction(PostType, revKey, Common.PRG.GlobalDate, PawnDoc,
                                             0, Convert.ToDouble(mAmt1.Text),
                                             0,
                                             Convert.ToDouble(mSur.Text),
                                             Convert.ToDouble(mIni.Text),
                                             0,
                                             GlCommon.GLP.CurAccountMonth,
                                             GlCommon.GLP.CurAccountYear,
                                             CmpKey,
                                             RgnKey,
                                             BrnKey,
                                             0,
                                             ClientKey,
                                             0,
                                             4,
                                             5, Convert.ToDouble(mInt.Text),
                                             2);
                GlCommon.CreditCbTransaction(PostType, revKey, Common.PRG.GlobalDate, PawnDoc,
                                             0, Convert.ToDouble(mAmt1.Text),
                                             0,
                                             Convert.ToDouble(mSur.Text),
                                             Convert.ToDouble(mIni.Text),
                                             0,
                                             GlCommon.GLP.CurAccountMonth,
                                             GlCommon.GLP.CurAccountYear,
                                             CmpKey,
                                             RgnKey,
                                             BrnKey,
                                             0,
                                             ClientKey,
                                             4,
                                             5, Convert.ToDouble(mInt.Text),
                                             2);

                // For an extension the pledge is matched by pawn number, taken from the extension
                // picker, and set back to open as a redeem reversal does.
                if (DbApi.WriteToDBUp("UPDATE pawngoods SET PawnGoods_Status=0 " +
                                       " WHERE PawnGoods_Number = '" + SqlText(PawnDoc) + "'") == -1)
                    return;
            }
            else
            {
                // A pledge reversal posts only the given amount, with every fee, tax and interest
                // argument set to 0.
                GlCommon.CreditGlTransaction(PostType, revKey, Common.PRG.GlobalDate, PawnDoc,
                                             0, Convert.ToDouble(mAmt1.Text),
                                             0,
                                             0,
                                             0,
                                             0,
                                             GlCommon.GLP.CurAccountMonth,
                                             GlCommon.GLP.CurAccountYear,
                                             CmpKey,
                                             RgnKey,
                                             BrnKey,
                                             0,
                                             ClientKey,
                                             0,
                                             4,
                                             6,
                                             0,
                                             1);
                GlCommon.CreditCbTransaction(PostType, revKey, Common.PRG.GlobalDate, PawnDoc,
                                             0, Convert.ToDouble(mAmt1.Text),
                                             0,
                                             0,
                                             0,
                                             0,
                                             GlCommon.GLP.CurAccountMonth,
                                             GlCommon.GLP.CurAccountYear,
                                             CmpKey,
                                             RgnKey,
                                             BrnKey,
                                             0,
                                             ClientKey,
                                             4,
                                             6,
                                             0,
                                             1);
                // The pledge itself is set to status 4, matched by the docket number from the
                // pledge picker.
                if (DbApi.WriteToDBUp("UPDATE pawngoods SET PawnGoods_Status=4 " +
                                      " WHERE PawnGoods_Number = '" + SqlText(PawnDoc) + "'") == -1)
                    return;
            }
            // Reached only after every write in the chosen branch has succeeded.
            Common.mMessageBox("Item Reversed.", "", 0);
            Close();
        }
        /// <summary>
        /// Shared by the client and location handlers. It opens the docket picker for the current
        /// mode and fills the display fields. If loading fails, the fields keep their earlier
        /// contents, so callers that clear them first leave the reverse guard in force.
        /// </summary>
        private void SelectItem()
        {
            // Synchronises the client combo with ClientKey before a picker opens, for example
            // after the Client button was used.
            SetClient();
            if (What == 1)
            {

                // The redeem picker and loader fill PawnCommon.PPR; bReverse later reads the
                // record keys from there.
                SelRedeem pfe = new SelRedeem(ClientKey, System.DateTime.Now);
                DispResolution.OpenFormCenter(pfe);
                // A return value of 1 means PawnCommon.PPR now holds the record. bReverse_Click
                // reads the record keys from it.
                if (PawnCommon.LoadPawnRedeem(pfe.DocketNo, CmpKey) == 1)
                {
                    mNo.Text = PawnCommon.PPR.PawnRedeem_DocNo;
                    mItemDate.Value = PawnCommon.PPR.PawnRedeem_Date;
                    mAmt1.Text = PawnCommon.PPR.PawnRedeem_AmtPaid.ToString("#0.00");
                    mIni.Text = PawnCommon.PPR.PawnRedeem_IniFee.ToString("#0.00");
                    mInt.Text = PawnCommon.PPR.PawnRedeem_Interest.ToString("#0.00");
                    mSur.Text = PawnCommon.PPR.PawnRedeem_SeviceCharge.ToString("#0.00");
                    PawnDoc = PawnCommon.PPR.PawnRedeem_PawnDocNo;
                }
            }
            else if (What == 0 || What == 2)
            {
                // Renewals are extensions: both are picked from the client's extensions.

                SelExtentions pfe = new SelExtentions(ClientKey);
                DispResolution.OpenFormCenter(pfe);
                // A key of 0 means no extension was chosen, so the fields stay as they were.
                if (pfe.Key == 0)
                    return;
                if (PawnCommon.LoadPawnExtension(Convert.ToString(pfe.Key), 1, CmpKey) == 1)
                {
                    // The number shown joins the docket and the extension count. For example,
                    // docket P100 with extension number 2 shows as "P100-2".
                    mNo.Text = PawnCommon.PPE.PawnExtension_DocNo + "-" + PawnCommon.PPE.PawnExtension_No.ToString();
                    mItemDate.Value = PawnCommon.PPE.PawnExtension_Date;
                    mAmt1.Text = PawnCommon.PPE.PawnExtension_AmtPaid.ToString("#0.00");
                    mIni.Text = PawnCommon.PPE.PawnExtension_IniFee.ToString("#0.00");
                    mInt.Text = PawnCommon.PPE.PawnExtension_Interest.ToString("#0.00");
                    mSur.Text = PawnCommon.PPE.PawnExtension_SeviceCharge.ToString("#0.00");
                    // PawnDoc comes from the picker's pawn number, not from the loaded record. The
                    // pledge update in the extension branch matches on this value.
                    PawnDoc = pfe.PawnNo;
                }
            }
            else
            {
                SelPawnGoods pfe = new SelPawnGoods(ClientKey, System.DateTime.Now);
                DispResolution.OpenFormCenter(pfe);
                if (pfe.PawnKey == 0)
                    return;
                // Only the pledge loader also takes the region and branch keys.
                if (PawnCommon.LoadPawnGoods(pfe.DocketNo, CmpKey, RgnKey, BrnKey) == 1)
                {
                    mNo.Text = PawnCommon.PPN.PawnGoods_Number;
                    mItemDate.Value = PawnCommon.PPN.PawnGoods_Date;
                    mAmt1.Text = PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
                    // A pledge has no fee, interest or charge. The zeros keep the text boxes
                    // parseable, although the pledge posting does not read them.
                    mIni.Text = "0.00";
                    mInt.Text = "0.00";
                    mSur.Text = "0.00";
                    PawnDoc = pfe.DocketNo;
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here. The base call disposes the
            // form and its child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnReverse));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mAmt1 = new System.Windows.Forms.TextBox();
            this.mNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mItemDate = new System.Windows.Forms.DateTimePicker();
            this.bReverse = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mInt = new System.Windows.Forms.TextBox();
            this.mSur = new System.Windows.Forms.TextBox();
            this.mIni = new System.Windows.Forms.TextBox();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label24 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(276, 70);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 120;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(210, 74);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 119;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(351, 10);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 118;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(297, 14);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 117;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(236, 10);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 116;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(182, 14);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 115;
            this.mRgnTxt.Text = "Region";
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(104, 41);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(306, 23);
            this.mCList.TabIndex = 113;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(18, 41);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 114;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 111;
            this.label11.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(62, 10);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(107, 20);
            this.mDate.TabIndex = 112;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new System.Drawing.Point(365, 99);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.ReadOnly = true;
            this.mAmt1.Size = new System.Drawing.Size(100, 20);
            this.mAmt1.TabIndex = 126;
            this.mAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mNo
            // 
            this.mNo.Location = new System.Drawing.Point(18, 99);
            this.mNo.Name = "mNo";
            this.mNo.ReadOnly = true;
            this.mNo.Size = new System.Drawing.Size(117, 20);
            this.mNo.TabIndex = 124;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(365, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 123;
            this.label8.Text = "Amount Paid";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(150, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 122;
            this.label6.Text = "Date";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 121;
            this.label5.Text = "Number";
            // 
            // mItemDate
            // 
            this.mItemDate.Enabled = false;
            this.mItemDate.Location = new System.Drawing.Point(150, 99);
            this.mItemDate.Name = "mItemDate";
            this.mItemDate.Size = new System.Drawing.Size(200, 20);
            this.mItemDate.TabIndex = 127;
            // 
            // bReverse
            // 
            this.bReverse.Location = new System.Drawing.Point(390, 130);
            this.bReverse.Name = "bReverse";
            this.bReverse.Size = new System.Drawing.Size(75, 23);
            this.bReverse.TabIndex = 128;
            this.bReverse.Text = "Reverse";
            this.bReverse.UseVisualStyleBackColor = true;
            this.bReverse.Click += new System.EventHandler(this.bReverse_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(309, 130);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 129;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mInt
            // 
            this.mInt.Location = new System.Drawing.Point(270, 135);
            this.mInt.Name = "mInt";
            this.mInt.Size = new System.Drawing.Size(33, 20);
            this.mInt.TabIndex = 130;
            this.mInt.Visible = false;
            // 
            // mSur
            // 
            this.mSur.Location = new System.Drawing.Point(384, 132);
            this.mSur.Name = "mSur";
            this.mSur.Size = new System.Drawing.Size(26, 20);
            this.mSur.TabIndex = 131;
            this.mSur.Visible = false;
            // 
            // mIni
            // 
            this.mIni.Location = new System.Drawing.Point(439, 130);
            this.mIni.Name = "mIni";
            this.mIni.Size = new System.Drawing.Size(26, 20);
            this.mIni.TabIndex = 132;
            this.mIni.Visible = false;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(84, 130);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(156, 23);
            this.mGlPost.TabIndex = 134;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(18, 135);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 133;
            this.label24.Text = "GL Posting";
            // 
            // PawnReverse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(483, 167);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.mIni);
            this.Controls.Add(this.mSur);
            this.Controls.Add(this.mInt);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bReverse);
            this.Controls.Add(this.mItemDate);
            this.Controls.Add(this.mAmt1);
            this.Controls.Add(this.mNo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnReverse";
            this.Text = "Pawn Reverse";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }


}
