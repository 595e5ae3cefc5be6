namespace AccountsManagement.GeneralLedger
{
    partial class TakeOnBal
    {
        private System.ComponentModel.IContainer components = null;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mAmount;
        private System.Windows.Forms.ComboBox mDebCrd;
        private System.Windows.Forms.Button bPost;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakeOnBal));
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.mAmount = new System.Windows.Forms.TextBox();
            this.mDebCrd = new System.Windows.Forms.ComboBox();
            this.bPost = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 440);
            this.mGrid1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 470);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Amount";
            // 
            // mAmount
            // 
            this.mAmount.Location = new System.Drawing.Point(60, 466);
            this.mAmount.Name = "mAmount";
            this.mAmount.Size = new System.Drawing.Size(110, 20);
            this.mAmount.TabIndex = 2;
            // 
            // mDebCrd
            // 
            this.mDebCrd.FormattingEnabled = true;
            this.mDebCrd.Location = new System.Drawing.Point(180, 466);
            this.mDebCrd.Name = "mDebCrd";
            this.mDebCrd.Size = new System.Drawing.Size(90, 21);
            this.mDebCrd.TabIndex = 3;
            // 
            // bPost
            // 
            this.bPost.Location = new System.Drawing.Point(708, 503);
            this.bPost.Name = "bPost";
            this.bPost.Size = new System.Drawing.Size(80, 23);
            this.bPost.TabIndex = 4;
            this.bPost.Text = "Post";
            this.bPost.UseVisualStyleBackColor = true;
            this.bPost.Click += new System.EventHandler(this.bPost_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(798, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(80, 23);
            this.bClose.TabIndex = 5;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // TakeOnBal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPost);
            this.Controls.Add(this.mDebCrd);
            this.Controls.Add(this.mAmount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mGrid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TakeOnBal";
            this.Text = "Take on Balances";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
