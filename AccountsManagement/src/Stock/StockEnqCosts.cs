/*
 * Shows one stock item's costs across five supplier slots in an ActiveX grid, with Print, Export
 * and Close buttons. Load starts a 500 ms Forms timer, and its first tick stops the timer and
 * fills the grid. That tick sets the grid title, finds supplier names in Common.CLN, and appends
 * five rows of cost, quantity and running weighted average. Print and Export hand the grid and its
 * current title text to Common helpers.
 */
using AxCTGRIDLib;
using System;
using System.Drawing;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    public class StockEnqCosts : Form
    {
        /// <summary>
        /// Shared by the Load handler, which starts it, and timer_Tick, which stops it, so the grid
        /// is filled after Load rather than inside it.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        AxctGrid mGrid1;
        Button bClose;
        Button bPrint;
        Button Export;
        private System.ComponentModel.IContainer components;

        public StockEnqCosts()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because mGrid1 is only created there and would be
            // null before it.
            SyteNix.SetGridCol(mGrid1);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Export_Click(object sender, EventArgs e)
        {
            // Export and Print use the title set in timer_Tick, so they depend on that tick having
            // run.
            String Title = mGrid1.TitleText;
            Common.ExportGrid(mGrid1, Title);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            String Title = mGrid1.TitleText;
            Common.PrintGrid(mGrid1, Title);
        }

        /// <summary>
        /// InitializeComponent wires this to the grid's FirstDraw event, and the empty body means
        /// the first draw does no work here.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
        }

        private void StockEnqCosts_Load(object sender, EventArgs e)
        {
            // A Forms timer raises Tick through the UI message loop, so the rows appear roughly
            // half a second after Load, on the UI thread.
            t.Interval = 500;
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
        }

        /// <summary>
        /// Fills the grid once from StockCommon.SCT: one row per supplier slot, always five rows,
        /// with cost, quantity and the running weighted average cost so far.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this run only once; otherwise every 500 ms tick would append
            // five more rows.
            t.Stop();
            Int32 x;
            Double sQty = 0;
            Double sCost = 0;
            Double ACost = 0;
            String S1 = "";
            String S2 = "";
            String S3 = "";
            String S4 = "";
            String S5 = "";

            // The title comes from StockCommon.STC, while every row below reads StockCommon.SCT.
            this.mGrid1.TitleText = StockCommon.STC.Code + " Stock Costs";

            // A slot whose key matches no client keeps an empty name. If several clients share a
            // key, the last one in the list wins.
            foreach (Clients CC in Common.CLN)
            {
                if (CC.Key == StockCommon.SCT.SupKey1)
                {
                    S1 = CC.Name;
                }
                if (CC.Key == StockCommon.SCT.SupKey2)
                {
                    S2 = CC.Name;
                }
                if (CC.Key == StockCommon.SCT.SupKey3)
                {
                    S3 = CC.Name;
                }
                if (CC.Key == StockCommon.SCT.SupKey4)
                {
                    S4 = CC.Name;
                }
                if (CC.Key == StockCommon.SCT.SupKey5)
                {
                    S5 = CC.Name;
                }
            }
            // sup1
            x = mGrid1.AddItem(S1);
            // AddItem puts the name in column 0 and returns the new row index, which these calls
            // use: column 1 is cost, 2 is quantity and 3 is the running average.
            mGrid1.set_CellValue(x, 1, StockCommon.SCT.Cost1);
            mGrid1.set_CellValue(x, 2, StockCommon.SCT.Qty1);
            sQty += StockCommon.SCT.Qty1;
            // The average is weighted by quantity, e.g. cost 10 × qty 2 and then 16 × 1 gives 36 /
            // 3 = 12.
            sCost += StockCommon.SCT.Cost1 * StockCommon.SCT.Qty1;
            // While the total cost is still zero the division is skipped, which avoids 0/0. The
            // row then repeats the previous average, or 0 for the first row.
            if (sCost > 0)
                ACost = sCost / sQty;
            mGrid1.set_CellValue(x, 3, ACost);
            //Sup2
            x = mGrid1.AddItem(S2);
            mGrid1.set_CellValue(x, 1, StockCommon.SCT.Cost2);
            mGrid1.set_CellValue(x, 2, StockCommon.SCT.Qty2);
            sQty += StockCommon.SCT.Qty2;
            sCost += StockCommon.SCT.Cost2 * StockCommon.SCT.Qty2;
            if (sCost > 0)
                ACost = sCost / sQty;
            mGrid1.set_CellValue(x, 3, ACost);
            //Sup3
            x = mGrid1.AddItem(S3);
            mGrid1.set_CellValue(x, 1, StockCommon.SCT.Cost3);
            mGrid1.set_CellValue(x, 2, StockCommon.SCT.Qty3);
            sQty += StockCommon.SCT.Qty3;
            sCost += StockCommon.SCT.Cost3 * StockCommon.SCT.Qty3;
            if (sCost > 0)
                ACost = sCost / sQty;
            mGrid1.set_CellValue(x, 3, ACost);
            //Sup4
            x = mGrid1.AddItem(S4);
            mGrid1.set_CellValue(x, 1, StockCommon.SCT.Cost4);
            mGrid1.set_CellValue(x, 2, StockCommon.SCT.Qty4);
            sQty += StockCommon.SCT.Qty4;
            sCost += StockCommon.SCT.Cost4 * StockCommon.SCT.Qty4;
            if (sCost > 0)
                ACost = sCost / sQty;
            mGrid1.set_CellValue(x, 3, ACost);
            //Sup5
            x = mGrid1.AddItem(S5);
            mGrid1.set_CellValue(x, 1, StockCommon.SCT.Cost5);
            mGrid1.set_CellValue(x, 2, StockCommon.SCT.Qty5);
            sQty += StockCommon.SCT.Qty5;
            sCost += StockCommon.SCT.Cost5 * StockCommon.SCT.Qty5;
            if (sCost > 0)
                ACost = sCost / sQty;
            mGrid1.set_CellValue(x, 3, ACost);
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer added containers to it, so the check avoids a
            // null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// BeginInit and EndInit bracket the ActiveX grid's setup, and OcxState restores the grid's
        /// saved configuration from the form's resources before the grid is added to Controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockEnqCosts));
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.Export = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(287, 181);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 6;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(69, 181);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 5;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // Export
            // 
            this.Export.Location = new System.Drawing.Point(178, 181);
            this.Export.Name = "Export";
            this.Export.Size = new System.Drawing.Size(75, 23);
            this.Export.TabIndex = 4;
            this.Export.Text = "Export";
            this.Export.UseVisualStyleBackColor = true;
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(404, 157);
            this.mGrid1.TabIndex = 7;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // StockEnqCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(430, 216);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.Export);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockEnqCosts";
            this.Text = "Stock Costs";
            this.Load += new System.EventHandler(this.StockEnqCosts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
