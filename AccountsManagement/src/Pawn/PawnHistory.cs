/*
 * A form that shows a client's pawn history in a grid. The user picks a client from the drop-down
 * list, from the selection dialog, or by typing an account or ID number; each route stores the key
 * in ClientKey and then calls SetClient to sync the list and the text boxes. List calls
 * LoadPawnGoods, which writes one row per pledge item line and, after the first line of each
 * pledge, the extension, redemption or credit rows for it; it also works out a redeem rate. With
 * Show All ticked, the client's purchases and laybuys are appended. Print and Export hand the grid
 * to Common helpers.
 */
namespace AccountsManagement.Pawn
{
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using AccountsManagement.Client;
using System.Data;
using AccountsManagement.GeneralLedger;

public class PawnHistory : Form
{
    
    /// <summary>
    /// Selected client key; 0 means none, and LoadPawnGoods then leaves out the client filter and
    /// lists pledges for every client.
    /// </summary>
    int ClientKey = 0;
	int CmpKey=0;
	int RgnKey = 0;
	int BrnKey=0;
	/// <summary>
	/// Set to 1 while the constructor binds the combos, so their SelectedIndexChanged handlers and
	/// mCList_SelectEvent only record keys and do not clear the grid or reload clients mid-setup.
	/// </summary>
	int LoadFlg = 0;
    /// <summary>
    /// Read only for the caption: 1 gives "Pledge History", any other value "Pawn History".
    /// </summary>
    int What;

    /// <summary>
    /// Order matters: LoadFlg goes to 1 before DataSource and SelectedIndex are assigned, because
    /// those assignments raise the selection handlers. It goes back to 0 only at the end.
    /// </summary>
    public PawnHistory(int what)
	{
		InitializeComponent();
        SyteNix.SetGridCol(mGrid1);
		SyteNix.SetProgress(mProgress);
		LoadFlg = 1;
		if (GlCommon.GLP.RgnText != "")
			mRgnTxt.Text = GlCommon.GLP.RgnText;
		if (GlCommon.GLP.BrnText != "")
			mBrnTxt.Text = GlCommon.GLP.BrnText;
		// PrgUsage 0 hides both region and branch; 1 hides branch; 2 hides region. In branch mode
		// the pair left visible is also disabled.
		if (GlCommon.GLP.PrgUsage == 0) {
			mRgnTxt.Visible = false;
			mRgn.Visible = false;
			mBrnTxt.Visible = false;
			mBrn.Visible = false;
		}
		if (Common.PRG.isBranch == 1) {
			if (GlCommon.GLP.PrgUsage == 1) {
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
				mRgn.Enabled = false;
				mRgnTxt.Enabled = false;
			}
			if (GlCommon.GLP.PrgUsage == 2) {
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrn.Enabled = false;
				mBrnTxt.Enabled = false;
			}
		}
		else {
			if (GlCommon.GLP.PrgUsage == 1) {
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}
			if (GlCommon.GLP.PrgUsage == 2) {
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
			}
		}
		mCmp.ValueMember = "CurCmpKey";
		mCmp.DisplayMember="CurCmpPre";
		mCmp.DataSource = Common.CMP;
        // FindString returns -1 when the prefix is absent, which leaves the company combo with no
        // selection.
        mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
        mRgn.ValueMember="Key";
		mRgn.DisplayMember="Prefix";
		mRgn.DataSource=Common.RGN;
		if (Common.PRG.CurRgnPre != null)
			mRgn.SelectedIndex=mRgn.FindString(Common.PRG.CurRgnPre);
		mBrn.ValueMember="Key";
        DispResolution.SetComboDisp(mBrn);
        mBrn.DataSource=Common.BRN;
		if (Common.PRG.CurBrnPre != null) {
			mBrn.SelectedIndex=mBrn.FindString(Common.PRG.CurBrnPre);
			// If the current branch prefix is not found, the first branch is selected instead.
			if (mBrn.SelectedIndex == -1)
				mBrn.SelectedIndex = 0;
		}
		// F2 in either box opens the client dialog with the program's current company, region and
		// branch keys, not the keys chosen in the combos.
		mIDNo.PreviewKeyDown +=new PreviewKeyDownEventHandler(mIDNo_PreviewKeyDown);
		mAccNo.PreviewKeyDown +=new PreviewKeyDownEventHandler(mAccNo_PreviewKeyDown);
		ClientKey = 0;
		What = what;
        this.Text = "Pawn History";
		if (What == 1)
			this.Text = "Pledge History";
		LoadFlg = 0;
	 }

