/*
 * Runs a form for composing, saving, reloading and printing purchase orders for supplier accounts.
 * The constructor fills the company, region and branch pickers from the shared lists in Common and
 * shows or hides them by GLP.PrgUsage. While LoadFlg is 1, picker and supplier changes do not
 * trigger the clearing they would otherwise cause. Lines go into mGrid1 by typed code or by F2 and
 * F3 lookups, and each edit runs Calc to refresh line totals, VAT and total. bPrint_Click inserts
 * the header and line rows through DbApi, then locks the header and switches to reprint mode.
 * Leaving the PO number field with a number in it reloads a stored order through LoadPo into that
 * same reprint state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.Client;
using AccountsManagement.Stock;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Creditors
{
	public class PurOrderAdmin : Form
	{
		/// <summary>
		/// Selected sales person, supplier, company, region and branch keys; every database write
		/// and lookup dialog reads them from here, and 0 for ClientKey or SalesKey blocks printing.
		/// </summary>
		private int SalesKey, ClientKey, CmpKey, RgnKey, BrnKey;
		/// <summary>
		/// RePrint 1 means the order on screen is already stored; CurRec is the key returned by the
		/// header insert, 0 when none exists yet; LoadFlg 1 marks construction or LoadPo in
		/// progress.
		/// </summary>
		private int RePrint, CurRec, LoadFlg;
		private System.ComponentModel.IContainer components;
        private AxCTCOMBOLib.AxctCombo mCList;
        private Button bSupplier;
        private ComboBox mCmp;
        private Label label1;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private DateTimePicker mDate;
        private Label label2;
        private TextBox mPoNo;
        private Label label3;
        private TextBox mOrdNo;
        private Label label4;
        private Label label8;
        private Label label7;
        private TextBox mTotal;
        private TextBox mVat;
        private TextBox mSubTot;
        private Label label5;
        private Button bPrint;
        private Button bDelete;
        private Button bClose;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private Label label6;
        private ComboBox mVatInd;
        private Label label9;
        private Button bNew;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public PurOrderAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();

            SyteNix.SetTextCol(mCList);
            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetGridCol(mGrid1);

            // Held at 1 until the end of the constructor, so that setting the combo data sources
            // below only records keys and does not call Clear.
            LoadFlg = 1;

            if(GeneralLedger.GlCommon.GLP.RgnText  != "")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }
            if(GeneralLedger.GlCommon.GLP.BrnText  != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }            
            // PrgUsage 0 hides both region and branch, 1 hides branch and 2 hides region; when
            // isBranch is 1 the remaining selector is also disabled so the user cannot move off
            // the current unit.
            if(GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            if(Common.PRG.isBranch == 1)
            {
                if(GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if(GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if(GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if(GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            // A first access-level character of '0' removes the ability to delete grid lines.
            if(Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }

            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);

            // The four entries map by SelectedIndex 0 to 3 onto VatRate1 to VatRate4 in Calc, and
            // that index is what gets stored with the order.
            mVatInd.Items.Add("1");
            mVatInd.Items.Add("2");
            mVatInd.Items.Add("3");
            mVatInd.Items.Add("4");

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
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
                // A branch prefix that is not in the list would leave nothing selected and BrnKey
                // unset, so the first branch is used instead.
                if(mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            mDate.Value = Common.PRG.GlobalDate;

            CurRec = 0;
            RePrint = 0;
            LoadFlg = 0;
        }

        /// <summary>
        /// F3 and F2 fill the currently selected grid row from a picker dialog, set quantity 1 and
        /// line total equal to price, then recalculate.
        /// </summary>
        void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            string StkCde;

            int mRow = mGrid1.Selected;

            if (e.KeyCode == Keys.F3)
            {
                SelSupplierPriceList PriceForm = new SelSupplierPriceList(CmpKey, BrnKey, RgnKey, ClientKey);

                DispResolution.OpenFormCenter(PriceForm);
                StkCde = PriceForm.StockCode;
                mGrid1.set_CellText(mRow, 0, StkCde);
                CreditorCommon.LoadSupplierStockItem(StkCde, CmpKey, RgnKey, BrnKey, ClientKey);
                // If the supplier lookup yields several items, each overwrites the same row, so
                // the last one in SPI is what remains.
                foreach (SupplierItem Item in CreditorCommon.SPI)
                {
                    mGrid1.set_CellText(mRow, 1, Item.Name);
                    mGrid1.set_CellText(mRow, 2, Item.OurCode);
                    mGrid1.set_CellText(mRow, 3, Item.OurName);
                    mGrid1.set_CellValue(mRow, 4, Item.Price);
                    mGrid1.set_CellValue(mRow, 5, 1);
                    mGrid1.set_CellValue(mRow, 6, Item.Price);
                    mGrid1.set_CellValue(mRow, 8, Item.OurStKey);
                }
                Calc();
            }

            if (e.KeyCode == Keys.F2)
            {
                mSelStock SelForm = new mSelStock(CmpKey, BrnKey, RgnKey, 1);

                DispResolution.OpenFormCenter(SelForm);
                StkCde = SelForm.StockCode;
                mGrid1.set_CellText(mRow, 2, StkCde);
                // Unlike the F3 path, this lookup passes Common.PRG.CurCmpKey rather than the
                // company chosen on the form.
                StockCommon.LoadStockItem(StkCde, Common.PRG.CurCmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(mRow, 3, StockCommon.STC.Name);
                mGrid1.set_CellValue(mRow, 4, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(mRow, 5, 1);
                mGrid1.set_CellValue(mRow, 6, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(mRow, 8, StockCommon.STC.Key);
                Calc();
            }

        }
        private void mGrid1_FirstDraw(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Handles Leave on the PO number box: an empty box or a load in progress does nothing,
		/// otherwise the typed number is looked up.
		/// </summary>
		private void mGrvNo_Leave(object sender, EventArgs e)
		{
			if (mPoNo.Text == "" || LoadFlg == 1)
			{
				return;
			}
			LoadPo();
		}

		/// <summary>
		/// Every picker change records the new key; after construction it also clears the whole
		/// order, including grid lines, because they were keyed to the old unit.
		/// </summary>
		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox mCbo = sender as ComboBox;
			if (mCbo.SelectedValue != null)
			{
				string val = mCbo.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(val);
			}
			if (LoadFlg == 1)
			{
				return ;
			}
			Clear();
		}

		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{			
			ComboBox mCbo = sender as ComboBox;
			if (mCbo.SelectedValue != null)
			{
				string val = mCbo.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(val);
			}
			if (LoadFlg == 1)
			{
				return ;
			}
			Clear();
		}

		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{			
			ComboBox mCbo = sender as ComboBox;
			if (mCbo.SelectedValue != null)
			{
				string val = mCbo.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(val);
			}
			if (LoadFlg == 1)
			{
				return ;
			}
			Clear();
		}

		/// <summary>
		/// Lays out the supplier list columns to match CListFormat: formats 0 and 3 show the code
		/// first, 1 and 2 the name first, and a 10-pixel third column carries the client key that
		/// the select handlers read back.
		/// </summary>
		private void mSupplier_FirstDraw(object sender, EventArgs e)
		{
			mCList.ClearColumns();
			if(Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
			{
				mCList.AddColumn(" ",100);
				mCList.AddColumn(" ",350);
				mCList.AddColumn(" ",10);
				mCList.DataColumn = 2;
			}
			if(Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
			{
				mCList.AddColumn(" ",350);
				mCList.AddColumn(" ",100);
				mCList.AddColumn(" ",10);
				mCList.DataColumn = 1;
			}
			LoadClients();
		}

		private void LoadClients()
		{
			mGrid1.ClearItems();
			mCList.ClearList();
			// A blank first row with key 0; picking it sets ClientKey to 0, which bPrint_Click
			// rejects.
			string row="  ;  ;0";
			mCList.AddItem(row);
			foreach(Clients c in Common.CLN)
			{
				// Only type 1 clients of the current company with status 0 or 1 are listed; for
				// format 0 with account "S01" and name "Acme" the row reads "S01;Acme;17" for key
				// 17.
				if (c.Type == 1 && c.CmpKey == CmpKey)
				{
					if (c.Status == 0 || c.Status == 1)
					{
						if(Common.GLD.CListFormat == 0)
						{
							row = c.AccountNo+";"+c.Name+";"+c.Key.ToString();
							mCList.AddItem(row);
						}
						else if(Common.GLD.CListFormat == 1)
						{
							row = c.Name+";"+c.AccountNo+";"+c.Key.ToString();
							mCList.AddItem(row);
						}
						else if(Common.GLD.CListFormat == 2)
						{
							row = c.Name+";"+c.IDNumber+";"+c.Key.ToString();
							mCList.AddItem(row);
						}
						else if(Common.GLD.CListFormat == 3)
						{
							row = c.IDNumber+";"+c.Name+";"+c.Key.ToString();
							mCList.AddItem(row);
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the key from the third ';'-separated field of the chosen row, then SetClient
		/// resets the grid for the new supplier.
		/// </summary>
		private void mCList_SelectEvent(object sender, EventArgs e)
		{			
			string[] Split;

			short Index = mCList.ListIndex;
			Split = mCList.get_ListText(Index).Split(new Char[] {';'});
			ClientKey = Convert.ToInt32(Split[2]);
			SetClient();
		}

		private void mVatInd_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calc();
		}

		private void bSupplier_Click(object sender, EventArgs e)
		{
			SelClient SelForm = new SelClient(1, CmpKey, RgnKey, BrnKey);
			DispResolution.OpenFormCenter(SelForm);
			ClientKey = SelForm.ClientKey;
			SetClient();
		}

		/// <summary>
		/// Returns an empty string for null so the concatenation still produces a quoted literal;
		/// other values go through MySqlHelper.EscapeString before being placed between single
		/// quotes in SQL text.
		/// </summary>
		private static string Esc(string value)
		{
			return value == null ? "" : MySqlHelper.EscapeString(value);
		}

		private void bPrint_Click(object sender, EventArgs e)
		{
			int OrderNo = 0;
			int StkKey;
			string InsertString, StkCde, SupName, OurCode, OurName;
			double Qty, Cost;
			// The stored order date is built from Common.PRG.GlobalDate, not from the date picker.
			string mCurDat = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
			// Pushes any cell still being edited into the grid so its value is included in the
			// rows written below.
			mGrid1.CommitEdit();

			if (ClientKey == 0)
			{
				Common.mMessageBox("Please select a client.", "Information", 0);
				return;
			}
			if (SalesKey == 0)
			{
				Common.mMessageBox("Please select a sales person.", "Information", 0);
				return;
			}
			
			// When RePrint is 1 the order was loaded from the database or saved, so saving is skipped
			// and the order is only printed again under its existing number.
			if (RePrint != 1)
			{
				// A fresh number is taken on each save; with PadInvNo 1, a company prefix "PO" and
				// number 42, the box shows "PO42", while any value outside 1 to 3 gives plain
				// "42".
				OrderNo = DbApi.GetNextNumberMysql("OrdNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
				if (Common.GLD.PadInvNo == 1)
				{
					mPoNo.Text = Common.LoadCompanyPrefix(CmpKey) + OrderNo.ToString();
				}
				else if (Common.GLD.PadInvNo == 2)
				{
					mPoNo.Text = Common.LoadRegionsPrefix(RgnKey) + OrderNo.ToString();
				}
				else if (Common.GLD.PadInvNo == 3)
				{
					mPoNo.Text = Common.LoadBranchPrefix(BrnKey) + OrderNo.ToString();
				}
				else
				{
					mPoNo.Text = Convert.ToString(OrderNo);
				}
				if (CurRec == 0)
				{
					// Totals are read back from the text boxes Calc filled and written with
					// InvariantCulture, so the SQL always uses '.' as the decimal separator
					// whatever the user's locale.
					InsertString = "INSERT INTO purchaseorders (PurchaseOrders_Number,PurchaseOrders_Date,PurchaseOrders_ClientKey,PurchaseOrders_SubTotal,PurchaseOrders_Total,PurchaseOrders_Vat,PurchaseOrders_Posted,PurchaseOrders_SalesKey,PurchaseOrders_VatInd,PurchaseOrders_OrdNo,PurchaseOrders_CmpKey) VALUES ('" +
					Esc(mPoNo.Text) + "','" + mCurDat + "'," + ClientKey.ToString() + "," + Convert.ToDouble(mSubTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTotal.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mVat.Text).ToString(CultureInfo.InvariantCulture) + ",0," + SalesKey.ToString() + "," + mVatInd.SelectedIndex.ToString()+",'" + Esc(mOrdNo.Text)+"',"+Common.PRG.CurCmpKey.ToString()+")";
					// WriteToDBIns returns the new header key; 0 stops here with RePrint still 0,
					// so the user can press again, and a nonzero CurRec from an earlier attempt
					// skips this insert.
					CurRec = DbApi.WriteToDBIns(InsertString, "purchaseorders");
					if (CurRec == 0)
					{
						return;
					}
				}
				int ItemCnt = mGrid1.ItemCount();
				for (int i = 0; i < ItemCnt; i++)
				{
					StkCde = mGrid1.get_CellText(i, 0);
					SupName = mGrid1.get_CellText(i, 1);
					OurCode = mGrid1.get_CellText(i, 2);
					OurName = mGrid1.get_CellText(i, 3);
					Cost = mGrid1.get_CellValue(i, 4);
					Qty = mGrid1.get_CellValue(i, 5);
					StkKey = (int)mGrid1.get_CellValue(i, 8);
					// Rows with no positive cost, such as the blank row appended by New, are not
					// stored.
					if (Cost > 0)
					{
						InsertString = "INSERT INTO purchaseorderitems (PurchaseOrderItems_POKey,PurchaseOrderItems_StockKey,PurchaseOrderItems_SupplyKey,PurchaseOrderItems_StockCode,PurchaseOrderItems_SupplyCode,PurchaseOrderItems_Name,PurchaseOrderItems_OurName,PurchaseOrderItems_Qty,PurchaseOrderItems_CostPrice,PurchaseOrderItems_QtySupl) VALUES (" +
						CurRec.ToString() + "," + StkKey.ToString() + "," + ClientKey.ToString() + ",'" + Esc(OurCode) + "','" + Esc(StkCde) + "','" + Esc(SupName) + "','" + Esc(OurName) + "'," + Qty.ToString(CultureInfo.InvariantCulture) + "," + Cost.ToString(CultureInfo.InvariantCulture) + ",0)";
						if (DbApi.WriteToDBUp(InsertString) == -1)
						{
							return;
						}
						// Sets the stock record's purchase-order quantity to this line's quantity,
						// keyed by the hidden column 8 value; a -1 result from either write ends
						// the save before printing.
						InsertString = "UPDATE stockdata SET StockData_QtyPurchaseOrder=" + Qty.ToString(CultureInfo.InvariantCulture) + " WHERE StockData_UKey=" + StkKey.ToString();
						if (DbApi.WriteToDBUp(InsertString) == -1)
						{
							return;
						}
					}
				}
				// After a save the header controls are locked and the button reads "Re-Print".
				// RePrint is 1 from here, so further presses print the saved order again.
				setReadOnly(0);
				RePrint = 1;
			}
			// Runs both after a first save and on a reprint, using whatever number is in the PO
			// box.
			PosPrinter.Print(1, mPoNo.Text, CmpKey, RgnKey, BrnKey);
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Removes the selected grid row after confirmation and recalculates totals; Selected of -1
		/// means no row is chosen.
		/// </summary>
		private void bDelete_Click(object sender, EventArgs e)
		{
			int Cnt = mGrid1.Selected;
			if (Cnt == -1)
			{
				Common.mMessageBox("Please select an Item first.");
				return ;
			}
			if (Common.mMessageBox("Are you sure you want to delete this Item.", "", 3) == DialogResult.Yes)
			{
				mGrid1.RemoveItem(Cnt);
				mGrid1.ReDraw(true);
				Calc();
			}
		}

		/// <summary>
		/// Starts a blank order with one empty line to type into; CurRec is 0 afterwards, so the
		/// next print inserts a new header.
		/// </summary>
		private void bNew_Click(object sender, EventArgs e)
		{
			Clear();
			mGrid1.Append();
		}

		/// <summary>
		/// Built once, on first draw, from sales staff of the branch selected at that moment,
		/// preceded by a blank row with key 0.
		/// </summary>
		private void mSalesPer_FirstDraw(object sender, EventArgs e)
		{
			string row = "   ;0";
			mSalesPer.AddItem(row);
			foreach(Staff s in Common.STF)
			{
                if (s.SalesStaff == 1 && s.BranchKey == BrnKey)
                {
                    row = s.Name + ";" + s.Key.ToString();
                    mSalesPer.AddItem(row);
                }
			}
		}

		/// <summary>
		/// Leaving column 2 treats its text as our stock code and fills name, cost and the hidden
		/// key column; every cell exit recalculates totals.
		/// </summary>
		private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
		{
			if (e.nColumn == 2)
			{
				StockCommon.LoadStockItem(mGrid1.get_CellText(e.nIndex, 2), CmpKey, RgnKey, BrnKey);
				mGrid1.set_CellText(e.nIndex, 3, StockCommon.STC.Name);
				mGrid1.set_CellValue(e.nIndex, 4, StockCommon.STC.CostPrice);
				mGrid1.set_CellValue(e.nIndex, 8, StockCommon.STC.DataKey);
			}
			Calc();
		}

		private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
		{

		}

		/// <summary>
		/// Hides the two key columns: 7 holds the stored line key after LoadPo and 8 the stock key
		/// written with each line.
		/// </summary>
		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{
			mGrid1.set_ColumnWidth(7, 0);
			mGrid1.set_ColumnWidth(8, 0);
		}

		private void mSalesPer_SelectEvent(object sender, EventArgs e)
		{			
			string[] Split;

			Int16 Index = mSalesPer.ListIndex;
			Split = mSalesPer.get_ListText(Index).Split(new Char[] {';'});
			SalesKey = Convert.ToInt32(Split[1]);		
		}

		/// <summary>
		/// Scans the supplier list for the row whose third field equals ClientKey and selects it;
		/// if none matches, the selection stays as it was.
		/// </summary>
		private void SetClient()
		{
			short XR, Ln = mCList.ListCount();
			int Adjust;
			string Targ;
			for (XR = 0; XR < Ln; XR++)
			{
				Targ = mCList.get_ListText(XR);
				string[] Parts = Targ.Split(new char[] { ';' });
				Adjust = Convert.ToInt32(Parts[2]);
				if (Adjust == ClientKey)
				{
					mCList.ListIndex = XR;
					break;
				}
			}
			// During LoadPo the grid must keep the rows being loaded; otherwise a supplier change
			// discards all lines and leaves one blank row.
			if (LoadFlg == 1)
			{
				return;
			}
			mGrid1.ClearItems();
			mGrid1.Append();
		}

		/// <summary>
		/// Same scan as SetClient on the sales person list, matching the second field, with no
		/// effect on the grid.
		/// </summary>
		private void SetSales()
		{
			short XR, Ln = mSalesPer.ListCount();
			int Adjust;
			string Targ;
			for (XR = 0; XR < Ln; XR++)
			{
				Targ = mSalesPer.get_ListText(XR);
				string[] Parts = Targ.Split(new char[] { ';' });
				Adjust = Convert.ToInt32(Parts[1]);
				if (Adjust == SalesKey)
				{
					mSalesPer.ListIndex = XR;
					break;
				}
			}
		}

		/// <summary>
		/// Resets keys and flags so the form is back in new-order state, restores the pickers to
		/// the program's current company, region and branch, and re-enables the header through
		/// setReadOnly(1).
		/// </summary>
		private void Clear()
		{
			SalesKey = 0;
			ClientKey = 0;
			RePrint = 0;
			LoadFlg = 0;
			CurRec = 0;
			bPrint.Text = "Print";
			if (mCList.ListCount() > 0)
			{
				mCList.ListIndex = 0;
			}
			mVatInd.SelectedIndex = 0;
			mDate.Value = Common.PRG.GlobalDate;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
			if (Common.PRG.CurRgnPre != null)
			{
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			}
			if (Common.PRG.CurBrnPre != null)
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				if (mBrn.SelectedIndex == -1)
				{
					mBrn.SelectedIndex = 0;
				}
			}
			setReadOnly(1);
			mGrid1.ClearItems();
		}

		/// <summary>
		/// Disables the header inputs and labels the print button "Re-Print", then re-enables them
		/// and restores "Print" when how is 1; the PO number box and company picker are never
		/// touched here.
		/// </summary>
		private void setReadOnly(int how)
		{
			mDate.Enabled = false;
			mOrdNo.Enabled = false;
			mRgn.Enabled = false;
			mBrn.Enabled = false;
			mSalesPer.Enabled = false;
			mVatInd.Enabled = false;
			mCList.Enabled = false;
			bSupplier.Enabled = false;
			bPrint.Text = "Re-Print";
			if (how == 1)
			{
				mDate.Enabled = true;
				mOrdNo.Enabled = true;
				mRgn.Enabled = true;
				mBrn.Enabled = true;
				mSalesPer.Enabled = true;
				mVatInd.Enabled = true;
				mCList.Enabled = true;
				bSupplier.Enabled = true;
				bPrint.Text = "Print";
			}
		}

		private void Calc()
		{
			int Cnt, Idx;
			double Qty, Cost, Line;
			double mSubtotal = 0, mVat = 0;
			Cnt = mGrid1.ItemCount();
			for (Idx = 0; Idx < Cnt; Idx++)
			{
				Qty = (double)mGrid1.get_CellValue(Idx, 5);
				Cost = (double)mGrid1.get_CellValue(Idx, 4);
				double TmpQty = Qty * Cost;
				Line = TmpQty;
				mGrid1.set_CellValue(Idx, 6, Line);
				mSubtotal += Line;
			}
			mSubTot.Text = mSubtotal.ToString("#0.00");
			// An index of -1, as before Clear has selected anything, matches no branch and leaves
			// VAT at 0.
			int VatInd = mVatInd.SelectedIndex;
			if (VatInd == 0)
			{
				mVat = GeneralLedger.GlCommon.GLP.VatRate1 * mSubtotal / 100;
			}
			if (VatInd == 1)
			{
				mVat = GeneralLedger.GlCommon.GLP.VatRate2 * mSubtotal / 100;
			}
			if (VatInd == 2)
			{
				mVat = GeneralLedger.GlCommon.GLP.VatRate3 * mSubtotal / 100;
			}
			if (VatInd == 3)
			{
				mVat = GeneralLedger.GlCommon.GLP.VatRate4 * mSubtotal / 100;
			}
			this.mVat.Text = mVat.ToString("#0.00");
			mSubtotal += mVat;
			mTotal.Text = mSubtotal.ToString("#0.00");
		}

		/// <summary>
		/// LoadPurchaseOrder fills CreditorCommon.PRC with the header and CreditorCommon.SPI with
		/// the lines; a return of 0 leaves the form untouched.
		/// </summary>
		private void LoadPo()
		{
            // Load PO
            int ok = CreditorCommon.LoadPurchaseOrder(mPoNo.Text, CmpKey, RgnKey, BrnKey);
            if (ok == 0)
            {
                Common.mMessageBox("Purchase Order not found.");
                return;
            }
            mGrid1.ClearItems();
            // Set before SetClient so that selecting the stored supplier does not wipe the grid
            // rows about to be added.
            LoadFlg = 1;

            mDate.Value = Convert.ToDateTime(CreditorCommon.PRC.Date);
            mOrdNo.Text = CreditorCommon.PRC.OrderNo;
            ClientKey = CreditorCommon.PRC.ClientKey;
            SetClient();
            SalesKey = CreditorCommon.PRC.SalesKey;
            SetSales();
            mSubTot.Text = CreditorCommon.PRC.SubTotal.ToString("#0.00");
            mVat.Text = CreditorCommon.PRC.Vat.ToString("#0.00");
            mTotal.Text = CreditorCommon.PRC.Total.ToString("#0.00");
            bPrint.Text = "Re-Print";
            RePrint = 1;

            foreach (SupplierItem Item in CreditorCommon.SPI)
            {
                int Row = mGrid1.AddItem(Item.Code);
                mGrid1.set_CellText(Row, 1, Item.Name);
                mGrid1.set_CellText(Row, 2, Item.OurCode);
                mGrid1.set_CellText(Row, 3, Item.OurName);
                mGrid1.set_CellValue(Row, 4, Item.Price);
                mGrid1.set_CellValue(Row, 5, Item.Qty);
                mGrid1.set_CellValue(Row, 7, Item.Key);
                mGrid1.set_CellValue(Row, 8, Item.OurStKey);
            }
            // The stored totals shown above are replaced by figures recomputed from the loaded
            // rows with the currently selected VAT index.
            Calc();
            setReadOnly(0);
            LoadFlg = 0;
        }

		/// <summary>
		/// Releases the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout that also wires events, among them PO box Leave to
		/// mGrvNo_Leave, supplier list first draw to mSupplier_FirstDraw and grid first draw to
		/// mGrid1_FirstDraw_1; the company picker and its label are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurOrderAdmin));
			this.mCList = new AxCTCOMBOLib.AxctCombo();
			this.bSupplier = new System.Windows.Forms.Button();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mDate = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.mPoNo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.mOrdNo = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.mTotal = new System.Windows.Forms.TextBox();
			this.mVat = new System.Windows.Forms.TextBox();
			this.mSubTot = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.bPrint = new System.Windows.Forms.Button();
			this.bDelete = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
			this.label6 = new System.Windows.Forms.Label();
			this.mVatInd = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.bNew = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// mCList
			// 
			this.mCList.Location = new System.Drawing.Point(115, 60);
			this.mCList.Name = "mCList";
			this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
			this.mCList.Size = new System.Drawing.Size(282, 23);
			this.mCList.TabIndex = 7;
			this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
			this.mCList.FirstDraw += new System.EventHandler(this.mSupplier_FirstDraw);
			// 
			// bSupplier
			// 
			this.bSupplier.Location = new System.Drawing.Point(17, 60);
			this.bSupplier.Name = "bSupplier";
			this.bSupplier.Size = new System.Drawing.Size(75, 23);
			this.bSupplier.TabIndex = 6;
			this.bSupplier.Text = "Supplier";
			this.bSupplier.UseVisualStyleBackColor = true;
			this.bSupplier.Click += new System.EventHandler(this.bSupplier_Click);
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(301, 447);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 66;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(239, 449);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 65;
			this.label1.Text = "Company";
			this.label1.Visible = false;
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(510, 16);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 64;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(452, 20);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 63;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(626, 16);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 62;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(569, 20);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 61;
			this.mRgnTxt.Text = "Region";
			// 
			// mDate
			// 
			this.mDate.Location = new System.Drawing.Point(242, 18);
			this.mDate.Name = "mDate";
			this.mDate.Size = new System.Drawing.Size(200, 20);
			this.mDate.TabIndex = 70;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(201, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 69;
			this.label2.Text = "Date";
			// 
			// mPoNo
			// 
			this.mPoNo.Location = new System.Drawing.Point(90, 16);
			this.mPoNo.Name = "mPoNo";
			this.mPoNo.Size = new System.Drawing.Size(100, 20);
			this.mPoNo.TabIndex = 68;
			this.mPoNo.Leave += new System.EventHandler(this.mGrvNo_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(17, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 67;
			this.label3.Text = "PO Number";
			// 
			// mOrdNo
			// 
			this.mOrdNo.Location = new System.Drawing.Point(461, 60);
			this.mOrdNo.Name = "mOrdNo";
			this.mOrdNo.Size = new System.Drawing.Size(75, 20);
			this.mOrdNo.TabIndex = 72;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(402, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 71;
			this.label4.Text = "Order No.";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(601, 481);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 13);
			this.label8.TabIndex = 78;
			this.label8.Text = "Total";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(604, 455);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 13);
			this.label7.TabIndex = 77;
			this.label7.Text = "VAT";
			// 
			// mTotal
			// 
			this.mTotal.Location = new System.Drawing.Point(645, 476);
			this.mTotal.Name = "mTotal";
			this.mTotal.ReadOnly = true;
			this.mTotal.Size = new System.Drawing.Size(100, 20);
			this.mTotal.TabIndex = 76;
			this.mTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mVat
			// 
			this.mVat.Location = new System.Drawing.Point(645, 449);
			this.mVat.Name = "mVat";
			this.mVat.ReadOnly = true;
			this.mVat.Size = new System.Drawing.Size(100, 20);
			this.mVat.TabIndex = 75;
			this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mSubTot
			// 
			this.mSubTot.Location = new System.Drawing.Point(645, 423);
			this.mSubTot.Name = "mSubTot";
			this.mSubTot.ReadOnly = true;
			this.mSubTot.Size = new System.Drawing.Size(100, 20);
			this.mSubTot.TabIndex = 74;
			this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(586, 427);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(46, 13);
			this.label5.TabIndex = 73;
			this.label5.Text = "Subtotal";
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(322, 476);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 81;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bDelete
			// 
			this.bDelete.Location = new System.Drawing.Point(61, 475);
			this.bDelete.Name = "bDelete";
			this.bDelete.Size = new System.Drawing.Size(75, 23);
			this.bDelete.TabIndex = 82;
			this.bDelete.Text = "Delete Item";
			this.bDelete.UseVisualStyleBackColor = true;
			this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(148, 476);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 83;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mSalesPer
			// 
			this.mSalesPer.Location = new System.Drawing.Point(621, 60);
			this.mSalesPer.Name = "mSalesPer";
			this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
			this.mSalesPer.Size = new System.Drawing.Size(169, 23);
			this.mSalesPer.TabIndex = 84;
			this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
			this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(546, 63);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 13);
			this.label6.TabIndex = 85;
			this.label6.Text = "Sales Person";
			// 
			// mVatInd
			// 
			this.mVatInd.FormattingEnabled = true;
			this.mVatInd.Location = new System.Drawing.Point(533, 449);
			this.mVatInd.Name = "mVatInd";
			this.mVatInd.Size = new System.Drawing.Size(49, 21);
			this.mVatInd.TabIndex = 87;
			this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(474, 454);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 13);
			this.label9.TabIndex = 86;
			this.label9.Text = "Vat Index";
			// 
			// bNew
			// 
			this.bNew.Location = new System.Drawing.Point(235, 476);
			this.bNew.Name = "bNew";
			this.bNew.Size = new System.Drawing.Size(75, 23);
			this.bNew.TabIndex = 88;
			this.bNew.Text = "New";
			this.bNew.UseVisualStyleBackColor = true;
			this.bNew.Click += new System.EventHandler(this.bNew_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(20, 90);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(768, 327);
			this.mGrid1.TabIndex = 89;
			this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
			this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// PurOrderAdmin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(800, 505);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bNew);
			this.Controls.Add(this.mVatInd);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.mSalesPer);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bDelete);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.mTotal);
			this.Controls.Add(this.mVat);
			this.Controls.Add(this.mSubTot);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.mOrdNo);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.mDate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mPoNo);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCList);
			this.Controls.Add(this.bSupplier);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PurOrderAdmin";
			this.Text = "Purchase Orders Admin";
			((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
