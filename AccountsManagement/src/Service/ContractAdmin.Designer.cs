namespace AccountsManagement.Service
{
    partial class ContractAdmin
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
            this.lDocNo = new System.Windows.Forms.Label();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.lClient = new System.Windows.Forms.Label();
            this.mClient = new System.Windows.Forms.ComboBox();
            this.lServ = new System.Windows.Forms.Label();
            this.mServ = new System.Windows.Forms.ComboBox();
            this.lStart = new System.Windows.Forms.Label();
            this.mStart = new System.Windows.Forms.DateTimePicker();
            this.lEnd = new System.Windows.Forms.Label();
            this.mEnd = new System.Windows.Forms.DateTimePicker();
            this.lAmount = new System.Windows.Forms.Label();
            this.mAmount = new System.Windows.Forms.TextBox();
            this.lCost = new System.Windows.Forms.Label();
            this.mCost = new System.Windows.Forms.TextBox();
            this.lFreq = new System.Windows.Forms.Label();
            this.mFreq = new System.Windows.Forms.ComboBox();
            this.lDay = new System.Windows.Forms.Label();
            this.mDay = new System.Windows.Forms.ComboBox();
            this.bFind = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lDocNo
            // 
            this.lDocNo.AutoSize = true;
            this.lDocNo.Location = new System.Drawing.Point(12, 15);
            this.lDocNo.Name = "lDocNo";
            this.lDocNo.Size = new System.Drawing.Size(110, 13);
            this.lDocNo.TabIndex = 0;
            this.lDocNo.Text = "Contract No";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(122, 12);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(220, 20);
            this.mDocNo.TabIndex = 1;
            // 
            // lClient
            // 
            this.lClient.AutoSize = true;
            this.lClient.Location = new System.Drawing.Point(12, 42);
            this.lClient.Name = "lClient";
            this.lClient.Size = new System.Drawing.Size(110, 13);
            this.lClient.TabIndex = 2;
            this.lClient.Text = "Client";
            // 
            // mClient
            // 
            this.mClient.Location = new System.Drawing.Point(122, 39);
            this.mClient.Name = "mClient";
            this.mClient.Size = new System.Drawing.Size(220, 20);
            this.mClient.TabIndex = 3;
            this.mClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lServ
            // 
            this.lServ.AutoSize = true;
            this.lServ.Location = new System.Drawing.Point(12, 69);
            this.lServ.Name = "lServ";
            this.lServ.Size = new System.Drawing.Size(110, 13);
            this.lServ.TabIndex = 4;
            this.lServ.Text = "Service";
            // 
            // mServ
            // 
            this.mServ.Location = new System.Drawing.Point(122, 66);
            this.mServ.Name = "mServ";
            this.mServ.Size = new System.Drawing.Size(220, 20);
            this.mServ.TabIndex = 5;
            this.mServ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lStart
            // 
            this.lStart.AutoSize = true;
            this.lStart.Location = new System.Drawing.Point(12, 96);
            this.lStart.Name = "lStart";
            this.lStart.Size = new System.Drawing.Size(110, 13);
            this.lStart.TabIndex = 6;
            this.lStart.Text = "Start Date";
            // 
            // mStart
            // 
            this.mStart.Location = new System.Drawing.Point(122, 93);
            this.mStart.Name = "mStart";
            this.mStart.Size = new System.Drawing.Size(220, 20);
            this.mStart.TabIndex = 7;
            // 
            // lEnd
            // 
            this.lEnd.AutoSize = true;
            this.lEnd.Location = new System.Drawing.Point(12, 123);
            this.lEnd.Name = "lEnd";
            this.lEnd.Size = new System.Drawing.Size(110, 13);
            this.lEnd.TabIndex = 8;
            this.lEnd.Text = "End Date";
            // 
            // mEnd
            // 
            this.mEnd.Location = new System.Drawing.Point(122, 120);
            this.mEnd.Name = "mEnd";
            this.mEnd.Size = new System.Drawing.Size(220, 20);
            this.mEnd.TabIndex = 9;
            // 
            // lAmount
            // 
            this.lAmount.AutoSize = true;
            this.lAmount.Location = new System.Drawing.Point(12, 150);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(110, 13);
            this.lAmount.TabIndex = 10;
            this.lAmount.Text = "Amount";
            // 
            // mAmount
            // 
            this.mAmount.Location = new System.Drawing.Point(122, 147);
            this.mAmount.Name = "mAmount";
            this.mAmount.Size = new System.Drawing.Size(220, 20);
            this.mAmount.TabIndex = 11;
            // 
            // lCost
            // 
            this.lCost.AutoSize = true;
            this.lCost.Location = new System.Drawing.Point(12, 177);
            this.lCost.Name = "lCost";
            this.lCost.Size = new System.Drawing.Size(110, 13);
            this.lCost.TabIndex = 12;
            this.lCost.Text = "Cost";
            // 
            // mCost
            // 
            this.mCost.Location = new System.Drawing.Point(122, 174);
            this.mCost.Name = "mCost";
            this.mCost.Size = new System.Drawing.Size(220, 20);
            this.mCost.TabIndex = 13;
            // 
            // lFreq
            // 
            this.lFreq.AutoSize = true;
            this.lFreq.Location = new System.Drawing.Point(12, 204);
            this.lFreq.Name = "lFreq";
            this.lFreq.Size = new System.Drawing.Size(110, 13);
            this.lFreq.TabIndex = 14;
            this.lFreq.Text = "Frequency";
            // 
            // mFreq
            // 
            this.mFreq.Location = new System.Drawing.Point(122, 201);
            this.mFreq.Name = "mFreq";
            this.mFreq.Size = new System.Drawing.Size(220, 20);
            this.mFreq.TabIndex = 15;
            this.mFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lDay
            // 
            this.lDay.AutoSize = true;
            this.lDay.Location = new System.Drawing.Point(12, 231);
            this.lDay.Name = "lDay";
            this.lDay.Size = new System.Drawing.Size(110, 13);
            this.lDay.TabIndex = 16;
            this.lDay.Text = "Service Day";
            // 
            // mDay
            // 
            this.mDay.Location = new System.Drawing.Point(122, 228);
            this.mDay.Name = "mDay";
            this.mDay.Size = new System.Drawing.Size(220, 20);
            this.mDay.TabIndex = 17;
            this.mDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // bFind
            // 
            this.bFind.Location = new System.Drawing.Point(350, 11);
            this.bFind.Name = "bFind";
            this.bFind.Size = new System.Drawing.Size(60, 23);
            this.bFind.TabIndex = 18;
            this.bFind.Text = "Find";
            this.bFind.UseVisualStyleBackColor = true;
            this.bFind.Click += new System.EventHandler(this.bFind_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(12, 265);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 19;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(97, 265);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 20;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(182, 265);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 21;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // ContractAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(440, 300);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bFind);
            this.Controls.Add(this.mDay);
            this.Controls.Add(this.lDay);
            this.Controls.Add(this.mFreq);
            this.Controls.Add(this.lFreq);
            this.Controls.Add(this.mCost);
            this.Controls.Add(this.lCost);
            this.Controls.Add(this.mAmount);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.mEnd);
            this.Controls.Add(this.lEnd);
            this.Controls.Add(this.mStart);
            this.Controls.Add(this.lStart);
            this.Controls.Add(this.mServ);
            this.Controls.Add(this.lServ);
            this.Controls.Add(this.mClient);
            this.Controls.Add(this.lClient);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.lDocNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContractAdmin";
            this.Text = "Contracts Administration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lDocNo;
        private System.Windows.Forms.TextBox mDocNo;
        private System.Windows.Forms.Label lClient;
        private System.Windows.Forms.ComboBox mClient;
        private System.Windows.Forms.Label lServ;
        private System.Windows.Forms.ComboBox mServ;
        private System.Windows.Forms.Label lStart;
        private System.Windows.Forms.DateTimePicker mStart;
        private System.Windows.Forms.Label lEnd;
        private System.Windows.Forms.DateTimePicker mEnd;
        private System.Windows.Forms.Label lAmount;
        private System.Windows.Forms.TextBox mAmount;
        private System.Windows.Forms.Label lCost;
        private System.Windows.Forms.TextBox mCost;
        private System.Windows.Forms.Label lFreq;
        private System.Windows.Forms.ComboBox mFreq;
        private System.Windows.Forms.Label lDay;
        private System.Windows.Forms.ComboBox mDay;
        private System.Windows.Forms.Button bFind;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
    }
}
