/*
 * Redeems pawned goods: staff find a client by ID number or account number, or with F2 pickers,
 * and choose an open docket. LoadPawnDocNo fills up to five open item rows and pre-checks them,
 * and Calc recomputes interest, service charge, initiation fee and totals from the checked rows.
 * Print saves a redeem header, posts ledger and cash book entries under the chosen posting type,
 * writes one item row per checked item, marks those goods and possibly the whole docket redeemed,
 * then reloads the redeem read-only and prints. The form shares state through its key fields
 * (CmpKey, RgnKey, BrnKey, ClientKey, PostType, rempos) and through the PawnCommon records that
 * the load calls fill. Because the header insert takes its docket key from PawnCommon.PPN, a
 * docket must have been loaded before a new redeem is printed.
 */
namespace AccountsManagement.Pawn {
	using System;
	using System.Globalization;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using MySql.Data.MySqlClient;

	/// <summary>
	/// Summary description for PawnRedeem.
	/// </summary>
	public class PawnRedeem : System.Windows.Forms.Form {
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox mAccNo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox mPcode;
		private System.Windows.Forms.TextBox mAdd2;
		private System.Windows.Forms.TextBox mAdd1;
		private System.Windows.Forms.TextBox mName;
		private System.Windows.Forms.TextBox mIDNumber;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mRedNo;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox mIniFee;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox mSetvCharge;
		private System.Windows.Forms.TextBox mDocNo;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox mIntPer;
		private System.Windows.Forms.DateTimePicker mPawnDate;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.DateTimePicker mDueDate;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox mAmtPaid;
		/// <summary>
		/// Amount paid by the second method chosen in mPayMethodS. Print subtracts it from the
		/// amount paid and stores it on its own, and Calc uses it to fill mSplitPay.
		/// </summary>
		private System.Windows.Forms.TextBox SplitAmt;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox mPayMethodS;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox mPayMethod;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox mIntDue5;
		private System.Windows.Forms.TextBox mIntDue4;
		private System.Windows.Forms.TextBox mIntDue3;
		private System.Windows.Forms.TextBox mIntDue2;
		private System.Windows.Forms.TextBox mIntDue1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox mAmt5;
		private System.Windows.Forms.TextBox mSerNo5;
		private System.Windows.Forms.TextBox mDesc5;
		private System.Windows.Forms.TextBox mItemNo5;
		private System.Windows.Forms.TextBox mAmt4;
		private System.Windows.Forms.TextBox mSerNo4;
		private System.Windows.Forms.TextBox mDesc4;
		private System.Windows.Forms.TextBox mItemNo4;
		private System.Windows.Forms.TextBox mAmt3;
		private System.Windows.Forms.TextBox mSerNo3;
		private System.Windows.Forms.TextBox mDesc3;
		private System.Windows.Forms.TextBox mItemNo3;
		private System.Windows.Forms.TextBox mAmt2;
		private System.Windows.Forms.TextBox mSerNo2;
		private System.Windows.Forms.TextBox mDesc2;
		private System.Windows.Forms.TextBox mItemNo2;
		private System.Windows.Forms.TextBox mAmt1;
		private System.Windows.Forms.TextBox mSerNo1;
		private System.Windows.Forms.TextBox mDesc1;
		private System.Windows.Forms.TextBox mItemNo1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// ActiveX list of posting types. mGlPost_FirstDraw fills it, and each entry carries its
		/// key after a semicolon.
		/// </summary>
		private AxCTCOMBOLib.AxctCombo mGlPost;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bNew;
		public System.Windows.Forms.Button bClose;
		private System.Windows.Forms.TextBox mTotDue;
		private System.Windows.Forms.TextBox mInterest;
		private System.Windows.Forms.TextBox mAmtGiven;
		private System.Windows.Forms.CheckBox mRed5;
		private System.Windows.Forms.CheckBox mRed4;
		private System.Windows.Forms.CheckBox mRed3;
		private System.Windows.Forms.CheckBox mRed2;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.CheckBox mRed1;
		/// <summary>
		/// Read-only. Calc fills it with the total less the split amount, and LoadDocNo fills it
		/// with the stored CashAmtGiven.
		/// </summary>
		private System.Windows.Forms.TextBox mSplitPay;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.DateTimePicker mDate;
		/// <summary>
		/// Hidden labels that hold the pawn goods row key of each item slot. Print puts this text
		/// into the UPDATE that marks the row redeemed.
		/// </summary>
		private System.Windows.Forms.Label mItem5Key;
		private System.Windows.Forms.Label mItem4Key;
		private System.Windows.Forms.Label mItem3Key;
		private System.Windows.Forms.Label mItem2Key;
		private System.Windows.Forms.Label mItem1Key;
		/// <summary>
		/// Set by a lookup, a picker, a loaded docket or a loaded redeem. SetClient fills the
		/// client fields only when this key matches, and Print stores it and passes it to both
		/// postings.
		/// </summary>
		private int ClientKey;
		/// <summary>
		/// Key returned by the redeem header insert. Every item row written in the same Print links
		/// to it, and Clear resets it to 0.
		/// </summary>
		private int CurPawnKey;
		/// <summary>
		/// While this is 1, bPrint_Click skips numbering and every write and only prints. LoadDocNo
		/// sets it and Clear resets it.
		/// </summary>
		private int RePrint;
		/// <summary>
		/// These hold the SelectedValue of the company, region and branch combos. They limit the
		/// docket and client lookups, the number counters and the postings.
		/// </summary>
		private int CmpKey;
		private int RgnKey;
		private int BrnKey;
		/// <summary>
		/// Posting type key passed to both the ledger and the cash book posting and stored on the
		/// redeem. The default comes from FirstDraw, the user's pick from SelectEvent, and a stored
		/// redeem restores its own value.
		/// </summary>
		private int PostType;
		/// <summary>
		/// LoadFlg is 1 while code, not the user, is changing controls. While it is set, the combo
		/// handlers only record their keys without calling Clear, and the Leave and F2 handlers do
		/// nothing. Setting focus, for example, would otherwise fire Leave again and repeat the
		/// client lookup.
		/// </summary>
		private int LoadFlg;
		/// <summary>
		/// This counts the open item rows loaded for the docket. Each redeemed row decrements it,
		/// and when it reaches 0 the whole docket is marked redeemed.
		/// </summary>
		private int rempos;
		/// <summary>
		/// Starts as the global setting, and LoadPawnDocNo replaces it with the docket's value.
		/// Print stores it, and Clear copies it back into the global setting.
		/// </summary>
		private double DaysPerMonth;
		/// <summary>
		/// Redeem number passed to the constructor. PawnRedeem_Load reads it after the form is
		/// built.
		/// </summary>
		private string DocNo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// docno is a redeem number to open, or "0" for an empty form. The constructor sets up
		/// region and branch visibility, binds the three combos, fills both payment lists, records
		/// DaysPerMonth, clears the form and attaches the F2 key handlers.
		/// </summary>
		public PawnRedeem(string docno) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The combo DataSource and SelectedIndex assignments below raise SelectedIndexChanged.
			// The flag lets those handlers set CmpKey, RgnKey and BrnKey without clearing the
			// form.
			LoadFlg = 1;
			DocNo = docno;
			// Configured captions replace the default Region and Branch label text only when they
			// are non-empty.
			if(AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "")
				mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
			if(AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "")
				mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;
			// PrgUsage decides which of region and branch are shown. At 0 both are hidden, at 1
			// only region is shown, and at 2 only branch is shown. A branch install also locks the
			// one that stays visible.
			if(AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0) {
				mRgnTxt.Visible  = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}
			if(Common.PRG.isBranch == 1) {
				if(AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1) {
					mBrnTxt.Visible = false;
					mBrn.Visible= false;                                                    
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if(AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2) {
					mRgnTxt.Visible = false;
					mRgn.Visible	= false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else {
				// Outside a branch install the same field is hidden, but the one left visible
				// stays editable.
				if(AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1) {
					mBrnTxt.Visible = false;
					mBrn.Visible	= false;                                                    
				}
				if(AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2) {
					mRgnTxt.Visible = false;
					mRgn.Visible	= false;
				}
			}
			// FindString selects the first item whose display text starts with the saved prefix,
			// or returns -1. Binding and selecting here raise SelectedIndexChanged, which sets
			// CmpKey.
			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
			// Without a saved region prefix the combo keeps whatever item binding selected.
			if(Common.PRG.CurRgnPre != null)
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			if(Common.PRG.CurBrnPre != null) {
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				// If the saved branch prefix is not found, this falls back to the first branch so
				// that BrnKey is set.
				if(mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
			}
			SyteNix.SetTextCol(mAmtGiven);
			SyteNix.SetTextCol(mInterest);
			SyteNix.SetTextCol(mTotDue);
			SyteNix.SetTextCol(mAmtPaid);
			SyteNix.SetTextCol(mGlPost);
			// Both lists must keep this order. Print stores SelectedIndex as MPay and MPay1, and
			// LoadDocNo restores the stored index, so reordering would change what saved redeems
			// show.
			mPayMethod.Items.Add("Cash");
			mPayMethod.Items.Add("EFT");
			mPayMethod.Items.Add("Credit Card / Debit Card");
			mPayMethod.Items.Add("Cheque");
			mPayMethodS.Items.Add("Cash");
			mPayMethodS.Items.Add("EFT");
			mPayMethodS.Items.Add("Credit Card / Debit Card");
			mPayMethodS.Items.Add("Cheque");
			// This is kept so Clear can restore the global days-per-month value after viewing a
			// stored redeem overwrites it.
			DaysPerMonth = PawnCommon.PWN.PawnDaysPerMonth;
			// Clear sets both payment lists to index 0, so it has to run after their items are
			// added above.
			Clear();
			mIDNumber.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mIDNumber_PreviewKeyDown);
			mAccNo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mAccNo_PreviewKeyDown);
			// From here on, a user change to any combo clears the form.
			LoadFlg = 0;
			return;
		}
		/// <summary>
		/// F2 opens the client picker and then the picker of that client's open dockets, loading
		/// the chosen docket. The flag is raised around the Focus call so the Leave handlers do not
		/// run the lookup a second time.
		/// </summary>
		private void mIDNumber_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {
			if(LoadFlg == 1) return;
			if(e.KeyCode == Keys.F2) {
				// The picker gets the current company, region and branch keys.
				Client.SelClient f = new Client.SelClient(3, CmpKey, RgnKey, BrnKey);
				DispResolution.OpenFormCenter(f);
				// A key of zero or less leaves the form as it was.
				ClientKey = f.ClientKey;
				if(ClientKey > 0) {
					SetClient();
					// The docket picker is given the client and the current time. Its DocketNo
					// goes into mDocNo, and LoadPawnDocNo does nothing if that text is empty.
					SelPawnGoods s = new SelPawnGoods(ClientKey, DateTime.Now);
					DispResolution.OpenFormCenter(s);
					mDocNo.Text = s.DocketNo;
					LoadPawnDocNo();
					LoadFlg = 1;
					mAmtPaid.Focus();
					LoadFlg = 0;
				}
			}
		}
		/// <summary>
		/// Same flow as the ID number handler, attached to the account number box. A change to one
		/// of them should be made to both.
		/// </summary>
		private void mAccNo_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {
			if(LoadFlg == 1) return;
			if(e.KeyCode == Keys.F2) {
				Client.SelClient f = new Client.SelClient(3, CmpKey, RgnKey, BrnKey);
				DispResolution.OpenFormCenter(f);
				ClientKey = f.ClientKey;
				if(ClientKey > 0) {
					SetClient();
					SelPawnGoods s = new SelPawnGoods(ClientKey, DateTime.Now);
					DispResolution.OpenFormCenter(s);
					mDocNo.Text = s.DocketNo;
					LoadPawnDocNo();
					LoadFlg = 1;
					mAmtPaid.Focus();
					LoadFlg = 0;
				}
			}
		}
		/// <summary>
		/// This fills the client fields only for a type-3, active client of the current company. If
		/// none matches, the fields keep their previous text. The alert note form opens for each
		/// match.
		/// </summary>
		private void SetClient() {
			foreach(Clients cl in Common.CLN) {
				if(cl.Key == ClientKey && cl.Type == 3 && cl.CmpKey == CmpKey && cl.Status == 0) {
					ClientKey = cl.Key;
					mIDNumber.Text = cl.IDNumber;
					mName.Text = cl.Name;
					mAccNo.Text = cl.AccountNo;
					mAdd1.Text = cl.Add1;
					// The second address line joins Add2 and Add3 with a space.
					mAdd2.Text = cl.Add2 + " " + cl.Add3;
					mPcode.Text = cl.PCode;
					Client.AlertNote f = new Client.AlertNote(ClientKey);
					DispResolution.OpenFormCenter(f);
				}
			}
		}
		/// <summary>
		/// Leaving the ID number box with text looks the client up by ID number. When nothing
		/// matches, no message appears and the form is left unchanged.
		/// </summary>
		private void mIDNumber_Leave(object sender, System.EventArgs e) {
			if(LoadFlg == 1) return;
			if(mIDNumber.Text == "") return;
			// The second argument selects the lookup field, 0 for ID number and 1 for account
			// number.
			ClientKey = Client.ClientCommon.GetClKey(mIDNumber.Text, 0);
			if(ClientKey > 0) {
				SetClient();
				SelPawnGoods f = new SelPawnGoods(ClientKey, DateTime.Now);
				DispResolution.OpenFormCenter(f);
				mDocNo.Text = f.DocketNo;
				LoadPawnDocNo();
				LoadFlg = 1;
				mAmtPaid.Focus();
				LoadFlg = 0;
			}
		}
		/// <summary>
		/// Leaving the account number box looks the client up with field selector 1 and then runs
		/// the same picker and docket load as the ID number path.
		/// </summary>
		private void mAccNo_Leave(object sender, System.EventArgs e) {
			if(LoadFlg == 1) return;
			if(mAccNo.Text == "") return;
			ClientKey = Client.ClientCommon.GetClKey(mAccNo.Text, 1);
			if(ClientKey > 0) {
				SetClient();
				SelPawnGoods f = new SelPawnGoods(ClientKey, DateTime.Now);
				DispResolution.OpenFormCenter(f);
				mDocNo.Text = f.DocketNo;
				LoadPawnDocNo();
				LoadFlg = 1;
				mAmtPaid.Focus();
				LoadFlg = 0;
			}
		}
		/// <summary>
		/// Leaving the box with any text runs LoadDocNo, which clears the form before it looks the
		/// number up.
		/// </summary>
		private void mRedNo_Leave(object sender, System.EventArgs e) {
			if(mRedNo.Text == "") return;
			LoadDocNo();
		}
		/// <summary>
		/// This loads a saved redeem by its number for viewing and reprinting. It clears the form
		/// first, so a missing or reversed redeem leaves it empty. Status 4 means reversed.
		/// </summary>
		private void LoadDocNo() {
			// cnt picks the item slot, 0 to 4, for each stored row.
			int ret, cnt = 0;
			Clear();
			// A return of 0 means not found and 1 means loaded. Any other value passes the status
			// check and then changes nothing.
			ret = PawnCommon.LoadPawnRedeem(mRedNo.Text, CmpKey);
			if(ret == 0) {
				Common.mMessageBox("Pawn Redeem not found.", "", 0);
				Clear();
				return;
			}
			if(PawnCommon.PPR.PawnRedeem_Status == 4) {
				Common.mMessageBox("The Pawn Redeem has been Reversed.", "", 0);
				Clear();
				return;
			}
			if(ret == 1) {
				RePrint = 1;
				ClientKey = PawnCommon.PPR.PawnRedeem_ClientKey;
				// The client fields fill only if the stored client is type 3, active and in the
				// current company. Otherwise they stay empty after Clear.
				SetClient();
				mDocNo.Text = PawnCommon.PPR.PawnRedeem_PawnDocNo;
				mPawnDate.Text = MyTime.GetStringDate(PawnCommon.PPR.PawnRedeem_PawnDate);
				mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPR.PawnRedeem_PawnDueDate);
				mDate.Text = MyTime.GetStringDate(PawnCommon.PPR.PawnRedeem_Date);
				mIntPer.Text = PawnCommon.PPR.PawnRedeem_IntPer.ToString("#0.00");
				mSetvCharge.Text = PawnCommon.PPR.PawnRedeem_SeviceCharge.ToString("#0.00");
				mIniFee.Text = PawnCommon.PPR.PawnRedeem_IniFee.ToString("#0.00");
				// These values come from the stored redeem, not from Calc. Loading a redeem does
				// not run Calc.
				mAmtGiven.Text = PawnCommon.PPR.PawnRedeem_AmtGiven.ToString("#0.00");
				mAmtPaid.Text = PawnCommon.PPR.PawnRedeem_AmtPaid.ToString("#0.00");
				mInterest.Text = PawnCommon.PPR.PawnRedeem_Interest.ToString("#0.00");
				// The total shown for a stored redeem includes the amount given, matching the
				// total from Calc.
				double da = Convert.ToDouble(mAmtGiven.Text) + Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mInterest.Text);
				mTotDue.Text = da.ToString("#0.00");
				// The payment methods are restored by list index, so this relies on the item order
				// set in the constructor.
				mPayMethod.SelectedIndex = PawnCommon.PPR.PawnRedeem_MPay;
				mPayMethodS.SelectedIndex = PawnCommon.PPR.PawnRedeem_MPay1;
				// This mirrors the insert: CashAmtGiven1 was the split part and CashAmtGiven the
				// remainder.
				SplitAmt.Text = PawnCommon.PPR.PawnRedeem_CashAmtGiven1.ToString("#0.00");
				mSplitPay.Text = PawnCommon.PPR.PawnRedeem_CashAmtGiven.ToString("#0.00");
				// PostType is restored here, and SetPostType at the end selects the matching list
				// entry.
				PostType = PawnCommon.PPR.PawnRedeem_PostType;
				// This overwrites the global days-per-month value with the docket's own value.
				// Clear puts it back later.
				PawnCommon.PWN.PawnDaysPerMonth = PawnCommon.PPN.PawnGoods_DaysPerMonth;
				// At most five stored item rows are shown. Any further rows are ignored.
				foreach(PawnRedeemData prd in PawnCommon.PRD) {
					if(cnt == 0) {
						mItemNo1.Text = prd.PawnRedeemData_ItemCode;
						mDesc1.Text = prd.PawnRedeemData_Desc;
						mSerNo1.Text = prd.PawnRedeemData_Desc1;
						mAmt1.Text = prd.PawnRedeemData_GivenAmt.ToString("#0.00");
						mIntDue1.Text = prd.PawnRedeemData_Int.ToString("#0.00");
						cnt++;
					} else if(cnt == 1) {
						mItemNo2.Text = prd.PawnRedeemData_ItemCode;
						mDesc2.Text = prd.PawnRedeemData_Desc;
						mSerNo2.Text = prd.PawnRedeemData_Desc1;
						mAmt2.Text = prd.PawnRedeemData_GivenAmt.ToString("#0.00");
						mIntDue2.Text = prd.PawnRedeemData_Int.ToString("#0.00");
						cnt++;
					} else if(cnt == 2) {
						mItemNo3.Text = prd.PawnRedeemData_ItemCode;
						mDesc3.Text = prd.PawnRedeemData_Desc;
						mSerNo3.Text = prd.PawnRedeemData_Desc1;
						mAmt3.Text = prd.PawnRedeemData_GivenAmt.ToString("#0.00");
						mIntDue3.Text = prd.PawnRedeemData_Int.ToString("#0.00");
						cnt++;
					} else if(cnt == 3) {
						mItemNo4.Text = prd.PawnRedeemData_ItemCode;
						mDesc4.Text = prd.PawnRedeemData_Desc;
						mSerNo4.Text = prd.PawnRedeemData_Desc1;
						mAmt4.Text = prd.PawnRedeemData_GivenAmt.ToString("#0.00");
						mIntDue4.Text = prd.PawnRedeemData_Int.ToString("#0.00");
						cnt++;
					} else if(cnt == 4) {
						mItemNo5.Text = prd.PawnRedeemData_ItemCode;
						mDesc5.Text = prd.PawnRedeemData_Desc;
						mSerNo5.Text = prd.PawnRedeemData_Desc1;
						mAmt5.Text = prd.PawnRedeemData_GivenAmt.ToString("#0.00");
						mIntDue5.Text = prd.PawnRedeemData_Int.ToString("#0.00");
						cnt++;
					}
				}
				// Setting RePrint to 1 and disabling input locks the form. Print then skips every
				// write and only reprints.
				mDocNo.Enabled = false;
				// Disabling the group boxes also disables every control in them, including the
				// item checkboxes and the amount paid box. mRedNo stays enabled, so another number
				// can still be typed.
				groupBox1.Enabled = false;
				groupBox2.Enabled = false;
				mPawnDate.Enabled = false;
				mDueDate.Enabled = false;
				mIntPer.Enabled = false;
				mSetvCharge.Enabled = false;
				mIniFee.Enabled = false;
				mAmtGiven.Enabled = false;
				// The caption stays "Re-Print" until something sets it again. Clear does not reset
				// it.
				bPrint.Text = "Re-Print";
				SetPostType();
			}
		}
		/// <summary>
		/// Each list entry is "Description;Key". This selects the entry whose key equals the stored
		/// PostType. If none matches, the selection stays as it is.
		/// </summary>
		private void SetPostType() {
			// The short counters match the short count returned by ListCount.
			short iCnt;
			short iMax = mGlPost.ListCount();
			for(iCnt = 0;iCnt < iMax;iCnt++) {
				// Each entry needs a semicolon followed by an integer, as FirstDraw builds them,
				// for example "Desc;12" gives 12. An entry without one makes the index 1 lookup
				// throw.
				int iKey = Convert.ToInt32(mGlPost.get_ListText(iCnt).Split(';')[1]);
				if(iKey == PostType) {
					mGlPost.ListIndex = iCnt;
					break;
				}
			}
		}
		/// <summary>
		/// For a new redeem this handler assigns a number, inserts the redeem, posts the ledger and
		/// cash book entries, saves the checked items, and marks goods as redeemed, in that order.
		/// It then reloads and prints. In reprint mode it only prints. Any failed write returns at
		/// once and does not print.
		/// </summary>
		private void bPrint_Click(object sender, System.EventArgs e) {
			string mys, receqdate, pawndate, duedate;
			// ret2 is never changed, so PawnRedeem_No is always written as 0.
			int ret, ret2 = 0, pm = 0, pm1 = 0;
			double amtpaid = 0, pos = 0;
			// time is used only by numbering mode 4.
			DateTime time = DateTime.Now;
			// The redeem date comes from the program's global date, not from the mDate picker. The
			// pawn and due dates come from their pickers.
			receqdate = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
			pawndate = MyTime.GetStringFullDateCurTime(mPawnDate.Value);
			duedate = MyTime.GetStringFullDateCurTime(mDueDate.Value);
			if(mAmtPaid.Text == "") {
				Common.mMessageBox("Please Enter the Amount Paid.", "", 0);
				return;
			}
			// amtpaid is parsed in reprint mode too, but it is only used when saving.
			amtpaid = Convert.ToDouble(mAmtPaid.Text);
			// When there is a split payment, the part in the second method is subtracted. The
			// remainder is stored as CashAmtGiven and the split part as CashAmtGiven1. For
			// example, 500 paid with 200 split stores 300 and 200.
			if(RePrint != 1) {
				if(SplitAmt.Text != "") {
					pos = Convert.ToDouble(SplitAmt.Text);
					amtpaid = Convert.ToDouble(mAmtPaid.Text);
					// A zero or negative split is not subtracted, but pos still goes into
					// CashAmtGiven1 as typed.
					if(pos > 0)
						amtpaid -= pos;
				} else
					amtpaid = Convert.ToDouble(mAmtPaid.Text);
				// In modes 0 and 2 staff type the number, and a number that already exists is
				// rejected. Modes 1 and 3 take the next counter value for the company and branch.
				if(PawnCommon.PWN.PawnAutoDocNo == 0) {
					if(mRedNo.Text == "") {
						Common.mMessageBox("Please Enter the Redeem Number", "", 0);
						return;
					}
					// A positive key means a redeem with that number already exists.
					ret = PawnCommon.GetPawnRedeemKey(mRedNo.Text);
					if(ret > 0) {
						Common.mMessageBox("The Redeem Number exists please use another number.", "", 0);
						// The box is emptied so the clerk has to enter another number before
						// trying again.
						mRedNo.Text = "";
						return;
					}
				}
				if(PawnCommon.PWN.PawnAutoDocNo == 2) {
					if(mRedNo.Text == "") {
						Common.mMessageBox("Please Enter the Redeem Number", "", 0);
						return;
					}
					ret = PawnCommon.GetPawnRedeemKey(mRedNo.Text);
					if(ret > 0) {
						Common.mMessageBox("The Redeem Number exists please use another number.", "", 0);
						mRedNo.Text = "";
						return;
					}
				}
				if(PawnCommon.PWN.PawnAutoDocNo == 1) {
					// The counter is kept per company and branch, and the returned integer becomes
					// the number.
					ret = DbApi.GetNextNumberMysql("PawnRedeemNo", 1, 0, CmpKey, BrnKey);
					mRedNo.Text = ret.ToString();
					// PadInvNo puts the selected combo's display text in front, so company prefix
					// "AB" and counter 57 give "AB57".
					if(Common.GLD.PadInvNo == 1) mRedNo.Text = mCmp.Text + mRedNo.Text;
					if(Common.GLD.PadInvNo == 2) mRedNo.Text = mRgn.Text + mRedNo.Text;
					if(Common.GLD.PadInvNo == 3) mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
				// Mode 3 numbers exactly as mode 1.
				if(PawnCommon.PWN.PawnAutoDocNo == 3) {
					ret = DbApi.GetNextNumberMysql("PawnRedeemNo", 1, 0, CmpKey, BrnKey);
					mRedNo.Text = ret.ToString();
					if(Common.GLD.PadInvNo == 1) mRedNo.Text = mCmp.Text + mRedNo.Text;
					if(Common.GLD.PadInvNo == 2) mRedNo.Text = mRgn.Text + mRedNo.Text;
					if(Common.GLD.PadInvNo == 3) mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
				// Mode 4 builds the number as the day in ddMMyy form, a slash, the day's sequence
				// padded to two digits, and R. For example, sequence 7 ends in "/07R". PadInvNo
				// may add the company, region or branch prefix in front.
				if(PawnCommon.PWN.PawnAutoDocNo == 4) {
					ret = DbApi.GetNextNumberDate(1, 0, time, 4);
					// The "#00" format pads to at least two digits, so a sequence of 123 gives
					// "/123R".
					mRedNo.Text = time.ToString("ddMMyy") + "/" + ret.ToString("#00") + "R";
					if(Common.GLD.PadInvNo == 1) mRedNo.Text = mCmp.Text + mRedNo.Text;
					if(Common.GLD.PadInvNo == 2) mRedNo.Text = mRgn.Text + mRedNo.Text;
					if(Common.GLD.PadInvNo == 3) mRedNo.Text = mBrn.Text + mRedNo.Text;
				}
				// Save PawnRedeem
				pm = mPayMethod.SelectedIndex;
				pm1 = mPayMethodS.SelectedIndex;
				// Text values go through MySqlHelper.EscapeString, and numbers are written with
				// InvariantCulture so the decimal point is a period whatever the locale.
				// PawnRedeem_AmtPaid gets the full amount typed, CashAmtGiven the part left after
				// the split, and the docket key comes from the last docket LoadPawnGoods loaded.
				mys = "INSERT INTO "
					+ " pawnredeem ( "
					+" PawnRedeem_PawnKey, "
					+" PawnRedeem_DocNo, "
					+" PawnRedeem_Date, "
					+" PawnRedeem_AmtPaid, "
					+" PawnRedeem_SeviceCharge,"
					+" PawnRedeem_IntPer,"
					+" PawnRedeem_IniFee,"
					+" PawnRedeem_ClientKey,"
					+" PawnRedeem_Month,"
					+" PawnRedeem_Year,"
					+" PawnRedeem_No, "
					+" PawnRedeem_SalesKey,"
					+" PawnRedeem_MPay, "
					+" PawnRedeem_WsKey, "
					+" PawnRedeem_CashAmtGiven, "
					+" PawnRedeem_CashAmtGiven1,"
					+" PawnRedeem_MPay1, " 
					+" PawnRedeem_DaysPerMonth,"
					+" PawnRedeem_CmpKey,"
					+" PawnRedeem_PostType,"
					+" PawnRedeem_AmtGiven,"
					+" PawnRedeem_Interest,"
		            + " PawnRedeem_PawnDocNo,"
	                + " PawnRedeem_PawnDate,"
	                + " PawnRedeem_PawnDueDate"
					+") VALUES ("
					+ PawnCommon.PPN.PawnGoods_Key.ToString()	+ ",'"
					+ MySqlHelper.EscapeString(mRedNo.Text) + "','"
					+ receqdate + "',"
					+ Convert.ToDouble(mAmtPaid.Text).ToString(CultureInfo.InvariantCulture) +","
					+ Convert.ToDouble(mSetvCharge.Text).ToString(CultureInfo.InvariantCulture) + ","
					+ Convert.ToDouble(mIntPer.Text).ToString(CultureInfo.InvariantCulture) + ","
					+ Convert.ToDouble(mIniFee.Text).ToString(CultureInfo.InvariantCulture) + ","
					+ ClientKey.ToString() + ","
					+ AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString()	+ ","
					+ AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + "," 
					+ ret2.ToString() + ","
					+ Common.PRG.CurUserKey.ToString() + ","
					+ pm.ToString() + ","
					+ Common.PRG.WorkStationKey.ToString() + ","
					+ amtpaid.ToString(CultureInfo.InvariantCulture) + ","
					+ pos.ToString(CultureInfo.InvariantCulture) + ","
					+ pm1.ToString() + ","
					+ DaysPerMonth.ToString(CultureInfo.InvariantCulture) + ","
					+ CmpKey.ToString() + ","
					+ PostType.ToString() + ","
					+ Convert.ToDouble(mAmtGiven.Text).ToString(CultureInfo.InvariantCulture) + ","
					+ Convert.ToDouble(mInterest.Text).ToString(CultureInfo.InvariantCulture) + ",'"
		            + MySqlHelper.EscapeString(mDocNo.Text) + "','"
	                + pawndate + "','"
	                + duedate
					+ "')";
				// A returned key of 0 means the insert failed, so nothing is posted and no items
				// are saved.
				CurPawnKey = DbApi.WriteToDBIns(mys, "pawnredeem");
				if(CurPawnKey == 0) return;
				// Post to GL
				AccountsManagement.GeneralLedger.GlCommon.CreditGlTransaction(
					PostType, 
					CurPawnKey, 
					Common.PRG.GlobalDate, 
					mRedNo.Text, 
					Convert.ToDouble(mAmtPaid.Text), 
					Convert.ToDouble(mAmtGiven.Text), 
					0, 
					Convert.ToDouble(mSetvCharge.Text), 
					Convert.ToDouble(mIniFee.Text), 
					0,
					AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth,
					AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear,
					CmpKey, 
					RgnKey,
					BrnKey,
					0,
					ClientKey,
					0,
					4,
					3,
					Convert.ToDouble(mInterest.Text),
					3);
				// The cash book is posted with the same amounts as the ledger so the two stay in
				// step.
				AccountsManagement.GeneralLedger.GlCommon.CreditCbTransaction(
					PostType, 
					CurPawnKey, 
					Common.PRG.GlobalDate, 
					mRedNo.Text, 
					Convert.ToDouble(mAmtPaid.Text), 
					Convert.ToDouble(mAmtGiven.Text), 
					0, 
					Convert.ToDouble(mSetvCharge.Text), 
					Convert.ToDouble(mIniFee.Text), 
					0,
					AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth,
					AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear,
					CmpKey, 
					RgnKey,
					BrnKey,
					0,
					ClientKey,
					4,
					3,
					Convert.ToDouble(mInterest.Text),
					3);
				// Save PawnRedeemData
				if(mRed1.Checked) {
					// Each checked slot inserts a redeem item row linked to CurPawnKey, with Pos
					// set to the slot number 1 to 5 and BinKey and Qty fixed at 1. The row is
					// dated with the redeem date, and the goods row is then given status 2.
					// Unchecked slots write nothing.
					mys = "INSERT INTO pawnredeemdata "
						+"(PawnRedeemData_PawnKey,"
						+"PawnRedeemData_BinKey,"
						+"PawnRedeemData_ItemCode,"
						+"PawnRedeemData_Desc,"
						+"PawnRedeemData_Qty,"
						+"PawnRedeemData_GivenAmt,"
						+"PawnRedeemData_Int,"
						+"PawnRedeemData_Desc1,"
						+"PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES ("
						+ CurPawnKey.ToString() + ","
						+ "1,'"
						+ MySqlHelper.EscapeString(mItemNo1.Text) + "','"
						+ MySqlHelper.EscapeString(mDesc1.Text) + "',"
						+ "1,"
						+ Convert.ToDouble(mAmt1.Text).ToString(CultureInfo.InvariantCulture) + ","
						+ Convert.ToDouble(mIntDue1.Text).ToString(CultureInfo.InvariantCulture) + ",'"
						+ MySqlHelper.EscapeString(mSerNo1.Text) + "','"
						+ receqdate + "',1)";
					// A value of -1 means the write failed. Returning here stops the remaining
					// slots, and the header and both postings made above stay in place.
					if(DbApi.WriteToDBUp(mys) == -1) return;
					// The hidden key text goes into the statement unquoted. LoadPawnDocNo sets it
					// to the integer key of the goods row.
					mys = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + mItem1Key.Text;
					if(DbApi.WriteToDBUp(mys) == -1) return;
					// Each redeemed slot lowers the count of open rows that LoadPawnDocNo set.
					rempos--;
				}
				// Slot 2, written as slot 1 but with Pos 2 and mItem2Key.
				if(mRed2.Checked) {
					mys = "INSERT INTO pawnredeemdata "
						+"(PawnRedeemData_PawnKey,"
						+"PawnRedeemData_BinKey,"
						+"PawnRedeemData_ItemCode,"
						+"PawnRedeemData_Desc,"
						+"PawnRedeemData_Qty,"
						+"PawnRedeemData_GivenAmt,"
						+"PawnRedeemData_Int,"
						+"PawnRedeemData_Desc1,"
						+"PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES ("
						+ CurPawnKey.ToString() + ","
						+ "1,'"
						+ MySqlHelper.EscapeString(mItemNo2.Text) + "','"
						+ MySqlHelper.EscapeString(mDesc2.Text) + "',"
						+ "1,"
						+ Convert.ToDouble(mAmt2.Text).ToString(CultureInfo.InvariantCulture) + ","
						+ Convert.ToDouble(mIntDue2.Text).ToString(CultureInfo.InvariantCulture) + ",'"
						+ MySqlHelper.EscapeString(mSerNo2.Text) + "','"
						+ receqdate + "',2)";
					if(DbApi.WriteToDBUp(mys) == -1) return;
					mys = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + mItem2Key.Text;
					if(DbApi.WriteToDBUp(mys) == -1) return;
					rempos--;
				}
				// Slot 3, with Pos 3 and mItem3Key.
				if(mRed3.Checked) {
					mys = "INSERT INTO pawnredeemdata "
						+"(PawnRedeemData_PawnKey,"
						+"PawnRedeemData_BinKey,"
						+"PawnRedeemData_ItemCode,"
						+"PawnRedeemData_Desc,"
						+"PawnRedeemData_Qty,"
						+"PawnRedeemData_GivenAmt,"
						+"PawnRedeemData_Int,"
						+"PawnRedeemData_Desc1,"
						+"PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES ("
						+ CurPawnKey.ToString() + ","
						+ "1,'"
						+ MySqlHelper.EscapeString(mItemNo3.Text) + "','"
						+ MySqlHelper.EscapeString(mDesc3.Text) + "',"
						+ "1,"
						+ Convert.ToDouble(mAmt3.Text).ToString(CultureInfo.InvariantCulture) + ","
						+ Convert.ToDouble(mIntDue3.Text).ToString(CultureInfo.InvariantCulture) + ",'"
						+ MySqlHelper.EscapeString(mSerNo3.Text) + "','"
						+ receqdate + "',3)";
					if(DbApi.WriteToDBUp(mys) == -1) return;
					mys = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + mItem3Key.Text;
					if(DbApi.WriteToDBUp(mys) == -1) return;
					rempos--;
				}
				// Slot 4, with Pos 4 and mItem4Key.
				if(mRed4.Checked) {
					mys = "INSERT INTO pawnredeemdata "
						+"(PawnRedeemData_PawnKey,"
						+"PawnRedeemData_BinKey,"
						+"PawnRedeemData_ItemCode,"
						+"PawnRedeemData_Desc,"
						+"PawnRedeemData_Qty,"
						+"PawnRedeemData_GivenAmt,"
						+"PawnRedeemData_Int,"
						+"PawnRedeemData_Desc1,"
						+"PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES ("
						+ CurPawnKey.ToString() + ","
						+ "1,'"
						+ MySqlHelper.EscapeString(mItemNo4.Text) + "','"
						+ MySqlHelper.EscapeString(mDesc4.Text) + "',"
						+ "1,"
						+ Convert.ToDouble(mAmt4.Text).ToString(CultureInfo.InvariantCulture) + ","
						+ Convert.ToDouble(mIntDue4.Text).ToString(CultureInfo.InvariantCulture) + ",'"
						+ MySqlHelper.EscapeString(mSerNo4.Text) + "','"
						+ receqdate + "',4)";
					if(DbApi.WriteToDBUp(mys) == -1) return;
					mys = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + mItem4Key.Text;
					if(DbApi.WriteToDBUp(mys) == -1) return;
					rempos--;
				}
				// Slot 5, with Pos 5 and mItem5Key.
				if(mRed5.Checked) {
					mys = "INSERT INTO pawnredeemdata "
						+"(PawnRedeemData_PawnKey,"
						+"PawnRedeemData_BinKey,"
						+"PawnRedeemData_ItemCode,"
						+"PawnRedeemData_Desc,"
						+"PawnRedeemData_Qty,"
						+"PawnRedeemData_GivenAmt,"
						+"PawnRedeemData_Int,"
						+"PawnRedeemData_Desc1,"
						+"PawnRedeemData_DateDone,PawnRedeemData_Pos) VALUES ("
						+ CurPawnKey.ToString() + ","
						+ "1,'"
						+ MySqlHelper.EscapeString(mItemNo5.Text) + "','"
						+ MySqlHelper.EscapeString(mDesc5.Text) + "',"
						+ "1,"
						+ Convert.ToDouble(mAmt5.Text).ToString(CultureInfo.InvariantCulture) + ","
						+ Convert.ToDouble(mIntDue5.Text).ToString(CultureInfo.InvariantCulture) + ",'"
						+ MySqlHelper.EscapeString(mSerNo5.Text) + "','"
						+ receqdate + "',5)";
					if(DbApi.WriteToDBUp(mys) == -1) return;
					mys = "UPDATE pawngoodsdata SET PawnGoodsData_Status=2 WHERE PawnGoodsData_Key = " + mItem5Key.Text;
					if(DbApi.WriteToDBUp(mys) == -1) return;
					rempos--;
				}
				// The docket itself gets status 2 only when every open row loaded was redeemed. A
				// partial redeem leaves it open.
				if(rempos == 0) {
					// The docket is matched by its escaped number rather than by key.
					mys = "UPDATE pawngoods SET PawnGoods_Status=2 WHERE PawnGoods_Number = '" + MySqlHelper.EscapeString(mDocNo.Text) + "'";
					if(DbApi.WriteToDBUp(mys) == -1) return;
				}
				// Reloading by the new redeem number switches the form into reprint mode, so a
				// second click cannot save again.
				LoadDocNo();
			}
			// Print
			PosPrinter.Print(15, mDocNo.Text, CmpKey, RgnKey, BrnKey);
		}

		/// <summary>
		/// This runs Clear, which leaves mRedNo, SplitAmt, mSplitPay, mDate, the Print caption and
		/// the Enabled flags set by LoadDocNo as they are.
		/// </summary>
		private void bNew_Click(object sender, System.EventArgs e) {
			Clear();
		}
		private void bClose_Click(object sender, System.EventArgs e) {
			Close();
		}
		/// <summary>
		/// Leaving the docket box with text reloads the docket and discards any unticked rows.
		/// </summary>
		private void mDocNo_Leave(object sender, System.EventArgs e) {
			if(mDocNo.Text == "") return;
			LoadPawnDocNo();
		}
		/// <summary>
		/// This loads an open docket. Status 1 (extended), 2 (redeemed) and 3 (credited) are
		/// refused and the form is cleared. Rows with status 2 or more are already redeemed and are
		/// skipped, and at most five open rows are shown and pre-checked.
		/// </summary>
		private void LoadPawnDocNo() {
			int cnt = 0;
			if(mDocNo.Text == "") return;
			// rempos is reset before counting so that it only reflects this docket's rows.
			rempos = 0;
			// All five slots and their hidden keys are emptied first, so a key from an earlier
			// docket can never be updated by Print.
			mItemNo1.Text = mDesc1.Text = mSerNo1.Text = mAmt1.Text = mIntDue1.Text = mItem1Key.Text = "";
			mItemNo2.Text = mDesc2.Text = mSerNo2.Text = mAmt2.Text = mIntDue2.Text = mItem2Key.Text = "";
			mItemNo3.Text = mDesc3.Text = mSerNo3.Text = mAmt3.Text = mIntDue3.Text = mItem3Key.Text = "";
			mItemNo4.Text = mDesc4.Text = mSerNo4.Text = mAmt4.Text = mIntDue4.Text = mItem4Key.Text = "";
			mItemNo5.Text = mDesc5.Text = mSerNo5.Text = mAmt5.Text = mIntDue5.Text = mItem5Key.Text = "";
			// Each change to a checkbox here, and each pre-check below, reruns Calc through its
			// CheckedChanged handler. The explicit Calc after the loop gives the final figures.
			mRed1.Checked = mRed2.Checked = mRed3.Checked = mRed4.Checked = mRed5.Checked = false;
			// A return of 1 means the docket was found. Any other result leaves the slots empty
			// and shows no message.
			if(PawnCommon.LoadPawnGoods(mDocNo.Text, CmpKey, RgnKey, BrnKey) == 1) {
				if(PawnCommon.PPN.PawnGoods_Status == 1) {
					// The message adds the docket's extension number.
					Common.mMessageBox("This Docket has been Extended Please extend " + PawnCommon.PPN.PawnGoods_ExtensionNumber, "", 0);
					Clear();
					return;
				}
				if(PawnCommon.PPN.PawnGoods_Status == 2) {
					Common.mMessageBox("This Docket has been Redeemed", "", 0);
					Clear();
					return;
				}
				if(PawnCommon.PPN.PawnGoods_Status == 3) {
					Common.mMessageBox("This Docket has been Credited.", "", 0);
					Clear();
					return;
				}
				// The docket's own client replaces whichever client was chosen to reach it.
				ClientKey = PawnCommon.PPN.PawnGoods_ClientKey;
				SetClient();
				mPawnDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_Date);
				mDueDate.Text = MyTime.GetStringDate(PawnCommon.PPN.PawnGoods_DueDate);
				mSetvCharge.Text = PawnCommon.PPN.PawnGoods_SeviceCharge.ToString("#0.00");
				mIniFee.Text = PawnCommon.PPN.PawnGoods_IniFee.ToString("#0.00");
				mAmtGiven.Text = PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
				mInterest.Text = PawnCommon.PPN.PawnGoods_Interest.ToString("#0.00");
				// This interim total leaves out the amount given. Calc, which runs below, replaces
				// it.
				double da = Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mInterest.Text);
				mTotDue.Text = da.ToString("#0.00");
				// The docket's days per month is stored on the redeem when it is printed.
				DaysPerMonth = PawnCommon.PPN.PawnGoods_DaysPerMonth;
				foreach(PawnData prd in PawnCommon.PPD) {
					// Rows at status 2 or above are skipped, so each row that is shown still fills
					// the next free slot.
					if(prd.PawnData_Status < 2) {
						if(cnt == 0) {
							mItemNo1.Text = prd.PawnData_ItemCode;
							mDesc1.Text = prd.PawnData_Desc;
							mSerNo1.Text = prd.PawnData_Desc1;
							mAmt1.Text = prd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue1.Text =  prd.PawnData_Int.ToString("#0.00");
							mItem1Key.Text = prd.PawnData_Key.ToString();
							mRed1.Checked = true;
							// rempos counts only rows placed in the five slots.
							rempos++;
							cnt++;
						} else if(cnt == 1) {
							mItemNo2.Text = prd.PawnData_ItemCode;
							mDesc2.Text = prd.PawnData_Desc;
							mSerNo2.Text = prd.PawnData_Desc1;
							mAmt2.Text = prd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue2.Text =  prd.PawnData_Int.ToString("#0.00");
							mItem2Key.Text = prd.PawnData_Key.ToString();
							mRed2.Checked = true;
							rempos++;
							cnt++;
						} else if(cnt == 2) {
							mItemNo3.Text = prd.PawnData_ItemCode;
							mDesc3.Text = prd.PawnData_Desc;
							mSerNo3.Text = prd.PawnData_Desc1;
							mAmt3.Text = prd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue3.Text =  prd.PawnData_Int.ToString("#0.00");
							mItem3Key.Text = prd.PawnData_Key.ToString();
							mRed3.Checked = true;
							rempos++;
							cnt++;
						} else if(cnt == 3) {
							mItemNo4.Text = prd.PawnData_ItemCode;
							mDesc4.Text = prd.PawnData_Desc;
							mSerNo4.Text = prd.PawnData_Desc1;
							mAmt4.Text = prd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue4.Text =  prd.PawnData_Int.ToString("#0.00");
							mItem4Key.Text = prd.PawnData_Key.ToString();
							mRed4.Checked = true;
							rempos++;
							cnt++;
						} else if(cnt == 4) {
							mItemNo5.Text = prd.PawnData_ItemCode;
							mDesc5.Text = prd.PawnData_Desc;
							mSerNo5.Text = prd.PawnData_Desc1;
							mAmt5.Text = prd.PawnData_GivenAmt.ToString("#0.00");
							mIntDue5.Text =  prd.PawnData_Int.ToString("#0.00");
							mItem5Key.Text = prd.PawnData_Key.ToString();
							mRed5.Checked = true;
							rempos++;
							cnt++;
						}
					}
				}
				Calc();
				LoadFlg = 1;
				mAmtPaid.Focus();
				LoadFlg = 0;
			}
		}
		/// <summary>
		/// All five item checkboxes are wired to handlers that just recompute, so ticking or
		/// unticking a row changes the totals.
		/// </summary>
		private void mRed1_CheckedChanged(object sender, System.EventArgs e) {
			Calc();
		}
		/// <summary>
		/// The designer wires this handler to mRed2.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e) {
			Calc();
		}

		/// <summary>
		/// Wired to mRed3.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e) {
			Calc();
		}

		/// <summary>
		/// Wired to mRed4.
		/// </summary>
		private void checkBox3_CheckedChanged(object sender, System.EventArgs e) {
			Calc();
		}

		/// <summary>
		/// Wired to mRed5.
		/// </summary>
		private void checkBox4_CheckedChanged(object sender, System.EventArgs e) {
			Calc();
		}
		/// <summary>
		/// This runs after the constructor, so the company key is already set when LoadDocNo looks
		/// the number up.
		/// </summary>
		private void PawnRedeem_Load(object sender, System.EventArgs e) {
			// A redeem number of "0" means the form was opened empty.
			if(DocNo != "0") {
				mRedNo.Text = DocNo;
				LoadDocNo();
			}
		}

		/// <summary>
		/// Leaving the split amount recomputes so that mSplitPay shows the new remainder.
		/// </summary>
		private void SplitAmt_Leave(object sender, System.EventArgs e) {
			Calc();
		}

		/// <summary>
		/// Recomputes every checked row's interest, then the service charge, initiation fee and
		/// totals, writing each back to its text box. Unchecked rows add nothing to the sum and
		/// keep their old interest text. It returns at once while no docket is loaded.
		/// </summary>
		private void Calc() {
			double amt = 0, amt1, itint, amtgiven = 0, servcharge = 0, ini = 0;
			double intdue = 0;
			// The number of service charge months defaults to 1.
			int months = 1;
			if(mDocNo.Text == "") return;
			// PawnExpireDays selects how many months the service charge covers. A value of 1 gives
			// 2 months, 2 gives 3, and 31 or any other value gives 1.
			if(PawnCommon.PWN.PawnExpireDays == 1) months = 2;
			if(PawnCommon.PWN.PawnExpireDays == 2) months = 3;
			if(PawnCommon.PWN.PawnExpireDays == 31) months = 1;
			// A slot counts only when it has an amount and is checked. Its amount is added to the
			// total given.
			if(mAmt1.Text != "" && mRed1.Checked) {
				amt1 = Convert.ToDouble(mAmt1.Text);
				amt += amt1;
				// The monthly-rate result is computed first, then replaced by the daily-rate
				// result when PawnIntDaily is 1. Both run from the pawn date to the due date, not
				// from today.
				itint = PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				if(PawnCommon.PWN.PawnIntDaily == 1)
					itint = PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				mIntDue1.Text = itint.ToString("#0.00");
				// With PawnZeroCalc set, the shown row interest is rounded to whole units, e.g.
				// 12.60 shows as 13.00. The unrounded itint still goes into intdue, so the total
				// is rounded separately.
				if(PawnCommon.PWN.PawnZeroCalc == 1) {
					mIntDue1.Text = string.Format("{0:N2}", Convert.ToDouble(itint.ToString("#0")));
				}
				intdue += itint;
			}
			// Slot 2 is handled the same way as slot 1.
			if(mAmt2.Text != "" && mRed2.Checked) {
				amt1 = Convert.ToDouble(mAmt2.Text);
				amt += amt1;
				itint = PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				if(PawnCommon.PWN.PawnIntDaily == 1)
					itint = PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				mIntDue2.Text = itint.ToString("#0.00");
				if(PawnCommon.PWN.PawnZeroCalc == 1) {
					mIntDue2.Text = string.Format("{0:N2}", Convert.ToDouble(itint.ToString("#0")));
				}
				intdue += itint;
			}
			// Slot 3 is handled the same way.
			if(mAmt3.Text != "" && mRed3.Checked) {
				amt1 = Convert.ToDouble(mAmt3.Text);
				amt += amt1;
				itint = PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				if(PawnCommon.PWN.PawnIntDaily == 1)
					itint = PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				mIntDue3.Text = itint.ToString("#0.00");
				if(PawnCommon.PWN.PawnZeroCalc == 1) {
					mIntDue3.Text = string.Format("{0:N2}", Convert.ToDouble(itint.ToString("#0")));
				}
				intdue += itint;
			}
			// Slot 4 is handled the same way.
			if(mAmt4.Text != "" && mRed4.Checked) {
				amt1 = Convert.ToDouble(mAmt4.Text);
				amt += amt1;
				itint = PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				if(PawnCommon.PWN.PawnIntDaily == 1)
					itint = PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				mIntDue4.Text = itint.ToString("#0.00");
				if(PawnCommon.PWN.PawnZeroCalc == 1) {
					mIntDue4.Text = string.Format("{0:N2}", Convert.ToDouble(itint.ToString("#0")));
				}
				intdue += itint;
			}
			// Slot 5 is handled the same way.
			if(mAmt5.Text != "" && mRed5.Checked) {
				amt1 = Convert.ToDouble(mAmt5.Text);
				amt += amt1;
				itint = PawnCalculations.GetInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				if(PawnCommon.PWN.PawnIntDaily == 1)
					itint = PawnCalculations.GetDialyInterestDue(mPawnDate.Value, mDueDate.Value, amt1, Convert.ToDouble(mIntPer.Text));
				mIntDue5.Text = itint.ToString("#0.00");
				if(PawnCommon.PWN.PawnZeroCalc == 1) {
					mIntDue5.Text = string.Format("{0:N2}", Convert.ToDouble(itint.ToString("#0")));
				}
				intdue += itint;
			}
			// Below the PawnSeviceChargeLess threshold the charge is a percentage of the amount
			// times months, otherwise a flat fee times months. For example, 400 at 5% over 2
			// months gives 40.
			if(amt < PawnCommon.PWN.PawnSeviceChargeLess) {
				servcharge = amt * PawnCommon.PWN.PawnSeviceChargePer / 100 * months;
			} else
				servcharge = PawnCommon.PWN.PawnSeviceCharge * months;
			// The initiation fee is tiered. Up to PawnIniAboveAmt it uses PawnIniPer, and above
			// that it uses PawnIniPerAbove, with a cap at PawnMaxIniFee. The cap applies only in
			// the tiered branch. For example, 1000 with a 10% rate up to 500 and 5% above gives 50
			// + 25 = 75, before the cap.
			if(PawnCommon.PWN.PawnIniPer > 0) {
				ini = PawnCommon.PWN.PawnIniPer * amt / 100;
				// At or below PawnIniAboveAmt the single rate is used with no cap, so 400 at 10%
				// gives 40.
				if(amt > PawnCommon.PWN.PawnIniAboveAmt) {
					ini = PawnCommon.PWN.PawnIniPer * PawnCommon.PWN.PawnIniAboveAmt / 100;
					ini += PawnCommon.PWN.PawnIniPerAbove * (amt - PawnCommon.PWN.PawnIniAboveAmt) / 100;
					if(ini > PawnCommon.PWN.PawnMaxIniFee) ini = PawnCommon.PWN.PawnMaxIniFee;
				}
				// The fee is always rounded to whole units here. When PawnIniPer is 0 this block
				// is skipped and mIniFee keeps the value set by Clear or the load.
				mIniFee.Text = String.Format("{0:N}", Convert.ToDouble(ini.ToString("#0")));
				if(PawnCommon.PWN.PawnZeroCalc == 1) {
					mIniFee.Text = String.Format("{0:N2}", Convert.ToDouble(ini.ToString("#0")));
				}
			}
			// The total given is rebuilt from the checked slots and replaces the docket's loaded
			// amount.
			mAmtGiven.Text = amt.ToString("#0.00");
			mSetvCharge.Text = servcharge.ToString("#0.00");
			if(PawnCommon.PWN.PawnZeroCalc == 1) {
				mSetvCharge.Text = string.Format("{0:N2}", Convert.ToDouble(servcharge.ToString("#0")));
			}
			mInterest.Text = intdue.ToString("#0.00");
			if(PawnCommon.PWN.PawnZeroCalc == 1) {
				mInterest.Text = string.Format("{0:N2}", Convert.ToDouble(intdue.ToString("#0")));
			}
			// The total is rebuilt from the displayed, possibly rounded, texts rather than the raw
			// doubles, so it matches what the customer sees. Any PawnZeroCalc above 0 rounds the
			// total, while the other fields round only when it equals 1.
			double da = Convert.ToDouble(mIniFee.Text) + Convert.ToDouble(mSetvCharge.Text) + Convert.ToDouble(mInterest.Text) + Convert.ToDouble(mAmtGiven.Text);
			mTotDue.Text = da.ToString("#0.00");
			if(PawnCommon.PWN.PawnZeroCalc > 0) {
				mTotDue.Text = string.Format("{0:N2}", Convert.ToDouble(da.ToString("#0")));
			}
			// mSplitPay holds the remainder after the split amount, e.g. a total of 500 with 200
			// split shows 300. A zero or negative remainder leaves the previous text in place.
			if(SplitAmt.Text != "") {
				// The total is read back from its formatted, possibly rounded, text.
				amt1 = Convert.ToDouble(mTotDue.Text) - Convert.ToDouble(SplitAmt.Text);
				if(amt1 > 0) mSplitPay.Text = amt1.ToString("#0.00");
			}
		}
		/// <summary>
		/// Resets the form for a new redeem. The pawn date becomes the global date and the due date
		/// is derived from it. The interest, service charge and initiation fee boxes show the raw
		/// settings, so the fee box shows the percentage PawnIniPer until Calc replaces it. mRedNo,
		/// SplitAmt, mSplitPay and the hidden item keys are not touched.
		/// </summary>
		public void Clear() {
			// This restores days-per-month, which LoadDocNo may have replaced with the docket's
			// value. Clear also resets RePrint, so the next Print saves again, and sets rempos to
			// 0 so the next docket counts its rows from zero.
			PawnCommon.PWN.PawnDaysPerMonth = DaysPerMonth;
			// The due date is computed from the global date by GetDueDate.
			mPawnDate.Value = Common.PRG.GlobalDate;
			mDueDate.Value = PawnCalculations.GetDueDate( Common.PRG.GlobalDate);
			mIntPer.Text = PawnCommon.PWN.PawnMarkup.ToString("#0.00");
			mSetvCharge.Text = PawnCommon.PWN.PawnSeviceCharge.ToString("#0.00");
			mIniFee.Text = PawnCommon.PWN.PawnIniPer.ToString("#0.00");
			mIDNumber.Text = "";
			mName.Text = "";
			mAccNo.Text = "";
			mAdd1.Text = "";
			mAdd2.Text = "";
			mPcode.Text = "";
			// mDocNo is emptied before the checkboxes are unticked below. The CheckedChanged
			// handlers then call Calc, which returns at once with no docket.
			mDocNo.Text = "";
			DbApi.GetLastNoDate(Common.PRG.GlobalDate, Common.PRG.DefCmp);
			CurPawnKey = 0;
			RePrint = 0;
			mItemNo1.Text = "";
			mDesc1.Text = "";
			mSerNo1.Text = "";
			mAmt1.Text = "";
			mIntDue1.Text = "";
			mItemNo2.Text = "";
			mDesc2.Text = "";
			mSerNo2.Text = "";
			mAmt2.Text = "";
			mIntDue2.Text = "";
			mItemNo3.Text = "";
			mDesc3.Text = "";
			mSerNo3.Text = "";
			mAmt3.Text = "";
			mIntDue3.Text = "";
			mItemNo4.Text = "";
			mDesc4.Text = "";
			mSerNo4.Text = "";
			mAmt4.Text = "";
			mIntDue4.Text = "";
			mItemNo5.Text = "";
			mDesc5.Text = "";
			mSerNo5.Text = "";
			mAmt5.Text = "";
			mIntDue5.Text = "";
			mAmtGiven.Text = "";
			mInterest.Text = "";
			mTotDue.Text = "";
			mAmtPaid.Text = "";
			// Index 0 needs the list items, which the constructor adds before it first calls
			// Clear.
			mPayMethod.SelectedIndex = 0;
			mPayMethodS.SelectedIndex = 0;
			mRed1.Checked = false;
			mRed2.Checked = false;
			mRed3.Checked = false;
			mRed4.Checked = false;
			mRed5.Checked = false;
			rempos = 0;
			// Clear always ends with the flag at 0, even when its caller raised it.
			LoadFlg = 0;
		}
		/// <summary>
		/// A user change of company records the key and clears the form, because the client and
		/// docket lookups depend on the company.
		/// </summary>
		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e) {
			var cb = (sender as ComboBox);
			// SelectedValue can be null while binding, and then the key is left unchanged.
			if(cb.SelectedValue == null) return;
			string myg = cb.SelectedValue.ToString();
			CmpKey = Convert.ToInt32(myg);
			if(LoadFlg == 1) return;
			Clear();
		}

		/// <summary>
		/// Region works like company: record the key and clear on a user change.
		/// </summary>
		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e) {
			var cb = (sender as ComboBox);
			if(cb.SelectedValue == null) return;
			string myg = cb.SelectedValue.ToString();
			RgnKey = Convert.ToInt32(myg);
			if(LoadFlg == 1) return;
			Clear();
		}

		/// <summary>
		/// Unlike company and region, this handler still clears on a user change when SelectedValue
		/// is null.
		/// </summary>
		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e) {
			// During data binding SelectedValue can be null, so BrnKey is only updated when a
			// value exists.
			var cb = (sender as ComboBox);
			if(cb.SelectedValue != null) {
				string myg = cb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(myg);
			}
			if(LoadFlg == 1) return;
			Clear();
		}
		/// <summary>
		/// This fills the posting list with type-17 entries as "Description;Key". The entry with
		/// Status 1 becomes the default and sets PostType, and if there is none the first entry is
		/// selected.
		/// </summary>
		private void mGlPost_FirstDraw(object sender, System.EventArgs e) {
			// cnt counts only entries added to the list, so gp is a valid list index.
			short cnt = 0, gp = 0;
			string myad = "";
			foreach(JourPostTypes pt in AccountsManagement.GeneralLedger.GlCommon.GTY) {
				// Only transaction type 17 entries with PostType 0 are offered.
				if(pt.TransType == 17 && pt.PostType == 0) {
					myad = pt.Description + ";" + pt.Key.ToString();
					mGlPost.AddItem(myad);
					// If several entries have Status 1, the last one becomes the default.
					if(pt.Status == 1) {
						gp = cnt;
						PostType = pt.Key;
					}
					cnt++;
				}
			}
			mGlPost.ListIndex =  gp;
			// Focus goes to the ID number box, where leaving with text starts the client lookup.
			mIDNumber.Focus();
		}

		private void mGlPost_SelectEvent(object sender, System.EventArgs e) {
			// The key after the semicolon becomes the posting type used when the next redeem is
			// saved.
			short cPos = mGlPost.ListIndex;
			// The key after the semicolon becomes the posting type used for both the ledger and
			// cash book.
			string[] itm = mGlPost.get_ListText(cPos).Split(';');
			PostType = Convert.ToInt32(itm[1]);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only a disposing call releases the designer components, and the base form is always
			// disposed.
			if( disposing ) {
				if (components != null) {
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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnRedeem));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mPcode = new System.Windows.Forms.TextBox();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.TextBox();
            this.mIDNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mRedNo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.mIniFee = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mSetvCharge = new System.Windows.Forms.TextBox();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.mIntPer = new System.Windows.Forms.TextBox();
            this.mPawnDate = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.mDueDate = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mItem5Key = new System.Windows.Forms.Label();
            this.mItem4Key = new System.Windows.Forms.Label();
            this.mItem3Key = new System.Windows.Forms.Label();
            this.mItem2Key = new System.Windows.Forms.Label();
            this.mItem1Key = new System.Windows.Forms.Label();
            this.mSplitPay = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.mRed5 = new System.Windows.Forms.CheckBox();
            this.mRed4 = new System.Windows.Forms.CheckBox();
            this.mRed3 = new System.Windows.Forms.CheckBox();
            this.mRed2 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.mRed1 = new System.Windows.Forms.CheckBox();
            this.mTotDue = new System.Windows.Forms.TextBox();
            this.mInterest = new System.Windows.Forms.TextBox();
            this.mAmtGiven = new System.Windows.Forms.TextBox();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label24 = new System.Windows.Forms.Label();
            this.mAmtPaid = new System.Windows.Forms.TextBox();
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
            this.mIntDue5 = new System.Windows.Forms.TextBox();
            this.mIntDue4 = new System.Windows.Forms.TextBox();
            this.mIntDue3 = new System.Windows.Forms.TextBox();
            this.mIntDue2 = new System.Windows.Forms.TextBox();
            this.mIntDue1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mAmt5 = new System.Windows.Forms.TextBox();
            this.mSerNo5 = new System.Windows.Forms.TextBox();
            this.mDesc5 = new System.Windows.Forms.TextBox();
            this.mItemNo5 = new System.Windows.Forms.TextBox();
            this.mAmt4 = new System.Windows.Forms.TextBox();
            this.mSerNo4 = new System.Windows.Forms.TextBox();
            this.mDesc4 = new System.Windows.Forms.TextBox();
            this.mItemNo4 = new System.Windows.Forms.TextBox();
            this.mAmt3 = new System.Windows.Forms.TextBox();
            this.mSerNo3 = new System.Windows.Forms.TextBox();
            this.mDesc3 = new System.Windows.Forms.TextBox();
            this.mItemNo3 = new System.Windows.Forms.TextBox();
            this.mAmt2 = new System.Windows.Forms.TextBox();
            this.mSerNo2 = new System.Windows.Forms.TextBox();
            this.mDesc2 = new System.Windows.Forms.TextBox();
            this.mItemNo2 = new System.Windows.Forms.TextBox();
            this.mAmt1 = new System.Windows.Forms.TextBox();
            this.mSerNo1 = new System.Windows.Forms.TextBox();
            this.mDesc1 = new System.Windows.Forms.TextBox();
            this.mItemNo1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mAccNo);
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
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Client";
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(334, 15);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 1;
            this.mAccNo.Leave += new System.EventHandler(this.mAccNo_Leave);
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
            this.mIDNumber.Leave += new System.EventHandler(this.mIDNumber_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID Number";
            // 
            // mRedNo
            // 
            this.mRedNo.Location = new System.Drawing.Point(475, 99);
            this.mRedNo.Name = "mRedNo";
            this.mRedNo.Size = new System.Drawing.Size(123, 20);
            this.mRedNo.TabIndex = 99;
            this.mRedNo.Leave += new System.EventHandler(this.mRedNo_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(475, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 98;
            this.label23.Text = "Redeem No.";
            // 
            // mIniFee
            // 
            this.mIniFee.Location = new System.Drawing.Point(732, 152);
            this.mIniFee.Name = "mIniFee";
            this.mIniFee.ReadOnly = true;
            this.mIniFee.Size = new System.Drawing.Size(123, 20);
            this.mIniFee.TabIndex = 97;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(639, 157);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 96;
            this.label16.Text = "Initiation Fee";
            // 
            // mSetvCharge
            // 
            this.mSetvCharge.Location = new System.Drawing.Point(732, 124);
            this.mSetvCharge.Name = "mSetvCharge";
            this.mSetvCharge.ReadOnly = true;
            this.mSetvCharge.Size = new System.Drawing.Size(123, 20);
            this.mSetvCharge.TabIndex = 95;
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(732, 18);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(123, 20);
            this.mDocNo.TabIndex = 89;
            this.mDocNo.Leave += new System.EventHandler(this.mDocNo_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(639, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 94;
            this.label15.Text = "Service Charge";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(639, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 90;
            this.label20.Text = "Pawn Due Date";
            // 
            // mIntPer
            // 
            this.mIntPer.Location = new System.Drawing.Point(732, 96);
            this.mIntPer.Name = "mIntPer";
            this.mIntPer.ReadOnly = true;
            this.mIntPer.Size = new System.Drawing.Size(123, 20);
            this.mIntPer.TabIndex = 93;
            // 
            // mPawnDate
            // 
            this.mPawnDate.Enabled = false;
            this.mPawnDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mPawnDate.Location = new System.Drawing.Point(732, 44);
            this.mPawnDate.Name = "mPawnDate";
            this.mPawnDate.Size = new System.Drawing.Size(123, 20);
            this.mPawnDate.TabIndex = 88;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(639, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 13);
            this.label13.TabIndex = 86;
            this.label13.Text = "Pawn Docket No.";
            // 
            // mDueDate
            // 
            this.mDueDate.Enabled = false;
            this.mDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDueDate.Location = new System.Drawing.Point(732, 70);
            this.mDueDate.Name = "mDueDate";
            this.mDueDate.Size = new System.Drawing.Size(123, 20);
            this.mDueDate.TabIndex = 91;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(639, 99);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 92;
            this.label14.Text = "Interest %";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(639, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 87;
            this.label19.Text = "PawnDate";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mItem5Key);
            this.groupBox2.Controls.Add(this.mItem4Key);
            this.groupBox2.Controls.Add(this.mItem3Key);
            this.groupBox2.Controls.Add(this.mItem2Key);
            this.groupBox2.Controls.Add(this.mItem1Key);
            this.groupBox2.Controls.Add(this.mSplitPay);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.mRed5);
            this.groupBox2.Controls.Add(this.mRed4);
            this.groupBox2.Controls.Add(this.mRed3);
            this.groupBox2.Controls.Add(this.mRed2);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.mRed1);
            this.groupBox2.Controls.Add(this.mTotDue);
            this.groupBox2.Controls.Add(this.mInterest);
            this.groupBox2.Controls.Add(this.mAmtGiven);
            this.groupBox2.Controls.Add(this.mGlPost);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.mAmtPaid);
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
            this.groupBox2.Controls.Add(this.mIntDue5);
            this.groupBox2.Controls.Add(this.mIntDue4);
            this.groupBox2.Controls.Add(this.mIntDue3);
            this.groupBox2.Controls.Add(this.mIntDue2);
            this.groupBox2.Controls.Add(this.mIntDue1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.mAmt5);
            this.groupBox2.Controls.Add(this.mSerNo5);
            this.groupBox2.Controls.Add(this.mDesc5);
            this.groupBox2.Controls.Add(this.mItemNo5);
            this.groupBox2.Controls.Add(this.mAmt4);
            this.groupBox2.Controls.Add(this.mSerNo4);
            this.groupBox2.Controls.Add(this.mDesc4);
            this.groupBox2.Controls.Add(this.mItemNo4);
            this.groupBox2.Controls.Add(this.mAmt3);
            this.groupBox2.Controls.Add(this.mSerNo3);
            this.groupBox2.Controls.Add(this.mDesc3);
            this.groupBox2.Controls.Add(this.mItemNo3);
            this.groupBox2.Controls.Add(this.mAmt2);
            this.groupBox2.Controls.Add(this.mSerNo2);
            this.groupBox2.Controls.Add(this.mDesc2);
            this.groupBox2.Controls.Add(this.mItemNo2);
            this.groupBox2.Controls.Add(this.mAmt1);
            this.groupBox2.Controls.Add(this.mSerNo1);
            this.groupBox2.Controls.Add(this.mDesc1);
            this.groupBox2.Controls.Add(this.mItemNo1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(10, 178);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(852, 309);
            this.groupBox2.TabIndex = 85;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            // 
            // mItem5Key
            // 
            this.mItem5Key.AutoSize = true;
            this.mItem5Key.Location = new System.Drawing.Point(636, 154);
            this.mItem5Key.Name = "mItem5Key";
            this.mItem5Key.Size = new System.Drawing.Size(0, 13);
            this.mItem5Key.TabIndex = 121;
            this.mItem5Key.Visible = false;
            // 
            // mItem4Key
            // 
            this.mItem4Key.AutoSize = true;
            this.mItem4Key.Location = new System.Drawing.Point(635, 135);
            this.mItem4Key.Name = "mItem4Key";
            this.mItem4Key.Size = new System.Drawing.Size(0, 13);
            this.mItem4Key.TabIndex = 120;
            this.mItem4Key.Visible = false;
            // 
            // mItem3Key
            // 
            this.mItem3Key.AutoSize = true;
            this.mItem3Key.Location = new System.Drawing.Point(636, 102);
            this.mItem3Key.Name = "mItem3Key";
            this.mItem3Key.Size = new System.Drawing.Size(0, 13);
            this.mItem3Key.TabIndex = 120;
            this.mItem3Key.Visible = false;
            // 
            // mItem2Key
            // 
            this.mItem2Key.AutoSize = true;
            this.mItem2Key.Location = new System.Drawing.Point(635, 67);
            this.mItem2Key.Name = "mItem2Key";
            this.mItem2Key.Size = new System.Drawing.Size(0, 13);
            this.mItem2Key.TabIndex = 120;
            this.mItem2Key.Visible = false;
            // 
            // mItem1Key
            // 
            this.mItem1Key.AutoSize = true;
            this.mItem1Key.Location = new System.Drawing.Point(625, 42);
            this.mItem1Key.Name = "mItem1Key";
            this.mItem1Key.Size = new System.Drawing.Size(0, 13);
            this.mItem1Key.TabIndex = 119;
            this.mItem1Key.Visible = false;
            // 
            // mSplitPay
            // 
            this.mSplitPay.Location = new System.Drawing.Point(351, 182);
            this.mSplitPay.Name = "mSplitPay";
            this.mSplitPay.ReadOnly = true;
            this.mSplitPay.Size = new System.Drawing.Size(111, 20);
            this.mSplitPay.TabIndex = 118;
            this.mSplitPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(292, 186);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(43, 13);
            this.label28.TabIndex = 117;
            this.label28.Text = "Amount";
            // 
            // mRed5
            // 
            this.mRed5.AutoSize = true;
            this.mRed5.Location = new System.Drawing.Point(13, 157);
            this.mRed5.Name = "mRed5";
            this.mRed5.Size = new System.Drawing.Size(15, 14);
            this.mRed5.TabIndex = 116;
            this.mRed5.UseVisualStyleBackColor = true;
            this.mRed5.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // mRed4
            // 
            this.mRed4.AutoSize = true;
            this.mRed4.Location = new System.Drawing.Point(13, 131);
            this.mRed4.Name = "mRed4";
            this.mRed4.Size = new System.Drawing.Size(15, 14);
            this.mRed4.TabIndex = 115;
            this.mRed4.UseVisualStyleBackColor = true;
            this.mRed4.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // mRed3
            // 
            this.mRed3.AutoSize = true;
            this.mRed3.Location = new System.Drawing.Point(13, 105);
            this.mRed3.Name = "mRed3";
            this.mRed3.Size = new System.Drawing.Size(15, 14);
            this.mRed3.TabIndex = 114;
            this.mRed3.UseVisualStyleBackColor = true;
            this.mRed3.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // mRed2
            // 
            this.mRed2.AutoSize = true;
            this.mRed2.Location = new System.Drawing.Point(13, 79);
            this.mRed2.Name = "mRed2";
            this.mRed2.Size = new System.Drawing.Size(15, 14);
            this.mRed2.TabIndex = 113;
            this.mRed2.UseVisualStyleBackColor = true;
            this.mRed2.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 112;
            this.label25.Text = "Skip";
            // 
            // mRed1
            // 
            this.mRed1.AutoSize = true;
            this.mRed1.Location = new System.Drawing.Point(13, 53);
            this.mRed1.Name = "mRed1";
            this.mRed1.Size = new System.Drawing.Size(15, 14);
            this.mRed1.TabIndex = 111;
            this.mRed1.UseVisualStyleBackColor = true;
            this.mRed1.CheckedChanged += new System.EventHandler(this.mRed1_CheckedChanged);
            // 
            // mTotDue
            // 
            this.mTotDue.Location = new System.Drawing.Point(746, 243);
            this.mTotDue.Name = "mTotDue";
            this.mTotDue.ReadOnly = true;
            this.mTotDue.Size = new System.Drawing.Size(100, 20);
            this.mTotDue.TabIndex = 110;
            // 
            // mInterest
            // 
            this.mInterest.Location = new System.Drawing.Point(745, 213);
            this.mInterest.Name = "mInterest";
            this.mInterest.ReadOnly = true;
            this.mInterest.Size = new System.Drawing.Size(100, 20);
            this.mInterest.TabIndex = 109;
            // 
            // mAmtGiven
            // 
            this.mAmtGiven.Location = new System.Drawing.Point(746, 182);
            this.mAmtGiven.Name = "mAmtGiven";
            this.mAmtGiven.ReadOnly = true;
            this.mAmtGiven.Size = new System.Drawing.Size(100, 20);
            this.mAmtGiven.TabIndex = 108;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(170, 269);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(107, 23);
            this.mGlPost.TabIndex = 107;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 274);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 106;
            this.label24.Text = "GL Posting";
            // 
            // mAmtPaid
            // 
            this.mAmtPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAmtPaid.Location = new System.Drawing.Point(746, 269);
            this.mAmtPaid.Name = "mAmtPaid";
            this.mAmtPaid.Size = new System.Drawing.Size(100, 26);
            this.mAmtPaid.TabIndex = 59;
            this.mAmtPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SplitAmt
            // 
            this.SplitAmt.Location = new System.Drawing.Point(351, 213);
            this.SplitAmt.Name = "SplitAmt";
            this.SplitAmt.Size = new System.Drawing.Size(111, 20);
            this.SplitAmt.TabIndex = 58;
            this.SplitAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SplitAmt.Leave += new System.EventHandler(this.SplitAmt_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(292, 217);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 57;
            this.label22.Text = "Amount";
            // 
            // mPayMethodS
            // 
            this.mPayMethodS.FormattingEnabled = true;
            this.mPayMethodS.Location = new System.Drawing.Point(170, 213);
            this.mPayMethodS.Name = "mPayMethodS";
            this.mPayMethodS.Size = new System.Drawing.Size(107, 21);
            this.mPayMethodS.TabIndex = 56;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 217);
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
            this.mPayMethod.Location = new System.Drawing.Point(170, 182);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new System.Drawing.Size(107, 21);
            this.mPayMethod.TabIndex = 43;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 186);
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
            // mIntDue5
            // 
            this.mIntDue5.Location = new System.Drawing.Point(746, 154);
            this.mIntDue5.Name = "mIntDue5";
            this.mIntDue5.ReadOnly = true;
            this.mIntDue5.Size = new System.Drawing.Size(100, 20);
            this.mIntDue5.TabIndex = 29;
            this.mIntDue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue4
            // 
            this.mIntDue4.Location = new System.Drawing.Point(746, 128);
            this.mIntDue4.Name = "mIntDue4";
            this.mIntDue4.ReadOnly = true;
            this.mIntDue4.Size = new System.Drawing.Size(100, 20);
            this.mIntDue4.TabIndex = 28;
            this.mIntDue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue3
            // 
            this.mIntDue3.Location = new System.Drawing.Point(746, 102);
            this.mIntDue3.Name = "mIntDue3";
            this.mIntDue3.ReadOnly = true;
            this.mIntDue3.Size = new System.Drawing.Size(100, 20);
            this.mIntDue3.TabIndex = 27;
            this.mIntDue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue2
            // 
            this.mIntDue2.Location = new System.Drawing.Point(746, 76);
            this.mIntDue2.Name = "mIntDue2";
            this.mIntDue2.ReadOnly = true;
            this.mIntDue2.Size = new System.Drawing.Size(100, 20);
            this.mIntDue2.TabIndex = 26;
            this.mIntDue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mIntDue1
            // 
            this.mIntDue1.Location = new System.Drawing.Point(746, 50);
            this.mIntDue1.Name = "mIntDue1";
            this.mIntDue1.ReadOnly = true;
            this.mIntDue1.Size = new System.Drawing.Size(100, 20);
            this.mIntDue1.TabIndex = 25;
            this.mIntDue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(746, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Interest Due";
            // 
            // mAmt5
            // 
            this.mAmt5.Location = new System.Drawing.Point(638, 154);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.ReadOnly = true;
            this.mAmt5.Size = new System.Drawing.Size(100, 20);
            this.mAmt5.TabIndex = 23;
            this.mAmt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSerNo5
            // 
            this.mSerNo5.Location = new System.Drawing.Point(468, 154);
            this.mSerNo5.Name = "mSerNo5";
            this.mSerNo5.ReadOnly = true;
            this.mSerNo5.Size = new System.Drawing.Size(162, 20);
            this.mSerNo5.TabIndex = 22;
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(170, 154);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.ReadOnly = true;
            this.mDesc5.Size = new System.Drawing.Size(290, 20);
            this.mDesc5.TabIndex = 21;
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new System.Drawing.Point(45, 154);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.Size = new System.Drawing.Size(117, 20);
            this.mItemNo5.TabIndex = 20;
            // 
            // mAmt4
            // 
            this.mAmt4.Location = new System.Drawing.Point(638, 128);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.ReadOnly = true;
            this.mAmt4.Size = new System.Drawing.Size(100, 20);
            this.mAmt4.TabIndex = 19;
            this.mAmt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSerNo4
            // 
            this.mSerNo4.Location = new System.Drawing.Point(468, 128);
            this.mSerNo4.Name = "mSerNo4";
            this.mSerNo4.ReadOnly = true;
            this.mSerNo4.Size = new System.Drawing.Size(162, 20);
            this.mSerNo4.TabIndex = 18;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(170, 128);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.ReadOnly = true;
            this.mDesc4.Size = new System.Drawing.Size(290, 20);
            this.mDesc4.TabIndex = 17;
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new System.Drawing.Point(45, 128);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.Size = new System.Drawing.Size(117, 20);
            this.mItemNo4.TabIndex = 16;
            // 
            // mAmt3
            // 
            this.mAmt3.Location = new System.Drawing.Point(638, 102);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.ReadOnly = true;
            this.mAmt3.Size = new System.Drawing.Size(100, 20);
            this.mAmt3.TabIndex = 15;
            this.mAmt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSerNo3
            // 
            this.mSerNo3.Location = new System.Drawing.Point(468, 102);
            this.mSerNo3.Name = "mSerNo3";
            this.mSerNo3.ReadOnly = true;
            this.mSerNo3.Size = new System.Drawing.Size(162, 20);
            this.mSerNo3.TabIndex = 14;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(170, 102);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.ReadOnly = true;
            this.mDesc3.Size = new System.Drawing.Size(290, 20);
            this.mDesc3.TabIndex = 13;
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new System.Drawing.Point(45, 102);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.Size = new System.Drawing.Size(117, 20);
            this.mItemNo3.TabIndex = 12;
            // 
            // mAmt2
            // 
            this.mAmt2.Location = new System.Drawing.Point(638, 76);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.ReadOnly = true;
            this.mAmt2.Size = new System.Drawing.Size(100, 20);
            this.mAmt2.TabIndex = 11;
            this.mAmt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSerNo2
            // 
            this.mSerNo2.Location = new System.Drawing.Point(468, 76);
            this.mSerNo2.Name = "mSerNo2";
            this.mSerNo2.ReadOnly = true;
            this.mSerNo2.Size = new System.Drawing.Size(162, 20);
            this.mSerNo2.TabIndex = 10;
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(170, 76);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.ReadOnly = true;
            this.mDesc2.Size = new System.Drawing.Size(290, 20);
            this.mDesc2.TabIndex = 9;
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new System.Drawing.Point(45, 76);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.Size = new System.Drawing.Size(117, 20);
            this.mItemNo2.TabIndex = 8;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new System.Drawing.Point(638, 50);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.ReadOnly = true;
            this.mAmt1.Size = new System.Drawing.Size(100, 20);
            this.mAmt1.TabIndex = 7;
            this.mAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mSerNo1
            // 
            this.mSerNo1.Location = new System.Drawing.Point(468, 50);
            this.mSerNo1.Name = "mSerNo1";
            this.mSerNo1.ReadOnly = true;
            this.mSerNo1.Size = new System.Drawing.Size(162, 20);
            this.mSerNo1.TabIndex = 6;
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new System.Drawing.Point(170, 50);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.ReadOnly = true;
            this.mDesc1.Size = new System.Drawing.Size(290, 20);
            this.mDesc1.TabIndex = 5;
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new System.Drawing.Point(45, 50);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.Size = new System.Drawing.Size(117, 20);
            this.mItemNo1.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(638, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Amount Given";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(468, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Serial Number";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(170, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Description";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Item Number";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(700, 507);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 101;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(634, 510);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 100;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(541, 53);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 105;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(475, 58);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 104;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(541, 26);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 103;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(475, 30);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 102;
            this.mRgnTxt.Text = "Region";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(489, 505);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 110;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(397, 505);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 109;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(305, 505);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 108;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(475, 125);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 111;
            this.label27.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.Enabled = false;
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(475, 144);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(123, 20);
            this.mDate.TabIndex = 112;
            // 
            // PawnRedeem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(869, 538);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mRedNo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mIniFee);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.mSetvCharge);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mDueDate);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.mPawnDate);
            this.Controls.Add(this.mIntPer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnRedeem";
            this.Text = "Pawn Redeem";
            this.Load += new System.EventHandler(this.PawnRedeem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
