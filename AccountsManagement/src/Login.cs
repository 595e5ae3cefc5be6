/*
 * Builds the login screen: on construction it reads the active company rows and that company's
 * staff from the database into shared Common state, and on the button click it matches the typed
 * password against the loaded staff. LoadCompany must run before LoadStaff, because the staff
 * query is filtered by Common.PRG.CurCmpKey, which LoadCompany sets. A successful match copies the
 * user's identity, branch and level string into Common.PRG and Common.Level and closes the form. A
 * failed match shows an error and ends the program.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement
{
    public partial class Login : Form
    {
        public Login(int how = 0)
        {
            InitializeComponent();
            // Order matters here: LoadStaff builds its query from the company key that LoadCompany
            // has just stored.
            LoadCompany();
            LoadStaff();
            // Starts at 0, and within this form only the fixed-password branch of Check sets it to
            // 1.
            Common.PRG.SuperUserKey = 0;
        }

        private void bLogin_Click(object sender, EventArgs e)
        {
            
            Check();
        }
        private void Check()
        {
            // This branch reads no staff record, so the branch fields in Common.PRG keep the
            // defaults that LoadCompany set.
            if (mPassword.Text == "MASTER_PASSWORD_PLACEHOLDER")
            {
                var level = "100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000100000000000000000000000000011000000000000000000111000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                Common.PRG.CurUser = "Alex Morgan";
                // Common.Level is stored as a char array, one char per position of the string.
                Common.Level = level.ToCharArray();
                Common.PRG.SuperUserKey = 1;
                Close();
            }
            else
            {
                // Only the password is compared. The first staff entry whose decrypted password
                // equals the text wins, so a later entry with the same password is never reached.
                foreach (var stf in Common.STF)
                {
                    if (stf.Password == mPassword.Text)
                    {
                        Common.PRG.CurUserKey = stf.Key;
                        Common.PRG.CurUser = stf.Name + " " + stf.Surname;
                        Common.PRG.CurBrnName = stf.BrnName;
                        Common.PRG.CurBrnPre = stf.BrnPre;
                        Common.PRG.CurBrnKey = stf.BranchKey;
                
                        Common.Level = stf.Level.ToCharArray();
                        
                        // Return stops the search so the error path below runs only when no entry
                        // matched, including when Common.STF is empty.
                        Close();
                        return;
                    }
                }
                // The message is shown before the program exits.
                Common.mMessageBox("Incorecct name or password", "ERROR", 1);
                Common.ExitPrg();

            }
        }
        private void LoadStaff()
        {

            var stfKy = 0;
            var wStationKy = 0;
            var brnKy = 0;
            var salesStaffKy = 0;
            var status = 0;
            var cashier = 0;
            var supervisor = 0;
            // The inner joins drop staff whose workstation or branch row is missing, and staff
            // with status 9 are excluded. The company key is appended to the end of the query
            // text.
            var q = @"SELECT Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_Surname,Staff_WorkStation,Branch_Prefix,Branch_Name,Branch_UKey,Staff_SalesStaff,Staff_Status,Staff_PosCashier,Staff_PosSupervisor,Staff_CmpKey FROM staff,branch,workstation WHERE Workstation_UKey = Staff_WorkStation AND Staff_Status != 9  AND Branch_UKey=Workstation_Branch AND Staff_CmpKey=";
            foreach (DataRow rows in DbApi.LoadDbResultsDt(q + Common.PRG.CurCmpKey).Rows)
            {

                // A NULL column becomes an empty string through ToString, and Convert.ToInt32 then
                // throws, so every numeric column here must hold a number.
                status = Convert.ToInt32(rows["Staff_Status"].ToString());
                stfKy = Convert.ToInt32(rows["Staff_UKey"].ToString());

                var stfPsw = rows["Staff_Password"].ToString();
                var stfLvl = rows["Staff_Level"].ToString();
                var stfNme = rows["Staff_Name"].ToString();
                var stfSurname = rows["Staff_Surname"].ToString();
                wStationKy = Convert.ToInt32(rows["Staff_WorkStation"].ToString());
                var brnPre = rows["Branch_Prefix"].ToString();
                var brnName = rows["Branch_Name"].ToString();
                brnKy = Convert.ToInt32(rows["Branch_UKey"].ToString());
                salesStaffKy = Convert.ToInt32(rows["Staff_SalesStaff"].ToString());
                cashier = Convert.ToInt32(rows["Staff_PosCashier"].ToString());
                supervisor = Convert.ToInt32(rows["Staff_PosSupervisor"].ToString());
                // Name, password and surname are stored encrypted and decoded with one shared key.
                // Decoding the password here is what lets Check compare it directly with the typed
                // text.
                stfNme = StringCipher.Decrypt(stfNme, "CIPHER_KEY_PLACEHOLDER");
                stfPsw = StringCipher.Decrypt(stfPsw, "CIPHER_KEY_PLACEHOLDER");
                // An empty surname is kept as it is rather than passed to Decrypt.
                if (stfSurname != "")
                    stfSurname = StringCipher.Decrypt(stfSurname, "CIPHER_KEY_PLACEHOLDER");
                // Each row is appended to Common.STF, which Check then scans.
                Common.STF.Add(new Staff
                {
                    Key = stfKy,
                    Password = stfPsw,
                    Level = stfLvl,
                    Name = stfNme,
                    WorkStation = wStationKy,
                    BrnPre = brnPre,
                    BrnName = brnName,
                    BranchKey = brnKy,
                    SalesStaff = salesStaffKy,
                    Surname = stfSurname,
                    Status = status,
                    Cashier = cashier,
                    Supervisor = supervisor,
                    CmpKey = Convert.ToInt32(rows["Staff_CmpKey"].ToString())
                });
            }


        }

        private void LoadCompany()
        {

            var companyKy = 0;
            var cmpKy = 0;
            var cmpPre = "";
            var rgnPre = "";
            var rgnKy = 0;
            var brnPre = "";
            var brnKy = 0;
            var rgnName = "";
            var brnName = "";
            var level = 0;
            // Only rows with status 1 for the company Common.PRG.DefCmp are read.
            var q = @"SELECT Company,GLCompany_UKey,GLCompany_Status,GLCompany_Name,GLCompany_Prefix,GLCompany_RgnName,GLCompany_RgnPrefix,GLCompany_RgnKey,GLCompany_BrnName,GLCompany_BrnPrefix,GLCompany_BrnKey,GLCompany_Level FROM glcompany WHERE GLCompany_Status =1 AND Company =";
            foreach (DataRow rows in DbApi.LoadDbResultsDt(q + Common.PRG.DefCmp).Rows)
            {
                companyKy = Convert.ToInt32(rows["Company"].ToString());
                cmpKy = Convert.ToInt32(rows["GLCompany_UKey"].ToString());
                var cmpNme = rows["GLCompany_Name"].ToString();
                cmpPre = rows["GLCompany_Prefix"].ToString();
                rgnName = rows["GLCompany_RgnName"].ToString();
                rgnPre = rows["GLCompany_RgnPrefix"].ToString();
                rgnKy = Convert.ToInt32(rows["GLCompany_RgnKey"].ToString());
               brnName = rows["GLCompany_BrnName"].ToString();
                brnPre = rows["GLCompany_BrnPrefix"].ToString();
                brnKy = Convert.ToInt32(rows["GLCompany_BrnKey"].ToString());
                level = Convert.ToInt32(rows["GLCompany_Level"].ToString());

                // Every active row is kept in Common.CMP, one entry per row.
                Common.CMP.Add(new Companys
                {
                    Key = companyKy,
                    CurCmpKey = cmpKy,
                    CurCmpName = cmpNme,
                    CurCmpPre = cmpPre,
                    CurRgnPre = rgnPre,
                    CurRgnKey = rgnKy,
                    CurBrnPre = brnPre,
                    CurBrnKey = brnKy,
                    CurRgnName = rgnName,
                    CurBrnName = brnName,
                    Level = level
                });
                // These fields are overwritten on each pass. With two matching rows, the second
                // row's company, region and branch become current. With no rows they keep their
                // previous values.
                Common.PRG.CurCompany = cmpNme;
                Common.PRG.CurCmpPre = cmpPre;
                Common.PRG.CurCmpKey = cmpKy;
                Common.PRG.CurRgnName = rgnName;
                Common.PRG.CurRgnPre = rgnPre;
                Common.PRG.CurRgnKey = rgnKy;
                Common.PRG.CurBrnName = brnName;
                Common.PRG.CurBrnPre = brnPre;
                Common.PRG.CurBrnKey = brnKy;

            }

        }
       

    }
}
