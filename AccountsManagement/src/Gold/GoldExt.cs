/*
 * Drives a pledge screen. A client and one of their pledges are found with the F2 pickers, by ID
 * or account number, or by docket number, and up to five active items fill fixed rows. The text
 * boxes are the shared state: SetPawnDoc fills them from the pledge PawnCommon holds, Calc
 * rewrites the charges from them, and the write methods read them back for rows and postings.
 * Print either extends or redeems, walking every pledge of an over-max group, and may open a
 * follow-on pledge; then Clear resets the screen.
 */
namespace AccountsManagement.Gold
{
    using AccountsManagement.GeneralLedger;
    using AccountsManagement.Pawn;
    using AccountsManagement.Properties;
    using AxCTCOMBOLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Counter screen for extending or redeeming a jewellery pledge. LoadFlg is 1 while fields are
    /// being filled in code. The change and leave handlers check it so they do not clear the form
    /// or start a new lookup part-way through a load.
    /// </summary>
    public class GoldExt : Form
    {
        /// <summary>
        /// The client for the current transaction. The pickers and the ID or account lookups set
        /// it, and it is replaced from the loaded pledge, extension or redeem. SetClient fills the
        /// client boxes only when the key names a type 3 client with status 0, but the key itself
        /// is kept either way. It is then written into new pledge, extension and redeem rows and
        /// passed to the ledger postings.
        /// </summary>
        private int ClientKey;
        /// <summary>
        /// Holds the key from the most recent insert: the extension row in DoExternPawn, or the
        /// redeem row in DoRedeemPawn. AddNewPawnDoc then overwrites it with the follow-on pledge's
        /// key. Each method keys its postings and child rows to it right after the insert, so it
        /// must not change between those steps.
        /// </summary>
        private int CurPawnKey;
        /// <summary>
        /// Set to 1 once a posted extension or redeem is loaded for reprint, and back to 0 by
        /// Clear. ExternPawn and the single-pledge path of RedeemPawn skip their writes while it is
        /// 1, but they can still print.
        /// </summary>
        private int RePrint;
        /// <summary>
        /// The company, region and branch keys follow the three selectors through their
        /// SelectedIndexChanged handlers. They are passed to the docket lookups, number counters
        /// and ledger postings, and are written into the rows this form creates.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Key of the chosen ledger post type. It comes from the status-1 entry in
        /// mGlPost_FirstDraw, from a user choice in mGlPost_SelectEvent, or from a reprinted
        /// record. It is stored on extension and redeem rows and is the first argument of their
        /// ledger postings.
        /// </summary>
        private int PostType;
        private int LoadFlg;
        /// <summary>
        /// Key of the client's data row, taken from the matched client in SetClient. WriteClient
        /// updates the row with this key, so it must belong to the same client as ClientKey. If
        /// SetClient finds no match, it keeps its previous value.
        /// </summary>
        private int ClientDataKey;
        /// <summary>
        /// Keys of the pledge item rows shown in screen rows 1 to 5. Only SetPawnDoc sets them, and
        /// Clear zeroes them. DoRedeemPawn marks the item with each key as redeemed when its row
        /// shows a positive amount, so a row's key must match the item shown in that row.
        /// </summary>
        private int Item1Key;
        private int Item2Key;
        private int Item3Key;
        private int Item4Key;
        private int Item5Key;
        /// <summary>
        /// Over-max group key of the loaded pledge, or 0 when the pledge stands alone. A positive
        /// value sends Calc, ExternPawn and RedeemPawn down their group paths. RedeemPawn saves it
        /// and then zeroes it inside its loop.
        /// </summary>
        private int OverKey;
        /// <summary>
        /// Group size. Calc uses it to multiply the service charge, and RedeemPawn divides the
        /// group's service charge by it to get one pledge's share.
        /// </summary>
        private int NoOver;
        /// <summary>
        /// Key of the pawnovermax row that AddNewPawnDoc creates at group position 1. Positions 2
        /// to 10 update that same row, so the key must survive between the calls of one group loop.
        /// Clear does not reset it.
        /// </summary>
        private int CurOverKey;
        /// <summary>
        /// Pledges still to redeem in the current group. LoadPawnDoc sets it to the group size, and
        /// RedeemPawn counts it down once per pledge; the group row is closed when it reaches 0.
        /// </summary>
        private int TotalOver;
        private double DaysPerMonth;
        /// <summary>
        /// Amount needed to settle the pledge. Calc sets it to the shown charges plus the unrounded
        /// total given. RedeemPawn recomputes it for each group pledge, and DoRedeemPawn shifts it
        /// by the gap between the amount paid and the charges before passing it to the postings.
        /// DoExternPawn passes it to its postings as it is.
        /// </summary>
        private double RedeemDue;
        /// <summary>
        /// The part of a group payment not yet assigned to a pledge. ExternPawn and RedeemPawn
        /// start it at the amount paid and subtract each pledge's share as they loop.
        /// </summary>
        private double OverAmt;
        private double overiniper;
        /// <summary>
        /// One pledge's share of the group's service charge, set by RedeemPawn. Calc uses it
        /// instead of the surcharge while NoOver is above 1 and the share is positive. Clear resets
        /// it to 0.
        /// </summary>
        private double servper;
        /// <summary>
        /// Docket number passed to the constructor. It is read once, in the Load handler.
        /// </summary>
        private string DocNo;
        /// <summary>
        /// Comma-separated keys of every pledge in the over-max group, for example "12,15,20".
        /// Calc, ExternPawn and RedeemPawn split it on commas and handle the pledges in that order.
        /// </summary>
        private string OverKeys = "";
        /// <summary>
        /// Number given to the first follow-on pledge of a group when numbers come from the
        /// counter. The later documents of the group refer to it in their item descriptions. Clear
        /// empties it.
        /// </summary>
        private string OverDocNo = "";
        /// <summary>
        /// Position of the current pledge within a group loop; it is 0 outside a group and for the
        /// first pledge. While it is non-zero, DoExternPawn and DoRedeemPawn skip the prefix and
        /// the uniqueness check for typed numbers, so later group members reuse the number already
        /// checked for the first.
        /// </summary>
        private int GroupExtNo;
        private IContainer components;
        private TextBox mSplitPay;
        private Label label28;
        private TextBox mTotDue;
        private TextBox mInterest;
        private TextBox mAmtGiven;
        private AxctCombo mGlPost;
        private TextBox mAmtPaid;
        private Label label24;
        private TextBox SplitAmt;
        private Label label22;
        private ComboBox mPayMethodS;
        private Label label21;
        private Label label12;
        private Label label11;
        private Label label10;
        private ComboBox mPayMethod;
        private Label label27;
        private DateTimePicker mNextDueDate;
        private Label label25;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private ComboBox mCmp;
        private Label mRgnTxt;
        private Label label26;
        private Button bPrint;
        private Button bNew;
        public Button bClose;
        private Label label18;
        private TextBox mExtSeqNo;
        private Label label17;
        private TextBox mExtNo;
        private TextBox mAccNo;
        private Label label4;
        private TextBox mPcode;
        private TextBox mAdd2;
        private TextBox mAdd1;
        private TextBox mName;
        private TextBox mIDNumber;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label23;
        private TextBox mDocNo;
        private TextBox mIniFee;
        private Label label19;
        private Label label16;
        private Label label14;
        private TextBox mSetvCharge;
        private DateTimePicker mDueDate;
        private Label label13;
        private Label label15;
        private DateTimePicker mDate;
        private Label label20;
        private TextBox mIntPer;
        private TextBox mIntDue5;
        private TextBox mIntDue4;
        private TextBox mIntDue3;
        private TextBox mIntDue2;
        private TextBox mIntDue1;
        private Label label5;
        private TextBox mDia5;
        private TextBox mDia4;
        private TextBox mDia3;
        private TextBox mDia2;
        private TextBox m22K5;
        private TextBox m22K4;
        private TextBox m22K3;
        private TextBox m22K2;
        private TextBox m18K5;
        private TextBox m18K4;
        private TextBox m18K3;
        private TextBox m18K2;
        private TextBox m14K5;
        private TextBox m14K4;
        private TextBox m14K3;
        private TextBox m14K2;
        private TextBox mDia1;
        private Label label6;
        private TextBox m22K1;
        private Label label7;
        private TextBox m18K1;
        private Label label9;
        private TextBox m14K1;
        private Label label8;
        private TextBox mAmt5;
        private TextBox m9K5;
        private TextBox mDesc5;
        private TextBox mItemNo5;
        private TextBox mAmt4;
        private TextBox m9K4;
        private TextBox mDesc4;
        private TextBox mItemNo4;
        private TextBox mAmt3;
        private TextBox m9K3;
        private TextBox mDesc3;
        private TextBox mItemNo3;
        private TextBox mAmt2;
        private TextBox m9K2;
        private TextBox mDesc2;
        private TextBox mItemNo2;
        private TextBox mAmt1;
        private TextBox m9K1;
        private TextBox mDesc1;
        private TextBox mItemNo1;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private TextBox mTeleNo;
        private Label label33;

