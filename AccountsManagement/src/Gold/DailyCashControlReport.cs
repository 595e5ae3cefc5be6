/*
 * Shows a daily cash-up grid. When the grid first draws, the entries in the shared GlCommon.DCC
 * list are laid out in side-by-side column pairs, one pair per entry Type, each pair filling rows
 * from the top down, and a TOTAL row of column sums follows. A meter shows progress through the
 * list. Export and Print hand the filled grid, with a title stamped with the current time, to
 * Common helpers.
 */
#region Imports
using System;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
#endregion

namespace AccountsManagement.Gold
{
    public class DailyCashControlReport : System.Windows.Forms.Form
    {
        #region Global Variables
        /// <summary>
        /// Caption passed to the constructor; it is only applied to the grid on first draw, so
        /// setting it after InitializeComponent is early enough.
        /// </summary>
        string  GridTitle;
        #endregion


        private System.ComponentModel.IContainer components;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.Button bExport, bPrint, bClose;
    

        public DailyCashControlReport(string grtitle)
        {
            InitializeComponent();
            GridTitle = grtitle;
        }


        private void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
            // ftpNode is the highest grid row created so far (-1 before any), iIndex is the row
            // for the next entry in its group, and lastType and lastAccType detect where a new
            // group starts.
            int ftpNode = -1; int iIndex = 0; int prgVal = 1; int lastType = 0, lastAccType = 0;

            mGrid1.TitleText = GridTitle;

            // The meter runs from 1 up to the entry count and is set before each entry is placed.
            mProgress.MaxValue = GlCommon.DCC.Count;

            foreach (DailyCont gtyItem in GlCommon.DCC)
            {
                mProgress.Value = prgVal; prgVal++;
                // A new Type restarts at row 0, so its column pair fills alongside earlier groups.
                // For example, two Type 1 entries fill rows 0 and 1, then a Type 2 entry reuses
                // row 0 in columns 2 and 3.
                if (gtyItem.Type != lastType)
                {
                    // Type 10 never updates lastType, so it restarts at row 0 only when AccType
                    // changes; entries that share an AccType continue down the rows.
                    if (gtyItem.Type == 10)//Pledge Sales
                    {
                        if (gtyItem.SubType == 11)
                        {
                            // This rewrites SubType on the shared list item itself, so the change
                            // outlives this report.
                            gtyItem.SubType = 10;
                        }
                        if (gtyItem.AccType != lastAccType)
                        {
                            iIndex = 0; lastAccType = gtyItem.AccType;
                        }
                    }
                    else { iIndex = 0; lastType = gtyItem.Type; }
                }
                if (gtyItem.Type == 1)
                {
                    // Rows up to ftpNode already exist and are reused, while past it a new row is
                    // added and ftpNode advances. Type 1 adds its row with the docket as the row's
                    // first-column text; every other Type adds a blank row and then sets its own
                    // column.
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 0, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 1, gtyItem.Amount);
                }
                if (gtyItem.Type == 2)
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 2, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 2, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 3, gtyItem.Amount);
                }
                if (gtyItem.Type == 3)
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 4, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 4, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 5, gtyItem.Amount);
                }
                if (gtyItem.Type == 4)
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 6, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 6, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 7, gtyItem.Amount);
                }
                if (gtyItem.Type == 5)//Money Transfers
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 12, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 12, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 13, gtyItem.Amount);
                }
                if (gtyItem.Type == 9)//Credit Purchases
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 10, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 10, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 11, gtyItem.Amount);
                }
                if (gtyItem.Type == 10)//Pledge Sales
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 14, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 14, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 15, gtyItem.Amount);
                }
                if (gtyItem.Type == 11)//Local Sales
                {
                    if (iIndex <= ftpNode) { mGrid1.set_CellText(iIndex, 16, gtyItem.DocketNo); }
                    else { iIndex = mGrid1.AddItem(" "); mGrid1.set_CellText(iIndex, 16, gtyItem.DocketNo); ftpNode = iIndex; }
                    mGrid1.set_CellValue(iIndex, 17, gtyItem.Amount);
                }
                // Moves to the next row for the following entry of the same group.
                iIndex++;
            }
            // Blank separator row between the entries and the totals.
            mGrid1.AddItem(" ");

            iIndex = mGrid1.AddItem("TOTAL");

            // The TOTAL row takes the column sum under each odd-numbered amount column.
            mGrid1.set_CellValue(iIndex, 1, mGrid1.ColumnSum(1));
            mGrid1.set_CellValue(iIndex, 3, mGrid1.ColumnSum(3));
            mGrid1.set_CellValue(iIndex, 5, mGrid1.ColumnSum(5));
            mGrid1.set_CellValue(iIndex, 7, mGrid1.ColumnSum(7));
            mGrid1.set_CellValue(iIndex, 9, mGrid1.ColumnSum(9));
            mGrid1.set_CellValue(iIndex, 11, mGrid1.ColumnSum(11));
            mGrid1.set_CellValue(iIndex, 13, mGrid1.ColumnSum(13));
            mGrid1.set_CellValue(iIndex, 15, mGrid1.ColumnSum(15));
            mGrid1.set_CellValue(iIndex, 17, mGrid1.ColumnSum(17));
        }

        private void bExport_Click(object sender, System.EventArgs e)
        {
            string strTitle; DateTime Today = DateTime.Now;
            // The title carries the current day and time in day/month/year, 24-hour form.
            string nowDate = Today.ToString("dd/MM/yyyy HH:mm"); strTitle = "Daily Cash Up for " + nowDate;
            Common.ExportGrid(mGrid1, strTitle);
        }

        private void bPrint_Click(object sender, System.EventArgs e)
        {
            string strTitle; DateTime Today = DateTime.Now;
            // Same timestamped title as Export, so printed and exported copies match.
            string nowDate = Today.ToString("dd/MM/yyyy HH:mm"); strTitle = "Daily Cash Up for " + nowDate;
            Common.PrintGrid(mGrid1, strTitle);
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases designer-created components only on explicit disposal, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which wires mGrid1's FirstDraw to the grid-filling handler and each
        /// button to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyCashControlReport));
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(1344, 449);
            this.mGrid1.TabIndex = 0;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 481);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(1344, 19);
            this.mProgress.TabIndex = 1;
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(738, 507);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 2;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(647, 507);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 3;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(556, 507);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 4;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // DailyCashControlReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1369, 538);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DailyCashControlReport";
            this.Text = "Daily Cash Control Report";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
