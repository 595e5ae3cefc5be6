/*
 * Shows, edits, prints and soft-deletes the chart of accounts in a grid, where the numeric type
 * and control account codes appear as text labels. LoadGrid fills the grid from Common.CHA after
 * GlCommon.LoadChartOfAccounts, turning each code into its label. bUpdate_Click reads every row
 * back, maps the labels to codes, and updates rows that carry a key or inserts rows that do not.
 * mGrid1_FirstDraw hides the key columns, fills both combo lists and only then calls LoadGrid, so
 * the first load waits for the grid to draw. The same label-to-code tables appear in LoadGrid,
 * bUpdate_Click and mGrid1_ComboItemSelected and must be kept in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.GeneralLedger
{
    public partial class ChartOfAccounts : Form
    {
        /// <summary>
        /// Sets up the form, but the grid gets no rows here, since loading waits for the FirstDraw
        /// event.
        /// </summary>
        public ChartOfAccounts()
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);

            // Only the first character of Common.Level is tested; with '0' there, the Delete
            // button is hidden, and bDelete_Click still applies its own company check.
            if (Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
        }

        /// <summary>
        /// Text values reach the SQL strings through this helper: a null becomes an empty string,
        /// and anything else passes through MySqlHelper.EscapeString, so a name like Owner's
        /// Capital enters the statement with its quote escaped.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Clears the grid and rebuilds one row per entry in Common.CHA after refreshing it. The
        /// columns are 0 account number, 1 name, 2 type label, 3 to 6 flags, 7 control label, 8 VAT
        /// flag, 9 key and 10 type code.
        /// </summary>
        private void LoadGrid()
        {
            int cRow;
            string PrnLev = "";

            mGrid1.ClearItems();

            GlCommon.LoadChartOfAccounts();

            foreach (ChartofAccounts C_O_A in Common.CHA)
            {
                cRow = mGrid1.AddItem(C_O_A.AccountNo);
                mGrid1.set_CellText(cRow, 1, C_O_A.Name);
                // Type codes 1 to 18 map to the labels of combo list 1 in the order
                // mGrid1_FirstDraw adds them, so code 4 shows as Current Assets, the fourth item.
                if (C_O_A.AccType == 1)
                    PrnLev = "Expenses";
                if (C_O_A.AccType == 2)
                    PrnLev = "Revenue";
                if (C_O_A.AccType == 3)
                    PrnLev = "Cash";
                if (C_O_A.AccType == 4)
                    PrnLev = "Current Assets";
                if (C_O_A.AccType == 5)
                    PrnLev = "Fixed Income";
                if (C_O_A.AccType == 6)
                    PrnLev = "Current Liabilities";
                if (C_O_A.AccType == 7)
                    PrnLev = "Long Term Liabilities";
                if (C_O_A.AccType == 8)
                    PrnLev = "Capital Account";
                if (C_O_A.AccType == 9)
                    PrnLev = "Notes Receivable";
                if (C_O_A.AccType == 10)
                    PrnLev = "Prepaid Expenses";
                if (C_O_A.AccType == 11)
                    PrnLev = "Land";
                if (C_O_A.AccType == 12)
                    PrnLev = "Building";
                if (C_O_A.AccType == 13)
                    PrnLev = "Equipment";
                if (C_O_A.AccType == 14)
                    PrnLev = "Unearned Revenue";
                if (C_O_A.AccType == 15)
                    PrnLev = "Notes Payable";
                if (C_O_A.AccType == 16)
                    PrnLev = "Mortgage Notes Payable";
                if (C_O_A.AccType == 17)
                    PrnLev = "Drawings";
                if (C_O_A.AccType == 18)
                    PrnLev = "Contra Asset";

                mGrid1.set_CellText(cRow, 2, PrnLev);
                // Each flag column shows 1 only when the stored value is exactly 1; any other
                // value, such as 2 or -1, shows as 0.
                if (C_O_A.CmpPre == 1)
                    mGrid1.set_CellValue(cRow, 3, 1);
                else
                    mGrid1.set_CellValue(cRow, 3, 0);

                if (C_O_A.RgnPre == 1)
                    mGrid1.set_CellValue(cRow, 4, 1);
                else
                    mGrid1.set_CellValue(cRow, 4, 0);

                if (C_O_A.BrnPre == 1)
                    mGrid1.set_CellValue(cRow, 5, 1);
                else
                    mGrid1.set_CellValue(cRow, 5, 0);

                if (C_O_A.CashBookAcc == 1)
                    mGrid1.set_CellValue(cRow, 6, 1);
                else
                    mGrid1.set_CellValue(cRow, 6, 0);

                PrnLev = "";
                // These labels must match combo list 2 in mGrid1_FirstDraw and the mapping in
                // bUpdate_Click. For example, ConAcc 5 shows as "Bank" and saves back as 5. Codes
                // 1 to 3 show as the Pawn labels in PAWN mode, as that list offers them.
                if (C_O_A.ConAcc == 1)
                    PrnLev = Common.PRG.PrgType == "PAWN" ? "Pawn Goods" : "Pledge";
                if (C_O_A.ConAcc == 2)
                    PrnLev = Common.PRG.PrgType == "PAWN" ? "Pawn Extention" : "Pledge Renew";
                if (C_O_A.ConAcc == 3)
                    PrnLev = Common.PRG.PrgType == "PAWN" ? "Pawn Redeem" : "Pledge Redeem";
                if (C_O_A.ConAcc == 4)
                    PrnLev = "Petty Cash";
                if (C_O_A.ConAcc == 5)
                    PrnLev = "Bank";
                if (C_O_A.ConAcc == 6)
                    PrnLev = "Purchase";
                if (C_O_A.ConAcc == 7)
                    PrnLev = "Redeem Over/Under";
                if (C_O_A.ConAcc == 8)
                    PrnLev = "Unknown Over/Under";
                if (C_O_A.ConAcc == 9)
                    PrnLev = "Sales";
                if (C_O_A.ConAcc == 10)
                    PrnLev = "LayBuy";
                if (C_O_A.ConAcc == 11)
                    PrnLev = "Creditors";
                if (C_O_A.ConAcc == 12)
                    PrnLev = "Stock";
                if (C_O_A.ConAcc == 13)
                    PrnLev = "Payment";

                mGrid1.set_CellText(cRow, 7, PrnLev);

                if (C_O_A.VatAcc == 1)
                    mGrid1.set_CellValue(cRow, 8, 1);
                else
                    mGrid1.set_CellValue(cRow, 8, 0);

                // The key and the numeric type go into columns 9 and 10, which mGrid1_FirstDraw
                // sets to zero width; bUpdate_Click and bDelete_Click read column 9 to find the
                // database row.
                mGrid1.set_CellValue(cRow, 9, C_O_A.Key);
                mGrid1.set_CellValue(cRow, 10, C_O_A.AccType);
            }

            mGrid1.Append();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, so edits not saved through Update are lost.
            this.Close();
        }

        /// <summary>
        /// Writes every grid row back to chartofaccounts, one statement per row, then reloads the
        /// grid.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            int cRow, TotRows, Key, AccType = 0, CmpPrefix, RgnPrefix, BrnPrefix, CbAccount, VatAccount, ContAcc = 1;
            string Name, AccNo, PrnLev;

            // Commits the cell still being edited, so that its value is included in what is read
            // below.
            mGrid1.CommitEdit();

            // The chart can be changed only when the current company key is 11; any other company
            // gets the message and nothing is written.
            if (Common.PRG.CurCmpKey != 11)
            {
                Common.mMessageBox("Satellite Company’s cannot edit the Chart of Accounts.", "", 0);
                return;
            }

            TotRows = mGrid1.ItemCount();
            for (cRow = 0; cRow < TotRows; cRow++)
            {
                AccNo = mGrid1.get_CellText(cRow, 0);
                // Rows with an empty account number, such as a blank row, are skipped and are
                // neither updated nor inserted.
                if (AccNo != "")
                {
                    Name = mGrid1.get_CellText(cRow, 1);

                    // AccType is reset for each row, so an unmatched or blank type label saves as
                    // 0 rather than the previous row's code; for example, Land gives 11.
                    AccType = 0;
                    PrnLev = mGrid1.get_CellText(cRow, 2);
                    if (PrnLev == "Expenses")
                        AccType = 1;
                    if (PrnLev == "Revenue")
                        AccType = 2;
                    if (PrnLev == "Cash")
                        AccType = 3;
                    if (PrnLev == "Current Assets")
                        AccType = 4;
                    if (PrnLev == "Fixed Income")
                        AccType = 5;
                    if (PrnLev == "Current Liabilities")
                        AccType = 6;
                    if (PrnLev == "Long Term Liabilities")
                        AccType = 7;
                    if (PrnLev == "Capital Account")
                        AccType = 8;
                    if (PrnLev == "Notes Receivable")
                        AccType = 9;
                    if (PrnLev == "Prepaid Expenses")
                        AccType = 10;
                    if (PrnLev == "Land")
                        AccType = 11;
                    if (PrnLev == "Building")
                        AccType = 12;
                    if (PrnLev == "Equipment")
                        AccType = 13;
                    if (PrnLev == "Unearned Revenue")
                        AccType = 14;
                    if (PrnLev == "Notes Payable")
                        AccType = 15;
                    if (PrnLev == "Mortgage Notes Payable")
                        AccType = 16;
                    if (PrnLev == "Drawings")
                        AccType = 17;
                    if (PrnLev == "Contra Asset")
                        AccType = 18;

                    CmpPrefix = (int)mGrid1.get_CellValue(cRow, 3);
                    RgnPrefix = (int)mGrid1.get_CellValue(cRow, 4);
                    BrnPrefix = (int)mGrid1.get_CellValue(cRow, 5);

                    CbAccount = (int)mGrid1.get_CellValue(cRow, 6);
                    // A negative value from the cash-book cell is stored as 0.
                    if (CbAccount < 0)
                        CbAccount = 0;
                    
                    // ContAcc likewise starts at 0 for each row, so a blank control account cell
                    // saves as 0.
                    ContAcc = 0;
                    PrnLev = mGrid1.get_CellText(cRow, 7);
                    if (PrnLev == "Pledge")
                        ContAcc = 1;
                    if (PrnLev == "Pledge Renew")
                        ContAcc = 2;
                    if (PrnLev == "Pledge Redeem")
                        ContAcc = 3;
                    // The Pawn labels PAWN mode offers take the same codes as their Gold pledge
                    // counterparts, which the cash-up reads for pledges, extensions and redeems.
                    if (PrnLev == "Pawn Goods")
                        ContAcc = 1;
                    if (PrnLev == "Pawn Extention")
                        ContAcc = 2;
                    if (PrnLev == "Pawn Redeem")
                        ContAcc = 3;
                    if (PrnLev == "Petty Cash")
                        ContAcc = 4;
                    if (PrnLev == "Bank")
                        ContAcc = 5;
                    if (PrnLev == "Purchase")
                        ContAcc = 6;
                    if (PrnLev == "Redeem Over/Under")
                        ContAcc = 7;
                    if (PrnLev == "Unknown Over/Under")
                        ContAcc = 8;
                    if (PrnLev == "Sales")
                        ContAcc = 9;
                    if (PrnLev == "LayBuy")
                        ContAcc = 10;
                    if (PrnLev == "Creditors")
                        ContAcc = 11;
                    if (PrnLev == "Stock")
                        ContAcc = 12;
                    if (PrnLev == "Payment")
                        ContAcc = 13;

                    VatAccount = (int)mGrid1.get_CellValue(cRow, 8);

                    // A positive key from hidden column 9 means the row came from LoadGrid and is
                    // updated in place; a key of 0 or less means a row typed into the grid, which
                    // is inserted.
                    Key = (int)mGrid1.get_CellValue(cRow, 9);                    
                    if (Key > 0)
                    {
                        // On a -1 result the handler returns at once: rows before this one are
                        // already written, later rows are not, and the grid is not reloaded.
                        if (DbApi.WriteToDBUp("UPDATE chartofaccounts SET ChartOfAccounts_Name='" + SqlText(Name) + "'" +
                                              ",ChartOfAccounts_Type=" + AccType + "" +
                                              ",ChartOfAccounts_AccountNo='" + SqlText(AccNo) + "'" +
                                              ",ChartOfAccounts_UsePre1=" + CmpPrefix + "" +
                                              ",ChartOfAccounts_UsePre2=" + RgnPrefix + "" +
                                              ",ChartOfAccounts_UsePre3=" + BrnPrefix + "" +
                                              ",ChartOfAccounts_CbAccount=" + CbAccount + "" +
                                              ",ChartOfAccounts_VatAccount=" + VatAccount + "" +
                                              ",ChartOfAccounts_ContAcc=" + ContAcc + "" +
                                              " WHERE ChartOfAccounts_UKey=" + Key) == -1)
                            return;
                    }
                    else
                    {
                        // New rows are inserted with status 0 and the current company key, two
                        // columns the update above leaves alone; the table name is passed as the
                        // second argument.
                        if (DbApi.WriteToDBIns("INSERT INTO chartofaccounts (ChartOfAccounts_Name" +
                                                                          ",ChartOfAccounts_Type" +
                                                                          ",ChartOfAccounts_AccountNo" +
                                                                          ",ChartOfAccounts_UsePre1" +
                                                                          ",ChartOfAccounts_UsePre2" +
                                                                          ",ChartOfAccounts_UsePre3" +
                                                                          ",ChartOfAccounts_Status" +
                                                                          ",ChartOfAccounts_CmpKey" +
                                                                          ",ChartOfAccounts_CbAccount" +
                                                                          ",ChartOfAccounts_VatAccount" +
                                                                          ",ChartOfAccounts_ContAcc)" +
                                                                          " VALUES ('" + SqlText(Name) + "'" +
                                                                                 "," + AccType + "" +
                                                                                 ",'" + SqlText(AccNo) + "'" +
                                                                                 "," + CmpPrefix + "" +
                                                                                 "," + RgnPrefix + "" +
                                                                                 "," + BrnPrefix + "" +
                                                                                 ",0" +
                                                                                 "," + Common.PRG.CurCmpKey + "" +
                                                                                 "," + CbAccount + "" +
                                                                                 "," + VatAccount + "" +
                                                                                 "," + ContAcc +")", "chartofaccounts") == -1)
                            return;
                    }
                }
            }

            // Runs only when every row was written without a -1 result, and rebuilds the grid
            // through GlCommon.LoadChartOfAccounts, replacing the rows as typed.
            LoadGrid();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // The print subtitle carries the date from MyTime.GetCurrentDate at the moment of
            // printing.
            mGrid1.PrintSubTitle = MyTime.GetCurrentDate();
            mGrid1.PrintTitle = "Chart of Accounts";
            mGrid1.PrintGrid();
        }

        /// <summary>
        /// Marks the selected account as deleted by setting its status to 9 instead of removing the
        /// record, after a company check, a usage check and a confirmation.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            int cRow, Key;

            if (Common.PRG.CurCmpKey != 11)
            {
                Common.mMessageBox("Satellite Company’s cannot edit the Chart of Accounts.", "", 0);
                return;
            }

            cRow = mGrid1.Selected;

            // The key comes from hidden column 9 of the currently selected row.
            Key = (int)mGrid1.get_CellValue(cRow, 9);

            // Any positive count from GlCommon.CheckChartOfAccUsed blocks the delete before the
            // user is asked.
            if (GlCommon.CheckChartOfAccUsed(Key) > 0)
            {
                Common.mMessageBox("You cannot delete this Control Account as it is used.", "", 0);
                return;
            }

            // Only a Yes answer goes on to the status change; any other answer leaves the record
            // and the grid as they are.
            if (Common.mMessageBox("Are you sure you want to delete this Chart of Account", "Question", 3) == System.Windows.Forms.DialogResult.Yes)
            {
                if (DbApi.WriteToDBUp("UPDATE chartofaccounts SET ChartOfAccounts_Status = 9 WHERE ChartOfAccounts_UKey=" + Key) == -1)
                    return;

                LoadGrid();
            }
        }

        /// <summary>
        /// Keeps hidden column 10 of the selected row in step with the type chosen from combo list
        /// 1; choices from combo list 2 are not handled here.
        /// </summary>
        private void mGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            int cRow, AccType = 0;            

            cRow = mGrid1.Selected;

            if (e.nCombo == 1)
            {                
                string PrintLev = mGrid1.get_ComboItemText(1, e.nIndex);

                // Uses the same label table as LoadGrid; a label outside it writes 0, and choosing
                // Drawings stores 17.
                if (PrintLev == "Expenses")
                    AccType = 1;
                if (PrintLev == "Revenue")
                    AccType = 2;
                if (PrintLev == "Cash")
                    AccType = 3;
                if (PrintLev == "Current Assets")
                    AccType = 4;
                if (PrintLev == "Fixed Income")
                    AccType = 5;
                if (PrintLev == "Current Liabilities")
                    AccType = 6;
                if (PrintLev == "Long Term Liabilities")
                    AccType = 7;
                if (PrintLev == "Capital Account")
                    AccType = 8;
                if (PrintLev == "Notes Receivable")
                    AccType = 9;
                if (PrintLev == "Prepaid Expenses")
                    AccType = 10;
                if (PrintLev == "Land")
                    AccType = 11;
                if (PrintLev == "Building")
                    AccType = 12;
                if (PrintLev == "Equipment")
                    AccType = 13;
                if (PrintLev == "Unearned Revenue")
                    AccType = 14;
                if (PrintLev == "Notes Payable")
                    AccType = 15;
                if (PrintLev == "Mortgage Notes Payable")
                    AccType = 16;
                if (PrintLev == "Drawings")
                    AccType = 17;
                if (PrintLev == "Contra Asset")
                    AccType = 18;

                mGrid1.set_CellValue(cRow, 10, AccType);
            }
        }

        /// <summary>
        /// Runs when the grid first draws, sets up everything LoadGrid depends on, then loads the
        /// rows.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Zero widths hide the key, the type code and column 11 from the user while their
            // values stay readable in code.
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);

            // The headers of the three prefix flag columns come from GlCommon.GLP, so their
            // captions follow the ledger settings.
            mGrid1.set_ColumnText(3, GlCommon.GLP.Prefix1);
            mGrid1.set_ColumnText(4, GlCommon.GLP.Prefix2);
            mGrid1.set_ColumnText(5, GlCommon.GLP.Prefix3);

            // The eighteen type labels must be spelled exactly as in LoadGrid and bUpdate_Click,
            // because rows are saved by comparing this text.
            mGrid1.AddComboItem(1, "Expenses");
            mGrid1.AddComboItem(1, "Revenue");
            mGrid1.AddComboItem(1, "Cash");
            mGrid1.AddComboItem(1, "Current Assets");
            mGrid1.AddComboItem(1, "Fixed Income");
            mGrid1.AddComboItem(1, "Current Liabilities");
            mGrid1.AddComboItem(1, "Long Term Liabilities");
            mGrid1.AddComboItem(1, "Capital Account");
            mGrid1.AddComboItem(1, "Notes Receivable");
            mGrid1.AddComboItem(1, "Prepaid Expenses");
            mGrid1.AddComboItem(1, "Land");
            mGrid1.AddComboItem(1, "Building");
            mGrid1.AddComboItem(1, "Equipment");
            mGrid1.AddComboItem(1, "Unearned Revenue");
            mGrid1.AddComboItem(1, "Notes Payable");
            mGrid1.AddComboItem(1, "Mortgage Notes Payable");
            mGrid1.AddComboItem(1, "Drawings");
            mGrid1.AddComboItem(1, "Contra Asset");

            // Combo list 2 holds the control account labels. The three pledge labels appear only
            // for GOLD and the three pawn labels only for PAWN, so any other program type gets
            // neither set.
            mGrid1.AddComboItem(2, "Sales");
            mGrid1.AddComboItem(2, "LayBuy");
            if (Common.PRG.PrgType == "GOLD")
            {
                mGrid1.AddComboItem(2, "Pledge");
                mGrid1.AddComboItem(2, "Pledge Renew");
                mGrid1.AddComboItem(2, "Pledge Redeem");
            }
            if (Common.PRG.PrgType == "PAWN")
            {
                mGrid1.AddComboItem(2, "Pawn Goods");
                mGrid1.AddComboItem(2, "Pawn Extention");
                mGrid1.AddComboItem(2, "Pawn Redeem");
            }
            mGrid1.AddComboItem(2, "Petty Cash");
            mGrid1.AddComboItem(2, "Bank");
            mGrid1.AddComboItem(2, "Purchase");
            mGrid1.AddComboItem(2, "Redeem Over/Under");
            mGrid1.AddComboItem(2, "Unknown Over/Under");
            mGrid1.AddComboItem(2, "Creditors");
            mGrid1.AddComboItem(2, "Stock");
            mGrid1.AddComboItem(2, "Payment");

            // Loading comes last, after both lists are filled, so the rows appear alongside the
            // labels the combos offer.
            LoadGrid();
        }
    }
}
