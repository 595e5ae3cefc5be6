namespace AccountsManagement.Stock
{
    partial class StockSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockSearch));
            this.bList = new System.Windows.Forms.Button();
            this.mStockSerialNo = new System.Windows.Forms.TextBox();
            this.mStockDesc = new System.Windows.Forms.TextBox();
            this.mStockCode = new System.Windows.Forms.TextBox();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.mSerTxt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mDesc5 = new System.Windows.Forms.TextBox();
            this.mDesc5Txt = new System.Windows.Forms.Label();
            this.mDesc4 = new System.Windows.Forms.TextBox();
            this.mDesc4Txt = new System.Windows.Forms.Label();
            this.mDesc3 = new System.Windows.Forms.TextBox();
            this.mDesc3Txt = new System.Windows.Forms.Label();
            this.mUseDept = new System.Windows.Forms.CheckBox();
            this.mUseBin = new System.Windows.Forms.CheckBox();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBin = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mDesc2 = new System.Windows.Forms.TextBox();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mDesc2Txt = new System.Windows.Forms.Label();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mDept = new System.Windows.Forms.ComboBox();
            this.mComp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(588, 529);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 57;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mStockSerialNo
            // 
            this.mStockSerialNo.Location = new System.Drawing.Point(650, 16);
            this.mStockSerialNo.Name = "mStockSerialNo";
            this.mStockSerialNo.Size = new System.Drawing.Size(120, 20);
            this.mStockSerialNo.TabIndex = 5;
            // 
            // mStockDesc
            // 
            this.mStockDesc.Location = new System.Drawing.Point(396, 17);
            this.mStockDesc.Name = "mStockDesc";
            this.mStockDesc.Size = new System.Drawing.Size(149, 20);
            this.mStockDesc.TabIndex = 4;
            // 
            // mStockCode
            // 
            this.mStockCode.Location = new System.Drawing.Point(179, 17);
            this.mStockCode.Name = "mStockCode";
            this.mStockCode.Size = new System.Drawing.Size(100, 20);
            this.mStockCode.TabIndex = 3;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(267, 529);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 60;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(374, 529);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 59;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // mSerTxt
            // 
            this.mSerTxt.Location = new System.Drawing.Point(558, 20);
            this.mSerTxt.Name = "mSerTxt";
            this.mSerTxt.Size = new System.Drawing.Size(84, 13);
            this.mSerTxt.TabIndex = 2;
            this.mSerTxt.Text = "Stock Serial No";
            this.mSerTxt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(292, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Stock Description";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stock Code";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(481, 529);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 58;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mDesc5);
            this.groupBox1.Controls.Add(this.mDesc5Txt);
            this.groupBox1.Controls.Add(this.mDesc4);
            this.groupBox1.Controls.Add(this.mDesc4Txt);
            this.groupBox1.Controls.Add(this.mDesc3);
            this.groupBox1.Controls.Add(this.mDesc3Txt);
            this.groupBox1.Controls.Add(this.mUseDept);
            this.groupBox1.Controls.Add(this.mUseBin);
            this.groupBox1.Controls.Add(this.mBrn);
            this.groupBox1.Controls.Add(this.mBin);
            this.groupBox1.Controls.Add(this.mBrnTxt);
            this.groupBox1.Controls.Add(this.mDesc2);
            this.groupBox1.Controls.Add(this.mRgn);
            this.groupBox1.Controls.Add(this.mDesc2Txt);
            this.groupBox1.Controls.Add(this.mRgnTxt);
            this.groupBox1.Controls.Add(this.mDept);
            this.groupBox1.Controls.Add(this.mStockSerialNo);
            this.groupBox1.Controls.Add(this.mStockDesc);
            this.groupBox1.Controls.Add(this.mStockCode);
            this.groupBox1.Controls.Add(this.mSerTxt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 141);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Criteria ";
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(773, 49);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.Size = new System.Drawing.Size(120, 20);
            this.mDesc5.TabIndex = 62;
            // 
            // mDesc5Txt
            // 
            this.mDesc5Txt.Location = new System.Drawing.Point(680, 53);
            this.mDesc5Txt.Name = "mDesc5Txt";
            this.mDesc5Txt.Size = new System.Drawing.Size(84, 13);
            this.mDesc5Txt.TabIndex = 61;
            this.mDesc5Txt.Text = "Desc 5";
            this.mDesc5Txt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(551, 50);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.Size = new System.Drawing.Size(120, 20);
            this.mDesc4.TabIndex = 60;
            // 
            // mDesc4Txt
            // 
            this.mDesc4Txt.Location = new System.Drawing.Point(458, 54);
            this.mDesc4Txt.Name = "mDesc4Txt";
            this.mDesc4Txt.Size = new System.Drawing.Size(84, 13);
            this.mDesc4Txt.TabIndex = 59;
            this.mDesc4Txt.Text = "Desc 4";
            this.mDesc4Txt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(329, 50);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.Size = new System.Drawing.Size(120, 20);
            this.mDesc3.TabIndex = 58;
            // 
            // mDesc3Txt
            // 
            this.mDesc3Txt.Location = new System.Drawing.Point(236, 54);
            this.mDesc3Txt.Name = "mDesc3Txt";
            this.mDesc3Txt.Size = new System.Drawing.Size(84, 13);
            this.mDesc3Txt.TabIndex = 57;
            this.mDesc3Txt.Text = "Desc 3";
            this.mDesc3Txt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mUseDept
            // 
            this.mUseDept.AutoSize = true;
            this.mUseDept.Location = new System.Drawing.Point(122, 83);
            this.mUseDept.Name = "mUseDept";
            this.mUseDept.Size = new System.Drawing.Size(103, 17);
            this.mUseDept.TabIndex = 56;
            this.mUseDept.Text = "Use Department";
            this.mUseDept.UseVisualStyleBackColor = true;
            // 
            // mUseBin
            // 
            this.mUseBin.AutoSize = true;
            this.mUseBin.Location = new System.Drawing.Point(342, 83);
            this.mUseBin.Name = "mUseBin";
            this.mUseBin.Size = new System.Drawing.Size(63, 17);
            this.mUseBin.TabIndex = 55;
            this.mUseBin.Text = "Use Bin";
            this.mUseBin.UseVisualStyleBackColor = true;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(590, 81);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(59, 21);
            this.mBrn.TabIndex = 51;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBin
            // 
            this.mBin.FormattingEnabled = true;
            this.mBin.Location = new System.Drawing.Point(432, 81);
            this.mBin.Name = "mBin";
            this.mBin.Size = new System.Drawing.Size(87, 21);
            this.mBin.TabIndex = 13;
            this.mBin.SelectedIndexChanged += new System.EventHandler(this.mBin_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(533, 85);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 54;
            this.mBrnTxt.Text = "Branch";
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(107, 50);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.Size = new System.Drawing.Size(120, 20);
            this.mDesc2.TabIndex = 12;
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(731, 81);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(59, 21);
            this.mRgn.TabIndex = 50;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mDesc2Txt
            // 
            this.mDesc2Txt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mDesc2Txt.Location = new System.Drawing.Point(14, 54);
            this.mDesc2Txt.Name = "mDesc2Txt";
            this.mDesc2Txt.Size = new System.Drawing.Size(84, 13);
            this.mDesc2Txt.TabIndex = 11;
            this.mDesc2Txt.Text = "Desc 2";
            this.mDesc2Txt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(665, 85);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 53;
            this.mRgnTxt.Text = "Region";
            // 
            // mDept
            // 
            this.mDept.FormattingEnabled = true;
            this.mDept.Location = new System.Drawing.Point(235, 81);
            this.mDept.Name = "mDept";
            this.mDept.Size = new System.Drawing.Size(99, 21);
            this.mDept.TabIndex = 10;
            this.mDept.SelectedIndexChanged += new System.EventHandler(this.mDept_SelectedIndexChanged);
            // 
            // mComp
            // 
            this.mComp.FormattingEnabled = true;
            this.mComp.Location = new System.Drawing.Point(795, 535);
            this.mComp.Name = "mComp";
            this.mComp.Size = new System.Drawing.Size(59, 21);
            this.mComp.TabIndex = 49;
            this.mComp.Visible = false;
            this.mComp.SelectedIndexChanged += new System.EventHandler(this.mComp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(731, 538);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "Company";
            this.label15.Visible = false;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 120);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(905, 352);
            this.mGrid1.TabIndex = 61;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 491);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(905, 20);
            this.mProgress.TabIndex = 62;
            // 
            // StockSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(930, 566);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mComp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockSearch";
            this.Text = "Stock Search";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.TextBox mStockSerialNo;
        private System.Windows.Forms.TextBox mStockDesc;
        private System.Windows.Forms.TextBox mStockCode;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Label mSerTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox mBin;
        private System.Windows.Forms.TextBox mDesc2;
        private System.Windows.Forms.Label mDesc2Txt;
        private System.Windows.Forms.ComboBox mDept;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mComp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox mUseDept;
        private System.Windows.Forms.CheckBox mUseBin;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.TextBox mDesc4;
        private System.Windows.Forms.Label mDesc4Txt;
        private System.Windows.Forms.TextBox mDesc3;
        private System.Windows.Forms.Label mDesc3Txt;
        private System.Windows.Forms.TextBox mDesc5;
        private System.Windows.Forms.Label mDesc5Txt;
    }
}
