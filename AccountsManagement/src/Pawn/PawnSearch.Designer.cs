namespace AccountsManagement.Pawn
{
    partial class PawnSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnSearch));
            this.mItemNo = new System.Windows.Forms.TextBox();
            this.mIDNo = new System.Windows.Forms.TextBox();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mPeriod = new System.Windows.Forms.CheckBox();
            this.mDateF = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.mDateT = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.mName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mSerNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mPawnAmt = new System.Windows.Forms.TextBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mUseCur = new System.Windows.Forms.CheckBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mItemNo
            // 
            this.mItemNo.Location = new System.Drawing.Point(84, 68);
            this.mItemNo.Name = "mItemNo";
            this.mItemNo.Size = new System.Drawing.Size(121, 20);
            this.mItemNo.TabIndex = 68;
            // 
            // mIDNo
            // 
            this.mIDNo.Location = new System.Drawing.Point(289, 41);
            this.mIDNo.Name = "mIDNo";
            this.mIDNo.Size = new System.Drawing.Size(122, 20);
            this.mIDNo.TabIndex = 67;
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(507, 41);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Item Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(217, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 64;
            this.label2.Text = "ID Number";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(433, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Account No.";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(752, 18);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 62;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(689, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 61;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(590, 11);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 60;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(537, 15);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 59;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(473, 11);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 58;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(417, 15);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 57;
            this.mRgnTxt.Text = "Region";
            // 
            // mPeriod
            // 
            this.mPeriod.AutoSize = true;
            this.mPeriod.Location = new System.Drawing.Point(13, 13);
            this.mPeriod.Name = "mPeriod";
            this.mPeriod.Size = new System.Drawing.Size(104, 17);
            this.mPeriod.TabIndex = 69;
            this.mPeriod.Text = "Use Period From";
            this.mPeriod.UseVisualStyleBackColor = true;
            // 
            // mDateF
            // 
            this.mDateF.CustomFormat = "dd/MM/yyyy";
            this.mDateF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateF.Location = new System.Drawing.Point(123, 11);
            this.mDateF.Name = "mDateF";
            this.mDateF.Size = new System.Drawing.Size(102, 20);
            this.mDateF.TabIndex = 70;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(248, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 71;
            this.label4.Text = "To";
            // 
            // mDateT
            // 
            this.mDateT.CustomFormat = "dd/MM/yyyy";
            this.mDateT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateT.Location = new System.Drawing.Point(287, 11);
            this.mDateT.Name = "mDateT";
            this.mDateT.Size = new System.Drawing.Size(102, 20);
            this.mDateT.TabIndex = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "Name";
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(85, 41);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(120, 20);
            this.mName.TabIndex = 74;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(217, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 75;
            this.label6.Text = "Description";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(289, 68);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(122, 20);
            this.mDesc.TabIndex = 76;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(433, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 77;
            this.label7.Text = "Serial No.";
            // 
            // mSerNo
            // 
            this.mSerNo.Location = new System.Drawing.Point(507, 68);
            this.mSerNo.Name = "mSerNo";
            this.mSerNo.Size = new System.Drawing.Size(100, 20);
            this.mSerNo.TabIndex = 78;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(633, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 79;
            this.label8.Text = "Pawn Amount";
            // 
            // mPawnAmt
            // 
            this.mPawnAmt.Location = new System.Drawing.Point(717, 68);
            this.mPawnAmt.Name = "mPawnAmt";
            this.mPawnAmt.Size = new System.Drawing.Size(66, 20);
            this.mPawnAmt.TabIndex = 80;
            // 
            // bSearch
            // 
            this.bSearch.Location = new System.Drawing.Point(548, 496);
            this.bSearch.Name = "bSearch";
            this.bSearch.Size = new System.Drawing.Size(75, 23);
            this.bSearch.TabIndex = 83;
            this.bSearch.Text = "Search";
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(454, 496);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 84;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(360, 496);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 85;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(266, 496);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 86;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mUseCur
            // 
            this.mUseCur.AutoSize = true;
            this.mUseCur.Location = new System.Drawing.Point(699, 500);
            this.mUseCur.Name = "mUseCur";
            this.mUseCur.Size = new System.Drawing.Size(173, 17);
            this.mUseCur.TabIndex = 87;
            this.mUseCur.Text = "Search Current Pawn Dockets ";
            this.mUseCur.UseVisualStyleBackColor = true;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 94);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(865, 354);
            this.mGrid1.TabIndex = 88;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 461);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(864, 19);
            this.mProgress.TabIndex = 89;
            // 
            // PawnSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(889, 527);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mUseCur);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.mPawnAmt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mSerNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mDateT);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mDateF);
            this.Controls.Add(this.mPeriod);
            this.Controls.Add(this.mItemNo);
            this.Controls.Add(this.mIDNo);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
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
            this.Name = "PawnSearch";
            this.Text = "Pawn Search";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox mItemNo;
        private System.Windows.Forms.TextBox mIDNo;
        private System.Windows.Forms.TextBox mAccNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.CheckBox mPeriod;
        private System.Windows.Forms.DateTimePicker mDateF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker mDateT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox mSerNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox mPawnAmt;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bPrint;
        public System.Windows.Forms.Button bClose;
        private System.Windows.Forms.CheckBox mUseCur;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
    }
}
