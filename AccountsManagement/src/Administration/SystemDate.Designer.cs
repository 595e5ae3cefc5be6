namespace AccountsManagement.Administration
{
    partial class SystemDate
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
            this.lDate = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lDate
            // 
            this.lDate.AutoSize = true;
            this.lDate.Location = new System.Drawing.Point(12, 15);
            this.lDate.Name = "lDate";
            this.lDate.Size = new System.Drawing.Size(110, 13);
            this.lDate.TabIndex = 0;
            this.lDate.Text = "System Date";
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(122, 12);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(220, 20);
            this.mDate.TabIndex = 1;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(12, 49);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 2;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(97, 49);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // SystemDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 84);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.lDate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemDate";
            this.Text = "System Date";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lDate;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
    }
}
