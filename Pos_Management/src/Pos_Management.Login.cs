/*
 * Logs a user into the point-of-sale program by password, as a cashier or as a supervisor
 * depending on the constructor argument. The constructor first loads the company row, which sets
 * Common.PRG.CurCmpKey. It then loads the staff of the default branch filtered by that key, so the
 * two loads must stay in that order. Decrypted staff records go into the shared Common.STF list,
 * and the Login button checks the typed password against them. A cashier match fills the
 * current-user fields of Common.PRG, a supervisor match sets only SuperUserKey, and each failure
 * shows an error and calls Common.ExitPrg.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Stock;

namespace Pos_Management
{
	public class Login : System.Windows.Forms.Form
	{
		#region Constructor, Destructor and Variable Declaration

		/// <summary>
		/// Login mode: 1 for supervisor, 0 for cashier. Any constructor argument other than 1
		/// selects cashier mode.
		/// </summary>
		private int HowLg;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mPassword;
		private System.Windows.Forms.Button bLogin;

        public Login(int how)
        {            
			InitializeComponent();
		
			if (how == 1)
            {
                Text = "Supervisor Login";                
                HowLg = 1;
            }
            else
            {
                HowLg = 0;
            }
			LoadCompany();
            LoadStaff();
			// Reset to 0 on each construction; after this only a supervisor match in Check sets it
			// again.
			Common.PRG.SuperUserKey = 0;

        }

        #endregion
      
        #region Buttons
        private void bLogin_Click(System.Object sender, System.EventArgs e)
		{
			Check();
		}
		#endregion

	
		/// <summary>
		/// Matches the typed password against the loaded staff list, and the first matching entry
		/// wins. In cashier mode a match with Cashier == 1 sets the current user, branch and level.
		/// In supervisor mode a match with Supervisor == 1 only records SuperUserKey. Any other outcome,
		/// including no match, shows an error and exits the program.
		/// </summary>
		private void Check()
		{
            foreach (Staff s1 in Common.STF)
			{
				if (s1.Password == mPassword.Text)
				{
					if (HowLg == 0 && s1.Cashier == 1)
					{
						Common.PRG.CurUserKey = s1.Key;
						Common.PRG.CurUser = s1.Name + " " + s1.Surname;
						Common.PRG.CurBrnName = s1.BrnName;
						Common.PRG.CurBrnPre = s1.BrnPre;
						Common.PRG.CurBrnKey = s1.BranchKey;
						// The level string is kept as a character array with one element per
						// character, e.g. "ABC" becomes {'A','B','C'}.
						Common.Level = s1.Level.ToCharArray();
						Common.PRG.HasOnHold = s1.Status;
					}
					else if (HowLg == 1 && s1.Supervisor == 1)
					{
						Common.PRG.SuperUserKey = s1.Key;
					}
					else
					{
						Common.mMessageBox("Selected person not found", "ERROR", 1);
						Common.ExitPrg();
						// Returning here ends the search at the first password match, so a later
						// staff entry with the same password and the right role flag is never
						// tried.
						return;
					}
					Close();
					return;
				}
			}
			// Reached only when no entry's password equals the typed text, which includes an empty
			// Common.STF.
			Common.mMessageBox("Incorecct name or password", "ERROR", 1);
			Common.ExitPrg();
		}

		/// <summary>
		/// Reads staff whose status is not 9, whose workstation belongs to branch Form1.DefBrnKey
		/// and whose company key is Common.PRG.CurCmpKey, which LoadCompany must already have set.
		/// </summary>
		private void LoadStaff()
		{
			int mkey = 0, wks=0, brnKey=0, sls=0, st=0, csh=0, sup=0, cmpKey=0;
			DataTable ldt = new System.Data.DataTable();
			string qry = "SELECT Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_Surname,Staff_WorkStation,Branch_Prefix,Branch_Name,Branch_UKey,Staff_SalesStaff,Staff_Status,Staff_PosCashier,Staff_PosSupervisor,Staff_CmpKey"
                   + " FROM staff,branch,workstation WHERE Workstation_UKey = Staff_WorkStation" 
			+ " AND Workstation_Branch = " + Form1.DefBrnKey.ToString() + " AND Staff_Status != 9 "
			+ " AND Branch_UKey=Workstation_Branch AND Staff_CmpKey=" + Common.PRG.CurCmpKey.ToString();
			ldt = DbApi.LoadDbResultsDt(qry);

			string name, pass, level, surname, bname, bpre;
			// Each numeric column goes through ToString before Convert.ToInt32, so a NULL value
			// becomes an empty string and throws a FormatException rather than turning into 0.
			foreach (DataRow rd in ldt.Rows)
			{
                st = Convert.ToInt32(rd["Staff_Status"].ToString());
                mkey = Convert.ToInt32(rd["Staff_UKey"].ToString());
                pass = rd["Staff_Password"].ToString();
                level = rd["Staff_Level"].ToString();
                name = rd["Staff_Name"].ToString();
				surname = rd["Staff_Surname"].ToString();
                wks = Convert.ToInt32(rd["Staff_WorkStation"].ToString());
                bpre = rd["Branch_Prefix"].ToString();
                bname = rd["Branch_Name"].ToString();
                brnKey = Convert.ToInt32(rd["Branch_UKey"].ToString());
                sls = Convert.ToInt32(rd["Staff_SalesStaff"].ToString());
				csh = Convert.ToInt32(rd["Staff_PosCashier"].ToString());
				sup = Convert.ToInt32(rd["Staff_PosSupervisor"].ToString());
				cmpKey = Convert.ToInt32(rd["Staff_CmpKey"].ToString());
				// Name and password are always decrypted. Surname is decrypted only when
				// non-empty, so an empty surname stays empty and is never passed to Decrypt.
				name = StringCipher.Decrypt(name, "CIPHER_KEY_PLACEHOLDER");
				pass = StringCipher.Decrypt(pass, "CIPHER_KEY_PLACEHOLDER");
				if (surname != "") { surname = StringCipher.Decrypt(surname, "CIPHER_KEY_PLACEHOLDER"); }
				// Appends to the shared list, which this method does not clear; Check scans the
				// list in this order.
				Common.STF.Add(new Staff() { Key = mkey, Password = pass, Level = level, Name = name, WorkStation = wks, BrnPre = bpre, BrnName = bname, BranchKey = brnKey, SalesStaff = sls, Surname = surname, Status = st, Cashier = csh, Supervisor = sup, CmpKey=cmpKey });
			}
		}

        private void LoadCompany()
        {
            int key = 0, branchKey = 0, rgnKey = 0, brnKey = 0;
            string cmpName, cmpPre, brnPre, rgnPre, level, rgnName, brnName;
            DataTable ldt = new System.Data.DataTable();
            Common.CMP.Clear();
            string qry = "SELECT Company,GLCompany_UKey,GLCompany_Status,GLCompany_Name,GLCompany_Prefix,GLCompany_RgnName,GLCompany_RgnPrefix,GLCompany_RgnKey,GLCompany_BrnName,GLCompany_BrnPrefix,GLCompany_BrnKey,GLCompany_Level " +
             " FROM glcompany WHERE GLCompany_Status =1 AND Company =" + Common.PRG.DefCmp;
            ldt = DbApi.LoadDbResultsDt(qry);
            foreach (DataRow rd in ldt.Rows)
            {
                key = Convert.ToInt32(rd["Company"].ToString());
                branchKey = Convert.ToInt32(rd["GLCompany_UKey"].ToString());
                Convert.ToInt32(rd["GLCompany_Status"].ToString());
                cmpName = rd["GLCompany_Name"].ToString();
                cmpPre = rd["GLCompany_Prefix"].ToString();
                rgnName = rd["GLCompany_RgnName"].ToString();
                rgnPre = rd["GLCompany_RgnPrefix"].ToString();
                rgnKey = Convert.ToInt32(rd["GLCompany_RgnKey"].ToString());
                brnName = rd["GLCompany_BrnName"].ToString();
                brnPre = rd["GLCompany_BrnPrefix"].ToString();
                brnKey = Convert.ToInt32(rd["GLCompany_BrnKey"].ToString());
                level = rd["GLCompany_Level"].ToString();
                Common.CMP.Add(new Companys() { Key = key, CurCmpKey = branchKey, CurCmpName = cmpName, CurCmpPre = cmpPre, CurRgnPre = rgnPre, CurRgnKey = rgnKey, CurBrnPre = brnPre, CurBrnKey = brnKey, CurRgnName = rgnName, CurBrnName = brnName, Level = Convert.ToInt32(level) });
                // These assignments run for every row, so with several rows the current company,
                // region and branch in Common.PRG come from the last row returned.
                Common.PRG.CurCompany = cmpName;
                Common.PRG.CurCmpPre = cmpPre;
                // CurCmpKey takes GLCompany_UKey, not the Company column, and it is the key
                // LoadStaff filters on.
                Common.PRG.CurCmpKey = branchKey;
                Common.PRG.CurRgnName = rgnName;
                Common.PRG.CurRgnPre = rgnPre;
                Common.PRG.CurRgnKey = rgnKey;
                Common.PRG.CurBrnName = brnName;
                Common.PRG.CurBrnPre = brnPre;
                Common.PRG.CurBrnKey = brnKey;
            }
        }
        #region Designer Code
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
			this.label1 = new System.Windows.Forms.Label();
			this.mPassword = new System.Windows.Forms.TextBox();
			this.bLogin = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(55, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Password";
			// 
			// mPassword
			// 
			this.mPassword.Location = new System.Drawing.Point(129, 27);
			this.mPassword.Name = "mPassword";
			this.mPassword.PasswordChar = '*';
			this.mPassword.Size = new System.Drawing.Size(137, 20);
			this.mPassword.TabIndex = 1;
			// 
			// bLogin
			// 
			this.bLogin.Location = new System.Drawing.Point(129, 75);
			this.bLogin.Name = "bLogin";
			this.bLogin.Size = new System.Drawing.Size(75, 23);
			this.bLogin.TabIndex = 2;
			this.bLogin.Text = "Login";
			this.bLogin.UseVisualStyleBackColor = true;
			this.bLogin.Click += new System.EventHandler(this.bLogin_Click);
			// 
			// Login
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(316, 138);
			this.ControlBox = false;
			this.Controls.Add(this.bLogin);
			this.Controls.Add(this.mPassword);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.Text = "Login";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
