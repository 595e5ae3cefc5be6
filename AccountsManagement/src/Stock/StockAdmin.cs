/*
 * Keeps one stock item at a time in a Windows Forms window. The user types a code or picks one
 * with F2. LoadStockItem fills the shared StockCommon.STC record, and SetStock copies it into the
 * fields. On save, GetStock copies the fields back into STC, and StockCommon's insert or update
 * calls write it out. Static key fields, set by the combo handlers, carry the company, region,
 * branch, department and bin into those loads and saves. CalcSell refreshes the three price boxes
 * from the cost and markups whenever one of them, or the calculation mode, changes. Serial numbers
 * are written from StockCommon.SNI, and delete only marks rows with status 9.
 */
#pragma warning disable IDE1006

namespace AccountsManagement.Stock;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;

/// <summary>
/// Static fields are shared by every open StockAdmin form and persist after it closes; the combo
/// handlers keep these keys in step with the selected items.
/// </summary>
public class StockAdmin : Form
{
    /// <summary>
    /// Company key, set from mComp's SelectedValue; LoadStock and UpdateStock pass it on.
    /// </summary>
    private static int cmpkey;
    /// <summary>
    /// Region key, set by mRgn's handler or taken from the loaded item in SetStock; GetStock saves
    /// it as STC.RgnKey.
    /// </summary>
    private static int rgnkey;
    /// <summary>
    /// Branch key, set like rgnkey, and saved as STC.BrnKey by GetStock.
    /// </summary>
    private static int brnkey;
    /// <summary>
    /// Department key, passed to the stockdata insert or update after each save.
    /// </summary>
    private static int deptkey;
    /// <summary>
    /// Bin key, updated each time mBin's selected index changes, including while SetStock steps
    /// through the list.
    /// </summary>
    private static int binkey;
    /// <summary>
    /// Copy of mRetCalc's selected index. CalcSell reads it, and a value of 0 makes CalcSell return
    /// without touching any price.
    /// </summary>
    private static int defcalc;
    /// <summary>
    /// Set to 1 while the constructor binds the combos, so the company and department handlers skip
    /// their load and default logic during setup.
    /// </summary>
    private static int LoadFlg;
    /// <summary>
    /// Unit-of-measure code taken from the part after ';' in the selected mMassCalc item (0 to 5);
    /// it is saved as STC.MassType.
    /// </summary>
    private static int MassCalc;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Label label1;
    private Label mDescTxt;
    private Label mUserDesc1Txt;
    private Label mUserDesc2Txt;
    private Label mDeptTxt;
    private Label mBinTxt;
    private TextBox mStockCode;
    private TextBox mDesc;
    private TextBox mDesc1;
    private TextBox mDesc2;
    private ComboBox mDept;
    private ComboBox mBin;
    private Label label3;
    private ComboBox mRetCalc;
    private Label label4;
    private TextBox mUnitCost;
    private Label label5;
    private Label label6;
    private TextBox mRetMarkup;
    private TextBox mRetPrice;
    private TextBox mWholePrice;
    private TextBox mWholeMarkup;
    private Label label7;
    private Label label8;
    private TextBox mWeight;
    private TextBox mSize;
    private Label label9;
    private Label label10;
    private TextBox mAltPrice;
    private TextBox mAltMarkup;
    private Label label11;
    private Label label12;
    private TextBox mReQty;
    private TextBox mReLev;
    private Label label13;
    private Label label14;
    private CheckBox mSerNo;
    private CheckBox mNoBarcode;
    private Button bUpdate;
    private Button bClose;
    private Button bNew;
    private Button bDelete;
    private Button bEdSer;
    private Label label15;
    private ComboBox mComp;
    private Label mRgnTxt;
    private ComboBox mRgn;
    private Label mBrnTxt;
    private ComboBox mBrn;
    private CheckBox mManuStock;
    private AxCTCOMBOLib.AxctCombo mMassCalc;
    private TextBox mDesc3;
    private Label mUserDesc3Txt;
    private TextBox mDesc4;
    private Label mUserDesc4Txt;
    private TextBox mDesc5;
    private Label mUserDesc5Txt;

    /// <summary>
    /// Order matters: LoadFlg stays 1 while data sources are bound, because binding raises
    /// SelectedIndexChanged, and mComp's handler would otherwise clear the form and load stock.
    /// </summary>
    public StockAdmin()
    {
        //
        // Required for Windows Form Designer support
        //
        this.InitializeComponent();
        SyteNix.SetTextCol(mMassCalc);

        // An empty setting keeps the designer's label text.
        if (GlCommon.GLP.RgnText != "")
        {
            mRgnTxt.Text = GlCommon.GLP.RgnText;
        }

        if (GlCommon.GLP.BrnText != "")
        {
            mBrnTxt.Text = GlCommon.GLP.BrnText;
        }

        // PrgUsage 0 hides both region and branch; 1 shows only region; 2 shows only branch.
        if (GlCommon.GLP.PrgUsage == 0)
        {
            mRgnTxt.Visible = false;
            mRgn.Visible = false;
            mBrnTxt.Visible = false;
            mBrn.Visible = false;
        }
        // A branch user sees the same single combo as others, but it is disabled so the region or
        // branch cannot be changed.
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

        // Wired here rather than in InitializeComponent, so the handler is attached once for each
        // form instance.
        this.mStockCode.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mStockCode_PreviewKeyDown);

        // The first character of Common.Level being '0' removes the Delete button for this user.
        if (Common.Level[0] == '0')
        {
            this.bDelete.Visible = false;
        }

        // Setting this before any DataSource assignment matters: each binding below raises
        // SelectedIndexChanged at once.
        LoadFlg = 1;

        // ValueMember is set before DataSource so that the SelectedIndexChanged raised by binding
        // already sees a key in SelectedValue that Convert.ToInt32 can read.
        this.mComp.ValueMember = "CurCmpKey";
        this.mComp.DisplayMember = "CurCmpPre";
        // Binding selects the first company, so cmpkey holds that company's key until the
        // FindString result below changes the selection.
        this.mComp.DataSource = Common.CMP;
        // FindString matches by prefix and returns -1 if nothing matches, which leaves the combo
        // with no selection.
        mComp.SelectedIndex = mComp.FindString(Common.PRG.CurCmpPre);

        this.mRgn.ValueMember = "Key";
        this.mRgn.DisplayMember = "Prefix";
        this.mRgn.DataSource = Common.RGN;
        // With no current region prefix, the first region chosen by binding stays selected, and
        // rgnkey keeps its key.
        if (Common.PRG.CurRgnPre != null)
        {
            mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
        }

        this.mBrn.ValueMember = "Key";
        DispResolution.SetComboDisp(this.mBrn);
        this.mBrn.DataSource = Common.BRN;
        if (Common.PRG.CurBrnPre != null)
        {
            mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
        }

        // Binding selects the first bin, so binkey starts as that bin's key.
        this.mBin.ValueMember = "Key";
        this.mBin.DisplayMember = "Name";
        this.mBin.DataSource = StockCommon.BIN;

        this.mDept.ValueMember = "Key";
        this.mDept.DisplayMember = "Name";
        this.mDept.DataSource = StockCommon.DPT;
        // The department defaults to the configured default department, looked up by its display
        // name.
        mDept.SelectedIndex = mDept.FindString(Common.GetDeptName(Common.GLD.DefDeptKey));

        if (Common.GLD.mDesc != "")
        {
            this.mDescTxt.Text = Common.GLD.mDesc;
        }

        if (Common.GLD.mDesc1 != "")
        {
            this.mUserDesc1Txt.Text = Common.GLD.mDesc1;
        }