        /// <summary>
        /// The docket in docno is not loaded here. It is kept, and the Load handler loads it after
        /// Clear has set the defaults.
        /// </summary>
        public GoldExt(string docno)
        {
            this.InitializeComponent();
            SyteNix.SetTextCol(this.mAmtGiven);
            SyteNix.SetTextCol(this.mInterest);
            SyteNix.SetTextCol(this.mTotDue);
            SyteNix.SetTextCol(this.mAmtPaid);
            SyteNix.SetTextCol(this.mGlPost);
            // LoadFlg is raised before the combo boxes get their data sources, because binding
            // fires SelectedIndexChanged and those handlers call Clear when the flag is 0. It
            // drops back to 0 at the end of the constructor.
            this.LoadFlg = 1;
            this.DocNo = docno;

            #region Check Branches and Regions
            // The region and branch labels take their text from the ledger settings. An empty
            // setting keeps the designer text.
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }

            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides region and branch, 1 shows only region, and 2 shows only branch. On
            // a branch install (isBranch 1) the remaining selector is also disabled, so the user
            // cannot move to another region or branch.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0L)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1L)
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1L)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2L)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1L)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2L)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }

            // Binding the hidden company selector fires its SelectedIndexChanged handler, which
            // sets CmpKey. Because LoadFlg is 1, that handler does not clear the form. The region
            // and branch bindings below work the same way.
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;
            // FindString picks the first entry whose display text starts with the stored prefix,
            // ignoring case. A prefix that is also the start of an earlier entry's text therefore
            // selects that earlier entry.
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;

            // If the stored region prefix is not found, FindString returns -1 and no region is
            // selected. Branch below falls back to the first entry instead.
            if (Common.PRG.CurRgnPre != null)
            {
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            }

            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            // Binding selects the first branch and sets BrnKey through the change handler, before
            // the stored prefix is applied.
            this.mBrn.DataSource = Common.BRN;

            if (Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                // An unknown branch prefix falls back to the first branch, so BrnKey is never left
                // unset when a prefix is stored.
                if (this.mBrn.SelectedIndex == -1L)
                {
                    this.mBrn.SelectedIndex = 0;
                }
            }
            #endregion Check Branches and Regions

            // The order of payment methods matters. Their index is written as PawnExtension_MPay /
            // PawnRedeem_MPay and read back as SelectedIndex on reprint, so reordering them
            // changes the meaning of stored rows.
            this.mPayMethod.Items.Add("Cash");
            this.mPayMethod.Items.Add("EFT");
            this.mPayMethod.Items.Add("Credit Card / Debit Card");
            this.mPayMethod.Items.Add("Cheque");

            // The split list repeats the same four entries in the same order. Its index is stored
            // as the second payment method.
            this.mPayMethodS.Items.Add("Cash");
            this.mPayMethodS.Items.Add("EFT");
            this.mPayMethodS.Items.Add("Credit Card / Debit Card");
            this.mPayMethodS.Items.Add("Cheque");

            // Column headings can be renamed in the settings. An empty setting keeps the designer
            // text.
            if (Common.GLD.mDesc != "")
            {
                this.label31.Text = Common.GLD.mDesc;
            }

            if (Common.GLD.mDesc1 != "")
            {
                this.label30.Text = Common.GLD.mDesc1;
            }

            if (Common.GLD.mDesc2 != "")
            {
                this.label8.Text = Common.GLD.mDesc2;
            }

            if (Common.GLD.mDesc3 != "")
            {
                this.label9.Text = Common.GLD.mDesc3;
            }

            if (Common.GLD.mDesc4 != "")
            {
                this.label7.Text = Common.GLD.mDesc4;
            }

            if (Common.GLD.mDesc5 != "")
            {
                this.label6.Text = Common.GLD.mDesc5;
            }

            // The F2 lookups are wired here through PreviewKeyDown. The Leave lookups on the same
            // boxes are wired in the designer code.
            this.mIDNumber.PreviewKeyDown += new PreviewKeyDownEventHandler(mIDNumber_PreviewKeyDown);
            this.mAccNo.PreviewKeyDown += new PreviewKeyDownEventHandler(mAccNo_PreviewKeyDown);
            // The days-per-month setting is captured once at construction. Clear writes it back to
            // the shared settings, and every extension and redeem row stores this value.
            this.DaysPerMonth = PawnCommon.PWN.PawnDaysPerMonth;
            this.LoadFlg = 0;
            // Per-docket state starts empty. Clear repeats these resets for every new transaction.
            this.Item1Key = this.Item2Key = this.Item3Key = this.Item4Key = this.Item5Key = 0;
            this.OverKey = 0;
            this.OverKeys = "";
            this.OverAmt = 0.0;
            this.RedeemDue = 0.0;
            this.NoOver = 0;
            this.overiniper = 0.0;
            this.servper = 0.0;
            this.OverDocNo = "";
        }

        /// <summary>
        /// Makes text safe to place inside a single-quoted MySQL literal. Backslashes are doubled,
        /// because MySQL treats them as escapes by default, and single quotes are doubled. For
        /// example, O'Neil\x becomes O''Neil\\x. Null becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// F2 opens the client picker, then the pledge picker for that client, and then loads the
        /// chosen docket. This one passes the pledge date shown on the form to the pledge picker;
        /// the other lookups pass the current time.
        /// </summary>
        private void mIDNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F2 is ignored while a load is in progress.
            if (e.KeyCode == Keys.F2 && this.LoadFlg != 1)
            {
                // The client picker receives the current company, region and branch keys. When it
                // closes, a ClientKey that is not positive means no client was chosen, and nothing
                // else happens.
                var selClient = new Client.SelClient(3, this.CmpKey, this.RgnKey, this.BrnKey);
                DispResolution.OpenFormCenter(selClient);
                this.ClientKey = selClient.ClientKey;
                if (this.ClientKey > 0)
                {
                    this.SetClient();
                    // The pledge picker opens for the chosen client, and its DocketNo goes into
                    // the docket box. If that number is empty, LoadPawnDoc returns -1 without
                    // loading anything.
                    SelPawnGoods form = new SelPawnGoods(this.ClientKey, this.mDate.Value);
                    DispResolution.OpenFormCenter(form);
                    this.mDocNo.Text = form.DocketNo;
                    this.LoadPawnDoc();
                    // Focus moves to Amount Paid with LoadFlg raised, so the Leave handlers of the
                    // client fields that fire on this focus change do not start a second lookup.
                    this.LoadFlg = 1;
                    this.mAmtPaid.Focus();
                    this.LoadFlg = 0;
                }
            }
        }

        /// <summary>
        /// Same flow as the ID-number F2 lookup, except that the pledge picker receives the current
        /// time instead of the pledge date.
        /// </summary>
        private void mAccNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (this.LoadFlg != 1 && e.KeyCode == Keys.F2)
            {
                var selClient = new Client.SelClient(3, this.CmpKey, this.RgnKey, this.BrnKey);
                DispResolution.OpenFormCenter(selClient);
                this.ClientKey = selClient.ClientKey;
                if (this.ClientKey > 0)
                {
                    this.SetClient();
                    SelPawnGoods form = new SelPawnGoods(this.ClientKey, DateTime.Now);
                    DispResolution.OpenFormCenter(form);
                    this.mDocNo.Text = form.DocketNo;
                    this.LoadPawnDoc();
                    this.LoadFlg = 1;
                    this.mAmtPaid.Focus();
                    this.LoadFlg = 0;
                }
            }
        }

        /// <summary>
        /// Fills the client fields only for a client of type 3 with status 0. If the key matches no
        /// such client, the fields keep their previous contents. A match also opens that client's
        /// alert note.
        /// </summary>
        private void SetClient()
        {
            // The loop does not stop at the first match. Every matching entry fills the boxes and
            // opens its note, so the last match is what stays on screen.
            foreach (Clients client in Common.CLN)
            {
                if ((client.Key == this.ClientKey) && (client.Type == 3L) && (client.Status == 0L))
                {
                    this.ClientKey = client.Key;
                    this.mIDNumber.Text = client.IDNumber;
                    this.mName.Text = client.Name;
                    this.mAccNo.Text = client.AccountNo;
                    this.mAdd1.Text = client.Add1;
                    // Address lines 2 and 3 are joined with a space into one box. WriteClient
                    // saves the joined text back into Add2.
                    this.mAdd2.Text = client.Add2 + " " + client.Add3;
                    this.mPcode.Text = client.PCode;
                    this.mTeleNo.Text = client.Cell;
                    this.ClientDataKey = client.DataKey;
                    // Every lookup and load calls SetClient, including SetPawnDoc for each pledge
                    // in a group loop. The note can therefore open several times during one print.
                    DispResolution.OpenFormCenter(new Client.AlertNote(this.ClientKey));
                }
            }
        }

        /// <summary>
        /// Resets the screen for a new transaction. The charge fields show the configured defaults
        /// until a docket is loaded. Item keys and over-max state are zeroed, so no later write can
        /// touch a row from the previous docket.
        /// </summary>
        public void Clear()
        {
            // This restores the shared days-per-month setting to the value captured when the form
            // opened.
            PawnCommon.PWN.PawnDaysPerMonth = this.DaysPerMonth;
            // When its value changes, setting mDueDate fires mDueDate_ValueChanged while the old
            // docket number is still in mDocNo, so Calc may run again on the previous rows. The
            // rows and charge boxes it writes are emptied further down, and RedeemDue is reset.
            this.mDate.Value = Common.PRG.GlobalDate;
            this.mDueDate.Value = PawnCalculations.GetDueDate(Common.PRG.GlobalDate);
            this.mNextDueDate.Value = PawnCalculations.GetDueDate(Common.PRG.GlobalDate);
            // The interest rate, service charge and initiation fee boxes show the configured
            // defaults until a loaded docket replaces them.
            this.mIntPer.Text = PawnCommon.PWN.PawnMarkup.ToString("#0.00");
            this.mSetvCharge.Text = PawnCommon.PWN.PawnSeviceCharge.ToString("#0.00");
            this.mIniFee.Text = PawnCommon.PWN.PawnIniPer.ToString("#0.00");
            this.mIDNumber.Text = "";
            this.mName.Text = "";
            this.mAccNo.Text = "";
            this.mAdd1.Text = "";
            this.mAdd2.Text = "";
            this.mPcode.Text = "";
            this.mDocNo.Text = "";
            this.mExtNo.Text = "";
            this.mTeleNo.Text = "";
            this.mExtSeqNo.Text = "";
            this.bPrint.Text = "Print";
            // The value returned here is not kept.
            DbApi.GetLastNoDate(Common.PRG.GlobalDate, Common.PRG.DefCmp);
            // With a zero key and RePrint 0, the next print writes new rows instead of only
            // printing.
            this.CurPawnKey = 0;
            this.RePrint = 0;
            this.mItemNo1.Text = "";
            this.mDesc1.Text = "";
            this.m9K1.Text = "";
            this.m14K1.Text = "";
            this.m18K1.Text = "";
            this.m22K1.Text = "";
            this.mDia1.Text = "";
            this.mAmt1.Text = "";
            this.mIntDue1.Text = "";
            this.mItemNo2.Text = "";
            this.mDesc2.Text = "";
            this.m9K2.Text = "";
            this.m14K2.Text = "";
            this.m18K2.Text = "";
            this.m22K2.Text = "";
            this.mDia2.Text = "";
            this.mAmt2.Text = "";
            this.mIntDue2.Text = "";
            this.mItemNo3.Text = "";
            this.mDesc3.Text = "";
            this.m9K3.Text = "";
            this.m14K3.Text = "";
            this.m18K3.Text = "";
            this.m22K3.Text = "";
            this.mDia3.Text = "";
            this.mAmt3.Text = "";
            this.mIntDue3.Text = "";
            this.mItemNo4.Text = "";
            this.mDesc4.Text = "";
            this.m9K4.Text = "";
            this.m14K4.Text = "";
            this.m18K4.Text = "";
            this.m22K4.Text = "";
            this.mDia4.Text = "";
            this.mAmt4.Text = "";
            this.mIntDue4.Text = "";
            this.mItemNo5.Text = "";
            this.mDesc5.Text = "";
            this.m9K5.Text = "";
            this.m14K5.Text = "";
            this.m18K5.Text = "";
            this.m22K5.Text = "";
            this.mDia5.Text = "";
            this.mAmt5.Text = "";
            this.mIntDue5.Text = "";
            this.mAmtGiven.Text = "";
            this.mInterest.Text = "";
            this.mTotDue.Text = "";
            this.mAmtPaid.Text = "";
            // Index 0 is the first list entry, Cash, for both payment selectors.
            this.mPayMethod.SelectedIndex = 0;
            this.mPayMethodS.SelectedIndex = 0;
            // This re-enables the controls that a reprint load locks.
            this.mDocNo.Enabled = true;
            // The pledge date and last due date cannot be edited. Only the next due date may be
            // changed before printing.
            this.mDate.Enabled = false;
            this.mDueDate.Enabled = false;
            this.mNextDueDate.Enabled = true;
            this.mIntPer.Enabled = true;
            this.mSetvCharge.Enabled = true;
            this.mIniFee.Enabled = true;
            this.mAmtGiven.Enabled = true;
            this.groupBox1.Enabled = true;
            this.groupBox2.Enabled = true;
            this.bPrint.Text = "Print";
            // The client, docket and extension number boxes are already empty, so their Leave
            // handlers, fired by this focus change, start no lookup.
            this.mDocNo.Focus();
            this.Item1Key = this.Item2Key = this.Item3Key = this.Item4Key = this.Item5Key = 0;
            this.RedeemDue = 0.0;
            this.OverKey = 0;
            this.OverKeys = "";
            this.OverAmt = 0.0;
            this.NoOver = 0;
            this.overiniper = 0.0;
            this.servper = 0.0;
            this.OverDocNo = "";
            this.LoadFlg = 0;
        }

        /// <summary>
        /// Leaving the ID number field looks the client up by ID (mode 0). Leaving the account
        /// field looks it up by account number (mode 1). Either way, the user then picks one of the
        /// client's pledges.
        /// </summary>
        private void mIDNumber_Leave(object sender, EventArgs e)
        {
            if ((this.LoadFlg != 1) && (this.mIDNumber.Text != ""))
            {
                // If the key is not positive, the form is left unchanged and no message is shown.
                this.ClientKey = Client.ClientCommon.GetClKey(this.mIDNumber.Text, 0);
                if (this.ClientKey > 0)
                {
                    this.SetClient();
                    // Here, as in both F2 lookups and the account lookup, the pledge picker gets
                    // the current time.
                    SelPawnGoods form = new SelPawnGoods(this.ClientKey, DateTime.Now);
                    DispResolution.OpenFormCenter(form);
                    this.mDocNo.Text = form.DocketNo;
                    this.LoadPawnDoc();
                    this.LoadFlg = 1;
                    this.mAmtPaid.Focus();
                    this.LoadFlg = 0;
                }
            }
        }

        private void mAccNo_Leave(object sender, EventArgs e)
        {
            if ((this.LoadFlg != 1) && (this.mAccNo.Text != ""))
            {
                this.ClientKey = Client.ClientCommon.GetClKey(this.mAccNo.Text, 1);
                if (this.ClientKey > 0)
                {
                    this.SetClient();
                    SelPawnGoods form = new SelPawnGoods(this.ClientKey, DateTime.Now);
                    DispResolution.OpenFormCenter(form);
                    this.mDocNo.Text = form.DocketNo;
                    this.LoadPawnDoc();
                    this.LoadFlg = 1;
                    this.mAmtPaid.Focus();
                    this.LoadFlg = 0;
                }
            }
        }

        /// <summary>
        /// Changing company, region or branch clears the form unless a load is in progress. That
        /// way, a docket from one branch is never processed under another branch's keys.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox) sender;
            if (box.SelectedValue != null)
            {
                // The region's Key column becomes RgnKey. A null value, which can occur while the
                // list rebinds, leaves RgnKey unchanged.
                this.RgnKey = Convert.ToInt32(box.SelectedValue.ToString());
            }
            if (this.LoadFlg != 1)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// SelectedValue can be null while the branch list is rebinding. In that case BrnKey keeps
        /// its old value.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox) sender;
            if (box.SelectedValue != null)
            {
                string str = box.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(str);
            }
            if (this.LoadFlg != 1)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// CmpKey comes from the CurCmpKey column, which the constructor sets as ValueMember.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = ((ComboBox)sender).SelectedValue.ToString();
            this.CmpKey = Convert.ToInt32(str);
            if (this.LoadFlg != 1)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// The docket number is first tried as typed, upper-cased. If that is not found, a dash is
        /// inserted before each R and the lookup is tried again. For example, "1234R" is retried as
        /// "1234-R".
        /// </summary>
        private void mDocNo_Leave(object sender, EventArgs e)
        {
            if (this.mDocNo.Text != "")
            {
                // The text is upper-cased before both lookups, and the box keeps the upper-cased
                // text.
                this.mDocNo.Text = this.mDocNo.Text.ToUpper();
                // Only a result of 0 (not found) triggers the retry. A result of -1 means redeemed
                // or credited, and the message has already been shown.
                if (this.LoadPawnDoc() == 0)
                {
                    this.mDocNo.Text = this.mDocNo.Text.Replace("R", "-R");
                    if (this.LoadPawnDoc() == 0)
                    {
                        Common.mMessageBox("Docket not found.", "", 0);
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 for an empty number or for a docket that is already redeemed (status 2) or
        /// credited (status 3). Returns 0 when the docket is not found, and 1 when it is loaded and
        /// totals are calculated. A redeemed or credited docket also clears the screen.
        /// </summary>
        private int LoadPawnDoc()
        {
            int ret = 0;
            if (this.mDocNo.Text == "")
            {
                return -1;
            }
            // The flag is raised before the lookup so the Leave handlers of the client boxes do
            // nothing while focus and field values change during the load.
            this.LoadFlg = 1;
            // The lookup receives the current company, region and branch keys. On a hit, the code
            // below reads the pledge header from PawnCommon.PPN and the items from PawnCommon.PPD.
            ret = PawnCommon.LoadPawnGoods(mDocNo.Text, this.CmpKey, this.RgnKey, this.BrnKey);
            if (ret == 0)
            {
                this.LoadFlg = 0;
                return ret;
            }
            if (PawnCommon.PPN.PawnGoods_Status == 2)
            {
                Common.mMessageBox("This Docket has been Redeemed.", "", 0);
                this.Clear();
                this.LoadFlg = 0;
                return -1;
            }
            if (PawnCommon.PPN.PawnGoods_Status == 3)
            {
                Common.mMessageBox("This Docket has been Credited.", "", 0);
                this.Clear();
                this.LoadFlg = 0;
                return -1;
            }

            // Any result other than 0 or 1 skips the fill and is returned unchanged.
            if (ret == 1)
            {
                // A pledge that belongs to an over-max group brings in all of its sibling pledges.
                // NoOver is the number of pledges in the group, and OverKeys is their
                // comma-separated key list.
                this.OverKey = PawnCommon.CheckForOverMaxPledge(PawnCommon.PPN.PawnGoods_Key);
                if (this.OverKey > 0)
                {
                    var tpl = PawnCommon.GetOverMaxPledges(this.OverKey);
                    this.NoOver = tpl.Item1;
                    this.OverKeys = tpl.Item2;

                    PawnCommon.LoadPawnGoodsOverMax(this.OverKeys);
                    this.TotalOver = this.NoOver;
                }
                else
                {
                    // A single pledge counts as one, so the service charge in Calc is multiplied
                    // by 1. TotalOver stays 0 because there is no group to close.
                    this.NoOver = 1;
                    TotalOver = 0;
                }

                // The fields must be filled before Calc runs, because Calc reads everything it
                // needs from the text boxes.
                this.SetPawnDoc();

                this.Calc();

                ret = 1;
            }
            // Focus moves while LoadFlg is still 1, so the Leave handlers of the client boxes
            // start no lookup.
            this.mAmtPaid.Focus();
            this.LoadFlg = 0;
            return ret;
        }

        /// <summary>
        /// Copies the currently loaded pledge (PawnCommon.PPN/PPD) into the screen. Up to five
        /// active items fill rows 1 to 5; further items are not shown and are not written by the
        /// redeem.
        /// </summary>
        private void SetPawnDoc()
        {
            // m is reused below to hold the extension sequence.
            int m = 0;
            string mNumber = PawnCommon.PPN.PawnGoods_Number;

            #region Client
            {   // Block set: Client
                // The pledge's own client replaces whichever client a lookup chose.
                this.ClientKey = PawnCommon.PPN.PawnGoods_ClientKey;

                this.SetClient();   // Set the client

                this.mDocNo.Text = mNumber;
            }
            #endregion Client
            #region DocumentNumber
            {   // Block set: mExtSeqNo
                // The extension sequence is the number of extensions already on this docket plus
                // one. For example, a docket with two extensions gets sequence 3.
                m = PawnCommon.GetNoExtensions(this.mDocNo.Text) + 1;
                this.mExtSeqNo.Text = m.ToString();
            }
            #endregion DocumentNumber
            #region Dates
            {   // Block set: mDate, mDueDate, mNextDueDate
                // Dates are set through Text as formatted strings, which the picker parses.
                // Setting mDueDate fires mDueDate_ValueChanged when the value changes, so Calc can
                // run here on the rows from before this load. The charge boxes set further down
                // overwrite what it wrote.
                this.mDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_Date);
                string stringDate;
                DateTime dueDateEx = PawnCommon.GetPawnExtensionDueDate(PawnCommon.PPN.PawnGoods_Key);
                // A year of 1980 or earlier means the pledge has no extension yet, so the pledge's
                // own due date is used.
                if (dueDateEx.Year > 1980)
                {
                    this.mDueDate.Text = MyTime.GetStringDate(dueDateEx);
                    this.mNextDueDate.Value = PawnCalculations.GetDueDate(dueDateEx);
                }
                else
                {
                    this.mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_DueDate);
                    this.mNextDueDate.Value = PawnCalculations.GetDueDate(PawnCommon.PPN.PawnGoods_DueDate);
                }
                // With PawnRetainDue off, the last due date becomes the working date. Interest is
                // then counted up to today instead of up to the stored due date, and the next due
                // date follows from today.
                if (PawnCommon.PWN.PawnRetainDue == 0L)
                {
                    stringDate = MyTime.GetStringDate(Common.PRG.GlobalDate);
                    this.mDueDate.Text = stringDate;
                    this.mNextDueDate.Value = PawnCalculations.GetDueDate(Common.PRG.GlobalDate);
                }
            }  // Block set: mDate, mDueDate, mNextDueDate
            #endregion Dates
            #region Set Values
            {   // Block set: Set Values
                // The charge boxes start from the values stored on the pledge. When Calc runs
                // afterwards, as LoadPawnDoc does, it replaces them with recalculated figures.
                this.mSetvCharge.Text = PawnCommon.PPN.PawnGoods_SeviceCharge.ToString("#0.00");
                this.mIniFee.Text = PawnCommon.PPN.PawnGoods_IniFee.ToString("#0.00");
                this.mAmtGiven.Text = PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
                this.mInterest.Text = PawnCommon.PPN.PawnGoods_Interest.ToString("#0.00");
                this.mIntPer.Text = PawnCommon.PPN.PawnGoods_IntPer.ToString("#0.00");
                // This total leaves out the amount given; Calc recomputes it from the item rows
                // right after.
                double num3 = Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mInterest.Text);
                this.mTotDue.Text = num3.ToString("#0.00");
            }  // Block: Set values
            #endregion Set Values
            #region Set Items
            {   // Block: Set Items
                // lnItm counts only the items shown, so skipped items leave no gaps between rows.
                int lnItm = 0;

                foreach (var pwnData in PawnCommon.PPD)
                {
                    // Items at status 2 or above are already redeemed or otherwise closed, and are
                    // left off the screen.
                    if (pwnData.PawnData_Status >= 2)
                    {
                        continue;
                    }

                    switch (lnItm)
                    {
                        case 0:
                            this.mItemNo1.Text = pwnData.PawnData_ItemCode;
                            this.mDesc1.Text = pwnData.PawnData_Desc;
                            this.m9K1.Text = pwnData.PawnData_Desc1;
                            this.m14K1.Text = pwnData.PawnData_Desc2;
                            this.m18K1.Text = pwnData.PawnData_Desc3;
                            this.m22K1.Text = pwnData.PawnData_Desc4;
                            this.mDia1.Text = pwnData.PawnData_Desc5;
                            this.mAmt1.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                            this.mIntDue1.Text = pwnData.PawnData_Int.ToString("#0.00");
                            // The item key is kept so that DoRedeemPawn can mark this item as
                            // redeemed.
                            this.Item1Key = pwnData.PawnData_Key;
                            lnItm++;
                            break;

                        case 1:
                            
                            this.mItemNo2.Text = pwnData.PawnData_ItemCode;
                            this.mDesc2.Text = pwnData.PawnData_Desc;
                            this.m9K2.Text = pwnData.PawnData_Desc1;
                            this.m14K2.Text = pwnData.PawnData_Desc2;
                            this.m18K2.Text = pwnData.PawnData_Desc3;
                            this.m22K2.Text = pwnData.PawnData_Desc4;
                            this.mDia2.Text = pwnData.PawnData_Desc5;
                            this.mAmt2.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                            this.mIntDue2.Text = pwnData.PawnData_Int.ToString("#0.00");
                            this.Item2Key = pwnData.PawnData_Key;
                            lnItm++;
                            break;

                        case 2:

                            this.mItemNo3.Text = pwnData.PawnData_ItemCode;
                            this.mDesc3.Text = pwnData.PawnData_Desc;
                            this.m9K3.Text = pwnData.PawnData_Desc1;
                            this.m14K3.Text = pwnData.PawnData_Desc2;
                            this.m18K3.Text = pwnData.PawnData_Desc3;
                            this.m22K3.Text = pwnData.PawnData_Desc4;
                            this.mDia3.Text = pwnData.PawnData_Desc5;
                            this.mAmt3.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                            this.mIntDue3.Text = pwnData.PawnData_Int.ToString("#0.00");
                            this.Item3Key = pwnData.PawnData_Key;
                            lnItm++;
                            break;

                        case 3:

                            this.mItemNo4.Text = pwnData.PawnData_ItemCode;
                            this.mDesc4.Text = pwnData.PawnData_Desc;
                            this.m9K4.Text = pwnData.PawnData_Desc1;
                            this.m14K4.Text = pwnData.PawnData_Desc2;
                            this.m18K4.Text = pwnData.PawnData_Desc3;
                            this.m22K4.Text = pwnData.PawnData_Desc4;
                            this.mDia4.Text = pwnData.PawnData_Desc5;
                            this.mAmt4.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                            this.mIntDue4.Text = pwnData.PawnData_Int.ToString("#0.00");
                            this.Item4Key = pwnData.PawnData_Key;
                            lnItm++;
                            break;

                        case 4:

                            this.mItemNo5.Text = pwnData.PawnData_ItemCode;
                            this.mDesc5.Text = pwnData.PawnData_Desc;
                            this.m9K5.Text = pwnData.PawnData_Desc1;
                            this.m14K5.Text = pwnData.PawnData_Desc2;
                            this.m18K5.Text = pwnData.PawnData_Desc3;
                            this.m22K5.Text = pwnData.PawnData_Desc4;
                            this.mDia5.Text = pwnData.PawnData_Desc5;
                            this.mAmt5.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                            this.mIntDue5.Text = pwnData.PawnData_Int.ToString("#0.00");
                            this.Item5Key = pwnData.PawnData_Key;
                            lnItm++;
                            break;
                       
                        default:
                            break;
                    }
                }
            }
            #endregion items
        }

        /// <summary>
        /// Recomputes every charge from the item rows and dates, and does nothing while no docket
        /// number is shown. Unparseable item amounts count as 0.
        /// </summary>
        private void Calc()
        {
            // num is the total given, num5 is the total interest, num3 is the service charge and
            // num7 is the initiation fee.
            double num = 0.0;
            double num2;
            double num5 = 0.0;
            double num3 = 0.0;
            double num7 = 0.0;
            if (this.mDocNo.Text != "")
            {
                // A row with an empty amount box is skipped entirely. It adds nothing to the
                // totals, and its interest box keeps its current text.
                if (this.mAmt1.Text != "")
                {
                    if (!double.TryParse(this.mAmt1.Text, out num2))
                    {
                        num2 = 0.0;
                    }
                    num += num2;
                    // Interest runs from the pledge date to the last due date, on this row's
                    // amount, at the rate in mIntPer.
                    double num4 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    // When daily interest is set, it replaces the monthly figure worked out on the
                    // line above.
                    if (PawnCommon.PWN.PawnIntDaily == 1L)
                    {
                        num4 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    }
                    this.mIntDue1.Text = num4.ToString("#0.00");
                    // The zero-calc setting rounds to whole units for display. For example, 12.5
                    // formats as "13" and shows as 13.00. The unrounded value is still what is
                    // added to the total.
                    if (PawnCommon.PWN.PawnZeroCalc == 1L)
                    {
                        this.mIntDue1.Text = string.Format("{0:N2}", Convert.ToDouble(num4.ToString("#0")));
                    }
                    // The unrounded figure goes into the total, so under zero-calc the shown rows
                    // may not add up to the shown total. For example, two rows of 12.4 each show
                    // 12.00, but their total of 24.8 shows as 25.00.
                    num5 += num4;
                }
                // Rows 2 to 5 repeat the row 1 steps on their own boxes.
                if (this.mAmt2.Text != "")
                {
                    if (!double.TryParse(this.mAmt2.Text, out num2))
                    {
                        num2 = 0.0;
                    }
                    num += num2;
                    double num4 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    if (PawnCommon.PWN.PawnIntDaily == 1L)
                    {
                        num4 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    }
                    this.mIntDue2.Text = num4.ToString("#0.00");
                    if (PawnCommon.PWN.PawnZeroCalc == 1L)
                    {
                        this.mIntDue2.Text = string.Format("{0:N2}", Convert.ToDouble(num4.ToString("#0")));
                    }
                    num5 += num4;
                }
                if (this.mAmt3.Text != "")
                {
                    if (!double.TryParse(this.mAmt3.Text, out num2))
                    {
                        num2 = 0.0;
                    }
                    num += num2;
                    double num4 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    if (PawnCommon.PWN.PawnIntDaily == 1L)
                    {
                        num4 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    }
                    this.mIntDue3.Text = num4.ToString("#0.00");
                    if (PawnCommon.PWN.PawnZeroCalc == 1L)
                    {
                        this.mIntDue3.Text = string.Format("{0:N2}", Convert.ToDouble(num4.ToString("#0")));
                    }
                    num5 += num4;
                }
                if (this.mAmt4.Text != "")
                {
                    if (!double.TryParse(this.mAmt4.Text, out num2))
                    {
                        num2 = 0.0;
                    }
                    num += num2;
                    double num4 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    if (PawnCommon.PWN.PawnIntDaily == 1L)
                    {
                        num4 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    }
                    this.mIntDue4.Text = num4.ToString("#0.00");
                    if (PawnCommon.PWN.PawnZeroCalc == 1L)
                    {
                        this.mIntDue4.Text = string.Format("{0:N2}", Convert.ToDouble(num4.ToString("#0")));
                    }
                    num5 += num4;
                }
                if (this.mAmt5.Text != "")
                {
                    if (!double.TryParse(this.mAmt5.Text, out num2))
                    {
                        num2 = 0.0;
                    }
                    num += num2;
                    double num4 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    if (PawnCommon.PWN.PawnIntDaily == 1L)
                    {
                        num4 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, num2, Convert.ToDouble(this.mIntPer.Text));
                    }
                    this.mIntDue5.Text = num4.ToString("#0.00");
                    if (PawnCommon.PWN.PawnZeroCalc == 1L)
                    {
                        this.mIntDue5.Text = string.Format("{0:N2}", Convert.ToDouble(num4.ToString("#0")));
                    }
                    num5 += num4;
                }
                // When a group is redeemed, the group's service charge is split evenly and servper
                // holds one pledge's share. Otherwise the surcharge on the total given is
                // multiplied by the number of pledges, so each pledge in a group pays its own
                // surcharge.
                if ((this.NoOver > 1) && (this.servper > 0.0))
                {
                    num3 = this.servper;
                }
                else
                {
                    num3 = PawnCalculations.GetSurcharge(this.mDate.Value, this.mDueDate.Value, num);
                    num3 *= (double)this.NoOver;
                }
                // With no initiation percentage set, the fee box is not recalculated and keeps
                // whatever SetPawnDoc or Clear put there.
                if (PawnCommon.PWN.PawnIniPer > 0.0)
                {
                    // For a group, the initiation fee is worked out pledge by pledge on each
                    // pledge's own given amount and then added up. It is not worked out once on
                    // the group total.
                    if (this.OverKey > 0)
                    {
                        int num10;
                        string[] strArray = this.OverKeys.Split(new char[] { ',' });
                        for (num10 = 0; num10 < strArray.Length; num10++)
                        {
                            num2 = PawnCalculations.GetIniFee(PawnCommon.GetPawnGoodsGiven(strArray[num10]));
                            num7 += num2;
                        }
                    }
                    else
                    {
                        num7 = PawnCalculations.GetIniFee(num);
                    }
                    this.mIniFee.Text = num7.ToString("#0.00");
                    if (PawnCommon.PWN.PawnZeroCalc == 1L)
                    {
                        this.mIniFee.Text = string.Format("{0:N2}", Convert.ToDouble(num7.ToString("#0")));
                    }
                }
                // The given total shown is the sum of the row amounts, not the amount stored on
                // the pledge header.
                this.mAmtGiven.Text = num.ToString("#0.00");
                this.mSetvCharge.Text = num3.ToString("#0.00");
                this.mInterest.Text = string.Format("{0:N}", num5.ToString("#0.00"));
                if (PawnCommon.PWN.PawnZeroCalc == 1L)
                {
                    this.mSetvCharge.Text = string.Format("{0:N2}", Convert.ToDouble(num3.ToString("#0")));
                    this.mInterest.Text = string.Format("{0:N2}", Convert.ToDouble(num5.ToString("#0")));
                    this.mAmtGiven.Text = string.Format("{0:N2}", Convert.ToDouble(num.ToString("#0")));
                }
                // The total due is built from the displayed, possibly rounded, charges. RedeemDue
                // adds the unrounded given total. For example, fee 5 + service 10 + interest 50
                // makes 65 due; with 1000 given, RedeemDue is 1065.
                double num8 = ((Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mSetvCharge.Text)) + Convert.ToDouble(this.mInterest.Text));
                this.mTotDue.Text = num8.ToString("#0.00");
                this.RedeemDue = num8 + num;
                // Any positive zero-calc setting rounds the total due. The other boxes above are
                // rounded only when the setting is exactly 1.
                if (PawnCommon.PWN.PawnZeroCalc > 0L)
                {
                    this.mTotDue.Text = string.Format("{0:N2}", Convert.ToDouble(num8.ToString("#0")));
                }
                // The second payment amount is the total due less the split amount, and it is only
                // updated when that is positive. A split equal to or above the total leaves the
                // previous value in place.
                if (this.SplitAmt.Text != "")
                {
                    // For example, a total of 65 with a split of 20 shows 45 as the second amount.
                    num2 = Convert.ToDouble(this.mTotDue.Text) - Convert.ToDouble(this.SplitAmt.Text);
                    if (num2 > 0.0)
                    {
                        this.mSplitPay.Text = num2.ToString("#0.00");
                    }
                }
            }
        }

        /// <summary>
        /// Changing the last due date changes the interest period, so every charge is recalculated.
        /// </summary>
        private void mDueDate_ValueChanged(object sender, EventArgs e)
        {
            this.Calc();
        }

        private void GoldExt_Load(object sender, EventArgs e)
        {
            // Clear sets the dates, the default charges and the first payment method before
            // anything is loaded.
            this.Clear();
            // The string "0" means the form was opened without a number to load.
            if (this.DocNo != "0")
            {
                this.mDocNo.Text = this.DocNo;
                this.LoadDockNo();
            }
        }

        private void mExtNo_Leave(object sender, EventArgs e)
        {
            // An empty box does nothing. PawnPrnExt 2 also sends the print button to redeem, so
            // the lookup then searches redeems; any other value searches extensions.
            if (this.mExtNo.Text != "")
            {
                if (PawnCommon.PWN.PawnPrnExt == 2)
                {
                    this.LoadRedeemDockNo();
                }
                else
                {
                    this.LoadDockNo();
                }
            }
        }

        /// <summary>
        /// Loads an already posted extension for reprint, looked up by the number in mExtNo.
        /// RePrint 1 stops the print button from writing it again. The fields are locked so the
        /// stored figures cannot be changed.
        /// </summary>
        private void LoadDockNo()
        {
            // The lookup uses the number in mExtNo and the company key. After it, PawnCommon.PPE
            // holds the extension header and PawnCommon.PPD its items.
            int num = PawnCommon.LoadPawnExtension(this.mExtNo.Text, 0, this.CmpKey);
            if (num == 0)
            {
                Common.mMessageBox("Pawn Extention not found.", "", 0);
                this.Clear();
            }
            else  // Valid PawnExtension no.
            {
                // num2 counts the rows filled, as lnItm does in SetPawnDoc.
                int num2 = 0;
                // Status 3 marks a reversed extension, which cannot be reprinted.
                if (PawnCommon.PPE.PawnExtension_Status == 3)
                {
                    Common.mMessageBox("The Pawn Extension has been Reversed.", "", 0);
                    this.Clear();
                    return;
                }
                // Any result other than 0 or 1 leaves the form as it was.
                if (num == 1)
                {
                    this.RePrint = 1;
                    this.ClientKey = PawnCommon.PPE.PawnExtension_ClientKey;
                    this.SetClient();
                    this.mDocNo.Text = PawnCommon.PPE.PawnExtension_PawnDocNo;
                    this.mDate.Text = MyTime.GetStringDate(PawnCommon.PPE.PawnExtension_Date);
                    this.mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPE.PawnExtension_DueDate);
                    // Both due-date pickers show the extension's stored due date. Setting mDueDate
                    // can fire Calc, but the stored charges written just after replace what it put
                    // into the charge boxes, so the reprint shows the stored figures.
                    this.mNextDueDate.Text = MyTime.GetStringDate(PawnCommon.PPE.PawnExtension_DueDate);
                    this.mIntPer.Text = PawnCommon.PPE.PawnExtension_IntPer.ToString("#0.00");
                    this.mSetvCharge.Text = PawnCommon.PPE.PawnExtension_SeviceCharge.ToString("#0.00");
                    this.mIniFee.Text = PawnCommon.PPE.PawnExtension_IniFee.ToString("#0.00");
                    this.mAmtGiven.Text = PawnCommon.PPE.PawnExtension_AmtGiven.ToString("#0.00");
                    this.mAmtPaid.Text = PawnCommon.PPE.PawnExtension_AmtPaid.ToString("#0.00");
                    this.mInterest.Text = PawnCommon.PPE.PawnExtension_Interest.ToString("#0.00");
                    // An extension's total due is the charges only (fee + service + interest); the
                    // amount given is not included.
                    double num3 = (Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mSetvCharge.Text)) + Convert.ToDouble(this.mInterest.Text);
                    this.mTotDue.Text = num3.ToString("#0.00");
                    // Stored payment indexes go straight back into the selectors. They must lie
                    // within 0 to 3, the four list entries, or SelectedIndex throws
                    // ArgumentOutOfRangeException.
                    this.mPayMethod.SelectedIndex = PawnCommon.PPE.PawnExtension_MPay;
                    this.mPayMethodS.SelectedIndex = PawnCommon.PPE.PawnExtension_MPay1;
                    // The split and the cash-side amount return to the boxes they were written
                    // from: CashAmtGiven1 holds the split, and CashAmtGiven holds the rest.
                    this.SplitAmt.Text = PawnCommon.PPE.PawnExtension_CashAmtGiven1.ToString("#0.00");
                    this.mSplitPay.Text = PawnCommon.PPE.PawnExtension_CashAmtGiven.ToString("#0.00");
                    // The sequence shown is the stored extension number, not a newly counted one.
                    this.mExtSeqNo.Text = PawnCommon.PPE.PawnExtension_No.ToString("#0");
                    // SetPostType below selects this post type in the list.
                    this.PostType = PawnCommon.PPE.PawnExtension_PostType;
                    foreach (var pwnData in PawnCommon.PPD)
                    {
                        // Unlike SetPawnDoc, only status 2 items are skipped here.
                        if (pwnData.PawnData_Status == 2)
                        {
                            continue;
                        }

                        switch (num2)
                        {
                            case 0:
                                this.mItemNo1.Text = pwnData.PawnData_ItemCode;
                                this.mDesc1.Text = pwnData.PawnData_Desc;
                                this.m9K1.Text = pwnData.PawnData_Desc1;
                                this.m14K1.Text = pwnData.PawnData_Desc2;
                                this.m18K1.Text = pwnData.PawnData_Desc3;
                                this.m22K1.Text = pwnData.PawnData_Desc4;
                                this.mDia1.Text = pwnData.PawnData_Desc5;
                                this.mAmt1.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                                this.mIntDue1.Text = pwnData.PawnData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 1:
                                this.mItemNo2.Text = pwnData.PawnData_ItemCode;
                                this.mDesc2.Text = pwnData.PawnData_Desc;
                                this.m9K2.Text = pwnData.PawnData_Desc1;
                                this.m14K2.Text = pwnData.PawnData_Desc2;
                                this.m18K2.Text = pwnData.PawnData_Desc3;
                                this.m22K2.Text = pwnData.PawnData_Desc4;
                                this.mDia2.Text = pwnData.PawnData_Desc5;
                                this.mAmt2.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                                this.mIntDue2.Text = pwnData.PawnData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 2:
                                this.mItemNo3.Text = pwnData.PawnData_ItemCode;
                                this.mDesc3.Text = pwnData.PawnData_Desc;
                                this.m9K3.Text = pwnData.PawnData_Desc1;
                                this.m14K3.Text = pwnData.PawnData_Desc2;
                                this.m18K3.Text = pwnData.PawnData_Desc3;
                                this.m22K3.Text = pwnData.PawnData_Desc4;
                                this.mDia3.Text = pwnData.PawnData_Desc5;
                                this.mAmt3.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                                this.mIntDue3.Text = pwnData.PawnData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 3:
                                this.mItemNo4.Text = pwnData.PawnData_ItemCode;
                                this.mDesc4.Text = pwnData.PawnData_Desc;
                                this.m9K4.Text = pwnData.PawnData_Desc1;
                                this.m14K4.Text = pwnData.PawnData_Desc2;
                                this.m18K4.Text = pwnData.PawnData_Desc3;
                                this.m22K4.Text = pwnData.PawnData_Desc4;
                                this.mDia4.Text = pwnData.PawnData_Desc5;
                                this.mAmt4.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                                this.mIntDue4.Text = pwnData.PawnData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 4:
                                this.mItemNo5.Text = pwnData.PawnData_ItemCode;
                                this.mDesc5.Text = pwnData.PawnData_Desc;
                                this.m9K5.Text = pwnData.PawnData_Desc1;
                                this.m14K5.Text = pwnData.PawnData_Desc2;
                                this.m18K5.Text = pwnData.PawnData_Desc3;
                                this.m22K5.Text = pwnData.PawnData_Desc4;
                                this.mDia5.Text = pwnData.PawnData_Desc5;
                                this.mAmt5.Text = pwnData.PawnData_GivenAmt.ToString("#0.00");
                                this.mIntDue5.Text = pwnData.PawnData_Int.ToString("#0.00");
                                num2++;
                                break;
                            default:
                                break;
                        }
                    }

                    // The docket, client, item and charge controls are locked, so the reprinted
                    // figures stay as stored until Clear unlocks them.
                    this.mDocNo.Enabled = false;
                    this.groupBox1.Enabled = false;
                    this.groupBox2.Enabled = false;
                    this.mDate.Enabled = false;
                    this.mDueDate.Enabled = false;
                    this.mNextDueDate.Enabled = false;
                    this.mIntPer.Enabled = false;
                    this.mSetvCharge.Enabled = false;
                    this.mIniFee.Enabled = false;
                    this.mAmtGiven.Enabled = false;
                    this.bPrint.Text = "Re-Print";
                    this.SetPostType();
                }
            }
        }

        /// <summary>
        /// Loads a posted redeem for reprint. Status 4 marks a reversed redeem.
        /// </summary>
        private void LoadRedeemDockNo()
        {
            // On a hit, PawnCommon.PPR holds the redeem header and PawnCommon.PRD its item lines.
            int num = PawnCommon.LoadPawnRedeem(this.mExtNo.Text, this.CmpKey);
            if (num == 0)
            {
                Common.mMessageBox("Pawn Redeem not found.", "", 0);
                this.Clear();
            }
            else
            {
                int num2 = 0;
                if (PawnCommon.PPR.PawnRedeem_Status == 4)
                {
                    Common.mMessageBox("The Pawn Redeem has been Reversed.", "", 0);
                    this.Clear();
                    return;
                }
                if (num == 1)
                {
                    this.RePrint = 1;
                    this.ClientKey = PawnCommon.PPR.PawnRedeem_ClientKey;
                    this.SetClient();
                    this.mDocNo.Text = PawnCommon.PPR.PawnRedeem_PawnDocNo;
                    this.mDate.Text = MyTime.GetStringDate(PawnCommon.PPR.PawnRedeem_PawnDate);


                    this.mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPR.PawnRedeem_PawnDueDate);
                    // This overwrites the pledge date set two lines above, so the date shown is
                    // the redeem date.
                    this.mDate.Text = MyTime.GetStringDate(PawnCommon.PPR.PawnRedeem_Date);

                    this.mIntPer.Text = PawnCommon.PPR.PawnRedeem_IntPer.ToString("#0.00");
                    this.mSetvCharge.Text = PawnCommon.PPR.PawnRedeem_SeviceCharge.ToString("#0.00");
                    this.mIniFee.Text = PawnCommon.PPR.PawnRedeem_IniFee.ToString("#0.00");
                    this.mAmtGiven.Text = PawnCommon.PPR.PawnRedeem_AmtGiven.ToString("#0.00");
                    this.mAmtPaid.Text = PawnCommon.PPR.PawnRedeem_AmtPaid.ToString("#0.00");
                    this.mInterest.Text = PawnCommon.PPR.PawnRedeem_Interest.ToString("#0.00");
                    // A redeem's total includes the amount given, since the client repays the
                    // principal as well as the charges.
                    double num3 = ((Convert.ToDouble(this.mAmtGiven.Text) + (Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mSetvCharge.Text))) + Convert.ToDouble(this.mInterest.Text));
                    this.mTotDue.Text = num3.ToString("#0.00");
                    // The same payment index rule as for extension reprints applies: only 0 to 3.
                    this.mPayMethod.SelectedIndex = PawnCommon.PPR.PawnRedeem_MPay;
                    this.mPayMethodS.SelectedIndex = PawnCommon.PPR.PawnRedeem_MPay1;
                    this.SplitAmt.Text = PawnCommon.PPR.PawnRedeem_CashAmtGiven1.ToString("#0.00");
                    this.mSplitPay.Text = PawnCommon.PPR.PawnRedeem_CashAmtGiven.ToString("#0.00");
                    this.PostType = PawnCommon.PPR.PawnRedeem_PostType;

                    // Every stored redeem line is shown, up to five, with no status filter.
                    foreach (PawnRedeemData m in PawnCommon.PRD)
                    {
                        switch (num2)
                        {
                            case 0:
                                this.mItemNo1.Text = m.PawnRedeemData_ItemCode;
                                this.mDesc1.Text = m.PawnRedeemData_Desc;
                                this.m9K1.Text = m.PawnRedeemData_Desc1;
                                this.m14K1.Text = m.PawnRedeemData_Desc2;
                                this.m18K1.Text = m.PawnRedeemData_Desc3;
                                this.m22K1.Text = m.PawnRedeemData_Desc4;
                                this.mDia1.Text = m.PawnRedeemData_Desc5;
                                this.mAmt1.Text = m.PawnRedeemData_GivenAmt.ToString("#0.00");
                                this.mIntDue1.Text = m.PawnRedeemData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 1:
                                this.mItemNo2.Text = m.PawnRedeemData_ItemCode;
                                this.mDesc2.Text = m.PawnRedeemData_Desc;
                                this.m9K2.Text = m.PawnRedeemData_Desc1;
                                this.m14K2.Text = m.PawnRedeemData_Desc2;
                                this.m18K2.Text = m.PawnRedeemData_Desc3;
                                this.m22K2.Text = m.PawnRedeemData_Desc4;
                                this.mDia2.Text = m.PawnRedeemData_Desc5;
                                this.mAmt2.Text = m.PawnRedeemData_GivenAmt.ToString("#0.00");
                                this.mIntDue2.Text = m.PawnRedeemData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 2:
                                this.mItemNo3.Text = m.PawnRedeemData_ItemCode;
                                this.mDesc3.Text = m.PawnRedeemData_Desc;
                                this.m9K3.Text = m.PawnRedeemData_Desc1;
                                this.m14K3.Text = m.PawnRedeemData_Desc2;
                                this.m18K3.Text = m.PawnRedeemData_Desc3;
                                this.m22K3.Text = m.PawnRedeemData_Desc4;
                                this.mDia3.Text = m.PawnRedeemData_Desc5;
                                this.mAmt3.Text = m.PawnRedeemData_GivenAmt.ToString("#0.00");
                                this.mIntDue3.Text = m.PawnRedeemData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 3:
                                this.mItemNo4.Text = m.PawnRedeemData_ItemCode;
                                this.mDesc4.Text = m.PawnRedeemData_Desc;
                                this.m9K4.Text = m.PawnRedeemData_Desc1;
                                this.m14K4.Text = m.PawnRedeemData_Desc2;
                                this.m18K4.Text = m.PawnRedeemData_Desc3;
                                this.m22K4.Text = m.PawnRedeemData_Desc4;
                                this.mDia4.Text = m.PawnRedeemData_Desc5;
                                this.mAmt4.Text = m.PawnRedeemData_GivenAmt.ToString("#0.00");
                                this.mIntDue4.Text = m.PawnRedeemData_Int.ToString("#0.00");
                                num2++;
                                break;
                            case 4:
                                this.mItemNo5.Text = m.PawnRedeemData_ItemCode;
                                this.mDesc5.Text = m.PawnRedeemData_Desc;
                                this.m9K5.Text = m.PawnRedeemData_Desc1;
                                this.m14K5.Text = m.PawnRedeemData_Desc2;
                                this.m18K5.Text = m.PawnRedeemData_Desc3;
                                this.m22K5.Text = m.PawnRedeemData_Desc4;
                                this.mDia5.Text = m.PawnRedeemData_Desc5;
                                this.mAmt5.Text = m.PawnRedeemData_GivenAmt.ToString("#0.00");
                                this.mIntDue5.Text = m.PawnRedeemData_Int.ToString("#0.00");
                                num2++;
                                break;
                            default:
                                break;
                        }
                    }
                    this.mDocNo.Enabled = false;
                    this.groupBox1.Enabled = false;
                    this.groupBox2.Enabled = false;
                    this.mDate.Enabled = false;
                    this.mDueDate.Enabled = false;
                    this.mIntPer.Enabled = false;
                    this.mSetvCharge.Enabled = false;
                    this.mIniFee.Enabled = false;
                    this.mAmtGiven.Enabled = false;
                    this.bPrint.Text = "Re-Print";
                    this.SetPostType();
                }
            }
        }

        /// <summary>
        /// Each list entry is "Description;Key". The entry whose key matches PostType is selected.
        /// If none matches, the selection is left as it was.
        /// </summary>
        private void SetPostType()
        {
            short num;
            short num2 = this.mGlPost.ListCount();
            for (num = 0; num < num2; num = (short) (num + 1))
            {
                // The text of each entry is split on ';', and the part after it is parsed as the
                // key. For example, "Deposit;7" gives key 7.
                if (Convert.ToInt32(this.mGlPost.get_ListText(num).Split(new char[] { ';' })[1]) == this.PostType)
                {
                    this.mGlPost.ListIndex = num;
                    // The first matching entry wins.
                    return;
                }
            }
        }

        /// <summary>
        /// Opens a follow-on pledge for the next period. A new pawngoods row copies the loaded
        /// pledge's given amount, and pawngoodsdata rows copy its active items; the ledger and cash
        /// book are credited, and in a group the new key goes on the group row. docdesc 0 marks the
        /// first document of a group. nodocs is the position in the group, 1 to 10, or 0 when there
        /// is no group. Returns 1 on success and 0 when a write fails; rows already written stay in
        /// place.
        /// </summary>
        public int AddNewPawnDoc(int pwnredkey, int docdesc, int nodocs)
        {
            string query;

            // Both full date strings are captured before the pickers are shifted on the next two
            // lines. They therefore hold the old due date (the new pledge date) and the next due
            // date (the new due date).
            string fullDueDt = MyTime.GetStringFullDateCurTime(this.mDueDate.Value);
            string fullDueNext = MyTime.GetStringFullDateCurTime(this.mNextDueDate.Value);
            // The follow-on pledge starts at the old due date and runs to the next due date. The
            // date pickers are moved forward before the surcharge is worked out, so GetSurcharge
            // below sees the new period, not the old one.
            this.mDate.Value = this.mDueDate.Value;
            // Moving mDate fires no handler. Moving mDueDate fires mDueDate_ValueChanged when the
            // value changes, so Calc runs again for the new period and rewrites mInterest, mIniFee
            // and mAmtGiven before the insert and postings below read them.
            this.mDueDate.Value = this.mNextDueDate.Value;

            this.CurPawnKey = 0;
            // Default number for the follow-on pledge: the original docket number, a dash, then
            // the extension sequence. For example, docket "1234" with sequence 2 gives "1234-2".
            string pwnno = this.mDocNo.Text + "-" + this.mExtSeqNo.Text;
            if (PawnCommon.PWN.PawnPrnNewNo == 1L)
            {
                // With PawnPrnNewNo set, the number comes from the per-company, per-branch counter
                // instead. It may be prefixed with the company, region or branch code, and it is
                // always suffixed "-R" when a prefix is used.
                long num1 = DbApi.GetNextNumberMysql("PawnDocNo", 1, 0, CmpKey, BrnKey);
                pwnno = num1.ToString();
                if (Common.GLD.PadInvNo == 1)
                {
                    // For example, company prefix "AB" with counter value 57 gives "AB57-R".
                    pwnno = this.mCmp.Text + pwnno + "-R";
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    pwnno = this.mRgn.Text + pwnno + "-R";
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    pwnno = this.mBrn.Text + pwnno + "-R";
                }
                // Only the first document of a group records its number, so the later documents
                // can point back to it.
                if (docdesc == 0)
                {
                    this.OverDocNo = pwnno;
                }
            }
            // PPN is changed in place, so later readers see the follow-on number. When a redeem
            // reaches this method, the receipt that RedeemPawn prints from PPN.PawnGoods_Number
            // carries the new number.
            PawnCommon.PPN.PawnGoods_Number = pwnno;
            // The extension or redeem number just written is carried onto the new pledge.
            PawnCommon.PPN.PawnGoods_ExtensionNumber = this.mExtNo.Text;
            // The service charge is recomputed on the given amount for the new period. It replaces
            // the value loaded from the old pledge before the insert uses it.
            PawnCommon.PPN.PawnGoods_SeviceCharge = PawnCalculations.GetSurcharge(this.mDate.Value, this.mDueDate.Value, PawnCommon.PPN.PawnGoods_GivenAmount);

            // The due amount is interest + given + service charge + initiation fee. For example,
            // 50 + 1000 + 10 + 5 gives 1065. The row is inserted with status 1.
            query = "INSERT INTO pawngoods (PawnGoods_Number,PawnGoods_Date,PawnGoods_DueDate," +
                "PawnGoods_DeptKey,PawnGoods_ClientKey,PawnGoods_GivenAmount,PawnGoods_DueAmount," +
                "PawnGoods_Interest,PawnGoods_Month,PawnGoods_Year,PawnGoods_SeviceCharge,PawnGoods_StaffKey," +
                "PawnGoods_WsKey,PawnGoods_IniFee,PawnGoods_CmpKey,PawnGoods_RgnKey,PawnGoods_BrnKey," +
                "PawnGoods_MPay,PawnGoods_PostType,PawnGoods_IntPer,PawnGoods_Status) VALUES ('" +
                SqlText(PawnCommon.PPN.PawnGoods_Number) + "','" + fullDueDt + "','" + fullDueNext + "',111," +
                this.ClientKey.ToString() + "," + PawnCommon.PPN.PawnGoods_GivenAmount.ToString(CultureInfo.InvariantCulture) +
                "," + (Convert.ToDouble(this.mInterest.Text) + PawnCommon.PPN.PawnGoods_GivenAmount + PawnCommon.PPN.PawnGoods_SeviceCharge + PawnCommon.PPN.PawnGoods_IniFee).ToString(CultureInfo.InvariantCulture) + "," +
                Convert.ToDouble(this.mInterest.Text).ToString(CultureInfo.InvariantCulture) + "," + GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," +
                GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + "," + PawnCommon.PPN.PawnGoods_SeviceCharge.ToString(CultureInfo.InvariantCulture) + "," +
                Common.PRG.CurUserKey.ToString() + "," + Common.PRG.WorkStationKey.ToString() + ","
                + Convert.ToDouble(this.mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "," + this.CmpKey.ToString() + "," +
                this.RgnKey.ToString() + "," + this.BrnKey.ToString() + ",0," + PawnCommon.PPN.PawnGoods_PostType.ToString()
                + "," + Convert.ToDouble(this.mIntPer.Text).ToString(CultureInfo.InvariantCulture) + ",1)";

            // A key of 0 means the insert failed. Nothing is posted to the ledger in that case.
            this.CurPawnKey = DbApi.WriteToDBIns(query, "pawngoods");
            if (this.CurPawnKey == 0)
            {
                return 0;
            }

            // The posting month and year come from the ledger's current accounting period.
            int mth = GlCommon.GLP.CurAccountMonth;
            int year = GlCommon.GLP.CurAccountYear;

            // The ledger and cash book are both credited with the amount given, under posting code
            // 1160 and keyed to the new pledge row.
            GeneralLedger.GlCommon.CreditGlTransaction(1160, this.CurPawnKey, 
                Common.PRG.GlobalDate, PawnCommon.PPN.PawnGoods_Number, 0.0, 
                Convert.ToDouble(this.mAmtGiven.Text), 0.0, 0.0, 0.0, 0.0, mth,
                year, this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 0, 4, 1, 0.0, 1);

            GeneralLedger.GlCommon.CreditCbTransaction(1160, 
                this.CurPawnKey, Common.PRG.GlobalDate, PawnCommon.PPN.PawnGoods_Number, 
                0.0, Convert.ToDouble(this.mAmtGiven.Text), 0.0, 0.0, 0.0, 0.0, mth, year, 
                CmpKey, RgnKey, BrnKey, 0, this.ClientKey, 4, 1, 0.0, 1);
            foreach (PawnData data in PawnCommon.PPD)
            {
                // Only items still at status 0 are carried to the new pledge. Items with a zero
                // given amount are skipped.
                if (data.PawnData_Status == 0)
                {
                    // The description is upper-cased first, so a copied description is stored in
                    // capitals unless it is replaced by a "Refer To" text below.
                    string str3 = data.PawnData_Desc;
                    str3 = str3.ToUpper();
                    // An item whose description contains "REFER" (in any case) asks the user for
                    // the pledge it refers to.
                    if ((str3.Contains("REFER") && (docdesc == 0)))
                    {
                        GetPledgeNo pledge = new GetPledgeNo();
                        DispResolution.OpenFormCenter(pledge);
                        if (pledge.PlgNo != "")
                        {
                            // The pledge-number dialog is shown only for the first document of a
                            // group (docdesc 0). If the dialog returns an empty number, the item
                            // keeps its original upper-cased description.
                            str3 = "Refer To " + pledge.PlgNo;
                        }
                    }
                    if (data.PawnData_GivenAmt > 0.0)
                    {
                        if (docdesc > 0)
                        {
                            // Later documents in a group (docdesc > 0) always replace the item
                            // description with a reference to the first document's number in
                            // OverDocNo. So the first document must be written before any other in
                            // the group, or the reference is empty.
                            str3 = "Refer To " + this.OverDocNo;
                        }
                        // Each new item keeps the old item's code, given amount, interest, five
                        // detail fields and position. Its due date is the next due date, and its
                        // done date is the old due date.
                        query = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey," +
                            "PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt," +
                            "PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3," +
                            "PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" 
                            + this.CurPawnKey.ToString() + ",1,'" + SqlText(data.PawnData_ItemCode) +
                            "','" + SqlText(str3) + "',1," + data.PawnData_GivenAmt.ToString(CultureInfo.InvariantCulture) + ","
                            + data.PawnData_Int.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(data.PawnData_Desc1) + "','" 
                            + SqlText(data.PawnData_Desc2) + "','" + SqlText(data.PawnData_Desc3) + "','"
                            + SqlText(data.PawnData_Desc4) + "','" + SqlText(data.PawnData_Desc5) + "','"
                            + fullDueNext + "','" + fullDueDt + "'," + data.PawnData_Pos.ToString() + ")";

                        // A failed item insert returns 0. The pledge row and the ledger postings
                        // already written stay in place.
                        if (DbApi.WriteToDBUp(query) == -1L)
                        {
                            return 0;
                        }

                    }
                }
            }

            // The extension number is stored on the new pledge row after its items are written.
            query = "UPDATE pawngoods SET PawnGoods_Status=1, PawnGoods_ExtNumber='" +
                SqlText(this.mExtNo.Text) + "' WHERE PawnGoods_UKey = '" + this.CurPawnKey.ToString() + "'";

            DbApi.WriteToDBUp(query);

            if (nodocs > 0)
            {
                // nodocs 1 creates the over-max group row and keeps its key in CurOverKey. Calls
                // with nodocs 2 to 10 then fill the matching PawnOverMax_P{n}Key column of that
                // same row. The calls must therefore run in order, starting with 1, on the same
                // form instance.
                if (nodocs == 1)
                {
                    query = "INSERT INTO pawnovermax (PawnOverMax_DocNo,PawnOverMax_Date,PawnOverMax_P1Key," +

                    "PawnOverMax_Month,PawnOverMax_Year,PawnOverMax_CmpKey,PawnOverMax_RgnKey," +
                    "PawnOverMax_BrnKey) VALUES ('" + SqlText(PawnCommon.PPN.PawnGoods_Number) + "','" + fullDueDt +
                    "'," + this.CurPawnKey.ToString() + "," +GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," +
                    GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + "," + this.CmpKey.ToString() +
                    "," + this.RgnKey.ToString() + "," + this.BrnKey.ToString() + ")";

                    // A zero key means the group row was not created. The pledge and its items
                    // stay written.
                    this.CurOverKey = DbApi.WriteToDBIns(query, "pawnovermax");
                    if (this.CurOverKey == 0)
                    {
                        return 0;
                    }
                }
                else
                {
                    if (nodocs == 2)
                    {
                        // The column written depends only on nodocs. Each position from 2 to 10
                        // has its own key column on the group row.
                        query = "UPDATE pawnovermax SET PawnOverMax_P2Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 3)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P3Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 4)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P4Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 5)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P5Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 6)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P6Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 7)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P7Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 8)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P8Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 9)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P9Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    if (nodocs == 10)
                    {
                        query = "UPDATE pawnovermax SET PawnOverMax_P10Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                    }
                    // Failure of the group update returns 0. The pledge and its items are already
                    // written by this point.
                    if (DbApi.WriteToDBUp(query) == -1L)
                    {
                        return 0;
                    }
                }
            }
            // 1 means the follow-on pledge and all of its rows were written.
            return 1;
            
        }

        /// <summary>
        /// The split amount cannot be negative or exceed the amount paid. The rest goes to the
        /// other payment method: paid 500 with split 200 leaves 300. A rejected value clears both
        /// fields.
        /// </summary>
        private void SplitAmt_Leave(object sender, EventArgs e)
        {
            // An empty split box leaves both amounts as they are.
            if (this.SplitAmt.Text != "")
            {
                double num;
                double num2;
                // If the amount paid is not a number, it counts as 0, so any positive split is
                // then rejected.
                if (!double.TryParse(this.mAmtPaid.Text, out num))
                {
                    num = 0.0;
                }
                if (!double.TryParse(this.SplitAmt.Text, out num2))
                {
                    num2 = 0.0;
                }
                if (num2 < 0.0)
                {
                    Common.mMessageBox("The amount to split cannot be less than zero.", "", 0);
                    this.SplitAmt.Text = "";
                    this.mSplitPay.Text = "";
                }
                else if (num2 > num)
                {
                    Common.mMessageBox("The amount to split cannot be greater the the amount paid.", "", 0);
                    this.SplitAmt.Text = "";
                    this.mSplitPay.Text = "";
                }
                else
                {
                    // A valid split leaves the remainder in mSplitPay, which is read-only.
                    num2 = num - num2;
                    this.mSplitPay.Text = num2.ToString("#0.00");
                }
            }
        }

        /// <summary>
        /// Only journal post types with TransType 16 and PostType 0 are listed. The one with status
        /// 1 is the default. If none has status 1, the first entry is selected.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            // num counts only the listed entries, so num2 is a position in the list, not in GTY.
            short num = 0;
            short num2 = 0;
            string str = "";
            foreach (JourPostTypes type in GeneralLedger.GlCommon.GTY)
            {
                if ((type.TransType == 16) && (type.PostType == 0))
                {
                    str = type.Description + ";" + type.Key.ToString();
                    this.mGlPost.AddItem(str);
                    // If several listed types have status 1, the last of them becomes the default.
                    if (type.Status == 1)
                    {
                        num2 = num;
                        this.PostType = type.Key;
                    }
                    num = (short)(num + 1);
                }
            }
            this.mGlPost.ListIndex = num2;
            this.mDocNo.Focus();
        }

        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            // The key of the selected entry, the part after ';', becomes PostType for the next
            // write.
            short listIndex = this.mGlPost.ListIndex;
            string[] strArray = this.mGlPost.get_ListText(listIndex).Split(new char[] { ';' });
            this.PostType = Convert.ToInt32(strArray[1]);
        }

        /// <summary>
        /// PawnPrnExt 2 sends the print button down the redeem path; any other value extends. The
        /// screen is always cleared afterwards, whatever the outcome.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            // With the button disabled, a second click cannot start another write while this one
            // runs.
            this.bPrint.Enabled = false;
            if (PawnCommon.PWN.PawnPrnExt == 2)
            {
                this.RedeemPawn();
            }
            else
            {
                this.ExternPawn();
            }

            // Clear runs after reprints too, so the screen is empty again after every print.
            this.Clear();
            this.bPrint.Enabled = true;
        }

        /// <summary>
        /// Writes the extension unless this is a reprint. The receipt prints when PawnPrnExt is 1.
        /// </summary>
        private void ExternPawn()
        {
            int num;
            int num3 = 0;
            // With no amount paid, nothing is written or printed.
            if (this.mAmtPaid.Text == "")
            {
                Common.mMessageBox("Please Enter the Amount Paid.", "", 0);
                this.bPrint.Enabled = true;
            }
            else
            {
                // A reprint skips the write and prints only when PawnPrnExt is 1.
                if (this.RePrint != 1)
                {
                    // The client's address and phone, as shown, are saved before the extension is
                    // written.
                    this.WriteClient();
                    // For an over-max group, every pledge in the group is reloaded, written as its
                    // own extension and printed in turn.
                    if (this.OverKey > 0)
                    {
                        string[] strArray;
                        
                        this.OverAmt = Convert.ToDouble(this.mAmtPaid.Text);
                        strArray = this.OverKeys.Split(new char[] { ',' });
                        num3 = strArray.Length;
                        for (num = 0; num < num3; num++)
                        {
                            // Each group member is reloaded into PawnCommon and shown, so the
                            // write below uses that pledge's own figures. No Calc runs in this
                            // loop, so mTotDue is the total SetPawnDoc builds from the stored fee,
                            // service charge and interest.
                            PawnCommon.LoadPawnGoodsKey(Convert.ToInt32(strArray[num]));
                            this.SetPawnDoc();
                            // For example, take 300 paid over two pledges due 100 and 150. The
                            // first is paid 100, leaving 200. The second takes 150, leaving 50,
                            // and because it is the last pledge it is paid 200.
                            this.mAmtPaid.Text = this.mTotDue.Text;
                            this.OverAmt -= Convert.ToDouble(this.mTotDue.Text);
                            // Only the last pledge absorbs the remainder, whether it is positive
                            // or negative.
                            if ((num == (num3 - 1)) && (this.OverAmt != 0.0))
                            {
                                this.mAmtPaid.Text = (Convert.ToDouble(this.mTotDue.Text) + this.OverAmt).ToString("#0.00");
                            }
                            // DoExternPawn reads this to decide whether to prefix and check the
                            // typed number.
                            this.GroupExtNo = num;
                            this.DoExternPawn();
                            if (PawnCommon.PWN.PawnPrnExt == 1L)
                            {
                                // The receipt number is the docket number with the sequence
                                // appended, for example "1234-3".
                                this.mDocNo.Text = this.mDocNo.Text + "-" + this.mExtSeqNo.Text;
                                PosPrinter.Print(14, this.mDocNo.Text, this.CmpKey, this.RgnKey, this.BrnKey);
                            }
                        }
                        // GroupExtNo goes back to 0, so a later single extension prefixes and
                        // checks its number again.
                        this.GroupExtNo = 0;
                        this.bPrint.Enabled = true;
                        return;
                    }
                    this.DoExternPawn();
                }
                if (PawnCommon.PWN.PawnPrnExt == 1L)
                {
                    this.mDocNo.Text = this.mDocNo.Text + "-" + this.mExtSeqNo.Text;
                    PosPrinter.Print(14, this.mDocNo.Text, this.CmpKey, this.RgnKey, this.BrnKey);
                }
                this.bPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Writes one extension for the pledge in PawnCommon.PPN, posts it to the ledger and marks
        /// the pledge active again. It returns early with nothing written if the extension number
        /// is missing or already used.
        /// </summary>
        private void DoExternPawn()
        {
            int mMPay, mMPay1;
            string str, zFullDate, zFulldueDt, zFulldueNext;
            double amtPaid;
            double num7 = 0.0;
            DateTime now = DateTime.Now;
            zFullDate = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            // The extension stores the date shown in mDate as its date and the last due date as
            // its due date.
            zFulldueDt = MyTime.GetStringFullDateCurTime(this.mDate.Value);
            zFulldueNext = MyTime.GetStringFullDateCurTime(this.mDueDate.Value);
            // The cash-side amount is what was paid less the split amount. For example, paid 500
            // with split 200 stores 300 and 200.
            if (this.SplitAmt.Text != "")
            {
                num7 = Convert.ToDouble(this.SplitAmt.Text);
                amtPaid = Convert.ToDouble(this.mAmtPaid.Text);
                // A split of zero or less is ignored, and the whole payment counts as the cash
                // side.
                if (num7 > 0.0)
                {
                    amtPaid -= num7;
                }
            }
            else
            {
                amtPaid = Convert.ToDouble(this.mAmtPaid.Text);
            }
            // Modes 0 and 2 take a typed number that must not already exist. Modes 1 and 3 draw
            // from the per-company, per-branch extension counter. Mode 4 builds the day, month and
            // two-digit year, a slash, a two-digit daily counter and "E".
            if (PawnCommon.PWN.PawnAutoDocNo == 0L)
            {
                if (this.mExtNo.Text == "")
                {
                    Common.mMessageBox("Please Enter the Extension Number", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                // The company, region or branch prefix is added before the uniqueness check, so the
                // check looks at the number as it is stored.
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 1))
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 2))
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 3))
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
                // The uniqueness check runs only for single pledges and the first pledge of a
                // group. Later group members reuse the number already in the box.
                if ((this.GroupExtNo == 0) && (PawnCommon.GetPawnExtenKey(this.mExtNo.Text) > 0L))
                {
                    Common.mMessageBox("The Extension Number exists please use another number.", "", 0);
                    this.mExtNo.Text = "";
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 2L)
            {
                if (this.mExtNo.Text == "")
                {
                    Common.mMessageBox("Please Enter the Extension Number", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 1))
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 2))
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 3))
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (PawnCommon.GetPawnExtenKey(this.mExtNo.Text) > 0L))
                {
                    Common.mMessageBox("The Extension Number exists please use another number.", "", 0);
                    this.mExtNo.Text = "";
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 1L)
            {
                // Counter modes draw a fresh number on every call, so in a group each member's
                // extension gets its own number, unlike in the typed modes.
                long num = DbApi.GetNextNumberMysql("PawnExtensionNo", 1, 0, CmpKey, BrnKey);
                this.mExtNo.Text = num.ToString();
                if (Common.GLD.PadInvNo == 1)
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 3L)
            {
                long num = DbApi.GetNextNumberMysql("PawnExtensionNo", 1, 0, CmpKey, BrnKey);
                this.mExtNo.Text = num.ToString();
                if (Common.GLD.PadInvNo == 1)
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 4L)
            {
                long num = DbApi.GetNextNumberDate(1, 0, now, 5);
                // The counter is padded to at least two digits: 7 gives "07", and 123 stays "123".
                this.mExtNo.Text = now.ToString("ddMMyy") + "/" + num.ToString("#00") + "E";
                if (Common.GLD.PadInvNo == 1)
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
            }
            mMPay = this.mPayMethod.SelectedIndex;
            mMPay1 = this.mPayMethodS.SelectedIndex;
            // AmtPaid holds the full payment, CashAmtGiven the part left after the split and
            // CashAmtGiven1 the split. The row starts at status 0, and its number is the sequence
            // parsed from mExtSeqNo.
            str = "INSERT INTO pawnextension (PawnExtension_PawnKey,PawnExtension_DocNo,PawnExtension_Date,PawnExtension_DueDate,PawnExtension_AmtPaid,PawnExtension_AmtGiven,PawnExtension_SeviceCharge,PawnExtension_Interest,PawnExtension_IniFee,PawnExtension_ClientKey,PawnExtension_Month, PawnExtension_Year,PawnExtension_Status,PawnExtension_No,PawnExtension_SalesKey,PawnExtension_MPay,PawnExtension_WsKey,PawnExtension_CashAmtGiven,PawnExtension_CashAmtGiven1,PawnExtension_MPay1,PawnExtension_PostType,PawnExtension_PawnDocNo,PawnExtension_IntPer,PawnExtension_CmpKey,PawnExtension_DaysPerMonth) VALUES (" + PawnCommon.PPN.PawnGoods_Key.ToString() + ",'" + SqlText(this.mExtNo.Text) + "','" + zFulldueDt + "','" + zFulldueNext + "'," + Convert.ToDouble(this.mAmtPaid.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mAmtGiven.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mInterest.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "," + this.ClientKey.ToString() + "," + GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," + GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + ",0," + Convert.ToInt32(this.mExtSeqNo.Text).ToString() + "," + Common.PRG.CurUserKey.ToString() + "," + mMPay.ToString() + "," + Common.PRG.WorkStationKey.ToString() + "," + amtPaid.ToString(CultureInfo.InvariantCulture) + "," + num7.ToString(CultureInfo.InvariantCulture) + "," + mMPay1.ToString() + "," + this.PostType.ToString() + ",'" + SqlText(this.mDocNo.Text) + "'," + Convert.ToDouble(this.mIntPer.Text).ToString(CultureInfo.InvariantCulture) + "," + this.CmpKey.ToString() + "," + this.DaysPerMonth.ToString(CultureInfo.InvariantCulture) + ")";

            // A key of 0 means the insert failed; nothing is posted and the pledge status is not
            // touched.
            this.CurPawnKey = DbApi.WriteToDBIns(str, "pawnextension");
            if (this.CurPawnKey == 0)
            {
                this.bPrint.Enabled = true;
                return;
            }

            // This is posted with type 2 and carries RedeemDue, the amount paid, the service
            // charge, the fee and the interest.
            GlCommon.CreditGlTransaction(this.PostType, this.CurPawnKey, Common.PRG.GlobalDate, this.mDocNo.Text, 
                this.RedeemDue, Convert.ToDouble(this.mAmtPaid.Text), 0.0, Convert.ToDouble(this.mSetvCharge.Text), 
                Convert.ToDouble(this.mIniFee.Text), 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
                this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 0, 4, 2, Convert.ToDouble(this.mInterest.Text), 2);

            GlCommon.CreditCbTransaction(this.PostType, this.CurPawnKey, Common.PRG.GlobalDate, this.mDocNo.Text, 
                this.RedeemDue, Convert.ToDouble(this.mAmtPaid.Text), 0.0, Convert.ToDouble(this.mSetvCharge.Text), 
                Convert.ToDouble(this.mIniFee.Text), 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
                this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 4, 2, Convert.ToDouble(this.mInterest.Text), 2);

            // The pledge itself goes to status 1 once the extension and its postings exist.
            str = "UPDATE pawngoods SET PawnGoods_Status=1 WHERE PawnGoods_UKey= " + PawnCommon.PPN.PawnGoods_Key.ToString();
            if (DbApi.WriteToDBUp(str) == -1L)
            {
                this.bPrint.Enabled = true;
                return;
            }
            // With PawnPrnExt 1, a follow-on pledge is opened for the next period and linked to
            // this extension.
            if (PawnCommon.PWN.PawnPrnExt == 1L)
            {
                // No group position is passed, so an extension never writes a group row.
                this.AddNewPawnDoc(this.CurPawnKey, 0, 0);
            }
            this.bPrint.Enabled = true;
        }

        /// <summary>
        /// Redeems the loaded pledge. A group takes the over-max branch; otherwise DoRedeemPawn
        /// writes it unless this is a reprint.
        /// </summary>
        private void RedeemPawn()
        {
            if (this.mAmtPaid.Text == "")
            {
                Common.mMessageBox("Please Enter the Amount Paid.", "", 0);
                this.bPrint.Enabled = true;
            }
            else
            {
                string[] strArray;
                int i;
                int length;
                // The client is saved before both the group path and the single path, reprint
                // included.
                this.WriteClient();
                if (this.OverKey > 0)
                {
                    // The group key is copied because OverKey is zeroed inside the loop, and the
                    // key is still needed to close the group row.
                    int overMaxKey = this.OverKey;
                    this.OverAmt = Convert.ToDouble(this.mAmtPaid.Text);
                    
                    // The group's fee is kept as a percentage of the current pledge's given
                    // amount. For example, 15 on 300 gives 5.
                    this.overiniper = (Convert.ToDouble(this.mIniFee.Text) * 100.0) / PawnCommon.PPN.PawnGoods_GivenAmount;
                    // The group's service charge is shared equally. For example, 30 over 3 pledges
                    // is 10 each.
                    this.servper = Convert.ToDouble(this.mSetvCharge.Text) / (double)this.NoOver;
                    
                    strArray = this.OverKeys.Split(new char[] { ',' });
                    length = strArray.Length;
                    
                    for (i = 0; i < length; i++)
                    {
                        PawnCommon.LoadPawnGoodsKey(Convert.ToInt32(strArray[i]));
                        // OverKey is cleared, so Calc works out the fee on this pledge alone and
                        // does not add up the whole group again.
                        this.OverKey = 0;
                        this.SetPawnDoc();
                        // NoOver still holds the group size, so Calc uses servper as this pledge's
                        // service charge.
                        Calc();

                        if (this.servper > 0.0)
                        {
                            // The pledge header's service charge is replaced with the share, and
                            // the amounts below read it from PPN.
                            PawnCommon.PPN.PawnGoods_SeviceCharge = this.servper;
                        }

                        // For example, a fee of 5, interest of 50, a share of 10 and 1000 given
                        // make RedeemDue 1065.
                        this.RedeemDue = (Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mInterest.Text) + PawnCommon.PPN.PawnGoods_SeviceCharge) + PawnCommon.PPN.PawnGoods_GivenAmount;
                        // The amount paid for this pledge is its charges only, 65 in that example,
                        // and it also becomes the pledge's total due.
                        this.mAmtPaid.Text = ((Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mInterest.Text)) + PawnCommon.PPN.PawnGoods_SeviceCharge).ToString("#0.00");
                        this.mTotDue.Text = this.mAmtPaid.Text;
                        // OverAmt keeps what is left of the total paid after each pledge's
                        // charges. On the last pledge any remainder is added to that pledge's
                        // amount.
                        this.OverAmt -= ((PawnCommon.PPN.PawnGoods_IniFee + Convert.ToDouble(this.mInterest.Text)) + PawnCommon.PPN.PawnGoods_SeviceCharge);
                        if ((i == (length - 1)) && (this.OverAmt != 0.0))
                        {
                            this.OverAmt = Convert.ToDouble(this.mAmtPaid.Text) + this.OverAmt;
                        }
                        this.GroupExtNo = i;
                        // docdesc i makes the first pledge the one whose follow-on number the
                        // others refer to. nopawndoc i+1 creates the group row on the first pledge
                        // and fills positions 2, 3 and onward for the rest; the group row has key
                        // columns for positions 1 to 10.
                        this.DoRedeemPawn(i, i + 1);
                        this.TotalOver--;
                      
                        if (PawnCommon.PWN.PawnPrnExt == 2)
                        {
                            // When PawnPrnExt is 2, DoRedeemPawn may have opened the follow-on
                            // pledge, so the number printed can be the follow-on pledge's number.
                            PosPrinter.Print(14, PawnCommon.PPN.PawnGoods_Number, CmpKey, RgnKey, BrnKey);
                        }
                    }
                    this.GroupExtNo = 0;
                    // The group row is closed (status 1) only once every pledge in it has been
                    // counted down.
                    if (this.TotalOver == 0)
                    {
                        DbApi.WriteToDBUp("UPDATE pawnovermax SET PawnOverMax_Status=1 WHERE PawnOverMax_UKey = " + overMaxKey.ToString());
                    }

                    this.bPrint.Enabled = true;
                    return;
                }
                // A single redeem is written only when this is not a reprint. The receipt prints
                // either way when PawnPrnExt is 2.
                if (this.RePrint != 1)
                {
                    this.DoRedeemPawn(0, 0);
                }
                if (PawnCommon.PWN.PawnPrnExt == 2)
                {
                    PosPrinter.Print(14, PawnCommon.PPN.PawnGoods_Number, CmpKey, RgnKey, BrnKey);
                }
                this.bPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the redeem record, posts it, closes each shown item and marks the pledge redeemed
        /// (status 2). With PawnPrnExt 2 it then opens a follow-on pledge. A failed write returns
        /// early; the rows written before it stay in place.
        /// </summary>
        private void DoRedeemPawn(int docdesc, int nopawndoc)
        {
            int num2 = 0;
            int num3 = 0;
            string str, str2, str3, str4;
            double num4;
            double num7 = 0.0;
            double num5;
            double num9;
            DateTime now = DateTime.Now;
            // str4, from the global date, is stored as the redeem date and as the done date of
            // every line. str2 and str3, the pledge date and last due date, are kept on the redeem
            // row.
            str4 = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            str2 = MyTime.GetStringFullDateCurTime(this.mDate.Value);
            str3 = MyTime.GetStringFullDateCurTime(this.mDueDate.Value);
            // The split works as in DoExternPawn: num4 is the cash part and num7 the split.
            if (this.SplitAmt.Text != "")
            {
                num7 = Convert.ToDouble(this.SplitAmt.Text);
                num4 = Convert.ToDouble(this.mAmtPaid.Text);
                if (num7 > 0.0)
                {
                    num4 -= num7;
                }
            }
            else
            {
                num4 = Convert.ToDouble(this.mAmtPaid.Text);
            }
            // Numbering follows the same modes as DoExternPawn, but it draws from the redeem
            // counter and checks uniqueness against redeem numbers.
            if (PawnCommon.PWN.PawnAutoDocNo == 0L)
            {
                if (this.mExtNo.Text == "")
                {
                    Common.mMessageBox("Please Enter the Redeem Number", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 1))
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 2))
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 3))
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (PawnCommon.GetPawnRedeemKey(this.mExtNo.Text) > 0L))
                {
                    Common.mMessageBox("The Redeem Number exists please use another number.", "", 0);
                    this.mExtNo.Text = "";
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 2L)
            {
                if (this.mExtNo.Text == "")
                {
                    Common.mMessageBox("Please Enter the Redeem Number", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 1))
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 2))
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (Common.GLD.PadInvNo == 3))
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
                if ((this.GroupExtNo == 0) && (PawnCommon.GetPawnRedeemKey(this.mExtNo.Text) > 0L))
                {
                    Common.mMessageBox("The Redeem Number exists please use another number.", "", 0);
                    this.mExtNo.Text = "";
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 1L)
            {
                long num6 = DbApi.GetNextNumberMysql("PawnRedeemNo", 1, 0, CmpKey, BrnKey);
                this.mExtNo.Text = num6.ToString();
                if (Common.GLD.PadInvNo == 1)
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 3L)
            {
                long num6 = DbApi.GetNextNumberMysql("PawnRedeemNo", 1, 0, CmpKey, BrnKey);
                this.mExtNo.Text = num6.ToString();
                if (Common.GLD.PadInvNo == 1)
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
            }
            if (PawnCommon.PWN.PawnAutoDocNo == 4L)
            {
                long num6 = DbApi.GetNextNumberDate(1, 0, now, 5);
                this.mExtNo.Text = now.ToString("ddMMyy") + "/" + num6.ToString("#00") + "E";
                if (Common.GLD.PadInvNo == 1)
                {
                    this.mExtNo.Text = this.mCmp.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 2)
                {
                    this.mExtNo.Text = this.mRgn.Text + this.mExtNo.Text;
                }
                if (Common.GLD.PadInvNo == 3)
                {
                    this.mExtNo.Text = this.mBrn.Text + this.mExtNo.Text;
                }
            }
            num2 = this.mPayMethod.SelectedIndex;
            num3 = this.mPayMethodS.SelectedIndex;
            // The redeem row is written with status 2. It stores the amount given, the interest,
            // the charges, both payment parts, and the pledge's own number and dates.
            str = "INSERT INTO  pawnredeem ( PawnRedeem_PawnKey, PawnRedeem_DocNo, PawnRedeem_Date, PawnRedeem_AmtPaid, PawnRedeem_SeviceCharge,PawnRedeem_IntPer,PawnRedeem_IniFee,PawnRedeem_ClientKey,PawnRedeem_Month,PawnRedeem_Year,PawnRedeem_No, PawnRedeem_SalesKey,PawnRedeem_MPay, PawnRedeem_WsKey, PawnRedeem_CashAmtGiven, PawnRedeem_CashAmtGiven1,PawnRedeem_MPay1,  PawnRedeem_DaysPerMonth,PawnRedeem_CmpKey,PawnRedeem_PostType,PawnRedeem_AmtGiven,PawnRedeem_Interest,PawnRedeem_PawnDocNo,PawnRedeem_PawnDate,PawnRedeem_PawnDueDate,PawnRedeem_Status) VALUES (" + PawnCommon.PPN.PawnGoods_Key.ToString() + ",'" + SqlText(this.mExtNo.Text) + "','" + str4 + "'," + Convert.ToDouble(this.mAmtPaid.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntPer.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "," + this.ClientKey.ToString() + "," + GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," + GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + "," + Convert.ToInt32(this.mExtSeqNo.Text).ToString() + "," + Common.PRG.CurUserKey.ToString() + "," + num2.ToString() + "," + Common.PRG.WorkStationKey.ToString() + "," + num4.ToString(CultureInfo.InvariantCulture) + "," + num7.ToString(CultureInfo.InvariantCulture) + "," + num3.ToString() + "," + this.DaysPerMonth.ToString(CultureInfo.InvariantCulture) + "," + this.CmpKey.ToString() + "," + this.PostType.ToString() + "," + Convert.ToDouble(this.mAmtGiven.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mInterest.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(this.mDocNo.Text) + "','" + str2 + "','" + str3 + "',2)";

            // Create the Redeem Docket. Return the CurPawnKey
            this.CurPawnKey = DbApi.WriteToDBIns(str, "pawnredeem");
            if (this.CurPawnKey == 0)  // Failed to create docket
            {
                this.bPrint.Enabled = true;
                return;
            }
            // RedeemDue is moved by the gap between the amount paid and the charges. For example,
            // charges of 65 with 60 paid take 1065 down to 1060, and 70 paid takes it to 1070.
            num5 = Convert.ToDouble(this.mAmtPaid.Text);
            // The charges compared here are the figures shown after Calc. When they match the
            // amount paid exactly, RedeemDue stays as it came in.
            if (num5 < ((Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mIniFee.Text)) + Convert.ToDouble(this.mInterest.Text)))
            {
                num9 = ((Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mIniFee.Text)) + Convert.ToDouble(this.mInterest.Text)) - num5;
                this.RedeemDue -= num9;
            }
            if (num5 > ((Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mIniFee.Text)) + Convert.ToDouble(this.mInterest.Text)))
            {
                num9 = num5 - ((Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mIniFee.Text)) + Convert.ToDouble(this.mInterest.Text));
                this.RedeemDue += num9;
            }

            // Post to the GL
            GlCommon.CreditGlTransaction(this.PostType, this.CurPawnKey, Common.PRG.GlobalDate, this.mDocNo.Text, 
                this.RedeemDue, Convert.ToDouble(this.mAmtGiven.Text), 0.0, Convert.ToDouble(this.mSetvCharge.Text), 
                Convert.ToDouble(this.mIniFee.Text), 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
                this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 0, 4, 3, Convert.ToDouble(this.mInterest.Text), 2);
            
            GlCommon.CreditCbTransaction(this.PostType, CurPawnKey, Common.PRG.GlobalDate, this.mDocNo.Text, 
                this.RedeemDue, Convert.ToDouble(this.mAmtGiven.Text), 0.0, Convert.ToDouble(this.mSetvCharge.Text), 
                Convert.ToDouble(this.mIniFee.Text), 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
                this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 4, 3, Convert.ToDouble(this.mInterest.Text), 2);

            // Amounts are read back from the item rows on screen. A row whose amount does not
            // parse counts as 0 and is skipped.
            if (!double.TryParse(this.mAmt1.Text, out num5))
            {
                num5 = 0.0;
            }
            // Each row with a positive amount gets its redeem line, with position 1 to 5, and its
            // pledge item is marked status 2. Rows left empty are skipped.
            if (num5 > 0.0)
            {
                str = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + SqlText(this.mItemNo1.Text) + "','" + SqlText(this.mDesc1.Text) + "',1," + num5.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue1.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(this.m9K1.Text) + "','" + SqlText(this.m14K1.Text) + "','" + SqlText(this.m18K1.Text) + "','" + SqlText(this.m22K1.Text) + "','" + SqlText(this.mDia1.Text) + "','" + str4 + "',1)";
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
                // The item key that SetPawnDoc stored for this row picks which pledge item is
                // closed.
                str = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + this.Item1Key.ToString();
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (!double.TryParse(this.mAmt2.Text, out num5))
            {
                num5 = 0.0;
            }
            if (num5 > 0.0)
            {
                str = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + SqlText(this.mItemNo2.Text) + "','" + SqlText(this.mDesc2.Text) + "',1," + num5.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue2.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(this.m9K2.Text) + "','" + SqlText(this.m14K2.Text) + "','" + SqlText(this.m18K2.Text) + "','" + SqlText(this.m22K2.Text) + "','" + SqlText(this.mDia2.Text) + "','" + str4 + "',2)";
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
                str = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + this.Item2Key.ToString();
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (!double.TryParse(this.mAmt3.Text, out num5))
            {
                num5 = 0.0;
            }
            if (num5 > 0.0)
            {
                str = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + SqlText(this.mItemNo3.Text) + "','" + SqlText(this.mDesc3.Text) + "',1," + num5.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue3.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(this.m9K3.Text) + "','" + SqlText(this.m14K3.Text) + "','" + SqlText(this.m18K3.Text) + "','" + SqlText(this.m22K3.Text) + "','" + SqlText(this.mDia3.Text) + "','" + str4 + "',3)";
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
                str = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + this.Item3Key.ToString();
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (!double.TryParse(this.mAmt4.Text, out num5))
            {
                num5 = 0.0;
            }
            if (num5 > 0.0)
            {
                str = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + SqlText(this.mItemNo4.Text) + "','" + SqlText(this.mDesc4.Text) + "',1," + num5.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue4.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(this.m9K4.Text) + "','" + SqlText(this.m14K4.Text) + "','" + SqlText(this.m18K4.Text) + "','" + SqlText(this.m22K4.Text) + "','" + SqlText(this.mDia4.Text) + "','" + str4 + "',4)";
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
                str = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + this.Item4Key.ToString();
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            if (!double.TryParse(this.mAmt5.Text, out num5))
            {
                num5 = 0.0;
            }
            if (num5 > 0.0)
            {
                str = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + SqlText(this.mItemNo5.Text) + "','" + SqlText(this.mDesc5.Text) + "',1," + num5.ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue5.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(this.m9K5.Text) + "','" + SqlText(this.m14K5.Text) + "','" + SqlText(this.m18K5.Text) + "','" + SqlText(this.m22K5.Text) + "','" + SqlText(this.mDia5.Text) + "','" + str4 + "',5)";
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
                str = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + this.Item5Key.ToString();
                if (DbApi.WriteToDBUp(str) == -1L)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            // The redeem number is stored on the pledge as it is closed.
            str = "UPDATE pawngoods SET PawnGoods_Status=2,PawnGoods_ExtNumber='" + SqlText(this.mExtNo.Text) + "' WHERE PawnGoods_UKey= " + PawnCommon.PPN.PawnGoods_Key.ToString();
            if (DbApi.WriteToDBUp(str) == -1L)
            {
                this.bPrint.Enabled = true;
                return;
            }
            // The group positions from RedeemPawn pass through unchanged; a single redeem passes 0
            // and 0.
            if (PawnCommon.PWN.PawnPrnExt == 2)
            {
                this.AddNewPawnDoc(this.CurPawnKey, docdesc, nopawndoc);
            }
        }

        /// <summary>
        /// New resets the screen without saving anything.
        /// </summary>
        private void bNew_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        /// <summary>
        /// The saved preferences are reloaded, so settings this screen wrote to the shared copy do
        /// not carry over to other screens.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            PawnCommon.LoadPawnPrefs();
            this.Close();
        }

        /// <summary>
        /// Saves the address and phone as shown on screen back to the client's data row. Returns 0
        /// if the update fails and 1 otherwise.
        /// </summary>
        public int WriteClient()
        {
            string str;
            // The row is picked by the ClientDataKey that SetClient stored. Only the address
            // lines, postal code and cell number are written.
            str = "UPDATE ClientData SET ClientData_Add1='" + SqlText(this.mAdd1.Text) + "',ClientData_Add2='" + SqlText(this.mAdd2.Text) + "',ClientData_PCode='" + SqlText(this.mPcode.Text) + "',ClientData_Cell='" + SqlText(this.mTeleNo.Text) + "' WHERE ClientData_Key=" + this.ClientDataKey.ToString();
           
            if (DbApi.WriteToDBUp(str) == -1L)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides positions and sizes, it wires the handlers this class relies
        /// on: Leave on the ID, account, docket, extension number and split boxes;
        /// SelectedIndexChanged on the company, region and branch selectors; ValueChanged on the
        /// last due date; SelectEvent and FirstDraw on mGlPost; Click on Print, New and Close; and
        /// Load on the form. It also hides the company selector and its label and makes the item
        /// and charge boxes read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Gold.GoldExt));
            this.mSplitPay = new TextBox();
            this.label28 = new Label();
            this.mTotDue = new TextBox();
            this.mInterest = new TextBox();
            this.mAmtGiven = new TextBox();
            this.mGlPost = new AxctCombo();
            this.mAmtPaid = new TextBox();
            this.label24 = new Label();
            this.SplitAmt = new TextBox();
            this.label22 = new Label();
            this.mPayMethodS = new ComboBox();
            this.label21 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.mPayMethod = new ComboBox();
            this.label27 = new Label();
            this.mNextDueDate = new DateTimePicker();
            this.label25 = new Label();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mCmp = new ComboBox();
            this.mRgnTxt = new Label();
            this.label26 = new Label();
            this.bPrint = new Button();
            this.bNew = new Button();
            this.bClose = new Button();
            this.label18 = new Label();
            this.mExtSeqNo = new TextBox();
            this.label17 = new Label();
            this.mExtNo = new TextBox();
            this.mAccNo = new TextBox();
            this.label4 = new Label();
            this.mPcode = new TextBox();
            this.mAdd2 = new TextBox();
            this.mAdd1 = new TextBox();
            this.mName = new TextBox();
            this.mIDNumber = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.mIntDue5 = new TextBox();
            this.mIntDue4 = new TextBox();
            this.mIntDue3 = new TextBox();
            this.mIntDue2 = new TextBox();
            this.mIntDue1 = new TextBox();
            this.label5 = new Label();
            this.mDia5 = new TextBox();
            this.mDia4 = new TextBox();
            this.mDia3 = new TextBox();
            this.mDia2 = new TextBox();
            this.m22K5 = new TextBox();
            this.m22K4 = new TextBox();
            this.m22K3 = new TextBox();
            this.m22K2 = new TextBox();
            this.m18K5 = new TextBox();
            this.m18K4 = new TextBox();
            this.m18K3 = new TextBox();
            this.m18K2 = new TextBox();
            this.m14K5 = new TextBox();
            this.m14K4 = new TextBox();
            this.m14K3 = new TextBox();
            this.m14K2 = new TextBox();
            this.mDia1 = new TextBox();
            this.label6 = new Label();
            this.m22K1 = new TextBox();
            this.label7 = new Label();
            this.m18K1 = new TextBox();
            this.label9 = new Label();
            this.m14K1 = new TextBox();
            this.label8 = new Label();
            this.mAmt5 = new TextBox();
            this.m9K5 = new TextBox();
            this.mDesc5 = new TextBox();
            this.mItemNo5 = new TextBox();
            this.mAmt4 = new TextBox();
            this.m9K4 = new TextBox();
            this.mDesc4 = new TextBox();
            this.mItemNo4 = new TextBox();
            this.mAmt3 = new TextBox();
            this.m9K3 = new TextBox();
            this.mDesc3 = new TextBox();
            this.mItemNo3 = new TextBox();
            this.mAmt2 = new TextBox();
            this.m9K2 = new TextBox();
            this.mDesc2 = new TextBox();
            this.mItemNo2 = new TextBox();
            this.mAmt1 = new TextBox();
            this.m9K1 = new TextBox();
            this.mDesc1 = new TextBox();
            this.mItemNo1 = new TextBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.groupBox1 = new GroupBox();
            this.mTeleNo = new TextBox();
            this.label33 = new Label();
            this.label23 = new Label();
            this.mDocNo = new TextBox();
            this.mIniFee = new TextBox();
            this.label19 = new Label();
            this.label16 = new Label();
            this.label14 = new Label();
            this.mSetvCharge = new TextBox();
            this.mDueDate = new DateTimePicker();
            this.label13 = new Label();
            this.label15 = new Label();
            this.mDate = new DateTimePicker();
            this.label20 = new Label();
            this.mIntPer = new TextBox();
            this.mGlPost.BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.mSplitPay.Location = new Point(0x147, 0xb5);
            this.mSplitPay.Name = "mSplitPay";
            this.mSplitPay.ReadOnly = true;
            this.mSplitPay.Size = new Size(0x6f, 20);
            this.mSplitPay.TabIndex = 0x67;
            this.mSplitPay.TextAlign = HorizontalAlignment.Right;
            this.label28.AutoSize = true;
            this.label28.Location = new Point(0x10c, 0xb9);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x2b, 13);
            this.label28.TabIndex = 0x66;
            this.label28.Text = "Amount";
            this.mTotDue.Location = new Point(0x2e8, 0xf3);
            this.mTotDue.Name = "mTotDue";
            this.mTotDue.ReadOnly = true;
            this.mTotDue.Size = new Size(100, 20);
            this.mTotDue.TabIndex = 0x65;
            this.mTotDue.TextAlign = HorizontalAlignment.Right;
            this.mInterest.Location = new Point(0x2e8, 0xd3);
            this.mInterest.Name = "mInterest";
            this.mInterest.ReadOnly = true;
            this.mInterest.Size = new Size(100, 20);
            this.mInterest.TabIndex = 100;
            this.mInterest.TextAlign = HorizontalAlignment.Right;
            this.mAmtGiven.Location = new Point(0x2e8, 0xb5);
            this.mAmtGiven.Name = "mAmtGiven";
            this.mAmtGiven.ReadOnly = true;
            this.mAmtGiven.Size = new Size(100, 20);
            this.mAmtGiven.TabIndex = 0x63;
            this.mAmtGiven.TextAlign = HorizontalAlignment.Right;
            this.mGlPost.Location = new Point(0x8e, 0x10d);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = (System.Windows.Forms.AxHost.State) manager.GetObject("mGlPost.OcxState");
            this.mGlPost.Size = new Size(0x6b, 0x17);
            this.mGlPost.TabIndex = 0x62;
            this.mGlPost.SelectEvent += new EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new EventHandler(this.mGlPost_FirstDraw);
            this.mAmtPaid.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mAmtPaid.Location = new Point(0x2e8, 0x10d);
            this.mAmtPaid.Name = "mAmtPaid";
            this.mAmtPaid.Size = new Size(100, 26);
            this.mAmtPaid.TabIndex = 0x3b;
            this.mAmtPaid.TextAlign = HorizontalAlignment.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new Point(0x10, 274);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x3b, 13);
            this.label24.TabIndex = 0x61;
            this.label24.Text = "GL Posting";
            this.SplitAmt.Location = new Point(0x147, 0xd3);
            this.SplitAmt.Name = "SplitAmt";
            this.SplitAmt.Size = new Size(0x6f, 20);
            this.SplitAmt.TabIndex = 0x3a;
            this.SplitAmt.TextAlign = HorizontalAlignment.Right;
            this.SplitAmt.Leave += new EventHandler(this.SplitAmt_Leave);
            this.label22.AutoSize = true;
            this.label22.Location = new Point(0x10c, 0xd7);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x2b, 13);
            this.label22.TabIndex = 0x39;
            this.label22.Text = "Amount";
            this.mPayMethodS.FormattingEnabled = true;
            this.mPayMethodS.Location = new Point(0x8e, 0xd3);
            this.mPayMethodS.Name = "mPayMethodS";
            this.mPayMethodS.Size = new Size(0x6b, 0x15);
            this.mPayMethodS.TabIndex = 0x38;
            this.label21.AutoSize = true;
            this.label21.Location = new Point(0x10, 0xd7);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x47, 13);
            this.label21.TabIndex = 0x37;
            this.label21.Text = "Split Payment";
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.Maroon;
            this.label12.Location = new Point(621, 0x10d);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x6f, 20);
            this.label12.TabIndex = 0x35;
            this.label12.Text = "Amount Paid";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new Point(565, 182);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0xa7, 20);
            this.label11.TabIndex = 0x33;
            this.label11.Text = "Total Amount Given";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.Blue;
            this.label10.Location = new Point(0x1ef, 240);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0xed, 20);
            this.label10.TabIndex = 0x31;
            this.label10.Text = "Total Due Including Charges";
            this.mPayMethod.FormattingEnabled = true;
            this.mPayMethod.Location = new Point(0x8e, 0xb5);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new Size(0x6b, 0x15);
            this.mPayMethod.TabIndex = 0x2b;
            this.label27.AutoSize = true;
            this.label27.Location = new Point(0x22d, 0x4a);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x49, 13);
            this.label27.TabIndex = 0x83;
            this.label27.Text = "Extension No.";
            this.mNextDueDate.CustomFormat = "dd/MM/yyyy";
            this.mNextDueDate.Format = DateTimePickerFormat.Custom;
            this.mNextDueDate.Location = new Point(0x1d8, 150);
            this.mNextDueDate.Name = "mNextDueDate";
            this.mNextDueDate.Size = new Size(0x7b, 20);
            this.mNextDueDate.TabIndex = 130;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(0x1d8, 0x7f);
            this.label25.Name = "label25";
            this.label25.Size = new Size(78, 13);
            this.label25.TabIndex = 0x81;
            this.label25.Text = "Next Due Date";
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new Point(538, 0x2b);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new Size(0x30, 0x15);
            this.mBrn.TabIndex = 0x80;
            this.mBrn.SelectedIndexChanged += new EventHandler(this.mBrn_SelectedIndexChanged);
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new Point(0x1d8, 0x2f);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new Size(0x29, 13);
            this.mBrnTxt.TabIndex = 0x7f;
            this.mBrnTxt.Text = "Branch";
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new Point(538, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new Size(0x30, 0x15);
            this.mRgn.TabIndex = 0x7e;
            this.mRgn.SelectedIndexChanged += new EventHandler(this.mRgn_SelectedIndexChanged);
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new Point(720, 0x1f6);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new Size(0x30, 0x15);
            this.mCmp.TabIndex = 0x7c;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new EventHandler(this.mCmp_SelectedIndexChanged);
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new Point(0x1d8, 0x10);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new Size(0x29, 13);
            this.mRgnTxt.TabIndex = 0x7d;
            this.mRgnTxt.Text = "Region";
            this.label26.AutoSize = true;
            this.label26.Location = new Point(0x28e, 0x1f9);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x33, 13);
            this.label26.TabIndex = 0x7b;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            this.bPrint.Location = new Point(0x1ec, 500);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new Size(0x4b, 0x17);
            this.bPrint.TabIndex = 0x6d;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            this.bNew.Location = new Point(400, 500);
            this.bNew.Name = "bNew";
            this.bNew.Size = new Size(0x4b, 0x17);
            this.bNew.TabIndex = 0x6b;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new EventHandler(this.bNew_Click);
            this.bClose.Location = new Point(0x134, 500);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(0x4b, 0x17);
            this.bClose.TabIndex = 0x69;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new EventHandler(this.bClose_Click);
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0x10, 0xb9);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x63, 13);
            this.label18.TabIndex = 0x2a;
            this.label18.Text = "Method of Payment";
            this.mExtSeqNo.Location = new Point(560, 0x61);
            this.mExtSeqNo.Name = "mExtSeqNo";
            this.mExtSeqNo.ReadOnly = true;
            this.mExtSeqNo.Size = new Size(70, 20);
            this.mExtSeqNo.TabIndex = 0x84;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.Blue;
            this.label17.Location = new Point(615, 0xd3);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x75, 20);
            this.label17.TabIndex = 40;
            this.label17.Text = "Total Interest";
            this.mExtNo.Location = new Point(0x1d8, 0x61);
            this.mExtNo.Name = "mExtNo";
            this.mExtNo.Size = new Size(0x49, 20);
            this.mExtNo.TabIndex = 0x79;
            this.mExtNo.Leave += new EventHandler(this.mExtNo_Leave);
            this.mAccNo.Location = new Point(0x14e, 15);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new Size(100, 20);
            this.mAccNo.TabIndex = 1;
            this.mAccNo.Leave += new EventHandler(this.mAccNo_Leave);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(260, 0x10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x43, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Account No.";
            this.mPcode.Location = new Point(0x58, 0x7e);
            this.mPcode.Name = "mPcode";
            this.mPcode.Size = new Size(0x3d, 20);
            this.mPcode.TabIndex = 8;
            this.mAdd2.Location = new Point(0x58, 0x60);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new Size(0x159, 20);
            this.mAdd2.TabIndex = 6;
            this.mAdd1.Location = new Point(0x58, 70);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new Size(0x159, 20);
            this.mAdd1.TabIndex = 5;
            this.mName.Location = new Point(0x58, 0x2b);
            this.mName.Name = "mName";
            this.mName.Size = new Size(0x159, 20);
            this.mName.TabIndex = 4;
            this.mIDNumber.Location = new Point(0x58, 0x10);
            this.mIDNumber.Name = "mIDNumber";
            this.mIDNumber.Size = new Size(0x9c, 20);
            this.mIDNumber.TabIndex = 0;
            this.mIDNumber.Leave += new EventHandler(this.mIDNumber_Leave);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2d, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Address";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x10, 0x2a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x23, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Name";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x10, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3a, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID Number";
            this.groupBox2.Controls.Add(this.mIntDue5);
            this.groupBox2.Controls.Add(this.mIntDue4);
            this.groupBox2.Controls.Add(this.mIntDue3);
            this.groupBox2.Controls.Add(this.mIntDue2);
            this.groupBox2.Controls.Add(this.mIntDue1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.mDia5);
            this.groupBox2.Controls.Add(this.mDia4);
            this.groupBox2.Controls.Add(this.mDia3);
            this.groupBox2.Controls.Add(this.mDia2);
            this.groupBox2.Controls.Add(this.m22K5);
            this.groupBox2.Controls.Add(this.m22K4);
            this.groupBox2.Controls.Add(this.m22K3);
            this.groupBox2.Controls.Add(this.m22K2);
            this.groupBox2.Controls.Add(this.m18K5);
            this.groupBox2.Controls.Add(this.m18K4);
            this.groupBox2.Controls.Add(this.m18K3);
            this.groupBox2.Controls.Add(this.m18K2);
            this.groupBox2.Controls.Add(this.m14K5);
            this.groupBox2.Controls.Add(this.m14K4);
            this.groupBox2.Controls.Add(this.m14K3);
            this.groupBox2.Controls.Add(this.m14K2);
            this.groupBox2.Controls.Add(this.mDia1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.m22K1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.m18K1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.m14K1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.mAmt5);
            this.groupBox2.Controls.Add(this.m9K5);
            this.groupBox2.Controls.Add(this.mDesc5);
            this.groupBox2.Controls.Add(this.mItemNo5);
            this.groupBox2.Controls.Add(this.mAmt4);
            this.groupBox2.Controls.Add(this.m9K4);
            this.groupBox2.Controls.Add(this.mDesc4);
            this.groupBox2.Controls.Add(this.mItemNo4);
            this.groupBox2.Controls.Add(this.mAmt3);
            this.groupBox2.Controls.Add(this.m9K3);
            this.groupBox2.Controls.Add(this.mDesc3);
            this.groupBox2.Controls.Add(this.mItemNo3);
            this.groupBox2.Controls.Add(this.mAmt2);
            this.groupBox2.Controls.Add(this.m9K2);
            this.groupBox2.Controls.Add(this.mDesc2);
            this.groupBox2.Controls.Add(this.mItemNo2);
            this.groupBox2.Controls.Add(this.mAmt1);
            this.groupBox2.Controls.Add(this.m9K1);
            this.groupBox2.Controls.Add(this.mDesc1);
            this.groupBox2.Controls.Add(this.mItemNo1);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.mSplitPay);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.mTotDue);
            this.groupBox2.Controls.Add(this.mInterest);
            this.groupBox2.Controls.Add(this.mAmtGiven);
            this.groupBox2.Controls.Add(this.mGlPost);
            this.groupBox2.Controls.Add(this.mAmtPaid);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.SplitAmt);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.mPayMethodS);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.mPayMethod);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new Point(12, 0xb0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x354, 0x133);
            this.groupBox2.TabIndex = 0x7a;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            this.mIntDue5.Location = new Point(0x300, 0x95);
            this.mIntDue5.Name = "mIntDue5";
            this.mIntDue5.ReadOnly = true;
            this.mIntDue5.Size = new Size(0x4c, 20);
            this.mIntDue5.TabIndex = 0xb5;
            this.mIntDue5.TextAlign = HorizontalAlignment.Right;
            this.mIntDue4.Location = new Point(0x300, 0x7b);
            this.mIntDue4.Name = "mIntDue4";
            this.mIntDue4.ReadOnly = true;
            this.mIntDue4.Size = new Size(0x4c, 20);
            this.mIntDue4.TabIndex = 180;
            this.mIntDue4.TextAlign = HorizontalAlignment.Right;
            this.mIntDue3.Location = new Point(0x300, 0x61);
            this.mIntDue3.Name = "mIntDue3";
            this.mIntDue3.ReadOnly = true;
            this.mIntDue3.Size = new Size(0x4c, 20);
            this.mIntDue3.TabIndex = 0xb3;
            this.mIntDue3.TextAlign = HorizontalAlignment.Right;
            this.mIntDue2.Location = new Point(0x300, 0x47);
            this.mIntDue2.Name = "mIntDue2";
            this.mIntDue2.ReadOnly = true;
            this.mIntDue2.Size = new Size(0x4c, 20);
            this.mIntDue2.TabIndex = 0xb2;
            this.mIntDue2.TextAlign = HorizontalAlignment.Right;
            this.mIntDue1.Location = new Point(0x300, 0x2d);
            this.mIntDue1.Name = "mIntDue1";
            this.mIntDue1.ReadOnly = true;
            this.mIntDue1.Size = new Size(0x4c, 20);
            this.mIntDue1.TabIndex = 0xb1;
            this.mIntDue1.TextAlign = HorizontalAlignment.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x300, 0x19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x41, 13);
            this.label5.TabIndex = 0xb0;
            this.label5.Text = "Interest Due";
            this.mDia5.Location = new Point(0x272, 0x95);
            this.mDia5.Name = "mDia5";
            this.mDia5.ReadOnly = true;
            this.mDia5.Size = new Size(0x2f, 20);
            this.mDia5.TabIndex = 0xaf;
            this.mDia4.Location = new Point(0x272, 0x7b);
            this.mDia4.Name = "mDia4";
            this.mDia4.ReadOnly = true;
            this.mDia4.Size = new Size(0x2f, 20);
            this.mDia4.TabIndex = 0xae;
            this.mDia3.Location = new Point(0x272, 0x61);
            this.mDia3.Name = "mDia3";
            this.mDia3.ReadOnly = true;
            this.mDia3.Size = new Size(0x2f, 20);
            this.mDia3.TabIndex = 0xad;
            this.mDia2.Location = new Point(0x272, 0x47);
            this.mDia2.Name = "mDia2";
            this.mDia2.ReadOnly = true;
            this.mDia2.Size = new Size(0x2f, 20);
            this.mDia2.TabIndex = 0xac;
            this.m22K5.Location = new Point(573, 0x95);
            this.m22K5.Name = "m22K5";
            this.m22K5.ReadOnly = true;
            this.m22K5.Size = new Size(0x2f, 20);
            this.m22K5.TabIndex = 0xab;
            this.m22K4.Location = new Point(573, 0x7b);
            this.m22K4.Name = "m22K4";
            this.m22K4.ReadOnly = true;
            this.m22K4.Size = new Size(0x2f, 20);
            this.m22K4.TabIndex = 170;
            this.m22K3.Location = new Point(573, 0x61);
            this.m22K3.Name = "m22K3";
            this.m22K3.ReadOnly = true;
            this.m22K3.Size = new Size(0x2f, 20);
            this.m22K3.TabIndex = 0xa9;
            this.m22K2.Location = new Point(573, 0x47);
            this.m22K2.Name = "m22K2";
            this.m22K2.ReadOnly = true;
            this.m22K2.Size = new Size(0x2f, 20);
            this.m22K2.TabIndex = 0xa8;
            this.m18K5.Location = new Point(520, 0x95);
            this.m18K5.Name = "m18K5";
            this.m18K5.ReadOnly = true;
            this.m18K5.Size = new Size(0x2f, 20);
            this.m18K5.TabIndex = 0xa7;
            this.m18K4.Location = new Point(520, 0x7b);
            this.m18K4.Name = "m18K4";
            this.m18K4.ReadOnly = true;
            this.m18K4.Size = new Size(0x2f, 20);
            this.m18K4.TabIndex = 0xa6;
            this.m18K3.Location = new Point(520, 0x61);
            this.m18K3.Name = "m18K3";
            this.m18K3.ReadOnly = true;
            this.m18K3.Size = new Size(0x2f, 20);
            this.m18K3.TabIndex = 0xa5;
            this.m18K2.Location = new Point(520, 0x47);
            this.m18K2.Name = "m18K2";
            this.m18K2.ReadOnly = true;
            this.m18K2.Size = new Size(0x2f, 20);
            this.m18K2.TabIndex = 0xa4;
            this.m14K5.Location = new Point(467, 0x95);
            this.m14K5.Name = "m14K5";
            this.m14K5.ReadOnly = true;
            this.m14K5.Size = new Size(0x2f, 20);
            this.m14K5.TabIndex = 0xa3;
            this.m14K4.Location = new Point(467, 0x7b);
            this.m14K4.Name = "m14K4";
            this.m14K4.ReadOnly = true;
            this.m14K4.Size = new Size(0x2f, 20);
            this.m14K4.TabIndex = 0xa2;
            this.m14K3.Location = new Point(467, 0x61);
            this.m14K3.Name = "m14K3";
            this.m14K3.ReadOnly = true;
            this.m14K3.Size = new Size(0x2f, 20);
            this.m14K3.TabIndex = 0xa1;
            this.m14K2.Location = new Point(467, 0x47);
            this.m14K2.Name = "m14K2";
            this.m14K2.ReadOnly = true;
            this.m14K2.Size = new Size(0x2f, 20);
            this.m14K2.TabIndex = 160;
            this.mDia1.Location = new Point(0x272, 0x2d);
            this.mDia1.Name = "mDia1";
            this.mDia1.ReadOnly = true;
            this.mDia1.Size = new Size(0x2f, 20);
            this.mDia1.TabIndex = 0x9f;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(624, 0x19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x31, 13);
            this.label6.TabIndex = 0x9e;
            this.label6.Text = "Diamond";
            this.m22K1.Location = new Point(573, 0x2d);
            this.m22K1.Name = "m22K1";
            this.m22K1.ReadOnly = true;
            this.m22K1.Size = new Size(0x2f, 20);
            this.m22K1.TabIndex = 0x9d;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(570, 0x19);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x33, 13);
            this.label7.TabIndex = 0x9c;
            this.label7.Text = "22K Gold";
            this.m18K1.Location = new Point(520, 0x2d);
            this.m18K1.Name = "m18K1";
            this.m18K1.ReadOnly = true;
            this.m18K1.Size = new Size(0x2f, 20);
            this.m18K1.TabIndex = 0x9b;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(516, 0x19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x33, 13);
            this.label9.TabIndex = 0x9a;
            this.label9.Text = "18K Gold";
            this.m14K1.Location = new Point(467, 0x2d);
            this.m14K1.Name = "m14K1";
            this.m14K1.ReadOnly = true;
            this.m14K1.Size = new Size(0x2f, 20);
            this.m14K1.TabIndex = 0x99;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(462, 0x19);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x33, 13);
            this.label8.TabIndex = 0x98;
            this.label8.Text = "14K Gold";
            this.mAmt5.Location = new Point(679, 0x95);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.ReadOnly = true;
            this.mAmt5.Size = new Size(0x53, 20);
            this.mAmt5.TabIndex = 0x97;
            this.mAmt5.TextAlign = HorizontalAlignment.Right;
            this.m9K5.Location = new Point(0x19e, 0x95);
            this.m9K5.Name = "m9K5";
            this.m9K5.ReadOnly = true;
            this.m9K5.Size = new Size(0x2f, 20);
            this.m9K5.TabIndex = 150;
            this.mDesc5.Location = new Point(0x5b, 0x95);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.ReadOnly = true;
            this.mDesc5.Size = new Size(0x13e, 20);
            this.mDesc5.TabIndex = 0x95;
            this.mItemNo5.Location = new Point(20, 0x95);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.ReadOnly = true;
            this.mItemNo5.Size = new Size(0x40, 20);
            this.mItemNo5.TabIndex = 0x94;
            this.mAmt4.Location = new Point(679, 0x7b);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.ReadOnly = true;
            this.mAmt4.Size = new Size(0x53, 20);
            this.mAmt4.TabIndex = 0x93;
            this.mAmt4.TextAlign = HorizontalAlignment.Right;
            this.m9K4.Location = new Point(0x19e, 0x7b);
            this.m9K4.Name = "m9K4";
            this.m9K4.ReadOnly = true;
            this.m9K4.Size = new Size(0x2f, 20);
            this.m9K4.TabIndex = 0x92;
            this.mDesc4.Location = new Point(0x5b, 0x7b);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.ReadOnly = true;
            this.mDesc4.Size = new Size(0x13e, 20);
            this.mDesc4.TabIndex = 0x91;
            this.mItemNo4.Location = new Point(20, 0x7b);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.ReadOnly = true;
            this.mItemNo4.Size = new Size(0x40, 20);
            this.mItemNo4.TabIndex = 0x90;
            this.mAmt3.Location = new Point(679, 0x61);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.ReadOnly = true;
            this.mAmt3.Size = new Size(0x53, 20);
            this.mAmt3.TabIndex = 0x8f;
            this.mAmt3.TextAlign = HorizontalAlignment.Right;
            this.m9K3.Location = new Point(0x19e, 0x61);
            this.m9K3.Name = "m9K3";
            this.m9K3.ReadOnly = true;
            this.m9K3.Size = new Size(0x2f, 20);
            this.m9K3.TabIndex = 0x8e;
            this.mDesc3.Location = new Point(0x5b, 0x61);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.ReadOnly = true;
            this.mDesc3.Size = new Size(0x13e, 20);
            this.mDesc3.TabIndex = 0x8d;
            this.mItemNo3.Location = new Point(20, 0x61);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.ReadOnly = true;
            this.mItemNo3.Size = new Size(0x40, 20);
            this.mItemNo3.TabIndex = 140;
            this.mAmt2.Location = new Point(679, 0x47);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.ReadOnly = true;
            this.mAmt2.Size = new Size(0x53, 20);
            this.mAmt2.TabIndex = 0x8b;
            this.mAmt2.TextAlign = HorizontalAlignment.Right;
            this.m9K2.Location = new Point(0x19e, 0x47);
            this.m9K2.Name = "m9K2";
            this.m9K2.ReadOnly = true;
            this.m9K2.Size = new Size(0x2f, 20);
            this.m9K2.TabIndex = 0x8a;
            this.mDesc2.Location = new Point(0x5b, 0x47);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.ReadOnly = true;
            this.mDesc2.Size = new Size(0x13e, 20);
            this.mDesc2.TabIndex = 0x89;
            this.mItemNo2.Location = new Point(20, 0x47);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.ReadOnly = true;
            this.mItemNo2.Size = new Size(0x40, 20);
            this.mItemNo2.TabIndex = 0x88;
            this.mAmt1.Location = new Point(679, 0x2d);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.ReadOnly = true;
            this.mAmt1.Size = new Size(0x53, 20);
            this.mAmt1.TabIndex = 0x87;
            this.mAmt1.TextAlign = HorizontalAlignment.Right;
            this.m9K1.Location = new Point(0x19e, 0x2d);
            this.m9K1.Name = "m9K1";
            this.m9K1.ReadOnly = true;
            this.m9K1.Size = new Size(0x2f, 20);
            this.m9K1.TabIndex = 0x86;
            this.mDesc1.Location = new Point(90, 0x2d);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.ReadOnly = true;
            this.mDesc1.Size = new Size(0x13e, 20);
            this.mDesc1.TabIndex = 0x85;
            this.mItemNo1.Location = new Point(20, 0x2d);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.ReadOnly = true;
            this.mItemNo1.Size = new Size(0x40, 20);
            this.mItemNo1.TabIndex = 0x84;
            this.label29.AutoSize = true;
            this.label29.Location = new Point(679, 0x19);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x4a, 13);
            this.label29.TabIndex = 0x83;
            this.label29.Text = "Amount Given";
            this.label30.AutoSize = true;
            this.label30.Location = new Point(408, 0x19);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x2d, 13);
            this.label30.TabIndex = 0x82;
            this.label30.Text = "9K Gold";
            this.label31.AutoSize = true;
            this.label31.Location = new Point(0x5b, 0x19);
            this.label31.Name = "label31";
            this.label31.Size = new Size(60, 13);
            this.label31.TabIndex = 0x81;
            this.label31.Text = "Description";
            this.label32.AutoSize = true;
            this.label32.Location = new Point(0x11, 0x19);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0x43, 13);
            this.label32.TabIndex = 0x80;
            this.label32.Text = "Item Number";
            this.groupBox1.Controls.Add(this.mTeleNo);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.mAccNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mPcode);
            this.groupBox1.Controls.Add(this.mAdd2);
            this.groupBox1.Controls.Add(this.mAdd1);
            this.groupBox1.Controls.Add(this.mName);
            this.groupBox1.Controls.Add(this.mIDNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1bc, 0x9e);
            this.groupBox1.TabIndex = 0x68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Client";
            this.mTeleNo.Location = new Point(0x11b, 0x7e);
            this.mTeleNo.Name = "mTeleNo";
            this.mTeleNo.Size = new Size(150, 20);
            this.mTeleNo.TabIndex = 0xbb;
            this.label33.AutoSize = true;
            this.label33.Location = new Point(0xca, 130);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x4e, 13);
            this.label33.TabIndex = 0xba;
            this.label33.Text = "Telephone No.";
            this.label23.AutoSize = true;
            this.label23.Location = new Point(0x1d8, 0x4a);
            this.label23.Name = "label23";
            this.label23.Size = new Size(80, 13);
            this.label23.TabIndex = 120;
            this.label23.Text = "Ext Docket No.";
            this.mDocNo.Location = new Point(0x2e5, 12);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new Size(0x7b, 20);
            this.mDocNo.TabIndex = 0x6f;
            this.mDocNo.Leave += new EventHandler(this.mDocNo_Leave);
            this.mIniFee.Location = new Point(0x2e5, 0x92);
            this.mIniFee.Name = "mIniFee";
            this.mIniFee.ReadOnly = true;
            this.mIniFee.Size = new Size(0x7b, 20);
            this.mIniFee.TabIndex = 0x77;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(0x288, 0x2a);
            this.label19.Name = "label19";
            this.label19.Size = new Size(60, 13);
            this.label19.TabIndex = 0x6c;
            this.label19.Text = "Pawn Date";
            this.label16.AutoSize = true;
            this.label16.Location = new Point(0x288, 0x97);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x43, 13);
            this.label16.TabIndex = 0x76;
            this.label16.Text = "Initiation Fee";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(0x288, 0x5d);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x35, 13);
            this.label14.TabIndex = 0x72;
            this.label14.Text = "Interest %";
            this.mSetvCharge.Location = new Point(0x2e5, 0x76);
            this.mSetvCharge.Name = "mSetvCharge";
            this.mSetvCharge.ReadOnly = true;
            this.mSetvCharge.Size = new Size(0x7b, 20);
            this.mSetvCharge.TabIndex = 0x75;
            this.mDueDate.CustomFormat = "dd/MM/yyyy";
            this.mDueDate.Format = DateTimePickerFormat.Custom;
            this.mDueDate.Location = new Point(0x2e5, 0x40);
            this.mDueDate.Name = "mDueDate";
            this.mDueDate.Size = new Size(0x7b, 20);
            this.mDueDate.TabIndex = 0x71;
            this.mDueDate.ValueChanged += new EventHandler(this.mDueDate_ValueChanged);
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x288, 15);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x5c, 13);
            this.label13.TabIndex = 0x6a;
            this.label13.Text = "Pawn Docket No.";
            this.label15.AutoSize = true;
            this.label15.Location = new Point(0x288, 0x79);
            this.label15.Name = "label15";
            this.label15.Size = new Size(80, 13);
            this.label15.TabIndex = 0x74;
            this.label15.Text = "Service Charge";
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Enabled = false;
            this.mDate.Format = DateTimePickerFormat.Custom;
            this.mDate.Location = new Point(0x2e5, 0x26);
            this.mDate.Name = "mDate";
            this.mDate.Size = new Size(0x7b, 20);
            this.mDate.TabIndex = 0x6e;
            this.label20.AutoSize = true;
            this.label20.Location = new Point(0x288, 0x45);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x4c, 13);
            this.label20.TabIndex = 0x70;
            this.label20.Text = "Last Due Date";
            this.mIntPer.Location = new Point(0x2e5, 0x5a);
            this.mIntPer.Name = "mIntPer";
            this.mIntPer.ReadOnly = true;
            this.mIntPer.Size = new Size(0x7b, 20);
            this.mIntPer.TabIndex = 0x73;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(880, 540);
            base.Controls.Add(this.label27);
            base.Controls.Add(this.mNextDueDate);
            base.Controls.Add(this.label25);
            base.Controls.Add(this.mBrn);
            base.Controls.Add(this.mBrnTxt);
            base.Controls.Add(this.mRgn);
            base.Controls.Add(this.mCmp);
            base.Controls.Add(this.mRgnTxt);
            base.Controls.Add(this.label26);
            base.Controls.Add(this.bPrint);
            base.Controls.Add(this.bNew);
            base.Controls.Add(this.bClose);
            base.Controls.Add(this.mExtSeqNo);
            base.Controls.Add(this.mExtNo);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label23);
            base.Controls.Add(this.mDocNo);
            base.Controls.Add(this.mIniFee);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.mSetvCharge);
            base.Controls.Add(this.mDueDate);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.mDate);
            base.Controls.Add(this.label20);
            base.Controls.Add(this.mIntPer);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "GoldExt";
            this.Text = "Pledge Redeem and New Pledge";
            base.Load += new EventHandler(this.GoldExt_Load);
            this.mGlPost.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
