/*
 * Shows a form for entering one cash book posting and writing it to a MySQL database. The
 * constructor binds the company, region and branch combos, and their selection handlers store the
 * chosen keys in fields. The account combo stores the account key and contra account when an item
 * is picked. The Update button reads those fields together with the typed amount, reference and
 * description, and takes the next entry number. It then inserts a cashbookpostings row, links a
 * cbtransactions row to it by the returned key, and updates the account balance through GlCommon.
 * LoadFlg keeps the selection handlers from clearing the form while the constructor is still
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// The posting uses five int keys held in fields rather than read from the controls at click
    /// time. A key that was never set by a handler stays at its default of 0 and is written as 0.
    /// </summary>
    public class CashBookPosting : Form
    {

        /// <summary>
        /// The keys are set by the combo and account selection handlers and read when the entry is
        /// posted.
        /// </summary>
        int AccKey, ConAcc, CmpKey, RgnKey, BrnKey;

        /// <summary>
        /// While this is 1, the selection handlers still record their keys but do not clear the
        /// form. Binding the combos in the constructor raises those events.
        /// </summary>
        int LoadFlg;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// bUpdate_Click fills this box with the new entry number and reads it back, after
        /// escaping, as the document number. The typed contents are overwritten before use.
        /// </summary>
        private System.Windows.Forms.TextBox mDocNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.TextBox mRef;
        private System.Windows.Forms.TextBox mAmount;
        private System.Windows.Forms.TextBox mAccDesc;
        private System.Windows.Forms.Button bUpdate;
        public System.Windows.Forms.Button bClose;
        /// <summary>
        /// ActiveX combo whose items are plain ';'-joined strings built in mAcc_FirstDraw. It
        /// carries no bound key, so the key is parsed out of the item text.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mAcc;
        private Label label7;
        /// <summary>
        /// Hidden in the designer. Its SelectedIndex is written as the debit/credit value in both
        /// inserts and passed to CreditCbAccount. By the order of its items, 0 is "Debit" and 1 is
        /// "Credit".
        /// </summary>
        private ComboBox mDebCrd;

        /// <summary>
        /// The order matters: layout is adjusted first, the combos are bound while LoadFlg is 1,
        /// and Clear runs last.
        /// </summary>
        public CashBookPosting()
        {
            InitializeComponent();

            // This must be set before the combos are bound below, so binding does not clear the
            // form midway.
            LoadFlg = 1;

            // Only a non-empty configured text replaces the designer captions "Region" and
            // "Branch".
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch. 1 hides branch and 2 hides region. When
            // isBranch is 1, the remaining selector is also locked.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // When isBranch is not 1, the selector for the used level stays enabled, so the user
            // may change it.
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

            // ValueMember is set before DataSource, so SelectedValue is already the key when
            // binding raises SelectedIndexChanged. Otherwise SelectedValue would be the whole
            // item, and Convert.ToInt32 in the handler would get text that is not a number.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // Setting DataSource and SelectedIndex raises mCmp_SelectedIndexChanged, which sets
            // CmpKey while LoadFlg is 1.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // FindString returns -1 when no prefix matches, and an index of -1 leaves the region
            // combo with no selection. The handler then sees a null SelectedValue, so RgnKey keeps
            // the value it already had.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // With an empty branch list, setting index 0 below is out of range and throws. The
                // fallback therefore needs at least one branch.
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the current branch prefix is not in the list, the first branch is selected,
                // so BrnKey still gets a value.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            // Clear runs once here because the selection handlers skip it during loading. LoadFlg
            // is reset only afterwards.
            Clear();
            LoadFlg = 0;
        }

        /// <summary>
        /// Records the region key from the selection. After loading, changing region also clears
        /// the entry fields.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is attached only to mRgn, so the cast always yields the combo.
            ComboBox cmbSender = sender as ComboBox;

            if (cmbSender.SelectedValue != null)
            {
                // The value must be the text of an integer, or Convert.ToInt32 throws a
                // FormatException.
                string srr = cmbSender.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(srr);
            }

            if (LoadFlg == 1)
                return;
            Clear();
        }

        /// <summary>
        /// Resets the entry fields and sets the date to the program's global date. AccKey and
        /// ConAcc are not reset here.
        /// </summary>
        public void Clear()
        {
            // The date goes back to the program's global date, not to today's date.
            mDate.Value = Common.PRG.GlobalDate;
            mDocNo.Text = "";
            mDesc.Text = "";
            mAccDesc.Text = "";
            mRef.Text = "";
            mAmount.Text = "";
            mAcc.ListIndex = -1;
        }

        /// <summary>
        /// Same pattern as the region handler, for BrnKey.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbSender = sender as ComboBox;

            if (cmbSender.SelectedValue != null)
            {
                string srr = cmbSender.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(srr);
            }

            if (LoadFlg == 1)
                return;
            Clear();
        }

        /// <summary>
        /// mCmp is hidden in the designer. Its selection, and so CmpKey, is normally set only by
        /// the constructor.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbSender = sender as ComboBox;

            if (cmbSender.SelectedValue != null)
            {
                string srr = cmbSender.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(srr);
            }

            if (LoadFlg == 1)
                return;
            Clear();
        }

        private void mAmount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates the amount, takes the next entry number, writes the posting and its cash book
        /// transaction, then credits the account. Each step runs only if the one before it
        /// succeeded, so the balance is credited only once both rows exist.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            double Amount;
            // Empty or non-numeric text ends the click silently, before a number is taken or a row
            // is written. Nothing on the form changes.
            if (!double.TryParse(mAmount.Text, out Amount))
            {
                return;
            }
            // The amount is parsed with the current culture but written to SQL with the invariant
            // culture, so the decimal separator is always '.'. For example, "1234,5" typed under a
            // comma-decimal culture parses to 1234.5 and is written as 1234.5.
            string AmountText = Amount.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // The picker's date is formatted by MyTime, and the result is placed inside quotes in
            // both inserts.
            string TransDate = MyTime.GetStringFullDateCurTime(mDate.Value);

            // The number is taken before any insert, so an insert that fails afterwards does not
            // hand the number back.
            int Number = DbApi.GetNextNumberMysql("GlPost", 1, 0, CmpKey, BrnKey);

            // PadInvNo chooses the prefix: 1 uses the company, 2 the region, 3 the branch, and any
            // other value uses the bare number. For example, prefix "AB" with number 17 gives
            // "AB17".
            if (Common.GLD.PadInvNo == 1)
            {
                // The int is concatenated onto the prefix string, with no padding or separator.
                mDocNo.Text = Common.LoadCompanyPrefix(CmpKey) + Number;
            }
            else if (Common.GLD.PadInvNo == 2)
            {
                mDocNo.Text = Common.LoadRegionsPrefix(RgnKey) + Number;
            }
            else if (Common.GLD.PadInvNo == 3)
            {
                mDocNo.Text = Common.LoadBranchPrefix(BrnKey) + Number;
            }
            else
            {
                mDocNo.Text = Convert.ToString(Number);
            }

            // These values go inside quoted SQL literals, so they are escaped first. The numeric
            // values are built by the program, not typed text.
            string DocNoText = MySqlHelper.EscapeString(mDocNo.Text);
            string RefText = MySqlHelper.EscapeString(mRef.Text);
            string DescText = MySqlHelper.EscapeString(mDesc.Text);

            // The returned key links the transaction row below to this posting; 0 means nothing
            // was inserted.
            int RecordKey = DbApi.WriteToDBIns("INSERT INTO cashbookpostings " +
                                    "(CashBookPostings_GLAccountKey," +
                                    "CashBookPostings_DocNo," +
                                    "CashBookPostings_Date," +
                                    "CashBookPostings_Reference," +
                                    "CashBookPostings_Description," +
                                    "CashBookPostings_Amount," +
                                    "CashBookPostings_Month," +
                                    "CashBookPostings_Year," +
                                    "CashBookPostings_StaffKey," +
                                    "CashBookPostings_DebCrd," +
                                    "CashBookPostings_ConAcc) " +
                                    "VALUES (" +
                                    AccKey.ToString() + "" + ",'" +
                                    DocNoText + "','" +
                                    TransDate + "','" +
                                    RefText + "','" +
                                    DescText + "'," +
                                    AmountText + "," +
                                    GlCommon.GLP.CurAccountMonth.ToString() + "," +
                                    GlCommon.GLP.CurAccountYear.ToString() + "," +
                                    Common.PRG.CurUserKey.ToString() + "," +
                                    mDebCrd.SelectedIndex.ToString() + "," +
                                    ConAcc.ToString() + ")", "cashbookpostings");

            // Returning before Clear keeps the typed values and the shown entry number on screen.
            // The number taken above is still consumed.
            if (RecordKey == 0)
            {
                return;
            }

            // A result of 0 (or -1 online) from this insert stops the method before the balance is credited.
            if (DbApi.WriteToDBIns("INSERT INTO cbtransactions " +
                                                   "(CbTransactions_Record," +
                                                   "CbTransactions_Amount," +
                                                   "CbTransactions_Date," +
                                                   "CbTransactions_Reference," +
                                                   "CbTransactions_Description," +
                                                   "CbTransactions_CbAccountKey," +
                                                   "CbTransactions_DebCrd," +
                                                   "CbTransactions_Month," +
                                                   "CbTransactions_Year," +
                                                   "CbTransactions_CmpKey," +
                                                   "CbTransactions_RgnKey," +
                                                   "CbTransactions_BrnKey," +
                                                   "CbTransactions_Source," +
                                                   "CbTransactions_ContAcc)" +
                                                   " VALUES (" +
                                                   RecordKey.ToString() + "," +
                                                   AmountText + ",'" +
                                                   TransDate + "','" +
                                                   RefText + "','" +
                                                   DescText + "'," +
                                                   AccKey.ToString() + "," +
                                                   mDebCrd.SelectedIndex.ToString() + "," +
                                                   GlCommon.GLP.CurAccountMonth.ToString() + "," +
                                                   GlCommon.GLP.CurAccountYear.ToString() + "," +
                                                   CmpKey.ToString() + "," +
                                                   RgnKey.ToString() + "," +
                                                   BrnKey.ToString() + "," +
                                                   9.ToString() + "," +
                                                   ConAcc.ToString() + ")", "cbtransactions") <= 0)
            {
                // Returning here skips both the balance update and Clear, so the cashbookpostings
                // row written above stays in place.
                return;
            }

            // The amount is converted again from the text box. That text already passed TryParse
            // above under the same culture.
            GlCommon.CreditCbAccount(AccKey,
                                     Convert.ToDouble(mAmount.Text),
                                     GlCommon.GLP.CurAccountMonth,
                                     GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, mDebCrd.SelectedIndex);

            // Clear empties the entry number shown above, ready for the next entry.
            Clear();
        }
        /// <summary>
        /// Public, so other code holding the form can invoke the same close path as the button.
        /// </summary>
        public void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The account list is filled only when the control first draws, and only with cash book
        /// accounts.
        /// </summary>
        private void mAcc_FirstDraw(object sender, EventArgs e)
        {
            // The loop below reads Common.CHA after this call. Only entries whose CashBookAcc is 1
            // become items.
            GlCommon.LoadChartOfAccounts();

            foreach (ChartofAccounts cht in Common.CHA)
            {
                if (cht.CashBookAcc == 1)
                {
                    // Each item is stored as "AccountNo;Name;Key;ConAcc". mAcc_SelectEvent reads
                    // fields by position, so a ';' inside the number or name would move Key and
                    // ConAcc to other indexes.
                    string s = cht.AccountNo + ";" + cht.Name + ";" + cht.Key.ToString() + ";" + cht.ConAcc.ToString();
                    mAcc.AddItem(s);
                }
            }
        }

        /// <summary>
        /// Takes the account key and contra account from the selected item's text. AccKey and
        /// ConAcc keep their last values until another account is picked.
        /// </summary>
        private void mAcc_SelectEvent(object sender, EventArgs e)
        {
            // Items are read back by their index in the control.
            short idx = mAcc.ListIndex;
            string[] words = mAcc.get_ListText(idx).Split(new Char[] { ';' });

            // For example, the item "1000;Petty Cash;42;7" gives AccKey 42 and ConAcc 7, and shows
            // "Petty Cash". The account number in field 0 is not used. Non-numeric text in field 2
            // or 3 makes Convert.ToInt32 throw.
            AccKey = Convert.ToInt32(words[2]);
            ConAcc = Convert.ToInt32(words[3]);
            mAccDesc.Text = words[1];
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, before the base Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBookPosting));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.mRef = new System.Windows.Forms.TextBox();
            this.mAmount = new System.Windows.Forms.TextBox();
            this.mAccDesc = new System.Windows.Forms.TextBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mAcc = new AxCTCOMBOLib.AxctCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.mDebCrd = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.mAcc)).BeginInit();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(286, 167);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 85;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(220, 171);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 84;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(223, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 83;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(167, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 82;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(86, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 81;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(9, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 80;
            this.mRgnTxt.Text = "Region";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Entry Number";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(86, 44);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(100, 20);
            this.mDocNo.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(268, 44);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(98, 20);
            this.mDate.TabIndex = 89;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 90;
            this.label3.Text = "Description";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "Reference";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "Amount";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 93;
            this.label6.Text = "Account";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(86, 74);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(391, 20);
            this.mDesc.TabIndex = 94;
            // 
            // mRef
            // 
            this.mRef.Location = new System.Drawing.Point(86, 135);
            this.mRef.Name = "mRef";
            this.mRef.Size = new System.Drawing.Size(391, 20);
            this.mRef.TabIndex = 95;
            // 
            // mAmount
            // 
            this.mAmount.Location = new System.Drawing.Point(86, 165);
            this.mAmount.Name = "mAmount";
            this.mAmount.Size = new System.Drawing.Size(100, 20);
            this.mAmount.TabIndex = 96;
            this.mAmount.Leave += new System.EventHandler(this.mAmount_Leave);
            // 
            // mAccDesc
            // 
            this.mAccDesc.Location = new System.Drawing.Point(185, 104);
            this.mAccDesc.Name = "mAccDesc";
            this.mAccDesc.ReadOnly = true;
            this.mAccDesc.Size = new System.Drawing.Size(292, 20);
            this.mAccDesc.TabIndex = 97;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(253, 202);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 99;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(166, 202);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 100;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mAcc
            // 
            this.mAcc.Location = new System.Drawing.Point(86, 103);
            this.mAcc.Name = "mAcc";
            this.mAcc.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAcc.OcxState")));
            this.mAcc.Size = new System.Drawing.Size(91, 23);
            this.mAcc.TabIndex = 101;
            this.mAcc.SelectEvent += new System.EventHandler(this.mAcc_SelectEvent);
            this.mAcc.FirstDraw += new System.EventHandler(this.mAcc_FirstDraw);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 206);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 102;
            this.label7.Text = "Calculation";
            this.label7.Visible = false;
            // 
            // mDebCrd
            // 
            this.mDebCrd.FormattingEnabled = true;
            this.mDebCrd.Items.AddRange(new object[] {
            "Debit",
            "Credit"});
            this.mDebCrd.Location = new System.Drawing.Point(414, 202);
            this.mDebCrd.Name = "mDebCrd";
            this.mDebCrd.Size = new System.Drawing.Size(68, 21);
            this.mDebCrd.TabIndex = 103;
            this.mDebCrd.Text = "Debit";
            this.mDebCrd.Visible = false;
            // 
            // CashBookPosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(494, 237);
            this.Controls.Add(this.mDebCrd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mAcc);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mAccDesc);
            this.Controls.Add(this.mAmount);
            this.Controls.Add(this.mRef);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashBookPosting";
            this.Text = "Cash Book Posting";
            ((System.ComponentModel.ISupportInitialize)(this.mAcc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }


}
