using AccountsManagement.Client;
using AccountsManagement.Camara;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Pawn;
using AccountsManagement.Stock;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AccountsManagement.Gold
{
    public class GoldPledge : Form
    {
/// <summary>
/// Key of the client the pledge is for. Zero means no known client. The ID and account lookups, the
/// F2 picker and WriteClient all overwrite it, and bPrint_Click and the camera buttons treat zero
/// together with a typed ID number as a new client that must be saved first.
/// </summary>
private int ClientKey;
/// <summary>
/// Size of the stored client photo, copied from the cached client in SetClient and reset to 0 by
/// WriteClient. A value above zero lets SetClient show the photo, and a zero blocks printing when
/// the camera is in use.
/// </summary>
private int photosz;
/// <summary>
/// Size of the stored ID image, copied from the cached client in SetClient.
/// </summary>
private int idsz;
/// <summary>
/// Key of the pawngoods row written by the latest DoPrint. The item rows, item pictures, cash book
/// and ledger postings and the over-max record all use it, and Clear sets it back to 0.
/// </summary>
private int CurPawnKey;
/// <summary>
/// Set to 1 by LoadDocNo once a saved docket is shown, and back to 0 by Clear. bPrint_Click passes
/// it to DoPrint as how, so a value of 1 skips every check and every write.
/// </summary>
private int RePrint;
/// <summary>
/// Company key from mCmp. Together with RgnKey and BrnKey it scopes the client picker, the docket
/// lookups and the number sequences, and it is stored in every row written.
/// </summary>
private int CmpKey;
/// <summary>
/// Region key, kept up to date by mRgn_SelectedIndexChanged.
/// </summary>
private int RgnKey;
/// <summary>
/// Branch key. LoadDocNo rejects any docket whose branch differs from it.
/// </summary>
private int BrnKey;
/// <summary>
/// Key of the GL post type to post against, read from the text after ';' in the mGlPost list. Zero
/// means none is chosen, and bPrint_Click then refuses to print.
/// </summary>
private int PostType;
/// <summary>
/// Is 1 only while the constructor runs. The combo change handlers check it, so binding their data
/// sources records the keys without calling Clear.
/// </summary>
private int LoadFlg;
/// <summary>
/// SvPic1 to SvPic5 are set to 1 when a picture is captured for that item row, and DoPrint saves
/// Temp_n.png only for rows flagged this way. Clear and the constructor reset all five.
/// </summary>
private int SvPic1;
private int SvPic2;
private int SvPic3;
private int SvPic4;
private int SvPic5;
/// <summary>
/// Key of the pawnovermax row made by the first pledge of a split. Later pledges of the same split
/// update that row, and Clear resets it to 0.
/// </summary>
private int CurOverKey;
/// <summary>
/// Copy of the global PawnDaysPerMonth, taken in the constructor and in Clear. Clear writes it back
/// before taking a new copy, which undoes the per-docket value set by LoadDocNo.
/// </summary>
private double DaysPerMonth;
/// <summary>
/// False while the client photo is shown and true while the ID image is shown. bImgShow_Click flips
/// it.
/// </summary>
private bool ImgShow;
/// <summary>
/// Docket number passed to the constructor. It is used once, in GoldPledge_Load.
/// </summary>
private string DocNo;
/// <summary>
/// Amt1 to Amt5 hold the amount still to be pledged for each item row during a split. DoOverPledge
/// loads them from the boxes, and SetOverPawnGoods lowers them after each pledge.
/// </summary>
private double Amt1;
private double Amt2;
private double Amt3;
private double Amt4;
private double Amt5;

        private IContainer components;
        /// <summary>
        /// Total due shown to the user: the amount given plus the initiation fee, service charge
        /// and interest. DoPrint reads it back as the due amount it stores.
        /// </summary>
        private TextBox mTotDue1;
        /// <summary>
        /// ActiveX combo of GL post types. Each entry's text is the description, a ';' and the key,
        /// and SetPostType and mGlPost_SelectEvent split on ';' to get the key back.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mGlPost;
        /// <summary>
        /// Payment method. Its selected index, not its text, is stored as PawnGoods_MPay, so the
        /// order in which the constructor adds the items must not change.
        /// </summary>
        private ComboBox mPayMethod;
        private Label label19;
        private Label label18;
        private Label label17;
        /// <summary>
        /// Sum of the item amounts as a plain number without group separators. bPrint_Click and
        /// DoPrint read it back as a number.
        /// </summary>
        private TextBox mTotGiven;
        private Label label14;
        private AxCTBUTTONLib.AxctButton bPict5;
        private AxCTBUTTONLib.AxctButton bPict4;
        private AxCTBUTTONLib.AxctButton bPict3;
        private AxCTBUTTONLib.AxctButton bPict2;
        /// <summary>
        /// bPict1 to bPict5 capture a picture for the item row of the same number.
        /// </summary>
        private AxCTBUTTONLib.AxctButton bPict1;
        private TextBox mAmt5;
        private Button bImgShow;
        private TextBox mAmtGiven;
        private ComboBox mCmp;
        private Label label26;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private Button bPrint;
        private Button bNew;
        public Button bClose;
        /// <summary>
        /// Interest percentage passed to the interest calculations for every row. The designer
        /// makes it read-only, and the constructor and Clear make it editable when PawnUpdateInt is
        /// 0.
        /// </summary>
        private TextBox mIntPer;
        private Label label10;
        private Label label13;
        private Label label11;
        /// <summary>
        /// Due date. Changing it recalculates interest through mDueDate_ValueChanged, and it is
        /// enabled only when PawnDueDateMan is not 0.
        /// </summary>
        private DateTimePicker mDueDate;
        /// <summary>
        /// Pledge date. It is the start date for interest and surcharge, and
        /// MyTime.GetStringFullDateCurTime formats it when it is stored as the docket and item
        /// date.
        /// </summary>
        private DateTimePicker mDate;
        private Label label12;
        /// <summary>
        /// Docket number. Depending on PawnAutoDocNo it is typed by the user or generated in
        /// DoPrint, and leaving the box may load an existing docket through LoadDocNo.
        /// </summary>
        private TextBox mDocNo;
        private TextBox m9K5;
        private Label label16;
        private TextBox mDesc5;
        private TextBox mItemNo5;
        private TextBox mAmt4;
        private TextBox m9K4;
        private TextBox mDesc4;
        private TextBox mItemNo4;
        private TextBox mAmt3;
        private TextBox m9K3;
        private TextBox mDesc3;
        private AxCTBUTTONLib.AxctButton bTakeID;
        private AxCTBUTTONLib.AxctButton bTakePhoto;
        private TextBox mAccNo;
        private Label label4;
        private TextBox mItemNo3;
        private TextBox mAmt2;
        private TextBox m9K2;
        private TextBox mDesc2;
        /// <summary>
        /// groupBox1 holds the client fields and groupBox2 the item rows and totals. LoadDocNo
        /// disables both to lock a loaded docket, and Clear enables them again.
        /// </summary>
        private GroupBox groupBox1;
        private TextBox mPcode;
        private TextBox mAdd3;
        private TextBox mAdd2;
        private TextBox mAdd1;
        private TextBox mName;
        private TextBox mIDNumber;
        private Label label3;
        private Label label2;
        private Label label1;
        private TextBox mItemNo2;
        private TextBox mAmt1;
        /// <summary>
        /// The m9K, m14K, m18K and m22K boxes of each row hold the gold figures for that item, with
        /// the row number as the suffix. CheckDescription needs at least one of the four when the
        /// row has an amount, and they are stored as PawnGoodsData_Desc1 to Desc4.
        /// </summary>
        private TextBox m9K1;
        private TextBox mDesc1;
        private TextBox mItemNo1;
        private Label label8;
        /// <summary>
        /// Initiation fee. Calc recalculates it when PawnIniPer is above 0.
        /// </summary>
        private TextBox mIniFee;
        private Label label7;
        /// <summary>
        /// Service charge: the surcharge for the period multiplied by the pledge count worked out
        /// in Calc.
        /// </summary>
        private TextBox mSetvCharge;
        private Label label6;
        private Label label5;
        private GroupBox groupBox2;
        private Label label15;
        /// <summary>
        /// Diamond field for row 1, stored as PawnGoodsData_Desc5. It is optional in
        /// CheckDescription.
        /// </summary>
        private TextBox mDia1;
        private Label label22;
        private TextBox m22K1;
        private Label label21;
        private TextBox m18K1;
        private Label label9;
        private TextBox m14K1;
        private Label label20;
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
        /// <summary>
        /// The mIntDue boxes show the interest Calc works out for each row, and they are stored as
        /// PawnGoodsData_Int.
        /// </summary>
        private TextBox mIntDue5;
        private TextBox mIntDue4;
        private TextBox mIntDue3;
        private TextBox mIntDue2;
        private TextBox mIntDue1;
        private Label label23;
        private TextBox mTotInt;
        /// <summary>
        /// Shows the client photo or the ID image. SetClient keeps the old image when a client has
        /// no photo or the load returns null.
        /// </summary>
        private PictureBox mClPhoto;
        private TextBox mTeleNo;
        private Label label24;

        /// <summary>
        /// Sets up the form for docket number docno. The order matters: LoadFlg is raised before
        /// the combo data sources are bound and dropped only at the end, so the
        /// SelectedIndexChanged handlers record keys without clearing the form. The field values
        /// themselves are first filled in GoldPledge_Load.
        /// </summary>
        public GoldPledge(string docno)
        {
            this.InitializeComponent();
            // Applies the shared text colour setting to the totals and to the ActiveX controls.
            SyteNix.SetTextCol(this.mAmtGiven);
            SyteNix.SetTextCol(this.mTotDue1);
            SyteNix.SetTextCol(this.mGlPost);
            SyteNix.SetTextCol(this.bPict1);
            SyteNix.SetTextCol(this.bPict2);
            SyteNix.SetTextCol(this.bPict3);
            SyteNix.SetTextCol(this.bPict4);
            SyteNix.SetTextCol(this.bPict5);
            SyteNix.SetTextCol(this.bTakeID);
            SyteNix.SetTextCol(this.bTakePhoto);
            this.LoadFlg = 1;
            this.DocNo = docno;
            // Region and branch captions come from the ledger settings when they are set. An empty
            // setting keeps the designer text.
            if (GlCommon.GLP.RgnText != "")
            {
                this.mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both the region and the branch pickers. In a branch install,
            // PrgUsage 1 hides the branch picker and locks the region, and 2 hides the region and
            // locks the branch. Outside a branch install the same values only hide one picker, and
            // the visible one stays editable.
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

            // Setting SelectedIndex below raises SelectedIndexChanged, which stores the company
            // key taken from the bound item's CurCmpKey while LoadFlg is still 1.
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;
            // FindString matches the start of the display text, so the current company prefix
            // selects the first company whose prefix begins with it. No match gives -1, and
            // nothing is selected.
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            // Region and branch selections are applied only when a current prefix is set.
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
                // A branch prefix that is not in the list falls back to the first branch, so
                // BrnKey is still set from the list.
                if (this.mBrn.SelectedIndex == -1)
                {
                    this.mBrn.SelectedIndex = 0;
                }
            }


            // The order of these items is the stored PawnGoods_MPay code: Cash 0, EFT 1, card 2
            // and cheque 3.
            this.mPayMethod.Items.Add("Cash");
            this.mPayMethod.Items.Add("EFT");
            this.mPayMethod.Items.Add("Credit Card / Debit Card");
            this.mPayMethod.Items.Add("Cheque");
            if (PawnCommon.PWN.PawnDueDateMan == 0)
            {
                this.mDueDate.Enabled = false;
            }

            // Each column heading can be renamed from the gold settings: mDesc renames the
            // description heading, and mDesc1 to mDesc5 rename the 9K, 14K, 18K, 22K and diamond
            // headings. Empty settings keep the designer text.
            if (Common.GLD.mDesc != "")
            {
                this.label6.Text = Common.GLD.mDesc;
            }

            if (Common.GLD.mDesc1 != "")
            {
                this.label7.Text = Common.GLD.mDesc1;
            }

            if (Common.GLD.mDesc2 != "")
            {
                this.label20.Text = Common.GLD.mDesc2;
            }

            if (Common.GLD.mDesc3 != "")
            {
                this.label9.Text = Common.GLD.mDesc3;
            }

            if (Common.GLD.mDesc4 != "")
            {
                this.label21.Text = Common.GLD.mDesc4;
            }

            if (Common.GLD.mDesc5 != "")
            {
                this.label22.Text = Common.GLD.mDesc5;
            }

            // F2 in either the ID number box or the account number box opens the client picker.
            this.mIDNumber.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mIDNumber_PreviewKeyDown);
            this.mAccNo.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mAccNo_PreviewKeyDown);
            this.ImgShow = false;
            // The interest percentage is editable only when PawnUpdateInt is 0. Otherwise the
            // read-only setting from the designer stands.
            if (PawnCommon.PWN.PawnUpdateInt == 0)
            {
                this.mIntPer.ReadOnly = false;
            }

            // No item pictures are pending when the form opens.
            this.SvPic1 = this.SvPic2 = this.SvPic3 = this.SvPic4 = this.SvPic5 = 0;
            this.DaysPerMonth = PawnCommon.PWN.PawnDaysPerMonth;
            this.CurOverKey = 0;
            this.Amt1 = this.Amt2 = this.Amt3 = this.Amt4 = this.Amt5 = 0;
            // From here on, a change of company, region or branch clears the form.
            this.LoadFlg = 0;
        }

        /// <summary>
        /// Opens SelClient with client type 3 and the current company, region and branch. The key
        /// it returns replaces ClientKey, and SetClient fills the fields only if that key names an
        /// active type 3 client.
        /// </summary>
        private void mIDNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SelClient form = new SelClient(3, this.CmpKey, this.RgnKey, this.BrnKey);
                DispResolution.OpenFormCenter(form);
                        
                ClientKey = form.ClientKey;
                this.SetClient();
            }
        }

        /// <summary>
        /// Same as mIDNumber_PreviewKeyDown, but reached from the account number box.
        /// </summary>
        private void mAccNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SelClient form = new SelClient(3, this.CmpKey, this.RgnKey, this.BrnKey);
                DispResolution.OpenFormCenter(form);
                           
                this.ClientKey = form.ClientKey;
                this.SetClient();
            }
        }

        /// <summary>
        /// Copies a cached client's details into the client boxes. It walks the whole of Common.CLN
        /// without stopping at the first match, and for each match it also loads the photo and
        /// opens AlertNote for that client. When no active type 3 client has ClientKey, nothing on
        /// the form changes, so the details the user typed remain.
        /// </summary>
        private void SetClient()
        {
            foreach (Clients current in Common.CLN)
            {
                // Only active clients of type 3 are matched, so entering a key for any other
                // client leaves the fields unchanged.
                if (current.Key == this.ClientKey && current.Type == 3 && current.Status == 0)
                {
                    this.ClientKey = current.Key;
                    this.mIDNumber.Text = current.IDNumber;
                    this.mName.Text = current.Name;
                    this.mAccNo.Text = current.AccountNo;
                    this.mAdd1.Text = current.Add1;
                    this.mAdd2.Text = current.Add2;
                    this.mAdd3.Text = current.Add3;
                    this.mPcode.Text = current.PCode;
                    this.mTeleNo.Text = current.Cell;
                    // photosz feeds the camera check in bPrint_Click as well as the photo display
                    // below.
                    this.photosz = current.ClPhotoSize;
                    this.idsz = current.ClIDSize;
                    // The photo is resized to 191 by 191, the size of mClPhoto. A null result
                    // keeps whatever image was shown before.
                    if (Common.GLD.ShowPhoto == 1 && this.photosz > 0)
                    {
                        System.Drawing.Bitmap value = Common.ResizeImage(ClientCommon.LoadClPhoto(this.ClientKey), 191, 191);
                        if (value != null)
                        {
                            this.mClPhoto.Image = value;
                        }
                    }

                    // AlertNote opens each time SetClient matches, and that includes when a docket
                    // is loaded.
                    DispResolution.OpenFormCenter(new AlertNote(this.ClientKey));
                }
            }
        }
        /// <summary>
        /// Resets the form for a new pledge. Fees, interest and the due date go back to their
        /// defaults from the settings, the client and item boxes are emptied, the inputs are
        /// enabled again and the per-pledge state is set back to zero.
        /// </summary>
        public void Clear()
        {
            // Puts back the days-per-month value that was in force when the form opened or was
            // last cleared. LoadDocNo may have changed it.
            PawnCommon.PWN.PawnDaysPerMonth = this.DaysPerMonth;
            this.mDate.Value = Common.PRG.GlobalDate;
            // The initiation fee comes from PawnIniPer, the interest from PawnMarkup and the
            // service charge from PawnSeviceCharge, each shown with two decimals. The due date
            // comes from GetDueDate applied to the global date.
            this.mIniFee.Text = PawnCommon.PWN.PawnIniPer.ToString("#0.00");
            this.mDueDate.Value = PawnCalculations.GetDueDate(Common.PRG.GlobalDate);
            this.mIntPer.Text = PawnCommon.PWN.PawnMarkup.ToString("#0.00");
            this.mSetvCharge.Text = PawnCommon.PWN.PawnSeviceCharge.ToString("#0.00");
            this.mTotGiven.Text = "";
            this.mTotInt.Text = "";
            this.mIDNumber.Text = "";
            this.mName.Text = "";
            this.mAccNo.Text = "";
            this.mAdd1.Text = "";
            this.mAdd2.Text = "";
            this.mAdd3.Text = "";
            this.mPcode.Text = "";
            this.mDocNo.Text = "";
            this.mTeleNo.Text = "";
            // The caption goes back to Print to match RePrint being set to 0 a few lines below.
            this.bPrint.Text = "Print";
            // The value returned is discarded.
            DbApi.GetLastNoDate(Common.PRG.GlobalDate, Common.PRG.DefCmp);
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
            this.mTotDue1.Text = "";
            // mAmtGiven is a two-line display: a heading line followed by the amount, which Calc
            // and LoadDocNo append.
            this.mAmtGiven.Text = "Amount Given\r\n";
            // Index 0 is Cash.
            this.mPayMethod.SelectedIndex = 0;
            // Re-enables the inputs that LoadDocNo locks after a docket is loaded.
            this.groupBox1.Enabled = true;
            this.groupBox2.Enabled = true;
            this.mDate.Enabled = true;
            if (PawnCommon.PWN.PawnDueDateMan == 0)
            {
                this.mDueDate.Enabled = false;
            }
            else
            {
                this.mDueDate.Enabled = true;
            }

            this.mIntPer.Enabled = true;
            this.mSetvCharge.Enabled = true;
            this.mIniFee.Enabled = true;
            this.mAmtGiven.Enabled = true;
            if (PawnCommon.PWN.PawnUpdateInt == 0)
            {
                this.mIntPer.ReadOnly = false;
            }

            this.CurOverKey = 0;
            this.SvPic1 = this.SvPic2 = this.SvPic3 = this.SvPic4 = this.SvPic5 = 0;
            this.DaysPerMonth = PawnCommon.PWN.PawnDaysPerMonth;
            this.Amt1 = this.Amt2 = this.Amt3 = this.Amt4 = this.Amt5 = 0;
            this.mIDNumber.Focus();
        }
        /// <summary>
        /// Empties the item rows without touching the totals, dates or client. DoOverPledge calls
        /// it before filling later pledges, so those pledges carry only the amounts it sets, and
        /// Calc then rebuilds the totals.
        /// </summary>
        public void ClearDesc()
        {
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
        }
        /// <summary>
        /// Stores the chosen region key. Once loading is over it also clears the form, so a pledge
        /// half entered for one region is not saved under another.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = (sender as ComboBox).SelectedValue.ToString();
            this.RgnKey = Convert.ToInt32(text);
            // While the constructor is binding the combos, only the key is recorded. Clearing the
            // form at that point would use controls that are not yet set up.
            if (this.LoadFlg == 1)
            {
                return;
            }

            this.Clear();
        }
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // SelectedValue can be null while the data source is being bound.
            if (comboBox.SelectedValue != null)
            {
                string text = comboBox.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(text);
            }

            if (this.LoadFlg == 1)
            {
                return;
            }

            this.Clear();
        }
        /// <summary>
        /// Stores the company key. The designer hides the company combo, so this changes only from
        /// code.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = (sender as ComboBox).SelectedValue.ToString();
            this.CmpKey = Convert.ToInt32(text);
            if (this.LoadFlg == 1)
            {
                return;
            }

            this.Clear();
        }
        /// <summary>
        /// Looks up a client by ID number, mode 0 of GetClKey, when the box is left, and skips an
        /// empty box. When GetClKey returns 0, SetClient matches nothing and the typed details
        /// stay, so bPrint_Click later saves them as a new client through WriteClient.
        /// </summary>
        private void mIDNumber_Leave(object sender, EventArgs e)
        {
            if (this.mIDNumber.Text == "")
            {
                return;
            }
            this.ClientKey = ClientCommon.GetClKey(this.mIDNumber.Text, 0);
            this.SetClient();
        }
        /// <summary>
        /// Same lookup by account number, using mode 1 of GetClKey.
        /// </summary>
        private void mAccNo_Leave(object sender, EventArgs e)
        {
            if (this.mAccNo.Text == "")
            {
                return;
            }

            this.ClientKey = ClientCommon.GetClKey(this.mAccNo.Text, 1);
            this.SetClient();
        }
        /// <summary>
        /// Loads an existing docket when the docket number box is left.
        /// </summary>
        private void mDocNo_Leave(object sender, EventArgs e)
        {
            if (this.mDocNo.Text == "")
            {
                return;
            }

            // In modes 0 and 2 the user types the number of a new docket, so a number with no pawn
            // record is taken as new and is not looked up. In the generated modes any typed number
            // is looked up, and one that does not exist shows the not found message and clears the
            // form.
            if ((PawnCommon.PWN.PawnAutoDocNo == 0 || PawnCommon.PWN.PawnAutoDocNo == 2) && PawnCommon.GetPawnKey(this.mDocNo.Text) == 0)
            {
                return;
            }

            this.LoadDocNo();
        }
        /// <summary>
        /// Fills the form from a saved docket. LoadPawnGoods puts the header into PawnCommon.PPN
        /// and the item rows into PawnCommon.PPD and returns 0 when nothing is found. A result of 1
        /// is the only one that fills the form, and any other value leaves the form unchanged.
        /// </summary>
        private void LoadDocNo()
        {
            int num = PawnCommon.LoadPawnGoods(this.mDocNo.Text, this.CmpKey, this.RgnKey, this.BrnKey);
            // A docket that belongs to another branch is treated as not found.
            if (PawnCommon.PPN.PawnGoods_BrnKey != this.BrnKey)
            {
                num = 0;
            }

            // Not found clears the form, and that also removes the number that was typed.
            if (num == 0)
            {
                Common.mMessageBox("Pawn Docket not found.", "", 0);
                this.Clear();
                return;
            }

            if (num == 1)
            {
                // From here on, Print only re-prints.
                this.RePrint = 1;
                this.ClientKey = PawnCommon.PPN.PawnGoods_ClientKey;
                this.SetClient();
                // Setting the due date here raises mDueDate_ValueChanged when the date differs, so
                // Calc runs on the rows as they stand. The totals set below replace its results
                // with the stored ones.
                this.mDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_Date);
                this.mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_DueDate);
                this.mIntPer.Text = PawnCommon.PPN.PawnGoods_IntPer.ToString("#0.00");
                this.mTotInt.Text = PawnCommon.PPN.PawnGoods_Interest.ToString("#0.00");
                this.mSetvCharge.Text = PawnCommon.PPN.PawnGoods_SeviceCharge.ToString("#0.00");
                this.mIniFee.Text = PawnCommon.PPN.PawnGoods_IniFee.ToString("#0.00");
                this.mAmtGiven.Text = "Amount Given\r\n" + PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
                this.mTotGiven.Text = PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
                // The total due is rebuilt from the stored amounts as they are shown. Example:
                // given 1000.00, fee 50.00, service charge 20.00 and interest 150.00 add up to
                // 1220.00.
                double value = Convert.ToDouble(this.mTotGiven.Text) + Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mTotInt.Text);
                this.mTotDue1.Text = value.ToString("#0.00");
                // The stored pay method is the combo index, in the order set by the constructor.
                this.mPayMethod.SelectedIndex = PawnCommon.PPN.PawnGoods_MPay;
                this.PostType = PawnCommon.PPN.PawnGoods_PostType;
                this.SetPostType();
                // The stored days per month replaces the global setting so that the loaded docket
                // uses its own value. Clear and bClose put the setting back.
                PawnCommon.PWN.PawnDaysPerMonth = PawnCommon.PPN.PawnGoods_DaysPerMonth;
                // Each stored row goes to the boxes of its PawnData_Pos, 1 to 5, and a row with
                // any other position is not shown. Desc1 to Desc5 map to the 9K, 14K, 18K, 22K and
                // diamond boxes.
                foreach (PawnData current in PawnCommon.PPD)
                {
                    if (current.PawnData_Pos == 1)
                    {
                        this.mItemNo1.Text = current.PawnData_ItemCode;
                        this.mDesc1.Text = current.PawnData_Desc;
                        this.m9K1.Text = current.PawnData_Desc1;
                        this.m14K1.Text = current.PawnData_Desc2;
                        this.m18K1.Text = current.PawnData_Desc3;
                        this.m22K1.Text = current.PawnData_Desc4;
                        this.mDia1.Text = current.PawnData_Desc5;
                        this.mAmt1.Text = current.PawnData_GivenAmt.ToString("#0.00");
                        this.mIntDue1.Text = current.PawnData_Int.ToString("#0.00");
                    }
                    if (current.PawnData_Pos == 2)
                    {
                        this.mItemNo2.Text = current.PawnData_ItemCode;
                        this.mDesc2.Text = current.PawnData_Desc;
                        this.m9K2.Text = current.PawnData_Desc1;
                        this.m14K2.Text = current.PawnData_Desc2;
                        this.m18K2.Text = current.PawnData_Desc3;
                        this.m22K2.Text = current.PawnData_Desc4;
                        this.mDia2.Text = current.PawnData_Desc5;
                        this.mAmt2.Text = current.PawnData_GivenAmt.ToString("#0.00");
                        this.mIntDue2.Text = current.PawnData_Int.ToString("#0.00");
                    }
                    if (current.PawnData_Pos == 3)
                    {
                        this.mItemNo3.Text = current.PawnData_ItemCode;
                        this.mDesc3.Text = current.PawnData_Desc;
                        this.m9K3.Text = current.PawnData_Desc1;
                        this.m14K3.Text = current.PawnData_Desc2;
                        this.m18K3.Text = current.PawnData_Desc3;
                        this.m22K3.Text = current.PawnData_Desc4;
                        this.mDia3.Text = current.PawnData_Desc5;
                        this.mAmt3.Text = current.PawnData_GivenAmt.ToString("#0.00");
                        this.mIntDue3.Text = current.PawnData_Int.ToString("#0.00");
                    }
                    if (current.PawnData_Pos == 4)
                    {
                        this.mItemNo4.Text = current.PawnData_ItemCode;
                        this.mDesc4.Text = current.PawnData_Desc;
                        this.m9K4.Text = current.PawnData_Desc1;
                        this.m14K4.Text = current.PawnData_Desc2;
                        this.m18K4.Text = current.PawnData_Desc3;
                        this.m22K4.Text = current.PawnData_Desc4;
                        this.mDia4.Text = current.PawnData_Desc5;
                        this.mAmt4.Text = current.PawnData_GivenAmt.ToString("#0.00");
                        this.mIntDue4.Text = current.PawnData_Int.ToString("#0.00");
                    }
                    if (current.PawnData_Pos == 5)
                    {
                        this.mItemNo5.Text = current.PawnData_ItemCode;
                        this.mDesc5.Text = current.PawnData_Desc;
                        this.m9K5.Text = current.PawnData_Desc1;
                        this.m14K5.Text = current.PawnData_Desc2;
                        this.m18K5.Text = current.PawnData_Desc3;
                        this.m22K5.Text = current.PawnData_Desc4;
                        this.mDia5.Text = current.PawnData_Desc5;
                        this.mAmt5.Text = current.PawnData_GivenAmt.ToString("#0.00");
                        this.mIntDue5.Text = current.PawnData_Int.ToString("#0.00");
                    }
                }
                // A loaded docket is read-only, and only re-printing is possible.
                this.groupBox1.Enabled = false;
                this.groupBox2.Enabled = false;
                this.mDate.Enabled = false;
                this.mDueDate.Enabled = false;
                this.mIntPer.Enabled = false;
                this.mSetvCharge.Enabled = false;
                this.mIniFee.Enabled = false;
                this.mAmtGiven.Enabled = false;
                this.SetPostType();
                this.bPrint.Text = "Re-Print";
            }
        }
        /// <summary>
        /// Leaving any amount box recalculates interest, fees and totals for the whole form.
        /// </summary>
        private void mAmt1_Leave(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        private void mAmt2_Leave(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        private void mAmt3_Leave(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        private void mAmt4_Leave(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        private void mAmt5_Leave(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        /// <summary>
        /// Runs when the form is first shown. It applies the camera setting, reads the camera
        /// config, resets the form and then loads the requested docket if there is one.
        /// </summary>
        private void GoldPledge_Load(object sender, EventArgs e)
        {
            // With UseCam 0 the photo and ID buttons, the photo box and the toggle are hidden, but
            // the item picture buttons stay visible.
            if (Common.GLD.UseCam == 0)
            {
                this.bTakePhoto.Visible = false;
                this.bTakeID.Visible = false;
                this.mClPhoto.Visible = false;
                this.bImgShow.Visible = false;
            }
            // Reads the camera name and device from WebCam.conf before any capture button can be
            // used.
            this.ReadWebCam();
            // Clear runs before any docket load, so LoadDocNo starts from the defaults.
            this.Clear();
            // A docket number of "0" opens an empty form. Any other value loads that docket for
            // re-printing.
            if (this.DocNo != "0")
            {
                this.mDocNo.Text = this.DocNo;
                this.LoadDocNo();
            }
        }
        /// <summary>
        /// Recalculates when the due date changes, including changes made from code in Clear and
        /// LoadDocNo.
        /// </summary>
        private void mDueDate_ValueChanged(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        /// <summary>
        /// Leaving the interest box recalculates every row with the new rate.
        /// </summary>
        private void mIntPer_Leave(object sender, EventArgs e)
        {
            this.Calc(0);
        }
        /// <summary>
        /// Fills the post type list when the combo first draws.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short i = 0;
            short num = 0;
            foreach (JourPostTypes current in GlCommon.GTY)
            {
                // Only post types with transaction type 15 are listed. The one whose status is 1
                // becomes the default. Each item is stored as description;key so the key can be
                // split back out later.
                if (current.TransType == 15 && current.PostType == 0)
                {
                    string str = current.Description + ";" + current.Key.ToString();
                    this.mGlPost.AddItem(str);
                    if (current.Status == 1)
                    {
                        num = i;
                        this.PostType = current.Key;
                    }
                    i++;
                }
            }

            // When no listed post type has status 1, num stays 0 and the first entry is shown, but
            // PostType keeps its old value, which is 0 on a new form. bPrint_Click then asks for a
            // post type until the user picks one and mGlPost_SelectEvent sets it.
            this.mGlPost.ListIndex = num;
            this.mIDNumber.Focus();
        }
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short listIndex = this.mGlPost.ListIndex;
            // Example: the entry "Cash Book;12" splits into "Cash Book" and "12", so PostType
            // becomes 12.
            string[] array = this.mGlPost.get_ListText(listIndex).Split(new char[]
            {
                ';'
            });
            this.PostType = Convert.ToInt32(array[1]);
        }
        /// <summary>
        /// Switches mClPhoto between the client photo and the ID image.
        /// </summary>
        private void bImgShow_Click(object sender, EventArgs e)
        {
            System.Drawing.Image image = null;
            this.ImgShow = !this.ImgShow;
            if (!this.ImgShow)
            {
                this.bImgShow.Text = "Show Client";
            }
            else
            {
                this.bImgShow.Text = "Show ID";
            }

            // Images are loaded only when ShowPhoto is 1, and otherwise only the caption changes.
            // The image is scaled to 204 by 211, and a missing image leaves the previous one on
            // screen.
            if (Common.GLD.ShowPhoto == 1)
            {
                if (!this.ImgShow)
                {
                    image = ClientCommon.LoadClPhoto(this.ClientKey);
                }
                else
                {
                    image = ClientCommon.LoadClID(this.ClientKey);
                }

                if (image != null)
                {
                    System.Drawing.Bitmap value = Common.ResizeImage(image, 204, 211);
                    if (value != null)
                    {
                        this.mClPhoto.Image = value;
                    }
                }
            }
        }
        /// <summary>
        /// Prints the receipt
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            // Validates and saves a new pledge, or re-prints a loaded one. The checks run in this
            // order: post type, descriptions and gold values, client, saving a typed-in client,
            // the client photo when the camera is used, a positive total and the maximum pledge.
            // The button is disabled during the checks and enabled again on every path out.
            this.bPrint.Enabled = false;

            string sGiven = MyTime.GetStringFullDateCurTime(this.mDate.Value);
            string sDue = MyTime.GetStringFullDateCurTime(this.mDueDate.Value);
            // A re-print skips every check and every write and only prints the docket again.
            if (this.RePrint != 1)
            {
                if (this.PostType == 0)
                {
                    Common.mMessageBox("PLease select the Post Type.", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                if (this.CheckDescription() == 0)
                {
                    this.bPrint.Enabled = true;
                    return;
                }
                if (this.ClientKey == 0 && this.mIDNumber.Text == "")
                {
                    Common.mMessageBox("Please select a client.", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                // A client typed in by hand who does not yet have a key is saved first, so the
                // pledge has a ClientKey to point to. If that save fails, printing stops.
                if (this.ClientKey == 0 && this.mIDNumber.Text != "")
                {
                    this.ClientKey = this.WriteClient();
                    if (this.ClientKey == 0)
                    {
                        this.bPrint.Enabled = true;
                        return;
                    }
                }
                // When the camera is in use, a client photo is required. For a client written
                // during this print, photosz stays 0 and the print is blocked.
                if (this.photosz == 0 && Common.GLD.UseCam != 0)
                {
                    Common.mMessageBox("Please take the clients photograph", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                // Calc fills mTotGiven, so an empty or zero total means no row has a usable
                // amount.
                double totGiven;
                if (!double.TryParse(this.mTotGiven.Text, out totGiven) || totGiven <= 0)
                {
                    Common.mMessageBox("Please enter at least one item.", "", 0);
                    this.bPrint.Enabled = true;
                    return;
                }
                // A total above PawnMaxPledge is split across several pledges, and each of those
                // is printed inside DoOverPledge. A maximum of zero turns splitting off.
                if (Convert.ToDouble(this.mTotGiven.Text) > PawnCommon.PWN.PawnMaxPledge && PawnCommon.PWN.PawnMaxPledge > 0)
                {
                    Common.mMessageBox("The Pledge is over the Max allowed Pledge, therefore it will be split into more than one pledge.", "", 0);
                    this.DoOverPledge(Convert.ToDouble(this.mTotGiven.Text));
                    this.bPrint.Enabled = true;
                    return;
                }
            }
            this.bPrint.Enabled = true;
            // nodocs 0 marks a single pledge, so DoPrint makes no over-max record.
            this.DoPrint(this.RePrint, 0);
        }
        /// <summary>
        /// Uses the MySQL connector's helper to escape quotes and other special characters, so that
        /// a text value can sit inside single quotes in the statements DoPrint builds.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// Saves and prints one pledge. For a new pledge it settles the docket and item numbers,
        /// writes the pawngoods header, posts the cash book and ledger credits, links the pledge
        /// into an over-max record when nodocs is above 0, writes each item row with its picture
        /// and then reloads the docket with LoadDocNo. Printing comes last, so any early return
        /// stops before anything is printed.
        /// </summary>
        private void DoPrint(int how, int nodocs)
        {
            DateTime now = DateTime.Now;
            // how is 1 for a re-print, and then nothing is written. The docket number is set
            // according to PawnAutoDocNo: 0 and 2 take it from the user, while 1, 3 and 4 generate
            // it. Modes 0, 1 and 4 also make the item numbers as docket plus " - n". Modes 2 and 3
            // need the item numbers to be entered by hand.
            if (how != 1)
            {
                // text is the pledge date and text2 the due date, both formatted by MyTime for the
                // SQL statements.
                string text = MyTime.GetStringFullDateCurTime(this.mDate.Value);
                string text2 = MyTime.GetStringFullDateCurTime(this.mDueDate.Value);
                if (PawnCommon.PWN.PawnAutoDocNo == 0)
                {
                    if (this.mDocNo.Text == "")
                    {
                        Common.mMessageBox("Please Enter the Document Number", "", 0);
                        return;
                    }
                    // A number the user entered must not already belong to a pawn record. If it
                    // does, the box is emptied so a new number has to be typed.
                    if (PawnCommon.GetPawnKey(this.mDocNo.Text) > 0)
                    {
                        Common.mMessageBox("The Document Number exists please use another number.", "", 0);
                        this.mDocNo.Text = "";
                        return;
                    }
                    // PadInvNo 1, 2 or 3 puts the company, region or branch prefix in front of the
                    // number. Example: branch prefix "BR" and a typed 120 give "BR120".
                    if (Common.GLD.PadInvNo == 1)
                    {
                        this.mDocNo.Text = this.mCmp.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 2)
                    {
                        this.mDocNo.Text = this.mRgn.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 3)
                    {
                        this.mDocNo.Text = this.mBrn.Text + this.mDocNo.Text;
                    }
                    // Item numbers are built only for rows that have an amount. Example: docket
                    // BR120 with rows 1 and 3 filled gives "BR120 - 1" and "BR120 - 3".
                    if (this.mAmt1.Text != "")
                    {
                        this.mItemNo1.Text = this.mDocNo.Text + " - 1";
                    }
                    if (this.mAmt2.Text != "")
                    {
                        this.mItemNo2.Text = this.mDocNo.Text + " - 2";
                    }
                    if (this.mAmt3.Text != "")
                    {
                        this.mItemNo3.Text = this.mDocNo.Text + " - 3";
                    }
                    if (this.mAmt4.Text != "")
                    {
                        this.mItemNo4.Text = this.mDocNo.Text + " - 4";
                    }
                    if (this.mAmt5.Text != "")
                    {
                        this.mItemNo5.Text = this.mDocNo.Text + " - 5";
                    }
                }
                if (PawnCommon.PWN.PawnAutoDocNo == 2)
                {
                    if (this.mDocNo.Text == "")
                    {
                        Common.mMessageBox("Please Enter the Document Number", "", 0);
                        return;
                    }
                    if (PawnCommon.GetPawnKey(this.mDocNo.Text) > 0)
                    {
                        Common.mMessageBox("The Document Number exists please use another number.", "", 0);
                        this.mDocNo.Text = "";
                        return;
                    }
                    if (Common.GLD.PadInvNo == 1)
                    {
                        this.mDocNo.Text = this.mCmp.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 2)
                    {
                        this.mDocNo.Text = this.mRgn.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 3)
                    {
                        this.mDocNo.Text = this.mBrn.Text + this.mDocNo.Text;
                    }
                    // In mode 2 the user types the item numbers, so each row with an amount must
                    // have one.
                    if (this.CheckItemNo() == 0)
                    {
                        return;
                    }
                }
                if (PawnCommon.PWN.PawnAutoDocNo == 1)
                {
                    // Takes the next number from the PawnDocNo sequence for this company and
                    // branch, and that number replaces anything typed.
                    int nextNumberMysql = DbApi.GetNextNumberMysql("PawnDocNo", 1, 0, this.CmpKey, this.BrnKey);
                    this.mDocNo.Text = nextNumberMysql.ToString();
                    if (Common.GLD.PadInvNo == 1)
                    {
                        this.mDocNo.Text = this.mCmp.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 2)
                    {
                        this.mDocNo.Text = this.mRgn.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 3)
                    {
                        this.mDocNo.Text = this.mBrn.Text + this.mDocNo.Text;
                    }
                    if (this.mAmt1.Text != "")
                    {
                        this.mItemNo1.Text = this.mDocNo.Text + " - 1";
                    }
                    if (this.mAmt2.Text != "")
                    {
                        this.mItemNo2.Text = this.mDocNo.Text + " - 2";
                    }
                    if (this.mAmt3.Text != "")
                    {
                        this.mItemNo3.Text = this.mDocNo.Text + " - 3";
                    }
                    if (this.mAmt4.Text != "")
                    {
                        this.mItemNo4.Text = this.mDocNo.Text + " - 4";
                    }
                    if (this.mAmt5.Text != "")
                    {
                        this.mItemNo5.Text = this.mDocNo.Text + " - 5";
                    }
                }
                if (PawnCommon.PWN.PawnAutoDocNo == 3)
                {
                    int nextNumberMysql2 = DbApi.GetNextNumberMysql("PawnDocNo", 1, 0, this.CmpKey, this.BrnKey);
                    this.mDocNo.Text = nextNumberMysql2.ToString();
                    if (Common.GLD.PadInvNo == 1)
                    {
                        this.mDocNo.Text = this.mCmp.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 2)
                    {
                        this.mDocNo.Text = this.mRgn.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 3)
                    {
                        this.mDocNo.Text = this.mBrn.Text + this.mDocNo.Text;
                    }
                    if (this.CheckItemNo() == 0)
                    {
                        return;
                    }
                }
                if (PawnCommon.PWN.PawnAutoDocNo == 4)
                {
                    // The date in the number comes from now, not from mDate, so a backdated pledge
                    // still carries today's date in its number.
                    int nextNumberDate = DbApi.GetNextNumberDate(1, 0, now, 0);
                    // Example: the 5th docket on 3 March 2024 becomes "030324/05P". The sequence
                    // is padded to at least two digits.
                    this.mDocNo.Text = now.ToString("ddMMyy") + "/" + nextNumberDate.ToString("#00") + "P";
                    if (Common.GLD.PadInvNo == 1)
                    {
                        this.mDocNo.Text = this.mCmp.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 2)
                    {
                        this.mDocNo.Text = this.mRgn.Text + this.mDocNo.Text;
                    }
                    if (Common.GLD.PadInvNo == 3)
                    {
                        this.mDocNo.Text = this.mBrn.Text + this.mDocNo.Text;
                    }
                    if (this.mAmt1.Text != "")
                    {
                        this.mItemNo1.Text = this.mDocNo.Text + " - 1";
                    }
                    if (this.mAmt2.Text != "")
                    {
                        this.mItemNo2.Text = this.mDocNo.Text + " - 2";
                    }
                    if (this.mAmt3.Text != "")
                    {
                        this.mItemNo3.Text = this.mDocNo.Text + " - 3";
                    }
                    if (this.mAmt4.Text != "")
                    {
                        this.mItemNo4.Text = this.mDocNo.Text + " - 4";
                    }
                    if (this.mAmt5.Text != "")
                    {
                        this.mItemNo5.Text = this.mDocNo.Text + " - 5";
                    }
                }
                // An empty default department name is filled from the department of
                // Common.GLD.DefDeptKey.
                if (PawnCommon.PWN.PawnDefDept == "")
                {
                    PawnCommon.PWN.PawnDefDept = StockCommon.GetDeptName(Common.GLD.DefDeptKey);
                }

                string sql = "INSERT INTO pawngoods (PawnGoods_Number,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_DeptKey,PawnGoods_ClientKey,PawnGoods_GivenAmount,PawnGoods_DueAmount,PawnGoods_Interest,PawnGoods_Month,PawnGoods_Year,PawnGoods_SeviceCharge,PawnGoods_StaffKey,PawnGoods_WsKey,PawnGoods_IniFee,PawnGoods_CmpKey,PawnGoods_RgnKey,PawnGoods_BrnKey,PawnGoods_MPay,PawnGoods_PostType,PawnGoods_IntPer, PawnGoods_DaysPerMonth) VALUES ('" + EscapeSql(this.mDocNo.Text) + "','" + text + "','" + text2 + "',1," + this.ClientKey.ToString() + "," + Convert.ToDouble(this.mTotGiven.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mTotDue1.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mTotInt.Text).ToString(CultureInfo.InvariantCulture) + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + "," + Convert.ToDouble(this.mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + "," + Common.PRG.CurUserKey.ToString() + "," + Common.PRG.WorkStationKey.ToString() + "," + Convert.ToDouble(this.mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "," + this.CmpKey.ToString() + "," + this.RgnKey.ToString() + "," + this.BrnKey.ToString() + "," + this.mPayMethod.SelectedIndex.ToString() + "," + this.PostType.ToString() + "," + Convert.ToDouble(this.mIntPer.Text).ToString(CultureInfo.InvariantCulture) + "," + PawnCommon.PWN.PawnDaysPerMonth.ToString(CultureInfo.InvariantCulture) + ")";
                // A key of 0 means the header insert failed. Nothing else is written or posted,
                // and the docket is not printed.
                this.CurPawnKey = DbApi.WriteToDBIns(sql, "pawngoods");
                if (this.CurPawnKey == 0)
                {
                    return;
                }

                // The cash book entry and the ledger entry are both posted for the total given,
                // before any items are saved. A later failure leaves these postings in place.
                GlCommon.CreditCbTransaction(this.PostType, this.CurPawnKey, Common.PRG.GlobalDate, this.mDocNo.Text, 0, Convert.ToDouble(this.mTotGiven.Text), 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 4, 1, 0, 1);
                // The ledger credit mirrors the cash book credit, with the same amount, docket
                // number and period.
                GlCommon.CreditGlTransaction(this.PostType, this.CurPawnKey, Common.PRG.GlobalDate, this.mDocNo.Text, 0, Convert.ToDouble(this.mTotGiven.Text), 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 0, 4, 1, 0, 1);

                // nodocs is the pledge's place in a split, passed from DoOverPledge. A value of 0
                // means there is no split.
                if (nodocs > 0)
                {
                    if (nodocs == 1)
                    {
                        // The first pledge of a split creates the over-max record, and its key is
                        // kept in CurOverKey. Later pledges in the same split fill slots P2 to P10
                        // of that record. Any nodocs above 10 leaves sql holding the previous
                        // statement.
                        sql = "INSERT INTO pawnovermax (PawnOverMax_DocNo,PawnOverMax_Date,PawnOverMax_P1Key,PawnOverMax_Month,PawnOverMax_Year,PawnOverMax_CmpKey,PawnOverMax_RgnKey,PawnOverMax_BrnKey) VALUES ('" + EscapeSql(this.mDocNo.Text) + "','" + text + "'," + this.CurPawnKey.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + "," + this.CmpKey.ToString() + "," + this.RgnKey.ToString() + "," + this.BrnKey.ToString() + ")";
                        this.CurOverKey = DbApi.WriteToDBIns(sql, "pawnovermax");
                        if (this.CurOverKey == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (nodocs == 2)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P2Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 3)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P3Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 4)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P4Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 5)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P5Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 6)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P6Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 7)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P7Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 8)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P8Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 9)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P9Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        if (nodocs == 10)
                        {
                            sql = "UPDATE pawnovermax SET PawnOverMax_P10Key=" + this.CurPawnKey.ToString() + " WHERE PawnOverMax_UKey = " + this.CurOverKey.ToString();
                        }
                        // A failed update stops before any item row is written, while the header
                        // and postings remain.
                        if (nodocs <= 10 && DbApi.WriteToDBUp(sql) == -1)
                        {
                            return;
                        }
                    }
                }

                // Each row is saved only when its amount box is not empty. The text fields are
                // passed through ClearNonPrn and written back to their boxes, so the boxes hold
                // the same text that is stored.
                if (this.mAmt1.Text != "")
                {
                    this.mDesc1.Text = Common.ClearNonPrn(this.mDesc1.Text, 0);
                    this.m9K1.Text = Common.ClearNonPrn(this.m9K1.Text, 0);
                    this.m14K1.Text = Common.ClearNonPrn(this.m14K1.Text, 0);
                    this.m18K1.Text = Common.ClearNonPrn(this.m18K1.Text, 0);
                    this.m22K1.Text = Common.ClearNonPrn(this.m22K1.Text, 0);
                    this.mDia1.Text = Common.ClearNonPrn(this.mDia1.Text, 0);
                    // Only this first item row is written with bin key 111. Rows 2 to 5 are
                    // written with 1.
                    sql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",111,'" + EscapeSql(this.mItemNo1.Text) + "','" + EscapeSql(this.mDesc1.Text) + "',1," + Convert.ToDouble(this.mAmt1.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue1.Text).ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(this.m9K1.Text) + "','" + EscapeSql(this.m14K1.Text) + "','" + EscapeSql(this.m18K1.Text) + "','" + EscapeSql(this.m22K1.Text) + "','" + EscapeSql(this.mDia1.Text) + "','" + text2 + "','" + text + "',1)";
                    // A result of -1 stops DoPrint here, and later rows, pictures, the reload and
                    // the print are all skipped.
                    if (DbApi.WriteToDBUp(sql) == -1)
                    {
                        return;
                    }
                    // A picture is saved only when one was captured for this row. The photo is
                    // read from the temporary file named for the row.
                    if (this.SvPic1 == 1)
                    {
                        // The item picture is stored against the pawn key, with the row's
                        // description and position.
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_1.png", Common.ConStr, this.CurPawnKey, this.mDesc1.Text, 1);
                    }
                }

                // Row 2 follows the same steps as row 1, with bin key 1 and position 2. Rows 3 to
                // 5 repeat it with their own positions and picture files.
                if (this.mAmt2.Text != "")
                {
                    this.mDesc2.Text = Common.ClearNonPrn(this.mDesc2.Text, 0);
                    this.m9K2.Text = Common.ClearNonPrn(this.m9K2.Text, 0);
                    this.m14K2.Text = Common.ClearNonPrn(this.m14K2.Text, 0);
                    this.m18K2.Text = Common.ClearNonPrn(this.m18K2.Text, 0);
                    this.m22K2.Text = Common.ClearNonPrn(this.m22K2.Text, 0);
                    this.mDia2.Text = Common.ClearNonPrn(this.mDia2.Text, 0);
                    sql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + EscapeSql(this.mItemNo2.Text) + "','" + EscapeSql(this.mDesc2.Text) + "',1," + Convert.ToDouble(this.mAmt2.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue2.Text).ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(this.m9K2.Text) + "','" + EscapeSql(this.m14K2.Text) + "','" + EscapeSql(this.m18K2.Text) + "','" + EscapeSql(this.m22K2.Text) + "','" + EscapeSql(this.mDia2.Text) + "','" + text2 + "','" + text + "',2)";
                    if (DbApi.WriteToDBUp(sql) == -1)
                    {
                        return;
                    }
                    if (this.SvPic2 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_2.png", Common.ConStr, this.CurPawnKey, this.mDesc2.Text, 2);
                    }
                }

                if (this.mAmt3.Text != "")
                {
                    this.mDesc3.Text = Common.ClearNonPrn(this.mDesc3.Text, 0);
                    this.m9K3.Text = Common.ClearNonPrn(this.m9K3.Text, 0);
                    this.m14K3.Text = Common.ClearNonPrn(this.m14K3.Text, 0);
                    this.m18K3.Text = Common.ClearNonPrn(this.m18K3.Text, 0);
                    this.m22K3.Text = Common.ClearNonPrn(this.m22K3.Text, 0);
                    this.mDia3.Text = Common.ClearNonPrn(this.mDia3.Text, 0);
                    sql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + EscapeSql(this.mItemNo3.Text) + "','" + EscapeSql(this.mDesc3.Text) + "',1," + Convert.ToDouble(this.mAmt3.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue3.Text).ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(this.m9K3.Text) + "','" + EscapeSql(this.m14K3.Text) + "','" + EscapeSql(this.m18K3.Text) + "','" + EscapeSql(this.m22K3.Text) + "','" + EscapeSql(this.mDia3.Text) + "','" + text2 + "','" + text + "',3)";
                    if (DbApi.WriteToDBUp(sql) == -1)
                    {
                        return;
                    }
                    if (this.SvPic3 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_3.png", Common.ConStr, this.CurPawnKey, this.mDesc3.Text, 3);
                    }
                }

                if (this.mAmt4.Text != "")
                {
                    this.mDesc4.Text = Common.ClearNonPrn(this.mDesc4.Text, 0);
                    this.m9K4.Text = Common.ClearNonPrn(this.m9K4.Text, 0);
                    this.m14K4.Text = Common.ClearNonPrn(this.m14K4.Text, 0);
                    this.m18K4.Text = Common.ClearNonPrn(this.m18K4.Text, 0);
                    this.m22K4.Text = Common.ClearNonPrn(this.m22K4.Text, 0);
                    this.mDia4.Text = Common.ClearNonPrn(this.mDia4.Text, 0);
                    sql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + EscapeSql(this.mItemNo4.Text) + "','" + EscapeSql(this.mDesc4.Text) + "',1," + Convert.ToDouble(this.mAmt4.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue4.Text).ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(this.m9K4.Text) + "','" + EscapeSql(this.m14K4.Text) + "','" + EscapeSql(this.m18K4.Text) + "','" + EscapeSql(this.m22K4.Text) + "','" + EscapeSql(this.mDia4.Text) + "','" + text2 + "','" + text + "',4)";
                    if (DbApi.WriteToDBUp(sql) == -1)
                    {
                        return;
                    }
                    if (this.SvPic4 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_4.png", Common.ConStr, this.CurPawnKey, this.mDesc4.Text, 4);
                    }
                }

                if (this.mAmt5.Text != "")
                {
                    this.mDesc5.Text = Common.ClearNonPrn(this.mDesc5.Text, 0);
                    this.m9K5.Text = Common.ClearNonPrn(this.m9K5.Text, 0);
                    this.m14K5.Text = Common.ClearNonPrn(this.m14K5.Text, 0);
                    this.m18K5.Text = Common.ClearNonPrn(this.m18K5.Text, 0);
                    this.m22K5.Text = Common.ClearNonPrn(this.m22K5.Text, 0);
                    this.mDia5.Text = Common.ClearNonPrn(this.mDia5.Text, 0);
                    sql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + this.CurPawnKey.ToString() + ",1,'" + EscapeSql(this.mItemNo5.Text) + "','" + EscapeSql(this.mDesc5.Text) + "',1," + Convert.ToDouble(this.mAmt5.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mIntDue5.Text).ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(this.m9K5.Text) + "','" + EscapeSql(this.m14K5.Text) + "','" + EscapeSql(this.m18K5.Text) + "','" + EscapeSql(this.m22K5.Text) + "','" + EscapeSql(this.mDia5.Text) + "','" + text2 + "','" + text + "',5)";
                    if (DbApi.WriteToDBUp(sql) == -1)
                    {
                        return;
                    }
                    if (this.SvPic5 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_5.png", Common.ConStr, this.CurPawnKey, this.mDesc5.Text, 5);
                    }
                }
                // The docket is read back from the database, which locks the form and switches the
                // button to Re-Print before printing.
                this.LoadDocNo();
            }
            // Runs for both new and re-printed dockets, using the docket number now in mDocNo.
            PosPrinter.Print(14, this.mDocNo.Text, this.CmpKey, this.RgnKey, this.BrnKey);
        }
        /// <summary>
        /// This calculates all totals on the form
        /// </summary>
        private void Calc(int howini)
        {
            // Recomputes the form from the item boxes: interest per row, total given, the number
            // of pledges the total needs, service charge, initiation fee, total interest and total
            // due.
            double amtgiven = 0;
            double amt;
            double totint = 0;
            double dia1;
            // An empty amount box means the row is not in use, and its interest box is left as it
            // was.
            if (this.mAmt1.Text != "")
            {
                // A non-numeric amount counts as 0, so the row adds nothing to the total but its
                // interest box is still filled.
                if (!double.TryParse(this.mAmt1.Text, out amt))
                {
                    amt = 0;
                }
                amtgiven += amt;
                dia1 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    dia1 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                }
                this.mIntDue1.Text = dia1.ToString("#0.00");
                // With PawnZeroCalc set to 1, the interest shown is rounded to whole units but
                // still displayed with two decimals. The unrounded value is what gets added to the
                // running interest total.
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    this.mIntDue1.Text = string.Format("{0:N2}", Convert.ToDouble(dia1.ToString("#0")));
                }
                // Example with PawnZeroCalc 1: interest of 152.60 is shown as 153.00, but 152.60
                // is what is added to totint.
                totint += dia1;
            }

            // Rows 2 to 5 repeat the steps of row 1 with their own boxes.
            if (this.mAmt2.Text != "")
            {
                if (!double.TryParse(this.mAmt2.Text, out amt))
                {
                    amt = 0;
                }
                amtgiven += amt;
                dia1 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    dia1 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                }
                this.mIntDue2.Text = dia1.ToString("#0.00");
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    this.mIntDue2.Text = string.Format("{0:N2}", Convert.ToDouble(dia1.ToString("#0")));
                }
                totint += dia1;
            }

            if (this.mAmt3.Text != "")
            {
                if (!double.TryParse(this.mAmt3.Text, out amt))
                {
                    amt = 0;
                }
                amtgiven += amt;
                dia1 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    dia1 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                }
                this.mIntDue3.Text = dia1.ToString("#0.00");
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    this.mIntDue3.Text = string.Format("{0:N2}", Convert.ToDouble(dia1.ToString("#0")));
                }
                totint += dia1;
            }

            if (this.mAmt4.Text != "")
            {
                if (!double.TryParse(this.mAmt4.Text, out amt))
                {
                    amt = 0;
                }
                amtgiven += amt;
                dia1 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    dia1 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                }
                this.mIntDue4.Text = dia1.ToString("#0.00");
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    this.mIntDue4.Text = string.Format("{0:N2}", Convert.ToDouble(dia1.ToString("#0")));
                }
                totint += dia1;
            }

            if (this.mAmt5.Text != "")
            {
                if (!double.TryParse(this.mAmt5.Text, out amt))
                {
                    amt = 0;
                }
                amtgiven += amt;
                dia1 = PawnCalculations.GetInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    dia1 = PawnCalculations.GetDialyInterestDue(this.mDate.Value, this.mDueDate.Value, amt, Convert.ToDouble(this.mIntPer.Text));
                }
                this.mIntDue5.Text = dia1.ToString("#0.00");
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    this.mIntDue5.Text = string.Format("{0:N2}", Convert.ToDouble(dia1.ToString("#0")));
                }
                totint += dia1;
            }
            double num = 1;
            // Works out how many pledges the total needs when it is above the maximum, rounding
            // up. Example: total 20000 with a maximum of 8000 gives 2.5, the fraction 0.5 is
            // dropped and 1 is added, so 3. When there is no maximum (zero or less) or the total
            // is within it, the count stays 1.
            if (amtgiven > PawnCommon.PWN.PawnMaxPledge && PawnCommon.PWN.PawnMaxPledge > 0)
            {
                num = amtgiven / PawnCommon.PWN.PawnMaxPledge;
                double num2 = Math.Truncate(num);
                num2 = num - num2;
                num -= num2;
                if (num2 > 0)
                {
                    num += 1;
                }
            }
            // The surcharge is worked out once on the full amount and then multiplied by the
            // pledge count, so a split pledge carries one charge for each docket.
            double num3 = PawnCalculations.GetSurcharge(this.mDate.Value, this.mDueDate.Value, amtgiven);
            // Example: a surcharge of 50 on the full amount with a count of 3 becomes 150.
            num3 *= num;

            // The initiation fee is recalculated only when PawnIniPer is above 0. Otherwise the
            // value set by Clear stays.
            if (PawnCommon.PWN.PawnIniPer > 0)
            {
                double num4;
                // The count is always at least 1 at this point, so this branch always runs and the
                // else branch is never reached. Each whole pledge after the first is charged the
                // fee for a fixed 8000 block, and the remainder takes the fee for what is left.
                // Example: count 3 and total 20000 give two fees of 8000 each plus the fee on
                // 4000.
                if (num > 0)
                {
                    num4 = 0;
                    double num5 = 0;
                    // The 8000 block here is its own figure, separate from PawnMaxPledge. The fee
                    // split lines up with the docket split only when the maximum is also 8000.
                    for (int i = (int)num; i > 1; i--)
                    {
                        num4 += PawnCalculations.GetIniFee(8000);
                        num5 += 8000;
                    }
                    // Example with a count of 1: the loop does not run, num5 stays 0 and the fee
                    // is taken on the whole amount.
                    num4 += PawnCalculations.GetIniFee(amtgiven - num5);
                }
                else
                {
                    num4 = PawnCalculations.GetIniFee(amtgiven);
                }
                this.mIniFee.Text = string.Format("{0:N}", Convert.ToDouble(num4.ToString("#0")));
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    this.mIniFee.Text = string.Format("{0:N2}", Convert.ToDouble(num4.ToString("#0")));
                }
            }

            // mAmtGiven and mTotGiven carry the same sum: one as a captioned display and one as a
            // plain number that can be parsed later.
            this.mAmtGiven.Text = "Amount Given\r\n" + amtgiven.ToString("#0.00");
            this.mTotGiven.Text = amtgiven.ToString("#0.00");
            this.mTotInt.Text = totint.ToString("#0.00");
            if (PawnCommon.PWN.PawnZeroCalc == 1)
            {
                this.mTotInt.Text = string.Format("{0:N2}", Convert.ToDouble(totint.ToString("#0")));
            }
            // Without PawnZeroCalc the service charge is shown with no decimals.
            this.mSetvCharge.Text = num3.ToString("#0");
            if (PawnCommon.PWN.PawnZeroCalc == 1)
            {
                this.mSetvCharge.Text = string.Format("{0:N2}", Convert.ToDouble(num3.ToString("#0")));
            }
            // The total due is rebuilt from the text boxes and not from the local values, so it
            // uses the rounded figures the user can see. A box that does not parse as a number
            // throws here.
            double num6 = Convert.ToDouble(this.mTotGiven.Text) + Convert.ToDouble(this.mIniFee.Text) + Convert.ToDouble(this.mSetvCharge.Text) + Convert.ToDouble(this.mTotInt.Text);
            // Example: given 5000.00, fee 150.00, service charge 35 and interest 600.00 add up to
            // 5785.00.
            this.mTotDue1.Text = num6.ToString("#0.00");
            // Without PawnZeroCalc the total keeps two decimals. With it, the total is rounded to
            // whole units and shown with two zero decimals.
            if (PawnCommon.PWN.PawnZeroCalc <= 0)
            {
                return;
            }

            this.mTotDue1.Text = string.Format("{0:N2}", Convert.ToDouble(num6.ToString("#0")));
        }
        /// <summary>
        /// Splits a pledge above PawnMaxPledge into several dockets. Example with one item of 20000
        /// and a maximum of 8000: the first pass puts 8000 on docket 1 and leaves 12000, and the
        /// second puts 8000 on docket 2 and leaves 4000. Since 4000 is not above 8000 the loop then
        /// ends, and the remainder becomes docket 3, so nodocs runs 1, 2, 3.
        /// </summary>
        private void DoOverPledge(double amtgiven)
        {
            int num = 0;
            // The Amt fields start as the full amount of each row, and empty or unreadable boxes
            // count as 0.
            if (!double.TryParse(this.mAmt1.Text, out this.Amt1))
            {
                this.Amt1 = 0;
            }

            if (!double.TryParse(this.mAmt2.Text, out this.Amt2))
            {
                this.Amt2 = 0;
            }

            if (!double.TryParse(this.mAmt3.Text, out this.Amt3))
            {
                this.Amt3 = 0;
            }

            if (!double.TryParse(this.mAmt4.Text, out this.Amt4))
            {
                this.Amt4 = 0;
            }

            if (!double.TryParse(this.mAmt5.Text, out this.Amt5))
            {
                this.Amt5 = 0;
            }

            // Writes one full pledge on each pass while the remaining amount is over the maximum.
            // Every pledge after the first is given the description "Refer To" followed by the
            // first docket number, so they all point back to it.
            while (amtgiven > PawnCommon.PWN.PawnMaxPledge)
            {
                if (num > 0)
                {
                    this.ClearDesc();
                    this.mDesc1.Text = "Refer To " + this.mDocNo.Text;
                }
                // This call reduces the Amt1 to Amt5 fields to what is left after this pledge's
                // share. The next pass works from those remainders.
                this.SetOverPawnGoods(amtgiven, this.Amt1, this.Amt2, this.Amt3, this.Amt4, this.Amt5);
                num++;
                // num tells DoPrint which slot this pledge takes in the over-max record: 1 creates
                // the record, and 2 to 10 fill the later slots.
                this.DoPrint(0, num);
                // The loop condition is tested on the sum of the remainders, so it ends once what
                // is left is at or below the maximum.
                amtgiven = this.Amt1 + this.Amt2 + this.Amt3 + this.Amt4 + this.Amt5;
            }

            // Any remainder at or under the maximum becomes the last pledge, made up of only the
            // items that still have a balance.
            if (amtgiven > 0)
            {
                this.ClearDesc();
                this.mDesc1.Text = "Refer To " + this.mDocNo.Text;
                // Remainders are written back rounded to whole units, and rows with nothing left
                // stay empty.
                if (this.Amt1 > 0)
                {
                    this.mAmt1.Text = this.Amt1.ToString("#0");
                }

                if (this.Amt2 > 0)
                {
                    this.mAmt2.Text = this.Amt2.ToString("#0");
                }

                if (this.Amt3 > 0)
                {
                    this.mAmt3.Text = this.Amt3.ToString("#0");
                }

                if (this.Amt4 > 0)
                {
                    this.mAmt4.Text = this.Amt4.ToString("#0");
                }

                if (this.Amt5 > 0)
                {
                    this.mAmt5.Text = this.Amt5.ToString("#0");
                }

                // Calc rebuilds interest, fees and totals for the remainder before it is saved.
                this.Calc(1);
                num++;
                this.DoPrint(0, num);
                // The form is cleared after a split, so the last docket is not left on screen.
                this.Clear();
            }
        }
        /// <summary>
        /// Writes this pledge's share of each item into the amount boxes and keeps the rest in the
        /// Amt fields. The amt parameters are the values before this pass, and rows at 0 keep
        /// whatever their box already holds.
        /// </summary>
        private void SetOverPawnGoods(double amtgiven, double amt1, double amt2, double amt3, double amt4, double amt5)
        {
            double num = 0;
            // Each item is reduced by the same ratio so that this pledge comes to about the
            // maximum. Example: total 20000 with a maximum of 8000 gives a ratio of 2.5, so an
            // item of 10000 puts 4000 on this pledge and 6000 is carried forward.
            num = amtgiven / PawnCommon.PWN.PawnMaxPledge;
            if (amt1 > 0)
            {
                // Amounts are rounded to whole units. The carried-forward figure is taken from the
                // rounded text, so the pledges still add up to the original total.
                this.mAmt1.Text = (amt1 / num).ToString("#0");
                this.Amt1 = amt1 - Convert.ToDouble(this.mAmt1.Text);
            }

            if (amt2 > 0)
            {
                this.mAmt2.Text = (amt2 / num).ToString("#0");
                this.Amt2 = amt2 - Convert.ToDouble(this.mAmt2.Text);
            }

            if (amt3 > 0)
            {
                this.mAmt3.Text = (amt3 / num).ToString("#0");
                this.Amt3 = amt3 - Convert.ToDouble(this.mAmt3.Text);
            }

            if (amt4 > 0)
            {
                this.mAmt4.Text = (amt4 / num).ToString("#0");
                this.Amt4 = amt4 - Convert.ToDouble(this.mAmt4.Text);
            }

            if (amt5 > 0)
            {
                this.mAmt5.Text = (amt5 / num).ToString("#0");
                this.Amt5 = amt5 - Convert.ToDouble(this.mAmt5.Text);
            }

            // Calc runs here so that DoPrint reads totals matching the shares just written.
            this.Calc(1);
        }
        /// <summary>
        /// Starts a new pledge.
        /// </summary>
        private void bNew_Click(object sender, EventArgs e)
        {
            this.Clear();
        }
        /// <summary>
        /// Enter moves focus to the next control in tab order and wraps round at the end.
        /// </summary>
        private void mDocNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void mIDNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void mAccNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void mName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void mAdd1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void mAdd2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        private void mAdd3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        /// <summary>
        /// Enter in the postal code box jumps to the first item description, past the telephone box
        /// and the camera buttons.
        /// </summary>
        private void mPcode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.mDesc1.Focus();
            }
        }
        /// <summary>
        /// Row 1 has a fixed Enter path: description, 9K, 14K, 18K, 22K, diamond, amount and then
        /// Print.
        /// </summary>
        private void mDesc1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m9K1.Focus();
            }
        }
        private void m9K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m14K1.Focus();
            }
        }
        private void m14K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m18K1.Focus();
            }
        }
        private void m18K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m22K1.Focus();
            }
        }
        private void m22K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.mDia1.Focus();
            }
        }
        private void mDia1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.mAmt1.Focus();
            }
        }
        /// <summary>
        /// Moving to Print also fires mAmt1_Leave, so Calc runs before Print can be pressed.
        /// </summary>
        private void mAmt1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.bPrint.Focus();
            }
        }
        /// <summary>
        /// Row 2 has the same Enter path as row 1. Rows 3 to 5 have no KeyUp handlers and use the
        /// normal tab order.
        /// </summary>
        private void mDesc2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m9K2.Focus();
            }
        }
        private void label10_Click(object sender, EventArgs e)
        {
        }
        private void m9K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m14K2.Focus();
            }
        }
        private void m14K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m18K2.Focus();
            }
        }
        private void m18K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.m22K2.Focus();
            }
        }
        private void m22K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.mDia2.Focus();
            }
        }
        private void mDia2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.mAmt2.Focus();
            }
        }
        private void mAmt2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.bPrint.Focus();
            }
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            // Reloads the pawn settings on close, undoing the days-per-month changes made while
            // the form was open.
            PawnCommon.LoadPawnPrefs();
            this.Close();
        }
        /// <summary>
        /// Captures and stores a client photo. A client who is only typed in is saved first,
        /// because the photo is stored against ClientKey.
        /// </summary>
        private void bTakePhoto_ClickEvent(object sender, EventArgs e)
        {
            if (this.ClientKey == 0 && this.mIDNumber.Text == "")
            {
                Common.mMessageBox("Please select a Clients first or enter the client details.", "Exclamation", 1);
                return;
            }
            if (this.ClientKey == 0 && this.mIDNumber.Text != "")
            {
                this.ClientKey = this.WriteClient();
                if (this.ClientKey == 0)
                {
                    return;
                }
            }
            // UseCam 1 uses the TWAIN capture form, and any other value uses CapturePic. The
            // picture is saved only when the capture form reports CanSave 1.
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                
                if (form.CanSave == 1)
                {
                    // After the save, SetClient reloads the client's fields and photo from the
                    // cached list.
                    DbApi.WriteClientBlob(form.Path, Common.ConStr, this.ClientKey);
                    this.SetClient();
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    DbApi.WriteClientBlob(form2.Path, Common.ConStr, this.ClientKey);
                    this.SetClient();
                }
            }
        }
        /// <summary>
        /// Captures and stores the client's ID image in the same way as bTakePhoto_ClickEvent, but
        /// does not refresh the form afterwards.
        /// </summary>
        private void bTakeID_ClickEvent(object sender, EventArgs e)
        {
            if (this.ClientKey == 0 && this.mIDNumber.Text == "")
            {
                Common.mMessageBox("Please select a Clients first or enter the client details.", "Exclamation", 1);
                return;
            }
            if (this.ClientKey == 0 && this.mIDNumber.Text != "")
            {
                this.ClientKey = this.WriteClient();
                if (this.ClientKey == 0)
                {
                    return;
                }
            }
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                if (form.CanSave == 1)
                {
                    // The ID image is stored against the same client key as the photo.
                    DbApi.WriteClientIdBlob(form.Path, Common.ConStr, this.ClientKey);
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    DbApi.WriteClientIdBlob(form2.Path, Common.ConStr, this.ClientKey);
                }
            }
        }
        private void bPict1_ClickEvent(object sender, EventArgs e)
        {
            // The capture forms save to Temp.png, and a copy is kept for each row so that later
            // captures do not overwrite earlier ones.
            string sourceFileName = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            string destFileName = Common.PRG.m_PrgRegPath + "Files\\Temp_1.png";
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                if (form.CanSave == 1)
                {
                    this.SvPic1 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    this.SvPic1 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                }
            }
        }
        /// <summary>
        /// Same as bPict1_ClickEvent for item row 2, with the copy going to Temp_2.png. bPict3 to
        /// bPict5 do the same for their own rows.
        /// </summary>
        private void bPict2_ClickEvent(object sender, EventArgs e)
        {
            string sourceFileName = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            string destFileName = Common.PRG.m_PrgRegPath + "Files\\Temp_2.png";
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                if (form.CanSave == 1)
                {
                    this.SvPic2 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    this.SvPic2 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                }
            }
        }
        private void bPict3_ClickEvent(object sender, EventArgs e)
        {
            string sourceFileName = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            string destFileName = Common.PRG.m_PrgRegPath + "Files\\Temp_3.png";
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                if (form.CanSave == 1)
                {
                    this.SvPic3 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    this.SvPic3 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                }
            }
        }
        private void bPict4_ClickEvent(object sender, EventArgs e)
        {
            string sourceFileName = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            string destFileName = Common.PRG.m_PrgRegPath + "Files\\Temp_4.png";
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                if (form.CanSave == 1)
                {
                    this.SvPic4 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    this.SvPic4 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                }
            }
        }
        private void bPict5_ClickEvent(object sender, EventArgs e)
        {
            string sourceFileName = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            string destFileName = Common.PRG.m_PrgRegPath + "Files\\Temp_5.png";
            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic form = new CaptureTwainPic();
                DispResolution.OpenFormCenter(form);
                if (form.CanSave == 1)
                {
                    this.SvPic5 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                    return;
                }
            }
            else
            {
                CapturePic form2 = new CapturePic();
                DispResolution.OpenFormCenter(form2);
                if (form2.CanSave == 1)
                {
                    this.SvPic5 = 1;
                    Common.CopyFile(sourceFileName, destFileName);
                }
            }
        }
        /// <summary>
        /// Returns 0 when the config was read and 1 when reading threw, for example because the
        /// file is missing. Only the first two lines are used, so a file with one line sets only
        /// the camera name.
        /// </summary>
        private int ReadWebCam()
        {
            int result = 0;
            int num = 0;
            // The camera settings come from the first two lines of WebCam.conf. A missing file
            // returns 1, and the existing settings are left as they were.
            try
            {
                foreach (string current in System.IO.File.ReadLines(AppDomain.CurrentDomain.BaseDirectory + "WebCam.conf"))
                {
                    if (num == 0)
                    {
                        Common.GLD.CameraName = current;
                    }
                    if (num == 1)
                    {
                        Common.GLD.CameraDevice = current;
                    }
                    num++;
                }
            }
            catch (Exception)
            {
                result = 1;
            }
            return result;
        }
        /// <summary>
        /// Returns 1 when every row with an amount has an item number. Otherwise it shows a message
        /// for the first row without one and returns 0. It is used only in the modes where item
        /// numbers are typed.
        /// </summary>
        private int CheckItemNo()
        {
            if (this.mAmt1.Text != "" && this.mItemNo1.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 1", "", 0);
                return 0;
            }
            if (this.mAmt2.Text != "" && this.mItemNo2.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 2", "", 0);
                return 0;
            }
            if (this.mAmt3.Text != "" && this.mItemNo3.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 3", "", 0);
                return 0;
            }
            if (this.mAmt4.Text != "" && this.mItemNo4.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 4", "", 0);
                return 0;
            }
            if (this.mAmt5.Text != "" && this.mItemNo5.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 5", "", 0);
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Returns 1 when every row with an amount has a description and at least one gold value.
        /// Otherwise it names the first failing row and returns 0. Rows with an empty amount box
        /// are not checked.
        /// </summary>
        private int CheckDescription()
        {
            if (this.mAmt1.Text != "")
            {
                if (this.mDesc1.Text == "")
                {
                    Common.mMessageBox("Please Enter the Item Description for item 1", "", 0);
                    return 0;
                }
                // Each item that has an amount needs a description and at least one gold weight.
                // The diamond field is optional.
                if (this.m9K1.Text == "" && this.m14K1.Text == "" && this.m18K1.Text == "" && this.m22K1.Text == "")
                {
                    Common.mMessageBox("Please Enter one of the Gold numeric Values for item 1", "", 0);
                    return 0;
                }
            }
            if (this.mAmt2.Text != "")
            {
                if (this.mDesc2.Text == "")
                {
                    Common.mMessageBox("Please Enter the Item Description for item 2", "", 0);
                    return 0;
                }
                if (this.m9K2.Text == "" && this.m14K2.Text == "" && this.m18K2.Text == "" && this.m22K2.Text == "")
                {
                    Common.mMessageBox("Please Enter one of the Gold Values for item 2", "", 0);
                    return 0;
                }
            }
            if (this.mAmt3.Text != "")
            {
                if (this.mDesc3.Text == "")
                {
                    Common.mMessageBox("Please Enter the Item Description for item 3", "", 0);
                    return 0;
                }
                if (this.m9K3.Text == "" && this.m14K3.Text == "" && this.m18K3.Text == "" && this.m22K3.Text == "")
                {
                    Common.mMessageBox("Please Enter one of the Gold Values for item 3", "", 0);
                    return 0;
                }
            }
            if (this.mAmt4.Text != "")
            {
                if (this.mDesc4.Text == "")
                {
                    Common.mMessageBox("Please Enter the Item Description for item 4", "", 0);
                    return 0;
                }
                if (this.m9K4.Text == "" && this.m14K4.Text == "" && this.m18K4.Text == "" && this.m22K4.Text == "")
                {
                    Common.mMessageBox("Please Enter one of the Gold Values for item 4", "", 0);
                    return 0;
                }
            }
            if (this.mAmt5.Text != "")
            {
                if (this.mDesc5.Text == "")
                {
                    Common.mMessageBox("Please Enter the Item Description for item 5", "", 0);
                    return 0;
                }
                if (this.m9K5.Text == "" && this.m14K5.Text == "" && this.m18K5.Text == "" && this.m22K5.Text == "")
                {
                    Common.mMessageBox("Please Enter one of the Gold Values for item 5", "", 0);
                    return 0;
                }
            }
            return 1;
        }
        /// <summary>
        /// Saves the typed client details as a new type 3 client and returns its key, or 0 when no
        /// account number is available. It also adds the client to the cached list.
        /// </summary>
        public int WriteClient()
        {
            int num = 0;
            int dataKey = 0;
            // With fixed account numbers the next sequence number always replaces whatever the
            // user typed. Otherwise an account number has to be entered.
            if (Common.GLD.ClAccNoFixed == 1)
            {
                // The ClAccNo sequence is kept per company, and branch 0 is passed.
                num = DbApi.GetNextNumberMysql("ClAccNo", 1, 0, this.CmpKey, 0);
                this.mAccNo.Text = Convert.ToString(num);
            }
            else if (this.mAccNo.Text == "")
            {
                Common.mMessageBox("Please enter the Clients Account Number", "", 0);
                return 0;
            }
            // The client is inserted with type 3, the type that SetClient and the picker look for,
            // and the cached copy has status 0, so SetClient accepts it.
            this.ClientKey = ClientCommon.InsertClient(this.mAccNo.Text, this.mName.Text, this.mIDNumber.Text, 3, this.CmpKey, this.BrnKey, this.RgnKey, 0);
            if (this.ClientKey > 0)
            {
                // Address and telephone go into a separate client data row, which is written only
                // when the client insert returned a key.
                dataKey = ClientCommon.InsertClientData(this.ClientKey, this.mAdd1.Text, this.mAdd2.Text, this.mAdd3.Text, this.mPcode.Text, this.mTeleNo.Text);
            }
            // photosz is 0 for the new client, so with the camera in use bPrint_Click asks for a
            // photo before it will print.
            this.photosz = 0;
            // The new client is added to the cached list so that SetClient can find it straight
            // away. It has no photo or ID sizes yet.
            Common.CLN.Add(new Clients{Key = this.ClientKey, AccountNo = this.mAccNo.Text, Name = this.mName.Text, AccType = 3, AccPer = "", Add1 = this.mAdd1.Text, Add2 = this.mAdd2.Text, Add3 = this.mAdd3.Text, BankAccNo = "", BankBranch = "", BankNameKey = 0, BrnKey = this.BrnKey, Cell = this.mTeleNo.Text, Contact = "", CreditLmt = 0, DAdd1 = "", DAdd2 = "", DAdd3 = "", Discount = 0, DPCode = "", EMail = "", FName = this.mName.Text, IDNumber = this.mIDNumber.Text, Ini = "", InterstRate = 0, OnHold = 0, PCode = this.mPcode.Text, RgnKey = this.RgnKey, RegNo = "", SalesPersonKey = 0, SellPrice = 0, SName = "", Status = 0, Tele = "", Terms = 0, Title = "", Type = 3, VatReg = "", DataKey = dataKey, CmpKey = this.CmpKey, ClPhotoSize = 0, ClIDSize = 0, DefPostType = 0});
            return this.ClientKey;
        }
        /// <summary>
        /// Selects the mGlPost entry whose key equals PostType. LoadDocNo calls it so that a loaded
        /// docket shows its stored post type.
        /// </summary>
        private void SetPostType()
        {
            // Example: with entries "A;3" and "B;7" and PostType 7, index 1 is selected.
            short listCount = this.mGlPost.ListCount();
            short num;
            for (num = 0; num < listCount; num++)
            {
                // Picks the combo entry whose key matches PostType. If none matches, the selection
                // is left as it is.
                int num2 = Convert.ToInt32(this.mGlPost.get_ListText(num).Split(new char[]{';'})[1]);
                if (num2 == this.PostType)
                {
                    this.mGlPost.ListIndex = num;
                    return;
                }
            }
        }
        /// <summary>
        /// Disposes the component container when disposing is true, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls and wires their events. Several settings here affect
        /// behaviour: the Leave handlers on the amount boxes and on mIntPer, ValueChanged on
        /// mDueDate and the Load handler drive the calculations. The total, fee and service charge
        /// boxes are read-only, mIntPer starts read-only, and the company combo and its label are
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GoldPledge));
            this.mTotDue1 = new TextBox();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.mPayMethod = new ComboBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.mTotGiven = new TextBox();
            this.label14 = new Label();
            this.bPict5 = new AxCTBUTTONLib.AxctButton();
            this.bPict4 = new AxCTBUTTONLib.AxctButton();
            this.bPict3 = new AxCTBUTTONLib.AxctButton();
            this.bPict2 = new AxCTBUTTONLib.AxctButton();
            this.bPict1 = new AxCTBUTTONLib.AxctButton();
            this.mAmt5 = new TextBox();
            this.bImgShow = new Button();
            this.mAmtGiven = new TextBox();
            this.mCmp = new ComboBox();
            this.label26 = new Label();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mRgnTxt = new Label();
            this.bPrint = new Button();
            this.bNew = new Button();
            this.bClose = new Button();
            this.mIntPer = new TextBox();
            this.label10 = new Label();
            this.label13 = new Label();
            this.label11 = new Label();
            this.mDueDate = new DateTimePicker();
            this.mDate = new DateTimePicker();
            this.label12 = new Label();
            this.mDocNo = new TextBox();
            this.m9K5 = new TextBox();
            this.label16 = new Label();
            this.mDesc5 = new TextBox();
            this.mItemNo5 = new TextBox();
            this.mAmt4 = new TextBox();
            this.m9K4 = new TextBox();
            this.mDesc4 = new TextBox();
            this.mItemNo4 = new TextBox();
            this.mAmt3 = new TextBox();
            this.m9K3 = new TextBox();
            this.mDesc3 = new TextBox();
            this.bTakeID = new AxCTBUTTONLib.AxctButton();
            this.bTakePhoto = new AxCTBUTTONLib.AxctButton();
            this.mAccNo = new TextBox();
            this.label4 = new Label();
            this.mItemNo3 = new TextBox();
            this.mAmt2 = new TextBox();
            this.m9K2 = new TextBox();
            this.mDesc2 = new TextBox();
            this.groupBox1 = new GroupBox();
            this.mTeleNo = new TextBox();
            this.label24 = new Label();
            this.mPcode = new TextBox();
            this.mAdd3 = new TextBox();
            this.mAdd2 = new TextBox();
            this.mAdd1 = new TextBox();
            this.mName = new TextBox();
            this.mIDNumber = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.mItemNo2 = new TextBox();
            this.mAmt1 = new TextBox();
            this.m9K1 = new TextBox();
            this.mDesc1 = new TextBox();
            this.mItemNo1 = new TextBox();
            this.label8 = new Label();
            this.mIniFee = new TextBox();
            this.label7 = new Label();
            this.mSetvCharge = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.groupBox2 = new GroupBox();
            this.mTotInt = new TextBox();
            this.mIntDue5 = new TextBox();
            this.mIntDue4 = new TextBox();
            this.mIntDue3 = new TextBox();
            this.mIntDue2 = new TextBox();
            this.mIntDue1 = new TextBox();
            this.label23 = new Label();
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
            this.label22 = new Label();
            this.m22K1 = new TextBox();
            this.label21 = new Label();
            this.m18K1 = new TextBox();
            this.label9 = new Label();
            this.m14K1 = new TextBox();
            this.label20 = new Label();
            this.label15 = new Label();
            this.mClPhoto = new PictureBox();
            ((ISupportInitialize)(this.mGlPost)).BeginInit();
            ((ISupportInitialize)(this.bPict5)).BeginInit();
            ((ISupportInitialize)(this.bPict4)).BeginInit();
            ((ISupportInitialize)(this.bPict3)).BeginInit();
            ((ISupportInitialize)(this.bPict2)).BeginInit();
            ((ISupportInitialize)(this.bPict1)).BeginInit();
            ((ISupportInitialize)(this.bTakeID)).BeginInit();
            ((ISupportInitialize)(this.bTakePhoto)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.mClPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // mTotDue1
            // 
            this.mTotDue1.Location = new Point(711, 204);
            this.mTotDue1.Name = "mTotDue1";
            this.mTotDue1.ReadOnly = true;
            this.mTotDue1.Size = new Size(100, 20);
            this.mTotDue1.TabIndex = 97;
            this.mTotDue1.TextAlign = HorizontalAlignment.Right;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new Point(135, 206);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new Size(176, 23);
            this.mGlPost.TabIndex = 96;
            this.mGlPost.SelectEvent += new EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new EventHandler(this.mGlPost_FirstDraw);
            // 
            // mPayMethod
            // 
            this.mPayMethod.FormattingEnabled = true;
            this.mPayMethod.Location = new Point(135, 177);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new Size(176, 21);
            this.mPayMethod.TabIndex = 43;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(10, 212);
            this.label19.Name = "label19";
            this.label19.Size = new Size(59, 13);
            this.label19.TabIndex = 95;
            this.label19.Text = "GL Posting";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(10, 181);
            this.label18.Name = "label18";
            this.label18.Size = new Size(99, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "Method of Payment";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.Blue;
            this.label17.Location = new Point(445, 207);
            this.label17.Name = "label17";
            this.label17.Size = new Size(247, 20);
            this.label17.TabIndex = 40;
            this.label17.Text = "Total Due Including Charges  ";
            // 
            // mTotGiven
            // 
            this.mTotGiven.Location = new Point(669, 175);
            this.mTotGiven.Name = "mTotGiven";
            this.mTotGiven.ReadOnly = true;
            this.mTotGiven.Size = new Size(72, 20);
            this.mTotGiven.TabIndex = 38;
            this.mTotGiven.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(568, 179);
            this.label14.Name = "label14";
            this.label14.Size = new Size(73, 13);
            this.label14.TabIndex = 37;
            this.label14.Text = "Total Given";
            // 
            // bPict5
            // 
            this.bPict5.Location = new Point(819, 149);
            this.bPict5.Name = "bPict5";
            this.bPict5.OcxState = ((AxHost.State)(resources.GetObject("bPict5.OcxState")));
            this.bPict5.Size = new Size(40, 23);
            this.bPict5.TabIndex = 34;
            this.bPict5.ClickEvent += new EventHandler(this.bPict5_ClickEvent);
            // 
            // bPict4
            // 
            this.bPict4.Location = new Point(819, 123);
            this.bPict4.Name = "bPict4";
            this.bPict4.OcxState = ((AxHost.State)(resources.GetObject("bPict4.OcxState")));
            this.bPict4.Size = new Size(40, 23);
            this.bPict4.TabIndex = 33;
            this.bPict4.ClickEvent += new EventHandler(this.bPict4_ClickEvent);
            // 
            // bPict3
            // 
            this.bPict3.Location = new Point(819, 97);
            this.bPict3.Name = "bPict3";
            this.bPict3.OcxState = ((AxHost.State)(resources.GetObject("bPict3.OcxState")));
            this.bPict3.Size = new Size(40, 23);
            this.bPict3.TabIndex = 32;
            this.bPict3.ClickEvent += new EventHandler(this.bPict3_ClickEvent);
            // 
            // bPict2
            // 
            this.bPict2.Location = new Point(819, 71);
            this.bPict2.Name = "bPict2";
            this.bPict2.OcxState = ((AxHost.State)(resources.GetObject("bPict2.OcxState")));
            this.bPict2.Size = new Size(40, 23);
            this.bPict2.TabIndex = 31;
            this.bPict2.ClickEvent += new EventHandler(this.bPict2_ClickEvent);
            // 
            // bPict1
            // 
            this.bPict1.Location = new Point(819, 43);
            this.bPict1.Name = "bPict1";
            this.bPict1.OcxState = ((AxHost.State)(resources.GetObject("bPict1.OcxState")));
            this.bPict1.Size = new Size(40, 23);
            this.bPict1.TabIndex = 30;
            this.bPict1.ClickEvent += new EventHandler(this.bPict1_ClickEvent);
            // 
            // mAmt5
            // 
            this.mAmt5.Location = new Point(669, 149);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.Size = new Size(72, 20);
            this.mAmt5.TabIndex = 34;
            this.mAmt5.TextAlign = HorizontalAlignment.Right;
            this.mAmt5.Leave += new EventHandler(this.mAmt5_Leave);
            // 
            // bImgShow
            // 
            this.bImgShow.Location = new Point(518, 6);
            this.bImgShow.Name = "bImgShow";
            this.bImgShow.Size = new Size(75, 23);
            this.bImgShow.TabIndex = 121;
            this.bImgShow.Text = "Show ID";
            this.bImgShow.UseVisualStyleBackColor = true;
            this.bImgShow.Click += new EventHandler(this.bImgShow_Click);
            // 
            // mAmtGiven
            // 
            this.mAmtGiven.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mAmtGiven.Location = new Point(672, 197);
            this.mAmtGiven.Multiline = true;
            this.mAmtGiven.Name = "mAmtGiven";
            this.mAmtGiven.ReadOnly = true;
            this.mAmtGiven.Size = new Size(206, 30);
            this.mAmtGiven.TabIndex = 120;
            this.mAmtGiven.TextAlign = HorizontalAlignment.Center;
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new Point(164, 494);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new Size(48, 21);
            this.mCmp.TabIndex = 119;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(97, 498);
            this.label26.Name = "label26";
            this.label26.Size = new Size(51, 13);
            this.label26.TabIndex = 118;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new Point(804, 15);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new Size(75, 21);
            this.mBrn.TabIndex = 117;
            this.mBrn.SelectedIndexChanged += new EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new Point(755, 19);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new Size(41, 13);
            this.mBrnTxt.TabIndex = 116;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new Point(703, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new Size(48, 21);
            this.mRgn.TabIndex = 115;
            this.mRgn.SelectedIndexChanged += new EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new Point(653, 19);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new Size(41, 13);
            this.mRgnTxt.TabIndex = 114;
            this.mRgnTxt.Text = "Region";
            // 
            // bPrint
            // 
            this.bPrint.Location = new Point(500, 494);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new Size(75, 23);
            this.bPrint.TabIndex = 0;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new Point(408, 494);
            this.bNew.Name = "bNew";
            this.bNew.Size = new Size(75, 23);
            this.bNew.TabIndex = 1;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new Point(316, 494);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new EventHandler(this.bClose_Click);
            // 
            // mIntPer
            // 
            this.mIntPer.Location = new Point(755, 116);
            this.mIntPer.Name = "mIntPer";
            this.mIntPer.ReadOnly = true;
            this.mIntPer.Size = new Size(123, 20);
            this.mIntPer.TabIndex = 106;
            this.mIntPer.Leave += new EventHandler(this.mIntPer_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(669, 45);
            this.label10.Name = "label10";
            this.label10.Size = new Size(62, 13);
            this.label10.TabIndex = 99;
            this.label10.Text = "Docket No.";
            this.label10.Click += new EventHandler(this.label10_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(669, 120);
            this.label13.Name = "label13";
            this.label13.Size = new Size(53, 13);
            this.label13.TabIndex = 105;
            this.label13.Text = "Interest %";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(669, 70);
            this.label11.Name = "label11";
            this.label11.Size = new Size(30, 13);
            this.label11.TabIndex = 100;
            this.label11.Text = "Date";
            // 
            // mDueDate
            // 
            this.mDueDate.Format = DateTimePickerFormat.Short;
            this.mDueDate.Location = new Point(755, 91);
            this.mDueDate.Name = "mDueDate";
            this.mDueDate.Size = new Size(123, 20);
            this.mDueDate.TabIndex = 104;
            this.mDueDate.ValueChanged += new EventHandler(this.mDueDate_ValueChanged);
            // 
            // mDate
            // 
            this.mDate.Format = DateTimePickerFormat.Short;
            this.mDate.Location = new Point(755, 66);
            this.mDate.Name = "mDate";
            this.mDate.Size = new Size(123, 20);
            this.mDate.TabIndex = 101;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(669, 95);
            this.label12.Name = "label12";
            this.label12.Size = new Size(53, 13);
            this.label12.TabIndex = 103;
            this.label12.Text = "Due Date";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new Point(755, 41);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new Size(123, 20);
            this.mDocNo.TabIndex = 102;
            this.mDocNo.KeyUp += new KeyEventHandler(this.mDocNo_KeyUp);
            this.mDocNo.Leave += new EventHandler(this.mDocNo_Leave);
            // 
            // m9K5
            // 
            this.m9K5.Location = new Point(404, 149);
            this.m9K5.Name = "m9K5";
            this.m9K5.Size = new Size(47, 20);
            this.m9K5.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(672, 174);
            this.label16.Name = "label16";
            this.label16.Size = new Size(67, 13);
            this.label16.TabIndex = 109;
            this.label16.Text = "Initiation Fee";
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new Point(81, 149);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.Size = new Size(318, 20);
            this.mDesc5.TabIndex = 28;
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new Point(10, 149);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.Size = new Size(64, 20);
            this.mItemNo5.TabIndex = 20;
            // 
            // mAmt4
            // 
            this.mAmt4.Location = new Point(669, 123);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.Size = new Size(72, 20);
            this.mAmt4.TabIndex = 27;
            this.mAmt4.TextAlign = HorizontalAlignment.Right;
            this.mAmt4.Leave += new EventHandler(this.mAmt4_Leave);
            // 
            // m9K4
            // 
            this.m9K4.Location = new Point(404, 123);
            this.m9K4.Name = "m9K4";
            this.m9K4.Size = new Size(47, 20);
            this.m9K4.TabIndex = 22;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new Point(81, 123);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.Size = new Size(318, 20);
            this.mDesc4.TabIndex = 21;
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new Point(10, 123);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.Size = new Size(64, 20);
            this.mItemNo4.TabIndex = 16;
            // 
            // mAmt3
            // 
            this.mAmt3.Location = new Point(669, 97);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.Size = new Size(72, 20);
            this.mAmt3.TabIndex = 20;
            this.mAmt3.TextAlign = HorizontalAlignment.Right;
            this.mAmt3.Leave += new EventHandler(this.mAmt3_Leave);
            // 
            // m9K3
            // 
            this.m9K3.Location = new Point(404, 97);
            this.m9K3.Name = "m9K3";
            this.m9K3.Size = new Size(47, 20);
            this.m9K3.TabIndex = 15;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new Point(81, 97);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.Size = new Size(318, 20);
            this.mDesc3.TabIndex = 14;
            // 
            // bTakeID
            // 
            this.bTakeID.Location = new Point(249, 144);
            this.bTakeID.Name = "bTakeID";
            this.bTakeID.OcxState = ((AxHost.State)(resources.GetObject("bTakeID.OcxState")));
            this.bTakeID.Size = new Size(87, 61);
            this.bTakeID.TabIndex = 8;
            this.bTakeID.ClickEvent += new EventHandler(this.bTakeID_ClickEvent);
            // 
            // bTakePhoto
            // 
            this.bTakePhoto.Location = new Point(347, 144);
            this.bTakePhoto.Name = "bTakePhoto";
            this.bTakePhoto.OcxState = ((AxHost.State)(resources.GetObject("bTakePhoto.OcxState")));
            this.bTakePhoto.Size = new Size(87, 61);
            this.bTakePhoto.TabIndex = 7;
            this.bTakePhoto.ClickEvent += new EventHandler(this.bTakePhoto_ClickEvent);
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new Point(334, 15);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new Size(100, 20);
            this.mAccNo.TabIndex = 1;
            this.mAccNo.KeyUp += new KeyEventHandler(this.mAccNo_KeyUp);
            this.mAccNo.Leave += new EventHandler(this.mAccNo_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(260, 16);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Account No.";
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new Point(10, 97);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.Size = new Size(64, 20);
            this.mItemNo3.TabIndex = 12;
            // 
            // mAmt2
            // 
            this.mAmt2.Location = new Point(669, 71);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.Size = new Size(72, 20);
            this.mAmt2.TabIndex = 13;
            this.mAmt2.TextAlign = HorizontalAlignment.Right;
            this.mAmt2.KeyUp += new KeyEventHandler(this.mAmt2_KeyUp);
            this.mAmt2.Leave += new EventHandler(this.mAmt2_Leave);
            // 
            // m9K2
            // 
            this.m9K2.Location = new Point(404, 71);
            this.m9K2.Name = "m9K2";
            this.m9K2.Size = new Size(47, 20);
            this.m9K2.TabIndex = 8;
            this.m9K2.KeyUp += new KeyEventHandler(this.m9K2_KeyUp);
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new Point(81, 71);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.Size = new Size(318, 20);
            this.mDesc2.TabIndex = 7;
            this.mDesc2.KeyUp += new KeyEventHandler(this.mDesc2_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mTeleNo);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.bTakeID);
            this.groupBox1.Controls.Add(this.bTakePhoto);
            this.groupBox1.Controls.Add(this.mAccNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mPcode);
            this.groupBox1.Controls.Add(this.mAdd3);
            this.groupBox1.Controls.Add(this.mAdd2);
            this.groupBox1.Controls.Add(this.mAdd1);
            this.groupBox1.Controls.Add(this.mName);
            this.groupBox1.Controls.Add(this.mIDNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(444, 221);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Client";
            // 
            // mTeleNo
            // 
            this.mTeleNo.Location = new Point(88, 168);
            this.mTeleNo.Name = "mTeleNo";
            this.mTeleNo.Size = new Size(150, 20);
            this.mTeleNo.TabIndex = 14;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(7, 171);
            this.label24.Name = "label24";
            this.label24.Size = new Size(78, 13);
            this.label24.TabIndex = 13;
            this.label24.Text = "Telephone No.";
            // 
            // mPcode
            // 
            this.mPcode.Location = new Point(88, 141);
            this.mPcode.Name = "mPcode";
            this.mPcode.Size = new Size(61, 20);
            this.mPcode.TabIndex = 6;
            this.mPcode.KeyUp += new KeyEventHandler(this.mPcode_KeyUp);
            // 
            // mAdd3
            // 
            this.mAdd3.Location = new Point(88, 116);
            this.mAdd3.Name = "mAdd3";
            this.mAdd3.Size = new Size(345, 20);
            this.mAdd3.TabIndex = 5;
            this.mAdd3.KeyUp += new KeyEventHandler(this.mAdd3_KeyUp);
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new Point(88, 91);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new Size(345, 20);
            this.mAdd2.TabIndex = 4;
            this.mAdd2.KeyUp += new KeyEventHandler(this.mAdd2_KeyUp);
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new Point(88, 66);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new Size(345, 20);
            this.mAdd1.TabIndex = 3;
            this.mAdd1.KeyUp += new KeyEventHandler(this.mAdd1_KeyUp);
            // 
            // mName
            // 
            this.mName.Location = new Point(88, 41);
            this.mName.Name = "mName";
            this.mName.Size = new Size(345, 20);
            this.mName.TabIndex = 2;
            this.mName.KeyUp += new KeyEventHandler(this.mName_KeyUp);
            // 
            // mIDNumber
            // 
            this.mIDNumber.Location = new Point(88, 16);
            this.mIDNumber.Name = "mIDNumber";
            this.mIDNumber.Size = new Size(156, 20);
            this.mIDNumber.TabIndex = 0;
            this.mIDNumber.KeyUp += new KeyEventHandler(this.mIDNumber_KeyUp);
            this.mIDNumber.Leave += new EventHandler(this.mIDNumber_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(7, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(45, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "ID Number";
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new Point(10, 71);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.Size = new Size(64, 20);
            this.mItemNo2.TabIndex = 8;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new Point(669, 45);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.Size = new Size(72, 20);
            this.mAmt1.TabIndex = 6;
            this.mAmt1.TextAlign = HorizontalAlignment.Right;
            this.mAmt1.KeyUp += new KeyEventHandler(this.mAmt1_KeyUp);
            this.mAmt1.Leave += new EventHandler(this.mAmt1_Leave);
            // 
            // m9K1
            // 
            this.m9K1.Location = new Point(404, 45);
            this.m9K1.Name = "m9K1";
            this.m9K1.Size = new Size(47, 20);
            this.m9K1.TabIndex = 1;
            this.m9K1.KeyUp += new KeyEventHandler(this.m9K1_KeyUp);
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new Point(80, 45);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.Size = new Size(318, 20);
            this.mDesc1.TabIndex = 0;
            this.mDesc1.KeyUp += new KeyEventHandler(this.mDesc1_KeyUp);
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new Point(10, 45);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.Size = new Size(64, 20);
            this.mItemNo1.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(668, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Amount Given";
            // 
            // mIniFee
            // 
            this.mIniFee.Location = new Point(755, 170);
            this.mIniFee.Name = "mIniFee";
            this.mIniFee.ReadOnly = true;
            this.mIniFee.Size = new Size(123, 20);
            this.mIniFee.TabIndex = 110;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(398, 20);
            this.label7.Name = "label7";
            this.label7.Size = new Size(45, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "9K Gold";
            // 
            // mSetvCharge
            // 
            this.mSetvCharge.Location = new Point(755, 143);
            this.mSetvCharge.Name = "mSetvCharge";
            this.mSetvCharge.ReadOnly = true;
            this.mSetvCharge.Size = new Size(123, 20);
            this.mSetvCharge.TabIndex = 108;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(81, 20);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Description";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(67, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Item Number";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mTotInt);
            this.groupBox2.Controls.Add(this.mIntDue5);
            this.groupBox2.Controls.Add(this.mIntDue4);
            this.groupBox2.Controls.Add(this.mIntDue3);
            this.groupBox2.Controls.Add(this.mIntDue2);
            this.groupBox2.Controls.Add(this.mIntDue1);
            this.groupBox2.Controls.Add(this.label23);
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
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.m22K1);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.m18K1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.m14K1);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.mTotDue1);
            this.groupBox2.Controls.Add(this.mGlPost);
            this.groupBox2.Controls.Add(this.mPayMethod);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.mTotGiven);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.bPict5);
            this.groupBox2.Controls.Add(this.bPict4);
            this.groupBox2.Controls.Add(this.bPict3);
            this.groupBox2.Controls.Add(this.bPict2);
            this.groupBox2.Controls.Add(this.bPict1);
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
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new Point(12, 231);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(866, 245);
            this.groupBox2.TabIndex = 97;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            // 
            // mTotInt
            // 
            this.mTotInt.Location = new Point(747, 175);
            this.mTotInt.Name = "mTotInt";
            this.mTotInt.ReadOnly = true;
            this.mTotInt.Size = new Size(65, 20);
            this.mTotInt.TabIndex = 128;
            this.mTotInt.TextAlign = HorizontalAlignment.Right;
            // 
            // mIntDue5
            // 
            this.mIntDue5.Location = new Point(747, 149);
            this.mIntDue5.Name = "mIntDue5";
            this.mIntDue5.ReadOnly = true;
            this.mIntDue5.Size = new Size(65, 20);
            this.mIntDue5.TabIndex = 127;
            this.mIntDue5.TextAlign = HorizontalAlignment.Right;
            // 
            // mIntDue4
            // 
            this.mIntDue4.Location = new Point(747, 123);
            this.mIntDue4.Name = "mIntDue4";
            this.mIntDue4.ReadOnly = true;
            this.mIntDue4.Size = new Size(65, 20);
            this.mIntDue4.TabIndex = 126;
            this.mIntDue4.TextAlign = HorizontalAlignment.Right;
            // 
            // mIntDue3
            // 
            this.mIntDue3.Location = new Point(747, 97);
            this.mIntDue3.Name = "mIntDue3";
            this.mIntDue3.ReadOnly = true;
            this.mIntDue3.Size = new Size(65, 20);
            this.mIntDue3.TabIndex = 125;
            this.mIntDue3.TextAlign = HorizontalAlignment.Right;
            // 
            // mIntDue2
            // 
            this.mIntDue2.Location = new Point(747, 71);
            this.mIntDue2.Name = "mIntDue2";
            this.mIntDue2.ReadOnly = true;
            this.mIntDue2.Size = new Size(65, 20);
            this.mIntDue2.TabIndex = 124;
            this.mIntDue2.TextAlign = HorizontalAlignment.Right;
            // 
            // mIntDue1
            // 
            this.mIntDue1.Location = new Point(747, 45);
            this.mIntDue1.Name = "mIntDue1";
            this.mIntDue1.ReadOnly = true;
            this.mIntDue1.Size = new Size(65, 20);
            this.mIntDue1.TabIndex = 123;
            this.mIntDue1.TextAlign = HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(746, 20);
            this.label23.Name = "label23";
            this.label23.Size = new Size(65, 13);
            this.label23.TabIndex = 122;
            this.label23.Text = "Interest Due";
            // 
            // mDia5
            // 
            this.mDia5.Location = new Point(616, 149);
            this.mDia5.Name = "mDia5";
            this.mDia5.Size = new Size(47, 20);
            this.mDia5.TabIndex = 33;
            // 
            // mDia4
            // 
            this.mDia4.Location = new Point(616, 123);
            this.mDia4.Name = "mDia4";
            this.mDia4.Size = new Size(47, 20);
            this.mDia4.TabIndex = 26;
            // 
            // mDia3
            // 
            this.mDia3.Location = new Point(616, 97);
            this.mDia3.Name = "mDia3";
            this.mDia3.Size = new Size(47, 20);
            this.mDia3.TabIndex = 19;
            // 
            // mDia2
            // 
            this.mDia2.Location = new Point(616, 71);
            this.mDia2.Name = "mDia2";
            this.mDia2.Size = new Size(47, 20);
            this.mDia2.TabIndex = 12;
            this.mDia2.KeyUp += new KeyEventHandler(this.mDia2_KeyUp);
            // 
            // m22K5
            // 
            this.m22K5.Location = new Point(563, 149);
            this.m22K5.Name = "m22K5";
            this.m22K5.Size = new Size(47, 20);
            this.m22K5.TabIndex = 32;
            // 
            // m22K4
            // 
            this.m22K4.Location = new Point(563, 123);
            this.m22K4.Name = "m22K4";
            this.m22K4.Size = new Size(47, 20);
            this.m22K4.TabIndex = 25;
            // 
            // m22K3
            // 
            this.m22K3.Location = new Point(563, 97);
            this.m22K3.Name = "m22K3";
            this.m22K3.Size = new Size(47, 20);
            this.m22K3.TabIndex = 18;
            // 
            // m22K2
            // 
            this.m22K2.Location = new Point(563, 71);
            this.m22K2.Name = "m22K2";
            this.m22K2.Size = new Size(47, 20);
            this.m22K2.TabIndex = 11;
            this.m22K2.KeyUp += new KeyEventHandler(this.m22K2_KeyUp);
            // 
            // m18K5
            // 
            this.m18K5.Location = new Point(510, 149);
            this.m18K5.Name = "m18K5";
            this.m18K5.Size = new Size(47, 20);
            this.m18K5.TabIndex = 31;
            // 
            // m18K4
            // 
            this.m18K4.Location = new Point(510, 123);
            this.m18K4.Name = "m18K4";
            this.m18K4.Size = new Size(47, 20);
            this.m18K4.TabIndex = 24;
            // 
            // m18K3
            // 
            this.m18K3.Location = new Point(510, 97);
            this.m18K3.Name = "m18K3";
            this.m18K3.Size = new Size(47, 20);
            this.m18K3.TabIndex = 17;
            // 
            // m18K2
            // 
            this.m18K2.Location = new Point(510, 71);
            this.m18K2.Name = "m18K2";
            this.m18K2.Size = new Size(47, 20);
            this.m18K2.TabIndex = 10;
            this.m18K2.KeyUp += new KeyEventHandler(this.m18K2_KeyUp);
            // 
            // m14K5
            // 
            this.m14K5.Location = new Point(457, 149);
            this.m14K5.Name = "m14K5";
            this.m14K5.Size = new Size(47, 20);
            this.m14K5.TabIndex = 30;
            // 
            // m14K4
            // 
            this.m14K4.Location = new Point(457, 123);
            this.m14K4.Name = "m14K4";
            this.m14K4.Size = new Size(47, 20);
            this.m14K4.TabIndex = 23;
            // 
            // m14K3
            // 
            this.m14K3.Location = new Point(457, 97);
            this.m14K3.Name = "m14K3";
            this.m14K3.Size = new Size(47, 20);
            this.m14K3.TabIndex = 16;
            // 
            // m14K2
            // 
            this.m14K2.Location = new Point(457, 71);
            this.m14K2.Name = "m14K2";
            this.m14K2.Size = new Size(47, 20);
            this.m14K2.TabIndex = 9;
            this.m14K2.KeyUp += new KeyEventHandler(this.m14K2_KeyUp);
            // 
            // mDia1
            // 
            this.mDia1.Location = new Point(616, 45);
            this.mDia1.Name = "mDia1";
            this.mDia1.Size = new Size(47, 20);
            this.mDia1.TabIndex = 5;
            this.mDia1.KeyUp += new KeyEventHandler(this.mDia1_KeyUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(614, 20);
            this.label22.Name = "label22";
            this.label22.Size = new Size(49, 13);
            this.label22.TabIndex = 104;
            this.label22.Text = "Diamond";
            // 
            // m22K1
            // 
            this.m22K1.Location = new Point(563, 45);
            this.m22K1.Name = "m22K1";
            this.m22K1.Size = new Size(47, 20);
            this.m22K1.TabIndex = 4;
            this.m22K1.KeyUp += new KeyEventHandler(this.m22K1_KeyUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(560, 20);
            this.label21.Name = "label21";
            this.label21.Size = new Size(51, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "22K Gold";
            // 
            // m18K1
            // 
            this.m18K1.Location = new Point(510, 45);
            this.m18K1.Name = "m18K1";
            this.m18K1.Size = new Size(47, 20);
            this.m18K1.TabIndex = 3;
            this.m18K1.KeyUp += new KeyEventHandler(this.m18K1_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(506, 20);
            this.label9.Name = "label9";
            this.label9.Size = new Size(51, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "18K Gold";
            // 
            // m14K1
            // 
            this.m14K1.Location = new Point(457, 45);
            this.m14K1.Name = "m14K1";
            this.m14K1.Size = new Size(47, 20);
            this.m14K1.TabIndex = 2;
            this.m14K1.KeyUp += new KeyEventHandler(this.m14K1_KeyUp);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(452, 20);
            this.label20.Name = "label20";
            this.label20.Size = new Size(51, 13);
            this.label20.TabIndex = 98;
            this.label20.Text = "14K Gold";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(669, 147);
            this.label15.Name = "label15";
            this.label15.Size = new Size(80, 13);
            this.label15.TabIndex = 107;
            this.label15.Text = "Service Charge";
            // 
            // mClPhoto
            // 
            this.mClPhoto.Location = new Point(462, 36);
            this.mClPhoto.Name = "mClPhoto";
            this.mClPhoto.Size = new Size(191, 191);
            this.mClPhoto.TabIndex = 122;
            this.mClPhoto.TabStop = false;
            // 
            // GoldPledge
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(890, 540);
            this.Controls.Add(this.mClPhoto);
            this.Controls.Add(this.bImgShow);
            this.Controls.Add(this.mAmtGiven);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mIntPer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mDueDate);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mIniFee);
            this.Controls.Add(this.mSetvCharge);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label15);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoldPledge";
            this.Text = "Pledge Item";
            this.Load += new EventHandler(this.GoldPledge_Load);
            ((ISupportInitialize)(this.mGlPost)).EndInit();
            ((ISupportInitialize)(this.bPict5)).EndInit();
            ((ISupportInitialize)(this.bPict4)).EndInit();
            ((ISupportInitialize)(this.bPict3)).EndInit();
            ((ISupportInitialize)(this.bPict2)).EndInit();
            ((ISupportInitialize)(this.bPict1)).EndInit();
            ((ISupportInitialize)(this.bTakeID)).EndInit();
            ((ISupportInitialize)(this.bTakePhoto)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.mClPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
