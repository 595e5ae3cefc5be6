namespace AccountsManagement.Club
{
    partial class FuncShed1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuncShed1));
            this.axctSchedule1 = new AxCTSCHEDULELib.AxctSchedule();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bInvoice = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axctSchedule1)).BeginInit();
            this.SuspendLayout();
            // 
            // axctSchedule1
            // 
            this.axctSchedule1.Location = new System.Drawing.Point(9, 74);
            this.axctSchedule1.Name = "axctSchedule1";
            this.axctSchedule1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctSchedule1.OcxState")));
            this.axctSchedule1.Size = new System.Drawing.Size(894, 382);
            this.axctSchedule1.TabIndex = 0;
            this.axctSchedule1.ListClick += new AxCTSCHEDULELib._DctScheduleEvents_ListClickEventHandler(this.axctSchedule1_ListClick);
            this.axctSchedule1.BarPreSelect += new AxCTSCHEDULELib._DctScheduleEvents_BarPreSelectEventHandler(this.axctSchedule1_BarPreSelect);
            this.axctSchedule1.FirstDraw += new System.EventHandler(this.axctSchedule1_FirstDraw);
            this.axctSchedule1.ScheduleClick += new AxCTSCHEDULELib._DctScheduleEvents_ScheduleClickEventHandler(this.axctSchedule1_ScheduleClick);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(858, 40);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 87;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(791, 44);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 86;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(688, 20);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 85;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(631, 24);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 84;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(567, 20);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 83;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(510, 24);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 82;
            this.mRgnTxt.Text = "Region";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "Schedual View Start Month";
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(433, 20);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 91;
            this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
            // 
            // mMonth
            // 
            this.mMonth.FormattingEnabled = true;
            this.mMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "Augaust",
            "September",
            "October",
            "November",
            "December"});
            this.mMonth.Location = new System.Drawing.Point(333, 20);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 90;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(580, 476);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 92;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(474, 476);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 93;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(368, 475);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 94;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(828, 475);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 95;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bInvoice
            // 
            this.bInvoice.Location = new System.Drawing.Point(262, 475);
            this.bInvoice.Name = "bInvoice";
            this.bInvoice.Size = new System.Drawing.Size(75, 23);
            this.bInvoice.TabIndex = 96;
            this.bInvoice.Text = "Invoice";
            this.bInvoice.UseVisualStyleBackColor = true;
            this.bInvoice.Click += new System.EventHandler(this.bInvoice_Click);
            // 
            // FuncShed1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 518);
            this.Controls.Add(this.bInvoice);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.axctSchedule1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FuncShed1";
            this.Text = "Function Scheduler ";
            ((System.ComponentModel.ISupportInitialize)(this.axctSchedule1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxCTSCHEDULELib.AxctSchedule axctSchedule1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mYear;
        private System.Windows.Forms.ComboBox mMonth;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bInvoice;
    }
}
