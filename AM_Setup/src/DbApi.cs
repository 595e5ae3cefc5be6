using System.Data;
using MySql.Data.MySqlClient;

namespace AM_Setup
{
    /// <summary>
    /// AM_Setup's own database calls, on the server and database of Common.ConStr (Common.SetConStr).
    /// </summary>
    class DbApi
    {
        /// <summary>
        /// Runs one statement. Returns 1 when it ran and 0 on a MySQL error, after showing the error.
        /// </summary>
        public static int ExecSql(string SQL)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(Common.ConStr))
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand(SQL, conn);
                    cmd.ExecuteNonQuery();
                }
                return 1;
            }
            catch (MySqlException me)
            {
                Common.mMessageBox("Error " + me.Number + " has occurred: " + me.Message, 2);
            }
            return 0;
        }
        /// <summary>
        /// Reads the rows of SQL run in database db on the server of Common.ConStr. A MySQL error is
        /// shown and gives an empty table.
        /// </summary>
        public static DataTable LoadDbResultsDt(string SQL, string db)
        {
            DataTable dt = new DataTable("SqlTable");
            try
            {
                using (MySqlConnection conn = new MySqlConnection(Common.ConStr))
                {
                    conn.Open();
                    conn.ChangeDatabase(db);
                    MySqlCommand cmd = new MySqlCommand(SQL, conn);
                    using (MySqlDataReader myReader = cmd.ExecuteReader())
                        dt.Load(myReader);
                }
            }
            catch (MySqlException ex)
            {
                Common.mMessageBox(ex.Message, 2);
            }
            return dt;
        }
    }
}
