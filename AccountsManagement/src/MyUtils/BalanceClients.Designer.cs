namespace AccountsManagement.MyUtils
{
    partial class BalanceClients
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceClients));
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bBalance = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(22, 12);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(336, 20);
            this.mProgress.TabIndex = 1;
            // 
            // bBalance
            // 
            this.bBalance.Location = new System.Drawing.Point(193, 46);
            this.bBalance.Name = "bBalance";
            this.bBalance.Size = new System.Drawing.Size(75, 23);
            this.bBalance.TabIndex = 2;
            this.bBalance.Text = "Balance";
            this.bBalance.UseVisualStyleBackColor = true;
            this.bBalance.Click += new System.EventHandler(this.bBalance_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(112, 45);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // BalanceClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(381, 84);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bBalance);
            this.Controls.Add(this.mProgress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BalanceClients";
            this.Text = "BalanceClients";
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);

        }

        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.Button bBalance;
        private System.Windows.Forms.Button bClose;
    }
}
