/*
 * Edits journal posting types for one side, sales or purchases, chosen by the constructor
 * argument, along with the ledger (glpostinggl) and cashbook (glpostingcb) lines each type posts
 * to. The constructor fills the transaction-kind and allocation choices and loads the GlCommon
 * caches. Clicking a type in mList1 sets postkey and fills the editor and both grids from those
 * caches. bUpdate_Click writes the type row first, so that a new type has a key, and then writes
 * each grid row. The delete buttons mark rows with status 9. After a successful write the caches
 * are reloaded and the list or grid is rebuilt from them. Text labels and numeric codes for
 * transaction kinds, allocations and amount types are mapped separately in the constructor, the
 * load handlers and the save.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AccountsManagement.GeneralLedger
{
    public partial class JournalPostingSetup : Form
    {
        /// <summary>
        /// Side being edited, fixed by the constructor: 1 means purchases and any other value means
        /// sales. It filters the list and the payment selector, chooses which label-to-code table
        /// applies, and is written as GlPostingTypes_PostType on every save.
        /// </summary>
        int nPostType;
        /// <summary>
        /// Key of the posting type being edited. It is 0 until a type is clicked in the list or a
        /// new type is inserted. The grid loads, the type delete, and the save's WHERE clause and
        /// GlTypeKey values all use it.
        /// </summary>
        int postkey;
        /// <summary>
        /// Key of the payment posting type that the save writes as GlPostingTypes_PaymentPostType.
        /// It is set by mAccPayPost_SelectEvent or by clicking a type, and reset to 0 by Clear.
        /// </summary>
        int PostType;
        /// <summary>
        /// Display flag of the grid row being edited. Before each edit it is read from hidden
        /// column 6, and it is also taken from a chosen account's Program field. It only decides
        /// which first two amount labels are offered; the save does not read it.
        /// </summary>
        int PrgTyp;
        /// <summary>
        /// Scratch string shared by LoadAccPayPost and bUpdate_Click. Each use overwrites it, so it
        /// carries nothing from one call to the next.
        /// </summary>
        string str;

        /// <summary>
        /// Inside this constructor the parameter PostType hides the field of the same name, so each
        /// PostType here refers to the argument. The field keeps its default of 0 until a selection
        /// or a clicked type sets it.
        /// </summary>
        public JournalPostingSetup(int PostType)
        {
            this.InitializeComponent();

            SyteNix.SetTextCol(mList1);
            SyteNix.SetGridCol(mgGrid1);
            SyteNix.SetGridCol(mcGrid1);
            SyteNix.SetTextCol(mAccPayPost);

            // Users whose level starts with '0' cannot delete, so all three delete buttons are
            // hidden.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bpDelete.Visible = false;
                bGlDelete.Visible = false;
                bCbDelete.Visible = false;
            }           

            // The side is stored before any items are added, because the branch below, LoadList,
            // LoadAccPayPost and every later handler read nPostType rather than the parameter.
            nPostType = PostType;
            PrgTyp = 0;
            // The three allocation labels are mapped to codes 0, 1 and 2 by their text, in both
            // mList1_CellClick and bUpdate_Click, not by their position in this list.
            mClientAlloc.Items.Add("Current Period");
            mClientAlloc.Items.Add("Oldest Period");
            mClientAlloc.Items.Add("Select Period");

            // A PostType of 1 selects the purchase kinds. Any other value selects the sales kinds.
            // The item order fixes the TransType code that each kind is saved with.
            if (nPostType == 1)
            {
                // On the purchase side each item's index equals its saved code: GRV is 0, Payment
                // is 7 and Stock is 16. This matches the text mapping in bUpdate_Click.
                mTranType.Items.Add("GRV");
                mTranType.Items.Add("Cash Purchase");
                mTranType.Items.Add("Interest Charge");
                mTranType.Items.Add("Journal Debit");
                mTranType.Items.Add("Journal Credit");
                mTranType.Items.Add("Brought Forward");
                mTranType.Items.Add("Credit Note");
                mTranType.Items.Add("Payment");
                mTranType.Items.Add("Discount");
                mTranType.Items.Add("Bad Debt");
                mTranType.Items.Add("Purchase");
                mTranType.Items.Add("Expense");
                mTranType.Items.Add("Asset Depreciation");
                mTranType.Items.Add("Operating Expense");
                mTranType.Items.Add("Cash Float Expense");
                mTranType.Items.Add("Petty Cash Expense");
                mTranType.Items.Add("Stock");


            }
            else
            {
                // The sales codes differ from the purchase codes for some shared labels. For
                // example, Journal Credit is 8 on the sales side but 4 on the purchase side, and
                // Refund, which only sales offers, is 4.
                mTranType.Items.Add("Invoice");
                mTranType.Items.Add("Cash Sales");
                mTranType.Items.Add("Interest Charge");
                mTranType.Items.Add("Journal Debit");
                mTranType.Items.Add("Refund");
                mTranType.Items.Add("Brought Forward");
                mTranType.Items.Add("Credit Note");
                mTranType.Items.Add("Payment");
                mTranType.Items.Add("Journal Credit");
                mTranType.Items.Add("Discount");
                mTranType.Items.Add("Bad Debt");
                mTranType.Items.Add("Stock");
                mTranType.Items.Add("Layby");
                mTranType.Items.Add("Layby Credit Note");
                mTranType.Items.Add("Layby Payment");
                // The pawn or gold kinds take codes 15 to 21. Daily Cashup Control is code 22
                // whichever program type applies.
                if (Common.PRG.PrgType == "PAWN")
                {
                    mTranType.Items.Add("Pawn Goods");
                    mTranType.Items.Add("Pawn Extension");
                    mTranType.Items.Add("Pawn Redeem");
                    mTranType.Items.Add("Pawn Credit");
                    mTranType.Items.Add("Pawn Insert Stock");
                    mTranType.Items.Add("Pawn Reverse Redeem");
                    mTranType.Items.Add("Pawn Reverse Extension");
                }
                if (Common.PRG.PrgType == "GOLD")
                {
                    mTranType.Items.Add("Gold Pledges");
                    mTranType.Items.Add("Gold Extension");
                    mTranType.Items.Add("Gold Redeem");
                    mTranType.Items.Add("Gold Credit");
                    mTranType.Items.Add("Gold Insert/Sell Stock");
                    mTranType.Items.Add("Gold Reverse Redeem");
                    mTranType.Items.Add("Gold Reverse Extension");
                }

                // This item's position depends on the program type. With no pawn or gold items it
                // is index 15, and after seven pawn or gold items it is index 22. The save maps it
                // by text, so its stored code is 22 in both cases.
                mTranType.Items.Add("Daily Cashup Control");

            }
            
            // Loads the caches read by the list, the grids and the payment selector before any of
            // them draw.
            GlCommon.LoadChartOfAccounts();
            GlCommon.LoadGlPostsTypes();
            GlCommon.LoadCbPosts();
            GlCommon.LoadGlPosts();

            // The payment selector stays hidden until mList1_CellClick loads a type whose kind
            // takes a payment posting.
            mAccPayPost.Visible = false;
            mAccPayPostTxt.Visible = false;
            // The payment posting key starts at 0. A selection in mAccPayPost or a type picked in
            // the list sets it, and that value is saved with the type.
            PostType = 0;
            // The payment selector is filled only here. Clear does not refill it, so a payment
            // type saved during this session does not appear in it until the form is opened again.
            LoadAccPayPost();
        }

        /// <summary>
        /// Rebuilds mList1 from the cached types of the current side. Each description goes in
        /// column 0 and its key in hidden column 1, which mList1_CellClick reads back. It is called
        /// on the list's first draw and from Clear.
        /// </summary>
        private void LoadList()
        {
            mList1.ClearItems();
            foreach (JourPostTypes Pmn in GlCommon.GTY)
            {
                if (Pmn.PostType == nPostType)
                {
                    int nIndex = mList1.AddItem(Pmn.Description);
                    mList1.set_CellValue(nIndex, 1, Pmn.Key);

                }
            }

        }

        /// <summary>
        /// Shows a stored payment posting in mAccPayPost when a type is clicked. Items have the
        /// form "Description;Key", so for an item "Payment;42" the part after ";" is 42, and a
        /// PostType of 42 selects that item.
        /// </summary>
        void SetPostType(int PostType)
        {
            // Selects the item whose key after ";" equals PostType. If nothing matches, the
            // current selection is left as it is.
            for (short i = 0; i < mAccPayPost.ListCount(); i++)
            {
                // The loop index is a short because ListIndex is a short, as
                // mAccPayPost_SelectEvent also shows when it reads it.
                if (Convert.ToInt32( mAccPayPost.get_ListText(i).Split(';')[1]) == PostType)
                {
                    mAccPayPost.ListIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the ledger grid from the cached GPT lines whose GlTypeKey equals postkey. The
        /// visible columns are account number, name, amount label and Debit or Credit. Hidden
        /// columns 4, 5 and 6 hold the row key, the chart of accounts key and the display flag,
        /// which bUpdate_Click reads back.
        /// </summary>
        void LoadGlGrid(int postkey)
        {
            mgGrid1.ClearItems();
            foreach (JourGlPost Pmn in GlCommon.GPT)
            {
                if (Pmn.GlTypeKey == postkey)
                {

                    int nIndex = mgGrid1.AddItem(Pmn.AccountNo);
                    mgGrid1.set_CellText(nIndex, 1, Pmn.Name);
                    // Amount types 0 and 1 show pawn labels when the display flag is 1. Codes 2 to
                    // 10 always map to fixed labels, in the same order the save expects.
                    if (Pmn.AmtType == 0)
                    {
                        if (Pmn.FieldDisp == 1)
                            mgGrid1.set_CellText(nIndex, 2, "Pawn Given");
                        else
                            mgGrid1.set_CellText(nIndex, 2, "Sub Total");
                    }
                    if (Pmn.AmtType == 1)
                    {
                        if (Pmn.FieldDisp == 1)
                            mgGrid1.set_CellText(nIndex, 2, "Pawn Due");
                        else
                            mgGrid1.set_CellText(nIndex, 2, "Total");
                      
                    }
                    if (Pmn.AmtType == 2)
                        mgGrid1.set_CellText(nIndex, 2, "VAT");
                    if (Pmn.AmtType == 3)
                        mgGrid1.set_CellText(nIndex, 2, "Discount");
                    if (Pmn.AmtType == 4)
                        mgGrid1.set_CellText(nIndex, 2, "Cost");
                    if (Pmn.AmtType == 5)
                        mgGrid1.set_CellText(nIndex, 2, "Interest");
                    if (Pmn.AmtType == 6)
                        mgGrid1.set_CellText(nIndex, 2, "Ini Fee");
                    if (Pmn.AmtType == 7)
                        mgGrid1.set_CellText(nIndex, 2, "Surcharge");
                    if (Pmn.AmtType == 8)
                        mgGrid1.set_CellText(nIndex, 2, "Lay Buy / Deposit");
                    if (Pmn.AmtType == 9)
                        mgGrid1.set_CellText(nIndex, 2, "Balance < Than");
                    if (Pmn.AmtType == 10)
                        mgGrid1.set_CellText(nIndex, 2, "Balance > Than");

                    // DebCrd 0 is shown as Debit and 1 as Credit. Any other value leaves column 3
                    // blank, which the save then writes as 0.
                    if (Pmn.DebCrd == 0)
                        mgGrid1.set_CellText(nIndex, 3, "Debit");
                    if (Pmn.DebCrd == 1)
                        mgGrid1.set_CellText(nIndex, 3, "Credit");

                    // The row key in column 4 makes the save update this line instead of inserting
                    // a new one.
                    mgGrid1.set_CellValue(nIndex, 4, Pmn.Key);
                    mgGrid1.set_CellValue(nIndex, 5, Pmn.GlKey);
                    mgGrid1.set_CellValue(nIndex, 6, Pmn.FieldDisp);
                }
            }
            // Adds the blank row that is used to enter a new line.
            mgGrid1.Append();

        }

        /// <summary>
        /// Cashbook counterpart of LoadGlGrid. It uses the same columns and label mapping, fed from
        /// the cached CPT lines of the current type.
        /// </summary>
        void LoadCbGrid(int postkey)
        {
            mcGrid1.ClearItems();
            foreach (JourCbPost Pmn in GlCommon.CPT)
            {
                if (Pmn.GlTypeKey == postkey)
                {
                    int nIndex = mcGrid1.AddItem(Pmn.AccountNo);
                    mcGrid1.set_CellText(nIndex, 1, Pmn.Name);
                    if (Pmn.AmtType == 0)
                    {
                        if (Pmn.FieldDisp == 1)
                            mcGrid1.set_CellText(nIndex, 2, "Pawn Given");
                        else
                            mcGrid1.set_CellText(nIndex, 2, "Sub Total");
                    }
                    if (Pmn.AmtType == 1)
                    {
                        if (Pmn.FieldDisp == 1)
                            mcGrid1.set_CellText(nIndex, 2, "Pawn Due");
                        else
                            mcGrid1.set_CellText(nIndex, 2, "Total");
                    }
                    if (Pmn.AmtType == 2)
                        mcGrid1.set_CellText(nIndex, 2, "VAT");
                    if (Pmn.AmtType == 3)
                        mcGrid1.set_CellText(nIndex, 2, "Discount");
                    if (Pmn.AmtType == 4)
                        mcGrid1.set_CellText(nIndex, 2, "Cost");
                    if (Pmn.AmtType == 5)
                        mcGrid1.set_CellText(nIndex, 2, "Interest");
                    if (Pmn.AmtType == 6)
                        mcGrid1.set_CellText(nIndex, 2, "Ini Fee");
                    if (Pmn.AmtType == 7)
                        mcGrid1.set_CellText(nIndex, 2, "Surcharge");
                    if (Pmn.AmtType == 8)
                        mcGrid1.set_CellText(nIndex, 2, "Lay Buy / Deposit");
                    if (Pmn.AmtType == 9)
                        mcGrid1.set_CellText(nIndex, 2, "Balance < Than");
                    if (Pmn.AmtType == 10)
                        mcGrid1.set_CellText(nIndex, 2, "Balance > Than");

                    if (Pmn.DebCrd == 0)
                        mcGrid1.set_CellText(nIndex, 3, "Debit");
                    if (Pmn.DebCrd == 1)
                        mcGrid1.set_CellText(nIndex, 3, "Credit");

                    mcGrid1.set_CellValue(nIndex, 4, Pmn.Key);
                    mcGrid1.set_CellValue(nIndex, 5, Pmn.GlKey);
                    mcGrid1.set_CellValue(nIndex, 6, Pmn.FieldDisp);
                }
            }
            // Adds the blank entry row, as LoadGlGrid does.
            mcGrid1.Append();            
        }


        /// <summary>
        /// Marks the selected ledger line deleted, then reloads the ledger cache and redraws the
        /// grid for the same type.
        /// </summary>
        private void bGlDelete_Click(object sender, EventArgs e)
        {
            // Only company key 11 may change the posting setup. Every other company gets the
            // message and nothing changes.
            if (Common.PRG.CurCmpKey != 11)
            {
                Common.mMessageBox("Satellite Company’s cannot edit the Chart of Accounts.");
                return;
            }
            // Selected is the highlighted row of mgGrid1, and its hidden column 4 supplies the key
            // for the update.
            int nRow = mgGrid1.Selected;
            // Column 4 holds the row key of the selected line. The line is marked with status 9
            // rather than removed.
            int key = (int)mgGrid1.get_CellValue(nRow, 4);

            if (Common.mMessageBox("Are you sure you want to delete this GL entry", "Question", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)

            {
                // A result of -1 ends the handler with the cache and grid untouched. The reload
                // and redraw only follow a successful write.
                if (DbApi.WriteToDBUp("UPDATE glpostinggl SET GlPostingGl_Status = 9 WHERE GlPostingGl_UKey=" + key) == -1)
                    return;
                // The cache is reloaded before the redraw because LoadGlGrid reads the cache, not
                // the database.
                GlCommon.LoadGlPosts();
                LoadGlGrid(postkey);
            }

        }

        /// <summary>
        /// Cashbook counterpart of bGlDelete_Click: the same company check, confirmation and status
        /// 9 update, applied to glpostingcb and mcGrid1.
        /// </summary>
        private void bCbDelete_Click(object sender, EventArgs e)
        {
            if (Common.PRG.CurCmpKey != 11)
            {
                Common.mMessageBox("Satellite Company’s cannot edit the Chart of Accounts.");
                return;
            }
            int nRow = mcGrid1.Selected;
            int key = (int)mcGrid1.get_CellValue(nRow, 4);

            if (Common.mMessageBox("Are you sure you want to delete this CB entry", "Question", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)

            {
                if (DbApi.WriteToDBUp("UPDATE glpostingcb SET GlPostingCb_Status = 9 WHERE GlPostingCb_UKey=" + key) == -1)
                    return;
                GlCommon.LoadCbPosts();
                LoadCbGrid(postkey);
            }
        }

        /// <summary>
        /// Deletes the whole type shown in the editor, using postkey. Nothing is read from the
        /// grids here, so a type that was never saved gives a postkey of 0 in all three updates.
        /// </summary>
        private void bpDelete_Click(object sender, EventArgs e)
        {
            if (Common.PRG.CurCmpKey != 11)
            {
                Common.mMessageBox("Satellite Company’s cannot edit the Chart of Accounts.");
                return;
            }
            if (Common.mMessageBox("Are you sure you want to delete this entry type", "Question", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // The ledger and cashbook lines are marked deleted before the type itself. If one
                // update fails, the remaining steps are skipped.
                if (DbApi.WriteToDBUp("UPDATE glpostinggl SET GlPostingGl_Status = 9 WHERE GlPostingGl_GlTypeKey=" + postkey.ToString()) == -1)
                    return;
                if (DbApi.WriteToDBUp("UPDATE glpostingcb SET GlPostingCb_Status = 9 WHERE GlPostingCb_GlTypeKey=" + postkey.ToString()) == -1)
                    return;
                if (DbApi.WriteToDBUp("UPDATE glpostingtypes SET GlPostingTypes_Status = 9 WHERE GlPostingTypes_UKey=" + postkey.ToString()) == -1)
                    return;
                // Clear sets postkey back to 0, so a later save inserts a new type rather than
                // updating the deleted one.
                Clear();
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// New does exactly what Clear does: the editor empties and the next save inserts a new
        /// type.
        /// </summary>
        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Resets the editor to a new, unsaved type (key 0). It also reloads the posting caches so
        /// that the list reflects the database.
        /// </summary>
        void Clear()
        {
            // With postkey at 0, bUpdate_Click takes its INSERT branch.
            postkey = 0;
            // The payment key goes back to 0, so a new type saves PaymentPostType 0 unless a
            // selection event sets it first.
            PostType = 0;
            PrgTyp = 0;
            mDesc.Text = "";
            mShortCode.Text = "";
            // The default kind is the first item of the side's list, which is code 0 on both
            // sides.
            if (nPostType == 1)
                mTranType.Text = "GRV";
            else
                mTranType.Text = "Invoice";
            mClientAlloc.Text = "Current Period";
            mVat.Checked = false;
            mCrSales.Checked = false;
            mComm.Checked = false;
            mDefault.Checked = false;
            // Both grids are emptied before the caches reload, and each gets one blank entry row
            // at the end of this method.
            mgGrid1.ClearItems();
            mcGrid1.ClearItems();
            GlCommon.LoadGlPostsTypes();
            GlCommon.LoadCbPosts();
            GlCommon.LoadGlPosts();
            mAccPayPost.Visible = false;
            mAccPayPostTxt.Visible = false;
            LoadList();
            mgGrid1.Append();
            mcGrid1.Append();
        }

        private void mAccPayPost_FirstDraw(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds one "Description;Key" item per matching cached type. SetPostType and
        /// mAccPayPost_SelectEvent both parse the key back out of this format.
        /// </summary>
        void LoadAccPayPost()
        {
            foreach (JourPostTypes Pmn in GlCommon.GTY)
            {
                // Only payment types (TransType 7) of the same sales or purchase group can be
                // chosen as the payment posting type.
                if (Pmn.TransType == 7 && Pmn.PostType == nPostType)
                {
                    str = Pmn.Description + ";" + Pmn.Key;
                    mAccPayPost.AddItem(str);
                }
            }
        }

        /// <summary>
        /// Runs before any cell of mgGrid1 is edited, not only column 2, and rebuilds the column 2
        /// choices each time. The eleven labels it offers, in order, are the ones bUpdate_Click
        /// maps to codes 0 to 10.
        /// </summary>
        private void mgGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            // Clearing first stops the choice list from growing by eleven items on every edit.
            mgGrid1.ClearComboItems(2);

            // Rebuilds the amount-type choices from the row's display flag. A flag of 0 offers Sub
            // Total and Total; any other value offers Pawn Given and Pawn Due.
            PrgTyp = (int)mgGrid1.get_CellValue(e.nIndex, 6);
            if (PrgTyp == 0)
                mgGrid1.AddComboItem(2, "Sub Total");
            else
                mgGrid1.AddComboItem(2, "Pawn Given");
            #region AmtType Deb Cred
            if (PrgTyp == 0)
                mgGrid1.AddComboItem(2, "Total");
            else
                mgGrid1.AddComboItem(2, "Pawn Due");
            mgGrid1.AddComboItem(2, "VAT");
            mgGrid1.AddComboItem(2, "Discount");
            mgGrid1.AddComboItem(2, "Cost");
            mgGrid1.AddComboItem(2, "Interest");
            mgGrid1.AddComboItem(2, "Ini Fee");
            mgGrid1.AddComboItem(2, "Surcharge");
            mgGrid1.AddComboItem(2, "Lay Buy / Deposit");
            mgGrid1.AddComboItem(2, "Balance < Than");
            mgGrid1.AddComboItem(2, "Balance > Than");
            #endregion
        }

        /// <summary>
        /// Only combo 1, the account column, is handled here. Choices made in the amount and
        /// Debit/Credit columns are read back as cell text when the form saves.
        /// </summary>
        private void mgGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            #region GL Type
            if (e.nCombo == 1)
            {
                // The selected row is the one being edited, so the chosen name and key go onto
                // that row.
                int i = mgGrid1.Selected;
                string[] line1;

                // Items have the form "AccountNo;Name;Program". The name goes into column 1 and
                // the program field becomes PrgTyp.
                line1= mgGrid1.get_ComboItemText(1, e.nIndex).Split(';');

                // For an item "1000;Sales;1" the name Sales goes into column 1 and PrgTyp becomes
                // 1.
                PrgTyp = Convert.ToInt32( line1[2]);
                mgGrid1.set_CellText(i, 1, line1[1]);

                // Looks up the chart of accounts key for the chosen account number and stores it
                // in hidden column 5. That key is the one saved as GlKey.
                int nIndex = DbApi.LoadDbResultsInt("SELECT ChartOfAccounts_UKey FROM chartofaccounts WHERE ChartOfAccounts_AccountNo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(line1[0]) + "'");
                // Only column 5 is set here. Column 6, the display flag, is left as it was; the
                // flag saved with the row comes from the amount label and the program type
                // instead.
                mgGrid1.set_CellValue(i, 5, nIndex);

            }
            #endregion
        }

        /// <summary>
        /// Sets up the ledger grid once: it hides the key and flag columns, loads every chart of
        /// accounts entry into combo 1, and loads the default amount and Debit/Credit choices into
        /// combos 2 and 3.
        /// </summary>
        private void mgGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Hides the key and flag columns. They still hold the values that the save reads.
            mgGrid1.set_ColumnWidth(4, 0);
            mgGrid1.set_ColumnWidth(5, 0);
            mgGrid1.set_ColumnWidth(6, 0);
            // With ";" as the break character, the combo splits "AccountNo;Name;Program" into
            // separate fields.
            mgGrid1.BreakChar = ";";

            string line;
            foreach (ChartofAccounts Chart in Common.CHA)
            {
                line = Chart.AccountNo + ";" + Chart.Name + ";" + Chart.Program;
                mgGrid1.AddComboItem(1, line);
            }

            #region AmtType Deb Cred
            // These defaults show Sub Total and Total. BeforeCellEdit replaces combo 2 for each
            // row before it is edited.
            mgGrid1.AddComboItem(2, "Sub Total");
            mgGrid1.AddComboItem(2, "Total");
            mgGrid1.AddComboItem(2, "VAT");
            mgGrid1.AddComboItem(2, "Discount");
            mgGrid1.AddComboItem(2, "Cost");
            mgGrid1.AddComboItem(2, "Interest");
            mgGrid1.AddComboItem(2, "Ini Fee");
            mgGrid1.AddComboItem(2, "Surcharge");
            mgGrid1.AddComboItem(2, "Lay Buy / Deposit");
            mgGrid1.AddComboItem(2, "Balance < Than");
            mgGrid1.AddComboItem(2, "Balance > Than");
            mgGrid1.AddComboItem(3, "Debit");
            mgGrid1.AddComboItem(3, "Credit");
            #endregion
            mgGrid1.Append();
        }

        /// <summary>
        /// Cashbook counterpart of mgGrid1_BeforeCellEdit, offering the same eleven labels in the
        /// same order.
        /// </summary>
        private void mcGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            #region AmtType Deb Cred
            mcGrid1.ClearComboItems(2);

            // Rebuilds the amount-type choices from the row's display flag. A flag of 0 offers Sub
            // Total and Total; any other value offers Pawn Given and Pawn Due.
            PrgTyp = (int)mcGrid1.get_CellValue(e.nIndex, 6);
            if (PrgTyp == 0)
                mcGrid1.AddComboItem(2, "Sub Total");
            else
                mcGrid1.AddComboItem(2, "Pawn Given");

            if (PrgTyp == 0)
                mcGrid1.AddComboItem(2, "Total");
            else
                mcGrid1.AddComboItem(2, "Pawn Due");
            mcGrid1.AddComboItem(2, "VAT");
            mcGrid1.AddComboItem(2, "Discount");
            mcGrid1.AddComboItem(2, "Cost");
            mcGrid1.AddComboItem(2, "Interest");
            mcGrid1.AddComboItem(2, "Ini Fee");
            mcGrid1.AddComboItem(2, "Surcharge");
            mcGrid1.AddComboItem(2, "Lay Buy / Deposit");
            mcGrid1.AddComboItem(2, "Balance < Than");
            mcGrid1.AddComboItem(2, "Balance > Than");
            #endregion

        }

        /// <summary>
        /// Cashbook counterpart of mgGrid1_ComboItemSelected. Only the account column, combo 1, is
        /// handled.
        /// </summary>
        private void mcGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            #region GL Type
            if (e.nCombo == 1)
            {
                int i = mcGrid1.Selected;
                string[] line1;
               line1= mcGrid1.get_ComboItemText(1, e.nIndex).Split(';');
                PrgTyp = Convert.ToInt32(line1[2]);
                mcGrid1.set_CellText(i, 1, line1[1]);
               // Stores the chart of accounts key in hidden column 5. The save uses this key and
               // not the displayed account number.
               int nIndex = DbApi.LoadDbResultsInt("SELECT ChartOfAccounts_UKey FROM chartofaccounts WHERE ChartOfAccounts_AccountNo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(line1[0]) + "'");
               mcGrid1.set_CellValue(i, 5, nIndex);
            }
            #endregion
        }

        /// <summary>
        /// Same set-up as mgGrid1_FirstDraw_1, except that combo 1 lists only cashbook accounts.
        /// </summary>
        private void mcGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mcGrid1.set_ColumnWidth(4, 0);
            mcGrid1.set_ColumnWidth(5, 0);
            mcGrid1.set_ColumnWidth(6, 0);
            mcGrid1.BreakChar = ";";

            string line;
            foreach (ChartofAccounts Chart in Common.CHA)
            {
                // The cashbook grid offers only accounts flagged as cashbook accounts.
                if (Chart.CashBookAcc == 1)
                {
                    line = Chart.AccountNo + ";" + Chart.Name + ";" + Chart.Program;
                    mcGrid1.AddComboItem(1, line);
                }
            }

            #region AmtType Deb Cred
            mcGrid1.AddComboItem(2, "Sub Total");
            mcGrid1.AddComboItem(2, "Total");
            mcGrid1.AddComboItem(2, "VAT");
            mcGrid1.AddComboItem(2, "Discount");
            mcGrid1.AddComboItem(2, "Cost");
            mcGrid1.AddComboItem(2, "Interest");
            mcGrid1.AddComboItem(2, "Ini Fee");
            mcGrid1.AddComboItem(2, "Surcharge");
            mcGrid1.AddComboItem(2, "Lay Buy / Deposit");
            mcGrid1.AddComboItem(2, "Balance < Than");
            mcGrid1.AddComboItem(2, "Balance > Than");
            mcGrid1.AddComboItem(3, "Debit");
            mcGrid1.AddComboItem(3, "Credit");
            #endregion
            mcGrid1.Append();
        }

        /// <summary>
        /// Loads a saved type into the editor when a row of the list is clicked. The payment
        /// selector is hidden first and shown again only for the kinds that take it.
        /// </summary>
        private void mList1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {

            // Every grid load and save below uses this key. A value of 0 means a new, unsaved
            // posting type.
            postkey = (int)mList1.get_CellValue(e.nIndex, 1);
            // Both grids are emptied at once and refilled only inside the matching branch below.
            mgGrid1.ClearItems();
            mcGrid1.ClearItems();
            mAccPayPost.Visible = false;
            mAccPayPostTxt.Visible = false;

            // Fills the editor from the cached type whose key matches. If no cached row matches,
            // the fields keep their old values, but both grids stay emptied.
            foreach (JourPostTypes Pmn in GlCommon.GTY)
            { 
                if (Pmn.Key == postkey)
                {
                    // The type keeps its payment posting on a re-save: SetPostType below only
                    // shows it, as setting ListIndex raises no SelectEvent.
                    PostType = Pmn.PayPostType;
                    mDesc.Text = Pmn.Description;
                    mShortCode.Text = Pmn.ShortCode;
                    // The number-to-text mapping must match the order in which the constructor
                    // fills mTranType and the reverse mapping in bUpdate_Click. Reordering any one
                    // of the three changes which transaction kind is saved.
                    if (nPostType == 1)
                    {
                        #region PostType = Purchase
                        if (Pmn.TransType == 0)
                            mTranType.Text = "GRV";
                        if (Pmn.TransType == 1)
                            mTranType.Text = "Cash Purchase";
                        if (Pmn.TransType == 2)
                            mTranType.Text = "Interest Charge";
                        if (Pmn.TransType == 3)
                            mTranType.Text = "Journal Debit";
                        if (Pmn.TransType == 4)
                            mTranType.Text = "Journal Credit";
                        if (Pmn.TransType == 5)
                            mTranType.Text = "Brought Forward";
                        if (Pmn.TransType == 6)
                            mTranType.Text = "Credit Note";
                        if (Pmn.TransType == 7)
                            mTranType.Text = "Payment";
                        if (Pmn.TransType == 8)
                            mTranType.Text = "Discount";
                        if (Pmn.TransType == 9)
                            mTranType.Text = "Bad Debt";
                        if (Pmn.TransType == 10)
                            mTranType.Text = "Purchase";
                        if (Pmn.TransType == 11)
                            mTranType.Text = "Expense";
                        if (Pmn.TransType == 12)
                            mTranType.Text = "Asset Depreciation";
                        if (Pmn.TransType == 13)
                            mTranType.Text = "Operating Expense";
                        if (Pmn.TransType == 14)
                            mTranType.Text = "Cash Float Expense";
                        if (Pmn.TransType == 15)
                            mTranType.Text = "Petty Cash Expense";
                        if (Pmn.TransType == 16)
                            mTranType.Text = "Stock";
                        #endregion
                    }
                    else
                    {
                        #region PostType = Sales
                        if (Pmn.TransType == 0)
                            mTranType.Text = "Invoice";
                        if (Pmn.TransType == 1)
                            mTranType.Text = "Cash Sales";
                        if (Pmn.TransType == 2)
                            mTranType.Text = "Interest Charge";
                        if (Pmn.TransType == 3)
                            mTranType.Text = "Journal Debit";
                        if (Pmn.TransType == 4)
                            mTranType.Text = "Refund";
                        if (Pmn.TransType == 5)
                            mTranType.Text = "Brought Forward";
                        if (Pmn.TransType == 6)
                            mTranType.Text = "Credit Note";
                        if (Pmn.TransType == 7)
                            mTranType.Text = "Payment";
                        if (Pmn.TransType == 8)
                            mTranType.Text = "Journal Credit";
                        if (Pmn.TransType == 9)
                            mTranType.Text = "Discount";
                        if (Pmn.TransType == 10)
                            mTranType.Text = "Bad Debt";
                        if (Pmn.TransType == 11)
                            mTranType.Text = "Stock";
                        if (Pmn.TransType == 12)
                            mTranType.Text = "Layby";
                        if (Pmn.TransType == 13)
                            mTranType.Text = "Layby Credit Note";
                        if (Pmn.TransType == 14)
                            mTranType.Text = "Layby Payment";
                        // Codes 15 to 21 mean pawn or gold kinds, depending on the program type.
                        // Under any other program type they set no text.
                        if (Common.PRG.PrgType == "PAWN")
                        {
                            if (Pmn.TransType == 15)
                                mTranType.Text = "Pawn Goods";
                            if (Pmn.TransType == 16)
                                mTranType.Text = "Pawn Extension";
                            if (Pmn.TransType == 17)
                                mTranType.Text = "Pawn Redeem";
                            if (Pmn.TransType == 18)
                                mTranType.Text = "Pawn Credit";
                            if (Pmn.TransType == 19)
                                mTranType.Text = "Pawn Insert Stock";
                            if (Pmn.TransType == 20)
                                mTranType.Text = "Pawn Reverse Redeem";
                            if (Pmn.TransType == 21)
                                mTranType.Text = "Pawn Reverse Extension";
                        }
                        if (Common.PRG.PrgType == "GOLD")
                        {
                            if (Pmn.TransType == 15)
                                mTranType.Text = "Gold Pledges";
                            if (Pmn.TransType == 16)
                                mTranType.Text = "Gold Extension";
                            if (Pmn.TransType == 17)
                                mTranType.Text = "Gold Redeem";
                            if (Pmn.TransType == 18)
                                mTranType.Text = "Gold Credit";
                            if (Pmn.TransType == 19)
                                mTranType.Text = "Gold Insert/Sell Stock";
                            if (Pmn.TransType == 20)
                                mTranType.Text = "Gold Reverse Redeem";
                            if (Pmn.TransType == 21)
                                mTranType.Text = "Gold Reverse Extension";
                        }

                        if (Pmn.TransType == 22)
                            mTranType.Text = "Daily Cashup Control";

                        #endregion
                    }

                    // Allocation codes 0, 1 and 2 map to the same three labels that the save maps
                    // back. Any other code leaves the previous text in place.
                    if (Pmn.Allocation == 1)
                        mClientAlloc.Text = "Oldest Period";
                    if (Pmn.Allocation == 0)
                        mClientAlloc.Text = "Current Period";
                    if (Pmn.Allocation == 2)
                        mClientAlloc.Text = "Select Period";

                    // Vat, SaleDebCrd and Commision are stored as 1 for a ticked box. Any other
                    // value shows the box unticked.
                    if (Pmn.Vat == 1)
                        mVat.Checked = true;
                    else
                        mVat.Checked = false;

                    if (Pmn.SaleDebCrd == 1)
                        mCrSales.Checked = true;
                    else
                        mCrSales.Checked = false;

                    if (Pmn.Commision == 1)
                        mComm.Checked = true;
                    else
                        mComm.Checked = false;

                    // The Default Account flag is kept in the Status column. A value of 9 in that
                    // column marks a deleted row elsewhere on this screen.
                    if (Pmn.Status == 1)
                        mDefault.Checked = true;
                    else
                        mDefault.Checked = false;


                    // The payment posting selector is only offered for a sales Invoice (0). For
                    // purchases it is offered for GRV (0), Purchase (10) and Operating Expense
                    // (13).
                    if (Pmn.TransType == 0 && nPostType == 0)
                    {
                        mAccPayPost.Visible = true;
                        mAccPayPostTxt.Visible = true;
                        SetPostType(Pmn.PayPostType);
                    }
                    // This test also matches a sales Invoice, but the inner check limits it to
                    // purchases, so the sales case is handled only by the block above.
                    if (Pmn.TransType == 0 || Pmn.TransType == 10 || Pmn.TransType == 13)
                    {
                        if (nPostType == 1)
                        {
                            mAccPayPost.Visible = true;
                            mAccPayPostTxt.Visible = true;
                            SetPostType(Pmn.PayPostType);
                        }
                    }
                    // Both grids are filled from the caches for this type's key. Their hidden key
                    // columns are what the next save uses to update existing lines.
                    LoadGlGrid(postkey);
                    LoadCbGrid(postkey);
                }
            }
        }

        private void mList1_FirstDraw(object sender, EventArgs e)
        {
            // Hides the key column, then fills the list once the grid control is ready.
            mList1.set_ColumnWidth(1, 0);
            LoadList();
        }

        /// <summary>
        /// Fires when the user picks an item. The chosen key becomes the PaymentPostType written by
        /// the next save: for an item "Payment;42", PostType becomes 42.
        /// </summary>
        private void mAccPayPost_SelectEvent(object sender, EventArgs e)
        {
            short nItem = mAccPayPost.ListIndex;

            // Takes the type key from after ";" in the selected "Description;Key" item.
            string[] line = mAccPayPost.get_ListText(nItem).Split(';');
            PostType =Convert.ToInt32( line[1]);

        }

        /// <summary>
        /// Saves the type and then every row of both grids. A failed write ends the method at once,
        /// so writes already made stay in the database and later ones are skipped. The caches and
        /// list are rebuilt only when every write succeeds.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            int vatTrans = 0;
            int saleDebCrt = 0;
            int Commission = 0;
            int DefAcc = 0;
            int allocation=0;
            int tranType=0;
            int nRows;
            // AmtType is set before the loops and is not reset for each row. A row whose amount
            // text matches no label keeps the value from the previous row, or 0 on the first row.
            int keyG, keyP, AmtType = 0;
            int deb;
            int FldDisp = 0;

            if (Common.PRG.CurCmpKey != 11)
            {
                Common.mMessageBox("Satellite Company’s cannot edit the Chart of Accounts.");
                return;
            }

            // Only the short code is required. An empty description is saved as an empty string.
            if (mShortCode.Text == "")
            {
                Common.mMessageBox("Please enter a Short Code", "Information");
                return;
            }

            // Each ticked box is saved as 1 and each unticked box as 0.
            if (mVat.Checked)
                vatTrans = 1;
            if (mCrSales.Checked)
              saleDebCrt = 1;
            if (mComm.Checked)
                Commission = 1;
            if (mDefault.Checked)
                DefAcc = 1;

            // Blank or unrecognised text leaves allocation at 0, which is Current Period.
            str = mClientAlloc.Text;
            if (str == "Current Period")  allocation= 0;
            if (str == "Oldest Period")   allocation= 1;
            if (str== "Select Period")     allocation= 2;

            // Unrecognised text leaves tranType at 0, which is the first kind in the list.
            str = mTranType.Text;
            if (nPostType == 1)
            {
                #region PostType = Purchase
                if (str == "GRV") tranType= 0;
                if (str == "Cash Purchase")  tranType= 1;
                if (str == "Interest Charge")  tranType= 2;
                if (str == "Journal Debit")  tranType= 3;
                if (str == "Journal Credit")  tranType= 4;
                if (str == "Brought Forward")  tranType= 5;
                if (str == "Credit Note") tranType = 6;
                if (str == "Payment")     tranType= 7;
                if (str == "Discount")    tranType= 8;
                if (str == "Bad Debt")    tranType= 9;
                if (str == "Purchase")    tranType= 10;
                if (str == "Expense")     tranType= 11;
                if (str == "Asset Depreciation")  tranType= 12;
                if (str == "Operating Expense")   tranType= 13;
                if (str == "Cash Float Expense") tranType = 14;
                if (str == "Petty Cash Expense") tranType = 15;
                if (str == "Stock")       tranType = 16;
                #endregion
            }
            else
            {
                #region PostType = Sales
                if (str == "Invoice")      tranType= 0;
                if (str == "Cash Sales")   tranType= 1;
                if (str == "Interest Charge") tranType= 2;
                if (str == "Journal Debit") tranType= 3;
                if (str == "Refund")       tranType= 4;
                if (str == "Brought Forward") tranType= 5;
                if (str == "Credit Note")  tranType= 6;
                if (str == "Payment")      tranType= 7;
                if (str == "Journal Credit") tranType= 8;
                if (str == "Discount")     tranType= 9;
                if (str == "Bad Debt")     tranType= 10;
                if (str == "Stock")        tranType= 11;
                if (str == "Layby")        tranType = 12;
                if (str == "Layby Credit Note") tranType = 13;
                if (str == "Layby Payment") tranType = 14;
                if (Common.PRG.PrgType == "PAWN")
                {
                    if (str == "Pawn Goods") tranType= 15;
                    if (str == "Pawn Extension") tranType= 16;
                    if (str == "Pawn Redeem") tranType= 17;
                    if (str == "Pawn Credit") tranType= 18;
                    if (str == "Pawn Insert Stock") tranType= 19;
                    if (str == "Pawn Reverse Redeem") tranType= 20;
                    if (str == "Pawn Reverse Extension") tranType= 21;
                }
                if (Common.PRG.PrgType == "GOLD")
                {
                    if (str == "Gold Pledges") tranType= 15;
                    if (str == "Gold Extension") tranType= 16;
                    if (str == "Gold Redeem") tranType= 17;
                    if (str == "Gold Credit") tranType= 18;
                    if (str == "Gold Insert/Sell Stock") tranType= 19;
                    if (str == "Gold Reverse Redeem") tranType= 20;
                    if (str == "Gold Reverse Extension") tranType= 21;
                }
                // Codes 15 to 21 are shared by the pawn and gold kinds. The program type decides
                // which labels map to them.
                if (str == "Daily Cashup Control") tranType = 22;
                #endregion
            }
            string line;
            // The description and short code go through MySqlHelper.EscapeString before they are
            // placed between quotes in the SQL text. The numeric fields are added as built.
            string desc = MySql.Data.MySqlClient.MySqlHelper.EscapeString(mDesc.Text);
            string shortCode = MySql.Data.MySqlClient.MySqlHelper.EscapeString(mShortCode.Text);

            // A positive key updates the existing type. Otherwise a new row is inserted and its
            // new key is used for the grid lines below.
            if (postkey > 0)
            {
                // Status receives the Default Account tick (0 or 1), and mList1_CellClick reads
                // the tick back from Status. The company key is not part of this update, so a type
                // keeps the company it was inserted under.
                line = "UPDATE glpostingtypes SET GlPostingTypes_Description='" + desc + "'" +
                    ",GlPostingTypes_ShortCode='" + shortCode + "'" +
                    ",GlPostingTypes_Vat=" + vatTrans +
                    ",GlPostingTypes_Commision=" + Commission +
                    ",GlPostingTypes_PostType=" + nPostType +
                    ",GlPostingTypes_Allocation=" + allocation +
                    ",GlPostingTypes_TransType=" + tranType +
                    ",GlPostingTypes_Status=" + DefAcc +
                    ",GlPostingTypes_PaymentPostType=" + PostType +
                    ",GlPostingTypes_AuditDate=CURRENT_TIMESTAMP" +
                    ",GlPostingTypes_AuditByKey=" + Common.PRG.CurUserKey +
                    ",GlPostingTypes_SaleDebCrd =" + saleDebCrt +
                    " WHERE GlPostingTypes_UKey=" + postkey;

                if (DbApi.WriteToDBUp(line) == -1)
                    return;
            }
            else
            {
                // The insert records the current company key and user key. The audit date is set
                // only in the update branch.
                line = "INSERT INTO glpostingtypes (GlPostingTypes_PaymentPostType,GlPostingTypes_Description,GlPostingTypes_ShortCode,GlPostingTypes_Vat,GlPostingTypes_Commision,GlPostingTypes_PostType,GlPostingTypes_Allocation,GlPostingTypes_TransType,GlPostingTypes_Status,GlPostingTypes_AuditByKey,GlPostingTypes_SaleDebCrd,GlPostingTypes_CmpKey) VALUES (" +
                    PostType + ",'" + desc + "','" + shortCode + "'," +
                    vatTrans + "," +
                    Commission + "," +
                    nPostType + "," +
                    allocation + "," +
                    tranType + ","  + DefAcc + "," + Common.PRG.CurUserKey + "," + saleDebCrt + "," + Common.PRG.CurCmpKey + ")"; 

                // The new key must be known before any ledger or cashbook line is written, because
                // every line stores it as GlTypeKey. A result of 0 stops the save before any line
                // is written.
                postkey = DbApi.WriteToDBIns(line, "glpostingtypes");
                if (postkey == 0)
                    return;
            }

            // Commits the cell being edited so that its value is included in the rows read below.
            mgGrid1.CommitEdit();
            nRows = mgGrid1.ItemCount();
            for (int i = 0; i < nRows; i++)
            {
                FldDisp = 0;
                // The hidden columns hold the row key (4) and the chart of accounts key (5). Both
                // are 0 on the blank row added by Append.
                keyP = (int)mgGrid1.get_CellValue(i, 4);
                keyG = (int)mgGrid1.get_CellValue(i, 5);
                str = mgGrid1.get_CellText(i, 2);
                // For PAWN or GOLD programs, the Sub Total and Total amounts are saved with
                // display flag 1. That flag is what makes the grid show "Pawn Given" and "Pawn
                // Due" when it reloads.
                if (str == "Pawn Given" || str == "Sub Total")
                {
                    // Under any other program type both labels save with flag 0, so the row
                    // reloads as Sub Total or Total.
                    if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                        FldDisp = 1;
                    AmtType= 0;
                }
                if (str == "Pawn Due" || str == "Total")
                {
                    if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                        FldDisp = 1;
                    AmtType = 1;
                }
                if (str == "VAT") AmtType= 2;
                if (str == "Discount")   AmtType= 3;
                if (str == "Cost")       AmtType= 4;
                if (str == "Interest")   AmtType= 5;
                if (str == "Ini Fee")    AmtType= 6;
                if (str == "Surcharge")  AmtType= 7;
                if (str == "Lay Buy / Deposit")  AmtType= 8;
                if (str == "Balance < Than")  AmtType = 9;
                if (str == "Balance > Than")  AmtType= 10;

                str = mgGrid1.get_CellText(i, 3);
                deb = 0;
                // Only the exact text Credit saves 1. Debit, a blank cell or any other text saves
                // 0.
                if (str == "Credit") deb = 1;

                // Rows that already have a key are updated. New rows are inserted only once an
                // account has been chosen, so the trailing blank row is never saved.
                if (keyP > 0)
                // update
                {
                    // The update also rewrites GlTypeKey with postkey, so the line stays tied to
                    // the type being saved.
                    line = "UPDATE glpostinggl SET GlPostingGl_DebitCredit=" + deb +
                        ",GlPostingGl_AmtType=" + AmtType +
                        ",GlPostingGl_GlKey=" + keyG +
                        ",GlPostingGl_GlTypeKey=" + postkey +
                        ",GlPostingGl_FieldDisplay = " + FldDisp +
                        ",GlPostingGl_AuditByKey =" + Common.PRG.CurUserKey +
                        " WHERE GlPostingGl_UKey=" + keyP;

                    if (DbApi.WriteToDBUp(line) == -1)
                        return;
                }
                else
                //insert
                    if (keyG > 0)
                    {
                        // The new line's key is not read back into the grid. Clear at the end of
                        // the method empties both grids.
                        line = "INSERT INTO glpostinggl (GlPostingGl_DebitCredit,GlPostingGl_AmtType,GlPostingGl_GlKey,GlPostingGl_GlTypeKey,GlPostingGl_AuditByKey,GlPostingGl_CmpKey,GlPostingGl_FieldDisplay) VALUES (" +
                            deb + "," +
                            AmtType + "," +
                            keyG + "," +
                            postkey + "," + Common.PRG.CurUserKey + "," + Common.PRG.CurCmpKey + "," + FldDisp + ")";

                        if (DbApi.WriteToDBIns(line, "glpostinggl") == -1)
                            return;
                    }
            }


            // Commits the cell being edited so that its value is included in the rows read below.
            mcGrid1.CommitEdit();
            // Same label mapping and update-or-insert rule as the ledger loop, applied to
            // glpostingcb.
            nRows = mcGrid1.ItemCount();
            for (int i = 0; i < nRows; i++)
            {
                FldDisp = 0;
                keyP = (int)mcGrid1.get_CellValue(i, 4);
                keyG = (int)mcGrid1.get_CellValue(i, 5);
                str = mcGrid1.get_CellText(i, 2);
                if (str == "Pawn Given" || str == "Sub Total")
                {
                    if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                        FldDisp = 1;
                    AmtType = 0;
                }
                if (str == "Pawn Due" || str == "Total")
                {
                    if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                        FldDisp = 1;
                    AmtType = 1;
                }
                if (str == "VAT")        AmtType= 2;
                if (str == "Discount")   AmtType= 3;
                if (str == "Cost")       AmtType= 4;
                if (str == "Interest")   AmtType= 5;
                if (str == "Ini Fee")    AmtType= 6;
                if (str == "Surcharge")  AmtType= 7;
                if (str == "Lay Buy / Deposit")  AmtType= 8;
                if (str == "Balance < Than")  AmtType= 9;
                if (str == "Balance > Than")  AmtType= 10;

                str = mcGrid1.get_CellText(i, 3);
                deb = 0;
                if (str == "Credit") deb = 1;

                // Same rule as the ledger grid: update keyed rows, and insert new rows only when
                // an account is set.
                if (keyP > 0)
                // update
                {
                    line = "UPDATE glpostingcb SET GlPostingCb_DebitCredit=" + deb +
                        ",GlPostingCb_AmtType=" + AmtType +
                        ",GlPostingCb_GlKey=" + keyG +
                        ",GlPostingCb_GlTypeKey=" + postkey +
                        ",GlPostingCb_AuditByKey =" + Common.PRG.CurUserKey +
                        ",GlPostingCb_FieldDisplay=" + FldDisp +
                        " WHERE GlPostingCb_UKey=" + keyP;

                    if (DbApi.WriteToDBUp(line) == -1)
                        return;
                }
                else
                //insert
                    if (keyG > 0)
                    {
                        line = "INSERT INTO glpostingcb (GlPostingCb_DebitCredit,GlPostingCb_AmtType,GlPostingCb_GlKey,GlPostingCb_GlTypeKey,GlPostingCb_AuditByKey,GlPostingCb_CmpKey,GlPostingCb_FieldDisplay) VALUES (" +
                            deb + "," +
                            AmtType + "," +
                            keyG + "," +
                            postkey + "," + Common.PRG.CurUserKey + "," + Common.PRG.CurCmpKey + "," + FldDisp + ")";

                        if (DbApi.WriteToDBIns(line, "glpostingcb") == -1)
                            return;
                    }
            }
            // Clear reloads the cached types and repopulates the list, so a newly saved type
            // appears in it.
            Clear();
            // The ledger and cashbook caches are loaded again after Clear, so they include every
            // line written above.
            GlCommon.LoadGlPosts();
            GlCommon.LoadCbPosts();
        }
    }
}
