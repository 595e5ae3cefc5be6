/*
 * Lists open pawned items for the selected company and region, narrowed to one branch when a
 * branch is chosen and to a pawn-date range unless "List all Items" is ticked, and lets the user
 * move selected items into a new pledge-sales batch. The constructor fills the filter combos while
 * LoadFlg is 1, so their change handlers only record CmpKey, RgnKey and BrnKey. After that, any
 * filter change clears the grid until LoadList runs again. LoadList ends the grid with a blank row
 * and a TOTAL row and keeps the TOTAL row's index in TotN. mMarkExp_Click uses TotN to stop before
 * those two rows, and reads each item's key from column 16, which mGrid1_FirstDraw hides.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Client;

namespace AccountsManagement.Pawn.Reports {
    public partial class AllItemsInPawn : Form {
        private int CmpKey = 0;
        private int RgnKey = 0;
        private int BrnKey = 0;
        /// <summary>
        /// 1 only while the constructor binds the combos; the combo handlers then store the key but
        /// skip clearing the grid.
        /// </summary>
        private int LoadFlg = 0;
        /// <summary>
        /// 1 switches the window, print and export titles to the pledge wording; any other value
        /// keeps the pawn wording.
        /// </summary>
        private int What = 0;
        /// <summary>
        /// Row index of the TOTAL line from the last LoadList; stays 0 until a list is loaded,
        /// which makes the marking loop run zero times.
        /// </summary>
        private int TotN = 0;

        public AllItemsInPawn(int what) {
            this.InitializeComponent();
            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetProgress(this.mProgress);
            this.LoadFlg = 1;
            // Paired with LoadBranches(0) in AllItemsInPawn_FormClosing, so branch data is loaded
            // in mode 1 only while this form is open.
            Common.LoadBranches(1);
            // PrgUsage 0 hides both region and branch pickers; the keys then come only from the
            // combos' initial selections.
            if (GlCommon.GLP.PrgUsage == 0) {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }
            // In branch mode the matching picker stays visible but disabled, so the report is
            // locked to the current region (usage 1) or branch (usage 2).
            if (Common.PRG.isBranch == 1) {
                if (GlCommon.GLP.PrgUsage == 1) { /* multi regions but not branches */
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) { /* multi branches but not regions */
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            } else {
                if (GlCommon.GLP.PrgUsage == 1) { /* multi regions but not branches */
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) { /* multi branches but not regions */
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null) {
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            }
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = Common.BRN;
            // Start at index 0 so BrnKey is always set; in branch mode switch to the current
            // branch prefix, falling back to 0 when FindString returns -1.
            this.mBrn.SelectedIndex = 0;
            if (Common.PRG.isBranch == 1 && Common.PRG.CurBrnPre != null) {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                if (this.mBrn.SelectedIndex == -1) {
                    this.mBrn.SelectedIndex = 0;
                }
            }
            this.mDateFrom.Value = Common.PRG.GlobalDate;
            this.mDateTo.Value = Common.PRG.GlobalDate;
            this.What = what;
            this.Text = "All Items in Pawn Report";
            if (this.What == 1) {
                this.Text = "All Items In Pledge Report";
            }
            // Cleared last so only the user's later combo changes clear the grid.
            this.LoadFlg = 0;
        }

        public void Clear() {
            this.mDateFrom.Value = Common.PRG.GlobalDate;
            this.mDateTo.Value = Common.PRG.GlobalDate;
            this.mGrid1.ClearItems();
        }

        /// <summary>
        /// Hides column 16, which holds the item key used by mMarkExp_Click. It renames columns 4
        /// to 9 from the configured description captions, keeping each grid caption whose setting
        /// is empty.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e) {
            this.mGrid1.set_ColumnWidth(16, 0);
            if (Common.GLD.mDesc != "") {
                this.mGrid1.set_ColumnText(4, Common.GLD.mDesc);
            }
            if (Common.GLD.mDesc1 != "") {
                this.mGrid1.set_ColumnText(5, Common.GLD.mDesc1);
            }
            if (Common.GLD.mDesc2 != "") {
                this.mGrid1.set_ColumnText(6, Common.GLD.mDesc2);
            }
            if (Common.GLD.mDesc3 != "") {
                this.mGrid1.set_ColumnText(7, Common.GLD.mDesc3);
            }
            if (Common.GLD.mDesc4 != "") {
                this.mGrid1.set_ColumnText(8, Common.GLD.mDesc4);
            }
            if (Common.GLD.mDesc5 != "") {
                this.mGrid1.set_ColumnText(9, Common.GLD.mDesc5);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e) {
            if ((sender as ComboBox).SelectedValue == null) return;
            string value = (sender as ComboBox).SelectedValue.ToString();
            this.RgnKey = Convert.ToInt32(value);
            if (this.LoadFlg == 1) {
                return;
            }
            this.mGrid1.ClearItems();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox obj = sender as ComboBox;
            if (obj.SelectedValue != null) {
                string value = obj.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(value);
                if (this.LoadFlg == 1) {
                    return;
                }
                this.mGrid1.ClearItems();
            }
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e) {
            if ((sender as ComboBox).SelectedValue == null) return;
            string value = (sender as ComboBox).SelectedValue.ToString();
            this.CmpKey = Convert.ToInt32(value);
            if (this.LoadFlg == 1) {
                return;
            }
            this.mGrid1.ClearItems();
        }

        /// <summary>
        /// No LoadFlg check here; the constructor's date assignments only clear a grid that is
        /// still empty.
        /// </summary>
        private void mDateTo_ValueChanged(object sender, EventArgs e) {
            this.mGrid1.ClearItems();
        }

        private void mDateFrom_ValueChanged(object sender, EventArgs e) {
            this.mGrid1.ClearItems();
        }

        private void mListAll_CheckedChanged(object sender, EventArgs e) {
            this.mGrid1.ClearItems();
        }

        /// <summary>
        /// Creates one pledgesales header, then for each selected data row writes a pledgesalesdata
        /// line and sets the item's status to 5, then reloads the list.
        /// </summary>
        private void mMarkExp_Click(object sender, EventArgs e) {
            int TotalNos, ItemKey;
            int Fg = 0, NextNo, SalesKey, Brn;
            string Invno;
            string Tim;

            Tim = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            TotalNos = this.mGrid1.ItemCount();
            // BrnKey 0 means no branch is chosen, so the current branch supplies the number
            // series; the header insert below still stores BrnKey as it is.
            if (this.BrnKey == 0) {
                Brn = Common.PRG.CurBrnKey;
            } else {
                Brn = this.BrnKey;
            }
            NextNo = DbApi.GetNextNumberMysql("PawnStockAlloc", 1, 0, this.CmpKey, Brn);
            // PadInvNo picks the prefix: 1 company, 2 region, 3 branch, anything else the bare
            // number. For example, with PadInvNo 1 and NextNo 42, Invno is the company prefix
            // followed by "42".
            if (Common.GLD.PadInvNo == 1) {
                Invno = Common.LoadCompanyPrefix(this.CmpKey) + NextNo.ToString();
            } else if (Common.GLD.PadInvNo == 2) {
                Invno = Common.LoadRegionsPrefix(this.RgnKey) + NextNo.ToString();
            } else if (Common.GLD.PadInvNo == 3) {
                Invno = Common.LoadBranchPrefix(this.BrnKey) + NextNo.ToString();
            } else {
                Invno = Convert.ToString(NextNo);
            }
            // The header starts with sell amount 0 and status 0; a -1 key means the insert failed
            // and nothing further is written.
            SalesKey = DbApi.WriteToDBIns("INSERT INTO pledgesales (PledgeSales_Desc,PledgeSales_Date,PledgeSales_SellAmt,PledgeSales_Status,PledgeSales_CmpKey,PledgeSales_RgnKey,PledgeSales_BrnKey) VALUES ('" + MySqlHelper.EscapeString(Invno) + "','" + Tim + "',0,0," + this.CmpKey.ToString() + "," + this.RgnKey.ToString() + "," + this.BrnKey.ToString() + ")", "pledgesales");
            if (SalesKey == -1) {
                return;
            }
            // TotN - 1 is the blank row, so only data rows are visited. For example, with 3 items
            // the rows are 0 to 2, blank 3 and TOTAL 4, so TotN is 4 and i runs 0 to 2.
            for (int i = 0; i < TotalNos && i < this.TotN - 1; i++) {
                if (this.mGrid1.get_ItemSelect(i) == true) {
                    // Column 16 holds PawnGoodsData_Key, set by LoadList.
                    ItemKey = (int)this.mGrid1.get_CellValue(i, 16);
                    // Copies the description from column 4, the pawn date from column 10 and the
                    // given amount from column 12. The amount is formatted with the invariant
                    // culture so the SQL text always uses a dot as the decimal separator.
                    if (DbApi.WriteToDBUp("INSERT INTO pledgesalesdata (PledgeSalesData_SalesKey,PledgeSalesData_Desc,PledgeSalesData_PledgeKey,PledgeSalesData_Date,PledgeSalesData_GivenAmt,PledgeSalesData_Status) VALUES (" + SalesKey.ToString() + ",'" + MySqlHelper.EscapeString(this.mGrid1.get_CellText(i, 4)) + "'," + ItemKey.ToString() + ",'" + MyTime.GetStringFullDate(this.mGrid1.get_CellDate(i, 10)) + "'," + this.mGrid1.get_CellValue(i, 12).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0)") == -1) {
                        // On a failed write the method returns at once: rows already written stay
                        // written and the grid is not reloaded.
                        return;
                    }
                    // LoadList excludes PawnGoodsData_Status 5, so marked items leave the list on
                    // the reload below.
                    if (DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Status=5,PawnGoodsData_DateDone='" + Tim + "' WHERE PawnGoodsData_Key=" + ItemKey.ToString()) == -1) {
                        return;
                    }
                    Fg = 1;
                }
            }
            if (Fg == 0) {
                Common.mMessageBox("No items were selected to Mark as Expired", "", 0);
            }
            // Reloads even when nothing was selected; this also refreshes TotN.
            this.LoadList();
        }

        /// <summary>
        /// Applies to every grid row, including the blank and TOTAL rows; mMarkExp_Click skips
        /// those through its TotN bound.
        /// </summary>
        private void mSelAll_CheckedChanged(object sender, EventArgs e) {
            int TotalNos, i;
            bool Fg = this.mSelAll.Checked;
            TotalNos = this.mGrid1.ItemCount();
            for (i = 0; i < TotalNos; i++) {
                this.mGrid1.set_ItemSelect(i, Fg);
            }
        }

        private void AllItemsInPawn_FormClosing(object sender, FormClosingEventArgs e) {
            Common.LoadBranches(0);
        }

        private void bList_Click(object sender, EventArgs e) {
            this.LoadList();
        }

        /// <summary>
        /// Rebuilds the grid from pawngoods joined to pawngoodsdata and client, keeping only pawns
        /// with status 0 or 1 and items whose status is not 5.
        /// </summary>
        private void LoadList() {
            string query;
            string Da;
            string Sx = "";
            int ItemPawnKey;
            int LineNo;
            int ClientKey;

            this.mGrid1.ClearItems();
            DataTable GoldTab = new DataTable();
            // A branch key above 0 limits the list to that branch; otherwise every branch of the
            // company and region is listed.
            if (this.BrnKey > 0) {
                query = "SELECT PawnGoods_UKey,Client_Name,Client_AccountNo,Client_IDNumber,PawnGoods_Date,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_GivenAmt,PawnGoods_DueAmount AS DUE,PawnGoodsData_DueDate,PawnGoods_IntPer,Client_UKey,PawnGoodsData_Key FROM pawngoods,pawngoodsdata,client WHERE PawnGoodsData_PawnKey=PawnGoods_UKey AND Client_UKey=PawnGoods_ClientKey AND PawnGoods_Status IN (0,1) AND  PawnGoodsData_Status != 5 AND PawnGoods_CmpKey=" + this.CmpKey.ToString() + " AND PawnGoods_RgnKey = " + this.RgnKey.ToString() +  " AND PawnGoods_BrnKey = " + this.BrnKey.ToString();
            } else {
                query = "SELECT PawnGoods_UKey,Client_Name,Client_AccountNo,Client_IDNumber,PawnGoods_Date,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_GivenAmt,PawnGoods_DueAmount AS DUE,PawnGoodsData_DueDate,PawnGoods_IntPer,Client_UKey,PawnGoodsData_Key FROM pawngoods,pawngoodsdata,client WHERE PawnGoodsData_PawnKey=PawnGoods_UKey AND Client_UKey=PawnGoods_ClientKey AND PawnGoods_Status IN (0,1) AND PawnGoodsData_Status != 5 AND PawnGoods_CmpKey=" + this.CmpKey.ToString() + " AND PawnGoods_RgnKey = " + this.RgnKey.ToString();
            }
            // Both dates compare on the date part only and are inclusive, so From and To on the
            // same day list that day's pawns.
            if (!this.mListAll.Checked) {
                query += " AND DATE(PawnGoods_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnGoods_Date) <= '" + MyTime.GetStringShortDate(mDateTo.Value) + "'";
            }
            query += " ORDER BY PawnGoods_Number,PawnGoodsData_ItemCode";
            GoldTab = DbApi.LoadDbResultsDt(query);
            // The progress maximum is the row count, and each row sets the value to its index + 1,
            // so the bar is full on the last row.
            this.mProgress.MaxValue = GoldTab.Rows.Count;
            foreach (DataRow GoldRow in GoldTab.Rows) {
                LineNo = this.mGrid1.AddItem(GoldRow["PawnGoods_Number"].ToString());
                this.mProgress.Value = LineNo + 1;
                Da = GoldRow["PawnGoodsData_ItemCode"].ToString();
                this.mGrid1.set_CellText(LineNo, 1, Da);
                this.mGrid1.set_CellText(LineNo, 2, GoldRow["Client_Name"].ToString());
                // The client column shows the account number for formats 0 and 3 and the ID number
                // for formats 1 and 2. Any other format leaves Sx as it was, "" or the previous
                // row's value.
                if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3) {
                    Sx = GoldRow["Client_AccountNo"].ToString();
                }
                if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2) {
                    Sx = GoldRow["Client_IDNumber"].ToString();
                }
                this.mGrid1.set_CellText(LineNo, 3, Sx);
                this.mGrid1.set_CellText(LineNo, 4, GoldRow["PawnGoodsData_Desc"].ToString());
                this.mGrid1.set_CellText(LineNo, 5, GoldRow["PawnGoodsData_Desc1"].ToString());
                this.mGrid1.set_CellText(LineNo, 6, GoldRow["PawnGoodsData_Desc2"].ToString());
                this.mGrid1.set_CellText(LineNo, 7, GoldRow["PawnGoodsData_Desc3"].ToString());
                this.mGrid1.set_CellText(LineNo, 8, GoldRow["PawnGoodsData_Desc4"].ToString());
                this.mGrid1.set_CellText(LineNo, 9, GoldRow["PawnGoodsData_Desc5"].ToString());
                this.mGrid1.set_CellDate(LineNo, 10, Convert.ToDateTime(GoldRow["PawnGoods_Date"]));
                this.mGrid1.set_CellDate(LineNo, 11, Convert.ToDateTime(GoldRow["PawnGoodsData_DueDate"]));
                this.mGrid1.set_CellValue(LineNo, 12, Convert.ToDouble(GoldRow["PawnGoodsData_GivenAmt"]));
                this.mGrid1.set_CellValue(LineNo, 13, Convert.ToDouble(GoldRow["DUE"]));
                this.mGrid1.set_CellValue(LineNo, 14, Convert.ToInt32(GoldRow["PawnGoods_IntPer"].ToString()));
                ClientKey = Convert.ToInt32(GoldRow["Client_UKey"].ToString());
                ItemPawnKey = Convert.ToInt32(GoldRow["PawnGoodsData_Key"].ToString());
                // The alert text is looked up per client and item.
                this.mGrid1.set_CellText(LineNo, 15, ClientCommon.GetAlertNote(ClientKey, ItemPawnKey) );
                // Stored in the hidden column 16 for mMarkExp_Click.
                this.mGrid1.set_CellValue(LineNo, 16, ItemPawnKey);
            }
            // A blank spacer and then the TOTAL row; the TOTAL index goes into TotN so marking
            // never reaches these two rows.
            LineNo = this.mGrid1.AddItem(" ");
            this.TotN = this.mGrid1.AddItem("TOTAL");
            this.mGrid1.set_ItemBackColor(this.TotN, Convert.ToUInt32(16776960));
            // The totals are the column sums of the given amounts (12) and the due amounts (13),
            // taken after all data rows and the blank row are added.
            this.mGrid1.set_CellValue(this.TotN, 12, this.mGrid1.ColumnSum(12));
            this.mGrid1.set_CellValue(this.TotN, 13, this.mGrid1.ColumnSum(13));
        }

        /// <summary>
        /// The export title follows What, the same way as the window title.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e) {
            string Ti = "All Items in Pawn Report";
            if (What == 1) {
                Ti = "All Items in Pledge Report";
            }
            Common.ExportGrid(this.mGrid1, Ti);
        }

        private void bPrint_Click(object sender, EventArgs e) {
            string Ti = "All Items in Pawn Report";
            if (this.What == 1) {
                Ti = "All Items in Pledge Report";
            }
            Common.PrintGrid(this.mGrid1, Ti);
        }

        private void bClose_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
