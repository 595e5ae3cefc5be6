namespace AccountsManagement.Service
{
    partial class ServInvoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServInvoice));
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mBackOrd = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SubTot1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mPayMeth = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.mMess = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mRef = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mTot = new System.Windows.Forms.TextBox();
            this.mDep = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.mDisc = new System.Windows.Forms.TextBox();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.mOrdNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bDelAdd = new System.Windows.Forms.Button();
            this.bClient = new System.Windows.Forms.Button();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mInvNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(18, 288);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(772, 162);
            this.mGrid1.TabIndex = 92;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mBackOrd
            // 
            this.mBackOrd.Location = new System.Drawing.Point(533, 472);
            this.mBackOrd.Name = "mBackOrd";
            this.mBackOrd.ReadOnly = true;
            this.mBackOrd.Size = new System.Drawing.Size(61, 20);
            this.mBackOrd.TabIndex = 91;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(442, 476);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 90;
            this.label15.Text = "On Backorder";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(527, 573);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 89;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(464, 577);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 88;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // SubTot1
            // 
            this.SubTot1.Location = new System.Drawing.Point(690, 553);
            this.SubTot1.Name = "SubTot1";
            this.SubTot1.ReadOnly = true;
            this.SubTot1.Size = new System.Drawing.Size(100, 20);
            this.SubTot1.TabIndex = 87;
            this.SubTot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(621, 556);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 86;
            this.label17.Text = "Sub Total";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(618, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 85;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(565, 18);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 84;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(501, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 83;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(448, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 82;
            this.mRgnTxt.Text = "Region";
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(268, 598);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 81;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(364, 598);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 80;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(460, 598);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 79;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mPayMeth
            // 
            this.mPayMeth.FormattingEnabled = true;
            this.mPayMeth.Location = new System.Drawing.Point(328, 546);
            this.mPayMeth.Name = "mPayMeth";
            this.mPayMeth.Size = new System.Drawing.Size(121, 21);
            this.mPayMeth.TabIndex = 78;
            this.mPayMeth.SelectedIndexChanged += new System.EventHandler(this.mPayMeth_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(218, 550);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 13);
            this.label14.TabIndex = 77;
            this.label14.Text = "Method of Payment";
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(84, 546);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 51;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 551);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 76;
            this.label13.Text = "GL Posting";
            // 
            // mMess
            // 
            this.mMess.Location = new System.Drawing.Point(84, 472);
            this.mMess.Multiline = true;
            this.mMess.Name = "mMess";
            this.mMess.Size = new System.Drawing.Size(339, 63);
            this.mMess.TabIndex = 75;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 472);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 74;
            this.label12.Text = "Message";
            // 
            // mRef
            // 
            this.mRef.Location = new System.Drawing.Point(84, 81);
            this.mRef.Name = "mRef";
            this.mRef.Size = new System.Drawing.Size(236, 20);
            this.mRef.TabIndex = 73;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Reference";
            // 
            // mTot
            // 
            this.mTot.Location = new System.Drawing.Point(690, 601);
            this.mTot.Name = "mTot";
            this.mTot.ReadOnly = true;
            this.mTot.Size = new System.Drawing.Size(100, 20);
            this.mTot.TabIndex = 71;
            this.mTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mDep
            // 
            this.mDep.Location = new System.Drawing.Point(690, 577);
            this.mDep.Name = "mDep";
            this.mDep.Size = new System.Drawing.Size(100, 20);
            this.mDep.TabIndex = 70;
            this.mDep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mDep.Leave += new System.EventHandler(this.mDep_Leave);
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(690, 527);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(100, 20);
            this.mVat.TabIndex = 69;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mDisc
            // 
            this.mDisc.Location = new System.Drawing.Point(690, 501);
            this.mDisc.Name = "mDisc";
            this.mDisc.Size = new System.Drawing.Size(100, 20);
            this.mDisc.TabIndex = 68;
            this.mDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mDisc.Leave += new System.EventHandler(this.mDisc_Leave);
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(690, 472);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(100, 20);
            this.mSubTot.TabIndex = 67;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(643, 608);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Total";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(631, 580);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 65;
            this.label9.Text = "Deposit";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(651, 530);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 64;
            this.label8.Text = "Vat";
            // 
            // mVatInd
            // 
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(589, 527);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(49, 21);
            this.mVatInd.TabIndex = 63;
            this.mVatInd.Text = "1";
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(530, 532);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "Vat Index";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(625, 502);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "Discount";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(621, 475);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 60;
            this.label5.Text = "Sub Total";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(568, 81);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(222, 23);
            this.mSalesPer.TabIndex = 54;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(479, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Sales Person";
            // 
            // mOrdNo
            // 
            this.mOrdNo.Location = new System.Drawing.Point(409, 81);
            this.mOrdNo.Name = "mOrdNo";
            this.mOrdNo.Size = new System.Drawing.Size(65, 20);
            this.mOrdNo.TabIndex = 58;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Order Number";
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(199, 46);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(591, 23);
            this.mCList.TabIndex = 50;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bDelAdd
            // 
            this.bDelAdd.Location = new System.Drawing.Point(110, 46);
            this.bDelAdd.Name = "bDelAdd";
            this.bDelAdd.Size = new System.Drawing.Size(75, 23);
            this.bDelAdd.TabIndex = 56;
            this.bDelAdd.Text = "Del Address";
            this.bDelAdd.UseVisualStyleBackColor = true;
            this.bDelAdd.Click += new System.EventHandler(this.bDelAdd_Click);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(12, 46);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 55;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(233, 14);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 53;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Date";
            // 
            // mInvNo
            // 
            this.mInvNo.Location = new System.Drawing.Point(110, 14);
            this.mInvNo.Name = "mInvNo";
            this.mInvNo.Size = new System.Drawing.Size(75, 20);
            this.mInvNo.TabIndex = 48;
            this.mInvNo.Leave += new System.EventHandler(this.mInvNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "Invoice Number";
            // 
            // sGrid1
            // 
            this.sGrid1.Location = new System.Drawing.Point(18, 115);
            this.sGrid1.Name = "sGrid1";
            this.sGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sGrid1.OcxState")));
            this.sGrid1.Size = new System.Drawing.Size(772, 162);
            this.sGrid1.TabIndex = 93;
            this.sGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.sGrid1_AfterCellExit);
            this.sGrid1.FirstDraw += new System.EventHandler(this.sGrid1_FirstDraw);
            // 
            // ServInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(810, 629);
            this.Controls.Add(this.sGrid1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mBackOrd);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.SubTot1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mPayMeth);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mMess);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mRef);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mTot);
            this.Controls.Add(this.mDep);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.mDisc);
            this.Controls.Add(this.mSubTot);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mVatInd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mOrdNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bDelAdd);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mInvNo);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServInvoice";
            this.Text = "Service Invoice";
            this.Load += new System.EventHandler(this.ServInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.TextBox mBackOrd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox SubTot1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.ComboBox mPayMeth;
        private System.Windows.Forms.Label label14;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox mMess;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox mRef;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox mTot;
        private System.Windows.Forms.TextBox mDep;
        private System.Windows.Forms.TextBox mVat;
        private System.Windows.Forms.TextBox mDisc;
        private System.Windows.Forms.TextBox mSubTot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox mVatInd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mOrdNo;
        private System.Windows.Forms.Label label3;
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bDelAdd;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mInvNo;
        private System.Windows.Forms.Label label1;
        private AxCTGRIDLib.AxctGrid sGrid1;
    }
}
