using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountsManagement;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;

namespace Tests
{
    /// <summary>
    /// A screen driven as the tests drive it: shown and let draw, its own fields and methods reached
    /// by name (fields of any access, instance or static; methods non-public instance; declared on its
    /// type or a base type), and the rows of its database (the one Common.ConStr names, or conStr).
    /// </summary>
    static class Forms
    {
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        const BindingFlags Fields = Own | BindingFlags.Public | BindingFlags.Static;

        /// <summary>The member find gives on the form's type or the nearest base type that declares it.</summary>
        static T Member<T>(object f, Func<Type, T> find) where T : MemberInfo
        {
            for (Type t = f.GetType(); ; t = t.BaseType)
                if (find(t) is T m) return m;
        }

        public static object Get(object f, string name) => Member(f, t => t.GetField(name, Fields)).GetValue(f);
        public static T Get<T>(object f, string name) => (T)Get(f, name);
        public static void Set(object f, string name, object v) => Member(f, t => t.GetField(name, Fields)).SetValue(f, v);

        /// <summary>Runs the form's method with args; a handler given none runs as a click runs it.</summary>
        public static void Run(object f, string method, params object[] args)
        {
            MethodInfo m = Member(f, t => t.GetMethod(method, Own));
            m.Invoke(f, args.Length > 0 || m.GetParameters().Length == 0 ? args : new object[] { null, EventArgs.Empty });
        }

        public static void Click(object f, string handler) => Run(f, handler, null, EventArgs.Empty);

        /// <summary>Chooses the ct combo's first row holding text and raises its select handler, as a pick does.</summary>
        public static void Pick(Form f, string combo, string text, string handler)
        {
            var c = Get<AxCTCOMBOLib.AxctCombo>(f, combo);
            c.ListIndex = (short)Enumerable.Range(0, c.ListCount()).First(i => c.get_ListText((short)i).Contains(text));
            Run(f, handler);
        }

        /// <summary>Prints PosPrinter's A4 page as PrintSysInv prints it (A4, margins 20) to the PostScript file ps.</summary>
        public static void PrintA4(string ps)
        {
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.PrinterSettings.PrintToFile = true; doc.PrinterSettings.PrintFileName = ps;
            foreach (System.Drawing.Printing.PaperSize p in doc.PrinterSettings.PaperSizes) if (p.Kind == System.Drawing.Printing.PaperKind.A4) doc.DefaultPageSettings.PaperSize = p;
            doc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            doc.PrintPage += (System.Drawing.Printing.PrintPageEventHandler)Delegate.CreateDelegate(typeof(System.Drawing.Printing.PrintPageEventHandler),
                typeof(PosPrinter).GetMethod("printDoc_PrintPage", BindingFlags.NonPublic | BindingFlags.Static));
            doc.Print();
        }
        public static AxctGrid Grid(object f, string name = "mGrid1") => Get<AxctGrid>(f, name);
        public static C Ctl<C>(Form f, string name) where C : Control => (C)f.Controls.Find(name, true)[0];

        /// <summary>Shows the form and lets it draw for ms milliseconds, as OpenFormCenter would.</summary>
        public static T Open<T>(T f, int ms = 500) where T : Form
        {
            f.Show();
            for (int i = 0; i < ms / 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            return f;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static void Exec(string sql, string conStr = null)
        {
            using (var conn = new MySqlConnection(conStr ?? Common.ConStr)) { conn.Open(); new MySqlCommand(sql, conn).ExecuteNonQuery(); }
        }

        /// <summary>A client (type 0) or supplier (type 1) of company cmpKey with its data and photo rows, loaded into the list the screens read.</summary>
        public static void AddClient(int key, string accNo, string name, int type, int cmpKey, string idNo = "")
        {
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_IDNumber,Client_CmpKey,Client_Type) VALUES (" + key + ",'" + name + "','" + accNo + "','" + idNo + "'," + cmpKey + "," + type + ")");
            Exec("INSERT INTO clientdata (ClientData_ClientKey) VALUES (" + key + "); INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (" + key + ")");
            Common.LoadClients();
        }

        public static object Scalar(string sql, string conStr = null)
        {
            using (var conn = new MySqlConnection(conStr ?? Common.ConStr)) { conn.Open(); return new MySqlCommand(sql, conn).ExecuteScalar(); }
        }

        public static DataTable Table(string sql, string conStr = null)
        {
            var dt = new DataTable();
            using (var conn = new MySqlConnection(conStr ?? Common.ConStr)) { conn.Open(); dt.Load(new MySqlCommand(sql, conn).ExecuteReader()); }
            return dt;
        }

        /// <summary>The rows read, each row's fields joined by ',', the rows by sep.</summary>
        public static string Rows(string sql, string sep = " | ")
        {
            using (var conn = new MySqlConnection(Common.ConStr))
            {
                conn.Open();
                var rd = new MySqlCommand(sql, conn).ExecuteReader();
                var rows = new List<string>();
                while (rd.Read()) rows.Add(string.Join(",", Enumerable.Range(0, rd.FieldCount).Select(i => Convert.ToString(rd.GetValue(i)))));
                return string.Join(sep, rows);
            }
        }
    }
}
