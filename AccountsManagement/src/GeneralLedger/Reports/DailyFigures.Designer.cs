namespace AccountsManagement.GeneralLedger.Reports
{
    partial class DailyFigures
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyFigures));
            this.bView = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bUpdate = new System.Windows.Forms.Button();
            this.dDate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // bView
            // 
            this.bView.Location = new System.Drawing.Point(338, 91);
            this.bView.Name = "bView";
            this.bView.Size = new System.Drawing.Size(143, 23);
            this.bView.TabIndex = 0;
            this.bView.Text = "Generate New File";
            this.bView.UseVisualStyleBackColor = true;
            this.bView.Click += new System.EventHandler(this.bView_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(40, 91);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(143, 23);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Date";
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(15, 45);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(490, 21);
            this.mProgress.TabIndex = 104;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(190, 91);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(143, 23);
            this.bUpdate.TabIndex = 105;
            this.bUpdate.Text = "Update Existing File";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // dDate
            // 
            this.dDate.CustomFormat = "dd/MM/yyyy";
            this.dDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dDate.Location = new System.Drawing.Point(237, 13);
            this.dDate.Name = "dDate";
            this.dDate.Size = new System.Drawing.Size(94, 20);
            this.dDate.TabIndex = 106;
            // 
            // DailyFigures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 134);
            this.Controls.Add(this.dDate);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DailyFigures";
            this.Text = "Daily Figures";
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bView;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Label label1;
        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.DateTimePicker dDate;
    }
}
