/*
 * Shows one stock item's sales and purchase movement by month for the year of
 * Common.PRG.GlobalDate. On first draw the grid gets twelve month rows, December first. Each
 * matching StockMonths record then fills its month's row. Export and Print hand the grid and its
 * title text to Common.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    public partial class StEnqHist : Form
    {
        public StEnqHist()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Export_Click(object sender, EventArgs e)
        {
            string filename;

            // TitleText is set in mGrid1_FirstDraw_1, so it names the exported file.
            filename = mGrid1.TitleText;
            Common.ExportGrid(mGrid1, filename);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string pStr;

            pStr = mGrid1.TitleText;
            Common.PrintGrid(mGrid1, pStr);
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            string TmpLst;
            int yr;
            int row;
            // Base for turning a month number into a row index, below.
            int month = 12;


            mGrid1.TitleText = StockCommon.STC.Code + " Stock Year Movement";


            // Rows are added in reverse month order, so row 0 is December and row 11 is January.
            yr = Common.PRG.GlobalDate.Year;
            TmpLst = "December " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "Novenber " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "October " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "September " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "August " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "July " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "June " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "May " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "April " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "March " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "February " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            TmpLst = "January " + yr.ToString();
            mGrid1.AddItem(TmpLst);

            // Only records for STC.DataKey in the global date's year are used; months with no
            // record keep empty value cells.
            foreach (StockMonths stm in StockCommon.STM)
            {
                if(stm.StockKey==StockCommon.STC.DataKey)
                {
                    if(stm.Year==Common.PRG.GlobalDate.Year)
                    {
                        // Row index is 12 − Month: Month 12 gives row 0 (December), Month 1 gives
                        // row 11 (January). If two records share a month, the later one overwrites
                        // the first.
                        row = month - stm.Month;
                        mGrid1.set_CellValue(row, 1, stm.QSold);
                        mGrid1.set_CellValue(row, 2, stm.SoldM);
                        mGrid1.set_CellValue(row, 3, stm.ProfitM);
                        mGrid1.set_CellValue(row, 4, stm.QPur);
                        mGrid1.set_CellValue(row, 5, stm.PurM);
                    }
                }
            }
        }
    }
}
