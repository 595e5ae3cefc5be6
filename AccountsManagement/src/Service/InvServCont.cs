/*
 * Lists a company's active service contracts for a chosen region, branch and month and turns the
 * ticked ones into sales invoices. The constructor binds the selector lists, whose change handlers
 * keep CmpKey, RgnKey and BrnKey current; List then calls LoadCont to fill the grid with contracts
 * not yet invoiced for that month, pricing each through GetCost. Invoice walks the grid and, for
 * each ticked row, loads the contract into ServiceCommon.SVS and sets ClientKey before WriteInv
 * runs. WriteInv then inserts the sales row, posts the ledger credits, writes the invoice line and
 * prints.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Service
{
    public class InvServCont : Form
    {
        /// <summary>
        /// Region, branch and company keys are written only by the selection handlers below and
        /// read by LoadCont and WriteInv as the query and posting scope.
        /// </summary>
        int RgnKey;
        int BrnKey;
        int CmpKey;
        int LoadFlg;
        /// <summary>
        /// Set for each ticked row in bInvoice_Click just before WriteInv, which reads it instead
        /// of taking it as a parameter.
        /// </summary>
        int ClientKey;
        int CurMonth;
        int CurYear;

        /// <summary>
        /// One-shot timer started on Load; its first tick hides the key columns of the grid.
        /// </summary>
        Timer t = new Timer();

        private System.ComponentModel.IContainer components;

        private ComboBox mYear;
        private ComboBox mMonth;
        private Label label1;
        private ComboBox mCmp;
        private Label label26;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private Button bList;
        private Button bInvoice;
        private Button bClose;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
        private TextBox mMsg;
        private Label label2;

        public InvServCont()
        {
            // Controls must exist before the grid, meter and label setup below touch them.
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch selectors; 1 keeps only region and 2 keeps
            // only branch. On a branch install the kept selector is also disabled.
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
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            // Assigning DataSource selects the first item and raises SelectedIndexChanged, so
            // these bindings also fill CmpKey, RgnKey and BrnKey before any list is loaded.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            ServiceCommon.LoadServOffCost();
            CurMonth = GlCommon.GLP.CurAccountMonth;
            // The year list runs from five years before this value up to it. If the account year
            // is Y, the choices are Y-4 through Y+1, and Y is preselected below.
            CurYear = GlCommon.GLP.CurAccountYear + 1;

            for (int x = CurYear - 5; x <= CurYear; x ++)
            {
                mYear.Items.Add(Convert.ToString(x));
            }
            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);

            // Account month 1 maps to index 0. Setting it fires mMonth_SelectedIndexChanged, which
            // keeps CurMonth in step.
            mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;
        }

        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurMonth = mMonth.SelectedIndex + 1;
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Throws if nothing is selected, because SelectedValue would then be null; the branch
            // handler guards against this and this one does not.
            string CmpCode = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(CmpCode);
        }

        /// <summary>
        /// Fills the grid with one row per contract for the current company, region and branch
        /// whose client status is below 8 and which CheckForInvoiced reports as not yet invoiced
        /// for the chosen month. Columns are 0 account, 1 name, 2 date, 3 amount, 5 client key and
        /// 6 contract key; column 4 is read later as the tick.
        /// </summary>
        private void LoadCont()
        {
            string lFldr;
            int Row, Rows;
            int Year;
            int CliKey;
            int Cnt = 1;

            Year = Convert.ToInt32(mYear.Text);

            // Cost lookup uses the following year when December is chosen. For example, December
            // of year Y looks up costs for Y+1, while the invoiced check below still uses Y.
            if (mMonth.SelectedIndex + 1 == 12)
            {
                Year ++;
            }

            // Every listed row gets the 25th of the chosen month as its invoice date.
            DateTime dt = new DateTime(Convert.ToInt32(mYear.Text), mMonth.SelectedIndex + 1, 25);

            String Query =
                 "SELECT ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_Amount,Client_Name,Client_AccountNo,ClientsServCont_ServOfferKey" +
                              " FROM client,clientsservcont " +
                              " WHERE ClientsServCont_ClientKey=Client_UKey" +
                              " AND Client_Status<8" +
                              " AND ClientsServCont_CmpKey = " + CmpKey.ToString() +
                              " AND ClientsServCont_RgnKey = " + RgnKey.ToString() +
                              " AND ClientsServCont_BrnKey=" + BrnKey.ToString();
            DataTable dta = DbApi.LoadDbResultsDt(Query);
            Rows = dta.Rows.Count;
            foreach (DataRow rd in dta.Rows)
            {
                mProgress.Value = Cnt;
                Cnt++;

                lFldr = rd["ClientsServCont_ClientKey"].ToString();
                CliKey = Convert.ToInt32(lFldr);

                if (Debtors.DebtorsCommon.CheckForInvoiced(CliKey, mMonth.SelectedIndex + 1, Convert.ToInt32(mYear.Text), 2) == 0)
                {
                    Row = mGrid1.AddItem(rd["Client_AccountNo"].ToString());
                    
                    mGrid1.set_CellText(Row, 1, rd["Client_Name"].ToString());
                    mGrid1.set_CellDate(Row, 2, dt);
                    lFldr = rd["ClientsServCont_Amount"].ToString();
                    // The contract amount is only a default; GetCost may overwrite this cell.
                    mGrid1.set_CellValue(Row, 3, Convert.ToDouble(lFldr));

                    mGrid1.set_CellValue(Row, 5, CliKey);

                    lFldr = rd["ClientsServCont_UKey"].ToString();
                    mGrid1.set_CellValue(Row, 6, Convert.ToInt32(lFldr)); // Service Contract Key

                    lFldr = rd["ClientsServCont_ServOfferKey"].ToString();
                    GetCost(Row, Convert.ToInt32(lFldr), Year);
                }
            }
            // Leaves the meter full even when rows were skipped as already invoiced.
            mProgress.Value = Rows;
        }

        /// <summary>
        /// Overwrites column 3 with the offered cost matching the service key and year. If several
        /// entries match, the last one wins; if none match, the contract amount stays.
        /// </summary>
        private void GetCost(int row, int key, int year)
        {
            foreach (ServiceOfferedCost SO in ServiceCommon.SOC)     
            {
                if (SO.ServKey == key && SO.Year == year)
                {
                    mGrid1.set_CellValue(row, 3, SO.Cost);
                }
            }
        }

        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurYear = Convert.ToInt32(mYear.Text);
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {

        }

        private void InvServCont_Load(object sender, EventArgs e)
        {
            t.Interval = 500;

            t.Tick += new EventHandler(timer_Tick);

            t.Start();
        }

        /// <summary>
        /// The timer stops itself first, so this body runs only once.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Disable the timer.

            t.Stop();

            // Zero width hides the client and contract keys, which bInvoice_Click still reads.
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string RgnCode = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(RgnCode);
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The local name shadows the timer field t inside this handler.
            ComboBox t = sender as ComboBox;

            if (t.SelectedValue != null)
            {
                string BrnCode = t.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(BrnCode);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Column 4 equal to 1 marks a row for invoicing. The amount from column 3 is assigned
        /// after LoadServContKey, so that grid amount is what WriteInv bills and posts.
        /// </summary>
        private void bInvoice_Click(object sender, EventArgs e)
        {
            int Row;
            int Rows = mGrid1.ItemCount();
            mProgress.MaxValue = Rows;
            for (Row = 0; Row < Rows; Row ++)
            {
                mProgress.Value = Row+1;
                if (Convert.ToInt32(mGrid1.get_CellValue(Row, 4)) == 1)
                {
                    DateTime Dt = mGrid1.get_CellDate(Row, 2);
                    ClientKey = Convert.ToInt32(mGrid1.get_CellValue(Row, 5));
                    ServiceCommon.LoadServContKey(Convert.ToInt32(mGrid1.get_CellValue(Row, 6)));
                    ServiceCommon.SVS.ContAmount = mGrid1.get_CellValue(Row, 3);
                    WriteInv(Dt);
                }
            }
        }

        /// <summary>
        /// Every step depends on the one before: a zero key from the sales insert stops before any
        /// ledger posting, and a -1 result from the invoice-line write stops before printing.
        /// </summary>
        private void WriteInv(DateTime dt)
        {
            int InvNo = 0;

            int Month, Year;

            double VatAmt = 0.0, SubTot = 0.0;

            string StrUpDte = MyTime.GetStringFullDateCurTime(dt);

            // December wraps to month 0 of the next year. That index is used only to pick the name
            // in MyTime.Months for the description text.
            Month = mMonth.SelectedIndex + 1;
            Year = Convert.ToInt32(mYear.Text);
            if (Month == 12)
            {
                Month = 0;
                Year++;
            }

            string Description = ServiceCommon.SVS.ServiceOffered + " For " + MyTime.Months[Month] +" "+ Year.ToString();

            InvNo = DbApi.GetNextNumberMysql("InvNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);

            // PadInvNo picks the prefix: 1 company, 2 region, 3 branch, anything else none. For
            // example, with number 42 and setting 3, K1 is the branch prefix followed by 42.
            string K1, KK1;
            //  Invoice Number
            if (Common.GLD.PadInvNo == 1)
            {
                K1 = Common.LoadCompanyPrefix(CmpKey) + InvNo.ToString();
            }
            else if (Common.GLD.PadInvNo == 2)
            {
                K1 = Common.LoadRegionsPrefix(RgnKey) + InvNo.ToString();
            }
            else if (Common.GLD.PadInvNo == 3)
            {
                K1 = Common.LoadBranchPrefix(BrnKey) + InvNo.ToString();
            }
            else
            {
                K1 = Convert.ToString(InvNo);
            }
            // The posting number is the default company followed by the digits 11; a DefCmp of 3
            // gives 311.
            KK1 = Common.PRG.DefCmp.ToString() + "11";
            string InvStr;
            // Treats the contract amount as VAT-inclusive. For example, with a rate of 15 and an
            // amount of 115, VatAmt = round(15*115/115, 2) = 15 and SubTot = 100; with no rate,
            // VAT stays 0.
            if (GlCommon.GLP.VatRate1 > 0)
            {
                VatAmt = Math.Round((GlCommon.GLP.VatRate1*ServiceCommon.SVS.ContAmount) / (100 + GlCommon.GLP.VatRate1), 2);
                SubTot = (ServiceCommon.SVS.ContAmount - VatAmt);
            }
            else
            {
                SubTot = ServiceCommon.SVS.ContAmount;
            }
            int DbNo = Convert.ToInt32(KK1);

            // Amounts are written with the invariant culture so the decimal separator is always a
            // point. The only free text, the message box, is escaped, and the date is the row date
            // combined with the current time.
            InvStr = "INSERT INTO sales (Sales_Number,Sales_Date,Sales_Description,Sales_ClientKey,Sales_SubTotal,Sales_Total,Sales_Vat,Sales_VatInd,Sales_Discount,Sales_OrderNo,Sales_StockCost,Sales_PostType,Sales_Month,Sales_Year,Sales_ShortCode,Sales_DAdd1,Sales_DAdd2,Sales_DAdd3,Sales_DPCode,Sales_Reference,Sales_Msg,Sales_Deposit,Sales_WsKey,Sales_RgnKey, Sales_BrnKey,Sales_PayMeth,Sales_CmpKey,Sales_Transaction,Sales_SalesKey) " +
                     "VALUES ('" + K1 + "','" + StrUpDte + "','Service Invoice'," + ClientKey.ToString() + "," + SubTot.ToString(CultureInfo.InvariantCulture) + "," + ServiceCommon.SVS.ContAmount.ToString(CultureInfo.InvariantCulture) + "," + VatAmt.ToString(CultureInfo.InvariantCulture) + ",0,0,''," + ServiceCommon.SVS.ContCost.ToString(CultureInfo.InvariantCulture) + "," + DbNo.ToString() + "," +
                             (mMonth.SelectedIndex + 1).ToString() + "," + mYear.Text + ",'IN','','','','','','" + MySqlHelper.EscapeString(mMsg.Text) + "',0," + Common.PRG.WorkStationKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ",0," + CmpKey.ToString() + ",2,112)";

            int InvKey = DbApi.WriteToDBIns(InvStr, "sales");

            if (InvKey == 0)
            {
                return;
            }
            int CrNo = Convert.ToInt32(KK1);
            // Both postings use the global program date rather than the invoice row date, but they
            // use the same month, year and scope as the sales row.
            GlCommon.CreditGlTransaction(CrNo, InvKey, Common.PRG.GlobalDate, K1, ServiceCommon.SVS.ContAmount, SubTot, VatAmt, 0.0, ServiceCommon.SVS.ContCost, 0.0, mMonth.SelectedIndex + 1, Convert.ToInt32(mYear.Text), CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 3, 1, 0, 9);
            GlCommon.CreditCbTransaction(CrNo, InvKey, Common.PRG.GlobalDate, K1, ServiceCommon.SVS.ContAmount, SubTot, VatAmt, 0.0, ServiceCommon.SVS.ContCost, 0.0, mMonth.SelectedIndex + 1, Convert.ToInt32(mYear.Text), CmpKey, RgnKey, BrnKey, 0, ClientKey, 3, 1, 0, 9);


            // Write to Invoice Data

            string SdaSql = "INSERT INTO invoicedata (InvoiceData_StockCode,InvoiceData_StockName," +
                             "InvoiceData_InvKey,InvoiceData_StockKey,InvoiceData_Qty,InvoiceData_BackOrd,InvoiceData_Price," +
                             "InvoiceData_Total,InvoiceData_Cost,InvoiceData_FixDesc1,InvoiceData_FixDesc2,InvoiceData_StockQty," +
                             "InvoiceData_PawnStock,InvoiceData_StockDataKey,InvoiceData_SerNoKey,InvoiceData_Status)" +
                " VALUES ('" + ServiceCommon.SVS.Number + "','" + MySqlHelper.EscapeString(Description) + "'," +
                    InvKey.ToString() + ",0,1,0," + SubTot.ToString(CultureInfo.InvariantCulture) + "," +
                    ServiceCommon.SVS.ContAmount.ToString(CultureInfo.InvariantCulture) + "," + ServiceCommon.SVS.ContCost.ToString(CultureInfo.InvariantCulture) + ",'','',0,0,0,0,1)";

            int SdaKey = DbApi.WriteToDBUp(SdaSql);
            if (SdaKey == -1)
            {
                return;
            }
            // Print
            PosPrinter.Print(18, K1, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Clearing first keeps repeated List clicks from appending duplicate rows.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
            LoadCont();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates and positions the controls and wires their event handlers.
        /// The company selector and its label stay hidden, and the grid and meter take their saved
        /// control state from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvServCont));
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bInvoice = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.mMsg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(324, 47);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 94;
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
            this.mMonth.Location = new System.Drawing.Point(224, 47);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 93;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(171, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Month";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(81, 486);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 100;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(24, 489);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 99;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(343, 15);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 98;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(286, 19);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 97;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(222, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 96;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(165, 19);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 95;
            this.mRgnTxt.Text = "Region";
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(342, 483);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 102;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bInvoice
            // 
            this.bInvoice.Location = new System.Drawing.Point(241, 483);
            this.bInvoice.Name = "bInvoice";
            this.bInvoice.Size = new System.Drawing.Size(75, 23);
            this.bInvoice.TabIndex = 103;
            this.bInvoice.Text = "Invoice";
            this.bInvoice.UseVisualStyleBackColor = true;
            this.bInvoice.Click += new System.EventHandler(this.bInvoice_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(140, 483);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 104;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 79);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(530, 289);
            this.mGrid1.TabIndex = 106;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 378);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(530, 20);
            this.mProgress.TabIndex = 107;
            // 
            // mMsg
            // 
            this.mMsg.Location = new System.Drawing.Point(13, 425);
            this.mMsg.Multiline = true;
            this.mMsg.Name = "mMsg";
            this.mMsg.Size = new System.Drawing.Size(530, 48);
            this.mMsg.TabIndex = 108;
            this.mMsg.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 406);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 109;
            this.label2.Text = "Message";
            // 
            // InvServCont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(556, 516);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mMsg);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bInvoice);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvServCont";
            this.Text = "Invoice Servuce Contracts";
            this.Load += new System.EventHandler(this.InvServCont_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
