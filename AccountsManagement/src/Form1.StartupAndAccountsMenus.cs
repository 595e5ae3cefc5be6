/*
 * Runs the program's one-time startup on a timer tick and routes every ribbon and menu click
 * through a single permission check. The tick handler works in a fixed order. It loads registry
 * settings, then shows or hides ribbon tabs by edition (Common.PRG.PrgType), then shows the Login
 * form. After login it hides panels by user level, reads the server date into
 * Common.PRG.GlobalDate, and applies club and ledger preferences to captions and region/branch
 * visibility. Last, it opens the cash float and fills the status bar. Each click handler passes a
 * fixed slot number to SetMenu, which reads that character of the permission string Common.Level.
 * The handler opens its form through DispResolution.OpenFormCenter only when the result is not -1.
 * The status-bar helpers SetOnLine, SetCmpName, SetDate and SetAvTime share the Common.PRG state
 * set during startup and repaint the strip at once.
 */
#region Using directives

using System;
using System.Resources;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;


using AccountsManagement.Administration;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Debtors;
using AccountsManagement.Client;
using AccountsManagement.Backup;
using AccountsManagement.Creditors;
using AccountsManagement.Stock;

using System.Runtime.CompilerServices;

#endregion

namespace AccountsManagement
{
    /// <summary>
    /// This is the main MDI block for the Accounting package
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Form Code
        /// <summary>
        /// Does all startup work in one pass, so it is meant to run only once. Each step below
        /// relies on values the earlier steps have set, so moving a step can leave a later check
        /// reading defaults.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            // Registry settings are loaded before any Common.PRG field is read below, including
            // the registered path compared just after.
            Common.LoadReg(0);
            // Storing this form in tmFrm comes first, so every later step in this method, and any
            // code that reaches the main window through tmFrm, finds it already set.
            tmFrm                   = this;
            // The terminal registry settings are reloaded only when the program is running from a
            // path other than the registered one, so each install location keeps its own terminal
            // settings.
            String RegTerm      = MyRegister.GetShortcutPath();
            if (RegTerm != Common.PRG.m_PrgRegPath)
            {
                Common.LoadTermReg(0);
            }
            // Payroll starts hidden and is shown again only for the PAYROLL edition below. Tabs
            // for other editions are hidden first and then re-enabled by the edition-specific
            // blocks that follow, so these blocks must stay in this order.
            mPayroll.Visible        = false;
            // The service and club tabs stay visible only for their own edition. Their blocks
            // further down then make them the active tab.
            if (Common.PRG.PrgType != "SERVICE")
                mServiceTab.Visible = false;
            if (Common.PRG.PrgType != "CLUB")
                mClubTab.Visible    = false;
            // One of the two inequalities always holds, so this condition is always true. Pawn and
            // gold tabs are therefore always hidden here, and only the PAWN, GOLD or PAWNGOLD
            // blocks below bring them back.
            if (Common.PRG.PrgType != "PAWN" || Common.PRG.PrgType != "GOLD")
            {
                mPawnTab.Visible    = false;
                mGoldTab.Visible    = false;
            }
            // The PAWN edition reuses the gold tab under the caption "Pawn" and makes it the
            // active tab.
            if (Common.PRG.PrgType == "PAWN")
            {
                mGoldTab.Text       = "Pawn";
                ribbonPanel64.Visible = false;
                PosTab.Visible      = false;
                mPawnTab.Visible    = true;
                mGoldTab.Visible    = true;
                ribbon1.ActiveTab   = mGoldTab;
            }
            if (Common.PRG.PrgType == "GOLD")
            {
                // GOLD differs from PAWNGOLD in three ways: it hides pnPawnCapture, keeps the pawn
                // tab hidden, and leaves the gold tab's designer caption unchanged.
                pnPawnCapture.Visible=false;
                PosTab.Visible      = false;
                mGoldTab.Visible    = true;
                mPawnTab.Visible    = false;
                ribbon1.ActiveTab   = mGoldTab;
            }
            if (Common.PRG.PrgType == "PAWNGOLD")
            {
                // PAWNGOLD renames the gold tab to "Pawn" as PAWN does. It also shows
                // pnPawnCapture and both tabs, and leaves ribbonPanel64 as designed.
                mGoldTab.Text       = "Pawn";
                pnPawnCapture.Visible = true;
                PosTab.Visible      = false;
                mGoldTab.Visible    = true;
                mPawnTab.Visible    = true;
                ribbon1.ActiveTab   = mGoldTab;
            }
            if (Common.PRG.PrgType == "PAYROLL")
            {
                // PAYROLL also hides the three lay-by report items. Those same item names are the
                // lay-by cases in mDebtReport_DropDownItemClicked, so in this edition the reports
                // cannot be reached from the ribbon.
                mPayroll.Visible    = true;
                PosTab.Visible      = false;
                ribbonPanel15.Visible   = false;
                mLayByDepRep.Visible    = false;
                mStatLayByREp.Visible   = false;
                mClLayByHistRep.Visible = false;
                ribbonSeparator4.Visible= false;
            }
            if (Common.PRG.PrgType == "SERVICE")
            {
                ribbon1.ActiveTab   = mServiceTab;
            }
            if (Common.PRG.PrgType == "CLUB")
            {
                ribbon1.ActiveTab   = mClubTab;
            }
            // PrgType is a single string, so at most one edition block sets ribbon1.ActiveTab. Any
            // other edition, or an empty PrgType, keeps the designer's active tab.
            if (Common.PRG.PrgType != "HOSPITALITY")
                mHospitality.Visible= false;
            if (Common.PRG.PrgType == "HOSPITALITY")
                ribbon1.ActiveTab   = mHospitality;
            if (Common.PRG.isLocal == 0)
            {
                // When isLocal is 0, backup and restore are both hidden and disabled. Their
                // handlers, MeenuBackup and MenuRestore, still run their own permission checks if
                // reached.
                mBackup.Enabled     = false;
                mRestore.Enabled    = false;
                mBackup.Visible     = false;
                mRestore.Visible    = false;
            }
            MyRegister.CheckTrial();
            Cursor.Current  = Cursors.WaitCursor;
            // Online mode is forced off before login. The prompt further down can only run when
            // PrgOnLine is 1, so with this reset it does not run unless Login changes PrgOnLine.
            Common.PRG.PrgOnLine    = 0;
            Cursor.Current  = Cursors.Default;
            // At this point PrgOnLine is 0, so the status label shows "Local" in red until the
            // online prompt below runs.
            SetOnLine(Common.PRG.PrgOnLine);
            // Login is shown modally before anything reads Common.Level or CurUser. Both are
            // filled in by the login step, so this call must come before the permission checks
            // below.
            DispResolution.OpenFormCenter(new Login());
            Int32 CurUserLevel  = Common.Level[0];
            // Index 0 of the permission string is the user level. Only level '1' keeps the
            // pledge-reversal, gold-setup and the listed admin panels visible. Note this is
            // stricter than SetMenu, which lets any non-zero level through.
            if ((Char)CurUserLevel != (Char)Convert.ToChar("1"))
            {
                mRevPledgePanel.Visible = false;
                mGldSetup.Visible       = false;
                ribbonPanel22.Visible   = false;
                ribbonPanel43.Visible   = false;
                ribbonPanel48.Visible   = false;
                ribbonPanel41.Visible   = false;
            }
            // The two utility buttons stay visible only when CurUser equals one hard-coded user
            // name. Any other user, including an empty name, loses them.
            if (Common.PRG.CurUser!="Jordan")
            {
                mMyUtils.Visible        = false;
                mMobileDev.Visible      = false;
            }
            if (Common.PRG.PrgOnLine == 1 && Common.PRG.CurUser == "Jordan")
            {
                // Any result other than Yes, such as a closed box, sets local mode. SetOnLine is
                // called on both branches so the status label matches the choice.
                if (Common.mMessageBox("Run OnLine", "", 3) == DialogResult.Yes)
                {
                    Common.PRG.PrgOnLine= 1;
                }
                else
                {
                    Common.PRG.PrgOnLine= 0;
                }
                SetOnLine(Common.PRG.PrgOnLine);
            }
            if (Common.PRG.PrgOnLine != 1)
            {
                // In local mode the average-time label and its caption are hidden. SetAvTime at
                // the end still writes to the hidden label.
                toolStripStatusLabel10.Visible = false;
                mAvTime.Visible                = false;
            }
            Common.CheckForUpdates();

