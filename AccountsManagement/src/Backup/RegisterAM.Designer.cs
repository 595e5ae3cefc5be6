namespace AccountsManagement.Backup
{
    partial class RegisterAM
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
            this.label1 = new System.Windows.Forms.Label();
            this.mSerNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mRegNo = new System.Windows.Forms.TextBox();
            this.bRegister = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial No";
            // 
            // mSerNo
            // 
            this.mSerNo.Location = new System.Drawing.Point(110, 20);
            this.mSerNo.Name = "mSerNo";
            this.mSerNo.ReadOnly = true;
            this.mSerNo.Size = new System.Drawing.Size(200, 20);
            this.mSerNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Registration";
            // 
            // mRegNo
            // 
            this.mRegNo.Location = new System.Drawing.Point(110, 54);
            this.mRegNo.Name = "mRegNo";
            this.mRegNo.Size = new System.Drawing.Size(200, 20);
            this.mRegNo.TabIndex = 3;
            // 
            // bRegister
            // 
            this.bRegister.Location = new System.Drawing.Point(235, 92);
            this.bRegister.Name = "bRegister";
            this.bRegister.Size = new System.Drawing.Size(75, 23);
            this.bRegister.TabIndex = 4;
            this.bRegister.Text = "Register";
            this.bRegister.UseVisualStyleBackColor = true;
            this.bRegister.Click += new System.EventHandler(this.bRegister_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(154, 92);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 5;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // RegisterAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 132);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bRegister);
            this.Controls.Add(this.mRegNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mSerNo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterAM";
            this.Text = "Register Program";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mSerNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mRegNo;
        private System.Windows.Forms.Button bRegister;
        private System.Windows.Forms.Button bClose;
    }
}
