/*
 * Captures a till's cash count for one day. The denomination grid holds a count per note or coin,
 * plus IOU and MIS amounts. The drawings grid holds described amounts taken out. The float plus
 * the counted cash gives the day total. The chosen company, region, branch, terminal or cashier,
 * and date decide which rows List reads, and any change of selection after construction clears the
 * form through Clear. List fetches the opening float and any open (status 0) count and drawings;
 * Save sets the loaded count to status 8 and inserts a fresh one; Print saves, then lays both
 * grids and the totals out on an A4 PDF.
 */
using AccountsManagement.GeneralLedger;
using AccountsManagement.PDFUtils;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.POS
{
    /// <summary>
    /// The keys are plain fields. The selector events fill them and the SQL built in LoadData,
    /// LoadDrawings and Save reads them, so a selection must have fired its event before List or
    /// Save runs.
    /// </summary>
    public class CashTally : Form
    {
        /// <summary>
        /// The company, region and branch keys come from the combo selections. SalesKey is a
        /// terminal number when CashFloatUser is 0 and a staff key otherwise. CurRec is the key of
        /// the open dailycashup row now shown, 0 when none. Status is the status read with that
        /// row, and Save refuses to run when it is 1.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, SalesKey, CurRec, WsKey, Status;
        /// <summary>
        /// PosStaffKey is the staff key passed to the constructor, 0 when none was passed. LoadFlg
        /// is 1 only while the constructor runs, so the selection events it triggers set the keys
        /// without clearing the grids.
        /// </summary>
        int PosStaffKey, LoadFlg;
        /// <summary>
        /// Opening float that Calc adds into the day total; set by List and by a loaded row, and
        /// dropped by Clear.
        /// </summary>
        double CurFloat;
        /// <summary>
        /// Selector text, set only by the select event and used in the printed heading.
        /// </summary>
        string SalesPerson;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label2;
        private AxCTGRIDLib.AxctGrid mGrid;
        private AxCTGRIDLib.AxctGrid mDrawings;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mFloat;
        private System.Windows.Forms.TextBox mTotal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bPrint;

        /// <summary>
        /// A StaffKey above 0 locks the selector to that person. In terminal mode it also becomes
        /// the program-wide current user key.
        /// </summary>
        public CashTally(int StaffKey)
        {
            InitializeComponent();

            SyteNix.SetTextCol(mSalesPer);
            LoadFlg = 1;

            // Configured region and branch captions replace the default label text when they are
            // not empty.
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both the region and branch pickers. Below, usage 1 hides the branch
            // picker and usage 2 hides the region picker; a branch installation also locks the
            // picker that stays visible.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false; mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false; mRgn.Visible = false;
                }
            }
            // The date starts at the program's working date.
            mDate.Value = Common.PRG.GlobalDate;
            mCmp.ValueMember = "CurCmpKey"; mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 when no prefix matches, which leaves the combo with no
            // selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // An unmatched branch prefix falls back to the first branch, so BrnKey, which also
            // filters the cashier list, gets a value.
            if (Common.PRG.CurBrnPre != null) {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            // The grids stay locked until List has loaded the day, so counts are entered only
            // after the float and any stored count are in place.
            mGrid.Enabled = false;
            mDrawings.Enabled = false;

            PosStaffKey = 0;


            if (StaffKey > 0)
            {
                PosStaffKey = StaffKey;
                mSalesPer.Enabled = false;
                // In terminal mode the passed key becomes the current user key that Save stores as
                // the user; in cashier mode it becomes the selected cashier.
                if (Common.GLD.CashFloatUser == 0)      // Terminal
                {
                    Common.PRG.CurUserKey = PosStaffKey;
                }
                else                                    // Sales
                    SalesKey = PosStaffKey;
            }

            LoadFlg = 0;
        }

        /// <summary>
        /// Each selector handler stores its key before checking LoadFlg, so the keys set during
        /// construction are kept while the clearing is skipped. After loading, any change drops the
        /// listed data because it belongs to the old selection.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            if (c.SelectedValue != null)
            {

                string SelVal = c.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(SelVal);
            }
            if (LoadFlg == 1)
                return;
            Clear();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            if (c.SelectedValue != null)
            {

                string SelVal = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(SelVal);
            }
            if (LoadFlg == 1)
                return;
            Clear();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            if (c.SelectedValue != null)
            {

                string SelVal = c.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(SelVal);
            }
            if (LoadFlg == 1)
                return;
            Clear();
        }

        /// <summary>
        /// Fills the selector on first draw, each entry as 'text;key' so the select event and
        /// SetSales can split off the key. Terminal mode offers Terminal 1 to Terminal 10 with keys
        /// 1 to 10. Otherwise it lists the cashiers of the branch held in BrnKey at this moment,
        /// and SalesKey defaults to the first of them.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            string Items;
            int Cnt = 0;

            if (Common.GLD.CashFloatUser == 0)
            {
                label6.Text = "Terminal";
                Cnt = 1;
                do
                {
                    Items = "Terminal " + Cnt.ToString() + ";" + Cnt.ToString();
                    mSalesPer.AddItem(Items);
                    Cnt++;
                } while (Cnt < 11);
            }
            else
            {
                foreach (Staff Staff in Common.STF)
                {
                    if (Staff.Cashier == 1 && Staff.BranchKey == BrnKey)
                    {
                        Items = Staff.Name + ";" + Staff.Key;
                        mSalesPer.AddItem(Items);
                        if (Cnt == 0)
                            SalesKey = Staff.Key;
                        Cnt++;
                    }
                }
            }
            // With a staff key passed in, SetSales moves the list to that person's entry. SalesKey
            // is then set to the passed key even when no entry matched.
            mSalesPer.ListIndex = (short)0;
            if(PosStaffKey > 0)
            {
                SetSales();
                SalesKey = PosStaffKey;
            }
        }

        /// <summary>
        /// Entries are 'text;key'; for example, 'Terminal 3;3' gives SalesKey 3 and SalesPerson
        /// 'Terminal 3'.
        /// </summary>
        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            short Indx = mSalesPer.ListIndex;
            string Desc = mSalesPer.get_ListText(Indx);
            string[] Vals = Desc.Split(';');
            SalesKey = Convert.ToInt32(Vals[1]);
            SalesPerson = Vals[0];      // Used for printing

            if (LoadFlg == 1)
                return;
            Clear();
        }

        /// <summary>
        /// Column 2 gets zero width so it is hidden, then Clear lays down the thirteen fixed rows.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid.set_ColumnWidth(2, 0);
            Clear();
        }

        /***************************************************************
        * Clear - grid and other items
        * 
        ***************************************************************/
        private void Clear()
        {
            // Row order is fixed, because Calc, Save and LoadData address rows by index: 0 is IOU,
            // 1 is MIS, and 2 to 12 are the denominations from 200 down to 10c, with the values in
            // column 1.
            mGrid.ClearItems();
            mGrid.AddItem("IOU");
            mGrid.AddItem("MIS");
            mGrid.AddItem("200");
            mGrid.AddItem("100");
            mGrid.AddItem("50");
            mGrid.AddItem("20");
            mGrid.AddItem("10");
            mGrid.AddItem("5");
            mGrid.AddItem("2");
            mGrid.AddItem("1");
            mGrid.AddItem("50c");
            mGrid.AddItem("20c");
            mGrid.AddItem("10c");
            // The float and total are blanked too, so figures from another selection are not
            // printed. They stay blank until List is pressed again. CurRec is dropped with them,
            // so a save for the new selection does not retire the count of the old one, and
            // CurFloat, so its total does not take in the old selection's float.
            mTotal.Text = "";
            mFloat.Text = "";
            CurRec = 0;
            CurFloat = 0;
            // Drawings are emptied too; List reloads them from the database.
            mDrawings.ClearItems();
        }


        /// <summary>
        /// Recomputes the total whenever a cell of the denomination grid is left, so the total
        /// follows each entry.
        /// </summary>
        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            Calc();
        }

        /// <summary>
        /// Builds a one-page A4 report and hands it to PdfUtils.PrnFile. Save runs first, so
        /// pressing Print also stores the count; if Save declines, printing still goes on with what
        /// is on screen.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            XUnitPt Pagewidth, Pagebot;
            XPen pen = new XPen(XColor.FromArgb(0, 0, 0));
            XFont PageFont;
            string TmpS;
            double Ht = 0;
            double ColTop = 28;
            double tgLeft;
            double tRight;

            double TopMargin = 20, R1;
            DateTime time = DateTime.Now;
            string format = "dd/MM/yyyy HH:mm";
            string LogonTime = time.ToString(format);


            Save();
            TmpS = "Daily Cash up for " + SalesPerson + " Dated " + LogonTime;

            try
            {
                // The report is written to the same Temp.pdf under the program's Files folder each
                // time, replacing the previous one.
                string outputFilePath = Common.PRG.m_PrgRegPath + @"Files\" + "Temp.pdf";
                PdfDocument document = new PdfDocument();
                double ColStartR2;

                document.Info.Title = "Accounts Management Document";
                PdfPage page = document.AddPage();
                XGraphics grfx = XGraphics.FromPdfPage(page);
                PdfUtils.grfx = grfx;

                page.Size = PdfSharp.PageSize.A4;
                page.Orientation = PdfSharp.PageOrientation.Portrait;
                // The usable width is the page width less 40 points and the bottom limit is the
                // page height less 20; both are shared with PdfUtils for its layout.
                Pagewidth = page.Width - 40;
                Pagebot = page.Height - 20;

                PdfUtils.Pagewidth = Pagewidth;
                PdfUtils.Pageheight = Pagebot;

                // The print text size follows the grid's screen font.
                Ht = mGrid.Font.Size;
                PageFont = new XFont("verdana", Ht, XFontStyleEx.Bold);
                XFont HeadFont = new XFont("verdana", Ht, XFontStyleEx.Regular);
                //--------------------------------------------------------------------
                //      Heading
                //--------------------------------------------------------------------
                if (TmpS != "")
                {
                    // The heading bar is 4 points taller than the text and is drawn in cyan across
                    // the usable width.
                    Ht = Ht + 4;
                    PdfUtils.Box(grfx, pen, TopMargin, TopMargin, (double)Pagewidth, Ht, XBrushes.Cyan);
                    PdfUtils.WriteLine(grfx, 3, TmpS, PageFont, XBrushes.Black, TopMargin, TopMargin, (double)Pagewidth, Ht, document, 0);
                }
                ColTop = ColTop + Ht;
                //--------------------------------------------------------------------
                //      print Grid
                //--------------------------------------------------------------------
                R1 = PdfUtils.GridToPdf(document, mGrid, TopMargin, ColTop, (XUnit)(Pagewidth / 2), Pagebot);

                // The denomination grid took the left half; the drawings grid starts 20 points
                // right of the middle and runs to the usable width. R1 and ColStartR2 hold what
                // GridToPdf returns and are compared below.
                tgLeft = (double)(Pagewidth / 2 + 20);
                tRight = (double)Pagewidth;

                //--------------------------------------------------------------------
                //      print Drawings Grid
                //--------------------------------------------------------------------
                ColStartR2 = PdfUtils.GridToPdf(document, mDrawings, tgLeft, ColTop, (XUnit)tRight, Pagebot);

                //--------------------------------------------------------------------
                //             Advance to next line
                //--------------------------------------------------------------------
                if (ColStartR2 < R1)
                {
                    // Two line heights of space are left below whichever grid ended lower; for
                    // example, ends of 300 and 340 with Ht 12 give ColTop 340 + 12 + 12 = 364.
                    ColTop = R1 + Ht;
                    ColTop = ColTop + Ht;
                }
                else
                {
                    ColTop = ColStartR2 + Ht;
                    ColTop = ColTop + Ht;
                }

                //    --------------------------------------------------------------
                //         float                           
                //    --------------------------------------------------------------
                grfx = PdfUtils.grfx;
                // The graphics object is taken back from PdfUtils after the grids instead of
                // reusing the one made for the first page. Labels start at the left margin, with
                // each figure written 50 points to the right.
                double Xc = TopMargin;
                PdfUtils.WriteLine(grfx, 1, "Opening Cash Float ", PageFont, XBrushes.Black, Xc, ColTop, 0, 0, document, 0);
                PdfUtils.WriteLine(grfx, 2, Convert.ToDouble(mFloat.Text).ToString("#0.00"), PageFont, XBrushes.Black, Xc + 50, ColTop, Xc + 100, 24, document, 0);

                ColTop = ColTop + Ht;
                PdfUtils.WriteLine(grfx, 1, "Days Total ", PageFont, XBrushes.Black, Xc, ColTop, 0, 0, document, 0);
                PdfUtils.WriteLine(grfx, 2, Convert.ToDouble(mTotal.Text).ToString("#0.00"), PageFont, XBrushes.Black, Xc + 50, ColTop, Xc + 100, 24, document, 0);

                // Saving and closing finishes the document before it is handed on under the name
                // 'Till Cash Up.pdf'.
                document.Save(outputFilePath);
                document.Close();

                PdfUtils.PrnFile(outputFilePath, "Till Cash Up.pdf");

            }

            catch (Exception _ex)
            {
                // Single quotes in the message are turned into spaces before it is shown.
                Common.mMessageBox((_ex.Message).Replace('\'', ' '), "ERROR", 0);
            }
        }

        /// <summary>
        /// A new date means a different day's count, so the listed figures are dropped once loading
        /// is over.
        /// </summary>
        private void mDate_ValueChanged(object sender, EventArgs e)
        {

            if (LoadFlg == 1)
                return;
            Clear();
        }

        /// <summary>
        /// Adds IOU and MIS as amounts and every other row as count times face value, treating
        /// blank or unreadable cells as 0. For example, IOU 20, three 200s and two 50s give 20 +
        /// 600 + 100 = 720; with a float of 500 the total shows 1220.00.
        /// </summary>
        private void Calc()
        {
            double Tmp = 0;

            if (!Double.TryParse(mGrid.get_CellText(0, 1), out Tmp))
                Tmp = 0;
            double Cell = 0;
            if (!Double.TryParse(mGrid.get_CellText(1, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell;
            if (!Double.TryParse(mGrid.get_CellText(2, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 200;
            if (!Double.TryParse(mGrid.get_CellText(3, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 100;
            if (!Double.TryParse(mGrid.get_CellText(4, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 50;
            if (!Double.TryParse(mGrid.get_CellText(5, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 20;
            if (!Double.TryParse(mGrid.get_CellText(6, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 10;
            if (!Double.TryParse(mGrid.get_CellText(7, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 5;
            if (!Double.TryParse(mGrid.get_CellText(8, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 2;
            if (!Double.TryParse(mGrid.get_CellText(9, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 1;
            if (!Double.TryParse(mGrid.get_CellText(10, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 0.5;
            if (!Double.TryParse(mGrid.get_CellText(11, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 0.2;
            if (!Double.TryParse(mGrid.get_CellText(12, 1), out Cell))
                Cell = 0;
            Tmp = Tmp + Cell * 0.1;
            // CurFloat is only set by List, and Clear drops it. Until List runs, the total leaves out
            // the float.
            Tmp = CurFloat + Tmp;
            mTotal.Text = Tmp.ToString("#0.00");
        }

        /// <summary>
        /// Hides column 2 of the drawings grid, which LoadDrawings fills with each row's record
        /// key.
        /// </summary>
        private void mGrid2_FirstDraw(object sender, EventArgs e)
        {
            mDrawings.set_ColumnWidth(2, 0);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void Save()
        {
            // CommitEdit on both grids runs first, so a cell still being edited is counted and
            // stored.
            mGrid.CommitEdit();
            mDrawings.CommitEdit();

            string SQLCmd, Tmp, Dt;
            Dt = MyTime.GetStringFullDateCurTime(mDate.Value);
            int k, Cnt;
            int WSalesKey, UserKey;

            // The two modes swap where the selector key goes. In terminal mode it is the
            // workstation and the current user is the user. In cashier mode the cashier is the
            // user and this machine's workstation key is stored.
            if (Common.GLD.CashFloatUser == 0)
            {
                UserKey = Common.PRG.CurUserKey;
                WSalesKey = SalesKey;
            }
            else
            {
                WSalesKey = Common.PRG.WorkStationKey;
                UserKey = SalesKey;
            }

            if (Status == 1)
            {
                Common.mMessageBox("The day has been captured so cannot be captured again.", "", 0);
                return;
            }
            // Calc refreshes the total from the grid, so a zero total (nothing entered and no
            // float) stops the save.
            Calc();
            double Amt;
            if (!double.TryParse(mTotal.Text, out Amt))
                Amt = 0;
            if (Amt == 0)
            {
                Common.mMessageBox("Please list the data and capture the tills cash.", "", 0);
                return;
            }
            double FloatAmt;
            if (!double.TryParse(mFloat.Text, out FloatAmt))
                FloatAmt = 0;
            // When a count is already open, it and its open drawings are set to status 8, then a
            // new row replaces it. The drawings grid is written again below, so the new count
            // carries the full list.
            if (CurRec > 0)
            {
                SQLCmd = "UPDATE dailycashup SET DailyCashUp_Status=8 WHERE DailyCashUp_UKey=" + CurRec.ToString();
                if (DbApi.WriteToDBUp(SQLCmd) == -1)
                    return;
                // Drawings are retired by terminal or by cashier and date, at the company, region
                // and branch LoadDrawings reads them for, so another branch's drawings stay open.
                if (Common.GLD.CashFloatUser == 0)  // By Terminal
                {
                    SQLCmd = "UPDATE dailycashupdraw SET DailyCashUpDraw_Status=8 WHERE DailyCashUpDraw_Status=0 " +
                    "AND DailyCashUpDraw_WorkStationKey=@p0" +
                    " AND DATE(DailyCashUpDraw_Date)=@p1 AND DailyCashUpDraw_CmpKey=@p2 AND DailyCashUpDraw_RgnKey=@p3 AND DailyCashUpDraw_BrnKey=@p4";
                }
                else
                {                   // By User
                    SQLCmd = "UPDATE dailycashupdraw SET DailyCashUpDraw_Status=8 WHERE DailyCashUpDraw_Status=0 " +
                    "AND DailyCashUpDraw_SalesKey=@p0" +
                    " AND DATE(DailyCashUpDraw_Date) = @p1 AND DailyCashUpDraw_CmpKey=@p2 AND DailyCashUpDraw_RgnKey=@p3 AND DailyCashUpDraw_BrnKey=@p4";
                }
                // The first parameter matches the column chosen above: the workstation key in
                // terminal mode, the user key otherwise. If either update fails, nothing new is
                // inserted.
                if (DbPar.Exec(SQLCmd, Common.GLD.CashFloatUser == 0 ? WSalesKey : UserKey, MyTime.GetStringShortDate(mDate.Value), CmpKey, RgnKey, BrnKey) == -1)
                    return;
                CurRec = 0;
            }
            // Counts and amounts are written with the invariant culture, so a decimal comma never
            // reaches the SQL. The new row opens at status 0 and records the current user as
            // StaffKey.
            SQLCmd = "INSERT INTO dailycashup (DailyCashUp_Date,DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_200,DailyCashUp_100,DailyCashUp_50,DailyCashUp_20,DailyCashUp_10,DailyCashUp_5,DailyCashUp_2,DailyCashUp_1,DailyCashUp_05,DailyCashUp_02,DailyCashUp_01,DailyCashUp_Float,DailyCashUp_DayTot,DailyCashUp_WorkStationKey,DailyCashUp_SalesKey,DailyCashUp_Status,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey,DailyCashUp_StaffKey) VALUES " +
        "('" + Dt + "'," + mGrid.get_CellValue(0, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(1, 1).ToString(CultureInfo.InvariantCulture) + "," +
        mGrid.get_CellValue(2, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(3, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(4, 1).ToString(CultureInfo.InvariantCulture) + "," + 
        mGrid.get_CellValue(5, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(6, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(7, 1).ToString(CultureInfo.InvariantCulture) + "," +
        mGrid.get_CellValue(8, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(9, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(10, 1).ToString(CultureInfo.InvariantCulture) + "," +
        mGrid.get_CellValue(11, 1).ToString(CultureInfo.InvariantCulture) + "," + mGrid.get_CellValue(12, 1).ToString(CultureInfo.InvariantCulture) + "," + FloatAmt.ToString(CultureInfo.InvariantCulture) + "," + Amt.ToString(CultureInfo.InvariantCulture) + "," +
        WSalesKey.ToString() + "," + UserKey.ToString() + ",0," + CmpKey.ToString() + "," +
        RgnKey.ToString() + "," + BrnKey.ToString() + "," + Common.PRG.CurUserKey.ToString() + ")";
            // CurRec now points at the new row, so a second Save retires it in turn. A result of 0
            // stops before any drawings are written.
            CurRec = DbApi.WriteToDBIns(SQLCmd, "dailycashup");
            if (CurRec == 0)
                return;
            Cnt = mDrawings.ItemCount();
            double Tmpd;
            for (k = 0; k < Cnt; k++)
            {
                Tmp = mDrawings.get_CellText(k, 0);
                Tmpd = mDrawings.get_CellValue(k, 1);
                // Only lines with a description and an amount above 0 are stored, so the blank row
                // List appends is skipped.
                if (Tmp != "" && Tmpd > 0)
                {
                    // Backslashes and single quotes are doubled before the text goes inside the
                    // quoted literal.
                    string SafeDesc = Tmp.Replace("\\", "\\\\").Replace("'", "''");
                    SQLCmd = "INSERT INTO dailycashupdraw (DailyCashUpDraw_Date,DailyCashUpDraw_Desc,DailyCashUpDraw_Amount,DailyCashUpDraw_WorkStationKey,DailyCashUpDraw_SalesKey,DailyCashUpDraw_Status,DailyCashUpDraw_CmpKey,DailyCashUpDraw_RgnKey,DailyCashUpDraw_BrnKey,DailyCashUpDraw_StaffKey) VALUES " +
                            "('" + Dt + "','" + SafeDesc + "'," + mDrawings.get_CellValue(k, 1).ToString("#0.00", CultureInfo.InvariantCulture) + "," + WSalesKey.ToString() + "," + UserKey.ToString() + ",0," + CmpKey.ToString() + "," +
                    RgnKey.ToString() + "," + BrnKey.ToString() + "," + Common.PRG.CurUserKey.ToString() + ")";
                    // A failed insert returns at once, leaving the drawings already written in
                    // place.
                    if (DbApi.WriteToDBIns(SQLCmd, "dailycashupdraw") == -1)
                        return;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bList_Click(object sender, EventArgs e)
        {
            // With a fixed opening float configured, cashier mode asks for the selected staff
            // member's float and terminal mode uses the configured amount. Otherwise the day's
            // float balance for the date and location is looked up. LoadData may then replace it
            // with the float stored on an open count.
            if (Common.GLD.OpenCashFloat > 0)
            {
                if (Common.GLD.CashFloatUser == 1)
                    CurFloat = Common.GetStaffCashFloat(SalesKey);
                else
                    CurFloat = Common.GLD.OpenCashFloat;
            }
            else
                CurFloat = GlCommon.GetCashFloatDailyBalance(mDate.Value, CmpKey, RgnKey, BrnKey);
            mFloat.Text = CurFloat.ToString("#0.00");
            LoadData();
            LoadDrawings();
            // Editing opens only when the loaded status is 0, and a blank drawings row is appended
            // for new entries.
            if (Status == 0)
            {
                mGrid.Enabled = true; mDrawings.Enabled = true;
                mDrawings.Append();
            }
        }

        /// <summary>
        /// Reads the open count for the selection and date, filtering on the workstation column in
        /// terminal mode and on the sales column otherwise. With no row the grid keeps its cleared
        /// state; with several, the last row read wins.
        /// </summary>
        private void LoadData()
        {
            DataTable Dt = new DataTable();
            string SQLCmd;
            if (Common.GLD.CashFloatUser == 0)
            {
                SQLCmd = "SELECT DailyCashUp_UKey,DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_200,DailyCashUp_100,DailyCashUp_50,DailyCashUp_20,DailyCashUp_10,DailyCashUp_5,DailyCashUp_2,DailyCashUp_1,DailyCashUp_05,DailyCashUp_02,DailyCashUp_01,DailyCashUp_Float,DailyCashUp_DayTot,DailyCashUp_WorkStationKey,DailyCashUp_SalesKey,DailyCashUp_Status " +
                  "FROM dailycashup WHERE DailyCashUp_Status=0 AND DailyCashUp_CmpKey=" + CmpKey.ToString() +
            " AND DailyCashUp_RgnKey=" + RgnKey.ToString() + " AND DailyCashUp_BrnKey=" + BrnKey.ToString() + " AND DailyCashUp_WorkStationKey = " + SalesKey.ToString() +
            " AND DATE(DailyCashUp_Date) = '" + MyTime.GetStringShortDate(mDate.Value) + "'";
            }
            else
            {
                SQLCmd = "SELECT DailyCashUp_UKey,DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_200,DailyCashUp_100,DailyCashUp_50,DailyCashUp_20,DailyCashUp_10,DailyCashUp_5,DailyCashUp_2,DailyCashUp_1,DailyCashUp_05,DailyCashUp_02,DailyCashUp_01,DailyCashUp_Float,DailyCashUp_DayTot,DailyCashUp_WorkStationKey,DailyCashUp_SalesKey,DailyCashUp_Status " +
                  "FROM dailycashup WHERE DailyCashUp_Status=0 AND DailyCashUp_CmpKey=" + CmpKey.ToString() +
            " AND DailyCashUp_RgnKey=" + RgnKey.ToString() + " AND DailyCashUp_BrnKey=" + BrnKey.ToString() + " AND DailyCashUp_SalesKey = " + SalesKey.ToString() +
            " AND DATE(DailyCashUp_Date) = '" + MyTime.GetStringShortDate(mDate.Value) + "'";
            }
            Dt = DbApi.LoadDbResultsDt(SQLCmd);
            foreach (DataRow Row in Dt.Rows)
            {
                // The row's key becomes CurRec, which tells Save to retire this count before
                // inserting a new one.
                CurRec = Convert.ToInt32(Row["DailyCashUp_UKey"]);
                WsKey = Convert.ToInt32(Row["DailyCashUp_WorkStationKey"]);
                Status = Convert.ToInt32(Row["DailyCashUp_Status"]);
                mGrid.set_CellValue(0, 1, Convert.ToDouble(Row["DailyCashUp_Iou"]));
                mGrid.set_CellValue(1, 1, Convert.ToDouble(Row["DailyCashUp_Mis"]));
                mGrid.set_CellValue(2, 1, Convert.ToInt32(Row["DailyCashUp_200"]));
                mGrid.set_CellValue(3, 1, Convert.ToInt32(Row["DailyCashUp_100"]));
                mGrid.set_CellValue(4, 1, Convert.ToInt32(Row["DailyCashUp_50"]));
                mGrid.set_CellValue(5, 1, Convert.ToInt32(Row["DailyCashUp_20"]));
                mGrid.set_CellValue(6, 1, Convert.ToInt32(Row["DailyCashUp_10"]));
                mGrid.set_CellValue(7, 1, Convert.ToInt32(Row["DailyCashUp_5"]));
                mGrid.set_CellValue(8, 1, Convert.ToInt32(Row["DailyCashUp_2"]));
                mGrid.set_CellValue(9, 1, Convert.ToInt32(Row["DailyCashUp_1"]));
                mGrid.set_CellValue(10, 1, Convert.ToInt32(Row["DailyCashUp_05"]));
                mGrid.set_CellValue(11, 1, Convert.ToInt32(Row["DailyCashUp_02"]));
                mGrid.set_CellValue(12, 1, Convert.ToInt32(Row["DailyCashUp_01"]));
                mGrid.set_CellValue(14, 1, Convert.ToDouble(Row["DailyCashUp_DayTot"])); // Total
                // The day total goes on from the float stored on the count, the one shown and saved.
                CurFloat = Convert.ToDouble(Row["DailyCashUp_Float"]);
                // The float and total are shown as the stored values, not reformatted to two
                // places.
                mFloat.Text = Convert.ToString(Row["DailyCashUp_Float"]);
                mTotal.Text = Convert.ToString(Row["DailyCashUp_DayTot"]);
            }

        }

        /// <summary>
        /// Reloads the open drawings with the same filter as LoadData, replacing the grid. The
        /// hidden column 2 keeps each row's record key.
        /// </summary>
        private void LoadDrawings()
        {
            DataTable Dt = new DataTable();
            string SQLCmd;
            int k;
            mDrawings.ClearItems();
            if (Common.GLD.CashFloatUser == 0)
            {
                SQLCmd = "SELECT DailyCashUpDraw_UKey,DailyCashUpDraw_Desc,DailyCashUpDraw_Amount " +
            "FROM dailycashupdraw WHERE DailyCashUpDraw_Status=0 AND DailyCashUpDraw_CmpKey=" + CmpKey.ToString() +
            " AND DailyCashUpDraw_RgnKey=" + RgnKey.ToString() + " AND DailyCashUpDraw_BrnKey=" + BrnKey.ToString() + " AND DailyCashUpDraw_WorkStationKey = " + SalesKey.ToString() +
            " AND DATE(DailyCashUpDraw_Date) = '" + MyTime.GetStringShortDate(mDate.Value) + "'";
            }
            else
            {
                SQLCmd = "SELECT DailyCashUpDraw_UKey,DailyCashUpDraw_Desc,DailyCashUpDraw_Amount " +
            "FROM dailycashupdraw WHERE DailyCashUpDraw_Status=0 AND DailyCashUpDraw_CmpKey=" + CmpKey.ToString() +
            " AND DailyCashUpDraw_RgnKey=" + RgnKey.ToString() + " AND DailyCashUpDraw_BrnKey=" + BrnKey.ToString() + " AND DailyCashUpDraw_SalesKey = " + SalesKey.ToString() +
            " AND DATE(DailyCashUpDraw_Date) = '" + MyTime.GetStringShortDate(mDate.Value) + "'";
            }

            Dt = DbApi.LoadDbResultsDt(SQLCmd);
            foreach (DataRow Row in Dt.Rows)
            {
                k = mDrawings.AddItem(Row["DailyCashUpDraw_Desc"].ToString());
                mDrawings.set_CellValue(k, 1, Convert.ToDouble(Row["DailyCashUpDraw_Amount"]));
                mDrawings.set_CellValue(k, 2, Convert.ToInt32(Row["DailyCashUpDraw_UKey"]));
            }
        }

        /// <summary>
        /// Selects the entry whose key, after the ';', equals PosStaffKey. With no match the
        /// selection stays where it was.
        /// </summary>
        private void SetSales()
        {
            for (short i=0; i< mSalesPer.ListCount(); i++)
            {
                string Desc = mSalesPer.get_ListText(i);
                string[] Vals = Desc.Split(';');
                if(Convert.ToInt32(Vals[1]) == PosStaffKey)
                {
                    mSalesPer.ListIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Designer layout: creates the controls and wires each event handler used above. The
        /// company combo and its label are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashTally));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mGrid = new AxCTGRIDLib.AxctGrid();
            this.mDrawings = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mFloat = new System.Windows.Forms.TextBox();
            this.mTotal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawings)).BeginInit();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(101, 51);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 156;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(32, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 155;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(117, 12);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(153, 23);
            this.mSalesPer.TabIndex = 154;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "Sales Person";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(252, 51);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 152;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(178, 55);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 151;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(377, 51);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 150;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(310, 55);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 149;
            this.mRgnTxt.Text = "Region";
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(342, 13);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(94, 20);
            this.mDate.TabIndex = 148;
            this.mDate.ValueChanged += new System.EventHandler(this.mDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(298, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Date";
            // 
            // mGrid
            // 
            this.mGrid.Location = new System.Drawing.Point(12, 115);
            this.mGrid.Name = "mGrid";
            this.mGrid.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid.OcxState")));
            this.mGrid.Size = new System.Drawing.Size(180, 324);
            this.mGrid.TabIndex = 157;
            this.mGrid.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mDrawings
            // 
            this.mDrawings.Location = new System.Drawing.Point(205, 115);
            this.mDrawings.Name = "mDrawings";
            this.mDrawings.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mDrawings.OcxState")));
            this.mDrawings.Size = new System.Drawing.Size(287, 324);
            this.mDrawings.TabIndex = 158;
            this.mDrawings.FirstDraw += new System.EventHandler(this.mGrid2_FirstDraw);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(85, 452);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 180;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(261, 452);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 179;
            this.bSave.Text = "Save";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(349, 452);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 181;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 182;
            this.label1.Text = "Cash Float";
            // 
            // mFloat
            // 
            this.mFloat.Location = new System.Drawing.Point(101, 88);
            this.mFloat.Name = "mFloat";
            this.mFloat.Size = new System.Drawing.Size(91, 20);
            this.mFloat.TabIndex = 183;
            // 
            // mTotal
            // 
            this.mTotal.Location = new System.Drawing.Point(333, 88);
            this.mTotal.Name = "mTotal";
            this.mTotal.Size = new System.Drawing.Size(91, 20);
            this.mTotal.TabIndex = 185;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(260, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 184;
            this.label3.Text = "Days Total";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(173, 452);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 186;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // CashTally
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 500);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mTotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mFloat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.mDrawings);
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashTally";
            this.Text = "Cash Register Tally";
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
