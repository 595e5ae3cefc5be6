using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace AccountsManagement
{
    /// <summary>
    /// The local MySQL path of DbApi.LoadDbResultsDt, WriteToDBUp and WriteToDBIns with the values
    /// bound as parameters: @p0, @p1, ... take the values in the order given.
    /// </summary>
    public static class DbPar
    {
        static MySqlCommand Cmd(MySqlConnection conn, string SQL, object[] v)
        {
            MySqlCommand cmd = new MySqlCommand(SQL, conn);
            for (int i = 0; i < v.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, v[i]);
            return cmd;
        }

        public static DataTable Dt(string SQL, params object[] v)
        {
            DataTable dt = new DataTable("SqlTable");
            using (MySqlConnection conn = new MySqlConnection(Common.ConStr))
            {
                conn.Open();
                using (MySqlDataReader myReader = Cmd(conn, SQL, v).ExecuteReader())
                    dt.Load(myReader);
            }
            return dt;
        }

        /// <summary>
        /// Returns 1 (Exec), or -1 after the error message. With a Table the row's UKey is set as
        /// WriteToDBIns does (CmpKey joined to Key) and returned; with Table "" the new Key is returned.
        /// </summary>
        public static int Ins(string Table, string SQL, params object[] v)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(Common.ConStr))
                {
                    conn.Open();
                    MySqlCommand cmd = Cmd(conn, SQL, v);
                    cmd.ExecuteNonQuery();
                    if (Table == null)
                        return 1;
                    object[] key = { cmd.LastInsertedId };
                    if (Table == "")
                        return Convert.ToInt32(key[0]);
                    Cmd(conn, "UPDATE " + Table + " SET " + Table + "_UKey= CONCAT(" + Table + "_CmpKey," + Table + "_Key) WHERE " + Table + "_Key=@p0", key).ExecuteNonQuery();
                    return Convert.ToInt32(Cmd(conn, "SELECT " + Table + "_UKey FROM " + Table + " WHERE " + Table + "_Key=@p0", key).ExecuteScalar());
                }
            }
            catch (MySqlException me)
            {
                Common.mMessageBox(("Error " + me.Number + " has occurred: " + me.Message).Replace('\'', ' '), "ERROR", 2);
                return -1;
            }
        }

        public static int Exec(string SQL, params object[] v)
        {
            return Ins(null, SQL, v);
        }
    }
}
