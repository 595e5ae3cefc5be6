namespace AccountsManagement.Club
{
    partial class MembershipCosts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembershipCosts));
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(218, 412);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 1;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(115, 412);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(12, 412);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(328, 397);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 75;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(261, 401);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 74;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(259, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 73;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(202, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 72;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(138, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 71;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(81, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 70;
            this.mRgnTxt.Text = "Region";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(16, 41);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(360, 350);
            this.mGrid1.TabIndex = 76;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // MembershipCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MembershipCosts";
            this.Text = "Membership Category Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
}
