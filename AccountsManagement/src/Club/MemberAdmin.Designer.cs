namespace AccountsManagement.Club
{
    partial class MemberAdmin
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
            this.lAccNo = new System.Windows.Forms.Label();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.mName = new System.Windows.Forms.TextBox();
            this.lSurName = new System.Windows.Forms.Label();
            this.mSurName = new System.Windows.Forms.TextBox();
            this.lIdNo = new System.Windows.Forms.Label();
            this.mIdNo = new System.Windows.Forms.TextBox();
            this.lTelNo = new System.Windows.Forms.Label();
            this.mTelNo = new System.Windows.Forms.TextBox();
            this.lEmail = new System.Windows.Forms.Label();
            this.mEmail = new System.Windows.Forms.TextBox();
            this.bNew = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.Size = new System.Drawing.Size(285, 162);
            this.mGrid1.TabIndex = 0;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            // 
            // lAccNo
            // 
            this.lAccNo.AutoSize = true;
            this.lAccNo.Location = new System.Drawing.Point(310, 15);
            this.lAccNo.Name = "lAccNo";
            this.lAccNo.Size = new System.Drawing.Size(110, 13);
            this.lAccNo.TabIndex = 1;
            this.lAccNo.Text = "Member No";
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(420, 12);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(220, 20);
            this.mAccNo.TabIndex = 2;
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(310, 42);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(110, 13);
            this.lName.TabIndex = 3;
            this.lName.Text = "Name";
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(420, 39);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(220, 20);
            this.mName.TabIndex = 4;
            // 
            // lSurName
            // 
            this.lSurName.AutoSize = true;
            this.lSurName.Location = new System.Drawing.Point(310, 69);
            this.lSurName.Name = "lSurName";
            this.lSurName.Size = new System.Drawing.Size(110, 13);
            this.lSurName.TabIndex = 5;
            this.lSurName.Text = "Surname";
            // 
            // mSurName
            // 
            this.mSurName.Location = new System.Drawing.Point(420, 66);
            this.mSurName.Name = "mSurName";
            this.mSurName.Size = new System.Drawing.Size(220, 20);
            this.mSurName.TabIndex = 6;
            // 
            // lIdNo
            // 
            this.lIdNo.AutoSize = true;
            this.lIdNo.Location = new System.Drawing.Point(310, 96);
            this.lIdNo.Name = "lIdNo";
            this.lIdNo.Size = new System.Drawing.Size(110, 13);
            this.lIdNo.TabIndex = 7;
            this.lIdNo.Text = "ID Number";
            // 
            // mIdNo
            // 
            this.mIdNo.Location = new System.Drawing.Point(420, 93);
            this.mIdNo.Name = "mIdNo";
            this.mIdNo.Size = new System.Drawing.Size(220, 20);
            this.mIdNo.TabIndex = 8;
            // 
            // lTelNo
            // 
            this.lTelNo.AutoSize = true;
            this.lTelNo.Location = new System.Drawing.Point(310, 123);
            this.lTelNo.Name = "lTelNo";
            this.lTelNo.Size = new System.Drawing.Size(110, 13);
            this.lTelNo.TabIndex = 9;
            this.lTelNo.Text = "Telephone";
            // 
            // mTelNo
            // 
            this.mTelNo.Location = new System.Drawing.Point(420, 120);
            this.mTelNo.Name = "mTelNo";
            this.mTelNo.Size = new System.Drawing.Size(220, 20);
            this.mTelNo.TabIndex = 10;
            // 
            // lEmail
            // 
            this.lEmail.AutoSize = true;
            this.lEmail.Location = new System.Drawing.Point(310, 150);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(110, 13);
            this.lEmail.TabIndex = 11;
            this.lEmail.Text = "E-Mail";
            // 
            // mEmail
            // 
            this.mEmail.Location = new System.Drawing.Point(420, 147);
            this.mEmail.Name = "mEmail";
            this.mEmail.Size = new System.Drawing.Size(220, 20);
            this.mEmail.TabIndex = 12;
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(300, 184);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 13;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(385, 184);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 14;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(470, 184);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 15;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(555, 184);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 16;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // MemberAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(650, 219);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.mEmail);
            this.Controls.Add(this.lEmail);
            this.Controls.Add(this.mTelNo);
            this.Controls.Add(this.lTelNo);
            this.Controls.Add(this.mIdNo);
            this.Controls.Add(this.lIdNo);
            this.Controls.Add(this.mSurName);
            this.Controls.Add(this.lSurName);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.lAccNo);
            this.Controls.Add(this.mGrid1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberAdmin";
            this.Text = "Member Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label lAccNo;
        private System.Windows.Forms.TextBox mAccNo;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label lSurName;
        private System.Windows.Forms.TextBox mSurName;
        private System.Windows.Forms.Label lIdNo;
        private System.Windows.Forms.TextBox mIdNo;
        private System.Windows.Forms.Label lTelNo;
        private System.Windows.Forms.TextBox mTelNo;
        private System.Windows.Forms.Label lEmail;
        private System.Windows.Forms.TextBox mEmail;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bClose;
    }
}
