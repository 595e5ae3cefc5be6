using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Mail;
using AxTreeViewLib;
using AxTabsLib;
using System.Management;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using System.Collections.Generic;

namespace AccountsManagement
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Creates all ribbon and status items before wiring them; InitializeComponentPart2 to
		/// Part4 finish setup afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.ribbon1 = new System.Windows.Forms.Ribbon();
			this.mStaffAdmin1 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
			this.mPreferences1 = new System.Windows.Forms.RibbonOrbMenuItem();
			this.mPrnPrefs = new System.Windows.Forms.RibbonOrbMenuItem();
			this.mMailPrifs = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
			this.mStaAdmin = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
			this.mBackup = new System.Windows.Forms.RibbonOrbMenuItem();
			this.mRestore = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator7 = new System.Windows.Forms.RibbonSeparator();
			this.mRegPrg = new System.Windows.Forms.RibbonOrbMenuItem();
			this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
			this.mExit = new System.Windows.Forms.RibbonOrbMenuItem();
			this.mServiceTab = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel44 = new System.Windows.Forms.RibbonPanel();
			this.ShedService = new System.Windows.Forms.RibbonButton();
			this.mServInv = new System.Windows.Forms.RibbonButton();
			this.InvCont = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel45 = new System.Windows.Forms.RibbonPanel();
			this.ContAdmin = new System.Windows.Forms.RibbonButton();
			this.bServTeam = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel46 = new System.Windows.Forms.RibbonPanel();
			this.LogCalls = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel47 = new System.Windows.Forms.RibbonPanel();
			this.mServHistory = new System.Windows.Forms.RibbonButton();
			this.mServSearch = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel48 = new System.Windows.Forms.RibbonPanel();
			this.mServPrefs = new System.Windows.Forms.RibbonButton();
			this.mServOffered = new System.Windows.Forms.RibbonButton();
			this.mServResAdmin = new System.Windows.Forms.RibbonButton();
			this.mClienEquipAdmin = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel49 = new System.Windows.Forms.RibbonPanel();
			this.mServReports = new System.Windows.Forms.RibbonComboBox();
			this.mServPeriod = new System.Windows.Forms.RibbonLabel();
			this.mServClEquipRep = new System.Windows.Forms.RibbonLabel();
			this.mContractList = new System.Windows.Forms.RibbonLabel();
			this.mPawnTab = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel37 = new System.Windows.Forms.RibbonPanel();
			this.mPawn = new System.Windows.Forms.RibbonButton();
			this.mPawnCrd = new System.Windows.Forms.RibbonButton();
			this.mExtend = new System.Windows.Forms.RibbonButton();
			this.mPawnExtRev = new System.Windows.Forms.RibbonButton();
			this.mRedeem = new System.Windows.Forms.RibbonButton();
			this.mPawnRedRev = new System.Windows.Forms.RibbonButton();
			this.mPurchase = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel38 = new System.Windows.Forms.RibbonPanel();
			this.mExpAlloc = new System.Windows.Forms.RibbonButton();
			this.mExpAllRev = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel39 = new System.Windows.Forms.RibbonPanel();
			this.bPawnEnquire = new System.Windows.Forms.RibbonButton();
			this.IntBreakdown = new System.Windows.Forms.RibbonButton();
			this.SecHand = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel40 = new System.Windows.Forms.RibbonPanel();
			this.bPawnHist = new System.Windows.Forms.RibbonButton();
			this.bPawnSearch = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel41 = new System.Windows.Forms.RibbonPanel();
			this.bPawnPref = new System.Windows.Forms.RibbonButton();
			this.mCrnoteReasons = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel42 = new System.Windows.Forms.RibbonPanel();
			this.mPawnReports = new System.Windows.Forms.RibbonComboBox();
			this.mPawnGoodsRep1 = new System.Windows.Forms.RibbonButton();
			this.mPawnExtenRep = new System.Windows.Forms.RibbonLabel();
			this.mPawnRedRep = new System.Windows.Forms.RibbonLabel();
			this.ribbonSeparator10 = new System.Windows.Forms.RibbonSeparator();
			this.mItemMovedStock = new System.Windows.Forms.RibbonLabel();
			this.mPawnCredits = new System.Windows.Forms.RibbonLabel();
			this.mAllItemsInPawn = new System.Windows.Forms.RibbonLabel();
			this.mGoldTab = new System.Windows.Forms.RibbonTab();
			this.pnPawnCapture = new System.Windows.Forms.RibbonPanel();
			this.bPwnItem = new System.Windows.Forms.RibbonButton();
			this.bExtItem = new System.Windows.Forms.RibbonButton();
			this.bRedItem = new System.Windows.Forms.RibbonButton();
			this.pnPurchase = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel64 = new System.Windows.Forms.RibbonPanel();
			this.mPledgeItem = new System.Windows.Forms.RibbonButton();
			this.mNewPl = new System.Windows.Forms.RibbonButton();
			this.mPlRed = new System.Windows.Forms.RibbonButton();
			this.mGldPurchase = new System.Windows.Forms.RibbonButton();
			this.mGldEdPledge = new System.Windows.Forms.RibbonButton();
			this.mRevPledgePanel = new System.Windows.Forms.RibbonPanel();
			this.mRevPledge = new System.Windows.Forms.RibbonTextBox();
			this.mRevRenew = new System.Windows.Forms.RibbonTextBox();
			this.mRevRedeem = new System.Windows.Forms.RibbonTextBox();
			this.mGldAlloc = new System.Windows.Forms.RibbonPanel();
			this.mGldAllocExp = new System.Windows.Forms.RibbonButton();
			this.mSmeltItems = new System.Windows.Forms.RibbonButton();
			this.mGldEnq = new System.Windows.Forms.RibbonPanel();
			this.mPlgEnq = new System.Windows.Forms.RibbonButton();
			this.mGldIntBreak = new System.Windows.Forms.RibbonButton();
			this.mPlgCalc = new System.Windows.Forms.RibbonButton();
			this.mGldSecHandReg = new System.Windows.Forms.RibbonButton();
			this.mGldSearch = new System.Windows.Forms.RibbonPanel();
			this.mGldClHist = new System.Windows.Forms.RibbonButton();
			this.mGldPlgSearch = new System.Windows.Forms.RibbonButton();
			this.mGldSetup = new System.Windows.Forms.RibbonPanel();
			this.mGldPrefs = new System.Windows.Forms.RibbonButton();
			this.mGldCrReason = new System.Windows.Forms.RibbonButton();
			this.mGldReports = new System.Windows.Forms.RibbonPanel();
			this.mGldReport = new System.Windows.Forms.RibbonComboBox();
			this.mGldAgeDist = new System.Windows.Forms.RibbonButton();
			this.mGldDailyStockMov = new System.Windows.Forms.RibbonButton();
			this.ribbonSeparator12 = new System.Windows.Forms.RibbonSeparator();
			this.mPlgPrdRep1 = new System.Windows.Forms.RibbonButton();
			this.mPlgExtenRep = new System.Windows.Forms.RibbonButton();
			this.mPlgRedRep = new System.Windows.Forms.RibbonButton();
			this.mAllItemPlg = new System.Windows.Forms.RibbonButton();
			this.ribbonSeparator13 = new System.Windows.Forms.RibbonSeparator();
			this.mOutItemsRep = new System.Windows.Forms.RibbonButton();
			this.mPlgItemMovedStock = new System.Windows.Forms.RibbonButton();
			this.mClientIDRep = new System.Windows.Forms.RibbonButton();
			this.mHospitality = new System.Windows.Forms.RibbonTab();
			this.bAdministration = new System.Windows.Forms.RibbonPanel();
			this.mReservations = new System.Windows.Forms.RibbonButton();
			this.mRoomReservations = new System.Windows.Forms.RibbonButton();
			this.mCustLoyalty = new System.Windows.Forms.RibbonButton();
			this.mHstClientAdmin = new System.Windows.Forms.RibbonPanel();
			this.mHHstCkientAdmin = new System.Windows.Forms.RibbonButton();
			this.bMenu = new System.Windows.Forms.RibbonPanel();
			this.mMenuNames = new System.Windows.Forms.RibbonButton();
			this.mCreateMenu = new System.Windows.Forms.RibbonButton();
			this.mSwopMenu = new System.Windows.Forms.RibbonButton();
			this.mMealPrepTimes = new System.Windows.Forms.RibbonButton();
			this.mDailyControls = new System.Windows.Forms.RibbonPanel();
			this.mBarCashup = new System.Windows.Forms.RibbonButton();
			this.mSetup = new System.Windows.Forms.RibbonPanel();
			this.mHostPrefs = new System.Windows.Forms.RibbonButton();
			this.mClubTab = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel31 = new System.Windows.Forms.RibbonPanel();
			this.MemPrice = new System.Windows.Forms.RibbonButton();
			this.MemAdmin = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel32 = new System.Windows.Forms.RibbonPanel();
			this.Shedule = new System.Windows.Forms.RibbonButton();
			this.FuncAdmin = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel33 = new System.Windows.Forms.RibbonPanel();
			this.MemInvoice = new System.Windows.Forms.RibbonButton();
			this.MemberCrd = new System.Windows.Forms.RibbonButton();
			this.MemLoadPay = new System.Windows.Forms.RibbonButton();
			this.mClubRecCharge = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel34 = new System.Windows.Forms.RibbonPanel();
			this.MemStat = new System.Windows.Forms.RibbonTextBox();
			this.MemAge = new System.Windows.Forms.RibbonTextBox();
			this.ribbonPanel35 = new System.Windows.Forms.RibbonPanel();
			this.MemHist = new System.Windows.Forms.RibbonButton();
			this.MemSearch = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel36 = new System.Windows.Forms.RibbonPanel();
			this.mClubPref = new System.Windows.Forms.RibbonButton();
			this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
			this.InvCapt = new System.Windows.Forms.RibbonButton();
			this.CrdNoteCapt = new System.Windows.Forms.RibbonButton();
			this.LoadBankDep = new System.Windows.Forms.RibbonButton();
			this.LaodPayments = new System.Windows.Forms.RibbonButton();
			this.JournalPost = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
			this.DebtStat = new System.Windows.Forms.RibbonTextBox();
			this.DebtAge = new System.Windows.Forms.RibbonTextBox();
			this.DebtEnquiry = new System.Windows.Forms.RibbonTextBox();
			this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
			this.DebtHistory = new System.Windows.Forms.RibbonButton();
			this.SearchSales = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
			this.DebtorAdmin = new System.Windows.Forms.RibbonButton();
			this.AddClientNotes = new System.Windows.Forms.RibbonButton();
			this.mMergeClients = new System.Windows.Forms.RibbonTextBox();
			this.mArchiveClients = new System.Windows.Forms.RibbonTextBox();
			this.ribbonPanel23 = new System.Windows.Forms.RibbonPanel();
			this.mDebtReports = new System.Windows.Forms.RibbonComboBox();
			this.mSalesPeriodRep = new System.Windows.Forms.RibbonButton();
			this.mOutInvRep = new System.Windows.Forms.RibbonButton();
			this.mItemsBackOrdRep = new System.Windows.Forms.RibbonButton();
			this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
			this.mLayByDepRep = new System.Windows.Forms.RibbonButton();
			this.mStatLayByREp = new System.Windows.Forms.RibbonButton();
			this.mClLayByHistRep = new System.Windows.Forms.RibbonButton();
			this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
			this.mListClientRep = new System.Windows.Forms.RibbonButton();
			this.mClNotesRep = new System.Windows.Forms.RibbonButton();
			this.BathInvPrn = new System.Windows.Forms.RibbonLabel();
			this.ribbonPanel63 = new System.Windows.Forms.RibbonPanel();
			this.CaptComm = new System.Windows.Forms.RibbonButton();
			this.CommConRep = new System.Windows.Forms.RibbonButton();
			this.CommDetRep = new System.Windows.Forms.RibbonButton();
			this.ribbonTab2 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
			this.GrvCapture = new System.Windows.Forms.RibbonButton();
			this.GrvCreditNote = new System.Windows.Forms.RibbonButton();
			this.CrdPayments = new System.Windows.Forms.RibbonButton();
			this.Purchase = new System.Windows.Forms.RibbonButton();
			this.PurchaseCrNote = new System.Windows.Forms.RibbonButton();
			this.mLoadOperAcc = new System.Windows.Forms.RibbonButton();
			this.mMeterRead = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel50 = new System.Windows.Forms.RibbonPanel();
			this.mCrdJournPost = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
			this.mCrdAge = new System.Windows.Forms.RibbonTextBox();
			this.mCrdEnquiries = new System.Windows.Forms.RibbonTextBox();
			this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
			this.mCrdSearch = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
			this.mCrdAdmin = new System.Windows.Forms.RibbonButton();
			this.mOperAcc = new System.Windows.Forms.RibbonButton();
			this.mCrdNotes = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel30 = new System.Windows.Forms.RibbonPanel();
			this.mPurOrder = new System.Windows.Forms.RibbonButton();
			this.mSupPrice = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel24 = new System.Windows.Forms.RibbonPanel();
			this.ribbonComboBox2 = new System.Windows.Forms.RibbonComboBox();
			this.mGoodRecRep = new System.Windows.Forms.RibbonLabel();
			this.mGoodsBackRep = new System.Windows.Forms.RibbonLabel();
			this.ribbonSeparator6 = new System.Windows.Forms.RibbonSeparator();
			this.mListCreditors = new System.Windows.Forms.RibbonLabel();
			this.mCrdNoteRep = new System.Windows.Forms.RibbonLabel();
			this.ribbonTab3 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
			this.mStockAdmin = new System.Windows.Forms.RibbonButton();
			this.mDeptAdmin = new System.Windows.Forms.RibbonButton();
			this.mBinAdmin = new System.Windows.Forms.RibbonButton();
			this.mResourceAdmin = new System.Windows.Forms.RibbonButton();
			this.mCreateStock = new System.Windows.Forms.RibbonButton();
			this.mCaptureStockSpecials = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
			this.bReqStock = new System.Windows.Forms.RibbonButton();
			this.mLoadManuStock = new System.Windows.Forms.RibbonButton();
			this.mStockTransfer = new System.Windows.Forms.RibbonButton();
			this.mBreakupStock = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
			this.MStockTakeAdmin = new System.Windows.Forms.RibbonTextBox();
			this.mStockReOrder = new System.Windows.Forms.RibbonTextBox();
			this.mStockEnquiry = new System.Windows.Forms.RibbonTextBox();
			this.ribbonPanel14 = new System.Windows.Forms.RibbonPanel();
			this.mStockSearch = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel15 = new System.Windows.Forms.RibbonPanel();
			this.LaybuyAdmin = new System.Windows.Forms.RibbonButton();
			this.mLaybyCrdNote = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel16 = new System.Windows.Forms.RibbonPanel();
			this.mPrnBarcodes = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel25 = new System.Windows.Forms.RibbonPanel();
			this.mStockReports = new System.Windows.Forms.RibbonComboBox();
			this.mStockLists = new System.Windows.Forms.RibbonLabel();
			this.mStDailyAnal = new System.Windows.Forms.RibbonLabel();
			this.StDailyMovement = new System.Windows.Forms.RibbonLabel();
			this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
			this.mStaffIouRep = new System.Windows.Forms.RibbonLabel();
			this.mMonthMeterReadRep = new System.Windows.Forms.RibbonLabel();
			this.ribbonTab4 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel17 = new System.Windows.Forms.RibbonPanel();
			this.mCashDesk = new System.Windows.Forms.RibbonButton();
			this.mPettyCash = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel65 = new System.Windows.Forms.RibbonPanel();
			this.mCashFloatBal = new System.Windows.Forms.RibbonButton();
			this.mCashBookPosting = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel18 = new System.Windows.Forms.RibbonPanel();
			this.mDailyCashup = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel19 = new System.Windows.Forms.RibbonPanel();
			this.mMonthEnd = new System.Windows.Forms.RibbonButton();
			this.mYearend = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel20 = new System.Windows.Forms.RibbonPanel();
			this.mAssetAdmin = new System.Windows.Forms.RibbonButton();
			this.mAssetCalc = new System.Windows.Forms.RibbonButton();
			this.mPostDepreciation = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel22 = new System.Windows.Forms.RibbonPanel();
			this.mGlPrefs = new System.Windows.Forms.RibbonButton();
			this.mChartofAccounts = new System.Windows.Forms.RibbonButton();
			this.mJournalPostDebtors = new System.Windows.Forms.RibbonButton();
			this.mJournalPostCreditor = new System.Windows.Forms.RibbonButton();
			this.mTakeOnBal = new System.Windows.Forms.RibbonButton();
			this.mBudgetAdmin = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel43 = new System.Windows.Forms.RibbonPanel();
			this.mNewCompany = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel21 = new System.Windows.Forms.RibbonPanel();
			this.ribbonComboBox1 = new System.Windows.Forms.RibbonComboBox();
			this.mViewGL = new System.Windows.Forms.RibbonLabel();
			this.mFinStat = new System.Windows.Forms.RibbonLabel();
			this.mTrialBal = new System.Windows.Forms.RibbonLabel();
			this.mVatRep = new System.Windows.Forms.RibbonLabel();
			this.ribbonSeparator11 = new System.Windows.Forms.RibbonSeparator();
			this.mCashFlow = new System.Windows.Forms.RibbonLabel();
			this.ribbonComboBox5 = new System.Windows.Forms.RibbonComboBox();
			this.mDailyFigs = new System.Windows.Forms.RibbonLabel();
			this.PosTab = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel26 = new System.Windows.Forms.RibbonPanel();
			this.bPosSetup = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel62 = new System.Windows.Forms.RibbonPanel();
			this.bAddWStock = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel27 = new System.Windows.Forms.RibbonPanel();
			this.PosDailyTrans = new System.Windows.Forms.RibbonButton();
			this.PosDailyTransactions = new System.Windows.Forms.RibbonButton();
			this.mTillCashup = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel28 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel29 = new System.Windows.Forms.RibbonPanel();
			this.PosReports = new System.Windows.Forms.RibbonComboBox();
			this.mPosTrnPeriod = new System.Windows.Forms.RibbonLabel();
			this.mPosCrdRep = new System.Windows.Forms.RibbonLabel();
			this.mItemsOnHoldRep = new System.Windows.Forms.RibbonLabel();
			this.ribbonSeparator14 = new System.Windows.Forms.RibbonSeparator();
			this.mPosStaffItemsTaken = new System.Windows.Forms.RibbonLabel();
			this.ribbonTab5 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
			this.SysDate = new System.Windows.Forms.RibbonButton();
			this.SelCmp = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
			this.BankAdmina = new System.Windows.Forms.RibbonButton();
			this.RegAdmin = new System.Windows.Forms.RibbonButton();
			this.BrnAdmin = new System.Windows.Forms.RibbonButton();
			this.WsAdmins = new System.Windows.Forms.RibbonButton();
			this.mSysMessage = new System.Windows.Forms.RibbonButton();
			this.mMobileDev = new System.Windows.Forms.RibbonPanel();
			this.mBluetoothPairing = new System.Windows.Forms.RibbonButton();
			this.mMobDev = new System.Windows.Forms.RibbonButton();
			this.mMyUtils = new System.Windows.Forms.RibbonPanel();
			this.mUtilBalClients = new System.Windows.Forms.RibbonButton();
			this.mUtilRebDailyCash = new System.Windows.Forms.RibbonButton();
			this.mPayroll = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel51 = new System.Windows.Forms.RibbonPanel();
			this.mPrStaffAdmin = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel52 = new System.Windows.Forms.RibbonPanel();
			this.mPayrollCapture = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel54 = new System.Windows.Forms.RibbonPanel();
			this.ribbonPanel55 = new System.Windows.Forms.RibbonPanel();
			this.ribbonPanel56 = new System.Windows.Forms.RibbonPanel();
			this.ribbonPanel59 = new System.Windows.Forms.RibbonPanel();
			this.CatagAdmin = new System.Windows.Forms.RibbonButton();
			this.mCCAdmin = new System.Windows.Forms.RibbonButton();
			this.mPayPointAdmin = new System.Windows.Forms.RibbonButton();
			this.mCompProfile = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel57 = new System.Windows.Forms.RibbonPanel();
			this.mPreferences = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel58 = new System.Windows.Forms.RibbonPanel();
			this.mStatus = new System.Windows.Forms.StatusStrip();
			this.StatOnline = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.stCmpName = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.stRegion = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
			this.stBranch = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
			this.stUser = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
			this.stCountry = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
			this.sDate = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
			this.mAvTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.ribbonComboBox3 = new System.Windows.Forms.RibbonComboBox();
			this.ribbonComboBox4 = new System.Windows.Forms.RibbonComboBox();
			this.ribbonDescriptionMenuItem1 = new System.Windows.Forms.RibbonDescriptionMenuItem();
			this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
			this.mStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbon1
			// 
			this.ribbon1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ribbon1.Location = new System.Drawing.Point(0, 0);
			this.ribbon1.Margin = new System.Windows.Forms.Padding(4);
			this.ribbon1.Minimized = false;
			this.ribbon1.Name = "ribbon1";
			this.ribbon1.OrbDropDown.BorderRoundness = 8;
			this.ribbon1.OrbDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mStaffAdmin1);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator1);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mPreferences1);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mPrnPrefs);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mMailPrifs);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator2);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mStaAdmin);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator3);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mBackup);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mRestore);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator7);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mRegPrg);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.ribbonSeparator8);
			this.ribbon1.OrbDropDown.MenuItems.Add(this.mExit);
			this.ribbon1.OrbDropDown.Name = "";
			this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(200, 483);
			this.ribbon1.OrbDropDown.TabIndex = 0;
			this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ribbon1.Size = new System.Drawing.Size(1638, 165);
			this.ribbon1.TabIndex = 0;
			this.ribbon1.Tabs.Add(this.mServiceTab);
			this.ribbon1.Tabs.Add(this.mPawnTab);
			this.ribbon1.Tabs.Add(this.mGoldTab);
			this.ribbon1.Tabs.Add(this.mHospitality);
			this.ribbon1.Tabs.Add(this.mClubTab);
			this.ribbon1.Tabs.Add(this.ribbonTab1);
			this.ribbon1.Tabs.Add(this.ribbonTab2);
			this.ribbon1.Tabs.Add(this.ribbonTab3);
			this.ribbon1.Tabs.Add(this.ribbonTab4);
			this.ribbon1.Tabs.Add(this.PosTab);
			this.ribbon1.Tabs.Add(this.ribbonTab5);
			this.ribbon1.Tabs.Add(this.mPayroll);
			this.ribbon1.Text = "ribbon1";
			// 
			// mStaffAdmin1
			// 
			this.mStaffAdmin1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mStaffAdmin1.Image = ((System.Drawing.Image)(resources.GetObject("mStaffAdmin1.Image")));
			this.mStaffAdmin1.LargeImage = ((System.Drawing.Image)(resources.GetObject("mStaffAdmin1.LargeImage")));
			this.mStaffAdmin1.Name = "mStaffAdmin1";
			this.mStaffAdmin1.SmallImage = ((System.Drawing.Image)(resources.GetObject("mStaffAdmin1.SmallImage")));
			this.mStaffAdmin1.Text = "Staff Administration";
			this.mStaffAdmin1.Click += new System.EventHandler(this.mStaffAdmin1_Click);
			// 
			// ribbonSeparator1
			// 
			this.ribbonSeparator1.Name = "ribbonSeparator1";
			// 
			// mPreferences1
			// 
			this.mPreferences1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mPreferences1.Image = ((System.Drawing.Image)(resources.GetObject("mPreferences1.Image")));
			this.mPreferences1.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPreferences1.LargeImage")));
			this.mPreferences1.Name = "mPreferences1";
			this.mPreferences1.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPreferences1.SmallImage")));
			this.mPreferences1.Text = "Preferences";
			this.mPreferences1.Click += new System.EventHandler(this.mPreferences1_Click);
			// 
			// mPrnPrefs
			// 
			this.mPrnPrefs.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mPrnPrefs.Image = ((System.Drawing.Image)(resources.GetObject("mPrnPrefs.Image")));
			this.mPrnPrefs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPrnPrefs.LargeImage")));
			this.mPrnPrefs.Name = "mPrnPrefs";
			this.mPrnPrefs.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPrnPrefs.SmallImage")));
			this.mPrnPrefs.Text = "Printer Prefernces";
			this.mPrnPrefs.ToolTip = "Edit stationary printer defaults.";
			this.mPrnPrefs.Click += new System.EventHandler(this.MenuPrnPrefs);
			// 
			// mMailPrifs
			// 
			this.mMailPrifs.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mMailPrifs.Image = ((System.Drawing.Image)(resources.GetObject("mMailPrifs.Image")));
			this.mMailPrifs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mMailPrifs.LargeImage")));
			this.mMailPrifs.Name = "mMailPrifs";
			this.mMailPrifs.SmallImage = ((System.Drawing.Image)(resources.GetObject("mMailPrifs.SmallImage")));
			this.mMailPrifs.Text = "Mail Preferences";
			this.mMailPrifs.Click += new System.EventHandler(this.mMailPrifs_Click);
			// 
			// ribbonSeparator2
			// 
			this.ribbonSeparator2.Name = "ribbonSeparator2";
			// 
			// mStaAdmin
			// 
			this.mStaAdmin.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mStaAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mStaAdmin.Image")));
			this.mStaAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mStaAdmin.LargeImage")));
			this.mStaAdmin.Name = "mStaAdmin";
			this.mStaAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mStaAdmin.SmallImage")));
			this.mStaAdmin.Text = "Stationary Administration";
			this.mStaAdmin.ToolTip = "Create edit stationary layouts.";
			this.mStaAdmin.Click += new System.EventHandler(this.MenuStaAdmin);
			// 
			// ribbonSeparator3
			// 
			this.ribbonSeparator3.Name = "ribbonSeparator3";
			// 
			// mBackup
			// 
			this.mBackup.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mBackup.Image = ((System.Drawing.Image)(resources.GetObject("mBackup.Image")));
			this.mBackup.LargeImage = ((System.Drawing.Image)(resources.GetObject("mBackup.LargeImage")));
			this.mBackup.Name = "mBackup";
			this.mBackup.SmallImage = ((System.Drawing.Image)(resources.GetObject("mBackup.SmallImage")));
			this.mBackup.Text = "Backup";
			this.mBackup.ToolTip = "Backup the program data.";
			this.mBackup.Click += new System.EventHandler(this.MeenuBackup);
			// 
			// mRestore
			// 
			this.mRestore.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mRestore.Image = ((System.Drawing.Image)(resources.GetObject("mRestore.Image")));
			this.mRestore.LargeImage = ((System.Drawing.Image)(resources.GetObject("mRestore.LargeImage")));
			this.mRestore.Name = "mRestore";
			this.mRestore.SmallImage = ((System.Drawing.Image)(resources.GetObject("mRestore.SmallImage")));
			this.mRestore.Text = "Restore";
			this.mRestore.ToolTip = "Restore the program data.";
			this.mRestore.Click += new System.EventHandler(this.MenuRestore);
			// 
			// ribbonSeparator7
			// 
			this.ribbonSeparator7.Name = "ribbonSeparator7";
			// 
			// mRegPrg
			// 
			this.mRegPrg.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mRegPrg.Image = ((System.Drawing.Image)(resources.GetObject("mRegPrg.Image")));
			this.mRegPrg.LargeImage = ((System.Drawing.Image)(resources.GetObject("mRegPrg.LargeImage")));
			this.mRegPrg.Name = "mRegPrg";
			this.mRegPrg.SmallImage = ((System.Drawing.Image)(resources.GetObject("mRegPrg.SmallImage")));
			this.mRegPrg.Text = "Register Program";
			this.mRegPrg.Click += new System.EventHandler(this.mRegPrg_Click);
			// 
			// ribbonSeparator8
			// 
			this.ribbonSeparator8.Name = "ribbonSeparator8";
			// 
			// mExit
			// 
			this.mExit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
			this.mExit.Image = ((System.Drawing.Image)(resources.GetObject("mExit.Image")));
			this.mExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("mExit.LargeImage")));
			this.mExit.Name = "mExit";
			this.mExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("mExit.SmallImage")));
			this.mExit.Text = "Exit";
			this.mExit.Click += new System.EventHandler(this.MenuExit);
			// 
			// mServiceTab
			// 
			this.mServiceTab.Name = "mServiceTab";
			this.mServiceTab.Panels.Add(this.ribbonPanel44);
			this.mServiceTab.Panels.Add(this.ribbonPanel45);
			this.mServiceTab.Panels.Add(this.ribbonPanel46);
			this.mServiceTab.Panels.Add(this.ribbonPanel47);
			this.mServiceTab.Panels.Add(this.ribbonPanel48);
			this.mServiceTab.Panels.Add(this.ribbonPanel49);
			this.mServiceTab.Text = "Service";
			// 
			// ribbonPanel44
			// 
			this.ribbonPanel44.Items.Add(this.ShedService);
			this.ribbonPanel44.Items.Add(this.mServInv);
			this.ribbonPanel44.Items.Add(this.InvCont);
			this.ribbonPanel44.Name = "ribbonPanel44";
			this.ribbonPanel44.Text = "Client";
			// 
			// ShedService
			// 
			this.ShedService.Image = ((System.Drawing.Image)(resources.GetObject("ShedService.Image")));
			this.ShedService.LargeImage = ((System.Drawing.Image)(resources.GetObject("ShedService.LargeImage")));
			this.ShedService.Name = "ShedService";
			this.ShedService.SmallImage = ((System.Drawing.Image)(resources.GetObject("ShedService.SmallImage")));
			this.ShedService.Text = "Schedule Service";
			this.ShedService.Click += new System.EventHandler(this.ShedService_Click);
			// 
			// mServInv
			// 
			this.mServInv.Image = ((System.Drawing.Image)(resources.GetObject("mServInv.Image")));
			this.mServInv.LargeImage = ((System.Drawing.Image)(resources.GetObject("mServInv.LargeImage")));
			this.mServInv.Name = "mServInv";
			this.mServInv.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServInv.SmallImage")));
			this.mServInv.Text = "Invoice";
			this.mServInv.Click += new System.EventHandler(this.mServInv_Click);
			// 
			// InvCont
			// 
			this.InvCont.Image = ((System.Drawing.Image)(resources.GetObject("InvCont.Image")));
			this.InvCont.LargeImage = ((System.Drawing.Image)(resources.GetObject("InvCont.LargeImage")));
			this.InvCont.Name = "InvCont";
			this.InvCont.SmallImage = ((System.Drawing.Image)(resources.GetObject("InvCont.SmallImage")));
			this.InvCont.Text = "Invoice Contracts";
			this.InvCont.Click += new System.EventHandler(this.InvCont_Click);
			// 
			// ribbonPanel45
			// 
			this.ribbonPanel45.Items.Add(this.ContAdmin);
			this.ribbonPanel45.Items.Add(this.bServTeam);
			this.ribbonPanel45.Name = "ribbonPanel45";
			this.ribbonPanel45.Text = "Administration";
			// 
			// ContAdmin
			// 
			this.ContAdmin.Image = ((System.Drawing.Image)(resources.GetObject("ContAdmin.Image")));
			this.ContAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("ContAdmin.LargeImage")));
			this.ContAdmin.Name = "ContAdmin";
			this.ContAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("ContAdmin.SmallImage")));
			this.ContAdmin.Text = "Contracts Administration";
			this.ContAdmin.Click += new System.EventHandler(this.ContAdmin_Click);
			// 
			// bServTeam
			// 
			this.bServTeam.Image = ((System.Drawing.Image)(resources.GetObject("bServTeam.Image")));
			this.bServTeam.LargeImage = ((System.Drawing.Image)(resources.GetObject("bServTeam.LargeImage")));
			this.bServTeam.Name = "bServTeam";
			this.bServTeam.SmallImage = ((System.Drawing.Image)(resources.GetObject("bServTeam.SmallImage")));
			this.bServTeam.Text = "Service Team Administration";
			this.bServTeam.Click += new System.EventHandler(this.bServTeam_Click);
			// 
			// ribbonPanel46
			// 
			this.ribbonPanel46.Items.Add(this.LogCalls);
			this.ribbonPanel46.Name = "ribbonPanel46";
			this.ribbonPanel46.Text = "Calls";
			// 
			// LogCalls
			// 
			this.LogCalls.Image = ((System.Drawing.Image)(resources.GetObject("LogCalls.Image")));
			this.LogCalls.LargeImage = ((System.Drawing.Image)(resources.GetObject("LogCalls.LargeImage")));
			this.LogCalls.Name = "LogCalls";
			this.LogCalls.SmallImage = ((System.Drawing.Image)(resources.GetObject("LogCalls.SmallImage")));
			this.LogCalls.Text = "Log Calls";
			this.LogCalls.Click += new System.EventHandler(this.LogCalls_Click);
			// 
			// ribbonPanel47
			// 
			this.ribbonPanel47.Items.Add(this.mServHistory);
			this.ribbonPanel47.Items.Add(this.mServSearch);
			this.ribbonPanel47.Name = "ribbonPanel47";
			this.ribbonPanel47.Text = "Search";
			// 
			// mServHistory
			// 
			this.mServHistory.Image = ((System.Drawing.Image)(resources.GetObject("mServHistory.Image")));
			this.mServHistory.LargeImage = ((System.Drawing.Image)(resources.GetObject("mServHistory.LargeImage")));
			this.mServHistory.Name = "mServHistory";
			this.mServHistory.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServHistory.SmallImage")));
			this.mServHistory.Text = "Service History";
			this.mServHistory.Click += new System.EventHandler(this.mServHistory_Click);
			// 
			// mServSearch
			// 
			this.mServSearch.Image = ((System.Drawing.Image)(resources.GetObject("mServSearch.Image")));
			this.mServSearch.LargeImage = ((System.Drawing.Image)(resources.GetObject("mServSearch.LargeImage")));
			this.mServSearch.Name = "mServSearch";
			this.mServSearch.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServSearch.SmallImage")));
			this.mServSearch.Text = "Service Search";
			this.mServSearch.Click += new System.EventHandler(this.mServSearch_Click);
			// 
			// ribbonPanel48
			// 
			this.ribbonPanel48.Items.Add(this.mServPrefs);
			this.ribbonPanel48.Items.Add(this.mServOffered);
			this.ribbonPanel48.Items.Add(this.mServResAdmin);
			this.ribbonPanel48.Items.Add(this.mClienEquipAdmin);
			this.ribbonPanel48.Name = "ribbonPanel48";
			this.ribbonPanel48.Text = "Setup";
			// 
			// mServPrefs
			// 
			this.mServPrefs.Image = ((System.Drawing.Image)(resources.GetObject("mServPrefs.Image")));
			this.mServPrefs.LargeImage = ((System.Drawing.Image)(resources.GetObject("mServPrefs.LargeImage")));
			this.mServPrefs.Name = "mServPrefs";
			this.mServPrefs.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServPrefs.SmallImage")));
			this.mServPrefs.Text = "Preferences";
			this.mServPrefs.Click += new System.EventHandler(this.mServPrefs_Click);
			// 
			// mServOffered
			// 
			this.mServOffered.Image = ((System.Drawing.Image)(resources.GetObject("mServOffered.Image")));
			this.mServOffered.LargeImage = ((System.Drawing.Image)(resources.GetObject("mServOffered.LargeImage")));
			this.mServOffered.Name = "mServOffered";
			this.mServOffered.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServOffered.SmallImage")));
			this.mServOffered.Text = "Services Offered";
			this.mServOffered.Click += new System.EventHandler(this.mServOffered_Click);
			// 
			// mServResAdmin
			// 
			this.mServResAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mServResAdmin.Image")));
			this.mServResAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mServResAdmin.LargeImage")));
			this.mServResAdmin.Name = "mServResAdmin";
			this.mServResAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServResAdmin.SmallImage")));
			this.mServResAdmin.Text = "Resource Administration";
			this.mServResAdmin.Click += new System.EventHandler(this.mServResAdmin_Click_1);
			// 
			// mClienEquipAdmin
			// 
			this.mClienEquipAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mClienEquipAdmin.Image")));
			this.mClienEquipAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mClienEquipAdmin.LargeImage")));
			this.mClienEquipAdmin.Name = "mClienEquipAdmin";
			this.mClienEquipAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mClienEquipAdmin.SmallImage")));
			this.mClienEquipAdmin.Text = "Client Equipment";
			this.mClienEquipAdmin.Click += new System.EventHandler(this.mServResAdmin_Click);
			// 
			// ribbonPanel49
			// 
			this.ribbonPanel49.Items.Add(this.mServReports);
			this.ribbonPanel49.Name = "ribbonPanel49";
			this.ribbonPanel49.Text = "Reports";
			// 
			// mServReports
			// 
			this.mServReports.DropDownItems.Add(this.mServPeriod);
			this.mServReports.DropDownItems.Add(this.mServClEquipRep);
			this.mServReports.DropDownItems.Add(this.mContractList);
			this.mServReports.Name = "mServReports";
			this.mServReports.SelectedIndex = 0;
			this.mServReports.Text = "";
			this.mServReports.TextBoxText = "Services for a period";
			this.mServReports.TextBoxWidth = 160;
			this.mServReports.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.mServReports_DropDownItemClicked);
			// 
			// mServPeriod
			// 
			this.mServPeriod.Name = "mServPeriod";
			this.mServPeriod.Text = "Services for a period";
			// 
			// mServClEquipRep
			// 
			this.mServClEquipRep.Name = "mServClEquipRep";
			this.mServClEquipRep.Text = "Cleint Equipmet Report";
			// 
			// mContractList
			// 
			this.mContractList.Name = "mContractList";
			this.mContractList.Text = "List Client Contracts";
			// 
			// mPawnTab
			// 
			this.mPawnTab.Name = "mPawnTab";
			this.mPawnTab.Panels.Add(this.ribbonPanel37);
			this.mPawnTab.Panels.Add(this.ribbonPanel38);
			this.mPawnTab.Panels.Add(this.ribbonPanel39);
			this.mPawnTab.Panels.Add(this.ribbonPanel40);
			this.mPawnTab.Panels.Add(this.ribbonPanel41);
			this.mPawnTab.Panels.Add(this.ribbonPanel42);
			this.mPawnTab.Text = "Pawn";
			// 
			// ribbonPanel37
			// 
			this.ribbonPanel37.Items.Add(this.mPawn);
			this.ribbonPanel37.Items.Add(this.mPawnCrd);
			this.ribbonPanel37.Items.Add(this.mExtend);
			this.ribbonPanel37.Items.Add(this.mPawnExtRev);
			this.ribbonPanel37.Items.Add(this.mRedeem);
			this.ribbonPanel37.Items.Add(this.mPawnRedRev);
			this.ribbonPanel37.Items.Add(this.mPurchase);
			this.ribbonPanel37.Name = "ribbonPanel37";
			this.ribbonPanel37.Text = "Pawn Capture";
			// 
			// mPawn
			// 
			this.mPawn.Image = ((System.Drawing.Image)(resources.GetObject("mPawn.Image")));
			this.mPawn.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPawn.LargeImage")));
			this.mPawn.Name = "mPawn";
			this.mPawn.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPawn.SmallImage")));
			this.mPawn.Text = "Pawn Goods";
			this.mPawn.Click += new System.EventHandler(this.mPawn_Click);
			// 
			// mPawnCrd
			// 
			this.mPawnCrd.Image = ((System.Drawing.Image)(resources.GetObject("mPawnCrd.Image")));
			this.mPawnCrd.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPawnCrd.LargeImage")));
			this.mPawnCrd.Name = "mPawnCrd";
			this.mPawnCrd.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPawnCrd.SmallImage")));
			this.mPawnCrd.Text = "Pawn Credit";
			this.mPawnCrd.Click += new System.EventHandler(this.mPawnCrd_Click);
			// 
			// mExtend
			// 
			this.mExtend.Image = ((System.Drawing.Image)(resources.GetObject("mExtend.Image")));
			this.mExtend.LargeImage = ((System.Drawing.Image)(resources.GetObject("mExtend.LargeImage")));
			this.mExtend.Name = "mExtend";
			this.mExtend.SmallImage = ((System.Drawing.Image)(resources.GetObject("mExtend.SmallImage")));
			this.mExtend.Text = "Pawn Extend";
			this.mExtend.Click += new System.EventHandler(this.mExtend_Click);
			// 
			// mPawnExtRev
			// 
			this.mPawnExtRev.Image = ((System.Drawing.Image)(resources.GetObject("mPawnExtRev.Image")));
			this.mPawnExtRev.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPawnExtRev.LargeImage")));
			this.mPawnExtRev.Name = "mPawnExtRev";
			this.mPawnExtRev.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPawnExtRev.SmallImage")));
			this.mPawnExtRev.Text = "Extension Reverse";
			this.mPawnExtRev.Click += new System.EventHandler(this.mPawnExtRev_Click);
			// 
			// mRedeem
			// 
			this.mRedeem.Image = ((System.Drawing.Image)(resources.GetObject("mRedeem.Image")));
			this.mRedeem.LargeImage = ((System.Drawing.Image)(resources.GetObject("mRedeem.LargeImage")));
			this.mRedeem.Name = "mRedeem";
			this.mRedeem.SmallImage = ((System.Drawing.Image)(resources.GetObject("mRedeem.SmallImage")));
			this.mRedeem.Text = "Pawn Redeem";
			this.mRedeem.Click += new System.EventHandler(this.mRedeem_Click);
			// 
			// mPawnRedRev
			// 
			this.mPawnRedRev.Image = ((System.Drawing.Image)(resources.GetObject("mPawnRedRev.Image")));
			this.mPawnRedRev.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPawnRedRev.LargeImage")));
			this.mPawnRedRev.MinimumSize = new System.Drawing.Size(60, 0);
			this.mPawnRedRev.Name = "mPawnRedRev";
			this.mPawnRedRev.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPawnRedRev.SmallImage")));
			this.mPawnRedRev.Text = "Redeem Reverse";
			this.mPawnRedRev.Click += new System.EventHandler(this.mPawnRedRev_Click);
			// 
			// mPurchase
			// 
			this.mPurchase.Image = ((System.Drawing.Image)(resources.GetObject("mPurchase.Image")));
			this.mPurchase.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPurchase.LargeImage")));
			this.mPurchase.Name = "mPurchase";
			this.mPurchase.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPurchase.SmallImage")));
			this.mPurchase.Text = "Purchase";
			this.mPurchase.Click += new System.EventHandler(this.mPawnPurchase_Click);
			// 
			// ribbonPanel38
			// 
			this.ribbonPanel38.Items.Add(this.mExpAlloc);
			this.ribbonPanel38.Items.Add(this.mExpAllRev);
			this.ribbonPanel38.Name = "ribbonPanel38";
			this.ribbonPanel38.Text = "Allocate";
			// 
			// mExpAlloc
			// 
			this.mExpAlloc.Image = ((System.Drawing.Image)(resources.GetObject("mExpAlloc.Image")));
			this.mExpAlloc.LargeImage = ((System.Drawing.Image)(resources.GetObject("mExpAlloc.LargeImage")));
			this.mExpAlloc.Name = "mExpAlloc";
			this.mExpAlloc.SmallImage = ((System.Drawing.Image)(resources.GetObject("mExpAlloc.SmallImage")));
			this.mExpAlloc.Text = "Expired Items";
			this.mExpAlloc.Click += new System.EventHandler(this.mExpAlloc_Click);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
