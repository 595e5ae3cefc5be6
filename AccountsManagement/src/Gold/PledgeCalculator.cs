/*
 * Works out what a pledge would cost for an amount given between a start date and a due date:
 * interest, service charge, initial fee and the amount due. The constructor shows or hides the
 * region and branch selectors, binds the company, region and branch lists and seeds the markup and
 * dates. Calc runs whenever a date changes, the amount box is left or Enter is pressed, or tab 2
 * or 3 is picked. On those tabs a pledge number can be entered, and LoadPledge fills the fields
 * from the stored pledge under the selected keys, then recalculates. LoadFlg is the shared guard:
 * while it is 1, Calc returns at once, so control changes made during setup or loading trigger no
 * calculation.
 */
using System;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.GeneralLedger.GlCommon;
using AccountsManagement.Pawn;
using AccountsManagement.Gold;
using static AccountsManagement.Common;

namespace AccountsManagement.Gold
{
	public class PledgeCalculator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by the tab handler to 0, 1 or 2 for tabs 1, 2 and 3. Only 1 changes Calc, leaving
		/// the amount given out of the total.
		/// </summary>
		private int HowCalc;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These three keys go to LoadPawnGoods and are kept up to date by the combo
		/// SelectedIndexChanged handlers.
		/// </summary>
		private int CmpKey=0;
		private int RgnKey=0;
		private int BrnKey=0;
		private int LoadFlg;

		private AxTabsLib.AxctTabs mTabs1;
		private System.Windows.Forms.TextBox mPgAmountDue;
		private System.Windows.Forms.TextBox mPgIniFee;
		private System.Windows.Forms.TextBox mPgServCharge;
		private System.Windows.Forms.TextBox mInterest;
		private System.Windows.Forms.DateTimePicker mPgDueDate;
		private System.Windows.Forms.DateTimePicker mPgStartDate;
		private System.Windows.Forms.TextBox mPlgAmGiven;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mExPledgeNo;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.Button bClose;
		private System.Windows.Forms.TextBox mIntPer;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;

		public PledgeCalculator()
		{
			//
			// Required for Windows Form Designer support
			//
	    InitializeComponent();
			HowCalc=0;
			// Raised before the date pickers are set below, so their ValueChanged events reach
			// Calc while it is blocked.
			LoadFlg=1; //hide calculation

      // set visibility of region and branch selectors
      if (GLP.RgnText!="")
      {
        mRgnTxt.Text=GLP.RgnText;
      }
      if (GLP.BrnText != "")
      {
        mBrnTxt.Text = GLP.BrnText;
      }
      // PrgUsage 0 hides both selectors. Usage 1 keeps only region and usage 2 keeps only branch.
      // On a branch install the kept selector is also disabled.
      if (GLP.PrgUsage == 0)
      {
        mRgnTxt.Visible = false;
        mRgn.Visible = false;
        mBrnTxt.Visible = false;
        mBrn.Visible = false;
      }
      if (Common.PRG.isBranch==1)
      {
        if (GLP.PrgUsage == 1)
        {
          mBrnTxt.Visible = false;
          mBrn.Visible = false;
          mRgn.Enabled = false;
          mRgnTxt.Enabled = false;
        }
        if (GLP.PrgUsage == 2)
        {
          mRgnTxt.Visible = false;
          mRgn.Visible = false;
          mBrn.Enabled = false;
          mBrnTxt.Enabled = false;
        }
      }
      else
      {
        if (GLP.PrgUsage==1)
        {
          mBrnTxt.Visible=false;
          mBrn.Visible=false;
        }
        if (GLP.PrgUsage == 2)
        {
          mRgnTxt.Visible = false;
          mRgn.Visible = false;
        }
      }

      mCmp.ValueMember   = "CurCmpKey";
      mCmp.DisplayMember = "CurCmpPre";
      mCmp.DataSource    = Common.CMP;
      // FindString matches a leading part of the display text and gives -1 when nothing matches,
      // which leaves nothing selected.
      mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

      mRgn.ValueMember   = "Key";
      mRgn.DisplayMember = "Prefix";
      mRgn.DataSource    = Common.RGN;
      if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

      mBrn.ValueMember   = "Key";
      DispResolution.SetComboDisp(mBrn);
      mBrn.DataSource    = Common.BRN;
      if (Common.PRG.CurBrnPre != null)
      {
        mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
        // Unlike region, branch falls back to the first entry when the current prefix is not
        // listed.
        if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
      }

			// The markup is shown with two decimals, so 2.5 appears as "2.50".
			mIntPer.Text=PawnCommon.PWN.PawnMarkup.ToString("#0.00");

			mPgStartDate.Value=Common.PRG.GlobalDate;
			mPgDueDate.Value=PawnCalculations.GetDueDate(Common.PRG.GlobalDate);

			LoadFlg=0;
		}

