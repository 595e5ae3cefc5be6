namespace AccountsManagement.Stock
{
    partial class mLayBuyAdmin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mLayBuyAdmin));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bClient = new System.Windows.Forms.Button();
            this.bAddItem = new System.Windows.Forms.Button();
            this.bAddPay = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bAddCredit = new System.Windows.Forms.Button();
            this.bClosee = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mItems = new AxCTGRIDLib.AxctGrid();
            this.PrintGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bPrnStat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(635, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 45;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(586, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 44;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(758, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 43;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(706, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 42;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(920, 12);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 41;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(861, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(199, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(49, 23);
            this.bClient.TabIndex = 39;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // bAddItem
            // 
            this.bAddItem.Location = new System.Drawing.Point(12, 383);
            this.bAddItem.Name = "bAddItem";
            this.bAddItem.Size = new System.Drawing.Size(75, 23);
            this.bAddItem.TabIndex = 48;
            this.bAddItem.Text = "Add Item";
            this.bAddItem.UseVisualStyleBackColor = true;
            this.bAddItem.Click += new System.EventHandler(this.bAddItem_Click);
            // 
            // bAddPay
            // 
            this.bAddPay.Location = new System.Drawing.Point(884, 383);
            this.bAddPay.Name = "bAddPay";
            this.bAddPay.Size = new System.Drawing.Size(90, 23);
            this.bAddPay.TabIndex = 49;
            this.bAddPay.Text = "Add Payment";
            this.bAddPay.UseVisualStyleBackColor = true;
            this.bAddPay.Click += new System.EventHandler(this.bAddPay_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(675, 383);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 50;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(463, 383);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 51;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bAddCredit
            // 
            this.bAddCredit.Location = new System.Drawing.Point(788, 383);
            this.bAddCredit.Name = "bAddCredit";
            this.bAddCredit.Size = new System.Drawing.Size(90, 23);
            this.bAddCredit.TabIndex = 52;
            this.bAddCredit.Text = "Add Credit";
            this.bAddCredit.UseVisualStyleBackColor = true;
            this.bAddCredit.Click += new System.EventHandler(this.bAddCredit_Click);
            // 
            // bClosee
            // 
            this.bClosee.Location = new System.Drawing.Point(371, 383);
            this.bClosee.Name = "bClosee";
            this.bClosee.Size = new System.Drawing.Size(75, 23);
            this.bClosee.TabIndex = 53;
            this.bClosee.Text = "Close";
            this.bClosee.UseVisualStyleBackColor = true;
            this.bClosee.Click += new System.EventHandler(this.bClosee_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(133, 388);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 56;
            this.label13.Text = "GL Posting";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(521, 46);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(450, 318);
            this.mGrid1.TabIndex = 59;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mItems
            // 
            this.mItems.Location = new System.Drawing.Point(13, 46);
            this.mItems.Name = "mItems";
            this.mItems.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mItems.OcxState")));
            this.mItems.Size = new System.Drawing.Size(502, 318);
            this.mItems.TabIndex = 58;
            this.mItems.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mItems_CellClick);
            this.mItems.FirstDraw += new System.EventHandler(this.mItems_FirstDraw_1);
            // 
            // PrintGrid1
            // 
            this.PrintGrid1.Location = new System.Drawing.Point(149, 211);
            this.PrintGrid1.Name = "PrintGrid1";
            this.PrintGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PrintGrid1.OcxState")));
            this.PrintGrid1.Size = new System.Drawing.Size(783, 106);
            this.PrintGrid1.TabIndex = 57;
            this.PrintGrid1.FirstDraw += new System.EventHandler(this.PrintGrid1_FirstDraw);
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(202, 383);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 55;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(256, 12);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(309, 23);
            this.mCList.TabIndex = 38;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bPrnStat
            // 
            this.bPrnStat.Location = new System.Drawing.Point(555, 383);
            this.bPrnStat.Name = "bPrnStat";
            this.bPrnStat.Size = new System.Drawing.Size(103, 23);
            this.bPrnStat.TabIndex = 60;
            this.bPrnStat.Text = "Print Statement";
            this.bPrnStat.UseVisualStyleBackColor = true;
            this.bPrnStat.Click += new System.EventHandler(this.bPrnStat_Click);
            // 
            // mLayBuyAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(983, 418);
            this.Controls.Add(this.bPrnStat);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mItems);
            this.Controls.Add(this.PrintGrid1);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.bClosee);
            this.Controls.Add(this.bAddCredit);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bAddPay);
            this.Controls.Add(this.bAddItem);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mLayBuyAdmin";
            this.Text = "Layby Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.Button bAddItem;
        private System.Windows.Forms.Button bAddPay;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bAddCredit;
        private System.Windows.Forms.Button bClosee;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label13;
        private AxCTGRIDLib.AxctGrid PrintGrid1;
        private AxCTGRIDLib.AxctGrid mItems;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bPrnStat;
    }
}
