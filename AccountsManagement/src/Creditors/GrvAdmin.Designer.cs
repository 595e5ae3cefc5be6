namespace AccountsManagement.Creditors
{
    partial class GrvAdmin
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrvAdmin));
            this.label1 = new System.Windows.Forms.Label();
            this.mGrvNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.bSupplier = new System.Windows.Forms.Button();
            this.mSupplier = new AxCTCOMBOLib.AxctCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.mOrdNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mInvNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mDiscP = new System.Windows.Forms.TextBox();
            this.mDisc = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.mTotal = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bLoadPo = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "GRV Number";
            // 
            // mGrvNo
            // 
            this.mGrvNo.Location = new System.Drawing.Point(108, 14);
            this.mGrvNo.Name = "mGrvNo";
            this.mGrvNo.Size = new System.Drawing.Size(100, 20);
            this.mGrvNo.TabIndex = 1;
            this.mGrvNo.Leave += new System.EventHandler(this.mGrvNo_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(278, 13);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 3;
            // 
            // bSupplier
            // 
            this.bSupplier.Location = new System.Drawing.Point(10, 43);
            this.bSupplier.Name = "bSupplier";
            this.bSupplier.Size = new System.Drawing.Size(75, 23);
            this.bSupplier.TabIndex = 4;
            this.bSupplier.Text = "Supplier";
            this.bSupplier.UseVisualStyleBackColor = true;
            this.bSupplier.Click += new System.EventHandler(this.bSupplier_Click);
            // 
            // mSupplier
            // 
            this.mSupplier.Location = new System.Drawing.Point(108, 43);
            this.mSupplier.Name = "mSupplier";
            this.mSupplier.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSupplier.OcxState")));
            this.mSupplier.Size = new System.Drawing.Size(342, 23);
            this.mSupplier.TabIndex = 5;
            this.mSupplier.SelectEvent += new System.EventHandler(this.mSupplier_SelectEvent);
            this.mSupplier.FirstDraw += new System.EventHandler(this.mSupplier_FirstDraw);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(498, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Order No.";
            // 
            // mOrdNo
            // 
            this.mOrdNo.Location = new System.Drawing.Point(569, 44);
            this.mOrdNo.Name = "mOrdNo";
            this.mOrdNo.Size = new System.Drawing.Size(77, 20);
            this.mOrdNo.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(654, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Invoice No.";
            // 
            // mInvNo
            // 
            this.mInvNo.Location = new System.Drawing.Point(720, 44);
            this.mInvNo.Name = "mInvNo";
            this.mInvNo.Size = new System.Drawing.Size(100, 20);
            this.mInvNo.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(753, 375);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Subtotal";
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(818, 371);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(100, 20);
            this.mSubTot.TabIndex = 12;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(686, 401);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "% Discount";
            // 
            // mDiscP
            // 
            this.mDiscP.Location = new System.Drawing.Point(753, 398);
            this.mDiscP.Name = "mDiscP";
            this.mDiscP.Size = new System.Drawing.Size(53, 20);
            this.mDiscP.TabIndex = 14;
            this.mDiscP.Leave += new System.EventHandler(this.mDiscP_Leave);
            // 
            // mDisc
            // 
            this.mDisc.Location = new System.Drawing.Point(818, 398);
            this.mDisc.Name = "mDisc";
            this.mDisc.ReadOnly = true;
            this.mDisc.Size = new System.Drawing.Size(100, 20);
            this.mDisc.TabIndex = 15;
            this.mDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(818, 425);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(100, 20);
            this.mVat.TabIndex = 16;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mTotal
            // 
            this.mTotal.Location = new System.Drawing.Point(818, 452);
            this.mTotal.Name = "mTotal";
            this.mTotal.ReadOnly = true;
            this.mTotal.Size = new System.Drawing.Size(100, 20);
            this.mTotal.TabIndex = 17;
            this.mTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(753, 431);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "VAT";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(753, 457);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Total";
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(566, 457);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 20;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(480, 457);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 21;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(394, 457);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 22;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bLoadPo
            // 
            this.bLoadPo.Location = new System.Drawing.Point(308, 457);
            this.bLoadPo.Name = "bLoadPo";
            this.bLoadPo.Size = new System.Drawing.Size(75, 23);
            this.bLoadPo.TabIndex = 23;
            this.bLoadPo.Text = "Load P/O";
            this.bLoadPo.UseVisualStyleBackColor = true;
            this.bLoadPo.Click += new System.EventHandler(this.bLoadPo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 461);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "GL Posting";
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(79, 457);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 25;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(332, 425);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(403, 421);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(58, 21);
            this.mCmp.TabIndex = 27;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(654, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 28;
            this.mRgnTxt.Text = "Region";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(720, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(58, 21);
            this.mRgn.TabIndex = 29;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(498, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 30;
            this.mBrnTxt.Text = "Branch";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(569, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(79, 21);
            this.mBrn.TabIndex = 31;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 74);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(920, 291);
            this.mGrid1.TabIndex = 32;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // GrvAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(949, 484);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bLoadPo);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mTotal);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.mDisc);
            this.Controls.Add(this.mDiscP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mSubTot);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mInvNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mOrdNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mSupplier);
            this.Controls.Add(this.bSupplier);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mGrvNo);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GrvAdmin";
            this.Text = "Goods Received Voucher";
            ((System.ComponentModel.ISupportInitialize)(this.mSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mGrvNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Button bSupplier;
        private AxCTCOMBOLib.AxctCombo mSupplier;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mOrdNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mInvNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mSubTot;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mDiscP;
        private System.Windows.Forms.TextBox mDisc;
        private System.Windows.Forms.TextBox mVat;
        private System.Windows.Forms.TextBox mTotal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bLoadPo;
        private System.Windows.Forms.Label label9;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mBrn;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
}
