/*
 * Continues the form's setup by building the General Ledger, Point of Sale, Administration and
 * Payroll ribbon tabs, hooking their buttons and drop-downs to click handlers, filling the status
 * strip, then setting the main window's properties.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.Mail;
using System.Drawing.Printing;
using AccountsManagement.Properties;
using ClosedXML.Excel;
using System.Net.Mime;
using MimeKit;
using MailKit.Net.Pop3;
using MailKit;
using System.ServiceModel.Configuration;
using System.Security.Cryptography;
using System.ComponentModel;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;


using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Diagnostics.Eventing.Reader;
using System.Web;
using System.Media;
using Control = System.Windows.Forms.Control;

namespace AccountsManagement
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control used here must already exist before this runs. The method ends by resuming
        /// layout on the status strip and the form, so it must come after the other setup steps.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            mStaffIouRep.Text = "Staff IOU Report";
            mStaffIouRep.Visible = false;
            mMonthMeterReadRep.Name = "mMonthMeterReadRep";
            mMonthMeterReadRep.Text = "Daily Meter Readings";
            // 
            // ribbonTab4
            // 
            ribbonTab4.Name = "ribbonTab4";
            ribbonTab4.Panels.Add(ribbonPanel17);
            ribbonTab4.Panels.Add(ribbonPanel65);
            ribbonTab4.Panels.Add(ribbonPanel18);
            ribbonTab4.Panels.Add(ribbonPanel19);
            ribbonTab4.Panels.Add(ribbonPanel20);
            ribbonTab4.Panels.Add(ribbonPanel22);
            ribbonTab4.Panels.Add(ribbonPanel43);
            ribbonTab4.Panels.Add(ribbonPanel21);
            ribbonTab4.Text = "General Ledger";
            // 
            // ribbonPanel17
            // 
            ribbonPanel17.Items.Add(mCashDesk);
            ribbonPanel17.Items.Add(mPettyCash);
            ribbonPanel17.Name = "ribbonPanel17";
            ribbonPanel17.Text = "Capture";
            // 
            // mCashDesk
            // 
            mCashDesk.Image = (System.Drawing.Image)resources.GetObject("mCashDesk.Image");
            mCashDesk.LargeImage = (System.Drawing.Image)resources.GetObject("mCashDesk.LargeImage");
            mCashDesk.Name = "mCashDesk";
            mCashDesk.SmallImage = (System.Drawing.Image)resources.GetObject("mCashDesk.SmallImage");
            mCashDesk.Text = "Cash Desk";
            mCashDesk.ToolTip = "Administer the cash desk";
            mCashDesk.Visible = false;
            mCashDesk.Click += new System.EventHandler(mCashDesk_Click);
            // 
            // mPettyCash
            // 
            mPettyCash.Image = (System.Drawing.Image)resources.GetObject("mPettyCash.Image");
            mPettyCash.LargeImage = (System.Drawing.Image)resources.GetObject("mPettyCash.LargeImage");
            mPettyCash.Name = "mPettyCash";
            mPettyCash.SmallImage = (System.Drawing.Image)resources.GetObject("mPettyCash.SmallImage");
            mPettyCash.Text = "Petty Cash";
            mPettyCash.ToolTip = "Add edit petty cash expences";
            mPettyCash.Click += new System.EventHandler(mPettyCash_Click);
            // 
            // ribbonPanel65
            // 
            ribbonPanel65.Items.Add(mCashFloatBal);
            ribbonPanel65.Items.Add(mCashBookPosting);
            ribbonPanel65.Name = "ribbonPanel65";
            ribbonPanel65.Text = "Cash Book";
            // 
            // mCashFloatBal
            // 
            mCashFloatBal.Image = (System.Drawing.Image)resources.GetObject("mCashFloatBal.Image");
            mCashFloatBal.LargeImage = (System.Drawing.Image)resources.GetObject("mCashFloatBal.LargeImage");
            mCashFloatBal.Name = "mCashFloatBal";
            mCashFloatBal.SmallImage = (System.Drawing.Image)resources.GetObject("mCashFloatBal.SmallImage");
            mCashFloatBal.Text = "Cash Float";
            mCashFloatBal.Click += new System.EventHandler(mCashFloatBal_Click_1);
            // 
            // mCashBookPosting
            // 
            mCashBookPosting.Image = (System.Drawing.Image)resources.GetObject("mCashBookPosting.Image");
            mCashBookPosting.LargeImage = (System.Drawing.Image)resources.GetObject("mCashBookPosting.LargeImage");
            mCashBookPosting.Name = "mCashBookPosting";
            mCashBookPosting.SmallImage = (System.Drawing.Image)resources.GetObject("mCashBookPosting.SmallImage");
            mCashBookPosting.Text = "Cash Book Posting";
            mCashBookPosting.Click += new System.EventHandler(mCashBookPosting_Click);
            // 
            // ribbonPanel18
            // 
            ribbonPanel18.Items.Add(mDailyCashup);
            ribbonPanel18.Name = "ribbonPanel18";
            ribbonPanel18.Text = "Daily Controls";
            // 
            // mDailyCashup
            // 
            mDailyCashup.Image = (System.Drawing.Image)resources.GetObject("mDailyCashup.Image");
            mDailyCashup.LargeImage = (System.Drawing.Image)resources.GetObject("mDailyCashup.LargeImage");
            mDailyCashup.MinimumSize = new System.Drawing.Size(70, 0);
            mDailyCashup.Name = "mDailyCashup";
            mDailyCashup.SmallImage = (System.Drawing.Image)resources.GetObject("mDailyCashup.SmallImage");
            mDailyCashup.Text = "Daily Cash Control";
            mDailyCashup.Click += new System.EventHandler(mDailyCashup_Click);
            // 
            // ribbonPanel19
            // 
            ribbonPanel19.Items.Add(mMonthEnd);
            ribbonPanel19.Items.Add(mYearend);
            ribbonPanel19.Name = "ribbonPanel19";
            ribbonPanel19.Text = "Closure";
            // 
            // mMonthEnd
            // 
            mMonthEnd.Image = (System.Drawing.Image)resources.GetObject("mMonthEnd.Image");
            mMonthEnd.LargeImage = (System.Drawing.Image)resources.GetObject("mMonthEnd.LargeImage");
            mMonthEnd.Name = "mMonthEnd";
            mMonthEnd.SmallImage = (System.Drawing.Image)resources.GetObject("mMonthEnd.SmallImage");
            mMonthEnd.Text = "Month End";
            mMonthEnd.ToolTip = "Month end closure";
            mMonthEnd.Click += new System.EventHandler(mMonthEnd_Click);
            // 
            // mYearend
            // 
            mYearend.Image = (System.Drawing.Image)resources.GetObject("mYearend.Image");
            mYearend.LargeImage = (System.Drawing.Image)resources.GetObject("mYearend.LargeImage");
            mYearend.Name = "mYearend";
            mYearend.SmallImage = (System.Drawing.Image)resources.GetObject("mYearend.SmallImage");
            mYearend.Text = "Year end";
            mYearend.ToolTip = "Year end closure";
            mYearend.Click += new System.EventHandler(mYearend_Click);
            // 
            // ribbonPanel20
            // 
            ribbonPanel20.Items.Add(mAssetAdmin);
            ribbonPanel20.Items.Add(mAssetCalc);
            ribbonPanel20.Items.Add(mPostDepreciation);
            ribbonPanel20.Name = "ribbonPanel20";
            ribbonPanel20.Text = "Asset Register";
            // 
            // mAssetAdmin
            // 
            mAssetAdmin.Image = (System.Drawing.Image)resources.GetObject("mAssetAdmin.Image");
            mAssetAdmin.LargeImage = (System.Drawing.Image)resources.GetObject("mAssetAdmin.LargeImage");
            mAssetAdmin.Name = "mAssetAdmin";
            mAssetAdmin.SmallImage = (System.Drawing.Image)resources.GetObject("mAssetAdmin.SmallImage");
            mAssetAdmin.Text = "Asset Administration";
            mAssetAdmin.Click += new System.EventHandler(mAssetAdmin_Click);
            // 
            // mAssetCalc
            // 
            mAssetCalc.Image = (System.Drawing.Image)resources.GetObject("mAssetCalc.Image");
            mAssetCalc.LargeImage = (System.Drawing.Image)resources.GetObject("mAssetCalc.LargeImage");
            mAssetCalc.Name = "mAssetCalc";
            mAssetCalc.SmallImage = (System.Drawing.Image)resources.GetObject("mAssetCalc.SmallImage");
            mAssetCalc.Text = "Asset Calculator";
            mAssetCalc.Click += new System.EventHandler(mAssetCalc_Click);
            // 
            // mPostDepreciation
            // 
            mPostDepreciation.Image = (System.Drawing.Image)resources.GetObject("mPostDepreciation.Image");
            mPostDepreciation.LargeImage = (System.Drawing.Image)resources.GetObject("mPostDepreciation.LargeImage");
            mPostDepreciation.Name = "mPostDepreciation";
            mPostDepreciation.SmallImage = (System.Drawing.Image)resources.GetObject("mPostDepreciation.SmallImage");
            mPostDepreciation.Text = "Post Depreciation ";
            mPostDepreciation.Click += new System.EventHandler(mPostDepreciation_Click);
            // 
            // ribbonPanel22
            // 
            ribbonPanel22.Items.Add(mGlPrefs);
            ribbonPanel22.Items.Add(mChartofAccounts);
            ribbonPanel22.Items.Add(mJournalPostDebtors);
            ribbonPanel22.Items.Add(mJournalPostCreditor);
            ribbonPanel22.Items.Add(mTakeOnBal);
            ribbonPanel22.Items.Add(mBudgetAdmin);
            ribbonPanel22.Name = "ribbonPanel22";
            ribbonPanel22.Text = "Setup";
            // 
            // mGlPrefs
            // 
            mGlPrefs.Image = (System.Drawing.Image)resources.GetObject("mGlPrefs.Image");
            mGlPrefs.LargeImage = (System.Drawing.Image)resources.GetObject("mGlPrefs.LargeImage");
            mGlPrefs.Name = "mGlPrefs";
            mGlPrefs.SmallImage = (System.Drawing.Image)resources.GetObject("mGlPrefs.SmallImage");
            mGlPrefs.Text = "GL Prefernces";
            mGlPrefs.ToolTip = "Enter the geneeral ledger preferences.";
            mGlPrefs.Click += new System.EventHandler(mGlPrefs_Click);
            // 
            // mChartofAccounts
            // 
            mChartofAccounts.Image = (System.Drawing.Image)resources.GetObject("mChartofAccounts.Image");
            mChartofAccounts.LargeImage = (System.Drawing.Image)resources.GetObject("mChartofAccounts.LargeImage");
            mChartofAccounts.Name = "mChartofAccounts";
            mChartofAccounts.SmallImage = (System.Drawing.Image)resources.GetObject("mChartofAccounts.SmallImage");
            mChartofAccounts.Text = "Chart of Accounts";
            mChartofAccounts.ToolTip = "Chart of accounts setup.";
            mChartofAccounts.Click += new System.EventHandler(mChartofAccounts_Click);
            // 
            // mJournalPostDebtors
            // 
            mJournalPostDebtors.Image = (System.Drawing.Image)resources.GetObject("mJournalPostDebtors.Image");
            mJournalPostDebtors.LargeImage = (System.Drawing.Image)resources.GetObject("mJournalPostDebtors.LargeImage");
            mJournalPostDebtors.Name = "mJournalPostDebtors";
            mJournalPostDebtors.SmallImage = (System.Drawing.Image)resources.GetObject("mJournalPostDebtors.SmallImage");
            mJournalPostDebtors.Text = "Debtor Posting";
            mJournalPostDebtors.ToolTip = "Debtor journal posting setup";
            mJournalPostDebtors.Click += new System.EventHandler(mJournalPostDebtors_Click);
            // 
            // mJournalPostCreditor
            // 
            mJournalPostCreditor.Image = (System.Drawing.Image)resources.GetObject("mJournalPostCreditor.Image");
            mJournalPostCreditor.LargeImage = (System.Drawing.Image)resources.GetObject("mJournalPostCreditor.LargeImage");
            mJournalPostCreditor.Name = "mJournalPostCreditor";
            mJournalPostCreditor.SmallImage = (System.Drawing.Image)resources.GetObject("mJournalPostCreditor.SmallImage");
            mJournalPostCreditor.Text = "Creditor Posting";
            mJournalPostCreditor.ToolTip = "Creditor journal posting setup";
            mJournalPostCreditor.Click += new System.EventHandler(mJournalPostCreditor_Click);
            // 
            // mTakeOnBal
            // 
            mTakeOnBal.Image = (System.Drawing.Image)resources.GetObject("mTakeOnBal.Image");
            mTakeOnBal.LargeImage = (System.Drawing.Image)resources.GetObject("mTakeOnBal.LargeImage");
            mTakeOnBal.Name = "mTakeOnBal";
            mTakeOnBal.SmallImage = (System.Drawing.Image)resources.GetObject("mTakeOnBal.SmallImage");
            mTakeOnBal.Text = "Take on Balances";
            mTakeOnBal.Click += new System.EventHandler(mTakeOnBal_Click);
            // 
            // mBudgetAdmin
            // 
            mBudgetAdmin.Image = (System.Drawing.Image)resources.GetObject("mBudgetAdmin.Image");
            mBudgetAdmin.LargeImage = (System.Drawing.Image)resources.GetObject("mBudgetAdmin.LargeImage");
            mBudgetAdmin.Name = "mBudgetAdmin";
            mBudgetAdmin.SmallImage = (System.Drawing.Image)resources.GetObject("mBudgetAdmin.SmallImage");
            mBudgetAdmin.Text = "Budget Administration";
            mBudgetAdmin.ToolTip = "GL budget administration";
            mBudgetAdmin.Click += new System.EventHandler(mBudgetAdmin_Click);
            // 
            // ribbonPanel43
            // 
            ribbonPanel43.Items.Add(mNewCompany);
            ribbonPanel43.Name = "ribbonPanel43";
            ribbonPanel43.Text = "New";
            // 
            // mNewCompany
            // 
            mNewCompany.Image = (System.Drawing.Image)resources.GetObject("mNewCompany.Image");
            mNewCompany.LargeImage = (System.Drawing.Image)resources.GetObject("mNewCompany.LargeImage");
            mNewCompany.Name = "mNewCompany";
            mNewCompany.SmallImage = (System.Drawing.Image)resources.GetObject("mNewCompany.SmallImage");
            mNewCompany.Text = "Company Administration";
            mNewCompany.Click += new System.EventHandler(mNewCompany_Click);
            // 
            // ribbonPanel21
            // 
            ribbonPanel21.Items.Add(ribbonComboBox1);
            ribbonPanel21.Items.Add(ribbonComboBox5);
            ribbonPanel21.Name = "ribbonPanel21";
            ribbonPanel21.Text = "Reports";
            // 
            // ribbonComboBox1
            // 
            ribbonComboBox1.AllowTextEdit = false;
            ribbonComboBox1.DropDownItems.Add(mViewGL);
            ribbonComboBox1.DropDownItems.Add(mFinStat);
            ribbonComboBox1.DropDownItems.Add(mTrialBal);
            ribbonComboBox1.DropDownItems.Add(mVatRep);
            ribbonComboBox1.DropDownItems.Add(ribbonSeparator11);
            ribbonComboBox1.DropDownItems.Add(mCashFlow);
            ribbonComboBox1.Name = "ribbonComboBox1";
            ribbonComboBox1.SelectedIndex = 0;
            ribbonComboBox1.TextBoxText = "View GL Accounts";
            ribbonComboBox1.TextBoxWidth = 180;
            ribbonComboBox1.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(ribbonComboBox1_DropDownItemClicked_1);
            // 
            // mViewGL
            // 
            mViewGL.Name = "mViewGL";
            mViewGL.Text = "View GL Accounts";
            // 
            // mFinStat
            // 
            mFinStat.Image = global::AccountsManagement.Properties.Resources.finstat;
            mFinStat.Name = "mFinStat";
            mFinStat.Text = "Financial Statement";
            // 
            // mTrialBal
            // 
            mTrialBal.Name = "mTrialBal";
            mTrialBal.Text = "Trial Balance";
            // 
            // mVatRep
            // 
            mVatRep.Name = "mVatRep";
            mVatRep.Text = "Vat Report";
            // 
            // ribbonSeparator11
            // 
            ribbonSeparator11.Name = "ribbonSeparator11";
            // 
            // mCashFlow
            // 
            mCashFlow.Name = "mCashFlow";
            mCashFlow.Text = "Cash Book Report";
            // 
            // ribbonComboBox5
            // 
            ribbonComboBox5.DropDownItems.Add(mDailyFigs);
            ribbonComboBox5.Name = "ribbonComboBox5";
            ribbonComboBox5.SelectedIndex = -1;
            ribbonComboBox5.TextBoxText = "Daily Figures";
            ribbonComboBox5.TextBoxWidth = 180;
            ribbonComboBox5.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(ribbonComboBox5_DropDownItemClicked);
            // 
            // mDailyFigs
            // 
            mDailyFigs.Name = "mDailyFigs";
            mDailyFigs.Text = "Daily Figures";
            // 
            // PosTab
            // 
            PosTab.Name = "PosTab";
            PosTab.Panels.Add(ribbonPanel26);
            PosTab.Panels.Add(ribbonPanel62);
            PosTab.Panels.Add(ribbonPanel27);
            PosTab.Panels.Add(ribbonPanel28);
            PosTab.Panels.Add(ribbonPanel29);
            PosTab.Text = "Point of Sale";
            // 
            // ribbonPanel26
            // 
            ribbonPanel26.Items.Add(bPosSetup);
            ribbonPanel26.Name = "ribbonPanel26";
            ribbonPanel26.Text = "Terminal";
            // 
            // bPosSetup
            // 
            bPosSetup.Image = (System.Drawing.Image)resources.GetObject("bPosSetup.Image");
            bPosSetup.LargeImage = (System.Drawing.Image)resources.GetObject("bPosSetup.LargeImage");
            bPosSetup.Name = "bPosSetup";
            bPosSetup.SmallImage = (System.Drawing.Image)resources.GetObject("bPosSetup.SmallImage");
            bPosSetup.Text = "Setup Terminals";
            bPosSetup.Click += new System.EventHandler(bPosSetup_Click);
            // 
            // ribbonPanel62
            // 
            ribbonPanel62.Items.Add(bAddWStock);
            ribbonPanel62.Name = "ribbonPanel62";
            ribbonPanel62.Text = "Working Stock";
            // 
            // bAddWStock
            // 
            bAddWStock.Image = (System.Drawing.Image)resources.GetObject("bAddWStock.Image");
            bAddWStock.LargeImage = (System.Drawing.Image)resources.GetObject("bAddWStock.LargeImage");
            bAddWStock.Name = "bAddWStock";
            bAddWStock.SmallImage = (System.Drawing.Image)resources.GetObject("bAddWStock.SmallImage");
            bAddWStock.Text = "Working Stock Administration";
            bAddWStock.Click += new System.EventHandler(bAddWStock_Click);
            // 
            // ribbonPanel27
            // 
            ribbonPanel27.Items.Add(PosDailyTrans);
            ribbonPanel27.Items.Add(PosDailyTransactions);
            ribbonPanel27.Items.Add(mTillCashup);
            ribbonPanel27.Name = "ribbonPanel27";
            ribbonPanel27.Text = "Daily Transactions";
            // 
            // PosDailyTrans
            // 
            PosDailyTrans.Image = (System.Drawing.Image)resources.GetObject("PosDailyTrans.Image");
            PosDailyTrans.LargeImage = (System.Drawing.Image)resources.GetObject("PosDailyTrans.LargeImage");
            PosDailyTrans.MinimumSize = new System.Drawing.Size(80, 0);
            PosDailyTrans.Name = "PosDailyTrans";
            PosDailyTrans.SmallImage = (System.Drawing.Image)resources.GetObject("PosDailyTrans.SmallImage");
            PosDailyTrans.Text = "Month's Sales";
            PosDailyTrans.ToolTip = "View daily sales for a terminal.";
            PosDailyTrans.Click += new System.EventHandler(PosDailyTrans_Click);
            // 
            // PosDailyTransactions
            // 
            PosDailyTransactions.Image = (System.Drawing.Image)resources.GetObject("PosDailyTransactions.Image");
            PosDailyTransactions.LargeImage = (System.Drawing.Image)resources.GetObject("PosDailyTransactions.LargeImage");
            PosDailyTransactions.MinimumSize = new System.Drawing.Size(80, 0);
            PosDailyTransactions.Name = "PosDailyTransactions";
            PosDailyTransactions.SmallImage = (System.Drawing.Image)resources.GetObject("PosDailyTransactions.SmallImage");
            PosDailyTransactions.Text = "Daily Transactions";
            PosDailyTransactions.ToolTip = "View sales on hold.";
            PosDailyTransactions.Click += new System.EventHandler(PosOnHold_Click);
            // 
            // mTillCashup
            // 
            mTillCashup.Image = (System.Drawing.Image)resources.GetObject("mTillCashup.Image");
            mTillCashup.LargeImage = (System.Drawing.Image)resources.GetObject("mTillCashup.LargeImage");
            mTillCashup.MinimumSize = new System.Drawing.Size(80, 0);
            mTillCashup.Name = "mTillCashup";
            mTillCashup.SmallImage = (System.Drawing.Image)resources.GetObject("mTillCashup.SmallImage");
            mTillCashup.Text = "Till Cash Up";
            mTillCashup.Click += new System.EventHandler(mTillCashup_Click);
            // 
            // ribbonPanel28
            // 
            ribbonPanel28.Items.Add(ribbonButton1);
            ribbonPanel28.Name = "ribbonPanel28";
            ribbonPanel28.Text = "Search";
            // 
            // ribbonButton1
            // 
            ribbonButton1.Image = (System.Drawing.Image)resources.GetObject("ribbonButton1.Image");
            ribbonButton1.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonButton1.LargeImage");
            ribbonButton1.Name = "ribbonButton1";
            ribbonButton1.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonButton1.SmallImage");
            ribbonButton1.Text = "Sales Search";
            ribbonButton1.ToolTip = "Search for sales of items";
            ribbonButton1.Click += new System.EventHandler(ribbonButton1_Click);
            // 
            // ribbonPanel29
            // 
            ribbonPanel29.Items.Add(PosReports);
            ribbonPanel29.Name = "ribbonPanel29";
            ribbonPanel29.Text = "Reports";
            // 
            // PosReports
            // 
            PosReports.AllowTextEdit = false;
            PosReports.DropDownItems.Add(mPosTrnPeriod);
            PosReports.DropDownItems.Add(mPosCrdRep);
            PosReports.DropDownItems.Add(mItemsOnHoldRep);
            PosReports.DropDownItems.Add(ribbonSeparator14);
            PosReports.DropDownItems.Add(mPosStaffItemsTaken);
            PosReports.Name = "PosReports";
            PosReports.SelectedIndex = -1;
            PosReports.TextBoxText = "Transactions for a period";
            PosReports.TextBoxWidth = 240;
            PosReports.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(PosReports_DropDownItemClicked);
            // 
            // mPosTrnPeriod
            // 
            mPosTrnPeriod.Name = "mPosTrnPeriod";
            mPosTrnPeriod.Text = "Transactions for a Period";
            // 
            // mPosCrdRep
            // 
            mPosCrdRep.Name = "mPosCrdRep";
            mPosCrdRep.Text = "Credits For a period";
            // 
            // mItemsOnHoldRep
            // 
            mItemsOnHoldRep.Name = "mItemsOnHoldRep";
            mItemsOnHoldRep.Text = "Items on Hold";
            // 
            // ribbonSeparator14
            // 
            ribbonSeparator14.Name = "ribbonSeparator14";
            // 
            // mPosStaffItemsTaken
            // 
            mPosStaffItemsTaken.Name = "mPosStaffItemsTaken";
            mPosStaffItemsTaken.Text = "Staff Items Taken";
            // 
            // ribbonTab5
            // 
            ribbonTab5.Name = "ribbonTab5";
            ribbonTab5.Panels.Add(ribbonPanel1);
            ribbonTab5.Panels.Add(ribbonPanel2);
            ribbonTab5.Panels.Add(mMobileDev);
            ribbonTab5.Panels.Add(mMyUtils);
            ribbonTab5.Text = "Administration";
            // 
            // ribbonPanel1
            // 
            ribbonPanel1.Items.Add(SysDate);
            ribbonPanel1.Items.Add(SelCmp);
            ribbonPanel1.Name = "ribbonPanel1";
            ribbonPanel1.Text = "Select";
            // 
            // SysDate
            // 
            SysDate.Image = (System.Drawing.Image)resources.GetObject("SysDate.Image");
            SysDate.LargeImage = (System.Drawing.Image)resources.GetObject("SysDate.LargeImage");
            SysDate.MinimumSize = new System.Drawing.Size(60, 0);
            SysDate.Name = "SysDate";
            SysDate.SmallImage = (System.Drawing.Image)resources.GetObject("SysDate.SmallImage");
            SysDate.Text = "System Date";
            SysDate.ToolTip = "Change the system date.";
            SysDate.Click += new System.EventHandler(SelSysDate);
            // 
            // SelCmp
            // 
            SelCmp.Image = (System.Drawing.Image)resources.GetObject("SelCmp.Image");
            SelCmp.LargeImage = (System.Drawing.Image)resources.GetObject("SelCmp.LargeImage");
            SelCmp.Name = "SelCmp";
            SelCmp.SmallImage = (System.Drawing.Image)resources.GetObject("SelCmp.SmallImage");
            SelCmp.Text = "Select Company";
            SelCmp.ToolTip = "Select a company to work in";
            SelCmp.Visible = false;
            SelCmp.Click += new System.EventHandler(SelCompany);
            // 
            // ribbonPanel2
            // 
            ribbonPanel2.Items.Add(BankAdmina);
            ribbonPanel2.Items.Add(RegAdmin);
            ribbonPanel2.Items.Add(BrnAdmin);
            ribbonPanel2.Items.Add(WsAdmins);
            ribbonPanel2.Items.Add(mSysMessage);
            ribbonPanel2.Name = "ribbonPanel2";
            ribbonPanel2.Text = "Administration";
            // 
            // BankAdmina
            // 
            BankAdmina.Image = (System.Drawing.Image)resources.GetObject("BankAdmina.Image");
            BankAdmina.LargeImage = (System.Drawing.Image)resources.GetObject("BankAdmina.LargeImage");
            BankAdmina.Name = "BankAdmina";
            BankAdmina.SmallImage = (System.Drawing.Image)resources.GetObject("BankAdmina.SmallImage");
            BankAdmina.Text = "Bank Administration";
            BankAdmina.ToolTip = "Add edit bank names.";
            BankAdmina.Click += new System.EventHandler(BankAdmins);
            // 
            // RegAdmin
            // 
            RegAdmin.Image = (System.Drawing.Image)resources.GetObject("RegAdmin.Image");
            RegAdmin.LargeImage = (System.Drawing.Image)resources.GetObject("RegAdmin.LargeImage");
            RegAdmin.Name = "RegAdmin";
            RegAdmin.SmallImage = (System.Drawing.Image)resources.GetObject("RegAdmin.SmallImage");
            RegAdmin.Text = "Region Administration";
            RegAdmin.ToolTip = "Add edit regions.";
            RegAdmin.Click += new System.EventHandler(RegionAdmin);
            // 
            // BrnAdmin
            // 
            BrnAdmin.Image = (System.Drawing.Image)resources.GetObject("BrnAdmin.Image");
            BrnAdmin.LargeImage = (System.Drawing.Image)resources.GetObject("BrnAdmin.LargeImage");
            BrnAdmin.Name = "BrnAdmin";
            BrnAdmin.SmallImage = (System.Drawing.Image)resources.GetObject("BrnAdmin.SmallImage");
            BrnAdmin.Text = "Branch Administration";
            BrnAdmin.ToolTip = "Add edit branch names.";
            BrnAdmin.Click += new System.EventHandler(BranchAdmin);
            // 
            // WsAdmins
            // 
            WsAdmins.Image = (System.Drawing.Image)resources.GetObject("WsAdmins.Image");
            WsAdmins.LargeImage = (System.Drawing.Image)resources.GetObject("WsAdmins.LargeImage");
            WsAdmins.Name = "WsAdmins";
            WsAdmins.SmallImage = (System.Drawing.Image)resources.GetObject("WsAdmins.SmallImage");
            WsAdmins.Text = "Workstation Administration";
            WsAdmins.ToolTip = "Add edit workstation names.";
            WsAdmins.Click += new System.EventHandler(WsAdmin);
            // 
            // mSysMessage
            // 
            mSysMessage.Image = (System.Drawing.Image)resources.GetObject("mSysMessage.Image");
            mSysMessage.LargeImage = (System.Drawing.Image)resources.GetObject("mSysMessage.LargeImage");
            mSysMessage.Name = "mSysMessage";
            mSysMessage.SmallImage = (System.Drawing.Image)resources.GetObject("mSysMessage.SmallImage");
            mSysMessage.Text = "System Messages";
            mSysMessage.Click += new System.EventHandler(mSysMessage_Click);
            // 
            // mMobileDev
            // 
            mMobileDev.Items.Add(mBluetoothPairing);
            mMobileDev.Items.Add(mMobDev);
            mMobileDev.Name = "mMobileDev";
            mMobileDev.Text = "Mobile Devices";
            // 
            // mBluetoothPairing
            // 
            mBluetoothPairing.Image = (System.Drawing.Image)resources.GetObject("mBluetoothPairing.Image");
            mBluetoothPairing.LargeImage = (System.Drawing.Image)resources.GetObject("mBluetoothPairing.LargeImage");
            mBluetoothPairing.Name = "mBluetoothPairing";
            mBluetoothPairing.SmallImage = (System.Drawing.Image)resources.GetObject("mBluetoothPairing.SmallImage");
            mBluetoothPairing.Text = "Blue Tooth Pairing";
            mBluetoothPairing.Click += new System.EventHandler(mBluetoothPairing_Click);
            // 
            // mMobDev
            // 
            mMobDev.Image = (System.Drawing.Image)resources.GetObject("mMobDev.Image");
            mMobDev.LargeImage = (System.Drawing.Image)resources.GetObject("mMobDev.LargeImage");
            mMobDev.Name = "mMobDev";
            mMobDev.SmallImage = (System.Drawing.Image)resources.GetObject("mMobDev.SmallImage");
            mMobDev.Text = "Setup Mobile Devices";
            mMobDev.Click += new System.EventHandler(mMobDev_Click);
            // 
            // mMyUtils
            // 
            mMyUtils.Items.Add(mUtilBalClients);
            mMyUtils.Items.Add(mUtilRebDailyCash);
            mMyUtils.Name = "mMyUtils";
            mMyUtils.Text = "Utilities";
            // 
            // mUtilBalClients
            // 
            mUtilBalClients.Image = (System.Drawing.Image)resources.GetObject("mUtilBalClients.Image");
            mUtilBalClients.LargeImage = (System.Drawing.Image)resources.GetObject("mUtilBalClients.LargeImage");
            mUtilBalClients.Name = "mUtilBalClients";
            mUtilBalClients.SmallImage = (System.Drawing.Image)resources.GetObject("mUtilBalClients.SmallImage");
            mUtilBalClients.Text = "Balance Clients";
            mUtilBalClients.Click += new System.EventHandler(mUtilBalClients_Click);
            // 
            // mUtilRebDailyCash
            // 
            mUtilRebDailyCash.Image = (System.Drawing.Image)resources.GetObject("mUtilRebDailyCash.Image");
            mUtilRebDailyCash.LargeImage = (System.Drawing.Image)resources.GetObject("mUtilRebDailyCash.LargeImage");
            mUtilRebDailyCash.Name = "mUtilRebDailyCash";
            mUtilRebDailyCash.SmallImage = (System.Drawing.Image)resources.GetObject("mUtilRebDailyCash.SmallImage");
            mUtilRebDailyCash.Text = "Rebuild Daily Cash Control";
            mUtilRebDailyCash.Click += new System.EventHandler(mUtilRebDailyCash_Click);
            // 
            // mPayroll
            // 
            mPayroll.Name = "mPayroll";
            mPayroll.Panels.Add(ribbonPanel51);
            mPayroll.Panels.Add(ribbonPanel52);
            mPayroll.Panels.Add(ribbonPanel54);
            mPayroll.Panels.Add(ribbonPanel55);
            mPayroll.Panels.Add(ribbonPanel56);
            mPayroll.Panels.Add(ribbonPanel59);
            mPayroll.Panels.Add(ribbonPanel57);
            mPayroll.Panels.Add(ribbonPanel58);
            mPayroll.Text = "Payroll";
            // 
            // ribbonPanel51
            // 
            ribbonPanel51.Items.Add(mPrStaffAdmin);
            ribbonPanel51.Name = "ribbonPanel51";
            ribbonPanel51.Text = "Staff";
            // 
            // mPrStaffAdmin
            // 
            mPrStaffAdmin.Image = global::AccountsManagement.Properties.Resources.Profile;
            mPrStaffAdmin.LargeImage = global::AccountsManagement.Properties.Resources.Profile;
            mPrStaffAdmin.Name = "mPrStaffAdmin";
            mPrStaffAdmin.SmallImage = global::AccountsManagement.Properties.Resources.ProfileS;
            mPrStaffAdmin.Text = "Staff Profile Administration";
            mPrStaffAdmin.Click += new System.EventHandler(mPrStaffAdmin_Click);
            // 
            // ribbonPanel52
            // 
            ribbonPanel52.Items.Add(mPayrollCapture);
            ribbonPanel52.Name = "ribbonPanel52";
            ribbonPanel52.Text = "Payroll";
            // 
            // mPayrollCapture
            // 
            mPayrollCapture.Image = global::AccountsManagement.Properties.Resources.PayRollCaptL;
            mPayrollCapture.LargeImage = global::AccountsManagement.Properties.Resources.PayRollCaptL;
            mPayrollCapture.Name = "mPayrollCapture";
            mPayrollCapture.SmallImage = global::AccountsManagement.Properties.Resources.PayRollCaptS;
            mPayrollCapture.Text = "Payroll Capture";
            mPayrollCapture.Click += new System.EventHandler(mPayrollCapture_Click);
            // 
            // ribbonPanel54
            // 
            ribbonPanel54.Name = "ribbonPanel54";
            ribbonPanel54.Text = "Capture";
            // 
            // ribbonPanel55
            // 
            ribbonPanel55.Name = "ribbonPanel55";
            ribbonPanel55.Text = "Enquiries";
            // 
            // ribbonPanel56
            // 
            ribbonPanel56.Name = "ribbonPanel56";
            ribbonPanel56.Text = "Search";
            // 
            // ribbonPanel59
            // 
            ribbonPanel59.Items.Add(CatagAdmin);
            ribbonPanel59.Items.Add(mCCAdmin);
            ribbonPanel59.Items.Add(mPayPointAdmin);
            ribbonPanel59.Items.Add(mCompProfile);
            ribbonPanel59.Name = "ribbonPanel59";
            ribbonPanel59.Text = "Administration";
            // 
            // CatagAdmin
            // 
            CatagAdmin.Image = global::AccountsManagement.Properties.Resources.Catagory;
            CatagAdmin.LargeImage = global::AccountsManagement.Properties.Resources.Catagory;
            CatagAdmin.Name = "CatagAdmin";
            CatagAdmin.SmallImage = global::AccountsManagement.Properties.Resources.CatagoryS;
            CatagAdmin.Text = "Category Administration";
            CatagAdmin.Visible = false;
            CatagAdmin.Click += new System.EventHandler(CatagAdmin_Click);
            // 
            // mCCAdmin
            // 
            mCCAdmin.Image = global::AccountsManagement.Properties.Resources.CostCentL;
            mCCAdmin.LargeImage = global::AccountsManagement.Properties.Resources.CostCentL;
            mCCAdmin.Name = "mCCAdmin";
            mCCAdmin.SmallImage = global::AccountsManagement.Properties.Resources.CostCentS;
            mCCAdmin.Text = "Cost Centre Administration";
            mCCAdmin.Click += new System.EventHandler(mCCAdmin_Click);
            // 
            // mPayPointAdmin
            // 
            mPayPointAdmin.Image = global::AccountsManagement.Properties.Resources.PayPointL;
            mPayPointAdmin.LargeImage = global::AccountsManagement.Properties.Resources.PayPointL;
            mPayPointAdmin.Name = "mPayPointAdmin";
            mPayPointAdmin.SmallImage = global::AccountsManagement.Properties.Resources.PayPointS;
            mPayPointAdmin.Text = "Pay Point Administration";
            mPayPointAdmin.Click += new System.EventHandler(mPayPointAdmin_Click);
            // 
            // mCompProfile
            // 
            mCompProfile.Image = global::AccountsManagement.Properties.Resources.CompanyProfileL1;
            mCompProfile.LargeImage = global::AccountsManagement.Properties.Resources.CompanyProfileL1;
            mCompProfile.Name = "mCompProfile";
            mCompProfile.SmallImage = global::AccountsManagement.Properties.Resources.CompanyProfileS;
            mCompProfile.Text = "Company Profile";
            mCompProfile.Click += new System.EventHandler(mCompProfile_Click);
            // 
            // ribbonPanel57
            // 
            ribbonPanel57.Items.Add(mPreferences);
            ribbonPanel57.Name = "ribbonPanel57";
            ribbonPanel57.Text = "Setup";
            // 
            // mPreferences
            // 
            mPreferences.Image = (System.Drawing.Image)resources.GetObject("mPreferences.Image");
            mPreferences.LargeImage = (System.Drawing.Image)resources.GetObject("mPreferences.LargeImage");
            mPreferences.Name = "mPreferences";
            mPreferences.SmallImage = (System.Drawing.Image)resources.GetObject("mPreferences.SmallImage");
            mPreferences.Text = "Prefernces";
            mPreferences.Click += new System.EventHandler(mPreferences_Click);
            // 
            // ribbonPanel58
            // 
            ribbonPanel58.Name = "ribbonPanel58";
            ribbonPanel58.Text = "Reports";
            // 
            // mStatus
            // 
            mStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            mStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                StatOnline,
                toolStripStatusLabel1,
                toolStripStatusLabel2,
                stCmpName,
                toolStripStatusLabel3,
                toolStripStatusLabel4,
                stRegion,
                toolStripStatusLabel5,
                toolStripStatusLabel6,
                stBranch,
                toolStripStatusLabel7,
                toolStripStatusLabel8,
                stUser,
                toolStripStatusLabel9,
                stCountry,
                toolStripStatusLabel11,
                sDate,
                toolStripStatusLabel10,
                mAvTime});
            mStatus.Location = new System.Drawing.Point(0, 1039);
            mStatus.Name = "mStatus";
            mStatus.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            mStatus.Size = new System.Drawing.Size(1638, 22);
            mStatus.TabIndex = 1;
            mStatus.TabStop = true;
            mStatus.Text = "Online";
            // 
            // StatOnline
            // 
            StatOnline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            StatOnline.ForeColor = System.Drawing.SystemColors.HotTrack;
            StatOnline.Name = "StatOnline";
            StatOnline.Size = new System.Drawing.Size(42, 17);
            StatOnline.Text = "Online";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(13, 17);
            toolStripStatusLabel1.Text = "  ";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(59, 17);
            toolStripStatusLabel2.Text = "Company";
            // 
            // stCmpName
            // 
            stCmpName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            stCmpName.ForeColor = System.Drawing.SystemColors.HotTrack;
            stCmpName.Name = "stCmpName";
            stCmpName.Size = new System.Drawing.Size(68, 17);
            stCmpName.Text = "Cmp Name";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new System.Drawing.Size(13, 17);
            toolStripStatusLabel3.Text = "  ";
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new System.Drawing.Size(44, 17);
            toolStripStatusLabel4.Text = "Region";
            // 
            // stRegion
            // 
            stRegion.ForeColor = System.Drawing.SystemColors.HotTrack;
            stRegion.Name = "stRegion";
            stRegion.Size = new System.Drawing.Size(44, 17);
            stRegion.Text = "Region";
            // 
            // toolStripStatusLabel5
            // 
            toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            toolStripStatusLabel5.Size = new System.Drawing.Size(13, 17);
            toolStripStatusLabel5.Text = "  ";
            // 
            // toolStripStatusLabel6
            // 
            toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            toolStripStatusLabel6.Size = new System.Drawing.Size(44, 17);
            toolStripStatusLabel6.Text = "Branch";
            // 
            // stBranch
            // 
            stBranch.ForeColor = System.Drawing.SystemColors.HotTrack;
            stBranch.Name = "stBranch";
            stBranch.Size = new System.Drawing.Size(44, 17);
            stBranch.Text = "Branch";
            // 
            // toolStripStatusLabel7
            // 
            toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            toolStripStatusLabel7.Size = new System.Drawing.Size(13, 17);
            toolStripStatusLabel7.Text = "  ";
            // 
            // toolStripStatusLabel8
            // 
            toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            toolStripStatusLabel8.Size = new System.Drawing.Size(138, 17);
            toolStripStatusLabel8.Text = "Logged in  Staff Member";
            // 
            // stUser
            // 
            stUser.ForeColor = System.Drawing.SystemColors.HotTrack;
            stUser.Name = "stUser";
            stUser.Size = new System.Drawing.Size(39, 17);
            stUser.Text = "Name";
            // 
            // toolStripStatusLabel9
            // 
            toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            toolStripStatusLabel9.Size = new System.Drawing.Size(50, 17);
            toolStripStatusLabel9.Text = "Country";
            // 
            // stCountry
            // 
            stCountry.ForeColor = System.Drawing.SystemColors.HotTrack;
            stCountry.Name = "stCountry";
            stCountry.Size = new System.Drawing.Size(50, 17);
            stCountry.Text = "Country";
            // 
            // toolStripStatusLabel11
            // 
            toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            toolStripStatusLabel11.Size = new System.Drawing.Size(74, 17);
            toolStripStatusLabel11.Text = "Current Date";
            // 
            // sDate
            // 
            sDate.ForeColor = System.Drawing.Color.Red;
            sDate.Name = "sDate";
            sDate.Size = new System.Drawing.Size(31, 17);
            sDate.Text = "Date";
            // 
            // toolStripStatusLabel10
            // 
            toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            toolStripStatusLabel10.Size = new System.Drawing.Size(79, 17);
            toolStripStatusLabel10.Text = "Avarage Time";
            // 
            // mAvTime
            // 
            mAvTime.ForeColor = System.Drawing.Color.Green;
            mAvTime.Name = "mAvTime";
            mAvTime.Size = new System.Drawing.Size(33, 17);
            mAvTime.Text = "Time";
            // 
            // ribbonComboBox3
            // 
            ribbonComboBox3.Name = "ribbonComboBox3";
            ribbonComboBox3.SelectedIndex = -1;
            ribbonComboBox3.TextBoxText = "";
            // 
            // ribbonComboBox4
            // 
            ribbonComboBox4.DropDownItems.Add(mPawnExtenRep);
            ribbonComboBox4.DropDownItems.Add(mPawnRedRep);
            ribbonComboBox4.DropDownItems.Add(mItemMovedStock);
            ribbonComboBox4.DropDownItems.Add(mPawnCredits);
            ribbonComboBox4.DropDownItems.Add(mAllItemsInPawn);
            ribbonComboBox4.Name = "ribbonComboBox4";
            ribbonComboBox4.SelectedIndex = 0;
            ribbonComboBox4.TextBoxText = "Pawn Goods for a period";
            ribbonComboBox4.TextBoxWidth = 240;
            // 
            // ribbonDescriptionMenuItem1
            // 
            ribbonDescriptionMenuItem1.DescriptionBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            ribbonDescriptionMenuItem1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            ribbonDescriptionMenuItem1.Image = (System.Drawing.Image)resources.GetObject("ribbonDescriptionMenuItem1.Image");
            ribbonDescriptionMenuItem1.LargeImage = (System.Drawing.Image)resources.GetObject("ribbonDescriptionMenuItem1.LargeImage");
            ribbonDescriptionMenuItem1.Name = "ribbonDescriptionMenuItem1";
            ribbonDescriptionMenuItem1.SmallImage = (System.Drawing.Image)resources.GetObject("ribbonDescriptionMenuItem1.SmallImage");
            ribbonDescriptionMenuItem1.Text = "ribbonDescriptionMenuItem1";
            // 
            // ribbonButton2
            // 
            ribbonButton2.Image = global::AccountsManagement.Properties.Resources.PurOrderL;
            ribbonButton2.LargeImage = global::AccountsManagement.Properties.Resources.PurOrderL;
            ribbonButton2.Name = "ribbonButton2";
            ribbonButton2.SmallImage = global::AccountsManagement.Properties.Resources.PurOrderS;
            ribbonButton2.Text = "Purchase Orders";
            // 
            // ribbonButton3
            // 
            ribbonButton3.Image = global::AccountsManagement.Properties.Resources.cash_flowL;
            ribbonButton3.LargeImage = global::AccountsManagement.Properties.Resources.cash_flowL;
            ribbonButton3.Name = "ribbonButton3";
            ribbonButton3.SmallImage = global::AccountsManagement.Properties.Resources.cash_flow;
            ribbonButton3.Text = "Cash Float";
            ribbonButton3.ToolTip = "Add edit the cash float for each workstation";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1638, 1061);
            this.Controls.Add(mStatus);
            this.Controls.Add(ribbon1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Accounts Management";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(Form1_Load);
            mStatus.ResumeLayout(false);
            mStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
