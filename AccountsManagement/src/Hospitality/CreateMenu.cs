/*
 * Edits point-of-sale dishes in a Windows form: the user picks a company, then a menu, then a dish
 * in that menu, and edits the dish's fields and its grid of stock ingredients. Menus, dishes and
 * ingredient rows are read from the cached lists PMN, PMU and PMI in POS.PosCommon, which
 * LoadPosMenuItems and LoadPosMenu refresh. CmpKey, MenuKey and CurKey carry the chosen company,
 * menu and dish between handlers, and a zero CurKey makes the save insert rather than update.
 * Saving writes the dish row first, because new ingredient rows need its key, then writes each
 * grid row, clears the form and reloads the dish cache.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Hospitality
{
    public partial class CreateMenu : Form
    {
        /// <summary>
        /// LoadFlg is 1 only while the constructor binds the company list, so the
        /// SelectedIndexChanged events raised then skip Clear(0). MenuType holds the type of the
        /// picked menu; bUpdate_Click declares a local of the same name, so the dish type worked
        /// out there never changes this field.
        /// </summary>
        private int CmpKey, LoadFlg, MenuKey, CurKey, MenuType;

        public CreateMenu()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mMenus);
            SyteNix.SetGridCol(mMenuItems);
            SyteNix.SetGridCol(mGrid1);
            // Set before binding, because setting DataSource and SelectedIndex raises
            // mCmp_SelectedIndexChanged, which still records CmpKey but returns before clearing.
            LoadFlg = 1;
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches by prefix and returns -1 when nothing matches, which leaves no
            // company selected.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mGrid1.PreviewKeyDown += mGrid1_PreviewKeyDown;
            LoadFlg = 0;
        }

        /// <summary>
        /// F2 opens the working-stock picker for the selected company and the current branch and
        /// region, then copies the picked item into the selected row. Grid columns are 0 code, 1
        /// name, 2 quantity, 3 unit cost, 4 row key, 5 stock key, 6 stock data key, 7 size and 8
        /// weight.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int c;
            int Row = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                // The row's existing key is read before the row is overwritten, so swapping the
                // stock on a saved row keeps its key and the save updates that row instead of
                // inserting another.
                c = (int)mGrid1.get_CellValue(Row, 4);
                AccountsManagement.POS.SelWorkingStock SWS = new AccountsManagement.POS.SelWorkingStock(CmpKey, Common.PRG.CurBrnKey, Common.PRG.CurRgnKey);
                DispResolution.OpenFormCenter(SWS);
                mGrid1.set_CellText(Row, 0, SWS.Code);
                mGrid1.set_CellText(Row, 1, SWS.SName);
                // Quantity is reset to 1 each time a stock item is placed in the row.
                mGrid1.set_CellValue(Row, 2, 1);
                mGrid1.set_CellValue(Row, 3, SWS.Cost);
                if(c > 0) { mGrid1.set_CellValue(Row, 4, c); } else { mGrid1.set_CellValue(Row, 4, 0); }
                mGrid1.set_CellValue(Row, 5, SWS.Key);
                mGrid1.set_CellValue(Row, 6, SWS.SdKey);
                mGrid1.set_CellValue(Row, 7, SWS.StSize);
                mGrid1.set_CellValue(Row, 8, SWS.StWeight);
                Calc();
            }
        }

        /// <summary>
        /// Sums quantity times unit cost over every grid row, blank ones included, into mCost.
        /// Example: rows of 2 × 1.50 and 1 × 3.25 give 6.25, shown as "6.25".
        /// </summary>
        private void Calc()
        {
            int r, nOfRec;
            double cost = 0, qty, scost;

            nOfRec = mGrid1.ItemCount();
            for (r = 0; r < nOfRec; r++)
            {
                qty = mGrid1.get_CellValue(r, 2);
                scost = mGrid1.get_CellValue(r, 3);
                cost = cost + (scost * qty);
            }
            mCost.Text = cost.ToString("#0.00");
        }

        /// <summary>
        /// how == 0 also resets the menu picker, the menu picked and its dish list; how == 1 clears
        /// only the dish fields, keeping the selected menu. Both zero CurKey so the next save inserts.
        /// </summary>
        private void Clear(int how)
        {
            if (how == 0)
            {
                // MenuKey 0 is the value bUpdate_Click checks in order to refuse a save with no
                // menu picked.
                mMenus.Text = "Select a Menu";
                MenuKey = 0;
                mMenuItems.ClearItems();
            }
            mGrid1.ClearItems();
            mCode.Text = "";
            mName.Text = "";
            mDesc.Text = "";
            mKPrn.Text = "";
            mSdOrd.Checked = false;
            mSauce.Checked = false;
            mTopUp.Checked = false; 
            mCost.Text = "";
            mSellPrice.Text = "";
            mAltPrc.Text = "";
            CurKey = 0;
        }

        /// <summary>
        /// Menus are filled on the picker's first draw, after the constructor has already set
        /// CmpKey.
        /// </summary>
        private void mMenus_FirstDraw(object sender, EventArgs e)
        {
            LoadMenus();
        }

        private void LoadMenus()
        {
            mMenus.ClearList();
            string X;
            foreach (PosMenuNames R in POS.PosCommon.PMN)
            {
                if (R.CmpKey == CmpKey)
                {
                    // Each entry packs name, type and key into one string; mMenus_SelectEvent
                    // splits it on ';' and reads the type and key as the second and third fields.
                    X = R.Name + ";" + R.Type.ToString() + ";" + R.Key.ToString();
                    mMenus.AddItem(X);
                }
            }
        }

        private void mMenus_SelectEvent(object sender, EventArgs e)
        {
            short f;
            f = mMenus.ListIndex;
            // Example: the entry "Lunch;1;14" gives MenuType 1 and MenuKey 14.
            string[] g = mMenus.get_ListText(f).Split(';');
            MenuType = Convert.ToInt32(g[1]);
            MenuKey = Convert.ToInt32(g[2]);
            mSdOrd.Enabled = true;
            mSauce.Enabled = true;
            mTopUp.Enabled = true;
            // In a type 0 menu the three dish-type boxes are cleared and disabled, so dishes saved
            // from it get type 0.
            if (MenuType == 0)
            {
                mSdOrd.Checked = false;
                mSauce.Checked = false;
                mTopUp.Checked = false;
                mSdOrd.Enabled = false;
                mSauce.Enabled = false;
                mTopUp.Enabled = false;
            }
            // Only the dish list changes here; the dish fields on screen and CurKey keep their
            // values until a dish is clicked or the form is cleared.
            LoadMenusItems();
        }

        private void mMenuItems_FirstDraw(object sender, EventArgs e)
        {
            // Width 0 hides the key column, which LoadMenusItems fills and mMenuItems_CellClick
            // reads.
            mMenuItems.set_ColumnWidth(2, 0);
        }

        private void LoadMenusItems()
        {
            mMenuItems.ClearItems();
            int r;
            foreach (PosMenu S in POS.PosCommon.PMU)
            {
                if (S.CmpKey == CmpKey && S.NameKey == MenuKey)
                {
                    r = mMenuItems.AddItem(S.Code);
                    mMenuItems.set_CellText(r, 1, S.Name);
                    mMenuItems.set_CellValue(r, 2, S.Key);
                }
            }
        }

        private void mMenuItems_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            // The hidden key of the clicked dish becomes CurKey, so a later save updates this
            // dish.
            CurKey = (int)mMenuItems.get_CellValue(e.nIndex, 2);
            // Refreshes the cached ingredient rows for this dish before LoadData reads PMI.
            POS.PosCommon.LoadPosMenuItems(CurKey, 0);
            LoadData();
        }

        /// <summary>
        /// Fills the dish fields from the first PMU entry whose Key equals CurKey, then adds one
        /// grid row for each PMI entry belonging to that dish.
        /// </summary>
        private void LoadData()
        {
            mGrid1.ClearItems();
            int nOfRec;
            foreach (PosMenu S in POS.PosCommon.PMU)
            {
                if (S.Key == CurKey)
                {
                    mCode.Text = S.Code;
                    mName.Text = S.Name;
                    mDesc.Text = S.Desc;
                    mKPrn.Text = S.KitchenPrn;
                    mSdOrd.Checked = false;
                    mSauce.Checked = false;
                    mTopUp.Checked = false;
                    // Types 1, 2 and 3 each tick one box; any other value leaves all three
                    // unticked.
                    if (S.Type == 1)
                    {
                        mSdOrd.Checked = true;
                    }
                    if (S.Type == 2)
                    {
                        mSauce.Checked = true;
                    }
                    if (S.Type == 3)
                    {
                        mTopUp.Checked = true;
                    }
                    // This is the stored dish cost; it is only recomputed from the rows once Calc
                    // runs after a grid edit.
                    mCost.Text = S.CostPrice.ToString("#0.00");
                    mSellPrice.Text = S.SalesPrice.ToString("#0.00");
                    mAltPrc.Text = S.AltPrice.ToString("#0.00");
                    break;
                }
            }

            foreach (PosMenuItems S in POS.PosCommon.PMI)
            {
                if (S.MenuKey == CurKey)
                {
                    nOfRec = mGrid1.AddItem(S.Code);
                    mGrid1.set_CellText(nOfRec, 1, S.Desc);
                    mGrid1.set_CellValue(nOfRec, 2, S.Qty);
                    mGrid1.set_CellValue(nOfRec, 3, S.CostPrice);
                    mGrid1.set_CellValue(nOfRec, 4, S.Key);
                    mGrid1.set_CellValue(nOfRec, 5, S.StKey);
                    mGrid1.set_CellValue(nOfRec, 6, S.StdKey);
                    mGrid1.set_CellValue(nOfRec, 7, S.StSize);
                    mGrid1.set_CellValue(nOfRec, 8, S.StWeight);
                }
            }
            // Leaves an empty row at the end for a new ingredient; its code is empty, so the save
            // skips it unless it is filled.
            mGrid1.Append();
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Hides the row key and the stock columns 4 to 8, which still hold the values written
            // on save.
            mGrid1.set_ColumnWidth(4, 0);
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            // Keeps the picked menu, so the new dish is saved into it; the zero CurKey set by
            // Clear makes the save insert.
            Clear(1);
            mGrid1.Append();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox m = sender as ComboBox;
            // When SelectedValue is null, CmpKey keeps its previous value.
            if (m.SelectedValue != null)
            {
                string Tmp = m.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(Tmp);
            }
            if (LoadFlg == 1) return;
            // A company change drops the picked menu, its dish list and the dish on screen.
            Clear(0);
        }

        /// <summary>
        /// On leaving column 0, the typed code is matched exactly against WST and the first match
        /// fills the row; an unknown or empty code leaves the row as typed. Leaving column 2, the
        /// quantity, only recomputes the cost.
        /// </summary>
        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            if (e.nColumn == 0)
            {
                int Row = mGrid1.Selected;
                string Code = mGrid1.get_CellText(Row, 0);
                // Read before the empty-code check so the row key survives the overwrite below.
                int c = (int)mGrid1.get_CellValue(Row, 4);
                if (Code == "") return;
                foreach (WorkingStock N in AccountsManagement.POS.PosCommon.WST)
                {
                    if (N.Code == Code)
                    {
                        // Loads the stock record into StockCommon.STC so its size and weight can
                        // be copied into columns 7 and 8.
                        Stock.StockCommon.LoadStockItem(Code, CmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
                        mGrid1.set_CellText(Row, 1, N.Name);
                        mGrid1.set_CellValue(Row, 2, 1);
                        mGrid1.set_CellValue(Row, 3, N.CostPrice);
                        if (c > 0) { mGrid1.set_CellValue(Row, 4, c); } else { mGrid1.set_CellValue(Row, 4, 0); }
                        mGrid1.set_CellValue(Row, 5, N.Key);
                        mGrid1.set_CellValue(Row, 6, N.StockDataKey);
                        mGrid1.set_CellValue(Row, 7, Stock.StockCommon.STC.Size);
                        mGrid1.set_CellValue(Row, 8, Stock.StockCommon.STC.Weight);
                        Calc();
                        return;
                    }
                }
            }
            if (e.nColumn == 2) Calc();
        }

        /// <summary>
        /// A side-order dish has both price boxes disabled; whatever they hold is still saved.
        /// </summary>
        private void mSdOrd_CheckedChanged(object sender, EventArgs e)
        {
            mSellPrice.Enabled = true;
            mAltPrc.Enabled = true;
            if (mSdOrd.Checked)
            {
                mSellPrice.Enabled = false;
                mAltPrc.Enabled = false;
            }
        }

        /// <summary>
        /// Null becomes an empty string, and MySqlHelper.EscapeString escapes the text before it is
        /// placed between quotes in the SQL.
        /// </summary>
        private static string SqlText(string value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value ?? "");
        }

        /// <summary>
        /// Parses with the current culture and writes with the invariant one, so the SQL always
        /// uses a dot. Example: "12.5" gives "12.5"; "abc" fails the parse and gives "0".
        /// </summary>
        private static string SqlNumber(string value)
        {
            double d;
            double.TryParse(value, out d);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            string SQLCmd, Code, Desc;
            double Qty, Cost, StSize, StWeight;
            int nOfRec, r, Key, StKey, StdKey, MenuCode = 0, MenuType = 0;

            if (MenuKey == 0)
            {
                Common.mMessageBox("Please select a menu first", "");
                return;
            }

            // Empty price boxes are set to "0" on screen as well as in the SQL.
            if (mCost.Text == "") mCost.Text = "0";
            if (mSellPrice.Text == "") mSellPrice.Text = "0";
            if (mAltPrc.Text == "") mAltPrc.Text = "0";

            // Later checks overwrite earlier ones, so with several boxes ticked, top-up beats
            // sauce and sauce beats side order.
            if (mSdOrd.Checked) MenuType = 1;
            if (mSauce.Checked) MenuType = 2;
            if (mTopUp.Checked) MenuType = 3;

            // A zero CurKey means a new dish; without automatic numbering, a typed code is
            // required.
            if (CurKey == 0)
            {
                if (Common.POS.AutoMenuNo == 0 && mCode.Text == "")
                {
                    Common.mMessageBox("Please enter the Menu Code.", "");
                    return;
                }
                if (Common.POS.AutoMenuNo == 1)
                {
                    // With automatic numbering the next code is taken from the counter. Without it
                    // the typed code is kept.
                    MenuCode = DbApi.GetNextNumberMysql("MenuCode", 1, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
                    mCode.Text = MenuCode.ToString();
                }
                SQLCmd = "INSERT INTO posmenu (PosMenu_Code,PosMenu_Name,PosMenu_Desc,PosMenu_KitchenPrn,PosMenu_Cost,PosMenu_SellPrice,PosMenu_AltPrice,PosMenu_CmpKey,PosMenu_NameKey,PosMenu_Type) VALUES ('" +
                    SqlText(mCode.Text) + "','" + SqlText(mName.Text) + "','" + SqlText(mDesc.Text) + "','" + SqlText(mKPrn.Text) +"'," + SqlNumber(mCost.Text) + "," + SqlNumber(mSellPrice.Text) + "," + SqlNumber(mAltPrc.Text) + "," + CmpKey.ToString() + "," + MenuKey.ToString() + "," + MenuType.ToString() + ")";
                // WriteToDBIns returns the new key. A result of 0 stops before any rows are
                // written, because they would have no dish key, and CurKey stays 0.
                CurKey = DbApi.WriteToDBIns(SQLCmd, "posmenu");
                if (CurKey == 0) return;
            }
            else
            {
                SQLCmd = "UPDATE posmenu SET PosMenu_Code='" + SqlText(mCode.Text) + "',PosMenu_Name='" + SqlText(mName.Text) + "',PosMenu_Desc='" + SqlText(mDesc.Text) + "',PosMenu_KitchenPrn='" + SqlText(mKPrn.Text) + "',PosMenu_Cost=" + SqlNumber(mCost.Text) + ",PosMenu_SellPrice=" +
                SqlNumber(mSellPrice.Text) + ",PosMenu_AltPrice=" + SqlNumber(mAltPrc.Text) + ",PosMenu_CmpKey=" + CmpKey.ToString() + ",PosMenu_Type=" + MenuType.ToString() + ",PosMenu_NameKey =" + MenuKey.ToString() + " WHERE PosMenu_UKey=" + CurKey.ToString();
                // A result of 0 from the dish update stops before any ingredient row is written.
                if (DbApi.WriteToDBUp(SQLCmd) == 0) return;
            }

            nOfRec = mGrid1.ItemCount();
            // Rows with an empty code, such as the appended blank row, are skipped. Rows with key
            // 0 are inserted; the others are updated by key. The unit cost is written to both the
            // Cost and StCost columns.
            for (r = 0; r < nOfRec; r++)
            {
                Code = mGrid1.get_CellText(r, 0);
                Desc = mGrid1.get_CellText(r, 1);
                Qty = mGrid1.get_CellValue(r, 2);
                Cost = mGrid1.get_CellValue(r, 3);
                Key = (int)mGrid1.get_CellValue(r, 4);
                StKey = (int)mGrid1.get_CellValue(r, 5);
                StdKey = (int)mGrid1.get_CellValue(r, 6);
                StSize = mGrid1.get_CellValue(r, 7);
                StWeight = mGrid1.get_CellValue(r, 8);

                if (Code != "")
                {
                    if (Key == 0)
                    {
                        SQLCmd = "INSERT INTO posmenuitems (PosMenuItems_MenuKey,PosMenuItems_Code,PosMenuItems_Desc,PosMenuItems_Qty,PosMenuItems_Cost,PosMenuItems_StCost,PosMenuItems_StSize,PosMenuItems_StWeight,PosMenuItems_StKey,PosMenuItems_Status,PosMenuItems_StDataKey) VALUES (" +
                            CurKey.ToString() + ",'" + SqlText(Code) + "','" + SqlText(Desc) + "'," + Qty.ToString(CultureInfo.InvariantCulture) + "," + Cost.ToString(CultureInfo.InvariantCulture) + "," + Cost.ToString(CultureInfo.InvariantCulture) + "," + StSize.ToString(CultureInfo.InvariantCulture) + "," + StWeight.ToString(CultureInfo.InvariantCulture) + "," + StKey.ToString() + ",0," + StdKey.ToString() + ")";
                    }
                    else
                    {
                        SQLCmd = "UPDATE posmenuitems SET PosMenuItems_MenuKey=" + CurKey.ToString() + ",PosMenuItems_Code='" + SqlText(Code) + "',PosMenuItems_Desc='" + SqlText(Desc) + "',PosMenuItems_Qty=" +
                            Qty.ToString(CultureInfo.InvariantCulture) + ",PosMenuItems_Cost=" + Cost.ToString(CultureInfo.InvariantCulture) + ",PosMenuItems_StCost=" + Cost.ToString(CultureInfo.InvariantCulture) + ",PosMenuItems_StSize=" + StSize.ToString(CultureInfo.InvariantCulture) + ",PosMenuItems_StWeight=" + StWeight.ToString(CultureInfo.InvariantCulture) + ",PosMenuItems_StKey=" + StKey.ToString() + ",PosMenuItems_Status=0,PosMenuItems_StDataKey=" +
                            StdKey.ToString() + " WHERE PosMenuItems_Key="+Key.ToString();
                    }
                    // Stops at the first row that returns 0; the dish and the earlier rows stay
                    // written and the form is not cleared.
                    if (DbApi.WriteToDBUp(SQLCmd) == 0) return;
                }
            }
            // Only after every row is written does the form reset and the dish cache reload.
            Clear(0);
            POS.PosCommon.LoadPosMenu();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (CurKey == 0)
            {
                Common.mMessageBox("Please select a menu first", "");
                return;
            }
            // Only a Yes answer goes on to the status change.
            if (Common.mMessageBox("Are you sure you want to delete this menu", "Question", 3) == DialogResult.Yes)
            {
                // Sets the dish's status to 9 instead of removing its row and leaves its
                // ingredient rows as they are; a result of -1 leaves the form unchanged.
                if (DbApi.WriteToDBUp("UPDATE posmenu SET PosMenu_Status = 9 WHERE PosMenu_UKey=" + CurKey.ToString()) == -1) return;
                Clear(0);
                POS.PosCommon.LoadPosMenu();
                // Refills the menu picker for the current company after Clear(0) reset its text.
                LoadMenus();
            }
        }
    }
}
