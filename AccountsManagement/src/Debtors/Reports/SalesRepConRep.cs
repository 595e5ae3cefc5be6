/*
 * Shows a window that lists each sales representative's commission figures for one accounting
 * month and year, filtered by company, region and branch. The constructor fills the period
 * selectors and binds the company, region and branch combos to shared lists. While it does this,
 * the change handlers only record keys in fields. The grid's first draw then runs the first query.
 * After that, every selector change calls LoadSales, which rebuilds the grid from those fields.
 * Print and Export hand the grid and the report title to shared helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Debtors.Reports
{
    public class SalesRepConRep : Form
    {
        private Int32 CmpKey = 0;
        private Int32 RgnKey = 0;
        private Int32 BrnKey = 0;
        /// <summary>
        /// CurMonth is 1 to 12 and CurYear is a full year. The constructor seeds both, and the
        /// month and year handlers overwrite them.
        /// </summary>
        private Int32 CurMonth = 0;
        private Int32 CurYear = 0;
        private Int32 LoadFlg = 0;
        private IContainer components = null;
        private ComboBox mYear;
        private ComboBox mMonth;
        private Label label1;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label10;
        private Button bPrint;
        private Button bExport;
        private Button bClose;
        /// <summary>
        /// Rows are added to this ActiveX grid one at a time. AddItem returns the row index that
        /// the cell writes use.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
        public SalesRepConRep()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // While LoadFlg is 1, the SelectedIndexChanged handlers fired by the setup below only
            // record their key or period and do not query. The grid's FirstDraw sets it to 0 and
            // runs the first load.
            LoadFlg = 1;
            // The period is seeded directly, so LoadSales has a month and year even before the
            // year and month handlers have run.
            CurMonth = GeneralLedger.GlCommon.GLP.CurAccountMonth;
            CurYear = GeneralLedger.GlCommon.GLP.CurAccountYear;
            // Offers the current accounting year and the five before it, six entries in all.
            for (Int32 i = CurYear - 5; i <= CurYear; i++)
            {
                mYear.Items.Add(Convert.ToString(i));
            }
            // Setting Text to a year in the list selects that item. This fires
            // mYear_SelectedIndexChanged, which returns early because LoadFlg is still 1.
            mYear.Text = Convert.ToString(GeneralLedger.GlCommon.GLP.CurAccountYear);
            // The month list is zero-based and January comes first, so accounting month 3 selects
            // index 2, March.
            mMonth.SelectedIndex = GeneralLedger.GlCommon.GLP.CurAccountMonth - 1;
            // The default "Region" and "Branch" captions are replaced only when the configured
            // text is non-empty.
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }

            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch. PrgUsage 1 keeps only region, and PrgUsage
            // 2 keeps only branch.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // On a branch install the remaining selector stays visible but is disabled, so the
            // user cannot change it.
            if (Common.PRG.isBranch == 1)
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // ValueMember and DisplayMember are set before DataSource, so SelectedValue yields the
            // key column once binding starts.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns the first company whose prefix starts with CurCmpPre. The company
            // combo and its label are hidden, so this choice is fixed for the window's lifetime.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // A region is looked up only when a current region prefix exists. Otherwise the
            // selection made by the binding stays.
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
                // FindString returns -1 when no item starts with the prefix. In that case the
                // first branch is selected.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            return;
        }
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Cmp = (sender as ComboBox);
            // SelectedValue is the CurCmpKey column of the bound row, so a selected key of 7 gives
            // the text "7" and CmpKey 7.
            String KeyStr = Cmp.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(KeyStr);
            if (LoadFlg == 1)
            {
                return;
            }
            LoadSales();
        }
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Rgn = (sender as ComboBox);
            String KeyStr = Rgn.SelectedValue.ToString();
            // The key is stored even during setup, so the first load uses the region chosen by the
            // constructor.
            RgnKey = Convert.ToInt32(KeyStr);
            if (LoadFlg == 1)
            {
                return;
            }
            LoadSales();
        }
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Brn = (sender as ComboBox);
            // Unlike the company and region handlers, this one tolerates a null SelectedValue and
            // keeps the previous BrnKey.
            if (Brn.SelectedValue != null)
            {
                String KeyStr = Brn.SelectedValue.ToString();
                // The key is stored before the LoadFlg check, so the branch picked during setup is
                // the one the first query filters on.
                BrnKey = Convert.ToInt32(KeyStr);
            }
            if (LoadFlg == 1)
            {
                return;
            }
            LoadSales();
        }
        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of 0 to 11 maps to months 1 to 12.
            CurMonth = mMonth.SelectedIndex + 1;
            if (LoadFlg == 1)
            {
                return;
            }
            LoadSales();
        }
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws if the year text is not a whole number.
            CurYear = Convert.ToInt32(mYear.Text);
            if (LoadFlg == 1)
            {
                return;
            }
            LoadSales();
        }
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // This is the first load. From here on, every selector change reloads the grid.
            LoadFlg = 0;
            // FirstDraw is the point where the grid can take rows, so the deferred first load runs
            // here with the keys and period recorded during setup.
            LoadSales();
        }
        private void bPrint_Click(object sender, EventArgs e)
        {
            // Print and Export use the same title string, which is also the window caption.
            String GH = "Sales Representative Consolidated Report";
            // The grid is printed as currently filled, so the printout reflects the last selection
            // that triggered LoadSales.
            Common.PrintGrid(mGrid1, GH);
        }
        private void bExport_Click(object sender, EventArgs e)
        {
            String GH = "Sales Representative Consolidated Report";
            Common.ExportGrid(mGrid1, GH);
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Rebuilds the grid for CurMonth and CurYear. Each query row becomes one grid row: the
        /// rep's name in column 0, then the values in columns 1 to 8.
        /// </summary>
        private void LoadSales()
        {
            String Name = "";
            String Surn = "";
            Double Tot = 0;
            Double Cst = 0;
            Double Com = 0;
            Double Pay = 0;
            Double Prf = 0;
            Double Per = 0;
            Double Tgt = 0;
            Double Bsc = 0;
            Int32 Nr = 0;
            // Clear first so that changing a filter replaces the rows instead of adding to them.
            mGrid1.ClearItems();
            // Rows are grouped by staff key and percent, so a rep with two different percentages
            // in the month appears as two grid rows. COALESCE turns an empty sum into 0. Month and
            // year are joined into the text, while company, region and branch go in as parameters.
            String SmSql = "SELECT StaffComm_StaffKey,StaffComm_Percent,COALESCE(SUM(StaffComm_Commision),0) AS COM,COALESCE(SUM(StaffComm_InvCost),0) AS CST,COALESCE(SUM(StaffComm_InvTotal),0) AS TOT,COALESCE(SUM(StaffComm_InvPayments),0) AS PAY,COALESCE(SUM(StaffComm_Profit),0) AS PRF,StaffComm_ComTarget,StaffComm_Percent,StaffComm_Basic,Staff_Name,Staff_Surname FROM staffcomm,staff,sales WHERE StaffComm_StaffKey = Staff_UKey AND StaffComm_InvKey = Sales_UKey AND StaffComm_Month =" + CurMonth.ToString() + " AND StaffComm_Year =" + CurYear.ToString() + " AND Sales_CmpKey=@p0 AND Sales_RgnKey=@p1 AND Sales_BrnKey=@p2 GROUP BY StaffComm_StaffKey,StaffComm_Percent";
            // The argument order must match @p0, @p1 and @p2 in the SQL. Swapping two keys would
            // filter on the wrong column without any error.
            foreach (DataRow Dr in DbPar.Dt(SmSql, CmpKey, RgnKey, BrnKey).Rows)
            {
                Name = Dr["Staff_Name"].ToString();
                Surn = Dr["Staff_Surname"].ToString();
                Tot = Convert.ToDouble(Dr["TOT"]);
                Cst = Convert.ToDouble(Dr["CST"]);
                Com = Convert.ToDouble(Dr["COM"]);
                Pay = Convert.ToDouble(Dr["PAY"]);
                Prf = Convert.ToDouble(Dr["PRF"]);
                Per = Convert.ToDouble(Dr["StaffComm_Percent"]);
                Tgt = Convert.ToDouble(Dr["StaffComm_ComTarget"]);
                Bsc = Convert.ToDouble(Dr["StaffComm_Basic"]);
                // Names are stored encrypted, and Decrypt turns each one back into display text
                // before it is joined into the row label.
                Name = StringCipher.Decrypt(Name, "CIPHER_KEY_PLACEHOLDER");
                // Only the name is always decrypted. An empty surname is kept as an empty string
                // and is not passed to Decrypt.
                if (Surn != "")
                {
                    Surn = StringCipher.Decrypt(Surn, "CIPHER_KEY_PLACEHOLDER");
                }
                // A rep with no surname gets a label ending in a single space, for example "Anna
                // ".
                Nr = mGrid1.AddItem(Name + " " + Surn);
                // The column order must match the grid's layout: target, basic, total, cost,
                // payments, profit, percent, commission.
                mGrid1.set_CellValue(Nr, 1, Tgt);
                mGrid1.set_CellValue(Nr, 2, Bsc);
                mGrid1.set_CellValue(Nr, 3, Tot);
                mGrid1.set_CellValue(Nr, 4, Cst);
                mGrid1.set_CellValue(Nr, 5, Pay);
                mGrid1.set_CellValue(Nr, 6, Prf);
                mGrid1.set_CellValue(Nr, 7, Per);
                mGrid1.set_CellValue(Nr, 8, Com);
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form dispose its
        /// child controls.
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
        /// Builds and lays out the controls and wires every event handler used above. The two
        /// ActiveX controls restore their saved state from resources between BeginInit and EndInit.
        /// mCmp and its label are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesRepConRep));
            this.mYear = new ComboBox();
            this.mMonth = new ComboBox();
            this.label1 = new Label();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mRgnTxt = new Label();
            this.mCmp = new ComboBox();
            this.label10 = new Label();
            this.bPrint = new Button();
            this.bExport = new Button();
            this.bClose = new Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((ISupportInitialize)(this.mGrid1)).BeginInit();
            ((ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new Point(394, 13);
            this.mYear.Name = "mYear";
            this.mYear.Size = new Size(61, 21);
            this.mYear.TabIndex = 78;
            this.mYear.SelectedIndexChanged += new EventHandler(this.mYear_SelectedIndexChanged);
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
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.mMonth.Location = new Point(305, 13);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new Size(84, 21);
            this.mMonth.TabIndex = 77;
            this.mMonth.SelectedIndexChanged += new EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(263, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Month";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new Point(527, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new Size(48, 21);
            this.mBrn.TabIndex = 75;
            this.mBrn.SelectedIndexChanged += new EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new Point(469, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new Size(41, 13);
            this.mBrnTxt.TabIndex = 74;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new Point(641, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new Size(48, 21);
            this.mRgn.TabIndex = 73;
            this.mRgn.SelectedIndexChanged += new EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new Point(585, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new Size(41, 13);
            this.mRgnTxt.TabIndex = 72;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new Point(671, 411);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new Size(48, 21);
            this.mCmp.TabIndex = 71;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(612, 415);
            this.label10.Name = "label10";
            this.label10.Size = new Size(51, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // bPrint
            // 
            this.bPrint.Location = new Point(477, 410);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new Size(75, 23);
            this.bPrint.TabIndex = 81;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new Point(380, 410);
            this.bExport.Name = "bExport";
            this.bExport.Size = new Size(75, 23);
            this.bExport.TabIndex = 82;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new Point(286, 410);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(75, 23);
            this.bClose.TabIndex = 83;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new Point(13, 50);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new Size(810, 304);
            this.mGrid1.TabIndex = 84;
            this.mGrid1.FirstDraw += new EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new Point(13, 369);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new Size(810, 20);
            this.mProgress.TabIndex = 85;
            // 
            // SalesRepConRep
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(839, 450);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesRepConRep";
            this.Text = "Sales Representative Consolidated Report";
            ((ISupportInitialize)(this.mGrid1)).EndInit();
            ((ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
