namespace AccountsManagement.Creditors
{
    partial class CrdCreditNote
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrdCreditNote));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.mTot = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mInvNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mPayMeth = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(329, 367);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 97;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(273, 371);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Company";
            this.label3.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(546, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(79, 21);
            this.mBrn.TabIndex = 95;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(467, 18);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 94;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(689, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 93;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(632, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 92;
            this.mRgnTxt.Text = "Region";
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(259, 393);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(65, 23);
            this.bNew.TabIndex = 91;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(342, 393);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(65, 23);
            this.bClose.TabIndex = 90;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(423, 393);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(65, 23);
            this.bPrint.TabIndex = 89;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(129, 366);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(108, 23);
            this.mGlPost.TabIndex = 74;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 371);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 88;
            this.label13.Text = "GL Posting";
            // 
            // mTot
            // 
            this.mTot.Location = new System.Drawing.Point(604, 396);
            this.mTot.Name = "mTot";
            this.mTot.ReadOnly = true;
            this.mTot.Size = new System.Drawing.Size(81, 20);
            this.mTot.TabIndex = 87;
            this.mTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(604, 366);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(81, 20);
            this.mVat.TabIndex = 86;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(604, 339);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(81, 20);
            this.mSubTot.TabIndex = 85;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(563, 399);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "Total";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(571, 369);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 83;
            this.label8.Text = "Vat";
            // 
            // mVatInd
            // 
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(512, 366);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(49, 21);
            this.mVatInd.TabIndex = 82;
            this.mVatInd.Text = "1";
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(453, 371);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 81;
            this.label7.Text = "Vat Index";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(541, 342);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Sub Total";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(546, 43);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(191, 23);
            this.mSalesPer.TabIndex = 77;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(467, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Sales Person";
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(97, 43);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(329, 23);
            this.mCList.TabIndex = 73;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(9, 43);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 78;
            this.bClient.Text = "Supplier";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(229, 14);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 75;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "Date";
            // 
            // mInvNo
            // 
            this.mInvNo.Location = new System.Drawing.Point(114, 14);
            this.mInvNo.Name = "mInvNo";
            this.mInvNo.Size = new System.Drawing.Size(75, 20);
            this.mInvNo.TabIndex = 70;
            this.mInvNo.Leave += new System.EventHandler(this.mInvNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "Credit Note Number";
            // 
            // mPayMeth
            // 
            this.mPayMeth.FormattingEnabled = true;
            this.mPayMeth.Items.AddRange(new object[] {
            "Cash",
            "EFT",
            "Credit / Debit Card"});
            this.mPayMeth.Location = new System.Drawing.Point(129, 395);
            this.mPayMeth.Name = "mPayMeth";
            this.mPayMeth.Size = new System.Drawing.Size(108, 21);
            this.mPayMeth.TabIndex = 99;
            this.mPayMeth.Text = "Cash";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 399);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 13);
            this.label6.TabIndex = 98;
            this.label6.Text = "Method of Payment";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 79);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(723, 254);
            this.mGrid1.TabIndex = 100;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            this.mGrid1.CellKeyUp += new AxCTGRIDLib._DctGridEvents_CellKeyUpEventHandler(this.mGrid1_CellKeyUp);
            // 
            // CrdCreditNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(747, 432);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mPayMeth);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mTot);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.mSubTot);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mVatInd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mInvNo);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrdCreditNote";
            this.Text = "Credit Note";
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bPrint;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox mTot;
        private System.Windows.Forms.TextBox mVat;
        private System.Windows.Forms.TextBox mSubTot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox mVatInd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private System.Windows.Forms.Label label4;
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mInvNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mPayMeth;
        private System.Windows.Forms.Label label6;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
}
