/*
 * Holds the per-docket state that the redeem form's event handlers share, along with the form's
 * control fields. Lookups fill the item rows and these keys. Calc derives the totals from the
 * rows. DoRedeem writes the redeem rows and uses the keys to mark the goods. Clear resets most of
 * this state between dockets.
 */
using AccountsManagement.GeneralLedger;
using AccountsManagement.Pawn;
using AccountsManagement.Client;
using static AccountsManagement.Common;
using AccountsManagement.Client;
namespace AccountsManagement.Gold
{
	public partial class GoldRedeem : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by ID or account lookup, the F2 picker, or the loaded pledge. SetClient fills the
		/// client fields only for an entry with this key, Type 3 and Status 0.
		/// </summary>
		private int ClientKey;
		/// <summary>
		/// Key of the inserted pawnredeem row. bPrint zeroes it before DoRedeem and treats a 0
		/// afterwards as a failed save, skipping printing and Clear.
		/// </summary>
		private int CurPawnKey;
		/// <summary>
		/// Set to 1 when LoadDocNo shows an existing redeem, so bPrint prints without saving again.
		/// </summary>
		private int RePrint;
		/// <summary>
		/// The company, region and branch keys are refreshed from the combo values even while
		/// LoadFlg is 1; only the Clear call is suppressed.
		/// </summary>
		private int CmpKey;
		private int RgnKey;
		private int BrnKey;
		/// <summary>
		/// GL posting type key, parsed from the part after ';' in the mGlPost item text.
		/// </summary>
		private int PostType;
		/// <summary>
		/// While 1, Calc and the client lookups return early, so filling fields in code does not
		/// re-trigger them.
		/// </summary>
		private int LoadFlg;
		/// <summary>
		/// Count of open items shown. DoRedeem subtracts one per checked row, and at 0 the whole
		/// docket gets status 2. For example, 3 rows with 2 checked leaves 1, so the docket stays
		/// open.
		/// </summary>
		private int rempos;
		/// <summary>
		/// Multiplies the surcharge in Calc; a surcharge of 50 with NoOver 3 gives 150.
		/// </summary>
		private int NoOver;
		/// <summary>
		/// Above 0 when the pledge belongs to an over-max group; -1 means it was already redeemed
		/// or renewed.
		/// </summary>
		private int OverKey;
		/// <summary>
		/// Counted down per pledge printed; at 0 the group row gets status 1.
		/// </summary>
		private int TotalOver;
		/// <summary>
		/// pawngoodsdata keys for rows 1 to 5; DoRedeem uses them to set each checked item's status
		/// to 2.
		/// </summary>
		private int Item1Key;
		private int Item2Key;
		private int Item3Key;
		private int Item4Key;
		private int Item5Key;
		/// <summary>
		/// Each group pledge's slot, passed as Pos to DoRedeem to pick a status column from
		/// P1Status to P10Status.
		/// </summary>
		private int[] OverKeyPos = new int[10];
		/// <summary>
		/// Captured from the pawn settings at construction, restored by Clear and stored on each
		/// redeem row.
		/// </summary>
		private double DaysPerMonth;
		/// <summary>
		/// Zeroed by both Clear and DoRedeem before posting, so the whole service charge posts as
		/// the non-VAT part.
		/// </summary>
		private double SvrVat;
		private double overiniper;
		private double OverAmt;
		/// <summary>
		/// A value of "0" opens a blank form; any other value is loaded as a redeem number on Load.
		/// </summary>
		private string DocNo;

		/// <summary>
		/// Comma-separated pawn goods keys of the group, split in Calc and bPrint.
		/// </summary>
		private string OverKeys;
		/// <summary>
		/// mDocNo_Leave skips reloading when the text matches this value, ignoring case.
		/// </summary>
		private string OldDocNo;
		private System.Windows.Forms.TextBox m18K5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox m18K1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox m14K1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox mAmt5;
		private System.Windows.Forms.TextBox m9K5;
		private System.Windows.Forms.TextBox mDesc5;
		private System.Windows.Forms.TextBox mItemNo5;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox mDia5;
		private System.Windows.Forms.TextBox mDia4;
		private System.Windows.Forms.TextBox mDia3;
		private System.Windows.Forms.TextBox mDia2;
		private System.Windows.Forms.TextBox m22K5;
		private System.Windows.Forms.TextBox m22K4;
		private System.Windows.Forms.TextBox m22K3;
		private System.Windows.Forms.TextBox m22K2;
		private System.Windows.Forms.TextBox m18K4;
		private System.Windows.Forms.TextBox m18K3;
		private System.Windows.Forms.TextBox m18K2;
		private System.Windows.Forms.TextBox m14K5;
		private System.Windows.Forms.TextBox m14K4;
		private System.Windows.Forms.TextBox m14K3;
		private System.Windows.Forms.TextBox m14K2;
		private System.Windows.Forms.TextBox mDia1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox m22K1;
		private System.Windows.Forms.TextBox mAmt4;
		private System.Windows.Forms.TextBox m9K4;
		private System.Windows.Forms.TextBox mDesc4;
		private System.Windows.Forms.TextBox mItemNo4;
		private System.Windows.Forms.TextBox mAmt3;
		private System.Windows.Forms.TextBox m9K3;
		private System.Windows.Forms.TextBox mDesc3;
		private System.Windows.Forms.TextBox mItemNo3;
		private System.Windows.Forms.TextBox mAmt2;
		private System.Windows.Forms.TextBox m9K2;
		private System.Windows.Forms.TextBox mDesc2;
		private System.Windows.Forms.TextBox mItemNo2;
		private System.Windows.Forms.TextBox mAmt1;
		private System.Windows.Forms.TextBox m9K1;
		private System.Windows.Forms.TextBox mDesc1;
		private System.Windows.Forms.TextBox mItemNo1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox mSplitPay;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox mTotDue;
		private System.Windows.Forms.TextBox mInterest;
		private System.Windows.Forms.TextBox mAmtGiven;
		/// <summary>
		/// Items are "description;key"; the key part becomes PostType.
		/// </summary>
		private AxCTCOMBOLib.AxctCombo mGlPost;
		private System.Windows.Forms.TextBox mAmtPaid;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// Amount paid by the second method. DoRedeem subtracts it from the amount paid to store
		/// the first method's share.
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
		private System.Windows.Forms.TextBox mDocNo;
		private System.Windows.Forms.TextBox mIniFee;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox mSetvCharge;
		private System.Windows.Forms.DateTimePicker mDueDate;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bNew;
		public System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Label label13;
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.DateTimePicker mPawnDate;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox mIntPer;
		private System.Windows.Forms.CheckBox mRed5;
		private System.Windows.Forms.CheckBox mRed4;
		private System.Windows.Forms.CheckBox mRed3;
		private System.Windows.Forms.CheckBox mRed2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.CheckBox mRed1;
		private System.Windows.Forms.DateTimePicker mDate;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.TextBox mRedNo;
		private System.Windows.Forms.Label label23;

		private System.Windows.Forms.TextBox mIntDue1;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox mIntDue5;
		private System.Windows.Forms.TextBox mIntDue4;
		private System.Windows.Forms.TextBox mIntDue3;
		private System.Windows.Forms.TextBox mIntDue2;
		private System.Windows.Forms.TextBox mTeleNo;
		private System.Windows.Forms.Label label33;
	}
}
