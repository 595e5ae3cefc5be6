/*
 * Static in-memory caches for service contracts, schedules, teams, call logs, client equipment and
 * pricing, each filled from MySQL query results through DbApi.LoadDbResultsDt. Each Load method
 * clears its list (or overwrites its single object) and then rebuilds it row by row, converting
 * every column through its string form. Screens and other code read the public static fields after
 * a load, and the Get helpers only search what the last load left in memory. LoadServCont and
 * LoadServContKey fill the shared SVS contract object first and then call LoadResData, which reads
 * SVS.Key, so the contract must be loaded before its lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;
namespace AccountsManagement.Service
{
    /// <summary>
    /// Holds only static state and static methods, so every caller shares one copy of each cache
    /// and a later load replaces what an earlier caller saw.
    /// </summary>
    public class ServiceCommon
    {
        /// <summary>
        /// The one contract currently loaded; LoadServCont and LoadServContKey overwrite its fields
        /// in place rather than creating a new object.
        /// </summary>
        public static Services SVS = new Services();

        /// <summary>
        /// Resource lines of the contract in SVS, rebuilt by LoadResData from SVS.Key.
        /// </summary>
        public static List<ServiceData> SVR = new List<ServiceData>();

        /// <summary>
        /// Open schedule entries (status 0) for one company, region and branch, filled by
        /// LoadShedual.
        /// </summary>
        public static List<ServiceShed> SHS = new List<ServiceShed>();

        /// <summary>
        /// Active service teams for all companies, filled by LoadServTeams and searched by
        /// GetServTeamCode.
        /// </summary>
        public static List<ServiceTeam> SVT = new List<ServiceTeam>();

        /// <summary>
        /// Staff of the one team most recently passed to LoadServTeamStaff.
        /// </summary>
        public static List<ServiceTeamStaff> STS = new List<ServiceTeamStaff>();

        /// <summary>
        /// Service preferences for the current company, overwritten field by field by
        /// LoadServPrefs.
        /// </summary>
        public static ServPrefs SVP = new ServPrefs();

        /// <summary>
        /// Call-log entries for one company, filled by LoadCallMan with a status threshold chosen
        /// by its first argument.
        /// </summary>
        public static List<CallManagement> CMN = new List<CallManagement>();

        /// <summary>
        /// Every invoice item row from CallManInvItems with no filtering, filled by
        /// LoadCallManInvItems.
        /// </summary>
        public static List<CallManInvItems> CNI = new List<CallManInvItems>();

        /// <summary>
        /// Client equipment for one company with the owning client's name and account number,
        /// filled by LoadClientquipment and searched by GetClEquitName.
        /// </summary>
        public static List<ClientEquipment> CLQ = new List<ClientEquipment>();

        /// <summary>
        /// Resources for one company, region and branch, filled by LoadSrvResource.
        /// </summary>
        public static List<ServiceResource> SRS = new List<ServiceResource>();

        /// <summary>
        /// Yearly costs of offered services excluding status 9, filled by LoadServOffCost.
        /// </summary>
        public static List<ServiceOfferedCost> SOC = new List<ServiceOfferedCost>();

        /// <summary>
        /// Linear search of CLQ returning the first match's Name, or an empty string when no item
        /// has that key or CLQ has not been loaded, so callers cannot tell a missing item from an
        /// unnamed one.
        /// </summary>
        public static string GetClEquitName(int Key)
        {
            foreach (ClientEquipment c in CLQ)
            {
                if (c.Key == Key)
                {
                    return c.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Same lookup pattern as GetClEquitName over SVT: first matching team's Code, or an empty
        /// string when the key is absent or teams were never loaded.
        /// </summary>
        public static string GetServTeamCode(int Key)
        {
            foreach (ServiceTeam s in SVT)
            {
                if (s.Key == Key)
                {
                    return s.Code;
                }
            }
            return "";
        }

        /// <summary>
        /// Rebuilds SOC from every cost row whose status is not 9. A service can have one entry per
        /// year, so callers must match on both ServKey and Year.
        /// </summary>
        public static void LoadServOffCost()
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            // The list is emptied before the query runs, so if a conversion below throws partway
            // through, SOC keeps only the rows read before the failure.
            SOC.Clear();
            string sqlCommand = "SELECT ServOfferedCost_Key,ServOfferedCost_SoKey,ServOfferedCost_Cost,ServOfferedCost_Year FROM servofferedcost WHERE ServOfferedCost_Status !=9";
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["ServOfferedCost_Key"].ToString());
                int Year = Convert.ToInt32(dataRow["ServOfferedCost_Year"].ToString());
                int SoKey = Convert.ToInt32(dataRow["ServOfferedCost_SoKey"].ToString());
                double Cost = Convert.ToDouble(dataRow["ServOfferedCost_Cost"].ToString());
                SOC.Add(new ServiceOfferedCost
                {
                    Key = Key,
                    Cost = Cost,
                    ServKey = SoKey,
                    Year = Year
                });
            }
        }

        /// <summary>
        /// Rebuilds CLQ with one company's equipment, inner-joined to client so equipment whose
        /// client row is missing is left out. Every item is tagged with the owning client's name
        /// and account number for display.
        /// </summary>
        public static void LoadClientquipment(int CmpKey)
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            CLQ.Clear();
            string sqlCommand = "SELECT ClientsEquip_UKey,ClientsEquip_ClientKey,ClientsEquip_Code,ClientsEquip_Name,ClientsEquip_Model,ClientsEquip_SerialNo,ClientsEquip_DateInst,ClientsEquip_PurchasePrice,ClientsEquip_SalesPrice,ClientsEquip_CmpKey,ClientsEquip_BrnKey,ClientsEquip_RgnKey,ClientsEquip_Status,ClientsEquip_StockKey,Client_AccountNo,Client_Name FROM clientsequip,client WHERE Client_UKey = ClientsEquip_ClientKey AND ClientsEquip_CmpKey=" + CmpKey;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["ClientsEquip_UKey"].ToString());
                string Code = dataRow["ClientsEquip_Code"].ToString();
                string Name = dataRow["ClientsEquip_Name"].ToString();
                string Model = dataRow["ClientsEquip_Model"].ToString();
                // The install date is converted straight from the column value, so a NULL date
                // throws InvalidCastException and stops the load.
                DateTime DateInst = Convert.ToDateTime(dataRow["ClientsEquip_DateInst"]);
                string SerialNo = dataRow["ClientsEquip_SerialNo"].ToString();
                int ClKey = Convert.ToInt32(dataRow["ClientsEquip_ClientKey"].ToString());
                int StoKey = Convert.ToInt32(dataRow["ClientsEquip_StockKey"].ToString());
                double PurchasePrice = Convert.ToDouble(dataRow["ClientsEquip_PurchasePrice"].ToString());
                double SalesPrice = Convert.ToDouble(dataRow["ClientsEquip_SalesPrice"].ToString());
                // The company key stored on each item comes from Common.PRG.CurCmpKey, not from
                // the row or the CmpKey argument, so the two differ whenever a caller passes
                // another company.
                int CompKey = Common.PRG.CurCmpKey;
                int RegKey = Convert.ToInt32(dataRow["ClientsEquip_RgnKey"].ToString());
                int BrnKey = Convert.ToInt32(dataRow["ClientsEquip_BrnKey"].ToString());
                int Status = Convert.ToInt32(dataRow["ClientsEquip_Status"].ToString());
                string ClName = dataRow["Client_Name"].ToString();
                string ClAccNo = dataRow["Client_AccountNo"].ToString();
                CLQ.Add(new ClientEquipment
                {
                    Key = Key,
                    BrnKey = BrnKey,
                    ClientKey = ClKey,
                    CmpKey = CompKey,
                    DateInst = DateInst,
                    RgnKey = RegKey,
                    Code = Code,
                    Model = Model,
                    Name = Name,
                    PurchasePrice = PurchasePrice,
                    SalesPrice = SalesPrice,
                    SerialNo = SerialNo,
                    StockKey = StoKey,
                    ClientAccNo = ClAccNo,
                    ClientName = ClName
                });
            }
        }

        /// <summary>
        /// Rebuilds CNI from the whole CallManInvItems table with no company or status filter.
        /// ManKey on each item is the field a caller would match against a CallManagement key to
        /// find a call's items.
        /// </summary>
        public static void LoadCallManInvItems()
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            CNI.Clear();
            string sqlCommand = "SELECT CallManInvItems_Key,CallManInvItems_ItemKey,CallManInvItems_StockKey,CallManInvItems_Code,CallManInvItems_Desc,CallManInvItems_Qty,CallManInvItems_Rate,CallManInvItems_InvKey,CallManInvItems_Invoiced,CallManInvItems_ManKey,CallManInvItems_Cost FROM CallManInvItems";
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["CallManInvItems_Key"].ToString());
                string Desc = dataRow["CallManInvItems_Desc"].ToString();
                string Code = dataRow["CallManInvItems_Code"].ToString();
                int ItemKey = Convert.ToInt32(dataRow["CallManInvItems_ItemKey"].ToString());
                int ManKey = Convert.ToInt32(dataRow["CallManInvItems_ManKey"].ToString());
                int StoKey = Convert.ToInt32(dataRow["CallManInvItems_StockKey"].ToString());
                double Qty = Convert.ToDouble(dataRow["CallManInvItems_Qty"].ToString());
                double Rate = Convert.ToDouble(dataRow["CallManInvItems_Rate"].ToString());
                int InvKey = Convert.ToInt32(dataRow["CallManInvItems_InvKey"].ToString());
                int Invoiced = Convert.ToInt32(dataRow["CallManInvItems_Invoiced"].ToString());
                double Cost = Convert.ToDouble(dataRow["CallManInvItems_Cost"].ToString());
                CNI.Add(new CallManInvItems
                {
                    Key = Key,
                    Code = Code,
                    Desc = Desc,
                    InvKey = InvKey,
                    Invoiced = Invoiced,
                    ItemKey = ItemKey,
                    ManKey = ManKey,
                    Qty = Qty,
                    Rate = Rate,
                    StockKey = StoKey,
                    Cost = Cost
                });
            }
        }

        /// <summary>
        /// Rebuilds CMN for one company. When how is 1 it keeps calls with status below 10; any
        /// other value keeps only status below 2. For example, LoadCallMan(1, 3) includes a
        /// status-5 call of company 3, while LoadCallMan(0, 3) leaves it out.
        /// </summary>
        public static void LoadCallMan(int how, int CmpKey)
        {
            int Key = 0;
            int ClKey = 0;
            int EqKey = 0;
            int RefKey = 0;
            int TechKey = 0;
            // Stat first holds the status threshold for the query text; it is reused inside the
            // loop for each row's own status, which is harmless only because the SQL string is
            // built before the loop starts.
            int Stat = 2;
            DataTable TRes = new DataTable();
            CMN.Clear();
            if (how == 1)
            {
                Stat = 10;
            }
            string sqlCommand = "SELECT CallManagement_UKey,CallManagement_ClientKey,CallManagement_EquipKey,CallManagement_CallDesc,CallManagement_WorkDone,CallManagement_DateEnt,CallManagement_DateComp,CallManagement_TechKey,CallManagement_RefNo,CallManagement_BrnKey,CallManagement_RgnKey,CallManagement_Status FROM callmanagement WHERE CallManagement_Status < " + Stat + " AND CallManagement_CmpKey=" + CmpKey;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["CallManagement_UKey"].ToString());
                string CallDesc = dataRow["CallManagement_CallDesc"].ToString();
                string WorkDone = dataRow["CallManagement_WorkDone"].ToString();
                // Both dates are stored as display strings in day/month/year form with hours and
                // minutes, so later code that needs real dates has to parse this format back. A
                // NULL completion date throws here rather than giving an empty string.
                string DateEnt = Convert.ToDateTime(dataRow["CallManagement_DateEnt"]).ToString("dd/MM/yyyy HH:mm");
                string DateComp = Convert.ToDateTime(dataRow["CallManagement_DateComp"]).ToString("dd/MM/yyyy HH:mm");
                string RefNo2 = dataRow["CallManagement_RefNo"].ToString();
                ClKey = Convert.ToInt32(dataRow["CallManagement_ClientKey"].ToString());
                EqKey = Convert.ToInt32(dataRow["CallManagement_EquipKey"].ToString());
                TechKey = Convert.ToInt32(dataRow["CallManagement_TechKey"].ToString());
                // As with equipment, the stored company key is the program's current company, not
                // the CmpKey argument.
                int CompKey = Common.PRG.CurCmpKey;
                int RegKey = Convert.ToInt32(dataRow["CallManagement_RgnKey"].ToString());
                int BrnKey = Convert.ToInt32(dataRow["CallManagement_BrnKey"].ToString());
                Stat = Convert.ToInt32(dataRow["CallManagement_Status"].ToString());
                CMN.Add(new CallManagement
                {
                    Key = Key,
                    BrnKey = BrnKey,
                    CallDesc = CallDesc,
                    ClientKey = ClKey,
                    CmpKey = CompKey,
                    DateComp = DateComp,
                    DateEnt = DateEnt,
                    EquipKey = EqKey,
                    RefNo = RefNo2,
                    RgnKey = RegKey,
                    Status = Stat,
                    TechKey = TechKey,
                    WorkDone = WorkDone
                });
            }
        }

        /// <summary>
        /// Fills SVP from the servpref row of Common.PRG.CurCmpKey and always returns 0. With no
        /// row, SVP keeps whatever values it held before; with several rows, the last one's values
        /// are the ones left.
        /// </summary>
        public static int LoadServPrefs()
        {
            DataTable TRes = new DataTable();
            string sqlCommand = "SELECT ServPref_SeviceMarkup,ServPref_ServiceHourRate,ServPref_ServiceDefDept,ServPref_ServicePrefix,ServPref_ServiceAutoDocNo,ServPref_ServiceManDates FROM servpref WHERE ServPref_CmpKey = " + Common.PRG.CurCmpKey;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                // The markup column's name is spelled differently from its sibling columns and
                // must match the table exactly as written here.
                string S = dataRow["ServPref_SeviceMarkup"].ToString();
                SVP.Markup = Convert.ToDouble(S);
                S = dataRow["ServPref_ServiceHourRate"].ToString();
                SVP.HourRate = Convert.ToDouble(S);
                S = dataRow["ServPref_ServiceAutoDocNo"].ToString();
                // AutoDocNo and ManDates are read as integers; the code only copies them and does
                // not check their range.
                SVP.AutoDocNo = Convert.ToInt32(S);
                S = dataRow["ServPref_ServiceManDates"].ToString();
                SVP.ManDates = Convert.ToInt32(S);
                SVP.DefDept = dataRow["ServPref_ServiceDefDept"].ToString();
                SVP.Prefix = dataRow["ServPref_ServicePrefix"].ToString();
                SVP.CmpKey = Common.PRG.CurCmpKey;
            }
            return 0;
        }

        /// <summary>
        /// Loads the contract whose document number equals Code within company CmpKey into SVS and
        /// returns 1 if at least one row matched, 0 otherwise. On a miss SVS and SVR are left as
        /// they were, so callers must check the return value before reading them.
        /// </summary>
        public static int LoadServCont(string Code, int CmpKey)
        {
            string S = "";
            int Res = 0;
            DataTable TRes = new DataTable();
            // Code is passed through MySqlHelper.EscapeString (null becomes empty) so it is
            // embedded as a quoted string literal. The service-offered table is left-joined, so a
            // contract with no matching offering still loads, with an empty ServiceOffered name.
            string sqlCommand = "SELECT  ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_ServOfferKey,ClientsServCont_PayDate,ClientsServCont_Amount,ClientsServCont_Cost,ClientsServCont_DateStart,ClientsServCont_DateEnd,ClientsServCont_Status,ClientsServCont_PayFerq,ClientsServCont_Status,Client_Name,Client_AccountNo,ClientData_DAdd1,ClientData_DAdd2,ClientData_DAdd3,ClientData_DPCode,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey,ServOffered_Name FROM client,clientdata,clientsservcont LEFT OUTER JOIN servoffered ON ServOffered_UKey = ClientsServCont_ServOfferKey WHERE ClientsServCont_ClientKey=Client_UKey AND ClientData_ClientKey=Client_UKey AND ClientsServCont_CmpKey = " + CmpKey + " AND ClientsServCont_DocNo = '" + MySqlHelper.EscapeString(Code ?? "") + "'";
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                // Each matching row overwrites every SVS field and reloads SVR, so if a document
                // number matches more than one contract, the last row returned wins.
                SVS.Number = Code;
                SVS.ClientName = dataRow["Client_Name"].ToString();
                SVS.ClientAccNo = dataRow["Client_AccountNo"].ToString();
                // The address lines are joined with single spaces, and empty lines are skipped.
                // For example, "12 Main St", "" and "Town" with postcode "1234" give "12 Main St
                // Town 1234".
                SVS.ClientAddress = dataRow["ClientData_DAdd1"].ToString();
                S = dataRow["ClientData_DAdd2"].ToString();
                if (S.Length > 0)
                {
                    SVS.ClientAddress = SVS.ClientAddress + " " + S;
                }
                S = dataRow["ClientData_DAdd3"].ToString();
                if (S.Length > 0)
                {
                    SVS.ClientAddress = SVS.ClientAddress + " " + S;
                }
                S = dataRow["ClientData_DPCode"].ToString();
                if (S.Length > 0)
                {
                    SVS.ClientAddress = SVS.ClientAddress + " " + S;
                }
                S = dataRow["ClientsServCont_UKey"].ToString();
                SVS.Key = Convert.ToInt32(S);
                // Start and end dates are kept as "yyyy-MM-dd HH:mm" strings, which differs from
                // the day-first format CMN uses.
                SVS.StartDate = Convert.ToDateTime(dataRow["ClientsServCont_DateStart"]).ToString("yyyy-MM-dd HH:mm");
                SVS.EndDate = Convert.ToDateTime(dataRow["ClientsServCont_DateEnd"]).ToString("yyyy-MM-dd HH:mm");
                S = dataRow["ClientsServCont_ClientKey"].ToString();
                SVS.ClientKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_ServOfferKey"].ToString();
                SVS.ServiceOffKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_PayFerq"].ToString();
                SVS.ServiceFreq = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_Amount"].ToString();
                SVS.ContAmount = Convert.ToDouble(S);
                S = dataRow["ClientsServCont_Cost"].ToString();
                SVS.ContCost = Convert.ToDouble(S);
                S = dataRow["ClientsServCont_Status"].ToString();
                SVS.Status = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_CmpKey"].ToString();
                SVS.CmpKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_RgnKey"].ToString();
                SVS.RgnKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_BrnKey"].ToString();
                SVS.BrnKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_PayDate"].ToString();
                // The pay-date column is read as an integer day value into ServiceDay, so it must
                // hold a plain number and not a date.
                SVS.ServiceDay = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_Status"].ToString();
                SVS.Status = Convert.ToInt32(S);
                SVS.ServiceOffered = dataRow["ServOffered_Name"].ToString();
                Res = 1;
                // This call must follow the assignment of SVS.Key above, because LoadResData
                // selects lines by the current SVS.Key.
                LoadResData();
            }
            return Res;
        }

        /// <summary>
        /// Same as LoadServCont but selects by contract key instead of document number, and applies
        /// no company filter. It returns 1 when found and then reloads SVR for that contract.
        /// </summary>
        public static int LoadServContKey(int Key)
        {
            string S = "";
            int Res = 0;
            DataTable TRes = new DataTable();
            string sqlCommand = "SELECT  ClientsServCont_DocNo,ClientsServCont_ClientKey,ClientsServCont_ServOfferKey,ClientsServCont_PayDate,ClientsServCont_Amount,ClientsServCont_Cost,ClientsServCont_DateStart,ClientsServCont_DateEnd,ClientsServCont_Status,ClientsServCont_PayFerq,ClientsServCont_Status,Client_Name,Client_AccountNo,ClientData_DAdd1,ClientData_DAdd2,ClientData_DAdd3,ClientData_DPCode,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey,ServOffered_Name FROM client,clientdata,clientsservcont LEFT OUTER JOIN servoffered ON ServOffered_UKey = ClientsServCont_ServOfferKey WHERE ClientsServCont_ClientKey=Client_UKey AND ClientData_ClientKey=Client_UKey AND ClientsServCont_UKey = " + Key;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                // SVS.Key is taken from the argument rather than from the row, so it is already
                // correct when LoadResData runs at the end of this iteration.
                SVS.Key = Key;
                SVS.ClientName = dataRow["Client_Name"].ToString();
                SVS.ClientAccNo = dataRow["Client_AccountNo"].ToString();
                SVS.ClientAddress = dataRow["ClientData_DAdd1"].ToString();
                S = dataRow["ClientData_DAdd2"].ToString();
                if (S.Length > 0)
                {
                    SVS.ClientAddress = SVS.ClientAddress + " " + S;
                }
                S = dataRow["ClientData_DAdd3"].ToString();
                if (S.Length > 0)
                {
                    SVS.ClientAddress = SVS.ClientAddress + " " + S;
                }
                S = dataRow["ClientData_DPCode"].ToString();
                if (S.Length > 0)
                {
                    SVS.ClientAddress = SVS.ClientAddress + " " + S;
                }
                // Here the document number comes from the row, while LoadServCont copies it from
                // its argument.
                SVS.Number = dataRow["ClientsServCont_DocNo"].ToString();
                SVS.StartDate = Convert.ToDateTime(dataRow["ClientsServCont_DateStart"]).ToString("yyyy-MM-dd HH:mm");
                SVS.EndDate = Convert.ToDateTime(dataRow["ClientsServCont_DateEnd"]).ToString("yyyy-MM-dd HH:mm");
                S = dataRow["ClientsServCont_ClientKey"].ToString();
                SVS.ClientKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_ServOfferKey"].ToString();
                SVS.ServiceOffKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_PayFerq"].ToString();
                SVS.ServiceFreq = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_Amount"].ToString();
                SVS.ContAmount = Convert.ToDouble(S);
                S = dataRow["ClientsServCont_Cost"].ToString();
                SVS.ContCost = Convert.ToDouble(S);
                S = dataRow["ClientsServCont_Status"].ToString();
                SVS.Status = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_CmpKey"].ToString();
                SVS.CmpKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_RgnKey"].ToString();
                SVS.RgnKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_BrnKey"].ToString();
                SVS.BrnKey = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_PayDate"].ToString();
                SVS.ServiceDay = Convert.ToInt32(S);
                S = dataRow["ClientsServCont_Status"].ToString();
                SVS.Status = Convert.ToInt32(S);
                SVS.ServiceOffered = dataRow["ServOffered_Name"].ToString();
                Res = 1;
                LoadResData();
            }
            return Res;
        }

        /// <summary>
        /// Rebuilds SVR with the lines whose contract key equals SVS.Key, and copies that key into
        /// each line's ContKey. Run before any contract is loaded, it queries with whatever key SVS
        /// holds, which is 0 for a fresh object.
        /// </summary>
        public static void LoadResData()
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            SVR.Clear();
            string sqlCommand = "SELECT ClientsServContData_Key,ClientsServContData_Code,ClientsServContData_Desc,ClientsServContData_ResType,ClientsServContData_ResKey,ClientsServContData_Amount FROM clientsservcontdata WHERE ClientsServContData_ContKey=" + SVS.Key;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["ClientsServContData_Key"].ToString());
                string I = dataRow["ClientsServContData_Code"].ToString();
                string N = dataRow["ClientsServContData_Desc"].ToString();
                // ResType and ResKey are copied as plain integers; interpreting them is left to
                // callers.
                int T = Convert.ToInt32(dataRow["ClientsServContData_ResType"].ToString());
                double A = Convert.ToDouble(dataRow["ClientsServContData_Amount"].ToString());
                int R = Convert.ToInt32(dataRow["ClientsServContData_ResKey"].ToString());
                SVR.Add(new ServiceData
                {
                    Key = Key,
                    Amount = A,
                    Code = I,
                    ContKey = SVS.Key,
                    Desc = N,
                    ResKey = R,
                    ResType = T
                });
            }
        }

        /// <summary>
        /// Rebuilds SRS with the resources of exactly one company, region and branch combination. A
        /// resource stored under another branch is not loaded, even in the same company.
        /// </summary>
        public static void LoadSrvResource(int CmpKey, int RgnKey, int BrnKey)
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            SRS.Clear();
            string sqlCommand = "SELECT ServRes_UKey,ServRes_Code,ServRes_Desc,ServRes_Cost,ServRes_Sell,ServRes_Type FROM servres WHERE ServRes_CmpKey=" + CmpKey + " AND ServRes_RgnKey=" + RgnKey + " AND ServRes_BrnKey=" + BrnKey;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["ServRes_UKey"].ToString());
                string I = dataRow["ServRes_Code"].ToString();
                string N = dataRow["ServRes_Desc"].ToString();
                int T = Convert.ToInt32(dataRow["ServRes_Type"].ToString());
                // Sell and Cost are kept separately so callers can compare selling price against
                // cost per resource.
                double S = Convert.ToDouble(dataRow["ServRes_Sell"].ToString());
                double C = Convert.ToDouble(dataRow["ServRes_Cost"].ToString());
                SRS.Add(new ServiceResource
                {
                    Code = I,
                    Cost = C,
                    Desc = N,
                    Key = Key,
                    ResType = T,
                    Sell = S
                });
            }
        }

        /// <summary>
        /// Rebuilds SHS with open (status 0) schedule entries for one company, region and branch,
        /// joined through the contract to its client. Entries whose contract or client row is
        /// missing are dropped by the inner joins. It always returns 0.
        /// </summary>
        public static int LoadShedual(int CmpKey, int RgnKey, int BrnKey)
        {
            DataTable TRes = new DataTable();
            SHS.Clear();
            // Rows are ordered by client, then month, day and year, so SHS groups each client's
            // entries together. Within a client the year is the last sort key, so the same month
            // and day from different years sit next to each other.
            string sqlCommand = "SELECT ServShed_UKey,ServShed_ClientServKey,ServShed_Day,ServShed_Month,ServShed_Year,Client_AccountNo,Client_Name FROM clientsservcont,servshed,client WHERE ClientsServCont_ClientKey=Client_UKey AND ServShed_ClientServKey=ClientsServCont_UKey AND ServShed_Status = 0 AND ServShed_CmpKey=" + CmpKey + " AND ServShed_RgnKey=" + RgnKey + " AND ServShed_BrnKey=" + BrnKey + " ORDER BY ClientsServCont_ClientKey,ServShed_Month,ServShed_Day,ServShed_Year";
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                int Key = Convert.ToInt32(dataRow["ServShed_UKey"].ToString());
                int CSK = Convert.ToInt32(dataRow["ServShed_ClientServKey"].ToString());
                int Ds = Convert.ToInt32(dataRow["ServShed_Day"].ToString());
                int Ms = Convert.ToInt32(dataRow["ServShed_Month"].ToString());
                int Ys = Convert.ToInt32(dataRow["ServShed_Year"].ToString());
                string ClientAccNo = dataRow["Client_AccountNo"].ToString();
                string ClientName = dataRow["Client_Name"].ToString();
                // Each entry keeps only its own key, the contract key and the day, month and year
                // as separate integers, not a combined date.
                SHS.Add(new ServiceShed
                {
                    Day = Ds,
                    ClientServKey = CSK,
                    Key = Key,
                    Month = Ms,
                    Year = Ys
                });
            }
            return 0;
        }

        /// <summary>
        /// Returns the document number of a client's contract with status below 9 in the given
        /// company, region and branch. It returns an empty string when there is none and the last
        /// row returned when there are several.
        /// </summary>
        public static string GetContractNo(int ClKey, int CmpKey, int RgnKey, int BrnKey)
        {
            string Res = "";
            DataTable TRes = new DataTable();
            string sqlCommand = "SELECT ClientsServCont_DocNo FROM clientsservcont WHERE ClientsServCont_ClientKey=" + ClKey + " AND ClientsServCont_Status < 9 AND ClientsServCont_CmpKey=" + CmpKey + " AND ClientsServCont_RgnKey=" + RgnKey + " AND ClientsServCont_BrnKey=" + BrnKey;
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Res = dataRow["ClientsServCont_DocNo"].ToString();
            }
            return Res;
        }

        /// <summary>
        /// Rebuilds SVT with every active (status 0) team across all companies, sorted by code.
        /// Each team keeps its own company, region and branch keys so callers can filter in memory.
        /// </summary>
        public static void LoadServTeams()
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            SVT.Clear();
            string sqlCommand = "SELECT ServTeam_UKey,ServTeam_Code,ServTeam_ClientKey,ServTeam_CmpKey,ServTeam_BrnKey,ServTeam_RgnKey FROM servteam WHERE ServTeam_Status=0 ORDER BY ServTeam_Code";
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["ServTeam_UKey"].ToString());
                string Code = dataRow["ServTeam_Code"].ToString();
                int ClientKey = Convert.ToInt32(dataRow["ServTeam_ClientKey"].ToString());
                int CmpKey = Convert.ToInt32(dataRow["ServTeam_CmpKey"].ToString());
                int RgnKey = Convert.ToInt32(dataRow["ServTeam_RgnKey"].ToString());
                int BrnKey = Convert.ToInt32(dataRow["ServTeam_BrnKey"].ToString());
                SVT.Add(new ServiceTeam
                {
                    Key = Key,
                    Code = Code,
                    BrnKey = BrnKey,
                    ClientKey = ClientKey,
                    CmpKey = CmpKey,
                    RgnKey = RgnKey
                });
            }
        }

        /// <summary>
        /// Rebuilds STS with the active staff of team tmkey, ordered by staff number. A team with
        /// no active staff leaves STS empty, and the previous team's staff are always discarded
        /// first.
        /// </summary>
        public static void LoadServTeamStaff(int tmkey)
        {
            int Key = 0;
            DataTable TRes = new DataTable();
            STS.Clear();
            string sqlCommand = "SELECT ServTeamStaff_Key,ServTeamStaff_StaffKey,ServTeamStaff_Name,ServTeamStaff_Surname,ServTeamStaff_Number FROM servteamstaff WHERE ServTeamStaff_TeamKey= " + tmkey + " AND ServTeamStaff_Status=0 ORDER BY ServTeamStaff_Number";
            TRes = DbApi.LoadDbResultsDt(sqlCommand);
            foreach (DataRow dataRow in TRes.Rows)
            {
                Key = Convert.ToInt32(dataRow["ServTeamStaff_Key"].ToString());
                int SK = Convert.ToInt32(dataRow["ServTeamStaff_StaffKey"].ToString());
                // The staff number is kept as a string, so it is copied as stored; the ordering
                // above comes from the database column, not from this string.
                string StNo = dataRow["ServTeamStaff_Number"].ToString();
                string N = dataRow["ServTeamStaff_Name"].ToString();
                string S = dataRow["ServTeamStaff_Surname"].ToString();
                STS.Add(new ServiceTeamStaff
                {
                    Key = Key,
                    TeamKey = tmkey,
                    Name = N,
                    StaffKey = SK,
                    Surname = S,
                    StNo = StNo
                });
            }
        }
    }
}
