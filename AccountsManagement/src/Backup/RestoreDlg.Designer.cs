namespace AccountsManagement.Backup
{
    partial class RestoreDlg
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
            this.lFile = new System.Windows.Forms.Label();
            this.mFile = new System.Windows.Forms.TextBox();
            this.bBrowse = new System.Windows.Forms.Button();
            this.bRestore = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lFile
            // 
            this.lFile.AutoSize = true;
            this.lFile.Location = new System.Drawing.Point(12, 15);
            this.lFile.Name = "lFile";
            this.lFile.Size = new System.Drawing.Size(110, 13);
            this.lFile.TabIndex = 0;
            this.lFile.Text = "Backup File";
            // 
            // mFile
            // 
            this.mFile.Location = new System.Drawing.Point(122, 12);
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(220, 20);
            this.mFile.TabIndex = 1;
            // 
            // bBrowse
            // 
            this.bBrowse.Location = new System.Drawing.Point(345, 12);
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.Size = new System.Drawing.Size(30, 20);
            this.bBrowse.TabIndex = 2;
            this.bBrowse.Text = "...";
            this.bBrowse.UseVisualStyleBackColor = true;
            this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
            // 
            // bRestore
            // 
            this.bRestore.Location = new System.Drawing.Point(12, 49);
            this.bRestore.Name = "bRestore";
            this.bRestore.Size = new System.Drawing.Size(75, 23);
            this.bRestore.TabIndex = 3;
            this.bRestore.Text = "Restore";
            this.bRestore.UseVisualStyleBackColor = true;
            this.bRestore.Click += new System.EventHandler(this.bRestore_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(97, 49);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 4;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // RestoreDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(440, 84);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bRestore);
            this.Controls.Add(this.bBrowse);
            this.Controls.Add(this.mFile);
            this.Controls.Add(this.lFile);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreDlg";
            this.Text = "Restore";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lFile;
        private System.Windows.Forms.TextBox mFile;
        private System.Windows.Forms.Button bBrowse;
        private System.Windows.Forms.Button bRestore;
        private System.Windows.Forms.Button bClose;
    }
}
