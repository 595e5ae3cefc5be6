#pragma warning disable 1591

namespace AccountsManagement.GeneralLedger
{
    partial class JournalPostingSetup
    {
        /// <summary>
        /// Holds components created by the designer. Dispose releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer components only on an explicit dispose. The base form always gets its
        /// own cleanup.
        /// </summary>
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
        /// Vereist voor ontwerpondersteuning - niet via deze methode wijzigen
        /// de inhoud van deze methode met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalPostingSetup));
            this.bGlDelete = new System.Windows.Forms.Button();
            this.bCbDelete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mTranType = new System.Windows.Forms.ComboBox();
            this.mShortCode = new System.Windows.Forms.TextBox();
            this.mClientAlloc = new System.Windows.Forms.ComboBox();
            this.mVat = new System.Windows.Forms.CheckBox();
            this.mComm = new System.Windows.Forms.CheckBox();
            this.mDefault = new System.Windows.Forms.CheckBox();
            this.mCrSales = new System.Windows.Forms.CheckBox();
            this.bpDelete = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.mAccPayPostTxt = new System.Windows.Forms.Label();
            this.mAccPayPost = new AxCTCOMBOLib.AxctCombo();
            this.mgGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mcGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mList1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mAccPayPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mgGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mList1)).BeginInit();
            this.SuspendLayout();
            // 
            // bGlDelete
            // 
            this.bGlDelete.Location = new System.Drawing.Point(758, 204);
            this.bGlDelete.Name = "bGlDelete";
            this.bGlDelete.Size = new System.Drawing.Size(65, 23);
            this.bGlDelete.TabIndex = 3;
            this.bGlDelete.Text = "Delete";
            this.bGlDelete.UseVisualStyleBackColor = true;
            this.bGlDelete.Click += new System.EventHandler(this.bGlDelete_Click);
            // 
            // bCbDelete
            // 
            this.bCbDelete.Location = new System.Drawing.Point(758, 387);
            this.bCbDelete.Name = "bCbDelete";
            this.bCbDelete.Size = new System.Drawing.Size(65, 23);
            this.bCbDelete.TabIndex = 4;
            this.bCbDelete.Text = "Delete";
            this.bCbDelete.UseVisualStyleBackColor = true;
            this.bCbDelete.Click += new System.EventHandler(this.bCbDelete_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 421);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Description";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(13, 438);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(207, 20);
            this.mDesc.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 421);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Transaction Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 421);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Short Code";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(555, 421);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Client Allocation";
            // 
            // mTranType
            // 
            this.mTranType.FormattingEnabled = true;
            this.mTranType.Location = new System.Drawing.Point(243, 438);
            this.mTranType.MaxDropDownItems = 10;
            this.mTranType.Name = "mTranType";
            this.mTranType.Size = new System.Drawing.Size(183, 21);
            this.mTranType.TabIndex = 10;
            // 
            // mShortCode
            // 
            this.mShortCode.Location = new System.Drawing.Point(432, 438);
            this.mShortCode.Name = "mShortCode";
            this.mShortCode.Size = new System.Drawing.Size(100, 20);
            this.mShortCode.TabIndex = 11;
            // 
            // mClientAlloc
            // 
            this.mClientAlloc.FormattingEnabled = true;
            this.mClientAlloc.Location = new System.Drawing.Point(555, 438);
            this.mClientAlloc.Name = "mClientAlloc";
            this.mClientAlloc.Size = new System.Drawing.Size(121, 21);
            this.mClientAlloc.TabIndex = 12;
            // 
            // mVat
            // 
            this.mVat.AutoSize = true;
            this.mVat.Location = new System.Drawing.Point(701, 427);
            this.mVat.Name = "mVat";
            this.mVat.Size = new System.Drawing.Size(101, 17);
            this.mVat.TabIndex = 13;
            this.mVat.Text = "Vat Transaction";
            this.mVat.UseVisualStyleBackColor = true;
            // 
            // mComm
            // 
            this.mComm.AutoSize = true;
            this.mComm.Location = new System.Drawing.Point(701, 452);
            this.mComm.Name = "mComm";
            this.mComm.Size = new System.Drawing.Size(107, 17);
            this.mComm.TabIndex = 14;
            this.mComm.Text = "Pays Commission";
            this.mComm.UseVisualStyleBackColor = true;
            // 
            // mDefault
            // 
            this.mDefault.AutoSize = true;
            this.mDefault.Location = new System.Drawing.Point(701, 476);
            this.mDefault.Name = "mDefault";
            this.mDefault.Size = new System.Drawing.Size(103, 17);
            this.mDefault.TabIndex = 15;
            this.mDefault.Text = "Default Account";
            this.mDefault.UseVisualStyleBackColor = true;
            // 
            // mCrSales
            // 
            this.mCrSales.AutoSize = true;
            this.mCrSales.Location = new System.Drawing.Point(701, 500);
            this.mCrSales.Name = "mCrSales";
            this.mCrSales.Size = new System.Drawing.Size(82, 17);
            this.mCrSales.TabIndex = 16;
            this.mCrSales.Text = "Credit Sales";
            this.mCrSales.UseVisualStyleBackColor = true;
            // 
            // bpDelete
            // 
            this.bpDelete.Location = new System.Drawing.Point(13, 508);
            this.bpDelete.Name = "bpDelete";
            this.bpDelete.Size = new System.Drawing.Size(75, 23);
            this.bpDelete.TabIndex = 17;
            this.bpDelete.Text = "Delete";
            this.bpDelete.UseVisualStyleBackColor = true;
            this.bpDelete.Click += new System.EventHandler(this.bpDelete_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(286, 508);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 18;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(378, 508);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 19;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(473, 508);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 20;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mAccPayPostTxt
            // 
            this.mAccPayPostTxt.AutoSize = true;
            this.mAccPayPostTxt.Location = new System.Drawing.Point(16, 472);
            this.mAccPayPostTxt.Name = "mAccPayPostTxt";
            this.mAccPayPostTxt.Size = new System.Drawing.Size(174, 13);
            this.mAccPayPostTxt.TabIndex = 21;
            this.mAccPayPostTxt.Text = "Accounts Payable Posting Account";
            // 
            // mAccPayPost
            // 
            this.mAccPayPost.Location = new System.Drawing.Point(243, 468);
            this.mAccPayPost.Name = "mAccPayPost";
            this.mAccPayPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAccPayPost.OcxState")));
            this.mAccPayPost.Size = new System.Drawing.Size(180, 21);
            this.mAccPayPost.TabIndex = 22;
            this.mAccPayPost.SelectEvent += new System.EventHandler(this.mAccPayPost_SelectEvent);
            this.mAccPayPost.FirstDraw += new System.EventHandler(this.mAccPayPost_FirstDraw);
            // 
            // mgGrid1
            // 
            this.mgGrid1.Location = new System.Drawing.Point(246, 22);
            this.mgGrid1.Name = "mgGrid1";
            this.mgGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mgGrid1.OcxState")));
            this.mgGrid1.Size = new System.Drawing.Size(492, 205);
            this.mgGrid1.TabIndex = 24;
            this.mgGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mgGrid1_BeforeCellEdit);
            this.mgGrid1.FirstDraw += new System.EventHandler(this.mgGrid1_FirstDraw_1);
            this.mgGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.mgGrid1_ComboItemSelected);
            // 
            // mcGrid1
            // 
            this.mcGrid1.Location = new System.Drawing.Point(244, 233);
            this.mcGrid1.Name = "mcGrid1";
            this.mcGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mcGrid1.OcxState")));
            this.mcGrid1.Size = new System.Drawing.Size(492, 177);
            this.mcGrid1.TabIndex = 25;
            this.mcGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mcGrid1_BeforeCellEdit);
            this.mcGrid1.FirstDraw += new System.EventHandler(this.mcGrid1_FirstDraw_1);
            this.mcGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.mcGrid1_ComboItemSelected);
            // 
            // mList1
            // 
            this.mList1.Location = new System.Drawing.Point(16, 22);
            this.mList1.Name = "mList1";
            this.mList1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mList1.OcxState")));
            this.mList1.Size = new System.Drawing.Size(222, 388);
            this.mList1.TabIndex = 26;
            this.mList1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mList1_CellClick);
            this.mList1.FirstDraw += new System.EventHandler(this.mList1_FirstDraw);
            // 
            // JournalPostingSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(835, 542);
            this.Controls.Add(this.mList1);
            this.Controls.Add(this.mcGrid1);
            this.Controls.Add(this.mgGrid1);
            this.Controls.Add(this.mAccPayPost);
            this.Controls.Add(this.mAccPayPostTxt);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bpDelete);
            this.Controls.Add(this.mCrSales);
            this.Controls.Add(this.mDefault);
            this.Controls.Add(this.mComm);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.mClientAlloc);
            this.Controls.Add(this.mShortCode);
            this.Controls.Add(this.mTranType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bCbDelete);
            this.Controls.Add(this.bGlDelete);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JournalPostingSetup";
            this.Text = "Journal Posting Setup";
            ((System.ComponentModel.ISupportInitialize)(this.mAccPayPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mgGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bGlDelete;
        private System.Windows.Forms.Button bCbDelete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox mTranType;
        private System.Windows.Forms.TextBox mShortCode;
        private System.Windows.Forms.ComboBox mClientAlloc;
        private System.Windows.Forms.CheckBox mVat;
        private System.Windows.Forms.CheckBox mComm;
        private System.Windows.Forms.CheckBox mDefault;
        private System.Windows.Forms.CheckBox mCrSales;
        private System.Windows.Forms.Button bpDelete;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Label mAccPayPostTxt;
        /// <summary>
        /// Drop-down of payment posting types. Each item is stored as "Description;Key".
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mAccPayPost;
        /// <summary>
        /// Ledger lines for the selected posting type. Columns 4 to 6 are hidden and carry the row
        /// key, the chart of accounts key and the display flag.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mgGrid1;
        /// <summary>
        /// Cashbook lines for the selected posting type. It uses the same hidden columns 4 to 6 as
        /// the ledger grid.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mcGrid1;
        /// <summary>
        /// List of posting types. Hidden column 1 holds each type's key.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mList1;

   }
}
#pragma warning restore 1591
