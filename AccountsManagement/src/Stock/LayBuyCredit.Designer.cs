namespace AccountsManagement.Stock
{
    partial class LayBuyCredit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox mDocNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mDeposit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mOutStand;
        private System.Windows.Forms.Button bPrint;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayBuyCredit));
            this.bClient = new System.Windows.Forms.Button();
            this.mName = new System.Windows.Forms.TextBox();
            this.label0 = new System.Windows.Forms.Label();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mPrice = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mDeposit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mOutStand = new System.Windows.Forms.TextBox();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(12, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 0;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(95, 13);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(315, 20);
            this.mName.TabIndex = 1;
            this.mName.ReadOnly = true;
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(12, 48);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(90, 13);
            this.label0.TabIndex = 2;
            this.label0.Text = "Layby No";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(110, 44);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(300, 20);
            this.mDocNo.TabIndex = 3;
            this.mDocNo.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Code";
            // 
            // mCode
            // 
            this.mCode.Location = new System.Drawing.Point(110, 70);
            this.mCode.Name = "mCode";
            this.mCode.Size = new System.Drawing.Size(300, 20);
            this.mCode.TabIndex = 5;
            this.mCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Description";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(110, 96);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(300, 20);
            this.mDesc.TabIndex = 7;
            this.mDesc.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Price";
            // 
            // mPrice
            // 
            this.mPrice.Location = new System.Drawing.Point(110, 122);
            this.mPrice.Name = "mPrice";
            this.mPrice.Size = new System.Drawing.Size(300, 20);
            this.mPrice.TabIndex = 9;
            this.mPrice.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Paid";
            // 
            // mDeposit
            // 
            this.mDeposit.Location = new System.Drawing.Point(110, 148);
            this.mDeposit.Name = "mDeposit";
            this.mDeposit.Size = new System.Drawing.Size(300, 20);
            this.mDeposit.TabIndex = 11;
            this.mDeposit.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Outstanding";
            // 
            // mOutStand
            // 
            this.mOutStand.Location = new System.Drawing.Point(110, 174);
            this.mOutStand.Name = "mOutStand";
            this.mOutStand.Size = new System.Drawing.Size(300, 20);
            this.mOutStand.TabIndex = 13;
            this.mOutStand.ReadOnly = true;
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(240, 215);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(80, 23);
            this.bPrint.TabIndex = 14;
            this.bPrint.Text = "Credit";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(330, 215);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(80, 23);
            this.bClose.TabIndex = 15;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // LayBuyCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(425, 250);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mOutStand);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mDeposit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LayBuyCredit";
            this.Text = "Layby Credit Note";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
