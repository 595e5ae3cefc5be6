namespace AccountsManagement.Stock
{
	partial class StockEnquires
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockEnquires));
			this.label1 = new System.Windows.Forms.Label();
			this.mCode = new System.Windows.Forms.TextBox();
			this.mDesc = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mSerial = new System.Windows.Forms.TextBox();
			this.mSerTxt = new System.Windows.Forms.Label();
			this.mOnPur = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.mAvCost = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.mRetailPrice = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.mOnSales = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.mLatestCost = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.mOpenStock = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.mPurchase = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.mSales = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.mCurStock = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.mDept = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.bPrint = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.bCosts = new System.Windows.Forms.Button();
			this.bHistory = new System.Windows.Forms.Button();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mUdesc = new System.Windows.Forms.TextBox();
			this.mSDesc2Txt = new System.Windows.Forms.Label();
			this.mDateSales = new System.Windows.Forms.DateTimePicker();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Code";
			// 
			// mCode
			// 
			this.mCode.Location = new System.Drawing.Point(117, 5);
			this.mCode.Name = "mCode";
			this.mCode.Size = new System.Drawing.Size(128, 20);
			this.mCode.TabIndex = 1;
			this.mCode.Leave += new System.EventHandler(this.mCode_Leave);
			// 
			// mDesc
			// 
			this.mDesc.Location = new System.Drawing.Point(117, 30);
			this.mDesc.Name = "mDesc";
			this.mDesc.ReadOnly = true;
			this.mDesc.Size = new System.Drawing.Size(273, 20);
			this.mDesc.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Description";
			// 
			// mSerial
			// 
			this.mSerial.Location = new System.Drawing.Point(117, 55);
			this.mSerial.Name = "mSerial";
			this.mSerial.ReadOnly = true;
			this.mSerial.Size = new System.Drawing.Size(273, 20);
			this.mSerial.TabIndex = 6;
			// 
			// mSerTxt
			// 
			this.mSerTxt.AutoSize = true;
			this.mSerTxt.Location = new System.Drawing.Point(13, 61);
			this.mSerTxt.Name = "mSerTxt";
			this.mSerTxt.Size = new System.Drawing.Size(53, 13);
			this.mSerTxt.TabIndex = 5;
			this.mSerTxt.Text = "Serial No.";
			// 
			// mOnPur
			// 
			this.mOnPur.Location = new System.Drawing.Point(117, 105);
			this.mOnPur.Name = "mOnPur";
			this.mOnPur.ReadOnly = true;
			this.mOnPur.Size = new System.Drawing.Size(80, 20);
			this.mOnPur.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(13, 105);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(98, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "On Purchase Order";
			// 
			// mAvCost
			// 
			this.mAvCost.Location = new System.Drawing.Point(117, 130);
			this.mAvCost.Name = "mAvCost";
			this.mAvCost.ReadOnly = true;
			this.mAvCost.Size = new System.Drawing.Size(80, 20);
			this.mAvCost.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Average Cost";
			// 
			// mRetailPrice
			// 
			this.mRetailPrice.Location = new System.Drawing.Point(117, 155);
			this.mRetailPrice.Name = "mRetailPrice";
			this.mRetailPrice.ReadOnly = true;
			this.mRetailPrice.Size = new System.Drawing.Size(80, 20);
			this.mRetailPrice.TabIndex = 12;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 163);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Retail Price";
			// 
			// mOnSales
			// 
			this.mOnSales.Location = new System.Drawing.Point(310, 105);
			this.mOnSales.Name = "mOnSales";
			this.mOnSales.ReadOnly = true;
			this.mOnSales.Size = new System.Drawing.Size(80, 20);
			this.mOnSales.TabIndex = 14;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(212, 106);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(73, 13);
			this.label7.TabIndex = 13;
			this.label7.Text = "On Backorder";
			// 
			// mLatestCost
			// 
			this.mLatestCost.Location = new System.Drawing.Point(310, 130);
			this.mLatestCost.Name = "mLatestCost";
			this.mLatestCost.ReadOnly = true;
			this.mLatestCost.Size = new System.Drawing.Size(80, 20);
			this.mLatestCost.TabIndex = 16;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(212, 134);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "Latest Cost";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(212, 162);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(82, 13);
			this.label9.TabIndex = 17;
			this.label9.Text = "Last Sales Date";
			// 
			// mOpenStock
			// 
			this.mOpenStock.Location = new System.Drawing.Point(543, 30);
			this.mOpenStock.Name = "mOpenStock";
			this.mOpenStock.ReadOnly = true;
			this.mOpenStock.Size = new System.Drawing.Size(80, 20);
			this.mOpenStock.TabIndex = 20;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(445, 34);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(78, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "Opening Stock";
			// 
			// mPurchase
			// 
			this.mPurchase.Location = new System.Drawing.Point(543, 55);
			this.mPurchase.Name = "mPurchase";
			this.mPurchase.ReadOnly = true;
			this.mPurchase.Size = new System.Drawing.Size(80, 20);
			this.mPurchase.TabIndex = 22;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(445, 59);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(57, 13);
			this.label11.TabIndex = 21;
			this.label11.Text = "Purchases";
			// 
			// mSales
			// 
			this.mSales.Location = new System.Drawing.Point(543, 80);
			this.mSales.Name = "mSales";
			this.mSales.ReadOnly = true;
			this.mSales.Size = new System.Drawing.Size(80, 20);
			this.mSales.TabIndex = 24;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(445, 83);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(33, 13);
			this.label12.TabIndex = 23;
			this.label12.Text = "Sales";
			// 
			// mCurStock
			// 
			this.mCurStock.Location = new System.Drawing.Point(543, 105);
			this.mCurStock.Name = "mCurStock";
			this.mCurStock.ReadOnly = true;
			this.mCurStock.Size = new System.Drawing.Size(80, 20);
			this.mCurStock.TabIndex = 26;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(445, 109);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(72, 13);
			this.label13.TabIndex = 25;
			this.label13.Text = "Current Stock";
			// 
			// mDept
			// 
			this.mDept.Location = new System.Drawing.Point(543, 130);
			this.mDept.Name = "mDept";
			this.mDept.ReadOnly = true;
			this.mDept.Size = new System.Drawing.Size(80, 20);
			this.mDept.TabIndex = 28;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(445, 134);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(62, 13);
			this.label14.TabIndex = 27;
			this.label14.Text = "Department";
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(475, 415);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 29;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(379, 415);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 30;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(283, 415);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 31;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bCosts
			// 
			this.bCosts.Location = new System.Drawing.Point(187, 415);
			this.bCosts.Name = "bCosts";
			this.bCosts.Size = new System.Drawing.Size(75, 23);
			this.bCosts.TabIndex = 32;
			this.bCosts.Text = "Costs";
			this.bCosts.UseVisualStyleBackColor = true;
			this.bCosts.Click += new System.EventHandler(this.bCosts_Click);
			// 
			// bHistory
			// 
			this.bHistory.Location = new System.Drawing.Point(91, 415);
			this.bHistory.Name = "bHistory";
			this.bHistory.Size = new System.Drawing.Size(75, 23);
			this.bHistory.TabIndex = 33;
			this.bHistory.Text = "History";
			this.bHistory.UseVisualStyleBackColor = true;
			this.bHistory.Click += new System.EventHandler(this.bHistory_Click);
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(464, 163);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(53, 21);
			this.mCmp.TabIndex = 50;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(401, 165);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(51, 13);
			this.label18.TabIndex = 49;
			this.label18.Text = "Company";
			this.label18.Visible = false;
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(491, 5);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(52, 21);
			this.mBrn.TabIndex = 48;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(438, 8);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 47;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(374, 5);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(52, 21);
			this.mRgn.TabIndex = 46;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(321, 8);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 45;
			this.mRgnTxt.Text = "Region";
			// 
			// mUdesc
			// 
			this.mUdesc.Location = new System.Drawing.Point(117, 80);
			this.mUdesc.Name = "mUdesc";
			this.mUdesc.ReadOnly = true;
			this.mUdesc.Size = new System.Drawing.Size(273, 20);
			this.mUdesc.TabIndex = 51;
			// 
			// mSDesc2Txt
			// 
			this.mSDesc2Txt.AutoSize = true;
			this.mSDesc2Txt.Location = new System.Drawing.Point(13, 83);
			this.mSDesc2Txt.Name = "mSDesc2Txt";
			this.mSDesc2Txt.Size = new System.Drawing.Size(95, 13);
			this.mSDesc2Txt.TabIndex = 52;
			this.mSDesc2Txt.Text = "Manufacture Code";
			// 
			// mDateSales
			// 
			this.mDateSales.CustomFormat = "dd/MM/yyyy";
			this.mDateSales.Enabled = false;
			this.mDateSales.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mDateSales.Location = new System.Drawing.Point(310, 157);
			this.mDateSales.Name = "mDateSales";
			this.mDateSales.Size = new System.Drawing.Size(80, 20);
			this.mDateSales.TabIndex = 53;
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(16, 191);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(607, 218);
			this.mGrid1.TabIndex = 54;
			// 
			// StockEnquires
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(640, 450);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.mDateSales);
			this.Controls.Add(this.mSDesc2Txt);
			this.Controls.Add(this.mUdesc);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.bHistory);
			this.Controls.Add(this.bCosts);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.mDept);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.mCurStock);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.mSales);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.mPurchase);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.mOpenStock);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.mLatestCost);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.mOnSales);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.mRetailPrice);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.mAvCost);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.mOnPur);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.mSerial);
			this.Controls.Add(this.mSerTxt);
			this.Controls.Add(this.mDesc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mCode);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StockEnquires";
			this.Text = "Stock Enquires";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mCode;
		private System.Windows.Forms.TextBox mDesc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox mSerial;
		private System.Windows.Forms.Label mSerTxt;
		private System.Windows.Forms.TextBox mOnPur;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox mAvCost;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox mRetailPrice;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox mOnSales;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox mLatestCost;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox mOpenStock;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox mPurchase;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox mSales;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox mCurStock;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox mDept;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Button bCosts;
		private System.Windows.Forms.Button bHistory;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.TextBox mUdesc;
		private System.Windows.Forms.Label mSDesc2Txt;
		private System.Windows.Forms.DateTimePicker mDateSales;
		private AxCTGRIDLib.AxctGrid mGrid1;
	}
}
