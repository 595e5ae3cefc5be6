/*
 * A Windows Forms dialog that takes an unsold smelted batch from the pledgesales table, stores the
 * price it sold for, marks it sold, and posts the gross, paid, tax and net figures to both the
 * general ledger and the cash book. The company, region and branch selectors are bound to shared
 * lists in the constructor, and their change handlers keep CmpKey, RgnKey and BrnKey current. The
 * batch list and the selection dialog then set CurKey, Batch, SelBrn and the paid amount, which is
 * summed from pledgesalesdata. The posting-type list sets PostType. bAllocate_Click checks the
 * input, splits out the tax, updates the batch row, posts twice and then calls Clear, so a batch
 * must be picked before each allocation.
 */
#region Imports
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
#endregion

namespace AccountsManagement.Gold
{
    /// <summary>
    /// Records the sale price of a smelted batch, splits out the tax, marks the batch as sold and
    /// posts the figures to both the ledger and the cash book.
    /// </summary>
    public class AllocateSmeltBatch : System.Windows.Forms.Form
	{

        #region General Declarations

        /// <summary>
        /// Form-wide state shared by the handlers. CmpKey, RgnKey and BrnKey follow the three
        /// selectors. CurKey is the chosen pledgesales key, and 0 means no batch is chosen. SelBrn
        /// is the branch stored on that batch. PostType is the posting key taken from mGlPost.
        /// LoadFlg is only set in the constructor.
        /// </summary>
        private int CmpKey, RgnKey, BrnKey, PostType, LoadFlg, CurKey, SelBrn;
        /// <summary>
        /// Text of the chosen batch. bAllocate_Click uses it to build the posting description
        /// "Smelt " + Batch.
        /// </summary>
        private string Batch;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bBatch;
        private AxCTCOMBOLib.AxctCombo mBatch;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bAllocate;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private Label label1;
        private TextBox mAmount;
        private Label label2;
        private DateTimePicker mDate;
        private Label label3;
        private TextBox mPaid;

        #endregion

        /// <summary>
        /// LoadFlg is 1 while the selectors are being filled and goes back to 0 once the date is
        /// set.
        /// </summary>
        public AllocateSmeltBatch()
		{
            InitializeComponent();
            SyteNix.SetTextCol(mGlPost);
            LoadFlg = 1;
            // Called with 1 before Common.BRN is bound to mBrn below; the FormClosing handler
            // calls it again with 0.
            Common.LoadBranches(1);
            // The settings only replace the designer captions "Region" and "Branch" when they are
            // non-empty.
            if (GlCommon.GLP.RgnText != "")
            {
                this.mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides region and branch, 1 hides branch and 2 hides region. A branch user
            // also has the remaining selector disabled, so they cannot pick another region or
            // branch.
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
                // Users who are not branch users keep every visible selector enabled, so they can
                // pick any region or branch.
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
            // ValueMember is set before DataSource so that SelectedValue is already the key when
            // the binding raises SelectedIndexChanged.
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            // Binding raises mCmp_SelectedIndexChanged, which sets CmpKey from the bound CurCmpKey
            // value.
            this.mCmp.DataSource = Common.CMP;
            // The company handler reads SelectedValue without a null check, so
            // Common.PRG.CurCmpPre is expected to be in the list.
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);

            // The same order as the company list applies here, because mRgn_SelectedIndexChanged
            // reads SelectedValue without a null check.
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            // When CurRgnPre is null, the region stays on whichever item the binding selected.
            if(Common.PRG.CurRgnPre!=null)
            this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            // The branch handler allows for a null SelectedValue while this binding takes place.
            this.mBrn.DataSource = Common.BRN;
            // Defaults to the first branch. A branch user gets their own branch, falling back to
            // the first one if the prefix is not found.
            this.mBrn.SelectedIndex = 0;
            if (Common.PRG.isBranch == 1 && Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                if (this.mBrn.SelectedIndex == -1) { this.mBrn.SelectedIndex = 0; }
            }
            // The date is set before LoadFlg goes back to 0.
            mDate.Value = Common.PRG.GlobalDate;
            LoadFlg = 0;
        }

