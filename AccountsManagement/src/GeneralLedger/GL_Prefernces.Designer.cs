namespace AccountsManagement.GeneralLedger
{
    partial class GL_Prefernces
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lVat1;
        private System.Windows.Forms.TextBox mVatName1;
        private System.Windows.Forms.TextBox mVat1;
        private System.Windows.Forms.Label lVat2;
        private System.Windows.Forms.TextBox mVatName2;
        private System.Windows.Forms.TextBox mVat2;
        private System.Windows.Forms.Label lVat3;
        private System.Windows.Forms.TextBox mVatName3;
        private System.Windows.Forms.TextBox mVat3;
        private System.Windows.Forms.Label lVat4;
        private System.Windows.Forms.TextBox mVatName4;
        private System.Windows.Forms.TextBox mVat4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mCloseDay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mYearStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mAccMonth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mAccYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mPrefix1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mPrefix2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox mPrefix3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox mRgnText;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mBrnText;
        private System.Windows.Forms.CheckBox mAutoDep;
        private System.Windows.Forms.CheckBox mAutoMonthEnd;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bClose;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GL_Prefernces));
            this.lVat1 = new System.Windows.Forms.Label();
            this.mVatName1 = new System.Windows.Forms.TextBox();
            this.mVat1 = new System.Windows.Forms.TextBox();
            this.lVat2 = new System.Windows.Forms.Label();
            this.mVatName2 = new System.Windows.Forms.TextBox();
            this.mVat2 = new System.Windows.Forms.TextBox();
            this.lVat3 = new System.Windows.Forms.Label();
            this.mVatName3 = new System.Windows.Forms.TextBox();
            this.mVat3 = new System.Windows.Forms.TextBox();
            this.lVat4 = new System.Windows.Forms.Label();
            this.mVatName4 = new System.Windows.Forms.TextBox();
            this.mVat4 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCloseDay = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mYearStart = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mAccMonth = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mAccYear = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mPrefix1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mPrefix2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mPrefix3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mRgnText = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mBrnText = new System.Windows.Forms.TextBox();
            this.mAutoDep = new System.Windows.Forms.CheckBox();
            this.mAutoMonthEnd = new System.Windows.Forms.CheckBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lVat1
            // 
            this.lVat1.AutoSize = true;
            this.lVat1.Location = new System.Drawing.Point(12, 17);
            this.lVat1.Name = "lVat1";
            this.lVat1.Size = new System.Drawing.Size(40, 13);
            this.lVat1.TabIndex = 0;
            this.lVat1.Text = "Vat 1";
            // 
            // mVatName1
            // 
            this.mVatName1.Location = new System.Drawing.Point(60, 13);
            this.mVatName1.Name = "mVatName1";
            this.mVatName1.Size = new System.Drawing.Size(150, 20);
            this.mVatName1.TabIndex = 1;
            // 
            // mVat1
            // 
            this.mVat1.Location = new System.Drawing.Point(220, 13);
            this.mVat1.Name = "mVat1";
            this.mVat1.Size = new System.Drawing.Size(60, 20);
            this.mVat1.TabIndex = 2;
            // 
            // lVat2
            // 
            this.lVat2.AutoSize = true;
            this.lVat2.Location = new System.Drawing.Point(12, 43);
            this.lVat2.Name = "lVat2";
            this.lVat2.Size = new System.Drawing.Size(40, 13);
            this.lVat2.TabIndex = 3;
            this.lVat2.Text = "Vat 2";
            // 
            // mVatName2
            // 
            this.mVatName2.Location = new System.Drawing.Point(60, 39);
            this.mVatName2.Name = "mVatName2";
            this.mVatName2.Size = new System.Drawing.Size(150, 20);
            this.mVatName2.TabIndex = 4;
            // 
            // mVat2
            // 
            this.mVat2.Location = new System.Drawing.Point(220, 39);
            this.mVat2.Name = "mVat2";
            this.mVat2.Size = new System.Drawing.Size(60, 20);
            this.mVat2.TabIndex = 5;
            // 
            // lVat3
            // 
            this.lVat3.AutoSize = true;
            this.lVat3.Location = new System.Drawing.Point(12, 69);
            this.lVat3.Name = "lVat3";
            this.lVat3.Size = new System.Drawing.Size(40, 13);
            this.lVat3.TabIndex = 6;
            this.lVat3.Text = "Vat 3";
            // 
            // mVatName3
            // 
            this.mVatName3.Location = new System.Drawing.Point(60, 65);
            this.mVatName3.Name = "mVatName3";
            this.mVatName3.Size = new System.Drawing.Size(150, 20);
            this.mVatName3.TabIndex = 7;
            // 
            // mVat3
            // 
            this.mVat3.Location = new System.Drawing.Point(220, 65);
            this.mVat3.Name = "mVat3";
            this.mVat3.Size = new System.Drawing.Size(60, 20);
            this.mVat3.TabIndex = 8;
            // 
            // lVat4
            // 
            this.lVat4.AutoSize = true;
            this.lVat4.Location = new System.Drawing.Point(12, 95);
            this.lVat4.Name = "lVat4";
            this.lVat4.Size = new System.Drawing.Size(40, 13);
            this.lVat4.TabIndex = 9;
            this.lVat4.Text = "Vat 4";
            // 
            // mVatName4
            // 
            this.mVatName4.Location = new System.Drawing.Point(60, 91);
            this.mVatName4.Name = "mVatName4";
            this.mVatName4.Size = new System.Drawing.Size(150, 20);
            this.mVatName4.TabIndex = 10;
            // 
            // mVat4
            // 
            this.mVat4.Location = new System.Drawing.Point(220, 91);
            this.mVat4.Name = "mVat4";
            this.mVat4.Size = new System.Drawing.Size(60, 20);
            this.mVat4.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Closing Day";
            // 
            // mCloseDay
            // 
            this.mCloseDay.Location = new System.Drawing.Point(400, 13);
            this.mCloseDay.Name = "mCloseDay";
            this.mCloseDay.Size = new System.Drawing.Size(100, 20);
            this.mCloseDay.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Year Start";
            // 
            // mYearStart
            // 
            this.mYearStart.Location = new System.Drawing.Point(400, 39);
            this.mYearStart.Name = "mYearStart";
            this.mYearStart.Size = new System.Drawing.Size(100, 20);
            this.mYearStart.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Account Month";
            // 
            // mAccMonth
            // 
            this.mAccMonth.Location = new System.Drawing.Point(400, 65);
            this.mAccMonth.Name = "mAccMonth";
            this.mAccMonth.Size = new System.Drawing.Size(100, 20);
            this.mAccMonth.TabIndex = 17;
            this.mAccMonth.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Account Year";
            // 
            // mAccYear
            // 
            this.mAccYear.Location = new System.Drawing.Point(400, 91);
            this.mAccYear.Name = "mAccYear";
            this.mAccYear.Size = new System.Drawing.Size(100, 20);
            this.mAccYear.TabIndex = 19;
            this.mAccYear.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Prefix 1";
            // 
            // mPrefix1
            // 
            this.mPrefix1.Location = new System.Drawing.Point(60, 126);
            this.mPrefix1.Name = "mPrefix1";
            this.mPrefix1.Size = new System.Drawing.Size(150, 20);
            this.mPrefix1.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Prefix 2";
            // 
            // mPrefix2
            // 
            this.mPrefix2.Location = new System.Drawing.Point(60, 152);
            this.mPrefix2.Name = "mPrefix2";
            this.mPrefix2.Size = new System.Drawing.Size(150, 20);
            this.mPrefix2.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 182);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Prefix 3";
            // 
            // mPrefix3
            // 
            this.mPrefix3.Location = new System.Drawing.Point(60, 178);
            this.mPrefix3.Name = "mPrefix3";
            this.mPrefix3.Size = new System.Drawing.Size(150, 20);
            this.mPrefix3.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Region Text";
            // 
            // mRgnText
            // 
            this.mRgnText.Location = new System.Drawing.Point(400, 126);
            this.mRgnText.Name = "mRgnText";
            this.mRgnText.Size = new System.Drawing.Size(100, 20);
            this.mRgnText.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(300, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Branch Text";
            // 
            // mBrnText
            // 
            this.mBrnText.Location = new System.Drawing.Point(400, 152);
            this.mBrnText.Name = "mBrnText";
            this.mBrnText.Size = new System.Drawing.Size(100, 20);
            this.mBrnText.TabIndex = 29;
            // 
            // mAutoDep
            // 
            this.mAutoDep.AutoSize = true;
            this.mAutoDep.Location = new System.Drawing.Point(12, 215);
            this.mAutoDep.Name = "mAutoDep";
            this.mAutoDep.Size = new System.Drawing.Size(180, 17);
            this.mAutoDep.TabIndex = 30;
            this.mAutoDep.Text = "Post Depreciation Automatically";
            this.mAutoDep.UseVisualStyleBackColor = true;
            // 
            // mAutoMonthEnd
            // 
            this.mAutoMonthEnd.AutoSize = true;
            this.mAutoMonthEnd.Location = new System.Drawing.Point(300, 215);
            this.mAutoMonthEnd.Name = "mAutoMonthEnd";
            this.mAutoMonthEnd.Size = new System.Drawing.Size(130, 17);
            this.mAutoMonthEnd.TabIndex = 31;
            this.mAutoMonthEnd.Text = "Automatic Month End";
            this.mAutoMonthEnd.UseVisualStyleBackColor = true;
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(330, 290);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 32;
            this.bSave.Text = "Save";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(425, 290);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 33;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // GL_Prefernces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(520, 330);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.mAutoMonthEnd);
            this.Controls.Add(this.mAutoDep);
            this.Controls.Add(this.mBrnText);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.mRgnText);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mPrefix3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mPrefix2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mPrefix1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mAccYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mAccMonth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mYearStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mCloseDay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mVat4);
            this.Controls.Add(this.mVatName4);
            this.Controls.Add(this.lVat4);
            this.Controls.Add(this.mVat3);
            this.Controls.Add(this.mVatName3);
            this.Controls.Add(this.lVat3);
            this.Controls.Add(this.mVat2);
            this.Controls.Add(this.mVatName2);
            this.Controls.Add(this.lVat2);
            this.Controls.Add(this.mVat1);
            this.Controls.Add(this.mVatName1);
            this.Controls.Add(this.lVat1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GL_Prefernces";
            this.Text = "GL Prefernces";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
