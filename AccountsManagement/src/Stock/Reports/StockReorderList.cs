/*
 * Lists stock items for reorder in a grid, which can then be printed or exported. The constructor
 * binds the company, region, branch and department combos to shared lists, and their selection
 * handlers copy the chosen keys into static fields. The supplier list is built when the supplier
 * control first draws, and the chosen supplier key is parsed back from the row text. bList_Click
 * turns the department key, supplier key and list mode into a SQL query and fills the grid row by
 * row while the meter advances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock.Reports;
using AccountsManagement.Stock;

namespace AccountsManagement.Stock.Reports
{
    public class StockReorderList : System.Windows.Forms.Form
    {
        /// <summary>
        /// These keys are static, so every open instance of this form shares them, and they keep
        /// their values after the form closes.
        /// </summary>
        private static int cmpkey;
        private static int rgnkey;
        private static int brnkey;
        private static int deptkey;
        /// <summary>
        /// Reset to 0 in the constructor, so a new form starts without a supplier filter even when
        /// an earlier instance chose one.
        /// </summary>
        private static int SupKey;

        private IContainer components;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label15;
        private Label label1;
        private Label label2;
        private Button bList;
        private Button bPrint;
        private Button bExport;
        private Button bClose;
        /// <summary>
        /// An ActiveX combo whose rows are semicolon-joined strings; LoadSuppliers writes them and
        /// mSupplier_SelectEvent reads them back.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mSupplier;
        private ComboBox mDept;
        private Label label3;
        private ComboBox mList;
        /// <summary>
        /// Grid filled by bList_Click: columns 0 to 6 show stock data, 7 stays empty, and 8 and 9
        /// hold keys.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        public StockReorderList()
        {
            // This runs first because every following statement uses the controls it creates.
            InitializeComponent();
            SupKey = 0;
            SyteNix.SetTextCol(mSupplier);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // Department list mode 1 is loaded for this screen, and bClose_Click reloads mode 0 on
            // exit. Binding mDept to StockCommon.DPT below depends on this load running first.
            StockCommon.LoadDept(1);
            // An empty text keeps the designer captions "Region" and "Branch".
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch, 1 shows region only, and 2 shows branch
            // only. On a branch install, the selector that stays visible is also disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            //check if it is a Branch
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
            else //Head Office
            {
                // At head office the selector that stays visible also stays enabled, so the user
                // can change it.
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            // mCmp is hidden but still bound. Selecting the current company prefix sets cmpkey
            // through mCmp_SelectedIndexChanged, and LoadSuppliers filters by that key.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // With no current region prefix, the combo keeps the index it got when the data source
            // was bound.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the branch prefix is not found, the first branch is used so that brnkey is
                // always set.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            // This binding depends on StockCommon.DPT having been reloaded by LoadDept(1) earlier
            // in the constructor.
            mDept.ValueMember = "Key";
            mDept.DisplayMember = "Name";
            mDept.DataSource = StockCommon.DPT;
            mDept.SelectedIndex = 0;

            // Index 0 is "All Stock", so the first List click adds no quantity filter.
            mList.SelectedIndex = 0;
        }

        private void mSupplier_FirstDraw(object sender, EventArgs e)
        {
            // The widths are 100, 350 and 10, matching account number, name and key in each row.
            mSupplier.AddColumn(" ", 100);
            mSupplier.AddColumn(" ", 350);
            mSupplier.AddColumn(" ", 10);
            // Each item is "AccountNo;Name;Key". The narrow third column holds the key that
            // mSupplier_SelectEvent reads back.
            mSupplier.DataColumn = 2;
            // This reads cmpkey, which the constructor sets by selecting mCmp. That selection
            // happens before the first draw, so the list follows the current company.
            LoadSuppliers();
        }
        /// <summary>
        /// The first row is blank with key 0. Picking it sets SupKey to 0, which bList_Click treats
        /// as no supplier filter. Only suppliers (Type 1) of the selected company with Status 0 or
        /// 1 are listed after it.
        /// </summary>
        private void LoadSuppliers()
        {
            mSupplier.ClearList();
            // The blank row has two spaces in place of the account and the name, and 0 as its key.
            string data = String.Format("{0};{1};{2}", "  ", "  ", 0);
            mSupplier.AddItem(data);
            foreach (Clients clients in Common.CLN)
            {
                // Rows from other companies are skipped, as are clients whose Type is not 1.
                if (clients.Type == 1 && clients.CmpKey == cmpkey)
                {

                    if (clients.Status == 0 || clients.Status == 1)
                    {
                        data = String.Format("{0};{1};{2}", clients.AccountNo, clients.Name, clients.Key);
                        mSupplier.AddItem(data);
                    }
                }
            }
        }
        private void mSupplier_SelectEvent(object sender, EventArgs e)
        {
            // ListIndex is the row the user picked, and its text has the "AccountNo;Name;Key"
            // layout.
            short ln = mSupplier.ListIndex;
            // Field 2 of the item text is the supplier key, following the layout built in
            // LoadSuppliers.
            SupKey = Convert.ToInt32(mSupplier.get_ListText(ln).Split(';')[2]);
        }
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only mSupplier_FirstDraw calls LoadSuppliers, so a later company change here does
            // not rebuild the supplier list.
            cmpkey = Convert.ToInt32((sender as System.Windows.Forms.ComboBox).SelectedValue.ToString());
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            rgnkey = Convert.ToInt32((sender as System.Windows.Forms.ComboBox).SelectedValue.ToString());
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // SelectedValue can be null while the data source is being bound, so brnkey keeps its
            // last value until a real row is selected.
            if (combo.SelectedValue != null)
            {
                brnkey = Convert.ToInt32(combo.SelectedValue.ToString());
            }
        }
        private void mDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            // bList_Click reads this key, and a value of 0 or less adds no department filter.
            deptkey = Convert.ToInt32((sender as System.Windows.Forms.ComboBox).SelectedValue.ToString());
        }
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Columns 8 and 9 hold the stock keys. Setting their width to 0 keeps them in the grid
            // but out of view.
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
        }

        /// <summary>
        /// Builds the query from the current filters. A department or supplier key of 0 adds no
        /// filter, so that selection lists stock across all departments or suppliers. mList index 1
        /// keeps rows whose reorder level is above the quantity on hand, index 2 keeps
        /// zero-quantity rows, and index 0 adds nothing.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            // Clearing first means each List click shows only the new result, not rows added to
            // the old ones.
            mGrid1.ClearItems();
            string iSql;
            int iList;
            // The WHERE clause joins each stockdata row to its stock item. The column order
            // matches grid columns 0 to 6, then 8 and 9.
            iSql = "SELECT Stock_Code,Stock_Name,StockData_Qty,StockData_ReOrderLevel,StockData_ReOrderQty,StockData_QtyBackOrder,StockData_QtyPurBackOrder,Stock_UKey,StockData_StockKey FROM stock,stockdata WHERE StockData_StockKey=Stock_UKey";
            if (deptkey > 0)
            {
                // The keys are integers, so each appended filter is a plain number.
                iSql = iSql + " AND StockData_DeptKey=" + deptkey.ToString();
            }
            if (SupKey > 0)
            {
                iSql = iSql + " AND StockData_SupplierKey=" + SupKey.ToString();
            }
            if (mList.SelectedIndex == 1)
            {
                // The comparison is strict: with a level of 10 and a quantity of 4 the row is
                // kept, but with both at 4 it is dropped.
                iSql = iSql + " AND StockData_ReOrderLevel> StockData_Qty";
            }
            if (mList.SelectedIndex == 2)
            {
                iSql = iSql + " AND StockData_Qty = 0";
            }
            // ORDER BY goes last because the filters above are appended with AND before it.
            iSql = iSql + " ORDER BY Stock_Code";
            System.Data.DataTable dt = new System.Data.DataTable();

            dt = DbApi.LoadDbResultsDt(iSql);

            // The meter runs from 0 to the row count. AddItem returns the new row index, so Value
            // reaches the maximum on the last row. For example, with 3 rows it steps 1, 2, 3.
            mProgress.MaxValue = dt.Rows.Count;

            foreach (DataRow item in dt.Rows)
            {
                // AddItem puts the stock code in column 0 and returns the new row index, which the
                // following calls use.
                iList = mGrid1.AddItem(item["Stock_Code"].ToString());
                mProgress.Value = iList + 1;
                mGrid1.set_CellText(iList, 1, item["Stock_Name"].ToString());
                mGrid1.set_CellValue(iList, 2, Convert.ToDouble(item["StockData_Qty"].ToString()));
                mGrid1.set_CellValue(iList, 3, Convert.ToDouble(item["StockData_ReOrderLevel"].ToString()));
                mGrid1.set_CellValue(iList, 4, Convert.ToDouble(item["StockData_ReOrderQty"].ToString()));
                mGrid1.set_CellValue(iList, 5, Convert.ToDouble(item["StockData_QtyBackOrder"].ToString()));
                mGrid1.set_CellValue(iList, 6, Convert.ToDouble(item["StockData_QtyPurBackOrder"].ToString()));
                // Column 7 is left unset, and the two keys go into the hidden columns 8 and 9.
                mGrid1.set_CellValue(iList, 8, Convert.ToInt32(item["Stock_UKey"].ToString()));
                mGrid1.set_CellValue(iList, 9, Convert.ToInt32(item["StockData_StockKey"].ToString()));
            }
        }

        /// <summary>
        /// The title gets the supplier name only when a supplier is chosen. Otherwise it stays
        /// "Stock Reorder List".
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            string strSupplier = "Stock Reorder List";
            if (SupKey > 0)
            {
                // The Control cast reads the Text shown by the supplier combo. The blank row gives
                // SupKey 0, so its spaces are never added to the title.
                strSupplier = strSupplier + " For " + ((Control)mSupplier).Text;
            }
            Common.PrintGrid(mGrid1, strSupplier);
        }
        /// <summary>
        /// Uses the same title rule as bPrint_Click and hands the grid to Common.ExportGrid.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string strSupplier = "Stock Reorder List";
            if (SupKey > 0)
            {
                strSupplier = strSupplier + " For " + ((Control)mSupplier).Text;
            }
            Common.ExportGrid(mGrid1, strSupplier);
        }
        /// <summary>
        /// This restores department list mode 0, which other screens load, before the form closes.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            StockCommon.LoadDept(0);
            // Only this handler calls LoadDept(0), so closing the form any other way skips that
            // reload.
            this.Close();
        }

        /// <summary>
        /// components is disposed only when disposing is true and it exists, and the base Form
        /// disposes the child controls.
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
        /// Creates and places the controls and wires their events. The three ActiveX controls load
        /// their saved state from the form's resources between BeginInit and EndInit. mCmp and its
        /// label are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockReorderList));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mSupplier = new AxCTCOMBOLib.AxctCombo();
            this.mDept = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mList = new System.Windows.Forms.ComboBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(565, 16);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(54, 21);
            this.mBrn.TabIndex = 57;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(512, 20);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 60;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(674, 16);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(54, 21);
            this.mRgn.TabIndex = 56;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(625, 20);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 59;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(674, 574);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(54, 21);
            this.mCmp.TabIndex = 55;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(638, 579);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 58;
            this.label15.Text = "Cmp";
            this.label15.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "Department";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(213, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "Supplier";
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(475, 572);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 67;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(381, 572);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 68;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(287, 572);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 69;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(193, 572);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 70;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mSupplier
            // 
            this.mSupplier.Location = new System.Drawing.Point(266, 15);
            this.mSupplier.Name = "mSupplier";
            this.mSupplier.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSupplier.OcxState")));
            this.mSupplier.Size = new System.Drawing.Size(236, 23);
            this.mSupplier.TabIndex = 64;
            this.mSupplier.SelectEvent += new System.EventHandler(this.mSupplier_SelectEvent);
            this.mSupplier.FirstDraw += new System.EventHandler(this.mSupplier_FirstDraw);
            // 
            // mDept
            // 
            this.mDept.FormattingEnabled = true;
            this.mDept.Location = new System.Drawing.Point(84, 15);
            this.mDept.Name = "mDept";
            this.mDept.Size = new System.Drawing.Size(121, 21);
            this.mDept.TabIndex = 71;
            this.mDept.Text = "Department";
            this.mDept.SelectedIndexChanged += new System.EventHandler(this.mDept_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 72;
            this.label3.Text = "List";
            // 
            // mList
            // 
            this.mList.FormattingEnabled = true;
            this.mList.Items.AddRange(new object[] {
            "All Stock",
            "Only Stock Reorder Level Greater than Stock Qty",
            "Only Zero Qty Items"});
            this.mList.Location = new System.Drawing.Point(241, 56);
            this.mList.Name = "mList";
            this.mList.Size = new System.Drawing.Size(300, 21);
            this.mList.TabIndex = 73;
            this.mList.Text = "Reorder List";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 89);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(716, 433);
            this.mGrid1.TabIndex = 74;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 528);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(716, 22);
            this.mProgress.TabIndex = 75;
            // 
            // StockReorderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(742, 607);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mList);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDept);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mSupplier);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label15);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockReorderList";
            this.Text = "Stock Reorder List";
            ((System.ComponentModel.ISupportInitialize)(this.mSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