            // Only the company name is passed in. SetCmpName reads user, branch and region from
            // Common.PRG, so it must run after login.
            SetCmpName(Common.PRG.CurCompany);
            // In the CLUB edition the club tab carries the company name instead of a fixed
            // caption.
            mClubTab.Text = Common.PRG.CurCompany;
            int    year, month, day;
            // Parses the server date by fixed positions, expecting a "yyyy?MM?dd" layout. For
            // example, "2020-03-07" gives year 2020, month 3, day 7. Any other layout throws a
            // format or range exception.
            String dat  = DbApi.GetDbDate();
            year = Convert.ToInt32(dat.Substring(0, 4));
            month = Convert.ToInt32(dat.Substring(5, 2));
            day = Convert.ToInt32(dat.Substring(8, 2));
            // GlobalDate holds only the date, at 00:00. It is the value SetDate shows at the end
            // of startup and after the system-date form.
            Common.PRG.GlobalDate = new DateTime(year, month, day);

            DispResolution.OpenFormCenter(new SplashForm());

            // Club preferences are loaded before the captions below are set, because those
            // captions take their custom department, bin, region and branch names from the loaded
            // preferences. An empty name keeps the designer caption.
            AccountsManagement.Club.ClubCommon.LoadClubPrefs();
            if (Common.GLD.DeptText != "")
            {
                // For example, a DeptText of "Category" gives the caption "Category
                // Administration". The bin, region and branch captions below follow the same
                // pattern.
                mDeptAdmin.Text = Common.GLD.DeptText + " Administration";
            }
            if (Common.GLD.BinText != "")
            {
                mBinAdmin.Text = Common.GLD.BinText + " Administration";
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                RegAdmin.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText + " Administration";
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                BrnAdmin.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText + " Administration";
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.AutoMonthEnd == 1)
            {
                // When AutoMonthEnd is 1, ribbonPanel19 is hidden. Any other value leaves it as
                // designed.
                ribbonPanel19.Visible = false;
            }
            // PrgUsage selects which of region and branch are shown: 0 shows neither and also
            // hides stock transfer, 1 shows region only, 2 shows branch only, and 3 shows both.
            // Other values leave the designer defaults.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                RegAdmin.Visible                = false;
                BrnAdmin.Visible                = false;
                toolStripStatusLabel4.Visible   = false;
                stRegion.Visible                = false;
                toolStripStatusLabel6.Visible   = false;
                stBranch.Visible                = false;
                // Only mode 0 touches mStockTransfer, so in modes 1 to 3 it keeps its designer
                // visibility.
                mStockTransfer.Visible          = false;
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
            {
                // Each mode sets an admin button and its status-bar pair together. In modes 0 to 3
                // the status bar therefore never shows a region or branch whose admin button is
                // hidden.
                RegAdmin.Visible                = false;
                BrnAdmin.Visible                = true;
                toolStripStatusLabel4.Visible   = false;
                stRegion.Visible                = false;
                toolStripStatusLabel6.Visible   = true;
                stBranch.Visible                = true;
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
            {
                RegAdmin.Visible                = true;
                BrnAdmin.Visible                = false;
                toolStripStatusLabel4.Visible   = true;
                stRegion.Visible                = true;
                toolStripStatusLabel6.Visible   = false;
                stBranch.Visible                = false;
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 3)
            {
                RegAdmin.Visible                = true;
                BrnAdmin.Visible                = true;
                toolStripStatusLabel4.Visible   = true;
                stRegion.Visible                = true;
                toolStripStatusLabel6.Visible   = true;
                stBranch.Visible                = true;
            }
            if (Common.GLD.OpenCashFloat > 0)
            {
                // A positive OpenCashFloat hides the cash float balance button. Zero or a negative
                // value leaves it visible.
                mCashFloatBal.Visible = false;
            }
            // A CashFloatUser of 0 opens the cash float per till. Any other value opens it per
            // staff member for the current branch.
            if (Common.GLD.CashFloatUser == 0)
            {
                GlCommon.DoTillOpenCash();
            }
            else
            {
                // The per-staff variant is given the current branch key. The per-till variant
                // takes no argument.
                GlCommon.DoStaffOpenCash(Common.PRG.CurBrnKey);
            }
            // tmFrm must be assigned before this call, since SetAvTime writes through tmFrm and
            // not this.
            SetAvTime(AvTime);
            // The status date is redrawn from the server date parsed above.
            SetDate(MyTime.GetStringFullDispDateCurTime(Common.PRG.GlobalDate));
        }
        /// <summary>
        /// Called at startup with 0 and again after the online prompt. Only the status label
        /// changes; PrgOnLine itself is never written here.
        /// </summary>
        public void SetOnLine(Int32 online)
        {
            // A value of -1 and 0 both show "Local". They differ only in colour: blue for -1 and
            // red for 0 or any other negative value. Any positive value shows "Online".
            if (online == -1)
            {
                StatOnline.Text         = "Local";
                StatOnline.ForeColor    = Color.RoyalBlue;
            }
            else if (online > 0)
            {
                StatOnline.Text         = "Online";
                StatOnline.ForeColor    = Color.RoyalBlue;
            }
            else
            {
                StatOnline.Text         = "Local";
                StatOnline.ForeColor    = Color.Red;
            }
            // Update repaints the strip at once, so the new text shows even while the UI thread is
            // still busy with the startup steps that follow.
            mStatus.Update();
        }

