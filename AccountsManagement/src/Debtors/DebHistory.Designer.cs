namespace AccountsManagement.Debtors
{
    partial class DebHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebHistory));
            this.CList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.CList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // CList
            // 
            this.CList.Location = new System.Drawing.Point(105, 12);
            this.CList.Name = "CList";
            this.CList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CList.OcxState")));
            this.CList.Size = new System.Drawing.Size(415, 23);
            this.CList.TabIndex = 5;
            this.CList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.CList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(10, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 6;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(595, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(51, 21);
            this.mBrn.TabIndex = 43;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(537, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 42;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(717, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(51, 21);
            this.mRgn.TabIndex = 41;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(660, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 40;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(771, 429);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(51, 21);
            this.mCmp.TabIndex = 39;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(711, 433);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(592, 433);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 46;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(485, 433);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 47;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(378, 433);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 48;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(271, 433);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 49;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(10, 42);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(918, 329);
            this.mGrid1.TabIndex = 50;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 388);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(914, 20);
            this.mProgress.TabIndex = 51;
            // 
            // DebHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(939, 468);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CList);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DebHistory";
            this.Text = "Debtor History";
            ((System.ComponentModel.ISupportInitialize)(this.CList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private AxCTCOMBOLib.AxctCombo CList;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bClose;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
    }
}