        /// <summary>
        /// Runs after a posting. Setting CurKey to 0 makes Allocate refuse to post again until a
        /// batch is picked.
        /// </summary>
        void Clear()
        {
            // Puts the placeholder text back in the batch box. The list itself is not reloaded, so
            // it still shows the batch that was just allocated.
            mBatch.Text = "Batch";
            mDate.Value = Common.PRG.GlobalDate;
            mAmount.Text = "";
            mPaid.Text = "";
            CurKey = SelBrn = 0;
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            if (Common.PRG.CurRgnPre != null)
            this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            this.mBrn.SelectedIndex = 0;
            if (Common.PRG.isBranch == 1 && Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                if (this.mBrn.SelectedIndex == -1) { this.mBrn.SelectedIndex = 0; }
            }
            // Selects the first posting type. PostType is assigned only in mGlPost_FirstDraw and
            // mGlPost_SelectEvent.
            this.mGlPost.ListIndex = 0;
        }

        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Because ValueMember is "CurCmpKey", SelectedValue here is the company key, not the
            // prefix that is shown.
            ComboBox tpIndex = (ComboBox)sender; string str = tpIndex.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(str);
        }

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox tpIndex = (ComboBox)sender; 
            // SelectedValue can be null while the list is being bound. BrnKey then keeps its
            // previous value.
            if (tpIndex.SelectedValue != null)
            {
                string str = tpIndex.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(str);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A change of region does not refill the branch or batch lists. It only updates RgnKey
            // for later queries.
            ComboBox tpIndex = (ComboBox)sender; string str = tpIndex.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(str);
        }

        /// <summary>
        /// SetBatch finds the chosen key in the drop-down to select it. SelBrn is read from the
        /// batch row, so a batch that is not listed still posts under its own branch.
        /// </summary>
        private void bBatch_Click(object sender, System.EventArgs e)
        {
            // The dialog is given the current company, region and branch keys. Its Key and
            // DocketNo are read once it returns. If Key is 0, bAllocate_Click will refuse to post.
            SelSmeltBatch SelEx = new SelSmeltBatch(CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(SelEx);
            CurKey = SelEx.Key; Batch = SelEx.DocketNo;
            SetBatch();
            // Uses a parameterised lookup. With no matching row, SelBrn keeps the value set by
            // SetBatch, or its earlier value.
            DataTable brnDt = DbPar.Dt("SELECT PledgeSales_BrnKey FROM pledgesales WHERE PledgeSales_UKey=@p0", CurKey);
            foreach (DataRow dr in brnDt.Rows) { SelBrn = Convert.ToInt32(dr["PledgeSales_BrnKey"]); }
            mPaid.Text = GetAmountPaid().ToString("#0.00");
        }

        /// <summary>
        /// Filled only on first draw, using the company, region and branch keys in effect at that
        /// moment. Only batches with status 0 (not yet sold) are listed.
        /// </summary>
        private void mBatch_FirstDraw(object sender, System.EventArgs e)
        {
            // Three columns are shown, but each item carries a fourth field, the branch key, which
            // mBatch_SelectEvent and SetBatch read.
            mBatch.AddColumn("Batch", 70);
            mBatch.AddColumn("Date", 100);
            mBatch.AddColumn("Key", 20);
            DataTable myDataSet = new DataTable(); string str = "";
            // The keys are ints, so joining them into the SQL yields plain numbers.
            string sql = "SELECT PledgeSales_Desc,PledgeSales_Date,PledgeSales_UKey,PledgeSales_BrnKey FROM pledgesales " +
                "WHERE PledgeSales_Status = 0 AND PledgeSales_CmpKey=" + CmpKey.ToString() + " AND " +
                "PledgeSales_RgnKey=" + RgnKey.ToString() + " AND PledgeSales_BrnKey=" + BrnKey.ToString() +
                " ORDER BY PledgeSales_Date";
            // A branch key of 0 drops the branch filter, so every branch in the region is listed.
            if (BrnKey == 0)
            {
                sql = "SELECT PledgeSales_Desc,PledgeSales_Date,PledgeSales_UKey,PledgeSales_BrnKey FROM pledgesales " +
                "WHERE PledgeSales_Status = 0 AND PledgeSales_CmpKey=" + CmpKey.ToString() + " AND " +
                "PledgeSales_RgnKey=" + RgnKey.ToString() + 
                " ORDER BY PledgeSales_Date";
            }
            myDataSet = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dr in myDataSet.Rows)
            {
                str = dr["PledgeSales_Desc"].ToString();
                // Items are joined with ';'. Key and branch stay at positions 2 and 3 as long as
                // the description holds no ';'.
                str = str + ";" + MyTime.GetStringShortDispDate(Convert.ToDateTime(dr["PledgeSales_Date"]));
                str = str + ";" + dr["PledgeSales_UKey"].ToString();
                str = str + ";" + dr["PledgeSales_BrnKey"].ToString();
                mBatch.AddItem(str);
            }
        }