    /// <summary>
    /// The amount box is emptied before the dates are reset. Calc, fired by the date changes, then
    /// stops at its empty-amount check.
    /// </summary>
    public void Clear()
    {
      mPlgAmGiven.Text="";
      mExPledgeNo.Text="";

      mIntPer.Text=PawnCommon.PWN.PawnMarkup.ToString("#0.00");

      mPgStartDate.Value=Common.PRG.GlobalDate;
      mPgDueDate.Value=PawnCalculations.GetDueDate(Common.PRG.GlobalDate);

      mInterest.Text="";
      mPgServCharge.Text="";
      mPgIniFee.Text="";
      mPgAmountDue.Text="";
    
    }
		private void bClose_Click(object sender, System.EventArgs e)
		{
      base.Close();
		}

		private void mExPledgeNo_Leave(object sender, System.EventArgs e)
		{
      LoadPledge();
		}


    /// <summary>
    /// Runs when the pledge box is left or Enter is pressed in it, and does nothing while the box
    /// is empty.
    /// </summary>
    private void LoadPledge()
    {
      if (mExPledgeNo.Text=="") return;
      // Upper-casing first lets the "R" replacement below also match lowercase input.
      mExPledgeNo.Text=mExPledgeNo.Text.ToUpper();

      if (PawnCommon.LoadPawnGoods(mExPledgeNo.Text,CmpKey,RgnKey,BrnKey)==0)
      {
        //if pledge number not found, then only dash might be missing...correct and try again..
        mExPledgeNo.Text=mExPledgeNo.Text.Replace("R","-R");

        // For example "AB12R5" becomes "AB12-R5". Every R receives a dash before the second
        // lookup.
        if (PawnCommon.LoadPawnGoods(mExPledgeNo.Text,CmpKey,RgnKey,BrnKey)==0)
        {			
          Common.mMessageBox("Docket not found.","",0);
          LoadFlg=0;
          return;
        }
      }


      // Held at 1 while the dates are filled, so each date change does not recalculate with
      // half-loaded values. Calc runs once at the end instead.
      LoadFlg=1;

      mPlgAmGiven.Text=PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");

      mPgStartDate.Value=MyTime.GetDateOnly(PawnCommon.PPN.PawnGoods_Date);
      mPgDueDate.Value=MyTime.GetDateOnly(PawnCommon.PPN.PawnGoods_DueDate);
      // Daily interest is calculated up to the global date rather than the stored due date.
      if (PawnCommon.PWN.PawnIntDaily==1)
      {
        mPgDueDate.Value=Common.PRG.GlobalDate;
      }

      LoadFlg=0;
      Calc();
    }

		private void mPgStartDate_ValueChanged(object sender, System.EventArgs e)
    {
      Calc();
    }

    private void mPgDueDate_ValueChanged(object sender, System.EventArgs e)
    {
      Calc();
    }

    private void mTabs1_TabChange_1(object sender, AxTabsLib._DctTabsEvents_TabChangeEvent e)
    {
			// Tab 1 hides the pledge number entry. Tabs 2 and 3 show it and recalculate straight
			// away.
			if (e.nNewTab==1) 
			{
				HowCalc=0;
				label15.Visible=false;
				mExPledgeNo.Visible=false;
			}
			if (e.nNewTab==2) 
			{
				HowCalc=1;
				mExPledgeNo.Visible=true;
				label15.Visible=true;
				Calc();
			}
			if (e.nNewTab==3) 
			{
				HowCalc=2;
				mExPledgeNo.Visible=true;
				label15.Visible=true;
				Calc();
			}

		}