	public void Clear()
	{
		mCList.Text = "Clients";
		mAccNo.Text = "";
		mIDNo.Text = "";
		mDocNo.Text = "";
		mRedRate.Text = "";
	}

	/// <summary>
	/// Once OpenFormCenter returns, the dialog's ClientKey is copied and SetClient fills the list
	/// selection and both text boxes.
	/// </summary>
	void mIDNo_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
	{
		if (e.KeyCode == Keys.F2) {
			SelClient cs = new SelClient(3, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
			DispResolution.OpenFormCenter(cs);
			this.ClientKey = cs.ClientKey;
			SetClient();
		}
	}

	void mAccNo_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
	{
		if (e.KeyCode == Keys.F2) {
			SelClient cs = new SelClient(3, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
			DispResolution.OpenFormCenter(cs);
			this.ClientKey = cs.ClientKey;
			SetClient();
		}
	}

	/// <summary>
	/// A null SelectedValue, as can happen while the combo is being bound, is ignored; otherwise
	/// the key is parsed and, outside construction, the client list is rebuilt for the new company.
	/// </summary>
	void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ComboBox l=(ComboBox)sender;
		if (l.SelectedValue == null) return;
		string s = l.SelectedValue.ToString();
		this.CmpKey=Convert.ToInt32(s);
		if (LoadFlg == 1) return;
		mGrid1.ClearItems();
		LoadClients();
	}

	void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ComboBox l=(ComboBox)sender;
		if (l.SelectedValue == null) return;
		string s = l.SelectedValue.ToString();
		this.RgnKey=Convert.ToInt32(s);
		if (LoadFlg == 1) return;
		mGrid1.ClearItems();
		LoadClients();
	}

	void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		ComboBox l=(ComboBox)sender;
		if (l.SelectedValue != null) {
			string s = l.SelectedValue.ToString();
			this.BrnKey=Convert.ToInt32(s);
			if (LoadFlg == 1) return;
			mGrid1.ClearItems();
			LoadClients();
		}
	}	
	
	/// <summary>
	/// The list gets three columns. The third, 10 wide, carries the client key. Formats 0 and 3 put
	/// the short code first and the name second; formats 1 and 2 put the name first. Any other
	/// format adds no columns.
	/// </summary>
	void mCList_FirstDraw(object sender, System.EventArgs e)
	{
		mCList.ClearColumns();
		if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3) {
			mCList.AddColumn(" ", 100);
			mCList.AddColumn(" ",350);
			mCList.AddColumn(" ",10);
			mCList.DataColumn = 2;
		}
		if (Common.GLD.CListFormat == 1  || Common.GLD.CListFormat == 2) {
			mCList.AddColumn(" ", 350);
			mCList.AddColumn(" ",100);
			mCList.AddColumn(" ",10);
			mCList.DataColumn = 1;
		}
		
