namespace AccountsManagement.Administration
{
    partial class MailServerPrefs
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
            this.lServer = new System.Windows.Forms.Label();
            this.mServer = new System.Windows.Forms.TextBox();
            this.lPort = new System.Windows.Forms.Label();
            this.mPort = new System.Windows.Forms.TextBox();
            this.lUser = new System.Windows.Forms.Label();
            this.mUser = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.mPassword = new System.Windows.Forms.TextBox();
            this.lEncription = new System.Windows.Forms.Label();
            this.mEncription = new System.Windows.Forms.ComboBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lServer
            // 
            this.lServer.AutoSize = true;
            this.lServer.Location = new System.Drawing.Point(12, 15);
            this.lServer.Name = "lServer";
            this.lServer.Size = new System.Drawing.Size(110, 13);
            this.lServer.TabIndex = 0;
            this.lServer.Text = "Mail Server";
            // 
            // mServer
            // 
            this.mServer.Location = new System.Drawing.Point(122, 12);
            this.mServer.Name = "mServer";
            this.mServer.Size = new System.Drawing.Size(220, 20);
            this.mServer.TabIndex = 1;
            // 
            // lPort
            // 
            this.lPort.AutoSize = true;
            this.lPort.Location = new System.Drawing.Point(12, 42);
            this.lPort.Name = "lPort";
            this.lPort.Size = new System.Drawing.Size(110, 13);
            this.lPort.TabIndex = 2;
            this.lPort.Text = "Port";
            // 
            // mPort
            // 
            this.mPort.Location = new System.Drawing.Point(122, 39);
            this.mPort.Name = "mPort";
            this.mPort.Size = new System.Drawing.Size(220, 20);
            this.mPort.TabIndex = 3;
            // 
            // lUser
            // 
            this.lUser.AutoSize = true;
            this.lUser.Location = new System.Drawing.Point(12, 69);
            this.lUser.Name = "lUser";
            this.lUser.Size = new System.Drawing.Size(110, 13);
            this.lUser.TabIndex = 4;
            this.lUser.Text = "User";
            // 
            // mUser
            // 
            this.mUser.Location = new System.Drawing.Point(122, 66);
            this.mUser.Name = "mUser";
            this.mUser.Size = new System.Drawing.Size(220, 20);
            this.mUser.TabIndex = 5;
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(12, 96);
            this.lPassword.Name = "lPassword";
            this.lPassword.Size = new System.Drawing.Size(110, 13);
            this.lPassword.TabIndex = 6;
            this.lPassword.Text = "Password";
            // 
            // mPassword
            // 
            this.mPassword.Location = new System.Drawing.Point(122, 93);
            this.mPassword.Name = "mPassword";
            this.mPassword.Size = new System.Drawing.Size(220, 20);
            this.mPassword.TabIndex = 7;
            this.mPassword.PasswordChar = '*';
            // 
            // lEncription
            // 
            this.lEncription.AutoSize = true;
            this.lEncription.Location = new System.Drawing.Point(12, 123);
            this.lEncription.Name = "lEncription";
            this.lEncription.Size = new System.Drawing.Size(110, 13);
            this.lEncription.TabIndex = 8;
            this.lEncription.Text = "Encryption";
            // 
            // mEncription
            // 
            this.mEncription.Location = new System.Drawing.Point(122, 120);
            this.mEncription.Name = "mEncription";
            this.mEncription.Size = new System.Drawing.Size(220, 20);
            this.mEncription.TabIndex = 9;
            this.mEncription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(12, 157);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 10;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(97, 157);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 11;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // MailServerPrefs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 192);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mEncription);
            this.Controls.Add(this.lEncription);
            this.Controls.Add(this.mPassword);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.mUser);
            this.Controls.Add(this.lUser);
            this.Controls.Add(this.mPort);
            this.Controls.Add(this.lPort);
            this.Controls.Add(this.mServer);
            this.Controls.Add(this.lServer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MailServerPrefs";
            this.Text = "Mail Server Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lServer;
        private System.Windows.Forms.TextBox mServer;
        private System.Windows.Forms.Label lPort;
        private System.Windows.Forms.TextBox mPort;
        private System.Windows.Forms.Label lUser;
        private System.Windows.Forms.TextBox mUser;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox mPassword;
        private System.Windows.Forms.Label lEncription;
        private System.Windows.Forms.ComboBox mEncription;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
    }
}