        /// <summary>
        /// Besides the company name, this refreshes user, branch, region and the stCountry text.
        /// Those Common.PRG fields must be filled before it is called.
        /// </summary>
        public void SetCmpName(String name)
        {
            stCmpName.Text      = name;
            stUser.Text         = Common.PRG.CurUser;
            stBranch.Text       = Common.PRG.CurBrnName;
            stRegion.Text       = Common.PRG.CurRgnName;
            stCountry.Text      = MyRegister.GetWindowsRegopn();
            mStatus.Update();
        }
        /// <summary>
        /// Takes an already formatted string. Both callers in this file format it with
        /// MyTime.GetStringFullDispDateCurTime from GlobalDate.
        /// </summary>
        public void SetDate(String date)
        {
            sDate.Text  = date;
            mStatus.Update();
        }
        /// <summary>
        /// Times above 20000 ms are shown in red. The colour is never set back, so once a slow time
        /// turns it red it stays red for later fast times.
        /// </summary>
        public void SetAvTime(long AvTime)
        {
            String at   = AvTime.ToString();
            // For example, 1500 gives "1500 Milliseconds". The test is strictly greater, so
            // exactly 20000 does not turn the label red.
            tmFrm.mAvTime.Text = at + " Milliseconds";
            tmFrm.mStatus.Update();
            if (AvTime > 20000)
            {
                tmFrm.mAvTime.ForeColor = Color.Red;
            }

        }
        #endregion

