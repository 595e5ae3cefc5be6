/*
 * Raises club invoices for members. The user picks a client, then fills the grid from stock items
 * (F2), member charges (F3), a scheduled function (F4) or the member's recurring charges, and Calc
 * keeps the subtotal, discount, VAT and total in step. Print writes a sales header, ledger and
 * cashbook credits, one invoicedata row per positive line and stock reductions, then prints.
 * Typing an existing number reloads that invoice locked for reprint. CmpKey, RgnKey and BrnKey
 * filter the client list and pickers, LoadFlg mutes handlers during programmatic changes, and
 * CurRec with RePrint stops a second save.
 */
using AccountsManagement.Client;
using AccountsManagement.Debtors;
using AccountsManagement.GeneralLedger;
using AccountsManagement.POS;
using AccountsManagement.Stock;
using MySql.Data.MySqlClient;
using System;
using System.Globalization;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Club
{
    public class ClubInvoice : Form
    {
        /// <summary>
        /// Member key of the invoice. 0 is the blank placeholder, and Print and Load Re Charge
        /// refuse to run while it is 0.
        /// </summary>
        private int ClientKey;
        /// <summary>
        /// The location keys are set only by the combo SelectedIndexChanged handlers. They are
        /// passed to every picker, to the member and schedule loads and to the saved rows.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Journal post type key. Set in mGlPost_FirstDraw, mGlPost_SelectEvent or LoadInv, then
        /// stored on the sales header and used for both ledger postings.
        /// </summary>
        private int PostType;
        /// <summary>
        /// 1 once the shown invoice is saved or reloaded. Print then only prints, and Clear sets it
        /// back to 0.
        /// </summary>
        private int RePrint;
        /// <summary>
        /// Key of the sales header row returned by the insert. It links each invoicedata row and
        /// the postings to that header.
        /// </summary>
        private int CurRec;
        /// <summary>
        /// While 1, the combo handlers, Calc and the client list selection do nothing beyond
        /// storing keys. Code that sets controls itself raises it first and drops it afterwards.
        /// </summary>
        private int LoadFlg;
        /// <summary>
        /// Key of the booked function used by SetInvforFunc. It is set from the constructor or from
        /// the F4 picker.
        /// </summary>
        private int FuncKey;
        private IContainer components;
        private ComboBox mCmp;
        private Label label18;
        private TextBox SubTot1;
        private Label label17;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private Button bNew;
        private Button bClose;
        private Button bPrint;
        /// <summary>
        /// Items are "description;key" strings built in mGlPost_FirstDraw, and SetPostType and the
        /// select handler split them on ';'.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private Label label13;
        private TextBox mMess;
        private Label label12;
        private TextBox mTot;
        private TextBox mVat;
        private TextBox mDisc;
        private TextBox mSubTot;
        private Label label10;
        private Label label8;
        private ComboBox mVatInd;
        private Label label7;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Items are "account;name;key" strings. Index 0 is always the blank "  ;  ;0" entry added
        /// by LoadClients.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mCList;
        private Button bClient;
        private DateTimePicker mDate;
        private Label label2;
        private TextBox mInvNo;
        private Label label1;
        private Button bLoad;
        private Label label3;
        /// <summary>
        /// Visible columns 0 to 4 are code, description, quantity, price and line total. Columns 5
        /// to 8 are zero-width and carry the keys and costs read on save.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;

        /// <summary>
        /// funckey and memkey are stored only after the combos are set up. ClubInvoice_Shown then
        /// uses them to prefill a booked function. LoadFlg is 1 throughout so that binding the
        /// combos does not trigger Clear.
        /// </summary>
        public ClubInvoice(int funckey, int memkey)
        {
            this.InitializeComponent();
            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetTextCol(this.mCList);
            SyteNix.SetTextCol(this.mGlPost);
            // F2 to F4 are handled on PreviewKeyDown, which is attached here rather than in
            // InitializeComponent.
            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
            this.LoadFlg = 1;
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "")
                this.mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "")
                this.mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;
            // PrgUsage 0 hides both region and branch, so only the default location set below is
            // used.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == (byte)0)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }
            // On a branch installation the one location combo left visible is also disabled.
            // PrgUsage 1 keeps region only and PrgUsage 2 keeps branch only.
            if (Common.PRG.isBranch == (byte)1)
            {
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == (byte)1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == (byte)2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == (byte)1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == (byte)2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }
            // mCmp is created hidden, so the company changes only through code such as this,
            // Clear(0) and SetCmpRgnBrn.
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            // Setting DataSource and SelectedIndex raises SelectedIndexChanged. This sets CmpKey,
            // RgnKey and BrnKey even while LoadFlg is 1, because the key is assigned before the
            // flag is checked.
            this.mCmp.DataSource = (object)Common.CMP;
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = (object)Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = (object)Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                // If the stored branch prefix is not found, the first branch is used rather than
                // leaving no selection.
                if (this.mBrn.SelectedIndex == -1)
                    this.mBrn.SelectedIndex = 0;
            }
            // The items are the texts "1" to "4", but Calc and the saved Sales_VatInd use the
            // position 0 to 3, not the text.
            this.mVatInd.Items.Add((object)"1");
            this.mVatInd.Items.Add((object)"2");
            this.mVatInd.Items.Add((object)"3");
            this.mVatInd.Items.Add((object)"4");
            // This raises mVatInd_SelectedIndexChanged, but Calc returns at once because LoadFlg
            // is still 1.
            this.mVatInd.SelectedIndex = 0;
            // Members are loaded using whatever keys the combo events have set so far.
            ClubCommon.LoadMembers(this.CmpKey, this.RgnKey, this.BrnKey);
            this.mDate.Value = Common.PRG.GlobalDate;
            this.FuncKey = funckey;
            this.ClientKey = memkey;
            // From here on, a user change to region or branch runs Clear(1) through the combo
            // handlers.
            this.LoadFlg = 0;
        }

        /// <summary>
        /// Runs only when the form was opened for a booked function. The schedule is loaded and the
        /// grid is cleared first, so the function fills an empty first row.
        /// </summary>
        private void ClubInvoice_Shown(object sender, EventArgs e)
        {
            if (this.FuncKey > 0)
            {
                ClubCommon.LoadShedual(this.CmpKey, this.RgnKey, this.BrnKey);
                // Clear(1) is used instead of Clear(0) so that the member key passed to the
                // constructor survives, because SetInvforFunc matches schedule entries on it.
                this.Clear(1);
                this.SetInvforFunc();
            }
        }

        /// <summary>
        /// F2, F3 and F4 fill the selected grid row from a picker dialog. Hidden columns 5 to 8
        /// carry the item key, the stock on hand, the cost price and the stock data key. Member
        /// and function rows set stock and cost to 0, so saving does not adjust stock for them.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // All three keys write into the currently selected row and overwrite whatever it held.
            // They never append a row.
            int index = this.mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                // This picker receives BrnKey before RgnKey, unlike the other pickers in this
                // form.
                mSelStock mSelStock = new mSelStock(this.CmpKey, this.BrnKey, this.RgnKey, 0);
                DispResolution.OpenFormCenter((Form)mSelStock);
                string text = mSelStock.StockCode;
                this.mGrid1.set_CellText(index, (short)0, text);
                // LoadStockItem fills StockCommon.STC, and the cell writes that follow read from
                // it.
                StockCommon.LoadStockItem(text, this.CmpKey, this.RgnKey, this.BrnKey);
                this.mGrid1.set_CellText(index, (short)1, StockCommon.STC.Name + " " + StockCommon.STC.UserDesc1);
                // Quantity starts at 1, and price and line total both start at the retail price.
                // Calc then recomputes column 4 as quantity × price.
                this.mGrid1.set_CellValue(index, (short)2, 1.0);
                this.mGrid1.set_CellValue(index, (short)3, StockCommon.STC.RetailPrice);
                this.mGrid1.set_CellValue(index, (short)4, StockCommon.STC.RetailPrice);
                this.mGrid1.set_CellValue(index, (short)5, StockCommon.STC.Key);
                this.mGrid1.set_CellValue(index, (short)6, StockCommon.STC.Qty);
                this.mGrid1.set_CellValue(index, (short)7, StockCommon.STC.CostPrice);
                this.mGrid1.set_CellValue(index, (short)8, StockCommon.STC.DataKey);
                this.Calc();
            }
            if (e.KeyCode == Keys.F3)
            { 
                SelClubMemDet selMemb = new SelClubMemDet(this.CmpKey, this.RgnKey, this.BrnKey);
                DispResolution.OpenFormCenter((Form)selMemb);
                string text = selMemb.Code;
                this.mGrid1.set_CellText(index, (short)0, text);
                this.mGrid1.set_CellText(index, (short)1, selMemb.Description);
                this.mGrid1.set_CellValue(index, (short)2, 1.0);
                this.mGrid1.set_CellValue(index, (short)3, selMemb.Cost);
                this.mGrid1.set_CellValue(index, (short)4, selMemb.Cost);
                // For a member charge, column 5 holds the picker's DescKey, which is saved as
                // InvoiceData_StockKey.
                this.mGrid1.set_CellValue(index, (short)5, (double)selMemb.DescKey);
                this.mGrid1.set_CellValue(index, (short)6, 0.0);
                this.mGrid1.set_CellValue(index, (short)7, 0.0);
                this.Calc();
            }
            if (e.KeyCode != Keys.F4)
                return;
            // F4 replaces both the function and the client with the picker's choice, then fills
            // the row from the schedule.
            SelShedDet selShedDet = new SelShedDet(this.CmpKey, this.RgnKey, this.BrnKey);
            DispResolution.OpenFormCenter((Form)selShedDet);
            this.FuncKey = selShedDet.FunctionKey;
            this.ClientKey = selShedDet.MemKey;
            // F4 does not clear the grid, so only the selected row changes. The client list
            // selection follows the new member key through SetClient.
            this.SetInvforFunc();
        }

        /// <summary>
        /// how 0 also resets the client and the company, region and branch to the program defaults.
        /// Any other value keeps the current client key and location. Either way the grid is left
        /// with one empty row ready for input.
        /// </summary>
        private void Clear(int how)
        {
            // Zeroing RePrint and CurRec makes the next Print draw a new number and insert a new
            // header.
            this.RePrint = 0;
            this.CurRec = 0;
            this.bPrint.Text = "Print";
            this.mDate.Value = Common.PRG.GlobalDate;
            // ListIndex 0 in both lists selects the first entry. In the client list that is the
            // blank placeholder.
            this.mGlPost.ListIndex = (short)0;
            this.mCList.ListIndex = (short)0;
            this.mVatInd.SelectedIndex = 0;
            if (how == 0)
            {
                this.ClientKey = 0;
                // When the selection actually changes, the company, region or branch handler runs
                // Clear(1) inside this call, because LoadFlg is 0 here.
                this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
                if (Common.PRG.CurRgnPre != null)
                    this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
                if (Common.PRG.CurBrnPre != null)
                {
                    this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                    if (this.mBrn.SelectedIndex == -1)
                        this.mBrn.SelectedIndex = 0;
                }
            }
            // The client list is rebuilt after any location reset so that it shows only the
            // members of the current keys.
            this.LoadClients();
            this.setReadOnly(1);
            // The grid is emptied and given one blank row, so F2 to F4 and SetInvforFunc have a
            // selected row to fill.
            this.mGrid1.ClearItems();
            int num = (int)this.mGrid1.Append();
        }

        private void mInvNo_Leave(object sender, EventArgs e)
        {
            // An empty box is ignored. Any other text is looked up as a saved invoice when focus
            // leaves the box.
            if (this.mInvNo.Text == "")
                return;
            this.LoadInv();
        }

        /// <summary>
        /// Disables the header, discount and client controls for a saved invoice. how 1 re-enables
        /// them. The button caption records which state the form is in.
        /// </summary>
        private void setReadOnly(int how)
        {
            // Everything is disabled first and re-enabled only for how 1, so any other value locks
            // the form. The invoice number box and the grid are not in this list.
            this.mDate.Enabled = false;
            this.mMess.Enabled = false;
            this.mGlPost.Enabled = false;
            this.mRgn.Enabled = false;
            this.mBrn.Enabled = false;
            this.mVatInd.Enabled = false;
            this.mDisc.Enabled = false;
            this.mCList.Enabled = false;
            this.bClient.Enabled = false;
            this.bLoad.Enabled = false;
            this.bPrint.Text = "Re-Print";
            if (how != 1)
                return;
            this.mDate.Enabled = true;
            this.mMess.Enabled = true;
            this.mGlPost.Enabled = true;
            this.mRgn.Enabled = true;
            this.mBrn.Enabled = true;
            this.mVatInd.Enabled = true;
            this.mDisc.Enabled = true;
            this.mCList.Enabled = true;
            this.bClient.Enabled = true;
            this.bLoad.Enabled = true;
            this.bPrint.Text = "Print";
        }

        /// <summary>
        /// Loads a saved invoice for viewing and reprinting. LoadFlg stays 1 throughout, so setting
        /// the combos and grid neither clears the form nor recalculates the stored totals. Hidden
        /// columns 6 and 7 are not restored.
        /// </summary>
        private void LoadInv()
        {
            // LoadSales returns 0 when no invoice has this number. Otherwise it fills
            // DebtorsCommon.INV with the header and DebtorsCommon.IVD with the lines.
            if (DebtorsCommon.LoadSales(this.mInvNo.Text, 1) == 0)
            {
                int num = (int)Common.mMessageBox("Invoice not found.", "", 0);
            }
            else
            {
                this.LoadFlg = 1;
                this.mDate.Value = Convert.ToDateTime(DebtorsCommon.INV.Date);
                this.ClientKey = DebtorsCommon.INV.ClientKey;
                // SetClient searches the client list as built for the current location, before
                // SetCmpRgnBrn moves the combos to the invoice's location.
                this.SetClient();
                this.mSubTot.Text = DebtorsCommon.INV.SubTotal.ToString("#0.00");
                this.mDisc.Text = DebtorsCommon.INV.Discount.ToString("#0.00");
                this.mVatInd.Text = DebtorsCommon.INV.VatInd.ToString("#0");
                this.mVat.Text = DebtorsCommon.INV.Vat.ToString("#0.00");
                this.mTot.Text = DebtorsCommon.INV.Total.ToString("#0.00");
                this.mMess.Text = DebtorsCommon.INV.Msg;
                this.PostType = DebtorsCommon.INV.PostType;
                this.SetPostType();
                // With LoadFlg at 1, the combo handlers only update CmpKey, RgnKey and BrnKey
                // here. They do not clear the form.
                this.SetCmpRgnBrn();
                this.RePrint = 1;
                this.setReadOnly(0);
                this.mGrid1.ClearItems();
                foreach (InvoiceData invoiceData in DebtorsCommon.IVD)
                {
                    // AddItem returns the new row's index, which the cell writes below use.
                    int index = this.mGrid1.AddItem(invoiceData.StockCode);
                    this.mGrid1.set_CellText(index, (short)1, invoiceData.StockName);
                    this.mGrid1.set_CellValue(index, (short)2, invoiceData.Qty);
                    this.mGrid1.set_CellValue(index, (short)3, invoiceData.Price);
                    this.mGrid1.set_CellValue(index, (short)4, invoiceData.Total);
                    this.mGrid1.set_CellValue(index, (short)5, (double)invoiceData.StockKey);
                }
                // LoadFlg is dropped only after every row is added. The stored totals stay on
                // screen until something calls Calc.
                this.LoadFlg = 0;
            }
        }

        /// <summary>
        /// The key is always updated, but the form is cleared only for a change the user makes.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = (sender as ComboBox).SelectedValue.ToString();
            this.CmpKey = Convert.ToInt32(s);
            if (this.LoadFlg == 1)
                return;
            // A location change rebuilds the client list and empties the grid, because lines and
            // client belong to one location.
            this.Clear(1);
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An unmatched region prefix leaves no selection and a null SelectedValue.
            if ((sender as ComboBox).SelectedValue == null)
                return;
            string s = (sender as ComboBox).SelectedValue.ToString();
            this.RgnKey = Convert.ToInt32(s);
            if (this.LoadFlg == 1)
                return;
            // Same reset as for the company, keeping ClientKey because how is 1.
            this.Clear(1);
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // The branch list can be rebound with no selection, so a null value keeps the previous
            // BrnKey.
            if (comboBox.SelectedValue != null)
            {
                string s = comboBox.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(s);
            }
            if (this.LoadFlg == 1)
                return;
            // The reset also runs when the branch value was null, as long as LoadFlg is 0.
            this.Clear(1);
        }

        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            // Three columns show account number, name and a 10-wide key column. DataColumn 2 makes
            // the key the data column.
            this.mCList.ClearColumns();
            this.mCList.AddColumn(" ", (short)100);
            this.mCList.AddColumn(" ", (short)350);
            this.mCList.AddColumn(" ", (short)10);
            this.mCList.DataColumn = (short)2;
            this.LoadClients();
        }

        private void LoadClients()
        {
            // The list is rebuilt from ClubCommon.CLB on each call, so it reflects whatever
            // LoadMembers last loaded.
            this.mCList.Text = "Clients";
            this.mCList.ClearList();
            // The first entry is a blank placeholder with key 0. A 0 key is treated as "no client"
            // when saving.
            string str = "  ;  ;0";
            int num1 = (int)this.mCList.AddItem(str);
            foreach (Members members in ClubCommon.CLB)
            {
                // Only active members (Status 0) of the current company, region and branch are
                // listed.
                if (members.RgnKey == this.RgnKey && members.BrnKey == this.BrnKey && (members.CmpKey == this.CmpKey && members.Status == 0))
                {
                    str = members.AccountNo + ";" + members.Name + ";" + members.Key.ToString();
                    int num2 = (int)this.mCList.AddItem(str);
                }
            }
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            if (this.LoadFlg == 1)
                return;
            // Each list item is "account;name;key", so index 2 is the member key. Clear(1) runs
            // first because it resets the grid but keeps the key that is set next.
            string[] strArray = this.mCList.get_ListText(this.mCList.ListIndex).Split(';');
            this.Clear(1);
            this.ClientKey = Convert.ToInt32(strArray[2]);
            this.SetClient();
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            // The picker is filtered by the current location. Unlike a list selection, this path
            // does not clear the grid, so existing lines stay.
            SelMember selMember = new SelMember(this.CmpKey, this.RgnKey, this.BrnKey);
            DispResolution.OpenFormCenter((Form)selMember);
            this.ClientKey = selMember.ClientKey;
            this.SetClient();
        }

        private void mVatInd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new VAT index recalculates the VAT and total at once.
            this.Calc();
        }

        /// <summary>
        /// Lists only journal post types with TransType 0 or 1 and PostType 0. The entry with
        /// Status 1 becomes the default selection.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            // num1 counts only the entries actually added, so num2 ends as the list position of
            // the Status 1 entry, or 0 if there is none.
            short num1 = 0;
            short num2 = 0;
            foreach (JourPostTypes journalPostType in AccountsManagement.GeneralLedger.GlCommon.GTY)
            {
                if (journalPostType.TransType == (byte)0 || journalPostType.TransType == (byte)1)
                {
                    if (journalPostType.PostType == (byte)0)
                    {
                        string str = journalPostType.Description + ";" + journalPostType.Key.ToString();
                        int num3 = (int)this.mGlPost.AddItem(str);
                        if (journalPostType.Status == (byte)1)
                        {
                            num2 = num1;
                            this.PostType = journalPostType.Key;
                        }
                        ++num1;
                    }
                }
            }
            this.mGlPost.ListIndex = num2;
            // PostType is finally set from the default company number followed by "11". This
            // replaces the key taken from the list above.
            string str1 = Common.PRG.DefCmp.ToString() + "11";
            // For example, a default company number of 2 gives "211" and PostType 211.
            this.PostType = Convert.ToInt32(str1);
        }

        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            // List items are "description;key", so index 1 is the post type key.
            string[] strArray = this.mGlPost.get_ListText(this.mGlPost.ListIndex).Split(';');
            this.PostType = Convert.ToInt32(strArray[1]);
        }

        /// <summary>
        /// Saves and prints a new invoice, or only reprints when RePrint is 1. The sales header is
        /// written first because its new key (CurRec) becomes InvoiceData_InvKey on every line, and
        /// it is also passed to the ledger and cashbook postings. A zero or empty total, or no
        /// client, stops the save before anything is written.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            // The header's Sales_Date takes the picked date combined with the current time.
            string GetStringFullDateCurTime = MyTime.GetStringFullDateCurTime(this.mDate.Value);
            // Any cell still being edited is committed so its value is read by the save loop.
            this.mGrid1.CommitEdit();
            // Totals come from the text boxes that Calc last filled, not from a fresh
            // recalculation.
            if (this.mTot.Text == "" || Convert.ToDouble(this.mTot.Text) == 0.0)
            {
                int num2 = (int)Common.mMessageBox("You cannot save a invoice with a 0 balance.", "Information", (byte)0);
            }
            else if (this.ClientKey == 0)
            {
                int num3 = (int)Common.mMessageBox("Please select a client.", "Information", (byte)0);
            }
            else
            {
                // A reloaded or saved invoice has RePrint set to 1, so it skips numbering and
                // saving and goes straight to printing.
                if (this.RePrint != 1)
                {
                    // A fresh number is drawn from the "ClubInvNo" counter on every new save. It
                    // is keyed on the current company and the selected branch.
                    int number = DbApi.GetNextNumberMysql("ClubInvNo", 1, 0, Common.PRG.CurCmpKey, this.BrnKey);
                    // With padding on, the company prefix comes first. For example, a prefix of
                    // "C" and number 57 give "C57". Otherwise the number alone is used.
                    if (ClubCommon.CLP.PadInvNo == 1)
                        this.mInvNo.Text = Common.PRG.CurCmpPre + number.ToString();
                    else
                        this.mInvNo.Text = Convert.ToString(number);
                    // CurRec is non-zero once the header row exists. This stops a second press
                    // from inserting the same sale again.
                    if (this.CurRec == 0)
                    {
                        // Free text goes through MySqlHelper.EscapeString, and amounts are
                        // formatted with the invariant culture so the decimal separator is always
                        // '.'. VatInd is the combo position 0 to 3, and the month and year are the
                        // current accounting period.
                        string SQLCmdStr = "INSERT INTO sales (Sales_Number,Sales_Date,Sales_Description,Sales_ClientKey,Sales_SubTotal,Sales_Total,Sales_Vat,Sales_VatInd," + "Sales_Discount,Sales_OrderNo,Sales_SalesKey,Sales_StockCost,Sales_PostType,Sales_Month,Sales_Year,Sales_ShortCode,Sales_DAdd1,Sales_DAdd2,Sales_DAdd3,Sales_DPCode," + "Sales_Reference,Sales_Msg,Sales_Deposit,Sales_WsKey,Sales_RgnKey, Sales_BrnKey,Sales_PayMeth,Sales_CmpKey,Sales_Transaction) VALUES ('" + MySqlHelper.EscapeString(this.mInvNo.Text) + "','" + GetStringFullDateCurTime + "','Invoice'," + this.ClientKey.ToString() + "," + Convert.ToDouble(this.mSubTot.Text).ToString("#0.00", CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mTot.Text).ToString("#0.00", CultureInfo.InvariantCulture) + "," + Convert.ToDouble(this.mVat.Text).ToString("#0.00", CultureInfo.InvariantCulture) + "," + this.mVatInd.SelectedIndex.ToString() + "," + Convert.ToDouble(this.mDisc.Text).ToString("#0.00", CultureInfo.InvariantCulture) + ",'',0,0," + this.PostType.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + ",'IN','','','','','','" + MySqlHelper.EscapeString(this.mMess.Text) + "',0," + Common.PRG.WorkStationKey.ToString() + "," + this.RgnKey.ToString() + "," + this.BrnKey.ToString() + ",0," + this.CmpKey.ToString() + ",1)";
                        // WriteToDBIns returns the key of the inserted sales row. That key links
                        // the postings and lines below.
                        this.CurRec = DbApi.WriteToDBIns(SQLCmdStr, "sales");
                        // A header insert that returns 0 aborts before any ledger, cashbook or
                        // line rows are written.
                        if (this.CurRec == 0)
                            return;
                        // The ledger and cashbook credits are posted with the same amounts and
                        // header key. They take Common.PRG.GlobalDate, not the date picked on the
                        // form.
                        GlCommon.CreditGlTransaction(this.PostType, this.CurRec, Common.PRG.GlobalDate, this.mInvNo.Text, Convert.ToDouble(this.mTot.Text), Convert.ToDouble(this.mSubTot.Text), Convert.ToDouble(this.mVat.Text), Convert.ToDouble(this.mDisc.Text), 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 0, 6, 1, 0.0, (byte)9);
                        GlCommon.CreditCbTransaction(this.PostType, this.CurRec, Common.PRG.GlobalDate, this.mInvNo.Text, Convert.ToDouble(this.mTot.Text), Convert.ToDouble(this.mSubTot.Text), Convert.ToDouble(this.mVat.Text), Convert.ToDouble(this.mDisc.Text), 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, this.CmpKey, this.RgnKey, this.BrnKey, 0, this.ClientKey, 6, 1, 0.0, (byte)9);
                        int num5 = this.mGrid1.ItemCount();
                        for (int index = 0; index < num5; ++index)
                        {
                            // The cells are read by position: code, name, quantity, price and line
                            // total, then the hidden item key, stock on hand, cost price and stock
                            // data key.
                            string cellText1 = this.mGrid1.get_CellText(index, (short)0);
                            string cellText2 = this.mGrid1.get_CellText(index, (short)1);
                            double cellValue1 = this.mGrid1.get_CellValue(index, (short)2);
                            double cellValue2 = this.mGrid1.get_CellValue(index, (short)3);
                            double cellValue3 = this.mGrid1.get_CellValue(index, (short)4);
                            int num6 = (int)this.mGrid1.get_CellValue(index, (short)5);
                            double cellValue4 = this.mGrid1.get_CellValue(index, (short)6);
                            double cellValue5 = this.mGrid1.get_CellValue(index, (short)7);
                            int num7 = (int)this.mGrid1.get_CellValue(index, (short)8);
                            // Lines with a zero or negative line total are neither saved nor taken
                            // off stock.
                            if (cellValue3 > 0.0)
                            {
                                // InvoiceData_Cost is quantity × cost price from column 7. For
                                // example, 2 units at a cost of 30 store 60. Member and function
                                // lines store 0.
                                string SQLCmdStr3 = "INSERT INTO invoicedata (InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_InvKey,InvoiceData_StockKey,InvoiceData_Qty," + "InvoiceData_BackOrd,InvoiceData_Price,InvoiceData_Total,InvoiceData_Cost,InvoiceData_FixDesc1,InvoiceData_FixDesc2,InvoiceData_StockQty,InvoiceData_PawnStock,InvoiceData_StockDataKey,InvoiceData_SerNoKey) VALUES (" + "'" + MySqlHelper.EscapeString(cellText1) + "','" + MySqlHelper.EscapeString(cellText2) + "'," + this.CurRec.ToString() + "," + num6.ToString() + "," + cellValue1.ToString(CultureInfo.InvariantCulture) + "," + "0," + cellValue2.ToString(CultureInfo.InvariantCulture) + "," + cellValue3.ToString(CultureInfo.InvariantCulture) + "," + (cellValue1 * cellValue5).ToString(CultureInfo.InvariantCulture) + ",'','',0,0,0,0)";
                                // A failed line write leaves at once, so the form is neither
                                // locked nor printed.
                                if (DbApi.WriteToDBUp(SQLCmdStr3) == -1)
                                    return;
                                // Column 6 holds the stock on hand, copied when the item was
                                // picked with F2. Member and function lines set it to 0, so only
                                // stock lines reduce stock.
                                if (cellValue4 > 0.0)
                                {
                                    // The last argument is line total less line cost. For example,
                                    // 2 at 50 with a cost of 30 gives 100 − 60 = 40.
                                    StockCommon.UpdateStockMonths(num7, Common.PRG.GlobalDate, 0.0, 0.0, cellValue1, cellValue3, cellValue3 - cellValue1 * cellValue5);
                                    // The quantity sold comes off the stored on-hand quantity. For
                                    // example, 10 on hand and 3 sold gives 7, and a second line of
                                    // the same item comes off the 7.
                                    string SQLCmdStr4 = "UPDATE stockdata SET StockData_Qty=StockData_Qty-@p0  WHERE StockData_UKey=@p1";
                                    if (DbPar.Exec(SQLCmdStr4, cellValue1, num7) == -1)
                                        return;
                                    // The cost-quantity update runs only for a positive quantity
                                    // and uses the item key in column 5.
                                    if (cellValue1 > 0.0)
                                        StockCommon.RemoveCostQty(cellValue1, num6);
                                }
                            }
                        }
                    }
                    // After a save the form is locked and the button reads "Re-Print". RePrint
                    // is 1 from here, so further presses print the saved number again.
                    this.setReadOnly(0);
                    this.RePrint = 1;
                }
                // Printing runs for both new saves and reprints and is looked up by the invoice
                // number text.
                PosPrinter.Print(12, this.mInvNo.Text, this.CmpKey, this.RgnKey, this.BrnKey);
            }
        }

        private void mDisc_Leave(object sender, EventArgs e)
        {
            // Leaving the discount box recalculates the totals and rewrites the discount to two
            // decimals.
            this.Calc();
        }

        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            // Each cell exit recalculates, so column 4 and the totals follow edits to quantity or
            // price.
            this.Calc();
        }

        /// <summary>
        /// Columns 5 to 8 are hidden by zero width but still hold the data read when saving.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            this.mGrid1.set_ColumnWidth((short)5, (short)0);
            this.mGrid1.set_ColumnWidth((short)6, (short)0);
            this.mGrid1.set_ColumnWidth((short)7, (short)0);
            this.mGrid1.set_ColumnWidth((short)8, (short)0);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            // New uses Clear(0), which also drops the client and returns the location to the
            // program defaults.
            this.Clear(0);
        }

        private void bLoad_Click(object sender, EventArgs e)
        {
            // The recurring charges are read by member key, so a client is needed first.
            if (this.ClientKey == 0)
            {
                int num1 = (int)Common.mMessageBox("Please select a client.", "Information", (byte)0);
            }
            else
            {
                this.mGrid1.ClearItems();
                // Rebuilds the grid from the member's recurring charges, at quantity 1 and the
                // stored cost. Any existing rows are discarded.
                foreach (DataRow row in DbApi.LoadDbResultsDt("SELECT MemberDetails_Code, MemberDetails_Name,MemberDetails_Cost,MemberDetails_Status,MemberDetails_ClubKey,MemberDetails_Freq FROM memberdetails " + "WHERE MemberDetails_MemberKey = " + this.ClientKey.ToString()).Rows)
                {
                    int index = this.mGrid1.AddItem(row["MemberDetails_Code"].ToString());
                    this.mGrid1.set_CellText(index, (short)1, row["MemberDetails_Name"].ToString());
                    this.mGrid1.set_CellValue(index, (short)2, 1.0);
                    this.mGrid1.set_CellValue(index, (short)3, Convert.ToDouble(row["MemberDetails_Cost"]));
                    this.mGrid1.set_CellValue(index, (short)4, Convert.ToDouble(row["MemberDetails_Cost"]));
                    this.mGrid1.set_CellValue(index, (short)5, (double)Convert.ToInt32(row["MemberDetails_ClubKey"]));
                }
                // Calc replaces column 4 with quantity × cost and fills the totals.
                this.Calc();
            }
        }

        /// <summary>
        /// Selects the list entry whose key matches PostType. If none matches, the selection is
        /// left unchanged.
        /// </summary>
        private void SetPostType()
        {
            short listCount = this.mGlPost.ListCount();
            for (short index = 0; (int)index < (int)listCount; ++index)
            {
                // Index 1 of "description;key" is the key compared with PostType.
                if (Convert.ToInt32(this.mGlPost.get_ListText(index).Split(';')[1]) == this.PostType)
                {
                    this.mGlPost.ListIndex = index;
                    break;
                }
            }
        }

        /// <summary>
        /// Recomputes the line totals, subtotal, discount, VAT and total from the grid. Column 4 is
        /// set to qty × price on every row, so any figure typed into it is overwritten. Nothing is
        /// computed while LoadFlg is 1, which keeps the stored totals of a reloaded invoice as they
        /// were.
        /// </summary>
        private void Calc()
        {
            if (this.LoadFlg == 1)
                return;
            int num1 = this.mGrid1.ItemCount();
            double num2 = 0.0;
            for (int index = 0; index < num1; ++index)
            {
                // Example: quantity 3 at price 12.50 gives a line total of 37.50, which is added
                // to num2.
                double num3 = this.mGrid1.get_CellValue(index, (short)2);
                double cellValue = this.mGrid1.get_CellValue(index, (short)3);
                double num4 = num3 * cellValue;
                this.mGrid1.set_CellValue(index, (short)4, num4);
                num2 += num4;
            }
            // mSubTot first shows the gross line sum before discount. It is replaced by the net
            // amount only when prices include VAT.
            this.mSubTot.Text = num2.ToString("#0.00");
            // An empty discount counts as 0. The field is rewritten to two decimals.
            double num5 = this.mDisc.Text == "" ? 0.0 : Convert.ToDouble(this.mDisc.Text);
            this.mDisc.Text = num5.ToString("#0.00");
            // The discount is subtracted before VAT, so VAT is charged on the discounted amount.
            double num6 = num2 - num5;
            // SubTot1 always shows the line sum after discount and before any VAT adjustment.
            this.SubTot1.Text = num6.ToString("#0.00");
            // VAT index positions 0 to 3 select VatRate1 to VatRate4. Any other index leaves num5
            // holding the discount, which is then shown as VAT.
            int selectedIndex = this.mVatInd.SelectedIndex;
            if (selectedIndex == 0)
            {
                // When selling prices include VAT, the net amount is backed out of the gross and
                // shown as the subtotal. For example, 100 in lines less 10 discount gives 90; at
                // 15% that is 90 / 1.15 = 78.26 net, VAT 11.74, total 90.00. When prices exclude
                // VAT, the same 90 gives VAT 13.50 and a total of 103.50.
                if (Common.GLD.SellIncVat == 1)
                {
                    num6 /= 1.0 + GlCommon.GLP.VatRate1 / 100.0;
                    this.mSubTot.Text = num6.ToString("#0.00");
                }
                // num5 is reused here. From this point on it holds the VAT amount, not the
                // discount.
                num5 = GlCommon.GLP.VatRate1 * num6 / 100.0;
            }
            if (selectedIndex == 1)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    num6 /= 1.0 + GlCommon.GLP.VatRate2 / 100.0;
                    this.mSubTot.Text = num6.ToString("#0.00");
                }
                num5 = GlCommon.GLP.VatRate2 * num6 / 100.0;
            }
            if (selectedIndex == 2)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    num6 /= 1.0 + GlCommon.GLP.VatRate3 / 100.0;
                    this.mSubTot.Text = num6.ToString("#0.00");
                }
                num5 = GlCommon.GLP.VatRate3 * num6 / 100.0;
            }
            if (selectedIndex == 3)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    num6 /= 1.0 + GlCommon.GLP.VatRate4 / 100.0;
                    this.mSubTot.Text = num6.ToString("#0.00");
                }
                num5 = GlCommon.GLP.VatRate4 * num6 / 100.0;
            }
            this.mVat.Text = num5.ToString("#0.00");
            // Total is the net amount plus VAT. When prices include VAT, this gives back the
            // discounted amount, up to rounding.
            double num7 = num6 + num5;
            this.mTot.Text = num7.ToString("#0.00");
        }

        /// <summary>
        /// Selects the client in the list and shows that member's alert note. A key that is not in
        /// the filtered list changes nothing and shows no note.
        /// </summary>
        private void SetClient()
        {
            short listCount = this.mCList.ListCount();
            for (short index = 0; (int)index < (int)listCount; ++index)
            {
                // Index 2 of "account;name;key" is the member key. The placeholder's 0 matches
                // only when ClientKey is 0.
                if (Convert.ToInt32(this.mCList.get_ListText(index).Split(';')[2]) == this.ClientKey)
                {
                    this.mCList.ListIndex = index;
                    // The alert note opens once, for the first match only, because of the break
                    // that follows.
                    DispResolution.OpenFormCenter((Form)new AlertNote(this.ClientKey));
                    break;
                }
            }
        }

        /// <summary>
        /// Selects each combo by the position of the key in its source list. Unmatched keys leave
        /// the current selection.
        /// </summary>
        private void SetCmpRgnBrn()
        {
            int num = 0;
            // None of the loops break, so if keys repeat in a source list the last matching
            // position is chosen. Each selection raises its combo handler.
            foreach (Companys companys in Common.CMP)
            {
                if (companys.CurCmpKey == this.CmpKey)
                    this.mCmp.SelectedIndex = num;
                ++num;
            }
            int num1 = 0;
            foreach (Regions regions in Common.RGN)
            {
                if (regions.Key == this.RgnKey)
                    this.mRgn.SelectedIndex = num1;
                ++num1;
            }
            int num2 = 0;
            foreach (Branchs branchs in Common.BRN)
            {
                if (branchs.Key == this.BrnKey)
                    this.mBrn.SelectedIndex = num2;
                ++num2;
            }
        }

        /// <summary>
        /// Writes every scheduled entry that matches both the function and the member into the same
        /// selected row, so the last match wins. The row's first column shows the function date as
        /// dd/MM/yyyy. LoadFlg suppresses side effects while the row is filled, and Calc then runs
        /// once at the end.
        /// </summary>
        private void SetInvforFunc()
        {
            // Every match goes into this same row, whatever row is selected when the method runs.
            int index = this.mGrid1.Selected;
            this.LoadFlg = 1;
            foreach (ShedFunctions shedFunctions in ClubCommon.SHF)
            {
                if (shedFunctions.FuncKey == this.FuncKey && shedFunctions.MemberKey == this.ClientKey)
                {
                    // SetClient runs once per match, so the alert note can open more than once.
                    this.SetClient();
                    string str = shedFunctions.Day.ToString("#00") + "/" + shedFunctions.Month.ToString("#00") + "/" + shedFunctions.Year.ToString();
                    this.mGrid1.set_CellText(index, (short)0, str);
                    this.mGrid1.set_CellText(index, (short)1, shedFunctions.FuncName);
                    this.mGrid1.set_CellValue(index, (short)2, 1.0);
                    this.mGrid1.set_CellValue(index, (short)3, shedFunctions.FuncCost);
                    this.mGrid1.set_CellValue(index, (short)4, shedFunctions.FuncCost);
                    // The function key is stored as the line's item key. Zero stock and cost in
                    // columns 6 and 7 keep the save from touching stock.
                    this.mGrid1.set_CellValue(index, (short)5, (double)shedFunctions.FuncKey);
                    this.mGrid1.set_CellValue(index, (short)6, 0.0);
                    this.mGrid1.set_CellValue(index, (short)7, 0.0);
                }
            }
            this.LoadFlg = 0;
            // Calc runs after LoadFlg is cleared, because it does nothing while the flag is 1.
            this.Calc();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists. The base Form then
            // releases the controls.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their handlers, apart from the grid's
        /// PreviewKeyDown, which the constructor adds. The company combo and its label are created
        /// hidden. The three ActiveX controls take their state from resources between BeginInit and
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClubInvoice));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SubTot1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.mMess = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mTot = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.mDisc = new System.Windows.Forms.TextBox();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mInvNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bLoad = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mGlPost.BeginInit();
            this.mCList.BeginInit();
            this.mGrid1.BeginInit();
            this.SuspendLayout();
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(378, 405);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 77;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(315, 409);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 76;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            this.SubTot1.Location = new System.Drawing.Point(503, 418);
            this.SubTot1.Name = "SubTot1";
            this.SubTot1.ReadOnly = true;
            this.SubTot1.Size = new System.Drawing.Size(76, 20);
            this.SubTot1.TabIndex = 75;
            this.SubTot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(434, 422);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 74;
            this.label17.Text = "Sub Total";
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(528, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 73;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(474, 18);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 72;
            this.mBrnTxt.Text = "Branch";
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(409, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 71;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(355, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 70;
            this.mRgnTxt.Text = "Region";
            this.bNew.Location = new System.Drawing.Point(238, 488);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 69;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            this.bClose.Location = new System.Drawing.Point(334, 488);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 68;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            this.bPrint.Location = new System.Drawing.Point(430, 488);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 67;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            this.mGlPost.Location = new System.Drawing.Point(83, 445);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mGlPost.OcxState");
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 48;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 450);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 66;
            this.label13.Text = "GL Posting";
            this.mMess.Location = new System.Drawing.Point(83, 371);
            this.mMess.Multiline = true;
            this.mMess.Name = "mMess";
            this.mMess.Size = new System.Drawing.Size(226, 63);
            this.mMess.TabIndex = 65;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 371);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Message";
            this.mTot.Location = new System.Drawing.Point(503, 470);
            this.mTot.Name = "mTot";
            this.mTot.ReadOnly = true;
            this.mTot.Size = new System.Drawing.Size(76, 20);
            this.mTot.TabIndex = 63;
            this.mTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mVat.Location = new System.Drawing.Point(503, 444);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(76, 20);
            this.mVat.TabIndex = 62;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mDisc.Location = new System.Drawing.Point(503, 392);
            this.mDisc.Name = "mDisc";
            this.mDisc.Size = new System.Drawing.Size(76, 20);
            this.mDisc.TabIndex = 61;
            this.mDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mDisc.Leave += new System.EventHandler(this.mDisc_Leave);
            this.mSubTot.Location = new System.Drawing.Point(503, 366);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(76, 20);
            this.mSubTot.TabIndex = 60;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(456, 475);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 59;
            this.label10.Text = "Total";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(464, 448);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "Vat";
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(409, 444);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(49, 21);
            this.mVatInd.TabIndex = 57;
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(343, 448);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "Vat Index";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(438, 396);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 55;
            this.label6.Text = "Discount";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 369);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "Sub Total";
            this.mCList.Location = new System.Drawing.Point(109, 46);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mCList.OcxState");
            this.mCList.Size = new System.Drawing.Size(394, 23);
            this.mCList.TabIndex = 47;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            this.bClient.Location = new System.Drawing.Point(11, 46);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 52;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(237, 14);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(105, 20);
            this.mDate.TabIndex = 50;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Date";
            this.mInvNo.Location = new System.Drawing.Point(106, 14);
            this.mInvNo.Name = "mInvNo";
            this.mInvNo.Size = new System.Drawing.Size(75, 20);
            this.mInvNo.TabIndex = 45;
            this.mInvNo.Leave += new System.EventHandler(this.mInvNo_Leave);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Invoice Number";
            this.bLoad.Location = new System.Drawing.Point(123, 488);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(94, 23);
            this.bLoad.TabIndex = 78;
            this.bLoad.Text = "Load Re Charge";
            this.bLoad.UseVisualStyleBackColor = true;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(80, 341);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(469, 20);
            this.label3.TabIndex = 79;
            this.label3.Text = "F2 = Select Stock Item F3 = Select Member F4 = Select Function";
            this.mGrid1.Location = new System.Drawing.Point(14, 80);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mGrid1.OcxState");
            this.mGrid1.Size = new System.Drawing.Size(603, 245);
            this.mGrid1.TabIndex = 80;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 525);
            this.Controls.Add((System.Windows.Forms.Control)this.mGrid1);
            this.Controls.Add((System.Windows.Forms.Control)this.label3);
            this.Controls.Add((System.Windows.Forms.Control)this.bLoad);
            this.Controls.Add((System.Windows.Forms.Control)this.mCmp);
            this.Controls.Add((System.Windows.Forms.Control)this.label18);
            this.Controls.Add((System.Windows.Forms.Control)this.SubTot1);
            this.Controls.Add((System.Windows.Forms.Control)this.label17);
            this.Controls.Add((System.Windows.Forms.Control)this.mBrn);
            this.Controls.Add((System.Windows.Forms.Control)this.mBrnTxt);
            this.Controls.Add((System.Windows.Forms.Control)this.mRgn);
            this.Controls.Add((System.Windows.Forms.Control)this.mRgnTxt);
            this.Controls.Add((System.Windows.Forms.Control)this.bNew);
            this.Controls.Add((System.Windows.Forms.Control)this.bClose);
            this.Controls.Add((System.Windows.Forms.Control)this.bPrint);
            this.Controls.Add((System.Windows.Forms.Control)this.mGlPost);
            this.Controls.Add((System.Windows.Forms.Control)this.label13);
            this.Controls.Add((System.Windows.Forms.Control)this.mMess);
            this.Controls.Add((System.Windows.Forms.Control)this.label12);
            this.Controls.Add((System.Windows.Forms.Control)this.mTot);
            this.Controls.Add((System.Windows.Forms.Control)this.mVat);
            this.Controls.Add((System.Windows.Forms.Control)this.mDisc);
            this.Controls.Add((System.Windows.Forms.Control)this.mSubTot);
            this.Controls.Add((System.Windows.Forms.Control)this.label10);
            this.Controls.Add((System.Windows.Forms.Control)this.label8);
            this.Controls.Add((System.Windows.Forms.Control)this.mVatInd);
            this.Controls.Add((System.Windows.Forms.Control)this.label7);
            this.Controls.Add((System.Windows.Forms.Control)this.label6);
            this.Controls.Add((System.Windows.Forms.Control)this.label5);
            this.Controls.Add((System.Windows.Forms.Control)this.mCList);
            this.Controls.Add((System.Windows.Forms.Control)this.bClient);
            this.Controls.Add((System.Windows.Forms.Control)this.mDate);
            this.Controls.Add((System.Windows.Forms.Control)this.label2);
            this.Controls.Add((System.Windows.Forms.Control)this.mInvNo);
            this.Controls.Add((System.Windows.Forms.Control)this.label1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClubInvoice";
            this.Text = "Invoice";
            this.Shown += new System.EventHandler(this.ClubInvoice_Shown);
            this.mGlPost.EndInit();
            this.mCList.EndInit();
            this.mGrid1.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
