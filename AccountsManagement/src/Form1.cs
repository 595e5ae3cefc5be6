/*
 * Main application window: a Windows Forms form whose fields declare a ribbon of tabs, panels,
 * buttons, text boxes, combo boxes, labels and orb-menu items, plus a bottom status strip made of
 * labels. Construction builds the controls, calls MyTime.SetSystemDateStructure, sizes the client
 * area from the primary screen within fixed upper caps, and then stores a display scale in the
 * static winscale. When Form1_Load runs for the Load event, it starts a half-second Windows Forms
 * timer whose every tick calls timer_Tick. The static fields winscale, AvTime and tmFrm belong to
 * the class rather than to one window, so any code can read them through Form1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;

namespace AccountsManagement
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Display scale from DispResolution.GetDispScale, written as the constructor's last step.
        /// Because it is static, all Form1 instances share one value, and the most recently
        /// constructed form decides it. It holds the default 0 until the first Form1 constructor
        /// has reached that step.
        /// </summary>
        public static double winscale;
        /// <summary>
        /// Static long shared by the whole class. Neither the constructor nor Form1_Load assigns
        /// it, so it keeps the default 0 until something writes to it.
        /// </summary>
        private static long AvTime;
        /// <summary>
        /// Public static field typed as the form itself, so any code can reach a Form1 through the
        /// class name. The constructor does not assign it, so it is null until something sets it,
        /// and readers must allow for that.
        /// </summary>
        public static Form1 tmFrm;
        /// <summary>
        /// Standard Windows Forms designer container that holds the form's non-visual components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Top-level ribbon control. The Ribbon-typed fields declared after it, such as RibbonTab,
        /// RibbonPanel, RibbonButton and RibbonOrbMenuItem, are the tabs, panels and items from the
        /// same ribbon library.
        /// </summary>
        private Ribbon ribbon1;
        private RibbonTab ribbonTab1;
        private RibbonTab ribbonTab2;
        private RibbonTab ribbonTab3;
        private RibbonTab ribbonTab4;
        private RibbonTab ribbonTab5;
        private RibbonPanel ribbonPanel1;
        private RibbonButton SysDate;
        private RibbonButton SelCmp;
        private RibbonPanel ribbonPanel2;
        private RibbonButton BankAdmina;
        private RibbonButton RegAdmin;
        private RibbonButton BrnAdmin;
        private RibbonButton WsAdmins;
        private RibbonPanel ribbonPanel3;
        private RibbonButton InvCapt;
        private RibbonButton CrdNoteCapt;
        private RibbonButton LaodPayments;
        private RibbonDescriptionMenuItem ribbonDescriptionMenuItem1;
        private RibbonPanel ribbonPanel4;
        private RibbonTextBox DebtStat;
        private RibbonTextBox DebtAge;
        private RibbonTextBox DebtEnquiry;
        private RibbonPanel ribbonPanel5;
        private RibbonButton DebtHistory;
        private RibbonButton SearchSales;
        private RibbonPanel ribbonPanel6;
        private RibbonButton DebtorAdmin;
        private RibbonButton AddClientNotes;
        private RibbonOrbMenuItem mStaAdmin;
        private RibbonSeparator ribbonSeparator1;
        private RibbonOrbMenuItem mPrnPrefs;
        private RibbonOrbMenuItem mBackup;
        private RibbonOrbMenuItem mRestore;
        private RibbonSeparator ribbonSeparator2;
        private RibbonSeparator ribbonSeparator3;
        private RibbonOrbMenuItem mExit;
        /// <summary>
        /// Status strip at the foot of the form. StatOnline is declared first. After it, pairs of
        /// numbered toolStripStatusLabel fields are each followed by a named label: stCmpName,
        /// stRegion, stBranch, stUser, and later stCountry, mAvTime and sDate.
        /// </summary>
        private StatusStrip mStatus;
        private ToolStripStatusLabel StatOnline;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel stCmpName;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel stRegion;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel stBranch;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private ToolStripStatusLabel stUser;
        private RibbonPanel ribbonPanel7;
        private RibbonButton GrvCapture;
        private RibbonButton GrvCreditNote;
        private RibbonButton CrdPayments;
        private RibbonButton Purchase;
        private RibbonButton PurchaseCrNote;
        private RibbonPanel ribbonPanel8;
        private RibbonTextBox mCrdAge;
        private RibbonTextBox mCrdEnquiries;
        private RibbonPanel ribbonPanel9;
        private RibbonButton mCrdSearch;
        private RibbonPanel ribbonPanel10;
        private RibbonButton mCrdAdmin;
        private RibbonButton mCrdNotes;
        private RibbonPanel ribbonPanel11;
        private RibbonButton mStockAdmin;
        private RibbonButton mDeptAdmin;
        private RibbonButton mBinAdmin;
        private RibbonPanel ribbonPanel12;
        private RibbonButton mLoadManuStock;
        private RibbonButton mBreakupStock;
        private RibbonPanel ribbonPanel13;
        private RibbonTextBox MStockTakeAdmin;
        private RibbonTextBox mStockReOrder;
        private RibbonTextBox mStockEnquiry;
        private RibbonPanel ribbonPanel14;
        private RibbonButton mStockSearch;
        private RibbonPanel ribbonPanel15;
        private RibbonButton LaybuyAdmin;
        private RibbonButton mLaybyCrdNote;
        private RibbonPanel ribbonPanel16;
        private RibbonButton mPrnBarcodes;
        private RibbonPanel ribbonPanel17;
        private RibbonButton mCashDesk;
        private RibbonButton mPettyCash;
        private RibbonPanel ribbonPanel18;
        private RibbonButton mDailyCashup;
        private RibbonPanel ribbonPanel19;
        private RibbonButton mMonthEnd;
        private RibbonButton mYearend;
        private RibbonPanel ribbonPanel20;
        private RibbonButton mAssetAdmin;
        private RibbonButton mAssetCalc;
        private RibbonButton mPostDepreciation;
        private RibbonPanel ribbonPanel22;
        private RibbonButton mGlPrefs;
        private RibbonButton mChartofAccounts;
        private RibbonButton mJournalPostDebtors;
        private RibbonButton mJournalPostCreditor;
        private RibbonButton mBudgetAdmin;
        private RibbonPanel ribbonPanel21;
        private RibbonComboBox ribbonComboBox1;
        private RibbonLabel mViewGL;
        private RibbonLabel mFinStat;
        private RibbonLabel mTrialBal;
        private RibbonLabel mVatRep;
        private RibbonLabel mCashFlow;
        private RibbonPanel ribbonPanel23;
        private RibbonComboBox mDebtReports;
        private RibbonPanel ribbonPanel24;
        private RibbonComboBox ribbonComboBox2;
        private RibbonPanel ribbonPanel25;
        private RibbonComboBox mStockReports;
        private RibbonSeparator ribbonSeparator5;
        private RibbonLabel mGoodsBackRep;
        private RibbonLabel mGoodRecRep;
        private RibbonSeparator ribbonSeparator6;
        private RibbonLabel mListCreditors;
        private RibbonLabel mCrdNoteRep;
        private RibbonTab PosTab;
        private RibbonPanel ribbonPanel26;
        private RibbonButton bPosSetup;
        private RibbonPanel ribbonPanel27;
        private RibbonButton PosDailyTrans;
        private RibbonButton PosDailyTransactions;
        private RibbonPanel ribbonPanel28;
        private RibbonButton ribbonButton1;
        private RibbonPanel ribbonPanel29;
        private RibbonComboBox PosReports;
        private RibbonButton mSalesPeriodRep;
        private RibbonButton mOutInvRep;
        private RibbonButton mItemsBackOrdRep;
        private RibbonSeparator ribbonSeparator4;
        private RibbonButton mLayByDepRep;
        private RibbonButton mStatLayByREp;
        private RibbonButton mClLayByHistRep;
        private RibbonButton mListClientRep;
        private RibbonButton mClNotesRep;
        private RibbonButton JournalPost;
        private RibbonButton mMeterRead;
        private RibbonPanel ribbonPanel30;
        private RibbonButton mPurOrder;
        private RibbonButton ribbonButton2;
        private RibbonButton mSupPrice;
        private RibbonButton mStockTransfer;
        private RibbonTab mClubTab;
        private RibbonPanel ribbonPanel31;
        private RibbonButton MemPrice;
        private RibbonButton MemAdmin;
        private RibbonPanel ribbonPanel32;
        private RibbonButton Shedule;
        private RibbonButton FuncAdmin;
        private RibbonPanel ribbonPanel33;
        private RibbonButton MemInvoice;
        private RibbonButton MemberCrd;
        private RibbonButton MemLoadPay;
        private RibbonPanel ribbonPanel34;
        private RibbonTextBox MemStat;
        private RibbonTextBox MemAge;
        private RibbonPanel ribbonPanel35;
        private RibbonButton MemHist;
        private RibbonButton MemSearch;
        private RibbonPanel ribbonPanel36;
        private RibbonButton mClubPref;
        private RibbonButton mClubRecCharge;
        private RibbonLabel mPosTrnPeriod;
        private RibbonTab mPawnTab;
        private RibbonPanel ribbonPanel37;
        private RibbonButton mPawn;
        private RibbonButton mExtend;
        private RibbonButton mRedeem;
        private RibbonButton mPawnCrd;
        private RibbonButton mPawnExtRev;
        private RibbonButton mPawnRedRev;
        private RibbonPanel ribbonPanel38;
        private RibbonButton mExpAlloc;
        private RibbonButton mExpAllRev;
        private RibbonPanel ribbonPanel39;
        private RibbonButton bPawnEnquire;
        private RibbonButton IntBreakdown;
        private RibbonPanel ribbonPanel40;
        private RibbonButton bPawnHist;
        private RibbonButton bPawnSearch;
        private RibbonPanel ribbonPanel41;
        private RibbonButton bPawnPref;
        private RibbonPanel ribbonPanel42;
        private RibbonComboBox mPawnReports;
        private RibbonComboBox ribbonComboBox3;
        private RibbonLabel mPawnExtenRep;
        private RibbonLabel mPawnRedRep;
        private RibbonButton mTakeOnBal;
        private RibbonButton mPurchase;
        private RibbonButton mCrnoteReasons;
        private RibbonButton LoadBankDep;
        private RibbonPanel ribbonPanel43;
        private RibbonButton mNewCompany;
        private RibbonSeparator ribbonSeparator7;
        private RibbonSeparator ribbonSeparator8;
        private RibbonOrbMenuItem mStaffAdmin1;
        private RibbonOrbMenuItem mPreferences1;
        private RibbonTab mServiceTab;
        private RibbonPanel ribbonPanel44;
        private RibbonButton ShedService;
        private RibbonButton InvCont;
        private RibbonPanel ribbonPanel45;
        private RibbonButton ContAdmin;
        private RibbonPanel ribbonPanel46;
        private RibbonButton LogCalls;
        private RibbonButton bServTeam;
        private RibbonPanel ribbonPanel47;
        private RibbonButton mServHistory;
        private RibbonButton mServSearch;
        private RibbonPanel ribbonPanel48;
        private RibbonButton mServPrefs;
        private RibbonButton mServOffered;
        private RibbonButton mClienEquipAdmin;
        private RibbonPanel ribbonPanel49;
        private RibbonComboBox mServReports;
        private RibbonLabel mServPeriod;
        private RibbonLabel mServClEquipRep;
        private RibbonOrbMenuItem mRegPrg;
        private RibbonLabel mContractList;
        private RibbonButton mOperAcc;
        private RibbonButton mLoadOperAcc;
        private RibbonLabel mStockLists;
        private RibbonLabel mStDailyAnal;
        private RibbonSeparator ribbonSeparator9;
        private RibbonLabel mStaffIouRep;
        private RibbonLabel mMonthMeterReadRep;
        private RibbonPanel ribbonPanel50;
        private RibbonButton mCrdJournPost;
        private RibbonLabel BathInvPrn;
        private ToolStripStatusLabel toolStripStatusLabel9;
        private ToolStripStatusLabel stCountry;
        private RibbonTab mPayroll;
        private RibbonPanel ribbonPanel51;
        private RibbonPanel ribbonPanel52;
        private RibbonPanel ribbonPanel54;
        private RibbonPanel ribbonPanel55;
        private RibbonPanel ribbonPanel56;
        private RibbonPanel ribbonPanel57;
        private RibbonPanel ribbonPanel58;
        private RibbonButton mPreferences;
        private RibbonPanel ribbonPanel59;
        private RibbonButton mPayPointAdmin;
        private RibbonButton mCCAdmin;
        private RibbonButton CatagAdmin;
        private RibbonButton mPrStaffAdmin;
        private RibbonButton mCompProfile;
        private RibbonButton mPayrollCapture;
        private RibbonPanel ribbonPanel62;
        private RibbonButton bAddWStock;
        private RibbonButton mServInv;
        private RibbonButton mServResAdmin;
        private RibbonButton mTillCashup;
        private RibbonPanel ribbonPanel63;
        private RibbonButton CaptComm;
        private RibbonButton CommConRep;
        private RibbonButton CommDetRep;
        private RibbonLabel StDailyMovement;
        private RibbonButton mResourceAdmin;
        private RibbonLabel mItemMovedStock;
        private RibbonLabel mPawnCredits;
        private RibbonLabel mAllItemsInPawn;
        private RibbonTab mGoldTab;
        private RibbonPanel ribbonPanel64;
        private RibbonButton mPledgeItem;
        private RibbonButton mNewPl;
        private RibbonButton mPlRed;
        private RibbonButton mGldPurchase;
        private RibbonPanel mGldAlloc;
        private RibbonButton mGldAllocExp;
        private RibbonPanel mGldEnq;
        private RibbonButton mPlgEnq;
        private RibbonButton mGldIntBreak;
        private RibbonButton mPlgCalc;
        private RibbonPanel mGldSearch;
        private RibbonButton mGldClHist;
        private RibbonButton mGldPlgSearch;
        private RibbonPanel mGldSetup;
        private RibbonButton mGldPrefs;
        private RibbonButton mGldCrReason;
        private RibbonPanel mGldReports;
        private RibbonComboBox mGldReport;
        private RibbonComboBox ribbonComboBox4;
        private RibbonSeparator ribbonSeparator10;
        private RibbonButton mPawnGoodsRep1;
        private RibbonButton mPlgPrdRep1;
        private RibbonButton mPlgExtenRep;
        private RibbonButton mPlgRedRep;
        private RibbonButton mPlgItemMovedStock;
        private RibbonSeparator ribbonSeparator11;
        private RibbonButton mGldAgeDist;
        private RibbonSeparator ribbonSeparator12;
        private RibbonButton mGldDailyStockMov;
        private RibbonPanel ribbonPanel65;
        private RibbonButton mCashFloatBal;
        private RibbonButton ribbonButton3;
        private RibbonButton mCashBookPosting;
        private RibbonButton mGldSecHandReg;
        private RibbonButton SecHand;
        private RibbonSeparator ribbonSeparator13;
        private RibbonButton mOutItemsRep;
        private RibbonButton mAllItemPlg;
        private RibbonButton mClientIDRep;
        private RibbonTextBox mMergeClients;
        private RibbonTextBox mArchiveClients;
        private RibbonButton mSmeltItems;
        private RibbonButton mSysMessage;
        private RibbonTab mHospitality;
        private RibbonPanel bAdministration;
        private RibbonButton mReservations;
        private RibbonButton mRoomReservations;
        private RibbonButton mCustLoyalty;
        private RibbonPanel bMenu;
        private RibbonButton mMenuNames;
        private RibbonButton mCreateMenu;
        private RibbonButton mSwopMenu;
        private RibbonButton mMealPrepTimes;
        private RibbonPanel mDailyControls;
        private RibbonButton mBarCashup;
        private RibbonPanel mSetup;
        private RibbonButton mHostPrefs;
        private RibbonPanel mHstClientAdmin;
        private RibbonButton mHHstCkientAdmin;
        private ToolStripStatusLabel toolStripStatusLabel10;
        private ToolStripStatusLabel mAvTime;
        private ToolStripStatusLabel toolStripStatusLabel11;
        private ToolStripStatusLabel sDate;
        private RibbonButton mGldEdPledge;
        private RibbonPanel mMobileDev;
        private RibbonButton mBluetoothPairing;
        private RibbonPanel mMyUtils;
        private RibbonButton mUtilBalClients;
        private RibbonButton mMobDev;
        private RibbonButton mUtilRebDailyCash;
        private RibbonComboBox ribbonComboBox5;
        private RibbonLabel mDailyFigs;
        private RibbonPanel mRevPledgePanel;
        private RibbonTextBox mRevPledge;
        private RibbonTextBox mRevRenew;
        private RibbonTextBox mRevRedeem;
        private RibbonLabel mPosStaffItemsTaken;
        private RibbonButton mCreateStock;
        private RibbonButton mCaptureStockSpecials;
        private RibbonButton bReqStock;
        private RibbonOrbMenuItem mMailPrifs;
        private RibbonPanel pnPawnCapture;
        private RibbonButton bPwnItem;
        private RibbonButton bExtItem;
        private RibbonButton bRedItem;
        private RibbonButton pnPurchase;
        private RibbonLabel mPosCrdRep;
        private RibbonLabel mItemsOnHoldRep;
        private RibbonSeparator ribbonSeparator14;
        /// <summary>
        /// Created when the form is constructed, but it is given an interval, a handler and a start
        /// only in Form1_Load. Until then it never ticks, so timer_Tick cannot run against a form
        /// whose constructor has not finished.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        /// <summary>
        /// Builds the window in a fixed order: controls first, then date setup, then the client
        /// size from the screen, and last the shared display scale. Each new Form1 repeats all four
        /// steps and overwrites the static winscale.
        /// </summary>
        public Form1()
        {
            // Runs before anything touches the controls or ClientSize. That way the size chosen
            // further down is the last one applied, not whatever size the generated initialisation
            // sets.
            InitializeComponent();

            // Called once per construction and before any sizing. Whatever it prepares is in place
            // before Form1_Load starts the timer.
            MyTime.SetSystemDateStructure();

            // The primary screen size comes from WPF's System.Windows.SystemParameters, in
            // device-independent units, with margins removed from both sides. On a 1920 by 1080
            // screen this gives 1900 by 980, which the caps below cut to 1430 by 880. On 1366 by
            // 768 it gives 1346 by 668, which is under both caps and kept as is.
            double ScrW = System.Windows.SystemParameters.PrimaryScreenWidth - 20;
            double ScrH = System.Windows.SystemParameters.PrimaryScreenHeight - 100;

            /* What limits should the form screen have */
            if (ScrW > 1430) { ScrW = 1430; }
            // The caps only limit size: a smaller screen is never stretched up to 1430 by 880. The
            // (int) casts then truncate any fraction, so 1346.6 becomes 1346, not 1347.
            if (ScrH > 880) { ScrH = 880; }

            /* set form screen size */
            ClientSize = new Size((int)ScrW, (int)ScrH );

            // Read only after the client size is set, and stored in the static field. Code that
            // reads Form1.winscale before any Form1 has been constructed this far sees 0.
            winscale = DispResolution.GetDispScale();
        }
        /// <summary>
        /// Starts the periodic timer once the form loads. From then on, timer_Tick runs roughly
        /// every half second for as long as the timer is running.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // 500 ms means about two ticks per second. A Windows Forms timer raises Tick through
            // the UI message loop, so ticks are delayed while that thread is busy, and timer_Tick
            // can update controls such as the status labels directly.
            t.Interval = 500;
            // The handler is attached before Start, so no tick fires without it. Load is raised
            // once per form, so one handler is attached; attaching it again would make each tick
            // call timer_Tick twice.
            t.Tick += new EventHandler(timer_Tick);
            // Nothing in this form stops or disposes the timer. It keeps ticking for as long as
            // the timer lives.
            t.Start();
        }
    }
}