        #region File Menu
        void SelSysDate(object sender, System.EventArgs e)
        {
            // The pattern repeats in every handler: a refused check returns before the form is
            // created, so a user without rights never builds the form.
            if (SetMenu(21) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Administration.SystemDate());
            // Login is shown modally through OpenFormCenter, so this redraw runs after the
            // system-date form closes and shows any date it changed.
            SetDate(MyTime.GetStringFullDispDateCurTime(Common.PRG.GlobalDate));
        }

        void SelCompany(object sender, System.EventArgs e)
        {
            // Only the permission prompt is shown here; no form is opened.
            SetMenu(22);
        }

        void RegionAdmin(object sender, System.EventArgs e)
        {
            if (SetMenu(25) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Administration.RegionAdmin());
        }

        void BranchAdmin(object sender, System.EventArgs e)
        {
            if (SetMenu(26) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Administration.BranchAdmin());
        }

        void WsAdmin(object sender, System.EventArgs e)
        {
            if (SetMenu(27) == -1)
            {
                return;
            }

            DispResolution.OpenFormCenter(new AccountsManagement.Administration.WSAdmin());
        }
        void SysmessageAdmin(object sender, System.EventArgs e)
        {
            // As with SelCompany, only slot 28 is checked and nothing else is done.
            SetMenu(28);
        }
        void BankAdmins(object sender, System.EventArgs e)
        {
            if (SetMenu(24) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Administration.BankAdmin());
        }
        #endregion

