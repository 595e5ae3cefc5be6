/*
 * Records payments against a supplier's open purchases. The region, branch and supplier pickers
 * set CmpKey, RgnKey, BrnKey and ClientKey. LoadClientInvoices uses those keys to fill the grid
 * with each open purchase and its outstanding amount. The user types pay amounts in column 3, and
 * Update inserts one payment for each row with a positive amount, then reloads. PostType is shared
 * by the supplier list, the GL posting combo and SetPostType, and is sent with every payment.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxCTGRIDLib;
using AxCTCOMBOLib;
using AxCTLISTLib;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Creditors
{
	public class LoadCrdPayments : Form
	{
		int ClientKey;
		int CmpKey;
		int RgnKey;
		int BrnKey;
		int PostType;
		/// <summary>
		/// Set to 1 while the constructor binds the combos, so their change handlers only record
		/// keys and don't reload lists or invoices.
		/// </summary>
		int LoadFlag;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.Button bUpdate;
		private System.Windows.Forms.Button bClose;
		private AxCTCOMBOLib.AxctCombo mGlPost;
		private System.Windows.Forms.Label label13;
		private AxCTCOMBOLib.AxctCombo mCList;
		private System.Windows.Forms.Button bClient;
		private AxCTGRIDLib.AxctGrid mGrid1;

		public LoadCrdPayments()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			SyteNix.SetTextCol(mCList);
			SyteNix.SetGridCol(mGrid1);
			SyteNix.SetTextCol(mGlPost);

			if (GeneralLedger.GlCommon.GLP.RgnText != "")
				mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
			if (GeneralLedger.GlCommon.GLP.BrnText != "")
				mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;

			//  Usage 0 = Company
			//  Usage 1 = Company and Region
			//  Usage 2 = Company, Region and Branch

			if (GeneralLedger.GlCommon.GLP.PrgUsage == 0) {
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}

			if (Common.PRG.isBranch == 1) {
				//  Logged on at Branch
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 1) {
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 2) {
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
 			}
			else {
				//  Logged on at Company
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 1) {
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
				}
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 2) {
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
				}
			}

			// Binding DataSource and SelectedIndex below fires the SelectedIndexChanged handlers;
			// with LoadFlag at 1 they only capture CmpKey, RgnKey and BrnKey.
			LoadFlag = 1;

			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;

			if (Common.PRG.CurRgnPre != null)
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			if (Common.PRG.CurBrnPre != null) { 
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				// A saved branch prefix that isn't in the list falls back to the first branch
				// rather than leaving no selection.
				if (mBrn.SelectedIndex == -1)
					mBrn.SelectedIndex = 0;
			}

			LoadFlag = 0;
		}

		private void mCList_FirstDraw(object sender, EventArgs e)
		{
			mCList.ClearColumns();
			// Formats 0 and 3 show the code column first and formats 1 and 2 show the name first,
			// matching the field order LoadClients writes for each format.
			if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3) {
				mCList.AddColumn(" ", 100);
				mCList.AddColumn(" ", 350);
				mCList.AddColumn(" ", 10);
				mCList.AddColumn(" ", 10);
				mCList.DataColumn = 2;
			}
			if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2) {
				mCList.AddColumn(" ", 350);
				mCList.AddColumn(" ", 100);
				mCList.AddColumn(" ", 10);
				mCList.AddColumn(" ", 10);
				mCList.DataColumn = 1;
			}
			LoadClients();
		}

		/// <summary>
		/// Each item is "display;display;key;default posting type", so field 2 is always the key
		/// that SelectEvent and SetClient parse. Only suppliers of type 1 or 2 with status 0 or 1
		/// in the current company are listed; region and branch don't filter this list.
		/// </summary>
		private void LoadClients()
		{
			mGrid1.ClearItems();
			mCList.ClearList();
			String Item;
			//  Load blank list item
			Item = "  ;  ;0";
			mCList.AddItem(Item);
			foreach (Clients cln in Common.CLN) { 
				if (cln.Type == 1 || cln.Type == 2) {
					if (cln.CmpKey == CmpKey) {
						if (cln.Status == 0 || cln.Status == 1) {
							if (Common.GLD.CListFormat == 0) {
								Item = cln.AccountNo + ";" + cln.Name + ";" + cln.Key.ToString() + ";" + cln.DefPostType.ToString();
								mCList.AddItem(Item);
							}
							else if (Common.GLD.CListFormat == 1) {
								Item = cln.Name + ";" + cln.AccountNo + ";" + cln.Key.ToString() + ";" + cln.DefPostType.ToString();
								mCList.AddItem(Item);
							}
							else if (Common.GLD.CListFormat == 2) {
								Item = cln.Name + ";" + cln.IDNumber + ";" + cln.Key.ToString() + ";" + cln.DefPostType.ToString();
								mCList.AddItem(Item);
							}
							else if (Common.GLD.CListFormat == 3) {
								Item = cln.IDNumber + ";" + cln.Name + ";" + cln.Key.ToString() + ";" + cln.DefPostType.ToString();
								mCList.AddItem(Item);
							}
						}
					}
				}
			}
		}

		private void mCList_SelectEvent(object sender, EventArgs e)
		{
			short SelItem = mCList.ListIndex;
			string[] Words = mCList.get_ListText(SelItem).Split(';');
			ClientKey = Convert.ToInt32(Words[2]);
			SetClient();
		}

		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			if (comboBox.SelectedValue != null) {
				string selectedKey = comboBox.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(selectedKey);
			}
			// During constructor binding the key is stored but nothing reloads; after that, any
			// change rebuilds the supplier list and the invoice grid for the current ClientKey.
			if (LoadFlag == 1)
				return;
			LoadClients();
			LoadClientInvoices();
		}

		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			if (comboBox.SelectedValue != null) {
				string selectedKey = comboBox.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(selectedKey);
			}
			if (LoadFlag == 1)
				return;
			LoadClients();
			LoadClientInvoices();
		}

		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			if (comboBox.SelectedValue != null) {
				string selectedKey = comboBox.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(selectedKey);
			}
			if (LoadFlag == 1)
				return;
			LoadClients();
			LoadClientInvoices();
		}

		private void bClient_Click(object sender, EventArgs e)
		{
			Client.SelClient dlg = new Client.SelClient(0, CmpKey, RgnKey, BrnKey);
			DispResolution.OpenFormCenter(dlg);
			// Whatever key the dialog leaves is passed to SetClient; a key not in the list leaves
			// the current list selection as it is but still reloads invoices for that key.
			ClientKey = dlg.ClientKey;
			SetClient();
		}

		/// <summary>
		/// Maps PostType to the payment posting of its type. Example: PostType 5 whose GTY entry
		/// has PayPostType 9, with key 9 at list index 2, selects index 2 and sets PostType to 9.
		/// If PostType isn't in GTY, FindType stays 0.
		/// </summary>
		private void SetPostType()
		{
			short i, count;
			int FindType = 0;
			foreach (JourPostTypes item in GeneralLedger.GlCommon.GTY) {
				if (item.Key == PostType) {
					FindType = item.PayPostType;
					break;
				}
			}
			count = mGlPost.ListCount();
			for (i = 0; i < count; i++) {
				string[] Words = mGlPost.get_ListText(i).Split(';');
				// Field 1 of a mGlPost item is the key, so the entry of the type's payment posting
				// is found by key and PostType becomes that payment posting.
				if (Convert.ToInt32(Words[1]) == FindType) {
					mGlPost.ListIndex = i;
					PostType = FindType;
					break;
				}
			}
			// A type with no payment posting in the list (or a supplier saved without a default) gives way to the type shown.
			if (i == count && mGlPost.ListIndex >= 0)
				PostType = Convert.ToInt32(mGlPost.get_ListText(mGlPost.ListIndex).Split(';')[1]);
		}

		/// <summary>
		/// Selects the list item whose key matches ClientKey and takes its default posting type,
		/// then lets SetPostType turn that into a payment posting before the grid reloads, so
		/// PostType is settled before any payment is inserted.
		/// </summary>
		private void SetClient()
		{
			short i, count;
			count = mCList.ListCount();
			for (i = 0; i < count; i++) {
				string[] Words = mCList.get_ListText(i).Split(';');
				//  Key
				if (Convert.ToInt32(Words[2]) == ClientKey) {
					mCList.ListIndex = i;
					if (Words.Length > 3)
						PostType = Convert.ToInt32(Words[3]);
					break;
				}
			}
			SetPostType();
			LoadClientInvoices();
		}

		private void bUpdate_Click(object sender, EventArgs e)
		{
			int cCldType = 0;
			//  Grid updated
			mGrid1.CommitEdit();

			int rc = mGrid1.ItemCount();
			for (int n = 0; n < rc; n++) { 
				double Amount = mGrid1.get_CellValue(n, 3);
				if (Amount > 0) {
					string cInvNumber = mGrid1.get_CellText(n, 0);
					double cAmount = mGrid1.get_CellValue(n, 2);
					Int32 cUniqueKey = (Int32)mGrid1.get_CellValue(n, 5);
					string cType = mGrid1.get_CellText(n, 4);
					// cCldType lives outside the loop, so type text matching none of the four
					// options keeps the previous row's code, or 0 on the first row.
					if (cType == "Cash")
						cCldType = 0;
					if (cType == "Credit / Debit Card")
						cCldType = 1;
					if (cType == "Cheque")
						cCldType = 2;
					if (cType == "EFT")
						cCldType = 3;
					CreditorCommon.InsertPayment(Amount, cAmount, Common.PRG.GlobalDate, cUniqueKey, 0, cCldType, ClientKey, cInvNumber, CmpKey, RgnKey, BrnKey, PostType);
				}
			}
			// Reloading recomputes outstanding amounts, so paid rows show the reduced balance and
			// the pay column is cleared.
			LoadClientInvoices();
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
		{
			double cPayAmount = mGrid1.get_CellValue(e.nIndex, 3);
			double cAmount = mGrid1.get_CellValue(e.nIndex, 2);
			//  Rounded Double Comparison
			string cNum2 = cPayAmount.ToString("#0.00");
			string cNum1 = cAmount.ToString("#0.00");
			if (Convert.ToDouble(cNum2) > Convert.ToDouble(cNum1)) {
				Common.mMessageBox("Amount paid cannot be larger than the total outstanding", "", 0);
				mGrid1.set_CellValue(e.nIndex, 3, 0);
			}
		}

		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{
			// Columns 5 to 8 hold the purchase key, month, year and key again; width 0 keeps them
			// in the grid for bUpdate_Click but out of sight.
			mGrid1.set_ColumnWidth(5, 0);
			mGrid1.set_ColumnWidth(6, 0);
			mGrid1.set_ColumnWidth(7, 0);
			mGrid1.set_ColumnWidth(8, 0);
			mGrid1.AddComboItem(1, "Cash");
			mGrid1.AddComboItem(1, "Credit / Debit Card");
			mGrid1.AddComboItem(1, "Cheque");
			mGrid1.AddComboItem(1, "EFT");
		}

		private void mGlPost_FirstDraw(object sender, EventArgs e)
		{
			// i counts only the items actually added, so select is a valid list index. The last
			// matching entry with Status 1 wins, and index 0 is used when none has it.
			short i = 0;
			short select = 0;
			foreach (JourPostTypes item in GeneralLedger.GlCommon.GTY) {
				// Posting Type Payments
				string Item;
				if (item.TransType == 7 && item.PostType == 1) {
					Item = item.Description + ";" + item.Key.ToString() + ";" + item.PayPostType.ToString();
					mGlPost.AddItem(Item);
					if (item.Status == 1) {
						select = i;
						PostType = item.Key;
					}
					i = (short)(i + 1);
				}
			}
			mGlPost.ListIndex = select;
		}

		private void mGlPost_SelectEvent(object sender, EventArgs e)
		{
			//  Update PostType
			short SelItem = mGlPost.ListIndex;
			string[] Words = mGlPost.get_ListText(SelItem).Split(';');
			PostType = Convert.ToInt32(Words[1]);
		}

		/// <summary>
		/// Lists purchases with status 0 for the current company, region, branch and supplier. Each
		/// row's outstanding amount is its total minus payments and credits already recorded.
		/// Example: total 500, payments 200, credit 50 gives 250 in column 2. Rows with nothing
		/// outstanding are still listed.
		/// </summary>
		private void LoadClientInvoices()
		{
			mGrid1.ClearItems();

			DataTable TD = new DataTable();

			string cItem, cInvNumber;
			Int32 cRow, cUniqueKey;
			double opBalance;
			DateTime cDate;

			string cmd;

			cmd = "SELECT Purchases_Number,Purchases_Date,Purchases_Total,Purchases_UKey,Purchases_Month,Purchases_Year,Purchases_UKey ";
			cmd += "FROM purchases ";
			cmd += "WHERE Purchases_Status=0 ";
			cmd += "AND Purchases_CmpKey =" + CmpKey + " ";
			cmd += "AND Purchases_RgnKey = " + RgnKey + " ";
			cmd += "AND Purchases_BrnKey = " + BrnKey + " ";
			cmd += "AND Purchases_ClientKey=" + ClientKey + " ";
			cmd += " ORDER BY Purchases_Number";

			TD = DbApi.LoadDbResultsDt(cmd);

			foreach (DataRow dr in TD.Rows) {
				cInvNumber = dr["Purchases_Number"].ToString();
				cDate = Convert.ToDateTime(dr["Purchases_Date"]);
				cItem = dr["Purchases_Total"].ToString();
				double cAmount = Convert.ToDouble(cItem);


				cItem = dr["Purchases_UKey"].ToString();
				cUniqueKey = Convert.ToInt32(cItem);

				opBalance = CreditorCommon.GetPurPay(cUniqueKey);
				opBalance += CreditorCommon.GetPurCrd(cUniqueKey);
				cAmount -= opBalance;

				cRow = mGrid1.AddItem(cInvNumber);
				mGrid1.set_CellDate(cRow, 1, cDate);
				mGrid1.set_CellValue(cRow, 2, cAmount);
				mGrid1.set_CellValue(cRow, 5, (double)cUniqueKey);
				// New rows default to EFT, which bUpdate_Click maps to payment code 3.
				mGrid1.set_CellText(cRow, 4, "EFT");


				cItem = dr["Purchases_Month"].ToString();
				mGrid1.set_CellValue(cRow, 6, Convert.ToInt32(cItem));
				cItem = dr["Purchases_Year"].ToString();
				mGrid1.set_CellValue(cRow, 7, Convert.ToInt32(cItem));
				cItem = dr["Purchases_UKey"].ToString();
				mGrid1.set_CellValue(cRow, 8, Convert.ToInt32(cItem));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires every event handler used above. The company combo is created hidden, so the
		/// company always comes from Common.PRG.CurCmpPre.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadCrdPayments));
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.bUpdate = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mGlPost = new AxCTCOMBOLib.AxctCombo();
			this.label13 = new System.Windows.Forms.Label();
			this.mCList = new AxCTCOMBOLib.AxctCombo();
			this.bClient = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(347, 397);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 60;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(284, 400);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 59;
			this.label1.Text = "Company";
			this.label1.Visible = false;
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(413, 15);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(79, 21);
			this.mBrn.TabIndex = 58;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(355, 19);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 57;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(570, 15);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 56;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(515, 19);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 55;
			this.mRgnTxt.Text = "Region";
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(601, 390);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(75, 23);
			this.bUpdate.TabIndex = 54;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(512, 390);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 53;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mGlPost
			// 
			this.mGlPost.Location = new System.Drawing.Point(79, 386);
			this.mGlPost.Name = "mGlPost";
			this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
			this.mGlPost.Size = new System.Drawing.Size(123, 23);
			this.mGlPost.TabIndex = 51;
			this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
			this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(10, 390);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(59, 13);
			this.label13.TabIndex = 52;
			this.label13.Text = "GL Posting";
			// 
			// mCList
			// 
			this.mCList.Location = new System.Drawing.Point(83, 14);
			this.mCList.Name = "mCList";
			this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
			this.mCList.Size = new System.Drawing.Size(261, 23);
			this.mCList.TabIndex = 49;
			this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
			this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
			// 
			// bClient
			// 
			this.bClient.Location = new System.Drawing.Point(11, 14);
			this.bClient.Name = "bClient";
			this.bClient.Size = new System.Drawing.Size(58, 23);
			this.bClient.TabIndex = 48;
			this.bClient.Text = "Supplier";
			this.bClient.UseVisualStyleBackColor = true;
			this.bClient.Click += new System.EventHandler(this.bClient_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 44);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(663, 336);
			this.mGrid1.TabIndex = 61;
			this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// LoadCrdPayments
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(690, 422);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.bUpdate);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.mGlPost);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.mCList);
			this.Controls.Add(this.bClient);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoadCrdPayments";
			this.Text = "Load Payments";
			((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
