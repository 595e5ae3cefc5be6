namespace AccountsManagement.Stock.Reports
{
    partial class StockListRep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockListRep));
            this.label1 = new System.Windows.Forms.Label();
            this.mReport = new System.Windows.Forms.ComboBox();
            this.mSort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mDateBef = new System.Windows.Forms.ComboBox();
            this.mIncZero = new System.Windows.Forms.CheckBox();
            this.bList = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Report";
            // 
            // mReport
            // 
            this.mReport.FormattingEnabled = true;
            this.mReport.Items.AddRange(new object[] {
            "Full Listing",
            "Retail Price List",
            "Item Code Description",
            "Total Stock Cost Value"});
            this.mReport.Location = new System.Drawing.Point(102, 42);
            this.mReport.Name = "mReport";
            this.mReport.Size = new System.Drawing.Size(180, 21);
            this.mReport.TabIndex = 1;
            this.mReport.Text = "Full Listing";
            this.mReport.SelectedIndexChanged += new System.EventHandler(this.mReport_SelectedIndexChanged);
            // 
            // mSort
            // 
            this.mSort.FormattingEnabled = true;
            this.mSort.Location = new System.Drawing.Point(369, 42);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(180, 21);
            this.mSort.TabIndex = 3;
            this.mSort.Text = "Code";
            this.mSort.SelectedIndexChanged += new System.EventHandler(this.mSort_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Sort By";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Date Last Movement";
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(129, 78);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 5;
            this.mDate.CloseUp += new System.EventHandler(this.mDate_CloseUp);
            // 
            // mDateBef
            // 
            this.mDateBef.FormattingEnabled = true;
            this.mDateBef.Items.AddRange(new object[] {
            "Before",
            "After",
            "Equals"});
            this.mDateBef.Location = new System.Drawing.Point(345, 78);
            this.mDateBef.Name = "mDateBef";
            this.mDateBef.Size = new System.Drawing.Size(121, 21);
            this.mDateBef.TabIndex = 6;
            this.mDateBef.Text = "Before";
            this.mDateBef.SelectedIndexChanged += new System.EventHandler(this.mDateBef_SelectedIndexChanged);
            // 
            // mIncZero
            // 
            this.mIncZero.AutoSize = true;
            this.mIncZero.Location = new System.Drawing.Point(482, 81);
            this.mIncZero.Name = "mIncZero";
            this.mIncZero.Size = new System.Drawing.Size(99, 17);
            this.mIncZero.TabIndex = 7;
            this.mIncZero.Text = "Include 0 stock";
            this.mIncZero.UseVisualStyleBackColor = true;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(301, 113);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 8;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(209, 113);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 9;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(356, 6);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(59, 21);
            this.mBrn.TabIndex = 51;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(301, 10);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 54;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(228, 6);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(59, 21);
            this.mRgn.TabIndex = 50;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(173, 10);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 53;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(82, 115);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(59, 21);
            this.mCmp.TabIndex = 49;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mComp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "Company";
            this.label15.Visible = false;
            // 
            // StockListRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(589, 148);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mIncZero);
            this.Controls.Add(this.mDateBef);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mSort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mReport);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockListRep";
            this.Text = "Stock Reports";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mReport;
        private System.Windows.Forms.ComboBox mSort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.ComboBox mDateBef;
        private System.Windows.Forms.CheckBox mIncZero;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label15;
    }
}
