// Tests of AccountsManagement's own load paths against MariaDB: the company's schema is made from the same script
// AM_Setup runs (AM_Setup/Prg/CreateDbN.sql), then AccountsManagement loads a row into its data classes.
using System;
using System.IO;
using AccountsManagement;
using AccountsManagement.Pawn;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.Am
{
	public class PawnPrefsTests
	{
		/// <summary>
		/// Dropped and made again by every MakeSchema call, so each run starts on an empty schema
		/// that only this class uses.
		/// </summary>
		const string Db = "am_test_pawnprefs";

		/// <summary>
		/// Builds a connection string with no database in it. Port, user and password come from
		/// AM_DB_PORT, AM_DB_USER and AM_DB_PASS, or else 3306, am and am. The trailing ';' lets
		/// callers append more keys.
		/// </summary>
		static string Server()
		{
			return "SERVER=127.0.0.1;PORT=" + (Environment.GetEnvironmentVariable("AM_DB_PORT") ?? "3306") +
				";UID=" + (Environment.GetEnvironmentVariable("AM_DB_USER") ?? "am") +
				";PASSWORD=" + (Environment.GetEnvironmentVariable("AM_DB_PASS") ?? "am") + ";";
		}

		/// <summary>Makes the database afresh from CreateDbN.sql, split on ';' as AM_Setup does.</summary>
		static void MakeSchema()
		{
			// Walks up from the test binary's folder, one parent at a time, until it finds a
			// folder that holds AM_Setup/Prg/CreateDbN.sql.
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "AM_Setup", "Prg", "CreateDbN.sql"))) dir = Path.GetDirectoryName(dir);
			using (var conn = new MySqlConnection(Server()))
			{
				conn.Open();
				// USE in the same batch makes every later command on this connection run inside
				// the new database.
				new MySqlCommand("DROP DATABASE IF EXISTS " + Db + "; CREATE DATABASE " + Db + "; USE " + Db + ";", conn).ExecuteNonQuery();
				// A piece is skipped when it has three or fewer characters left after CRLFs are
				// removed and it is trimmed. The blank tail after the script's last ';' is one
				// such piece.
				foreach (string sql in File.ReadAllText(Path.Combine(dir, "AM_Setup", "Prg", "CreateDbN.sql")).Split(';'))
					if (sql.Replace("\r\n", "").Trim().Length > 3) new MySqlCommand(sql, conn).ExecuteNonQuery();
			}
		}

		[Fact]
		public void LoadPawnPrefsReadsTheCurrentCompanysRow()
		{
			MakeSchema();
			// Puts the database first, then the server keys. AllowZeroDateTime follows Server's
			// trailing ';'.
			Common.ConStr = "DATABASE=" + Db + ";" + Server() + "AllowZeroDateTime=true;";
			using (var conn = new MySqlConnection(Common.ConStr))
			{
				conn.Open();
				var cmd = new MySqlCommand("INSERT INTO pawnpref (PawnPref_UKey,PawnPref_CmpKey,PawnPref_PawnMarkup,PawnPref_PawnMarkup2," +
					"PawnPref_PawnSeviceCharge,PawnPref_PawnSeviceChargeLess,PawnPref_PawnSeviceChargePer,PawnPref_DailyCashShowCoin," +
					"PawnPref_PawnIniPer,PawnPref_PawnIniPerAbove,PawnPref_PawnIniAboveAmt,PawnPref_PawnMaxIniFee,PawnPref_PawnDaysPerMonth," +
					"PawnPref_PawnDefDept,PawnPref_MaxPledge,PawnPref_PawnManDates,PawnPref_PawnExpireDays,PawnPref_PawnPrnExt," +
					"PawnPref_PawnShortAdd,PawnPref_PawnMfrcNo,PawnPref_PawnIntDaily,PawnPref_PawnRetainDue,PawnPref_PawnDueDateMan," +
					"PawnPref_PawnNatCrdAct,PawnPref_PawnRedRateCur,PawnPref_PawnShowName,PawnPref_PawnUpdateInt,PawnPref_PawnAutoDocNo," +
					"PawnPref_PawnZeroCalc,PawnPref_PawnPrnNewNo) VALUES (@k,@c,1.5,2,30,20,10,1,12,10,1000,250,30,@d,5000,0,31,1,0,@m,1,0,0,0,0,1,0,1,0,0)", conn);
				cmd.Parameters.AddWithValue("@k", 7);
				cmd.Parameters.AddWithValue("@c", 111);
				cmd.Parameters.AddWithValue("@d", "GOLD");
				cmd.Parameters.AddWithValue("@m", "MF-17");
				cmd.ExecuteNonQuery();
			}
			// CurCmpKey 111 is the same as the @c value on the inserted row. LoadPawnPrefs then
			// runs against that company.
			Common.PRG = new PrgReg { CurCmpKey = 111 };

			PawnCommon.LoadPawnPrefs();

			// Each assert ties one inserted column to one PWN field. For example,
			// PawnPref_MaxPledge 5000 is read into PawnMaxPledge, and @d "GOLD" is read into
			// PawnDefDept.
			Assert.Equal(7, PawnCommon.PWN.Key);
			Assert.Equal(1.5, PawnCommon.PWN.PawnMarkup);
			Assert.Equal(5000, PawnCommon.PWN.PawnMaxPledge);
			Assert.Equal(31, PawnCommon.PWN.PawnExpireDays);
			Assert.Equal(1, PawnCommon.PWN.PawnIntDaily);
			Assert.Equal(1, PawnCommon.PWN.PawnDailyCashShowCoin);
			Assert.Equal("GOLD", PawnCommon.PWN.PawnDefDept);
			Assert.Equal("MF-17", PawnCommon.PWN.PawnMfrcNo);
		}
	}
}
