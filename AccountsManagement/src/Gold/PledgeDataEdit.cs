/*
 * Loads one saved pawn pledge by docket number into a fixed five-row item grid, recalculates its
 * interest and charges when amounts or the due date change, and writes the header, its cash book
 * and ledger postings and the item rows back. The constructor binds the company, region and branch
 * lists while LoadFlg is 1, then sets it to 0 so that later location changes call Clear. Leaving
 * the docket box runs LoadDocNo, which reads the pledge from PPN and PPD, fills the controls and
 * keeps each item's row key in pd1k to pd5k for the save. Calc derives per-row interest, the
 * service charge, the initiation fee and the totals from the values on screen, and bPrint_Click
 * reads those same boxes back. LoadDocNo replaces the shared PWN.PawnDaysPerMonth setting with the
 * pledge's own value, and Clear puts back the copy taken at construction.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Pawn;
using AccountsManagement.Gold;
using static AccountsManagement.GeneralLedger.GlCommon;
using static AccountsManagement.Pawn.PawnCommon;

namespace AccountsManagement.Gold
{
    using static Common;

	/// <summary>
	/// Screen for correcting a saved pledge. A docket number loads the pledge header and up to five
	/// item rows. Saving writes the header, the matching cash book and ledger amounts, and each
	/// loaded item row back to the database.
	/// </summary>
	public class PledgeDataEdit : System.Windows.Forms.Form
	{
        /// <summary>
        /// Client key of the loaded pledge, copied from PPN in LoadDocNo.
        /// </summary>
        int ClientKey;
		/// <summary>
		/// Keys of the selected company, region and branch. The SelectedIndexChanged handlers keep
		/// them current, and LoadDocNo passes all three to LoadPawnGoods and compares BrnKey with
		/// the branch of the pledge it finds.
		/// </summary>
		int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// While this is 1, the combo box handlers only record keys and the due-date handler skips
        /// Calc. It is 1 during construction and again from the first docket load on, and only the
        /// end of the constructor sets it to 0. After a load, changing region or branch therefore
        /// does not clear the screen.
        /// </summary>
        int LoadFlg;
        /// <summary>
        /// Database keys of the item rows shown in grid rows 1 to 5. LoadDocNo zeroes all five
        /// before filling them, so 0 means no item was loaded at that position. bPrint_Click uses
        /// each key in the WHERE of that row's update.
        /// </summary>
        int pd1k;
        int pd2k;
        int pd3k;
        int pd4k;
        int pd5k;
 
        /// <summary>
        /// Days-per-month value read from the pawn settings when the form is built, before any
        /// docket load replaces the shared setting.
        /// </summary>
        double DaysPerMonth;

		private System.ComponentModel.IContainer components;
        private Label label10;
        private TextBox mDocNo;
        private TextBox mTotInt;
        private TextBox mIntDue5;
        private TextBox mIntDue4;
        private TextBox mIntDue3;
        private TextBox mIntDue2;
        private TextBox mIntDue1;
        private Label label23;
        private TextBox mDia5;
        private TextBox mDia4;
        private TextBox mDia3;
        private TextBox mDia2;
        private TextBox m22K5;
        private TextBox m22K4;
        private TextBox m22K3;
        private TextBox m22K2;
        private TextBox m18K5;
        private TextBox m18K4;
        private TextBox m18K3;
        private TextBox m18K2;
        private TextBox m14K5;
        private TextBox m14K4;
        private TextBox m14K3;
        private TextBox m14K2;
        private TextBox mDia1;
        private Label label22;
        private TextBox m22K1;
        private Label label21;
        private TextBox m18K1;
        private Label label9;
        private TextBox m14K1;
        private Label label20;
        private TextBox mTotDue1;
        private ComboBox mPayMethod;
        private Label label18;
        private Label label17;
        private TextBox mTotGiven;
        private Label label14;
        private TextBox mAmt5;
        private TextBox m9K5;
        private TextBox mDesc5;
        private TextBox mItemNo5;
        private TextBox mAmt4;
        private TextBox m9K4;
        private TextBox mDesc4;
        private TextBox mItemNo4;
        private TextBox mAmt3;
        private TextBox m9K3;
        private TextBox mDesc3;
        private TextBox mItemNo3;
        private TextBox mAmt2;
        private TextBox m9K2;
        private TextBox mDesc2;
        private TextBox mItemNo2;
        private TextBox mAmt1;
        private TextBox m9K1;
        private TextBox mDesc1;
        private TextBox mItemNo1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private TextBox mIntPer;
        private Label label13;
        private Label label11;
        private DateTimePicker mDueDate;
        private DateTimePicker mDate;
        private Label label12;
        private Label label16;
        private TextBox mIniFee;
        private TextBox mSetvCharge;
        private Label label15;
        private Button bPrint;
        private Button bNew;
        /// <summary>
        /// Public, unlike the other buttons, so code outside the form can reach the Close button.
        /// </summary>
        public Button bClose;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label26;

		/// <summary>
		/// Shows or hides the region and branch pickers by usage level, binds the three location
		/// lists, builds the payment list, applies custom column captions and reads the pawn
		/// settings that control editing.
		/// </summary>
		public PledgeDataEdit()
		{
			InitializeComponent();
            SyteNix.SetTextCol(mTotDue1);
            // Kept at 1 while the combo boxes get their data sources and selections. This makes
            // the SelectedIndexChanged handlers record keys without calling Clear on a half-built
            // form.
            LoadFlg=1;


            // When the ledger settings give no caption, the designer's Region and Branch labels
            // stay.
            if (GLP.RgnText != "")
            {
                mRgnTxt.Text = GLP.RgnText;
            }

            if (GLP.BrnText != "")
            {
                mBrnTxt.Text = GLP.BrnText;
            }

            // Usage 0 works at company level, so the region and branch pickers are hidden.
            if (GLP.PrgUsage == 0) // Company
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // On a branch install the user's own region or branch is fixed: it stays visible but
            // cannot be changed.
            if (PRG.isBranch == 1)
            {
                if (GLP.PrgUsage == 1) // region
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GLP.PrgUsage == 2) // Branch
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GLP.PrgUsage == 1) // Region
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GLP.PrgUsage == 2) // Branch
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }







            // Any SelectedIndexChanged raised by binding or by the selection below only records
            // CmpKey, because LoadFlg is still 1.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // The designer hides the company box and its label, so the company comes only from
            // this selection.
            mCmp.DataSource = CMP;
            // FindString matches by prefix and returns -1 when nothing matches, which leaves the
            // company unselected.
            mCmp.SelectedIndex = mCmp.FindString(PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = RGN;


            // If the prefix is not in the list, SelectedIndex becomes -1. SelectedValue is then
            // null, and the handler leaves RgnKey unchanged.
            if (PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);

            mBrn.DataSource = BRN;






            if (PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(PRG.CurBrnPre);
                // If the saved branch prefix is not in the list, the first branch is used, so a
                // branch key is always set.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }




            // The order of this list is the meaning of the stored payment index: 0 Cash, 1 EFT, 2
            // card, 3 Cheque. LoadDocNo selects by that index, so add new methods at the end.
            mPayMethod.Items.Add("Cash");
            mPayMethod.Items.Add("EFT");
            mPayMethod.Items.Add("Credit Card / Debit Card");
            mPayMethod.Items.Add("Cheque");





            // Custom column captions from the gold settings replace the default headers only when
            // they are not empty.
            if(GLD.mDesc != "")
            {
                label6.Text=GLD.mDesc;
            }

            if(GLD.mDesc1 != "")
            {
                label7.Text=GLD.mDesc1;
            }

            if (GLD.mDesc2 != "")
            {
                label20.Text = GLD.mDesc2;
            }

            if (GLD.mDesc3 != "")
            {
                label9.Text = GLD.mDesc3;
            }

            if (GLD.mDesc4 != "")
            {
                label21.Text = GLD.mDesc4;
            }

            if (GLD.mDesc5 != "")
            {
                label22.Text = GLD.mDesc5;
            }

            // The due date can be edited only when manual due dates are turned on in the pawn
            // settings.
            if (PWN.PawnDueDateMan == 0)
            {
                mDueDate.Enabled = false;
            }

          

            // The interest percentage becomes editable only when PawnUpdateInt is 0; otherwise it
            // keeps the read-only state set by the designer.
            if (PWN.PawnUpdateInt == 0)
            {
                mIntPer.ReadOnly=false;
            }

            DaysPerMonth = PWN.PawnDaysPerMonth;


            // From here on, a change of company, region or branch clears the screen.
            LoadFlg = 0;

		}












        /// <summary>
        /// Resets the screen to a new-pledge state. The dates, interest, service charge and
        /// initiation fee come from the global date and the pawn settings, and all five item rows
        /// are emptied.
        /// </summary>
        public void Clear()
        {

            // Restores the days-per-month value captured in the constructor, because LoadDocNo
            // replaces the shared setting with the loaded pledge's value.
            PWN.PawnDaysPerMonth = DaysPerMonth;


            mDate.Value = PRG.GlobalDate;
            // The default due date is worked out from the global date and not from today's clock.
            mDueDate.Value = PawnCalculations.GetDueDate(PRG.GlobalDate);
            mIntPer.Text = PWN.PawnMarkup.ToString("#0.00");
            mSetvCharge.Text = PWN.PawnSeviceCharge.ToString("#0.00");
            mIniFee.Text = PWN.PawnIniPer.ToString("#0.00");
            // An empty total given makes the Save handler return at once, until a docket is loaded
            // or Calc runs.
            mTotGiven.Text = "";
            mTotInt.Text = "";
            mDocNo.Text = "";

            bPrint.Text = "Print";

		    DbApi.GetLastNoDate(PRG.GlobalDate,PRG.DefCmp);

            mItemNo1.Text = "";
            mDesc1.Text = "";
            m9K1.Text = "";
            m14K1.Text = "";
            m18K1.Text = "";
            m22K1.Text = "";
            mDia1.Text = "";
            mAmt1.Text = "";
            mIntDue1.Text = "";

    
            mItemNo2.Text = "";
            mDesc2.Text = "";
            m9K2.Text = "";
            m14K2.Text = "";
            m18K2.Text = "";
            m22K2.Text = "";
            mDia2.Text = "";
            mAmt2.Text = "";
            mIntDue2.Text = "";


            mItemNo3.Text = "";
            mDesc3.Text = "";
            m9K3.Text = "";
            m14K3.Text = "";
            m18K3.Text = "";
            m22K3.Text = "";
            mDia3.Text = "";
            mAmt3.Text = "";
            mIntDue3.Text = "";

            mItemNo4.Text = "";
            mDesc4.Text = "";
            m9K4.Text = "";
            m14K4.Text = "";
            m18K4.Text = "";
            m22K4.Text = "";
            mDia4.Text = "";
            mAmt4.Text = "";
            mIntDue4.Text = "";

            mItemNo5.Text = "";
            mDesc5.Text = "";
            m9K5.Text = "";
            m14K5.Text = "";
            m18K5.Text = "";
            m22K5.Text = "";
            mDia5.Text = "";
            mAmt5.Text = "";
            mIntDue5.Text = "";



            mTotDue1.Text = "";
            // Index 0 is Cash, following the order in which the constructor fills the list.
            mPayMethod.SelectedIndex = 0;



            // The designer creates the date picker disabled. Clear enables it, so after New the
            // pledge date can be changed.
            mDate.Enabled=true;

            // The due-date picker is enabled again here whenever the manual due date setting
            // allows it, in case an earlier state turned it off.
            if (PWN.PawnDueDateMan == 0)
            {
                mDueDate.Enabled = false;
            }
            else
            {
                mDueDate.Enabled = true;
            }

        
            // Enabling does not make these boxes editable, because the designer sets them
            // read-only. Only mIntPer can become editable, through the PawnUpdateInt check below.
            mIntPer.Enabled=true;
            mSetvCharge.Enabled=true;
            mIniFee.Enabled=true;

            if (PWN.PawnUpdateInt == 0)
            {
                mIntPer.ReadOnly=false;
            }

        }




        /// <summary>
        /// Empties only the five item rows. The header fields, dates and totals stay as they are.
        /// </summary>
        public void ClearDesc()
        {
            // The row keys pd1k to pd5k are not changed here. LoadDocNo zeroes them itself right
            // after calling this.
            mItemNo1.Text = "";
            mDesc1.Text = "";
            m9K1.Text = "";
            m14K1.Text = "";
            m18K1.Text = "";
            m22K1.Text = "";
            mDia1.Text = "";
            mAmt1.Text = "";
            mIntDue1.Text = "";


            mItemNo2.Text = "";
            mDesc2.Text = "";
            m9K2.Text = "";
            m14K2.Text = "";
            m18K2.Text = "";
            m22K2.Text = "";
            mDia2.Text = "";
            mAmt2.Text = "";
            mIntDue2.Text = "";


            mItemNo3.Text = "";
            mDesc3.Text = "";
            m9K3.Text = "";
            m14K3.Text = "";
            m18K3.Text = "";
            m22K3.Text = "";
            mDia3.Text = "";
            mAmt3.Text = "";
            mIntDue3.Text = "";


            mItemNo4.Text = "";
            mDesc4.Text = "";
            m9K4.Text = "";
            m14K4.Text = "";
            m18K4.Text = "";
            m22K4.Text = "";
            mDia4.Text = "";
            mAmt4.Text = "";
            mIntDue4.Text = "";


            mItemNo5.Text = "";
            mDesc5.Text = "";
            m9K5.Text = "";
            m14K5.Text = "";
            m18K5.Text = "";
            m22K5.Text = "";
            mDia5.Text = "";
            mAmt5.Text = "";
            mIntDue5.Text = "";
        }




		/// <summary>
		/// The company, region and branch handlers all follow the same steps: record the key, then
		/// clear the screen unless LoadFlg is 1. This keeps figures from a docket at one location
		/// from staying on screen after switching to another.
		/// </summary>
		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The key is stored before the LoadFlg check, so CmpKey is current even during
			// construction.
			if (((ComboBox)sender).SelectedValue != null)
			{
				string key = ((ComboBox)sender).SelectedValue.ToString();
				// The value is the CurCmpKey of the bound row. Convert.ToInt32 throws if its text
				// is not a whole number.
				CmpKey=Convert.ToInt32(key);
			}

            if (LoadFlg == 1)
            {
                return;
            }
            Clear();
			
		}

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox k = (ComboBox)sender;
            // SelectedValue can be null while the list is being bound; the previous BrnKey is kept
            // in that case.
            if (k.SelectedValue != null)
            {
                string key = k.SelectedValue.ToString();
                // With SelectedIndex forced to 0 in the constructor, this gives BrnKey the first
                // branch's key when the saved prefix is not listed.
                BrnKey = Convert.ToInt32(key);
            }

            if (LoadFlg == 1)
            {
                return;
            }
            Clear();
        }

        #region tab control descriptions

        /// <summary>
        /// Pressing Enter moves to the next field in the row. The last field in a row moves focus
        /// to the Save button.
        /// </summary>
        private void mDesc1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m9K1.Focus();
            }
        }

        private void m9K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m14K1.Focus();
            }
        }

        private void m14K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m18K1.Focus();
            }
        }

        private void m18K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m22K1.Focus();
            }
        }

        private void m22K1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                mDia1.Focus();
            }
        }

        private void mDia1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                mAmt1.Focus();
            }
        }

        /// <summary>
        /// Enter in the row 1 amount box jumps to the Save button rather than to row 2.
        /// </summary>
        private void mAmt1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bPrint.Focus();
            }
        }

        /// <summary>
        /// Row 2 uses the same Enter chain. The designer wires no Enter handlers to rows 3 to 5.
        /// </summary>
        private void mDesc2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m9K2.Focus();
            }
        }

        private void m9K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m14K2.Focus();
            }
        }

        private void m14K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m18K2.Focus();
            }
        }

        private void m18K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                m22K2.Focus();
            }
        }

        private void m22K2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                mDia2.Focus();
            }
        }

        private void mDia2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                mAmt2.Focus();
            }
        }

        private void mAmt2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bPrint.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Records the region key in the same way the branch handler records BrnKey.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue != null)
            {
                string key = ((ComboBox)sender).SelectedValue.ToString();
                RgnKey = Convert.ToInt32(key);
            }

            if (LoadFlg == 1)
            {
                return;
            }
            Clear();

        }




		private void mDocNo_Leave(object sender, System.EventArgs e)
		{


			// With an empty docket box nothing is loaded and the current screen is left as it is.
			if(mDocNo.Text=="")
			{
              return;
			}
		
				// Loading runs when focus leaves the docket box, so typing a number and tabbing
				// out fills the screen.
				LoadDocNo();
	
		}

		/// <summary>
		/// Calls PawnCommon.LoadPawnGoods, then reads the header from PPN and the item list from
		/// PPD and copies them onto the screen. It returns early with a cleared screen when the
		/// docket is not found or belongs to another branch.
		/// </summary>
		private void LoadDocNo()
		{
			// Set first so that the due-date change below does not run Calc and overwrite the
			// stored interest with a fresh calculation.
			LoadFlg=1;


            // The docket is looked up with the current company, region and branch keys, so those
            // combo boxes must be set before the docket is entered.
            int result = PawnCommon.LoadPawnGoods(mDocNo.Text, CmpKey, RgnKey, BrnKey);

            // A docket found under a different branch is treated as not found. This stops one
            // branch's docket number from loading another branch's pledge.
            if (PPN.PawnGoods_BrnKey != BrnKey)
                result = 0;

            // Only the results 0 and 1 are handled. Any other result leaves the screen as it was.
            if (result == 0)
            {
                // A missing docket resets the screen so that no values from an earlier docket are
                // left to be saved.
                Common.mMessageBox("Pawn Docket not found.", "", 0);
                Clear();
                return;
            }

            #region load pawng data
            if (result == 1)
            {
                
                // The header values are taken from the stored pledge rather than from the current
                // pawn settings, so the screen shows the rate, charges and fee that were actually
                // saved.
                ClientKey = PPN.PawnGoods_ClientKey;

                mDate.Text = MyTime.GetStringDate(PPN.PawnGoods_Date);
                mDueDate.Text = MyTime.GetStringDate(PPN.PawnGoods_DueDate);
                mIntPer.Text = PPN.PawnGoods_IntPer.ToString("#0.00");
                mTotInt.Text = PPN.PawnGoods_Interest.ToString("#0.00");
                mSetvCharge.Text = PPN.PawnGoods_SeviceCharge.ToString("#0.00");
                mIniFee.Text = PPN.PawnGoods_IniFee.ToString("#0.00");
                mTotGiven.Text = PPN.PawnGoods_GivenAmount.ToString("#0.00");
                // The total due is the sum of the four header amounts as they are shown on screen.
                // For example, given 1000.00, initiation fee 50.00, service charge 20.00 and
                // interest 150.00 make 1220.00. The parse works because each field was just
                // written with "#0.00".
                double t = Convert.ToDouble(mTotGiven.Text) + Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mTotInt.Text);
                mTotDue1.Text = t.ToString("#0.00");
                // Selects the method by its position in the list built in the constructor.
                mPayMethod.SelectedIndex = PPN.PawnGoods_MPay;

                // This overwrites the shared pawn setting with the value stored on this pledge, so
                // later calculations use the pledge's own days per month. Clear and bClose_Click
                // restore it.
                PWN.PawnDaysPerMonth = PPN.PawnGoods_DaysPerMonth;

                // Each item goes to the row that matches its stored position, 1 to 5. Items at any
                // other position are not shown. The rows and their keys are cleared first, so a row
                // with no matching item stays empty.
                ClearDesc();
                pd1k = pd2k = pd3k = pd4k = pd5k = 0;
                foreach (PawnData pd in PPD)
                {

                    // Each position is tested with its own if, not else-if. If two items share a
                    // position, the one later in PPD fills the row and its key is the one kept.
                    if (pd.PawnData_Pos == 1)
                    {

                        mItemNo1.Text = pd.PawnData_ItemCode;
                        mDesc1.Text = pd.PawnData_Desc;
                        m9K1.Text = pd.PawnData_Desc1;
                        m14K1.Text = pd.PawnData_Desc2;
                        m18K1.Text = pd.PawnData_Desc3;
                        m22K1.Text = pd.PawnData_Desc4;
                        mDia1.Text = pd.PawnData_Desc5;
                        // Amounts and interest are written with "#0.00" so that Calc and the save
                        // can parse them again.
                        mAmt1.Text = pd.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue1.Text = pd.PawnData_Int.ToString("#0.00");
                        // The row key is kept so the save updates this exact item row, and not a
                        // row found by item code.
                        pd1k = pd.PawnData_Key;
                    }

                    if (pd.PawnData_Pos == 2)
                    {

                        mItemNo2.Text = pd.PawnData_ItemCode;
                        mDesc2.Text = pd.PawnData_Desc;
                        m9K2.Text = pd.PawnData_Desc1;
                        m14K2.Text = pd.PawnData_Desc2;
                        m18K2.Text = pd.PawnData_Desc3;
                        m22K2.Text = pd.PawnData_Desc4;
                        mDia2.Text = pd.PawnData_Desc5;
                        mAmt2.Text = pd.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue2.Text = pd.PawnData_Int.ToString("#0.00");
                        pd2k = pd.PawnData_Key;

                    }

                    if (pd.PawnData_Pos == 3)
                    {

                        mItemNo3.Text = pd.PawnData_ItemCode;
                        mDesc3.Text = pd.PawnData_Desc;
                        m9K3.Text = pd.PawnData_Desc1;
                        m14K3.Text = pd.PawnData_Desc2;
                        m18K3.Text = pd.PawnData_Desc3;
                        m22K3.Text = pd.PawnData_Desc4;
                        mDia3.Text = pd.PawnData_Desc5;
                        mAmt3.Text = pd.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue3.Text = pd.PawnData_Int.ToString("#0.00");
                        pd3k = pd.PawnData_Key;
                    }

                    if (pd.PawnData_Pos == 4)
                    {

                        mItemNo4.Text = pd.PawnData_ItemCode;
                        mDesc4.Text = pd.PawnData_Desc;
                        m9K4.Text = pd.PawnData_Desc1;
                        m14K4.Text = pd.PawnData_Desc2;
                        m18K4.Text = pd.PawnData_Desc3;
                        m22K4.Text = pd.PawnData_Desc4;
                        mDia4.Text = pd.PawnData_Desc5;
                        mAmt4.Text = pd.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue4.Text = pd.PawnData_Int.ToString("#0.00");
                        pd4k = pd.PawnData_Key;
                    }

                    if (pd.PawnData_Pos == 5)
                    {

                        mItemNo5.Text = pd.PawnData_ItemCode;
                        mDesc5.Text = pd.PawnData_Desc;
                        m9K5.Text = pd.PawnData_Desc1;
                        m14K5.Text = pd.PawnData_Desc2;
                        m18K5.Text = pd.PawnData_Desc3;
                        m22K5.Text = pd.PawnData_Desc4;
                        mDia5.Text = pd.PawnData_Desc5;
                        mAmt5.Text = pd.PawnData_GivenAmt.ToString("#0.00");
                        mIntDue5.Text = pd.PawnData_Int.ToString("#0.00");
                        pd5k = pd.PawnData_Key;
                    }
                }
            // Left at 1 after a load, so the due-date ValueChanged handler returns early instead
            // of recalculating.
            LoadFlg=1;

            }
            #endregion
		}



        /// <summary>
        /// Leaving any amount box triggers a recalculation with mode 0.
        /// </summary>
        private void mAmt1_Leave(object sender, System.EventArgs e)
        {
            // Runs even though the designer makes the amount boxes read-only, because Leave fires
            // whenever focus passes through. Calc then recomputes everything from the amounts
            // already shown.
            Calc(0);
        }

        private void mAmt2_Leave(object sender, System.EventArgs e)
        {
            Calc(0);
        }

        private void mAmt3_Leave(object sender, System.EventArgs e)
        {
            Calc(0);
        }

        private void mAmt4_Leave(object sender, System.EventArgs e)
        {
            Calc(0);
        }

        private void mAmt5_Leave(object sender, System.EventArgs e)
        {
            Calc(0);
        }








        /// <summary>
        /// Changes made while loading are ignored, so only a change made by the user triggers a
        /// recalculation.
        /// </summary>
        private void mDueDate_ValueChanged(object sender, System.EventArgs e)
        {
            if (LoadFlg == 1)
            {
                return;
            }
            // Also reached when New resets the due date while LoadFlg is 0, so the interest
            // figures follow the new date at once.
            Calc(0);
        }

        /// <summary>
        /// Works out the totals as GoldPledge.Calc does: each item's interest, the service charge
        /// and initiation fee on the amount given (one of each per docket when the amount is over
        /// the maximum pledge) and the total due. With PawnZeroCalc 1 the figures are rounded to
        /// whole units.
        /// </summary>
        private void Calc(int howini)
		{
            // With PawnZeroCalc 1, Z rounds to a whole unit through "#0" and shows it with N2, so
            // 123.456 becomes 123.00. Otherwise it uses format f, so 123.456 with "#0.00" gives
            // 123.46.
            string Z(double v, string f) => PWN.PawnZeroCalc == 1 ? string.Format("{0:N2}", Convert.ToDouble(v.ToString("#0"))) : v.ToString(f);
            double amtgiven = 0, totint = 0, amt, dia;
            // Paired arrays let row i's interest box follow row i's amount.
            TextBox[] amts = { mAmt1, mAmt2, mAmt3, mAmt4, mAmt5 };
            TextBox[] ints = { mIntDue1, mIntDue2, mIntDue3, mIntDue4, mIntDue5 };
            for (int i = 0; i < 5; i++)
            {
                // Empty amount rows are skipped entirely. Text that is not a number counts as 0
                // but still gets an interest figure written.
                if (amts[i].Text == "") continue;
                if (!double.TryParse(amts[i].Text, out amt)) amt = 0;
                amtgiven += amt;
                if (PWN.PawnIntDaily == 1)
                    dia = PawnCalculations.GetDialyInterestDue(mDate.Value, mDueDate.Value, amt, Convert.ToDouble(mIntPer.Text));
                else
                    dia = PawnCalculations.GetInterestDue(mDate.Value, mDueDate.Value, amt, Convert.ToDouble(mIntPer.Text));
                ints[i].Text = Z(dia, "#0.00");
                // The total adds the unrounded row values. With PawnZeroCalc 1, two rows of 10.4
                // each show 10.00, while their total of 20.8 shows 21.00.
                totint += dia;
            }
            // The dockets the amount needs over the maximum pledge, rounded up: 20000 over 8000
            // is 3.
            double num = 1;
            // A PawnMaxPledge of 0 or less keeps num at 1, which avoids a division by zero.
            if (amtgiven > PWN.PawnMaxPledge && PWN.PawnMaxPledge > 0)
                num = Math.Ceiling(amtgiven / PWN.PawnMaxPledge);
            // The surcharge is worked out once on the whole amount and then multiplied by the
            // number of dockets.
            double serv = PawnCalculations.GetSurcharge(mDate.Value, mDueDate.Value, amtgiven) * num;
            // With PawnIniPer at 0 or below, the initiation fee box keeps its current text, such
            // as a loaded pledge's stored fee, and that text goes into the total.
            if (PWN.PawnIniPer > 0)
            {
                // Each docket after the first takes the fee on an 8000 block, the last the fee on
                // the rest.
                double ini = PawnCalculations.GetIniFee(amtgiven - 8000 * (num - 1));
                // For 20000 and num 3, the fee is GetIniFee(4000) from the line above plus
                // GetIniFee(8000) twice here, for i equal to 3 and then 2.
                for (int i = (int)num; i > 1; i--)
                    ini += PawnCalculations.GetIniFee(8000);
                // The fee is rounded to a whole unit whatever PawnZeroCalc is set to.
                mIniFee.Text = string.Format("{0:N2}", Convert.ToDouble(ini.ToString("#0")));
            }
            mTotGiven.Text = amtgiven.ToString("#0.00");
            mTotInt.Text = Z(totint, "#0.00");
            // The service charge always shows as a whole unit. With PawnZeroCalc 0 the "#0" format
            // rounds it, so 37.6 shows 38.
            mSetvCharge.Text = Z(serv, "#0");
            // The total is parsed back from the four boxes just written, so it adds the shown,
            // rounded figures and not the raw doubles.
            mTotDue1.Text = Z(Convert.ToDouble(mTotGiven.Text) + Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mTotInt.Text), "#0.00");
	}


        /// <summary>
        /// Turns null into an empty string and escapes quotes, so any text typed by the user can go
        /// inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return "";
            return MySqlHelper.EscapeString(value);
        }


        /// <summary>
        /// Writes the values shown on screen back to the pledge found by the last docket load,
        /// whose key is PPN.PawnGoods_Key.
        /// </summary>
        private void bPrint_Click(object sender, System.EventArgs e)
		{
            // Clear and a failed lookup both leave this box empty, so nothing is written in those
            // states.
            if (mTotGiven.Text == "") return;
            // The same two date strings are written to the pledge header and to every item row, so
            // all of them keep matching dates.
            string transdate = MyTime.GetStringFullDateCurTime(mDate.Value);
            string duedate = MyTime.GetStringFullDateCurTime(mDueDate.Value);


            #region transaction pawng

		// retval holds each write's result. Numbers in the SQL text are written with
		// InvariantCulture, so the decimal separator is always a dot whatever the regional
		// settings.
		int retval=0;
                
            // The writes run in a fixed order: pledge header, cash book, ledger, then item rows.
            // Each write that returns -1 stops the save, but writes that already ran are kept. A
            // failure part way through can leave the header changed while the items still hold
            // their old values.
            retval=DbApi.WriteToDBUp("UPDATE pawngoods SET PawnGoods_Date='" + transdate + "'" + 
                                    ",PawnGoods_DueDate='" + duedate + "'" + 
                                    ",PawnGoods_GivenAmount=" + Convert.ToDouble(mTotGiven.Text).ToString(CultureInfo.InvariantCulture) + "" + 
                                    ",PawnGoods_DueAmount=" + Convert.ToDouble(mTotDue1.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                    ",PawnGoods_Interest=" + Convert.ToDouble(mTotInt.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                    ",PawnGoods_SeviceCharge=" + Convert.ToDouble(mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                    ",PawnGoods_IniFee=" + Convert.ToDouble(mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                    " WHERE PawnGoods_UKey=" + PPN.PawnGoods_Key.ToString());
			if(retval==-1)return;

            // The cash book and ledger rows are the pledge's own postings: keyed to this pledge
            // row, source 4 and sub source 1 as the pledge posts them. Other branches' dockets of
            // the same number and the docket's later postings (redeem, extension) keep theirs.
            retval = DbPar.Exec("UPDATE cbtransactions SET CbTransactions_Amount=@p0 WHERE CbTransactions_Record=@p1 AND CbTransactions_Source=4 AND CbTransactions_SubSource=1", Convert.ToDouble(mTotGiven.Text), PPN.PawnGoods_Key);
            if (retval == -1) return;
            // The cash book and the ledger both receive the total given, not the total due
            // including charges.
            retval = DbPar.Exec("UPDATE gltransactions SET GlTransactions_Amount=@p0 WHERE GlTransactions_Record=@p1 AND GlTransactions_Source=4 AND GlTransactions_SubSource=1", Convert.ToDouble(mTotGiven.Text), PPN.PawnGoods_Key);
            if (retval == -1) return;


            #endregion
           
            #region update pawngd

            // A row is written only when its amount box has text. Its WHERE uses the key that
            // LoadDocNo stored for that grid position.
            if (mAmt1.Text != "")
            {
                // Each text field goes through SqlText before being placed inside quotes. The item
                // code is shown on screen but not written back.
                retval = DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Desc='" + SqlText(mDesc1.Text) + "'" +
                                        ",PawnGoodsData_GivenAmt=" + Convert.ToDouble(mAmt1.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Int=" + Convert.ToDouble(mIntDue1.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Desc1='" + SqlText(m9K1.Text) + "'" +
                                        ",PawnGoodsData_Desc2='" + SqlText(m14K1.Text) + "'" +
                                        ",PawnGoodsData_Desc3='" + SqlText(m18K1.Text) + "'" +
                                        ",PawnGoodsData_Desc4='" + SqlText(m22K1.Text) + "'" +
                                        ",PawnGoodsData_Desc5='" + SqlText(mDia1.Text) + "'" +
                                        ",PawnGoodsData_DueDate='" + duedate + "'" +
                                        ",PawnGoodsData_DateDone='" + transdate + "'" +
                                        " WHERE PawnGoodsData_Key=" + pd1k.ToString());
                if (retval == -1) return;
            }


            if (mAmt2.Text != "")
            {
                retval = DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Desc='" + SqlText(mDesc2.Text) + "'" +
                                        ",PawnGoodsData_GivenAmt=" + Convert.ToDouble(mAmt2.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Int=" + Convert.ToDouble(mIntDue2.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Desc1='" + SqlText(m9K2.Text) + "'" +
                                        ",PawnGoodsData_Desc2='" + SqlText(m14K2.Text) + "'" +
                                        ",PawnGoodsData_Desc3='" + SqlText(m18K2.Text) + "'" +
                                        ",PawnGoodsData_Desc4='" + SqlText(m22K2.Text) + "'" +
                                        ",PawnGoodsData_Desc5='" + SqlText(mDia2.Text) + "'" +
                                        ",PawnGoodsData_DueDate='" + duedate + "'" +
                                        ",PawnGoodsData_DateDone='" + transdate + "'" +
                                        " WHERE PawnGoodsData_Key=" + pd2k.ToString());
                if (retval == -1) return;
            }



            if (mAmt3.Text != "")
            {
                retval = DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Desc='" + SqlText(mDesc3.Text) + "'" +
                                        ",PawnGoodsData_GivenAmt=" + Convert.ToDouble(mAmt3.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Int=" + Convert.ToDouble(mIntDue3.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Desc1='" + SqlText(m9K3.Text) + "'" +
                                        ",PawnGoodsData_Desc2='" + SqlText(m14K3.Text) + "'" +
                                        ",PawnGoodsData_Desc3='" + SqlText(m18K3.Text) + "'" +
                                        ",PawnGoodsData_Desc4='" + SqlText(m22K3.Text) + "'" +
                                        ",PawnGoodsData_Desc5='" + SqlText(mDia3.Text) + "'" +
                                        ",PawnGoodsData_DueDate='" + duedate + "'" +
                                        ",PawnGoodsData_DateDone='" + transdate + "'" +
                                        " WHERE PawnGoodsData_Key=" + pd3k.ToString());
                if (retval == -1) return;
            }




            if (mAmt4.Text != "")
            {
                retval = DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Desc='" + SqlText(mDesc4.Text) + "'" +
                                        ",PawnGoodsData_GivenAmt=" + Convert.ToDouble(mAmt4.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Int=" + Convert.ToDouble(mIntDue4.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Desc1='" + SqlText(m9K4.Text) + "'" +
                                        ",PawnGoodsData_Desc2='" + SqlText(m14K4.Text) + "'" +
                                        ",PawnGoodsData_Desc3='" + SqlText(m18K4.Text) + "'" +
                                        ",PawnGoodsData_Desc4='" + SqlText(m22K4.Text) + "'" +
                                        ",PawnGoodsData_Desc5='" + SqlText(mDia4.Text) + "'" +
                                        ",PawnGoodsData_DueDate='" + duedate + "'" +
                                        ",PawnGoodsData_DateDone='" + transdate + "'" +
                                        " WHERE PawnGoodsData_Key=" + pd4k.ToString());
                if (retval == -1) return;
            }




            if (mAmt5.Text != "")
            {
                 DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Desc='" + SqlText(mDesc5.Text) + "'" +
                                        ",PawnGoodsData_GivenAmt=" + Convert.ToDouble(mAmt5.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Int=" + Convert.ToDouble(mIntDue5.Text).ToString(CultureInfo.InvariantCulture) + "" +
                                        ",PawnGoodsData_Desc1='" + SqlText(m9K5.Text) + "'" +
                                        ",PawnGoodsData_Desc2='" + SqlText(m14K5.Text) + "'" +
                                        ",PawnGoodsData_Desc3='" + SqlText(m18K5.Text) + "'" +
                                        ",PawnGoodsData_Desc4='" + SqlText(m22K5.Text) + "'" +
                                        ",PawnGoodsData_Desc5='" + SqlText(mDia5.Text) + "'" +
                                        ",PawnGoodsData_DueDate='" + duedate + "'" +
                                        ",PawnGoodsData_DateDone='" + transdate + "'" +
                                        " WHERE PawnGoodsData_Key=" + pd5k.ToString());
             }





            #endregion

		}




		/// <summary>
		/// Starts over with default values; any edits not yet saved are lost.
		/// </summary>
		private void bNew_Click(object sender, System.EventArgs e)
		{
			Clear();
		}



		private void bClose_Click(object sender, System.EventArgs e)
		{
            // Reloads the pawn preferences before closing, since loading a docket changes the
            // shared days-per-month setting.
            PawnCommon.LoadPawnPrefs();




			// LoadPawnPrefs runs before Close, so the preferences are reloaded even though nothing
			// else happens on the way out.
			Close();
		}
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

        protected override void Dispose(bool disposing)
        {
            // The null check matters because InitializeComponent never creates a components
            // container.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PledgeDataEdit));






            this.label10 = new Label();
            this.mDocNo = new TextBox();
            this.mTotInt = new TextBox();
            this.mIntDue5 = new TextBox();
            this.mIntDue4 = new TextBox();
            this.mIntDue3 = new TextBox();
            this.mIntDue2 = new TextBox();
            this.mIntDue1 = new TextBox();
            this.label23 = new Label();
            this.mDia5 = new TextBox();
            this.mDia4 = new TextBox();
            this.mDia3 = new TextBox();
            this.mDia2 = new TextBox();
            this.m22K5 = new TextBox();
            this.m22K4 = new TextBox();
            this.m22K3 = new TextBox();
            this.m22K2 = new TextBox();
            this.m18K5 = new TextBox();
            this.m18K4 = new TextBox();
            this.m18K3 = new TextBox();
            this.m18K2 = new TextBox();
            this.m14K5 = new TextBox();
            this.m14K4 = new TextBox();
            this.m14K3 = new TextBox();
            this.m14K2 = new TextBox();
            this.mDia1 = new TextBox();
            this.label22 = new Label();
            this.m22K1 = new TextBox();
            this.label21 = new Label();
            this.m18K1 = new TextBox();
            this.label9 = new Label();
            this.m14K1 = new TextBox();
            this.label20 = new Label();
            this.mTotDue1 = new TextBox();
            this.mPayMethod = new ComboBox();
            this.label18 = new Label();
            this.label17 = new Label();
            this.mTotGiven = new TextBox();
            this.label14 = new Label();
            this.mAmt5 = new TextBox();
            this.m9K5 = new TextBox();
            this.mDesc5 = new TextBox();
            this.mItemNo5 = new TextBox();
            this.mAmt4 = new TextBox();
            this.m9K4 = new TextBox();
            this.mDesc4 = new TextBox();
            this.mItemNo4 = new TextBox();
            this.mAmt3 = new TextBox();
            this.m9K3 = new TextBox();
            this.mDesc3 = new TextBox();
            this.mItemNo3 = new TextBox();
            this.mAmt2 = new TextBox();
            this.m9K2 = new TextBox();
            this.mDesc2 = new TextBox();
            this.mItemNo2 = new TextBox();
            this.mAmt1 = new TextBox();
            this.m9K1 = new TextBox();
            this.mDesc1 = new TextBox();
            this.mItemNo1 = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.mIntPer = new TextBox();
            this.label13 = new Label();
            this.label11 = new Label();
            this.mDueDate = new DateTimePicker();
            this.mDate = new DateTimePicker();
            this.label12 = new Label();
            this.label16 = new Label();
            this.mIniFee = new TextBox();
            this.mSetvCharge = new TextBox();
            this.label15 = new Label();
            this.bPrint = new Button();
            this.bNew = new Button();
            this.bClose = new Button();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mRgnTxt = new Label();
            this.mCmp = new ComboBox();
            this.label26 = new Label();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 103;
            this.label10.Text = "Docket No.";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(107, 8);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(123, 20);
            this.mDocNo.TabIndex = 104;
            this.mDocNo.Leave += new System.EventHandler(this.mDocNo_Leave);
            // 
            // mTotInt
            // 
            this.mTotInt.Location = new System.Drawing.Point(750, 217);
            this.mTotInt.Name = "mTotInt";
            this.mTotInt.ReadOnly = true;
            this.mTotInt.Size = new System.Drawing.Size(65, 20);
            this.mTotInt.TabIndex = 191;
            this.mTotInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue5
            // 
            this.mIntDue5.Location = new System.Drawing.Point(750, 191);
            this.mIntDue5.Name = "mIntDue5";
            this.mIntDue5.ReadOnly = true;
            this.mIntDue5.Size = new System.Drawing.Size(65, 20);
            this.mIntDue5.TabIndex = 190;
            this.mIntDue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue4
            // 
            this.mIntDue4.Location = new System.Drawing.Point(750, 165);
            this.mIntDue4.Name = "mIntDue4";
            this.mIntDue4.ReadOnly = true;
            this.mIntDue4.Size = new System.Drawing.Size(65, 20);
            this.mIntDue4.TabIndex = 189;
            this.mIntDue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue3
            // 
            this.mIntDue3.Location = new System.Drawing.Point(750, 139);
            this.mIntDue3.Name = "mIntDue3";
            this.mIntDue3.ReadOnly = true;
            this.mIntDue3.Size = new System.Drawing.Size(65, 20);
            this.mIntDue3.TabIndex = 188;
            this.mIntDue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue2
            // 
            this.mIntDue2.Location = new System.Drawing.Point(750, 113);
            this.mIntDue2.Name = "mIntDue2";
            this.mIntDue2.ReadOnly = true;
            this.mIntDue2.Size = new System.Drawing.Size(65, 20);
            this.mIntDue2.TabIndex = 187;
            this.mIntDue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue1
            // 
            this.mIntDue1.Location = new System.Drawing.Point(750, 87);
            this.mIntDue1.Name = "mIntDue1";
            this.mIntDue1.ReadOnly = true;
            this.mIntDue1.Size = new System.Drawing.Size(65, 20);
            this.mIntDue1.TabIndex = 186;
            this.mIntDue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(749, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 13);
            this.label23.TabIndex = 185;
            this.label23.Text = "Interest Due";
            // 
            // mDia5
            // 
            this.mDia5.Location = new System.Drawing.Point(619, 191);
            this.mDia5.Name = "mDia5";
            this.mDia5.ReadOnly = true;
            this.mDia5.Size = new System.Drawing.Size(47, 20);
            this.mDia5.TabIndex = 171;
            // 
            // mDia4
            // 
            this.mDia4.Location = new System.Drawing.Point(619, 165);
            this.mDia4.Name = "mDia4";
            this.mDia4.ReadOnly = true;
            this.mDia4.Size = new System.Drawing.Size(47, 20);
            this.mDia4.TabIndex = 164;
            // 
            // mDia3
            // 
            this.mDia3.Location = new System.Drawing.Point(619, 139);
            this.mDia3.Name = "mDia3";
            this.mDia3.ReadOnly = true;
            this.mDia3.Size = new System.Drawing.Size(47, 20);
            this.mDia3.TabIndex = 156;
            // 
            // mDia2
            // 
            this.mDia2.Location = new System.Drawing.Point(619, 113);
            this.mDia2.Name = "mDia2";
            this.mDia2.ReadOnly = true;
            this.mDia2.Size = new System.Drawing.Size(47, 20);
            this.mDia2.TabIndex = 148;
            this.mDia2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mDia2_KeyUp);
            // 
            // m22K5
            // 
            this.m22K5.Location = new System.Drawing.Point(566, 191);
            this.m22K5.Name = "m22K5";
            this.m22K5.ReadOnly = true;
            this.m22K5.Size = new System.Drawing.Size(47, 20);
            this.m22K5.TabIndex = 170;
            // 
            // m22K4
            // 
            this.m22K4.Location = new System.Drawing.Point(566, 165);
            this.m22K4.Name = "m22K4";
            this.m22K4.ReadOnly = true;
            this.m22K4.Size = new System.Drawing.Size(47, 20);
            this.m22K4.TabIndex = 163;
            // 
            // m22K3
            // 
            this.m22K3.Location = new System.Drawing.Point(566, 139);
            this.m22K3.Name = "m22K3";
            this.m22K3.ReadOnly = true;
            this.m22K3.Size = new System.Drawing.Size(47, 20);
            this.m22K3.TabIndex = 155;
            // 
            // m22K2
            // 
            this.m22K2.Location = new System.Drawing.Point(566, 113);
            this.m22K2.Name = "m22K2";
            this.m22K2.ReadOnly = true;
            this.m22K2.Size = new System.Drawing.Size(47, 20);
            this.m22K2.TabIndex = 146;
            this.m22K2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m22K2_KeyUp);
            // 
            // m18K5
            // 
            this.m18K5.Location = new System.Drawing.Point(513, 191);
            this.m18K5.Name = "m18K5";
            this.m18K5.ReadOnly = true;
            this.m18K5.Size = new System.Drawing.Size(47, 20);
            this.m18K5.TabIndex = 169;
            // 
            // m18K4
            // 
            this.m18K4.Location = new System.Drawing.Point(513, 165);
            this.m18K4.Name = "m18K4";
            this.m18K4.Size = new System.Drawing.Size(47, 20);
            this.m18K4.TabIndex = 162;
            // 
            // m18K3
            // 
            this.m18K3.Location = new System.Drawing.Point(513, 139);
            this.m18K3.Name = "m18K3";
            this.m18K3.ReadOnly = true;
            this.m18K3.Size = new System.Drawing.Size(47, 20);
            this.m18K3.TabIndex = 154;
            // 
            // m18K2
            // 
            this.m18K2.Location = new System.Drawing.Point(513, 113);
            this.m18K2.Name = "m18K2";
            this.m18K2.ReadOnly = true;
            this.m18K2.Size = new System.Drawing.Size(47, 20);
            this.m18K2.TabIndex = 145;
            this.m18K2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m18K2_KeyUp);
            // 
            // m14K5
            // 
            this.m14K5.Location = new System.Drawing.Point(460, 191);
            this.m14K5.Name = "m14K5";
            this.m14K5.ReadOnly = true;
            this.m14K5.Size = new System.Drawing.Size(47, 20);
            this.m14K5.TabIndex = 168;
            // 
            // m14K4
            // 
            this.m14K4.Location = new System.Drawing.Point(460, 165);
            this.m14K4.Name = "m14K4";
            this.m14K4.ReadOnly = true;
            this.m14K4.Size = new System.Drawing.Size(47, 20);
            this.m14K4.TabIndex = 161;
            // 
            // m14K3
            // 
            this.m14K3.Location = new System.Drawing.Point(460, 139);
            this.m14K3.Name = "m14K3";
            this.m14K3.ReadOnly = true;
            this.m14K3.Size = new System.Drawing.Size(47, 20);
            this.m14K3.TabIndex = 153;
            // 
            // m14K2
            // 
            this.m14K2.Location = new System.Drawing.Point(460, 113);
            this.m14K2.Name = "m14K2";
            this.m14K2.ReadOnly = true;
            this.m14K2.Size = new System.Drawing.Size(47, 20);
            this.m14K2.TabIndex = 144;
            this.m14K2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m14K2_KeyUp);
            // 
            // mDia1
            // 
            this.mDia1.Location = new System.Drawing.Point(619, 87);
            this.mDia1.Name = "mDia1";
            this.mDia1.ReadOnly = true;
            this.mDia1.Size = new System.Drawing.Size(47, 20);
            this.mDia1.TabIndex = 139;
            this.mDia1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mDia1_KeyUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(617, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 184;
            this.label22.Text = "Diamond";
            // 
            // m22K1
            // 
            this.m22K1.Location = new System.Drawing.Point(566, 87);
            this.m22K1.Name = "m22K1";
            this.m22K1.ReadOnly = true;
            this.m22K1.Size = new System.Drawing.Size(47, 20);
            this.m22K1.TabIndex = 137;
            this.m22K1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m22K1_KeyUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(563, 62);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 13);
            this.label21.TabIndex = 183;
            this.label21.Text = "22K Gold";
            // 
            // m18K1
            // 
            this.m18K1.Location = new System.Drawing.Point(513, 87);
            this.m18K1.Name = "m18K1";
            this.m18K1.ReadOnly = true;
            this.m18K1.Size = new System.Drawing.Size(47, 20);
            this.m18K1.TabIndex = 136;
            this.m18K1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m18K1_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(509, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 182;
            this.label9.Text = "18K Gold";
            // 
            // m14K1
            // 
            this.m14K1.Location = new System.Drawing.Point(460, 87);
            this.m14K1.Name = "m14K1";
            this.m14K1.ReadOnly = true;
            this.m14K1.Size = new System.Drawing.Size(47, 20);
            this.m14K1.TabIndex = 134;
            this.m14K1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m14K1_KeyUp);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(455, 62);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 181;
            this.label20.Text = "14K Gold";
            // 
            // mTotDue1
            // 
            this.mTotDue1.Location = new System.Drawing.Point(714, 246);
            this.mTotDue1.Name = "mTotDue1";
            this.mTotDue1.ReadOnly = true;
            this.mTotDue1.Size = new System.Drawing.Size(100, 20);
            this.mTotDue1.TabIndex = 180;
            this.mTotDue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mPayMethod
            // 
            this.mPayMethod.FormattingEnabled = true;
            this.mPayMethod.Location = new System.Drawing.Point(138, 219);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new System.Drawing.Size(176, 21);
            this.mPayMethod.TabIndex = 177;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 223);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 13);
            this.label18.TabIndex = 176;
            this.label18.Text = "Method of Payment";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(448, 249);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(247, 20);
            this.label17.TabIndex = 175;
            this.label17.Text = "Total Due Including Charges  ";
            // 
            // mTotGiven
            // 
            this.mTotGiven.Location = new System.Drawing.Point(672, 217);
            this.mTotGiven.Name = "mTotGiven";
            this.mTotGiven.ReadOnly = true;
            this.mTotGiven.Size = new System.Drawing.Size(72, 20);
            this.mTotGiven.TabIndex = 174;
            this.mTotGiven.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(571, 221);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 173;
            this.label14.Text = "Total Given";
            // 
            // mAmt5
            // 
            this.mAmt5.Location = new System.Drawing.Point(672, 191);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.ReadOnly = true;
            this.mAmt5.Size = new System.Drawing.Size(72, 20);
            this.mAmt5.TabIndex = 172;
            this.mAmt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt5.Leave += new System.EventHandler(this.mAmt5_Leave);
            // 
            // m9K5
            // 
            this.m9K5.Location = new System.Drawing.Point(407, 191);
            this.m9K5.Name = "m9K5";
            this.m9K5.ReadOnly = true;
            this.m9K5.Size = new System.Drawing.Size(47, 20);
            this.m9K5.TabIndex = 167;
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(84, 191);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.Size = new System.Drawing.Size(318, 20);
            this.mDesc5.TabIndex = 166;
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new System.Drawing.Point(13, 191);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.ReadOnly = true;
            this.mItemNo5.Size = new System.Drawing.Size(64, 20);
            this.mItemNo5.TabIndex = 157;
            // 
            // mAmt4
            // 
            this.mAmt4.Location = new System.Drawing.Point(672, 165);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.ReadOnly = true;
            this.mAmt4.Size = new System.Drawing.Size(72, 20);
            this.mAmt4.TabIndex = 165;
            this.mAmt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt4.Leave += new System.EventHandler(this.mAmt4_Leave);
            // 
            // m9K4
            // 
            this.m9K4.Location = new System.Drawing.Point(407, 165);
            this.m9K4.Name = "m9K4";
            this.m9K4.ReadOnly = true;
            this.m9K4.Size = new System.Drawing.Size(47, 20);
            this.m9K4.TabIndex = 160;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(84, 165);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.Size = new System.Drawing.Size(318, 20);
            this.mDesc4.TabIndex = 159;
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new System.Drawing.Point(13, 165);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.ReadOnly = true;
            this.mItemNo4.Size = new System.Drawing.Size(64, 20);
            this.mItemNo4.TabIndex = 152;
            // 
            // mAmt3
            // 
            this.mAmt3.Location = new System.Drawing.Point(672, 139);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.ReadOnly = true;
            this.mAmt3.Size = new System.Drawing.Size(72, 20);
            this.mAmt3.TabIndex = 158;
            this.mAmt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt3.Leave += new System.EventHandler(this.mAmt3_Leave);
            // 
            // m9K3
            // 
            this.m9K3.Location = new System.Drawing.Point(407, 139);
            this.m9K3.Name = "m9K3";
            this.m9K3.ReadOnly = true;
            this.m9K3.Size = new System.Drawing.Size(47, 20);
            this.m9K3.TabIndex = 151;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(84, 139);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.Size = new System.Drawing.Size(318, 20);
            this.mDesc3.TabIndex = 150;
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new System.Drawing.Point(13, 139);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.ReadOnly = true;
            this.mItemNo3.Size = new System.Drawing.Size(64, 20);
            this.mItemNo3.TabIndex = 147;
            // 
            // mAmt2
            // 
            this.mAmt2.Location = new System.Drawing.Point(672, 113);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.ReadOnly = true;
            this.mAmt2.Size = new System.Drawing.Size(72, 20);
            this.mAmt2.TabIndex = 149;
            this.mAmt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mAmt2_KeyUp);
            this.mAmt2.Leave += new System.EventHandler(this.mAmt2_Leave);
            // 
            // m9K2
            // 
            this.m9K2.Location = new System.Drawing.Point(407, 113);
            this.m9K2.Name = "m9K2";
            this.m9K2.ReadOnly = true;
            this.m9K2.Size = new System.Drawing.Size(47, 20);
            this.m9K2.TabIndex = 142;
            this.m9K2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m9K2_KeyUp);
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(84, 113);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.Size = new System.Drawing.Size(318, 20);
            this.mDesc2.TabIndex = 141;
            this.mDesc2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mDesc2_KeyUp);
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new System.Drawing.Point(13, 113);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.ReadOnly = true;
            this.mItemNo2.Size = new System.Drawing.Size(64, 20);
            this.mItemNo2.TabIndex = 143;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new System.Drawing.Point(672, 87);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.ReadOnly = true;
            this.mAmt1.Size = new System.Drawing.Size(72, 20);
            this.mAmt1.TabIndex = 140;
            this.mAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mAmt1_KeyUp);
            this.mAmt1.Leave += new System.EventHandler(this.mAmt1_Leave);
            // 
            // m9K1
            // 
            this.m9K1.Location = new System.Drawing.Point(407, 87);
            this.m9K1.Name = "m9K1";
            this.m9K1.ReadOnly = true;
            this.m9K1.Size = new System.Drawing.Size(47, 20);
            this.m9K1.TabIndex = 132;
            this.m9K1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m9K1_KeyUp);
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new System.Drawing.Point(83, 87);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.Size = new System.Drawing.Size(318, 20);
            this.mDesc1.TabIndex = 130;
            this.mDesc1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mDesc1_KeyUp);
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new System.Drawing.Point(13, 87);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.ReadOnly = true;
            this.mItemNo1.Size = new System.Drawing.Size(64, 20);
            this.mItemNo1.TabIndex = 138;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(671, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 135;
            this.label8.Text = "Amount Given";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(401, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 133;
            this.label7.Text = "9K Gold";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(84, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 131;
            this.label6.Text = "Description";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 129;
            this.label5.Text = "Item Number";
            // 
            // mIntPer
            // 
            this.mIntPer.Location = new System.Drawing.Point(107, 32);
            this.mIntPer.Name = "mIntPer";
            this.mIntPer.ReadOnly = true;
            this.mIntPer.Size = new System.Drawing.Size(123, 20);
            this.mIntPer.TabIndex = 197;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 196;
            this.label13.Text = "Interest %";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(285, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 192;
            this.label11.Text = "Date";
            // 
            // mDueDate
            // 
            this.mDueDate.Enabled = false;
            this.mDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDueDate.Location = new System.Drawing.Point(547, 8);
            this.mDueDate.Name = "mDueDate";
            this.mDueDate.Size = new System.Drawing.Size(103, 20);
            this.mDueDate.TabIndex = 195;
            this.mDueDate.ValueChanged += new System.EventHandler(this.mDueDate_ValueChanged);
            // 
            // mDate
            // 
            this.mDate.Enabled = false;
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(319, 8);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(111, 20);
            this.mDate.TabIndex = 193;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(481, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 194;
            this.label12.Text = "Due Date";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(467, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 200;
            this.label16.Text = "Initiation Fee";
            // 
            // mIniFee
            // 
            this.mIniFee.Location = new System.Drawing.Point(547, 32);
            this.mIniFee.Name = "mIniFee";
            this.mIniFee.ReadOnly = true;
            this.mIniFee.Size = new System.Drawing.Size(123, 20);
            this.mIniFee.TabIndex = 201;
            // 
            // mSetvCharge
            // 
            this.mSetvCharge.Location = new System.Drawing.Point(319, 32);
            this.mSetvCharge.Name = "mSetvCharge";
            this.mSetvCharge.ReadOnly = true;
            this.mSetvCharge.Size = new System.Drawing.Size(123, 20);
            this.mSetvCharge.TabIndex = 199;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(235, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 198;
            this.label15.Text = "Service Charge";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(451, 286);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 202;
            this.bPrint.Text = "Save";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(359, 286);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 203;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(267, 286);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 204;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(735, 32);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 208;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(682, 36);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 207;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(735, 7);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 206;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(682, 11);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 205;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(128, 265);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 210;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(61, 269);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 209;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // PledgeDataEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(836, 325);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mIntPer);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mDueDate);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mIniFee);
            this.Controls.Add(this.mSetvCharge);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mTotInt);
            this.Controls.Add(this.mIntDue5);
            this.Controls.Add(this.mIntDue4);
            this.Controls.Add(this.mIntDue3);
            this.Controls.Add(this.mIntDue2);
            this.Controls.Add(this.mIntDue1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.mDia5);
            this.Controls.Add(this.mDia4);
            this.Controls.Add(this.mDia3);
            this.Controls.Add(this.mDia2);
            this.Controls.Add(this.m22K5);
            this.Controls.Add(this.m22K4);
            this.Controls.Add(this.m22K3);
            this.Controls.Add(this.m22K2);
            this.Controls.Add(this.m18K5);
            this.Controls.Add(this.m18K4);
            this.Controls.Add(this.m18K3);
            this.Controls.Add(this.m18K2);
            this.Controls.Add(this.m14K5);
            this.Controls.Add(this.m14K4);
            this.Controls.Add(this.m14K3);
            this.Controls.Add(this.m14K2);
            this.Controls.Add(this.mDia1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.m22K1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.m18K1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.m14K1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.mTotDue1);
            this.Controls.Add(this.mPayMethod);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.mTotGiven);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mAmt5);
            this.Controls.Add(this.m9K5);
            this.Controls.Add(this.mDesc5);
            this.Controls.Add(this.mItemNo5);
            this.Controls.Add(this.mAmt4);
            this.Controls.Add(this.m9K4);
            this.Controls.Add(this.mDesc4);
            this.Controls.Add(this.mItemNo4);
            this.Controls.Add(this.mAmt3);
            this.Controls.Add(this.m9K3);
            this.Controls.Add(this.mDesc3);
            this.Controls.Add(this.mItemNo3);
            this.Controls.Add(this.mAmt2);
            this.Controls.Add(this.m9K2);
            this.Controls.Add(this.mDesc2);
            this.Controls.Add(this.mItemNo2);
            this.Controls.Add(this.mAmt1);
            this.Controls.Add(this.m9K1);
            this.Controls.Add(this.mDesc1);
            this.Controls.Add(this.mItemNo1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mDocNo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PledgeDataEdit";
            this.Text = "Edit Pledge Data";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


	}
}
