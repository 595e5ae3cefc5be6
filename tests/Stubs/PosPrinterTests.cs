// Test of AccountsManagement's retail receipt job: PosPrinter.PrintRetail prints a sale from the database on the till's
// receipt printer (the ESC/POS stand-in), and the receipt's text is read back from that printer's file.
// Needs AccountsManagement built and the MariaDB that .ci/mariadb.sh starts; switched off in Tests.csproj until AccountsManagement builds.
using System;
using System.IO;
using System.Text;
using AccountsManagement;
using Xunit;

namespace Tests.Stubs
{
    public class PosPrinterTests
    {
        static string Env(string name, string def) { return Environment.GetEnvironmentVariable(name) ?? def; }

        [Fact]
        public void RetailReceiptIsPrintedOnTheTillPrinter()
        {
            string server = "SERVER=127.0.0.1;PORT=" + Env("AM_DB_PORT", "3306") + ";UID=" + Env("AM_DB_USER", "am") + ";PASSWORD=" + Env("AM_DB_PASS", "am") + ";";
            Common.ConStr = server;
            DbApi.ExecSql("DROP DATABASE IF EXISTS amreceipttest", 0);
            DbApi.ExecSql("CREATE DATABASE amreceipttest", 0);
            Common.ConStr = "DATABASE=amreceipttest;" + server;
            // The tables as AM_Setup creates them from its script (company key 1 for $$).
            foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../AM_Setup/Prg/CreateDbN.sql")).Replace("$$", "1").Split(';'))
                if (sql.Replace("\r\n", "").Length > 3) Assert.Equal(1, DbApi.ExecSql(sql.Replace("\r\n", ""), 0));
            Common.PRG = new PrgReg { CurUser = "Anna", CurCmpKey = 1 };
            DbApi.ExecSql("INSERT INTO prefbrn (PrefBrn_CmpKey,PrefBrn_BrnKey,PrefBrn_CompName,PrefBrn_CompAdd1,PrefBrn_CompAdd2,PrefBrn_CompAdd3,PrefBrn_CompPCode,PrefBrn_CompTel,PrefBrn_CompLogoSize) VALUES (1,1,'Corner Shop','1 Main Road','','','8001','0215550100',0)", 0);
            DbApi.ExecSql("INSERT INTO postrans (PosTrans_UKey,PosTrans_Status,PosTrans_BatchID,PosTrans_DateOpen,PosTrans_TerminalID,PosTrans_SalesPersonKey,PosTrans_Table,PosTrans_SubTotal,PosTrans_Total,PosTrans_Discount,PosTrans_Vat,PosTrans_CashGiven,PosTrans_Change,PosTrans_ClientKey,PosTrans_StaffKey) VALUES (7,2,'B0007','2026-03-14 14:05:00','T1',0,0,60.87,70.00,0,9.13,100.00,30.00,0,0)", 0);
            DbApi.ExecSql("INSERT INTO postransdata (PosTransData_TransKey,PosTransData_Status,PosTransData_Pos,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price) VALUES (7,0,1,'TEA100','Rooibos tea',2,70.00)", 0);
            Common.POS.PosPrn = "Till 1";
            File.Delete("Printers/Till 1.prn");

            PosPrinter.PrintRetail(7, 1);

            string paper = Encoding.GetEncoding("IBM860").GetString(File.ReadAllBytes("Printers/Till 1.prn"));
            Assert.Contains("Corner Shop", paper);
            Assert.Contains("TAX INVOICE", paper);
            Assert.Contains("Invoice No. B0007", paper);
            Assert.Contains("TEA100        Rooibos tea", paper);
            Assert.Contains("Your Cashier is :Anna", paper);
        }
    }
}
