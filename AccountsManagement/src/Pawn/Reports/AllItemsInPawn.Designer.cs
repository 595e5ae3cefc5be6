namespace AccountsManagement.Pawn.Reports {
    partial class AllItemsInPawn {
        private System.ComponentModel.IContainer components = null;
        private AxMeterLib.AxctMeter mProgress;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mDateTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker mDateFrom;
        private System.Windows.Forms.Button mMarkExp;
        private System.Windows.Forms.CheckBox mSelAll;
        private System.Windows.Forms.CheckBox mListAll;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllItemsInPawn));
            this.mProgress = new AxMeterLib.AxctMeter();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            this.mMarkExp = new System.Windows.Forms.Button();
            this.mSelAll = new System.Windows.Forms.CheckBox();
            this.mListAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 476);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(866, 21);
            this.mProgress.TabIndex = 128;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 49);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 410);
            this.mGrid1.TabIndex = 127;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(566, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 126;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(509, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 125;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(687, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 124;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(630, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 123;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(59, 509);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 122;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 513);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 121;
            this.label10.Text = "Cmp";
            this.label10.Visible = false;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(265, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 120;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(360, 503);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 119;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(455, 503);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 118;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(550, 503);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 117;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 116;
            this.label2.Text = "To";
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(383, 13);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(110, 20);
            this.mDateTo.TabIndex = 115;
            this.mDateTo.ValueChanged += new System.EventHandler(this.mDateTo_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(156, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "List From";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(221, 13);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(110, 20);
            this.mDateFrom.TabIndex = 113;
            this.mDateFrom.ValueChanged += new System.EventHandler(this.mDateFrom_ValueChanged);
            // 
            // mMarkExp
            // 
            this.mMarkExp.Location = new System.Drawing.Point(777, 503);
            this.mMarkExp.Name = "mMarkExp";
            this.mMarkExp.Size = new System.Drawing.Size(101, 23);
            this.mMarkExp.TabIndex = 129;
            this.mMarkExp.Text = "Mark as Smelted";
            this.mMarkExp.UseVisualStyleBackColor = true;
            this.mMarkExp.Click += new System.EventHandler(this.mMarkExp_Click);
            // 
            // mSelAll
            // 
            this.mSelAll.AutoSize = true;
            this.mSelAll.Location = new System.Drawing.Point(684, 506);
            this.mSelAll.Name = "mSelAll";
            this.mSelAll.Size = new System.Drawing.Size(70, 17);
            this.mSelAll.TabIndex = 130;
            this.mSelAll.Text = "Select All";
            this.mSelAll.UseVisualStyleBackColor = true;
            this.mSelAll.CheckedChanged += new System.EventHandler(this.mSelAll_CheckedChanged);
            // 
            // mListAll
            // 
            this.mListAll.AutoSize = true;
            this.mListAll.Location = new System.Drawing.Point(12, 16);
            this.mListAll.Name = "mListAll";
            this.mListAll.Size = new System.Drawing.Size(83, 17);
            this.mListAll.TabIndex = 131;
            this.mListAll.Text = "List all Items";
            this.mListAll.UseVisualStyleBackColor = true;
            this.mListAll.CheckedChanged += new System.EventHandler(this.mListAll_CheckedChanged);
            // 
            // AllItemsInPawn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.mListAll);
            this.Controls.Add(this.mSelAll);
            this.Controls.Add(this.mMarkExp);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mDateFrom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllItemsInPawn";
            this.Text = "All Items In Pawn";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllItemsInPawn_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
