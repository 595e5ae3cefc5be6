/*
 * Builds the window's controls and wires them to the form's handlers: the Load, Allocate, Print
 * List and Close buttons, the grid's first-draw and header-click events, the region and branch
 * combos, and the GL posting combo. The company combo and its label are created hidden, so users
 * cannot change the company here.
 */
#pragma warning disable 1591

namespace AccountsManagement.Pawn
{
    partial class ExpiredItemsToStock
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
            // Finalizer-driven calls pass false and skip this, so only managed disposal releases
            // the container.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpiredItemsToStock));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.mItemNo = new System.Windows.Forms.TextBox();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bAllocate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label19 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(110, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search Description";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(384, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Item No.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(571, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date Before";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(227, 14);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(137, 20);
            this.mDesc.TabIndex = 3;
            // 
            // mItemNo
            // 
            this.mItemNo.Location = new System.Drawing.Point(451, 14);
            this.mItemNo.Name = "mItemNo";
            this.mItemNo.Size = new System.Drawing.Size(100, 20);
            this.mItemNo.TabIndex = 4;
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(655, 14);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(94, 20);
            this.mDate.TabIndex = 5;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 76);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(833, 351);
            this.mGrid1.TabIndex = 6;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            this.mGrid1.HeaderClick += new AxCTGRIDLib._DctGridEvents_HeaderClickEventHandler(this.mGrid1_HeaderClick);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 443);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(833, 19);
            this.mProgress.TabIndex = 7;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(770, 476);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 8;
            this.bList.Text = "Load";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(574, 476);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 9;
            this.bPrint.Text = "Print List";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bAllocate
            // 
            this.bAllocate.Location = new System.Drawing.Point(672, 476);
            this.bAllocate.Name = "bAllocate";
            this.bAllocate.Size = new System.Drawing.Size(75, 23);
            this.bAllocate.TabIndex = 10;
            this.bAllocate.Text = "Allocate";
            this.bAllocate.UseVisualStyleBackColor = true;
            this.bAllocate.Click += new System.EventHandler(this.bAllocate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(476, 476);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 11;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(503, 45);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 103;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(440, 49);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 102;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(370, 45);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 101;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(307, 49);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 100;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(90, 49);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 105;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(24, 53);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 104;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(141, 476);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(176, 23);
            this.mGlPost.TabIndex = 107;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 481);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 106;
            this.label19.Text = "GL Posting";
            // 
            // ExpiredItemsToStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(859, 511);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bAllocate);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.mItemNo);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpiredItemsToStock";
            this.Text = "Load Expired Items into Stock";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.TextBox mItemNo;
        private System.Windows.Forms.DateTimePicker mDate;
        /// <summary>
        /// Column 7 holds the selling price, column 8 the selection flag, and columns 9 to 11
        /// hidden record keys.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bAllocate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Each item is stored as "description;key", and the part after the semicolon becomes the
        /// posting type.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label19;
    }
}
