namespace AccountsManagement.GeneralLedger
{
    partial class mEnquiries
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.TextBox mAccNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker mDateFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mDateTo;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxCTGRIDLib.AxctGrid mAge;
        private System.Windows.Forms.Button bList;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mEnquiries));
            this.bClient = new System.Windows.Forms.Button();
            this.mName = new System.Windows.Forms.TextBox();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mAge = new AxCTGRIDLib.AxctGrid();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAge)).BeginInit();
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
            this.mName.Size = new System.Drawing.Size(300, 20);
            this.mName.TabIndex = 1;
            this.mName.ReadOnly = true;
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(405, 13);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 2;
            this.mAccNo.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(520, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "From";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(555, 13);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(110, 20);
            this.mDateFrom.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(675, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "To";
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(700, 13);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(110, 20);
            this.mDateTo.TabIndex = 6;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 49);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 380);
            this.mGrid1.TabIndex = 7;
            // 
            // mAge
            // 
            this.mAge.Location = new System.Drawing.Point(12, 435);
            this.mAge.Name = "mAge";
            this.mAge.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAge.OcxState")));
            this.mAge.Size = new System.Drawing.Size(866, 40);
            this.mAge.TabIndex = 8;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(550, 503);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 9;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(360, 503);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 10;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(265, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 11;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mEnquiries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mAge);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDateFrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mEnquiries";
            this.Text = "Enquiries";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
