/*
 * Shows one stock item's details and its invoice lines. The constructor sets up the region and
 * branch selectors from the program settings and binds the company, region and branch combo boxes.
 * Their selection handlers keep CmpKey, RgnKey and BrnKey current. Entering a code, either by
 * leaving the code box or through the F2 picker, runs LoadStock. LoadStock loads the item through
 * StockCommon, fills the text fields, derives the monthly figures and then calls LoadInvoices,
 * which rebuilds the grid that Print and Export send out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AccountsManagement.GeneralLedger;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Stock
{
	public partial class StockEnquires : Form
	{
		/// <summary>
		/// The selected company key, set from the combo's SelectedValue by
		/// mCmp_SelectedIndexChanged; RgnKey and BrnKey below work the same way, and all three go
		/// to the stock picker and LoadStockItem.
		/// </summary>
		int CmpKey;
		int RgnKey;
		int BrnKey;
		int LoadFlg;

		public StockEnquires()
		{
			// This call is required by the designer.
			InitializeComponent();
			// Add any initialization after the InitializeComponent() call.
			SyteNix.SetGridCol(this.mGrid1);
			this.mCode.PreviewKeyDown += mCode_PreviewKeyDown;
			LoadFlg = 1;
			if (GlCommon.GLP.RgnText != "")
			{
				this.mRgnTxt.Text = GlCommon.GLP.RgnText;
			}
			if (GlCommon.GLP.BrnText != "")
			{
				this.mBrnTxt.Text = GlCommon.GLP.BrnText;
			}
			// With PrgUsage 0 neither region nor branch applies, so both selectors and their
			// labels are hidden.
			if (GlCommon.GLP.PrgUsage == 0)
			{
				this.mRgnTxt.Visible = false;
				this.mRgn.Visible = false;
				this.mBrnTxt.Visible = false;
				this.mBrn.Visible = false;
			}

			// For PrgUsage 1 the branch selector is hidden and for 2 the region selector is
			// hidden; when isBranch is 1 the selector that stays visible is also disabled, so the
			// user cannot move off the current region or branch.
			if (Common.PRG.isBranch == 1)
			{
				if (GlCommon.GLP.PrgUsage == 1)
				{
					this.mBrnTxt.Visible = false;
					this.mBrn.Visible = false;
					this.mRgn.Enabled = false;
					this.mRgnTxt.Enabled = false;
				}
				if (GlCommon.GLP.PrgUsage == 2)
				{
					this.mRgnTxt.Visible = false;
					this.mRgn.Visible = false;
					this.mBrn.Enabled = false;
					this.mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if (GlCommon.GLP.PrgUsage == 1)
				{
					this.mBrnTxt.Visible = false;
					this.mBrn.Visible = false;
				}
				if (GlCommon.GLP.PrgUsage == 2)
				{
					this.mRgnTxt.Visible = false;
					this.mRgn.Visible = false;
				}
			}
			this.mCmp.ValueMember = "CurCmpKey";
			this.mCmp.DisplayMember = "CurCmpPre";
			this.mCmp.DataSource = Common.CMP;
			// FindString gives -1 when no item starts with the current prefix, which leaves the
			// combo with no selection.
			this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
			//
			this.mRgn.ValueMember = "Key";
			this.mRgn.DisplayMember = "Prefix";
			this.mRgn.DataSource = Common.RGN;
			if (Common.PRG.CurRgnPre != null)
			{
				this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
			}
			//
			this.mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(this.mBrn);
			this.mBrn.DataSource = Common.BRN;
			if (Common.PRG.CurBrnPre != null)
			{
				this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
				// Unlike the region combo, the branch combo falls back to its first item when the
				// current prefix is not found.
				if (this.mBrn.SelectedIndex == -1)
				{
					this.mBrn.SelectedIndex = 0;
				}
			}
			LoadFlg = 0;
			if (Common.GLD.mDesc != "")
			{
				this.mSerTxt.Text = Common.GLD.mDesc;
			}
			if (Common.GLD.mDesc1 != "")
			{
				this.mSDesc2Txt.Text = Common.GLD.mDesc1;
			}
		}
		/// <summary>
		/// F2 opens the stock picker scoped by the current company, branch and region keys, then
		/// copies the picker's StockCode into the code box and loads that item.
		/// </summary>
		private void mCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				mSelStock _DBILKegSel = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
				DispResolution.OpenFormCenter(_DBILKegSel);
				this.mCode.Text = _DBILKegSel.StockCode;
				LoadStock();
			}
		}
		/// <summary>
		/// A blank code is skipped, so tabbing through an empty box runs no load.
		/// </summary>
		private void mCode_Leave(System.Object sender, System.EventArgs e)
		{
			if (this.mCode.Text == "")
			{
				return;
			}

			LoadStock();
		}
		private void bPrint_Click(System.Object sender, System.EventArgs e)
		{
			// The title is the code followed by the form name, for example "A100 Stock Enquires".
			var printTitle = mCode.Text + " Stock Enquires";
			Common.PrintGrid(mGrid1, printTitle);
		}

		private void bExport_Click(System.Object sender, System.EventArgs e)
		{
			var printTitle = mCode.Text + " Stock Enquires";
			Common.ExportGrid(mGrid1, printTitle);
		}


		private void bClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}


		private void bCosts_Click(System.Object sender, System.EventArgs e)
		{
			StockEnqCosts StkEnqCosts = new StockEnqCosts();
			DispResolution.OpenFormCenter(StkEnqCosts);
		}
		private void bHistory_Click(System.Object sender, System.EventArgs e)
		{
			DispResolution.OpenFormCenter(new StEnqHist());
		}
		private void mCmp_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			var cb = sender as ComboBox;
			// SelectedValue is null while nothing is selected, and the previous key is then kept.
			if (cb.SelectedValue != null)
			{
				var cbLv = cb.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(cbLv);
			}
		}
		private void mRgn_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			var cb = sender as ComboBox;
			if (cb.SelectedValue != null)
			{
				var cbLv = cb.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(cbLv);
			}
		}
		private void mBrn_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			var cb = sender as ComboBox;
			if (cb.SelectedValue != null)
			{
				var cbLv = cb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(cbLv);
			}
		}
		private void LoadStock()
		{
			double CrBal = 0;
			double DrBal = 0;
			double TotProfit = 0;
			double CurPurchase = 0;
			double CurSales = 0;
			var m = Common.PRG.GlobalDate.Month;
			int j;
			int k = Common.PRG.GlobalDate.Year;
			double opSt = 0;

			// Every field below reads StockCommon.STC, STM and DPT, so this load has to run first.
			StockCommon.LoadStockItem(mCode.Text, CmpKey, RgnKey, BrnKey);

			mDesc.Text = StockCommon.STC.Name;
			mSerial.Text = StockCommon.STC.UserDesc1;
			mUdesc.Text = StockCommon.STC.UserDesc2;
			//dept
			foreach (var d in StockCommon.DPT)
			{
				if (d.Key == StockCommon.STC.DeptKey)
				{
					this.mDept.Text = d.Name;
				}
			}

			// "#0.00" rounds to two decimals and keeps a leading zero, so 3.456 shows as "3.46"
			// and 0 shows as "0.00".
			mCurStock.Text = StockCommon.STC.Qty.ToString("#0.00");
			// An unknown code, or an item with no data row here, has no stored text.
			mDateSales.Value = StockCommon.STC.LastModified == "" ? DateTime.Now : Convert.ToDateTime(StockCommon.STC.LastModified, System.Globalization.CultureInfo.InvariantCulture);
			mLatestCost.Text = StockCommon.STC.CostPrice.ToString("#0.00");
			mOnSales.Text = StockCommon.STC.QtyBackorder.ToString("#0.00");
			mRetailPrice.Text = StockCommon.STC.RetailPrice.ToString("#0.00");

			m = Common.PRG.GlobalDate.Month;
			// Rows for this item in the GlobalDate year and month supply the current purchases and
			// sales. Rows for the month before add their PurM to the opening stock figure.
			foreach (var r in StockCommon.STM)
			{
				if (r.StockKey == StockCommon.STC.DataKey)
				{
					if (r.Year == Common.PRG.GlobalDate.Year && r.Month == m)
					{
						CrBal = CrBal + (r.PurM);
						DrBal = DrBal + (r.SoldM);
						TotProfit = TotProfit + (r.ProfitM);
						if (r.Month == Common.PRG.GlobalDate.Month)
						{
							CurPurchase = r.PurM;
							CurSales = r.SoldM;
						}
					}
				}
				// The previous month wraps across the year: for month 5 of year Y it is month 4 of
				// Y, and for month 1 it is month 12 of Y−1.
				j = m - 1;
				if (j < 1)
				{
					j = 12;
					k = Common.PRG.GlobalDate.Year - 1;
				}
				if (r.StockKey == StockCommon.STC.DataKey)
				{
					if (r.Year == k && r.Month == j)
					{
						opSt = opSt + (r.PurM);
					}
				}
			}

			mOpenStock.Text = opSt.ToString("#0.00");
			mSales.Text = CurSales.ToString("#0.00");
			mPurchase.Text = CurPurchase.ToString("#0.00");
			mAvCost.Text = (StockCommon.GetStockAVGCost()).ToString("#0.00");
			mOnSales.Text = StockCommon.STC.QtyBackorder.ToString("#0.00");
			mOnPur.Text = StockCommon.STC.QtyPurchaseOrder.ToString("#0.00");

			// The invoice grid is refilled after the item fields, for the same code.
			LoadInvoices();
		}
		private void LoadInvoices()
		{
			string SQL;
			int c;
			double Qty, discount, costas, price, total;
			string custShort, custKey, staffName;
			string invLevel = "";


			var itemDt = new DataTable();

			DateTime invDate;
			mGrid1.ClearItems();
			// Joins invoice lines to their sale on the invoice key, and each sale to its staff
			// record on the sales key. The code is passed through MySqlHelper.EscapeString and
			// placed inside quotes.
			SQL = "SELECT Sales_Number,Sales_Date,Sales_ShortCode,Sales_Discount,InvoiceData_Qty,Staff_Name,Staff_Surname,InvoiceData_Price,InvoiceData_Cost,InvoiceData_Total FROM invoicedata,sales,staff WHERE Sales_SalesKey=Staff_UKey AND " +
			       " Sales_UKey=InvoiceData_InvKey AND InvoiceData_StockCode=" + "'" + MySqlHelper.EscapeString(mCode.Text) + "'";
			itemDt = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow itemLvs in itemDt.Rows)
			{
				custKey = itemLvs["Sales_Number"].ToString();
				invDate = Convert.ToDateTime(itemLvs["Sales_Date"]);
				custShort = itemLvs["Sales_ShortCode"].ToString();
				staffName = itemLvs["Staff_Name"].ToString();
				invLevel = itemLvs["Staff_Surname"].ToString();
				// The surname is decrypted only when it is present; the name is always decrypted,
				// and the two are joined with a space below.
				if (invLevel != "")
				{
					invLevel = StringCipher.Decrypt(invLevel, "CIPHER_KEY_PLACEHOLDER");
				}
				staffName = StringCipher.Decrypt(staffName, "CIPHER_KEY_PLACEHOLDER");
				discount = Convert.ToDouble(itemLvs["Sales_Discount"].ToString());
				price = Convert.ToDouble(itemLvs["InvoiceData_Price"].ToString());
				costas = Convert.ToDouble(itemLvs["InvoiceData_Cost"].ToString());
				Qty = Convert.ToDouble(itemLvs["InvoiceData_Qty"].ToString());
				total = Convert.ToDouble(itemLvs["InvoiceData_Total"].ToString());

				// The grid was cleared above, so it holds only this code's lines.
				c = mGrid1.AddItem(" ");
				// The columns are: 0 date, 1 customer short code, 2 sales number, 3 staff name, 4
				// discount, 5 margin, 6 quantity and 7 price.
				mGrid1.set_CellDate(c, 0, invDate);
				mGrid1.set_CellText(c, 1, custShort);
				mGrid1.set_CellText(c, 2, custKey);
				staffName = staffName + " " + invLevel;
				mGrid1.set_CellText(c, 3, staffName);
				mGrid1.set_CellValue(c, 4, discount);
				// The margin is the line total less its cost, so a total of 120 at a cost of 80
				// shows 40.
				mGrid1.set_CellValue(c, 5, total - costas);
				mGrid1.set_CellValue(c, 6, Qty);
				mGrid1.set_CellValue(c, 7, price);
			}
		}
	}
}
