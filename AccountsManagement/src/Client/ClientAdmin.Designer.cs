namespace AccountsManagement.Client
{
    partial class ClientAdmin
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
            this.lIdNo = new System.Windows.Forms.Label();
            this.mIdNo = new System.Windows.Forms.TextBox();
            this.lAdd1 = new System.Windows.Forms.Label();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.lAdd2 = new System.Windows.Forms.Label();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.lAdd3 = new System.Windows.Forms.Label();
            this.mAdd3 = new System.Windows.Forms.TextBox();
            this.lPCode = new System.Windows.Forms.Label();
            this.mPCode = new System.Windows.Forms.TextBox();
            this.lTelNo = new System.Windows.Forms.Label();
            this.mTelNo = new System.Windows.Forms.TextBox();
            this.lCellNo = new System.Windows.Forms.Label();
            this.mCellNo = new System.Windows.Forms.TextBox();
            this.lEmail = new System.Windows.Forms.Label();
            this.mEmail = new System.Windows.Forms.TextBox();
            this.lDefPost = new System.Windows.Forms.Label();
            this.mDefPost = new System.Windows.Forms.ComboBox();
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
            this.mGrid1.Size = new System.Drawing.Size(285, 270);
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
            this.lAccNo.Text = "Account No";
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
            // lIdNo
            // 
            this.lIdNo.AutoSize = true;
            this.lIdNo.Location = new System.Drawing.Point(310, 69);
            this.lIdNo.Name = "lIdNo";
            this.lIdNo.Size = new System.Drawing.Size(110, 13);
            this.lIdNo.TabIndex = 5;
            this.lIdNo.Text = "ID Number";
            // 
            // mIdNo
            // 
            this.mIdNo.Location = new System.Drawing.Point(420, 66);
            this.mIdNo.Name = "mIdNo";
            this.mIdNo.Size = new System.Drawing.Size(220, 20);
            this.mIdNo.TabIndex = 6;
            // 
            // lAdd1
            // 
            this.lAdd1.AutoSize = true;
            this.lAdd1.Location = new System.Drawing.Point(310, 96);
            this.lAdd1.Name = "lAdd1";
            this.lAdd1.Size = new System.Drawing.Size(110, 13);
            this.lAdd1.TabIndex = 7;
            this.lAdd1.Text = "Address";
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new System.Drawing.Point(420, 93);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new System.Drawing.Size(220, 20);
            this.mAdd1.TabIndex = 8;
            // 
            // lAdd2
            // 
            this.lAdd2.AutoSize = true;
            this.lAdd2.Location = new System.Drawing.Point(310, 123);
            this.lAdd2.Name = "lAdd2";
            this.lAdd2.Size = new System.Drawing.Size(110, 13);
            this.lAdd2.TabIndex = 9;
            this.lAdd2.Text = "";
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new System.Drawing.Point(420, 120);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new System.Drawing.Size(220, 20);
            this.mAdd2.TabIndex = 10;
            // 
            // lAdd3
            // 
            this.lAdd3.AutoSize = true;
            this.lAdd3.Location = new System.Drawing.Point(310, 150);
            this.lAdd3.Name = "lAdd3";
            this.lAdd3.Size = new System.Drawing.Size(110, 13);
            this.lAdd3.TabIndex = 11;
            this.lAdd3.Text = "";
            // 
            // mAdd3
            // 
            this.mAdd3.Location = new System.Drawing.Point(420, 147);
            this.mAdd3.Name = "mAdd3";
            this.mAdd3.Size = new System.Drawing.Size(220, 20);
            this.mAdd3.TabIndex = 12;
            // 
            // lPCode
            // 
            this.lPCode.AutoSize = true;
            this.lPCode.Location = new System.Drawing.Point(310, 177);
            this.lPCode.Name = "lPCode";
            this.lPCode.Size = new System.Drawing.Size(110, 13);
            this.lPCode.TabIndex = 13;
            this.lPCode.Text = "Postal Code";
            // 
            // mPCode
            // 
            this.mPCode.Location = new System.Drawing.Point(420, 174);
            this.mPCode.Name = "mPCode";
            this.mPCode.Size = new System.Drawing.Size(220, 20);
            this.mPCode.TabIndex = 14;
            // 
            // lTelNo
            // 
            this.lTelNo.AutoSize = true;
            this.lTelNo.Location = new System.Drawing.Point(310, 204);
            this.lTelNo.Name = "lTelNo";
            this.lTelNo.Size = new System.Drawing.Size(110, 13);
            this.lTelNo.TabIndex = 15;
            this.lTelNo.Text = "Telephone";
            // 
            // mTelNo
            // 
            this.mTelNo.Location = new System.Drawing.Point(420, 201);
            this.mTelNo.Name = "mTelNo";
            this.mTelNo.Size = new System.Drawing.Size(220, 20);
            this.mTelNo.TabIndex = 16;
            // 
            // lCellNo
            // 
            this.lCellNo.AutoSize = true;
            this.lCellNo.Location = new System.Drawing.Point(310, 231);
            this.lCellNo.Name = "lCellNo";
            this.lCellNo.Size = new System.Drawing.Size(110, 13);
            this.lCellNo.TabIndex = 17;
            this.lCellNo.Text = "Cell";
            // 
            // mCellNo
            // 
            this.mCellNo.Location = new System.Drawing.Point(420, 228);
            this.mCellNo.Name = "mCellNo";
            this.mCellNo.Size = new System.Drawing.Size(220, 20);
            this.mCellNo.TabIndex = 18;
            // 
            // lEmail
            // 
            this.lEmail.AutoSize = true;
            this.lEmail.Location = new System.Drawing.Point(310, 258);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(110, 13);
            this.lEmail.TabIndex = 19;
            this.lEmail.Text = "E-Mail";
            // 
            // mEmail
            // 
            this.mEmail.Location = new System.Drawing.Point(420, 255);
            this.mEmail.Name = "mEmail";
            this.mEmail.Size = new System.Drawing.Size(220, 20);
            this.mEmail.TabIndex = 20;
            // 
            // lDefPost
            // 
            this.lDefPost.AutoSize = true;
            this.lDefPost.Location = new System.Drawing.Point(310, 285);
            this.lDefPost.Name = "lDefPost";
            this.lDefPost.Size = new System.Drawing.Size(110, 13);
            this.lDefPost.TabIndex = 25;
            this.lDefPost.Text = "Default Posting";
            // 
            // mDefPost
            // 
            this.mDefPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mDefPost.Location = new System.Drawing.Point(420, 282);
            this.mDefPost.Name = "mDefPost";
            this.mDefPost.Size = new System.Drawing.Size(220, 21);
            this.mDefPost.TabIndex = 26;
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(300, 319);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 21;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(385, 319);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 22;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(470, 319);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 23;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(555, 319);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 24;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // ClientAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(650, 354);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.mDefPost);
            this.Controls.Add(this.lDefPost);
            this.Controls.Add(this.mEmail);
            this.Controls.Add(this.lEmail);
            this.Controls.Add(this.mCellNo);
            this.Controls.Add(this.lCellNo);
            this.Controls.Add(this.mTelNo);
            this.Controls.Add(this.lTelNo);
            this.Controls.Add(this.mPCode);
            this.Controls.Add(this.lPCode);
            this.Controls.Add(this.mAdd3);
            this.Controls.Add(this.lAdd3);
            this.Controls.Add(this.mAdd2);
            this.Controls.Add(this.lAdd2);
            this.Controls.Add(this.mAdd1);
            this.Controls.Add(this.lAdd1);
            this.Controls.Add(this.mIdNo);
            this.Controls.Add(this.lIdNo);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.lAccNo);
            this.Controls.Add(this.mGrid1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientAdmin";
            this.Text = "Client Administration";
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
        private System.Windows.Forms.Label lIdNo;
        private System.Windows.Forms.TextBox mIdNo;
        private System.Windows.Forms.Label lAdd1;
        private System.Windows.Forms.TextBox mAdd1;
        private System.Windows.Forms.Label lAdd2;
        private System.Windows.Forms.TextBox mAdd2;
        private System.Windows.Forms.Label lAdd3;
        private System.Windows.Forms.TextBox mAdd3;
        private System.Windows.Forms.Label lPCode;
        private System.Windows.Forms.TextBox mPCode;
        private System.Windows.Forms.Label lTelNo;
        private System.Windows.Forms.TextBox mTelNo;
        private System.Windows.Forms.Label lCellNo;
        private System.Windows.Forms.TextBox mCellNo;
        private System.Windows.Forms.Label lEmail;
        private System.Windows.Forms.TextBox mEmail;
        private System.Windows.Forms.Label lDefPost;
        private System.Windows.Forms.ComboBox mDefPost;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bDelete;
        public System.Windows.Forms.Button bClose;
    }
}
