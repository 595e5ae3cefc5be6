/*
 * A Windows Forms screen that creates and edits fixed asset records and their yearly depreciation
 * schedule. The constructor sets up the company, region and branch selectors and fills the
 * depreciation type list. FirstDraw handlers on the ActiveX combos fill the asset, account and
 * bank lists, and each select handler copies the chosen key into a field. Picking an existing
 * asset copies its stored values into the controls and key fields, and CurRec keeps that asset's
 * key. Update computes the schedule into five twelve-slot arrays using the method in DepTyp. It
 * then writes one assetregister row and one assetpost row per year of life through SQL strings
 * built in code.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    public class AssetAdmin : Form
    {
        /// <summary>
        /// Company, region and branch keys: set by the three selector handlers or by loading an
        /// asset, used by LoadAsset to filter the asset list and written into every saved row.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Key from the "name;key" item chosen in mFinBank; stays 0 until a bank is chosen or an
        /// asset is loaded.
        /// </summary>
        private int BankKey;
        /// <summary>
        /// Key of the chosen GL depreciation account, taken from the text after ';' in an
        /// mAccAcount item.
        /// </summary>
        private int PostType;
        /// <summary>
        /// Asset key: 0 means Update inserts a new asset; any other value means Update rewrites the
        /// asset with that key.
        /// </summary>
        private int CurRec;
        /// <summary>
        /// Set to 1 while the constructor fills the controls and to 0 when it finishes.
        /// </summary>
        private int LoadFlg;
        /// <summary>
        /// 0, 1 or 2, matching the keys of the mDepType items, and used by bUpdate_Click to choose
        /// the schedule method.
        /// </summary>
        private int DepTyp;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Items are "code;description;key" strings added by LoadAsset and split again in
        /// mAssCode_SelectEvent.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mAssCode;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker mPurDate;
        private System.Windows.Forms.DateTimePicker mWriteoffDate;
        private System.Windows.Forms.TextBox mPurPrice;
        private AxCTCOMBOLib.AxctCombo mDepType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mDepRate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mIniDep;
        private System.Windows.Forms.Label label7;
        private AxCTCOMBOLib.AxctCombo mAccAcount;
        private System.Windows.Forms.Label label8;
        private AxCTCOMBOLib.AxctCombo mFinBank;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox mRef;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox mEstTradein;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;

        /// <summary>
        /// Opening value for each year of life, indexed by year minus one.
        /// </summary>
        private double[] ypur = new double[12];
        /// <summary>
        /// Closing value for each year, equal to that year's opening value minus its depreciation.
        /// </summary>
        private double[] epur = new double[12];
        /// <summary>
        /// Percentage rate applied in each year.
        /// </summary>
        private double[] ydeprate = new double[12];
        /// <summary>
        /// Depreciation amount for each year.
        /// </summary>
        private double[] ydep = new double[12];
        /// <summary>
        /// Running total of depreciation up to and including each year.
        /// </summary>
        private double[] ytdep = new double[12];

        public AssetAdmin()
        {
            // Every control is created here before any of them is configured below.
            InitializeComponent();

            SyteNix.SetTextCol(this.mAssCode);
            SyteNix.SetTextCol(this.mDepType);
            SyteNix.SetTextCol(this.mAccAcount);
            SyteNix.SetTextCol(this.mFinBank);
            
            // The selector bindings below raise SelectedIndexChanged while this flag is 1.
            LoadFlg = 1;
            // Set Dynamic Range References
            if (GlCommon.GLP.RgnText != "")
            {
                // The label keeps its designer text unless a non-empty caption is configured.
                this.mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // Usage 0 hides both region and branch selectors; usage 1 hides the branch pair and
            // usage 2 hides the region pair.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }
            // In branch mode the visible selector is also disabled, so the user cannot pick a
            // different region or branch.
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }
            // Fill Companies drop down
            this.mCmp.ValueMember = "CurCmpKey";
            // The value and display members are set before DataSource, so the SelectedIndexChanged
            // raised by binding already returns CurCmpKey as SelectedValue.
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;
            // FindString does a prefix search and returns -1 when nothing matches, which leaves
            // the selector without a selection.
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            // Fill Regions drop down
            this.mRgn.ValueMember = "Key";
            // Same binding order as the company selector, so mRgn_SelectedIndexChanged receives
            // the region Key.
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            }

            // Fill Branches drop down
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // If the current branch prefix is not found, the first branch is selected, so
                // BrnKey is always set.
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                if (this.mBrn.SelectedIndex == -1)
                {
                    this.mBrn.SelectedIndex = 0;
                }
            }
            // Fill Depreciation Types Combo
            this.mDepType.AddItem("Straight Line method;0");
            this.mDepType.AddItem("Reducing Balance method;1");
            this.mDepType.AddItem("Sum of the Years digits method;2");

            // Both dates start on the global date, so the life in years is 0 until one of them is
            // changed.
            this.mPurDate.Value = Common.PRG.GlobalDate;
            this.mWriteoffDate.Value = Common.PRG.GlobalDate;
            // These defaults match the first method in the list and a new asset.
            this.DepTyp = 0;
            this.CurRec = 0;
            // Runs before the asset combo draws for the first time, which is when LoadAsset reads
            // GlCommon.ASR.
            GlCommon.LoadAssetReg();
            LoadFlg = 0;
        }

        /// <summary>
        /// Stores the selected company key. SelectedValue is null while nothing is selected, and
        /// then the previous key is kept.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (cb.SelectedValue != null)
            {
                String selectedValue = cb.SelectedValue.ToString();
                this.CmpKey = Convert.ToInt32(selectedValue);
                if (LoadFlg == 1)
                    return;
                else
                    return;
            }

        }

        /// <summary>
        /// Stores the selected region key, which is used for filtering and saving in the same way
        /// as CmpKey.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (cb.SelectedValue != null)
            {
                String selectedValue = cb.SelectedValue.ToString();
                this.RgnKey = Convert.ToInt32(selectedValue);
                if (LoadFlg == 1)
                    return;
                else
                    return; ;
            }

        }

        /// <summary>
        /// Stores the selected branch key. This key is also passed to GetNextNumberMysql when a new
        /// asset number is taken.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (cb.SelectedValue != null)
            {
                String selectedValue = cb.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(selectedValue);
                if (LoadFlg == 1)
                    return;
                else
                    return; ;
            }
        }

        /// <summary>
        /// Loads the chosen asset into the form, so the next Update takes the update path for that
        /// asset.
        /// </summary>
        private void mAssCode_SelectEvent(object sender, EventArgs e)
        {
            int lIndex = this.mAssCode.ListIndex;
            String displayStr = mAssCode.get_ListText((short)lIndex);
            String[] tokens = displayStr.Split(new Char[] { ';' });
            // The third token is the asset key that LoadAsset appended to the item text.
            this.CurRec = Convert.ToInt32(tokens[2]);
            // The loop checks every entry and does not stop at the first match.
            foreach (AssetRegister f in GlCommon.ASR)
            {
                if (f.UKey == this.CurRec)
                {
                    this.mDesc.Text = f.Des;
                    this.mPurDate.Value = Convert.ToDateTime(f.Date);
                    this.mWriteoffDate.Value = Convert.ToDateTime(f.WriteOffDate);
                    this.mPurPrice.Text = f.PurchasePrice.ToString("#0.00");
                    this.mRef.Text = f.Ref;
                    this.mEstTradein.Text = f.TradeIn.ToString("#0.00");
                    this.PostType = f.PostType;
                    this.DepTyp = f.DepType;
                    this.BankKey = f.BankKey;
                    this.mDepRate.Text = f.DepRate.ToString("#0.00");
                    this.mIniDep.Text = f.IniDepAmount.ToString("#0.00");
                    this.CmpKey = f.CmpKey;
                    this.RgnKey = f.RgnKey;
                    this.BrnKey = f.BrnKey;
                    // The key fields are assigned first because these helpers read them to choose
                    // combo entries. SetCmpRgnBrn runs last; its index changes raise the selector
                    // handlers, which store the same keys again.
                    this.SetPostType();
                    this.SetDepType();
                    this.SetBank();
                    this.SetCmpRgnBrn();
                }
            }
        }

        /// <summary>
        /// Selects the list position whose key matches. This works because each selector is bound
        /// to the same collection being scanned, in the same order. If no entry matches, the
        /// selector is left unchanged; if several match, the last one wins.
        /// </summary>
        private void SetCmpRgnBrn()
        {
            int i = 0;
            foreach (Companys f in Common.CMP)
            {
                if (f.CurCmpKey == this.CmpKey)
                {
                    this.mCmp.SelectedIndex = i;
                }
                i++;
            }
            i = 0;
            foreach (Regions f in Common.RGN)
            {
                if (f.Key == this.RgnKey)
                {
                    this.mRgn.SelectedIndex = i;
                }
                i++;
            }
            i = 0;
            foreach (Branchs f in Common.BRN)
            {
                if (f.Key == this.BrnKey)
                {
                    this.mBrn.SelectedIndex = i;
                }
                i++;
            }
        }

        /// <summary>
        /// Selects the first mAccAcount item whose key after ';' equals PostType. If none matches,
        /// for example a type outside the filtered list, the current selection stays.
        /// </summary>
        private void SetPostType()
        {
            int dLen = this.mAccAcount.ListCount();
            for (short iPos = 0; iPos < dLen; iPos++)
            {
                String displayStr = this.mAccAcount.get_ListText((short)iPos);
                String[] tokens = displayStr.Split(new Char[] { ';' });
                if (Convert.ToInt32(tokens[1]) == PostType)
                {
                    this.mAccAcount.ListIndex = iPos;
                    return;
                }
            }
        }

        /// <summary>
        /// Same scan as SetPostType, but over the "name;key" bank items using BankKey.
        /// </summary>
        private void SetBank()
        {
            int dLen = this.mFinBank.ListCount();
            for (short iPos = 0; iPos < dLen; iPos++)
            {
                String displayStr = this.mFinBank.get_ListText((short)iPos);
                String[] tokens = displayStr.Split(new Char[] { ';' });
                if (Convert.ToInt32(tokens[1]) == BankKey)
                {
                    this.mFinBank.ListIndex = iPos;
                    return;
                }
            }
        }

        /// <summary>
        /// Same scan over the three depreciation items, using DepTyp.
        /// </summary>
        private void SetDepType()
        {
            int dLen = this.mDepType.ListCount();
            for (short iPos = 0; iPos < dLen; iPos++)
            {
                String displayStr = this.mDepType.get_ListText((short)iPos);
                String[] tokens = displayStr.Split(new Char[] { ';' });
                if (Convert.ToInt32(tokens[1]) == DepTyp)
                {
                    this.mDepType.ListIndex = iPos;
                    return;
                }
            }
        }

        /// <summary>
        /// Lists only the journal post types with TransType 12 and PostType 1. Key 1137 is the
        /// default. If 1137 is not in the list, index 0 is shown and PostType is its key.
        /// </summary>
        private void mAccAcount_FirstDraw(object sender, EventArgs e)
        {
            short i = 0, j = 0;
            String inStr;
            foreach (JourPostTypes f in GlCommon.GTY)
            {
                if (f.TransType == 12 && f.PostType == 1)
                {
                    inStr = f.Description + ";" + f.Key.ToString();
                    this.mAccAcount.AddItem(inStr);
                    if (f.Key == 1137 || i == 0)
                    {
                        j = i;
                        this.PostType = f.Key;
                    }
                    i++;
                }
            }
            // If no post type qualifies, nothing is added and PostType keeps its earlier value.
            this.mAccAcount.ListIndex = j; // Default
        }

        /// <summary>
        /// Copies the numeric key of the chosen method into DepTyp.
        /// </summary>
        private void mDepType_SelectEvent(object sender, EventArgs e)
        {
            int lIndex = this.mDepType.ListIndex;
            String displayStr = mDepType.get_ListText((short)lIndex);
            String[] tokens = displayStr.Split(new Char[] { ';' });
            this.DepTyp = Convert.ToInt32(tokens[1]);
        }

        /// <summary>
        /// Copies the chosen account key into PostType, replacing the default chosen in FirstDraw.
        /// </summary>
        private void mAccAcount_SelectEvent(object sender, EventArgs e)
        {
            int lIndex = this.mAccAcount.ListIndex;
            String displayStr = mAccAcount.get_ListText((short)lIndex);
            String[] tokens = displayStr.Split(new Char[] { ';' });
            this.PostType = Convert.ToInt32(tokens[1]);
        }

        /// <summary>
        /// Fills the asset list only once, using the company, region and branch keys current at
        /// first draw; later selector changes do not refill it.
        /// </summary>
        private void mAssCode_FirstDraw(object sender, EventArgs e)
        {
           this. LoadAsset();
        }

        /// <summary>
        /// Adds every bank with no default selection.
        /// </summary>
        private void mFinBank_FirstDraw(object sender, EventArgs e)
        {
            foreach (BankNames f in Common.BKN)
            {
                String inStr = f.Name + ";" + f.Key.ToString();
                this.mFinBank.AddItem(inStr);
            }
        }

        /// <summary>
        /// Copies the chosen bank key into BankKey.
        /// </summary>
        private void mFinBank_SelectEvent(object sender, EventArgs e)
        {
            int lIndex = this.mFinBank.ListIndex;
            String displayStr = this.mFinBank.get_ListText((short)lIndex);
            String[] tokens = displayStr.Split(new Char[] { ';' });
            this.BankKey = Convert.ToInt32(tokens[1]);
        }

        /// <summary>
        /// Equal yearly charges of (price - trade-in) / years. Example: price 10000, trade-in 1000,
        /// 3 years gives 3000 a year; closing values are 7000, 4000 and 1000, and the running
        /// totals are 3000, 6000 and 9000.
        /// </summary>
        private void DoStraightLine()
        {
            double burden, USL, DRate;
            // Clears all twelve slots so that years past the asset's life read as zero.
            for (int i = 0; i < 12; i++)
            {
                ypur[i] = 0.00;
                epur[i] = 0.00;
                ydeprate[i] = 0.00;
                ydep[i] = 0.00;
                ytdep[i] = 0.00;
            }
            burden = Convert.ToDouble(this.mPurPrice.Text);
            // Life counts calendar years from the year parts only, so 31 Dec 2020 to 1 Jan 2021
            // counts as 1.
            int iUsrL = this.mWriteoffDate.Value.Year - this.mPurDate.Value.Year;
            USL = (burden - Convert.ToDouble(this.mEstTradein.Text)) / iUsrL;
            // This simplifies to 100 / years, for example 33.33 for 3 years.
            DRate = (USL * 100.00) / (burden - Convert.ToDouble(this.mEstTradein.Text));
            for (int i = 1; i <= iUsrL; i++)
            {
                ypur[i - 1] = burden;
                ydeprate[i - 1] = DRate;
                ydep[i - 1] = USL;
                ytdep[i - 1] = USL * i;
                burden = burden - USL;
                epur[i - 1] = burden;
            }
        }

        /// <summary>
        /// Charges a percentage of each year's opening value. Example: 4 years and rate text 1 give
        /// DRate 25; price 10000 gives charges of 2500, 1875 and 1406.25, leaving 4218.75 after
        /// year 3.
        /// </summary>
        private void DoRedBal()
        {
            double burden, USL, DRate;
            double tusl = 0.00;
            for (int i = 0; i < 12; i++)
            {
                ypur[i] = 0.00;
                epur[i] = 0.00;
                ydeprate[i] = 0.00;
                ydep[i] = 0.00;
                ytdep[i] = 0.00;
            }
            burden = Convert.ToDouble(this.mPurPrice.Text);
            int iUsrL = this.mWriteoffDate.Value.Year - this.mPurDate.Value.Year;
            // The rate entered acts as a multiplier on 100 / years: 4 years with rate 1 gives 25,
            // and rate 2 gives 50.
            DRate = (100 / iUsrL) * Convert.ToDouble(this.mDepRate.Text);
            for (int i = 1; i <= iUsrL; i++)
            {
                ypur[i - 1] = burden;
                // This stops the value from falling below trade-in. With trade-in 4000 and opening
                // value 4218.75, a 25% charge would leave 3164.06, so DRate becomes 5.19 and the
                // charge is 218.75. After that, later years recompute the rate to 0.
                if ((burden - (burden * DRate / 100.00)) < Convert.ToDouble(this.mEstTradein.Text))
                    DRate = ((burden - Convert.ToDouble(this.mEstTradein.Text)) * 100.00) / burden;
                USL = (burden * DRate / 100.00);
                ydeprate[i - 1] = DRate;
                ydep[i - 1] = USL;
                tusl = tusl + USL;
                ytdep[i - 1] = tusl;
                burden = burden - USL;
                epur[i - 1] = burden;
            }
        }

        /// <summary>
        /// Spreads price minus trade-in over weights that fall by one each year. Example: 3 years,
        /// rate text 2, price 10000, trade-in 1000 gives n = 6. The charges are 4500, 3000 and 1500
        /// at 50%, 33.33% and 16.67%, and the closing values are 5500, 2500 and 1000.
        /// </summary>
        private void SumOfYear()
        {
            double burden, USL;
            double tusl = 0.00, n;
            burden = Convert.ToDouble(this.mPurPrice.Text);
            int iUsrL = this.mWriteoffDate.Value.Year - this.mPurDate.Value.Year;
            // With a rate of 2, n is 1 + 2 + ... + years, which is the classic sum-of-digits
            // denominator; other rates scale every weight.
            n = iUsrL * (1 + iUsrL) / Convert.ToDouble(this.mDepRate.Text); ;
            double aml = burden - Convert.ToDouble(this.mEstTradein.Text);
            double cAmt = burden;
            for (int i = 1; i < iUsrL + 1; i++)
            {
                ypur[i - 1] = cAmt;
                // The weight for year i is (years - i + 1) / n, for example 3/6 in the first of 3
                // years.
                double temp = ((iUsrL) - (i - 1)) / n;
                ydeprate[i - 1] = (temp) * 100.00;
                USL = aml * temp;
                ydep[i - 1] = USL;
                tusl = tusl + USL;
                ytdep[i - 1] = tusl;
                // The closing value is recomputed from the original price and the running total,
                // not by subtracting from the previous value.
                cAmt = burden - ytdep[i - 1];
                epur[i - 1] = cAmt;
            }
        }

        /// <summary>
        /// Escapes text with the MySQL client helper so it can sit inside single quotes; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value ?? "");
        }

        /// <summary>
        /// Parses with the current culture and writes with the invariant culture. For example,
        /// "1,5" in a comma-decimal culture becomes 1.5, and text that does not parse becomes an
        /// unquoted NULL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double d;
            if (double.TryParse(value, out d))
                return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }

        /// <summary>
        /// Computes the schedule, then inserts or updates the assetregister row and writes one
        /// assetpost row per year of life.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            Int32 i, iUsrL;
            String iStr;
            //Update Assets Table
            String purDate = MyTime.GetStringFullDateCurTime(mPurDate.Value);
            String writeOffDate = MyTime.GetStringFullDateCurTime(mWriteoffDate.Value);
            // Life in whole years. A negative value is rejected before any schedule is computed or
            // written.
            iUsrL = this.mWriteoffDate.Value.Year - this.mPurDate.Value.Year;
            if (iUsrL < 0)
            {
                Common.mMessageBox("The write off year cannot be before the purchase year", "",0);
                return;
            }
            // Only these three DepTyp values fill the arrays.
            if (this.DepTyp == 0)
            {
                this.DoStraightLine();
            }
            if (this.DepTyp == 1)
            {
                this.DoRedBal();
            }
            if (this.DepTyp == 2)
            {
                this.SumOfYear();
            }
            // CurRec is 0 until an asset is loaded or inserted.
            if (this.CurRec == 0)
            {
                // New asset
                i = DbApi.GetNextNumberMysql("AssetNo", 1, 0, Common.PRG.CurCmpKey, this.BrnKey);
                // The new asset number is shown in the code box and stored as AssetRegister_Code.
                this.mAssCode.Text = Convert.ToString(i);
                // Column order must match the value list below; text values go through SqlText and
                // entered amounts through SqlNumber.
                iStr = "INSERT INTO assetregister " +
                       "(AssetRegister_Desc" +
                       ",AssetRegister_Code" +
                       ",AssetRegister_PostType" +
                       ",AssetRegister_DepType" +
                       ",AssetRegister_BrnKey" +
                       ",AssetRegister_RgnKey" +
                       ",AssetRegister_CmpKey" +
                       ",AssetRegister_PurchasePrice" +
                       ",AssetRegister_TradeIn" +
                       ",AssetRegister_Date" +
                       ",AssetRegister_WriteOffDate" +
                       ",AssetRegister_IniDepAmount" +
                       ",AssetRegister_DepRate" +
                       ",AssetRegister_BankKey" +
                       ",AssetRegister_Ref" +
                       ") VALUES (" +
                       "'" + SqlText(this.mDesc.Text) + "'" +
                       ",'" + i.ToString() + "'" +
                       "," + PostType.ToString() +
                       "," + DepTyp.ToString() +
                       "," + BrnKey.ToString() +
                       "," + RgnKey.ToString() +
                       "," + CmpKey.ToString() +
                       "," + SqlNumber(this.mPurPrice.Text) +
                       "," + SqlNumber(this.mEstTradein.Text) +
                       ",'" + purDate + "'" +
                       ",'" + writeOffDate + "'" +
                       "," + SqlNumber(this.mIniDep.Text) +
                       "," + SqlNumber(this.mDepRate.Text) +
                       ", " + BankKey.ToString() +
                       ",'" + SqlText(this.mRef.Text) + "'" +
                       ")";
                // The value returned becomes CurRec and is used as AssetPost_AssetKey, so a second
                // click on Update goes to the update branch. A return value of 0 stops the method
                // before any assetpost rows are written.
                this.CurRec = DbApi.WriteToDBIns(iStr, "assetregister"); ;
                if (this.CurRec == 0) return;
                // Add AssetPost records
                for (i = 0; i < iUsrL; i++)
                {
                    // Year numbers start at 1. The amounts come from slot i of the schedule
                    // arrays, and status is always written as 0.
                    iStr = "INSERT INTO assetpost (" +
                            "AssetPost_AssetKey" +
                            ",AssetPost_Year" +
                            ",AssetPost_Date" +
                            ",AssetPost_WriteOffDate" +
                            ",AssetPost_PostType" +
                            ",AssetPost_DepType" +
                            ",AssetPost_BrnKey" +
                            ",AssetPost_RgnKey" +
                            ",AssetPost_CmpKey" +
                            ",AssetPost_PurchasePrice" +
                            ",AssetPost_TradeIn" +
                            ",AssetPost_Depreciation" +
                            ",AssetPost_IniDepAmount" +
                            ",AssetPost_DepRate" +
                            ",AssetPost_Status" +
                            ",AssetPost_AccDep" +
                            ",AssetPost_EndPrice" +
                            ") VALUES (" +
                            this.CurRec.ToString() +
                            "," + (i + 1).ToString() +
                            ",'" + purDate + "'" +
                            ",'" + writeOffDate + "'" +
                            "," + this.PostType.ToString() +
                            "," + this.DepTyp.ToString() +
                            "," + this.BrnKey.ToString() +
                            "," + this.RgnKey.ToString() +
                            "," + this.CmpKey.ToString() +
                            "," + this.ypur[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            "," + SqlNumber(this.mEstTradein.Text) +
                            "," + this.ydep[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            "," + SqlNumber(this.mIniDep.Text) +
                            "," + this.ydeprate[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            ",0" +
                            "," + this.ytdep[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            "," + this.epur[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            ")";
                    // Stops at the first insert that returns -1, so later years are not written.
                    if (DbApi.WriteToDBUp(iStr) == -1) return;
                }
            }
            else
            {
                // Update asset under review
                iStr = "UPDATE assetregister SET AssetRegister_Desc='" + SqlText(this.mDesc.Text) +
                        "',AssetRegister_PostType=" + PostType.ToString() +
                        ",AssetRegister_DepType=" + DepTyp.ToString() +
                        ",AssetRegister_BrnKey=" + BrnKey.ToString() +
                        ",AssetRegister_RgnKey=" + RgnKey.ToString() +
                        ",AssetRegister_CmpKey=" + CmpKey.ToString() +
                        ",AssetRegister_PurchasePrice=" + SqlNumber(this.mPurPrice.Text) +
                        ",AssetRegister_TradeIn=" + SqlNumber(this.mEstTradein.Text) +
                        ",AssetRegister_Date='" + purDate + "'" +
                        ",AssetRegister_WriteOffDate='" + writeOffDate + "'" +
                        ",AssetRegister_IniDepAmount=" + SqlNumber(this.mIniDep.Text) +
                        ",AssetRegister_DepRate=" + SqlNumber(this.mDepRate.Text) +
                        ",AssetRegister_BankKey=" + BankKey.ToString() +
                        ",AssetRegister_Ref= '" + SqlText(this.mRef.Text) + "'" +
                        ",AssetRegister_CmpKey=" + Common.PRG.CurCmpKey.ToString() +
                        " WHERE AssetRegister_Code='" + SqlText(mAssCode.Text) + "'";
                // The register row is matched on the code text shown in mAssCode, not on CurRec.
                if (DbApi.WriteToDBUp(iStr) == -1) return;
                // Delete records in assetpost
                iStr = "DELETE FROM assetpost WHERE AssetPost_AssetKey=" + CurRec.ToString();
                // The old yearly rows are deleted before the new ones are inserted, so the
                // schedule is replaced rather than added to.
                if (DbApi.WriteToDBUp(iStr) == -1) return;
                //Add AssetPost records
                for (i = 0; i < iUsrL; i++)
                {
                    // Same row layout as in the insert branch, rebuilt from the freshly computed
                    // arrays.
                    iStr = "INSERT INTO assetpost (" +
                            "AssetPost_AssetKey" +
                            ",AssetPost_Year" +
                            ",AssetPost_Date" +
                            ",AssetPost_WriteOffDate" +
                            ",AssetPost_PostType" +
                            ",AssetPost_DepType" +
                            ",AssetPost_BrnKey" +
                            ",AssetPost_RgnKey" +
                            ",AssetPost_CmpKey" +
                            ",AssetPost_PurchasePrice" +
                            ",AssetPost_TradeIn" +
                            ",AssetPost_Depreciation" +
                            ",AssetPost_IniDepAmount" +
                            ",AssetPost_DepRate" +
                            ",AssetPost_Status" +
                            ",AssetPost_AccDep" +
                            ",AssetPost_EndPrice" +
                       ") VALUES (" +
                            this.CurRec.ToString() +
                            "," + (i + 1).ToString() +
                            ",'" + purDate + "'" +
                            ",'" + writeOffDate + "'" +
                            "," + this.PostType.ToString() +
                            "," + this.DepTyp.ToString() +
                            "," + this.BrnKey.ToString() +
                            "," + this.RgnKey.ToString() +
                            "," + this.CmpKey.ToString() +
                            "," + this.ypur[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            "," + SqlNumber(this.mEstTradein.Text) +
                            "," + this.ydep[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            "," + SqlNumber(this.mIniDep.Text) +
                            "," + this.ydeprate[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            ",0" +
                            "," + this.ytdep[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            "," + this.epur[i].ToString(System.Globalization.CultureInfo.InvariantCulture) +
                            ")";
                    // Stops at the first insert that returns -1.
                    if (DbApi.WriteToDBUp(iStr) == -1) return;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists only assets whose company, region and branch keys all match the current keys.
        /// </summary>
        private void LoadAsset()
        {
            String inStr;
            foreach (AssetRegister f in GlCommon.ASR)
            {
                if (f.CmpKey == this.CmpKey && f.RgnKey == this.RgnKey && f.BrnKey == this.BrnKey)
                {
                    // Items use the "code;description;key" format that mAssCode_SelectEvent splits
                    // on ';'.
                    inStr = f.Code + ";" + f.Des + ";" + f.UKey.ToString();
                    this.mAssCode.AddItem(inStr);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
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
        /// Creates and places the controls and wires their events. The company selector and its
        /// label are hidden. mDepType has no FirstDraw handler because the constructor fills it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAdmin));
            this.label1 = new System.Windows.Forms.Label();
            this.mAssCode = new AxCTCOMBOLib.AxctCombo();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mPurDate = new System.Windows.Forms.DateTimePicker();
            this.mWriteoffDate = new System.Windows.Forms.DateTimePicker();
            this.mPurPrice = new System.Windows.Forms.TextBox();
            this.mDepType = new AxCTCOMBOLib.AxctCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.mDepRate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mIniDep = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mAccAcount = new AxCTCOMBOLib.AxctCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.mFinBank = new AxCTCOMBOLib.AxctCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.mRef = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mEstTradein = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mAssCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAccAcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFinBank)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Asset Code";
            // 
            // mAssCode
            // 
            this.mAssCode.Location = new System.Drawing.Point(83, 13);
            this.mAssCode.Name = "mAssCode";
            this.mAssCode.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAssCode.OcxState")));
            this.mAssCode.Size = new System.Drawing.Size(103, 23);
            this.mAssCode.TabIndex = 1;
            this.mAssCode.SelectEvent += new System.EventHandler(this.mAssCode_SelectEvent);
            this.mAssCode.FirstDraw += new System.EventHandler(this.mAssCode_FirstDraw);
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(195, 13);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(155, 20);
            this.mDesc.TabIndex = 2;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(406, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(45, 21);
            this.mBrn.TabIndex = 87;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(356, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 86;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(520, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(45, 21);
            this.mRgn.TabIndex = 85;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(467, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 84;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(624, 13);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(45, 21);
            this.mCmp.TabIndex = 83;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(571, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 82;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "Purchase Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Write Off Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 90;
            this.label4.Text = "Purchase Price";
            // 
            // mPurDate
            // 
            this.mPurDate.Location = new System.Drawing.Point(116, 48);
            this.mPurDate.Name = "mPurDate";
            this.mPurDate.Size = new System.Drawing.Size(200, 20);
            this.mPurDate.TabIndex = 91;
            // 
            // mWriteoffDate
            // 
            this.mWriteoffDate.Location = new System.Drawing.Point(116, 85);
            this.mWriteoffDate.Name = "mWriteoffDate";
            this.mWriteoffDate.Size = new System.Drawing.Size(200, 20);
            this.mWriteoffDate.TabIndex = 92;
            // 
            // mPurPrice
            // 
            this.mPurPrice.Location = new System.Drawing.Point(116, 119);
            this.mPurPrice.Name = "mPurPrice";
            this.mPurPrice.Size = new System.Drawing.Size(200, 20);
            this.mPurPrice.TabIndex = 93;
            // 
            // mDepType
            // 
            this.mDepType.Location = new System.Drawing.Point(479, 48);
            this.mDepType.Name = "mDepType";
            this.mDepType.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mDepType.OcxState")));
            this.mDepType.Size = new System.Drawing.Size(190, 23);
            this.mDepType.TabIndex = 95;
            this.mDepType.SelectEvent += new System.EventHandler(this.mDepType_SelectEvent);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(369, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "Depreciation Type";
            // 
            // mDepRate
            // 
            this.mDepRate.Location = new System.Drawing.Point(479, 85);
            this.mDepRate.Name = "mDepRate";
            this.mDepRate.Size = new System.Drawing.Size(190, 20);
            this.mDepRate.TabIndex = 97;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(370, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 96;
            this.label6.Text = "Depreciation Rate";
            // 
            // mIniDep
            // 
            this.mIniDep.Location = new System.Drawing.Point(479, 119);
            this.mIniDep.Name = "mIniDep";
            this.mIniDep.Size = new System.Drawing.Size(190, 20);
            this.mIniDep.TabIndex = 99;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(369, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 13);
            this.label7.TabIndex = 98;
            this.label7.Text = "Initial Depreciation";
            // 
            // mAccAcount
            // 
            this.mAccAcount.Location = new System.Drawing.Point(479, 153);
            this.mAccAcount.Name = "mAccAcount";
            this.mAccAcount.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mAccAcount.OcxState")));
            this.mAccAcount.Size = new System.Drawing.Size(190, 23);
            this.mAccAcount.TabIndex = 101;
            this.mAccAcount.SelectEvent += new System.EventHandler(this.mAccAcount_SelectEvent);
            this.mAccAcount.FirstDraw += new System.EventHandler(this.mAccAcount_FirstDraw);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(336, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "GL Depreciation Account";
            this.label8.UseWaitCursor = true;
            // 
            // mFinBank
            // 
            this.mFinBank.Location = new System.Drawing.Point(479, 190);
            this.mFinBank.Name = "mFinBank";
            this.mFinBank.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mFinBank.OcxState")));
            this.mFinBank.Size = new System.Drawing.Size(190, 23);
            this.mFinBank.TabIndex = 105;
            this.mFinBank.SelectEvent += new System.EventHandler(this.mFinBank_SelectEvent);
            this.mFinBank.FirstDraw += new System.EventHandler(this.mFinBank_FirstDraw);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(390, 192);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 104;
            this.label13.Text = "Finance Bank";
            // 
            // mRef
            // 
            this.mRef.Location = new System.Drawing.Point(116, 153);
            this.mRef.Name = "mRef";
            this.mRef.Size = new System.Drawing.Size(200, 20);
            this.mRef.TabIndex = 107;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 159);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 106;
            this.label14.Text = "Reference";
            // 
            // mEstTradein
            // 
            this.mEstTradein.Location = new System.Drawing.Point(116, 193);
            this.mEstTradein.Name = "mEstTradein";
            this.mEstTradein.Size = new System.Drawing.Size(200, 20);
            this.mEstTradein.TabIndex = 109;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 192);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 13);
            this.label15.TabIndex = 108;
            this.label15.Text = "Est. Trade in Value";
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(349, 232);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 110;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(257, 232);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 111;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // AssetAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(681, 270);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mEstTradein);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mRef);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mFinBank);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mAccAcount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mIniDep);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mDepRate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mDepType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mPurPrice);
            this.Controls.Add(this.mWriteoffDate);
            this.Controls.Add(this.mPurDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.mAssCode);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetAdmin";
            this.Text = "Asset Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mAssCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAccAcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFinBank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
