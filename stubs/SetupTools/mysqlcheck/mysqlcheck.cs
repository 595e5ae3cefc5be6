// Stand-in for mysqlcheck.exe (AM_Setup's Test button): opens a MySQL connection with the arguments
// -u<user> -p<password> -h<host> --port=<port> and exits 0 when it opens, 1 (with the error) when not.
using System;
using MySql.Data.MySqlClient;

static class MysqlCheck
{
    static int Main(string[] args)
    {
        MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder();
        foreach (string a in args)
        {
            if (a.StartsWith("--port=")) cs.Port = Convert.ToUInt32(a.Substring(7));
            else if (a.StartsWith("-u")) cs.UserID = a.Substring(2);
            else if (a.StartsWith("-p")) cs.Password = a.Substring(2);
            else if (a.StartsWith("-h")) cs.Server = a.Substring(2);
        }
        try
        {
            using (MySqlConnection conn = new MySqlConnection(cs.ConnectionString))
                conn.Open();
            return 0;
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("mysqlcheck: " + ex.Message);
            return 1;
        }
    }
}
