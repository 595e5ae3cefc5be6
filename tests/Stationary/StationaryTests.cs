/*
 * Drives the stationary designer's main form as a user would. A static constructor runs once: it
 * creates a company database, adds two db_fields rows, and writes an encrypted configuration under
 * a fresh temporary run folder. Each test's constructor then makes that folder the working
 * directory and shows a new Form1. Tests insert a db_fields entry through the form's combo box and
 * a table through its modal dialog, which a timer answers, and check the text control's text and
 * table shape. The last test also saves, reopens through the file dialog and test-prints. Dispose
 * closes every open form and restores the working directory.
 */
using System;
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
    using static Tests.Forms;

    /// <summary>
    /// Parallel runs are switched off because each test changes the process-wide current directory
    /// and expects Application.OpenForms to hold only its own forms.
    /// </summary>
    [CollectionDefinition("Stationary", DisableParallelization = true)]
    public class StationaryCollection { }

    /// <summary>
    /// StationaryDesigner's Form1 started as AccountsManagement starts it, in a run folder (needs MONO_IOMAP=all) with the
    /// ExtraManagement.conf AM_Setup writes, on a company database made from
    /// AM_Setup/Prg/CreateDbN.sql with two db_fields rows of its own.
    /// </summary>
    [Collection("Stationary")]
    public class StationaryTests : IDisposable
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";
        /// <summary>
        /// A new folder for every run, so saved layouts and printed files from one run never show
        /// up in the next. It is static so the static constructor and every instance use the same
        /// folder.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "stationary-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is created, before the constructor changes the directory, so
        /// Dispose can restore it.
        /// </summary>
        readonly string cwd = Environment.CurrentDirectory;
        readonly Form1 f;

        /// <summary>
        /// Runs once before the first test. Each db_fields row pairs a code, which is what goes
        /// into the page, with a name, which is what the menu lists.
        /// </summary>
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
            // The drive letter becomes an ordinary folder under Dir, so the Windows-style path the
            // program looks for resolves inside the run folder once Dir is the working directory.
            string reg = Path.Combine(Dir, "C:", "IXTADOR Software", "Accounts Management 5");
            Directory.CreateDirectory(reg);
            // The first five lines are encrypted with the same key and the last three are written
            // as plain text. The third encrypted line is today's date in yyyyMMdd form, so it
            // changes with each day the tests run.
            File.WriteAllLines(Path.Combine(reg, "ExtraManagement.conf"), new[] {
                StringCipher.Encrypt("STA;TERM 1;1;111;111;0", "CIPHER_KEY"),
                StringCipher.Encrypt("stationarytest;am;am;127.0.0.1;C:\\mysql", "CIPHER_KEY"),
                StringCipher.Encrypt(DateTime.Now.ToString("yyyyMMdd"), "CIPHER_KEY"),
                StringCipher.Encrypt("DEMO", "CIPHER_KEY"),
                StringCipher.Encrypt("RETAIL;Svr;No;No", "CIPHER_KEY"),
                "5000", "C:\\IXTADOR Software\\Accounts Management 5\\", ";0" });
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own Form1. The
        /// directory must be set before the form is constructed so that relative paths resolve
        /// under Dir.
        /// </summary>
        public StationaryTests()
        {
            Environment.CurrentDirectory = Dir;
            f = new Form1();
            f.Show();
            // Pumps the message queue once, so the shown form has handled its pending messages
            // before the test touches its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The list is copied first because closing a form removes it from
            // Application.OpenForms, which would otherwise change while being enumerated.
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Close();
            Environment.CurrentDirectory = cwd;
        }

        /// <summary>The Company menu as the user opens it (its items came from db_fields): Company Name.</summary>
        void InsertCompanyField()
        {
            // Single throws if none, or more than one, of the combo boxes lists "Company Name", so
            // the test fails loudly if the menu was not filled from db_fields.
            ComboBox menu = All(f).OfType<ComboBox>().Single(c => c.Items.Cast<object>().Any(i => i.ToString() == "Company Name"));
            menu.SelectedIndex = menu.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Company Name");
            // SelectionChangeCommitted is raised only for a user's choice, not for a SelectedIndex
            // set in code, so the protected raiser is invoked by reflection to complete the pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { EventArgs.Empty });
        }

        /// <summary>Insert Table, the dialog answered as the user would: 3 rows, 2 columns, Insert.</summary>
        void InsertTable()
        {
            // The button click below shows the dialog modally and blocks until it closes. The
            // timer therefore has to start first; it ticks inside the dialog's message loop and
            // fills the dialog in.
            var tm = new Timer { Interval = 100 };
            tm.Tick += (s, e) =>
            {
                TableDlg d = Application.OpenForms.OfType<TableDlg>().FirstOrDefault();
                // Ticks before the dialog exists do nothing and wait 100 ms for the next one.
                if (d == null) return;
                // Disposed as soon as the dialog is found, so it is answered only once.
                tm.Dispose();
                ((NumericUpDown)d.Controls["RowsNum"]).Value = 3;
                ((NumericUpDown)d.Controls["ColsNum"]).Value = 2;
                ((Button)d.Controls["InsertB"]).PerformClick();
            };
            tm.Start();
            Get<RibbonButton>(f, "bTblInsTable").PerformClick();
        }

        [Fact]
        public void CompanyFieldFromDbFieldsGoesIntoThePage()
        {
            InsertCompanyField();

            // The page receives the field's code from db_fields, not the name shown in the menu.
            Assert.Equal("<CmpName>", Get<TXTextControl.TextControl>(f, "TxtCnt").Text);
        }

        [Fact]
        public void TableGoesIntoThePage()
        {
            InsertTable();

            TXTextControl.TextControl tx = Get<TXTextControl.TextControl>(f, "TxtCnt");
            // Each of the three rows gives one line: a tab between its two cells, then a newline.
            Assert.Equal("\t\n\t\n\t\n", tx.Text);
            Assert.Equal(3, tx.Tables.GetItem(10).Rows.Count);
            Assert.Equal(2, tx.Tables.GetItem(10).Columns.Count);
        }

        /// <summary>
        /// A page with the company field and a 3x2 table saved, the designer closed and started
        /// again, opened (the file dialog answered with the saved name) and test-printed.
        /// </summary>
        [Fact]
        public void SavedLayoutOpensAgainAndTestPrints()
        {
            string ams = Path.Combine(Dir, "Invoice.ams");
            InsertCompanyField();
            // Offset 9 is just past the nine characters of "<CmpName>", so the table is inserted
            // after the field.
            Get<TXTextControl.TextControl>(f, "TxtCnt").Select(9, 0);
            InsertTable();
            // The save writes to the static Form1.FileName, set here to a path inside the run
            // folder.
            Form1.FileName = ams;
            Get<RibbonOrbMenuItem>(f, "saveOrbMenuItem").PerformClick();
            // A new Form1 must read the layout from the saved file, since nothing is carried over
            // from the closed form.
            f.Close();
            var g = new Form1();
            g.Show();
            // the file dialog answered with the saved name (cancelled when no such file is there to choose)
            bool answered = false;
            // Each tick first closes any message boxes, then finds the file dialog by its type
            // name.
            var tm = new Timer { Interval = 100 };
            tm.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    x.Close();
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
                if (d == null) return;
                // The dialog form's private owner field holds the FileDialog, whose private
                // file-name box and buttons are then driven directly.
                object dlg = d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).Text = ams;
                ((Button)typeof(FileDialog).GetField(answered || !File.Exists(ams) ? "cancelButton" : "openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).PerformClick();
                // Set after the click so that only the first dialog is answered with Open.
                answered = true;
            };
            tm.Start();
            Get<RibbonOrbMenuItem>(g, "openOrbMenuItem").PerformClick();

            var tx = Get<TXTextControl.TextControl>(g, "TxtCnt");
            // The field comes first, then the newline the insertion left before the table, then
            // the three table rows.
            Assert.Equal("<CmpName>\n\t\n\t\n\t\n", tx.Text);
            Assert.Equal(3, tx.Tables.GetItem(10).Rows.Count);
            Assert.Equal(2, tx.Tables.GetItem(10).Columns.Count);

            Get<RibbonOrbMenuItem>(g, "ribbonOrbMenuItem5").PerformClick();
            TestPrint p = Application.OpenForms.OfType<TestPrint>().Single();
            ((Button)p.Controls["PrintB"]).PerformClick();
            var printed = new RichTextBox();
            printed.LoadFile(Path.Combine(Dir, "Printers", "Standard", "Invoice.rtf"));
            // StartsWith is used because the printed RTF may carry more text after the page
            // content.
            Assert.StartsWith("<CmpName>\n\t\n\t\n\t\n", printed.Text);
            // The timer stays alive until here so it keeps closing message boxes raised while
            // opening and printing.
            tm.Dispose();
        }
    }
}