    private void Calc()
    {
      double iPlgAmGiven=0;
      double iPgInterest;
      double iPgServiceCharge=0;
      double iPgIniFee=0;

      // Calc stops with no output change when the amount is empty or unparsable, when it parses to
      // 0, or while loading is in progress.
      if (mPlgAmGiven.Text=="") return ;
      if (LoadFlg==1) return ;
      if (!double.TryParse(mPlgAmGiven.Text, out iPlgAmGiven)) iPlgAmGiven = 0;
      if (iPlgAmGiven == 0) return; 


			// PawnIntDaily chooses the interest formula: 1 for daily, 2 for over the period, and
			// any other value for the standard due-interest calculation.
			if(PawnCommon.PWN.PawnIntDaily==1)
			{
				iPgInterest=PawnCalculations.GetDialyInterestDue(mPgStartDate.Value,mPgDueDate.Value,iPlgAmGiven,PawnCommon.PWN.PawnMarkup);
			}
			else if(PawnCommon.PWN.PawnIntDaily==2)
			{
				iPgInterest=PawnCalculations.GetInterestOverPeriod(mPgStartDate.Value,mPgDueDate.Value,iPlgAmGiven,PawnCommon.PWN.PawnMarkup);
			}
			else
			{
				iPgInterest=PawnCalculations.GetInterestDue(mPgStartDate.Value,mPgDueDate.Value,iPlgAmGiven,PawnCommon.PWN.PawnMarkup);
			}
      mInterest.Text=iPgInterest.ToString("#0.00");
      // With PawnZeroCalc 1 the value is rounded to a whole number and then shown with two
      // decimals and grouping. For example 1234.56 becomes "1235", then "1,235.00". Only the text
      // is rounded; the double used in the total is not.
      if(PawnCommon.PWN.PawnZeroCalc==1) mInterest.Text=string.Format("{0:N2}",Convert.ToDouble(iPgInterest.ToString("#0")));

      iPgServiceCharge=PawnCalculations.GetSurcharge(mPgStartDate.Value,mPgDueDate.Value,iPlgAmGiven);
      mPgServCharge.Text=iPgServiceCharge.ToString("#0.00");
      if(PawnCommon.PWN.PawnZeroCalc==1) mPgServCharge.Text=string.Format("{0:N2}",Convert.ToDouble(iPgServiceCharge.ToString("#0")));

      // The fee is calculated only when PawnIniPer is above zero. Otherwise iPgIniFee stays 0 in
      // the total.
      if (PawnCommon.PWN.PawnIniPer>0)
      {
        iPgIniFee=PawnCalculations.GetIniFee(iPlgAmGiven);
        // The fee text is always rounded to a whole number, whatever PawnZeroCalc is set to.
        mPgIniFee.Text=string.Format("{0:N}",Convert.ToDouble(iPgIniFee.ToString("#0")));
        if(PawnCommon.PWN.PawnZeroCalc==1) mPgIniFee.Text=string.Format("{0:N2}",Convert.ToDouble(iPgIniFee.ToString("#0")));
      }

	    // For example, given 1000, interest 30, service charge 5 and fee 10, the total is 1045.
	    // When HowCalc is 1 it is 45, the charges alone.
	    double AmDue=iPgIniFee+iPlgAmGiven+iPgServiceCharge+iPgInterest;
			if (HowCalc==1) AmDue=iPgIniFee+iPgServiceCharge+iPgInterest;

      mPgAmountDue.Text=AmDue.ToString("#0.00");
      if(PawnCommon.PWN.PawnZeroCalc==1) mPgAmountDue.Text=string.Format("{0:N2}",Convert.ToDouble(AmDue.ToString("#0")));

    }

