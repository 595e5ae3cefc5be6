/*
 * Maintains the current company's staff records in a Windows Forms screen. It shows a staff list,
 * editable details and a privilege grid. Staff are loaded from the staff, branch and workstation
 * tables into the shared Common.STF collection, with name, surname and password decrypted on load
 * and encrypted again on save. Clicking a staff entry copies its record into the fields and ticks
 * the grid rows whose positions are '1' in that person's Level string. Update rebuilds the string
 * from the grid and either updates the row or inserts a new one, creating float ledger records for
 * new POS cashiers. The workstation chosen in axctCombo1 filters the list and is the workstation
 * saved with the record.
 */
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Administration
{
    /// <summary>
    /// All handlers share the editing state held in the fields below, so the order of events (combo
    /// first draw, list click, update) decides what gets saved.
    /// </summary>
    public class StaffAdmin : Form
    {
        /// <summary>
        /// Key of the staff row being edited. A value of 0 means a new record, so UpdateStaff
        /// inserts instead of updating and bSetComm_Click refuses to open the commission form.
        /// </summary>
        private int stkey;
        /// <summary>
        /// Workstation key used to filter the list and written to Staff_WorkStation. It comes from
        /// the combo's second column or from the clicked staff record, and starts at 111 in the
        /// constructor until one of those sets it.
        /// </summary>
        private int wskey;
        /// <summary>
        /// Branch of the last clicked staff member, passed on to the commission form.
        /// </summary>
        private int brnkey;
        /// <summary>
        /// Fallback workstation key, copied from the program's current workstation when the combo
        /// first draws; UpdateStaff uses it when wskey is 0.
        /// </summary>
        private int defws;
        /// <summary>
        /// Branch of the workstation chosen in the combo; mPassword_Leave rejects duplicate
        /// passwords only within this branch.
        /// </summary>
        private int CurBrnKey;
        /// <summary>
        /// Privilege string of the staff being edited: one character per privilege position, '1'
        /// granted and '0' not.
        /// </summary>
        private string Level;

        /// <summary>
        /// Sets up the form before any data is loaded. Delete is hidden for users without privilege
        /// slot 0, the commission fields stay hidden until Sales Staff is ticked, and the two
        /// commission combos are filled.
        /// </summary>
        public StaffAdmin()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mList);
            SyteNix.SetTextCol(axctCombo1);
            SyteNix.SetGridCol(mGrid1);
            stkey = 0;
            wskey = 111;
            // Slot 0 of the current user's privilege array decides whether they may delete staff.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }
            // Masks the password box for one particular current user name; the designer already
            // sets the same mask character for everyone.
            if (Common.PRG.CurUser == "Morgan")
            {
                mPassword.PasswordChar = '*';
            }
            mBasic.Visible = false;
            mBasicTxt.Visible = false;
            mCalcTxt.Visible = false;
            mCalc.Visible = false;
            mComMethod.Visible = false;
            mComMethTxt.Visible = false;
            mTarget.Visible = false;
            mTargetTxt.Visible = false;
            bSetComm.Visible = false;

            // Item order matters because the selected index, not the text, is saved: Profit is 0
            // and Sales is 1; On Payment is 0 and On Invoice is 1.
            mComMethod.Items.Add("Profit");
            mComMethod.Items.Add("Sales");
            mCalc.Items.Add("On Payment");
            mCalc.Items.Add("On Invoice");

            mComMethod.SelectedIndex = 0;
            mCalc.SelectedIndex = 0;
            // The Service Staff box shows only for SERVICE programs; UpdateStaff still reads it,
            // so elsewhere it saves as unticked.
            if (Common.PRG.PrgType != "SERVICE")
            {
                mServSt.Visible = false;
            }
        }

        /// <summary>
        /// Turns user text into an invariant-culture number literal for SQL, so a decimal comma or
        /// stray text cannot end up in the statement. Unparsable text becomes 0. Example: "1,250.5"
        /// parses under NumberStyles.Number, which allows thousands separators, and returns
        /// "1250.5"; "abc" returns "0".
        /// </summary>
        private static string SqlNumber(string text)
        {
            double value;
            if (!Double.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                value = 0;
            }
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reloads Common.STF from the database for the current company, leaving out staff with
        /// status 9, the value bDelete_Click writes. The three-table join drops staff whose
        /// workstation or branch row is missing. Every numeric column goes through Convert, so an
        /// empty or non-numeric value in any of them throws and stops the load.
        /// </summary>
        private void LoadStaffList()
        {
            Int32 key = 0;
            Int32 wsu = 0;
            Int32 sal = 0;
            Int32 cmp = 0;
            Int32 cash = 0;
            Int32 sup = 0;
            
            DataTable StaffList = new DataTable();
            // The shared list is emptied first, so after the call it holds only this company's
            // staff.
            Common.STF.Clear();
            string query = "SELECT Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_Surname,";
            query += "Staff_WorkStation,Branch_Prefix,Branch_Name,";
            query += "Branch_UKey,Staff_SalesStaff,Staff_ComMethod,Staff_ComType,Staff_ComTarget,Staff_No,";
            query += "Staff_BasicSal,Staff_PosCashier,Staff_PosSupervisor,Staff_ServiceStaff,";
            query += "Staff_CmpKey,Staff_OpenCashFloat,Staff_CashFloatGL ";
            query += "FROM staff,branch,workstation WHERE Workstation_UKey = Staff_WorkStation AND ";
            query += "Staff_Status != 9 AND Branch_UKey=Workstation_Branch AND Staff_CmpKey=" + Common.PRG.CurCmpKey;
            StaffList = DbApi.LoadDbResultsDt(query);
            foreach (DataRow rw in StaffList.Rows)
            {
                key = Convert.ToInt32(rw["Staff_UKey"].ToString());
                String pw = rw["Staff_Password"].ToString();
                String lev = rw["Staff_Level"].ToString();
                String sno = rw["Staff_No"].ToString();
                String nam = rw["Staff_Name"].ToString();
                String sur = rw["Staff_Surname"].ToString();
                wsu = Convert.ToInt32(rw["Staff_WorkStation"].ToString());
                String bpre = rw["Branch_Prefix"].ToString();
                String bnam = rw["Branch_Name"].ToString();
                sal = Convert.ToInt32(rw["Staff_SalesStaff"].ToString());
                Int32 ser = Convert.ToInt32(rw["Staff_ServiceStaff"].ToString());
                Int32 brkey = Convert.ToInt32(rw["Branch_UKey"].ToString());
                Int32 cmeth = Convert.ToInt32(rw["Staff_ComMethod"].ToString());
                Int32 ctyp = Convert.ToInt32(rw["Staff_ComType"].ToString());
                Double ctarg = Convert.ToDouble(rw["Staff_ComTarget"].ToString());
                Double bsal = Convert.ToDouble(rw["Staff_BasicSal"].ToString());
                Double ofl = Convert.ToDouble(rw["Staff_OpenCashFloat"].ToString());
                 cash = Convert.ToInt32(rw["Staff_PosCashier"].ToString());
                 sup = Convert.ToInt32(rw["Staff_PosSupervisor"].ToString());
                 cmp = Convert.ToInt32(rw["Staff_CmpKey"].ToString());
                Int32 gl = Convert.ToInt32(rw["Staff_CashFloatGL"].ToString());
                // Name and password are always stored encrypted and are decrypted here. An empty
                // surname stays empty, matching UpdateStaff, which stores an empty surname without
                // encrypting it.
                nam = StringCipher.Decrypt(nam, "CIPHER_KEY_PLACEHOLDER");
                if (sur != "")
                {
                    sur = StringCipher.Decrypt(sur, "CIPHER_KEY_PLACEHOLDER");
                }
                pw = StringCipher.Decrypt(pw, "CIPHER_KEY_PLACEHOLDER");
                // Level is kept as the raw '0'/'1' string that SetPriv and the closing handler
                // split into characters.
                Common.STF.Add(new Staff
                {
                    Key = key,
                    Password = pw,
                    Level = lev,
                    Name = nam,
                    WorkStation = wsu,
                    BrnPre = bpre,
                    BrnName = bnam,
                    SalesStaff = sal,
                    BranchKey = brkey,
                    ServStaff = ser,
                    BasicSal = bsal,
                    CmpKey = cmp,
                    ComMethod = cmeth,
                    ComTarget = ctarg,
                    ComType = ctyp,
                    Surname = sur,
                    Cashier = cash,
                    Supervisor = sup,
                    StaffNo = sno,
                    CashFloat = ofl,
                    FloatGlKey = gl
                });
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves with how 0, which also clears the form and reloads both lists afterwards.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            UpdateStaff(0);
        }
  
        /// <summary>
        /// Builds the Level string from the grid and encrypts name, surname and password. It then
        /// updates the current row (stkey &gt; 0), or inserts a new one and keeps the new key in
        /// stkey. With how 0 it clears the fields and reloads the lists; any other value leaves the
        /// form as it is. A failed write returns early without clearing, so the user's entries
        /// remain.
        /// </summary>
        private void UpdateStaff(int how)
        {
            string pw;
            string name;
            
            Int32 cKey;
            Int32 listCount;
            Int32 state;
            Int32 intKey;
            Int32 sales = 0;
            Int32 serv = 0;
            Int32 cash=0;
            Int32 sup=0;
            Int32 floatKey = 0;
            // Row count of the privilege grid, including the heading rows whose key column holds
            // -1.
            listCount = mGrid1.ItemCount();
            // One slot per privilege position. Every slot not matched by a grid row stays "0", so
            // the saved Level is always 456 characters long.
            string[] plim = new string[456];
            // The confirm box is checked only for new staff; when editing, the password box holds
            // the decrypted password and the confirm box is empty.
            if (mPassword.Text!=mConPw.Text && stkey==0)
            {
                Common.mMessageBox("Passwords to not match", "Alert",0);
                return;
            }
            // name is the plain full name ("first surname") used only for the float account title;
            // the database gets the encrypted parts.
            name = mName.Text;
            string enName = StringCipher.Encrypt(mName.Text, "CIPHER_KEY_PLACEHOLDER");
            string surname;
            if (mSurname.Text != "")
            {
                surname = StringCipher.Encrypt(mSurname.Text, "CIPHER_KEY_PLACEHOLDER");
                name = name + " " + mSurname.Text;
            }
            else
            {
                surname = "";
            }


            string enPw = StringCipher.Encrypt(mPassword.Text, "CIPHER_KEY_PLACEHOLDER");
            if (mSalesStaff.Checked)
            {
                sales = 1;
            }
            if (mServSt.Checked)
            {
                serv = 1;
            }
            if (mCashier.Checked)
            {
                cash = 1;
            }
            if (mPosSup.Checked)
            {
                sup = 1;
            }

            // A zero workstation falls back to the default recorded when the combo first drew.
            if (wskey == 0)
            {
                wskey = defws;
            }
            // Every slot is reset to "0" before the grid is read.
            cKey = 0;
            while (cKey < 456)
            {
                plim[cKey] = "0";
                ++cKey;
            }
            cKey = 0;
            while (cKey < listCount)
            {

                // Column 1 holds the tick state; negative values count as unticked.
                state = (Int32)mGrid1.get_CellValue(cKey, (Int16)1);
                if (state < 0)
                {
                    state = 0;
                }
                // Column 2 holds the privilege position, and heading rows hold -1 and are skipped.
                // Example: a ticked row with position 17 sets plim[17] to "1".
                intKey =Convert.ToInt32(mGrid1.get_CellText(cKey, (Int16)2));
                if (intKey>-1)
                {
                    if (state == 0)
                    {
                        plim[intKey] = "0";
                    }
                    else
                    {
                        plim[intKey] = "1";
                    }
                }
                ++cKey;
            }
     
            // Empty money fields are set to 0.00 on screen, and SqlNumber saves them as 0, so the
            // boxes match what is written.
            if (mBasic.Text=="")
            {
                mBasic.Text = "0.00";
            }
            if (mTarget.Text=="")
            {
                mTarget.Text = "0.00";
            }
            if (mCashFloat.Text == "")
            {
                mCashFloat.Text = "0.00";
            }
            // Joining the slots gives the privilege string. For example, slots 0 to 2 holding "1",
            // "0" and "1", followed by zeros, give "101000…".
            Level = String.Concat(plim);
            // Update path: all editable columns are rewritten, including the password, which was
            // decrypted into the box on selection and is encrypted again here. Staff_CashFloatGL
            // is not touched, so ticking Cashier on an existing staff member creates no float
            // records.
            if (stkey > 0)
            {
                string uquery = "UPDATE staff SET Staff_Name= '" + enName + "',Staff_Password = '" + enPw + "',Staff_Level = '" + Level +
                    "',Staff_WorkStation=" + wskey + ",Staff_ServiceStaff=" + serv + " ,Staff_SalesStaff=" + sales + " ,Staff_OpenCashFloat=" + SqlNumber(mCashFloat.Text) + ",Staff_No = '" + MySqlHelper.EscapeString(mStNo.Text) +
                    "',Staff_Surname='" + surname + "',Staff_PosCashier=" + cash + ",Staff_PosSupervisor=" + sup + ",Staff_ComMethod = "+mComMethod.SelectedIndex+
                    ",Staff_ComType = "+mCalc.SelectedIndex+", Staff_ComTarget = "+SqlNumber(mTarget.Text)+",Staff_BasicSal="+SqlNumber(mBasic.Text)+" WHERE Staff_UKey =" + stkey;
                // WriteToDBUp returning -1 is treated as failure.
                if (DbApi.WriteToDBUp(uquery) == -1)
                {
                    return;
                }
            }
            else
            {
                // Float ledger records are created before the staff insert so their key can go
                // into Staff_CashFloatGL. If they fail, the key is 0 and the insert still goes
                // ahead.
                if (cash == 1)
                {
                    floatKey = InsertGLStaffFloat(name);
                }
                string query = "INSERT INTO staff (Staff_Name,Staff_Password,Staff_Level,Staff_WorkStation,Staff_SalesStaff,";
                query += "Staff_CmpKey,Staff_Surname,Staff_PosCashier,Staff_PosSupervisor,Staff_ServiceStaff,Staff_No,";
                query += "Staff_CashFloatGL,Staff_OpenCashFloat,";
                query += "Staff_ComMethod,Staff_ComType,Staff_ComTarget,Staff_BasicSal) VALUES (";
                query += "'" + enName+ "','" + enPw+ "'";
                query += ",'" + Level + "'," + wskey + "," + sales + "," + Common.PRG.CurCmpKey + ",'" + surname + "',";
                query += "" + cash + "," + sup + "," + serv + ",";
                query += "'" + MySqlHelper.EscapeString(mStNo.Text) + "'," + floatKey + ",";
                query += SqlNumber(mCashFloat.Text)+","+mComMethod.SelectedIndex + "," + mCalc.SelectedIndex + "";
                query += "," + SqlNumber(mTarget.Text) + "," + SqlNumber(mBasic.Text) + ")";
                // WriteToDBIns returns the new row key, or 0 when the insert fails, in which case
                // the refresh is skipped.
                stkey=DbApi.WriteToDBIns(query,"staff");
                if (stkey==0)
                {
                    return;
                }
            }
            if (how==0)
            {
                // When users edit their own record, the session privileges are replaced at once
                // with the new string.
                if (stkey == Common.PRG.CurUserKey)
                {
                    Common.Level = Level.ToCharArray();
                }
                Clear(1);
                LoadStaffList();
                LoadStaffGList();
            }
        }

        /// <summary>
        /// Creates the ledger records for a cashier's float: a chart-of-accounts entry titled with
        /// the name plus " Float Account", a GL posting type with the same title, and two
        /// glpostingcb and two glpostinggl rows that reference that posting type. It returns the
        /// posting type key, or 0 as soon as any insert fails. Rows written before a failure are
        /// left in place.
        /// </summary>
        private int InsertGLStaffFloat(string Name)
        {
            //Add the GL accounts for cash float
            int i;
            string cqry="INSERT INTO chartofaccounts (ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,";
            cqry += "ChartOfAccounts_UsePre1,ChartOfAccounts_UsePre2,ChartOfAccounts_UsePre3,ChartOfAccounts_Status,";
            cqry += "ChartOfAccounts_CmpKey,ChartOfAccounts_Prg) VALUES ('4211','" + MySqlHelper.EscapeString(Name) + " Float Account',1,";
            cqry += "1,1,1,0,"+ Common.PRG.CurCmpKey.ToString()+",0)";
            i=DbApi.WriteToDBIns(cqry, "chartofaccounts");
            if (i==0)
            {
                return 0;
            }
            // The account key is kept here because i is reused for the posting type key, and the
            // credit glpostinggl row needs the new account.
            int onKey = i;
            string gqry = "INSERT INTO glpostingtypes (GlPostingTypes_Description,GlPostingTypes_ShortCode,GlPostingTypes_Vat,";
            gqry += "GlPostingTypes_Commision,GlPostingTypes_PostType,GlPostingTypes_PaymentPostType,";
            gqry += "GlPostingTypes_Allocation,GlPostingTypes_TransType,GlPostingTypes_Status,GlPostingTypes_SaleDebCrd,";
            gqry += "GlPostingTypes_Reserved,GlPostingTypes_AuditDate,GlPostingTypes_AuditByKey,GlPostingTypes_CmpKey) VALUES ";
            gqry += "('" +MySqlHelper.EscapeString(Name) + " Float Account','SF',0,0,1,0,0,14,0,0,0,'',1," + Common.PRG.CurCmpKey.ToString() + ")";
            i = DbApi.WriteToDBIns(gqry, "glpostingtypes");
            if (i == 0)
            {
                return 0;
            }
            //Insert into glpostingcb
            string cq = "INSERT INTO glpostingcb (GlPostingCb_DebitCredit,GlPostingCb_GlTypeKey,GlPostingCb_GlKey,";
            cq += "GlPostingCb_AmtType,GlPostingCb_Status,GlPostingCb_AuditDate,GlPostingCb_AuditByKey,GlPostingCb_CmpKey) VALUES ";
            cq += "(1,"+i+",114,1,0,'',1,"+Common.PRG.CurCmpKey.ToString()+")";
            if (DbApi.WriteToDBIns(cq, "glpostingcb") == 0)
            {
                return 0;
            }
            // The second cb row repeats the first with the opposite debit/credit flag and a
            // different fixed GL key.
            cq = "INSERT INTO glpostingcb (GlPostingCb_DebitCredit,GlPostingCb_GlTypeKey,GlPostingCb_GlKey,";
            cq += "GlPostingCb_AmtType,GlPostingCb_Status,GlPostingCb_AuditDate,GlPostingCb_AuditByKey,GlPostingCb_CmpKey) VALUES ";
            cq += "(0," + i + ",1126,1,0,'',1," + Common.PRG.CurCmpKey.ToString() + ")";
            if (DbApi.WriteToDBIns(cq, "glpostingcb") == 0)
            {
                return 0;
            }
            //Insert into glpostinggl
            string gpqry = "INSERT INTO glpostinggl (GlPostingGl_DebitCredit,GlPostingGl_GlTypeKey,GlPostingGl_GlKey,";
            gpqry += "GlPostingGl_AmtType,GlPostingGl_Status,GlPostingGl_AuditDate,GlPostingGl_AuditByKey,GlPostingGl_CmpKey) VALUES ";
            gpqry += "(1," + i + ",1126,1,0,'',1," + Common.PRG.CurCmpKey.ToString() + ")";//DB
            if (DbApi.WriteToDBIns(gpqry, "glpostinggl") == 0)
            {
                return 0;
            }

            //Insert into glpostinggl
            gpqry = "INSERT INTO glpostinggl (GlPostingGl_DebitCredit,GlPostingGl_GlTypeKey,GlPostingGl_GlKey,";
            gpqry += "GlPostingGl_AmtType,GlPostingGl_Status,GlPostingGl_AuditDate,GlPostingGl_AuditByKey,GlPostingGl_CmpKey) VALUES ";
            // The credit side points at the account just created (onKey), while the debit row
            // above uses a fixed GL key.
            gpqry += "(0," + i + "," + onKey + ",1,0,'',1," + Common.PRG.CurCmpKey.ToString() + ")";//CR
            if (DbApi.WriteToDBIns(gpqry, "glpostinggl") == 0)
            {
                return 0;
            }
            // The caller stores this posting type key, not the account key, as Staff_CashFloatGL.
            return i;
        }

        /// <summary>
        /// Fills the workstation combo once for the current company. Each item is
        /// "name;key;branch", split by BreakChar, and the key column has width 0 so only the name
        /// shows. Other handlers split the same text on ';' and read index 1 for the key and index
        /// 2 for the branch. The program's current workstation becomes the selection and the
        /// default workstation.
        /// </summary>
        private void axctCombo1_FirstDraw(object sender, EventArgs e)
        {
            String szItem;
            String szKey;
            String szBrnKey;
            short index = 0;
            short i = 0;
            DataTable AccList = new DataTable();
            axctCombo1.AddColumn("Name", 100);
            axctCombo1.AddColumn("Key", 0);
            axctCombo1.BreakChar = ";";

            string query = "SELECT Workstation_Name,Workstation_UKey,Workstation_Branch FROM workstation WHERE Workstation_CmpKey=";
            query += Common.PRG.CurCmpKey;
            AccList = DbApi.LoadDbResultsDt(query);
            foreach (DataRow rw in AccList.Rows)
            {
                szItem = rw["Workstation_Name"].ToString();
                szKey = rw["Workstation_UKey"].ToString();
                // Remembers the row of the current workstation; if none matches, index stays 0 and
                // the first item is selected.
                if (Convert.ToInt32(szKey)==Common.PRG.WorkStationKey)
                {
                    index = i;
                }
                szBrnKey = rw["Workstation_Branch"].ToString();
                szItem = szItem + ";" + szKey + ";" + szBrnKey;
                axctCombo1.AddItem(szItem);
                ++i;
            }
            axctCombo1.ListIndex = index;
            defws = Common.PRG.WorkStationKey;
      
        }

        /// <summary>
        /// Ticks the grid rows whose position is '1' in Level. It only sets ticks and never clears
        /// them, so the grid must be cleared first; mList_ItemClick does this through Clear.
        /// Heading rows with key -1 are skipped.
        /// </summary>
        private void SetPriv()
        {
            Int32 j;
            Int32 i;
            Int32 count;
            Int32 k;
            Int32 gridKey;
            // Splits Level into one-character strings, so plim[17] is the flag for position 17.
            String[] plim = Level.ToCharArray().Select(c => c.ToString()).ToArray();
            
            count = plim.Length;
            k=mGrid1.ItemCount();
            for (i=0;i<count;i++)
            {
                for (j = 0; j < k; j++)
                {
                    gridKey = (Int32)mGrid1.get_CellValue(j, (Int16)2);
                    if (gridKey>-1)
                    {
                        if (plim[gridKey] == "1")
                        {
                            mGrid1.set_CellValue(j, (Int16)1, 1);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Resets the editing fields and grid ticks and sets stkey to 0, so the next Update
        /// inserts. With how 0 it also resets the workstation to the default and selects the first
        /// combo item; with 1 the chosen workstation is kept.
        /// </summary>
        private void Clear(int how)
        {
            Int32 k;
            Int32 i = mGrid1.ItemCount();
            for (k = 0; k < i; k++)
            {
                // Column 1 is the tick; 0 unticks every row, headings included.
                mGrid1.set_CellValue(k, (Int16)1, 0);
            }
            mConPw.Text = "";
            mStNo.Text = "";
            mPassword.Text = "";
            mName.Text = "";
            mSurname.Text = "";
            mSalesStaff.Checked = false;
            mServSt.Checked = false;
            mCashier.Checked = false;
            mPosSup.Checked = false;
            stkey = 0;
            if (how==0)
            {
                wskey = defws;
                axctCombo1.ListIndex = 0;
            }
            mComMethod.SelectedIndex = 0;
            mCalc.SelectedIndex = 0;
            mTarget.Text = "";
            mBasic.Text = "";
            mCashFloat.Text = "";
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear(1);
        }

        /// <summary>
        /// Soft-deletes the selected staff member after a Yes answer by setting Staff_Status to 9,
        /// which LoadStaffList filters out, then clears the form and reloads the cache.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            var state = Common.mMessageBox("Are you sure you want to delete this staff member", "Question", 3);
            if (state!=DialogResult.Yes)
            {
                return;
            }
   
            string qury = "UPDATE staff SET Staff_Status= 9 WHERE Staff_UKey ="+stkey;
            if (DbApi.WriteToDBUp(qury) == -1)
            {
                return;
            }
            Clear(1);
            LoadStaffList();
        }

        /// <summary>
        /// On leaving the password box, rejects a password already used by another staff member of
        /// the branch chosen in the combo. It compares against the decrypted passwords held in
        /// Common.STF, and an empty box is allowed through.
        /// </summary>
        private void mPassword_Leave(object sender, EventArgs e)
        {
            if (mPassword.Text=="")
            {
                return;
            }
            foreach (Staff lItem in Common.STF)
            {
                if (lItem.Key!=stkey)
                {
                    if (lItem.Password == mPassword.Text)
                    {
                        if (lItem.BranchKey == CurBrnKey)
                        {
                            Common.mMessageBox("A password already exsists that you inserted, please select anouther.", "", 0);
                            mPassword.Text = "";
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first draw of the staff list hides column 3, which holds the staff key, then loads
        /// the cache and fills the list.
        /// </summary>
        private void mList_FirstDraw(object sender, EventArgs e)
        {
            mList.set_ColumnWidth((Int16)3, (Int16)0);
            LoadStaffList();
            LoadStaffGList();
        }

        /// <summary>
        /// Fills mList from Common.STF. Outside PAWN and GOLD programs, only staff assigned to
        /// wskey are shown; for those two types, every staff member of the company is listed.
        /// Column 1 holds the name, 2 the surname and 3 the hidden key read back on click.
        /// </summary>
        private void LoadStaffGList()
        {
            mList.ClearList();
            Int32 rIdx;
            foreach (Staff lItem in Common.STF)
            {
                if (Common.PRG.PrgType != "PAWN" && Common.PRG.PrgType != "GOLD")
                {
                    if (lItem.WorkStation == wskey)
                    {
                        rIdx = mList.AddItem(lItem.Name);
                        mList.set_CellText(rIdx, (Int16)2, lItem.Surname);
                        mList.set_CellText(rIdx, (Int16)3, Convert.ToString(lItem.Key));
                    }
                }
                else
                {
                    rIdx = mList.AddItem(lItem.Name);
                    mList.set_CellText(rIdx, (Int16)2, lItem.Surname);
                    mList.set_CellText(rIdx, (Int16)3, Convert.ToString(lItem.Key));
                }
            }

        }

        /// <summary>
        /// Loads the clicked staff member into the form. Clear runs first so old ticks and values
        /// go. stkey then comes from hidden column 3, and the matching cached record fills the
        /// remaining fields, Level and wskey. Finally the combo is moved to that workstation and
        /// SetPriv ticks the granted privileges.
        /// </summary>
        private void mList_ItemClick(object sender, AxCTLISTLib._DctListEvents_ItemClickEvent e)
        {
            short idx;
            Int32 wsCount;
            Clear(1);
            // Only the first name comes from the list row; the surname comes from the cached
            // record.
            mName.Text = mList.get_CellText(e.nIndex, (Int16)1);
            stkey = Convert.ToInt32(mList.get_CellText(e.nIndex, (Int16)3));
            foreach (Staff lItem in Common.STF)
            {
                if (lItem.Key != stkey)
                {
                    continue;
                }
                brnkey = lItem.BranchKey;
                mPassword.Text = lItem.Password;
                mSurname.Text = lItem.Surname;
                mStNo.Text = lItem.StaffNo;
                Level = lItem.Level;
                wskey = lItem.WorkStation;
                mSalesStaff.Checked = lItem.SalesStaff == 1;
                // Called directly as well as through the checkbox event, so the commission fields
                // show even when Checked does not change.
                SetSalesStaff();
                mServSt.Checked = lItem.ServStaff == 1;
                mCashier.Checked = lItem.Cashier == 1;
                mPosSup.Checked = lItem.Supervisor == 1;
                // Stored commission values are combo indexes and are set back as they are.
                mCalc.SelectedIndex = lItem.ComType;
                mComMethod.SelectedIndex = lItem.ComMethod;
                mBasic.Text = lItem.BasicSal.ToString("#0.00");
                mTarget.Text = lItem.ComTarget.ToString("#0.00");
                mCashFloat.Text = lItem.CashFloat.ToString("#0.00");
                // A zero float is shown as the company's OpenCashFloat when CashFloatUser is 1,
                // and that value is then saved on the next update.
                if (mCashFloat.Text == "0.00" && Common.GLD.CashFloatUser == 1)
                {
                    mCashFloat.Text = Common.GLD.OpenCashFloat.ToString("#0.00");
                }
                SetWSta();
            }
            // Repeats SetWSta's search by workstation key; the last matching item wins.
            wsCount = axctCombo1.ListCount();
            for (idx = 0; idx < wsCount; idx++)
            {
                string[] cols = axctCombo1.get_ListText(idx).Split(';');
                if (cols[1] == Convert.ToString(wskey))
                {
                    axctCombo1.ListIndex = idx;
                }
            }
            SetPriv();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, wires their events and places them. The combo,
        /// grid and list ActiveX controls get their saved state from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffAdmin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.axctCombo1 = new AxCTCOMBOLib.AxctCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.mName = new System.Windows.Forms.TextBox();
            this.mPassword = new System.Windows.Forms.TextBox();
            this.mConPw = new System.Windows.Forms.TextBox();
            this.bClose = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mSalesStaff = new System.Windows.Forms.CheckBox();
            this.mComMethTxt = new System.Windows.Forms.Label();
            this.mComMethod = new System.Windows.Forms.ComboBox();
            this.mCalc = new System.Windows.Forms.ComboBox();
            this.mCalcTxt = new System.Windows.Forms.Label();
            this.mTargetTxt = new System.Windows.Forms.Label();
            this.mTarget = new System.Windows.Forms.TextBox();
            this.mBasic = new System.Windows.Forms.TextBox();
            this.mBasicTxt = new System.Windows.Forms.Label();
            this.bSetComm = new System.Windows.Forms.Button();
            this.mSurname = new System.Windows.Forms.TextBox();
            this.mSurnameTxt = new System.Windows.Forms.Label();
            this.mCashier = new System.Windows.Forms.CheckBox();
            this.mPosSup = new System.Windows.Forms.CheckBox();
            this.mServSt = new System.Windows.Forms.CheckBox();
            this.mStNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mList = new AxCTLISTLib.AxctList();
            this.label6 = new System.Windows.Forms.Label();
            this.mCashFloat = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.axctCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(248, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(248, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(248, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Confirm Password";
            // 
            // axctCombo1
            // 
            this.axctCombo1.Location = new System.Drawing.Point(353, 13);
            this.axctCombo1.Name = "axctCombo1";
            this.axctCombo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctCombo1.OcxState")));
            this.axctCombo1.Size = new System.Drawing.Size(115, 20);
            this.axctCombo1.TabIndex = 4;
            this.axctCombo1.Change += new AxCTCOMBOLib._DctComboEvents_ChangeEventHandler(this.axctCombo1_Change);
            this.axctCombo1.FirstDraw += new System.EventHandler(this.axctCombo1_FirstDraw);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(248, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Workstation";
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(353, 45);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(115, 20);
            this.mName.TabIndex = 6;
            // 
            // mPassword
            // 
            this.mPassword.Location = new System.Drawing.Point(353, 132);
            this.mPassword.Name = "mPassword";
            this.mPassword.PasswordChar = '*';
            this.mPassword.Size = new System.Drawing.Size(115, 20);
            this.mPassword.TabIndex = 7;
            this.mPassword.Leave += new System.EventHandler(this.mPassword_Leave);
            // 
            // mConPw
            // 
            this.mConPw.Location = new System.Drawing.Point(353, 161);
            this.mConPw.Name = "mConPw";
            this.mConPw.PasswordChar = '*';
            this.mConPw.Size = new System.Drawing.Size(115, 20);
            this.mConPw.TabIndex = 8;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(285, 268);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(61, 23);
            this.bClose.TabIndex = 10;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(429, 268);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(61, 23);
            this.bUpdate.TabIndex = 11;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(357, 268);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(61, 23);
            this.bNew.TabIndex = 12;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(213, 268);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(61, 23);
            this.bDelete.TabIndex = 13;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mSalesStaff
            // 
            this.mSalesStaff.AutoSize = true;
            this.mSalesStaff.Location = new System.Drawing.Point(353, 242);
            this.mSalesStaff.Name = "mSalesStaff";
            this.mSalesStaff.Size = new System.Drawing.Size(77, 17);
            this.mSalesStaff.TabIndex = 14;
            this.mSalesStaff.Text = "Sales Staff";
            this.mSalesStaff.UseVisualStyleBackColor = true;
            this.mSalesStaff.CheckedChanged += new System.EventHandler(this.mSalesStaff_CheckedChanged);
            // 
            // mComMethTxt
            // 
            this.mComMethTxt.AutoSize = true;
            this.mComMethTxt.Location = new System.Drawing.Point(226, 308);
            this.mComMethTxt.Name = "mComMethTxt";
            this.mComMethTxt.Size = new System.Drawing.Size(104, 13);
            this.mComMethTxt.TabIndex = 15;
            this.mComMethTxt.Text = "Commission Method ";
            // 
            // mComMethod
            // 
            this.mComMethod.FormattingEnabled = true;
            this.mComMethod.Location = new System.Drawing.Point(353, 304);
            this.mComMethod.Name = "mComMethod";
            this.mComMethod.Size = new System.Drawing.Size(137, 21);
            this.mComMethod.TabIndex = 16;
            // 
            // mCalc
            // 
            this.mCalc.FormattingEnabled = true;
            this.mCalc.Location = new System.Drawing.Point(353, 334);
            this.mCalc.Name = "mCalc";
            this.mCalc.Size = new System.Drawing.Size(137, 21);
            this.mCalc.TabIndex = 18;
            // 
            // mCalcTxt
            // 
            this.mCalcTxt.AutoSize = true;
            this.mCalcTxt.Location = new System.Drawing.Point(213, 338);
            this.mCalcTxt.Name = "mCalcTxt";
            this.mCalcTxt.Size = new System.Drawing.Size(117, 13);
            this.mCalcTxt.TabIndex = 17;
            this.mCalcTxt.Text = "Commission Calculation";
            // 
            // mTargetTxt
            // 
            this.mTargetTxt.AutoSize = true;
            this.mTargetTxt.Location = new System.Drawing.Point(292, 368);
            this.mTargetTxt.Name = "mTargetTxt";
            this.mTargetTxt.Size = new System.Drawing.Size(38, 13);
            this.mTargetTxt.TabIndex = 19;
            this.mTargetTxt.Text = "Target";
            // 
            // mTarget
            // 
            this.mTarget.Location = new System.Drawing.Point(353, 364);
            this.mTarget.Name = "mTarget";
            this.mTarget.Size = new System.Drawing.Size(100, 20);
            this.mTarget.TabIndex = 20;
            // 
            // mBasic
            // 
            this.mBasic.Location = new System.Drawing.Point(353, 393);
            this.mBasic.Name = "mBasic";
            this.mBasic.Size = new System.Drawing.Size(100, 20);
            this.mBasic.TabIndex = 22;
            // 
            // mBasicTxt
            // 
            this.mBasicTxt.AutoSize = true;
            this.mBasicTxt.Location = new System.Drawing.Point(265, 397);
            this.mBasicTxt.Name = "mBasicTxt";
            this.mBasicTxt.Size = new System.Drawing.Size(65, 13);
            this.mBasicTxt.TabIndex = 21;
            this.mBasicTxt.Text = "Basic Salary";
            // 
            // bSetComm
            // 
            this.bSetComm.Location = new System.Drawing.Point(309, 418);
            this.bSetComm.Name = "bSetComm";
            this.bSetComm.Size = new System.Drawing.Size(109, 23);
            this.bSetComm.TabIndex = 23;
            this.bSetComm.Text = "Set Commission";
            this.bSetComm.UseVisualStyleBackColor = true;
            this.bSetComm.Click += new System.EventHandler(this.bSetComm_Click);
            // 
            // mSurname
            // 
            this.mSurname.Location = new System.Drawing.Point(353, 74);
            this.mSurname.Name = "mSurname";
            this.mSurname.Size = new System.Drawing.Size(115, 20);
            this.mSurname.TabIndex = 25;
            // 
            // mSurnameTxt
            // 
            this.mSurnameTxt.AutoSize = true;
            this.mSurnameTxt.Location = new System.Drawing.Point(248, 78);
            this.mSurnameTxt.Name = "mSurnameTxt";
            this.mSurnameTxt.Size = new System.Drawing.Size(49, 13);
            this.mSurnameTxt.TabIndex = 24;
            this.mSurnameTxt.Text = "Surname";
            // 
            // mCashier
            // 
            this.mCashier.AutoSize = true;
            this.mCashier.Location = new System.Drawing.Point(248, 187);
            this.mCashier.Name = "mCashier";
            this.mCashier.Size = new System.Drawing.Size(86, 17);
            this.mCashier.TabIndex = 26;
            this.mCashier.Text = "POS Cashier";
            this.mCashier.UseVisualStyleBackColor = true;
            this.mCashier.CheckedChanged += new System.EventHandler(this.mCashier_CheckedChanged);
            // 
            // mPosSup
            // 
            this.mPosSup.AutoSize = true;
            this.mPosSup.Location = new System.Drawing.Point(353, 187);
            this.mPosSup.Name = "mPosSup";
            this.mPosSup.Size = new System.Drawing.Size(101, 17);
            this.mPosSup.TabIndex = 27;
            this.mPosSup.Text = "POS Supervisor";
            this.mPosSup.UseVisualStyleBackColor = true;
            // 
            // mServSt
            // 
            this.mServSt.AutoSize = true;
            this.mServSt.Location = new System.Drawing.Point(248, 242);
            this.mServSt.Name = "mServSt";
            this.mServSt.Size = new System.Drawing.Size(87, 17);
            this.mServSt.TabIndex = 28;
            this.mServSt.Text = "Service Staff";
            this.mServSt.UseVisualStyleBackColor = true;
            // 
            // mStNo
            // 
            this.mStNo.Location = new System.Drawing.Point(353, 103);
            this.mStNo.Name = "mStNo";
            this.mStNo.Size = new System.Drawing.Size(115, 20);
            this.mStNo.TabIndex = 30;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Staff Number";
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(511, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(306, 428);
            this.mGrid1.TabIndex = 32;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mList
            // 
            this.mList.Location = new System.Drawing.Point(13, 17);
            this.mList.Name = "mList";
            this.mList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mList.OcxState")));
            this.mList.Size = new System.Drawing.Size(194, 424);
            this.mList.TabIndex = 33;
            this.mList.ItemClick += new AxCTLISTLib._DctListEvents_ItemClickEventHandler(this.mList_ItemClick);
            this.mList.FirstDraw += new System.EventHandler(this.mList_FirstDraw);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(248, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Cash Float";
            // 
            // mCashFloat
            // 
            this.mCashFloat.Location = new System.Drawing.Point(353, 213);
            this.mCashFloat.Name = "mCashFloat";
            this.mCashFloat.Size = new System.Drawing.Size(115, 20);
            this.mCashFloat.TabIndex = 35;
            // 
            // StaffAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(829, 458);
            this.Controls.Add(this.mCashFloat);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mList);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mStNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mServSt);
            this.Controls.Add(this.mPosSup);
            this.Controls.Add(this.mCashier);
            this.Controls.Add(this.mSurname);
            this.Controls.Add(this.mSurnameTxt);
            this.Controls.Add(this.bSetComm);
            this.Controls.Add(this.mBasic);
            this.Controls.Add(this.mBasicTxt);
            this.Controls.Add(this.mTarget);
            this.Controls.Add(this.mTargetTxt);
            this.Controls.Add(this.mCalc);
            this.Controls.Add(this.mCalcTxt);
            this.Controls.Add(this.mComMethod);
            this.Controls.Add(this.mComMethTxt);
            this.Controls.Add(this.mSalesStaff);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mConPw);
            this.Controls.Add(this.mPassword);
            this.Controls.Add(this.mName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.axctCombo1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StaffAdmin";
            this.Text = "Staff Administration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StaffAdmin_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.axctCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Builds the privilege grid once. The query picks privilege types 0 to 6 and 13, plus one
        /// extra type for the program type (9 SERVICE, 7 CLUB, 8 PAWN, 11 GOLD, 12 HOSPITALITY),
        /// sorted by type and position. Rows are added in that order, and a coloured heading row
        /// with key -1 is inserted when the type changes. Each privilege row keeps its Position in
        /// hidden column 2, which is its index in the Level string.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            String szItem;
            String szPray;

            Int32 rowIdx;
            Int32 colPtr = 0;
            DataTable tempTab = new DataTable();
            Int32 colPrt;
            Int32 GREEN = 16776960;
           
                // Default set for any other program type; the checks below replace it and never
                // combine with it.
                szPray = "Privileges_Type IN (0,1,2,3,4,5,6,13)";
                if (Common.PRG.PrgType == "SERVICE")
                {
                    szPray = "Privileges_Type IN (0,1,2,3,4,5,6,9,13)";
                }
                if (Common.PRG.PrgType == "CLUB")
                {
                    szPray = "Privileges_Type IN (0,1,2,3,4,5,6,7,13)";
                }
                if (Common.PRG.PrgType == "PAWN")
                {
                    szPray = "Privileges_Type IN (0,1,2,3,4,5,6,8,13)";
                }
                if (Common.PRG.PrgType == "GOLD")
                {
                    szPray = "Privileges_Type IN (0,1,2,3,4,5,6,11,13)";
                }
            if (Common.PRG.PrgType == "HOSPITALITY")
            {
                szPray = "Privileges_Type IN (0,1,2,3,4,5,6,12,13)";
            }
            // Hides the key column.
            mGrid1.set_ColumnWidth(2, 0);

            DataTable PrivList = DbApi.LoadDbResultsDt("SELECT Privileges_Name,Privileges_Position,Privileges_Type FROM privileges WHERE " + szPray + " ORDER BY Privileges_Type,Privileges_Position");
            // This heading is added unconditionally. colPtr starts at 0, so type 0 never triggers
            // a heading, and there is none for type 1, so both fall under Administration.
            rowIdx = mGrid1.AddItem("Administration");
            // Heading rows get the colour, cell style 1 in the tick column and key -1, so saving
            // and SetPriv skip them.
            mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
            mGrid1.set_CellStyle(rowIdx, 1, 1);
            mGrid1.set_CellText(rowIdx, 2, "-1");
            foreach (DataRow rw in PrivList.Rows)
            {

                szItem = rw["Privileges_Type"].ToString();
                colPrt = Convert.ToInt32(szItem);
                // A new type starts a new section; types with no heading case run on under the
                // previous heading.
                if (colPtr != colPrt)
                {
                    if (colPrt == 2)
                    {
                      
                        rowIdx = mGrid1.AddItem("Debtors");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 3)
                    {
                     
                        rowIdx = mGrid1.AddItem("Creditos");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 4)
                    {
                       
                        rowIdx = mGrid1.AddItem("Stock");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 5)
                    {
                      
                        rowIdx = mGrid1.AddItem("General Ledger");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 6)
                    {
                       
                        rowIdx = mGrid1.AddItem("Point of Sale");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                       
                    }
                    if (colPrt == 7)
                    {
                      
                        rowIdx = mGrid1.AddItem("Club");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 8)
                    {
                       
                        rowIdx = mGrid1.AddItem("Pawn");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                       
                    }
                    if (colPrt == 9)
                    {
                       
                        rowIdx = mGrid1.AddItem("Service");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 11)
                    {
                        
                        rowIdx = mGrid1.AddItem("Gold");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                       
                    }
                    if (colPrt == 12)
                    {
                      
                        rowIdx = mGrid1.AddItem("Resturant");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }
                    if (colPrt == 13)
                    {
                        
                        rowIdx = mGrid1.AddItem("Special Privileges");
                        mGrid1.set_ItemBackColor(rowIdx, Convert.ToUInt32(GREEN));
                        mGrid1.set_CellStyle(rowIdx, 1, 1);
                        mGrid1.set_CellText(rowIdx, 2, "-1");
                        
                    }       

             
              
            colPtr=colPrt;
                }

                szItem = rw["Privileges_Name"].ToString();
                
                    rowIdx = mGrid1.AddItem(szItem);
                    // szPray is reused here for the position text.
                    szPray = rw["Privileges_Position"].ToString();
                    mGrid1.set_CellText(rowIdx, 2, szPray);             

            }
         }

        /// <summary>
        /// When the workstation changes, its key and branch are read from the item's hidden
        /// columns; the fields are then cleared and the list refilled. Example: item "Till 2;7;3"
        /// sets wskey to 7 and CurBrnKey to 3.
        /// </summary>
        private void axctCombo1_Change(object sender, AxCTCOMBOLib._DctComboEvents_ChangeEvent e)
        {
            string[] szColTxt;
            short strKey;
            strKey = axctCombo1.ListIndex;
            szColTxt = axctCombo1.get_ListText(strKey).Split(';');
            wskey = Convert.ToInt32(szColTxt[1]);
            CurBrnKey = Convert.ToInt32(szColTxt[2]);
            Clear(1);
            LoadStaffGList();


        }

        /// <summary>
        /// On closing, if the logged-in user's cached record is on the workstation last selected,
        /// the session's user name, branch, workstation and privileges are refreshed from it. Edits
        /// to one's own record take effect this way; CurUser receives the decrypted first name
        /// only.
        /// </summary>
        private void StaffAdmin_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Staff lItem in Common.STF)
            {
                if (lItem.Key == Common.PRG.CurUserKey && lItem.WorkStation == wskey)
                {
                    Common.PRG.CurUser = lItem.Name;
                    Common.PRG.CurBrnPre = lItem.BrnPre;
                    Common.PRG.CurBrnKey = lItem.BranchKey;
                    Common.PRG.WorkStationKey = lItem.WorkStation;
                    Common.PRG.HasOnHold = lItem.Status;
                    Common.Level = lItem.Level.ToCharArray();
                }
            }
        }

        /// <summary>
        /// Opens the commission form for a saved staff member; a new record must be saved first so
        /// that stkey exists. brnkey is set only when a staff member is clicked in the list.
        /// </summary>
        private void bSetComm_Click(object sender, EventArgs e)
        {
            if (stkey==0)
            {
                Common.mMessageBox("Please press Update first.", "Alert", 0);
                return;
            }
            DispResolution.OpenFormCenter(new StaffCom(stkey,brnkey));

        }

        /// <summary>
        /// Selects the combo item whose hidden key column equals wskey; if none match, the
        /// selection is unchanged.
        /// </summary>
        private void SetWSta()
        {
            String[] plim;
            short i;
            short j;

            j = axctCombo1.ListCount();
            for (i = 0; i < j; i++)
            {
                plim = axctCombo1.get_ListText(i).Split(';');
                if (Convert.ToInt32(plim[1]) == wskey)
                {
                    axctCombo1.ListIndex = i;
                }
            }

        }

        private void mSalesStaff_CheckedChanged(object sender, EventArgs e)
        {
            SetSalesStaff();
        }

        /// <summary>
        /// Shows the cash float fields only while Cashier is ticked. Ticking fills an empty float
        /// with the company default when CashFloatUser is 1; unticking sets it to 0.00, which is
        /// what gets saved.
        /// </summary>
        private void mCashier_CheckedChanged(object sender, EventArgs e)
        {
            if (mCashier.Checked)
            {
                label6.Visible = true;
                mCashFloat.Visible = true;
                if (mCashFloat.Text=="" && Common.GLD.CashFloatUser==1)
                {
                    mCashFloat.Text = Common.GLD.OpenCashFloat.ToString("#0.00");
                }
            }
            else
            {
                label6.Visible = false;
                mCashFloat.Visible = false;
                mCashFloat.Text = "0.00";
            }
        }

        /// <summary>
        /// Shows or hides all commission and salary fields together; UpdateStaff saves their values
        /// even while they are hidden.
        /// </summary>
        private void SetSalesStaff()
        {
            if (mSalesStaff.Checked)
            {
                mBasic.Visible = true;
                mBasicTxt.Visible = true;
                mCalcTxt.Visible = true;
                mCalc.Visible = true;
                mComMethod.Visible = true;
                mComMethTxt.Visible = true;
                mTarget.Visible = true;
                mTargetTxt.Visible = true;
                bSetComm.Visible = true;
            }
            else
            {
                mBasic.Visible = false;
                mBasicTxt.Visible = false;
                mCalcTxt.Visible = false;
                mCalc.Visible = false;
                mComMethod.Visible = false;
                mComMethTxt.Visible = false;
                mTarget.Visible = false;
                mTargetTxt.Visible = false;
                bSetComm.Visible = false;
            }
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Workstation picker; each item text is "name;key;branch".
        /// </summary>
        private AxCTCOMBOLib.AxctCombo axctCombo1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mName;
        private System.Windows.Forms.TextBox mPassword;
        private System.Windows.Forms.TextBox mConPw;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.CheckBox mSalesStaff;
        private System.Windows.Forms.Label mComMethTxt;
        private System.Windows.Forms.ComboBox mComMethod;
        private System.Windows.Forms.ComboBox mCalc;
        private System.Windows.Forms.Label mCalcTxt;
        private System.Windows.Forms.Label mTargetTxt;
        private System.Windows.Forms.TextBox mTarget;
        private System.Windows.Forms.TextBox mBasic;
        private System.Windows.Forms.Label mBasicTxt;
        private System.Windows.Forms.Button bSetComm;
        private System.Windows.Forms.TextBox mSurname;
        private System.Windows.Forms.Label mSurnameTxt;
        private System.Windows.Forms.CheckBox mCashier;
        private System.Windows.Forms.CheckBox mPosSup;
        private System.Windows.Forms.CheckBox mServSt;
        private System.Windows.Forms.TextBox mStNo;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Privilege grid: column 1 is the tick, column 2 the hidden position (-1 on heading rows).
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Staff list with columns for name, surname and the hidden staff key.
        /// </summary>
        private AxCTLISTLib.AxctList mList;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mCashFloat;
    }
}
