using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using AccountsManagement;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.Pos
{
    /// <summary>
    /// 001's main window against a company database made as AM_Setup makes it (CreateDbN.sql and
    /// MainDbIns.sql for company key 1, $$ = "11", with its glcompany and staff rows) and the
    /// settings files it reads: ExtraManagement.conf in LoadReg's layout, Pos.conf by 015's writer.
    /// </summary>
    public class PosStartTests
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";
        const string Conf = @"C:\IXTADOR Software\Accounts Management 5\";

        static PosStartTests()
        {
            using (var conn = CompanyDb.Create("posstarttest", "MainDbIns"))
            {
                var cmd = new MySqlCommand("INSERT INTO glcompany (GLCompany_Key,GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,Company,GLCompany_Level,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (1,11,'CMP01','CMP',1,0,'Region','Branch',11,11,1,'RGN','BRN');"
                    + "INSERT INTO staff (Staff_Key,Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (1,111,@pw,'1000',@name,0,11,111,0,1,0);"
                    + "INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey,Stock_Status) VALUES (5,'TEA100','Rooibos tea',11,0);"
                    + "INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_RetailPrice,StockData_Status) VALUES (6,5,11,11,111,12,35,0)", conn);
                cmd.Parameters.AddWithValue("@pw", StringCipher.Encrypt("till", "CIPHER_KEY_PLACEHOLDER"));
                cmd.Parameters.AddWithValue("@name", StringCipher.Encrypt("Anna", "CIPHER_KEY_PLACEHOLDER"));
                cmd.ExecuteNonQuery();
            }
            // Mono maps the backslash path to this folder under MONO_IOMAP; without it the path is a plain file name.
            Directory.CreateDirectory("C:/IXTADOR Software/Accounts Management 5");
            File.WriteAllLines(Conf + "ExtraManagement.conf", new[] {
                StringCipher.Encrypt("CMP;TERM 1;1;11;111;0", "CIPHER_KEY"),
                StringCipher.Encrypt("posstarttest;am;am;127.0.0.1;C:\\mysql-5.5.54-winx64", "CIPHER_KEY"),
                StringCipher.Encrypt(DateTime.Now.ToString("yyyyMMdd"), "CIPHER_KEY"),  // installed today: the 30-day trial runs
                StringCipher.Encrypt("DEMO", "CIPHER_KEY"),
                StringCipher.Encrypt("RETAIL;sta;Loc;BRN", "CIPHER_KEY"),
                "1000", "", ";0" });
            Common.PRG = new PrgReg { m_PrgRegPath = Conf };
            Common.WriteWorkStationConf("1;0");
        }

        [Fact]
        public void CashierLogsInAndTheSearchedCodeComesBackToTheTill()
        {
            string code = null;
            bool done = false;
            var ui = new Thread(() =>
            {
                var frm = new Pos_Management.Form1();
                var go = new Timer { Interval = 200 };
                int step = 0;
                go.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (step == 0 && top is Pos_Management.Login)
                    {
                        step = 1;
                        top.Controls["mPassword"].Text = "till";
                        ((Button)top.Controls["bLogin"]).PerformClick();
                    }
                    else if (step == 1 && top == frm && frm.Controls["mCashier"].Text != "")
                    {
                        step = 2;
                        frm.BeginInvoke((Action)(() => ((Button)frm.Controls["bSearch"]).PerformClick()));
                    }
                    else if (step == 2 && top is Pos_Management.mSearch && ((AxCTGRIDLib.AxctGrid)top.Controls["mGrid1"]).ItemCount() > 0)
                    {
                        step = 3;
                        ((AxCTGRIDLib.AxctGrid)top.Controls["mGrid1"]).Selected = 0;
                        ((Button)top.Controls["bOK"]).PerformClick();
                    }
                    else if (step == 3 && top == frm)
                    {
                        go.Stop();
                        code = frm.Controls["mCode"].Text;
                        frm.Close();
                    }
                };
                go.Start();
                Application.Run(frm);
                done = true;
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            for (int i = 0; i < 600 && !done; i++) Thread.Sleep(100);

            Assert.Equal(111, Pos_Management.Form1.DefBrnKey);
            Assert.Equal(111, Common.PRG.CurUserKey);
            Assert.Equal("Anna ", Common.PRG.CurUser);
            Assert.Equal("TEA100", code);
        }
    }
}