    private void mExPledgeNo_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode==Keys.Return)
      {
        LoadPledge();
      }
    }

    private void mPlgAmGiven_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode==Keys.Return)
      {
        Calc();
      }
    }

    private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
    {
      ComboBox CB=sender as ComboBox;

      String SK=CB.SelectedValue.ToString();
      CmpKey=Convert.ToInt32(SK);
    }

    private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
    {
      ComboBox CB=sender as ComboBox;

      // SelectedValue is null when nothing is selected, for example after FindString found no
      // match. RgnKey then keeps its earlier value.
      if (CB.SelectedValue == null) return;
      String SK=CB.SelectedValue.ToString();
      RgnKey=Convert.ToInt32(SK);
    }

    private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
    {
      ComboBox CB=sender as ComboBox;
      // Same null guard as for region, so BrnKey is only overwritten by a real selection.
      if (CB.SelectedValue !=null)
      {
        String SK=CB.SelectedValue.ToString();
        BrnKey=Convert.ToInt32(SK);
      }

    }

		/// <summary>
		/// Leaving the amount box recalculates, just as pressing Enter in it does.
		/// </summary>
		private void mPlgAmGiven_Leave_1(object sender, EventArgs e)
		{
			Calc();
		}

		/// <summary>
		/// Only the designer container is disposed here; the controls are released by the base
		/// Form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Besides layout, this wires every event handler above. It also hides the company combo
		/// and its label, so the company stays as preselected by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PledgeCalculator));
			this.mTabs1 = new AxTabsLib.AxctTabs();
			this.mExPledgeNo = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.mPgAmountDue = new System.Windows.Forms.TextBox();
			this.mPgIniFee = new System.Windows.Forms.TextBox();
			this.mPgServCharge = new System.Windows.Forms.TextBox();
			this.mInterest = new System.Windows.Forms.TextBox();
			this.mPgDueDate = new System.Windows.Forms.DateTimePicker();
			this.mPgStartDate = new System.Windows.Forms.DateTimePicker();
			this.mPlgAmGiven = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.bClose = new System.Windows.Forms.Button();
			this.mIntPer = new System.Windows.Forms.TextBox();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mTabs1)).BeginInit();
			this.SuspendLayout();
			// 
			// mTabs1
			// 
			this.mTabs1.Location = new System.Drawing.Point(13, 13);
			this.mTabs1.Name = "mTabs1";
			this.mTabs1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mTabs1.OcxState")));
			this.mTabs1.Size = new System.Drawing.Size(257, 23);
			this.mTabs1.TabIndex = 0;
			this.mTabs1.TabChange += new AxTabsLib._DctTabsEvents_TabChangeEventHandler(this.mTabs1_TabChange_1);
			// 
			// mExPledgeNo
			// 
			this.mExPledgeNo.Location = new System.Drawing.Point(134, 99);
			this.mExPledgeNo.Name = "mExPledgeNo";
			this.mExPledgeNo.Size = new System.Drawing.Size(114, 20);
			this.mExPledgeNo.TabIndex = 15;
			this.mExPledgeNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mExPledgeNo_KeyUp);
			this.mExPledgeNo.Leave += new System.EventHandler(this.mExPledgeNo_Leave);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(37, 103);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(60, 13);
			this.label15.TabIndex = 14;
			this.label15.Text = "Pledge No.";
			// 
			// mPgAmountDue
			// 
			this.mPgAmountDue.BackColor = System.Drawing.SystemColors.Control;
			this.mPgAmountDue.ForeColor = System.Drawing.Color.Blue;
			this.mPgAmountDue.Location = new System.Drawing.Point(134, 309);
			this.mPgAmountDue.Name = "mPgAmountDue";
			this.mPgAmountDue.ReadOnly = true;
			this.mPgAmountDue.Size = new System.Drawing.Size(114, 20);
			this.mPgAmountDue.TabIndex = 13;
			this.mPgAmountDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mPgIniFee
			// 
			this.mPgIniFee.Location = new System.Drawing.Point(134, 279);
			this.mPgIniFee.Name = "mPgIniFee";
			this.mPgIniFee.ReadOnly = true;
			this.mPgIniFee.Size = new System.Drawing.Size(114, 20);
			this.mPgIniFee.TabIndex = 12;
			this.mPgIniFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mPgServCharge
			// 
			this.mPgServCharge.Location = new System.Drawing.Point(134, 249);
			this.mPgServCharge.Name = "mPgServCharge";
			this.mPgServCharge.ReadOnly = true;
			this.mPgServCharge.Size = new System.Drawing.Size(114, 20);
			this.mPgServCharge.TabIndex = 11;
			this.mPgServCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mInterest
			// 
			this.mInterest.Location = new System.Drawing.Point(182, 219);
			this.mInterest.Name = "mInterest";
			this.mInterest.ReadOnly = true;
			this.mInterest.Size = new System.Drawing.Size(66, 20);
			this.mInterest.TabIndex = 10;
			this.mInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mPgDueDate
			// 
			this.mPgDueDate.CustomFormat = "dd/MM/yyyy";
			this.mPgDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mPgDueDate.Location = new System.Drawing.Point(134, 189);
			this.mPgDueDate.Name = "mPgDueDate";
			this.mPgDueDate.Size = new System.Drawing.Size(114, 20);
			this.mPgDueDate.TabIndex = 9;
			this.mPgDueDate.ValueChanged += new System.EventHandler(this.mPgDueDate_ValueChanged);
			// 
			// mPgStartDate
			// 
			this.mPgStartDate.CustomFormat = "dd/MM/yyyy";
			this.mPgStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mPgStartDate.Location = new System.Drawing.Point(134, 159);
			this.mPgStartDate.Name = "mPgStartDate";
			this.mPgStartDate.Size = new System.Drawing.Size(114, 20);
			this.mPgStartDate.TabIndex = 8;
			this.mPgStartDate.ValueChanged += new System.EventHandler(this.mPgStartDate_ValueChanged);
			// 
			// mPlgAmGiven
			// 
			this.mPlgAmGiven.Location = new System.Drawing.Point(134, 129);
			this.mPlgAmGiven.Name = "mPlgAmGiven";
			this.mPlgAmGiven.Size = new System.Drawing.Size(114, 20);
			this.mPlgAmGiven.TabIndex = 7;
			this.mPlgAmGiven.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mPlgAmGiven_KeyUp);
			this.mPlgAmGiven.Leave += new System.EventHandler(this.mPlgAmGiven_Leave_1);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(37, 313);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(66, 13);
			this.label7.TabIndex = 6;
			this.label7.Text = "Amount Due";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(37, 253);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Service Charge";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(37, 283);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Imitation Fee";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(37, 223);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Interest";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(37, 193);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Due Date";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(37, 163);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Start Date";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 133);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Amount Given";
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(105, 339);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 15;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mIntPer
			// 
			this.mIntPer.Location = new System.Drawing.Point(134, 219);
			this.mIntPer.Name = "mIntPer";
			this.mIntPer.ReadOnly = true;
			this.mIntPer.Size = new System.Drawing.Size(46, 20);
			this.mIntPer.TabIndex = 16;
			this.mIntPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(56, 344);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 121;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(10, 344);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(51, 13);
			this.label26.TabIndex = 120;
			this.label26.Text = "Company";
			this.label26.Visible = false;
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(200, 55);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 125;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(148, 59);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 124;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(89, 56);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 123;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(37, 60);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 122;
			this.mRgnTxt.Text = "Region";
			// 
			// PledgeCalculator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(285, 378);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.mIntPer);
			this.Controls.Add(this.mExPledgeNo);
			this.Controls.Add(this.mPgAmountDue);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.mPgIniFee);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.mPgServCharge);
			this.Controls.Add(this.mInterest);
			this.Controls.Add(this.mTabs1);
			this.Controls.Add(this.mPgDueDate);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mPgStartDate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mPlgAmGiven);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PledgeCalculator";
			this.Text = "Pledge Calculator";
			((System.ComponentModel.ISupportInitialize)(this.mTabs1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
