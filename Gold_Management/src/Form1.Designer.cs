namespace Gold_Management
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bClose = new System.Windows.Forms.Button();
            this.mAllItems = new AxCTBUTTONLib.AxctButton();
            this.mPlgEnquire = new AxCTBUTTONLib.AxctButton();
            this.mPurchase = new AxCTBUTTONLib.AxctButton();
            this.bPettyCash = new AxCTBUTTONLib.AxctButton();
            this.bCashBookPosting = new AxCTBUTTONLib.AxctButton();
            this.bDailyCashControl = new AxCTBUTTONLib.AxctButton();
            this.bCashFloat = new AxCTBUTTONLib.AxctButton();
            this.bPawnSer = new AxCTBUTTONLib.AxctButton();
            this.bPawnHist = new AxCTBUTTONLib.AxctButton();
            this.bPawnRed = new AxCTBUTTONLib.AxctButton();
            this.bPawnExt = new AxCTBUTTONLib.AxctButton();
            this.bPawnGoods = new AxCTBUTTONLib.AxctButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.xDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.mDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.bCalc = new AxCTBUTTONLib.AxctButton();
            this.bClAdmin = new AxCTBUTTONLib.AxctButton();
            this.bClNotes = new AxCTBUTTONLib.AxctButton();
            this.bOutPledge = new AxCTBUTTONLib.AxctButton();
            ((System.ComponentModel.ISupportInitialize)(this.mAllItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlgEnquire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPettyCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCashBookPosting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bDailyCashControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCashFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnSer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnGoods)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bClAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bClNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOutPledge)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1177, 552);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(562, 637);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 26;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mAllItems
            // 
            this.mAllItems.Location = new System.Drawing.Point(603, 7);
            this.mAllItems.Name = "mAllItems";
            this.mAllItems.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAllItems.OcxState")));
            this.mAllItems.Size = new System.Drawing.Size(57, 65);
            this.mAllItems.TabIndex = 28;
            this.mAllItems.ClickEvent += new System.EventHandler(this.mAllItems_ClickEvent);
            // 
            // mPlgEnquire
            // 
            this.mPlgEnquire.Location = new System.Drawing.Point(542, 7);
            this.mPlgEnquire.Name = "mPlgEnquire";
            this.mPlgEnquire.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPlgEnquire.OcxState")));
            this.mPlgEnquire.Size = new System.Drawing.Size(57, 65);
            this.mPlgEnquire.TabIndex = 27;
            this.mPlgEnquire.ClickEvent += new System.EventHandler(this.mPlgEnquire_ClickEvent);
            // 
            // mPurchase
            // 
            this.mPurchase.Location = new System.Drawing.Point(193, 7);
            this.mPurchase.Name = "mPurchase";
            this.mPurchase.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mPurchase.OcxState")));
            this.mPurchase.Size = new System.Drawing.Size(57, 65);
            this.mPurchase.TabIndex = 24;
            this.mPurchase.ClickEvent += new System.EventHandler(this.mPurchase_ClickEvent);
            // 
            // bPettyCash
            // 
            this.bPettyCash.Location = new System.Drawing.Point(738, 7);
            this.bPettyCash.Name = "bPettyCash";
            this.bPettyCash.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPettyCash.OcxState")));
            this.bPettyCash.Size = new System.Drawing.Size(57, 65);
            this.bPettyCash.TabIndex = 23;
            this.bPettyCash.ClickEvent += new System.EventHandler(this.bPettyCash_ClickEvent_1);
            // 
            // bCashBookPosting
            // 
            this.bCashBookPosting.Location = new System.Drawing.Point(860, 7);
            this.bCashBookPosting.Name = "bCashBookPosting";
            this.bCashBookPosting.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bCashBookPosting.OcxState")));
            this.bCashBookPosting.Size = new System.Drawing.Size(65, 65);
            this.bCashBookPosting.TabIndex = 22;
            this.bCashBookPosting.ClickEvent += new System.EventHandler(this.bCashBookPosting_ClickEvent);
            // 
            // bDailyCashControl
            // 
            this.bDailyCashControl.Location = new System.Drawing.Point(929, 7);
            this.bDailyCashControl.Name = "bDailyCashControl";
            this.bDailyCashControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bDailyCashControl.OcxState")));
            this.bDailyCashControl.Size = new System.Drawing.Size(65, 65);
            this.bDailyCashControl.TabIndex = 21;
            this.bDailyCashControl.ClickEvent += new System.EventHandler(this.bDailyCashControl_ClickEvent);
            // 
            // bCashFloat
            // 
            this.bCashFloat.Location = new System.Drawing.Point(799, 7);
            this.bCashFloat.Name = "bCashFloat";
            this.bCashFloat.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bCashFloat.OcxState")));
            this.bCashFloat.Size = new System.Drawing.Size(57, 65);
            this.bCashFloat.TabIndex = 20;
            this.bCashFloat.ClickEvent += new System.EventHandler(this.bCashFloat_ClickEvent);
            // 
            // bPawnSer
            // 
            this.bPawnSer.Location = new System.Drawing.Point(481, 7);
            this.bPawnSer.Name = "bPawnSer";
            this.bPawnSer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPawnSer.OcxState")));
            this.bPawnSer.Size = new System.Drawing.Size(57, 65);
            this.bPawnSer.TabIndex = 18;
            this.bPawnSer.ClickEvent += new System.EventHandler(this.bPawnSer_ClickEvent);
            // 
            // bPawnHist
            // 
            this.bPawnHist.Location = new System.Drawing.Point(420, 7);
            this.bPawnHist.Name = "bPawnHist";
            this.bPawnHist.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPawnHist.OcxState")));
            this.bPawnHist.Size = new System.Drawing.Size(57, 65);
            this.bPawnHist.TabIndex = 17;
            this.bPawnHist.ClickEvent += new System.EventHandler(this.bPawnHist_ClickEvent);
            // 
            // bPawnRed
            // 
            this.bPawnRed.Location = new System.Drawing.Point(132, 7);
            this.bPawnRed.Name = "bPawnRed";
            this.bPawnRed.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPawnRed.OcxState")));
            this.bPawnRed.Size = new System.Drawing.Size(57, 65);
            this.bPawnRed.TabIndex = 16;
            this.bPawnRed.ClickEvent += new System.EventHandler(this.bPawnRed_ClickEvent);
            // 
            // bPawnExt
            // 
            this.bPawnExt.Location = new System.Drawing.Point(71, 7);
            this.bPawnExt.Name = "bPawnExt";
            this.bPawnExt.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPawnExt.OcxState")));
            this.bPawnExt.Size = new System.Drawing.Size(57, 65);
            this.bPawnExt.TabIndex = 15;
            this.bPawnExt.ClickEvent += new System.EventHandler(this.bPawnExt_ClickEvent);
            // 
            // bPawnGoods
            // 
            this.bPawnGoods.Location = new System.Drawing.Point(10, 7);
            this.bPawnGoods.Name = "bPawnGoods";
            this.bPawnGoods.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPawnGoods.OcxState")));
            this.bPawnGoods.Size = new System.Drawing.Size(57, 65);
            this.bPawnGoods.TabIndex = 14;
            this.bPawnGoods.ClickEvent += new System.EventHandler(this.bPawnGoods_ClickEvent);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xDate,
            this.mDate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 665);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1199, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // xDate
            // 
            this.xDate.Name = "xDate";
            this.xDate.Size = new System.Drawing.Size(31, 17);
            this.xDate.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.ForeColor = System.Drawing.Color.Red;
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(31, 17);
            this.mDate.Text = "Date";
            // 
            // bCalc
            // 
            this.bCalc.Location = new System.Drawing.Point(254, 7);
            this.bCalc.Name = "bCalc";
            this.bCalc.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bCalc.OcxState")));
            this.bCalc.Size = new System.Drawing.Size(54, 65);
            this.bCalc.TabIndex = 30;
            this.bCalc.ClickEvent += new System.EventHandler(this.bCalc_ClickEvent);
            // 
            // bClAdmin
            // 
            this.bClAdmin.Location = new System.Drawing.Point(312, 7);
            this.bClAdmin.Name = "bClAdmin";
            this.bClAdmin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bClAdmin.OcxState")));
            this.bClAdmin.Size = new System.Drawing.Size(50, 65);
            this.bClAdmin.TabIndex = 31;
            this.bClAdmin.ClickEvent += new System.EventHandler(this.bClAdmin_ClickEvent);
            // 
            // bClNotes
            // 
            this.bClNotes.Location = new System.Drawing.Point(366, 7);
            this.bClNotes.Name = "bClNotes";
            this.bClNotes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bClNotes.OcxState")));
            this.bClNotes.Size = new System.Drawing.Size(50, 65);
            this.bClNotes.TabIndex = 32;
            this.bClNotes.ClickEvent += new System.EventHandler(this.bClNotes_ClickEvent);
            // 
            // bOutPledge
            // 
            this.bOutPledge.Location = new System.Drawing.Point(664, 7);
            this.bOutPledge.Name = "bOutPledge";
            this.bOutPledge.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bOutPledge.OcxState")));
            this.bOutPledge.Size = new System.Drawing.Size(70, 65);
            this.bOutPledge.TabIndex = 33;
            this.bOutPledge.ClickEvent += new System.EventHandler(this.bOutPledge_ClickEvent);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1199, 687);
            this.Controls.Add(this.bPettyCash);
            this.Controls.Add(this.bOutPledge);
            this.Controls.Add(this.bClNotes);
            this.Controls.Add(this.bClAdmin);
            this.Controls.Add(this.bCalc);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mAllItems);
            this.Controls.Add(this.mPlgEnquire);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mPurchase);
            this.Controls.Add(this.bCashBookPosting);
            this.Controls.Add(this.bDailyCashControl);
            this.Controls.Add(this.bCashFloat);
            this.Controls.Add(this.bPawnSer);
            this.Controls.Add(this.bPawnHist);
            this.Controls.Add(this.bPawnRed);
            this.Controls.Add(this.bPawnExt);
            this.Controls.Add(this.bPawnGoods);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Gold Management";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAllItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPlgEnquire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPettyCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCashBookPosting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bDailyCashControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCashFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnSer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPawnGoods)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bClAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bClNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOutPledge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private AxCTBUTTONLib.AxctButton bPawnSer;
        private AxCTBUTTONLib.AxctButton bPawnHist;
        private AxCTBUTTONLib.AxctButton bPawnRed;
        private AxCTBUTTONLib.AxctButton bPawnExt;
        private AxCTBUTTONLib.AxctButton bPawnGoods;
        private AxCTBUTTONLib.AxctButton bCashFloat;
        private AxCTBUTTONLib.AxctButton bDailyCashControl;
        private AxCTBUTTONLib.AxctButton bCashBookPosting;
        private AxCTBUTTONLib.AxctButton bPettyCash;
        private AxCTBUTTONLib.AxctButton mPurchase;
        private System.Windows.Forms.Button bClose;
        private AxCTBUTTONLib.AxctButton mPlgEnquire;
        private AxCTBUTTONLib.AxctButton mAllItems;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel xDate;
        private System.Windows.Forms.ToolStripStatusLabel mDate;
        private AxCTBUTTONLib.AxctButton bCalc;
        private AxCTBUTTONLib.AxctButton bClAdmin;
        private AxCTBUTTONLib.AxctButton bClNotes;
        private AxCTBUTTONLib.AxctButton bOutPledge;
    }
}
