namespace AccountsManagement.Hospitality
{
    partial class GetTime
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
            this.mTime = new System.Windows.Forms.DateTimePicker();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mTime
            // 
            this.mTime.CustomFormat = "HH:mm";
            this.mTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mTime.Location = new System.Drawing.Point(12, 12);
            this.mTime.Name = "mTime";
            this.mTime.ShowUpDown = true;
            this.mTime.Size = new System.Drawing.Size(80, 20);
            this.mTime.TabIndex = 0;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(105, 10);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // GetTime
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(192, 45);
            this.Controls.Add(this.mTime);
            this.Controls.Add(this.bOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetTime";
            this.Text = "Time";
            this.Load += new System.EventHandler(this.GetTime_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker mTime;
        private System.Windows.Forms.Button bOK;
    }
}
