namespace AccountsManagement.POS
{
    partial class WorkingStockAdmin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkingStockAdmin));
            this.mProgress = new AxMeterLib.AxctMeter();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bAdjust = new System.Windows.Forms.Button();
            this.BList = new System.Windows.Forms.Button();
            this.mBin = new AxCTCOMBOLib.AxctCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.mFilter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mSort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBin)).BeginInit();
            this.SuspendLayout();
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 551);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(898, 22);
            this.mProgress.TabIndex = 96;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 46);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(899, 498);
            this.mGrid1.TabIndex = 95;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            this.mGrid1.HeaderClick += new AxCTGRIDLib._DctGridEvents_HeaderClickEventHandler(this.mGrid1_HeaderClick);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(82, 594);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 92;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 598);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "Company";
            this.label4.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(769, 15);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 90;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(718, 19);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 89;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(660, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 88;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(609, 19);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 87;
            this.mRgnTxt.Text = "Region";
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(238, 594);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 86;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(331, 594);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 85;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(424, 594);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 84;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bAdjust
            // 
            this.bAdjust.Location = new System.Drawing.Point(517, 594);
            this.bAdjust.Name = "bAdjust";
            this.bAdjust.Size = new System.Drawing.Size(75, 23);
            this.bAdjust.TabIndex = 83;
            this.bAdjust.Text = "Adjust Stock";
            this.bAdjust.UseVisualStyleBackColor = true;
            this.bAdjust.Click += new System.EventHandler(this.bAdjust_Click);
            // 
            // BList
            // 
            this.BList.Location = new System.Drawing.Point(610, 594);
            this.BList.Name = "BList";
            this.BList.Size = new System.Drawing.Size(75, 23);
            this.BList.TabIndex = 82;
            this.BList.Text = "List";
            this.BList.UseVisualStyleBackColor = true;
            this.BList.Click += new System.EventHandler(this.BList_Click);
            // 
            // mBin
            // 
            this.mBin.Location = new System.Drawing.Point(457, 14);
            this.mBin.Name = "mBin";
            this.mBin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mBin.OcxState")));
            this.mBin.Size = new System.Drawing.Size(142, 23);
            this.mBin.TabIndex = 81;
            this.mBin.SelectEvent += new System.EventHandler(this.mDept_SelectEvent);
            this.mBin.FirstDraw += new System.EventHandler(this.mDept_FirstDraw);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(385, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "Bin";
            // 
            // mFilter
            // 
            this.mFilter.Location = new System.Drawing.Point(285, 15);
            this.mFilter.Name = "mFilter";
            this.mFilter.Size = new System.Drawing.Size(85, 20);
            this.mFilter.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(246, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 99;
            this.label2.Text = "Filter";
            // 
            // mSort
            // 
            this.mSort.FormattingEnabled = true;
            this.mSort.Items.AddRange(new object[] {
            "Code",
            "Description",
            "Serial Number",
            "Stock Bin"});
            this.mSort.Location = new System.Drawing.Point(142, 15);
            this.mSort.Name = "mSort";
            this.mSort.Size = new System.Drawing.Size(94, 21);
            this.mSort.TabIndex = 98;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(106, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 97;
            this.label1.Text = "Sort";
            // 
            // WorkingStockAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(922, 635);
            this.Controls.Add(this.mFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mSort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bAdjust);
            this.Controls.Add(this.BList);
            this.Controls.Add(this.mBin);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkingStockAdmin";
            this.Text = "Working Stock Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private AxMeterLib.AxctMeter mProgress;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bAdjust;
        private System.Windows.Forms.Button BList;
        private AxCTCOMBOLib.AxctCombo mBin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox mSort;
        private System.Windows.Forms.Label label1;



    }
}
