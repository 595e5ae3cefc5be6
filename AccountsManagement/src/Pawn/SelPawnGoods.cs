/*
 * Lets the user pick one pawned item from a grid, either for one client or, when the client key is
 * 0, for every pledge dated on the given day. Typing digits or letters over the grid builds a
 * case-insensitive search that jumps to the first row whose search column contains the text, and
 * Tab switches that column between the first two, moving the highlight. OK or a double-click
 * copies the docket number and the two hidden keys of the selected row into public fields and
 * closes the form; if the form is closed any other way they keep "" and 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Pawn
{
	public partial class SelPawnGoods : Form
	{
		/// <summary>
		/// Only ever 0 or 1; column 0 gets the highlight at first draw to match.
		/// </summary>
		short SearchTab = 0;
		string SearchBuff = "";
		public string DocketNo = "";
		int ClientKey = 0;
		public int DataKey = 0;
		public int PawnKey = 0;
		DateTime DateTo;
		
		public SelPawnGoods(Int32 clkey,DateTime dt)
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
			ClientKey = clkey;
			DateTo = dt;
		}
		
		/// <summary>
		/// Scans from the top on each call, so a longer buffer can move to a later row; a miss
		/// clears the selection and the buffer so the next key starts afresh.
		/// </summary>
		void SearchGrid()
		{
			string wrk;
			int r,cnt;
			wrk = SearchBuff;
			wrk = wrk.ToUpper();
			cnt = mGrid1.ItemCount();
			for(r=0;r<cnt;r++)
			{
				if(mGrid1.get_CellText(r,SearchTab).ToUpper().IndexOf(wrk) > -1)
				     break;
			}
			if(r < cnt)
			{
				mGrid1.Selected = r;
				mGrid1.VertScrollPos = r;
				return;
			}
			Common.mMessageBox("Item not found.","Information",MessageBoxButtons.OK);
			mGrid1.Selected = -1;
			SearchBuff = "";
		}
		
		void mGrid1_PreviewKeyDown(object sender,PreviewKeyDownEventArgs e)
		{
			// White has every channel at 255, so this packs to 0xFFFFFF whatever the order.
			int nrm = Convert.ToInt32(System.Drawing.Color.White.R << 16 | System.Drawing.Color.White.G << 8 | System.Drawing.Color.White.B);
			int hgl = 0xAEF9FF;
			string itm = "";
			if(e.KeyCode == Keys.Tab)
			{
				if(SearchTab == 0)
				{
					mGrid1.set_ColumnBackColor(SearchTab,Convert.ToUInt32(nrm));
					SearchTab = 1;
				}
				else if(SearchTab == 1)
				{
					mGrid1.set_ColumnBackColor(SearchTab,Convert.ToUInt32(nrm));
					SearchTab = 0;
				}
				mGrid1.set_ColumnBackColor(SearchTab,Convert.ToUInt32(hgl));
				return;
			}
			// Values 48-57 are exactly D0-D9, so one test below always sets itm; 65-90 are A-Z,
			// whose key names are single letters.
			if(e.KeyValue > 47 && e.KeyValue < 58)
			{
				if(e.KeyCode == Keys.D1) itm = "1";
				if(e.KeyCode == Keys.D2) itm = "2";
				if(e.KeyCode == Keys.D3) itm = "3";
				if(e.KeyCode == Keys.D4) itm = "4";
				if(e.KeyCode == Keys.D5) itm = "5";
				if(e.KeyCode == Keys.D6) itm = "6";
				if(e.KeyCode == Keys.D7) itm = "7";
				if(e.KeyCode == Keys.D8) itm = "8";
				if(e.KeyCode == Keys.D9) itm = "9";
				if(e.KeyCode == Keys.D0) itm = "0";
				SearchBuff += itm;
				SearchGrid();
				return;
			}
			if(e.KeyValue > 64 && e.KeyValue < 91)
			{
				SearchBuff += e.KeyCode.ToString();
				SearchGrid();
			}
		}

		
		void button1_Click(object sender, EventArgs e)
		{
			int r = mGrid1.Selected;
			// With no row selected the form stays open.
			if(r < 0)
				return;
			DocketNo = mGrid1.get_CellText(r,0);
			DataKey = (int)mGrid1.get_CellValue(r,5);
			PawnKey = (int)mGrid1.get_CellValue(r,6);
			Close();
		}
		
		void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
		{
			int r = mGrid1.Selected;
			DocketNo = mGrid1.get_CellText(r,0);
			DataKey = (int)mGrid1.get_CellValue(r,5);
			PawnKey = (int)mGrid1.get_CellValue(r,6);
			Close();
		}
		void mGrid1_ClickEvent_1(object sender, EventArgs e)
		{
			SearchBuff = "";
		}
		
		void mGrid1_FirstDraw(object sender, EventArgs e)
		{
			string itm;
			int row;
			int dif;
			// Zero width hides the item key and pledge key columns that OK and double-click read
			// back.
			mGrid1.set_ColumnWidth(5,0);
			mGrid1.set_ColumnWidth(6,0);
			DataTable dt = new DataTable();
			string qry = "SELECT PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoods_Date,PawnGoodsData_GivenAmt,";
			qry += "PawnGoodsData_Key,PawnGoods_UKey FROM pawngoodsdata,pawngoods WHERE PawnGoods_Status < 2 AND PawnGoodsData_PawnKey=PawnGoods_UKey ";
			qry += "AND PawnGoods_ClientKey=";
			qry += ClientKey.ToString();
			// Client key 0 replaces the whole query: pledges of every client dated on DateTo.
			if(ClientKey == 0)
				qry = "SELECT PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoods_Date,PawnGoodsData_GivenAmt,PawnGoodsData_Key,PawnGoods_UKey " +
					"FROM pawngoodsdata,pawngoods WHERE PawnGoods_Status < 2 AND PawnGoodsData_PawnKey=PawnGoods_UKey " +
					"AND DATE(PawnGoods_Date)='" + MyTime.GetStringShortDate(DateTo) + "'";
			dt = DbApi.LoadDbResultsDt(qry);
			// One row per item, so a pledge with several items repeats its docket number.
			foreach(DataRow r in dt.Rows)
			{
				row = mGrid1.AddItem(r["PawnGoods_Number"].ToString());
				mGrid1.set_CellText(row,1,r["PawnGoodsData_ItemCode"].ToString());
				mGrid1.set_CellText(row,2,r["PawnGoodsData_Desc"].ToString());
				mGrid1.set_CellDate(row,3,Convert.ToDateTime(r["PawnGoods_Date"]));
				itm = r["PawnGoodsData_GivenAmt"].ToString();
				mGrid1.set_CellValue(row,4,Convert.ToDouble(itm));
				itm = r["PawnGoodsData_Key"].ToString();
				mGrid1.set_CellValue(row,5,Convert.ToInt32(itm));
				itm = r["PawnGoods_UKey"].ToString();
				mGrid1.set_CellValue(row,6,Convert.ToInt32(itm));
			}
			dif = 0xAEF9FF;
			mGrid1.set_ColumnBackColor(0,Convert.ToUInt32(dif));
			// With no selection, OK does nothing until a row is picked; focus sends keystrokes to
			// the search handler.
			mGrid1.Selected = -1;
			mGrid1.VertScrollPos = 0;
			mGrid1.Focus();
		}
	}
}
