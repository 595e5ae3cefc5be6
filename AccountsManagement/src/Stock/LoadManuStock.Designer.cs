namespace AccountsManagement.Stock
{
    partial class LoadManuStock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadManuStock));
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mHead = new System.Windows.Forms.TextBox();
            this.mStockCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.mSerNo = new System.Windows.Forms.TextBox();
            this.mSerNoTxt = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mItemNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mQty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(197, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 121;
            this.label12.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(197, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 120;
            this.label2.Text = "Date";
            // 
            // mHead
            // 
            this.mHead.Location = new System.Drawing.Point(249, 45);
            this.mHead.Name = "mHead";
            this.mHead.ReadOnly = true;
            this.mHead.Size = new System.Drawing.Size(324, 20);
            this.mHead.TabIndex = 119;
            // 
            // mStockCode
            // 
            this.mStockCode.Location = new System.Drawing.Point(86, 45);
            this.mStockCode.Name = "mStockCode";
            this.mStockCode.Size = new System.Drawing.Size(100, 20);
            this.mStockCode.TabIndex = 118;
            this.mStockCode.Leave += new System.EventHandler(this.mStockCode_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 117;
            this.label11.Text = "Stock Code";
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(219, 151);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(66, 23);
            this.bClose.TabIndex = 116;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(306, 151);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(66, 23);
            this.bUpdate.TabIndex = 115;
            this.bUpdate.Text = "Load";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mSerNo
            // 
            this.mSerNo.Location = new System.Drawing.Point(388, 78);
            this.mSerNo.Name = "mSerNo";
            this.mSerNo.ReadOnly = true;
            this.mSerNo.Size = new System.Drawing.Size(185, 20);
            this.mSerNo.TabIndex = 114;
            // 
            // mSerNoTxt
            // 
            this.mSerNoTxt.AutoSize = true;
            this.mSerNoTxt.Location = new System.Drawing.Point(318, 82);
            this.mSerNoTxt.Name = "mSerNoTxt";
            this.mSerNoTxt.Size = new System.Drawing.Size(50, 13);
            this.mSerNoTxt.TabIndex = 113;
            this.mSerNoTxt.Text = "Serial No";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(86, 78);
            this.mDesc.Name = "mDesc";
            this.mDesc.ReadOnly = true;
            this.mDesc.Size = new System.Drawing.Size(221, 20);
            this.mDesc.TabIndex = 112;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 111;
            this.label3.Text = "Description";
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(249, 12);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(104, 20);
            this.mDate.TabIndex = 110;
            // 
            // mItemNo
            // 
            this.mItemNo.Location = new System.Drawing.Point(86, 12);
            this.mItemNo.Name = "mItemNo";
            this.mItemNo.Size = new System.Drawing.Size(100, 20);
            this.mItemNo.TabIndex = 109;
            this.mItemNo.Leave += new System.EventHandler(this.mItemNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Item No.";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(416, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 104;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(363, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 107;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(527, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 103;
            this.mRgn.Visible = false;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(480, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 106;
            this.mRgnTxt.Text = "Region";
            this.mRgnTxt.Visible = false;
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(69, 151);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 102;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 105;
            this.label15.Text = "Company";
            this.label15.Visible = false;
            // 
            // mQty
            // 
            this.mQty.Location = new System.Drawing.Point(161, 110);
            this.mQty.Name = "mQty";
            this.mQty.Size = new System.Drawing.Size(100, 20);
            this.mQty.TabIndex = 123;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 13);
            this.label4.TabIndex = 122;
            this.label4.Text = "Quantity to Insert into Stock ";
            // 
            // LoadManuStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(591, 195);
            this.Controls.Add(this.mQty);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mHead);
            this.Controls.Add(this.mStockCode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mSerNo);
            this.Controls.Add(this.mSerNoTxt);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.mItemNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label15);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadManuStock";
            this.Text = "Load Manufactured Items to Stock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mHead;
        private System.Windows.Forms.TextBox mStockCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.TextBox mSerNo;
        private System.Windows.Forms.Label mSerNoTxt;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.TextBox mItemNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox mQty;
        private System.Windows.Forms.Label label4;
    }
}
