/*
 * Lets the user pick a stock item, showing the quantity and retail price held for the given
 * company, region and branch. A department combo narrows the list. The grid loads on first draw
 * and again whenever the department changes after construction. Typing searches the highlighted
 * column, and Tab switches between the code and name columns. OK or a double-click copies the
 * row's code, name, price and hidden key into the public fields, calls StockCommon.LoadDept(0) and
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
	public partial class mSelStock : Form
	{
		/// <summary>
		/// Column searched by typing; Tab flips it between 0 (code) and 1 (name).
		/// </summary>
		private short SearchTab;
		private string SearchBuff;
		/// <summary>
		/// Starts as "" and is reset by Cancel, so callers can test it for empty; StockName, Price
		/// and StKey keep their defaults unless a row is chosen.
		/// </summary>
		public string StockCode;
		public string StockName;
		public double Price;
		public int StKey;
		private int RgnKey;
		private int BrnKey;
		private int CmpKey;
		/// <summary>
		/// 0 means LoadStock applies no department filter.
		/// </summary>
		private int deptkey;
		/// <summary>
		/// Set to 1 while the constructor binds and selects the combo, so
		/// mDept_SelectedIndexChanged does not load before the grid is drawn.
		/// </summary>
		private int LoadFlg;

		/// <summary>
		/// The order here is company, branch, region, unlike SelStockSerNo's company, region,
		/// branch. how is passed to LoadDept and picks the first combo selection.
		/// </summary>
		public mSelStock(int cmpkey,int brnkey,int rgnkey, int how)
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			LoadFlg = 1;
			mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
			SearchBuff = "";
			SearchTab = 0;
			StockCode = "";
			CmpKey = cmpkey;
			RgnKey = rgnkey;
			BrnKey = brnkey;

            if(Common.GLD.DeptText!="")
            {
                mDeptTxt.Text = Common.GLD.DeptText;
            }

			StockCommon.LoadDept(how);
			mDept.ValueMember = "Key";
			mDept.DisplayMember = "Name";
			mDept.DataSource = StockCommon.DPT;

			// With how 1 the first entry is shown. Otherwise the default department is found by
			// name; FindString returns -1 if the name is missing, which leaves nothing selected.
			if (how == 1)
			{
				mDept.SelectedIndex = 0;
			}
			else
			{
				mDept.SelectedIndex = mDept.FindString(Common.GetDeptName(Common.GLD.DefDeptKey));
			}

			// Selecting the combo above already set deptkey through the change handler; resetting
			// it makes the first load on FirstDraw unfiltered, whatever department is shown.
			deptkey =0;

			LoadFlg = 0;
		}

		private void LoadStock()
		{
			mGrid1.ClearItems();
			DataTable dt = new DataTable();
			int row; string sqlComm; string ltext;
  
			// The LEFT JOIN matches only stockdata rows for this company, region and branch, so
			// COALESCE shows 0 quantity and price for items with no row there. In the filtered
			// query the dept test is on stockdata, so such items drop out. Both queries filter
			// stock by Common.PRG.DefCmp, not CmpKey.
			if (deptkey == 0)
			{
				sqlComm = "SELECT Stock_Code,Stock_Name,COALESCE(StockData_Qty,0) AS StockData_Qty ,COALESCE(StockData_RetailPrice,0) AS StockData_RetailPrice,Stock_UKey " +
					" FROM stock " +
					" LEFT OUTER JOIN stockdata ON StockData_StockKey=Stock_UKey AND StockData_CmpKey = " + CmpKey + " AND StockData_RgnKey = " + RgnKey + " AND StockData_BrnKey = " + BrnKey +
					" WHERE Stock_Status=0 AND Stock_CmpKey = " + Common.PRG.DefCmp + " ORDER BY Stock_Code";
			}
			else
			{
				sqlComm = "SELECT Stock_Code,Stock_Name,COALESCE(StockData_Qty,0) AS StockData_Qty ,COALESCE(StockData_RetailPrice,0) AS StockData_RetailPrice,Stock_UKey " +
					" FROM stock " +
					" LEFT OUTER JOIN stockdata ON StockData_StockKey=Stock_UKey AND StockData_CmpKey = " + CmpKey + " AND StockData_RgnKey = " + RgnKey + " AND StockData_BrnKey = " + BrnKey +
					" WHERE Stock_Status=0 AND Stock_CmpKey = " + Common.PRG.DefCmp + " AND StockData_DeptKey=" + deptkey +
					" ORDER BY Stock_Code";
			}
            DataTable resultSetDt = DbApi.LoadDbResultsDt(sqlComm);
            foreach (DataRow DR in resultSetDt.Rows)
			{
                row = mGrid1.AddItem(DR["Stock_Code"].ToString());
                mGrid1.set_CellText(row, (short)1, DR["Stock_Name"].ToString());
                ltext = DR["StockData_Qty"].ToString();
                mGrid1.set_CellValue(row, 2, Convert.ToDouble(ltext));
                ltext = DR["StockData_RetailPrice"].ToString();
                mGrid1.set_CellValue(row, 3, Convert.ToDouble(ltext));
                ltext = DR["Stock_UKey"].ToString();
                mGrid1.set_CellValue(row, 4, Convert.ToInt32(ltext));
            }

		    int col_highlight = 11467263;
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(col_highlight));
      
            // Row 0 is preselected so OK works without a click; on an empty grid bOK_Click's range
            // check skips it.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
			mGrid1.Focus();
		}

		/// <summary>
		/// Tab moves the highlight between columns 0 and 1; digit and letter keys append to
		/// SearchBuff and re-run SearchGrid; other keys are ignored.
		/// </summary>
		private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			int col_normal = Color.White.R << 16 | Color.White.G << 8 | Color.White.B; // White Colour
			int col_highlight = 11467263;
			string ttt = "";

			if (e.KeyCode == Keys.Tab)
			{
                if (SearchTab == 0)
                {
					mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(col_normal));
					SearchTab = 1;
				}
				else if (SearchTab == 1)
				{
					mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(col_normal));
					SearchTab = 0;
				}
				
				mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(col_highlight));
				return;
			}
			if (e.KeyValue > 47 && e.KeyValue < 58) // '0' to '9'
			{
				if (e.KeyCode == Keys.D1) ttt = "1";
				if (e.KeyCode == Keys.D2) ttt = "2";
				if (e.KeyCode == Keys.D3) ttt = "3";
				if (e.KeyCode == Keys.D4) ttt = "4";
				if (e.KeyCode == Keys.D5) ttt = "5";
				if (e.KeyCode == Keys.D6) ttt = "6";
				if (e.KeyCode == Keys.D7) ttt = "7";
				if (e.KeyCode == Keys.D8) ttt = "8";
				if (e.KeyCode == Keys.D9) ttt = "9";
				if (e.KeyCode == Keys.D0) ttt = "0";

				SearchBuff = SearchBuff + ttt;		// Append Keystroke
				SearchGrid();
				return;
			}
			if (e.KeyValue > 64 && e.KeyValue < 90)	// 'A' to 'Z'
			{
				SearchBuff = SearchBuff + e.KeyCode.ToString();
				SearchGrid();
				return;
			}
		}

		/// <summary>
		/// Finds the first row whose SearchTab cell contains the buffer, ignoring case. With no
		/// match it clears the selection and the buffer.
		/// </summary>
		private void SearchGrid()
		{
			string temp = SearchBuff;
			temp = temp.ToUpper();

			int row;
			int rowCount = mGrid1.ItemCount();
			for (row = 0; row < rowCount; row++)
			{
				if (mGrid1.get_CellText(row, SearchTab).ToUpper().IndexOf(temp) > -1) break;
			}

			if (row < rowCount)
			{
				mGrid1.Selected = row;
				mGrid1.VertScrollPos = row;
			}
			else
			{
				Common.mMessageBox("Item not found.", "Information", (int)0x40);
				mGrid1.Selected = -1;
				SearchBuff = "";
			}
		}

		/// <summary>
		/// No range check; Price comes from column 3 and the key from the hidden column 4.
		/// </summary>
		private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
		{
			StockCode = mGrid1.get_CellText(e.nIndex, 0);
			StockName = mGrid1.get_CellText(e.nIndex, 1);
			Price = mGrid1.get_CellValue(e.nIndex, 3);
			StKey = (int)mGrid1.get_CellValue(e.nIndex, 4);
			
			// Called with 0 here and in bOK_Click, but not on Cancel.
			StockCommon.LoadDept(0);
			Close();
		}

		private void mGrid1_ClickEvent_1(object sender, EventArgs e)
		{
			SearchBuff = "";	
		}

		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{
			mGrid1.set_ColumnWidth(4, (short)0);	// Hide the StockKey column
			LoadStock();
		}

		private void bCancel_Click(object sender, EventArgs e)
		{
			StockCode = "";
			Close();
		}

		private void mDept_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A null SelectedValue leaves deptkey unchanged.
			ComboBox mytype = sender as ComboBox;
			if (mytype.SelectedValue != null)
			{
				string slt = mytype.SelectedValue.ToString();
				deptkey = Convert.ToInt32(slt);
			}

			// Only the first department chosen sticks: with STC.DeptKey 0, picking 5 sets it to 5,
			// and a later pick of 7 leaves it at 5.
			if (StockCommon.STC.DeptKey == 0)
			{
				StockCommon.STC.DeptKey = deptkey;
			}
			if(LoadFlg==1)
			{
				return;
			}

			LoadStock();
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			int i = mGrid1.Selected;

			// An out-of-range selection leaves the result fields unchanged, but LoadDept(0) and
			// Close still run.
			if (i >= 0 && i < mGrid1.ItemCount())
			{
				StockCode = mGrid1.get_CellText(i, 0);
				StockName = mGrid1.get_CellText(i, 1);
				Price = mGrid1.get_CellValue(i, 3);
				StKey = (int)mGrid1.get_CellValue(i, 4);
			}

			StockCommon.LoadDept(0);
			Close();
		}
	}
}