        if (Common.GLD.mDesc2 != "")
        {
            this.mUserDesc2Txt.Text = Common.GLD.mDesc2;
        }
        // An unnamed user description field hides both its label and its text box; mDesc2 to
        // mDesc5 follow this rule, while mDesc1 is always shown.
        if (Common.GLD.mDesc2 == "")
        {
            this.mUserDesc2Txt.Visible = false;
            this.mDesc2.Visible = false;
        }

        if (Common.GLD.mDesc3 != "")
        {
            this.mUserDesc3Txt.Text = Common.GLD.mDesc3;
        }
        if (Common.GLD.mDesc3 == "")
        {
            this.mUserDesc3Txt.Visible = false;
            this.mDesc3.Visible = false;
        }

        if (Common.GLD.mDesc4 != "")
        {
            this.mUserDesc4Txt.Text = Common.GLD.mDesc4;
        }
        if (Common.GLD.mDesc4 == "")
        {
            this.mUserDesc4Txt.Visible = false;
            this.mDesc4.Visible = false;
        }

        if (Common.GLD.mDesc5 != "")
        {
            this.mUserDesc5Txt.Text = Common.GLD.mDesc5;
        }
        if (Common.GLD.mDesc5 == "")
        {
            this.mUserDesc5Txt.Visible = false;
            this.mDesc5.Visible = false;
        }

        if (Common.GLD.DeptText != "")
        {
            this.mDeptTxt.Text = Common.GLD.DeptText;
        }

        if (Common.GLD.BinText != "")
        {
            this.mBinTxt.Text = Common.GLD.BinText;
        }

        // The order of these entries is the RetailCalc code: 0 is manual, so CalcSell leaves
        // prices alone; 1 to 3 apply a markup to the cost.
        this.mRetCalc.Items.Add("Manual Charge");
        this.mRetCalc.Items.Add("% Markup on Average Cost");
        this.mRetCalc.Items.Add("% Markup on Latest Cost");
        this.mRetCalc.Items.Add("% Markup on Highest Cost");
        // DefRetailCalc must be 0 to 3, the only indexes in the list. Setting it raises
        // mRetCalc_SelectedIndexChanged, which sets defcalc and calls CalcSell; CalcSell returns
        // at once because the cost box is still blank.
        this.mRetCalc.SelectedIndex = Common.GLD.DefRetailCalc;