        #region Pos Events
        void bPosSetup_Click(object sender, EventArgs e)
        {
            if (SetMenu(140) == -1)
            {
                return;
            }
            // POS handlers use slots 140 to 145. Slot 145 guards all POS reports together.
            DispResolution.OpenFormCenter(new AccountsManagement.POS.PosTermAdmin());
        }
        void PosDailyTrans_Click(object sender, EventArgs e)
        {
            if (SetMenu(141) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.POS.MonthlySales());
        }
        void PosOnHold_Click(object sender, EventArgs e)
        {
            if (SetMenu(142) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.POS.DailyTransactions(0));
        }
        #endregion

        #region Debtors Menu
        void DebInvoice(object sender, System.EventArgs e)
        {
            if (SetMenu(41) == -1)
            {
                return;
            }
            // Invoice, credit note and GRV forms are opened with the string "0". Other values for
            // that argument are not used in this file.
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.mInvoice("0"));
        }
        void DebCrNot(object sender, System.EventArgs e)
        {
            if (SetMenu(42) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.CrNote("0"));
        }
        void DebLoadPayments(object sender, System.EventArgs e)
        {
            if (SetMenu(43) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.LoadPayments());
        }

        void DebStatements(object sender, System.EventArgs e)
        {
            Int32 deb   = 0;
            if (SetMenu(44) == -1)
            {
                return;
            }
            // Several Debtors forms serve both ledgers. Debtor menus pass 0, and the creditor
            // handlers pass 1, for example AgeAnalysis(1) in mCrdAge_Click.
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.mStatements(deb));
        }

        void DebAgeAnalysis(object sender, System.EventArgs e)
        {
            Int32 deb   = 0;
            if (SetMenu(45) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.AgeAnalysis(deb));
        }

        void DebEnquiry(object sender, System.EventArgs e)
        {
            Int32 deb   = 0;
            if (SetMenu(46) == -1)
            {
                return;
            }
            // mEnquiries takes two flags. Debtors pass (0, 0) and creditors pass (1, 1).
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.mEnquiries(deb, 0));
        }

        void DebHistory(object sender, System.EventArgs e)
        {
            Int32 deb   = 0;
            if (SetMenu(47) == -1)
            {
                return;
            }
            // The creditor search button opens this same history form with 1.
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.DebHistory(deb));
        }

        void DebSearch(object sender, System.EventArgs e)
        {
            if (SetMenu(48) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.DebtorSearch());
        }

        void DebClientAdmin(object sender, System.EventArgs e)
        {
            Int32 deb   = 0;
            if (SetMenu(49) == -1)
            {
                return;
            }
            // The PAWN and GOLD editions open client screens in mode 3 instead of the debtor mode
            // 0.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                deb     = 3;
            DispResolution.OpenFormCenter(new AccountsManagement.Client.ClientAdmin(deb, 0));
        }

        void DebClientNotes(object sender, System.EventArgs e)
        {
            Int32 deb=0;
            if (SetMenu(50) == -1)
            {
                return;
            }
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                deb     = 3;
            DispResolution.OpenFormCenter(new AccountsManagement.Client.ClientNotes(deb));
        }

        void mDebtReports_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {

        }

        #endregion

        #region Settings Menu

        void MenuPrnPrefs(object sender, System.EventArgs e)
        {
            if (SetMenu(3) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Administration.PrinterPrefs());
        }

        void MenuStaAdmin(object sender, System.EventArgs e)
        {
            if (SetMenu(4) == -1)
            {
                return;
            }
            Process PrintDesProc;
            PrintDesProc = new Process();
            // The executable path is wrapped in quotes so a program path containing spaces still
            // resolves. The path must end in a separator because the file name is appended
            // directly.
            PrintDesProc.StartInfo.FileName = "\"" + Common.PRG.m_PrgRegPath + "Stationary Designer.exe\"";
            // The designer starts in the program folder, so relative paths it uses resolve there.
            PrintDesProc.StartInfo.WorkingDirectory = Common.PRG.m_PrgRegPath;
            // The arguments are not quoted, so a path or connection string containing spaces will
            // be split into extra arguments.
            PrintDesProc.StartInfo.Arguments    = "PrgPath=" + Common.PRG.m_PrgRegPath + " ConStr=" + Common.PRG.m_Dsn;
            PrintDesProc.StartInfo.WindowStyle  = System.Diagnostics.ProcessWindowStyle.Maximized;
            // Process.Start throws a Win32Exception when the designer executable is not found
            // under m_PrgRegPath.
            PrintDesProc.Start();
            // Blocks the UI thread until the stationery designer exits.
            PrintDesProc.WaitForExit();
        }

        void MeenuBackup(object sender, System.EventArgs e)
        {
            // The backup button is hidden at startup when isLocal is 0, so this handler is
            // normally reached on a local install.
            if (SetMenu(5) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Backup.BackupDlg());
        }

        void MenuRestore(object sender, System.EventArgs e)
        {
            if (SetMenu(6) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Backup.RestoreDlg());
        }

        void MenuExit(object sender, System.EventArgs e)
        {
            // Exit runs no permission check, so any logged-in user can close the program.
            Common.ExitPrg();
        }
        #endregion

        //check user access
        public int SetMenu(int pos)
        {
            // Handler slots group by menu: 3 to 6 settings, 21 to 28 file, 41 to 52 debtors, 70 to
            // 83 creditors, 90 to 101 stock, 110 to 124 general ledger, 140 to 145 POS, 160 to 161
            // club. All are below 450, the length MenuAllowed expects.
            return MenuAllowed(pos);
        }

        /// <summary>
        /// SetMenu's check, also made by Service Management's main window.
        /// </summary>
        public static int MenuAllowed(int pos)
        {
            // Permission strings shorter than 450 characters trigger a prompt to edit the staff
            // record. Access is refused outright only when the string is empty or pos is negative.
            // Otherwise checking goes on with whatever characters exist.
            if (Common.Level.Length < 450)
            {
                // The prompt is shown on every call while the string stays short, so a user with 1
                // to 449 characters sees it before each menu action.
                Common.mMessageBox("The Staff need to be edited, Please do so.", "", 0);
                if (Common.Level.Length == 0 || pos < 0)
                {
                    return -1;
                }
            }
            // Convert.ToString of a char gives a one-character string, so tests compare against
            // "0" exactly. Any other character, such as '1', '2' or 'Y', counts as granted.
            String Level        = Convert.ToString(Common.Level[0]);
            // A pos past the end of the permission string counts as "0" (no right for this menu)
            // instead of throwing. For example, with a 200-character string, SetMenu(300) reads
            // "0".
            String menuLevel    = pos < Common.Level.Length ? Convert.ToString(Common.Level[pos]) : "0";

            // Access is refused only when both the user-level character at index 0 and the menu
            // character are "0". Any non-zero user level grants every menu, whatever its own flag
            // says.
            if (Level == "0" && menuLevel == "0")
            {
                // Worked case: Common.Level "0" at index 0 and "1" at index 41 lets SetMenu(41)
                // pass. "0" at both refuses with this message and -1. "2" at index 0 passes every
                // slot.
                Common.mMessageBox("You do not have privalages to perform this function","Information",0);
                return -1;
            }
             // Returns 1 on success and -1 on refusal. Callers compare against -1 only.
             return 1;
        }


        void GrvCapture_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(70) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.GrvAdmin("0"));
        }

        void GrvCreditNote_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(71) == -1)
            {
                return;
            }
            // CrdCreditNote is shared. GRV credit notes pass 0 as the second argument, and
            // purchase credit notes pass 1.
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.CrdCreditNote("0", 0));
        }

        void CrdPayments_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(72) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.LoadCrdPayments());
        }

        void Purchase_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(73) == -1)
            {
                return;
            }
            // Purchases are opened in mode 1 with the string "0", as the purchase credit note is.
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.PurchaseAdmin("0", 1));
        }

        void PurchaseCrNote_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(74) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.CrdCreditNote("0", 1));
        }        
        
        
        

        void mCrdAge_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(76) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.AgeAnalysis(1));
        }

        void mCrdEnquiries_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(77) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.mEnquiries(1, 1));
        }

        void mCrdSearch_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(78) == -1)
            {
                return;
            }
            // The creditor search button opens DebHistory in mode 1, not a search form.
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.DebHistory(1));
        }

        void mCrdAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(79) == -1)
            {
                return;
            }
            // ClientAdmin's first argument selects the ledger: 1 here for creditors, 0 for
            // debtors, or 3 for PAWN and GOLD from DebClientAdmin.
            DispResolution.OpenFormCenter(new AccountsManagement.Client.ClientAdmin(1, 0));
        }

        void mCrdNotes_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(80) == -1)
            {
                return;
            }
            // Creditor notes reuse ClientNotes with 1, while debtor notes pass 0 or 3.
            DispResolution.OpenFormCenter(new AccountsManagement.Client.ClientNotes(1));
        }

        void ribbonComboBox2_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {

        }

        void mStockAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(90) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.StockAdmin());
        }

        void mDeptAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(91) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.DeptAdmin());
        }

        void mBinAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(92) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.BinAdmin());
        }

        void mBreakupStock_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(94) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.BreakUpStock());
        }

        void MStockTakeAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(95) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.StockTakeAdmin());
        }

        void mStockEditor_Click(object sender, System.EventArgs e)
        {
            // Runs the permission check only; no editor form is opened.
            SetMenu(96);
        }

        void mStockEnquiry_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(97) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.StockEnquires());
        }

        void mStockSearch_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(98) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.StockSearch());
        }

        void LaybuyAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(99) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.mLayBuyAdmin());
        }

        void mLaybyCrdNote_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(100) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.LayBuyCredit("0"));
        }

        void mPrnBarcodes_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(101) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Stock.PrintBarcodes());
        }

        void mStockReports_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            // The stock reports share permission slot 101 with barcode printing, so one right
            // grants both.
            if (SetMenu(101) == -1)
            {
                return;
            }
            // Items are matched by exact Name and the tests are not chained. An unknown name opens
            // nothing, and StDailyMovement is the one name here without a leading "m".
            if (e.Item.Name == "mStockLists")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Stock.Reports.StockListRep());
            }
            if (e.Item.Name == "mStDailyAnal")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Stock.Reports.StDailyAnal());
            }
            if (e.Item.Name == "StDailyMovement")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Stock.Reports.StockDailyMovement());
            }
            if (e.Item.Name == "mMonthMeterReadRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Stock.Reports.MonthMeterReadRep());
            }
        }

        void mCashDesk_Click(object sender, System.EventArgs e)
        {
            // Only the permission check for slot 110 runs; no form is opened.
            SetMenu(110);
        }

        void mPettyCash_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(111) == -1)
            {
                return;
            }
            // The cash slots run 110 to 115, in the order cash desk, petty cash, cash float, daily
            // cash-up, month end, year end.
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.PeettyCashAdmin());
        }

        void mCashFloatBal_Click(object sender, System.EventArgs e)
        {
        }

        void mDailyCashup_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(113) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.DailyCashControl());
        }

        void mMonthEnd_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(114) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.MonthEndClosure());
        }

        void mYearend_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(115) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.YearEndRollover());
        }


        void mAssetAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(116) == -1)
            {
                return;
            }
            // Asset handlers use consecutive slots 116 to 118 for admin, calculation and posting.
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.AssetAdmin());
        }

        void mAssetCalc_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(117) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.AssetCalc());
        }

        void mPostDepreciation_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(118) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.AssetPost());
        }

        void mGlPrefs_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(119) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.GL_Prefernces());
        }

        void mChartofAccounts_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(120) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.ChartOfAccounts());
        }

        void mJournalPostCreditor_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(122) == -1)
            {
                return;
            }
            // The same setup form serves both ledgers, with 1 for creditors and 0 for debtors. The
            // caption is set afterwards to tell the two apart.
            AccountsManagement.GeneralLedger.JournalPostingSetup x = new AccountsManagement.GeneralLedger.JournalPostingSetup(1);
            x.Text  = "Creditor Journal Posting Setup";
            DispResolution.OpenFormCenter(x);
        }

        void mBudgetAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(123) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.BudgetAdmin());
        }

        void ribbonComboBox1_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {

        }

        void mJournalPostDebtors_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(121) == -1)
            {
                return;
            }
            // The debtor setup uses slot 121 and argument 0. The creditor setup uses slot 122 and
            // argument 1.
            AccountsManagement.GeneralLedger.JournalPostingSetup x = new AccountsManagement.GeneralLedger.JournalPostingSetup(0);
            x.Text  = "Debtor Journal Posting Setup";
            DispResolution.OpenFormCenter(x);
        }

        void mDebtReport_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            // One slot, 51, guards every debtor report, so the check runs before the item name is
            // known.
            if (SetMenu(51) == -1)
            {
                return;
            }
            if (e.Item.Name == "mSalesPeriodRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.DebtSalesPerRep(0));
            }
            if (e.Item.Name == "mOutInvRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.OutStandInvRep());
            }
            if (e.Item.Name == "mItemsBackOrdRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.ItemsBackOrd(0));
            }
            if (e.Item.Name == "mLayByDepRep")
            {
                // mLaybuyRep is shared: 0 opens it from the deposit item and 1 from the client
                // history item.
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.mLaybuyRep(0));
            }
            if (e.Item.Name == "mStatLayByREp")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.LaybuyStatement());
            }
            if (e.Item.Name == "mClLayByHistRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.mLaybuyRep(1));
            }
            if (e.Item.Name == "mListClientRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.ClientList(0));
            }
            if (e.Item.Name == "mClNotesRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.ClientNotesRep(0));
            }
        }

        void JournalPost_Click(object sender, System.EventArgs e)
        {
            Int32 deb   = 0;
            if (SetMenu(52) == -1)
            {
                return;
            }
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                deb     = 3;
            // Journal posting follows the same edition rule as the client screens: 3 for PAWN or
            // GOLD, otherwise 0.
            DispResolution.OpenFormCenter(new AccountsManagement.Debtors.JournalPosting(deb));
        }

        void Crd_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            // Creditor reports reuse the Debtors report forms with argument 1. The debtor report
            // menu passes 0.
            if (SetMenu(81) == -1)
            {
                return;
            }
            if (e.Item.Name == "mGoodRecRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.DebtSalesPerRep(1));
            }
            if (e.Item.Name == "mGoodsBackRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.ItemsBackOrd(1));
            }
            if (e.Item.Name == "mListCreditors")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.ClientList(1));
            }
            if (e.Item.Name == "mCrdNoteRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Debtors.Reports.ClientNotesRep(1));
            }
        }
        void mPurOrder_Click_1(object sender, System.EventArgs e)
        {
            if (SetMenu(75) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.PurOrderAdmin());
        }

        void mSupPrice_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(83) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Creditors.PriceListAdmin());
        }

        void ribbonComboBox1_DropDownItemClicked_1(object sender, RibbonItemEventArgs e)
        {
            // Slot 124 guards all five general ledger reports. An item name outside the five
            // listed opens nothing.
            if (SetMenu(124) == -1)
            {
                return;
            }
            if (e.Item.Name == "mViewGL")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.Reports.ViewGLAccRep());
            }
            if (e.Item.Name == "mFinStat")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.Reports.FinStatRep());
            }
            if (e.Item.Name == "mTrialBal")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.Reports.TrialBalRep());
            }
            if (e.Item.Name == "mVatRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.Reports.VatReport());
            }
            if (e.Item.Name == "mCashFlow")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.Reports.CashFlowRep());
            }
        }

        void MemPrice_Click(object sender, System.EventArgs e)
        {
            // Club handlers use slots 160 and 161 for membership costs and member admin.
            if (SetMenu(160) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Club.MembershipCosts());
        }

        void MemAdmin_Click(object sender, System.EventArgs e)
        {
            if (SetMenu(161) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Club.MemberAdmin());
        }

        void PosReports_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            // POS credits and items on hold come from the POS namespace. The other two reports
            // come from POS.Reports.
            if (SetMenu(145) == -1)
            {
                return;
            }
            if (e.Item.Name == "mPosTrnPeriod")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.POS.Reports.TransForAPeriodRep());
            }
            if (e.Item.Name == "mPosStaffItemsTaken")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.POS.Reports.StaffItemsTaken());
            }
            if (e.Item.Name == "mPosCrdRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.POS.PosCredits());
            }
            if (e.Item.Name == "mItemsOnHoldRep")
            {
                DispResolution.OpenFormCenter(new AccountsManagement.POS.TransOnHold());
            }
        }

        void ribbonButton1_Click(object sender, System.EventArgs e)
        {
            // This button uses slot 144 and opens the POS sales search.
            if (SetMenu(144) == -1)
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.POS.SalesSearch());
        }
    }
}
