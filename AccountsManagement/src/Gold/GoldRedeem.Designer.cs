using System;
using System.Globalization;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Pawn;
using AccountsManagement.Client;
using static AccountsManagement.Common;
using System.Linq;
using AccountsManagement.Client;
namespace AccountsManagement.Gold
{
	public partial class GoldRedeem : System.Windows.Forms.Form
	{
		public GoldRedeem(string docno)
		{
			InitializeComponent();
			LoadFlg = 1;
			DocNo = docno;

            if (GlCommon.GLP.RgnText != "") mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "") mBrnTxt.Text = GlCommon.GLP.BrnText;
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1) // Region users
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) // Branch users
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1) // Region users
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) // Branch users
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
			if (Common.PRG.CurRgnPre != null)
			{
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			}
			mBrn.ValueMember = "Key";

			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			if (Common.PRG.CurBrnPre != null)
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				if (mBrn.SelectedIndex== -1) mBrn.SelectedIndex= 0;
			}

			SyteNix.SetTextCol(mAmtGiven);
			SyteNix.SetTextCol(mInterest);
			SyteNix.SetTextCol(mTotDue);
			SyteNix.SetTextCol(mAmtPaid);
			SyteNix.SetTextCol(mGlPost);
	
			mPayMethod.Items.Add("Cash");
			mPayMethod.Items.Add("EFT");
			mPayMethod.Items.Add("Credit Card / Debit Card");
			mPayMethod.Items.Add("Cheque");
			mPayMethodS.Items.Add("Cash");
			mPayMethodS.Items.Add("EFT");
			mPayMethodS.Items.Add("Credit Card / Debit Card");
			mPayMethodS.Items.Add("Cheque");

			DaysPerMonth = AccountsManagement.Pawn.PawnCommon.PWN.PawnDaysPerMonth;
			if (Common.GLD.mDesc != "")
				label30.Text = Common.GLD.mDesc;
			if (Common.GLD.mDesc1 != "")
				label29.Text = Common.GLD.mDesc1;
			if (Common.GLD.mDesc2 != "")
				label7.Text = Common.GLD.mDesc2;
			if (Common.GLD.mDesc3 != "")
				label9.Text = Common.GLD.mDesc3;
			if (Common.GLD.mDesc4 != "")
				label6.Text = Common.GLD.mDesc4;
			if (Common.GLD.mDesc5 != "")
				label5.Text = Common.GLD.mDesc5;
			Clear(0);
			mIDNumber.PreviewKeyDown+=new System.Windows.Forms.PreviewKeyDownEventHandler(mIDNumber_PreviewKeyDown);
			mAccNo.PreviewKeyDown+=new System.Windows.Forms.PreviewKeyDownEventHandler(mAccNo_PreviewKeyDown);
			NoOver = 1;
			OverKeys = "";
			OverKey = 0;
			OverAmt = 0;
			overiniper = 0;
			LoadFlg = 0;
		}

		private void mIDNumber_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (LoadFlg == 1)
				return;
			if (e.KeyCode == System.Windows.Forms.Keys.F2)
			{
				AccountsManagement.Client.SelClient f=new AccountsManagement.Client.SelClient(3,CmpKey,RgnKey,BrnKey);
				DispResolution .OpenFormCenter(f);
				ClientKey = f.ClientKey;
				if (ClientKey > 0)
				{
					SetClient();
					AccountsManagement.Pawn.SelPawnGoods a=new AccountsManagement.Pawn.SelPawnGoods(ClientKey,System.DateTime.Now);
					DispResolution .OpenFormCenter(a);
					mDocNo.Text = a.DocketNo;
					LoadPawnDocNo();
					LoadFlg = 1;
					mAmtPaid.Focus();
					LoadFlg = 0;
				}
			}
		}

		private void mAccNo_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (LoadFlg == 1)
				return;
			if (e.KeyCode == System.Windows.Forms.Keys.F2)
			{
				AccountsManagement.Client.SelClient f=new AccountsManagement.Client.SelClient(3,CmpKey,RgnKey,BrnKey);
				DispResolution .OpenFormCenter(f);
				ClientKey = f.ClientKey;
				if (ClientKey > 0)
				{
					SetClient();
					AccountsManagement.Pawn.SelPawnGoods a=new AccountsManagement.Pawn.SelPawnGoods(ClientKey,System.DateTime.Now);
					DispResolution .OpenFormCenter(a);
					mDocNo.Text = a.DocketNo;
					LoadPawnDocNo();
					LoadFlg = 1;
					mAmtPaid.Focus();
					LoadFlg = 0;
				}
			}
		}

		private void SetClient()
		{
			{
				foreach (Clients cln in Common.CLN)
				{
					if ((cln.Key == ClientKey) && (cln.Type == 3) && (cln.Status == 0))
					{
						ClientKey = cln.Key;
						mIDNumber.Text = cln.IDNumber;
						mName.Text = cln.Name;
						mAccNo.Text = cln.AccountNo;
						mAdd1.Text = cln.Add1;
						mAdd2.Text = cln.Add2 + " " + cln.Add3;
						mPcode.Text = cln.PCode;
						mTeleNo.Text = cln.Cell;
						DispResolution .OpenFormCenter(new AccountsManagement.Client.AlertNote(ClientKey));
					}
				}
			}
		}

		private void mIDNumber_Leave(object sender, System.EventArgs e)
		{
			if (LoadFlg == 1)
				return;
			if (mIDNumber.Text == "")
				return;
			ClientKey = ClientCommon.GetClKey(mIDNumber.Text,0);
			if (ClientKey > 0)
			{
				SetClient();
				AccountsManagement.Pawn.SelPawnGoods f=new AccountsManagement.Pawn.SelPawnGoods(ClientKey,System.DateTime.Now);
				DispResolution .OpenFormCenter(f);
				mDocNo.Text = f.DocketNo;
				LoadPawnDocNo();
				LoadFlg = 1;
				mAmtPaid.Focus();
				LoadFlg = 0;
			}
		}

		private void mAccNo_Leave(object sender, System.EventArgs e)
		{
			if (LoadFlg == 1)
				return;
			if (mAccNo.Text == "")
				return;
			ClientKey = ClientCommon.GetClKey(mAccNo.Text,1);
			if (ClientKey > 0)
			{
				SetClient();
				AccountsManagement.Pawn.SelPawnGoods f=new AccountsManagement.Pawn.SelPawnGoods(ClientKey,System.DateTime.Now);
				DispResolution .OpenFormCenter(f);
				mDocNo.Text = f.DocketNo;
				LoadPawnDocNo();
				LoadFlg = 1;
				mAmtPaid.Focus();
				LoadFlg = 0;
			}
		}

		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string s = ((System.Windows.Forms.ComboBox)sender).SelectedValue.ToString();
			RgnKey = System.Convert.ToInt32(s);
			if (LoadFlg == 1)
				return;
			Clear(0);
		}

		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox cb;
			cb = ((System.Windows.Forms.ComboBox)sender);
			if (cb.SelectedValue != null)
			{
				string s = cb.SelectedValue.ToString();
				BrnKey = System.Convert.ToInt32(s);
			}
			if (LoadFlg == 1)
				return;
			Clear(0);
		}

		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string s = ((System.Windows.Forms.ComboBox)sender).SelectedValue.ToString();
			CmpKey = System.Convert.ToInt32(s);
			if (LoadFlg == 1)
				return;
			Clear(0);
		}

		private void mDocNo_Leave(object sender, System.EventArgs e)
		{
			if (mDocNo.Text.ToUpper() == OldDocNo.ToUpper())
				return;
			OldDocNo = mDocNo.Text;
			int ret;
			LoadFlg = 0;
			if (LoadFlg == 1)
				return;
			LoadFlg = 1;
			mDocNo.Text = mDocNo.Text.ToUpper();
			ret = LoadPawnDocNo();
			if (ret == 0)
			{
				mDocNo.Text = mDocNo.Text.Replace("R", "-R");
				ret = LoadPawnDocNo();
				if (ret == 0)
				{
					Common.mMessageBox("Docket not found.", "", 0);
					LoadFlg = 0;
				}
			}
		}

		private int LoadPawnDocNo()
		{
			int ret = 0;
			int cnt = 0;
			if (mDocNo.Text == "")
				return -1;
			rempos = 0;
			mItemNo1.Text = mDesc1.Text = m9K1.Text = m14K1.Text = m18K1.Text = m22K1.Text = mDia1.Text = mAmt1.Text = mIntDue1.Text = "";
			mItemNo2.Text = mDesc2.Text = m9K2.Text = m14K2.Text = m18K2.Text = m22K2.Text = mDia2.Text = mAmt2.Text = mIntDue2.Text = "";
			mItemNo3.Text = mDesc3.Text = m9K3.Text = m14K3.Text = m18K3.Text = m22K3.Text = mDia3.Text = mAmt3.Text = mIntDue3.Text = "";
			mItemNo4.Text = mDesc4.Text = m9K4.Text = m14K4.Text = m18K4.Text = m22K4.Text = mDia4.Text = mAmt4.Text = mIntDue4.Text = "";
			mItemNo5.Text = mDesc5.Text = m9K5.Text = m14K5.Text = m18K5.Text = m22K5.Text = mDia5.Text = mAmt5.Text = mIntDue5.Text = "";
			Item1Key = Item2Key = Item3Key = Item4Key = Item5Key = 0;
			mRed1.Checked = mRed2.Checked = mRed3.Checked = mRed4.Checked = mRed5.Checked = false;
			ret = AccountsManagement.Pawn.PawnCommon.LoadPawnGoods(mDocNo.Text, CmpKey, RgnKey, BrnKey);
			if (ret == 1)
			{
				OverKey = AccountsManagement.Pawn.PawnCommon.CheckForOverMaxPledge(AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Key);
				if (OverKey > 0)
				{
					(NoOver, OverKeys) = AccountsManagement.Pawn.PawnCommon.GetOverMaxPledges(OverKey);
					TotalOver = NoOver;
					SelOverPledges f=new SelOverPledges();
					f.OverKeys = OverKeys;
					DispResolution .OpenFormCenter(f);
					OverKeys = f.OverKeys;
					NoOver = f.NoOver;
					OverKeyPos = f.OverKeyPos;
					AccountsManagement.Pawn.PawnCommon.LoadPawnGoodsOverMax(OverKeys);
				}
				else
				{
					if (OverKey == -1)
					{
						Common.mMessageBox("Pledge has been redeemed or renewed.", "", 0);
						Clear(0);
						return 0;
					}
					NoOver = 1;
					TotalOver = 0;
				}
				if (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Status == 2)
				{
					Common.mMessageBox("This Docket has been Redeemed", "", 0);
					Clear(0);
					return 1;
				}
				if (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Status == 3)
				{
					Common.mMessageBox("This Docket has been Credited.", "", 0);
					Clear(0);
					return 1;
				}
				ClientKey = AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_ClientKey;
				SetClient();

				mPawnDate.Text = MyTime.GetStringDate(AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Date);
				mDueDate.Text = MyTime.GetStringDate(AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_DueDate);
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily == 1)
				{
					mDueDate.Text = MyTime.GetStringDate(Common.PRG.GlobalDate);
				}
				mSetvCharge.Text = (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_SeviceCharge).ToString("#0.00");
				mIniFee.Text = (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_IniFee).ToString("#0.00");
				mAmtGiven.Text = (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_GivenAmount).ToString("#0.00");
				mInterest.Text = (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Interest).ToString("#0.00");

				double tot;
				tot = System.Convert.ToDouble(mIniFee.Text) + System.Convert.ToDouble(mSetvCharge.Text) + System.Convert.ToDouble(mInterest.Text) + System.Convert.ToDouble(mAmtGiven.Text);
				mTotDue.Text = tot.ToString("#0.00");

				foreach (PawnData pdd in AccountsManagement.Pawn.PawnCommon.PPD)
				{
					if (pdd.PawnData_Status < 2)
					{
						if (cnt == 0)
						{
							mItemNo1.Text = pdd.PawnData_ItemCode;
							mDesc1.Text = pdd.PawnData_Desc;
							m9K1.Text = pdd.PawnData_Desc1;
							m14K1.Text = pdd.PawnData_Desc2;
							m18K1.Text = pdd.PawnData_Desc3;
							m22K1.Text = pdd.PawnData_Desc4;
							mDia1.Text = pdd.PawnData_Desc5;
							mAmt1.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue1.Text = pdd.PawnData_Int.ToString("#0.00");
							Item1Key = pdd.PawnData_Key;
							mRed1.Checked = true;
							rempos++;
		
							cnt++;
						}
						else if (cnt == 1)
						{
							mItemNo2.Text = pdd.PawnData_ItemCode;
							mDesc2.Text = pdd.PawnData_Desc;
							m9K2.Text = pdd.PawnData_Desc1;
							m14K2.Text = pdd.PawnData_Desc2;
							m18K2.Text = pdd.PawnData_Desc3;
							m22K2.Text = pdd.PawnData_Desc4;
							mDia2.Text = pdd.PawnData_Desc5;
							mAmt2.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue2.Text = pdd.PawnData_Int.ToString("#0.00");
							Item2Key = pdd.PawnData_Key;
							mRed2.Checked = true;
							rempos++;
							
							cnt++;
						}
						else if (cnt == 2)
						{
							mItemNo3.Text = pdd.PawnData_ItemCode;
							mDesc3.Text = pdd.PawnData_Desc;
							m9K3.Text = pdd.PawnData_Desc1;
							m14K3.Text = pdd.PawnData_Desc2;
							m18K3.Text = pdd.PawnData_Desc3;
							m22K3.Text = pdd.PawnData_Desc4;
							mDia3.Text = pdd.PawnData_Desc5;
							mAmt3.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue3.Text = pdd.PawnData_Int.ToString("#0.00");
							Item3Key = pdd.PawnData_Key;
							mRed3.Checked = true;
							rempos++;
							
							cnt++;
						}
						else if (cnt == 3)
						{
							mItemNo4.Text = pdd.PawnData_ItemCode;
							mDesc4.Text = pdd.PawnData_Desc;
							m9K4.Text = pdd.PawnData_Desc1;
							m14K4.Text = pdd.PawnData_Desc2;
							m18K4.Text = pdd.PawnData_Desc3;
							m22K4.Text = pdd.PawnData_Desc4;
							mDia4.Text = pdd.PawnData_Desc5;
							mAmt4.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue4.Text = pdd.PawnData_Int.ToString("#0.00");
							Item4Key = pdd.PawnData_Key;
							mRed4.Checked = true;
							rempos++;
		
							cnt++;
						}
						else if (cnt == 4)
						{
							mItemNo5.Text = pdd.PawnData_ItemCode;
							mDesc5.Text = pdd.PawnData_Desc;
							m9K5.Text = pdd.PawnData_Desc1;
							m14K5.Text = pdd.PawnData_Desc2;
							m18K5.Text = pdd.PawnData_Desc3;
							m22K5.Text = pdd.PawnData_Desc4;
							mDia5.Text = pdd.PawnData_Desc5;
							mAmt5.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue5.Text = pdd.PawnData_Int.ToString("#0.00");
							Item5Key = pdd.PawnData_Key;
							mRed5.Checked = true;
							rempos++;
		
							cnt++;
						}
					}
				}
				LoadFlg = 0;
				Calc();
				ret = 1;
				mAmtPaid.Focus();
			}
			return ret;
		}

		private void mDueDate_ValueChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void mRedNo_Leave(object sender, System.EventArgs e)
		{
			if (mRedNo.Text == "")
				return;
			if (LoadFlg == 1)
				return;
			LoadFlg = 1;
			LoadDocNo();
		}

		private void LoadDocNo()
		{
			{
				int cnt = 0;
				int ret = 0;
				Clear(1);
				ret = AccountsManagement.Pawn.PawnCommon.LoadPawnRedeem(mRedNo.Text, CmpKey);
				if (ret == 0)
				{
					Common.mMessageBox("Pawn Redeem not found.", "", 0);
					Clear(0);
					return;
				}
				if (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_Status == 4)
				{
					Common.mMessageBox("The Pawn Redeem has been Reversed.", "", 0);
					Clear(0);
					return;
				}
				if (ret == 1)
				{
		
                    RePrint = 1;
					ClientKey = AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_ClientKey;
					SetClient();

					mDocNo.Text = AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_PawnDocNo;
					mPawnDate.Text = MyTime.GetStringDate(AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_PawnDate);
					mDueDate.Text = MyTime.GetStringDate(AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_PawnDueDate);
					mPawnDate.Text = MyTime.GetStringDate(AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_Date);
					mIntPer.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_IntPer).ToString("#0.00");
					mSetvCharge.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_SeviceCharge).ToString("#0.00");
					mIniFee.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_IniFee).ToString("#0.00");
					mAmtGiven.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_AmtGiven).ToString("#0.00");
					mAmtPaid.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_AmtPaid).ToString("#0.00");
					mInterest.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_Interest).ToString("#0.00");
					double tot;
					tot = System.Convert.ToDouble(mAmtGiven.Text) + System.Convert.ToDouble(mIniFee.Text) + System.Convert.ToDouble(mSetvCharge.Text) + System.Convert.ToDouble(mInterest.Text);
					mTotDue.Text = tot.ToString("#0.00");
					mPayMethod.SelectedIndex = AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_MPay;
					mPayMethodS.SelectedIndex = AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_MPay1;
					SplitAmt.Text = AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_CashAmtGiven1.ToString("#0.00");
					mSplitPay.Text = (AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_CashAmtGiven).ToString("#0.00");

					PostType = AccountsManagement.Pawn.PawnCommon.PPR.PawnRedeem_PostType;
					foreach (PawnRedeemData pd in AccountsManagement.Pawn.PawnCommon.PRD)
					{
						if (cnt == 0)
						{
							mItemNo1.Text = pd.PawnRedeemData_ItemCode;
							mDesc1.Text = pd.PawnRedeemData_Desc;
							m9K1.Text = pd.PawnRedeemData_Desc1;
							m14K1.Text = pd.PawnRedeemData_Desc2;
							m18K1.Text = pd.PawnRedeemData_Desc3;
							m22K1.Text = pd.PawnRedeemData_Desc4;
							mDia1.Text = pd.PawnRedeemData_Desc5;
							mAmt1.Text = pd.PawnRedeemData_GivenAmt.ToString("#0.00");
							mIntDue1.Text = pd.PawnRedeemData_Int.ToString("#0.00");
							cnt++;
						}
						else if (cnt == 1)
						{
							mItemNo2.Text = pd.PawnRedeemData_ItemCode;
							mDesc2.Text = pd.PawnRedeemData_Desc;
							m9K2.Text = pd.PawnRedeemData_Desc1;
							m14K2.Text = pd.PawnRedeemData_Desc2;
							m18K2.Text = pd.PawnRedeemData_Desc3;
							m22K2.Text = pd.PawnRedeemData_Desc4;
							mDia2.Text = pd.PawnRedeemData_Desc5;
							mAmt2.Text = pd.PawnRedeemData_GivenAmt.ToString("#0.00");
							mIntDue2.Text = pd.PawnRedeemData_Int.ToString("#0.00");
							cnt++;
						}
						else if (cnt == 2)
						{
							mItemNo3.Text = pd.PawnRedeemData_ItemCode;
							mDesc3.Text = pd.PawnRedeemData_Desc;
							m9K3.Text = pd.PawnRedeemData_Desc1;
							m14K3.Text = pd.PawnRedeemData_Desc2;
							m18K3.Text = pd.PawnRedeemData_Desc3;
							m22K3.Text = pd.PawnRedeemData_Desc4;
							mDia3.Text = pd.PawnRedeemData_Desc5;
							mAmt3.Text = pd.PawnRedeemData_GivenAmt.ToString("#0.00");
							mIntDue3.Text = pd.PawnRedeemData_Int.ToString("#0.00");
							cnt++;
						}
						else if (cnt == 3)
						{
							mItemNo4.Text = pd.PawnRedeemData_ItemCode;
							mDesc4.Text = pd.PawnRedeemData_Desc;
							m9K4.Text = pd.PawnRedeemData_Desc1;
							m14K4.Text = pd.PawnRedeemData_Desc2;
							m18K4.Text = pd.PawnRedeemData_Desc3;
							m22K4.Text = pd.PawnRedeemData_Desc4;
							mDia4.Text = pd.PawnRedeemData_Desc5;
							mAmt4.Text = pd.PawnRedeemData_GivenAmt.ToString("#0.00");
							mIntDue4.Text = pd.PawnRedeemData_Int.ToString("#0.00");
							cnt++;
						}
						else if (cnt == 4)
						{
							mItemNo5.Text = pd.PawnRedeemData_ItemCode;
							mDesc5.Text = pd.PawnRedeemData_Desc;
							m9K5.Text = pd.PawnRedeemData_Desc1;
							m14K5.Text = pd.PawnRedeemData_Desc2;
							m18K5.Text = pd.PawnRedeemData_Desc3;
							m22K5.Text = pd.PawnRedeemData_Desc4;
							mDia5.Text = pd.PawnRedeemData_Desc5;
							mAmt5.Text = pd.PawnRedeemData_GivenAmt.ToString("#0.00");
							mIntDue5.Text = pd.PawnRedeemData_Int.ToString("#0.00");
							cnt++;
						}
					}
					mDocNo.Enabled = false;
					groupBox1.Enabled = false;
					groupBox2.Enabled = false;
					mPawnDate.Enabled = false;
					mDueDate.Enabled = false;
					mIntPer.Enabled = false;
					mSetvCharge.Enabled = false;
					mIniFee.Enabled = false;
					mAmtGiven.Enabled = false;
					bPrint.Text = "Re-Print";
					SetPostType();
				}
			}
		}

		private void SetPostType()
		{
			{
				short tpos;
				short tcnt;
				tcnt = mGlPost.ListCount();
				for (tpos = 0; tpos < tcnt; tpos++)
				{
					if (System.Convert.ToInt32(mGlPost.get_ListText(tpos).Split(new char[]{';'})[1]) == PostType)
					{
						mGlPost.ListIndex = tpos;
						return;
					}
				}
			}
		}

		private void mRed1_CheckedChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void mRed2_CheckedChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void mRed3_CheckedChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void Calc()
		{
			double tint = 0;
			double tot = 0;
			double itemint = 0;
			double ttotamt = 0;
			double ttotiniint = 0;
            int opos;
			if (LoadFlg == 1)
				return;
			if (mDocNo.Text == "")
				return;
			if ((mAmt1.Text != "") && (mRed1.Checked))
			{
				if (!double.TryParse(mAmt1.Text, out tint))
					tint = 0;
				tot = tot + tint;
				itemint = AccountsManagement.Pawn.PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily == 1)
				{
					itemint = AccountsManagement.Pawn.PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				}
				mIntDue1.Text = itemint.ToString("#0.00");
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
				{
					mIntDue1.Text = string.Format("{0:N2}", System.Convert.ToDouble(itemint.ToString("#0")));
				}
				ttotiniint = ttotiniint + itemint;
			}
			if ((mAmt2.Text != "") && (mRed2.Checked))
			{
				if (!double.TryParse(mAmt2.Text, out tint))
					tint = 0;
				tot = tot + tint;
				itemint = AccountsManagement.Pawn.PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily == 1)
				{
					itemint = AccountsManagement.Pawn.PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				}
				mIntDue2.Text = itemint.ToString("#0.00");
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
				{
					mIntDue2.Text = string.Format("{0:N2}", System.Convert.ToDouble(itemint.ToString("#0")));
				}
				ttotiniint = ttotiniint + itemint;
			}
			if ((mAmt3.Text != "") && (mRed3.Checked))
			{
				if (!double.TryParse(mAmt3.Text, out tint))
					tint = 0;
				tot = tot + tint;
				itemint = AccountsManagement.Pawn.PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily == 1)
				{
					itemint = AccountsManagement.Pawn.PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				}
				mIntDue3.Text = itemint.ToString("#0.00");
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
				{
					mIntDue3.Text = string.Format("{0:N2}", System.Convert.ToDouble(itemint.ToString("#0")));
				}
				ttotiniint = ttotiniint + itemint;
			}
			if ((mAmt4.Text != "") && (mRed4.Checked))
			{
				if (!double.TryParse(mAmt4.Text, out tint))
					tint = 0;
				tot = tot + tint;
				itemint = AccountsManagement.Pawn.PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily == 1)
				{
					itemint = AccountsManagement.Pawn.PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				}
				mIntDue4.Text = itemint.ToString("#0.00");
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
				{
					mIntDue4.Text = string.Format("{0:N2}", System.Convert.ToDouble(itemint.ToString("#0")));
				}
				ttotiniint = ttotiniint + itemint;
			}
			if ((mAmt5.Text != "") && (mRed5.Checked))
			{
				if (!double.TryParse(mAmt5.Text, out tint))
					tint = 0;
				tot = tot + tint;
				itemint = AccountsManagement.Pawn.PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily == 1)
				{
					itemint = AccountsManagement.Pawn.PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, tint, System.Convert.ToDouble(mIntPer.Text));
				}
				mIntDue5.Text = itemint.ToString("#0.00");
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
				{
					mIntDue5.Text = string.Format("{0:N2}", System.Convert.ToDouble(itemint.ToString("#0")));
				}
				ttotiniint = ttotiniint + itemint;
			}
            
			double surch;
			surch = AccountsManagement.Pawn.PawnCalculations.GetSurcharge(mPawnDate.Value, mDueDate.Value, tot);
			surch = surch * NoOver;
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnIniPer > 0)
			{
				if (OverKey > 0)
				{
					string[] words=OverKeys.Split(new char[]{','});
					var loopTo = words.Count();
					for (opos = 0; opos < loopTo; opos++)
					{
						tint = AccountsManagement.Pawn.PawnCalculations.GetIniFee(AccountsManagement.Pawn.PawnCommon.GetPawnGoodsGiven(words[opos]));
						ttotamt = ttotamt + tint;
					}
				}
				else
				{
					ttotamt = AccountsManagement.Pawn.PawnCalculations.GetIniFee(tot);
				}
				mIniFee.Text = string.Format("{0:N}", System.Convert.ToDouble(ttotamt.ToString("#0")));
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
				{
					mIniFee.Text = string.Format("{0:N2}", System.Convert.ToDouble(ttotamt.ToString("#0")));
				}
			}
			mAmtGiven.Text = tot.ToString("#0.00");
			mSetvCharge.Text = surch.ToString("#0.00");
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
			{
				mSetvCharge.Text = string.Format("{0:N2}", System.Convert.ToDouble(surch.ToString("#0")));
			}
			mInterest.Text = ttotiniint.ToString("#0.00");
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc == 1)
			{
				mInterest.Text = string.Format("{0:N2}", System.Convert.ToDouble(ttotiniint.ToString("#0")));
			}
			double tottot = System.Convert.ToDouble(mIniFee.Text) + System.Convert.ToDouble(mSetvCharge.Text) + System.Convert.ToDouble(mInterest.Text) + System.Convert.ToDouble(mAmtGiven.Text);
			mTotDue.Text = tottot. ToString("#0.00");
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc > 0)
			{
				mTotDue.Text = string.Format("{0:N2}", System.Convert.ToDouble(tottot.ToString("#0")));
			}
			if (SplitAmt.Text != "")
			{
				tint = System.Convert.ToDouble(mTotDue.Text) - System.Convert.ToDouble(SplitAmt.Text);
				if (tint > 0)
				{
					mSplitPay.Text = tint.ToString("#0.00");
				}
			}
		}

		public void Clear(int how)
		{
			AccountsManagement.Pawn.PawnCommon.PWN.PawnDaysPerMonth = DaysPerMonth;
			mPawnDate.Value = Common.PRG.GlobalDate;
			mDueDate.Value = AccountsManagement.Pawn.PawnCalculations.GetDueDate(Common.PRG.GlobalDate);
			mIntPer.Text = AccountsManagement.Pawn.PawnCommon.PWN.PawnMarkup.ToString("#0.00");
			mSetvCharge.Text = AccountsManagement.Pawn.PawnCommon.PWN.PawnSeviceCharge.ToString("#0.00");
			mIniFee.Text = AccountsManagement.Pawn.PawnCommon.PWN.PawnIniPer.ToString("#0.00");

			mIDNumber.Text = "";
			mName.Text = "";
			mAccNo.Text = "";
			mAdd1.Text = "";
			mAdd2.Text = "";
			mPcode.Text = "";
			mDocNo.Text = "";
			mTeleNo.Text = "";
			OldDocNo = "";
			string lastno;
			DateTime lastdate=new DateTime();
			DbApi.GetLastNoDate(Common.PRG.GlobalDate,Common.PRG.DefCmp);
			CurPawnKey = 0;
			RePrint = 0;
			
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

			mAmtGiven.Text = "";
			mInterest.Text = "";
			mTotDue.Text = "";
			mAmtPaid.Text = "";
			mPayMethod.SelectedIndex = 0;
			mPayMethodS.SelectedIndex = 0;

			mRed1.Checked = false;
			mRed2.Checked = false;
			mRed3.Checked = false;
			mRed4.Checked = false;
			mRed5.Checked = false;

			mSplitPay.Text = "";
			SplitAmt.Text = "";
			SvrVat = 0;
			rempos = 0;
			NoOver = 1;
			OverKeys = "";
			OverKey = 0;
			overiniper = 0;
			OverAmt = 0;
			if (how == 0)
			{
				LoadFlg = 0;
				mDocNo.Enabled = true;
				groupBox1.Enabled = true;
				groupBox2.Enabled = true;
				mPawnDate.Enabled = true;
				mDueDate.Enabled = true;
				mIntPer.Enabled = true;
				mSetvCharge.Enabled = true;
				mIniFee.Enabled = true;
				mAmtGiven.Enabled =true;
				bPrint.Text = "Print";
			}
			mDocNo.Focus();
		}

		private void bClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void mAccNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				SelectNextControl((System.Windows.Forms.Control)sender, true, true, true, true);
			}
		}

		private void mIDNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				SelectNextControl((System.Windows.Forms.Control)sender, true, true, true, true);
			}
		}

		private void mDocNo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				SelectNextControl((System.Windows.Forms.Control)sender, true, true, true, true);
			}
		}

		private void mRed4_CheckedChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void mRed5_CheckedChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void SplitAmt_Leave(object sender, System.EventArgs e)
		{
			if (SplitAmt.Text == "")
				return;
			double payamt = 0;
			double spltamt = 0;
			if (!double.TryParse(mAmtPaid.Text, out payamt))
				payamt = 0;
			if (!double.TryParse(SplitAmt.Text, out spltamt))
				spltamt = 0;
            if (spltamt < 0)
            {
                Common.mMessageBox("The amount to split cannot be less than zero.", "", 0);
                SplitAmt.Text = "";
                mSplitPay.Text = "";
                return;
            }
			if (spltamt > payamt)
			{
				Common.mMessageBox("The amount to split cannot be greater the the amount paid.", "", 0);
				SplitAmt.Text = "";
				mSplitPay.Text = "";
				return;
			}
			Calc();
		}

		private void mGlPost_FirstDraw(object sender, System.EventArgs e)
		{
			short cnt = 0;
			short post = 0;
			string s;
			foreach (JourPostTypes jpd in GlCommon.GTY)
			{
                if ((jpd.TransType == 17) && (jpd.PostType == 0))
				{
					s = jpd.Description + ";" + jpd.Key.ToString();
					mGlPost.AddItem(s);
					if (jpd.Status == 1)
					{
						post = cnt;
						PostType = jpd.Key;
					}
					cnt++;
				}
			}
			mGlPost.ListIndex = post;
			mDocNo.Focus();
		}

		private void mGlPost_SelectEvent(object sender, System.EventArgs e)
		{
			short i;
			i = mGlPost.ListIndex;
            string[] s;
            s = mGlPost.get_ListText(i).Split(new char[]{';'});
			PostType = System.Convert.ToInt32(s[1]);
		}

		private void bPrint_Click(object sender, System.EventArgs e)
        {
            int loop;
            int overamount;

            bPrint.Enabled = false;

            if (mAmtPaid.Text == "")
			{
				Common.mMessageBox("Please Enter the Amount Paid.", "", 0);
				bPrint.Enabled= true;
				return;
			}

            if (OverKey > 0)
			{
				overamount = OverKey;
				// multiple pledge redeem
				OverAmt=System.Convert.ToDouble(mAmtPaid.Text);
				overiniper = (System.Convert.ToDouble(mIniFee.Text) * 100.0) / AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_GivenAmount;
				string[] words=OverKeys.Split(new char[]{','});
				var loopTo = words.Count();
				for (loop = 0; loop < loopTo; loop++)
				{
					AccountsManagement.Pawn.PawnCommon.LoadPawnGoodsKey(System.Convert.ToInt32(words[loop]));
					rempos = AccountsManagement.Pawn.PawnCommon.PPD.Count;
					NoOver = 1;
					mDocNo.Text = AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Number;
					OverKey = 0;

					SetPawnDoc();
					Calc();
                    mTotDue.Text = (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_GivenAmount + AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_IniFee + System.Convert.ToDouble(mIntDue1.Text) + System.Convert.ToDouble(mSetvCharge.Text)).ToString("#0.00");
                    mAmtPaid.Text = (AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_GivenAmount + AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_IniFee + System.Convert.ToDouble(mIntDue1.Text) + System.Convert.ToDouble(mSetvCharge.Text)).ToString("#0.00");
                    GroupRedNo = loop;
                    DoRedeem(overamount, OverKeyPos[loop]);
					PosPrinter.Print(15, AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Number, CmpKey, RgnKey, BrnKey);
					TotalOver--;
                }
				GroupRedNo = 0;
				if (TotalOver == 0)
				{
					DbApi.WriteToDBUp("UPDATE pawnovermax SET PawnOverMax_Status=1 WHERE PawnOverMax_UKey = " + overamount.ToString());
				}
				OverKey = 0;
				Clear(0);
                bPrint.Enabled = true;
                return;
			}
			if (RePrint != 1)
			{
				CurPawnKey = 0;
				DoRedeem(0, 0);
				if (CurPawnKey == 0)
				{
					bPrint.Enabled = true;
					return;
				}
			}
			PosPrinter.Print(15, mDocNo.Text, CmpKey, RgnKey, BrnKey);
			Clear(0);
			bPrint.Enabled = true;
		}

		private void SetPawnDoc()
		{
			{
				int cnt = 0;
				foreach (PawnData pdd in AccountsManagement.Pawn.PawnCommon.PPD)
				{
					if (pdd.PawnData_Status < 2)
					{
						if (cnt == 0)
						{
							mItemNo1.Text = pdd.PawnData_ItemCode;
							mDesc1.Text = pdd.PawnData_Desc;
							m9K1.Text = pdd.PawnData_Desc1;
							m14K1.Text = pdd.PawnData_Desc2;
							m18K1.Text = pdd.PawnData_Desc3;
							m22K1.Text = pdd.PawnData_Desc4;
							mDia1.Text = pdd.PawnData_Desc5;
							mAmt1.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue1.Text = pdd.PawnData_Int.ToString("#0.00");
							Item1Key = pdd.PawnData_Key;
							cnt++;
						}
						else if (cnt == 1)
						{
							mItemNo2.Text = pdd.PawnData_ItemCode;
							mDesc2.Text = pdd.PawnData_Desc;
							m9K2.Text = pdd.PawnData_Desc1;
							m14K2.Text = pdd.PawnData_Desc2;
							m18K2.Text = pdd.PawnData_Desc3;
							m22K2.Text = pdd.PawnData_Desc4;
							mDia2.Text = pdd.PawnData_Desc5;
							mAmt2.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue2.Text = pdd.PawnData_Int.ToString("#0.00");
							Item2Key = pdd.PawnData_Key;
							cnt++;
						}
						else if (cnt == 2)
						{
							mItemNo3.Text = pdd.PawnData_ItemCode;
							mDesc3.Text = pdd.PawnData_Desc;
							m9K3.Text = pdd.PawnData_Desc1;
							m14K3.Text = pdd.PawnData_Desc2;
							m18K3.Text = pdd.PawnData_Desc3;
							m22K3.Text = pdd.PawnData_Desc4;
							mDia3.Text = pdd.PawnData_Desc5;
							mAmt3.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue3.Text = pdd.PawnData_Int.ToString("#0.00");
							Item3Key = pdd.PawnData_Key;
							cnt++;
						}
						else if (cnt == 3)
						{
							mItemNo4.Text = pdd.PawnData_ItemCode;
							mDesc4.Text = pdd.PawnData_Desc;
							m9K4.Text = pdd.PawnData_Desc1;
							m14K4.Text = pdd.PawnData_Desc2;
							m18K4.Text = pdd.PawnData_Desc3;
							m22K4.Text = pdd.PawnData_Desc4;
							mDia4.Text = pdd.PawnData_Desc5;
							mAmt4.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue4.Text = pdd.PawnData_Int.ToString("#0.00");
							Item4Key = pdd.PawnData_Key;
							cnt++;
						}
						else if (cnt == 4)
						{
							mItemNo5.Text = pdd.PawnData_ItemCode;
							mDesc5.Text = pdd.PawnData_Desc;
							m9K5.Text = pdd.PawnData_Desc1;
							m14K5.Text = pdd.PawnData_Desc2;
							m18K5.Text = pdd.PawnData_Desc3;
							m22K5.Text = pdd.PawnData_Desc4;
							mDia5.Text = pdd.PawnData_Desc5;
							mAmt5.Text = pdd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue5.Text = pdd.PawnData_Int.ToString("#0.00");
							Item5Key = pdd.PawnData_Key;
							cnt++;
						}
					}
				}
			}
		}

		private static string SqlText(string value)
		{
			return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
		}

		// Index of the pledge in the over-max group being redeemed: the later ones share the first one's typed number.
		private int GroupRedNo;

		private void DoRedeem(int Overkey, int Pos)
		{
			int mon;
			int year;
			int mPay;
			int mPayS;
			int wskey;
			int RedKey;
			string txt;
			string datet, odate, sdate;
			double amt;
			double splitPay = 0;
			DateTime nDate = System.DateTime.Now;
			nDate = System.DateTime.Now;
			datet = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
			sdate = MyTime.GetStringFullDateCurTime(mPawnDate.Value);
			odate = MyTime.GetStringFullDateCurTime(mDueDate.Value);
			amt = System.Convert.ToDouble(mAmtPaid.Text);
			if (SplitAmt.Text != "")
			{
				splitPay = System.Convert.ToDouble(SplitAmt.Text);
				amt = System.Convert.ToDouble(mAmtPaid.Text);
				if (splitPay > 0)
					amt -= splitPay;
			}
			else
				amt = System.Convert.ToDouble(mAmtPaid.Text);
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 0)
			{
				if (mRedNo.Text == "")
				{
					Common.mMessageBox("Please Enter the Redeem Number", "", 0);
					return;
				}
				if ((GroupRedNo == 0) && (Common.GLD.PadInvNo == 1))
				{
					mRedNo.Text = mCmp.Text + mRedNo.Text;
				}
				if ((GroupRedNo == 0) && (Common.GLD.PadInvNo == 2))
				{
					mRedNo.Text = mRgn.Text + mRedNo.Text;
				}
				if ((GroupRedNo == 0) && (Common.GLD.PadInvNo == 3))
				{
					mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
				if ((GroupRedNo == 0) && (AccountsManagement.Pawn.PawnCommon.GetPawnRedeemKey(mRedNo.Text) > 0))
				{
					Common.mMessageBox("The Redeem Number exists please use another number.", "", 0);
					mRedNo.Text = "";
					return;
				}
			}
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 2)
			{
				if (mRedNo.Text == "")
				{
					Common.mMessageBox("Please Enter the Redeem Number", "", 0);
					return;
				}
				if ((GroupRedNo == 0) && (Common.GLD.PadInvNo == 1))
				{
					mRedNo.Text = mCmp.Text + mRedNo.Text;
				}
				if ((GroupRedNo == 0) && (Common.GLD.PadInvNo == 2))
				{
					mRedNo.Text = mRgn.Text + mRedNo.Text;
				}
				if ((GroupRedNo == 0) && (Common.GLD.PadInvNo == 3))
				{
					mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
				if ((GroupRedNo == 0) && (AccountsManagement.Pawn.PawnCommon.GetPawnRedeemKey(mRedNo.Text) > 0))
				{
					Common.mMessageBox("The Redeem Number exists please use another number.", "", 0);
					mRedNo.Text = "";
					return;
				}
			}
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 1)
			{
				RedKey = DbApi.GetNextNumberMysql("PawnRedeemNo", 1,0,CmpKey,BrnKey);
				mRedNo.Text = RedKey.ToString();
				if (Common.GLD.PadInvNo == 1)
				{
					mRedNo.Text = mCmp.Text + mRedNo.Text;
				}
				if (Common.GLD.PadInvNo == 2)
				{
					mRedNo.Text = mRgn.Text + mRedNo.Text;
				}
				if (Common.GLD.PadInvNo == 3)
				{
					mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
			}
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 3)
			{
				RedKey = DbApi.GetNextNumberMysql("PawnRedeemNo", 1,0,CmpKey,BrnKey);
				mRedNo.Text = RedKey.ToString();
				if (Common.GLD.PadInvNo == 1)
				{
					mRedNo.Text = mCmp.Text + mRedNo.Text;
				}
				if (Common.GLD.PadInvNo == 2)
				{
					mRedNo.Text = mRgn.Text + mRedNo.Text;
				}
				if (Common.GLD.PadInvNo == 3)
				{
					mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
			}
			if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 4)
			{
				RedKey = DbApi.GetNextNumberDate(1, 0, nDate, 4);
                mRedNo.Text = nDate.ToString("ddMMyy") + "/" + RedKey.ToString("#00") + "R";
				if (Common.GLD.PadInvNo == 1)
				{
					mRedNo.Text = mCmp.Text + mRedNo.Text;
				}
				if (Common.GLD.PadInvNo == 2)
				{
					mRedNo.Text = mRgn.Text + mRedNo.Text;
				}
				if (Common.GLD.PadInvNo == 3)
				{
					mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
			}
			mon = GlCommon.GLP.CurAccountMonth;
			year = GlCommon.GLP.CurAccountYear;
			mPay = mPayMethod.SelectedIndex;
			mPayS = mPayMethodS.SelectedIndex;
			wskey = Common.PRG.WorkStationKey;
			txt = "INSERT INTO  pawnredeem ( PawnRedeem_PawnKey, PawnRedeem_DocNo, PawnRedeem_Date, PawnRedeem_AmtPaid, PawnRedeem_SeviceCharge,PawnRedeem_IntPer,"+ "PawnRedeem_IniFee,PawnRedeem_ClientKey,PawnRedeem_Month,PawnRedeem_Year,PawnRedeem_No, PawnRedeem_SalesKey,PawnRedeem_MPay, PawnRedeem_WsKey, PawnRedeem_CashAmtGiven, "+ "PawnRedeem_CashAmtGiven1,PawnRedeem_MPay1,  PawnRedeem_DaysPerMonth,PawnRedeem_CmpKey,PawnRedeem_PostType,PawnRedeem_AmtGiven,PawnRedeem_Interest,PawnRedeem_PawnDocNo,PawnRedeem_PawnDate,PawnRedeem_PawnDueDate)"+" VALUES ("+ AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_Key.ToString() + ",'"
				+ SqlText(mRedNo.Text) + "','" + datet + "'," + System.Convert.ToDouble(mAmtPaid.Text).ToString(CultureInfo.InvariantCulture) + ","
				+ System.Convert.ToDouble(mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mIntPer.Text).ToString(CultureInfo.InvariantCulture) + ","
				+ System.Convert.ToDouble(mIniFee.Text).ToString(CultureInfo.InvariantCulture) + "," + ClientKey.ToString() + "," + mon.ToString() + ","
				+ year.ToString() + ",0," + Common.PRG.CurUserKey.ToString() + "," + mPay.ToString() + "," + wskey.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + "," + splitPay.ToString(CultureInfo.InvariantCulture) + "," + mPayS.ToString() + "," + DaysPerMonth.ToString(CultureInfo.InvariantCulture) + "," + CmpKey.ToString() + "," + PostType.ToString()+ "," + 
                System.Convert.ToDouble(mAmtGiven.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mInterest.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(mDocNo.Text) + "','" + sdate + "','" + odate + "')";
			CurPawnKey = DbApi.WriteToDBIns(txt, "pawnredeem");
			if (CurPawnKey == 0)
				return;

			double SvrChg;
			SvrChg = System.Convert.ToDouble(mSetvCharge.Text);
			SvrVat = 0;
			GlCommon.CreditGlTransaction(PostType, CurPawnKey, Common.PRG.GlobalDate, mDocNo.Text, System.Convert.ToDouble(mAmtPaid.Text), System.Convert.ToDouble(mAmtGiven.Text), SvrVat, SvrChg - SvrVat, System.Convert.ToDouble(mIniFee.Text), 0, mon, year, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 4, 3, System.Convert.ToDouble(mInterest.Text),3);
            GlCommon.CreditCbTransaction(PostType, CurPawnKey, Common.PRG.GlobalDate, mDocNo.Text, System.Convert.ToDouble(mAmtPaid.Text), System.Convert.ToDouble(mAmtGiven.Text), SvrVat, SvrChg - SvrVat, System.Convert.ToDouble(mIniFee.Text), 0, mon, year, CmpKey, RgnKey, BrnKey, 0, ClientKey, 4, 3, System.Convert.ToDouble(mInterest.Text),3);
            if (mRed1.Checked == true)
			{
                txt = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + CurPawnKey.ToString() + "," + 1 + ",'" + SqlText(mItemNo1.Text) + "','" + SqlText(mDesc1.Text) + "',1," + System.Convert.ToDouble(mAmt1.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mIntDue1.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(m9K1.Text) + "','" + SqlText(m14K1.Text) + "','" + SqlText(m18K1.Text) + "','" + SqlText(m22K1.Text) + "','" + SqlText(mDia1.Text) + "','" + datet + "',1)";
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				txt = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + Item1Key.ToString();
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				rempos--;
			}

			if (mRed2.Checked == true)
			{
                txt = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + CurPawnKey.ToString() + "," + 1 + ",'" + SqlText(mItemNo2.Text) + "','" + SqlText(mDesc2.Text) + "',1," + System.Convert.ToDouble(mAmt2.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mIntDue2.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(m9K2.Text) + "','" + SqlText(m14K2.Text) + "','" + SqlText(m18K2.Text) + "','" + SqlText(m22K2.Text) + "','" + SqlText(mDia2.Text) + "','" + datet + "',2)";
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				txt = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + Item2Key.ToString();
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				rempos--;
			}

			if (mRed3.Checked == true)
			{
                txt = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + CurPawnKey.ToString() + "," + 1 + ",'" + SqlText(mItemNo3.Text) + "','" + SqlText(mDesc3.Text) + "',1," + System.Convert.ToDouble(mAmt3.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mIntDue3.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(m9K3.Text) + "','" + SqlText(m14K3.Text) + "','" + SqlText(m18K3.Text) + "','" + SqlText(m22K3.Text) + "','" + SqlText(mDia3.Text) + "','" + datet + "',3)";
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				txt = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + Item3Key.ToString();
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				rempos--;
			}

			if (mRed4.Checked == true)
			{
                txt = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + CurPawnKey.ToString() + "," + 1 + ",'" + SqlText(mItemNo4.Text) + "','" + SqlText(mDesc4.Text) + "',1," + System.Convert.ToDouble(mAmt4.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mIntDue4.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(m9K4.Text) + "','" + SqlText(m14K4.Text) + "','" + SqlText(m18K4.Text) + "','" + SqlText(m22K4.Text) + "','" + SqlText(mDia4.Text) + "','" + datet + "',4)";
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				txt = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + Item4Key.ToString();
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				rempos--;
			}

			if (mRed5.Checked == true)
			{
                txt = "INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES (" + CurPawnKey.ToString() + "," + 1 + ",'" + SqlText(mItemNo5.Text) + "','" + SqlText(mDesc5.Text) + "',1," + System.Convert.ToDouble(mAmt5.Text).ToString(CultureInfo.InvariantCulture) + "," + System.Convert.ToDouble(mIntDue5.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(m9K5.Text) + "','" + SqlText(m14K5.Text) + "','" + SqlText(m18K5.Text) + "','" + SqlText(m22K5.Text) + "','" + SqlText(mDia5.Text) + "','" + datet + "',5)";
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				txt = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + Item5Key.ToString();
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
				rempos--;
			}
			if (rempos == 0)
			{
				txt = "UPDATE pawngoods SET PawnGoods_Status=2,PawnGoods_ExtNumber='" + SqlText(mRedNo.Text) + "'" + " WHERE PawnGoods_Number = '" + SqlText(mDocNo.Text) + "'";
				if (DbApi.WriteToDBUp(txt) == -1)
					return;
			}
			if (Overkey > 0)
			{
				if (Pos == 1)
					txt = "UPDATE pawnovermax SET PawnOverMax_P1Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 2)
					txt = "UPDATE pawnovermax SET PawnOverMax_P2Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 3)
					txt = "UPDATE pawnovermax SET PawnOverMax_P3Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 4)
					txt = "UPDATE pawnovermax SET PawnOverMax_P4Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 5)
					txt = "UPDATE pawnovermax SET PawnOverMax_P5Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 6)
					txt = "UPDATE pawnovermax SET PawnOverMax_P6Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 7)
					txt = "UPDATE pawnovermax SET PawnOverMax_P7Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 8)
					txt = "UPDATE pawnovermax SET PawnOverMax_P8Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 9)
					txt = "UPDATE pawnovermax SET PawnOverMax_P9Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				if (Pos == 10)
					txt = "UPDATE pawnovermax SET PawnOverMax_P10Status=1 WHERE PawnOverMax_UKey = " + Overkey.ToString();
				DbApi.WriteToDBUp(txt);
			}
		}

		private void bNew_Click(object sender, System.EventArgs e)
		{
			Clear(0);
		}

		private void GoldRedeem_Load(object sender, System.EventArgs e)
		{
			if (DocNo != "0")
			{
				mRedNo.Text = DocNo;
				LoadDocNo();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoldRedeem));
            this.m18K5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.m18K1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.m14K1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mAmt5 = new System.Windows.Forms.TextBox();
            this.m9K5 = new System.Windows.Forms.TextBox();
            this.mDesc5 = new System.Windows.Forms.TextBox();
            this.mItemNo5 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mIntDue5 = new System.Windows.Forms.TextBox();
            this.mIntDue4 = new System.Windows.Forms.TextBox();
            this.mIntDue3 = new System.Windows.Forms.TextBox();
            this.mIntDue2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.mIntDue1 = new System.Windows.Forms.TextBox();
            this.mRed5 = new System.Windows.Forms.CheckBox();
            this.mRed4 = new System.Windows.Forms.CheckBox();
            this.mRed3 = new System.Windows.Forms.CheckBox();
            this.mRed2 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.mRed1 = new System.Windows.Forms.CheckBox();
            this.mDia5 = new System.Windows.Forms.TextBox();
            this.mDia4 = new System.Windows.Forms.TextBox();
            this.mDia3 = new System.Windows.Forms.TextBox();
            this.mDia2 = new System.Windows.Forms.TextBox();
            this.m22K5 = new System.Windows.Forms.TextBox();
            this.m22K4 = new System.Windows.Forms.TextBox();
            this.m22K3 = new System.Windows.Forms.TextBox();
            this.m22K2 = new System.Windows.Forms.TextBox();
            this.m18K4 = new System.Windows.Forms.TextBox();
            this.m18K3 = new System.Windows.Forms.TextBox();
            this.m18K2 = new System.Windows.Forms.TextBox();
            this.m14K5 = new System.Windows.Forms.TextBox();
            this.m14K4 = new System.Windows.Forms.TextBox();
            this.m14K3 = new System.Windows.Forms.TextBox();
            this.m14K2 = new System.Windows.Forms.TextBox();
            this.mDia1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m22K1 = new System.Windows.Forms.TextBox();
            this.mAmt4 = new System.Windows.Forms.TextBox();
            this.m9K4 = new System.Windows.Forms.TextBox();
            this.mDesc4 = new System.Windows.Forms.TextBox();
            this.mItemNo4 = new System.Windows.Forms.TextBox();
            this.mAmt3 = new System.Windows.Forms.TextBox();
            this.m9K3 = new System.Windows.Forms.TextBox();
            this.mDesc3 = new System.Windows.Forms.TextBox();
            this.mItemNo3 = new System.Windows.Forms.TextBox();
            this.mAmt2 = new System.Windows.Forms.TextBox();
            this.m9K2 = new System.Windows.Forms.TextBox();
            this.mDesc2 = new System.Windows.Forms.TextBox();
            this.mItemNo2 = new System.Windows.Forms.TextBox();
            this.mAmt1 = new System.Windows.Forms.TextBox();
            this.m9K1 = new System.Windows.Forms.TextBox();
            this.mDesc1 = new System.Windows.Forms.TextBox();
            this.mItemNo1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.mSplitPay = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.mTotDue = new System.Windows.Forms.TextBox();
            this.mInterest = new System.Windows.Forms.TextBox();
            this.mAmtGiven = new System.Windows.Forms.TextBox();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.mAmtPaid = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.SplitAmt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mPayMethodS = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mPayMethod = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mTeleNo = new System.Windows.Forms.TextBox();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mPcode = new System.Windows.Forms.TextBox();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.TextBox();
            this.mIDNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.mIniFee = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.mSetvCharge = new System.Windows.Forms.TextBox();
            this.mDueDate = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mPawnDate = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.mIntPer = new System.Windows.Forms.TextBox();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label27 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mRedNo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m18K5
            // 
            this.m18K5.Location = new System.Drawing.Point(538, 154);
            this.m18K5.Name = "m18K5";
            this.m18K5.ReadOnly = true;
            this.m18K5.Size = new System.Drawing.Size(47, 20);
            this.m18K5.TabIndex = 161;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(591, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 150;
            this.label6.Text = "22K Gold";
            // 
            // m18K1
            // 
            this.m18K1.Location = new System.Drawing.Point(538, 50);
            this.m18K1.Name = "m18K1";
            this.m18K1.ReadOnly = true;
            this.m18K1.Size = new System.Drawing.Size(47, 20);
            this.m18K1.TabIndex = 149;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(538, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 148;
            this.label9.Text = "18K Gold";
            // 
            // m14K1
            // 
            this.m14K1.Location = new System.Drawing.Point(485, 50);
            this.m14K1.Name = "m14K1";
            this.m14K1.ReadOnly = true;
            this.m14K1.Size = new System.Drawing.Size(47, 20);
            this.m14K1.TabIndex = 147;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(485, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 146;
            this.label7.Text = "14K Gold";
            // 
            // mAmt5
            // 
            this.mAmt5.Location = new System.Drawing.Point(697, 154);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.ReadOnly = true;
            this.mAmt5.Size = new System.Drawing.Size(76, 20);
            this.mAmt5.TabIndex = 145;
            this.mAmt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m9K5
            // 
            this.m9K5.Location = new System.Drawing.Point(432, 154);
            this.m9K5.Name = "m9K5";
            this.m9K5.ReadOnly = true;
            this.m9K5.Size = new System.Drawing.Size(47, 20);
            this.m9K5.TabIndex = 144;
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(104, 154);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.ReadOnly = true;
            this.mDesc5.Size = new System.Drawing.Size(322, 20);
            this.mDesc5.TabIndex = 143;
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new System.Drawing.Point(34, 154);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.ReadOnly = true;
            this.mItemNo5.Size = new System.Drawing.Size(64, 20);
            this.mItemNo5.TabIndex = 142;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mIntDue5);
            this.groupBox2.Controls.Add(this.mIntDue4);
            this.groupBox2.Controls.Add(this.mIntDue3);
            this.groupBox2.Controls.Add(this.mIntDue2);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.mIntDue1);
            this.groupBox2.Controls.Add(this.mRed5);
            this.groupBox2.Controls.Add(this.mRed4);
            this.groupBox2.Controls.Add(this.mRed3);
            this.groupBox2.Controls.Add(this.mRed2);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.mRed1);
            this.groupBox2.Controls.Add(this.mDia5);
            this.groupBox2.Controls.Add(this.mDia4);
            this.groupBox2.Controls.Add(this.mDia3);
            this.groupBox2.Controls.Add(this.mDia2);
            this.groupBox2.Controls.Add(this.m22K5);
            this.groupBox2.Controls.Add(this.m22K4);
            this.groupBox2.Controls.Add(this.m22K3);
            this.groupBox2.Controls.Add(this.m22K2);
            this.groupBox2.Controls.Add(this.m18K5);
            this.groupBox2.Controls.Add(this.m18K4);
            this.groupBox2.Controls.Add(this.m18K3);
            this.groupBox2.Controls.Add(this.m18K2);
            this.groupBox2.Controls.Add(this.m14K5);
            this.groupBox2.Controls.Add(this.m14K4);
            this.groupBox2.Controls.Add(this.m14K3);
            this.groupBox2.Controls.Add(this.m14K2);
            this.groupBox2.Controls.Add(this.mDia1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.m22K1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.m18K1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.m14K1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.mAmt5);
            this.groupBox2.Controls.Add(this.m9K5);
            this.groupBox2.Controls.Add(this.mDesc5);
            this.groupBox2.Controls.Add(this.mItemNo5);
            this.groupBox2.Controls.Add(this.mAmt4);
            this.groupBox2.Controls.Add(this.m9K4);
            this.groupBox2.Controls.Add(this.mDesc4);
            this.groupBox2.Controls.Add(this.mItemNo4);
            this.groupBox2.Controls.Add(this.mAmt3);
            this.groupBox2.Controls.Add(this.m9K3);
            this.groupBox2.Controls.Add(this.mDesc3);
            this.groupBox2.Controls.Add(this.mItemNo3);
            this.groupBox2.Controls.Add(this.mAmt2);
            this.groupBox2.Controls.Add(this.m9K2);
            this.groupBox2.Controls.Add(this.mDesc2);
            this.groupBox2.Controls.Add(this.mItemNo2);
            this.groupBox2.Controls.Add(this.mAmt1);
            this.groupBox2.Controls.Add(this.m9K1);
            this.groupBox2.Controls.Add(this.mDesc1);
            this.groupBox2.Controls.Add(this.mItemNo1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.mSplitPay);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.mTotDue);
            this.groupBox2.Controls.Add(this.mInterest);
            this.groupBox2.Controls.Add(this.mAmtGiven);
            this.groupBox2.Controls.Add(this.mGlPost);
            this.groupBox2.Controls.Add(this.mAmtPaid);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.SplitAmt);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.mPayMethodS);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.mPayMethod);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new System.Drawing.Point(12, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(852, 307);
            this.groupBox2.TabIndex = 151;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            // 
            // mIntDue5
            // 
            this.mIntDue5.Location = new System.Drawing.Point(777, 154);
            this.mIntDue5.Name = "mIntDue5";
            this.mIntDue5.ReadOnly = true;
            this.mIntDue5.Size = new System.Drawing.Size(65, 20);
            this.mIntDue5.TabIndex = 185;
            this.mIntDue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue4
            // 
            this.mIntDue4.Location = new System.Drawing.Point(777, 128);
            this.mIntDue4.Name = "mIntDue4";
            this.mIntDue4.ReadOnly = true;
            this.mIntDue4.Size = new System.Drawing.Size(65, 20);
            this.mIntDue4.TabIndex = 184;
            this.mIntDue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue3
            // 
            this.mIntDue3.Location = new System.Drawing.Point(777, 102);
            this.mIntDue3.Name = "mIntDue3";
            this.mIntDue3.ReadOnly = true;
            this.mIntDue3.Size = new System.Drawing.Size(65, 20);
            this.mIntDue3.TabIndex = 183;
            this.mIntDue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue2
            // 
            this.mIntDue2.Location = new System.Drawing.Point(777, 76);
            this.mIntDue2.Name = "mIntDue2";
            this.mIntDue2.ReadOnly = true;
            this.mIntDue2.Size = new System.Drawing.Size(65, 20);
            this.mIntDue2.TabIndex = 182;
            this.mIntDue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(777, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 13);
            this.label25.TabIndex = 179;
            this.label25.Text = "Interest Due";
            // 
            // mIntDue1
            // 
            this.mIntDue1.Location = new System.Drawing.Point(777, 50);
            this.mIntDue1.Name = "mIntDue1";
            this.mIntDue1.ReadOnly = true;
            this.mIntDue1.Size = new System.Drawing.Size(65, 20);
            this.mIntDue1.TabIndex = 178;
            this.mIntDue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mRed5
            // 
            this.mRed5.AutoSize = true;
            this.mRed5.Location = new System.Drawing.Point(13, 157);
            this.mRed5.Name = "mRed5";
            this.mRed5.Size = new System.Drawing.Size(15, 14);
            this.mRed5.TabIndex = 175;
            this.mRed5.UseVisualStyleBackColor = true;
            this.mRed5.CheckedChanged += new System.EventHandler(this.mRed5_CheckedChanged);
            // 
            // mRed4
            // 
            this.mRed4.AutoSize = true;
            this.mRed4.Location = new System.Drawing.Point(13, 131);
            this.mRed4.Name = "mRed4";
            this.mRed4.Size = new System.Drawing.Size(15, 14);
            this.mRed4.TabIndex = 174;
            this.mRed4.UseVisualStyleBackColor = true;
            this.mRed4.CheckedChanged += new System.EventHandler(this.mRed4_CheckedChanged);
            // 
            // mRed3
            // 
            this.mRed3.AutoSize = true;
            this.mRed3.Location = new System.Drawing.Point(13, 105);
            this.mRed3.Name = "mRed3";
            this.mRed3.Size = new System.Drawing.Size(15, 14);
            this.mRed3.TabIndex = 173;
            this.mRed3.UseVisualStyleBackColor = true;
            this.mRed3.CheckedChanged += new System.EventHandler(this.mRed3_CheckedChanged);
            // 
            // mRed2
            // 
            this.mRed2.AutoSize = true;
            this.mRed2.Location = new System.Drawing.Point(13, 79);
            this.mRed2.Name = "mRed2";
            this.mRed2.Size = new System.Drawing.Size(15, 14);
            this.mRed2.TabIndex = 172;
            this.mRed2.UseVisualStyleBackColor = true;
            this.mRed2.CheckedChanged += new System.EventHandler(this.mRed2_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(28, 13);
            this.label32.TabIndex = 171;
            this.label32.Text = "Skip";
            // 
            // mRed1
            // 
            this.mRed1.AutoSize = true;
            this.mRed1.Location = new System.Drawing.Point(13, 53);
            this.mRed1.Name = "mRed1";
            this.mRed1.Size = new System.Drawing.Size(15, 14);
            this.mRed1.TabIndex = 170;
            this.mRed1.UseVisualStyleBackColor = true;
            this.mRed1.CheckedChanged += new System.EventHandler(this.mRed1_CheckedChanged);
            // 
            // mDia5
            // 
            this.mDia5.Location = new System.Drawing.Point(644, 154);
            this.mDia5.Name = "mDia5";
            this.mDia5.ReadOnly = true;
            this.mDia5.Size = new System.Drawing.Size(47, 20);
            this.mDia5.TabIndex = 169;
            // 
            // mDia4
            // 
            this.mDia4.Location = new System.Drawing.Point(644, 128);
            this.mDia4.Name = "mDia4";
            this.mDia4.ReadOnly = true;
            this.mDia4.Size = new System.Drawing.Size(47, 20);
            this.mDia4.TabIndex = 168;
            // 
            // mDia3
            // 
            this.mDia3.Location = new System.Drawing.Point(644, 102);
            this.mDia3.Name = "mDia3";
            this.mDia3.ReadOnly = true;
            this.mDia3.Size = new System.Drawing.Size(47, 20);
            this.mDia3.TabIndex = 167;
            // 
            // mDia2
            // 
            this.mDia2.Location = new System.Drawing.Point(644, 76);
            this.mDia2.Name = "mDia2";
            this.mDia2.ReadOnly = true;
            this.mDia2.Size = new System.Drawing.Size(47, 20);
            this.mDia2.TabIndex = 166;
            // 
            // m22K5
            // 
            this.m22K5.Location = new System.Drawing.Point(591, 154);
            this.m22K5.Name = "m22K5";
            this.m22K5.ReadOnly = true;
            this.m22K5.Size = new System.Drawing.Size(47, 20);
            this.m22K5.TabIndex = 165;
            // 
            // m22K4
            // 
            this.m22K4.Location = new System.Drawing.Point(591, 128);
            this.m22K4.Name = "m22K4";
            this.m22K4.ReadOnly = true;
            this.m22K4.Size = new System.Drawing.Size(47, 20);
            this.m22K4.TabIndex = 164;
            // 
            // m22K3
            // 
            this.m22K3.Location = new System.Drawing.Point(591, 102);
            this.m22K3.Name = "m22K3";
            this.m22K3.ReadOnly = true;
            this.m22K3.Size = new System.Drawing.Size(47, 20);
            this.m22K3.TabIndex = 163;
            // 
            // m22K2
            // 
            this.m22K2.Location = new System.Drawing.Point(591, 76);
            this.m22K2.Name = "m22K2";
            this.m22K2.ReadOnly = true;
            this.m22K2.Size = new System.Drawing.Size(47, 20);
            this.m22K2.TabIndex = 162;
            // 
            // m18K4
            // 
            this.m18K4.Location = new System.Drawing.Point(538, 128);
            this.m18K4.Name = "m18K4";
            this.m18K4.ReadOnly = true;
            this.m18K4.Size = new System.Drawing.Size(47, 20);
            this.m18K4.TabIndex = 160;
            // 
            // m18K3
            // 
            this.m18K3.Location = new System.Drawing.Point(538, 102);
            this.m18K3.Name = "m18K3";
            this.m18K3.ReadOnly = true;
            this.m18K3.Size = new System.Drawing.Size(47, 20);
            this.m18K3.TabIndex = 159;
            // 
            // m18K2
            // 
            this.m18K2.Location = new System.Drawing.Point(538, 76);
            this.m18K2.Name = "m18K2";
            this.m18K2.ReadOnly = true;
            this.m18K2.Size = new System.Drawing.Size(47, 20);
            this.m18K2.TabIndex = 158;
            // 
            // m14K5
            // 
            this.m14K5.Location = new System.Drawing.Point(485, 154);
            this.m14K5.Name = "m14K5";
            this.m14K5.ReadOnly = true;
            this.m14K5.Size = new System.Drawing.Size(47, 20);
            this.m14K5.TabIndex = 157;
            // 
            // m14K4
            // 
            this.m14K4.Location = new System.Drawing.Point(485, 128);
            this.m14K4.Name = "m14K4";
            this.m14K4.ReadOnly = true;
            this.m14K4.Size = new System.Drawing.Size(47, 20);
            this.m14K4.TabIndex = 156;
            // 
            // m14K3
            // 
            this.m14K3.Location = new System.Drawing.Point(485, 102);
            this.m14K3.Name = "m14K3";
            this.m14K3.ReadOnly = true;
            this.m14K3.Size = new System.Drawing.Size(47, 20);
            this.m14K3.TabIndex = 155;
            // 
            // m14K2
            // 
            this.m14K2.Location = new System.Drawing.Point(485, 76);
            this.m14K2.Name = "m14K2";
            this.m14K2.ReadOnly = true;
            this.m14K2.Size = new System.Drawing.Size(47, 20);
            this.m14K2.TabIndex = 154;
            // 
            // mDia1
            // 
            this.mDia1.Location = new System.Drawing.Point(644, 50);
            this.mDia1.Name = "mDia1";
            this.mDia1.ReadOnly = true;
            this.mDia1.Size = new System.Drawing.Size(47, 20);
            this.mDia1.TabIndex = 153;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(644, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 152;
            this.label5.Text = "Diamond";
            // 
            // m22K1
            // 
            this.m22K1.Location = new System.Drawing.Point(591, 50);
            this.m22K1.Name = "m22K1";
            this.m22K1.ReadOnly = true;
            this.m22K1.Size = new System.Drawing.Size(47, 20);
            this.m22K1.TabIndex = 151;
            // 
            // mAmt4
            // 
            this.mAmt4.Location = new System.Drawing.Point(697, 128);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.ReadOnly = true;
            this.mAmt4.Size = new System.Drawing.Size(76, 20);
            this.mAmt4.TabIndex = 141;
            this.mAmt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m9K4
            // 
            this.m9K4.Location = new System.Drawing.Point(432, 128);
            this.m9K4.Name = "m9K4";
            this.m9K4.ReadOnly = true;
            this.m9K4.Size = new System.Drawing.Size(47, 20);
            this.m9K4.TabIndex = 140;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(104, 128);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.ReadOnly = true;
            this.mDesc4.Size = new System.Drawing.Size(322, 20);
            this.mDesc4.TabIndex = 139;
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new System.Drawing.Point(34, 128);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.ReadOnly = true;
            this.mItemNo4.Size = new System.Drawing.Size(64, 20);
            this.mItemNo4.TabIndex = 138;
            // 
            // mAmt3
            // 
            this.mAmt3.Location = new System.Drawing.Point(697, 102);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.ReadOnly = true;
            this.mAmt3.Size = new System.Drawing.Size(76, 20);
            this.mAmt3.TabIndex = 137;
            this.mAmt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m9K3
            // 
            this.m9K3.Location = new System.Drawing.Point(432, 102);
            this.m9K3.Name = "m9K3";
            this.m9K3.ReadOnly = true;
            this.m9K3.Size = new System.Drawing.Size(47, 20);
            this.m9K3.TabIndex = 136;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(104, 102);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.ReadOnly = true;
            this.mDesc3.Size = new System.Drawing.Size(322, 20);
            this.mDesc3.TabIndex = 135;
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new System.Drawing.Point(34, 102);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.ReadOnly = true;
            this.mItemNo3.Size = new System.Drawing.Size(64, 20);
            this.mItemNo3.TabIndex = 134;
            // 
            // mAmt2
            // 
            this.mAmt2.Location = new System.Drawing.Point(697, 76);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.ReadOnly = true;
            this.mAmt2.Size = new System.Drawing.Size(76, 20);
            this.mAmt2.TabIndex = 133;
            this.mAmt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m9K2
            // 
            this.m9K2.Location = new System.Drawing.Point(432, 76);
            this.m9K2.Name = "m9K2";
            this.m9K2.ReadOnly = true;
            this.m9K2.Size = new System.Drawing.Size(47, 20);
            this.m9K2.TabIndex = 132;
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(104, 76);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.ReadOnly = true;
            this.mDesc2.Size = new System.Drawing.Size(322, 20);
            this.mDesc2.TabIndex = 131;
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new System.Drawing.Point(34, 76);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.ReadOnly = true;
            this.mItemNo2.Size = new System.Drawing.Size(64, 20);
            this.mItemNo2.TabIndex = 130;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new System.Drawing.Point(697, 50);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.ReadOnly = true;
            this.mAmt1.Size = new System.Drawing.Size(74, 20);
            this.mAmt1.TabIndex = 129;
            this.mAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m9K1
            // 
            this.m9K1.Location = new System.Drawing.Point(432, 50);
            this.m9K1.Name = "m9K1";
            this.m9K1.ReadOnly = true;
            this.m9K1.Size = new System.Drawing.Size(47, 20);
            this.m9K1.TabIndex = 128;
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new System.Drawing.Point(104, 50);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.ReadOnly = true;
            this.mDesc1.Size = new System.Drawing.Size(322, 20);
            this.mDesc1.TabIndex = 127;
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new System.Drawing.Point(34, 50);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.ReadOnly = true;
            this.mItemNo1.Size = new System.Drawing.Size(64, 20);
            this.mItemNo1.TabIndex = 126;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(697, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 125;
            this.label8.Text = "Amount Given";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(432, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 13);
            this.label29.TabIndex = 124;
            this.label29.Text = "9K Gold";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(104, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 123;
            this.label30.Text = "Description";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(34, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 122;
            this.label31.Text = "Item Number";
            // 
            // mSplitPay
            // 
            this.mSplitPay.Location = new System.Drawing.Point(327, 181);
            this.mSplitPay.Name = "mSplitPay";
            this.mSplitPay.ReadOnly = true;
            this.mSplitPay.Size = new System.Drawing.Size(111, 20);
            this.mSplitPay.TabIndex = 103;
            this.mSplitPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(268, 185);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(43, 13);
            this.label28.TabIndex = 102;
            this.label28.Text = "Amount";
            // 
            // mTotDue
            // 
            this.mTotDue.Location = new System.Drawing.Point(744, 243);
            this.mTotDue.Name = "mTotDue";
            this.mTotDue.ReadOnly = true;
            this.mTotDue.Size = new System.Drawing.Size(100, 20);
            this.mTotDue.TabIndex = 101;
            this.mTotDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mInterest
            // 
            this.mInterest.Location = new System.Drawing.Point(744, 211);
            this.mInterest.Name = "mInterest";
            this.mInterest.ReadOnly = true;
            this.mInterest.Size = new System.Drawing.Size(100, 20);
            this.mInterest.TabIndex = 100;
            this.mInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mAmtGiven
            // 
            this.mAmtGiven.Location = new System.Drawing.Point(744, 181);
            this.mAmtGiven.Name = "mAmtGiven";
            this.mAmtGiven.ReadOnly = true;
            this.mAmtGiven.Size = new System.Drawing.Size(100, 20);
            this.mAmtGiven.TabIndex = 99;
            this.mAmtGiven.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(142, 269);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(107, 23);
            this.mGlPost.TabIndex = 98;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // mAmtPaid
            // 
            this.mAmtPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAmtPaid.Location = new System.Drawing.Point(744, 269);
            this.mAmtPaid.Name = "mAmtPaid";
            this.mAmtPaid.Size = new System.Drawing.Size(100, 26);
            this.mAmtPaid.TabIndex = 0;
            this.mAmtPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 274);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 97;
            this.label24.Text = "GL Posting";
            // 
            // SplitAmt
            // 
            this.SplitAmt.Location = new System.Drawing.Point(327, 211);
            this.SplitAmt.Name = "SplitAmt";
            this.SplitAmt.Size = new System.Drawing.Size(111, 20);
            this.SplitAmt.TabIndex = 58;
            this.SplitAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SplitAmt.Leave += new System.EventHandler(this.SplitAmt_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(268, 215);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 57;
            this.label22.Text = "Amount";
            // 
            // mPayMethodS
            // 
            this.mPayMethodS.FormattingEnabled = true;
            this.mPayMethodS.Location = new System.Drawing.Point(142, 211);
            this.mPayMethodS.Name = "mPayMethodS";
            this.mPayMethodS.Size = new System.Drawing.Size(107, 21);
            this.mPayMethodS.TabIndex = 56;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 215);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "Split Payment";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Maroon;
            this.label12.Location = new System.Drawing.Point(621, 269);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 20);
            this.label12.TabIndex = 53;
            this.label12.Text = "Amount Paid";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(565, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(167, 20);
            this.label11.TabIndex = 51;
            this.label11.Text = "Total Amount Given";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(495, 240);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(237, 20);
            this.label10.TabIndex = 49;
            this.label10.Text = "Total Due Including Charges";
            // 
            // mPayMethod
            // 
            this.mPayMethod.FormattingEnabled = true;
            this.mPayMethod.Location = new System.Drawing.Point(142, 181);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new System.Drawing.Size(107, 21);
            this.mPayMethod.TabIndex = 43;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 185);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "Method of Payment";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(615, 211);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 20);
            this.label17.TabIndex = 40;
            this.label17.Text = "Total Interest";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mTeleNo);
            this.groupBox1.Controls.Add(this.mAccNo);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mPcode);
            this.groupBox1.Controls.Add(this.mAdd2);
            this.groupBox1.Controls.Add(this.mAdd1);
            this.groupBox1.Controls.Add(this.mName);
            this.groupBox1.Controls.Add(this.mIDNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 158);
            this.groupBox1.TabIndex = 133;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Client";
            // 
            // mTeleNo
            // 
            this.mTeleNo.Location = new System.Drawing.Point(281, 126);
            this.mTeleNo.Name = "mTeleNo";
            this.mTeleNo.ReadOnly = true;
            this.mTeleNo.Size = new System.Drawing.Size(150, 20);
            this.mTeleNo.TabIndex = 185;
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(334, 15);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 1;
            this.mAccNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mAccNo_KeyUp);
            this.mAccNo.Leave += new System.EventHandler(this.mAccNo_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(200, 130);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 13);
            this.label33.TabIndex = 184;
            this.label33.Text = "Telephone No.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Account No.";
            // 
            // mPcode
            // 
            this.mPcode.Location = new System.Drawing.Point(88, 126);
            this.mPcode.Name = "mPcode";
            this.mPcode.ReadOnly = true;
            this.mPcode.Size = new System.Drawing.Size(61, 20);
            this.mPcode.TabIndex = 8;
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new System.Drawing.Point(88, 96);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.ReadOnly = true;
            this.mAdd2.Size = new System.Drawing.Size(345, 20);
            this.mAdd2.TabIndex = 6;
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new System.Drawing.Point(88, 70);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.ReadOnly = true;
            this.mAdd1.Size = new System.Drawing.Size(345, 20);
            this.mAdd1.TabIndex = 5;
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(88, 43);
            this.mName.Name = "mName";
            this.mName.ReadOnly = true;
            this.mName.Size = new System.Drawing.Size(345, 20);
            this.mName.TabIndex = 4;
            // 
            // mIDNumber
            // 
            this.mIDNumber.Location = new System.Drawing.Point(88, 16);
            this.mIDNumber.Name = "mIDNumber";
            this.mIDNumber.Size = new System.Drawing.Size(156, 20);
            this.mIDNumber.TabIndex = 0;
            this.mIDNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mIDNumber_KeyUp);
            this.mIDNumber.Leave += new System.EventHandler(this.mIDNumber_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID Number";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(741, 12);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(123, 20);
            this.mDocNo.TabIndex = 0;
            this.mDocNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mDocNo_KeyUp);
            this.mDocNo.Leave += new System.EventHandler(this.mDocNo_Leave);
            // 
            // mIniFee
            // 
            this.mIniFee.Location = new System.Drawing.Point(741, 146);
            this.mIniFee.Name = "mIniFee";
            this.mIniFee.ReadOnly = true;
            this.mIniFee.Size = new System.Drawing.Size(123, 20);
            this.mIniFee.TabIndex = 148;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(648, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 137;
            this.label19.Text = "Pawn Date";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(648, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 143;
            this.label14.Text = "Interest %";
            // 
            // mSetvCharge
            // 
            this.mSetvCharge.Location = new System.Drawing.Point(741, 118);
            this.mSetvCharge.Name = "mSetvCharge";
            this.mSetvCharge.ReadOnly = true;
            this.mSetvCharge.Size = new System.Drawing.Size(123, 20);
            this.mSetvCharge.TabIndex = 146;
            // 
            // mDueDate
            // 
            this.mDueDate.CustomFormat = "dd/MM/yyyy";
            this.mDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDueDate.Location = new System.Drawing.Point(741, 64);
            this.mDueDate.Name = "mDueDate";
            this.mDueDate.Size = new System.Drawing.Size(123, 20);
            this.mDueDate.TabIndex = 142;
            this.mDueDate.ValueChanged += new System.EventHandler(this.mDueDate_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(648, 151);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 147;
            this.label16.Text = "Initiation Fee";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(720, 495);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 153;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(654, 498);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 152;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(492, 493);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 138;
            this.bPrint.Text = "Save";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(400, 493);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 136;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(308, 493);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 134;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(648, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 13);
            this.label13.TabIndex = 135;
            this.label13.Text = "Pawn Docket No.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(648, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 145;
            this.label15.Text = "Service Charge";
            // 
            // mPawnDate
            // 
            this.mPawnDate.CustomFormat = "dd/MM/yyyy";
            this.mPawnDate.Enabled = false;
            this.mPawnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mPawnDate.Location = new System.Drawing.Point(741, 38);
            this.mPawnDate.Name = "mPawnDate";
            this.mPawnDate.Size = new System.Drawing.Size(123, 20);
            this.mPawnDate.TabIndex = 139;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(648, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 141;
            this.label20.Text = "Last Due Date";
            // 
            // mIntPer
            // 
            this.mIntPer.Location = new System.Drawing.Point(741, 90);
            this.mIntPer.Name = "mIntPer";
            this.mIntPer.ReadOnly = true;
            this.mIntPer.Size = new System.Drawing.Size(123, 20);
            this.mIntPer.TabIndex = 144;
            // 
            // mDate
            // 
            this.mDate.Enabled = false;
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(489, 140);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(123, 20);
            this.mDate.TabIndex = 183;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(489, 121);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 182;
            this.label27.Text = "Date";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(555, 49);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 181;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(489, 54);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 180;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(555, 22);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 179;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(489, 26);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 178;
            this.mRgnTxt.Text = "Region";
            // 
            // mRedNo
            // 
            this.mRedNo.Location = new System.Drawing.Point(489, 95);
            this.mRedNo.Name = "mRedNo";
            this.mRedNo.Size = new System.Drawing.Size(123, 20);
            this.mRedNo.TabIndex = 177;
            this.mRedNo.Leave += new System.EventHandler(this.mRedNo_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(489, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 176;
            this.label23.Text = "Redeem No.";
            // 
            // GoldRedeem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(879, 520);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mIniFee);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mRedNo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.mSetvCharge);
            this.Controls.Add(this.mDueDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mPawnDate);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.mIntPer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GoldRedeem";
            this.Text = "Gold Redeem";
            this.Load += new System.EventHandler(this.GoldRedeem_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
