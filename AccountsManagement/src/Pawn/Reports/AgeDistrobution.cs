using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;


namespace AccountsManagement.Pawn.Reports
{
	public partial class AgeDistrobution : Form
	{
		public AgeDistrobution()
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			SyteNix.SetProgress(mProgress);
		}
		void mGrid1_FirstDraw(object sender, EventArgs e)
		{
			// Row order is fixed. Branches come first, then GROUP TOTAL, GROUP %, branch % rows, a
			// blank row and TOTAL rows. LoadGrid writes by row index and depends on it.
			foreach(Branchs brn in Common.BRN)
			{
				mGrid1.AddItem(brn.Name);			  
			}
            mGrid1.AddItem("GROUP TOTAL");
           	mGrid1.AddItem("GROUP %");
            foreach(Branchs brn in Common.BRN)
			{
				mGrid1.AddItem(brn.Name + "%");
			}
            mGrid1.AddItem(" ");
            foreach(Branchs brn in Common.BRN)
			{
				mGrid1.AddItem("TOTAL " + brn.Name);
			}
			LoadGrid();
		}
		
		private void LoadGrid()
		{
			int i,bklst,idx,rws,itm;
			int brn = -1;
			double amt,tcnt,tamt,camt,tmt;
			tcnt = tamt = camt = tmt = 0;
			// Age buckets per branch. Bucket 0 holds up to 2 months, buckets 3 to 12 hold one
			// month each, and bucket 13 holds 13 months or more.
			int[,] ages = new int[Common.BRN.Count,15];
			double[,] amts = new double[Common.BRN.Count,15];
			DataTable dt = new DataTable();
			// Only the current company's pledges, as Common.BRN holds only its branches. Each pledge
			// goes to the index of its branch in Common.BRN, which is that branch's grid row.
			string qry = "SELECT PawnGoods_BrnKey,PawnGoods_UKey,PawnGoods_Date,PawnGoods_GivenAmount FROM pawngoods WHERE PawnGoods_Status IN (0,1) ";
			qry += "AND PawnGoods_GivenAmount>0 AND PawnGoods_CmpKey=" + Common.PRG.CurCmpKey.ToString() + " ORDER BY PawnGoods_BrnKey";
			dt = DbApi.LoadDbResultsDt(qry);
			foreach(DataRow r in dt.Rows)
			{
				bklst = Convert.ToInt32(r["PawnGoods_BrnKey"].ToString());
				idx = (int)MyTime.GetMonthsBetween(Convert.ToDateTime(r["PawnGoods_Date"]),Common.PRG.GlobalDate);
				amt = Convert.ToDouble(r["PawnGoods_GivenAmount"].ToString());
				brn = Common.BRN.FindIndex(b => b.Key == bklst);
				// For example, 20 months goes to bucket 13, 7 to bucket 7, and 1 to bucket 0.
				if(idx > 13)
				{
					ages[brn,13]++;
					amts[brn,13] += amt;
				}
				else if(idx > 2)
				{
					ages[brn,idx]++;
					amts[brn,idx] += amt;
				}
				else
				{
					ages[brn,0]++;
					amts[brn,0] += amt;
				}
				tcnt++;
				tamt += amt;
			}
			rws = Common.BRN.Count;
			brn = 0;
			while(brn < rws)
			{
				// Odd columns hold counts and even columns hold amounts. Bucket b (3 and up) lands
				// in columns 2b-3 and 2b-2.
				mGrid1.set_CellValue(brn,1,ages[brn,0]);
				mGrid1.set_CellValue(brn,2,amts[brn,0]);
				mGrid1.set_CellValue(brn,3,ages[brn,3]);
				mGrid1.set_CellValue(brn,4,amts[brn,3]);
				mGrid1.set_CellValue(brn,5,ages[brn,4]);
				mGrid1.set_CellValue(brn,6,amts[brn,4]);
				mGrid1.set_CellValue(brn,7,ages[brn,5]);
				mGrid1.set_CellValue(brn,8,amts[brn,5]);
				mGrid1.set_CellValue(brn,9,ages[brn,6]);
				mGrid1.set_CellValue(brn,10,amts[brn,6]);
				mGrid1.set_CellValue(brn,11,ages[brn,7]);
				mGrid1.set_CellValue(brn,12,amts[brn,7]);
				mGrid1.set_CellValue(brn,13,ages[brn,8]);
				mGrid1.set_CellValue(brn,14,amts[brn,8]);
				mGrid1.set_CellValue(brn,15,ages[brn,9]);
				mGrid1.set_CellValue(brn,16,amts[brn,9]);
				mGrid1.set_CellValue(brn,17,ages[brn,10]);
				mGrid1.set_CellValue(brn,18,amts[brn,10]);
				mGrid1.set_CellValue(brn,19,ages[brn,11]);
				mGrid1.set_CellValue(brn,20,amts[brn,11]);
				mGrid1.set_CellValue(brn,21,ages[brn,12]);
				mGrid1.set_CellValue(brn,22,amts[brn,12]);
				mGrid1.set_CellValue(brn,23,ages[brn,13]);
				mGrid1.set_CellValue(brn,24,amts[brn,13]);
				mGrid1.set_CellValue(brn,25,ages[brn,14]);
				mGrid1.set_CellValue(brn,26,amts[brn,14]);
				brn++;
			}
			// brn now equals the branch row count, so totals go directly under the last branch row
			// and percentages one row below. Counts are divided by the pledge total and amounts by
			// the loan total. 40 of 200 pledges shows as 20.
			i = 1;
			while(i < 27)
			{
				amt = mGrid1.ColumnSum((short)i);
				mGrid1.set_CellValue(brn,(short)i,amt);
				switch(i)
				{
				case 1:
				case 3:
				case 5:
				case 7:
				case 9:
				case 11:
				case 13:
				case 15:
				case 17:
				case 19:
				case 21:
				case 23:
				case 25:
					amt = (amt / tcnt) * 100;
					break;
				default:
					amt = (amt / tamt) * 100;
					break;
				}
				mGrid1.set_CellValue(brn + 1,(short)i,amt);
				i++;
			}
			// Skips the total and percentage rows to reach the first branch % row.
			brn += 2;
			idx = 0;
			tcnt = tamt = amt = 0;
			foreach(Branchs b in Common.BRN)
			{
				tcnt = tamt = 0;
				for(itm = 0; itm < 15; itm++)
				{
					tcnt += ages[idx,itm];
					tamt += amts[idx,itm];
				}
				i = 1;
				while(i < 27)
				{
					amt = mGrid1.get_CellValue(idx,(short)i);
					switch(i)
					{
					case 1:
					case 3:
					case 5:
					case 7:
					case 9:
					case 11:
					case 13:
					case 15:
					case 17:
					case 19:
					case 21:
					case 23:
					case 25:
						amt = (amt / tcnt) * 100;
						break;
					default:
						amt = (amt / tamt) * 100;
						break;
					}
					mGrid1.set_CellValue(brn,(short)i,amt);
					i++;
				}
				idx++;
				brn++;
				mGrid1.set_CellValue(brn + Common.BRN.Count,1,tcnt);
				mGrid1.set_CellValue(brn + Common.BRN.Count,2,tamt);
			}
		}

		private void bExport_Click(object sender, EventArgs e)
		{
			string fnam = "Pledge Age Distrobution";
			Common.ExportGrid(mGrid1,fnam);
		}
		
		void bPrint_Click(object sender, EventArgs e)
		{
			string fnam = "Pledge Age Distrobution";
			Common.PrintGrid(mGrid1,fnam);
		}
		
		void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