		LoadClients();
	}

	/// <summary>
	/// Rebuilds the list as semicolon strings "first;second;key". The first row is blank with key
	/// 0, so choosing it clears the client. Only clients of type 0 or 3 with status 0 or 1 in the
	/// selected company are listed. For example, key 42 with account "A100" in format 0 gives
	/// "A100;&lt;name&gt;;42".
	/// </summary>
	void LoadClients()
	{
		mCList.Text="Clients";
		
		mGrid1.ClearItems();
		mCList.ClearList();
		string ls = "  ;  ";
		ls += ";0";
		mCList.AddItem(ls);
		foreach(Clients cln in Common.CLN) {
			if (cln.Type == 0 || cln.Type == 3) {
				if (cln.CmpKey != CmpKey) continue;
				if (cln.Status == 0 || cln.Status == 1) {
					if (Common.GLD.CListFormat == 0) {
						ls = cln.AccountNo + ";" + cln.Name;
						ls += ";" + cln.Key.ToString();
						mCList.AddItem(ls);
					}
					else if (Common.GLD.CListFormat == 1) {
						ls = cln.Name + ";" + cln.AccountNo;
						ls += ";" + cln.Key.ToString();
						mCList.AddItem(ls);
					}
					else if (Common.GLD.CListFormat == 2) {
						ls = cln.Name + ";" + cln.IDNumber;
						ls += ";" + cln.Key.ToString();
						mCList.AddItem(ls);
					}
					else if (Common.GLD.CListFormat == 3) {
						ls = cln.IDNumber + ";" + cln.Name;
						ls += ";" + cln.Key.ToString();
						mCList.AddItem(ls);
					}
				}
			}
		}
	}

	/// <summary>
	/// Selects the first list row whose third field equals ClientKey; a ClientKey of 0 matches the
	/// blank first row. The text boxes are filled from Common.CLN even when the client was filtered
	/// out of the list.
	/// </summary>
	void SetClient()
	{
		int sn;
		int ln=mCList.ListCount();
		for (sn=0; sn<ln; sn++) {
			string [] ts = mCList.get_ListText(Convert.ToInt16(sn)).Split(';');
			if (Convert.ToInt32(ts[2]) == ClientKey) {
				mCList.ListIndex = (Int16)sn;
				break;
			}
		}
		foreach (Clients cln in Common.CLN) {
			if (cln.Key == ClientKey) {
				mAccNo.Text = cln.AccountNo;
				mIDNo.Text = cln.IDNumber;
			}
		}
	}

	/// <summary>
	/// The key is read from the third field of the chosen row, so the blank row sets ClientKey to
	/// 0.
	/// </summary>
	void mCList_SelectEvent(object sender, System.EventArgs e)
	{
		Int16 i = mCList.ListIndex;
		string[] ts = mCList.get_ListText(i).Split(';');
		this.ClientKey=Convert.ToInt32(ts[2]);
		if (LoadFlg == 1) return;
		mGrid1.ClearItems();
		SetClient();
	}

	/// <summary>
	/// An empty box returns at once and keeps the previous ClientKey. GetClKey is called with 1
	/// here and with 0 from the ID box. A result of 0 shows a message and empties the box, leaving
	/// ClientKey at 0.
	/// </summary>
	void mAccNo_Leave(object sender, System.EventArgs e)
	{
		if (mAccNo.Text == "") return;
		ClientKey = ClientCommon.GetClKey(mAccNo.Text,1);
		if (ClientKey == 0) {
			Common.mMessageBox("Client not found.","",0);
			mAccNo.Text="";
			return;
		}
		SetClient();
	}

	void mIDNo_Leave(object sender, System.EventArgs e)
	{
		if (mIDNo.Text == "") return;
		ClientKey = ClientCommon.GetClKey(mIDNo.Text,0);
		if (ClientKey == 0) {
			Common.mMessageBox("Client not found.","",0);
			mIDNo.Text="";
			return;
		}
		SetClient();
	}

	/// <summary>
	/// Unlike the F2 route, this opens the dialog in mode 0 with the keys chosen in the company,
	/// region and branch combos.
	/// </summary>
	void bClient_Click(object sender, System.EventArgs e)
	{
		SelClient cs = new SelClient(0,CmpKey,RgnKey,BrnKey);
		DispResolution.OpenFormCenter(cs);
		this.ClientKey = cs.ClientKey;
		SetClient();
	}
	
	void bList_Click(object sender, System.EventArgs e)
	{
		LoadPawnGoods();
	}

	/// <summary>
	/// Item lines are ordered by pledge number and item code, so lines of one pledge are adjacent.
	/// lpk holds the previous pledge key so that follow-up rows are loaded only after the first
	/// line of each pledge.
	/// </summary>
	void LoadPawnGoods()
	{
		int rn;
        int pk = 0;
        int lpk = 0;
        string rs,ln;
        int sts;
		int prgrs=1;
		double tot=0,red=0,som=0;
		double rbt;
        DataTable rdt = new DataTable();
				
		mGrid1.ClearItems();
        
		rs = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoods_Date,PawnGoods_DueDate,PawnGoodsData_Desc,PawnGoodsData_Desc1,PawnGoodsData_GivenAmt,PawnGoods_Status FROM pawngoods,pawngoodsdata WHERE PawnGoods_Status != 9";
        rs += " AND PawnGoods_UKey=PawnGoodsData_PawnKey";
		if (ClientKey > 0) rs += " AND PawnGoods_ClientKey = "+ClientKey;
		// The docket filter is a substring match, with the text escaped by
		// MySqlHelper.EscapeString.
		if (this.mDocNo.Text != "") rs += " AND PawnGoods_Number  LIKE '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mDocNo.Text)+"%'";
		rs += " ORDER BY PawnGoods_Number,PawnGoodsData_ItemCode";
		rdt = DbApi.LoadDbResultsDt(rs);
		// The meter runs from 1 to the row count, one step per item line.
		this.mProgress.MaxValue = rdt.Rows.Count;
		foreach (DataRow row in rdt.Rows) {
			mProgress.Value = prgrs;
			prgrs += 1;
			rs=row["PawnGoods_Number"].ToString();
			ln =row["PawnGoodsData_ItemCode"].ToString();
			sts=Convert.ToInt32(row["PawnGoods_Status"].ToString());
			pk=Convert.ToInt32(row["PawnGoods_UKey"].ToString());
			rn = this.mGrid1.AddItem(rs);
			this.mGrid1.set_CellDate(rn, 1, Convert.ToDateTime(row["PawnGoods_Date"]));
			this.mGrid1.set_CellDate(rn, 2, Convert.ToDateTime(row["PawnGoods_DueDate"]));
			this.mGrid1.set_CellText(rn, 3,row["PawnGoodsData_Desc"].ToString());
			this.mGrid1.set_CellText(rn, 4,row["PawnGoodsData_Desc1"].ToString());
			this.mGrid1.set_CellValue(rn, 5,Convert.ToDouble(row["PawnGoodsData_GivenAmt"]));
			// Statuses 1–6 get a label in column 7; any other status leaves it blank.
			if (sts == 1) this.mGrid1.set_CellText(rn, 7,"Extended");
			if (sts == 2) this.mGrid1.set_CellText(rn, 7,"Redeemed");
			if (sts == 3) this.mGrid1.set_CellText(rn, 7,"Credited");
			if (sts == 4) this.mGrid1.set_CellText(rn, 7,"Credit Reversed");
			if (sts == 5) this.mGrid1.set_CellText(rn, 7,"Sent for smelting");
			if (sts == 6) this.mGrid1.set_CellText(rn, 7,"Allocted to Stock");
			// tot counts item lines, not pledges. red and som likewise count every redeemed or
			// credited line, even though the follow-up rows are loaded once per pledge.
			tot += 1;
			if (sts == 1 && pk != lpk) LoadPawnExt(pk);
            if (sts == 2) { if (pk != lpk) LoadPawnRedeem(pk); red += 1; }
            if (sts == 3) { if (pk != lpk) LoadPawnCrd(pk); som += 1; }
            lpk = pk;
        }
        // Credited lines are taken out of the base before dividing. For example, tot 10, som 2,
        // red 6 gives 6/8 = 0.75, shown as "75". A zero base shows "0".
        if ((red > 0 || tot > 0 || som > 0) && tot - som > 0) {
			rbt = red / ( tot - som );
			rbt *= 100;
			this.mRedRate.Text = rbt.ToString("#0");
		}
		else
			this.mRedRate.Text="0";
		// Purchases and laybuys are filtered on ClientKey as it stands, including 0.
		if (this.bShowAll.Checked) {
			LoadPurchase();
			LoadLaybuy();
		}
    }

	/// <summary>
	/// Adds one row per extension of the pledge: docket number, date, new due date, and the amount
	/// paid in column 6, not the given-amount column 5.
	/// </summary>
	void LoadPawnExt(int key)
	{
        DataTable sdt;
        sdt = new DataTable();
		string sql;
		sql = "SELECT PawnExtension_DocNo,PawnExtension_Date,PawnExtension_AmtPaid,PawnExtension_DueDate FROM pawnextension WHERE PawnExtension_PawnKey=" + key.ToString();
		DataTable dt= DbApi.LoadDbResultsDt(sql);
		foreach (DataRow row in dt.Rows) {
			int rn = this.mGrid1.AddItem(row["PawnExtension_DocNo"].ToString());
			this.mGrid1.set_CellDate(rn, 1, Convert.ToDateTime(row["PawnExtension_Date"]));
			this.mGrid1.set_CellDate(rn, 2, Convert.ToDateTime(row["PawnExtension_DueDate"]));
			this.mGrid1.set_CellText(rn, 3,"Extention");
			this.mGrid1.set_CellValue(rn, 6,Convert.ToDouble(row["PawnExtension_AmtPaid"]));
		}
	}
	
	/// <summary>
	/// Adds one row per redemption, with the pledge's due date in column 2 and the amount paid in
	/// column 6.
	/// </summary>
	void LoadPawnRedeem(int key)
	{
        DataTable sdt;
        sdt = new DataTable();
		string sql;
		sql = "SELECT PawnRedeem_DocNo,PawnRedeem_Date,PawnRedeem_AmtPaid,PawnRedeem_PawnDueDate FROM pawnredeem WHERE PawnRedeem_PawnKey=" + key.ToString();
		DataTable dt= DbApi.LoadDbResultsDt(sql);
		foreach (DataRow row in dt.Rows) {
			int rn = this.mGrid1.AddItem(row["PawnRedeem_DocNo"].ToString());
			this.mGrid1.set_CellDate(rn, 1, Convert.ToDateTime(row["PawnRedeem_Date"]));
			this.mGrid1.set_CellDate(rn, 2, Convert.ToDateTime(row["PawnRedeem_PawnDueDate"]));
			this.mGrid1.set_CellText(rn, 3,"Redeemed");
			this.mGrid1.set_CellValue(rn, 6,Convert.ToDouble(row["PawnRedeem_AmtPaid"]));
		}	
	}
	
	/// <summary>
	/// Credit rows set no due date, so column 2 stays empty.
	/// </summary>
	void LoadPawnCrd(int key)
	{
        DataTable sdt;
        sdt = new DataTable();
		string sql;
		// The credit lines of the pledge key passed in, each joined to its credit note header.
		sql = "SELECT PawnCredit_CrNo,PawnCreditData_Date,PawnCreditData_GivenAmt FROM pawncreditdata,pawncredit WHERE PawnCreditData_CrKey=PawnCredit_UKey AND PawnCreditData_PawnDataKey=" + key.ToString();
		DataTable dt= DbApi.LoadDbResultsDt(sql);
		foreach (DataRow row in dt.Rows) {
			int rn = this.mGrid1.AddItem(row["PawnCredit_CrNo"].ToString());
			this.mGrid1.set_CellDate(rn, 1, Convert.ToDateTime(row["PawnCreditData_Date"]));
			this.mGrid1.set_CellText(rn, 3,"Credited");
            this.mGrid1.set_CellValue(rn, 6, Convert.ToDouble(row["PawnCreditData_GivenAmt"]));		
		}		
	}

	/// <summary>
	/// The print title is fixed as "Pawn History" whatever the caption.
	/// </summary>
	void bPrint_Click(object sender, System.EventArgs e)
	{
		string s = "Pawn History";
		Common.PrintGrid(mGrid1,s);
	}

	void bExport_Click(object sender, System.EventArgs e)
	{
		string s = "Pawn History";
		Common.ExportGrid(mGrid1,s);
	}

	/// <summary>
	/// Resets the filters and the client; LoadClients then clears the grid and rebuilds the list,
	/// putting the blank row first again.
	/// </summary>
	void bClear_Click(object sender, System.EventArgs e)

	{
		mAccNo.Text="";
		mIDNo.Text="";
		mDocNo.Text="";
		mRedRate.Text = "";
		ClientKey = 0;
		mGrid1.ClearItems();
		LoadClients();
	}

	void bClose_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Writes one row per purchase line: the stock code in column 0, and the header total, repeated
	/// on every line of the same purchase, in column 5. Only status 0 is labelled.
	/// </summary>
	void LoadPurchase()
	{
        DataTable sdt;
        sdt = new DataTable();
		string sql;
		sql = "SELECT Purchases_Number,PurchaseData_StockCode,Purchases_Date,PurchaseData_StockName,PurchaseData_UserDesc1,Purchases_Total,Purchases_Status FROM purchases,purchasedata WHERE Purchases_Status != 9";
		sql += " AND Purchases_UKey=PurchaseData_PurKey AND Purchases_ClientKey="+ClientKey.ToString();
		DataTable dt= DbApi.LoadDbResultsDt(sql);
		foreach (DataRow row in dt.Rows) {
			row["Purchases_Number"].ToString();
			string rs=row["PurchaseData_StockCode"].ToString();
			int rn = mGrid1.AddItem(rs);
			mGrid1.set_CellDate(rn, 1, Convert.ToDateTime(row["Purchases_Date"]));
			mGrid1.set_CellText(rn, 3,row["PurchaseData_StockName"].ToString());
			mGrid1.set_CellText(rn, 4,row["PurchaseData_UserDesc1"].ToString());
			mGrid1.set_CellValue(rn, 5,Convert.ToDouble(row["Purchases_Total"]));
			if (Convert.ToInt32(row["Purchases_Status"].ToString()) == 0)
				mGrid1.set_CellText(rn, 7,"Purchase");
		}
	}
	
	/// <summary>
	/// Writes one row per laybuy, with its total in the paid column 6; only status 0 is labelled.
	/// </summary>
	void LoadLaybuy()
	{
        DataTable sdt;
        sdt = new DataTable();
		string sql;   
		sql  = "SELECT Laybuy_Number,Laybuy_Code,Laybuy_Date,Laybuy_Desc1,Laybuy_Desc2,Laybuy_Total,Laybuy_Status FROM laybuy WHERE Laybuy_Status != 9";
		sql += "  AND Laybuy_ClientKey="+ClientKey.ToString();
		DataTable dt= DbApi.LoadDbResultsDt(sql);
		foreach (DataRow row in dt.Rows) {
			row["LayBuy_Number"].ToString();
			string rs=row["Laybuy_Code"].ToString();
			int rn = mGrid1.AddItem(rs);
			mGrid1.set_CellDate(rn, 1, Convert.ToDateTime(row["Laybuy_Date"]));
			mGrid1.set_CellText(rn, 3,row["Laybuy_Desc1"].ToString());
			mGrid1.set_CellText(rn, 4,row["Laybuy_Desc2"].ToString());
			mGrid1.set_CellValue(rn, 6,Convert.ToDouble(row["Laybuy_Total"]));
			if (Convert.ToInt32(row["Laybuy_Status"].ToString()) == 0)
				mGrid1.set_CellText(rn, 7,"Laybuy");
		}
	}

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

	
	#region "Windows Form Designer generated code"
	
	/// <summary>
	/// Layout created by the designer. The three ActiveX controls load their state from the form's
	/// resources between BeginInit and EndInit.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnHistory));
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.mIDNo = new System.Windows.Forms.TextBox();
            this.mDocNo = new System.Windows.Forms.TextBox();
            this.mRedRate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bClear = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bShowAll = new System.Windows.Forms.CheckBox();
            this.bList = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(100, 12);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(318, 23);
            this.mCList.TabIndex = 5;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(10, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 6;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(76, 493);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 50;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 497);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 49;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(613, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 48;
            this.mBrn.Visible = false;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(560, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 47;
            this.mBrnTxt.Text = "Branch";
            this.mBrnTxt.Visible = false;
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(496, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 46;
            this.mRgn.Visible = false;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(443, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 45;
            this.mRgnTxt.Text = "Region";
            this.mRgnTxt.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Account No.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "ID Number";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(556, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Docket No.";
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(238, 46);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(100, 20);
            this.mAccNo.TabIndex = 54;
            this.mAccNo.Leave += new System.EventHandler(this.mAccNo_Leave);
            // 
            // mIDNo
            // 
            this.mIDNo.Location = new System.Drawing.Point(436, 46);
            this.mIDNo.Name = "mIDNo";
            this.mIDNo.Size = new System.Drawing.Size(100, 20);
            this.mIDNo.TabIndex = 55;
            this.mIDNo.Leave += new System.EventHandler(this.mIDNo_Leave);
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(638, 46);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(100, 20);
            this.mDocNo.TabIndex = 56;
            // 
            // mRedRate
            // 
            this.mRedRate.Location = new System.Drawing.Point(437, 80);
            this.mRedRate.Name = "mRedRate";
            this.mRedRate.ReadOnly = true;
            this.mRedRate.Size = new System.Drawing.Size(100, 20);
            this.mRedRate.TabIndex = 57;
            this.mRedRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(352, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 58;
            this.label4.Text = "Redeem Rate";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(415, 495);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 61;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(321, 495);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 62;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClear
            // 
            this.bClear.Location = new System.Drawing.Point(227, 495);
            this.bClear.Name = "bClear";
            this.bClear.Size = new System.Drawing.Size(75, 23);
            this.bClear.TabIndex = 63;
            this.bClear.Text = "Clear";
            this.bClear.UseVisualStyleBackColor = true;
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(133, 495);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 64;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bShowAll
            // 
            this.bShowAll.AutoSize = true;
            this.bShowAll.Location = new System.Drawing.Point(624, 499);
            this.bShowAll.Name = "bShowAll";
            this.bShowAll.Size = new System.Drawing.Size(131, 17);
            this.bShowAll.TabIndex = 65;
            this.bShowAll.Text = "Show All Transactions";
            this.bShowAll.UseVisualStyleBackColor = true;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(509, 494);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 66;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(16, 111);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(861, 336);
            this.mGrid1.TabIndex = 67;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(16, 458);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(861, 24);
            this.mProgress.TabIndex = 68;
            // 
            // PawnHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(889, 527);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bShowAll);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bClear);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mRedRate);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.mIDNo);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnHistory";
            this.Text = "Client History";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

	}
	#endregion

    /// <summary>
    /// ActiveX client list; each row is a "first;second;key" string read back by SetClient and
    /// mCList_SelectEvent.
    /// </summary>
    private AxCTCOMBOLib.AxctCombo mCList;
	private Button bClient;
	private ComboBox mCmp;
	private Label label18;
	private ComboBox mBrn;
	private Label mBrnTxt;
	private ComboBox mRgn;
	private Label mRgnTxt;
	private Label label1;
	private Label label2;
	private Label label3;
	private TextBox mAccNo;
	private TextBox mIDNo;
	private TextBox mDocNo;
	private TextBox mRedRate;
	private Label label4;
	private Button bPrint;
	private Button bExport;
	private Button bClear;
	public Button bClose;
	private System.ComponentModel.IContainer components = null;
	private CheckBox bShowAll;
	private Button bList;
	/// <summary>
	/// Grid columns used by this form: 0 number or code, 1 date, 2 due date, 3 and 4 descriptions,
	/// 5 amount given, 6 amount paid, 7 status text.
	/// </summary>
	private AxCTGRIDLib.AxctGrid mGrid1;
	private AxMeterLib.AxctMeter mProgress;
	
}
}
