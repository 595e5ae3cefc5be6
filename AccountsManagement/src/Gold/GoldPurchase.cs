/*
 * Records a purchase of up to five gold items from a client, saves it through MySQL, posts it to
 * the ledger and cashbook, and prints a docket. The client is found by ID number, account number
 * or an F2 picker; each path sets the shared ClientKey and then calls SetClient to fill the client
 * fields. Leaving a price field runs Calc, which keeps the subtotal and total in step with the
 * five price fields. bPrint_Click validates the entry, settles the docket number from the
 * PawnAutoDocNo mode, and inserts the header before the postings and item rows. It then calls
 * LoadDocNo, which locks the form in re-print mode until Clear resets it. The constructor holds
 * LoadFlg at 1 while binding the company, region and branch combos, so their change handlers do
 * not clear a half-built form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
namespace AccountsManagement.Gold
{
	public class GoldPurchase : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private AxCTBUTTONLib.AxctButton bTakeID;
		private AxCTBUTTONLib.AxctButton bTakePhoto;
		private System.Windows.Forms.TextBox mAccNo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox mPcode;
		private System.Windows.Forms.TextBox mAdd3;
		private System.Windows.Forms.TextBox mAdd2;
		private System.Windows.Forms.TextBox mAdd1;
		private System.Windows.Forms.TextBox mName;
		private System.Windows.Forms.TextBox mIDNumber;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// ClientKey is the key of the client on the form, with 0 meaning none is chosen; photosz
		/// is the matched client's photo size and is read when saving.
		/// </summary>
		int ClientKey, photosz = 0, idsz = 0;
		private System.Windows.Forms.Button bImgShow;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.DateTimePicker mDate;
		private System.Windows.Forms.TextBox mDocNo;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox mItemNo1;
		private System.Windows.Forms.TextBox mDesc1;
		private System.Windows.Forms.TextBox m9K1;
		private System.Windows.Forms.TextBox mAmt1;
		private System.Windows.Forms.TextBox mItemNo2;
		private System.Windows.Forms.TextBox mDesc2;
		private System.Windows.Forms.TextBox m9K2;
		private System.Windows.Forms.TextBox mAmt2;
		private System.Windows.Forms.TextBox mItemNo3;
		private System.Windows.Forms.TextBox mDesc3;
		private System.Windows.Forms.TextBox m9K3;
		private System.Windows.Forms.TextBox mAmt3;
		private System.Windows.Forms.TextBox mItemNo4;
		private System.Windows.Forms.TextBox mDesc4;
		private System.Windows.Forms.TextBox m9K4;
		private System.Windows.Forms.TextBox mAmt4;
		private System.Windows.Forms.TextBox mItemNo5;
		private System.Windows.Forms.TextBox mDesc5;
		private System.Windows.Forms.TextBox m9K5;
		private System.Windows.Forms.TextBox mAmt5;
		private AxCTBUTTONLib.AxctButton bPict1;
		private AxCTBUTTONLib.AxctButton bPict2;
		private AxCTBUTTONLib.AxctButton bPict3;
		private AxCTBUTTONLib.AxctButton bPict4;
		private AxCTBUTTONLib.AxctButton bPict5;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox mSubTot;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox mPayMethod;
		/// <summary>
		/// SvPic1 to SvPic5 are set to 1 when a capture for that item line is accepted;
		/// bPrint_Click reads them to decide whether to store Temp_N.png for line N.
		/// </summary>
		int LoadFlg, SvPic1 = 0, SvPic2 = 0, SvPic3 = 0, SvPic4 = 0, SvPic5 = 0;
		/// <summary>
		/// ActiveX combo whose entries are "Description;Key"; the part after the semicolon is the
		/// GL posting type key.
		/// </summary>
		private AxCTCOMBOLib.AxctCombo mGlPost;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox m14K1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox m18K1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox m22K1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox mDia1;
		private System.Windows.Forms.TextBox m14K2;
		private System.Windows.Forms.TextBox m14K3;
		private System.Windows.Forms.TextBox m14K4;
		private System.Windows.Forms.TextBox m14K5;
		private System.Windows.Forms.TextBox m18K2;
		private System.Windows.Forms.TextBox m18K3;
		private System.Windows.Forms.TextBox m18K4;
		private System.Windows.Forms.TextBox m18K5;
		private System.Windows.Forms.TextBox m22K2;
		private System.Windows.Forms.TextBox m22K3;
		private System.Windows.Forms.TextBox m22K4;
		private System.Windows.Forms.TextBox m22K5;
		private System.Windows.Forms.TextBox mDia2;
		private System.Windows.Forms.TextBox mDia3;
		private System.Windows.Forms.TextBox mDia4;
		private System.Windows.Forms.TextBox mDia5;
		/// <summary>
		/// Key of the pawnpurchases header row inserted by bPrint_Click; Clear sets it back to 0.
		/// </summary>
		int CurPawnKey;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox mTot;
		private System.Windows.Forms.TextBox mVat;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox mVatInd;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// ActiveX combo whose entries are "Name;Key"; mSalesPer_SelectEvent reads the key into
		/// SalesKey.
		/// </summary>
		private AxCTCOMBOLib.AxctCombo mSalesPer;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Button bNew;
		private System.Windows.Forms.Button bPrint;
		/// <summary>
		/// Docket number passed to the constructor and read once in GoldPurchase_Load; "0" asks for
		/// a blank form.
		/// </summary>
		string DocNo;
		/// <summary>
		/// 1 once a saved docket is shown, making Print skip validation and inserts and only print.
		/// </summary>
		int RePrint;
		/// <summary>
		/// Company, region and branch keys, set by the three combo change handlers and passed to
		/// client lookup, docket load, numbering, inserts and printing.
		/// </summary>
		int CmpKey, RgnKey, BrnKey;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox mCmp;
		/// <summary>
		/// Key of the GL posting type, set by mGlPost_FirstDraw, mGlPost_SelectEvent or a loaded
		/// docket, and written to the header and both postings.
		/// </summary>
		int PostType;
		private System.Windows.Forms.PictureBox mClPhoto;
		/// <summary>
		/// Sales person key from mSalesPer, where 0 is the blank entry.
		/// </summary>
		int SalesKey;
		/// <summary>
		/// false while the client photo is shown, true while the ID image is shown; flipped by
		/// bImgShow_Click.
		/// </summary>
		bool ImgShow;
		private System.Windows.Forms.TextBox mTeleNo;
		private System.Windows.Forms.Label label24;

		/// <summary>
		/// Builds the gold purchase screen. A docket number other than "0" opens that docket in
		/// re-print mode once the form loads; "0" opens a blank purchase.
		/// </summary>
		public GoldPurchase(string docno)
		{
			// InitializeComponent must run first, because every line below touches controls it
			// creates and handlers it wires.
			InitializeComponent();

			SyteNix.SetTextCol(mClPhoto);
			SyteNix.SetTextCol(mGlPost);
			SyteNix.SetTextCol(bPict1);
			SyteNix.SetTextCol(bPict2);
			SyteNix.SetTextCol(bPict3);
			SyteNix.SetTextCol(bPict4);
			SyteNix.SetTextCol(bPict5);
			SyteNix.SetTextCol(bTakeID);
			SyteNix.SetTextCol(bTakePhoto);

			// LoadFlg stays 1 while the combo data sources are bound below. Binding fires
			// SelectedIndexChanged, and the handlers skip Clear() while the flag is set, so the
			// form is not reset half-built.
			LoadFlg = 1;
			// Kept until GoldPurchase_Load, which decides then whether to open a saved docket.
			DocNo = docno;

			// Non-empty region and branch captions from the GL settings replace the designer text;
			// an empty caption keeps "Region" or "Branch".
			if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "") mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
			if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "") mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;

			// PrgUsage decides which of the region and branch pickers apply: 0 hides both, 1 keeps
			// only region, 2 keeps only branch. At a branch site the one that stays visible is
			// also locked.
			if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0)
			{
				mRgnTxt.Visible = false; mRgn.Visible = false;
				mBrnTxt.Visible = false; mBrn.Visible = false;
			}

			if (Common.PRG.isBranch == 1)
			{
				if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false; mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}

				if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false; mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false; mBrn.Visible = false;
				}
				if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false; mRgn.Visible = false;
				}
			}

			// mCmp is hidden in the designer, so CmpKey comes from this binding and the prefix
			// match below rather than from the user.
			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			this.mRgn.ValueMember = "Key";
			this.mRgn.DisplayMember = "Prefix";
			this.mRgn.DataSource = Common.RGN;
			// Binding the data source already selects the first region and sets RgnKey, so with no
			// stored prefix that first region stays.
			if (Common.PRG.CurRgnPre != null) this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);

			this.mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			this.mBrn.DataSource = Common.BRN;
			if (Common.PRG.CurBrnPre != null)
			{
				// FindString returns -1 when the stored prefix is not in the list, so the first
				// branch is used instead and BrnKey is always set.
				this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
				if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
			}

			// The selected index, not the text, is stored as PawnPurchases_PayMethod and restored
			// in LoadDocNo, so these items must keep this order.
			this.mPayMethod.Items.Add("Cash");
			this.mPayMethod.Items.Add("EFT");
			this.mPayMethod.Items.Add("Credit Card / Debit Card");
			this.mPayMethod.Items.Add("Cheque");

			// The index (0 to 3), not the shown text, is written to PawnPurchases_VatInd.
			this.mVatInd.Items.Add("1");
			this.mVatInd.Items.Add("2");
			this.mVatInd.Items.Add("3");
			this.mVatInd.Items.Add("4");
			// Selecting index 0 fires mVatInd_SelectedIndexChanged, which runs Calc and writes
			// zero totals; GoldPurchase_Load later blanks them through Clear.
			mVatInd.SelectedIndex = 0;

			// The default date is the program's global working date, not the clock.
			mDate.Value = Common.PRG.GlobalDate;

			// Non-empty column captions from the gold settings replace the designer headings:
			// label6 is Description, label7 to label21 are the 9K, 14K, 18K and 22K columns, and
			// label22 is Diamond.
			if (Common.GLD.mDesc != "") label6.Text = Common.GLD.mDesc;
			if (Common.GLD.mDesc1 != "") label7.Text = Common.GLD.mDesc1;
			if (Common.GLD.mDesc2 != "") label20.Text = Common.GLD.mDesc2;
			if (Common.GLD.mDesc3 != "") label9.Text = Common.GLD.mDesc3;
			if (Common.GLD.mDesc4 != "") label21.Text = Common.GLD.mDesc4;
			if (Common.GLD.mDesc5 != "") label22.Text = Common.GLD.mDesc5;

			// These key handlers are attached here, while the Leave handlers for the same fields
			// are wired in InitializeComponent.
			mIDNumber.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mIDNumber_PreviewKeyDown);
			mAccNo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mAccNo_PreviewKeyDown);

			// The first click on bImgShow flips this to true and loads the ID image.
			ImgShow = false;

			SvPic1 = SvPic2 = SvPic3 = SvPic4 = SvPic5 = 0;

			// From here on, a company, region or branch change clears the form.
			LoadFlg = 0;
		}

		/// <summary>
		/// F2 opens the client picker filtered to type 3 clients for the current company, region
		/// and branch.
		/// </summary>
		private void mIDNumber_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// The picker's ClientKey is read after OpenFormCenter returns. SetClient then fills
			// the fields only if that key belongs to an active type 3 client.
			if (e.KeyCode == Keys.F2)
			{
				AccountsManagement.Client.SelClient SelCln = new AccountsManagement.Client.SelClient(3, CmpKey, RgnKey, BrnKey);
				DispResolution.OpenFormCenter(SelCln);
				ClientKey = SelCln.ClientKey;
				SetClient();
			}
		}

		/// <summary>
		/// Same as the ID number handler, so F2 opens the picker from either client field.
		/// </summary>
		private void mAccNo_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				AccountsManagement.Client.SelClient SelCln = new AccountsManagement.Client.SelClient(3, CmpKey, RgnKey, BrnKey);
				DispResolution.OpenFormCenter(SelCln);
				ClientKey = SelCln.ClientKey;
				SetClient();
			}
		}

		/// <summary>
		/// Fills the client fields only from a client whose key matches and whose Type is 3 and
		/// Status is 0. If no row matches, the fields keep their current contents.
		/// </summary>
		private void SetClient()
		{
			// Every client row is scanned. A match fills all client fields, sets the photo size
			// and opens the alert note, and the loop keeps going after a match.
			foreach (Clients row in Common.CLN)
			{
				if (row.Key == ClientKey && row.Type == 3 && row.Status == 0)
				{
					ClientKey = row.Key;
					mIDNumber.Text = row.IDNumber;
					mName.Text = row.Name;
					mAccNo.Text = row.AccountNo;
					mAdd1.Text = row.Add1;
					mAdd2.Text = row.Add2;
					mAdd3.Text = row.Add3;
					mPcode.Text = row.PCode;
					mTeleNo.Text = row.Cell;
					// photosz is checked at save time. Zero means no photo is on file, and saving
					// is refused while a camera is in use.
					photosz = row.ClPhotoSize;
					idsz = row.ClIDSize;
					// The photo is resized to 175 by 170, the size of mClPhoto, and is loaded only
					// when photos are enabled and the client has one.
					if (Common.GLD.ShowPhoto == 1 && photosz > 0)
					{
						Bitmap i = Common.ResizeImage(AccountsManagement.Client.ClientCommon.LoadClPhoto(ClientKey), 175, 170);
						if (i != null) mClPhoto.Image = i;
					}

					// The client's alert note is shown each time a client is matched.
					DispResolution.OpenFormCenter(new AccountsManagement.Client.AlertNote(ClientKey));
				}
			}
		}

		/// <summary>
		/// Resets the form for a new purchase. Setting RePrint and CurPawnKey to 0 here is what
		/// makes the next Print click insert a new docket again.
		/// </summary>
		public void Clear()
		{
			// The date returns to the global working date, so a date chosen for the last docket is
			// not carried over.
			mDate.Value = Common.PRG.GlobalDate;
			mSubTot.Text = "";
			mVat.Text = "";
			mTot.Text = "";
			mIDNumber.Text = "";
			mName.Text = "";
			mAccNo.Text = "";
			mAdd1.Text = "";
			mAdd2.Text = "";
			mAdd3.Text = "";
			mPcode.Text = "";
			mDocNo.Text = "";
			mTeleNo.Text = "";
			// The caption goes back from "Re-Print" to "Print" to match RePrint being reset below.
			bPrint.Text = "Print";
			DbApi.GetLastNoDate(Common.PRG.GlobalDate, Common.PRG.DefCmp);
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

			mItemNo2.Text = "";
			mDesc2.Text = "";
			m9K2.Text = "";
			m14K2.Text = "";
			m18K2.Text = "";
			m22K2.Text = "";
			mDia2.Text = "";
			mAmt2.Text = "";

			mItemNo3.Text = "";
			mDesc3.Text = "";
			m9K3.Text = "";
			m14K3.Text = "";
			m18K3.Text = "";
			m22K3.Text = "";
			mDia3.Text = "";
			mAmt3.Text = "";

			mItemNo4.Text = "";
			mDesc4.Text = "";
			m9K4.Text = "";
			m14K4.Text = "";
			m18K4.Text = "";
			m22K4.Text = "";
			mDia4.Text = "";
			mAmt4.Text = "";

			mItemNo5.Text = "";
			mDesc5.Text = "";
			m9K5.Text = "";
			m14K5.Text = "";
			m18K5.Text = "";
			m22K5.Text = "";
			mDia5.Text = "";
			mAmt5.Text = "";

			// Index 0 is "Cash", the first item added in the constructor.
			mPayMethod.SelectedIndex = 0;
			// Calc runs through mVatInd_SelectedIndexChanged only if the index actually changes
			// here; otherwise the totals stay blank as set above.
			mVatInd.SelectedIndex = 0;
			SalesKey = 0;

			// These were disabled by LoadDocNo for a re-print and must be turned back on.
			groupBox1.Enabled = true;
			groupBox2.Enabled = true;
			mDate.Enabled = true;
		}

		private void mIDNumber_Leave(object sender, System.EventArgs e)
		{
			// An empty field is ignored, so ClientKey keeps any value it already had.
			if (mIDNumber.Text == "") return;

			// The second argument picks the lookup field: 0 is the ID number, 1 is the account
			// number.
			ClientKey = AccountsManagement.Client.ClientCommon.GetClKey(mIDNumber.Text, 0);
			this.SetClient();
		}

		private void mAccNo_Leave(object sender, System.EventArgs e)
		{
			if (mAccNo.Text == "") return;

			// Same lookup as mIDNumber_Leave, but with mode 1 so the text is matched as an account
			// number.
			ClientKey = AccountsManagement.Client.ClientCommon.GetClKey(mAccNo.Text, 1);
			this.SetClient();
		}

		private void mDocNo_Leave(object sender, System.EventArgs e)
		{
			// Leaving this field with a number starts a load even on a new entry; a number that is
			// not found clears the whole form, client and items included.
			if (mDocNo.Text == "") return;

			this.LoadDocNo();

		}

		/// <summary>
		/// Totals are refreshed only when focus leaves a price field, so a price still being typed
		/// is not yet in the subtotal. The other four price handlers do the same.
		/// </summary>
		private void mAmt1_Leave(object sender, System.EventArgs e)
		{
			this.Calc();
		}

		private void mAmt2_Leave(object sender, System.EventArgs e)
		{
			this.Calc();
		}

		private void mAmt3_Leave(object sender, System.EventArgs e)
		{
			this.Calc();
		}

		private void mAmt4_Leave(object sender, System.EventArgs e)
		{
			this.Calc();
		}

		private void mAmt5_Leave(object sender, System.EventArgs e)
		{
			this.Calc();
		}

		private void GoldPurchase_Load(object sender, System.EventArgs e)
		{
			// With no camera in use, the capture buttons, the photo box and the image toggle are
			// hidden. bPrint_Click then also skips the photo check, because it tests UseCam.
			if (Common.GLD.UseCam == 0)
			{
				bTakePhoto.Visible = false;
				bTakeID.Visible = false;
				mClPhoto.Visible = false;
				bImgShow.Visible = false;
			}

			// The return value is not checked; the camera settings are read before any capture
			// button can be clicked.
			ReadWebCam();

			// Clear runs before the docket is loaded so that fields from the constructor defaults
			// do not leak into it.
			Clear();
			// "0" is the constructor's value for a new purchase; any other value is typed into
			// mDocNo and loaded as a saved docket.
			if (DocNo != "0")
			{
				mDocNo.Text = DocNo;
				this.LoadDocNo();
			}

		}

		/// <summary>
		/// Loads a saved purchase into the form and switches to re-print mode. A result of 0 means
		/// not found and resets the form. Only a result of 1 fills the fields; any other value
		/// leaves the form as it is.
		/// </summary>
		private void LoadDocNo()
		{
			// LoadPawnPurchase fills PawnCommon.PPU with the header and PawnCommon.PUD with the
			// item rows that are read below, scoped by company, region and branch.
			int ret = AccountsManagement.Pawn.PawnCommon.LoadPawnPurchase(mDocNo.Text, CmpKey, RgnKey, BrnKey);
			if (ret == 0)
			{
				Common.mMessageBox("Pawn Docket not found.", "", 0);
				Clear(); return;
			}

			if (ret == 1)
			{

				RePrint = 1;
				// ClientKey comes from the stored header, so SetClient shows that client's details
				// and alert note again.
				ClientKey = AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_ClientKey;
				this.SetClient();
				// The stored date is set through the picker's Text as a string from
				// MyTime.GetStringDate, not through Value.
				mDate.Text = MyTime.GetStringDate(AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_Date);
				mSubTot.Text = AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_SubTotal.ToString("#0.00");
				mVat.Text = AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_Vat.ToString("#0.00");
				mTot.Text = AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_Total.ToString("#0.00");
				// The stored index is used directly, so it must be 0 to 3 to match the four
				// payment items.
				mPayMethod.SelectedIndex = AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_PayMethod;

				// PostType is taken from the header and the GL combo is moved to match it.
				PostType = AccountsManagement.Pawn.PawnCommon.PPU.PawnPurchases_PostType;
				SetPostType();

				// Rows are placed by their stored Pos, not by their order. A missing position
				// leaves that line blank, because items with no amount are never saved.
				foreach (PawnPurchaseData row in AccountsManagement.Pawn.PawnCommon.PUD)
				{
					if (row.PawnPurchaseData_Pos == 1)
					{
						mItemNo1.Text = row.PawnPurchaseData_Code;
						mDesc1.Text = row.PawnPurchaseData_Desc;
						m9K1.Text = row.PawnPurchaseData_Desc1;
						m14K1.Text = row.PawnPurchaseData_Desc2;
						m18K1.Text = row.PawnPurchaseData_Desc3;
						m22K1.Text = row.PawnPurchaseData_Desc4;
						mDia1.Text = row.PawnPurchaseData_Desc5;
						// "#0.00" always gives two decimals and at least one integer digit, e.g. 5
						// becomes "5.00".
						mAmt1.Text = row.PawnPurchaseData_Cost.ToString("#0.00");
					}

					if (row.PawnPurchaseData_Pos == 2)
					{
						mItemNo2.Text = row.PawnPurchaseData_Code;
						mDesc2.Text = row.PawnPurchaseData_Desc;
						m9K2.Text = row.PawnPurchaseData_Desc1;
						m14K2.Text = row.PawnPurchaseData_Desc2;
						m18K2.Text = row.PawnPurchaseData_Desc3;
						m22K2.Text = row.PawnPurchaseData_Desc4;
						mDia2.Text = row.PawnPurchaseData_Desc5;
						mAmt2.Text = row.PawnPurchaseData_Cost.ToString("#0.00");
					}

					if (row.PawnPurchaseData_Pos == 3)
					{
						mItemNo3.Text = row.PawnPurchaseData_Code;
						mDesc3.Text = row.PawnPurchaseData_Desc;
						m9K3.Text = row.PawnPurchaseData_Desc1;
						m14K3.Text = row.PawnPurchaseData_Desc2;
						m18K3.Text = row.PawnPurchaseData_Desc3;
						m22K3.Text = row.PawnPurchaseData_Desc4;
						mDia3.Text = row.PawnPurchaseData_Desc5;
						mAmt3.Text = row.PawnPurchaseData_Cost.ToString("#0.00");
					}

					if (row.PawnPurchaseData_Pos == 4)
					{
						mItemNo4.Text = row.PawnPurchaseData_Code;
						mDesc4.Text = row.PawnPurchaseData_Desc;
						m9K4.Text = row.PawnPurchaseData_Desc1;
						m14K4.Text = row.PawnPurchaseData_Desc2;
						m18K4.Text = row.PawnPurchaseData_Desc3;
						m22K4.Text = row.PawnPurchaseData_Desc4;
						mDia4.Text = row.PawnPurchaseData_Desc5;
						mAmt4.Text = row.PawnPurchaseData_Cost.ToString("#0.00");
					}
					if (row.PawnPurchaseData_Pos == 5)
					{
						mItemNo5.Text = row.PawnPurchaseData_Code;
						mDesc5.Text = row.PawnPurchaseData_Desc;
						m9K5.Text = row.PawnPurchaseData_Desc1;
						m14K5.Text = row.PawnPurchaseData_Desc2;
						m18K5.Text = row.PawnPurchaseData_Desc3;
						m22K5.Text = row.PawnPurchaseData_Desc4;
						mDia5.Text = row.PawnPurchaseData_Desc5;
						mAmt5.Text = row.PawnPurchaseData_Cost.ToString("#0.00");
					}
				}

				// Locking the entry groups stops edits to a saved docket. Print then only
				// re-prints it.
				groupBox1.Enabled = false;
				groupBox2.Enabled = false;
				mDate.Enabled = false;

				SetPostType();
				bPrint.Text = "Re-Print";
			}
		}

		/// <summary>
		/// Selects the GL posting entry whose key equals PostType. Each list entry is
		/// "Description;Key", so Split[1] is the key. If nothing matches, the selection does not
		/// change.
		/// </summary>
		private void SetPostType()
		{
			// ListCount and get_ListText come from the ActiveX combo, which indexes entries with
			// short values.
			short i, cnt = mGlPost.ListCount();

			// A linear scan; the first entry whose key equals PostType is selected.
			for (i = 0; i < cnt; i++)
			{
				string[] Split = mGlPost.get_ListText(i).Split(';');
				int Key = Convert.ToInt32(Split[1]);
				if (Key == PostType)
				{
					mGlPost.ListIndex = i;
					return;
				}
			}
		}

		/// <summary>
		/// Toggles between the client photo and the ID image. The button caption names the image
		/// that the next click will show.
		/// </summary>
		private void bImgShow_Click(object sender, System.EventArgs e)
		{
			// ImgShow is flipped before loading, so after the flip true loads the ID image and
			// false loads the client photo.
			Image Img = null;
			ImgShow = !ImgShow;
			if (!ImgShow)
			{
				bImgShow.Text = "Show Client";

			}
			else
			{
				bImgShow.Text = "Show ID";

			}

			// Images load only when photos are enabled. They are resized to 204 by 211, and a null
			// result leaves the current image in place.
			if (Common.GLD.ShowPhoto == 1)
			{
				if (!ImgShow)
				{
					Img = AccountsManagement.Client.ClientCommon.LoadClPhoto(ClientKey);
				}
				else
				{
					Img = AccountsManagement.Client.ClientCommon.LoadClID(ClientKey);
				}

				if (Img != null)
				{
					Bitmap i = Common.ResizeImage(Img, 204, 211);
					if (i != null) mClPhoto.Image = i;
				}
			}
		}

		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The key is updated even while LoadFlg is 1, so RgnKey is correct before the
			// constructor finishes; after loading, any change discards the entry in progress.
			string t = (sender as ComboBox).SelectedValue.ToString();
			RgnKey = Convert.ToInt32(t);
			if (LoadFlg == 1) return;
			this.Clear();
		}

		/// <summary>
		/// The capture form writes Temp.png. It is copied to Temp_1.png so that a later capture for
		/// another line does not overwrite it. SvPic1 tells the save step to store this file
		/// against item position 1.
		/// </summary>
		private void bPict1_ClickEvent(object sender, System.EventArgs e)
		{
			// Both paths are under the program's Files folder.
			string File = Common.PRG.m_PrgRegPath + "Files\\" + "Temp.png";
			string NewFile = Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "1" + ".png";

			// UseCam 1 uses the TWAIN capture form; any other value uses the plain capture form.
			// Both are handled the same way afterward.
			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);

				// CanSave 1 means the capture was accepted; otherwise the flag and any earlier
				// Temp_1.png copy are left as they were.
				if (Cam.CanSave == 1)
				{
					SvPic1 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic1 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
		}

		private void bPict2_ClickEvent(object sender, System.EventArgs e)
		{
			string File = Common.PRG.m_PrgRegPath + "Files\\" + "Temp.png";
			string NewFile = Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "2" + ".png";

			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic2 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic2 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
		}

		private void bPict3_ClickEvent(object sender, System.EventArgs e)
		{
			string File = Common.PRG.m_PrgRegPath + "Files\\" + "Temp.png";
			string NewFile = Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "3" + ".png";

			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic3 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic3 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
		}

		private void bPict4_ClickEvent(object sender, System.EventArgs e)
		{
			string File = Common.PRG.m_PrgRegPath + "Files\\" + "Temp.png";
			string NewFile = Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "4" + ".png";

			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic4 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic4 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
		}

		private void bPict5_ClickEvent(object sender, System.EventArgs e)
		{
			string File = Common.PRG.m_PrgRegPath + "Files\\" + "Temp.png";
			string NewFile = Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "5" + ".png";

			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic5 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					SvPic5 = 1;
					Common.CopyFile(File, NewFile);
				}
			}
		}

		/// <summary>
		/// SelectedValue can be null while the data source is being bound, so BrnKey is only
		/// updated when it has a value.
		/// </summary>
		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBox c = (sender as ComboBox);
			if (c.SelectedValue != null)
			{
				string t = (c.SelectedValue).ToString();
				BrnKey = Convert.ToInt32(t);
			}
			// As with region, a branch change after loading clears the form.
			if (LoadFlg == 1) return;
			this.Clear();
		}

		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// mCmp is hidden, so in this form this runs from the constructor's binding and
			// FindString selection, while LoadFlg is still 1.
			string t = (sender as ComboBox).SelectedValue.ToString();
			CmpKey = Convert.ToInt32(t);
			if (LoadFlg == 1) return;
			this.Clear();
		}

		/// <summary>
		/// The first entry "   ;0" lets the user pick no sales person. That entry gives SalesKey 0.
		/// </summary>
		private void mSalesPer_FirstDraw(object sender, System.EventArgs e)
		{
			string strV = "   " + ";" + 0;
			mSalesPer.AddItem(strV);

			// Only staff flagged as sales staff are listed. Each entry is "Name;Key" so
			// mSalesPer_SelectEvent can split it on the semicolon.
			foreach (Staff row in Common.STF)
			{
				if (row.SalesStaff == 1)
				{
					strV = row.Name + ";" + row.Key;
					mSalesPer.AddItem(strV);
				}
			}
		}

		private void mSalesPer_SelectEvent(object sender, System.EventArgs e)
		{
			// Split[1] is the key after the first semicolon of the chosen entry; the blank first
			// entry gives 0.
			short curpos = mSalesPer.ListIndex;
			string[] Split = mSalesPer.get_ListText(curpos).Split(';');
			SalesKey = Convert.ToInt32(Split[1]);
		}

		/// <summary>
		/// A client typed in but not yet saved is written first, because the ID image is stored
		/// against ClientKey.
		/// </summary>
		private void bTakeID_ClickEvent(object sender, System.EventArgs e)
		{
			// An ID image needs a client: either one already matched, or an ID number from which a
			// new client can be written.
			if (ClientKey == 0 && mIDNumber.Text == "")
			{
				Common.mMessageBox("Please select a Clients first or enter the client details.", "Exclamation", 1);
				return;
			}

			//capture

			if (ClientKey == 0 && mIDNumber.Text != "")
			{
				// WriteClient returns 0 after showing a message when an account number is required
				// but missing, and the capture is then abandoned.
				ClientKey = WriteClient();
				if (ClientKey == 0) return;
			}

			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);
				if (Cam.CanSave == 1)
				{
					// The image at Cam.Path is written straight to the database against ClientKey;
					// nothing on the form is refreshed.
					DbApi.WriteClientIdBlob(Cam.Path, Common.ConStr, ClientKey);
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);
				if (Cam.CanSave == 1)
				{
					DbApi.WriteClientIdBlob(Cam.Path, Common.ConStr, ClientKey);
				}
			}
		}

		/// <summary>
		/// Saves the typed client details as a new type 3 client and returns its key. It returns 0,
		/// with nothing written, when account numbers are entered by hand and none was given. With
		/// ClAccNoFixed set to 1 the next number is generated and overwrites the field.
		/// </summary>
		public int WriteClient()
		{
			if (Common.GLD.ClAccNoFixed == 1)
			{
				// With fixed account numbers, the next "ClAccNo" number for CmpKey is taken and
				// shown in the account field before the insert.
				int NewAccNo = DbApi.GetNextNumberMysql("ClAccNo", 1, 0, CmpKey, 0);

				mAccNo.Text = Convert.ToString(NewAccNo);
			}
			else
			{
				if (mAccNo.Text == "")
				{
					Common.mMessageBox("Please enter the Clients Account Number", "", 0);
					return 0;
				}
			}

			// The client is inserted as type 3, the type SetClient and the F2 picker look for,
			// with the current company, branch and region keys.
			ClientKey = AccountsManagement.Client.ClientCommon.InsertClient(mAccNo.Text, mName.Text, mIDNumber.Text, 3, CmpKey, BrnKey, RgnKey, 0);
			// Address, postcode and phone are written only when the insert returned a positive
			// key.
			if (ClientKey > 0) AccountsManagement.Client.ClientCommon.InsertClientData(ClientKey, mAdd1.Text, mAdd2.Text, mAdd3.Text, mPcode.Text, mTeleNo.Text);
			// A new client has no photo yet, so saving stays blocked until one is taken while the
			// camera is in use.
			photosz = 0;
			return ClientKey;
		}

		private void bTakePhoto_ClickEvent(object sender, System.EventArgs e)
		{
			// The same client rule as bTakeID_ClickEvent, so a photo can also create the client
			// record.
			if (ClientKey == 0 && mIDNumber.Text == "")
			{
				Common.mMessageBox("Please select a Clients first or enter the client details.", "Exclamation", 1);
				return;
			}

			//capture
			if (ClientKey == 0 && mIDNumber.Text != "")
			{
				ClientKey = WriteClient();
				if (ClientKey == 0) return;
			}

			if (Common.GLD.UseCam == 1)
			{
				AccountsManagement.Camara.CaptureTwainPic Cam = new AccountsManagement.Camara.CaptureTwainPic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					// SetClient re-reads the client so that photosz and the shown image reflect
					// the new photo.
					DbApi.WriteClientBlob(Cam.Path, Common.ConStr, ClientKey);
					SetClient();
				}
			}
			else
			{
				AccountsManagement.Camara.CapturePic Cam = new AccountsManagement.Camara.CapturePic();
				DispResolution.OpenFormCenter(Cam);

				if (Cam.CanSave == 1)
				{
					DbApi.WriteClientBlob(Cam.Path, Common.ConStr, ClientKey);
					// As in the TWAIN branch, SetClient re-reads the client so the new photo size
					// lifts the save check.
					SetClient();
				}
			}

		}

		/// <summary>
		/// Lists only journal post types with TransType 1 and PostType 1. An entry with Status 1 is
		/// the default; if several have it, the last one wins. If none has it, index 0 is selected
		/// but PostType keeps its earlier value.
		/// </summary>
		private void mGlPost_FirstDraw(object sender, System.EventArgs e)
		{
			// cnt counts entries added so far, so s1 is the list index of the default entry.
			short cnt = 0, s1 = 0;
			foreach (JourPostTypes row in AccountsManagement.GeneralLedger.GlCommon.GTY)
			{
				// Other journal post types are skipped and do not take a list index.
				if (row.TransType == 1 && row.PostType == 1)
				{
					string strV = row.Description + ";" + row.Key;
					mGlPost.AddItem(strV);
					if (row.Status == 1)
					{
						s1 = cnt;
						PostType = row.Key;
					}
					cnt++;
				}
			}

			// Setting the index shows the default entry; with no list entries s1 stays 0.
			this.mGlPost.ListIndex = s1;

			// The ID field gets focus once the GL combo is first drawn, so entry starts with the
			// client.
			mIDNumber.Focus();
		}

		private void mGlPost_SelectEvent(object sender, System.EventArgs e)
		{
			// Reads the key from the chosen entry's "Description;Key" text, as SetPostType does.
			short curpos = mGlPost.ListIndex;
			string[] Split = mGlPost.get_ListText(curpos).Split(';');
			PostType = Convert.ToInt32(Split[1]);
		}

		/// <summary>
		/// A line counts as used only when its price is filled. Such a line needs a description and
		/// at least one of the four gold fields; the diamond field alone does not satisfy this
		/// check.
		/// </summary>
		int CheckDescription()
		{
			// Lines are checked 1 to 5 and the first failure shows its message and returns 0.
			// Lines with an empty price are skipped even if other fields are filled, and are not
			// saved.
			if (mAmt1.Text != "")
			{
				if (mDesc1.Text == "")
				{
					Common.mMessageBox("Please Enter the Item Description for item 1", "", 0);
					return 0;
				}

				if (m9K1.Text == "" && m14K1.Text == "" && m18K1.Text == "" && m22K1.Text == "")
				{
					Common.mMessageBox("Please Enter one of the Gold Values for item 1", "", 0);
					return 0;
				}
			}

			if (mAmt2.Text != "")
			{
				if (mDesc2.Text == "")
				{
					Common.mMessageBox("Please Enter the Item Description for item 2", "", 0);
					return 0;
				}

				if (m9K2.Text == "" && m14K2.Text == "" && m18K2.Text == "" && m22K2.Text == "")
				{
					Common.mMessageBox("Please Enter one of the Gold Values for item 2", "", 0);
					return 0;
				}
			}

			if (mAmt3.Text != "")
			{
				if (mDesc3.Text == "")
				{
					Common.mMessageBox("Please Enter the Item Description for item 3", "", 0);
					return 0;
				}

				if (m9K3.Text == "" && m14K3.Text == "" && m18K3.Text == "" && m22K3.Text == "")
				{
					Common.mMessageBox("Please Enter one of the Gold Values for item 3", "", 0);
					return 0;
				}
			}

			if (mAmt4.Text != "")
			{
				if (mDesc4.Text == "")
				{
					Common.mMessageBox("Please Enter the Item Description for item 4", "", 0);
					return 0;
				}

				if (m9K4.Text == "" && m14K4.Text == "" && m18K4.Text == "" && m22K4.Text == "")
				{
					Common.mMessageBox("Please Enter one of the Gold Values for item 4", "", 0);
					return 0;
				}
			}

			if (mAmt5.Text != "")
			{
				if (mDesc5.Text == "")
				{
					Common.mMessageBox("Please Enter the Item Description for item 5", "", 0);
					return 0;
				}

				if (m9K5.Text == "" && m14K5.Text == "" && m18K5.Text == "" && m22K5.Text == "")
				{
					Common.mMessageBox("Please Enter one of the Gold Values for item 5", "", 0);
					return 0;
				}
			}
			return 1;
		}

		/// <summary>
		/// Used only by the doc-number modes that do not generate item numbers (2 and 3). Each
		/// priced line then needs an item number entered by hand.
		/// </summary>
		int CheckItemNo()
		{
			// The first priced line without an item number shows a message and returns 0; 1 means
			// every priced line has one.
			if (mAmt1.Text != "" && mItemNo1.Text == "")
			{
				Common.mMessageBox("Please Enter the Item No for item 1", "", 0);
				return 0;
			}

			if (mAmt2.Text != "" && mItemNo2.Text == "")
			{
				Common.mMessageBox("Please Enter the Item No for item 2", "", 0);
				return 0;
			}

			if (mAmt3.Text != "" && mItemNo3.Text == "")
			{
				Common.mMessageBox("Please Enter the Item No for item 3", "", 0);
				return 0;
			}

			if (mAmt4.Text != "" && mItemNo4.Text == "")
			{
				Common.mMessageBox("Please Enter the Item No for item 4", "", 0);
				return 0;
			}

			if (mAmt5.Text != "" && mItemNo5.Text == "")
			{
				Common.mMessageBox("Please Enter the Item No for item 5", "", 0);
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Saves a new purchase, posts it, and prints it. In re-print mode it only prints. The
		/// button is disabled for the whole run to stop a double click writing the docket twice,
		/// and every early return turns it back on.
		/// </summary>
		private void bPrint_Click(object sender, System.EventArgs e)
		{
			int w_bool;
			int NewDoc;
			string sqlCommand, newdate;

			// Dt, the current clock time, is used only for the mode 4 date-based docket number.
			System.DateTime Dt = System.DateTime.Now; ;

			// The header date string comes from the picker value.
			newdate = MyTime.GetStringFullDateCurTime(mDate.Value);

			bPrint.Enabled = false;

			// In re-print mode, validation, client creation, numbering and all inserts are
			// skipped, and control goes straight to printing.
			if (RePrint != 1)
			{
				if (CheckDescription() == 0)
				{
					bPrint.Enabled = true; return;
				}

				//write client
				if (ClientKey == 0 && mIDNumber.Text != "")
				{
					// A client typed in by hand but never matched is written now, so the header
					// has a ClientKey.
					ClientKey = WriteClient();
					if (ClientKey == 0)
					{
						bPrint.Enabled = true; return;
					}
				}

				// This runs after WriteClient because a new client always has photosz 0.
				if (photosz == 0 && Common.GLD.UseCam != 0)
				{
					Common.mMessageBox("Please take the clients photograph", "", 0); bPrint.Enabled = true; return;
				}

				// PawnAutoDocNo modes: 0 and 2 use a number entered by hand, 1 and 3 take the next
				// counter value, and 4 builds a date-based number. Modes 0, 1 and 4 generate item
				// numbers; modes 2 and 3 need them typed in.
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 0)
				{
					if (mDocNo.Text == "")
					{
						Common.mMessageBox("Please Enter the Document Number", "", 0); bPrint.Enabled = true; return;
					}

					// The duplicate check uses the number as typed, before any prefix is added
					// below.
					if (AccountsManagement.Pawn.PawnCommon.GetPurchaseKey(mDocNo.Text) > 0)
					{
						Common.mMessageBox("The Document Number exists please use another number.", "", 0); mDocNo.Text = ""; bPrint.Enabled = true; return;
					}

					// PadInvNo 1, 2 or 3 puts the company, region or branch prefix in front of the
					// number.
					if (Common.GLD.PadInvNo == 1) mDocNo.Text = mCmp.Text + mDocNo.Text;
					// Only one PadInvNo value applies, so the number gets at most one prefix; a
					// docket typed as "100" with branch prefix "B1" becomes "B1100".
					if (Common.GLD.PadInvNo == 2) mDocNo.Text = mRgn.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 3) mDocNo.Text = mBrn.Text + mDocNo.Text;

					// The item number is the docket number plus the line position, e.g. docket
					// "A100" line 2 gives "A100 - 2".
					if (mAmt1.Text != "") mItemNo1.Text = mDocNo.Text + " - " + "1";
					if (mAmt2.Text != "") mItemNo2.Text = mDocNo.Text + " - " + "2";
					if (mAmt3.Text != "") mItemNo3.Text = mDocNo.Text + " - " + "3";
					if (mAmt4.Text != "") mItemNo4.Text = mDocNo.Text + " - " + "4";
					if (mAmt5.Text != "") mItemNo5.Text = mDocNo.Text + " - " + "5";
				}

				// Mode 2 checks the typed number like mode 0, but leaves item numbers as typed and
				// requires them through CheckItemNo, which runs after the prefix is added.
				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 2)
				{
					if (mDocNo.Text == "")
					{
						Common.mMessageBox("Please Enter the Document Number", "", 0); bPrint.Enabled = true; return;
					}

					if (AccountsManagement.Pawn.PawnCommon.GetPurchaseKey(mDocNo.Text) > 0)
					{
						Common.mMessageBox("The Document Number exists please use another number.", "", 0); mDocNo.Text = ""; bPrint.Enabled = true; return;
					}

					if (Common.GLD.PadInvNo == 1) mDocNo.Text = mCmp.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 2) mDocNo.Text = mRgn.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 3) mDocNo.Text = mBrn.Text + mDocNo.Text;

					if (CheckItemNo() == 0)
					{
						bPrint.Enabled = true;
						return;
					}
				}

				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 1)
				{
					// Mode 1 takes the next "PawnPurchase" counter for the company and branch,
					// then prefixes it and builds item numbers as mode 0 does.
					NewDoc = DbApi.GetNextNumberMysql("PawnPurchase", 1, 0, CmpKey, BrnKey);
					mDocNo.Text = NewDoc.ToString();

					if (Common.GLD.PadInvNo == 1) mDocNo.Text = mCmp.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 2) mDocNo.Text = mRgn.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 3) mDocNo.Text = mBrn.Text + mDocNo.Text;

					if (mAmt1.Text != "") mItemNo1.Text = mDocNo.Text + " - " + "1";
					if (mAmt2.Text != "") mItemNo2.Text = mDocNo.Text + " - " + "2";
					if (mAmt3.Text != "") mItemNo3.Text = mDocNo.Text + " - " + "3";
					if (mAmt4.Text != "") mItemNo4.Text = mDocNo.Text + " - " + "4";
					if (mAmt5.Text != "") mItemNo5.Text = mDocNo.Text + " - " + "5";
				}

				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 3)
				{
					// Mode 3 takes the same counter as mode 1 but needs item numbers typed in,
					// checked after the prefix.
					NewDoc = DbApi.GetNextNumberMysql("PawnPurchase", 1, 0, CmpKey, BrnKey);
					mDocNo.Text = NewDoc.ToString();

					if (Common.GLD.PadInvNo == 1) mDocNo.Text = mCmp.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 2) mDocNo.Text = mRgn.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 3) mDocNo.Text = mBrn.Text + mDocNo.Text;

					if (CheckItemNo() == 0)
					{
						bPrint.Enabled = true;
						return;
					}
				}

				if (AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo == 4)
				{
					// Mode 4 draws a counter tied to today's clock date, not the picker date.
					NewDoc = DbApi.GetNextNumberDate(1, 0, Dt, 0);
					// The format is ddMMyy, then "/", then the day's counter with at least two
					// digits, then "U". A counter of 7 gives "/07U" after the date.
					mDocNo.Text = Dt.ToString("ddMMyy") + "/" + NewDoc.ToString("#00") + "U";

					// The prefix goes in front of the date part, e.g. branch prefix "B1" gives
					// "B1" followed by the ddMMyy text.
					if (Common.GLD.PadInvNo == 1) mDocNo.Text = mCmp.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 2) mDocNo.Text = mRgn.Text + mDocNo.Text;
					if (Common.GLD.PadInvNo == 3) mDocNo.Text = mBrn.Text + mDocNo.Text;

					if (mAmt1.Text != "") mItemNo1.Text = mDocNo.Text + " - " + "1";
					if (mAmt2.Text != "") mItemNo2.Text = mDocNo.Text + " - " + "2";
					if (mAmt3.Text != "") mItemNo3.Text = mDocNo.Text + " - " + "3";
					if (mAmt4.Text != "") mItemNo4.Text = mDocNo.Text + " - " + "4";
					if (mAmt5.Text != "") mItemNo5.Text = mDocNo.Text + " - " + "5";
				}

				// The index is stored, not the text, so LoadDocNo can restore it.
				int p_int = mPayMethod.SelectedIndex;

				// The header row is written first because its new key (CurPawnKey) links the GL,
				// cashbook and item rows. The date comes from mDate, while the postings below use
				// GlobalDate.
				sqlCommand = "INSERT INTO pawnpurchases (PawnPurchases_Number,PawnPurchases_Date," +
					"PawnPurchases_ClientKey," +
					"PawnPurchases_Month," +
					"PawnPurchases_Year," +
					"PawnPurchases_SubTotal," +
					 "PawnPurchases_Total," +
					"PawnPurchases_Vat," +
					"PawnPurchases_PostType," +
					"PawnPurchases_VatInd," +
					"PawnPurchases_Status," +
					"PawnPurchases_StaffKey," +
					"PawnPurchases_SalesKey," +
					"PawnPurchases_PayMethod," +
					"PawnPurchases_CmpKey," +
					"PawnPurchases_RgnKey," +
					"PawnPurchases_BrnKey ) VALUES ('" + MySqlHelper.EscapeString(mDocNo.Text) + "','" +
					newdate + "'," +
					ClientKey.ToString() + "," +
					AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," +
					AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + "," +
					Convert.ToDouble(mSubTot.Text).ToString(CultureInfo.InvariantCulture) + "," +
					Convert.ToDouble(mTot.Text).ToString(CultureInfo.InvariantCulture) + "," +
					Convert.ToDouble(mVat.Text).ToString(CultureInfo.InvariantCulture) + "," +
					PostType.ToString() + "," +
					mVatInd.SelectedIndex.ToString() + "," +
					"0," +
					Common.PRG.CurUserKey.ToString() + "," +
					SalesKey.ToString() + "," +
					p_int.ToString() + "," +
					CmpKey.ToString() + "," +
					RgnKey.ToString() + "," +
					BrnKey.ToString() + ")";

				// WriteToDBIns returns the new row's key, which links every row written below.
				CurPawnKey = DbApi.WriteToDBIns(sqlCommand, "pawnpurchases");
				// A key of 0 means the insert failed. Nothing has been posted at that point, so it
				// is safe to return.
				if (CurPawnKey == 0)
				{
					bPrint.Enabled = true; return;
				}

				// The ledger and cashbook entries are both posted from the header totals before
				// the item rows are written.
				AccountsManagement.GeneralLedger.GlCommon.CreditGlTransaction(PostType, CurPawnKey, Common.PRG.GlobalDate, 
					mDocNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, 0, 0,
						AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth, 
						AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 
						(int)Common.JOURTYPES.PAWN, (int)Common.CBTYPES.STOCKPUR, 0d, (int)Common.CBACCSUB.OPENING);

				// The cashbook posting takes the same type, key, docket number, totals and
				// location keys as the ledger posting, dated with GlobalDate.
				AccountsManagement.GeneralLedger.GlCommon.CreditCbTransaction(PostType, CurPawnKey, Common.PRG.GlobalDate, 
					mDocNo.Text, Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), 0, 0, 0,
						AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth, 
						AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey,
						(int)Common.JOURTYPES.PAWN, (int)Common.CBTYPES.STOCKPUR, 0d, (int)Common.CBACCSUB.OPENING);

				// Only priced lines are written. The last value stored is the line position 1 to
				// 5, which LoadDocNo uses to put each row back on its line.
				if (mAmt1.Text != "")
				{
					// Text fields are escaped with MySqlHelper.EscapeString. The price is parsed
					// in the current culture and written in the invariant culture, so "12,5" in a
					// comma culture is stored as 12.5.
					sqlCommand = "INSERT INTO pawnpurchasedata (PawnPurchaseData_PurKey,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost," +
						"PawnPurchaseData_Desc1,PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5,PawnPurchaseData_Pos) VALUES (" +
						CurPawnKey.ToString() + ",'" +
						MySqlHelper.EscapeString(mItemNo1.Text) + "','" +
						MySqlHelper.EscapeString(mDesc1.Text) + "'," +
						Convert.ToDouble(mAmt1.Text).ToString(CultureInfo.InvariantCulture) + ",'" +
						MySqlHelper.EscapeString(m9K1.Text) + "','" +
						MySqlHelper.EscapeString(m14K1.Text) + "','" +
						MySqlHelper.EscapeString(m18K1.Text) + "','" +
						MySqlHelper.EscapeString(m22K1.Text) + "','" +
						MySqlHelper.EscapeString(mDia1.Text) + "'," + 1 + ")";

					// A result of -1 means the insert failed. The method stops there, leaving the
					// header, the postings and any earlier lines in place.
					w_bool = DbApi.WriteToDBUp(sqlCommand);
					if (w_bool == -1) { bPrint.Enabled = true; return; }

					// The photo is saved only when a capture for this line was accepted.
					if (SvPic1 == 1)
					{
						// The line photo is stored against the header key, the line's description
						// and position 1.
						DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "1" + ".png", Common.ConStr, CurPawnKey, mDesc1.Text, 1);
					}
				}

				if (mAmt2.Text != "")
				{
					sqlCommand = "INSERT INTO pawnpurchasedata (PawnPurchaseData_PurKey,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost," +
						"PawnPurchaseData_Desc1,PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5,PawnPurchaseData_Pos) VALUES (" +
						CurPawnKey.ToString() + ",'" +
						MySqlHelper.EscapeString(mItemNo2.Text) + "','" +
						MySqlHelper.EscapeString(mDesc2.Text) + "'," +
						Convert.ToDouble(mAmt2.Text).ToString(CultureInfo.InvariantCulture) + ",'" +
						MySqlHelper.EscapeString(m9K2.Text) + "','" +
						MySqlHelper.EscapeString(m14K2.Text) + "','" +
						MySqlHelper.EscapeString(m18K2.Text) + "','" +
						MySqlHelper.EscapeString(m22K2.Text) + "','" +
						MySqlHelper.EscapeString(mDia2.Text) + "'," + 2 + ")";

					w_bool = DbApi.WriteToDBUp(sqlCommand);
					if (w_bool == -1) { bPrint.Enabled = true; return; }

					if (SvPic2 == 1)
					{
						DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "2" + ".png", Common.ConStr, CurPawnKey, mDesc2.Text, 2);
					}
				}

				if (mAmt3.Text != "")
				{
					sqlCommand = "INSERT INTO pawnpurchasedata (PawnPurchaseData_PurKey,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost," +
						"PawnPurchaseData_Desc1,PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5,PawnPurchaseData_Pos) VALUES (" +
						CurPawnKey.ToString() + ",'" +
						MySqlHelper.EscapeString(mItemNo3.Text) + "','" +
						MySqlHelper.EscapeString(mDesc3.Text) + "'," +
						Convert.ToDouble(mAmt3.Text).ToString(CultureInfo.InvariantCulture) + ",'" +
						MySqlHelper.EscapeString(m9K3.Text) + "','" +
						MySqlHelper.EscapeString(m14K3.Text) + "','" +
						MySqlHelper.EscapeString(m18K3.Text) + "','" +
						MySqlHelper.EscapeString(m22K3.Text) + "','" +
						MySqlHelper.EscapeString(mDia3.Text) + "'," + 3 + ")";

					w_bool = DbApi.WriteToDBUp(sqlCommand);
					if (w_bool == -1) { bPrint.Enabled = true; return; }

					if (SvPic3 == 1)
					{
						DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "3" + ".png", Common.ConStr, CurPawnKey, mDesc3.Text, 3);
					}
				}

				if (mAmt4.Text != "")
				{
					sqlCommand = "INSERT INTO pawnpurchasedata (PawnPurchaseData_PurKey,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost," +
						"PawnPurchaseData_Desc1,PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5,PawnPurchaseData_Pos) VALUES (" +
						CurPawnKey.ToString() + ",'" +
						MySqlHelper.EscapeString(mItemNo4.Text) + "','" +
						MySqlHelper.EscapeString(mDesc4.Text) + "'," +
						Convert.ToDouble(mAmt4.Text).ToString(CultureInfo.InvariantCulture) + ",'" +
						MySqlHelper.EscapeString(m9K4.Text) + "','" +
						MySqlHelper.EscapeString(m14K4.Text) + "','" +
						MySqlHelper.EscapeString(m18K4.Text) + "','" +
						MySqlHelper.EscapeString(m22K4.Text) + "','" +
						MySqlHelper.EscapeString(mDia4.Text) + "'," + 4 + ")";

					w_bool = DbApi.WriteToDBUp(sqlCommand);
					if (w_bool == -1) { bPrint.Enabled = true; return; }

					if (SvPic4 == 1)
					{
						DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "4" + ".png", Common.ConStr, CurPawnKey, mDesc4.Text, 4);
					}
				}

				if (mAmt5.Text != "")
				{
					sqlCommand = "INSERT INTO pawnpurchasedata (PawnPurchaseData_PurKey,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost," +
						"PawnPurchaseData_Desc1,PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5,PawnPurchaseData_Pos) VALUES (" +
						CurPawnKey.ToString() + ",'" +
						MySqlHelper.EscapeString(mItemNo5.Text) + "','" +
						MySqlHelper.EscapeString(mDesc5.Text) + "'," +
						Convert.ToDouble(mAmt5.Text).ToString(CultureInfo.InvariantCulture) + ",'" +
						MySqlHelper.EscapeString(m9K5.Text) + "','" +
						MySqlHelper.EscapeString(m14K5.Text) + "','" +
						MySqlHelper.EscapeString(m18K5.Text) + "','" +
						MySqlHelper.EscapeString(m22K5.Text) + "','" +
						MySqlHelper.EscapeString(mDia5.Text) + "'," + 5 + ")";

					w_bool = DbApi.WriteToDBUp(sqlCommand);
					if (w_bool == -1) { bPrint.Enabled = true; return; }
					if (SvPic5 == 1)
					{
						DbApi.WriteItemBlob(Common.PRG.m_PrgRegPath + "Files\\" + "Temp" + "_" + "5" + ".png", Common.ConStr, CurPawnKey, mDesc5.Text, 5);
					}
				}

				// Reloading the saved docket puts the form into re-print mode, so a second Print
				// click does not insert again.
				LoadDocNo();
			}

			// The final docket number, prefix included, is sent to the printer with the gold
			// purchase document type, whether it was just saved or only re-printed.
			PosPrinter.Print((int)Common.PRINTDOCS.GOLDPURCHASE, mDocNo.Text, CmpKey, RgnKey, BrnKey);
			// Re-enabled after both a save and a re-print.
			bPrint.Enabled = true;
		}

		/// <summary>
		/// Adds up the priced lines. Text that does not parse counts as 0. VAT is always set to 0
		/// and the total equals the subtotal, e.g. 100 and 250.5 give "350.50" for both.
		/// </summary>
		private void Calc()
		{
			// j is reused for each line and set to 0 when the text does not parse, so "12a" adds
			// nothing.
			double SubTot = 0, j;
			if (mAmt1.Text != "")
			{
				if (!double.TryParse(mAmt1.Text, out j)) j = 0;
				SubTot += j;
			}

			if (mAmt2.Text != "")
			{
				if (!double.TryParse(mAmt2.Text, out j)) j = 0;
				SubTot += j;
			}

			if (mAmt3.Text != "")
			{
				if (!double.TryParse(mAmt3.Text, out j)) j = 0;
				SubTot += j;
			}

			if (mAmt4.Text != "")
			{
				if (!double.TryParse(mAmt4.Text, out j)) j = 0;
				SubTot += j;
			}

			if (mAmt5.Text != "")
			{
				if (!double.TryParse(mAmt5.Text, out j)) j = 0;
				SubTot += j;
			}
			// "#0.00" rounds to two decimals in the current culture, e.g. 0.5 gives "0.50" and
			// 1234.567 gives "1234.57".
			mSubTot.Text = SubTot.ToString("#0.00");
			// VAT is written as "0" rather than "0.00"; bPrint_Click parses it to 0 either way.
			mVat.Text = "0";
			mTot.Text = SubTot.ToString("#0.00");
		}

		private void bNew_Click(object sender, System.EventArgs e)
		{
			this.Clear();
		}

		private void bClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void mVatInd_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs Calc whenever the VAT index changes, including when the constructor and Clear
			// set index 0.
			Calc();
		}

		/// <summary>
		/// Reads the camera name from the first line of WebCam.conf and the device from the second;
		/// any further lines are ignored. A missing or unreadable file returns 1 and leaves the
		/// settings unchanged.
		/// </summary>
		private int ReadWebCam()
		{
			string line;
			int fret = 0, lineno = 0;
			try
			{
				// The file is looked up next to the executable, not in the program's registered
				// path.
				using (System.IO.StreamReader file = new System.IO.StreamReader(AppDomain.CurrentDomain.BaseDirectory + "WebCam" + ".conf"))
				{
					while ((line = file.ReadLine()) != null)
					{
						// Only the first two lines are used; lineno keeps counting past them.
						if (lineno == 0)
						{
							Common.GLD.CameraName = line;
						}
						else if (lineno == 1)
						{
							Common.GLD.CameraDevice = line;
						}
						lineno++;
					}
				}
			}
			catch (System.Exception)
			{
				// Any read error is reported through the return value only, and settings already
				// read from earlier lines stay.
				fret = 1;
			}
			return (fret);
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places every control and wires the Leave handlers for the ID, account,
		/// docket and price fields, the button and capture clicks, the ActiveX combo FirstDraw and
		/// SelectEvent handlers, and the form's Load handler. groupBox1 holds the client fields and
		/// buttons. groupBox2 holds the item lines, totals, payment method, GL posting, VAT index
		/// and the hidden company picker, so disabling it in re-print mode also locks those. The
		/// docket number, date, sales person, region and branch controls sit directly on the form.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoldPurchase));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mTeleNo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.bTakeID = new AxCTBUTTONLib.AxctButton();
            this.bTakePhoto = new AxCTBUTTONLib.AxctButton();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mPcode = new System.Windows.Forms.TextBox();
            this.mAdd3 = new System.Windows.Forms.TextBox();
            this.mAdd2 = new System.Windows.Forms.TextBox();
            this.mAdd1 = new System.Windows.Forms.TextBox();
            this.mName = new System.Windows.Forms.TextBox();
            this.mIDNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bImgShow = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mItemNo1 = new System.Windows.Forms.TextBox();
            this.mDesc1 = new System.Windows.Forms.TextBox();
            this.m9K1 = new System.Windows.Forms.TextBox();
            this.mAmt1 = new System.Windows.Forms.TextBox();
            this.mItemNo2 = new System.Windows.Forms.TextBox();
            this.mDesc2 = new System.Windows.Forms.TextBox();
            this.m9K2 = new System.Windows.Forms.TextBox();
            this.mAmt2 = new System.Windows.Forms.TextBox();
            this.mItemNo3 = new System.Windows.Forms.TextBox();
            this.mDesc3 = new System.Windows.Forms.TextBox();
            this.m9K3 = new System.Windows.Forms.TextBox();
            this.mAmt3 = new System.Windows.Forms.TextBox();
            this.mItemNo4 = new System.Windows.Forms.TextBox();
            this.mDesc4 = new System.Windows.Forms.TextBox();
            this.m9K4 = new System.Windows.Forms.TextBox();
            this.mAmt4 = new System.Windows.Forms.TextBox();
            this.mItemNo5 = new System.Windows.Forms.TextBox();
            this.mDesc5 = new System.Windows.Forms.TextBox();
            this.m9K5 = new System.Windows.Forms.TextBox();
            this.mAmt5 = new System.Windows.Forms.TextBox();
            this.bPict1 = new AxCTBUTTONLib.AxctButton();
            this.bPict2 = new AxCTBUTTONLib.AxctButton();
            this.bPict3 = new AxCTBUTTONLib.AxctButton();
            this.bPict4 = new AxCTBUTTONLib.AxctButton();
            this.bPict5 = new AxCTBUTTONLib.AxctButton();
            this.label14 = new System.Windows.Forms.Label();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mPayMethod = new System.Windows.Forms.ComboBox();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label20 = new System.Windows.Forms.Label();
            this.m14K1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.m18K1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.m22K1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mDia1 = new System.Windows.Forms.TextBox();
            this.m14K2 = new System.Windows.Forms.TextBox();
            this.m14K3 = new System.Windows.Forms.TextBox();
            this.m14K4 = new System.Windows.Forms.TextBox();
            this.m14K5 = new System.Windows.Forms.TextBox();
            this.m18K2 = new System.Windows.Forms.TextBox();
            this.m18K3 = new System.Windows.Forms.TextBox();
            this.m18K4 = new System.Windows.Forms.TextBox();
            this.m18K5 = new System.Windows.Forms.TextBox();
            this.m22K2 = new System.Windows.Forms.TextBox();
            this.m22K3 = new System.Windows.Forms.TextBox();
            this.m22K4 = new System.Windows.Forms.TextBox();
            this.m22K5 = new System.Windows.Forms.TextBox();
            this.mDia2 = new System.Windows.Forms.TextBox();
            this.mDia3 = new System.Windows.Forms.TextBox();
            this.mDia4 = new System.Windows.Forms.TextBox();
            this.mDia5 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.mTot = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label15 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mClPhoto = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTakeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bTakePhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mClPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mTeleNo);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.bTakeID);
            this.groupBox1.Controls.Add(this.bTakePhoto);
            this.groupBox1.Controls.Add(this.mAccNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mPcode);
            this.groupBox1.Controls.Add(this.mAdd3);
            this.groupBox1.Controls.Add(this.mAdd2);
            this.groupBox1.Controls.Add(this.mAdd1);
            this.groupBox1.Controls.Add(this.mName);
            this.groupBox1.Controls.Add(this.mIDNumber);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 206);
            this.groupBox1.TabIndex = 97;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Client";
            // 
            // mTeleNo
            // 
            this.mTeleNo.Location = new System.Drawing.Point(88, 162);
            this.mTeleNo.Name = "mTeleNo";
            this.mTeleNo.Size = new System.Drawing.Size(150, 20);
            this.mTeleNo.TabIndex = 16;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 165);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(78, 13);
            this.label24.TabIndex = 15;
            this.label24.Text = "Telephone No.";
            // 
            // bTakeID
            // 
            this.bTakeID.Location = new System.Drawing.Point(249, 139);
            this.bTakeID.Name = "bTakeID";
            this.bTakeID.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bTakeID.OcxState")));
            this.bTakeID.Size = new System.Drawing.Size(87, 50);
            this.bTakeID.TabIndex = 8;
            this.bTakeID.ClickEvent += new System.EventHandler(this.bTakeID_ClickEvent);
            // 
            // bTakePhoto
            // 
            this.bTakePhoto.Location = new System.Drawing.Point(347, 139);
            this.bTakePhoto.Name = "bTakePhoto";
            this.bTakePhoto.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bTakePhoto.OcxState")));
            this.bTakePhoto.Size = new System.Drawing.Size(87, 50);
            this.bTakePhoto.TabIndex = 7;
            this.bTakePhoto.ClickEvent += new System.EventHandler(this.bTakePhoto_ClickEvent);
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
            this.label4.TabIndex = 12;
            this.label4.Text = "Account No.";
            // 
            // mPcode
            // 
            this.mPcode.Location = new System.Drawing.Point(88, 136);
            this.mPcode.Name = "mPcode";
            this.mPcode.Size = new System.Drawing.Size(61, 20);
            this.mPcode.TabIndex = 6;
            // 
            // mAdd3
            // 
            this.mAdd3.Location = new System.Drawing.Point(88, 112);
            this.mAdd3.Name = "mAdd3";
            this.mAdd3.Size = new System.Drawing.Size(345, 20);
            this.mAdd3.TabIndex = 5;
            // 
            // mAdd2
            // 
            this.mAdd2.Location = new System.Drawing.Point(88, 88);
            this.mAdd2.Name = "mAdd2";
            this.mAdd2.Size = new System.Drawing.Size(345, 20);
            this.mAdd2.TabIndex = 4;
            // 
            // mAdd1
            // 
            this.mAdd1.Location = new System.Drawing.Point(88, 64);
            this.mAdd1.Name = "mAdd1";
            this.mAdd1.Size = new System.Drawing.Size(345, 20);
            this.mAdd1.TabIndex = 3;
            // 
            // mName
            // 
            this.mName.Location = new System.Drawing.Point(88, 40);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(345, 20);
            this.mName.TabIndex = 2;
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
            this.label3.Location = new System.Drawing.Point(7, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "ID Number";
            // 
            // bImgShow
            // 
            this.bImgShow.Location = new System.Drawing.Point(518, 18);
            this.bImgShow.Name = "bImgShow";
            this.bImgShow.Size = new System.Drawing.Size(75, 23);
            this.bImgShow.TabIndex = 131;
            this.bImgShow.Text = "Show ID";
            this.bImgShow.UseVisualStyleBackColor = true;
            this.bImgShow.Click += new System.EventHandler(this.bImgShow_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(806, 17);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 130;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(755, 21);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 129;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(697, 17);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 128;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(639, 21);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 127;
            this.mRgnTxt.Text = "Region";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(669, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 123;
            this.label10.Text = "Docket No.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(669, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 124;
            this.label11.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(755, 74);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(123, 20);
            this.mDate.TabIndex = 125;
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(755, 48);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(123, 20);
            this.mDocNo.TabIndex = 126;
            this.mDocNo.Leave += new System.EventHandler(this.mDocNo_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Item Number";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(81, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Description";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(468, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "9K Gold";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(738, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Purchase Price";
            // 
            // mItemNo1
            // 
            this.mItemNo1.Location = new System.Drawing.Point(10, 45);
            this.mItemNo1.Name = "mItemNo1";
            this.mItemNo1.Size = new System.Drawing.Size(64, 20);
            this.mItemNo1.TabIndex = 4;
            // 
            // mDesc1
            // 
            this.mDesc1.Location = new System.Drawing.Point(80, 45);
            this.mDesc1.Name = "mDesc1";
            this.mDesc1.Size = new System.Drawing.Size(388, 20);
            this.mDesc1.TabIndex = 5;
            // 
            // m9K1
            // 
            this.m9K1.Location = new System.Drawing.Point(474, 45);
            this.m9K1.Name = "m9K1";
            this.m9K1.Size = new System.Drawing.Size(47, 20);
            this.m9K1.TabIndex = 6;
            // 
            // mAmt1
            // 
            this.mAmt1.Location = new System.Drawing.Point(739, 45);
            this.mAmt1.Name = "mAmt1";
            this.mAmt1.Size = new System.Drawing.Size(72, 20);
            this.mAmt1.TabIndex = 7;
            this.mAmt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt1.Leave += new System.EventHandler(this.mAmt1_Leave);
            // 
            // mItemNo2
            // 
            this.mItemNo2.Location = new System.Drawing.Point(10, 71);
            this.mItemNo2.Name = "mItemNo2";
            this.mItemNo2.Size = new System.Drawing.Size(64, 20);
            this.mItemNo2.TabIndex = 8;
            // 
            // mDesc2
            // 
            this.mDesc2.Location = new System.Drawing.Point(80, 71);
            this.mDesc2.Name = "mDesc2";
            this.mDesc2.Size = new System.Drawing.Size(388, 20);
            this.mDesc2.TabIndex = 9;
            // 
            // m9K2
            // 
            this.m9K2.Location = new System.Drawing.Point(474, 71);
            this.m9K2.Name = "m9K2";
            this.m9K2.Size = new System.Drawing.Size(47, 20);
            this.m9K2.TabIndex = 10;
            // 
            // mAmt2
            // 
            this.mAmt2.Location = new System.Drawing.Point(739, 71);
            this.mAmt2.Name = "mAmt2";
            this.mAmt2.Size = new System.Drawing.Size(72, 20);
            this.mAmt2.TabIndex = 11;
            this.mAmt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt2.Leave += new System.EventHandler(this.mAmt2_Leave);
            // 
            // mItemNo3
            // 
            this.mItemNo3.Location = new System.Drawing.Point(10, 97);
            this.mItemNo3.Name = "mItemNo3";
            this.mItemNo3.Size = new System.Drawing.Size(64, 20);
            this.mItemNo3.TabIndex = 12;
            // 
            // mDesc3
            // 
            this.mDesc3.Location = new System.Drawing.Point(80, 97);
            this.mDesc3.Name = "mDesc3";
            this.mDesc3.Size = new System.Drawing.Size(388, 20);
            this.mDesc3.TabIndex = 13;
            // 
            // m9K3
            // 
            this.m9K3.Location = new System.Drawing.Point(474, 97);
            this.m9K3.Name = "m9K3";
            this.m9K3.Size = new System.Drawing.Size(47, 20);
            this.m9K3.TabIndex = 14;
            // 
            // mAmt3
            // 
            this.mAmt3.Location = new System.Drawing.Point(739, 97);
            this.mAmt3.Name = "mAmt3";
            this.mAmt3.Size = new System.Drawing.Size(72, 20);
            this.mAmt3.TabIndex = 15;
            this.mAmt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt3.Leave += new System.EventHandler(this.mAmt3_Leave);
            // 
            // mItemNo4
            // 
            this.mItemNo4.Location = new System.Drawing.Point(10, 123);
            this.mItemNo4.Name = "mItemNo4";
            this.mItemNo4.Size = new System.Drawing.Size(64, 20);
            this.mItemNo4.TabIndex = 16;
            // 
            // mDesc4
            // 
            this.mDesc4.Location = new System.Drawing.Point(80, 123);
            this.mDesc4.Name = "mDesc4";
            this.mDesc4.Size = new System.Drawing.Size(388, 20);
            this.mDesc4.TabIndex = 17;
            // 
            // m9K4
            // 
            this.m9K4.Location = new System.Drawing.Point(474, 123);
            this.m9K4.Name = "m9K4";
            this.m9K4.Size = new System.Drawing.Size(47, 20);
            this.m9K4.TabIndex = 18;
            // 
            // mAmt4
            // 
            this.mAmt4.Location = new System.Drawing.Point(739, 123);
            this.mAmt4.Name = "mAmt4";
            this.mAmt4.Size = new System.Drawing.Size(72, 20);
            this.mAmt4.TabIndex = 19;
            this.mAmt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt4.Leave += new System.EventHandler(this.mAmt4_Leave);
            // 
            // mItemNo5
            // 
            this.mItemNo5.Location = new System.Drawing.Point(10, 149);
            this.mItemNo5.Name = "mItemNo5";
            this.mItemNo5.Size = new System.Drawing.Size(64, 20);
            this.mItemNo5.TabIndex = 20;
            // 
            // mDesc5
            // 
            this.mDesc5.Location = new System.Drawing.Point(80, 149);
            this.mDesc5.Name = "mDesc5";
            this.mDesc5.Size = new System.Drawing.Size(388, 20);
            this.mDesc5.TabIndex = 21;
            // 
            // m9K5
            // 
            this.m9K5.Location = new System.Drawing.Point(474, 149);
            this.m9K5.Name = "m9K5";
            this.m9K5.Size = new System.Drawing.Size(47, 20);
            this.m9K5.TabIndex = 22;
            // 
            // mAmt5
            // 
            this.mAmt5.Location = new System.Drawing.Point(739, 149);
            this.mAmt5.Name = "mAmt5";
            this.mAmt5.Size = new System.Drawing.Size(72, 20);
            this.mAmt5.TabIndex = 23;
            this.mAmt5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mAmt5.Leave += new System.EventHandler(this.mAmt5_Leave);
            // 
            // bPict1
            // 
            this.bPict1.Location = new System.Drawing.Point(819, 43);
            this.bPict1.Name = "bPict1";
            this.bPict1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict1.OcxState")));
            this.bPict1.Size = new System.Drawing.Size(40, 23);
            this.bPict1.TabIndex = 30;
            this.bPict1.ClickEvent += new System.EventHandler(this.bPict1_ClickEvent);
            // 
            // bPict2
            // 
            this.bPict2.Location = new System.Drawing.Point(819, 71);
            this.bPict2.Name = "bPict2";
            this.bPict2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict2.OcxState")));
            this.bPict2.Size = new System.Drawing.Size(40, 23);
            this.bPict2.TabIndex = 31;
            this.bPict2.ClickEvent += new System.EventHandler(this.bPict2_ClickEvent);
            // 
            // bPict3
            // 
            this.bPict3.Location = new System.Drawing.Point(819, 97);
            this.bPict3.Name = "bPict3";
            this.bPict3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict3.OcxState")));
            this.bPict3.Size = new System.Drawing.Size(40, 23);
            this.bPict3.TabIndex = 32;
            this.bPict3.ClickEvent += new System.EventHandler(this.bPict3_ClickEvent);
            // 
            // bPict4
            // 
            this.bPict4.Location = new System.Drawing.Point(819, 123);
            this.bPict4.Name = "bPict4";
            this.bPict4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict4.OcxState")));
            this.bPict4.Size = new System.Drawing.Size(40, 23);
            this.bPict4.TabIndex = 33;
            this.bPict4.ClickEvent += new System.EventHandler(this.bPict4_ClickEvent);
            // 
            // bPict5
            // 
            this.bPict5.Location = new System.Drawing.Point(819, 149);
            this.bPict5.Name = "bPict5";
            this.bPict5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bPict5.OcxState")));
            this.bPict5.Size = new System.Drawing.Size(40, 23);
            this.bPict5.TabIndex = 34;
            this.bPict5.ClickEvent += new System.EventHandler(this.bPict5_ClickEvent);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(675, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 37;
            this.label14.Text = "Sub Total";
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(739, 175);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(72, 20);
            this.mSubTot.TabIndex = 38;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 181);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(99, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "Method of Payment";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 231);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 95;
            this.label19.Text = "GL Posting";
            // 
            // mPayMethod
            // 
            this.mPayMethod.FormattingEnabled = true;
            this.mPayMethod.Location = new System.Drawing.Point(135, 177);
            this.mPayMethod.Name = "mPayMethod";
            this.mPayMethod.Size = new System.Drawing.Size(176, 21);
            this.mPayMethod.TabIndex = 43;
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(135, 226);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(176, 23);
            this.mGlPost.TabIndex = 96;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(522, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 98;
            this.label20.Text = "14K Gold";
            // 
            // m14K1
            // 
            this.m14K1.Location = new System.Drawing.Point(527, 45);
            this.m14K1.Name = "m14K1";
            this.m14K1.Size = new System.Drawing.Size(47, 20);
            this.m14K1.TabIndex = 99;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(576, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "18K Gold";
            // 
            // m18K1
            // 
            this.m18K1.Location = new System.Drawing.Point(580, 45);
            this.m18K1.Name = "m18K1";
            this.m18K1.Size = new System.Drawing.Size(47, 20);
            this.m18K1.TabIndex = 101;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(630, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "22K Gold";
            // 
            // m22K1
            // 
            this.m22K1.Location = new System.Drawing.Point(633, 45);
            this.m22K1.Name = "m22K1";
            this.m22K1.Size = new System.Drawing.Size(47, 20);
            this.m22K1.TabIndex = 103;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(684, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 104;
            this.label22.Text = "Diamond";
            // 
            // mDia1
            // 
            this.mDia1.Location = new System.Drawing.Point(686, 45);
            this.mDia1.Name = "mDia1";
            this.mDia1.Size = new System.Drawing.Size(47, 20);
            this.mDia1.TabIndex = 105;
            // 
            // m14K2
            // 
            this.m14K2.Location = new System.Drawing.Point(527, 71);
            this.m14K2.Name = "m14K2";
            this.m14K2.Size = new System.Drawing.Size(47, 20);
            this.m14K2.TabIndex = 106;
            // 
            // m14K3
            // 
            this.m14K3.Location = new System.Drawing.Point(527, 97);
            this.m14K3.Name = "m14K3";
            this.m14K3.Size = new System.Drawing.Size(47, 20);
            this.m14K3.TabIndex = 107;
            // 
            // m14K4
            // 
            this.m14K4.Location = new System.Drawing.Point(527, 123);
            this.m14K4.Name = "m14K4";
            this.m14K4.Size = new System.Drawing.Size(47, 20);
            this.m14K4.TabIndex = 108;
            // 
            // m14K5
            // 
            this.m14K5.Location = new System.Drawing.Point(527, 149);
            this.m14K5.Name = "m14K5";
            this.m14K5.Size = new System.Drawing.Size(47, 20);
            this.m14K5.TabIndex = 109;
            // 
            // m18K2
            // 
            this.m18K2.Location = new System.Drawing.Point(580, 71);
            this.m18K2.Name = "m18K2";
            this.m18K2.Size = new System.Drawing.Size(47, 20);
            this.m18K2.TabIndex = 110;
            // 
            // m18K3
            // 
            this.m18K3.Location = new System.Drawing.Point(580, 97);
            this.m18K3.Name = "m18K3";
            this.m18K3.Size = new System.Drawing.Size(47, 20);
            this.m18K3.TabIndex = 111;
            // 
            // m18K4
            // 
            this.m18K4.Location = new System.Drawing.Point(580, 123);
            this.m18K4.Name = "m18K4";
            this.m18K4.Size = new System.Drawing.Size(47, 20);
            this.m18K4.TabIndex = 112;
            // 
            // m18K5
            // 
            this.m18K5.Location = new System.Drawing.Point(580, 149);
            this.m18K5.Name = "m18K5";
            this.m18K5.Size = new System.Drawing.Size(47, 20);
            this.m18K5.TabIndex = 113;
            // 
            // m22K2
            // 
            this.m22K2.Location = new System.Drawing.Point(633, 71);
            this.m22K2.Name = "m22K2";
            this.m22K2.Size = new System.Drawing.Size(47, 20);
            this.m22K2.TabIndex = 114;
            // 
            // m22K3
            // 
            this.m22K3.Location = new System.Drawing.Point(633, 97);
            this.m22K3.Name = "m22K3";
            this.m22K3.Size = new System.Drawing.Size(47, 20);
            this.m22K3.TabIndex = 115;
            // 
            // m22K4
            // 
            this.m22K4.Location = new System.Drawing.Point(633, 123);
            this.m22K4.Name = "m22K4";
            this.m22K4.Size = new System.Drawing.Size(47, 20);
            this.m22K4.TabIndex = 116;
            // 
            // m22K5
            // 
            this.m22K5.Location = new System.Drawing.Point(633, 149);
            this.m22K5.Name = "m22K5";
            this.m22K5.Size = new System.Drawing.Size(47, 20);
            this.m22K5.TabIndex = 117;
            // 
            // mDia2
            // 
            this.mDia2.Location = new System.Drawing.Point(686, 71);
            this.mDia2.Name = "mDia2";
            this.mDia2.Size = new System.Drawing.Size(47, 20);
            this.mDia2.TabIndex = 118;
            // 
            // mDia3
            // 
            this.mDia3.Location = new System.Drawing.Point(686, 97);
            this.mDia3.Name = "mDia3";
            this.mDia3.Size = new System.Drawing.Size(47, 20);
            this.mDia3.TabIndex = 119;
            // 
            // mDia4
            // 
            this.mDia4.Location = new System.Drawing.Point(686, 123);
            this.mDia4.Name = "mDia4";
            this.mDia4.Size = new System.Drawing.Size(47, 20);
            this.mDia4.TabIndex = 120;
            // 
            // mDia5
            // 
            this.mDia5.Location = new System.Drawing.Point(686, 149);
            this.mDia5.Name = "mDia5";
            this.mDia5.Size = new System.Drawing.Size(47, 20);
            this.mDia5.TabIndex = 121;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mCmp);
            this.groupBox2.Controls.Add(this.mTot);
            this.groupBox2.Controls.Add(this.mVat);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.mVatInd);
            this.groupBox2.Controls.Add(this.label13);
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
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.m22K1);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.m18K1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.m14K1);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.mGlPost);
            this.groupBox2.Controls.Add(this.mPayMethod);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.mSubTot);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.bPict5);
            this.groupBox2.Controls.Add(this.bPict4);
            this.groupBox2.Controls.Add(this.bPict3);
            this.groupBox2.Controls.Add(this.bPict2);
            this.groupBox2.Controls.Add(this.bPict1);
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
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 221);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(866, 267);
            this.groupBox2.TabIndex = 132;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(461, 186);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(52, 21);
            this.mCmp.TabIndex = 137;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // mTot
            // 
            this.mTot.Location = new System.Drawing.Point(739, 229);
            this.mTot.Name = "mTot";
            this.mTot.ReadOnly = true;
            this.mTot.Size = new System.Drawing.Size(72, 20);
            this.mTot.TabIndex = 127;
            this.mTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(739, 204);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(72, 20);
            this.mVat.TabIndex = 126;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(416, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 133;
            this.label16.Text = "Cmp";
            this.label16.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(701, 232);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 125;
            this.label17.Text = "Total";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(711, 207);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 124;
            this.label12.Text = "Vat";
            // 
            // mVatInd
            // 
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(646, 204);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(49, 21);
            this.mVatInd.TabIndex = 123;
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(587, 209);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 122;
            this.label13.Text = "Vat Index";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(755, 105);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(123, 23);
            this.mSalesPer.TabIndex = 129;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(668, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 128;
            this.label15.Text = "Sales Person";
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(327, 495);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 136;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(408, 495);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 135;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(489, 495);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 134;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mClPhoto
            // 
            this.mClPhoto.Location = new System.Drawing.Point(464, 48);
            this.mClPhoto.Name = "mClPhoto";
            this.mClPhoto.Size = new System.Drawing.Size(175, 170);
            this.mClPhoto.TabIndex = 137;
            this.mClPhoto.TabStop = false;
            // 
            // GoldPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(890, 529);
            this.Controls.Add(this.mClPhoto);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bImgShow);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoldPurchase";
            this.Text = "Gold Purchase";
            this.Load += new System.EventHandler(this.GoldPurchase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTakeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bTakePhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bPict5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mClPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
