/*
 * Page3 is a setup wizard page that gathers the program, the install type, the MySQL server
 * details and the company details into static fields on Common. It enables the wizard's Next
 * button through Form1.SNext whenever GetInfo finds every required value filled in. The Wi radio
 * handlers set Common.InsSel to 0–4 and choose whether the company is picked from the server's
 * list or typed as a new name. The Test button runs mysqlcheck against the server. For Workstation
 * and POS Only, a passing test then fills the company list. The Leave and selection handlers
 * re-run GetInfo after each edit, but they only ever enable Next and never disable it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace AM_Setup
{
    public partial class Page3 : Form
    {
        /// <summary>
        /// Stays 0 until a connection test returns 0; while it is 0, every visibility change of the
        /// page disables Next.
        /// </summary>
        int vflg;
        /// <summary>
        /// Resets the shared selections; InsSel and whatins at -1 mean nothing is chosen yet, and
        /// GetInfo refuses Next while whatins is -1.
        /// </summary>
        public Page3()
        {
            InitializeComponent();
            vflg = 0;
            Common.SatNo = 1;
            Common.InsSel = -1;
            Common.whatins = -1;
            Common.Satellite = 0;
            Common.CanOnline = 0;
            mSatTxt.Visible = false;
            SatNo.Visible = false;
        }

        /// <summary>
        /// Checks the four server fields in order and stops at the first empty one; it then picks
        /// the 64-bit or 32-bit mysqlcheck from Common.Bit64, and only an exit code of 0 counts as
        /// a working connection.
        /// </summary>
        private void bTest1_Click(object sender, EventArgs e)
        {
            if (mUserName.Text == "")
            {
                Common.mMessageBox("Please enter the Database Username,", 0);
                return;
            }
            if (mPassword.Text == "")
            {
                Common.mMessageBox("Please enter the Database Password,", 0);
                return;
            }
            if (mIpAdd.Text == "")
            {
                Common.mMessageBox("Please enter the Database IP Address,", 0);
                return;
            }
            if (mPort.Text == "")
            {
                Common.mMessageBox("Please enter the Database Port,", 0);
                return;
            }
            string Exe;
            if (Common.Bit64 == 1)
                Exe = Common.SourceDir + @"\Redist\Mysql\bin64\mysqlcheck.exe";
            else
                Exe = Common.SourceDir + @"\Redist\Mysql\bin32\mysqlcheck.exe";

            // Each value is quoted and attached to its flag with no space, e.g. user root and port
            // 3306 give -u"root" ... --port="3306".
            string Arg = "-u" + QuoteArg(mUserName.Text) + " -p" + QuoteArg(mPassword.Text) + " -h" + QuoteArg(mIpAdd.Text) + " --port=" + QuoteArg(mPort.Text);
            int rt = Common.RunApplication(Exe, Arg);
            if (rt == 0)
            {
                if (Common.InsSel == 0 || Common.InsSel == 4)      // Workstation, POS Only: the company is picked from the server's list
                    LoadDB();

                // Set before GetInfo, so Next is no longer disabled on visibility changes even if
                // other fields are still empty.
                vflg = 1;
                if (GetInfo() == 1)
                    Form1.SNext(true);
            }
        }

        /// <summary>
        /// Wraps a value in double quotes for the Windows command line; a null value becomes "".
        /// Example: a\"b gives "a\\\"b" and c:\ gives "c:\\".
        /// </summary>
        private static string QuoteArg(string value)
        {
            if (value == null)
                value = "";
            StringBuilder sb = new StringBuilder("\"");
            int slashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    slashes++;
                    continue;
                }
                if (c == '"')
                {
                    // A run of n backslashes before a quote becomes 2n+1, so each backslash and
                    // the quote itself come through as literal characters.
                    sb.Append('\\', slashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    // Backslashes that are not before a quote have no special meaning and are
                    // passed through unchanged.
                    sb.Append('\\', slashes);
                    sb.Append(c);
                }
                slashes = 0;
            }
            // A trailing run of backslashes is doubled so that the closing quote is not escaped.
            sb.Append('\\', slashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Workstation: the company comes from the server's list, so the server fields are cleared
        /// and Next stays off until Test succeeds.
        /// </summary>
        private void Wi1_CheckedChanged(object sender, EventArgs e)
        {
            Common.InsSel = 0;
            mCompanyList.Visible = true;
            CmpTxt.Visible = true;
            mCompany.Visible = false;
            NewCmpTxt.Visible = false;
            mIpAdd.Text = "";
            mPort.Text = "";
            mUserName.Text = "";
            mPassword.Text = "";
            bTest1.Visible = true;
            Form1.SNext(false);
        }

        /// <summary>
        /// Full install on the local server: the defaults are filled in and Test is hidden, so Next
        /// can only come from the Leave handlers through GetInfo.
        /// </summary>
        private void Wi2_CheckedChanged(object sender, EventArgs e)
        {
            Common.InsSel = 1;
            mCompanyList.Visible = false;
            CmpTxt.Visible = false;
            mCompany.Visible = true;
            NewCmpTxt.Visible = true;
            mCompany.Text = "AMcompany";
            mIpAdd.Text = "127.0.0.1";
            mPort.Text = "3306";
            mUserName.Text = "root";
            mPassword.Text = "MyPa$$w0rd";
            SngStore.Checked = true;
            bTest1.Visible = false;
            Form1.SNext(false);
        }
        /// <summary>
        /// New Company: the name is typed into mCompany, but the server details must be entered and
        /// tested first.
        /// </summary>
        private void Wi3_CheckedChanged(object sender, EventArgs e)
        {
            Common.InsSel = 2;
            mCompanyList.Visible = false;
            CmpTxt.Visible = false;
            mCompany.Visible = true;
            NewCmpTxt.Visible = true;
            mIpAdd.Text = "";
            mPort.Text = "";
            mUserName.Text = "";
            mPassword.Text = "";
            bTest1.Visible = true;
            Form1.SNext(false);
        }

        private void Wi4_CheckedChanged(object sender, EventArgs e)
        {
            Common.InsSel = 3;
            mCompanyList.Visible = false;
            CmpTxt.Visible = false;
            mCompany.Visible = true;
            NewCmpTxt.Visible = true;
            mIpAdd.Text = "127.0.0.1";
            mPort.Text = "3306";
            mUserName.Text = "root";
            mPassword.Text = "MyPa$$w0rd";
            // Ticking mMain sets Satellite to 1 and takes CanOnline from FtpStatus.
            mMain.Checked = true;
            bTest1.Visible = false;
            groupBox4.Visible = !Wi4.Checked;
            // Fileserver Only enables Next straight away, without a connection test, and hides the
            // company group; this handler also runs as another type is picked, and shows it again.
            Form1.SNext(true);
        }

        /// <summary>
        /// POS Only: same as Workstation, but it also ticks mMain, whose handler hides the
        /// new-company box.
        /// </summary>
        private void Wi5_CheckedChanged(object sender, EventArgs e)
        {
            Common.InsSel = 4;
            mCompanyList.Visible = true;
            CmpTxt.Visible = true;
            mCompany.Visible = false;
            NewCmpTxt.Visible = false;
            mIpAdd.Text = "";
            mPort.Text = "";
            mUserName.Text = "";
            mPassword.Text = "";
            mMain.Checked = true;
            bTest1.Visible = true;
            Form1.SNext(false);
        }
        private void Page3_VisibleChanged(object sender, EventArgs e)
        {
            if (vflg == 0)
                Form1.SNext(false);
        }

        /// <summary>
        /// Copies the page into Common on every call and returns 1 only if every required value is
        /// non-empty and a program is chosen. Where the company names come from depends on InsSel.
        /// </summary>
        private int GetInfo()
        {
            int rt = 0;
            if (Common.InsSel == 0 || Common.InsSel == 3 || Common.InsSel == 4)  // Workstation || Fileserver Only || POS Only
            {
                Common.ListCompany = mCompanyList.Text;
                Common.CurCompany = mCompanyList.Text;      // the company the station works on
            }
            else if (Common.InsSel == 2)  // New Company
            {
                Common.ListCompany = mCompanyList.Text;
                Common.CurCompany = mCompany.Text;
            }
            else // Full INstall
            {
                Common.ListCompany = "";
                Common.CurCompany = mCompany.Text;
            }
            Common.IpAdd = mIpAdd.Text;
            Common.Port = mPort.Text;
            Common.DbUser = mUserName.Text;
            Common.DbPwrd = mPassword.Text;
            Common.Usr = mName.Text;
            Common.Pwrd = mPass.Text;
            Common.LastDay = mLastDay.Text;
            Common.Yearend = dateTimePicker1.Value;

            // DefCmpKey defaults to 1; for a satellite it becomes the SatNo position plus one,
            // e.g. index 2 ("3") gives 3. CurCmpKey is set only in that case.
            Common.DefCmpKey = 1;
            if (Common.Satellite == 2)
            {
                Common.CurCmpKey = SatNo.SelectedIndex + 1;
                Common.DefCmpKey = SatNo.SelectedIndex + 1;
            }

            
            // Overrides the FtpStatus result stored by mMain or mSat: any head office or satellite
            // gets 1, and a single business gets 0.
            if (Common.Satellite>0)
                Common.CanOnline = 1;
            else
                Common.CanOnline = 0;
            // test to see if I can do Next
            if (Common.CurCompany == "" || Common.IpAdd == "" || Common.Port == "" || Common.DbUser == "" || Common.DbPwrd == "" ||
                Common.Usr == "" || Common.Pwrd == "" || Common.LastDay == "" || Common.whatins == -1)
                rt = 0;
            else
                rt = 1;
            return rt;
        }

        private void mName_Leave(object sender, EventArgs e)
        {
            if (GetInfo() == 1)
                Form1.SNext(true);
        }

        private void mPass_Leave(object sender, EventArgs e)
        {
            if (GetInfo() == 1)
                Form1.SNext(true);
        }

        private void mLastDay_Leave(object sender, EventArgs e)
        {
            if (GetInfo() == 1)
                Form1.SNext(true);
        }

        private void mCompany_Leave(object sender, EventArgs e)
        {
            if (GetInfo() == 1)
                Form1.SNext(true);
        }

        private void mCompanyList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GetInfo() == 1)
                Form1.SNext(true);
        }

        /// <summary>
        /// Rebuilds the list from SHOW DATABASES, run through a connection on the mysql schema, and
        /// skips the three MySQL system schemas. Whatever is left is offered as a company.
        /// </summary>
        private void LoadDB()
        {
            mCompanyList.Items.Clear();
            Common.SetConStr("mysql", mIpAdd.Text, mUserName.Text, mPassword.Text);
            DataTable dt1 = new DataTable();
            dt1 = DbApi.LoadDbResultsDt("SHOW DATABASES", "mysql");
            string Nm;
            foreach (DataRow row in dt1.Rows)
            {
                Nm = row["Database"].ToString();
                if (Nm != "information_schema" && Nm != "mysql" && Nm != "performance_schema")
                    mCompanyList.Items.Add(Nm);
            }
        }

        /// <summary>
        /// Program radios set whatins from 0 (Retail) to 5 (Gold).
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Common.whatins = 0; // Retail
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Common.whatins = 1; // Restaurant
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Common.whatins = 2; // Club
        }

        private void mMain_CheckedChanged(object sender, EventArgs e)
        {
            // It also runs as Single Business or Satellite takes the tick, whose own handler then
            // sets what it needs; hiding the company box here left it hidden for File Server and
            // Workstation picked after Fileserver Only.
            if (!mMain.Checked)
                return;
            // Satellite 1 marks the head office, 2 a satellite and 0 a single business.
            Common.Satellite = 1;
            Common.CanOnline = Common.FtpStatus();
            // A new company keeps its typed-name box visible; the other install types hide it.
            if (Common.InsSel == 2)
            {
                mCompanyList.Visible = false;
                CmpTxt.Visible = false;
                mCompany.Visible = true;
                NewCmpTxt.Visible = true;
            }
            else
            {
                mCompany.Visible = false;
                NewCmpTxt.Visible = false;
            }
            mSatTxt.Visible = false;
            SatNo.Visible = false;
        }

        /// <summary>
        /// Satellite 2 shows the satellite number picker and selects its first entry, "1". Unlike
        /// mMain, this handler has no early return for an untick.
        /// </summary>
        private void mSat_CheckedChanged(object sender, EventArgs e)
        {
            Common.Satellite = 2;
            Common.CanOnline = Common.FtpStatus();
            mSatTxt.Visible = true;
            SatNo.Visible = true;
            SatNo.SelectedIndex = 0;
            // A new satellite company shows both the server's list and the new-name box. Listing
            // the databases needs the server details, so if any is empty it falls back to head
            // office by ticking mMain.
            if(Common.InsSel==2 && mSat.Checked)
            {
                mCompanyList.Visible = true;
                CmpTxt.Visible = true;
                mCompany.Visible = true;
                NewCmpTxt.Visible = true;
                if(mIpAdd.Text=="" || mPort.Text=="" ||mUserName.Text==""||mPassword.Text=="")
                {
                    Common.mMessageBox("Please enter the database detais.", 2);
                    mMain.Checked = true;
                    return;
                }
                LoadDB();
            }
        }

        /// <summary>
        /// A single business has no satellites, so the number picker is hidden and online use is
        /// off.
        /// </summary>
        private void SngStore_CheckedChanged(object sender, EventArgs e)
        {
            Common.Satellite = 0;
            Common.CanOnline = 0;
            mSatTxt.Visible = false;
            SatNo.Visible = false;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            Common.whatins = 3; // Service
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            Common.whatins = 4; // Pawn
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            Common.whatins = 5; // Gold
        }

        private void dateTimePicker1_Leave(object sender, EventArgs e)
        {
            if (GetInfo() == 1)
                Form1.SNext(true);
        }
    }
}
