namespace AccountsManagement.Debtors
{
    partial class mDelAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.mAdd3 = new System.Windows.Forms.TextBox();
            this.mPCode = new System.Windows.Forms.TextBox();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.Text = "Delivery Address";
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new System.Drawing.Point(110, 12);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new System.Drawing.Size(250, 20);
            this.mAdd1.TabIndex = 0;
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new System.Drawing.Point(110, 38);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new System.Drawing.Size(250, 20);
            this.mAdd2.TabIndex = 1;
            // 
            // mAdd3
            // 
            this.mAdd3.Location = new System.Drawing.Point(110, 64);
            this.mAdd3.Name = "mAdd3";
            this.mAdd3.Size = new System.Drawing.Size(250, 20);
            this.mAdd3.TabIndex = 2;
            // 
            // mPCode
            // 
            this.mPCode.Location = new System.Drawing.Point(110, 90);
            this.mPCode.Name = "mPCode";
            this.mPCode.Size = new System.Drawing.Size(80, 20);
            this.mPCode.TabIndex = 3;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(285, 120);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 4;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mDelAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 155);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mAdd1);
            this.Controls.Add(this.mAdd2);
            this.Controls.Add(this.mAdd3);
            this.Controls.Add(this.mPCode);
            this.Controls.Add(this.bOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mDelAdd";
            this.Text = "Delivery Address";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mAdd1;
        private System.Windows.Forms.TextBox mAdd2;
        private System.Windows.Forms.TextBox mAdd3;
        private System.Windows.Forms.TextBox mPCode;
        private System.Windows.Forms.Button bOK;
    }
}
