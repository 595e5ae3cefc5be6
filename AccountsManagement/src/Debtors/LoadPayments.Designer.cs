namespace AccountsManagement.Debtors
{
    partial class LoadPayments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadPayments));
            this.bClient = new System.Windows.Forms.Button();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bLoadDep = new System.Windows.Forms.Button();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(13, 13);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(58, 23);
            this.bClient.TabIndex = 1;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(77, 13);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(269, 23);
            this.mCList.TabIndex = 2;
            this.mCList.SelectEvent += new System.EventHandler(this.mClient_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mClient_FirstDraw);
            // 
            // bLoadDep
            // 
            this.bLoadDep.Location = new System.Drawing.Point(548, 382);
            this.bLoadDep.Name = "bLoadDep";
            this.bLoadDep.Size = new System.Drawing.Size(91, 23);
            this.bLoadDep.TabIndex = 3;
            this.bLoadDep.Text = "Load Deposits";
            this.bLoadDep.UseVisualStyleBackColor = true;
            this.bLoadDep.Click += new System.EventHandler(this.bLoadDep_Click);
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(81, 382);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 29;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 386);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "GL Posting";
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(370, 382);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 31;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(459, 382);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 32;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(411, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 44;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(357, 18);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 43;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(533, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 42;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(480, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 41;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(284, 386);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 46;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(227, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Company";
            this.label1.Visible = false;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(15, 49);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(641, 327);
            this.mGrid1.TabIndex = 47;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // LoadPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(668, 426);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.bLoadDep);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadPayments";
            this.Text = "Load Payments";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bClient;
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bLoadDep;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label1;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
}
