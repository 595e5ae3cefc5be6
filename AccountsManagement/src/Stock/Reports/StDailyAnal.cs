/*
 * Shows, for one chosen month and year, each stock item's quantities and values sold and
 * purchased, plus its profit, for one company, region and branch. The constructor fills the year,
 * month, company, region and branch selectors from the current account period and program
 * settings. Their SelectedIndexChanged handlers copy each choice into the CmpKey, RgnKey, BrnKey,
 * CurMonth and CurYear fields. Pressing List reads those fields, queries the stock tables and
 * fills the grid row by row while advancing the meter. Print and Export pass the filled grid, with
 * a title built from CurMonth and CurYear, to shared routines in Common.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using AccountsManagement;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Stock.Reports
{
    /// <summary>
    /// Report window listing each stock item's monthly sales, purchases and profit for one company,
    /// region and branch.
    /// </summary>
    public class StDailyAnal : Form
    {
        /// <summary>
        /// Filter keys for the List query, written only by the combo handlers below and read when
        /// List is pressed.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;

        /// <summary>
        /// Month (1 to 12) and year used by the query and by the print and export titles.
        /// </summary>
        int CurMonth;
        int CurYear;

        /// <summary>
        /// Set to 1 while the constructor fills the selectors and back to 0 when it finishes.
        /// </summary>
        int LoadFlg;

        public StDailyAnal()
        {
          
            // Runs first because it creates the combos and attaches the handlers that the
            // selections below rely on to fill the key fields.
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            LoadFlg = 1;

            // A non-empty setting replaces the designer captions "Region" and "Branch".
            if (GLP.RgnText != "") { mRgnTxt.Text = GLP.RgnText; }
            if (GLP.BrnText != "") { mBrnTxt.Text = GLP.BrnText; }

            // PrgUsage 0 hides both region and branch, 1 hides branch and 2 hides region.
            if (GLP.PrgUsage == 0) { mRgnTxt.Visible = false; mRgn.Visible = false; mBrnTxt.Visible = false; mBrn.Visible = false; }

            // In branch mode the remaining selector is also disabled, so the report stays on the
            // current region or branch.
            if (Common.PRG.isBranch == 1)
            {
                if (GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false; mRgn.Enabled = false; mRgnTxt.Enabled = false; }
                if (GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; mBrn.Enabled = false; mBrnTxt.Enabled = false; }
            }
            else
            {
                if (GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false;}
                if (GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; }
            }

            // Set before the year list is built, because that loop counts back from CurYear.
            CurMonth = GLP.CurAccountMonth;
            CurYear = GLP.CurAccountYear;

            // Offers the current account year and the five before it, six entries in all; 2024
            // gives 2019 to 2024.
            for (int year = CurYear - 5; year <= CurYear; year++)
            {
                mYear.Items.Add(Convert.ToString(year));
            }
            // CurYear already holds this year from the line above, so the year is right whether or
            // not this assignment raises the year handler.
            mYear.Text = Convert.ToString(GLP.CurAccountYear);
            // Combo indexes are zero-based and months run 1 to 12, so month 3 selects index 2.
            // Selecting it raises mMonth_SelectedIndexChanged, which sets CurMonth again.
            mMonth.SelectedIndex = GLP.CurAccountMonth - 1;

            // Value and display members are set before DataSource so binding uses these columns.
            // Binding selects a row and raises SelectedIndexChanged, which sets the key field.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches the first item whose display text starts with the given prefix.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                // An unmatched prefix keeps the row selected by binding, so RgnKey is still set.
                int rgnIdx = mRgn.FindString(Common.PRG.CurRgnPre);
                if (rgnIdx != -1) mRgn.SelectedIndex = rgnIdx;
            }

            mBrn.ValueMember = "Key";
            // mBrn gets no DisplayMember here; DispResolution.SetComboDisp is called on it before
            // binding instead.
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {

              mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
              // An unmatched prefix falls back to the first branch, so BrnKey is still set from a
              // row.
              if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;

            }
            // Every selector has now been bound and selected.
            LoadFlg = 0;
        }

        /// <summary>
        /// Reads the bound Key column of the selected region row; a value of "3" sets RgnKey to 3.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the branch handler, this reads SelectedValue without a null check.
            string value = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(value);

        }

        /// <summary>
        /// Same as the region handler but for the branch list's Key column, skipping the update
        /// when no value is available.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox item = sender as ComboBox;

            // SelectedValue can be null while the list is being bound, and BrnKey then keeps its
            // last value.
            if (item.SelectedValue != null)
            {

                string value = item.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(value);

            }

        }



        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the zero-based index back into a month number; index 0 gives 1.
            CurMonth = mMonth.SelectedIndex + 1;
        }

        /// <summary>
        /// The year items are the strings added in the constructor, so the text parses as a whole
        /// year.
        /// </summary>
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurYear = Convert.ToInt32(mYear.Text);
        }

        /// <summary>
        /// The company combo and its label are hidden in the designer, so CmpKey stays on the
        /// company the constructor selected.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string value = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(value);

        }

        /// <summary>
        /// Uses whatever the five filter fields hold when the button is pressed, so changing a
        /// selector has no effect on the grid until List is pressed again.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            // Cleared first so pressing List again replaces the rows instead of adding to them.
            mGrid1.ClearItems();

            string value;
            int row;
            // This empty table is replaced by the one LoadDbResultsDt returns.
            DataTable dt = new DataTable();

            // Each item needs rows in all three tables. Company, region and branch come from
            // stockdata; year and month come from stockmonth. Sorting by Stock_Code sets the grid
            // row order.
            dt = DbApi.LoadDbResultsDt("SELECT Stock_Code,Stock_Name,StockMonth_SoldM,StockMonth_PurM,"
                                     + "StockMonth_QSold,StockMonth_QPur,StockMonth_ProfitM "
                                     + "FROM stock,stockdata,stockmonth"
                                     + " WHERE Stock_UKey=StockData_StockKey AND StockData_UKey=StockMonth_StockKey"
                                     + " AND StockMonth_Year = " + CurYear.ToString() 
                                     + " AND StockMonth_Month = " + CurMonth.ToString()
                                     + " AND StockData_CmpKey =" + CmpKey.ToString()
                                     + " AND StockData_RgnKey=" + RgnKey.ToString()
                                     + " AND StockData_BrnKey=" + BrnKey.ToString()
                                     + " ORDER BY Stock_Code");

            // The meter runs from 0 to the row count. With no rows the loop never runs and the
            // grid stays empty.
            mProgress.MaxValue = dt.Rows.Count;

            // Each result row becomes one grid row, added in the query's Stock_Code order.
            foreach (DataRow dr in dt.Rows)
            {

                row = mGrid1.AddItem(dr["Stock_Code"].ToString());
                // AddItem returns a zero-based row, so row + 1 is the count done so far and the
                // last row fills the meter.
                mProgress.Value = row + 1;

                // Column 1 holds the name; column 0 was filled by AddItem with the code.
                mGrid1.set_CellText(row, 1, dr["Stock_Name"].ToString());

                // Grid columns are 0 code, 1 name, 2 qty sold, 3 value sold, 4 qty purchased, 5
                // value purchased, 6 profit. This differs from the SELECT column order.
                value = dr["StockMonth_QSold"].ToString();
                // Each numeric field is turned into text and then parsed as a double before it is
                // stored in the grid cell.
                mGrid1.set_CellValue(row, 2, Convert.ToDouble(value));

                value = dr["StockMonth_SoldM"].ToString();
                mGrid1.set_CellValue(row, 3, Convert.ToDouble(value));

                value = dr["StockMonth_QPur"].ToString();
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(value));

                value = dr["StockMonth_PurM"].ToString();
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(value));

                value = dr["StockMonth_ProfitM"].ToString();
                mGrid1.set_CellValue(row, 6, Convert.ToDouble(value));

            }

        }

        /// <summary>
        /// Built from CurMonth and CurYear at click time, so changing the month or year without
        /// pressing List again labels the old rows with the new period.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            // MyTime.Months is indexed from zero, so CurMonth must be 1 to 12.
            string TitleBar = "Stock Analysis per Month for " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString();
            Common.PrintGrid(mGrid1, TitleBar);

        }

        /// <summary>
        /// Uses the same title text as Print so the printed and exported reports match.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string TitleBar = "Stock Analysis per Month for " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString();
            Common.ExportGrid(mGrid1, TitleBar);

        }

        /// <summary>
        /// Closing runs Dispose through the form's normal shutdown.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StDailyAnal));
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(263, 12);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 78;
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
            this.mMonth.Location = new System.Drawing.Point(170, 12);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 77;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Month";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(490, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 75;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(440, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 74;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(383, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 73;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(333, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 72;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(67, 455);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 71;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 459);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(436, 446);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 81;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(341, 446);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 82;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(246, 446);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 83;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(151, 446);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 84;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 46);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(632, 344);
            this.mGrid1.TabIndex = 85;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 405);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(632, 19);
            this.mProgress.TabIndex = 86;
            // 
            // StDailyAnal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(663, 481);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Name = "StDailyAnal";
            this.Text = "Stock Analysis per Month";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds the six year strings added by the constructor rather than designer items.
        /// </summary>
        private System.Windows.Forms.ComboBox mYear;
        /// <summary>
        /// Holds the twelve month names in order, so index plus one is the month number.
        /// </summary>
        private System.Windows.Forms.ComboBox mMonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        /// <summary>
        /// Bound to Common.CMP in the constructor but hidden on the form.
        /// </summary>
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bClose;
        /// <summary>
        /// Report grid filled by bList_Click in columns 0 to 6 and handed to PrintGrid and
        /// ExportGrid.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Progress meter whose maximum is set to the row count on each List.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;
    }
}
