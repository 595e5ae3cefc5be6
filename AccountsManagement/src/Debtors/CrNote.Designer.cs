namespace AccountsManagement.Debtors
{
    partial class CrNote
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mInvNo;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox mVatInd;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mSubTot;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mVat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mTot;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bNew;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrNote));
            this.bClient = new System.Windows.Forms.Button();
            this.mName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mInvNo = new System.Windows.Forms.TextBox();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mVat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mTot = new System.Windows.Forms.TextBox();
            this.bPrint = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(410, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Credit Note No";
            // 
            // mInvNo
            // 
            this.mInvNo.Location = new System.Drawing.Point(495, 13);
            this.mInvNo.Name = "mInvNo";
            this.mInvNo.Size = new System.Drawing.Size(100, 20);
            this.mInvNo.TabIndex = 3;
            this.mInvNo.Leave += new System.EventHandler(this.mInvNo_Leave);
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(12, 40);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(110, 20);
            this.mDate.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Vat";
            // 
            // mVatInd
            // 
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(170, 40);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(48, 21);
            this.mVatInd.TabIndex = 6;
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 70);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(866, 380);
            this.mGrid1.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(600, 458);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Sub Total";
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(660, 455);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.Size = new System.Drawing.Size(100, 20);
            this.mSubTot.TabIndex = 9;
            this.mSubTot.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(600, 480);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Vat";
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(660, 477);
            this.mVat.Name = "mVat";
            this.mVat.Size = new System.Drawing.Size(100, 20);
            this.mVat.TabIndex = 11;
            this.mVat.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(770, 458);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Total";
            // 
            // mTot
            // 
            this.mTot.Location = new System.Drawing.Point(770, 477);
            this.mTot.Name = "mTot";
            this.mTot.Size = new System.Drawing.Size(100, 20);
            this.mTot.TabIndex = 13;
            this.mTot.ReadOnly = true;
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(455, 503);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 14;
            this.bPrint.Text = "Save/Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(360, 503);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 15;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(265, 503);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 16;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // CrNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 542);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mTot);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mSubTot);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mVatInd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.mInvNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrNote";
            this.Text = "Credit Note";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
