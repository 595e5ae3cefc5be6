using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using StationaryDesigner;
using Xunit;
using StringCipher = AccountsManagement.StringCipher;

namespace Tests.Stationary
{
    [CollectionDefinition("Stationary", DisableParallelization = true)]
    public class StationaryCollection { }

    /// <summary>
    /// 028's Form1 started as 015 starts it, in a run folder (needs MONO_IOMAP=all) with the
    /// ExtraManagement.conf AM_Setup writes, on a company database made from
    /// 021_AMSetup/Prg/CreateDbN.sql with two db_fields rows of its own.
    /// </summary>
    [Collection("Stationary")]
    public class StationaryTests : IDisposable
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "stationary-" + Guid.NewGuid().ToString("N"));
        readonly string cwd = Environment.CurrentDirectory;
        readonly Form1 f;

        static StationaryTests()
        {
            using (var conn = CompanyDb.Create("stationarytest"))
            {
                var cmd = new MySqlCommand("INSERT INTO db_fields (Db_Fields_Code,Db_Fields_Name,Db_Fields_Type) VALUES (@c1,@n1,0),(@c2,@n2,1)", conn);
                cmd.Parameters.AddWithValue("@c1", "<CmpName>");
                cmd.Parameters.AddWithValue("@n1", "Company Name");
                cmd.Parameters.AddWithValue("@c2", "<ClnName>");
                cmd.Parameters.AddWithValue("@n2", "Client Name");
                cmd.ExecuteNonQuery();
            }
            string reg = Path.Combine(Dir, "C:", "IXTADOR Software", "Accounts Management 5");
            Directory.CreateDirectory(reg);
            File.WriteAllLines(Path.Combine(reg, "ExtraManagement.conf"), new[] {
                StringCipher.Encrypt("STA;TERM 1;1;111;111;0", "CIPHER_KEY"),
                StringCipher.Encrypt("stationarytest;am;am;127.0.0.1;C:\\mysql", "CIPHER_KEY"),
                StringCipher.Encrypt(DateTime.Now.ToString("yyyyMMdd"), "CIPHER_KEY"),
                StringCipher.Encrypt("DEMO", "CIPHER_KEY"),
                StringCipher.Encrypt("RETAIL;Svr;No;No", "CIPHER_KEY"),
                "5000", "C:\\IXTADOR Software\\Accounts Management 5\\", ";0" });
        }

        public StationaryTests()
        {
            Environment.CurrentDirectory = Dir;
            f = new Form1();
            f.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Close();
            Environment.CurrentDirectory = cwd;
        }

        T Field<T>(string name) { return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        [Fact]
        public void CompanyFieldFromDbFieldsGoesIntoThePage()
        {
            // the Company menu as the user opens it: its items came from db_fields
            ComboBox menu = All(f).OfType<ComboBox>().Single(c => c.Items.Cast<object>().Any(i => i.ToString() == "Company Name"));
            menu.SelectedIndex = menu.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Company Name");
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { EventArgs.Empty });

            Assert.Equal("<CmpName>", Field<TXTextControl.TextControl>("TxtCnt").Text);
        }

        [Fact]
        public void TableGoesIntoThePage()
        {
            // the dialog is answered as the user would: 3 rows, 2 columns, Insert
            var tm = new Timer { Interval = 100 };
            tm.Tick += (s, e) =>
            {
                TableDlg d = Application.OpenForms.OfType<TableDlg>().FirstOrDefault();
                if (d == null) return;
                tm.Dispose();
                ((NumericUpDown)d.Controls["RowsNum"]).Value = 3;
                ((NumericUpDown)d.Controls["ColsNum"]).Value = 2;
                ((Button)d.Controls["InsertB"]).PerformClick();
            };
            tm.Start();
            Field<RibbonButton>("bTblInsTable").PerformClick();

            TXTextControl.TextControl tx = Field<TXTextControl.TextControl>("TxtCnt");
            Assert.Equal("\t\n\t\n\t\n", tx.Text);
            Assert.Equal(3, tx.Tables.GetItem(10).Rows.Count);
            Assert.Equal(2, tx.Tables.GetItem(10).Columns.Count);
        }

        [Fact]
        public void TestPrintWritesThePageToThePrinter()
        {
            Form1.FileName = Path.Combine(Dir, "Invoice.ams");
            Field<RibbonOrbMenuItem>("ribbonOrbMenuItem5").PerformClick();
            TestPrint p = Application.OpenForms.OfType<TestPrint>().Single();
            ((Button)p.Controls["PrintB"]).PerformClick();

            Assert.True(File.Exists(Path.Combine(Dir, "Printers", "Standard", "Invoice.rtf")));
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }
    }
}
