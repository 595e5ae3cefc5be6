namespace AccountsManagement.Administration
{
    partial class BlieToothPairing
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
            this.lDevice = new System.Windows.Forms.Label();
            this.mDevice = new System.Windows.Forms.ComboBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lDevice
            // 
            this.lDevice.AutoSize = true;
            this.lDevice.Location = new System.Drawing.Point(12, 15);
            this.lDevice.Name = "lDevice";
            this.lDevice.Size = new System.Drawing.Size(110, 13);
            this.lDevice.TabIndex = 0;
            this.lDevice.Text = "Device";
            // 
            // mDevice
            // 
            this.mDevice.Location = new System.Drawing.Point(122, 12);
            this.mDevice.Name = "mDevice";
            this.mDevice.Size = new System.Drawing.Size(220, 20);
            this.mDevice.TabIndex = 1;
            this.mDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            // BlieToothPairing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 84);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mDevice);
            this.Controls.Add(this.lDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BlieToothPairing";
            this.Text = "Blue Tooth Pairing";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lDevice;
        private System.Windows.Forms.ComboBox mDevice;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
    }
}
