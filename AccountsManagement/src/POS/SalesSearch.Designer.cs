namespace AccountsManagement.POS
{
    partial class SalesSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesSearch));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mStockDesc = new System.Windows.Forms.TextBox();
            this.mStockCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mView1 = new AxTreeViewLib.AxctTree();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mSalesPer);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.mBrn);
            this.groupBox1.Controls.Add(this.mBrnTxt);
            this.groupBox1.Controls.Add(this.mRgn);
            this.groupBox1.Controls.Add(this.mRgnTxt);
            this.groupBox1.Controls.Add(this.mCmp);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.mStockDesc);
            this.groupBox1.Controls.Add(this.mStockCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 100);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Criteria ";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(435, 70);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(123, 23);
            this.mSalesPer.TabIndex = 56;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSales_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSales_FirstDraw);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(349, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 55;
            this.label3.Text = "Sales Person";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(742, 28);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(59, 21);
            this.mBrn.TabIndex = 51;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(688, 32);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 54;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(616, 28);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(59, 21);
            this.mRgn.TabIndex = 50;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(562, 32);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 53;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(657, 67);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(59, 21);
            this.mCmp.TabIndex = 49;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(593, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "Company";
            this.label15.Visible = false;
            // 
            // mStockDesc
            // 
            this.mStockDesc.Location = new System.Drawing.Point(398, 28);
            this.mStockDesc.Name = "mStockDesc";
            this.mStockDesc.Size = new System.Drawing.Size(149, 20);
            this.mStockDesc.TabIndex = 4;
            // 
            // mStockCode
            // 
            this.mStockCode.Location = new System.Drawing.Point(181, 28);
            this.mStockCode.Name = "mStockCode";
            this.mStockCode.Size = new System.Drawing.Size(100, 20);
            this.mStockCode.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Stock Description";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(105, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Stock Code";
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(531, 553);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 62;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(325, 554);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 65;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(95, 553);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 64;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Visible = false;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(428, 553);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 63;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mView1
            // 
            this.mView1.Location = new System.Drawing.Point(12, 118);
            this.mView1.Name = "mView1";
            this.mView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mView1.OcxState")));
            this.mView1.Size = new System.Drawing.Size(907, 378);
            this.mView1.TabIndex = 171;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 512);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(905, 21);
            this.mProgress.TabIndex = 172;
            // 
            // SalesSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(931, 589);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mView1);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesSearch";
            this.Text = "Sales Search";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox mStockDesc;
        private System.Windows.Forms.TextBox mStockCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bPrint;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private System.Windows.Forms.Label label3;
        private AxTreeViewLib.AxctTree mView1;
        private AxMeterLib.AxctMeter mProgress;
    }
}
