namespace AccountsManagement.GeneralLedger
{
    partial class YearEndRollover
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label mYearTxt;
        private System.Windows.Forms.Label mNextTxt;
        private System.Windows.Forms.Button bRollover;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YearEndRollover));
            this.mYearTxt = new System.Windows.Forms.Label();
            this.mNextTxt = new System.Windows.Forms.Label();
            this.bRollover = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mYearTxt
            // 
            this.mYearTxt.AutoSize = true;
            this.mYearTxt.Location = new System.Drawing.Point(20, 20);
            this.mYearTxt.Name = "mYearTxt";
            this.mYearTxt.Size = new System.Drawing.Size(380, 13);
            this.mYearTxt.TabIndex = 0;
            this.mYearTxt.Text = "";
            // 
            // mNextTxt
            // 
            this.mNextTxt.AutoSize = true;
            this.mNextTxt.Location = new System.Drawing.Point(20, 45);
            this.mNextTxt.Name = "mNextTxt";
            this.mNextTxt.Size = new System.Drawing.Size(380, 13);
            this.mNextTxt.TabIndex = 1;
            this.mNextTxt.Text = "";
            // 
            // bRollover
            // 
            this.bRollover.Location = new System.Drawing.Point(230, 100);
            this.bRollover.Name = "bRollover";
            this.bRollover.Size = new System.Drawing.Size(80, 23);
            this.bRollover.TabIndex = 2;
            this.bRollover.Text = "Rollover";
            this.bRollover.UseVisualStyleBackColor = true;
            this.bRollover.Click += new System.EventHandler(this.bRollover_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(320, 100);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(80, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // YearEndRollover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bRollover);
            this.Controls.Add(this.mNextTxt);
            this.Controls.Add(this.mYearTxt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YearEndRollover";
            this.Text = "Year End Rollover";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
