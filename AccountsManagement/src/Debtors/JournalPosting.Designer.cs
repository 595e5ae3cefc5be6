using System;
using System.Drawing;
using System.Windows.Forms;
using AxCTGRIDLib;
using AxCTCOMBOLib;
using AxCTNEDITLib;
using AxCTDAYSLib;

using AccountsManagement.GeneralLedger;


namespace AccountsManagement.Debtors
{
	partial class JournalPosting
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label mClientTxt;
		private AxCTCOMBOLib.AxctCombo mCList;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox mYear;
		private System.Windows.Forms.ComboBox mMonth;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bAllocate;
		private System.Windows.Forms.Button bNew;
		private System.Windows.Forms.Button bClose;
		private AxCTGRIDLib.AxctGrid mGrid1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalPosting));
			this.mClientTxt = new System.Windows.Forms.Label();
			this.mCList = new AxCTCOMBOLib.AxctCombo();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.mYear = new System.Windows.Forms.ComboBox();
			this.mMonth = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.bAllocate = new System.Windows.Forms.Button();
			this.bNew = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// mClientTxt
			// 
			this.mClientTxt.AutoSize = true;
			this.mClientTxt.Location = new System.Drawing.Point(19, 20);
			this.mClientTxt.Name = "mClientTxt";
			this.mClientTxt.Size = new System.Drawing.Size(33, 13);
			this.mClientTxt.TabIndex = 95;
			this.mClientTxt.Text = "Client";
			// 
			// mCList
			// 
			this.mCList.Location = new System.Drawing.Point(78, 15);
			this.mCList.Name = "mCList";
			this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
			this.mCList.Size = new System.Drawing.Size(242, 23);
			this.mCList.TabIndex = 94;
			this.mCList.Change += new AxCTCOMBOLib._DctComboEvents_ChangeEventHandler(this.mCList_Change);
			this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(560, 15);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 101;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(506, 19);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 100;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(679, 15);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 99;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(629, 19);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 98;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(644, 423);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 97;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(586, 428);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 96;
			this.label10.Text = "Company";
			this.label10.Visible = false;
			// 
			// mYear
			// 
			this.mYear.FormattingEnabled = true;
			this.mYear.Location = new System.Drawing.Point(446, 15);
			this.mYear.Name = "mYear";
			this.mYear.Size = new System.Drawing.Size(48, 21);
			this.mYear.TabIndex = 104;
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
			this.mMonth.Location = new System.Drawing.Point(371, 15);
			this.mMonth.Name = "mMonth";
			this.mMonth.Size = new System.Drawing.Size(69, 21);
			this.mMonth.TabIndex = 103;
			this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(327, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 102;
			this.label1.Text = "Month";
			// 
			// bAllocate
			// 
			this.bAllocate.Location = new System.Drawing.Point(474, 415);
			this.bAllocate.Name = "bAllocate";
			this.bAllocate.Size = new System.Drawing.Size(75, 23);
			this.bAllocate.TabIndex = 106;
			this.bAllocate.Text = "Allocate";
			this.bAllocate.UseVisualStyleBackColor = true;
			this.bAllocate.Click += new System.EventHandler(this.bAllocate_Click);
			// 
			// bNew
			// 
			this.bNew.Location = new System.Drawing.Point(379, 415);
			this.bNew.Name = "bNew";
			this.bNew.Size = new System.Drawing.Size(75, 23);
			this.bNew.TabIndex = 107;
			this.bNew.Text = "New";
			this.bNew.UseVisualStyleBackColor = true;
			this.bNew.Click += new System.EventHandler(this.bNew_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(284, 415);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 108;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 49);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(804, 347);
			this.mGrid1.TabIndex = 109;
			this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			this.mGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.mGrid1_ComboItemSelected);
			// 
			// JournalPosting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(833, 450);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bNew);
			this.Controls.Add(this.bAllocate);
			this.Controls.Add(this.mYear);
			this.Controls.Add(this.mMonth);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.mClientTxt);
			this.Controls.Add(this.mCList);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "JournalPosting";
			this.Text = "Journal Posting";
			((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }
}
