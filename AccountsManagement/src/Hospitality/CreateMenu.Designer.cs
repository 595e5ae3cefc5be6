namespace AccountsManagement.Hospitality
{
    partial class CreateMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateMenu));
            this.mMenuItems = new AxCTGRIDLib.AxctGrid();
            this.mMenus = new AxCTCOMBOLib.AxctCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.mCode = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mCost = new System.Windows.Forms.TextBox();
            this.mSellPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bNew = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mKPrn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mAltPrc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mSdOrd = new System.Windows.Forms.CheckBox();
            this.mSauce = new System.Windows.Forms.CheckBox();
            this.mTopUp = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.mMenuItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mMenuItems
            // 
            this.mMenuItems.Location = new System.Drawing.Point(13, 45);
            this.mMenuItems.Name = "mMenuItems";
            this.mMenuItems.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mMenuItems.OcxState")));
            this.mMenuItems.Size = new System.Drawing.Size(258, 357);
            this.mMenuItems.TabIndex = 0;
            this.mMenuItems.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mMenuItems_CellClick);
            this.mMenuItems.FirstDraw += new System.EventHandler(this.mMenuItems_FirstDraw);
            // 
            // mMenus
            // 
            this.mMenus.Location = new System.Drawing.Point(13, 13);
            this.mMenus.Name = "mMenus";
            this.mMenus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mMenus.OcxState")));
            this.mMenus.Size = new System.Drawing.Size(258, 23);
            this.mMenus.TabIndex = 1;
            this.mMenus.SelectEvent += new System.EventHandler(this.mMenus_SelectEvent);
            this.mMenus.FirstDraw += new System.EventHandler(this.mMenus_FirstDraw);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Code";
            // 
            // mCode
            // 
            this.mCode.Location = new System.Drawing.Point(366, 13);
            this.mCode.Name = "mCode";
            this.mCode.Size = new System.Drawing.Size(80, 20);
            this.mCode.TabIndex = 3;
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(372, 45);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(256, 20);
            this.mName.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Name";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(372, 76);
            this.mDesc.Multiline = true;
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(256, 70);
            this.mDesc.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Description";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(290, 198);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(385, 172);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(578, 13);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 115;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(515, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 114;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(643, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 118;
            this.label4.Text = "Total Cost";
            // 
            // mCost
            // 
            this.mCost.Location = new System.Drawing.Point(708, 45);
            this.mCost.Name = "mCost";
            this.mCost.ReadOnly = true;
            this.mCost.Size = new System.Drawing.Size(80, 20);
            this.mCost.TabIndex = 119;
            // 
            // mSellPrice
            // 
            this.mSellPrice.Location = new System.Drawing.Point(708, 71);
            this.mSellPrice.Name = "mSellPrice";
            this.mSellPrice.Size = new System.Drawing.Size(80, 20);
            this.mSellPrice.TabIndex = 121;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(643, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 120;
            this.label5.Text = "Retail Price";
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(511, 379);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 122;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(600, 379);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 123;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(422, 379);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 124;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(293, 379);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 125;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mKPrn
            // 
            this.mKPrn.Location = new System.Drawing.Point(372, 155);
            this.mKPrn.Name = "mKPrn";
            this.mKPrn.Size = new System.Drawing.Size(256, 20);
            this.mKPrn.TabIndex = 127;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 126;
            this.label6.Text = "Kitchen Printer";
            // 
            // mAltPrc
            // 
            this.mAltPrc.Location = new System.Drawing.Point(708, 97);
            this.mAltPrc.Name = "mAltPrc";
            this.mAltPrc.Size = new System.Drawing.Size(80, 20);
            this.mAltPrc.TabIndex = 129;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(643, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 128;
            this.label7.Text = "Alt Price";
            // 
            // mSdOrd
            // 
            this.mSdOrd.AutoSize = true;
            this.mSdOrd.Location = new System.Drawing.Point(643, 123);
            this.mSdOrd.Name = "mSdOrd";
            this.mSdOrd.Size = new System.Drawing.Size(118, 17);
            this.mSdOrd.TabIndex = 130;
            this.mSdOrd.Text = "This is a Side Order";
            this.mSdOrd.UseVisualStyleBackColor = true;
            this.mSdOrd.CheckedChanged += new System.EventHandler(this.mSdOrd_CheckedChanged);
            // 
            // mSauce
            // 
            this.mSauce.AutoSize = true;
            this.mSauce.Location = new System.Drawing.Point(643, 146);
            this.mSauce.Name = "mSauce";
            this.mSauce.Size = new System.Drawing.Size(99, 17);
            this.mSauce.TabIndex = 131;
            this.mSauce.Text = "This is a Sauce";
            this.mSauce.UseVisualStyleBackColor = true;
            // 
            // mTopUp
            // 
            this.mTopUp.AutoSize = true;
            this.mTopUp.Location = new System.Drawing.Point(643, 169);
            this.mTopUp.Name = "mTopUp";
            this.mTopUp.Size = new System.Drawing.Size(85, 17);
            this.mTopUp.TabIndex = 132;
            this.mTopUp.Text = "Top Up Item";
            this.mTopUp.UseVisualStyleBackColor = true;
            // 
            // CreateMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 414);
            this.Controls.Add(this.mTopUp);
            this.Controls.Add(this.mSauce);
            this.Controls.Add(this.mSdOrd);
            this.Controls.Add(this.mAltPrc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mKPrn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.mSellPrice);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mCost);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mMenus);
            this.Controls.Add(this.mMenuItems);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateMenu";
            this.Text = "Create Menu";
            ((System.ComponentModel.ISupportInitialize)(this.mMenuItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTGRIDLib.AxctGrid mMenuItems;
        private AxCTCOMBOLib.AxctCombo mMenus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mCode;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label3;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mCost;
        private System.Windows.Forms.TextBox mSellPrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.TextBox mKPrn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mAltPrc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox mSdOrd;
        private System.Windows.Forms.CheckBox mSauce;
        private System.Windows.Forms.CheckBox mTopUp;
    }
}
