namespace AccountsManagement.Service
{
    partial class LogCalls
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
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.lRefNo = new System.Windows.Forms.Label();
            this.mRefNo = new System.Windows.Forms.TextBox();
            this.lClient = new System.Windows.Forms.Label();
            this.mClient = new System.Windows.Forms.ComboBox();
            this.lEquip = new System.Windows.Forms.Label();
            this.mEquip = new System.Windows.Forms.ComboBox();
            this.lTeam = new System.Windows.Forms.Label();
            this.mTeam = new System.Windows.Forms.ComboBox();
            this.lCallDesc = new System.Windows.Forms.Label();
            this.mCallDesc = new System.Windows.Forms.TextBox();
            this.lWorkDone = new System.Windows.Forms.Label();
            this.mWorkDone = new System.Windows.Forms.TextBox();
            this.mDone = new System.Windows.Forms.CheckBox();
            this.bNew = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.Size = new System.Drawing.Size(345, 194);
            this.mGrid1.TabIndex = 0;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            // 
            // lRefNo
            // 
            this.lRefNo.AutoSize = true;
            this.lRefNo.Location = new System.Drawing.Point(370, 15);
            this.lRefNo.Name = "lRefNo";
            this.lRefNo.Size = new System.Drawing.Size(110, 13);
            this.lRefNo.TabIndex = 1;
            this.lRefNo.Text = "Reference No";
            // 
            // mRefNo
            // 
            this.mRefNo.Location = new System.Drawing.Point(480, 12);
            this.mRefNo.Name = "mRefNo";
            this.mRefNo.Size = new System.Drawing.Size(220, 20);
            this.mRefNo.TabIndex = 2;
            // 
            // lClient
            // 
            this.lClient.AutoSize = true;
            this.lClient.Location = new System.Drawing.Point(370, 42);
            this.lClient.Name = "lClient";
            this.lClient.Size = new System.Drawing.Size(110, 13);
            this.lClient.TabIndex = 3;
            this.lClient.Text = "Client";
            // 
            // mClient
            // 
            this.mClient.Location = new System.Drawing.Point(480, 39);
            this.mClient.Name = "mClient";
            this.mClient.Size = new System.Drawing.Size(220, 20);
            this.mClient.TabIndex = 4;
            this.mClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mClient.SelectedIndexChanged += new System.EventHandler(this.mClient_SelectedIndexChanged);
            // 
            // lEquip
            // 
            this.lEquip.AutoSize = true;
            this.lEquip.Location = new System.Drawing.Point(370, 69);
            this.lEquip.Name = "lEquip";
            this.lEquip.Size = new System.Drawing.Size(110, 13);
            this.lEquip.TabIndex = 5;
            this.lEquip.Text = "Equipment";
            // 
            // mEquip
            // 
            this.mEquip.Location = new System.Drawing.Point(480, 66);
            this.mEquip.Name = "mEquip";
            this.mEquip.Size = new System.Drawing.Size(220, 20);
            this.mEquip.TabIndex = 6;
            this.mEquip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lTeam
            // 
            this.lTeam.AutoSize = true;
            this.lTeam.Location = new System.Drawing.Point(370, 96);
            this.lTeam.Name = "lTeam";
            this.lTeam.Size = new System.Drawing.Size(110, 13);
            this.lTeam.TabIndex = 7;
            this.lTeam.Text = "Service Team";
            // 
            // mTeam
            // 
            this.mTeam.Location = new System.Drawing.Point(480, 93);
            this.mTeam.Name = "mTeam";
            this.mTeam.Size = new System.Drawing.Size(220, 20);
            this.mTeam.TabIndex = 8;
            this.mTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lCallDesc
            // 
            this.lCallDesc.AutoSize = true;
            this.lCallDesc.Location = new System.Drawing.Point(370, 123);
            this.lCallDesc.Name = "lCallDesc";
            this.lCallDesc.Size = new System.Drawing.Size(110, 13);
            this.lCallDesc.TabIndex = 9;
            this.lCallDesc.Text = "Call";
            // 
            // mCallDesc
            // 
            this.mCallDesc.Location = new System.Drawing.Point(480, 120);
            this.mCallDesc.Name = "mCallDesc";
            this.mCallDesc.Size = new System.Drawing.Size(220, 20);
            this.mCallDesc.TabIndex = 10;
            // 
            // lWorkDone
            // 
            this.lWorkDone.AutoSize = true;
            this.lWorkDone.Location = new System.Drawing.Point(370, 150);
            this.lWorkDone.Name = "lWorkDone";
            this.lWorkDone.Size = new System.Drawing.Size(110, 13);
            this.lWorkDone.TabIndex = 11;
            this.lWorkDone.Text = "Work Done";
            // 
            // mWorkDone
            // 
            this.mWorkDone.Location = new System.Drawing.Point(480, 147);
            this.mWorkDone.Name = "mWorkDone";
            this.mWorkDone.Size = new System.Drawing.Size(220, 20);
            this.mWorkDone.TabIndex = 12;
            // 
            // mDone
            // 
            this.mDone.Location = new System.Drawing.Point(480, 174);
            this.mDone.Name = "mDone";
            this.mDone.Size = new System.Drawing.Size(150, 20);
            this.mDone.TabIndex = 13;
            this.mDone.Text = "Call Completed";
            this.mDone.UseVisualStyleBackColor = true;
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(370, 209);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 14;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(455, 209);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 15;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(540, 209);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 16;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // LogCalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(710, 249);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.mDone);
            this.Controls.Add(this.mWorkDone);
            this.Controls.Add(this.lWorkDone);
            this.Controls.Add(this.mCallDesc);
            this.Controls.Add(this.lCallDesc);
            this.Controls.Add(this.mTeam);
            this.Controls.Add(this.lTeam);
            this.Controls.Add(this.mEquip);
            this.Controls.Add(this.lEquip);
            this.Controls.Add(this.mClient);
            this.Controls.Add(this.lClient);
            this.Controls.Add(this.mRefNo);
            this.Controls.Add(this.lRefNo);
            this.Controls.Add(this.mGrid1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogCalls";
            this.Text = "Log Calls";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label lRefNo;
        private System.Windows.Forms.TextBox mRefNo;
        private System.Windows.Forms.Label lClient;
        private System.Windows.Forms.ComboBox mClient;
        private System.Windows.Forms.Label lEquip;
        private System.Windows.Forms.ComboBox mEquip;
        private System.Windows.Forms.Label lTeam;
        private System.Windows.Forms.ComboBox mTeam;
        private System.Windows.Forms.Label lCallDesc;
        private System.Windows.Forms.TextBox mCallDesc;
        private System.Windows.Forms.Label lWorkDone;
        private System.Windows.Forms.TextBox mWorkDone;
        private System.Windows.Forms.CheckBox mDone;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
    }
}
