/*
 * A form that reports sales-staff commission for one accounting month and year as a tree: one
 * header per staff member, one per client under them, and one row per invoice. The constructor
 * fills the year and month pickers and shows, hides or locks the region and branch pickers
 * according to GLP.PrgUsage and Common.PRG.isBranch. The picker change handlers store their
 * choices in the key and period fields. When the staff grid first draws, it lists the sales staff
 * of the branch held in BrnKey. The List button calls LoadSales for each ticked row, and Export
 * sends the finished tree to the tree control's print routine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Debtors.Reports
{
	/// <summary>
	/// Summary description for SalesRepDetRep.
	/// </summary>
	public class SalesRepDetRep : System.Windows.Forms.Form
	{
		/// <summary>
		/// The change handlers overwrite these fields. LoadSales puts CurMonth and CurYear into its
		/// query, and mSales_FirstDraw_1 filters staff by BrnKey.
		/// </summary>
		private int CmpKey = 0,RgnKey = 0,BrnKey = 0,CurMonth=0,CurYear=0;
		private double credittotal = 0,creditcost = 0;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox mYear;
		private System.Windows.Forms.ComboBox mMonth;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox cSellAll;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bList;
		private AxCTGRIDLib.AxctGrid mSales;
		private AxMeterLib.AxctMeter mProgress;
		private AxTreeViewLib.AxctTree mTree1;

		public SalesRepDetRep()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SyteNix.SetGridCol(mSales);
			SyteNix.SetTextCol(mTree1);
			SyteNix.SetProgress(mProgress);

			CurMonth = GLP.CurAccountMonth;
			CurYear = GLP.CurAccountYear;
			// With a current year N, the list holds N-5 through N, six entries, oldest first.
			for(int x = CurYear - 5;x <= CurYear;x++)
			{
				mYear.Items.Add(Convert.ToString(x));
			}
			mYear.Text = Convert.ToString(GLP.CurAccountYear);
			// The accounting month counts from 1 while SelectedIndex counts from 0, so month 3
			// selects index 2, March.
			mMonth.SelectedIndex = GLP.CurAccountMonth - 1;
			if(GLP.RgnText != "")
			{
				mRgnTxt.Text = GLP.RgnText;
			}
			if(GLP.BrnText != "")
			{
				mBrnTxt.Text = GLP.BrnText;
			}

			// Usage 0 hides both pickers, 1 hides the branch picker and 2 hides the region picker.
			// When isBranch is 1, the picker left showing is also disabled.
			if(GLP.PrgUsage == 0)//none
			{
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}

			if(Common.PRG.isBranch == 1)
			{
				if(GLP.PrgUsage == 1)//Region
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if(GLP.PrgUsage == 2)//Branch
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if(GLP.PrgUsage == 1)//Region
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
				}
				if(GLP.PrgUsage == 2)//Branch
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
				}
			}

			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			// FindString returns -1 when no prefix matches, which leaves the combo with no
			// selection.
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
			if(Common.PRG.CurRgnPre != null)
			{
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			}

			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			if(Common.PRG.CurBrnPre != null)
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				// If the stored branch prefix is not found, the first branch is chosen so that
				// BrnKey still gets a value for the staff grid.
				if(mBrn.SelectedIndex == -1)
				{
					mBrn.SelectedIndex = 0;
				}
			}
		}

		private void mMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 (January) becomes month 1, the form used by the StaffComm_Month filter.
			CurMonth = mMonth.SelectedIndex + 1;
		}

		private void mYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The year items are plain year strings, so the text parses straight to an int.
			CurYear = Convert.ToInt32(mYear.Text);
		}

		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string key = (sender as ComboBox).SelectedValue.ToString();
			CmpKey = Convert.ToInt32(key);		
		}

		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string key = (sender as ComboBox).SelectedValue.ToString();
			RgnKey = Convert.ToInt32(key);
		}

		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			// SelectedValue can be null, for example while no item is selected; BrnKey then keeps
			// its previous value.
			if (cb.SelectedValue != null)
			{
				string key = cb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(key);
			}
		}
		private void mSales_FirstDraw_1(object sender, System.EventArgs e)
		{
			// Column 2 holds the staff key and is hidden with width 0; bList_Click reads it back
			// per row.
			mSales.set_ColumnWidth(2,0);
			int Row;
			foreach(Staff STF in Common.STF)
			{
				// The grid is filled from whatever BrnKey holds at the moment of the first draw.
				if(STF.SalesStaff == 1 && STF.BranchKey == BrnKey)
				{
					Row = mSales.AddItem(STF.Name);
					mSales.set_CellText(Row,1,STF.Surname);
					mSales.set_CellValue(Row,2,STF.Key);
				}
			}
		}

		private void cSellAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each row's selection follows the checkbox, ticked or cleared.
			int x = mSales.ItemCount();
			for(int y = 0;y < x;y ++)
			{
				if(cSellAll.Checked)
				{
					mSales.set_ItemSelect(y,true);
				}
				else
				{
					mSales.set_ItemSelect(y,false);
				}
			}
			mSales.Select();
		}

		private void bList_Click(object sender, System.EventArgs e)
		{
            // The tree is cleared first, so pressing List again rebuilds the report instead of
            // appending to it.
            mTree1.ClearNodes();

            int Row;
			int count = mSales.ItemCount(),Key;
			mProgress.MaxValue = count;
			bool sel;
			for(Row = 0;Row < count;Row++)
			{
				// The meter runs from 1 to count across all rows, selected or not.
				mProgress.MeterValue = Row + 1;
				sel = mSales.get_ItemSelect(Row);
				Key = (int)mSales.get_CellValue(Row,2);
				if(sel)
				{
					LoadSales(Key);
				}
			}
		}

		/// <summary>
		/// The query joins staffcomm with staff, client and sales for one rep and the chosen
		/// period, sorted by staff then client. Because of that order, comparing each row's keys
		/// with the previous row's is enough to know when a new header node is needed.
		/// </summary>
		private void LoadSales(int repkey)
		{
            string nName, STF, Invoice;
			string nAcc = "";
			string nID = "";
			string sName = "";
			DateTime InvDate;
			int ParentNode;
			// parentRow holds the last staff key and headerRow the last client key. Starting both
			// at 0 forces headers on the first row, provided no real key is 0.
			int parentRow = 0;
			int headerRow = 0;
			int cRow,pRow;
			double invoiceTotal = 0,invoiceCost = 0,commision = 0,invPayment=0;
			DataTable dt = new DataTable();
			int StaffKey,clientkey;
			foreach(DataRow dr in DbApi.LoadDbResultsDt("SELECT Client_Name,Client_IDNumber,Client_AccountNo, Sales_Number,StaffComm_StaffKey,StaffComm_InvKey,StaffComm_Date,StaffComm_Commision,StaffComm_InvCost,StaffComm_InvTotal,StaffComm_InvPayments,StaffComm_ComMethod,StaffComm_ComType,StaffComm_ComTarget,StaffComm_Basic,Staff_Name,Staff_Surname,StaffComm_StaffKey,StaffComm_ClientKey FROM staffcomm,staff,client,sales WHERE StaffComm_ClientKey=Client_UKey AND StaffComm_StaffKey=Staff_UKey AND StaffComm_InvKey=Sales_UKey AND StaffComm_Month =" + CurMonth.ToString() + " AND StaffComm_Year =" + CurYear.ToString() + " AND StaffComm_StaffKey=" + repkey.ToString() + " ORDER BY StaffComm_StaffKey,StaffComm_ClientKey").Rows)
			{
				nName = dr["Client_Name"].ToString();
				nID = dr["Client_IDNumber"].ToString();
				nAcc = dr["Client_AccountNo"].ToString();
				Invoice = dr["Sales_Number"].ToString();
				STF = dr["Staff_Name"].ToString();
				sName = dr["Staff_Surname"].ToString();
				InvDate = Convert.ToDateTime(dr["StaffComm_Date"]);
				invoiceTotal = Convert.ToDouble(dr["StaffComm_InvTotal"]);
				invoiceCost = Convert.ToDouble(dr["StaffComm_InvCost"]);
				commision = Convert.ToDouble(dr["StaffComm_Commision"]);
				invPayment = Convert.ToDouble(dr["StaffComm_InvPayments"]);
				StaffKey = Convert.ToInt32(dr["StaffComm_StaffKey"]);
                clientkey = Convert.ToInt32(dr["StaffComm_ClientKey"]);
				// Staff names are stored encrypted. The surname is decrypted only when non-empty,
				// so an empty surname stays empty.
				STF = StringCipher.Decrypt(STF,"CIPHER_KEY_PLACEHOLDER");
				if(sName != "")
				{
					sName = StringCipher.Decrypt(sName,"CIPHER_KEY_PLACEHOLDER");
				}
				if(StaffKey != parentRow)
				{
					ParentNode = mTree1.AddNode(STF + " " + sName,0,1);
					mTree1.set_NodeHeader(ParentNode,true);
					mTree1.set_NodeExpanded(ParentNode,true);
					parentRow = StaffKey;
					// Resetting the client key makes the first client under a new staff header get
					// its own header, even if it matches the previous staff member's last client.
					headerRow = 0;
				}

				if(clientkey != headerRow)
				{
					pRow = 0;
					// A CListFormat below 2 labels the client with the account number, and above 1
					// with the ID number; for any integer exactly one of the two applies.
					if(Common.GLD.CListFormat < 2)
					{
						pRow = mTree1.AddNode(nName + " " + nAcc,0,2);
					}
					if(Common.GLD.CListFormat > 1)
					{
						pRow = mTree1.AddNode(nName + " " + nID,0,2);
					}
					mTree1.set_NodeHeader(pRow,true);
					mTree1.set_NodeExpanded(pRow,true);

					headerRow = clientkey;
				}

				
				// Semicolon-separated columns: invoice, date, total, cost, payments, profit and
				// commission. Profit is total minus cost, so a total of 150 and a cost of 100 show
				// 50.00.
				cRow = mTree1.AddNode(Invoice + ";" + MyTime.GetStringDate(InvDate) + ";" + invoiceTotal.ToString("#0.00") + ";" + invoiceCost.ToString("#0.00") + ";" + invPayment.ToString("#0.00") + ";" + (invoiceTotal - invoiceCost).ToString("#0.00") + ";" + commision.ToString("#0.00"),0,3);
			}
		}

		double LoadPayments(int invkey)
		{
			DataTable dt = new DataTable();
			double pay = 0;
			foreach(DataRow dr in DbApi.LoadDbResultsDt("SELECT COALESCE(SUM(SalesPayment_Total),0) AS SalesPayment_Total FROM salespayment WHERE SalesPayment_SalesKey=" + invkey.ToString() + " GROUP BY SalesPayment_SalesKey").Rows)
			{
				pay = Convert.ToDouble(dr["SalesPayment_Total"].ToString());

			}
			return pay;
		}

		void LoadCredits(int invkey)
		{
			DataTable dt = new DataTable();
			credittotal = 0;
			creditcost = 0;
			foreach(DataRow dr in DbApi.LoadDbResultsDt("SELECT COALESCE(SUM(SalesCredit_SubTotal),0) AS SalesCredit_SubTotal,COALESCE(SUM(SalesCredit_StockCost),0) AS SalesCredit_StockCost FROM salescredit WHERE SalesCredit_SalesKey=" + invkey.ToString() + " GROUP BY SalesCredit_SalesKey").Rows)
			{
				credittotal = Convert.ToDouble(dr["SalesCredit_SubTotal"].ToString());
				creditcost = Convert.ToDouble(dr["SalesCredit_StockCost"].ToString());
			}
		}

		private void bPrint_Click(object sender, System.EventArgs e)
		{
        }

        private void bExport_Click(object sender, System.EventArgs e)
		{
            DateTime dt = DateTime.Now;
            // One timestamp is built once so that the title and subtitle show the same time.
            string date = dt.ToString("dd/MM/yyyy HH:mm");

            // All nodes are included, then the tree's own print routine outputs the report.
            mTree1.PrintAllNodes = true;
            mTree1.PrintTitle = "Sales Representative Detailed Report Printed " + date;
            mTree1.PrintSubTitle = date;
            mTree1.PrintTree();			
        }

		private void bClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, which is when the designer
			// components should be released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesRepDetRep));
			this.mYear = new System.Windows.Forms.ComboBox();
			this.mMonth = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cSellAll = new System.Windows.Forms.CheckBox();
			this.bClose = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bList = new System.Windows.Forms.Button();
			this.mSales = new AxCTGRIDLib.AxctGrid();
			this.mProgress = new AxMeterLib.AxctMeter();
			this.mTree1 = new AxTreeViewLib.AxctTree();
			((System.ComponentModel.ISupportInitialize)(this.mSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTree1)).BeginInit();
			this.SuspendLayout();
			// 
			// mYear
			// 
			this.mYear.FormattingEnabled = true;
			this.mYear.Location = new System.Drawing.Point(392, 13);
			this.mYear.Name = "mYear";
			this.mYear.Size = new System.Drawing.Size(61, 21);
			this.mYear.TabIndex = 87;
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
			this.mMonth.Location = new System.Drawing.Point(303, 13);
			this.mMonth.Name = "mMonth";
			this.mMonth.Size = new System.Drawing.Size(84, 21);
			this.mMonth.TabIndex = 86;
			this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(261, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 85;
			this.label1.Text = "Month";
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(519, 13);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 84;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(467, 17);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 83;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(631, 13);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 82;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(575, 17);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 81;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(628, 60);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 80;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(564, 64);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 79;
			this.label10.Text = "Company";
			this.label10.Visible = false;
			// 
			// cSellAll
			// 
			this.cSellAll.AutoSize = true;
			this.cSellAll.Location = new System.Drawing.Point(247, 160);
			this.cSellAll.Name = "cSellAll";
			this.cSellAll.Size = new System.Drawing.Size(70, 17);
			this.cSellAll.TabIndex = 90;
			this.cSellAll.Text = "Select All";
			this.cSellAll.UseVisualStyleBackColor = true;
			this.cSellAll.CheckedChanged += new System.EventHandler(this.cSellAll_CheckedChanged);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(364, 154);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 93;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(458, 154);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 92;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(555, 154);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 91;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bList
			// 
			this.bList.Location = new System.Drawing.Point(645, 154);
			this.bList.Name = "bList";
			this.bList.Size = new System.Drawing.Size(75, 23);
			this.bList.TabIndex = 94;
			this.bList.Text = "List";
			this.bList.UseVisualStyleBackColor = true;
			this.bList.Click += new System.EventHandler(this.bList_Click);
			// 
			// mSales
			// 
			this.mSales.Location = new System.Drawing.Point(13, 7);
			this.mSales.Name = "mSales";
			this.mSales.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSales.OcxState")));
			this.mSales.Size = new System.Drawing.Size(227, 170);
			this.mSales.TabIndex = 95;
			this.mSales.FirstDraw += new System.EventHandler(this.mSales_FirstDraw_1);
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(13, 415);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(711, 23);
			this.mProgress.TabIndex = 97;
			// 
			// mTree1
			// 
			this.mTree1.Location = new System.Drawing.Point(13, 190);
			this.mTree1.Name = "mTree1";
			this.mTree1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mTree1.OcxState")));
			this.mTree1.Size = new System.Drawing.Size(711, 209);
			this.mTree1.TabIndex = 98;
			// 
			// SalesRepDetRep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(745, 450);
			this.Controls.Add(this.mTree1);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mSales);
			this.Controls.Add(this.bList);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.cSellAll);
			this.Controls.Add(this.mYear);
			this.Controls.Add(this.mMonth);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label10);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SalesRepDetRep";
			this.Text = "Sales Representative Detailed Report";
			((System.ComponentModel.ISupportInitialize)(this.mSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTree1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