        /// <summary>
        /// The query groups by a single sales key, so it returns at most one row. With no data rows
        /// the result is 0.
        /// </summary>
        private double GetAmountPaid()
        {
            double AmtPaid = 0; DataTable myDataSet = new DataTable();
            string sql = "SELECT COALESCE(SUM(PledgeSalesData_GivenAmt)) AS AMT FROM pledgesalesdata WHERE PledgeSalesData_SalesKey=" +
                        CurKey.ToString() + " GROUP BY PledgeSalesData_SalesKey";
            myDataSet = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dr in myDataSet.Rows)
            {
                AmtPaid = Convert.ToDouble(dr["AMT"]);
            }
            return AmtPaid;
        }

        private void AllocateSmeltBatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            Common.LoadBranches(0);
        }

        private void mBatch_SelectEvent(object sender, System.EventArgs e)
        {
            // ListIndex is the row the user picked. Its text is split the same way it was built in
            // mBatch_FirstDraw.
            short i = mBatch.ListIndex;
            string[] ListText = mBatch.get_ListText(i).Split(';');
            // SelBrn is the batch's own branch. It is used for posting because the list can span
            // several branches when BrnKey is 0.
            CurKey = Convert.ToInt32(ListText[2]);SelBrn= Convert.ToInt32(ListText[3]);
            this.Batch = ListText[0];
            // Recomputes the paid amount for the new CurKey, so mPaid always matches the selected
            // batch.
            mPaid.Text = GetAmountPaid().ToString("#0.00");
        }

        /// <summary>
        /// Lists posting types with TransType 19 and PostType 0 as "Description;Key". The last one
        /// with Status 1 becomes the default and sets PostType. If none has Status 1, the first
        /// entry is shown and PostType is not set here.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, System.EventArgs e)
        {
            // j counts the entries added so far. k holds the index of the default entry and starts
            // at 0.
            short j = 0; short k = (short)0; string str;
            foreach (JourPostTypes gtyItem in GlCommon.GTY)
            {
                if ((gtyItem.TransType == 19) & (gtyItem.PostType == 0))
                {
                    str = gtyItem.Description + ";" + gtyItem.Key.ToString();
                    mGlPost.AddItem(str);
                    // For example, if the first and third matching entries both have Status 1, k
                    // ends at 2 and PostType takes the third entry's key.
                    if (gtyItem.Status == 1) { k = j; PostType = gtyItem.Key; }
                    j++;
                }
            }
            mGlPost.ListIndex = k;
        }

        private void SetBatch()
        {
            // Linear search by key. If no item matches, ListIndex and SelBrn are left unchanged.
            short i; short iCnt = mBatch.ListCount();
            for (i = 0; i < iCnt; i++)
            {
                string[] ListText = mBatch.get_ListText(i).Split(';');
                if ((Convert.ToInt32(ListText[2]) == CurKey))
                {
                    SelBrn = Convert.ToInt32(ListText[3]);
                    mBatch.ListIndex = i;
                    break;
                }
            }
        }

        private void mGlPost_SelectEvent(object sender, System.EventArgs e)
        {
            // Uses the same split as the other list, on "Description;Key".
            short i = mGlPost.ListIndex;
            string[] ListText = mGlPost.get_ListText(i).Split(';');
            // The posting key must remain the second field of the item text.
            PostType = Convert.ToInt32(ListText[1]);
        }

        private void bAllocate_Click(object sender, System.EventArgs e)
        {
            // Checks come in order: an empty amount, then no batch, then an amount that is not a
            // number. The first one that fails stops with a message.
            if (mAmount.Text == "") { Common.mMessageBox("Please Enter the amount given.", "", 0); return; }
            if (CurKey == 0) { Common.mMessageBox("Please select a Batch.", "", 0); return; }
            // mPaid is filled whenever CurKey is set to a non-zero key, so this conversion sees
            // the formatted paid amount.
            string description; double AmtGiven ,vatAmt, GoldAmt, AmtPaid = Convert.ToDouble( mPaid.Text);
            if (!double.TryParse(mAmount.Text, out GoldAmt)) { Common.mMessageBox("Please Enter a valid amount given.", "", 0); return; }
            // The batch list is not reloaded after a posting, so a sold batch can still be chosen.
            // This fresh read of the status is what refuses a second allocation.
            DataTable stDt = DbPar.Dt("SELECT PledgeSales_Status FROM pledgesales WHERE PledgeSales_UKey=@p0", CurKey);
            foreach (DataRow dr in stDt.Rows) { if (Convert.ToInt32(dr["PledgeSales_Status"]) != 0) { Common.mMessageBox("This Batch has already been allocated.", "", 0); return; } }
            // The amount entered includes tax. Where VatRate1/100 evaluates to 0.15, 115 splits
            // into 100 net (AmtGiven) and 15 tax.
            vatAmt = GoldAmt / (1 + GlCommon.GLP.VatRate1 / 100); vatAmt = GoldAmt - vatAmt; AmtGiven = GoldAmt - vatAmt;
            // The batch gets the gross sale amount and status 1 before anything is posted. If the
            // write returns -1, nothing is posted.
            if (DbApi.WriteToDBUp("UPDATE pledgesales SET PledgeSales_SellAmt = " + Convert.ToDouble(mAmount.Text).ToString(CultureInfo.InvariantCulture) +
                ",PledgeSales_Status=1 WHERE PledgeSales_UKey=" + CurKey.ToString()) == -1)
            { return; }
            // The description carries the batch text that was captured when the batch was
            // selected.
            description = "Smelt " + Batch;
            // The ledger and cash book receive the same figures, under the batch's branch and the
            // current accounting month and year.
            GlCommon.CreditGlTransaction(this.PostType, CurKey, this.mDate.Value, description, GoldAmt, AmtPaid, vatAmt, AmtGiven, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, SelBrn, 0, 0, 0, 4, 8, 0.00, 5);
            GlCommon.CreditCbTransaction(this.PostType, CurKey, this.mDate.Value, description, GoldAmt, AmtPaid, vatAmt, AmtGiven, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, SelBrn, 0, 0, 4, 8, 0.00, 5);
            // Resets the inputs and CurKey, so the next allocation needs a fresh batch choice.
            Clear();
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. It wires the FirstDraw and SelectEvent handlers of the
        /// two ActiveX lists, the three SelectedIndexChanged handlers and FormClosing. The company
        /// selector and its label are hidden, so the company comes from CurCmpPre. mPaid is
        /// read-only, so only the code fills it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocateSmeltBatch));
            this.bBatch = new System.Windows.Forms.Button();
            this.mBatch = new AxCTCOMBOLib.AxctCombo();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label19 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bAllocate = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mAmount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mPaid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            this.SuspendLayout();
            // 
            // bBatch
            // 
            this.bBatch.Location = new System.Drawing.Point(12, 44);
            this.bBatch.Name = "bBatch";
            this.bBatch.Size = new System.Drawing.Size(75, 23);
            this.bBatch.TabIndex = 0;
            this.bBatch.Text = "Batch";
            this.bBatch.UseVisualStyleBackColor = true;
            this.bBatch.Click += new System.EventHandler(this.bBatch_Click);
            // 
            // mBatch
            // 
            this.mBatch.Location = new System.Drawing.Point(98, 45);
            this.mBatch.Name = "mBatch";
            this.mBatch.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mBatch.OcxState")));
            this.mBatch.Size = new System.Drawing.Size(138, 21);
            this.mBatch.TabIndex = 1;
            this.mBatch.SelectEvent += new System.EventHandler(this.mBatch_SelectEvent);
            this.mBatch.FirstDraw += new System.EventHandler(this.mBatch_FirstDraw);
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(98, 116);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(106, 21);
            this.mGlPost.TabIndex = 98;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 120);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 97;
            this.label19.Text = "GL Posting";
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(112, 147);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 21);
            this.bClose.TabIndex = 99;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bAllocate
            // 
            this.bAllocate.Location = new System.Drawing.Point(218, 147);
            this.bAllocate.Name = "bAllocate";
            this.bAllocate.Size = new System.Drawing.Size(75, 23);
            this.bAllocate.TabIndex = 100;
            this.bAllocate.Text = "Allocate";
            this.bAllocate.UseVisualStyleBackColor = true;
            this.bAllocate.Click += new System.EventHandler(this.bAllocate_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(206, 8);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 121;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(151, 12);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 120;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(324, 8);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 119;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(269, 12);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 118;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(88, 8);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 123;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(23, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 122;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(201, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 124;
            this.label1.Text = "Amount Sold For";
            // 
            // mAmount
            // 
            this.mAmount.Location = new System.Drawing.Point(295, 82);
            this.mAmount.Name = "mAmount";
            this.mAmount.Size = new System.Drawing.Size(94, 20);
            this.mAmount.TabIndex = 125;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 126;
            this.label2.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(288, 45);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(105, 20);
            this.mDate.TabIndex = 127;
            // 
            // mPaid
            // 
            this.mPaid.Location = new System.Drawing.Point(98, 82);
            this.mPaid.Name = "mPaid";
            this.mPaid.ReadOnly = true;
            this.mPaid.Size = new System.Drawing.Size(94, 20);
            this.mPaid.TabIndex = 129;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "Amount Paid";
            // 
            // AllocateSmeltBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(405, 183);
            this.Controls.Add(this.mPaid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mAmount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bAllocate);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.mBatch);
            this.Controls.Add(this.bBatch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllocateSmeltBatch";
            this.Text = "Allocate Smelted Batch to Journal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllocateSmeltBatch_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
