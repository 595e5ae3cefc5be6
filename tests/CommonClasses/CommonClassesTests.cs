/*
 * Runs StockCommon, ClientCommon, PawnCalculations and Common's preference loading against a newly
 * created company database, then checks the static caches those calls fill. The static constructor
 * builds the database and sets Common.ConStr and Common.PRG once, before any test runs, so all
 * tests share that database and each one uses its own keys. Each test seeds rows with Exec, calls
 * an insert or load, and reads the result back from STC, CLN or GLD.
 */
using System;
using System.IO;
using System.Linq;
using AccountsManagement;
using AccountsManagement.Client;
using AccountsManagement.Pawn;
using AccountsManagement.Stock;
using Xunit;

namespace Tests.CommonClasses
{
    using static Tests.Forms;

    /// <summary>
    /// StockCommon, ClientCommon and PawnCalculations (AccountsManagement) against a company database made from
    /// AM_Setup/Prg/CreateDbN.sql, as AM_Setup makes it (company key for $$, one statement per ';').
    /// </summary>
    public class CommonClassesTests
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        /// <summary>
        /// Runs once, before the class's first test; the connection string and company key 1 must
        /// be in place before any loader queries.
        /// </summary>
        static CommonClassesTests()
        {
            CompanyDb.Create("commonclassestest").Dispose();
            Common.ConStr = "DATABASE=commonclassestest;" + Server + "AllowZeroDateTime=true;";
            Common.PRG = new PrgReg { CurCmpKey = 1, CurRgnKey = 0, CurBrnKey = 0, GlobalDate = new DateTime(2026, 3, 10) };
        }

        [Fact]
        public void LoadStockItemFillsItemWithItsBranchData()
        {
            // Stock 15 gets a single branch row, 25, for company 1, region 2, branch 3, so the
            // lookup below has to match on all three keys to find it.
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_CmpKey,Stock_Status) VALUES (15,'RING1','Gold ring','18ct',1,0)");
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_RetailPrice,StockData_Status) VALUES (25,15,1,2,3,4,1500,0)");

            // A return of 1 means the code was found; the asserts that follow read what the load
            // copied into the shared STC item.
            Assert.Equal(1, StockCommon.LoadStockItem("RING1", 1, 2, 3));
            Assert.Equal(15, StockCommon.STC.Key);
            Assert.Equal(25, StockCommon.STC.DataKey);
            Assert.Equal("Gold ring", StockCommon.STC.Name);
            Assert.Equal(4, StockCommon.STC.Qty);
            Assert.Equal(1500, StockCommon.STC.RetailPrice);
        }

        [Fact]
        public void InsertedClientIsListedWithItsAddress()
        {
            int key = ClientCommon.InsertClient("P100", "J Smith", "8001015009087", 3, 1, 0, 0, 0);
            ClientCommon.InsertClientData(key, "1 High St", "Town", "", "2001", "0110000000");

            // CLN is a cache, so it is reloaded after the insert before the new key can be found
            // in it.
            Common.LoadClients();
            Clients cl = Common.CLN.Single(c => c.Key == key);
            Assert.Equal("J Smith", cl.Name);
            Assert.Equal("1 High St", cl.Add1);
            Assert.Equal(3, cl.Type);
        }

        [Fact]
        public void MonthlyInterestCountsAPartMonthInFull()
        {
            // 15 Jan to 20 Feb is one month and five days, so two months at 10% of 1000.
            Assert.Equal(200, PawnCalculations.GetInterestDue(new DateTime(2026, 1, 15), new DateTime(2026, 2, 20), 1000, 10), 6);
        }

        [Fact]
        public void PrefsGiveTheWholesaleAndAltMarkupsTheirOwnColumns()
        {
            // Wholesale 20 and alt 35 differ, so reading either column into the other field fails
            // both asserts.
            Exec("INSERT INTO pref (Pref_CmpKey,Pref_DefWholesaleMarkup,Pref_DefAltMarkup) VALUES (1,20,35)");
            Common.LoadPrgPrefs();
            Assert.Equal(20, Common.GLD.DefWholesaleMarkup);
            Assert.Equal(35, Common.GLD.DefAltMarkup);
        }
    }
}
