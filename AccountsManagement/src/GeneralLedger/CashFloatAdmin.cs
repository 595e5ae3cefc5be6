/*
 * Lets a user view and edit the cash float entries of one company, region and branch for a chosen
 * date, and posts new floats to the ledger. The constructor sets which selectors show and binds
 * the company, region, branch and terminal-or-cashier lists while LoadFlg is 1, so their change
 * handlers only record keys; then it clears the flag. The grid's first draw fills its staff combo
 * and calls LoadCash, which reads the date's rows, copies forward the previous day's non-zero
 * floats when the date has none (outside PAWN and GOLD), and computes running totals. DoUpdate
 * checks new rows, inserts or updates cashfloat rows, credits the float account for each insert,
 * and reloads.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace AccountsManagement.GeneralLedger
{
	/// <summary>
	/// Summary description for CashFloatAdmin.
	/// </summary>
	public class CashFloatAdmin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DateTimePicker mDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox mTerminal;
		private System.Windows.Forms.Button bUpdate;
		public System.Windows.Forms.Button bClose;
		private AxCTGRIDLib.AxctGrid mGrid1;
		/// <summary>
		/// Set to 1 while the constructor binds the lists; every handler that checks it skips its
		/// reload then, so the first LoadCash comes from mGrid1_FirstDraw instead of once per
		/// binding.
		/// </summary>
		private int LoadFlg;
		/// <summary>
		/// The selected terminal number (PosTerminal_No, 1 to 10) or cashier key. It is saved as
		/// CashFloat_StationNo, and in terminal mode it picks the float GL account.
		/// </summary>
		private int CurTerm;
		/// <summary>
		/// Float GL account key of the chosen cashier, from Common.GetStaffFloatGlKey; DoUpdate
		/// credits it when CashFloatUser is not 0.
		/// </summary>
		private int CurPostType;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Keys of the current company, region and branch, set by the combo handlers and used in
		/// every query and write; a BrnKey of 0 makes LoadCash read the whole region.
		/// </summary>
		private int CmpKey,RgnKey,BrnKey;

		public CashFloatAdmin()
		{
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);

            // Paired with the LoadBranches(0) call in CashFloatAdmin_FormClosing.
            Common.LoadBranches(1); // loads regions and branches

			if(GlCommon.GLP.RgnText != "")
			{
				mRgnTxt.Text = GlCommon.GLP.RgnText;
			}
			if(GlCommon.GLP.BrnText != "")
			{
				mBrnTxt.Text = GlCommon.GLP.BrnText;
			}

			// 0=none reg/brn involved
			if(GlCommon.GLP.PrgUsage== 0)
			{
				//no need to handle isbranch as later this piece of code will make these regions and branches not visible 
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;  
			}
			
			// At a branch the one remaining selector is shown but disabled, so the user stays on
			// the current region or branch; otherwise it stays editable.
			if(Common.PRG.isBranch == 1)
			{
				if(GlCommon.GLP.PrgUsage == 1)
				{
					//brn involved
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if(GlCommon.GLP.PrgUsage == 2)
				{
					//rgn involved
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if(GlCommon.GLP.PrgUsage == 1)
				{
					//brn involved
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
				}
				if(GlCommon.GLP.PrgUsage == 2)
				{
					//rgn involved
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
				}
			}


			// Setting DataSource and SelectedIndex below fires SelectedIndexChanged; with the flag
			// at 1 those handlers only store CmpKey, RgnKey, BrnKey and CurTerm.
			LoadFlg = 1;

			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;

			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;		

			if(Common.PRG.CurRgnPre != null)
			{
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			}

			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			
			mBrn.DataSource = Common.BRN;
			// Starts on the first branch; the current branch prefix is only looked up at a branch
			// or when PrgUsage is 0 or 1, and a prefix FindString can't match (-1) falls back to
			// index 0.
			mBrn.SelectedIndex=0;
			if(Common.PRG.isBranch == 1 || GlCommon.GLP.PrgUsage <= 1)
			{
				if(Common.PRG.CurBrnPre != null)
				{
					mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
					if(mBrn.SelectedIndex == -1) //not in the branch
					{
						mBrn.SelectedIndex = 0;
					}
				}
			}

			mDate.Value = Common.PRG.GlobalDate;

			// A CashFloatUser of 1 lists cashiers instead of terminals, so CurTerm then holds a
			// Staff_UKey rather than a PosTerminal_No.
			if(Common.GLD.CashFloatUser == 1)
			{
				label3.Text = "Cashier";
				mTerminal.ValueMember="Staff_UKey";
				mTerminal.DisplayMember="Staff_Name";
				// Runs after the company, region and branch bindings, so the keys the query uses
				// are already set.
				LoadPosStaff();
			}
			else
			{
				label3.Text = "Terminal";
				mTerminal.ValueMember="PosTerminal_No";
				mTerminal.DisplayMember="PosTerminal_ID";
				LoadPosTerminal();
			}

			if(Common.PRG.PrgType == "GOLD")
			{
				label3.Visible = false;
				mTerminal.Visible = false;
			}

			LoadFlg = 0;

		}

		/// <summary>
		/// Lists active terminals (status 0) of the current company, region and branch; binding
		/// them fires mTerminal_SelectedIndexChanged, which sets CurTerm.
		/// </summary>
		private void LoadPosTerminal()
		{
			string curSql;
			System.Data.DataTable curDbTable = new System.Data.DataTable();
			
			curSql = "SELECT PosTerminal_No,PosTerminal_ID FROM posterminal WHERE " +
				"PosTerminal_Status=0 AND PosTerminal_CmpKey =" + CmpKey.ToString() + 
				" AND PosTerminal_RgnKey = " + RgnKey.ToString() + 
				" AND PosTerminal_BrnKey = " + BrnKey.ToString();
			
			curDbTable = DbApi.LoadDbResultsDt(curSql);
			mTerminal.DataSource = curDbTable;
		}

		/// <summary>
		/// Lists active POS cashiers of the current company, decrypts name and surname, and
		/// rewrites Staff_Name in each row as the text the combo shows.
		/// </summary>
		private void LoadPosStaff()
		{
			string curSql;
			string Name,Surname,NameDS,CfGlKey;
			System.Data.DataTable curDbTable = new System.Data.DataTable();
			
			curSql = "SELECT Staff_UKey,Staff_Name AS Staff_Name,Staff_Surname,Staff_CashFloatGL FROM staff WHERE " +
				"Staff_Status=0 AND Staff_CmpKey =" + CmpKey.ToString() + " AND Staff_PosCashier = 1";
			
			curDbTable = DbApi.LoadDbResultsDt(curSql);

			foreach (System.Data.DataRow curRow in curDbTable.Rows)
			{
				Name = curRow["Staff_Name"].ToString();
				Surname = curRow["Staff_Surname"].ToString();
				CfGlKey = curRow["Staff_CashFloatGL"].ToString();

				Name = StringCipher.Decrypt(Name,"CIPHER_KEY_PLACEHOLDER");
				// An empty surname is left as it is rather than decrypted.
				if(Surname != "")
				{
					Surname = StringCipher.Decrypt(Surname,"CIPHER_KEY_PLACEHOLDER");
				}

				// The shown text is name, space, surname, a run of spaces, then ";" and the
				// cashier's float GL key, so the key follows the last semicolon.
				NameDS = Name + " " + Surname + "                       ;" + CfGlKey;
				curRow["Staff_Name"] = NameDS;
			}

			mTerminal.DataSource = curDbTable;
		}

		/// <summary>
		/// Fills the grid with the date's floats. Columns: 0 description, 1 amount, 2 running
		/// total, 3 staff name, 4 cashfloat key (0 for unsaved rows), 5 staff key, 6 branch key;
		/// DoUpdate reads these positions. Rows with status 9 are left out.
		/// </summary>
		private void LoadCash()
		{
			string curSql;
            string Name, Surname;
			System.Data.DataTable curCash = new System.Data.DataTable();

			mGrid1.ClearItems();

			// With no branch chosen the query covers every branch of the region, and each row
			// keeps its own branch key in column 6.
			if(BrnKey > 0)
			{
				curSql = "SELECT CashFloat_Desc,CashFloat_Amount,Staff_Name,Staff_Surname,CashFloat_UKey," +
					"CashFloat_StaffKey,CashFloat_BrnKey FROM cashfloat LEFT OUTER JOIN staff ON Staff_UKey=CashFloat_StaffKey WHERE " + 
					"CashFloat_Status != 9 AND DATE(CashFloat_Date) ='" + MyTime.GetStringShortDate(mDate.Value) + "' " +
						"AND CashFloat_CmpKey =" + CmpKey.ToString() + 
						" AND CashFloat_RgnKey = " + RgnKey.ToString() + 
						" AND CashFloat_BrnKey = " + BrnKey.ToString();
			}
			else
			{
				curSql = "SELECT CashFloat_Desc,CashFloat_Amount,Staff_Name,Staff_Surname,CashFloat_UKey," +
					"CashFloat_StaffKey,CashFloat_BrnKey FROM cashfloat LEFT OUTER JOIN staff ON Staff_UKey=CashFloat_StaffKey WHERE " + 
					"CashFloat_Status != 9 AND DATE(CashFloat_Date) ='" + MyTime.GetStringShortDate(mDate.Value) + "' " +
					"AND CashFloat_CmpKey =" + CmpKey.ToString() +
					" AND CashFloat_RgnKey = " + RgnKey.ToString();
			}

			curCash = DbApi.LoadDbResultsDt(curSql);

			int curRow;
			double GlAmount;
            
			foreach (System.Data.DataRow dtrow in curCash.Rows)
			{
				curRow = mGrid1.AddItem(dtrow["CashFloat_Desc"].ToString());
				GlAmount = Convert.ToDouble(dtrow["CashFloat_Amount"].ToString());
                mGrid1.set_CellValue(curRow,1,GlAmount);

                Name = dtrow["Staff_Name"].ToString();

                if (Name != "")
                {
                    Name = StringCipher.Decrypt(Name, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    Name = "";
                }

                Surname = dtrow["Staff_Surname"].ToString();

                if (Surname != "")
                {
                    Surname = StringCipher.Decrypt(Surname, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    Surname = "";
                }

                // When both parts are empty the result is " ", which is shown as SYSTEM.
                Name = Name + " " + Surname;
                if(Name == " ")
                    Name = "SYSTEM";

                mGrid1.set_CellText(curRow, 3, Name);
                mGrid1.set_CellValue(curRow, 4, Convert.ToInt32(dtrow["CashFloat_UKey"].ToString()));
                mGrid1.set_CellValue(curRow, 5, Convert.ToInt32(dtrow["CashFloat_StaffKey"].ToString()));
                mGrid1.set_CellValue(curRow, 6, Convert.ToInt32(dtrow["CashFloat_BrnKey"].ToString()));
			}
            // LoadPrevCash saves what it copies through DoUpdate, which ends by calling LoadCash
            // again; the date then has rows, so this branch is not taken a second time. With no
            // rows from the day before, nothing is saved and the grid stays empty.
            if (curCash.Rows.Count == 0)
            {
                if (Common.PRG.PrgType != "PAWN" && Common.PRG.PrgType != "GOLD")
                {
                    LoadPrevCash();
                }
            }

			// Totals are recomputed over whatever rows the grid now holds.
			Calc();
            if (Common.PRG.PrgType != "PAWN" || Common.PRG.PrgType != "GOLD")
            {
                mGrid1.Append();
            }
		}

        /// <summary>
        /// Copies the previous day's floats into the grid as new rows: column 4 is set to 0, so
        /// DoUpdate inserts them under the selected date. Returns the index of the last row added,
        /// or -1 when there were none.
        /// </summary>
        private int LoadPrevCash()
        {
            string curSql;
            string Name, Surname;
            System.Data.DataTable curCash = new System.Data.DataTable();
            int curRow = -1;
            DateTime dl = mDate.Value;
            dl = dl.AddDays(-1);
            mGrid1.ClearItems();

            // Floats of 0 are not copied: DoUpdate saves none of them, so its LoadCash would find
            // the date still empty and carry them forward again, without end.
            if (BrnKey > 0)
            {
                curSql = "SELECT CashFloat_Desc,CashFloat_Amount,Staff_Name,Staff_Surname,CashFloat_UKey," +
                    "CashFloat_StaffKey,CashFloat_BrnKey FROM cashfloat LEFT OUTER JOIN staff ON Staff_UKey=CashFloat_StaffKey WHERE " +
                    "CashFloat_Status != 9 AND CashFloat_Amount != 0 AND DATE(CashFloat_Date) ='" + MyTime.GetStringShortDate(dl) + "' " +
                        "AND CashFloat_CmpKey =" + CmpKey.ToString() +
                        " AND CashFloat_RgnKey = " + RgnKey.ToString() +
                        " AND CashFloat_BrnKey = " + BrnKey.ToString();
            }
            else
            {
                curSql = "SELECT CashFloat_Desc,CashFloat_Amount,Staff_Name,Staff_Surname,CashFloat_UKey," +
                    "CashFloat_StaffKey,CashFloat_BrnKey FROM cashfloat LEFT OUTER JOIN staff ON Staff_UKey=CashFloat_StaffKey WHERE " +
                    "CashFloat_Status != 9 AND CashFloat_Amount != 0 AND DATE(CashFloat_Date) ='" + MyTime.GetStringShortDate(dl) + "' " +
                    "AND CashFloat_CmpKey =" + CmpKey.ToString() +
                    " AND CashFloat_RgnKey = " + RgnKey.ToString();
            }

            curCash = DbApi.LoadDbResultsDt(curSql);
            double GlAmount;

            foreach (System.Data.DataRow dtrow in curCash.Rows)
            {
                curRow = mGrid1.AddItem(dtrow["CashFloat_Desc"].ToString());
                GlAmount = Convert.ToDouble(dtrow["CashFloat_Amount"].ToString());
                mGrid1.set_CellValue(curRow, 1, GlAmount);

                Name = dtrow["Staff_Name"].ToString();

                if (Name != "")
                {
                    Name = StringCipher.Decrypt(Name, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    Name = "";
                }

                Surname = dtrow["Staff_Surname"].ToString();

                if (Surname != "")
                {
                    Surname = StringCipher.Decrypt(Surname, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    Surname = "";
                }

                Name = Name + " " + Surname;
                if (Name == " ")
                    Name = "SYSTEM";

                mGrid1.set_CellText(curRow, 3, Name);
                mGrid1.set_CellValue(curRow, 4, 0);
                mGrid1.set_CellValue(curRow, 5, Convert.ToInt32(dtrow["CashFloat_StaffKey"].ToString()));
                mGrid1.set_CellValue(curRow, 6, Convert.ToInt32(dtrow["CashFloat_BrnKey"].ToString()));
            }
            // Saves the copied rows when at least one was added (curRow is 0 or more).
            if (curRow >= 0)
            {
                DoUpdate();
            }
            return curRow;
        }

		/// <summary>
		/// Writes the running total of column 1 into column 2 of each row; amounts 100, 50 and -20
		/// give 100, 150 and 130.
		/// </summary>
		private void Calc()
		{
			int CurRow,TotItems;
			double lnItem,lnTot;

			TotItems = mGrid1.ItemCount();
			lnTot = 0;
			for(CurRow=0; CurRow<TotItems; CurRow++)
			{
				lnItem = mGrid1.get_CellValue(CurRow,1);
				lnTot = lnTot + lnItem;
				mGrid1.set_CellValue(CurRow,2,lnTot);
			}
		}

		/// <summary>
		/// Once loading is over, picking another terminal or cashier reloads the grid for it.
		/// </summary>
		private void mTerminal_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox combo = sender as System.Windows.Forms.ComboBox;
			string curVal = combo.SelectedValue.ToString();

			// CurTerm and the float GL account of the chosen cashier are updated even while
			// loading, so they reflect the initial selection.
			CurTerm = Convert.ToInt32(curVal);
			CurPostType = Common.GetStaffFloatGlKey(CurTerm);
			if(LoadFlg == 1)
			{
				return;
			}

			LoadCash();
		}

		/// <summary>
		/// The company, region and branch handlers skip a null SelectedValue and keep the previous
		/// key.
		/// </summary>
		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			System.Windows.Forms.ComboBox combo = sender as System.Windows.Forms.ComboBox;
			if(combo.SelectedValue != null)
			{
				string curVal = combo.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(curVal);
			}
					
			if(LoadFlg == 1)
			{
				return;
			}

			LoadCash();
		}

		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            System.Windows.Forms.ComboBox combo = sender as System.Windows.Forms.ComboBox;
			if(combo.SelectedValue != null)
			{
				string curVal = combo.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(curVal);
			}
			
			if(LoadFlg == 1)
			{
				return;
			}
			LoadCash();
		}

		private void mDate_ValueChanged(object sender, System.EventArgs e)
		{
			if(LoadFlg == 1)
			{
				return;
			}
			LoadCash();
		}

		/// <summary>
		/// Keeps the running totals current after each cell edit.
		/// </summary>
		private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
		{
			if(LoadFlg == 1)
			{
				return;
			}
			Calc();
		}

		/// <summary>
		/// Reloads branches with 0, matching the LoadBranches(1) call made when the form opened.
		/// </summary>
		private void CashFloatAdmin_FormClosing(object sender, FormClosingEventArgs e)
		{

			Common.LoadBranches(0); // loads regions and branches

		}

		/// <summary>
		/// The picked combo text is "name surname;key", from mGrid1_FirstDraw; the part after the
		/// first ";" is the staff key, stored in column 5 of the selected row. DoUpdate refuses a
		/// new row whose column 5 is still 0.
		/// </summary>
		private void mGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
		{
            if (LoadFlg == 1)
            {
                return;
            }

            int staffPk;
            int curKey;
            curKey = mGrid1.Selected;
            staffPk = Convert.ToInt32(mGrid1.get_ComboItemText(1, e.nIndex).Split(';')[1]);
            mGrid1.set_CellValue(curKey, 5, staffPk);
		}

		private void mGrid1_FirstDraw(object sender, System.EventArgs e)
		{
            // Width 0 hides the key columns 4 to 6, which the code still reads and writes.
            mGrid1.set_ColumnWidth(4, 0);
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);

            if (Common.PRG.PrgType != "PAWN" || Common.PRG.PrgType != "GOLD")
            {
                mGrid1.set_ColumnWidth(2, 0);
                mGrid1.set_ColumnWidth(1, 100);
                mGrid1.set_ColumnWidth(3, 180);
            }

            //to load the staff
            //combo col has the value is text in this grid getcombotext
            string NameSpace;

            // Only sales staff whose BranchKey equals the current BrnKey are offered, so the list
            // follows the branch selected when the grid first draws.
            foreach (Staff curStaff in Common.STF)
            {
                if (curStaff.SalesStaff == 1 && curStaff.BranchKey == BrnKey)
                {
                    NameSpace = curStaff.Name + " " + curStaff.Surname + ";" + curStaff.Key.ToString();
                    mGrid1.AddComboItem(1, NameSpace);
                }
            }

            // The first LoadCash of the form runs here, after the constructor has cleared LoadFlg.
            LoadCash();

		}

		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            System.Windows.Forms.ComboBox combo = sender as System.Windows.Forms.ComboBox;
            if (combo.SelectedValue != null)
            {
                string curVal = combo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(curVal);
            }

            if (LoadFlg == 1)
            {
                return;
            }
            LoadCash();
		}

		private void bUpdate_Click(object sender, System.EventArgs e)
		{
			DoUpdate();
		}

        /// <summary>
        /// Saves the grid in two passes: the first checks every new non-zero row, the second
        /// writes. Because of that order, a missing staff member or description stops the save
        /// before any row is written.
        /// </summary>
        private void DoUpdate()
        {

            string Desc = "";
            string DateStr;
            int CurKey;
            int CurStaffKey;
            int CurBrnKey;
            int CfGlAcct = 0;
            int Qty, iCnt;
            double Amt;

            // The selected date is stored with the current time of day.
            DateStr = MyTime.GetStringFullDateCurTime(mDate.Value);

            // Ends any edit in progress, so the value typed in the active cell is read below.
            mGrid1.CommitEdit();
            // In terminal mode terminal n (1 to 10) maps to account 1126 + n, e.g. terminal 3
            // gives 1129; any other value leaves CfGlAcct at 0.
            if (Common.GLD.CashFloatUser == 0)
            {
                if (CurTerm == 1)
                    CfGlAcct = 1127;
                if (CurTerm == 2)
                    CfGlAcct = 1128;
                if (CurTerm == 3)
                    CfGlAcct = 1129;
                if (CurTerm == 4)
                    CfGlAcct = 1130;
                if (CurTerm == 5)
                    CfGlAcct = 1131;
                if (CurTerm == 6)
                    CfGlAcct = 1132;
                if (CurTerm == 7)
                    CfGlAcct = 1133;
                if (CurTerm == 8)
                    CfGlAcct = 1134;
                if (CurTerm == 9)
                    CfGlAcct = 1135;
                if (CurTerm == 10)
                    CfGlAcct = 1136;
            }
            else
            {
                CfGlAcct = CurPostType;
            }

            Qty = mGrid1.ItemCount();
            for (iCnt = 0; iCnt < Qty; iCnt++)
            {
                CurKey = (int)mGrid1.get_CellValue(iCnt, 4);
                Amt = mGrid1.get_CellValue(iCnt, 1);

                if ((Amt != 0) && (CurKey == 0))
                {
                    Desc = mGrid1.get_CellText(iCnt, 0);
                    CurStaffKey = (int)(mGrid1.get_CellValue(iCnt, 5));
                    if (CurStaffKey == 0)
                    {
                        Common.mMessageBox("Please select a staff member for each item.", "", 0);
                        return;
                    }
                    if (Desc == "")
                    {
                        Common.mMessageBox("Please a Description for each item.", "", 0);
                        return;
                    }
                }
            }

            for (iCnt = 0; iCnt < Qty; iCnt++)
            {

                CurKey = (int)mGrid1.get_CellValue(iCnt, 4);
                Amt = mGrid1.get_CellValue(iCnt, 1);
                Desc = mGrid1.get_CellText(iCnt, 0);
                CurStaffKey = (int)(mGrid1.get_CellValue(iCnt, 5));
                CurBrnKey = (int)(mGrid1.get_CellValue(iCnt, 6));
                // Rows with branch 0 in column 6 are saved under the form's BrnKey.
                if (CurBrnKey == 0)
                    CurBrnKey = BrnKey;
                // Rows with amount 0 are skipped, so a saved row changed to 0 keeps its stored
                // amount.
                if (Amt != 0)
                {
                    if (CurKey == 0)
                    {
                        // The description is escaped for MySQL and the amount is written with the
                        // invariant culture, so the decimal separator is always a point. If the
                        // insert returns -1 the method stops: rows already written stay saved and
                        // the grid is not reloaded.
                        if (DbApi.WriteToDBIns("INSERT INTO cashfloat (CashFloat_StaffKey,CashFloat_Date,CashFloat_StationNo" +
                            ",CashFloat_Amount,CashFloat_Desc,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey," +
                            "CashFloat_BrnKey) VALUES (" + CurStaffKey.ToString() + ",'" + DateStr + "'," + CurTerm.ToString() +
                            "," + Amt.ToString(CultureInfo.InvariantCulture) + ",'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Desc) + "'" + ",0" + "," + CmpKey.ToString() + "," + RgnKey.ToString() +
                            "," + CurBrnKey.ToString() + ")", "cashfloat") == -1)
                            return;


                        // Only inserts post a credit to the float account; changing an existing
                        // row's amount posts nothing.
                        GlCommon.CreditCbTransaction(CfGlAcct, 0, Common.PRG.GlobalDate, "SYSTEM",
                                                        Amt, 0.00, 0.00, 0.00, 0.00, 0.00,
                                                        GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                                                        CmpKey, RgnKey, BrnKey,
                                                        0, 0, 8, 1, 0.00,5);
                    }
                    else
                    {
                        if (DbApi.WriteToDBUp("UPDATE cashfloat SET " +
                            "CashFloat_StaffKey=" + CurStaffKey.ToString() + ",CashFloat_Date='" + DateStr +
                            "',CashFloat_Amount=" + Amt.ToString(CultureInfo.InvariantCulture) + ",CashFloat_Desc='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Desc) +
                            "',CashFloat_Status=0" + ",CashFloat_CmpKey=" + CmpKey.ToString() + ",CashFloat_RgnKey=" + RgnKey.ToString() +
                            ",CashFloat_BrnKey=" + CurBrnKey.ToString() + " WHERE CashFloat_UKey=" + CurKey.ToString()) == -1)
                            return;
                    }


                }
            }

            // Reloading brings in the new rows' keys, so pressing Update again updates those rows
            // instead of inserting them a second time.
            LoadCash();
        }

		public void bClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFloatAdmin));
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mTerminal = new System.Windows.Forms.ComboBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(173, 83);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 121;
            this.mDate.ValueChanged += new System.EventHandler(this.mDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 120;
            this.label2.Text = "Date";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(254, 18);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 119;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(206, 22);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 118;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(371, 18);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 117;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(323, 22);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 116;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(139, 18);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 115;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(81, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 114;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "Terminal";
            // 
            // mTerminal
            // 
            this.mTerminal.FormattingEnabled = true;
            this.mTerminal.Location = new System.Drawing.Point(227, 52);
            this.mTerminal.Name = "mTerminal";
            this.mTerminal.Size = new System.Drawing.Size(107, 21);
            this.mTerminal.TabIndex = 123;
            this.mTerminal.SelectedIndexChanged += new System.EventHandler(this.mTerminal_SelectedIndexChanged);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(266, 416);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 126;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(167, 416);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 127;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 109);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(481, 296);
            this.mGrid1.TabIndex = 128;
            this.mGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.mGrid1_ComboItemSelected);
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // CashFloatAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(509, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mTerminal);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashFloatAdmin";
            this.Text = "Cash Float Administration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashFloatAdmin_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
