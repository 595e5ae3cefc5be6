/*
 * Copies data from an older MySQL database, picked by the company combo box and server text box,
 * into the current database. Each button handler first rebuilds OldConStr, looks up the branch and
 * workstation keys for the chosen company and reloads the old staff list into OSTF. It then runs
 * one import path: staff, clients, stock departments, bins and items for Upgrade; invoice headers,
 * lines and payments for the two Sales buttons; POS transactions and their lines for the two Pos
 * buttons. Reads from the old database use OldConStr, while writes go through DbApi and
 * StockCommon calls that are not given OldConStr. Old staff, department and bin keys are mapped to
 * new keys by matching names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Globalization;

using AccountsManagement.Client;
using AccountsManagement.Stock;
using System.Linq;

namespace AccountsManagement.MyUtils
{
    public partial class UpgradeVer4 : Form
    {
        /// <summary>
        /// Connection string for the source database. Every button handler rebuilds it from
        /// mCompany and mServer before any read, and both GetSqlResult and LoadTrans open their
        /// connections with it, so nothing that reads the old database can run before a handler has
        /// set it.
        /// </summary>
        String OldConStr;
        //var pos
        static private String PosTrans_BatchID;
        /// <summary>
        /// These PosTrans_ statics carry one source row from a loader to its insert method.
        /// LoadTrans fills all of them before calling InsertData. LoadSales fills only BatchID,
        /// DateOpen, SubTotal, Total and SalesPersonKey before InsertSales, which reads only those.
        /// Being static, they are shared by every open instance of this form.
        /// </summary>
        static private String PosTrans_TerminalID;
        static private int PosTrans_SalesPersonKey;
        static private int PosTrans_Type;
        static private double PosTrans_SubTotal;
        static private double PosTrans_Total;
        static private double PosTrans_Discount;
        static private double PosTrans_Vat;
        static private double PosTrans_CashGiven;
        static private double PosTrans_Change;
        /// <summary>
        /// LoadTrans formats both dates as "yyyy-MM-dd HH:mm". LoadSales builds DateOpen from a
        /// short date plus the source time, and InsertSales reads the month from characters 5 and
        /// 6, so any format used here must keep the two-digit month at that position.
        /// </summary>
        static private String PosTrans_DateClose;
        static private String PosTrans_DateOpen;

        /// <summary>
        /// This is static. Each button press calls LoadOldStaff again, which clears it and refills
        /// it from the currently selected database.
        /// </summary>
        public static List<Staff> OSTF = new List<Staff>();

        /// <summary>
        /// Branch key for the selected company, set by each handler. GetNewSalesmanKey only accepts
        /// a new staff entry whose BranchKey equals this value.
        /// </summary>
        int BrnKey; 
        /// <summary>
        /// Workstation key for the selected company, written into Sales_WsKey by InsertSales.
        /// </summary>
        int WsKey; 

        /// <summary>
        /// Text of the selected company. It is used both as the database name in OldConStr and as
        /// the name passed to Common.GetBranchKey and Common.GetWorkStationKey.
        /// </summary>
        String Dbase;

        public UpgradeVer4()
        {
            InitializeComponent();
            // mProgress only exists after InitializeComponent, so the progress hookup has to come
            // after it.
            SyteNix.SetProgress(mProgress);
            // Selecting the first entry means mCompany.Text already holds a company name if a
            // button is pressed without touching the combo box.
            mCompany.SelectedIndex = 0;
            mServer.Text = "127.0.0.1";
        }

        /// <summary>
        /// Runs the full master-data import in a fixed order. LoadOldStaff must come before
        /// LoadStaff and LoadClients, because both map staff keys through GetNewSalesmanKey, which
        /// scans OSTF. Departments and bins are copied before items, so that GetNewDeptKey and
        /// GetNewBinKey can find the new keys by name instead of falling back to 111. The return
        /// values of the steps are not checked, so each step runs even if an earlier one stopped
        /// early.
        /// </summary>
        private void bUpgrade_Click(object sender, EventArgs e)
        {
            Dbase = mCompany.Text;
            OldConStr = "DATABASE=" + Dbase + ";SERVER=" + mServer.Text + "; UID=root; PASSWORD=DB_PASSWORD;default command timeout=2000;AllowZeroDateTime=true;Pooling=true;Min Pool Size=5;";

            textBox1.Text = "Loading Staff";
            // The whole import runs on the UI thread, so Refresh forces the status text to repaint
            // before the long step begins.
            textBox1.Refresh();
            //Get Branch Key
            BrnKey = Common.GetBranchKey(Dbase);
            WsKey = Common.GetWorkStationKey(Dbase);

            LoadOldStaff();
            LoadStaff();

            textBox1.Text = "Loading Clients";
            textBox1.Refresh();
            LoadClients();


            textBox1.Text = "Loading Stock Departments";
            textBox1.Refresh();
            LoadStockDept();

            textBox1.Text = "Loading Stock Bins";
            textBox1.Refresh();

            LoadStockBins();

            textBox1.Text = "Loading Stock";
            textBox1.Refresh();

            LoadStockItems();

        }

        /// <summary>
        /// Imports the first date window of invoices (LoadSales with 1). OSTF must be reloaded
        /// first because InsertSales maps each invoice's salesperson through it.
        /// </summary>
        private void bSales_Click(object sender, EventArgs e)
        {
            Dbase = mCompany.Text;
            OldConStr = "DATABASE=" + Dbase + ";SERVER=" + mServer.Text + "; UID=root; PASSWORD=DB_PASSWORD;default command timeout=2000;AllowZeroDateTime=true;Pooling=true;Min Pool Size=5;";
            
            textBox1.Text = "Loading Sales";
            textBox1.Refresh();
            //Get Branch Key
            BrnKey = Common.GetBranchKey(Dbase);
            WsKey = Common.GetWorkStationKey(Dbase);

            LoadOldStaff();
            LoadSales(1);

        }

        /// <summary>
        /// Same as bSales_Click, but LoadSales is given 2, which selects the later date range.
        /// </summary>
        private void bSales2_Click(object sender, EventArgs e)
        {
            Dbase = mCompany.Text;
            OldConStr = "DATABASE=" + Dbase + ";SERVER=" + mServer.Text + "; UID=root; PASSWORD=DB_PASSWORD;default command timeout=2000;AllowZeroDateTime=true;Pooling=true;Min Pool Size=5;";
            
            textBox1.Text = "Loading Sales";
            textBox1.Refresh();
            //Get Branch Key
            BrnKey = Common.GetBranchKey(Dbase);
            WsKey = Common.GetWorkStationKey(Dbase);

            LoadOldStaff();
            LoadSales(2);

        }

        /// <summary>
        /// Imports POS transactions in the first date window. LoadOldStaff runs first because
        /// LoadTrans maps each salesperson key through OSTF.
        /// </summary>
        private void bPos1_Click(object sender, EventArgs e)
        {
            Dbase = mCompany.Text;
            OldConStr = "DATABASE=" + Dbase + ";SERVER=" + mServer.Text + "; UID=root; PASSWORD=DB_PASSWORD;default command timeout=2000;AllowZeroDateTime=true;Pooling=true;Min Pool Size=5;";

            textBox1.Text = "Loading Pos Data 1";
            textBox1.Refresh();
            //Get Branch Key
            BrnKey = Common.GetBranchKey(Dbase);
            WsKey = Common.GetWorkStationKey(Dbase);

            LoadOldStaff();

            LoadTrans(1);
            
        }

        /// <summary>
        /// Imports POS transactions in the later date range (LoadTrans with 2), after reloading
        /// OSTF for the salesperson mapping.
        /// </summary>
        private void bPos2_Click(object sender, EventArgs e)
        {
            Dbase = mCompany.Text;
            OldConStr = "DATABASE=" + Dbase + ";SERVER=" + mServer.Text + "; UID=root; PASSWORD=DB_PASSWORD;default command timeout=2000;AllowZeroDateTime=true;Pooling=true;Min Pool Size=5;";

            textBox1.Text = "Loading Pos Data 2";
            textBox1.Refresh();
            //Get Branch Key
            BrnKey = Common.GetBranchKey(Dbase);
            WsKey = Common.GetWorkStationKey(Dbase);

            LoadOldStaff();

            LoadTrans(2);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs one query against the old database on a new connection and loads the whole result
        /// into a DataTable. On a MySqlException it shows the message and returns the table as
        /// filled so far, normally with no rows, so the caller's foreach simply does nothing.
        /// Exceptions of other types propagate to the caller. The finally block closes the
        /// connection on every path, including the normal return after the explicit Close.
        /// </summary>
        private DataTable GetSqlResult(string SQL)
        {
            DataTable DBT = new DataTable("SqlTable");

            MySqlConnection conn = new MySqlConnection();
            conn.ConnectionString = OldConStr;

            MySqlCommand cmd = new MySqlCommand();

            //now select rows from the database
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = SQL;
                MySqlDataReader dr = cmd.ExecuteReader();
                DBT.Load(dr);
                dr.Close();
                conn.Close();
                return DBT;
            }
            catch (MySqlException ex)
            {
                Common.mMessageBox("MySqlException: " + ex.ToString(), "ERROR", MessageBoxButtons.OK);
                return DBT;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }

            }

        }

        /// <summary>
        /// Copies each old department whose name has no match in the current database, as found by
        /// StockCommon.GetDeptKey. Matching is by name only, so an existing department with the
        /// same name but a different code is left alone. It returns 0 when an insert returns -1.
        /// Otherwise it returns 1 if nothing was inserted, or the value of the last WriteToDBIns
        /// call, which this class elsewhere uses as the new row's key.
        /// </summary>
        private int LoadStockDept()
        {
            int Results = 1;
            DataTable tmpDataTable = new DataTable();

            string StockDepartments_Name;
            string StockDepartments_Code; 

            String QryStr = "SELECT StockDepartments_Code,StockDepartments_Name FROM stockdepartments";
            tmpDataTable = GetSqlResult(QryStr);

            foreach (DataRow dr in tmpDataTable.Rows)
            {
                StockDepartments_Code = dr["StockDepartments_Code"].ToString();
                StockDepartments_Name = dr["StockDepartments_Name"].ToString();
                int Key = AccountsManagement.Stock.StockCommon.GetDeptKey(StockDepartments_Name);
                if (Key == 0)
                {
                    // The new row is tagged with the current company key; the old code and name
                    // are escaped because they are placed inside quotes.
                    QryStr = "INSERT INTO stockdepartments (StockDepartments_Name,StockDepartments_CmpKey,StockDepartments_Code) VALUES ('" + MySqlHelper.EscapeString(StockDepartments_Name) + "'," + Common.PRG.CurCmpKey + ",'" + MySqlHelper.EscapeString(StockDepartments_Code) + "')";
                    Results = DbApi.WriteToDBIns(QryStr, "stockdepartments");
                    if (Results == -1) return 0;

                }
            }

            return Results;
        }


        /// <summary>
        /// Works like LoadStockDept for bins: each old bin name with no match from
        /// StockCommon.GetBinKey is inserted under the current company. It returns 0 on a failed
        /// insert, or otherwise 1 or the last insert result.
        /// </summary>
        private int LoadStockBins()
        {
            int Results = 1;
            DataTable tmpDataTable = new DataTable();
            string StockBins_Name;

            String QryStr = "SELECT StockBins_Name FROM stockbins";
            tmpDataTable = GetSqlResult(QryStr);

            foreach (DataRow dr in tmpDataTable.Rows)
            {
                StockBins_Name = dr["StockBins_Name"].ToString();
                int Key = AccountsManagement.Stock.StockCommon.GetBinKey(StockBins_Name);
                if (Key == 0)
                {
                    QryStr = "INSERT INTO stockbins (StockBins_Name,StockBins_CmpKey) VALUES ('" + MySqlHelper.EscapeString(StockBins_Name) + "'," + Common.PRG.CurCmpKey + ")";
                    Results = DbApi.WriteToDBIns(QryStr, "stockbins");
                    if (Results == -1) return 0;

                }
            }

            return Results;
        }

        /// <summary>
        /// Copies stock items from a join of stock and stockdata, so an item with several stockdata
        /// rows appears once per row. Each row is matched by stock code. An unknown code creates
        /// the item plus one stockdata row for each of the branch names listed below. A known code
        /// with a stockdata row for this company's branch gets the quantity added to that row. A
        /// known code without such a row gets a new stockdata row for this branch only.
        /// </summary>
        private int LoadStockItems()
        {
            int StockKey, Key;
            int Results = 1;
            int OldDeptKey;
            int OldBinKey;
            int CurProg = 1;
            String QryStr;
            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT Stock_Key,Stock_Code,Stock_Name,Stock_Qty,Stock_RetailPrice,Stock_CostPrice,StockData_BinKey,Stock_DeptKey FROM stock,stockdata WHERE StockData_StockKey=Stock_Key";
                        
            tmpDataTable = GetSqlResult(QryStr);

            // Value starts at 1 and goes up once per row, so it ends equal to MaxValue; with zero
            // rows MaxValue is 0 and the loop never sets Value.
            mProgress.MaxValue = tmpDataTable.Rows.Count;
            foreach (DataRow dr in tmpDataTable.Rows)
            {
                mProgress.Value = CurProg;
                CurProg ++;
                // STC is reset before each row so that fields set for the previous item do not
                // carry into this one.
                AccountsManagement.Stock.StockCommon.STC.ClearSTC();
                int oldKey = Convert.ToInt32(dr["Stock_Key"].ToString());
                AccountsManagement.Stock.StockCommon.STC.Code = dr["Stock_Code"].ToString(); 
                AccountsManagement.Stock.StockCommon.STC.Name = dr["Stock_Name"].ToString();
                AccountsManagement.Stock.StockCommon.STC.Qty = Convert.ToDouble(dr["Stock_Qty"].ToString());
                AccountsManagement.Stock.StockCommon.STC.RetailPrice = Convert.ToDouble(dr["Stock_RetailPrice"].ToString());
                AccountsManagement.Stock.StockCommon.STC.CostPrice = Convert.ToDouble(dr["Stock_CostPrice"].ToString());
                OldBinKey = Convert.ToInt32(dr["StockData_BinKey"].ToString());
                OldDeptKey = Convert.ToInt32(dr["Stock_DeptKey"].ToString());

                // The name is passed through Common.ClearNonPrn before it is used, so the cleaned
                // name is what is stored.
                AccountsManagement.Stock.StockCommon.STC.Name = Common.ClearNonPrn(AccountsManagement.Stock.StockCommon.STC.Name, 0);

                StockKey = AccountsManagement.Stock.StockCommon.GetStockKey(AccountsManagement.Stock.StockCommon.STC.Code, 0);
                // Key is the stockdata row for this stock in the current company, region and the
                // selected company's branch. It is computed even when StockKey is 0, where only
                // the branch below is used.
                Key = AccountsManagement.Stock.StockCommon.GetStockDataKey(StockKey, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey(Dbase));

                //Does not exist in table 
                if (StockKey == 0)
                {
                    // InsertStock runs after STC has been filled from this row. Each
                    // InsertStockData call then resolves its branch key by name. The branch list
                    // is fixed in code and does not depend on Dbase. GetNewDeptKey and
                    // GetNewBinKey query the old database on every call, so a new item costs five
                    // department and five bin lookups.
                    AccountsManagement.Stock.StockCommon.InsertStock();

                    AccountsManagement.Stock.StockCommon.InsertStockData(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey("Bullion"),GetNewDeptKey(OldDeptKey), GetNewBinKey(OldBinKey),1);
                    AccountsManagement.Stock.StockCommon.InsertStockData(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey("Lakeside"), GetNewDeptKey(OldDeptKey), GetNewBinKey(OldBinKey), 1);
                    AccountsManagement.Stock.StockCommon.InsertStockData(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey("Brakenham"), GetNewDeptKey(OldDeptKey), GetNewBinKey(OldBinKey), 1);
                    AccountsManagement.Stock.StockCommon.InsertStockData(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey("Alton"), GetNewDeptKey(OldDeptKey), GetNewBinKey(OldBinKey), 1);
                    AccountsManagement.Stock.StockCommon.InsertStockData(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey("Factory"), GetNewDeptKey(OldDeptKey), GetNewBinKey(OldBinKey), 1);
                }
                else
                {
                    if (Key > 0 )
                    {
                        // The quantity is added to the existing stockdata quantity rather than
                        // replacing it, so each run adds the source quantity again. Invariant
                        // culture keeps the decimal point as '.' in the SQL text.
                        QryStr = "UPDATE stockdata "
                        + "SET StockData_Qty=StockData_Qty+" + AccountsManagement.Stock.StockCommon.STC.Qty.ToString(CultureInfo.InvariantCulture)
                        + " WHERE StockData_UKey=" + Key.ToString();

                        Results = DbApi.WriteToDBUp(QryStr);
                        if (Results == -1) return Results;
                    }
                    else
                    {
                        // The existing stock key is put into STC so the new stockdata row for this
                        // branch attaches to the stock row that already exists.
                        AccountsManagement.Stock.StockCommon.STC.Key = StockKey;
                        AccountsManagement.Stock.StockCommon.InsertStockData(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.GetBranchKey(Dbase), GetNewDeptKey(OldDeptKey), GetNewBinKey(OldBinKey), 1);
                    }

                }

            }
            tmpDataTable.Clear();
            tmpDataTable.Dispose();
            tmpDataTable = null;
            return Results;
        }
                        
        /// <summary>
        /// Copies POS transactions of a fixed year from the old postrans table. A how of 1 narrows
        /// them to a date window and 2 to a later range; any other value keeps the whole year. It
        /// runs the same query twice on one connection: the first reader only counts rows for the
        /// progress maximum, and the second reads the data. Each row is moved into the PosTrans_
        /// statics and written by InsertData. It returns 0 as soon as InsertData returns 0;
        /// otherwise it returns the last InsertData result, or 1 when there are no rows.
        /// </summary>
        public int LoadTrans(int how)
        {

            String QryStr;

            int OldKey = 0;

            int CurProg = 1;

            int Results = 1;

            // The SQL if() replaces a null close date with a fixed placeholder timestamp, because
            // Convert.ToDateTime throws on a DBNull value.
            QryStr = "SELECT PosTrans_Key,PosTrans_BatchID,PosTrans_DateOpen,if(PosTrans_DateClose is null, '1980-01-01 01:01:00',PosTrans_DateClose) AS PosTrans_DateClose,PosTrans_TerminalID,PosTrans_SalesPersonKey,PosTrans_SubTotal,PosTrans_Total,PosTrans_Discount,PosTrans_Vat,PosTrans_CashGiven,PosTrans_Type,PosTrans_Change FROM postrans WHERE LEFT(PosTrans_DateOpen,4) = '2026' ";
            if (how==1)
                QryStr += "AND DATE(PosTrans_DateOpen) > '20260930' AND DATE(PosTrans_DateOpen) < '20261015'";
            if (how == 2)
                QryStr += "AND DATE(PosTrans_DateOpen) > '20261014'";


            //now select rows from the database
            using (MySqlConnection conn = new MySqlConnection())
            {
                conn.ConnectionString = OldConStr;
                using (MySqlCommand cmd = new MySqlCommand())
                {

                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandText = QryStr;
                    // The reader is not in a using block. It is closed explicitly, and on an early
                    // return or an exception the enclosing using blocks dispose the command and
                    // connection.
                    MySqlDataReader dr = cmd.ExecuteReader();
                    {
                        while (dr.Read())
                        {
                            OldKey++;
                        }

                        mProgress.MaxValue = OldKey;

                        CurProg = 1;

                        // The first reader must be closed before ExecuteReader is called again,
                        // because a MySqlConnection allows only one open reader at a time.
                        dr.Close();
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            mProgress.Value = CurProg; CurProg ++;
                            int Key = Convert.ToInt32(dr["PosTrans_Key"].ToString());

                            PosTrans_BatchID = dr["PosTrans_BatchID"].ToString();
                            // Only minutes are kept, so any seconds in the source times are
                            // dropped in the copy.
                            PosTrans_DateOpen = Convert.ToDateTime(dr["PosTrans_DateOpen"]).ToString("yyyy-MM-dd HH:mm");
                            PosTrans_DateClose = Convert.ToDateTime(dr["PosTrans_DateClose"]).ToString("yyyy-MM-dd HH:mm");
                            PosTrans_TerminalID = dr["PosTrans_TerminalID"].ToString();
                            PosTrans_SubTotal = Convert.ToDouble(dr["PosTrans_SubTotal"].ToString());
                            PosTrans_Total = Convert.ToDouble(dr["PosTrans_Total"].ToString());
                            PosTrans_SalesPersonKey = Convert.ToInt32(dr["PosTrans_SalesPersonKey"].ToString());
                            // The old salesperson key is replaced by the new one, or by 0 when
                            // OSTF has no entry for it or no new staff member with the decoded
                            // name exists in this branch.
                            PosTrans_SalesPersonKey = GetNewSalesmanKey(PosTrans_SalesPersonKey, 1);
                            PosTrans_Type = Convert.ToInt32(dr["PosTrans_Type"].ToString());
                            PosTrans_Discount = Convert.ToDouble(dr["PosTrans_Discount"].ToString());
                            PosTrans_Vat = Convert.ToDouble(dr["PosTrans_Vat"].ToString());
                            PosTrans_CashGiven = Convert.ToDouble(dr["PosTrans_CashGiven"].ToString());
                            PosTrans_Change = Convert.ToDouble(dr["PosTrans_Change"].ToString());

                            Results = InsertData(Key);
                            if (Results == 0) return Results;

                        }

                        dr.Close();
                        conn.Close();
                    }
                }   
            }

            return Results;
        }

        /// <summary>
        /// Inserts a new postrans header built from the PosTrans_ statics, with fixed TermKey 111,
        /// Table 0, Status 2 and cost 0.00, tagged with the current company, region and the
        /// selected company's branch. It then copies the lines and overwrites SubTotal and Total
        /// with their sum. For example, lines of 2 × 10.00 and 1 × 5.50 store 25.5 in both,
        /// whatever the source totals and discount were. It returns the result of that final
        /// update.
        /// </summary>
        private int InsertData(int oldkey)
        {
            int CurRec;

            String QryStr;

            QryStr = "INSERT INTO postrans (PosTrans_BatchID,PosTrans_TerminalID,PosTrans_SalesPersonKey,PosTrans_DateOpen,PosTrans_DateClose,PosTrans_TermKey,PosTrans_Table,PosTrans_Status,PosTrans_SubTotal,PosTrans_Total,PosTrans_Discount,PosTrans_Vat,PosTrans_Cost,PosTrans_CashGiven,PosTrans_Change,PosTrans_Type,PosTrans_CmpKey,PosTrans_RgnKey,PosTrans_BrnKey) VALUES ('"
                + MySqlHelper.EscapeString(PosTrans_BatchID) + "','"
                + MySqlHelper.EscapeString(PosTrans_TerminalID) + "',"
                + PosTrans_SalesPersonKey.ToString() + ",'"
                + PosTrans_DateOpen + "','"
                + PosTrans_DateClose + "',"
                + 111 + ","
                + 0 + ","
                + 2 + ","
                + PosTrans_SubTotal.ToString("#0.00", CultureInfo.InvariantCulture) + ","
                + PosTrans_Total.ToString("#0.00", CultureInfo.InvariantCulture) + ","
                + PosTrans_Discount.ToString("#0.00", CultureInfo.InvariantCulture) + ","
                + PosTrans_Vat.ToString("#0.00", CultureInfo.InvariantCulture) + ","
                + "0.00" + ","
                + PosTrans_CashGiven.ToString("#0.00", CultureInfo.InvariantCulture) + ","
                + PosTrans_Change.ToString("#0.00", CultureInfo.InvariantCulture) + ","
                + PosTrans_Type.ToString() + ","
                + Common.PRG.CurCmpKey.ToString() + ","
                + Common.PRG.CurRgnKey.ToString() + ","
                + Common.GetBranchKey(Dbase) + ")";

            CurRec = DbApi.WriteToDBIns(QryStr, "postrans");
            // A 0 from WriteToDBIns stops here, so no lines are copied under a header key of 0.
            if (CurRec == 0) return 0;

            // LoadTransData returns 0 both when the transaction has no copied lines and when a
            // line insert fails, and either way the header totals are then set to 0.
            double Total = LoadTransData(CurRec, oldkey);

            QryStr = "UPDATE postrans SET PosTrans_SubTotal=" + Total.ToString(CultureInfo.InvariantCulture) + ",PosTrans_Total=" + Total.ToString(CultureInfo.InvariantCulture) + " WHERE PosTrans_UKey=" + CurRec.ToString();

            int Results = DbApi.WriteToDBUp(QryStr);

            return Results;
        }

        /// <summary>
        /// Copies the old transaction's lines with status 0, in position order, under the new
        /// header key. Each stock key is looked up again by code, giving whatever GetStockKey
        /// returns for an unknown code. Each line takes the already mapped salesperson from
        /// PosTrans_SalesPersonKey and the station key from Common.POS. It returns the sum of qty ×
        /// price over all inserted lines, or 0 as soon as one insert returns 0.
        /// </summary>
        private double LoadTransData(int key, int oldkey)
        {
            int StkKey;
            int Pos;

            double Qty;
            double Price;
            double Cost;
            double Subtotal = 0;

            string StkCode;
            String StkName;
            // This local string is named DateTime, so inside this method the simple name DateTime
            // means this variable; the System.DateTime type would need its full name here.
            String DateTime;

            String QryStr;

            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,PosTransData_Pos,PosTransData_Cost,PosTransData_Date FROM postransdata WHERE PosTransData_Status=0 AND PosTransData_TransKey=" + oldkey.ToString() + " ORDER BY PosTransData_Pos";

            tmpDataTable = GetSqlResult(QryStr);

            foreach (DataRow dr in tmpDataTable.Rows)
            {

                StkCode = dr["PosTransData_StockCode"].ToString();
                StkName = dr["PosTransData_StockName"].ToString();
                DateTime= Convert.ToDateTime(dr["PosTransData_Date"]).ToString("yyyy-MM-dd HH:mm");;

                Qty = Convert.ToDouble(dr["PosTransData_Qty"].ToString());
                Price = Convert.ToDouble(dr["PosTransData_Price"].ToString());
                StkKey = AccountsManagement.Stock.StockCommon.GetStockKey(StkCode,0);
                Pos = Convert.ToInt32(dr["PosTransData_Pos"].ToString());
                Cost = Convert.ToDouble(dr["PosTransData_Cost"].ToString());

                QryStr  = "INSERT INTO postransdata (PosTransData_TransKey,PosTransData_StockCode,PosTransData_StockName,PosTransData_StockKey,PosTransData_Qty,PosTransData_Price,PosTransData_Status,PosTransData_Type,PosTransData_Pos,PosTransData_SalesKey,PosTransData_Cost,PosTransData_StationKey,PosTransData_Date) VALUES (" 
                    + key.ToString() + ",'" 
                    + MySqlHelper.EscapeString(StkCode) + "','" 
                    + MySqlHelper.EscapeString(StkName) + "'," 
                    + StkKey.ToString() + ","
                    + Qty.ToString(CultureInfo.InvariantCulture) + "," 
                    + Price.ToString(CultureInfo.InvariantCulture) + "," 
                    + 0 + "," 
                    + 0 + "," 
                    + Pos.ToString() + "," 
                    + PosTrans_SalesPersonKey.ToString() + "," 
                    + Cost.ToString("#0.00", CultureInfo.InvariantCulture) + "," 
                    + Common.POS.StationKey.ToString() + ",'"
                    + DateTime + "')";

                
                int CurRec = DbApi.WriteToDBUp(QryStr);
                if (CurRec == 0) return 0;

                // The line value is added only after its insert succeeded, so the sum covers
                // exactly the lines that were written.
                Subtotal += Qty * Price;

            }

            tmpDataTable.Clear();
            tmpDataTable.Dispose();
            tmpDataTable = null;

         
            return Subtotal;

        }

        /// <summary>
        /// Rebuilds OSTF from the old database's staff table. OSTF is cleared first so that
        /// repeated clicks or a change of company do not mix lists. If the query fails, OSTF stays
        /// empty and every later salesperson mapping gives 0.
        /// </summary>
        private void LoadOldStaff()
        {

            int Key = 0;
            string tStr = null;

            String QryStr;

            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT Staff_Key,Staff_Name FROM staff";

            OSTF.Clear();


            tmpDataTable = GetSqlResult(QryStr);

            foreach (DataRow dr in tmpDataTable.Rows)
            {
                Key = Convert.ToInt32(dr["Staff_Key"].ToString());
                tStr = dr["Staff_Name"].ToString();
                OSTF.Add(new Staff() { Key = Key, Name = tStr });
            }

        }

        /// <summary>
        /// Has no body; the handlers read mCompany.Text when a button is clicked, so a change of
        /// selection needs nothing here.
        /// </summary>
        private void mCompany_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps an old staff key to a new one. It finds the key in OSTF, decodes that entry's
        /// stored name with ConvertString, and scans Common.STF for an entry with that name and the
        /// current BrnKey. The last match found wins. It returns 0 when the key is not in OSTF or
        /// no name matches in this branch. The stored old name must be an even number of digit
        /// characters, or ConvertString throws.
        /// </summary>
        private int GetNewSalesmanKey(int Key, int how)
        {

            string OldName;
            DataTable tmpDataTable = new DataTable();
            int NewKey;

            NewKey = 0;
            OldName = "";

            foreach (Staff S in OSTF)
            {
                if (S.Key == Key)
                {
                    OldName = ConvertString(S.Name, 1);

                    foreach (Staff sf in Common.STF)
                    {
                        if (sf.Name == OldName && sf.BranchKey == BrnKey)
                        {
                            NewKey = sf.Key;
                        }
                    }
                }
            }

            return NewKey;

        }

        /// <summary>
        /// Maps an old department key to a new one by name. The name is read from the old database,
        /// with the last row winning and an empty name when there is none. StockCommon.GetDeptKey
        /// then finds the key in the current database, and a result of 0 falls back to 111, so
        /// every stockdata row gets some department key.
        /// </summary>
        private int GetNewDeptKey(int key)
        {
            string Name= "";
            int Result = 0;
            DataTable tmpDataTable = new DataTable();

            String QryStr;

            QryStr = "SELECT StockDepartments_Name " +
                    " FROM stockdepartments WHERE StockDepartments_Key =" + key.ToString();

            foreach (DataRow dr in GetSqlResult(QryStr).Rows)
            {
                Name = dr["StockDepartments_Name"].ToString();
            }

            Result = StockCommon.GetDeptKey(Name);
            if (Result == 0) Result = 111;
            return Result;
        }

        /// <summary>
        /// Works like GetNewDeptKey for bins: the old bin name is read by key, the new key is
        /// looked up by name, and 0 becomes 111.
        /// </summary>
        private int GetNewBinKey(int key)
        {
            string Name = "";
            int Result = 0;
            DataTable tmpDataTable = new DataTable();

            String QryStr;

            QryStr = "SELECT StockBins_Name " +
                    " FROM stockbins WHERE StockBins_Key =" + key.ToString();

            foreach (DataRow dr in GetSqlResult(QryStr).Rows)
            {
                Name = dr["StockBins_Name"].ToString();
            }

            Result = StockCommon.GetBinKey(Name);
            if (Result == 0) Result = 111;
            return Result;

        }

        /// <summary>
        /// Copies invoice headers (ShortCode 'IN') of a fixed year from the old sales table. A how
        /// of 1 selects a date window, and any other value, unlike in LoadTrans, selects the later
        /// range. Each row fills five PosTrans_ statics and is written by InsertSales. The other
        /// statics keep whatever a previous POS import left, but InsertSales does not read them. It
        /// returns 0 on the first failed invoice, otherwise the last InsertSales result or 1 when
        /// there are none.
        /// </summary>
        public int LoadSales(int how)
        {


            String QryStr;

            int Results = 1;

            int CurProg = 1;

            int Key;

            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT Sales_Key,Sales_Number,Sales_Date,Sales_Time,Sales_SubTotal,Sales_Total,Sales_SalesKey FROM sales WHERE Sales_ShortCode = 'IN' AND LEFT(Sales_Date,4) = 2026";
            if (how == 1)
            {
                QryStr += "  AND Sales_Date > 20260930  AND Sales_Date < 20261015";
            }

            else
            {
                QryStr += " AND Sales_Date > 20261014";
            }

            
            tmpDataTable = GetSqlResult(QryStr);

            mProgress.MaxValue = tmpDataTable.Rows.Count;

            foreach (DataRow dr in tmpDataTable.Rows)
            {
                mProgress.Value = CurProg;
                CurProg++;

                Key = Convert.ToInt32(dr["Sales_Key"].ToString());

                PosTrans_BatchID = dr["Sales_Number"].ToString();
                // DateOpen is the short date text from MyTime plus a space and the raw Sales_Time.
                // InsertSales takes characters 5 and 6 of this string as the month, so the short
                // date format must put the two-digit month there.
                PosTrans_DateOpen = MyTime.GetStringShortDate(MyTime.GetDateFromString(dr["Sales_Date"].ToString()));
                PosTrans_DateOpen += " " + dr["Sales_Time"].ToString();

                PosTrans_SubTotal = Convert.ToDouble(dr["Sales_SubTotal"].ToString());
                PosTrans_Total = Convert.ToDouble(dr["Sales_Total"].ToString());
                PosTrans_SalesPersonKey = Convert.ToInt32(dr["Sales_SalesKey"].ToString());

                Results = InsertSales(Key);
                if (Results == 0) return Results;
            }

            tmpDataTable.Clear();
            tmpDataTable.Dispose();
            tmpDataTable = null;

            return Results;
        }

        /// <summary>
        /// Inserts a sales header from the statics, with fixed client and post-type values of 111,
        /// the mapped salesperson, the month from DateOpen and a fixed year. It then copies the
        /// invoice lines, overwrites both totals with their qty × price sum, and records a paid-up
        /// payment. The payment uses PosTrans_Total, the source header total, not the recomputed
        /// sum. For example, a source total of 115.00 over lines summing 100.00 stores 100 on the
        /// sales row and 115 on the payment. It returns the totals-update result, or 0 on any
        /// failure.
        /// </summary>
        private int InsertSales(int oldkey)
        {
            int CurRec;
            int Results = 1;

            String QryStr;

            double Total = 0;


            QryStr = "INSERT INTO sales (Sales_Number,Sales_Date,Sales_Description,Sales_ShortCode,Sales_ClientKey,Sales_PostType,Sales_SubTotal,Sales_Total,Sales_SalesKey,Sales_Transaction,Sales_Status,Sales_WsKey,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey,Sales_Month,Sales_Year) VALUES ('"
                + MySqlHelper.EscapeString(PosTrans_BatchID) + "','"
                + MySqlHelper.EscapeString(PosTrans_DateOpen) + "','"
                + "Invoice','IN',"
                + 111 + ","
                + 111 + ","
                + PosTrans_SubTotal.ToString(CultureInfo.InvariantCulture) + ","
                + PosTrans_Total.ToString(CultureInfo.InvariantCulture) + ","
                + GetNewSalesmanKey(PosTrans_SalesPersonKey,1).ToString() + ","
                + 0 + ","
                + 1 + ","
                + WsKey.ToString() + ","
                + Common.PRG.CurCmpKey.ToString() + ","
                + Common.PRG.CurRgnKey.ToString() + ","
                + BrnKey.ToString() + ","
                + Convert.ToInt32(PosTrans_DateOpen.Substring(5, 2)) + ","
                + 2026 + ")";
            CurRec = DbApi.WriteToDBIns(QryStr, "sales");

            if (CurRec == 0) return 0;

            // As with POS imports, a 0 from LoadSalesData, whether from no lines or a failed line
            // insert, sets both totals to 0.
            Total = LoadSalesData(CurRec, oldkey);
                       
            QryStr = "UPDATE sales SET Sales_SubTotal="+Total.ToString(CultureInfo.InvariantCulture)+",Sales_Total="+Total.ToString(CultureInfo.InvariantCulture)+" WHERE Sales_UKey ="+CurRec.ToString();
            Results = DbApi.WriteToDBUp(QryStr);
            if (Results == 0) return 0;

            QryStr = "INSERT INTO salespayment (SalesPayment_Date,SalesPayment_Reference,SalesPayment_ShortCode,SalesPayment_ClientKey,SalesPayment_PaidUpFlg,SalesPayment_Total,SalesPayment_CmpKey) VALUES ('"
                + MySqlHelper.EscapeString(PosTrans_DateOpen) + "','"
                + "Payment','PM',"
                + 111 + ","
                + 1 + ","
                + PosTrans_Total.ToString(CultureInfo.InvariantCulture) + ",";
            QryStr += Common.PRG.CurCmpKey.ToString() + ")";

            CurRec = DbApi.WriteToDBIns(QryStr, "salespayment");

            if (CurRec == 0) return 0;

            return Results;

        }

        /// <summary>
        /// Copies every invoicedata line of the old invoice, with no status filter, under the new
        /// sales key, and stores qty × price as each line's total. For example, qty 3 at 4.50 gives
        /// a line total of 13.5 and adds 13.5 to the result. The back-order quantity is copied but
        /// not counted. The line value is added before the insert, and a failed insert returns 0 at
        /// once.
        /// </summary>
        public double LoadSalesData(int CurRec, int oldkey)
        {
            String QryStr;

            double OrdQty;
            double Qty;
            double Price;
            double Cost;
            double Subtotal = 0;

            string StkCode = null;
            String StkName;

            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT InvoiceData_StockCode, InvoiceData_StockName, InvoiceData_Qty, InvoiceData_BackOrd,InvoiceData_Price,InvoiceData_Cost FROM invoicedata WHERE InvoiceData_InvKey=" + oldkey.ToString();

            tmpDataTable = GetSqlResult(QryStr);

            foreach (DataRow dr in tmpDataTable.Rows)
            {

                StkCode = dr["InvoiceData_StockCode"].ToString();
                StkName = dr["InvoiceData_StockName"].ToString();

                Qty = Convert.ToDouble(dr["InvoiceData_Qty"].ToString());
                OrdQty = Convert.ToDouble(dr["InvoiceData_BackOrd"].ToString());
                Price = Convert.ToDouble(dr["InvoiceData_Price"].ToString());
                Cost = Convert.ToDouble(dr["InvoiceData_Cost"].ToString());

                Subtotal += Qty * Price;

                QryStr = "INSERT INTO invoicedata " +
                    "(InvoiceData_StockCode, InvoiceData_StockName, InvoiceData_Qty, InvoiceData_BackOrd,InvoiceData_Price,InvoiceData_Cost,InvoiceData_InvKey,InvoiceData_Total) " +
                    "VALUES ('"
                    + MySqlHelper.EscapeString(StkCode) + "','"
                    + MySqlHelper.EscapeString(StkName) + "',"
                    + Qty.ToString(CultureInfo.InvariantCulture) + ","
                    + OrdQty.ToString(CultureInfo.InvariantCulture) + ","
                    + Price.ToString(CultureInfo.InvariantCulture) + ","
                    + Cost.ToString(CultureInfo.InvariantCulture) + ","
                    + CurRec.ToString() + ","
                    + (Qty * Price).ToString(CultureInfo.InvariantCulture) + ")";

                int Results = DbApi.WriteToDBUp(QryStr);
                if (Results == 0) return 0;
            }

            tmpDataTable.Clear();
            tmpDataTable.Dispose();
            tmpDataTable = null;

            return Subtotal;

        }

        /// <summary>
        /// Adds the old staff members who are not yet matched in this branch. GetNewSalesmanKey
        /// returning 0 means no match by decoded name. New members have their name and password
        /// decoded with ConvertString, encrypted with StringCipher under a fixed key, and inserted
        /// with the selected company's workstation, the current company and PosCashier 1. It
        /// returns 0 on a failed insert, otherwise the last insert result, or 1 when nobody was
        /// added.
        /// </summary>
        public int LoadStaff()
        {

            string Name;
            string Pass;
            int Key;

            int CurProg = 1;

            int CurRec = 1;

            String QryStr;

            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT Staff_Key,Staff_Name,Staff_Password FROM staff";


            tmpDataTable = GetSqlResult(QryStr);

            mProgress.MaxValue = tmpDataTable.Rows.Count;

            foreach (DataRow dr in tmpDataTable.Rows)
            {
                mProgress.Value = CurProg;
                CurProg++;

                Key = Convert.ToInt32(dr["Staff_Key"].ToString());
                Name = dr["Staff_Name"].ToString();
                Pass = dr["Staff_Password"].ToString();

                // This is a check for an existing match only; the mapped key is not used
                // afterwards except to decide whether to insert.
                Key = GetNewSalesmanKey(Key, 0);
                if (Key == 0)
                {
                    Name = ConvertString(Name, 1);
                    Pass = ConvertString(Pass, 1);

                    Name = StringCipher.Encrypt(Name, "CIPHER_KEY_PLACEHOLDER");
                    Pass = StringCipher.Encrypt(Pass, "CIPHER_KEY_PLACEHOLDER");

                    QryStr = "INSERT INTO staff (Staff_Name,Staff_Password,Staff_WorkStation,Staff_CmpKey,Staff_PosCashier) VALUES ('"
                        + Name + "','"
                        + Pass + "',"
                        + Common.GetWorkStationKey(Dbase).ToString() + ",";

                    QryStr += Common.PRG.CurCmpKey.ToString();

                    QryStr += ",1)";

                    CurRec = DbApi.WriteToDBIns(QryStr, "staff");

                    if (CurRec == 0) return 0;
                }
            }
            tmpDataTable.Clear();
            tmpDataTable.Dispose();
            tmpDataTable = null;

            return CurRec;

        }

        /// <summary>
        /// Indexes a fixed 43-entry table by ch - '0', so only characters from '0' through 'Z' are
        /// valid; lowercase letters and other characters index outside the array and throw. The
        /// char found is returned as an int, its character code, so ConvertString appends that
        /// code's decimal digits rather than the character itself.
        /// </summary>
        private int Lookup(char ch)
        {
            char[] CharToNum = { '0', '8', '6', '4', '2', '1', '3', '5', '7', '9', '0', '0', '0', '0', '0', '0', '0',
                        'Z', 'X', 'V', 'T', 'R', 'P', 'N', 'L', 'J', 'H', 'F', 'D', 'B',
                        'A', 'C', 'E', 'G', 'I', 'K', 'M', 'O', 'Q', 'S', 'U', 'W', 'Y'
                      };

            return CharToNum[ch - '0'];

        }

        /// <summary>
        /// Convert.ToChar turns the number into the character with that code, and the table is then
        /// indexed by ch - '0'. Only codes 48 to 90 are in range; for example val 65 becomes 'A'
        /// and reads index 17.
        /// </summary>
        private char LookupInt(int val)
        {
            Char[] cout = { '0', '5', '4', '6', '3', '7', '2', '8', '1', '9', '0', '0', '0', '0', '0', '0', '0',
                        'N', 'M', 'O', 'L', 'P','K', 'Q','J', 'R','I',  'S', 'H','T',  'G', 'U','F','V','E','W', 'D', 'X', 'C', 'Y','B','Z','A'};

            char ch = Convert.ToChar(val);
            return cout[ch - '0'];
        }

        /// <summary>
        /// Encodes when how is 0 and decodes when how is 1; any other value returns an empty
        /// string. When encoding, each character becomes the decimal code of its Lookup entry.
        /// Those entries are digits or capital letters, whose codes all have two digits, so two
        /// input characters give four digits. When decoding, each pair of digits is read back as
        /// one number and passed to LookupInt, so "6566" yields two characters.
        /// </summary>
        private string ConvertString(string str, int how)
        {
            int i;
            int j;
            int Num;

            char[] tmpStr = str.ToCharArray();
            char tStr;

            string newStr = "";

            j = tmpStr.Length;

            //Code
            if (how == 0)
            {
                for (i = 0; i < j; i++)
                {
                    Num = Lookup(tmpStr[i]);
                    newStr += Num.ToString();

                }
            }

            //decode
            if (how == 1)
            {
                for (i = 0; i < j; i += 2)
                {
                    // Each pair must be two digits; a non-digit makes Convert.ToInt32 throw, and
                    // an odd-length string makes tmpStr[i + 1] index past the end.
                    Num = Convert.ToInt32(Convert.ToString(tmpStr[i]) + Convert.ToString(tmpStr[i + 1]));
                    tStr = LookupInt(Num);
                    newStr += tStr.ToString();
                }
            }

            return newStr;

        }

        /// <summary>
        /// Copies clients with a non-zero type, joined to their clientdata rows. A client whose
        /// exact name already exists in the current database is skipped, so re-running does not
        /// duplicate clients. A new client gets four writes in order: the client row, a clientphoto
        /// row, balances for the year of Common.PRG.GlobalDate, and the clientdata row. Any failed
        /// step returns from the whole method, leaving that client partly written and the remaining
        /// clients uncopied.
        /// </summary>
        private void LoadClients()
        {


            int Key = 0;
            int CurProg = 1;

            int tInt;

            string Name;
            string Title;
            string IDNumber;
            string FName;
            string SName;
            string Initials;
            string Add1;
            string Add2;
            string Add3;
            string PCode;
            string DAdd1;
            string DAdd2;
            string DAdd3;
            string DPCode;
            string Tele;
            string Cell;
            string Email;
            string Contact;
            string AccPer = "";
            string VatReg;
            string RegNo;
            string BankAccNo;
            string BankBranch;
            int AccType;
            double Discount;
            double InterstRate;
            double CreditLmt;

            int Terms;

            int SellPrice;
            int SalesPersonKey;
            int OnHold;
            string Ini;
            int CltType;

            String AccountNo;

            String QryStr;
            int CltKey;

            DataTable tmpDataTable = new DataTable();

            QryStr = "SELECT Client_Key,Client_AccountNo,Client_Name,Client_IDNumber,Client_Type,"
                    + "ClientData_FName,ClientData_SName,ClientData_Title,ClientData_Add1,ClientData_Add2,"
                    + "ClientData_Add3,ClientData_PCode,ClientData_DAdd1,ClientData_DAdd2,ClientData_DAdd3,"
                    + "ClientData_DPCode,ClientData_Tele,ClientData_Cell,ClientData_EMail,ClientData_Contact,"
                    + "ClientData_VatReg,ClientData_RegNo,ClientData_BankNameKey,ClientData_BankAccNo,ClientData_BankBranch,"
                    + "ClientData_Discount,ClientData_InterstRate,ClientData_CreditLmt,ClientData_Terms, "
                    + "ClientData_AccType,ClientData_SellPrice,ClientData_SalesPersonKey,ClientData_OnHold,ClientData_Ini "
                    + "FROM client,clientdata WHERE Client_Key=ClientData_ClientKey AND Client_Type!= 0";

            tmpDataTable = GetSqlResult(QryStr);

            mProgress.MaxValue = tmpDataTable.Rows.Count;

            foreach (DataRow dr in tmpDataTable.Rows)
            {
                mProgress.Value = CurProg;
                CurProg++;

                Key = Convert.ToInt32(dr["Client_Key"].ToString());
                AccountNo = dr["Client_AccountNo"].ToString();
                Name = dr["Client_Name"].ToString();
                IDNumber = dr["Client_IDNumber"].ToString();
                CltType = Convert.ToInt32(dr["Client_Type"].ToString());

                FName = dr["ClientData_FName"].ToString();
                SName = dr["ClientData_SName"].ToString();
                Title = dr["ClientData_Title"].ToString();
                Add1 = dr["ClientData_Add1"].ToString();
                Add2 = dr["ClientData_Add2"].ToString();
                Add3 = dr["ClientData_Add3"].ToString();
                PCode = dr["ClientData_PCode"].ToString();
                DAdd1 = dr["ClientData_DAdd1"].ToString();
                DAdd2 = dr["ClientData_DAdd2"].ToString();
                DAdd3 = dr["ClientData_DAdd3"].ToString();
                DPCode = dr["ClientData_DPCode"].ToString();
                Tele = dr["ClientData_Tele"].ToString();
                Cell = dr["ClientData_Cell"].ToString();
                Email = dr["ClientData_EMail"].ToString();
                Contact = dr["ClientData_Contact"].ToString();

                VatReg = dr["ClientData_VatReg"].ToString();
                RegNo = dr["ClientData_RegNo"].ToString();
                tInt = Convert.ToInt32(dr["ClientData_BankNameKey"].ToString());
                BankAccNo = dr["ClientData_BankAccNo"].ToString();
                BankBranch = dr["ClientData_BankBranch"].ToString();
                Discount = Convert.ToDouble(dr["ClientData_Discount"].ToString());
                InterstRate = Convert.ToDouble(dr["ClientData_InterstRate"].ToString());
                CreditLmt = Convert.ToDouble(dr["ClientData_CreditLmt"].ToString());
                Terms = Convert.ToInt32(dr["ClientData_Terms"].ToString());
                AccType = Convert.ToInt32(dr["ClientData_AccType"].ToString());
                SellPrice = Convert.ToInt32(dr["ClientData_SellPrice"].ToString());
                SalesPersonKey = Convert.ToInt32(dr["ClientData_SalesPersonKey"].ToString());
                OnHold = Convert.ToInt32(dr["ClientData_OnHold"].ToString());
                Ini = dr["ClientData_Ini"].ToString();

                CltKey = GetNewClientKey(Name);
                if (CltKey == 0)
                {
                    QryStr = "INSERT INTO client (Client_AccountNo,Client_Name,Client_IDNumber,Client_Type,Client_CmpKey,Client_BrnKey,Client_RgnKey) VALUES ('"
                        + MySqlHelper.EscapeString(AccountNo) + "','"
                        + MySqlHelper.EscapeString(Name) + "','"
                        + MySqlHelper.EscapeString(IDNumber) + "',"
                        + CltType.ToString() + ","
                        + Common.PRG.CurCmpKey.ToString() + ","
                        + Common.GetBranchKey(Dbase).ToString() + ","
                        + Common.PRG.CurRgnKey.ToString() + ")";

                    CltKey = DbApi.WriteToDBIns(QryStr, "client");

                    // The new client key is needed by every later insert, so a 0 here stops the
                    // whole import.
                    if (CltKey == 0) return;

                    QryStr = "INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (" + CltKey.ToString() + ")";

                    if (DbApi.WriteToDBUp(QryStr) == -1) return;

                    if (ClientCommon.InsertNewClientBalances(CltKey, Common.PRG.GlobalDate.Year) == -1) return;

                    // Initials, first name and surname are written as empty strings, AccPer stays
                    // empty and the bank name key is the fixed 111. The salesperson is mapped
                    // through GetNewSalesmanKey and gives 0 when no match exists.
                    QryStr = "INSERT INTO clientdata ("
                        + "ClientData_ClientKey,"
                        + "ClientData_Ini,"
                        + "ClientData_FName,"
                        + "ClientData_SName,"
                        + "ClientData_Title,"
                        + "ClientData_Add1,"
                        + "ClientData_Add2,"
                        + "ClientData_Add3,"
                        + "ClientData_PCode,"
                        + "ClientData_DAdd1,"
                        + "ClientData_DAdd2,"
                        + "ClientData_DAdd3,"
                        + "ClientData_DPCode,"
                        + "ClientData_Tele,"
                        + "ClientData_Cell,"
                        + "ClientData_EMail,"
                        + "ClientData_Contact,"
                        + "ClientData_AccPer,"
                        + "ClientData_VatReg,"
                        + "ClientData_RegNo,"
                        + "ClientData_BankNameKey,"
                        + "ClientData_BankAccNo,"
                        + "ClientData_BankBranch,"
                        + "ClientData_Discount,"
                        + "ClientData_InterstRate,"
                        + "ClientData_CreditLmt,"
                        + "ClientData_Terms,"
                        + "ClientData_AccType,"
                        + "ClientData_SellPrice,"
                        + "ClientData_SalesPersonKey,"
                        + "ClientData_OnHold) VALUES ("
                        + CltKey.ToString() + ",'"
                        + "','"
                        + "','"
                        + "','"
                        + MySqlHelper.EscapeString(Title) + "','"
                        + MySqlHelper.EscapeString(Add1) + "','"
                        + MySqlHelper.EscapeString(Add2) + "','"
                        + MySqlHelper.EscapeString(Add3) + "','"
                        + MySqlHelper.EscapeString(PCode) + "','"
                        + MySqlHelper.EscapeString(DAdd1) + "','"
                        + MySqlHelper.EscapeString(DAdd2) + "','"
                        + MySqlHelper.EscapeString(DAdd3) + "','"
                        + MySqlHelper.EscapeString(DPCode) + "','"
                        + MySqlHelper.EscapeString(Tele) + "','"
                        + MySqlHelper.EscapeString(Cell) + "','"
                        + MySqlHelper.EscapeString(Email) + "','"
                        + MySqlHelper.EscapeString(Contact) + "','"
                        + AccPer + "','"
                        + MySqlHelper.EscapeString(VatReg) + "','"
                        + MySqlHelper.EscapeString(RegNo) + "',"
                        + 111 + ",'"
                        + MySqlHelper.EscapeString(BankAccNo) + "','"
                        + MySqlHelper.EscapeString(BankBranch) + "',"
                        + Discount.ToString(CultureInfo.InvariantCulture) + ","
                        + InterstRate.ToString(CultureInfo.InvariantCulture) + ","
                        + CreditLmt.ToString(CultureInfo.InvariantCulture) + ","
                        + Terms.ToString() + ","
                        + AccType.ToString() + ","
                        + SellPrice.ToString() + ","
                        + GetNewSalesmanKey(SalesPersonKey,1).ToString() + ","
                        + OnHold.ToString() + ")";

                    if (DbApi.WriteToDBUp(QryStr) == -1) return;
                }
            }
        }

        /// <summary>
        /// Looks up a client in the current database by exact, escaped name and returns whatever
        /// DbApi.LoadDbResultsInt gives for Client_UKey; LoadClients treats a result of 0 as "not
        /// present".
        /// </summary>
        private int GetNewClientKey(string Name)
        {
            DataTable tmpDataTable = new DataTable();

            int Key = DbApi.LoadDbResultsInt("SELECT Client_UKey "
                    + " FROM client WHERE Client_Name ='" + MySqlHelper.EscapeString(Name) + "'");

            return Key;
        }
    }

}
