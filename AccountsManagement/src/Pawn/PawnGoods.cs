/*
 * Records a pawn docket: one client, up to five pledged items with the amount lent on each, and
 * the interest, service charge, initiation fee and total due derived from them, then saves it to
 * MySQL, posts ledger and cashbook entries and prints it. The constructor fits the region and
 * branch selectors to the program settings and binds the company, region and branch lists. Load
 * reads the camera settings, clears the form and, when a docket number was passed in, loads that
 * docket. Calc reruns whenever an amount, the interest rate or the due date changes. bPrint
 * validates, assigns the docket number, writes header and item rows, then reloads the docket
 * through LoadDocNo, which sets RePrint so the same docket is reprinted rather than written again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Camara;
using AccountsManagement.Client;
using System.IO;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Pawn
{
    public partial class PawnGoods : Form
    {
        /// <summary>
        /// ClientKey is the selected client (0 means none yet); photosz is the photo size copied
        /// from the cached client record and gates printing when a camera is in use; CurPawnKey is
        /// the key of the header row just inserted.
        /// </summary>
        private int ClientKey, photosz, idsz, CurPawnKey;
        /// <summary>
        /// Set to 1 by LoadDocNo once a stored docket is on screen; bPrint then skips all writing
        /// and only prints. Clear resets it to 0.
        /// </summary>
        private int RePrint;
        /// <summary>
        /// Company key taken from mCmp; it limits which clients SetClient accepts and is stored on
        /// the docket and its postings.
        /// </summary>
        private int CmpKey;
        /// <summary>
        /// Region key taken from mRgn whenever its selection changes.
        /// </summary>
        private int RgnKey;
        /// <summary>
        /// Branch key taken from mBrn; it also scopes the docket number counter.
        /// </summary>
        private int BrnKey;
        /// <summary>
        /// Key of the journal posting type, taken from the text after ';' in the mGlPost entry, or
        /// from a loaded docket.
        /// </summary>
        private int PostType;
        /// <summary>
        /// 1 only while the constructor runs, so the combo SelectedIndexChanged handlers raised by
        /// data binding store their key but do not call Clear.
        /// </summary>
        private int LoadFlg;
        /// <summary>
        /// Per item row, 1 once a picture has been captured and copied to Temp_N.png; bPrint
        /// uploads only the rows flagged here.
        /// </summary>
        private int SvPic1, SvPic2, SvPic3, SvPic4, SvPic5;
        /// <summary>
        /// Copy of the configured days per month; LoadDocNo overwrites the shared PawnCommon
        /// setting with the stored docket's value and Clear puts this copy back.
        /// </summary>
        private double DaysPerMonth;
        /// <summary>
        /// Which image the photo box shows: false for the client photo, true for the ID image.
        /// </summary>
        private bool ImgShow;
        /// <summary>
        /// Docket number passed by the caller; "0" means open the form for a new docket.
        /// </summary>
        private string DocNo;

        public PawnGoods(string docno)
        {
            InitializeComponent();
            SyteNix.SetTextCol(mClPhoto);
            SyteNix.SetTextCol(mAmtGiven);
            SyteNix.SetTextCol(mTotDue1);
            SyteNix.SetTextCol(mGlPost);
            SyteNix.SetTextCol(bPict1);
            SyteNix.SetTextCol(bPict2);
            SyteNix.SetTextCol(bPict3);
            SyteNix.SetTextCol(bPict4);
            SyteNix.SetTextCol(bPict5);
            SyteNix.SetTextCol(bTakeID);
            SyteNix.SetTextCol(bTakePhoto);

            // Raised before the combos get their DataSource, because binding raises
            // SelectedIndexChanged and each handler would otherwise clear the form.
            LoadFlg = 1;

            DocNo = docno;

            // Prg Functions
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch; 1 keeps only the region selector; 2 keeps
            // only the branch selector.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // On a branch installation the remaining selector is shown but disabled, so the user
            // stays in the region or branch chosen at login.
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
            // Selecting by prefix raises mCmp_SelectedIndexChanged, which stores CmpKey; LoadFlg
            // is still 1 so the form is not cleared.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                // If the prefix is not found, FindString returns -1 and the region is left with no
                // selection.
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Unlike the region, an unknown branch prefix falls back to the first branch, so
                // BrnKey always gets a value when the list is not empty.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            // The position of these entries is stored as PawnGoods_MPay and restored by index in
            // LoadDocNo, so the order must not change.
            mPayMethod.Items.Add("Cash");
            mPayMethod.Items.Add("EFT");
            mPayMethod.Items.Add("Credit Card / Debit Card");
            mPayMethod.Items.Add("Cheque");

            // With PawnDueDateMan at 0 the due date comes only from PawnCalculations.GetDueDate in
            // Clear and cannot be edited.
            if (PawnCommon.PWN.PawnDueDateMan == 0)
            {
                mDueDate.Enabled = false;
            }

            // F2 in either the ID number or the account number opens the client picker instead of
            // typing a value.
            mIDNumber.PreviewKeyDown += new PreviewKeyDownEventHandler(mIDNumber_PreviewKeyDown);
            mAccNo.PreviewKeyDown += new PreviewKeyDownEventHandler(mAccNo_PreviewKeyDown);
            ImgShow = false;

            // The interest rate box is read-only in the designer; PawnUpdateInt 0 lets the user
            // change the rate for this docket.
            if (PawnCommon.PWN.PawnUpdateInt == 0)
            {
                mIntPer.ReadOnly = false;
            }

            SvPic1 = SvPic2 = SvPic3 = SvPic4 = SvPic5 = 0;
            // Saved here because PawnCommon.PWN.PawnDaysPerMonth is shared and LoadDocNo replaces
            // it with the value stored on a docket.
            DaysPerMonth = PawnCommon.PWN.PawnDaysPerMonth; // Save
            LoadFlg = 0;
        }

        /// <summary>
        /// Opens the client picker limited to type 3 clients of the current company, region and
        /// branch, reads its ClientKey once OpenFormCenter returns and fills the client fields
        /// through SetClient.
        /// </summary>
        private void mIDNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            { 
                SelClient c = new SelClient(3, CmpKey, RgnKey, BrnKey);
                DispResolution.OpenFormCenter(c);
                ClientKey = c.ClientKey;
                SetClient();
            }
        }
        /// <summary>
        /// Same picker as the ID number field, so either entry box can start a client search.
        /// </summary>
        private void mAccNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SelClient c = new SelClient(3, CmpKey, RgnKey, BrnKey);
                DispResolution.OpenFormCenter(c);
                ClientKey = c.ClientKey;
                SetClient();
            }
        }
        /// <summary>
        /// Finds ClientKey in the cached client list and copies the match into the client fields. A
        /// record matches only when it is type 3, belongs to CmpKey and has Status 0; with no match
        /// the fields are left as they were.
        /// </summary>
        private void SetClient()
        {
            foreach (Clients client_loopVariable in Common.CLN)
            {
                var client = client_loopVariable;
                // The company test means a client chosen under one company is not found after the
                // company changes, even with the same key.
                if (client.Key == ClientKey && client.Type == 3 && client.CmpKey == CmpKey && client.Status == 0)
                {
                    ClientKey = client.Key;
                    mIDNumber.Text = client.IDNumber;
                    mName.Text = client.Name;
                    mAccNo.Text = client.AccountNo;
                    mAdd1.Text = client.Add1;
                    mAdd2.Text = client.Add2;
                    mAdd3.Text = client.Add3;
                    mPcode.Text = client.PCode;
                    mTeleNo.Text = client.Cell;
                    photosz = client.ClPhotoSize;
                    idsz = client.ClIDSize;

                    // The photo is loaded only when photos are enabled and the cached record has a
                    // nonzero photo size; otherwise the previous image stays in the box.
                    if (Common.GLD.ShowPhoto == 1)
                    {
                        if (photosz > 0)
                        {
                            Image img = ClientCommon.LoadClPhoto(ClientKey);
                            // Scaled to 204 by 211 to fit the 201 by 216 picture box.
                            Bitmap b = Common.ResizeImage(img, 204, 211);
                            if (b != null)
                                mClPhoto.Image = b;
                        }
                    }

                    // Every matched client opens the alert note form, so each lookup or refresh
                    // through SetClient shows it again.
                    AlertNote f = new AlertNote(ClientKey);
                    DispResolution.OpenFormCenter(f);
                }
            }
        }

        /// <summary>
        /// Resets the form for a new docket: default dates and fees from the pawn settings, empty
        /// client and item fields, cleared keys and picture flags, and every control that LoadDocNo
        /// disabled enabled again.
        /// </summary>
        public void Clear()
        {
            // Undoes any PawnDaysPerMonth value a loaded docket put into the shared settings.
            PawnCommon.PWN.PawnDaysPerMonth = DaysPerMonth;
            mDate.Value = Common.PRG.GlobalDate;
            mIniFee.Text = PawnCommon.PWN.PawnIniPer.ToString("#0.00");
            // The due date is derived from the program's working date, not from today's clock.
            mDueDate.Value = PawnCalculations.GetDueDate(Common.PRG.GlobalDate);
            mIntPer.Text = PawnCommon.PWN.PawnMarkup.ToString("#0.00");
            mSetvCharge.Text = PawnCommon.PWN.PawnSeviceCharge.ToString("#0.00");
            mTotGiven.Text = "";
            mTotInt.Text = "";
            mIDNumber.Text = "";
            mName.Text = "";
            mAccNo.Text = "";
            mAdd1.Text = "";
            mAdd2.Text = "";
            mAdd3.Text = "";
            mPcode.Text = "";
            mDocNo.Text = "";
            mTeleNo.Text = "";
            // LoadDocNo renames the button to Re-Print; a new docket must show Print again.
            bPrint.Text = "Print";
            DbApi.GetLastNoDate(Common.PRG.GlobalDate, Common.PRG.DefCmp);
            // Dropping these keys ends reprint mode and makes the next print insert a new docket
            // for a newly chosen client.
            CurPawnKey = 0;
            RePrint = 0;
            ClientKey = 0;
            photosz = 0;
            SvPic1 = SvPic2 = SvPic3 = SvPic4 = SvPic5 = 0;
            mItemNo1.Text = "";
            mDesc1.Text = "";
            mSerNo1.Text = "";
            mAmt1.Text = "";
            mIntDue1.Text = "";
            mItemNo2.Text = "";
            mDesc2.Text = "";
            mSerNo2.Text = "";
            mAmt2.Text = "";
            mIntDue2.Text = "";
            mItemNo3.Text = "";
            mDesc3.Text = "";
            mSerNo3.Text = "";
            mAmt3.Text = "";
            mIntDue3.Text = "";
            mItemNo4.Text = "";
            mDesc4.Text = "";
            mSerNo4.Text = "";
            mAmt4.Text = "";
            mIntDue4.Text = "";
            mItemNo5.Text = "";
            mDesc5.Text = "";
            mSerNo5.Text = "";
            mAmt5.Text = "";
            mIntDue5.Text = "";
            mTotDue1.Text = "";
            // The multiline box holds a caption line and the amount on the line below; Calc and
            // LoadDocNo rebuild both lines together.
            mAmtGiven.Text = "Amount Given\r\n";
            // Index 0 is Cash, the first payment method added in the constructor.
            mPayMethod.SelectedIndex = 0;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            mDate.Enabled = true;
            // Re-applies the manual due date setting, because LoadDocNo disables the picker for
            // every stored docket.
            if (PawnCommon.PWN.PawnDueDateMan == 0)
            {
                mDueDate.Enabled = false;
            }
            else
            {
                mDueDate.Enabled = true;
            }

            mIntPer.Enabled = true;
            mSetvCharge.Enabled = true;
            mIniFee.Enabled = true;
            mAmtGiven.Enabled = true;

            if (PawnCommon.PWN.PawnUpdateInt == 0)
            {
                mIntPer.ReadOnly = false;
            }
        }

        /// <summary>
        /// An empty ID number is ignored so tabbing through the field does not clear the client;
        /// otherwise the client is looked up by ID number.
        /// </summary>
        private void mIDNumber_Leave(object sender, EventArgs e)
        {
            if (mIDNumber.Text == "")
            { 
                return;
            }
            // The second argument selects the lookup field: 0 here for the ID number, 1 in
            // mAccNo_Leave for the account number.
            ClientKey = ClientCommon.GetClKey(mIDNumber.Text, 0);
            SetClient();
        }

        /// <summary>
        /// Unlike the ID field there is no empty check, so leaving a blank account box still runs a
        /// lookup and SetClient.
        /// </summary>
        private void mAccNo_Leave(object sender, EventArgs e)
        {
            ClientKey = ClientCommon.GetClKey(mAccNo.Text, 1);
            SetClient();
        }

        /// <summary>
        /// An empty docket number is ignored; any other value loads that docket for viewing and
        /// reprinting.
        /// </summary>
        private void mDocNo_Leave(object sender, EventArgs e)
        {
            if (mDocNo.Text == "")
            {
                return;
            }

            LoadDocNo();
        }

        /// <summary>
        /// Loads a stored docket into the form and locks it for reprint. LoadPawnGoods returns 0
        /// when no docket matches the number in the current company, region and branch, and 1 when
        /// found, with the header in PawnCommon.PPN and item rows in PawnCommon.PPD.
        /// </summary>
        private void LoadDocNo()
        {
            int doc = PawnCommon.LoadPawnGoods(mDocNo.Text, CmpKey, RgnKey, BrnKey);
            if (doc == 0)
            {
                Common.mMessageBox("Pawn Docket not found.", "", 0);
                // Clearing after a miss wipes any partly typed docket as well as the unknown
                // number.
                Clear();
                return;
            }

            if (doc == 1)
            {
                // From here on bPrint only prints; nothing is written again for this docket.
                RePrint = 1;
                ClientKey = PawnCommon.PPN.PawnGoods_ClientKey;
                SetClient();
                // Setting the due date can raise ValueChanged and run Calc; the stored figures
                // written below replace the totals that run produced.
                mDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_Date);
                mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_DueDate);
                mIntPer.Text = PawnCommon.PPN.PawnGoods_IntPer.ToString("#0.00");
                mTotInt.Text = PawnCommon.PPN.PawnGoods_Interest.ToString("#0.00");
                mSetvCharge.Text = PawnCommon.PPN.PawnGoods_SeviceCharge.ToString("#0.00");
                mIniFee.Text = PawnCommon.PPN.PawnGoods_IniFee.ToString("#0.00");
                mAmtGiven.Text = "Amount Given\r\n" + PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
                mTotGiven.Text = PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
                // The total is rebuilt from the stored parts instead of being read from the
                // database: given 1500 plus fee 125, charge 75 and interest 150 gives 1850.00.
                double tot = Convert.ToDouble(mTotGiven.Text) + Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mTotInt.Text);
                mTotDue1.Text = tot.ToString("#0.00");
                // The stored payment method is an index into the fixed list built in the
                // constructor.
                mPayMethod.SelectedIndex = PawnCommon.PPN.PawnGoods_MPay;
                PostType = PawnCommon.PPN.PawnGoods_PostType;
                SetPostType();
                // The docket keeps the days per month it was written with; Clear restores the
                // saved setting later.
                PawnCommon.PWN.PawnDaysPerMonth = PawnCommon.PPN.PawnGoods_DaysPerMonth;

                // Each item row is placed by its stored position 1 to 5; a position outside that
                // range shows nothing, and rows with no stored item keep their current text.
                foreach (PawnData mydata in PawnCommon.PPD)
                {
                    if (mydata.PawnData_Pos == 1)
                    { 
                        mItemNo1.Text = mydata.PawnData_ItemCode;
                        mDesc1.Text = mydata.PawnData_Desc;
                        mSerNo1.Text = mydata.PawnData_Desc1;
                        mAmt1.Text = mydata.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue1.Text = mydata.PawnData_Int.ToString("#0.00"); 
                    }

                    if (mydata.PawnData_Pos == 2)
                    {
                        mItemNo2.Text = mydata.PawnData_ItemCode;
                        mDesc2.Text = mydata.PawnData_Desc;
                        mSerNo2.Text = mydata.PawnData_Desc1;
                        mAmt2.Text = mydata.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue2.Text = mydata.PawnData_Int.ToString("#0.00"); 
                    }

                    if (mydata.PawnData_Pos == 3)
                    {
                        mItemNo3.Text = mydata.PawnData_ItemCode;
                        mDesc3.Text = mydata.PawnData_Desc;
                        mSerNo3.Text = mydata.PawnData_Desc1;
                        mAmt3.Text = mydata.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue3.Text = mydata.PawnData_Int.ToString("#0.00"); 
                    }

                    if (mydata.PawnData_Pos == 4)
                    {
                        mItemNo4.Text = mydata.PawnData_ItemCode;
                        mDesc4.Text = mydata.PawnData_Desc;
                        mSerNo4.Text = mydata.PawnData_Desc1;
                        mAmt4.Text = mydata.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue4.Text = mydata.PawnData_Int.ToString("#0.00"); 
                    }

                    if (mydata.PawnData_Pos == 5)
                    {
                        mItemNo5.Text = mydata.PawnData_ItemCode;
                        mDesc5.Text = mydata.PawnData_Desc;
                        mSerNo5.Text = mydata.PawnData_Desc1;
                        mAmt5.Text = mydata.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue5.Text = mydata.PawnData_Int.ToString("#0.00"); 
                    }
                }

                // A loaded docket is read-only: client, items, dates and fee boxes are disabled
                // until Clear enables them again.
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                mDate.Enabled = false;
                mDueDate.Enabled = false;
                mIntPer.Enabled = false;
                mSetvCharge.Enabled = false;
                mIniFee.Enabled = false;
                mAmtGiven.Enabled = false;
                SetPostType();
                bPrint.Text = "Re-Print";
            }
        }

        /// <summary>
        /// Leaving any amount box recomputes every row and total, not just that row.
        /// </summary>
        private void mAmt1_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        private void mAmt2_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        private void mAmt3_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        private void mAmt4_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        private void mAmt5_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Cameras are hidden when UseCam is 0; the photo box and the ID toggle go with them. The
        /// camera config is still read either way.
        /// </summary>
        private void PawnGoods_Load(object sender, EventArgs e)
        {
            if (Common.GLD.UseCam == 0)
            {
                bTakePhoto.Visible = false;
                bTakeID.Visible = false;
                mClPhoto.Visible = false;
                bImgShow.Visible = false;
            }

            ReadWebCam();
            Clear();
            // "0" means a new docket; any other number is loaded at once and opens in reprint
            // mode.
            if (DocNo != "0")
            {
                mDocNo.Text = DocNo;
                LoadDocNo();
            }
        }


        /// <summary>
        /// Captures the client's photo and stores it against the client. Without a selected client
        /// the ID number is required, and a new client record is written first so the photo has a
        /// key to attach to.
        /// </summary>
        private void bTakePhoto_ClickEvent(object sender, EventArgs e)
        {
            if (ClientKey == 0 && mIDNumber.Text == "")
            { 
                Common.mMessageBox("Please select a Clients first or enter the client details.", "Exclamation", 1);
                return;
            }

            // WriteClient returns 0 when it cannot create the client, for example when the account
            // number is required but blank; the capture is then skipped.
            if (ClientKey == 0 && mIDNumber.Text != "")
            { 
                ClientKey = WriteClient();
                if (ClientKey == 0)
                {
                    return;
                }
            }

            // UseCam 1 uses the TWAIN capture form; any other value uses the plain capture form.
            if (Common.GLD.UseCam == 1)
            { 
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                { 
                    DbApi.WriteClientBlob(c.Path, Common.ConStr, ClientKey);
                    // Reloads the client fields and photo from the cached client list after the
                    // image is written.
                    SetClient();
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                { 
                    DbApi.WriteClientBlob(c.Path, Common.ConStr, ClientKey);
                    SetClient();
                }
            }
        }

        /// <summary>
        /// Same flow as the photo button, but the image is written as the client's ID image and the
        /// fields are not refreshed afterwards.
        /// </summary>
        private void bTakeID_ClickEvent(object sender, EventArgs e)
        {
            if (ClientKey == 0 && mIDNumber.Text == "")
            { 
                Common.mMessageBox("Please select a Clients first or enter the client details.", "Exclamation", 1);
                return;
            }

            if (ClientKey == 0 && mIDNumber.Text != "")
            {
                ClientKey = WriteClient();
                if (ClientKey == 0)
                {
                    return;
                }
            }

            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    DbApi.WriteClientIdBlob(c.Path, Common.ConStr, ClientKey);
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                { 
                    DbApi.WriteClientIdBlob(c.Path, Common.ConStr, ClientKey);
                }
            }
        }
        /// <summary>
        /// Fills the posting type combo with entries whose TransType is 15 and PostType is 0, each
        /// shown as "Description;Key". The last entry with Status 1 becomes the selection and sets
        /// PostType; with none, the first entry is selected and PostType is left unchanged.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short i = 0;
            short No = 0;
            string TypeStr;
            foreach (JourPostTypes myrow in GlCommon.GTY)
            {
                if (myrow.TransType == 15)
                {
                    if (myrow.PostType == 0)
                    {
                        TypeStr = myrow.Description + ";" + myrow.Key;
                        mGlPost.AddItem(TypeStr);

                        if (myrow.Status == 1)
                        {
                            No = i;
                            PostType = myrow.Key;
                        }

                        // i counts only the entries added, so No matches the combo index and not
                        // the position in GlCommon.GTY.
                        i++;
                    }
                }
            }

            mGlPost.ListIndex = No;
            // Sets focus on the ID number once the form first draws, so entry starts at the
            // client.
            mIDNumber.Focus();
        }

        /// <summary>
        /// Takes the posting key from the text after ';' of the chosen entry, for example "…;12"
        /// gives PostType 12.
        /// </summary>
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short ListNo = mGlPost.ListIndex;
            string[] words = (mGlPost.get_ListText(ListNo).Split(';'));
            PostType = Convert.ToInt32(words[1]);
        }

        /// <summary>
        /// New only clears the form; nothing is saved.
        /// </summary>
        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Toggles between the client photo and the ID image. Starting from the photo, the first
        /// click sets ImgShow to true, loads the ID image and leaves the text "Show ID"; the next
        /// click loads the photo and shows "Show Client".
        /// </summary>
        private void bImgShow_Click(object sender, EventArgs e)
        {
            ImgShow = !ImgShow;
            if (!ImgShow)
            {
                bImgShow.Text = "Show Client";
            }
            else
            {
                bImgShow.Text = "Show ID";
            }

            Image img = null;
            if (Common.GLD.ShowPhoto == 1)
            {
                if (!ImgShow)
                {
                    img = ClientCommon.LoadClPhoto(ClientKey);
                }
                else
                {
                    img = ClientCommon.LoadClID(ClientKey);
                }

                // A missing image leaves the previous picture in place rather than blanking the
                // box.
                if (img != null)
                {
                    Bitmap b = Common.ResizeImage(img, 204, 211);
                    if (b != null)
                        mClPhoto.Image = b;
                }
            }
        }

        /// <summary>
        /// Calls PawnCommon.LoadPawnPrefs before closing; this form writes the shared
        /// PawnDaysPerMonth setting when it loads a docket.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            PawnCommon.LoadPawnPrefs();
            Close();
        }

        /// <summary>
        /// Captures a picture of item 1. Capture goes to the fixed Files\Temp.png, which is copied
        /// to Temp_1.png so a later capture for another row does not overwrite it; SvPic1 tells
        /// bPrint to upload that copy.
        /// </summary>
        private void bPict1_ClickEvent(object sender, EventArgs e)
        {
            var filePath = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            var filePathTarget = Common.PRG.m_PrgRegPath + "Files\\Temp_1.png";

            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic1 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic1 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
        }

        /// <summary>
        /// Interest depends on the span from docket date to due date, so every due date change
        /// reruns Calc.
        /// </summary>
        private void mDueDate_ValueChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Same as item 1, copying the capture to Temp_2.png and flagging SvPic2.
        /// </summary>
        private void bPict2_ClickEvent(object sender, EventArgs e)
        {
            var filePath = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            var filePathTarget = Common.PRG.m_PrgRegPath + "Files\\Temp_2.png";

            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic2 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic2 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
        }

        /// <summary>
        /// The rate only changes when the box is editable (PawnUpdateInt 0); leaving it reruns Calc
        /// with the new percentage.
        /// </summary>
        private void mIntPer_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Same as item 1, copying the capture to Temp_3.png and flagging SvPic3.
        /// </summary>
        private void bPict3_ClickEvent(object sender, EventArgs e)
        {
            var filePath = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            var filePathTarget = Common.PRG.m_PrgRegPath + "Files\\Temp_3.png";

            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic3 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic3 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
        }

        /// <summary>
        /// Same as item 1, copying the capture to Temp_4.png and flagging SvPic4.
        /// </summary>
        private void bPict4_ClickEvent(object sender, EventArgs e)
        {
            var filePath = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            var filePathTarget = Common.PRG.m_PrgRegPath + "Files\\Temp_4.png";

            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic4 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic4 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
        }

        /// <summary>
        /// Same as item 1, copying the capture to Temp_5.png and flagging SvPic5.
        /// </summary>
        private void bPict5_ClickEvent(object sender, EventArgs e)
        {
            var filePath = Common.PRG.m_PrgRegPath + "Files\\Temp.png";
            var filePathTarget = Common.PRG.m_PrgRegPath + "Files\\Temp_5.png";

            if (Common.GLD.UseCam == 1)
            {
                CaptureTwainPic c = new CaptureTwainPic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic5 = 1;

                    Common.CopyFile(filePath, filePathTarget);
                }
            }
            else
            {
                CapturePic c = new CapturePic();
                DispResolution.OpenFormCenter(c);
                if (c.CanSave == 1)
                {
                    SvPic5 = 1;
                    Common.CopyFile(filePath, filePathTarget);
                }
            }
        }

        /// <summary>
        /// Reads WebCam.conf from the application folder: line one becomes the camera name and line
        /// two the device, and later lines are ignored. Returns 1 when the file cannot be read,
        /// with the current settings left unchanged; PawnGoods_Load does not check the result.
        /// </summary>
        private int ReadWebCam()
        {
            int hasError = 0;
            int count = 0;
            try
            {
                foreach (string line in File.ReadLines(AppDomain.CurrentDomain.BaseDirectory + "WebCam.conf"))
                {
                    if (count == 0)
                    {
                        Common.GLD.CameraName = line;
                    }

                    if (count == 1)
                    {
                        Common.GLD.CameraDevice = line;
                    }

                    count++;
                }
            }
            catch (Exception)
            {
                hasError = 1;
            }

            return hasError;
        }

        /// <summary>
        /// Saves a new docket and prints it, or only prints when RePrint is 1. Saving runs in
        /// order: validate items, create the client if needed, require a photo when a camera is
        /// used, assign the docket and item numbers, insert the header, post ledger and cashbook,
        /// insert each item row with its picture, then reload the docket.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            int num, paymeth = 0;
            string elsql, StrDate, StrDate1;

            System.DateTime CurDate;
            // The current clock time is used only by the date-based numbering in mode 4.
            CurDate = System.DateTime.Now;
            // Both dates keep the picker's date with the current time, in the string form the SQL
            // below expects.
            StrDate = MyTime.GetStringFullDateCurTime(mDate.Value);
            StrDate1 = MyTime.GetStringFullDateCurTime(mDueDate.Value);

            if (RePrint != 1)
            {
                if (CheckDescription() == 0)
                { 
                    return;
                }

                if (ClientKey == 0 && mIDNumber.Text != "")
                {
                    ClientKey = WriteClient();
                    if (ClientKey == 0)
                    {
                        return;
                    }
                }

                // When cameras are in use a docket cannot be saved until the client has a photo on
                // record.
                if (photosz == 0 && Common.GLD.UseCam != 0)
                {
                    Common.mMessageBox("Please take the clients photograph", "", 0);
                    return;
                }

                // Mode 0: the user types the docket number and item numbers are generated. The
                // number is checked for uniqueness as typed, before any prefix is added.
                if (PawnCommon.PWN.PawnAutoDocNo == 0)
                {
                    if (mDocNo.Text == "")
                    {
                        Common.mMessageBox("Please Enter the Document Number", "", 0);
                        return;
                    }

                    if (PawnCommon.GetPawnKey(mDocNo.Text) > 0)
                    {
                        Common.mMessageBox("The Document Number exists please use another number.", "", 0);
                        mDocNo.Text = "";
                        return;
                    }

                    // PadInvNo prefixes the number with the company (1), region (2) or branch (3)
                    // prefix shown in its combo; with branch prefix "B1" and number 105 the docket
                    // becomes "B1105".
                    if (Common.GLD.PadInvNo == 1)
                    {
                        mDocNo.Text = mCmp.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mDocNo.Text = mRgn.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mDocNo.Text = mBrn.Text + mDocNo.Text;
                    }

                    // Only rows with an amount get an item number, formed as docket number, " - "
                    // and row: "B1105 - 2" for row 2.
                    if (mAmt1.Text != "")
                    { 
                        mItemNo1.Text = mDocNo.Text + " - 1";
                    }

                    if (mAmt2.Text != "")
                    { 
                        mItemNo2.Text = mDocNo.Text + " - 2";
                    }

                    if (mAmt3.Text != "")
                    { 
                        mItemNo3.Text = mDocNo.Text + " - 3";
                    }

                    if (mAmt4.Text != "")
                    { 
                        mItemNo4.Text = mDocNo.Text + " - 4";
                    }

                    if (mAmt5.Text != "")
                    { 
                        mItemNo5.Text = mDocNo.Text + " - 5";
                    }
                }

                // Mode 2: both the docket number and the item numbers are typed by the user;
                // CheckItemNo requires an item number on every row with an amount.
                if (PawnCommon.PWN.PawnAutoDocNo == 2)
                {
                    if (mDocNo.Text == "")
                    {
                        Common.mMessageBox("Please Enter the Document Number", "", 0);
                        return;
                    }

                    if (PawnCommon.GetPawnKey(mDocNo.Text) > 0)
                    {
                        Common.mMessageBox("The Document Number exists please use another number.", "", 0);
                        mDocNo.Text = "";
                        return;
                    }

                    if (Common.GLD.PadInvNo == 1)
                    {
                        mDocNo.Text = mCmp.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mDocNo.Text = mRgn.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mDocNo.Text = mBrn.Text + mDocNo.Text;
                    }

                    if (CheckItemNo() == 0)
                    { 
                        return;
                    }
                }

                // Mode 1: the docket number comes from the PawnDocNo counter for this company and
                // branch, and item numbers are generated from it.
                if (PawnCommon.PWN.PawnAutoDocNo == 1) // Separate
                {
                    num = DbApi.GetNextNumberMysql("PawnDocNo", 1, 0, CmpKey, BrnKey);
                    mDocNo.Text = num.ToString();

                    if (Common.GLD.PadInvNo == 1)
                    {
                        mDocNo.Text = mCmp.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mDocNo.Text = mRgn.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mDocNo.Text = mBrn.Text + mDocNo.Text;
                    }
                  
                    if (mAmt1.Text != "")
                    { 
                        mItemNo1.Text = mDocNo.Text + " - 1";
                    }

                    if (mAmt2.Text != "")
                    { 
                        mItemNo2.Text = mDocNo.Text + " - 2";
                    }

                    if (mAmt3.Text != "")
                    { 
                        mItemNo3.Text = mDocNo.Text + " - 3";
                    }

                    if (mAmt4.Text != "")
                    { 
                        mItemNo4.Text = mDocNo.Text + " - 4";
                    }

                    if (mAmt5.Text != "")
                    { 
                        mItemNo5.Text = mDocNo.Text + " - 5";
                    }
                }

                // Mode 3: the docket number comes from the same counter, but item numbers must be
                // typed by hand.
                if (PawnCommon.PWN.PawnAutoDocNo == 3) // Document No same as pawn No
                {
                    num = DbApi.GetNextNumberMysql("PawnDocNo", 1, 0, CmpKey, BrnKey);
                    mDocNo.Text = num.ToString();

                    if (Common.GLD.PadInvNo == 1)
                    {
                        mDocNo.Text = mCmp.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mDocNo.Text = mRgn.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mDocNo.Text = mBrn.Text + mDocNo.Text;
                    }

                    if (CheckItemNo() == 0)
                    {
                        return;
                    }
                }

                // Mode 4: the number is today's ddMMyy, "/", a daily sequence padded to at least
                // two digits and "P"; sequence 7 gives "/07P", sequence 123 gives "/123P". Any
                // other mode value leaves the docket number as typed.
                if (PawnCommon.PWN.PawnAutoDocNo == 4) // ddmmyy(1,2,3 etc)
                {
                    num = DbApi.GetNextNumberDate(1, 0, CurDate, 0);
                    mDocNo.Text = CurDate.ToString("ddMMyy") + "/" + num.ToString("#00") + "P";

                    if (Common.GLD.PadInvNo == 1)
                    {
                        mDocNo.Text = mCmp.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mDocNo.Text = mRgn.Text + mDocNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mDocNo.Text = mBrn.Text + mDocNo.Text;
                    }

                    if (mAmt1.Text != "")
                    { 
                        mItemNo1.Text = mDocNo.Text + " - 1";
                    }

                    if (mAmt2.Text != "")
                    { 
                        mItemNo2.Text = mDocNo.Text + " - 2";
                    }

                    if (mAmt3.Text != "")
                    { 
                        mItemNo3.Text = mDocNo.Text + " - 3";
                    }

                    if (mAmt4.Text != "")
                    {
                        mItemNo4.Text = mDocNo.Text + " - 4";
                    }

                    if (mAmt5.Text != "")
                    { 
                        mItemNo5.Text = mDocNo.Text + " - 5";
                    }
                }

                // The index in the payment list is stored, matching the fixed order built in the
                // constructor.
                paymeth = mPayMethod.SelectedIndex;
                // Text fields go through MySqlHelper.EscapeString and numbers are written with the
                // invariant culture, so the SQL always uses '.' as the decimal separator. The
                // accounting month and year come from the current GL period.
                elsql = "INSERT INTO pawngoods (PawnGoods_Number,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_DeptKey,PawnGoods_ClientKey,PawnGoods_GivenAmount,PawnGoods_DueAmount,PawnGoods_Interest,PawnGoods_Month,PawnGoods_Year,PawnGoods_SeviceCharge,PawnGoods_StaffKey,PawnGoods_WsKey,PawnGoods_IniFee,PawnGoods_CmpKey,PawnGoods_RgnKey,PawnGoods_BrnKey,PawnGoods_MPay,PawnGoods_PostType,PawnGoods_IntPer, PawnGoods_DaysPerMonth) VALUES ('" + MySqlHelper.EscapeString(mDocNo.Text) + "','" + StrDate + "','" + StrDate1 + "',1," + ClientKey.ToString() + "," + Convert.ToDouble(mTotGiven.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTotDue1.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTotInt.Text).ToString(CultureInfo.InvariantCulture) + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + "," + Convert.ToDouble(mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + "," + Common.PRG.CurUserKey.ToString() + "," + Common.PRG.WorkStationKey.ToString() + "," + Convert.ToDouble(mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + "," + paymeth.ToString() + "," + PostType.ToString() + "," + Convert.ToDouble(mIntPer.Text).ToString(CultureInfo.InvariantCulture) + "," + PawnCommon.PWN.PawnDaysPerMonth.ToString(CultureInfo.InvariantCulture) + ")";
                // WriteToDBIns returns the new header key; 0 stops here, before any ledger posting
                // or item row.
                CurPawnKey = DbApi.WriteToDBIns(elsql, "pawngoods");
                if (CurPawnKey == 0)
                {
                    return;
                }

                // The ledger and the cashbook are both credited with the total amount given,
                // tagged with the docket key, number, posting type and client.
                GlCommon.CreditGlTransaction(PostType, CurPawnKey, Common.PRG.GlobalDate, mDocNo.Text, 0, Convert.ToDouble(mTotGiven.Text), 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 4, 1, 0, 1);
                GlCommon.CreditCbTransaction(PostType, CurPawnKey, Common.PRG.GlobalDate, mDocNo.Text, 0, Convert.ToDouble(mTotGiven.Text), 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 4, 1, 0, 1);
                // Each filled row becomes one item row with its row number as PawnGoodsData_Pos,
                // which LoadDocNo uses to put it back in the same row. A write returning -1 ends
                // the save at once; the header and earlier rows stay written.
                if (mAmt1.Text != "")
                {
                    elsql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + CurPawnKey.ToString()+ ",1,'" + MySqlHelper.EscapeString(mItemNo1.Text) + "','" + MySqlHelper.EscapeString(mDesc1.Text) + "',1," + Convert.ToDouble(mAmt1.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mIntDue1.Text).ToString(CultureInfo.InvariantCulture) + ",'" + MySqlHelper.EscapeString(mSerNo1.Text) + "','" + StrDate1 + "','" + StrDate + "',1)";
                    if (DbApi.WriteToDBUp(elsql) == -1)
                    { 
                        return;
                    }

                    // The picture copied for this row is uploaded only when it was captured for
                    // this docket; Clear resets the flag.
                    if (SvPic1 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_1.png", Common.ConStr, CurPawnKey, mDesc1.Text, 1);
                    }
                }

                // Row 2, written the same way as row 1 with position 2.
                if (mAmt2.Text != "")
                {
                    elsql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + CurPawnKey.ToString() + ",1,'" + MySqlHelper.EscapeString(mItemNo2.Text) + "','" + MySqlHelper.EscapeString(mDesc2.Text) + "',1," + Convert.ToDouble(mAmt2.Text).ToString(CultureInfo.InvariantCulture)+ "," + Convert.ToDouble(mIntDue2.Text).ToString(CultureInfo.InvariantCulture) + ",'" + MySqlHelper.EscapeString(mSerNo2.Text) + "','" + StrDate1 + "','" + StrDate + "',2)";
                    if (DbApi.WriteToDBUp(elsql) == -1)
                    { 
                        return;
                    }
                   
                    if (SvPic2 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_2.png", Common.ConStr, CurPawnKey, mDesc2.Text, 2);
                    }
                }

                // Row 3, written the same way as row 1 with position 3.
                if (mAmt3.Text != "")
                {
                    elsql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + CurPawnKey.ToString() + ",1,'" + MySqlHelper.EscapeString(mItemNo3.Text) + "','" + MySqlHelper.EscapeString(mDesc3.Text) + "',1," + Convert.ToDouble(mAmt3.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mIntDue3.Text).ToString(CultureInfo.InvariantCulture) + ",'" + MySqlHelper.EscapeString(mSerNo3.Text) + "','" + StrDate1 + "','" + StrDate + "',3)";    
                    if (DbApi.WriteToDBUp(elsql) == -1)
                    { 
                        return;
                    }

                    if (SvPic3 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_3.png", Common.ConStr, CurPawnKey, mDesc3.Text, 3);
                    }
                }

                // Row 4, written the same way as row 1 with position 4.
                if (mAmt4.Text != "")
                {
                    elsql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + CurPawnKey.ToString() + ",1,'" + MySqlHelper.EscapeString(mItemNo4.Text) + "','" + MySqlHelper.EscapeString(mDesc4.Text) + "',1," + Convert.ToDouble(mAmt4.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mIntDue4.Text).ToString(CultureInfo.InvariantCulture) + ",'" + MySqlHelper.EscapeString(mSerNo4.Text) + "','" + StrDate1 + "','" + StrDate + "',4)";   
                    if (DbApi.WriteToDBUp(elsql) == -1)
                    { 
                        return;
                    }

                    if (SvPic4 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_4.png", Common.ConStr, CurPawnKey, mDesc4.Text, 4);
                    }
                }

                // Row 5, written the same way as row 1 with position 5.
                if (mAmt5.Text != "")
                {
                    elsql = "INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Desc1,PawnGoodsData_DueDate,PawnGoodsData_DateDone,PawnGoodsData_Pos) VALUES (" + CurPawnKey.ToString() + ",1,'" + MySqlHelper.EscapeString(mItemNo5.Text) + "','" + MySqlHelper.EscapeString(mDesc5.Text) + "',1," + Convert.ToDouble(mAmt5.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mIntDue5.Text).ToString(CultureInfo.InvariantCulture) + ",'" + MySqlHelper.EscapeString(mSerNo5.Text) + "','" + StrDate1 + "','" + StrDate + "',5)";   
                    if (DbApi.WriteToDBUp(elsql) == -1)
                    { 
                        return;
                    }

                    if (SvPic5 == 1)
                    {
                        DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\Temp_5.png", Common.ConStr, CurPawnKey, mDesc5.Text, 5);
                    }
                }

                // Reloading from the database shows the saved figures, locks the form and sets
                // RePrint, so a second click on the button reprints instead of inserting again;
                // printing then follows for both new and reprinted dockets.
                LoadDocNo();
            }

            // Print
            PosPrinter.Print(14, mDocNo.Text, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Recomputes every item's interest and the totals from the amounts, rate and dates. Only
        /// rows with an amount count. The total due adds the displayed given, fee, charge and
        /// interest figures, so it uses the rounded values shown on screen.
        /// </summary>
        private void Calc()
        {
            double c, i;
            double tdue = 0;
            double tsc = 0;
            double inifee = 0;
            double idue = 0;
            c = 0;
            // Service charge is multiplied by a month count from PawnExpireDays: 1 gives 2 months,
            // 2 gives 3, and 31 or any other value gives 1.
            int months = 1;
            // Months for Service Charge
            if (PawnCommon.PWN.PawnExpireDays == 1)
            {
                months = 2;
            }
            if (PawnCommon.PWN.PawnExpireDays == 2)
            {
                months = 3;
            }
            if (PawnCommon.PWN.PawnExpireDays == 31)
            {
                months = 1;
            }

            if (mAmt1.Text != "")
            {
                c = Convert.ToDouble(mAmt1.Text);
                tdue += c;
                // Both interest functions use the docket date, due date, amount and rate; with
                // PawnIntDaily 1 the daily result replaces the first one.
                i = PawnCalculations.GetInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    i = PawnCalculations.GetDialyInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                }

                mIntDue1.Text = i.ToString("#0.00");

                // With PawnZeroCalc 1 the row shows interest rounded to a whole unit (37.60 shows
                // as 38.00), but idue still adds the unrounded value.
                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    mIntDue1.Text = string.Format("{0:N2}", Convert.ToDouble(i.ToString("#0")));
                }
                idue += i;
            }

            if (mAmt2.Text != "")
            { 
                c = Convert.ToDouble(mAmt2.Text);
                tdue += c;
                i = PawnCalculations.GetInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    i = PawnCalculations.GetDialyInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                }

                mIntDue2.Text = i.ToString("#0.00");

                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    mIntDue2.Text = string.Format("{0:N2}", Convert.ToDouble(i.ToString("#0")));
                }
                idue += i;
            }

            if (mAmt3.Text != "")
            { 
                c = Convert.ToDouble(mAmt3.Text);
                tdue += c;
                i = PawnCalculations.GetInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    i = PawnCalculations.GetDialyInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                }

                mIntDue3.Text = i.ToString("#0.00");

                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    mIntDue3.Text = string.Format("{0:N2}", Convert.ToDouble(i.ToString("#0")));
                }
                idue+= i;
            }

            if (mAmt4.Text != "")
            { 
                c = Convert.ToDouble(mAmt4.Text);
                tdue += c;
                i = PawnCalculations.GetInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    i = PawnCalculations.GetDialyInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                }

                mIntDue4.Text = i.ToString("#0.00");

                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    mIntDue4.Text = string.Format("{0:N2}", Convert.ToDouble(i.ToString("#0")));
                }
                idue+= i;
            }

            if (mAmt5.Text != "")
            { 
                c = Convert.ToDouble(mAmt5.Text);
                tdue += c;
                i = PawnCalculations.GetInterestDue(mDate.Value,  mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                if (PawnCommon.PWN.PawnIntDaily == 1)
                {
                    i = PawnCalculations.GetDialyInterestDue(mDate.Value, mDueDate.Value, c, Convert.ToDouble(mIntPer.Text));
                }

                mIntDue5.Text = i.ToString("#0.00");

                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    mIntDue5.Text = string.Format("{0:N2}", Convert.ToDouble(i.ToString("#0")));
                }

                idue+= i;
            }
            
            // Below PawnSeviceChargeLess the charge is a percentage: 1500 lent at 5% for 1 month
            // gives 75. At or above that amount it is the flat PawnSeviceCharge times the months.
            if (tdue < PawnCommon.PWN.PawnSeviceChargeLess) // Percentage if below amount
            {
                tsc = tdue * PawnCommon.PWN.PawnSeviceChargePer / 100 *  months; // Months for Service Charge
            }
            else
            {
                tsc = PawnCommon.PWN.PawnSeviceCharge * months;
            }

            // The initiation fee is charged only when PawnIniPer is above 0; otherwise the box
            // keeps the value Clear set.
            if (PawnCommon.PWN.PawnIniPer > 0)
            {
                inifee = PawnCommon.PWN.PawnIniPer * tdue / 100;
                // Above PawnIniAboveAmt the fee is tiered and capped: with 10% up to 1000, 5%
                // above it and a cap of 200, lending 1500 gives 100 + 25 = 125. Lending 800 gives
                // 10% of 800 = 80, with no cap applied.
                if (tdue > PawnCommon.PWN.PawnIniAboveAmt)
                {
                    inifee = PawnCommon.PWN.PawnIniPer * PawnCommon.PWN.PawnIniAboveAmt / 100;
                    inifee += (PawnCommon.PWN.PawnIniPerAbove * (tdue - PawnCommon.PWN.PawnIniAboveAmt) / 100);

                    if (inifee > PawnCommon.PWN.PawnMaxIniFee)
                    { 
                        inifee = PawnCommon.PWN.PawnMaxIniFee;
                    }
                }

                // The fee is rounded to a whole unit before display.
                mIniFee.Text = string.Format("{0:N}", Convert.ToDouble(inifee.ToString("#0")));

                if (PawnCommon.PWN.PawnZeroCalc == 1)
                {
                    mIniFee.Text = string.Format("{0:N2}", Convert.ToDouble(inifee.ToString("#0")));
                }
            }

            mAmtGiven.Text = "Amount Given\r\n" + tdue.ToString("#0.00");
            mTotGiven.Text = tdue.ToString("#0.00");
            mTotInt.Text = idue.ToString("#0.00");
            if (PawnCommon.PWN.PawnZeroCalc == 1)
            {
                mTotInt.Text = string.Format("{0:N2}", Convert.ToDouble(idue.ToString("#0")));
            }
           
            // Without PawnZeroCalc the charge shows as a whole number with no decimals, for
            // example 75.
            mSetvCharge.Text = tsc.ToString("#0");
            if (PawnCommon.PWN.PawnZeroCalc == 1)
            {
                mSetvCharge.Text = string.Format("{0:N2}", Convert.ToDouble(tsc.ToString("#0")));
            }
           
            // Reads the boxes back rather than the raw variables, so the rounding above carries
            // into the total: 1500 + 125 + 75 + 150 = 1850.00.
            tdue = Convert.ToDouble(mTotGiven.Text) + Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mTotInt.Text);
            mTotDue1.Text = tdue.ToString("#0.00");
            // This test is PawnZeroCalc above 0, while the other rounding steps test for exactly
            // 1.
            if (PawnCommon.PWN.PawnZeroCalc > 0)
            {
                mTotDue1.Text = string.Format("{0:N2}", Convert.ToDouble(tdue.ToString("#0")));
            }
        }

        /// <summary>
        /// Stores the company key whenever a company is chosen. Outside the constructor a change
        /// clears the form, because clients and numbering depend on the company.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During data binding SelectedValue can be null; such events are skipped.
            if ((sender as ComboBox).SelectedValue == null) return;
            string comboValue = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(comboValue);
            if (LoadFlg == 1)
            {
                return;
            }

            Clear();
        }

        /// <summary>
        /// Stores the region key; outside the constructor a region change clears the form.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null) return;
            string comboValue = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(comboValue);
            if (LoadFlg == 1)
            {
                return;
            }

            Clear();
        }

        /// <summary>
        /// Stores the branch key when a value is selected; the key is kept when SelectedValue is
        /// null, and outside the constructor the form is still cleared.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string comboValue = comboBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(comboValue);
            }

            if (LoadFlg == 1)
            {
                return;
            }

            Clear();
        }

        /// <summary>
        /// Returns 1 when every row that has an amount also has an item number; otherwise reports
        /// the first such row and returns 0. Rows without an amount are not checked.
        /// </summary>
        private int CheckItemNo()
        {
            if (mAmt1.Text != "" && mItemNo1.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 1", "", 0);
                return 0;
            }

            if (mAmt2.Text != "" && mItemNo2.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 2", "", 0);
                return 0;
            }

            if (mAmt3.Text != "" && mItemNo3.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 3", "", 0);
                return 0;
            }

            if (mAmt4.Text != "" && mItemNo4.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 4", "", 0);
                return 0;
            }

            if (mAmt5.Text != "" && mItemNo5.Text == "")
            {
                Common.mMessageBox("Please Enter the Item No for item 5", "", 0);
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Returns 1 when every row that has an amount also has a description; otherwise reports
        /// the first such row and returns 0.
        /// </summary>
        private int CheckDescription()
        {
            if (mAmt1.Text != "" && mDesc1.Text == "")
            {
                Common.mMessageBox("Please Enter the Item Description for item 1", "", 0);
                return 0;
            }

            if (mAmt2.Text != "" && mDesc2.Text == "")
            {
                Common.mMessageBox("Please Enter the Item Description for item 2", "", 0);
                return 0;
            }

            if (mAmt3.Text != "" && mDesc3.Text == "")
            {
                Common.mMessageBox("Please Enter the Item Description for item 3", "", 0);
                return 0;
            }

            if (mAmt4.Text != "" && mDesc4.Text == "")
            {
                Common.mMessageBox("Please Enter the Item Description for item 4", "", 0);
                return 0;
            }

            if (mAmt5.Text != "" && mDesc5.Text == "")
            {
                Common.mMessageBox("Please Enter the Item Description for item 5", "", 0);
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Creates a type 3 client from the client fields, sets ClientKey and returns it; callers
        /// treat 0 as failure. With ClAccNoFixed 1 the account number comes from the company's
        /// ClAccNo counter and replaces any typed value; otherwise a typed number is required.
        /// </summary>
        public int WriteClient()
        {
            if (Common.GLD.ClAccNoFixed == 1)
            {
                int num = DbApi.GetNextNumberMysql("ClAccNo", 1, 0, CmpKey, 0);
                mAccNo.Text = Convert.ToString(num);
            }
            else
            {
                if(mAccNo.Text == "")
                {
                    Common.mMessageBox("Please enter the Clients Account Number", "", 0);
                    return 0;
                }
            }

            int dataKey = 0;
            // Address, postcode and phone number go into a separate client data row, written only
            // when the client insert returned a key.
            ClientKey = ClientCommon.InsertClient(mAccNo.Text, mName.Text, mIDNumber.Text, 3, CmpKey, BrnKey, RgnKey, 0);
            if (ClientKey > 0)
            {
                dataKey = ClientCommon.InsertClientData(ClientKey, mAdd1.Text, mAdd2.Text, mAdd3.Text, mPcode.Text, mTeleNo.Text);
            }

            // A new client has no photo yet, so a camera setup requires a photo capture before the
            // docket can be printed.
            photosz = 0;
            // The new client joins the cached list, where SetClient and the docket print find it.
            Common.CLN.Add(new Clients { Key = ClientKey, AccountNo = mAccNo.Text, Name = mName.Text, AccType = 3, AccPer = "", Add1 = mAdd1.Text, Add2 = mAdd2.Text, Add3 = mAdd3.Text, BankAccNo = "", BankBranch = "", BankNameKey = 0, BrnKey = BrnKey, Cell = mTeleNo.Text, Contact = "", CreditLmt = 0, DAdd1 = "", DAdd2 = "", DAdd3 = "", Discount = 0, DPCode = "", EMail = "", FName = mName.Text, IDNumber = mIDNumber.Text, Ini = "", InterstRate = 0, OnHold = 0, PCode = mPcode.Text, RgnKey = RgnKey, RegNo = "", SalesPersonKey = 0, SellPrice = 0, SName = "", Status = 0, Tele = "", Terms = 0, Title = "", Type = 3, VatReg = "", DataKey = dataKey, CmpKey = CmpKey, ClPhotoSize = 0, ClIDSize = 0, DefPostType = 0 });
            return ClientKey;
        }

        /// <summary>
        /// Selects the combo entry whose key after ';' equals PostType, so a loaded docket shows
        /// its stored posting type; with no match the current selection stays.
        /// </summary>
        private void SetPostType()
        {
            short i, NoRec;
            NoRec = mGlPost.ListCount();
            for (i = 0; i < NoRec; i++)
            {
                if (Convert.ToInt32(mGlPost.get_ListText(i).Split(';')[1]) == PostType)
                {
                    mGlPost.ListIndex = i;
                    return;
                }
            }
        }

    }
}
