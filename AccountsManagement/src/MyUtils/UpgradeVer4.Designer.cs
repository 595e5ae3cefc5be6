namespace AccountsManagement.MyUtils
{
    partial class UpgradeVer4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeVer4));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bClose = new System.Windows.Forms.Button();
            this.bUpgrade = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mCompany = new System.Windows.Forms.ComboBox();
            this.bSales = new System.Windows.Forms.Button();
            this.bPos1 = new System.Windows.Forms.Button();
            this.bPos2 = new System.Windows.Forms.Button();
            this.bSales2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mServer = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(13, 86);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(455, 20);
            this.textBox1.TabIndex = 0;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 125);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(456, 20);
            this.mProgress.TabIndex = 2;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(75, 165);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 5;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bUpgrade
            // 
            this.bUpgrade.Location = new System.Drawing.Point(160, 166);
            this.bUpgrade.Name = "bUpgrade";
            this.bUpgrade.Size = new System.Drawing.Size(75, 23);
            this.bUpgrade.TabIndex = 4;
            this.bUpgrade.Text = "Upgrade";
            this.bUpgrade.UseVisualStyleBackColor = true;
            this.bUpgrade.Click += new System.EventHandler(this.bUpgrade_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(125, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Company";
            // 
            // mCompany
            // 
            this.mCompany.FormattingEnabled = true;
            this.mCompany.Items.AddRange(new object[] {
            "Bullion",
            "Alton",
            "Brakenham",
            "Onestop",
            "Lakeside"});
            this.mCompany.Location = new System.Drawing.Point(194, 13);
            this.mCompany.Name = "mCompany";
            this.mCompany.Size = new System.Drawing.Size(162, 21);
            this.mCompany.TabIndex = 7;
            this.mCompany.SelectedIndexChanged += new System.EventHandler(this.mCompany_SelectedIndexChanged);
            // 
            // bSales
            // 
            this.bSales.Location = new System.Drawing.Point(245, 166);
            this.bSales.Name = "bSales";
            this.bSales.Size = new System.Drawing.Size(75, 23);
            this.bSales.TabIndex = 8;
            this.bSales.Text = "Sales 1";
            this.bSales.UseVisualStyleBackColor = true;
            this.bSales.Click += new System.EventHandler(this.bSales_Click);
            // 
            // bPos1
            // 
            this.bPos1.Location = new System.Drawing.Point(330, 166);
            this.bPos1.Name = "bPos1";
            this.bPos1.Size = new System.Drawing.Size(75, 23);
            this.bPos1.TabIndex = 9;
            this.bPos1.Text = "Pos 1";
            this.bPos1.UseVisualStyleBackColor = true;
            this.bPos1.Click += new System.EventHandler(this.bPos1_Click);
            // 
            // bPos2
            // 
            this.bPos2.Location = new System.Drawing.Point(248, 204);
            this.bPos2.Name = "bPos2";
            this.bPos2.Size = new System.Drawing.Size(75, 23);
            this.bPos2.TabIndex = 10;
            this.bPos2.Text = "Pos 2";
            this.bPos2.UseVisualStyleBackColor = true;
            this.bPos2.Click += new System.EventHandler(this.bPos2_Click);
            // 
            // bSales2
            // 
            this.bSales2.Location = new System.Drawing.Point(157, 204);
            this.bSales2.Name = "bSales2";
            this.bSales2.Size = new System.Drawing.Size(75, 23);
            this.bSales2.TabIndex = 11;
            this.bSales2.Text = "Sales 2";
            this.bSales2.UseVisualStyleBackColor = true;
            this.bSales2.Click += new System.EventHandler(this.bSales2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Server";
            // 
            // mServer
            // 
            this.mServer.Location = new System.Drawing.Point(194, 42);
            this.mServer.Name = "mServer";
            this.mServer.Size = new System.Drawing.Size(162, 20);
            this.mServer.TabIndex = 13;
            // 
            // UpgradeVer4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 241);
            this.Controls.Add(this.mServer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bSales2);
            this.Controls.Add(this.bPos2);
            this.Controls.Add(this.bPos1);
            this.Controls.Add(this.bSales);
            this.Controls.Add(this.mCompany);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpgrade);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.textBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeVer4";
            this.Text = "Upgrade Version 4";
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bUpgrade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mCompany;
        private System.Windows.Forms.Button bSales;
        private System.Windows.Forms.Button bPos1;
        private System.Windows.Forms.Button bPos2;
        private System.Windows.Forms.Button bSales2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mServer;
    }
}
