namespace Pos_Management
{
    partial class Form1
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
            this.label1 = new System.Windows.Forms.Label();
            this.mCashier = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mCode = new System.Windows.Forms.TextBox();
            this.mItems = new System.Windows.Forms.ListBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.bKeyBoard = new System.Windows.Forms.Button();
            this.bMenu = new System.Windows.Forms.Button();
            this.bReCall = new System.Windows.Forms.Button();
            this.bRePrint = new System.Windows.Forms.Button();
            this.bInfo = new System.Windows.Forms.Button();
            this.bPay = new System.Windows.Forms.Button();
            this.bHold = new System.Windows.Forms.Button();
            this.mTotal = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.mMenus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cashier";
            // 
            // mCashier
            // 
            this.mCashier.AutoSize = true;
            this.mCashier.Location = new System.Drawing.Point(80, 15);
            this.mCashier.Name = "mCashier";
            this.mCashier.Size = new System.Drawing.Size(0, 13);
            this.mCashier.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Code";
            // 
            // mCode
            // 
            this.mCode.Location = new System.Drawing.Point(80, 42);
            this.mCode.Name = "mCode";
            this.mCode.Size = new System.Drawing.Size(300, 20);
            this.mCode.TabIndex = 3;
            this.mCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCode_KeyDown);
            // 
            // mItems
            // 
            this.mItems.FormattingEnabled = true;
            this.mItems.Location = new System.Drawing.Point(15, 75);
            this.mItems.Name = "mItems";
            this.mItems.Size = new System.Drawing.Size(365, 303);
            this.mItems.TabIndex = 4;
            // 
            // bSearch
            // 
            this.bSearch.Image = global::Pos_Management.Properties.Resources.Search;
            this.bSearch.Location = new System.Drawing.Point(400, 12);
            this.bSearch.Name = "bSearch";
            this.bSearch.Size = new System.Drawing.Size(120, 56);
            this.bSearch.TabIndex = 5;
            this.bSearch.Text = "Search";
            this.bSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bKeyBoard
            // 
            this.bKeyBoard.Location = new System.Drawing.Point(400, 74);
            this.bKeyBoard.Name = "bKeyBoard";
            this.bKeyBoard.Size = new System.Drawing.Size(120, 56);
            this.bKeyBoard.TabIndex = 6;
            this.bKeyBoard.Text = "Keyboard";
            this.bKeyBoard.UseVisualStyleBackColor = true;
            this.bKeyBoard.Click += new System.EventHandler(this.bKeyBoard_Click);
            // 
            // bMenu
            // 
            this.bMenu.Location = new System.Drawing.Point(400, 136);
            this.bMenu.Name = "bMenu";
            this.bMenu.Size = new System.Drawing.Size(120, 56);
            this.bMenu.TabIndex = 7;
            this.bMenu.Text = "Menu";
            this.bMenu.UseVisualStyleBackColor = true;
            this.bMenu.Click += new System.EventHandler(this.bMenu_Click);
            // 
            // bReCall
            // 
            this.bReCall.Location = new System.Drawing.Point(400, 198);
            this.bReCall.Name = "bReCall";
            this.bReCall.Size = new System.Drawing.Size(120, 56);
            this.bReCall.TabIndex = 8;
            this.bReCall.Text = "Recall";
            this.bReCall.UseVisualStyleBackColor = true;
            this.bReCall.Click += new System.EventHandler(this.bReCall_Click);
            // 
            // bRePrint
            // 
            this.bRePrint.Location = new System.Drawing.Point(400, 260);
            this.bRePrint.Name = "bRePrint";
            this.bRePrint.Size = new System.Drawing.Size(120, 56);
            this.bRePrint.TabIndex = 9;
            this.bRePrint.Text = "RePrint";
            this.bRePrint.UseVisualStyleBackColor = true;
            this.bRePrint.Click += new System.EventHandler(this.bRePrint_Click);
            // 
            // bInfo
            // 
            this.bInfo.Image = global::Pos_Management.Properties.Resources.Info;
            this.bInfo.Location = new System.Drawing.Point(400, 322);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(120, 56);
            this.bInfo.TabIndex = 10;
            this.bInfo.Text = "Info";
            this.bInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // bPay
            // 
            this.bPay.Image = global::Pos_Management.Properties.Resources.coins;
            this.bPay.Location = new System.Drawing.Point(526, 12);
            this.bPay.Name = "bPay";
            this.bPay.Size = new System.Drawing.Size(120, 56);
            this.bPay.TabIndex = 11;
            this.bPay.Text = "Pay";
            this.bPay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bPay.UseVisualStyleBackColor = true;
            this.bPay.Click += new System.EventHandler(this.bPay_Click);
            // 
            // bHold
            // 
            this.bHold.Location = new System.Drawing.Point(526, 74);
            this.bHold.Name = "bHold";
            this.bHold.Size = new System.Drawing.Size(120, 56);
            this.bHold.TabIndex = 12;
            this.bHold.Text = "Hold";
            this.bHold.UseVisualStyleBackColor = true;
            this.bHold.Click += new System.EventHandler(this.bHold_Click);
            // 
            // mTotal
            // 
            this.mTotal.AutoSize = true;
            this.mTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.mTotal.Location = new System.Drawing.Point(12, 388);
            this.mTotal.Name = "mTotal";
            this.mTotal.Size = new System.Drawing.Size(90, 20);
            this.mTotal.TabIndex = 13;
            this.mTotal.Text = "Total 0.00";
            // 
            // mMenus
            // 
            this.mMenus.Name = "mMenus";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 420);
            this.Controls.Add(this.mTotal);
            this.Controls.Add(this.bHold);
            this.Controls.Add(this.bPay);
            this.Controls.Add(this.bInfo);
            this.Controls.Add(this.bRePrint);
            this.Controls.Add(this.bReCall);
            this.Controls.Add(this.bMenu);
            this.Controls.Add(this.bKeyBoard);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.mItems);
            this.Controls.Add(this.mCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mCashier);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "Point of Sale";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label mCashier;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mCode;
        private System.Windows.Forms.ListBox mItems;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.Button bKeyBoard;
        private System.Windows.Forms.Button bMenu;
        private System.Windows.Forms.Button bReCall;
        private System.Windows.Forms.Button bRePrint;
        private System.Windows.Forms.Button bInfo;
        private System.Windows.Forms.Button bPay;
        private System.Windows.Forms.Button bHold;
        private System.Windows.Forms.Label mTotal;
        private System.Windows.Forms.ContextMenuStrip mMenus;
    }
}
