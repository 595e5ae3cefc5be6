namespace AccountsManagement.POS
{
    partial class PosTermAdmin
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
            this.lTermNo = new System.Windows.Forms.Label();
            this.mTermNo = new System.Windows.Forms.ComboBox();
            this.lID = new System.Windows.Forms.Label();
            this.mID = new System.Windows.Forms.TextBox();
            this.lPrefix = new System.Windows.Forms.Label();
            this.mPrefix = new System.Windows.Forms.TextBox();
            this.lPosPrn = new System.Windows.Forms.Label();
            this.mPosPrn = new System.Windows.Forms.TextBox();
            this.lPosPrnPort = new System.Windows.Forms.Label();
            this.mPosPrnPort = new System.Windows.Forms.TextBox();
            this.lKitPrn = new System.Windows.Forms.Label();
            this.mKitPrn = new System.Windows.Forms.TextBox();
            this.lKitPrnPort = new System.Windows.Forms.Label();
            this.mKitPrnPort = new System.Windows.Forms.TextBox();
            this.lOpenFloat = new System.Windows.Forms.Label();
            this.mOpenFloat = new System.Windows.Forms.TextBox();
            this.mCashDraw = new System.Windows.Forms.CheckBox();
            this.mThisWs = new System.Windows.Forms.CheckBox();
            this.bLogo = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lTermNo
            // 
            this.lTermNo.AutoSize = true;
            this.lTermNo.Location = new System.Drawing.Point(12, 15);
            this.lTermNo.Name = "lTermNo";
            this.lTermNo.Size = new System.Drawing.Size(110, 13);
            this.lTermNo.TabIndex = 0;
            this.lTermNo.Text = "Terminal";
            // 
            // mTermNo
            // 
            this.mTermNo.Location = new System.Drawing.Point(122, 12);
            this.mTermNo.Name = "mTermNo";
            this.mTermNo.Size = new System.Drawing.Size(220, 20);
            this.mTermNo.TabIndex = 1;
            this.mTermNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTermNo.SelectedIndexChanged += new System.EventHandler(this.mTermNo_SelectedIndexChanged);
            // 
            // lID
            // 
            this.lID.AutoSize = true;
            this.lID.Location = new System.Drawing.Point(12, 42);
            this.lID.Name = "lID";
            this.lID.Size = new System.Drawing.Size(110, 13);
            this.lID.TabIndex = 2;
            this.lID.Text = "Terminal ID";
            // 
            // mID
            // 
            this.mID.Location = new System.Drawing.Point(122, 39);
            this.mID.Name = "mID";
            this.mID.Size = new System.Drawing.Size(220, 20);
            this.mID.TabIndex = 3;
            // 
            // lPrefix
            // 
            this.lPrefix.AutoSize = true;
            this.lPrefix.Location = new System.Drawing.Point(12, 69);
            this.lPrefix.Name = "lPrefix";
            this.lPrefix.Size = new System.Drawing.Size(110, 13);
            this.lPrefix.TabIndex = 4;
            this.lPrefix.Text = "Prefix";
            // 
            // mPrefix
            // 
            this.mPrefix.Location = new System.Drawing.Point(122, 66);
            this.mPrefix.Name = "mPrefix";
            this.mPrefix.Size = new System.Drawing.Size(220, 20);
            this.mPrefix.TabIndex = 5;
            // 
            // lPosPrn
            // 
            this.lPosPrn.AutoSize = true;
            this.lPosPrn.Location = new System.Drawing.Point(12, 96);
            this.lPosPrn.Name = "lPosPrn";
            this.lPosPrn.Size = new System.Drawing.Size(110, 13);
            this.lPosPrn.TabIndex = 6;
            this.lPosPrn.Text = "Slip Printer";
            // 
            // mPosPrn
            // 
            this.mPosPrn.Location = new System.Drawing.Point(122, 93);
            this.mPosPrn.Name = "mPosPrn";
            this.mPosPrn.Size = new System.Drawing.Size(220, 20);
            this.mPosPrn.TabIndex = 7;
            // 
            // lPosPrnPort
            // 
            this.lPosPrnPort.AutoSize = true;
            this.lPosPrnPort.Location = new System.Drawing.Point(12, 123);
            this.lPosPrnPort.Name = "lPosPrnPort";
            this.lPosPrnPort.Size = new System.Drawing.Size(110, 13);
            this.lPosPrnPort.TabIndex = 8;
            this.lPosPrnPort.Text = "Printer Port";
            // 
            // mPosPrnPort
            // 
            this.mPosPrnPort.Location = new System.Drawing.Point(122, 120);
            this.mPosPrnPort.Name = "mPosPrnPort";
            this.mPosPrnPort.Size = new System.Drawing.Size(220, 20);
            this.mPosPrnPort.TabIndex = 9;
            // 
            // lKitPrn
            // 
            this.lKitPrn.AutoSize = true;
            this.lKitPrn.Location = new System.Drawing.Point(12, 150);
            this.lKitPrn.Name = "lKitPrn";
            this.lKitPrn.Size = new System.Drawing.Size(110, 13);
            this.lKitPrn.TabIndex = 10;
            this.lKitPrn.Text = "Kitchen Printer";
            // 
            // mKitPrn
            // 
            this.mKitPrn.Location = new System.Drawing.Point(122, 147);
            this.mKitPrn.Name = "mKitPrn";
            this.mKitPrn.Size = new System.Drawing.Size(220, 20);
            this.mKitPrn.TabIndex = 11;
            // 
            // lKitPrnPort
            // 
            this.lKitPrnPort.AutoSize = true;
            this.lKitPrnPort.Location = new System.Drawing.Point(12, 177);
            this.lKitPrnPort.Name = "lKitPrnPort";
            this.lKitPrnPort.Size = new System.Drawing.Size(110, 13);
            this.lKitPrnPort.TabIndex = 12;
            this.lKitPrnPort.Text = "Kitchen Port";
            // 
            // mKitPrnPort
            // 
            this.mKitPrnPort.Location = new System.Drawing.Point(122, 174);
            this.mKitPrnPort.Name = "mKitPrnPort";
            this.mKitPrnPort.Size = new System.Drawing.Size(220, 20);
            this.mKitPrnPort.TabIndex = 13;
            // 
            // lOpenFloat
            // 
            this.lOpenFloat.AutoSize = true;
            this.lOpenFloat.Location = new System.Drawing.Point(12, 204);
            this.lOpenFloat.Name = "lOpenFloat";
            this.lOpenFloat.Size = new System.Drawing.Size(110, 13);
            this.lOpenFloat.TabIndex = 14;
            this.lOpenFloat.Text = "Opening Float";
            // 
            // mOpenFloat
            // 
            this.mOpenFloat.Location = new System.Drawing.Point(122, 201);
            this.mOpenFloat.Name = "mOpenFloat";
            this.mOpenFloat.Size = new System.Drawing.Size(220, 20);
            this.mOpenFloat.TabIndex = 15;
            // 
            // mCashDraw
            // 
            this.mCashDraw.Location = new System.Drawing.Point(122, 228);
            this.mCashDraw.Name = "mCashDraw";
            this.mCashDraw.Size = new System.Drawing.Size(120, 20);
            this.mCashDraw.TabIndex = 16;
            this.mCashDraw.Text = "Cash Drawer";
            this.mCashDraw.UseVisualStyleBackColor = true;
            // 
            // mThisWs
            // 
            this.mThisWs.Location = new System.Drawing.Point(250, 228);
            this.mThisWs.Name = "mThisWs";
            this.mThisWs.Size = new System.Drawing.Size(130, 20);
            this.mThisWs.TabIndex = 17;
            this.mThisWs.Text = "This Workstation";
            this.mThisWs.UseVisualStyleBackColor = true;
            // 
            // bLogo
            // 
            this.bLogo.Location = new System.Drawing.Point(12, 263);
            this.bLogo.Name = "bLogo";
            this.bLogo.Size = new System.Drawing.Size(75, 23);
            this.bLogo.TabIndex = 18;
            this.bLogo.Text = "Logo";
            this.bLogo.UseVisualStyleBackColor = true;
            this.bLogo.Click += new System.EventHandler(this.bLogo_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(97, 263);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 19;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(182, 263);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 20;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // PosTermAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(400, 303);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bLogo);
            this.Controls.Add(this.mThisWs);
            this.Controls.Add(this.mCashDraw);
            this.Controls.Add(this.mOpenFloat);
            this.Controls.Add(this.lOpenFloat);
            this.Controls.Add(this.mKitPrnPort);
            this.Controls.Add(this.lKitPrnPort);
            this.Controls.Add(this.mKitPrn);
            this.Controls.Add(this.lKitPrn);
            this.Controls.Add(this.mPosPrnPort);
            this.Controls.Add(this.lPosPrnPort);
            this.Controls.Add(this.mPosPrn);
            this.Controls.Add(this.lPosPrn);
            this.Controls.Add(this.mPrefix);
            this.Controls.Add(this.lPrefix);
            this.Controls.Add(this.mID);
            this.Controls.Add(this.lID);
            this.Controls.Add(this.mTermNo);
            this.Controls.Add(this.lTermNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosTermAdmin";
            this.Text = "Setup Terminals";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lTermNo;
        private System.Windows.Forms.ComboBox mTermNo;
        private System.Windows.Forms.Label lID;
        private System.Windows.Forms.TextBox mID;
        private System.Windows.Forms.Label lPrefix;
        private System.Windows.Forms.TextBox mPrefix;
        private System.Windows.Forms.Label lPosPrn;
        private System.Windows.Forms.TextBox mPosPrn;
        private System.Windows.Forms.Label lPosPrnPort;
        private System.Windows.Forms.TextBox mPosPrnPort;
        private System.Windows.Forms.Label lKitPrn;
        private System.Windows.Forms.TextBox mKitPrn;
        private System.Windows.Forms.Label lKitPrnPort;
        private System.Windows.Forms.TextBox mKitPrnPort;
        private System.Windows.Forms.Label lOpenFloat;
        private System.Windows.Forms.TextBox mOpenFloat;
        private System.Windows.Forms.CheckBox mCashDraw;
        private System.Windows.Forms.CheckBox mThisWs;
        private System.Windows.Forms.Button bLogo;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
    }
}
