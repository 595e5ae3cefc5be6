using System;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Tests
{
    /// <summary>
    /// Company databases for the tests, made as AM_Setup makes them: AM_Setup/Prg/CreateDbN.sql,
    /// then the other scripts named (MainDbIns, PawnDb) with $$ as company key 1 gives it ("11"),
    /// each split on ';'.
    /// </summary>
    static class CompanyDb
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        /// <summary>Makes database db afresh and returns a connection open on it.</summary>
        public static MySqlConnection Create(string db, params string[] scripts)
        {
            string prg = Path.Combine(AppContext.BaseDirectory, "../../../AM_Setup/Prg/");
            string sql = File.ReadAllText(prg + "CreateDbN.sql")
                + string.Concat(scripts.Select(s => ";" + File.ReadAllText(prg + s + ".sql").Replace("$$", "11")));
            var conn = new MySqlConnection(Server);
            conn.Open();
            new MySqlCommand("DROP DATABASE IF EXISTS " + db + "; CREATE DATABASE " + db + "; USE " + db + ";", conn).ExecuteNonQuery();
            foreach (string st in sql.Split(';').Where(s => s.Trim().Length > 3))
                new MySqlCommand(st, conn).ExecuteNonQuery();
            return conn;
        }
    }
}
