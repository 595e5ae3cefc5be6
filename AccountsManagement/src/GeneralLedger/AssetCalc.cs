/*
 * Shows a year-by-year depreciation schedule for one fixed asset in a grid and fills the total
 * depreciation, current depreciation and current value boxes. The constructor sets up the company,
 * region and branch combos, and their change handlers keep CmpKey, RgnKey and BrnKey current. On
 * first draw, the asset combo is filled with the assets that match those keys. Picking an asset
 * copies its dates, price, trade-in value, method and rate into fields and controls, and List runs
 * the chosen method over the years from purchase to write-off. The grid can then be printed or
 * exported.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AccountsManagement.GeneralLedger
{
	/// <summary>
	/// Summary description for AssetCalc.
	/// </summary>
	public class AssetCalc : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox mPurPrice;
        private System.Windows.Forms.DateTimePicker mPurDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private AxCTCOMBOLib.AxctCombo mAssCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox mDepType;
        private System.Windows.Forms.TextBox mTotDep;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mCurDep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mCurValue;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button bList;
        private AxCTGRIDLib.AxctGrid mGrid1;


        /// <summary>
        /// The three keys filter the asset list, CurRec holds the UKey of the picked asset, and
        /// DepTyp is the method index (0 straight line, 1 reducing balance, 2 sum of the years
        /// digits), matching the order of mDepType's items.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, CurRec, PostType, DepTyp;
        /// <summary>
        /// Null until an asset is picked, and bList_Click uses that as its guard; its first four
        /// characters are parsed as the write-off year.
        /// </summary>
        string WriteoffDate;
        /// <summary>
        /// TradeInVal is the value left after the last year; DepRate scales the reducing balance
        /// percentage and the sum of the years divisor.
        /// </summary>
        double TradeInVal, IniDep, DepRate;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		public AssetCalc()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            SyteNix.SetTextCol(mAssCode);
            SyteNix.SetGridCol(mGrid1);
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // A PrgUsage of 0 hides both the region and branch pickers; 1 keeps only region and 2
            // keeps only branch, and when Common.PRG.isBranch is 1 the kept picker is also
            // disabled, fixing it at its preselected value.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
            {

                if (GlCommon.GLP.PrgUsage == 1)   // only region access
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }

                if (GlCommon.GLP.PrgUsage == 2)   // only branch access
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)   // only region access
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }

                if (GlCommon.GLP.PrgUsage == 2)   // only branch access
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // Setting DataSource raises SelectedIndexChanged, so the handlers fill CmpKey, RgnKey
            // and BrnKey before the asset list is built; mCmp itself is hidden by the designer
            // settings.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 when the prefix is not found, which leaves no company
            // selected.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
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

                // Only the branch falls back to the first entry when the saved prefix is missing;
                // the region keeps whatever FindString returned.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            mPurDate.Value = Common.PRG.GlobalDate;
            // Straight line is the default until an asset or a method is picked.
            DepTyp = 0;
            CurRec = 0;

            // LoadAsset later reads GlCommon.ASR from the asset combo's FirstDraw, so this call
            // runs in the constructor ahead of it.
            GlCommon.LoadAssetReg();
		}

        /// <summary>
        /// A null SelectedValue leaves CmpKey unchanged; otherwise the value is the CurCmpKey
        /// member named as ValueMember.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = sender as System.Windows.Forms.ComboBox;
            if (cb.SelectedValue != null)
            {
                string str = cb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(str);
            }
        }

        /// <summary>
        /// Runs when the asset combo first paints, after the constructor's bindings have set the
        /// three keys that LoadAsset filters on.
        /// </summary>
        private void mAssCode_FirstDraw(object sender, System.EventArgs e)
        {
            LoadAsset();
        }

        private void LoadAsset()
        {
            string Item;

            foreach( AssetRegister ASR in GlCommon.ASR)
            {
                if (ASR.CmpKey == CmpKey && ASR.RgnKey == RgnKey && ASR.BrnKey == BrnKey)
                {
                    // Items have the form Code;Des;UKey, and mAssCode_SelectEvent reads the third
                    // part back as the record key.
                    Item = ASR.Code + ";" + ASR.Des + ";" + ASR.UKey;
                    mAssCode.AddItem(Item);
                }
            }
        }

        private void bList_Click(object sender, System.EventArgs e)
        {
            mGrid1.ClearItems();

            // WriteoffDate is set only by picking an asset, so without one the grid is left
            // cleared.
            if (WriteoffDate == null)
            {
                return;
            }

            // DepTyp selects one method; an index outside 0 to 2, such as -1 when nothing is
            // selected, leaves the grid empty.
            if (DepTyp == 0)   // Straight Line Method
            {
                mGrid1.TitleText = "Straight Line Method";
                DoStraightLine();
            }
            if (DepTyp == 1)    // Reducing Balance Method
            {
                mGrid1.TitleText = "Reducing Balance Method";
                DoRedBal();
            }
            if (DepTyp == 2)  // Sum of the Years digits Method
            {
                mGrid1.TitleText = "Sum of the Years digits Method";
                  SumOfYear();
            }

           
        }
        /// <summary>
        /// Spreads price minus trade-in evenly over the years. Example: price 10000, trade-in 1000,
        /// bought 2020 and written off 2025 gives 5 rows of 1800 at 20 percent each, with values
        /// falling from 10000 through 8200 down to 1000.
        /// </summary>
        private void DoStraightLine()
        {
            double PurPrice, YearDep, Perc;
            int YearRows;
            int Row = 0;


            PurPrice = Convert.ToDouble(mPurPrice.Text);

            int PurYear = Convert.ToInt32(WriteoffDate.Substring(0, 4));

            // Counts calendar years only and ignores months; equal years give 0, and then the loop
            // adds no rows.
            YearRows = PurYear - mPurDate.Value.Year;

            YearDep = (PurPrice - TradeInVal) / YearRows;

            // Works out to 100 / YearRows, the share of the depreciable amount taken each year.
            Perc = (YearDep * 100) / (PurPrice - TradeInVal);

            string Desc;

            for (int i = 1; i < (YearRows + 1); i++)
            {

                Desc = "Year " + i.ToString();

                Row = mGrid1.AddItem(Desc);

                // Columns are 1 opening value, 2 percentage, 3 this year's depreciation, 4
                // depreciation to date and 5 closing value; the other two methods use the same
                // layout.
                mGrid1.set_CellValue(Row, 1, PurPrice);
                mGrid1.set_CellValue(Row, 2, Perc);
                mGrid1.set_CellValue(Row, 3, YearDep);
                mGrid1.set_CellValue(Row, 4, YearDep * i);

                PurPrice = PurPrice - YearDep;

                mGrid1.set_CellValue(Row, 5, PurPrice);
                Row++;
            }

            mTotDep.Text = (YearDep * YearRows).ToString("#0.00");

            // Reduces to the current year minus the purchase year. In the example, a global date
            // in 2023 makes row 3 supply the current figures, and a date past the write-off year
            // is capped at the last row.
            int View = (YearRows - (PurYear - Common.PRG.GlobalDate.Year));
            if (View > YearRows)
            {
                View = YearRows;
            }

            mCurDep.Text = (mGrid1.get_CellValue(View, 4)).ToString("#0.00");
            mCurValue.Text = (mGrid1.get_CellValue(View, 5)).ToString("#0.00");
        }

        /// <summary>
        /// Takes a fixed percentage of the falling value each year, with MarkPer = 100 / YearRows *
        /// DepRate. Example: price 10000, trade-in 1000, 5 years and rate 2 give 40 percent, so the
        /// closing values run 6000, 3600, 2160, 1296, and then year 5 is cut back.
        /// </summary>
        private void DoRedBal()
        {
            double YearDep = 0;
            double PurPrice, MarkPer;
            double TotDep=0;
            int YearRows;
            int Row = 0;


            PurPrice = Convert.ToDouble(mPurPrice.Text);

            int PurYear = Convert.ToInt32(WriteoffDate.Substring(0, 4));

            YearRows = PurYear - mPurDate.Value.Year;

 

            MarkPer = (100.0 / YearRows) * DepRate;

            string Desc;

            for (int i = 1; i < (YearRows + 1); i++)
            {

                Desc = "Year " + i.ToString();

                Row = mGrid1.AddItem(Desc);

                mGrid1.set_CellValue(Row, 1, PurPrice);

                // check if  the current value is not less than trade in value
                if (PurPrice - (PurPrice * MarkPer / 100) < TradeInVal)
                {
                    // calculate the marking to equal the remaining value with the trade in price

                    MarkPer = ((PurPrice - TradeInVal) * 100 / PurPrice);
                }

                // When the full MarkPer would take the value below the trade-in, the check above
                // lowers it so the closing value lands on the trade-in. In the example, 1296 would
                // fall to 777.6, so MarkPer becomes 296 * 100 / 1296, about 22.84, and year 5
                // takes 296. Later rows start at the trade-in, so their recomputed MarkPer is
                // about 0.
                mGrid1.set_CellValue(Row, 2, MarkPer);

                YearDep = (PurPrice * MarkPer / 100);
                mGrid1.set_CellValue(Row, 3, YearDep);

                TotDep = TotDep + YearDep;
                mGrid1.set_CellValue(Row, 4, TotDep);

                PurPrice = PurPrice - YearDep;

                mGrid1.set_CellValue(Row, 5, PurPrice);
                Row++;
            }

            // In the example this totals 9000, the full price less the trade-in.
            mTotDep.Text = TotDep.ToString("#0.00");

            // Same current-row choice as in DoStraightLine.
            int View = (YearRows - (PurYear - Common.PRG.GlobalDate.Year));
            if (View > YearRows)
            {
                View = YearRows;
            }

            mCurDep.Text = (mGrid1.get_CellValue(View, 4)).ToString("#0.00");
            mCurValue.Text = (mGrid1.get_CellValue(View, 5)).ToString("#0.00");
        }

        /// <summary>
        /// Weights each year by its remaining life: year i gets (YearRows - i + 1) / BounDep of the
        /// price less the trade-in.
        /// </summary>
        private void SumOfYear()
        {
            double YearDep = 0;
            double PurPrice;
            double TotDep=0;
            double DepPerc, BounDep, DepReProcation, RemCost;
            int YearRows;
            int Row = 0;


            PurPrice = Convert.ToDouble(mPurPrice.Text);

            int PurYear = Convert.ToInt32(WriteoffDate.Substring(0, 4));

            YearRows = PurYear - mPurDate.Value.Year;

            // YearRows * (YearRows + 1) is integer arithmetic before it is divided by the double
            // DepRate. With a rate of 2 this is the digit sum 1 + ... + n, for example 15 for 5
            // years; with any other rate the yearly shares add up to DepRate / 2 of the
            // depreciable amount.
            BounDep = ((YearRows * (YearRows + 1)) / DepRate);

            DepReProcation = PurPrice - TradeInVal;
            RemCost = PurPrice;



            string Desc;

            for (int i = 1; i < (YearRows + 1); i++)
            {

                Desc = "Year " + i.ToString();

                Row = mGrid1.AddItem(Desc);
                mGrid1.set_CellValue(Row, 1, RemCost);

                // find depreciation amount
                DepPerc = (YearRows - i + 1) / BounDep;


                // DepPerc divides an int by a double, so it stays fractional. With 5 years and
                // rate 2 the shares are 5/15, 4/15 ... 1/15, so 9000 depreciable gives 3000, 2400,
                // 1800, 1200 and 600.
                mGrid1.set_CellValue(Row, 2, DepPerc * 100);

                YearDep = DepReProcation * DepPerc;
                mGrid1.set_CellValue(Row, 3, YearDep);

                TotDep = TotDep + YearDep;
                mGrid1.set_CellValue(Row, 4, TotDep);

                // The closing value is taken from the original price less the running total, not
                // from the previous row, and it becomes the next row's opening value in column 1.
                RemCost = PurPrice - TotDep;

                mGrid1.set_CellValue(Row, 5, RemCost);
                Row++;
            }

            mTotDep.Text = TotDep.ToString("#0.00");

            int View = (YearRows - (PurYear - Common.PRG.GlobalDate.Year));
            if (View > YearRows)
            {
                View = YearRows;
            }

            mCurDep.Text = (mGrid1.get_CellValue(View, 4)).ToString("#0.00");
            mCurValue.Text = (mGrid1.get_CellValue(View, 5)).ToString("#0.00");
        }

        /// <summary>
        /// The index doubles as the method code that bList_Click tests; this handler also fires
        /// when mAssCode_SelectEvent sets SelectedIndex.
        /// </summary>
        private void mDepType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DepTyp = mDepType.SelectedIndex;
        }

        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = sender as System.Windows.Forms.ComboBox;
            if (cb.SelectedValue != null)
            {
                string str = cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(str);
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = sender as System.Windows.Forms.ComboBox;
            if (cb.SelectedValue != null)
            {
                string str = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(str);
            }
        }

        /// <summary>
        /// Passes the grid, as filled by the last List click, to the shared print routine under a
        /// fixed title.
        /// </summary>
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            string Hdr = "Asset Calculator";

            Common.PrintGrid(mGrid1, Hdr);
        }

        private void bExport_Click(object sender, System.EventArgs e)
        {
            string Hdr = "Asset Calculator";

            Common.ExportGrid(mGrid1, Hdr);
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ListIndex picks the row whose text is split back into Code, Des and UKey.
        /// </summary>
        private void mAssCode_SelectEvent(object sender, System.EventArgs e)
        {
            short ind = mAssCode.ListIndex;
            string Item = mAssCode.get_ListText(ind);

            string[] words = Item.Split(';');

            CurRec = Convert.ToInt32(words[2]);

            // Every record with that UKey is applied, so if several match, the last one's values
            // remain.
            foreach (AssetRegister ASR in GlCommon.ASR)
            {
                if (ASR.UKey == CurRec)
                {
                    mPurDate.Value = Convert.ToDateTime(ASR.Date);
                    WriteoffDate = ASR.WriteOffDate;
                    mPurPrice.Text = ASR.PurchasePrice.ToString("#0.00");
                    TradeInVal = ASR.TradeIn;
                    PostType = ASR.PostType;
                    DepTyp = ASR.DepType;
                    DepRate = ASR.DepRate;
                    IniDep = ASR.IniDepAmount;
                    CmpKey = ASR.CmpKey;
                    RgnKey = ASR.RgnKey;
                    BrnKey = ASR.BrnKey;
                    // Setting the index raises mDepType_SelectedIndexChanged, which writes the
                    // same value back into DepTyp.
                    mDepType.SelectedIndex = DepTyp;

                    // Moves the pickers to the asset's own company, region and branch; their
                    // change handlers then reassign the keys just copied.
                    SetCmpRgnBrn();
                }
            }
        }

        /// <summary>
        /// Finds each key's position by walking the same lists the combos are bound to, so the
        /// counted row matches the combo index. A key that is not found leaves that combo
        /// unchanged, and with duplicate keys the last match wins.
        /// </summary>
        private void SetCmpRgnBrn()
        {
            int Row = 0;
            foreach (Companys CMP in Common.CMP)
            {
                if (CMP.CurCmpKey == CmpKey)
                {
                    mCmp.SelectedIndex = Row;
                }
                Row++;
            }

            Row = 0;
            foreach (Regions RGN in Common.RGN)
            {
                if (RGN.Key == RgnKey)
                {
                    mRgn.SelectedIndex = Row;
                }
                Row++;
            }

            Row = 0;
            foreach (Branchs BRN in Common.BRN)
            {
                if (BRN.Key == BrnKey)
                {
                    mBrn.SelectedIndex = Row;
                }
                Row++;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetCalc));
            this.mPurPrice = new System.Windows.Forms.TextBox();
            this.mPurDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mAssCode = new AxCTCOMBOLib.AxctCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mDepType = new System.Windows.Forms.ComboBox();
            this.mTotDep = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mCurDep = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mCurValue = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mAssCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mPurPrice
            // 
            this.mPurPrice.Location = new System.Drawing.Point(320, 44);
            this.mPurPrice.Name = "mPurPrice";
            this.mPurPrice.Size = new System.Drawing.Size(114, 20);
            this.mPurPrice.TabIndex = 99;
            // 
            // mPurDate
            // 
            this.mPurDate.CustomFormat = "";
            this.mPurDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mPurDate.Location = new System.Drawing.Point(105, 44);
            this.mPurDate.Name = "mPurDate";
            this.mPurDate.Size = new System.Drawing.Size(102, 20);
            this.mPurDate.TabIndex = 98;
            this.mPurDate.Value = new System.DateTime(2024, 12, 31, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 97;
            this.label4.Text = "Purchase Price";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 96;
            this.label2.Text = "Purchase Date";
            // 
            // mAssCode
            // 
            this.mAssCode.Location = new System.Drawing.Point(228, 6);
            this.mAssCode.Name = "mAssCode";
            this.mAssCode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAssCode.OcxState")));
            this.mAssCode.Size = new System.Drawing.Size(103, 23);
            this.mAssCode.TabIndex = 95;
            this.mAssCode.SelectEvent += new System.EventHandler(this.mAssCode_SelectEvent);
            this.mAssCode.FirstDraw += new System.EventHandler(this.mAssCode_FirstDraw);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(156, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "Asset Code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(451, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Calculation";
            // 
            // mDepType
            // 
            this.mDepType.FormattingEnabled = true;
            this.mDepType.Items.AddRange(new object[] {
            "Straight Line method",
            "Reducing Balance method",
            "Sum of the Years digits method"});
            this.mDepType.Location = new System.Drawing.Point(527, 44);
            this.mDepType.Name = "mDepType";
            this.mDepType.Size = new System.Drawing.Size(183, 21);
            this.mDepType.TabIndex = 102;
            this.mDepType.Text = "Straight Line method";
            this.mDepType.SelectedIndexChanged += new System.EventHandler(this.mDepType_SelectedIndexChanged);
            // 
            // mTotDep
            // 
            this.mTotDep.Location = new System.Drawing.Point(149, 423);
            this.mTotDep.Name = "mTotDep";
            this.mTotDep.Size = new System.Drawing.Size(105, 20);
            this.mTotDep.TabIndex = 104;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 427);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 103;
            this.label5.Text = "Total Depreciation";
            // 
            // mCurDep
            // 
            this.mCurDep.Location = new System.Drawing.Point(376, 423);
            this.mCurDep.Name = "mCurDep";
            this.mCurDep.Size = new System.Drawing.Size(105, 20);
            this.mCurDep.TabIndex = 106;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(263, 427);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 105;
            this.label6.Text = "Current Depreciation";
            // 
            // mCurValue
            // 
            this.mCurValue.Location = new System.Drawing.Point(570, 423);
            this.mCurValue.Name = "mCurValue";
            this.mCurValue.Size = new System.Drawing.Size(105, 20);
            this.mCurValue.TabIndex = 108;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(490, 427);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 107;
            this.label7.Text = "Current Value";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(370, 466);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 109;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(276, 466);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 110;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(182, 466);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 111;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(396, 7);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(51, 21);
            this.mBrn.TabIndex = 117;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(346, 11);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 116;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(521, 7);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(51, 21);
            this.mRgn.TabIndex = 115;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(469, 11);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 114;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(102, 472);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(51, 21);
            this.mCmp.TabIndex = 113;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(46, 476);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 112;
            this.label10.Text = "Cmpany";
            this.label10.Visible = false;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(464, 466);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 118;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(17, 73);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(693, 344);
            this.mGrid1.TabIndex = 119;
            // 
            // AssetCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(720, 505);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mCurValue);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mCurDep);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mTotDep);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mDepType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mPurPrice);
            this.Controls.Add(this.mPurDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mAssCode);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetCalc";
            this.Text = "Asset Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.mAssCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