        if (Common.GLD.DefRetailMarkup > 0)
        {
            // Defaults are shown only when positive; "#.00" drops the leading zero, so 0.5 shows
            // as ".50".
            this.mRetMarkup.Text = Common.GLD.DefRetailMarkup.ToString("#.00");
        }
        if (Common.GLD.DefWholesaleMarkup > 0)
        {
            this.mWholeMarkup.Text = Common.GLD.DefWholesaleMarkup.ToString("#.00");
        }
        if (Common.GLD.DefAltMarkup > 0)
        {
            this.mAltMarkup.Text = Common.GLD.DefAltMarkup.ToString("#.00");
        }
        // These start at 1, the same value GetStock stores for a blank or zero size or weight.
        this.mSize.Text = "1";
        this.mWeight.Text = "1";
        // From here on, company and department changes made by the user run their full handlers.
        LoadFlg = 0;
        // Clear returns at once while the stock code is empty, so on a new form this call changes
        // nothing.
        this.Clear(0);
    }

    /// <summary>
    /// F2 opens the stock picker for the current company, branch and region, then loads whatever
    /// code it returns.
    /// </summary>
    private void mStockCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            // The picker is built from the static keys as they stand when F2 is pressed.
            var sr = new mSelStock(StockAdmin.cmpkey, StockAdmin.brnkey, StockAdmin.rgnkey, 1);
            DispResolution.OpenFormCenter(sr);
            // The picked code replaces the typed one. If it is blank, LoadStock returns without
            // loading, and the fields keep their values because Clear is not called on this path.
            this.mStockCode.Text = sr.StockCode;
            this.LoadStock();
        }
    }
    /// <summary>
    /// The key is captured even while loading; only a user change clears the item fields and
    /// reloads the current code for the new company.
    /// </summary>
    private void mComp_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox b = sender as ComboBox;
        if (b.SelectedValue != null)
        {
            // SelectedValue must be numeric text, because it goes through ToString and then
            // Convert.ToInt32.
            cmpkey = Convert.ToInt32(b.SelectedValue.ToString());
        }
        if (LoadFlg == 1)
        {
            return;
        }

        // Clear(1) and LoadStock both return at once while the code box is blank, so changing the
        // company with no code entered only updates cmpkey.
        this.Clear(1);
        this.LoadStock();
    }

    /// <summary>
    /// InitializeComponent wires this handler to mRgn. It only records rgnkey and does not reload
    /// the current item.
    /// </summary>
    private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox b = sender as ComboBox;
        if (b.SelectedValue != null)
        {
            rgnkey = Convert.ToInt32(b.SelectedValue.ToString());
        }
    }

    /// <summary>
    /// Like the region handler, this only records the key; the item is not reloaded.
    /// </summary>
    private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox b = sender as ComboBox;
        if (b.SelectedValue != null)
        {
            brnkey = Convert.ToInt32(b.SelectedValue.ToString());
        }
    }

    private void mDept_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox b = sender as ComboBox;
        if (b.SelectedValue != null)
        {
            deptkey = Convert.ToInt32(b.SelectedValue.ToString());
        }
        if (LoadFlg == 1)
        {
            return;
        }

        // The department goes into STC only when the loaded item has none, so an item's saved
        // department is not overwritten here.
        if (StockCommon.STC.DeptKey == 0)
        {
            StockCommon.STC.DeptKey = deptkey;
        }
    }

    private void bUpdate_Click(object sender, EventArgs e)
    {
        // Clear(0) runs even if saving failed or was skipped, so unsaved entries are discarded
        // either way.
        this.UpdateStock();
        this.Clear(0);
    }

    /// <summary>
    /// Saves the form in two steps: the stock row (insert when Key is 0, otherwise update), then
    /// its stockdata row. A -1 from the first step stops the second step.
    /// </summary>
    private void UpdateStock()
    {
        // With no code there is nothing to identify the item, so nothing is written.
        if (this.mStockCode.Text == "")
        {
            return;
        }
        // GetStock must run first, because InsertStock and UpdateStock work from the values in
        // STC.
        GetStock();

        if (StockCommon.STC.Key == 0)
        {
            if (StockCommon.InsertStock() == -1)
            {
                return;
            }
        }
        else
        {
            if (StockCommon.UpdateStock() == -1)
            {
                return;
            }
        }

        // A DataKey of 0 means no stockdata row exists for this item yet; the insert call does not
        // pass the region and branch keys.
        if (StockCommon.STC.DataKey == 0)
        {
            // The last argument is passed as the literal 0.
            StockCommon.InsertNewStockData(StockAdmin.cmpkey, StockAdmin.deptkey, StockAdmin.binkey, 0);
        }
        else
        {
            // rgnkey and brnkey here are the values GetStock just saved into STC.
            StockCommon.UpdateStockData(StockAdmin.cmpkey, StockAdmin.rgnkey, StockAdmin.brnkey, StockAdmin.deptkey, StockAdmin.binkey);
        }
    }

    private void bClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void bNew_Click(object sender, EventArgs e)
    {
        this.Clear(0);
    }

    /// <summary>
    /// Serial numbers can only be edited for an item that has been saved (Key not 0).
    /// </summary>
    private void bEdSer_Click(object sender, EventArgs e)
    {
        // A new item has no Key yet, so there is nothing for serial numbers to reference.
        if (StockCommon.STC.Key == 0)
        {
            return;
        }

        var lssn = new LoadStockSerialNo(StockCommon.STC.Key,
                StockAdmin.cmpkey,
                StockAdmin.rgnkey,
                StockAdmin.brnkey,
                0);

        DispResolution.OpenFormCenter(lssn);

        // SNI is written only when the dialog reports RetStatus 1; any other status leaves the
        // list as it is.
        if (lssn.RetStatus == 1)
        {
            // Entries with Key > 0 update their existing stockserial row; others are inserted. The
            // first failed write returns before SNI.Clear, so the list keeps every entry,
            // including those already written.
            foreach (SNiList sn in StockCommon.SNI)
            {
                var i = sn.Key;
                if (i > 0)
                {
                    // Numeric keys are concatenated as they are. Both text values go through
                    // MySqlHelper.EscapeString, and a null serial or IMEI number becomes an empty
                    // string.
                    if (DbApi.WriteToDBUp("UPDATE stockserial SET StockSerial_StockKey=" + sn.StKey
                            + ",StockSerial_No='" + MySqlHelper.EscapeString(sn.SerNo ?? "")
                            + "',StockSerial_EmeiNo = '" + MySqlHelper.EscapeString(sn.ImeiNo ?? "")
                            + "' WHERE StockSerial_Key=" + i) == -1)
                    {
                        return;
                    }
                }
                else
                {
                    if (DbApi.WriteToDBUp("INSERT INTO stockserial "
                            + "(StockSerial_StockKey "
                            + ",StockSerial_No"
                            + ",StockSerial_EmeiNo) "
                            + "VALUES ("
                            + sn.StKey + ",'"
                            + MySqlHelper.EscapeString(sn.SerNo ?? "") + "','"
                            + MySqlHelper.EscapeString(sn.ImeiNo ?? "") + "')") == -1)
                    {
                        return;
                    }
                }
            }
            // The list is emptied only after every entry has been written.
            StockCommon.SNI.Clear();
        }
    }

    /// <summary>
    /// Leaving the cost box recomputes the prices from the new cost.
    /// </summary>
    private void mUnitCost_Leave(object sender, EventArgs e)
    {
        this.CalcSell();
    }

    /// <summary>
    /// An item can only be deleted while no purchases are recorded. Example: monthly QPur of 0, 3
    /// and 0 for this DataKey give 3, so the delete is refused.
    /// </summary>
    private void bDelete_Click(object sender, EventArgs e)
    {
        double ind = 0;
        // An item that was never saved has no movement history and no rows to mark.
        if (StockCommon.STC.Key == 0)
        {
            return;
        }

        // Months are matched on STC.DataKey, the stockdata key, not on the stock Key.
        foreach (StockMonths sts in StockCommon.STM)
        {
            if (sts.StockKey == StockCommon.STC.DataKey)
            {
                ind += sts.QPur;
            }
        }
        if (ind > 0)
        {
            Common.mMessageBox("You cannot delete this stock item there has been movment on it.", "", 0);
            return;
        }

        // Only a Yes answer goes on to the status updates.
        if (Common.mMessageBox("Are you sure you want to delete this stock item.", "Question", 3) == DialogResult.Yes)
        {
            // The delete only sets status 9 and removes no rows. The stock row is changed first;
            // if that write fails, the stockdata rows stay unchanged.
            if (DbApi.WriteToDBUp("UPDATE stock SET Stock_Status= 9 WHERE Stock_UKey ="
                    + StockCommon.STC.Key) == -1)
            {
                return;
            }

            if (DbApi.WriteToDBUp("UPDATE stockdata SET StockData_Status= 9 WHERE StockData_StockKey ="
                    + StockCommon.STC.Key) == -1)
            {
                return;
            }

            // Once both rows are marked, the form is reset and the next save is an insert.
            this.Clear(0);
        }
    }

    /// <summary>
    /// Clear(1) keeps the typed code and descriptions and resets the rest before loading, so fields
    /// from the previous item are not left behind when the code is not found.
    /// </summary>
    private void mStockCode_Leave(object sender, EventArgs e)
    {
        this.Clear(1);
        this.LoadStock();
    }

    private void LoadStock()
    {
        if (this.mStockCode.Text == "")
        {
            return;
        }
        // SetStock reads STC, so it must run after LoadStockItem.
        StockCommon.LoadStockItem(this.mStockCode.Text, cmpkey, rgnkey, brnkey);
        this.SetStock();
    }

    private void mBin_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox b = sender as ComboBox;
        if (b.SelectedValue != null)
        {
            binkey = Convert.ToInt32(b.SelectedValue.ToString());
        }
    }

    /// <summary>
    /// Retail, wholesale and alt markups each trigger a full recalculation of all three prices.
    /// </summary>
    private void mRetMarkup_Leave(object sender, EventArgs e)
    {
        this.CalcSell();
    }

    private void mWholeMarkup_Leave(object sender, EventArgs e)
    {
        this.CalcSell();
    }

    private void mMassAmt_FirstDraw(object sender, EventArgs e)
    {
        // The number after ';' is the code that mMassAmt_SelectEvent reads into MassCalc, which
        // GetStock stores as STC.MassType.
        this.mMassCalc.AddItem("Each     Each;0");
        this.mMassCalc.AddItem("Gram     Gram;1");
        this.mMassCalc.AddItem("KG       Gram;2");
        this.mMassCalc.AddItem("ml         ml;3");
        this.mMassCalc.AddItem("Litre      ml;4");
        this.mMassCalc.AddItem("Metered Litre;5");
    }

    /// <summary>
    /// List text is "label;code", e.g. "KG       Gram;2" gives 2. Code 5 (metered) needs a saved
    /// item: a new item is saved first to get a Key, then the meter name is put into mDesc1,
    /// locked, and saved again.
    /// </summary>
    private void mMassAmt_SelectEvent(object sender, EventArgs e)
    {
        // ListIndex is cast to short for the ActiveX get_ListText call, and every item added in
        // mMassAmt_FirstDraw contains the ';' that Split relies on.
        MassCalc = Convert.ToInt32(this.mMassCalc.get_ListText((short)this.mMassCalc.ListIndex).Split(';')[1]);
        if (MassCalc == 5)
        {
            if (StockCommon.STC.Key == 0)
            {
                this.UpdateStock();
            }
            // An existing meter name is reused. AddMeter runs only when the lookup returns an
            // empty name.
            this.mDesc1.Text = StockCommon.GetMeterName(StockCommon.STC.Key);
            if (this.mDesc1.Text == "")
            {
                this.mDesc1.Text = StockCommon.AddMeter(StockCommon.STC.Key);
            }
            this.mDesc1.ReadOnly = true;
            // GetStock copies the meter name from mDesc1 and MassCalc 5 into STC, so this second
            // save stores both.
            this.UpdateStock();
        }
        else
        {
            // Leaving metered mode restores the item's stored description 1 and unlocks the field.
            this.mDesc1.Text = StockCommon.STC.UserDesc1;
            this.mDesc1.ReadOnly = false;
        }
    }

    private void mAltMarkup_Leave(object sender, EventArgs e)
    {
        this.CalcSell();
    }

    private void mRetCalc_SelectedIndexChanged(object sender, EventArgs e)
    {
        // defcalc is updated before CalcSell so that the calculation sees the new mode.
        // SelectedIndex assignments in the constructor, Clear and SetStock also run this handler
        // whenever the index changes.
        defcalc = this.mRetCalc.SelectedIndex;
        this.CalcSell();
    }

    /// <summary>
    /// Price = cost + cost * markup / 100. Example: cost 10.00 at 25% gives 12.5000. A blank or
    /// zero markup uses the default markup when that is positive. Nothing changes for manual mode
    /// or a zero cost, and a result of 0 or less leaves the price box as it is.
    /// </summary>
    private void CalcSell()
    {
        double total;
        double unprice = 0;
        double rtmark = 0;
        double whmark = 0;
        double atmark = 0;
        if (this.mRetMarkup.Text != "")
        {
            // A markup that does not parse leaves 0 and falls back to the default. For example,
            // "abc" with a default retail markup of 30 gives 30.
            double.TryParse(this.mRetMarkup.Text, out rtmark);
        }
        if (rtmark == 0 && Common.GLD.DefRetailMarkup > 0)
        {
            rtmark = Common.GLD.DefRetailMarkup;
        }
        if (this.mWholeMarkup.Text != "")
        {
            double.TryParse(this.mWholeMarkup.Text, out whmark);
        }
        if (whmark == 0 && Common.GLD.DefWholesaleMarkup > 0)
        {
            whmark = Common.GLD.DefWholesaleMarkup;
        }
        if (this.mAltMarkup.Text != "")
        {
            double.TryParse(this.mAltMarkup.Text, out atmark);
        }
        if (atmark == 0 && Common.GLD.DefAltMarkup > 0)
        {
            atmark = Common.GLD.DefAltMarkup;
        }
        if (this.mUnitCost.Text != "")
        {
            double.TryParse(this.mUnitCost.Text, out unprice);
        }
        // Any non-zero mode passes this check; modes 1 to 3 all price from the cost in mUnitCost
        // and differ only in the mode that is stored.
        if (defcalc == 0 || unprice == 0)
        {
            return;
        }

        // With cost 8 and a blank retail markup, a default of 30 gives 8 + 8 * 30 / 100 = 10.4,
        // shown as "10.4000".
        total = unprice + (unprice * rtmark) / 100;
        // A markup of -100 or lower gives 0 or less: cost 10 at -150 gives -5, so the retail box
        // keeps its old text.
        if (total > 0)
        {
            this.mRetPrice.Text = total.ToString("#.0000");
        }
        // The wholesale price uses the same cost with its own markup.
        total = unprice + (unprice * whmark) / 100;
        if (total > 0)
        {
            this.mWholePrice.Text = total.ToString("#.0000");
        }
        // The alt price follows the same rule with the alt markup.
        total = unprice + (unprice * atmark) / 100;
        if (total > 0)
        {
            this.mAltPrice.Text = total.ToString("#.0000");
        }
    }

    /// <summary>
    /// Nothing is shown unless LoadStockItem set a code. A blank code leaves the cleared form as it
    /// is, ready for a new item.
    /// </summary>
    private void SetStock()
    {
        if (StockCommon.STC.Code != "")
        {
            this.mDesc.Text = StockCommon.STC.Name;
            this.mDesc1.Text = StockCommon.STC.UserDesc1;
            this.mDesc2.Text = StockCommon.STC.UserDesc2;
            this.mDesc3.Text = StockCommon.STC.UserDesc3;
            this.mDesc4.Text = StockCommon.STC.UserDesc4;
            this.mDesc5.Text = StockCommon.STC.UserDesc5;
            // This raises mRetCalc_SelectedIndexChanged, and CalcSell runs before the boxes below
            // are filled; the loaded prices then overwrite whatever it wrote.
            this.mRetCalc.SelectedIndex = StockCommon.STC.RetailCalc;
            // "#0.0000" keeps the leading zero, so 0.5 shows as "0.5000", while CalcSell's
            // "#.0000" shows ".5000".
            this.mRetPrice.Text = StockCommon.STC.RetailPrice.ToString("#0.0000");
            this.mWholePrice.Text = StockCommon.STC.WholesalePrice.ToString("#0.0000");
            this.mAltPrice.Text = StockCommon.STC.AltPrice.ToString("#0.0000");
            this.mUnitCost.Text = StockCommon.STC.CostPrice.ToString("#0.00");
            this.mRetMarkup.Text = StockCommon.STC.RetailMarkup.ToString("#0.0000");
            this.mWholeMarkup.Text = StockCommon.STC.WholesaleMarkup.ToString("#0.0000");
            this.mAltMarkup.Text = StockCommon.STC.AltMarkup.ToString("#0.0000");
            this.mSize.Text = StockCommon.STC.Size.ToString("#0.00");
            this.mWeight.Text = StockCommon.STC.Weight.ToString("#0.00");
            this.mReLev.Text = StockCommon.STC.ReOrderLevel.ToString("#0.00");
            this.mReQty.Text = StockCommon.STC.ReOrderQty.ToString("#0.00");

            // Any value other than 1 leaves the box unchecked.
            if (StockCommon.STC.UseSerNo == 1)
            {
                this.mSerNo.Checked = true;
            }
            else
            {
                this.mSerNo.Checked = false;
            }

            if (StockCommon.STC.NoBarcode == 1)
            {
                this.mNoBarcode.Checked = true;
            }
            else
            {
                this.mNoBarcode.Checked = false;
            }

            // Each SelectedIndex assignment raises mBin_SelectedIndexChanged, which sets binkey.
            // If no bin matches, the first bin is selected below and binkey takes its key.
            var nolines = this.mBin.Items.Count;
            var loop = 0;
            while (loop < nolines)
            {
                this.mBin.SelectedIndex = loop;
                var camcod = Convert.ToInt32(this.mBin.SelectedValue);
                if (camcod == StockCommon.STC.BinKey)
                {
                    binkey = camcod;
                    break;
                }
                loop++;
            }

            // loop reaches nolines only when no bin key matched.
            if (loop == nolines)
            {
                this.mBin.SelectedIndex = 0;
            }

            nolines = this.mDept.Items.Count;
            loop = 0;
            // As with bins, stepping through mDept raises its handler on every item, and that
            // handler can set STC.DeptKey when the item's key is 0.
            while (loop < nolines)
            {
                this.mDept.SelectedIndex = loop;
                var camcod = Convert.ToInt32(this.mDept.SelectedValue);
                if (camcod == StockCommon.STC.DeptKey)
                {
                    deptkey = camcod;
                    // The index is already at loop, so this assignment raises no further event.
                    this.mDept.SelectedIndex = loop;
                    break;
                }
                loop++;
            }

            if (deptkey == 0)
            {
                this.mDept.SelectedIndex = this.mDept.FindString(Common.GetDeptName(Common.GLD.DefDeptKey));
            }

            // Only 1 checks the box, as with the other flags.
            if (StockCommon.STC.ManufStock == 1)
            {
                this.mManuStock.Checked = true;
            }
            else
            {
                this.mManuStock.Checked = false;
            }

            // These texts should match the item labels in mMassAmt_FirstDraw so the combo shows
            // the stored unit.
            if (StockCommon.STC.MassType == 0)
            {
                this.mMassCalc.Text = "Each      Each";
            }
            if (StockCommon.STC.MassType == 1)
            {
                this.mMassCalc.Text = "Gram     Gram";
            }
            if (StockCommon.STC.MassType == 2)
            {
                this.mMassCalc.Text = "KG       Gram";
            }
            if (StockCommon.STC.MassType == 3)
            {
                this.mMassCalc.Text = "ml         ml";
            }
            if (StockCommon.STC.MassType == 4)
            {
                this.mMassCalc.Text = "Litre      ml";
            }
            if (StockCommon.STC.MassType == 5)
            {
                this.mMassCalc.Text = "Metered Litre";
            }

            // The region and branch come from the item, not from the user's current selection, and
            // SetRgnBrn moves the combos to match.
            rgnkey = StockCommon.STC.RgnKey;
            brnkey = StockCommon.STC.BrnKey;
            this.SetRgnBrn();
        }
    }

    /// <summary>
    /// how 0 resets the whole form, including the code and descriptions, and marks the next save as
    /// an insert (Key 0). Any other value keeps those fields and Key. Both reset prices, flags and
    /// DataKey.
    /// </summary>
    private void Clear(int how)
    {
        // While the code is blank nothing is reset, neither the fields nor STC.
        if (this.mStockCode.Text == "")
        {
            return;
        }
        if (how == 0)
        {
            this.mStockCode.Text = "";
            this.mDesc.Text = "";
            this.mDesc1.Text = "";
            this.mDesc2.Text = "";
            this.mDesc3.Text = "";
            this.mDesc4.Text = "";
            this.mDesc5.Text = "";
            StockCommon.STC.Key = 0;
            // Focus returns to the code box so the next item can be typed at once.
            this.mStockCode.Focus();
        }
        // When the index changes, this raises mRetCalc's handler, which sets defcalc to 0.
        this.mRetCalc.SelectedIndex = 0;
        this.mRetPrice.Text = "";
        this.mWholePrice.Text = "";
        this.mAltPrice.Text = "";
        this.mUnitCost.Text = "";
        this.mRetMarkup.Text = "";
        this.mWholeMarkup.Text = "";
        this.mAltMarkup.Text = "";
        this.mSize.Text = "1";
        this.mWeight.Text = "1";
        this.mReLev.Text = "";
        this.mReQty.Text = "";
        this.mSerNo.Checked = false;
        this.mNoBarcode.Checked = false;
        // This raises mBin's handler, so binkey becomes the first bin's key.
        this.mBin.SelectedIndex = 0;
        // The department handler runs with LoadFlg 0 here, so it writes deptkey into STC.DeptKey
        // when that is 0.
        this.mDept.SelectedIndex = this.mDept.FindString(Common.GetDeptName(Common.GLD.DefDeptKey));
        this.mManuStock.Checked = false;
        // MassCalc goes back to code 0, matching the "Each" text shown.
        MassCalc = 0;
        this.mMassCalc.Text = "Each     Each";
        // With DataKey 0, the next UpdateStock inserts a new stockdata row unless a load sets
        // DataKey first.
        StockCommon.STC.DataKey = 0;
        StockCommon.STC.RetailCalc = 0;
        StockCommon.STC.RetailPrice = 0;
        StockCommon.STC.WholesalePrice = 0;
        StockCommon.STC.AltPrice = 0;
        StockCommon.STC.CostPrice = 0;
        StockCommon.STC.RetailMarkup = 0;
        StockCommon.STC.WholesaleMarkup = 0;
        StockCommon.STC.AltMarkup = 0;
        // STC Size and Weight are reset to 0, while the text boxes show 1; GetStock turns a 0 or
        // blank back into 1 on save.
        StockCommon.STC.Size = 0;
        StockCommon.STC.Weight = 0;
        StockCommon.STC.ReOrderLevel = 0;
        StockCommon.STC.ReOrderQty = 0;
        StockCommon.STC.UseSerNo = 0;
        StockCommon.STC.NoBarcode = 0;
    }

    /// <summary>
    /// Copies the form into STC; a blank numeric box becomes 0. Nothing is copied while the code is
    /// blank.
    /// </summary>
    private void GetStock()
    {
        // A blank code leaves STC as it was; UpdateStock has already returned in that case.
        if (this.mStockCode.Text != "")
        {
            StockCommon.STC.Code = this.mStockCode.Text;
            StockCommon.STC.Name = this.mDesc.Text;
            StockCommon.STC.UserDesc1 = this.mDesc1.Text;
            StockCommon.STC.UserDesc2 = this.mDesc2.Text;
            StockCommon.STC.UserDesc3 = this.mDesc3.Text;
            StockCommon.STC.UserDesc4 = this.mDesc4.Text;
            StockCommon.STC.UserDesc5 = this.mDesc5.Text;
            StockCommon.STC.RetailCalc = this.mRetCalc.SelectedIndex;
            if (this.mRetPrice.Text == "")
            {
                StockCommon.STC.RetailPrice = 0;
            }
            else
            {
                StockCommon.STC.RetailPrice = Convert.ToDouble(this.mRetPrice.Text);
            }
            if (this.mWholePrice.Text == "")
            {
                StockCommon.STC.WholesalePrice = 0;
            }
            else
            {
                StockCommon.STC.WholesalePrice = Convert.ToDouble(this.mWholePrice.Text);
            }

            if (this.mAltPrice.Text == "")
            {
                StockCommon.STC.AltPrice = 0;
            }
            else
            {
                StockCommon.STC.AltPrice = Convert.ToDouble(this.mAltPrice.Text);
            }

            if (this.mUnitCost.Text == "")
            {
                StockCommon.STC.CostPrice = 0;
            }
            else
            {
                StockCommon.STC.CostPrice = Convert.ToDouble(this.mUnitCost.Text);
            }
            if (this.mRetMarkup.Text == "")
            {
                StockCommon.STC.RetailMarkup = 0;
            }
            else
            {
                StockCommon.STC.RetailMarkup = Convert.ToDouble(this.mRetMarkup.Text);
            }

            if (this.mWholeMarkup.Text == "")
            {
                StockCommon.STC.WholesaleMarkup = 0;
            }
            else
            {
                StockCommon.STC.WholesaleMarkup = Convert.ToDouble(this.mWholeMarkup.Text);
            }

            if (this.mAltMarkup.Text == "")
            {
                StockCommon.STC.AltMarkup = 0;
            }
            else
            {
                StockCommon.STC.AltMarkup = Convert.ToDouble(this.mAltMarkup.Text);
            }

            // Size and weight are never stored as 0: a blank or zero entry is saved as 1.
            if (this.mSize.Text == "" || Convert.ToDouble(this.mSize.Text) == 0)
            {
                StockCommon.STC.Size = 1;
            }
            else
            {
                StockCommon.STC.Size = Convert.ToDouble(this.mSize.Text);
            }

            if (this.mWeight.Text == "" || Convert.ToDouble(this.mWeight.Text) == 0)
            {
                StockCommon.STC.Weight = 1;
            }
            else
            {
                StockCommon.STC.Weight = Convert.ToDouble(this.mWeight.Text);
            }

            if (this.mReLev.Text == "")
            {
                StockCommon.STC.ReOrderLevel = 0;
            }
            else
            {
                StockCommon.STC.ReOrderLevel = Convert.ToDouble(this.mReLev.Text);
            }

            if (this.mReQty.Text == "")
            {
                StockCommon.STC.ReOrderQty = 0;
            }
            else
            {
                StockCommon.STC.ReOrderQty = Convert.ToDouble(this.mReQty.Text);
            }

            if (this.mSerNo.Checked)
            {
                StockCommon.STC.UseSerNo = 1;
            }
            else
            {
                StockCommon.STC.UseSerNo = 0;
            }
            if (this.mNoBarcode.Checked)
            {
                StockCommon.STC.NoBarcode = 1;
            }
            else
            {
                StockCommon.STC.NoBarcode = 0;
            }
            if (this.mManuStock.Checked)
            {
                StockCommon.STC.ManufStock = 1;
            }
            else
            {
                StockCommon.STC.ManufStock = 0;
            }

            // MassCalc comes from the last mMassCalc selection, or from Clear's reset to 0.
            StockCommon.STC.MassType = MassCalc;

            // These are the statics last set by SetStock from the loaded item, or by the region
            // and branch combo handlers.
            StockCommon.STC.RgnKey = rgnkey;
            StockCommon.STC.BrnKey = brnkey;
        }
    }

    /// <summary>
    /// The loop index matches the combo index because Common.RGN and Common.BRN are the combos'
    /// data sources. If a key is not found, the current selection stays.
    /// </summary>
    private void SetRgnBrn()
    {
        int i = 0;
        foreach (Regions rgs in Common.RGN)
        {
            // The loop does not break, so if two regions share a key the later index is selected.
            if (rgs.Key == rgnkey)
            {
                // Setting the index raises the region handler, which writes the same key back into
                // rgnkey.
                mRgn.SelectedIndex = i;
            }
            i++;
        }
        i = 0;
        foreach (Branchs bch in Common.BRN)
        {
            if (bch.Key == brnkey)
            {
                // As with regions, this raises mBrn's handler, which confirms brnkey.
                mBrn.SelectedIndex = i;
            }
            i++;
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is only disposed when it was created and the call comes from Dispose rather
        // than a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base Form disposes the child controls, including the mMassCalc ActiveX host.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAdmin));
        this.label1 = new System.Windows.Forms.Label();
        this.mDescTxt = new System.Windows.Forms.Label();
        this.mUserDesc1Txt = new System.Windows.Forms.Label();
        this.mUserDesc2Txt = new System.Windows.Forms.Label();
        this.mDeptTxt = new System.Windows.Forms.Label();
        this.mBinTxt = new System.Windows.Forms.Label();
        this.mStockCode = new System.Windows.Forms.TextBox();
        this.mDesc = new System.Windows.Forms.TextBox();
        this.mDesc1 = new System.Windows.Forms.TextBox();
        this.mDesc2 = new System.Windows.Forms.TextBox();
        this.mDept = new System.Windows.Forms.ComboBox();
        this.mBin = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.mRetCalc = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.mUnitCost = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.mRetMarkup = new System.Windows.Forms.TextBox();
        this.mRetPrice = new System.Windows.Forms.TextBox();
        this.mWholePrice = new System.Windows.Forms.TextBox();
        this.mWholeMarkup = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.mWeight = new System.Windows.Forms.TextBox();
        this.mSize = new System.Windows.Forms.TextBox();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.mAltPrice = new System.Windows.Forms.TextBox();
        this.mAltMarkup = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.mReQty = new System.Windows.Forms.TextBox();
        this.mReLev = new System.Windows.Forms.TextBox();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.mSerNo = new System.Windows.Forms.CheckBox();
        this.mNoBarcode = new System.Windows.Forms.CheckBox();
        this.bUpdate = new System.Windows.Forms.Button();
        this.bClose = new System.Windows.Forms.Button();
        this.bNew = new System.Windows.Forms.Button();
        this.bDelete = new System.Windows.Forms.Button();
        this.bEdSer = new System.Windows.Forms.Button();
        this.label15 = new System.Windows.Forms.Label();
        this.mComp = new System.Windows.Forms.ComboBox();
        this.mRgnTxt = new System.Windows.Forms.Label();
        this.mRgn = new System.Windows.Forms.ComboBox();
        this.mBrnTxt = new System.Windows.Forms.Label();
        this.mBrn = new System.Windows.Forms.ComboBox();
        this.mManuStock = new System.Windows.Forms.CheckBox();
        this.mMassCalc = new AxCTCOMBOLib.AxctCombo();
        this.mDesc3 = new System.Windows.Forms.TextBox();
        this.mUserDesc3Txt = new System.Windows.Forms.Label();
        this.mDesc4 = new System.Windows.Forms.TextBox();
        this.mUserDesc4Txt = new System.Windows.Forms.Label();
        this.mDesc5 = new System.Windows.Forms.TextBox();
        this.mUserDesc5Txt = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.mMassCalc)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 17);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(63, 13);
        this.label1.TabIndex = 28;
        this.label1.Text = "Stock Code";
        // 
        // mDescTxt
        // 
        this.mDescTxt.AutoSize = true;
        this.mDescTxt.Location = new System.Drawing.Point(12, 43);
        this.mDescTxt.Name = "mDescTxt";
        this.mDescTxt.Size = new System.Drawing.Size(35, 13);
        this.mDescTxt.TabIndex = 29;
        this.mDescTxt.Text = "Name";
        // 
        // mUserDesc1Txt
        // 
        this.mUserDesc1Txt.AutoSize = true;
        this.mUserDesc1Txt.Location = new System.Drawing.Point(12, 69);
        this.mUserDesc1Txt.Name = "mUserDesc1Txt";
        this.mUserDesc1Txt.Size = new System.Drawing.Size(60, 13);
        this.mUserDesc1Txt.TabIndex = 30;
        this.mUserDesc1Txt.Text = "Description";
        // 
        // mUserDesc2Txt
        // 
        this.mUserDesc2Txt.AutoSize = true;
        this.mUserDesc2Txt.Location = new System.Drawing.Point(12, 95);
        this.mUserDesc2Txt.Name = "mUserDesc2Txt";
        this.mUserDesc2Txt.Size = new System.Drawing.Size(94, 13);
        this.mUserDesc2Txt.TabIndex = 31;
        this.mUserDesc2Txt.Text = "User Description 1";
        // 
        // mDeptTxt
        // 
        this.mDeptTxt.AutoSize = true;
        this.mDeptTxt.Location = new System.Drawing.Point(12, 201);
        this.mDeptTxt.Name = "mDeptTxt";
        this.mDeptTxt.Size = new System.Drawing.Size(62, 13);
        this.mDeptTxt.TabIndex = 32;
        this.mDeptTxt.Text = "Department";
        // 
        // mBinTxt
        // 
        this.mBinTxt.AutoSize = true;
        this.mBinTxt.Location = new System.Drawing.Point(12, 231);
        this.mBinTxt.Name = "mBinTxt";
        this.mBinTxt.Size = new System.Drawing.Size(22, 13);
        this.mBinTxt.TabIndex = 33;
        this.mBinTxt.Text = "Bin";
        // 
        // mStockCode
        // 
        this.mStockCode.Location = new System.Drawing.Point(119, 13);
        this.mStockCode.Name = "mStockCode";
        this.mStockCode.Size = new System.Drawing.Size(280, 20);
        this.mStockCode.TabIndex = 0;
        this.mStockCode.Leave += new System.EventHandler(this.mStockCode_Leave);
        // 
        // mDesc
        // 
        this.mDesc.Location = new System.Drawing.Point(119, 39);
        this.mDesc.Name = "mDesc";
        this.mDesc.Size = new System.Drawing.Size(280, 20);
        this.mDesc.TabIndex = 1;
        // 
        // mDesc1
        // 
        this.mDesc1.Location = new System.Drawing.Point(119, 65);
        this.mDesc1.Name = "mDesc1";
        this.mDesc1.Size = new System.Drawing.Size(280, 20);
        this.mDesc1.TabIndex = 2;
        // 
        // mDesc2
        // 
        this.mDesc2.Location = new System.Drawing.Point(119, 91);
        this.mDesc2.Name = "mDesc2";
        this.mDesc2.Size = new System.Drawing.Size(280, 20);
        this.mDesc2.TabIndex = 3;
        // 
        // mDept
        // 
        this.mDept.FormattingEnabled = true;
        this.mDept.Location = new System.Drawing.Point(117, 198);
        this.mDept.Name = "mDept";
        this.mDept.Size = new System.Drawing.Size(280, 21);
        this.mDept.TabIndex = 7;
        this.mDept.SelectedIndexChanged += new System.EventHandler(this.mDept_SelectedIndexChanged);
        // 
        // mBin
        // 
        this.mBin.FormattingEnabled = true;
        this.mBin.Location = new System.Drawing.Point(117, 225);
        this.mBin.Name = "mBin";
        this.mBin.Size = new System.Drawing.Size(280, 21);
        this.mBin.TabIndex = 8;
        this.mBin.SelectedIndexChanged += new System.EventHandler(this.mBin_SelectedIndexChanged);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 256);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(89, 13);
        this.label3.TabIndex = 34;
        this.label3.Text = "Retail Calculation";
        // 
        // mRetCalc
        // 
        this.mRetCalc.FormattingEnabled = true;
        this.mRetCalc.Location = new System.Drawing.Point(117, 252);
        this.mRetCalc.Name = "mRetCalc";
        this.mRetCalc.Size = new System.Drawing.Size(128, 21);
        this.mRetCalc.TabIndex = 9;
        this.mRetCalc.SelectedIndexChanged += new System.EventHandler(this.mRetCalc_SelectedIndexChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(253, 256);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(50, 13);
        this.label4.TabIndex = 40;
        this.label4.Text = "Unit Cost";
        // 
        // mUnitCost
        // 
        this.mUnitCost.Location = new System.Drawing.Point(342, 252);
        this.mUnitCost.Name = "mUnitCost";
        this.mUnitCost.Size = new System.Drawing.Size(55, 20);
        this.mUnitCost.TabIndex = 10;
        this.mUnitCost.Leave += new System.EventHandler(this.mUnitCost_Leave);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(12, 283);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(73, 13);
        this.label5.TabIndex = 35;
        this.label5.Text = "Retail Markup";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(253, 283);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(61, 13);
        this.label6.TabIndex = 41;
        this.label6.Text = "Retail Price";
        // 
        // mRetMarkup
        // 
        this.mRetMarkup.Location = new System.Drawing.Point(117, 279);
        this.mRetMarkup.Name = "mRetMarkup";
        this.mRetMarkup.Size = new System.Drawing.Size(128, 20);
        this.mRetMarkup.TabIndex = 11;
        this.mRetMarkup.Leave += new System.EventHandler(this.mRetMarkup_Leave);
        // 
        // mRetPrice
        // 
        this.mRetPrice.Location = new System.Drawing.Point(342, 279);
        this.mRetPrice.Name = "mRetPrice";
        this.mRetPrice.Size = new System.Drawing.Size(55, 20);
        this.mRetPrice.TabIndex = 12;
        // 
        // mWholePrice
        // 
        this.mWholePrice.Location = new System.Drawing.Point(342, 305);
        this.mWholePrice.Name = "mWholePrice";
        this.mWholePrice.Size = new System.Drawing.Size(55, 20);
        this.mWholePrice.TabIndex = 14;
        // 
        // mWholeMarkup
        // 
        this.mWholeMarkup.Location = new System.Drawing.Point(117, 305);
        this.mWholeMarkup.Name = "mWholeMarkup";
        this.mWholeMarkup.Size = new System.Drawing.Size(128, 20);
        this.mWholeMarkup.TabIndex = 13;
        this.mWholeMarkup.Leave += new System.EventHandler(this.mWholeMarkup_Leave);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(253, 309);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(84, 13);
        this.label7.TabIndex = 42;
        this.label7.Text = "Wholesale Price";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(12, 309);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(96, 13);
        this.label8.TabIndex = 36;
        this.label8.Text = "Wholesale Markup";
        // 
        // mWeight
        // 
        this.mWeight.Location = new System.Drawing.Point(50, 358);
        this.mWeight.Name = "mWeight";
        this.mWeight.Size = new System.Drawing.Size(60, 20);
        this.mWeight.TabIndex = 18;
        // 
        // mSize
        // 
        this.mSize.Location = new System.Drawing.Point(342, 358);
        this.mSize.Name = "mSize";
        this.mSize.Size = new System.Drawing.Size(55, 20);
        this.mSize.TabIndex = 17;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(12, 362);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(32, 13);
        this.label9.TabIndex = 44;
        this.label9.Text = "Mass";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(253, 362);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(83, 13);
        this.label10.TabIndex = 38;
        this.label10.Text = "Packet Quantity";
        // 
        // mAltPrice
        // 
        this.mAltPrice.Location = new System.Drawing.Point(342, 331);
        this.mAltPrice.Name = "mAltPrice";
        this.mAltPrice.Size = new System.Drawing.Size(55, 20);
        this.mAltPrice.TabIndex = 16;
        // 
        // mAltMarkup
        // 
        this.mAltMarkup.Location = new System.Drawing.Point(117, 331);
        this.mAltMarkup.Name = "mAltMarkup";
        this.mAltMarkup.Size = new System.Drawing.Size(128, 20);
        this.mAltMarkup.TabIndex = 15;
        this.mAltMarkup.Leave += new System.EventHandler(this.mAltMarkup_Leave);
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(253, 335);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(46, 13);
        this.label11.TabIndex = 43;
        this.label11.Text = "Alt Price";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(12, 335);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(58, 13);
        this.label12.TabIndex = 37;
        this.label12.Text = "Alt Markup";
        // 
        // mReQty
        // 
        this.mReQty.Location = new System.Drawing.Point(342, 386);
        this.mReQty.Name = "mReQty";
        this.mReQty.Size = new System.Drawing.Size(55, 20);
        this.mReQty.TabIndex = 20;
        // 
        // mReLev
        // 
        this.mReLev.Location = new System.Drawing.Point(117, 386);
        this.mReLev.Name = "mReLev";
        this.mReLev.Size = new System.Drawing.Size(128, 20);
        this.mReLev.TabIndex = 19;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(253, 390);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(87, 13);
        this.label13.TabIndex = 45;
        this.label13.Text = "Reorder Quantity";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(12, 390);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(74, 13);
        this.label14.TabIndex = 39;
        this.label14.Text = "Reorder Level";
        // 
        // mSerNo
        // 
        this.mSerNo.AutoSize = true;
        this.mSerNo.Location = new System.Drawing.Point(19, 412);
        this.mSerNo.Name = "mSerNo";
        this.mSerNo.Size = new System.Drawing.Size(123, 17);
        this.mSerNo.TabIndex = 21;
        this.mSerNo.Text = "Store Serial Nunbers";
        this.mSerNo.UseVisualStyleBackColor = true;
        // 
        // mNoBarcode
        // 
        this.mNoBarcode.AutoSize = true;
        this.mNoBarcode.Location = new System.Drawing.Point(148, 412);
        this.mNoBarcode.Name = "mNoBarcode";
        this.mNoBarcode.Size = new System.Drawing.Size(121, 17);
        this.mNoBarcode.TabIndex = 22;
        this.mNoBarcode.Text = "No Barcode Printing";
        this.mNoBarcode.UseVisualStyleBackColor = true;
        // 
        // bUpdate
        // 
        this.bUpdate.Location = new System.Drawing.Point(339, 445);
        this.bUpdate.Name = "bUpdate";
        this.bUpdate.Size = new System.Drawing.Size(63, 23);
        this.bUpdate.TabIndex = 23;
        this.bUpdate.Text = "Update";
        this.bUpdate.UseVisualStyleBackColor = true;
        this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
        // 
        // bClose
        // 
        this.bClose.Location = new System.Drawing.Point(262, 445);
        this.bClose.Name = "bClose";
        this.bClose.Size = new System.Drawing.Size(63, 23);
        this.bClose.TabIndex = 24;
        this.bClose.Text = "Close";
        this.bClose.UseVisualStyleBackColor = true;
        this.bClose.Click += new System.EventHandler(this.bClose_Click);
        // 
        // bNew
        // 
        this.bNew.Location = new System.Drawing.Point(184, 445);
        this.bNew.Name = "bNew";
        this.bNew.Size = new System.Drawing.Size(63, 23);
        this.bNew.TabIndex = 25;
        this.bNew.Text = "New";
        this.bNew.UseVisualStyleBackColor = true;
        this.bNew.Click += new System.EventHandler(this.bNew_Click);
        // 
        // bDelete
        // 
        this.bDelete.Location = new System.Drawing.Point(23, 445);
        this.bDelete.Name = "bDelete";
        this.bDelete.Size = new System.Drawing.Size(63, 23);
        this.bDelete.TabIndex = 27;
        this.bDelete.Text = "Delete";
        this.bDelete.UseVisualStyleBackColor = true;
        this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
        // 
        // bEdSer
        // 
        this.bEdSer.Location = new System.Drawing.Point(106, 445);
        this.bEdSer.Name = "bEdSer";
        this.bEdSer.Size = new System.Drawing.Size(63, 23);
        this.bEdSer.TabIndex = 26;
        this.bEdSer.Text = "Edit S/No";
        this.bEdSer.UseVisualStyleBackColor = true;
        this.bEdSer.Click += new System.EventHandler(this.bEdSer_Click);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(10, 196);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(51, 13);
        this.label15.TabIndex = 46;
        this.label15.Text = "Company";
        this.label15.Visible = false;
        // 
        // mComp
        // 
        this.mComp.FormattingEnabled = true;
        this.mComp.Location = new System.Drawing.Point(20, 196);
        this.mComp.Name = "mComp";
        this.mComp.Size = new System.Drawing.Size(59, 21);
        this.mComp.TabIndex = 4;
        this.mComp.Visible = false;
        this.mComp.SelectedIndexChanged += new System.EventHandler(this.mComp_SelectedIndexChanged);
        // 
        // mRgnTxt
        // 
        this.mRgnTxt.AutoSize = true;
        this.mRgnTxt.Location = new System.Drawing.Point(85, 200);
        this.mRgnTxt.Name = "mRgnTxt";
        this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
        this.mRgnTxt.TabIndex = 47;
        this.mRgnTxt.Text = "Region";
        this.mRgnTxt.Visible = false;
        // 
        // mRgn
        // 
        this.mRgn.FormattingEnabled = true;
        this.mRgn.Location = new System.Drawing.Point(140, 196);
        this.mRgn.Name = "mRgn";
        this.mRgn.Size = new System.Drawing.Size(59, 21);
        this.mRgn.TabIndex = 5;
        this.mRgn.Visible = false;
        this.mRgn.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
        // 
        // mBrnTxt
        // 
        this.mBrnTxt.AutoSize = true;
        this.mBrnTxt.Location = new System.Drawing.Point(215, 200);
        this.mBrnTxt.Name = "mBrnTxt";
        this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
        this.mBrnTxt.TabIndex = 48;
        this.mBrnTxt.Text = "Branch";
        this.mBrnTxt.Visible = false;
        // 
        // mBrn
        // 
        this.mBrn.FormattingEnabled = true;
        this.mBrn.Location = new System.Drawing.Point(272, 196);
        this.mBrn.Name = "mBrn";
        this.mBrn.Size = new System.Drawing.Size(59, 21);
        this.mBrn.TabIndex = 6;
        this.mBrn.Visible = false;
        this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
        // 
        // mManuStock
        // 
        this.mManuStock.AutoSize = true;
        this.mManuStock.Enabled = false;
        this.mManuStock.Location = new System.Drawing.Point(275, 412);
        this.mManuStock.Name = "mManuStock";
        this.mManuStock.Size = new System.Drawing.Size(123, 17);
        this.mManuStock.TabIndex = 50;
        this.mManuStock.Text = "Manufactured Stock";
        this.mManuStock.UseVisualStyleBackColor = true;
        this.mManuStock.Visible = false;
        // 
        // mMassCalc
        // 
        this.mMassCalc.Location = new System.Drawing.Point(117, 357);
        this.mMassCalc.Name = "mMassCalc";
        this.mMassCalc.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mMassCalc.OcxState")));
        this.mMassCalc.Size = new System.Drawing.Size(130, 23);
        this.mMassCalc.TabIndex = 51;
        this.mMassCalc.SelectEvent += new System.EventHandler(this.mMassAmt_SelectEvent);
        this.mMassCalc.FirstDraw += new System.EventHandler(this.mMassAmt_FirstDraw);
        // 
        // mDesc3
        // 
        this.mDesc3.Location = new System.Drawing.Point(119, 117);
        this.mDesc3.Name = "mDesc3";
        this.mDesc3.Size = new System.Drawing.Size(280, 20);
        this.mDesc3.TabIndex = 52;
        // 
        // mUserDesc3Txt
        // 
        this.mUserDesc3Txt.AutoSize = true;
        this.mUserDesc3Txt.Location = new System.Drawing.Point(12, 121);
        this.mUserDesc3Txt.Name = "mUserDesc3Txt";
        this.mUserDesc3Txt.Size = new System.Drawing.Size(94, 13);
        this.mUserDesc3Txt.TabIndex = 53;
        this.mUserDesc3Txt.Text = "User Description 2";
        // 
        // mDesc4
        // 
        this.mDesc4.Location = new System.Drawing.Point(117, 143);
        this.mDesc4.Name = "mDesc4";
        this.mDesc4.Size = new System.Drawing.Size(280, 20);
        this.mDesc4.TabIndex = 54;
        // 
        // mUserDesc4Txt
        // 
        this.mUserDesc4Txt.AutoSize = true;
        this.mUserDesc4Txt.Location = new System.Drawing.Point(10, 147);
        this.mUserDesc4Txt.Name = "mUserDesc4Txt";
        this.mUserDesc4Txt.Size = new System.Drawing.Size(94, 13);
        this.mUserDesc4Txt.TabIndex = 55;
        this.mUserDesc4Txt.Text = "User Description 3";
        // 
        // mDesc5
        // 
        this.mDesc5.Location = new System.Drawing.Point(117, 169);
        this.mDesc5.Name = "mDesc5";
        this.mDesc5.Size = new System.Drawing.Size(280, 20);
        this.mDesc5.TabIndex = 56;
        // 
        // mUserDesc5Txt
        // 
        this.mUserDesc5Txt.AutoSize = true;
        this.mUserDesc5Txt.Location = new System.Drawing.Point(10, 173);
        this.mUserDesc5Txt.Name = "mUserDesc5Txt";
        this.mUserDesc5Txt.Size = new System.Drawing.Size(94, 13);
        this.mUserDesc5Txt.TabIndex = 57;
        this.mUserDesc5Txt.Text = "User Description 4";
        // 
        // StockAdmin
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(417, 481);
        this.Controls.Add(this.mDesc5);
        this.Controls.Add(this.mUserDesc5Txt);
        this.Controls.Add(this.mDesc4);
        this.Controls.Add(this.mUserDesc4Txt);
        this.Controls.Add(this.mDesc3);
        this.Controls.Add(this.mUserDesc3Txt);
        this.Controls.Add(this.mMassCalc);
        this.Controls.Add(this.mManuStock);
        this.Controls.Add(this.mBrn);
        this.Controls.Add(this.mBrnTxt);
        this.Controls.Add(this.mRgn);
        this.Controls.Add(this.mRgnTxt);
        this.Controls.Add(this.mComp);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.bEdSer);
        this.Controls.Add(this.bDelete);
        this.Controls.Add(this.bNew);
        this.Controls.Add(this.bClose);
        this.Controls.Add(this.bUpdate);
        this.Controls.Add(this.mNoBarcode);
        this.Controls.Add(this.mSerNo);
        this.Controls.Add(this.mReQty);
        this.Controls.Add(this.mReLev);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.mAltPrice);
        this.Controls.Add(this.mAltMarkup);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.mWeight);
        this.Controls.Add(this.mSize);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.mWholePrice);
        this.Controls.Add(this.mWholeMarkup);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.mRetPrice);
        this.Controls.Add(this.mRetMarkup);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.mUnitCost);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.mRetCalc);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.mBin);
        this.Controls.Add(this.mDept);
        this.Controls.Add(this.mDesc2);
        this.Controls.Add(this.mDesc1);
        this.Controls.Add(this.mDesc);
        this.Controls.Add(this.mStockCode);
        this.Controls.Add(this.mBinTxt);
        this.Controls.Add(this.mDeptTxt);
        this.Controls.Add(this.mUserDesc2Txt);
        this.Controls.Add(this.mUserDesc1Txt);
        this.Controls.Add(this.mDescTxt);
        this.Controls.Add(this.label1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "StockAdmin";
        this.Text = "Stock Administration";
        ((System.ComponentModel.ISupportInitialize)(this.mMassCalc)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
