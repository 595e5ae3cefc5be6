namespace AccountsManagement.Creditors
{
    partial class GetValueForm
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
            this.mPrompt = new System.Windows.Forms.Label();
            this.mValue = new System.Windows.Forms.TextBox();
            this.mMethod = new System.Windows.Forms.ComboBox();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mPrompt
            // 
            this.mPrompt.AutoSize = true;
            this.mPrompt.Location = new System.Drawing.Point(12, 15);
            this.mPrompt.Name = "mPrompt";
            this.mPrompt.Size = new System.Drawing.Size(100, 13);
            // 
            // mValue
            // 
            this.mValue.Location = new System.Drawing.Point(12, 38);
            this.mValue.Name = "mValue";
            this.mValue.Size = new System.Drawing.Size(150, 20);
            this.mValue.TabIndex = 0;
            // 
            // mMethod
            // 
            this.mMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mMethod.Items.AddRange(new object[] { "Cash", "Card", "Cheque", "EFT" });
            this.mMethod.Location = new System.Drawing.Point(172, 38);
            this.mMethod.Name = "mMethod";
            this.mMethod.Size = new System.Drawing.Size(100, 21);
            this.mMethod.TabIndex = 1;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(197, 70);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 2;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // GetValueForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.mPrompt);
            this.Controls.Add(this.mValue);
            this.Controls.Add(this.mMethod);
            this.Controls.Add(this.bOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetValueForm";
            this.Text = "Enter a Value";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label mPrompt;
        protected System.Windows.Forms.TextBox mValue;
        private System.Windows.Forms.ComboBox mMethod;
        private System.Windows.Forms.Button bOK;
    }
}
