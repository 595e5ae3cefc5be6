/*
 * Fills ribbon panels for debtor, creditor and stock work, loading button images from Form1's
 * resources and attaching click handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Net.Mail;

using System.Net.Configuration;
using System.Management;
using AxCTGRIDLib;
using System.Drawing.Imaging;

namespace AccountsManagement
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Report combo boxes route selections through a single DropDownItemClicked handler each,
        /// since their items have no Click handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            ribbonPanel3.Items.Add(InvCapt);
            ribbonPanel3.Items.Add(CrdNoteCapt);
            ribbonPanel3.Items.Add(LoadBankDep);
            ribbonPanel3.Items.Add(LaodPayments);
            ribbonPanel3.Items.Add(JournalPost);
            ribbonPanel3.Name = "ribbonPanel3";
            ribbonPanel3.Text = "Capture";
            // 
            // InvCapt
            // 
            this.InvCapt.Image = ((System.Drawing.Image)(resources.GetObject("InvCapt.Image")));
            this.InvCapt.LargeImage = ((System.Drawing.Image)(resources.GetObject("InvCapt.LargeImage")));
            this.InvCapt.Name = "InvCapt";
            this.InvCapt.SmallImage = ((System.Drawing.Image)(resources.GetObject("InvCapt.SmallImage")));
            this.InvCapt.Text = "Invoice";
            this.InvCapt.ToolTip = "Capture invoices.";
            this.InvCapt.Click += new System.EventHandler(this.DebInvoice);
            // 
            // CrdNoteCapt
            // 
            this.CrdNoteCapt.Image = ((System.Drawing.Image)(resources.GetObject("CrdNoteCapt.Image")));
            this.CrdNoteCapt.LargeImage = ((System.Drawing.Image)(resources.GetObject("CrdNoteCapt.LargeImage")));
            this.CrdNoteCapt.Name = "CrdNoteCapt";
            this.CrdNoteCapt.SmallImage = ((System.Drawing.Image)(resources.GetObject("CrdNoteCapt.SmallImage")));
            this.CrdNoteCapt.Text = "Credit Note";
            this.CrdNoteCapt.ToolTip = "Capture credit notes.";
            this.CrdNoteCapt.Click += new System.EventHandler(this.DebCrNot);
            // 
            // LoadBankDep
            // 
            this.LoadBankDep.Image = ((System.Drawing.Image)(resources.GetObject("LoadBankDep.Image")));
            this.LoadBankDep.LargeImage = ((System.Drawing.Image)(resources.GetObject("LoadBankDep.LargeImage")));
            this.LoadBankDep.MinimumSize = new System.Drawing.Size(80, 0);
            this.LoadBankDep.Name = "LoadBankDep";
            this.LoadBankDep.SmallImage = ((System.Drawing.Image)(resources.GetObject("LoadBankDep.SmallImage")));
            this.LoadBankDep.Text = "Load Bank Deposits";
            this.LoadBankDep.Click += new System.EventHandler(this.LoadBankDep_Click);
            // 
            // LaodPayments
            // 
            this.LaodPayments.Image = ((System.Drawing.Image)(resources.GetObject("LaodPayments.Image")));
            this.LaodPayments.LargeImage = ((System.Drawing.Image)(resources.GetObject("LaodPayments.LargeImage")));
            this.LaodPayments.Name = "LaodPayments";
            this.LaodPayments.SmallImage = ((System.Drawing.Image)(resources.GetObject("LaodPayments.SmallImage")));
            this.LaodPayments.Text = "Load Payments";
            this.LaodPayments.ToolTip = "Load payments foe invoices.";
            this.LaodPayments.Click += new System.EventHandler(this.DebLoadPayments);
            // 
            // JournalPost
            // 
            this.JournalPost.Image = global::AccountsManagement.Properties.Resources.JournalPost1;
            this.JournalPost.LargeImage = global::AccountsManagement.Properties.Resources.JournalPost1;
            this.JournalPost.Name = "JournalPost";
            this.JournalPost.SmallImage = global::AccountsManagement.Properties.Resources.JournalPosts1;
            this.JournalPost.Text = "Journal Post";
            this.JournalPost.Click += new System.EventHandler(this.JournalPost_Click);
            // 
            // ribbonPanel4
            // 
            ribbonPanel4.Items.Add(DebtStat);
            ribbonPanel4.Items.Add(DebtAge);
            ribbonPanel4.Items.Add(DebtEnquiry);
            ribbonPanel4.Name = "ribbonPanel4";
            ribbonPanel4.Text = "Enquiries";
            // 
            // DebtStat
            // 
            this.DebtStat.Image = ((System.Drawing.Image)(resources.GetObject("DebtStat.Image")));
            this.DebtStat.Name = "DebtStat";
            this.DebtStat.Text = "Statement";
            this.DebtStat.TextBoxText = "";
            this.DebtStat.TextBoxWidth = 0;
            this.DebtStat.ToolTip = "View client statements";
            this.DebtStat.Click += new System.EventHandler(this.DebStatements);
            // 
            // DebtAge
            // 
            this.DebtAge.Image = ((System.Drawing.Image)(resources.GetObject("DebtAge.Image")));
            this.DebtAge.Name = "DebtAge";
            this.DebtAge.Text = "Age Analysis";
            this.DebtAge.TextBoxText = "";
            this.DebtAge.TextBoxWidth = 0;
            this.DebtAge.ToolTip = "View client age analysis";
            this.DebtAge.Click += new System.EventHandler(this.DebAgeAnalysis);
            // 
            // DebtEnquiry
            // 
            this.DebtEnquiry.Image = ((System.Drawing.Image)(resources.GetObject("DebtEnquiry.Image")));
            this.DebtEnquiry.Name = "DebtEnquiry";
            this.DebtEnquiry.Text = "Enquiries";
            this.DebtEnquiry.TextBoxText = "";
            this.DebtEnquiry.TextBoxWidth = 0;
            this.DebtEnquiry.ToolTip = "Debtor gl enquiries";
            this.DebtEnquiry.Click += new System.EventHandler(this.DebEnquiry);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.Items.Add(this.DebtHistory);
            this.ribbonPanel5.Items.Add(this.SearchSales);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Text = "Search";
            // 
            // DebtHistory
            // 
            this.DebtHistory.Image = ((System.Drawing.Image)(resources.GetObject("DebtHistory.Image")));
            this.DebtHistory.LargeImage = ((System.Drawing.Image)(resources.GetObject("DebtHistory.LargeImage")));
            this.DebtHistory.Name = "DebtHistory";
            this.DebtHistory.SmallImage = ((System.Drawing.Image)(resources.GetObject("DebtHistory.SmallImage")));
            this.DebtHistory.Text = "Debtor History";
            this.DebtHistory.ToolTip = "View debtor history.";
            this.DebtHistory.Click += new System.EventHandler(this.DebHistory);
            // 
            // SearchSales
            // 
            this.SearchSales.Image = ((System.Drawing.Image)(resources.GetObject("SearchSales.Image")));
            this.SearchSales.LargeImage = ((System.Drawing.Image)(resources.GetObject("SearchSales.LargeImage")));
            this.SearchSales.Name = "SearchSales";
            this.SearchSales.SmallImage = ((System.Drawing.Image)(resources.GetObject("SearchSales.SmallImage")));
            this.SearchSales.Text = "Search Sales";
            this.SearchSales.ToolTip = "Search for debtor sales items.";
            this.SearchSales.Click += new System.EventHandler(this.DebSearch);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.Items.Add(this.DebtorAdmin);
            this.ribbonPanel6.Items.Add(this.AddClientNotes);
            this.ribbonPanel6.Items.Add(this.mMergeClients);
            this.ribbonPanel6.Items.Add(this.mArchiveClients);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Text = "Clients";
            // 
            // DebtorAdmin
            // 
            this.DebtorAdmin.Image = ((System.Drawing.Image)(resources.GetObject("DebtorAdmin.Image")));
            this.DebtorAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("DebtorAdmin.LargeImage")));
            this.DebtorAdmin.Name = "DebtorAdmin";
            this.DebtorAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("DebtorAdmin.SmallImage")));
            this.DebtorAdmin.Text = "Client Administration";
            this.DebtorAdmin.ToolTip = "Add edit client details.";
            this.DebtorAdmin.Click += new System.EventHandler(this.DebClientAdmin);
            // 
            // AddClientNotes
            // 
            this.AddClientNotes.Image = ((System.Drawing.Image)(resources.GetObject("AddClientNotes.Image")));
            this.AddClientNotes.LargeImage = ((System.Drawing.Image)(resources.GetObject("AddClientNotes.LargeImage")));
            this.AddClientNotes.MinimumSize = new System.Drawing.Size(60, 0);
            this.AddClientNotes.Name = "AddClientNotes";
            this.AddClientNotes.SmallImage = ((System.Drawing.Image)(resources.GetObject("AddClientNotes.SmallImage")));
            this.AddClientNotes.Text = "Client Notes";
            this.AddClientNotes.ToolTip = "Add edit client notes.";
            this.AddClientNotes.Click += new System.EventHandler(this.DebClientNotes);
            // 
            // mMergeClients
            // 
            this.mMergeClients.Image = ((System.Drawing.Image)(resources.GetObject("mMergeClients.Image")));
            this.mMergeClients.Name = "mMergeClients";
            this.mMergeClients.Text = "Merge Clients";
            this.mMergeClients.TextBoxText = "";
            this.mMergeClients.TextBoxWidth = 0;
            this.mMergeClients.Click += new System.EventHandler(this.mMergeClients_Click_1);
            // 
            // mArchiveClients
            // 
            this.mArchiveClients.Image = ((System.Drawing.Image)(resources.GetObject("mArchiveClients.Image")));
            this.mArchiveClients.Name = "mArchiveClients";
            this.mArchiveClients.Text = "Archive Clients";
            this.mArchiveClients.TextBoxText = "";
            this.mArchiveClients.TextBoxWidth = 0;
            this.mArchiveClients.Click += new System.EventHandler(this.mArchiveClients_Click);
            // 
            // ribbonPanel23
            // 
            this.ribbonPanel23.Items.Add(this.mDebtReports);
            this.ribbonPanel23.Items.Add(this.BathInvPrn);
            this.ribbonPanel23.Name = "ribbonPanel23";
            this.ribbonPanel23.Text = "Reports";
            // 
            // mDebtReports
            // 
            this.mDebtReports.AllowTextEdit = false;
            this.mDebtReports.DropDownItems.Add(this.mSalesPeriodRep);
            this.mDebtReports.DropDownItems.Add(this.mOutInvRep);
            this.mDebtReports.DropDownItems.Add(this.mItemsBackOrdRep);
            this.mDebtReports.DropDownItems.Add(this.ribbonSeparator4);
            this.mDebtReports.DropDownItems.Add(this.mLayByDepRep);
            this.mDebtReports.DropDownItems.Add(this.mStatLayByREp);
            this.mDebtReports.DropDownItems.Add(this.mClLayByHistRep);
            this.mDebtReports.DropDownItems.Add(this.ribbonSeparator5);
            this.mDebtReports.DropDownItems.Add(this.mListClientRep);
            this.mDebtReports.DropDownItems.Add(this.mClNotesRep);
            this.mDebtReports.Name = "mDebtReports";
            this.mDebtReports.SelectedIndex = 0;
            this.mDebtReports.TextBoxText = "Sales for a Period Report";
            this.mDebtReports.TextBoxWidth = 150;
            this.mDebtReports.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.mDebtReport_DropDownItemClicked);
            // 
            // mSalesPeriodRep
            // 
            this.mSalesPeriodRep.Image = ((System.Drawing.Image)(resources.GetObject("mSalesPeriodRep.Image")));
            this.mSalesPeriodRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mSalesPeriodRep.LargeImage")));
            this.mSalesPeriodRep.Name = "mSalesPeriodRep";
            this.mSalesPeriodRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSalesPeriodRep.SmallImage")));
            this.mSalesPeriodRep.Text = "Sales for a Period Report";
            // 
            // mOutInvRep
            // 
            this.mOutInvRep.Image = ((System.Drawing.Image)(resources.GetObject("mOutInvRep.Image")));
            this.mOutInvRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mOutInvRep.LargeImage")));
            this.mOutInvRep.Name = "mOutInvRep";
            this.mOutInvRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mOutInvRep.SmallImage")));
            this.mOutInvRep.Text = "List Outstanding Invoices Report";
            // 
            // mItemsBackOrdRep
            // 
            this.mItemsBackOrdRep.Image = ((System.Drawing.Image)(resources.GetObject("mItemsBackOrdRep.Image")));
            this.mItemsBackOrdRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mItemsBackOrdRep.LargeImage")));
            this.mItemsBackOrdRep.Name = "mItemsBackOrdRep";
            this.mItemsBackOrdRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mItemsBackOrdRep.SmallImage")));
            this.mItemsBackOrdRep.Text = "List Items on Back Order";
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // mLayByDepRep
            // 
            this.mLayByDepRep.Image = ((System.Drawing.Image)(resources.GetObject("mLayByDepRep.Image")));
            this.mLayByDepRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mLayByDepRep.LargeImage")));
            this.mLayByDepRep.Name = "mLayByDepRep";
            this.mLayByDepRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mLayByDepRep.SmallImage")));
            this.mLayByDepRep.Text = "Layby Deposits for a Period";
            // 
            // mStatLayByREp
            // 
            this.mStatLayByREp.Image = ((System.Drawing.Image)(resources.GetObject("mStatLayByREp.Image")));
            this.mStatLayByREp.LargeImage = ((System.Drawing.Image)(resources.GetObject("mStatLayByREp.LargeImage")));
            this.mStatLayByREp.Name = "mStatLayByREp";
            this.mStatLayByREp.SmallImage = ((System.Drawing.Image)(resources.GetObject("mStatLayByREp.SmallImage")));
            this.mStatLayByREp.Text = "Statement of Laybys";
            // 
            // mClLayByHistRep
            // 
            this.mClLayByHistRep.Image = ((System.Drawing.Image)(resources.GetObject("mClLayByHistRep.Image")));
            this.mClLayByHistRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mClLayByHistRep.LargeImage")));
            this.mClLayByHistRep.Name = "mClLayByHistRep";
            this.mClLayByHistRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mClLayByHistRep.SmallImage")));
            this.mClLayByHistRep.Text = "Client Layby History";
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.Name = "ribbonSeparator5";
            // 
            // mListClientRep
            // 
            this.mListClientRep.Image = ((System.Drawing.Image)(resources.GetObject("mListClientRep.Image")));
            this.mListClientRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mListClientRep.LargeImage")));
            this.mListClientRep.Name = "mListClientRep";
            this.mListClientRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mListClientRep.SmallImage")));
            this.mListClientRep.Text = "List Clients";
            // 
            // mClNotesRep
            // 
            this.mClNotesRep.Image = ((System.Drawing.Image)(resources.GetObject("mClNotesRep.Image")));
            this.mClNotesRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("mClNotesRep.LargeImage")));
            this.mClNotesRep.Name = "mClNotesRep";
            this.mClNotesRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("mClNotesRep.SmallImage")));
            this.mClNotesRep.Text = "Client Notes Report";
            // 
            // BathInvPrn
            // 
            this.BathInvPrn.LabelWidth = 150;
            this.BathInvPrn.Name = "BathInvPrn";
            this.BathInvPrn.Text = "Batch Print Invoices";
            this.BathInvPrn.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.BathInvPrn.ToolTip = "Print a collection of Invoices";
            this.BathInvPrn.Click += new System.EventHandler(this.BathInvPrn_Click);
            // 
            // ribbonPanel63
            // 
            this.ribbonPanel63.Items.Add(this.CaptComm);
            this.ribbonPanel63.Items.Add(this.CommConRep);
            this.ribbonPanel63.Items.Add(this.CommDetRep);
            this.ribbonPanel63.Name = "ribbonPanel63";
            this.ribbonPanel63.Text = "Sales Commission";
            // 
            // CaptComm
            // 
            this.CaptComm.Image = ((System.Drawing.Image)(resources.GetObject("CaptComm.Image")));
            this.CaptComm.LargeImage = ((System.Drawing.Image)(resources.GetObject("CaptComm.LargeImage")));
            this.CaptComm.Name = "CaptComm";
            this.CaptComm.SmallImage = ((System.Drawing.Image)(resources.GetObject("CaptComm.SmallImage")));
            this.CaptComm.Text = "Capture Commission";
            this.CaptComm.Click += new System.EventHandler(this.CaptComm_Click);
            // 
            // CommConRep
            // 
            this.CommConRep.Image = ((System.Drawing.Image)(resources.GetObject("CommConRep.Image")));
            this.CommConRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("CommConRep.LargeImage")));
            this.CommConRep.Name = "CommConRep";
            this.CommConRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("CommConRep.SmallImage")));
            this.CommConRep.Text = "Consolidated Report";
            this.CommConRep.Click += new System.EventHandler(this.CommConRep_Click);
            // 
            // CommDetRep
            // 
            this.CommDetRep.Image = ((System.Drawing.Image)(resources.GetObject("CommDetRep.Image")));
            this.CommDetRep.LargeImage = ((System.Drawing.Image)(resources.GetObject("CommDetRep.LargeImage")));
            this.CommDetRep.Name = "CommDetRep";
            this.CommDetRep.SmallImage = ((System.Drawing.Image)(resources.GetObject("CommDetRep.SmallImage")));
            this.CommDetRep.Text = "Detailed Report";
            this.CommDetRep.Click += new System.EventHandler(this.CommDetRep_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Panels.Add(this.ribbonPanel7);
            this.ribbonTab2.Panels.Add(this.ribbonPanel50);
            this.ribbonTab2.Panels.Add(this.ribbonPanel8);
            this.ribbonTab2.Panels.Add(this.ribbonPanel9);
            this.ribbonTab2.Panels.Add(this.ribbonPanel10);
            this.ribbonTab2.Panels.Add(this.ribbonPanel30);
            this.ribbonTab2.Panels.Add(this.ribbonPanel24);
            this.ribbonTab2.Text = "Creditors";
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.Items.Add(this.GrvCapture);
            this.ribbonPanel7.Items.Add(this.GrvCreditNote);
            this.ribbonPanel7.Items.Add(this.CrdPayments);
            this.ribbonPanel7.Items.Add(this.Purchase);
            this.ribbonPanel7.Items.Add(this.PurchaseCrNote);
            this.ribbonPanel7.Items.Add(this.mLoadOperAcc);
            this.ribbonPanel7.Items.Add(this.mMeterRead);
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Text = "Capture";
            // 
            // GrvCapture
            // 
            this.GrvCapture.Image = ((System.Drawing.Image)(resources.GetObject("GrvCapture.Image")));
            this.GrvCapture.LargeImage = ((System.Drawing.Image)(resources.GetObject("GrvCapture.LargeImage")));
            this.GrvCapture.Name = "GrvCapture";
            this.GrvCapture.SmallImage = ((System.Drawing.Image)(resources.GetObject("GrvCapture.SmallImage")));
            this.GrvCapture.Text = "Goods Received";
            this.GrvCapture.ToolTip = "Capture goods received vouchers";
            this.GrvCapture.Click += new System.EventHandler(this.GrvCapture_Click);
            // 
            // GrvCreditNote
            // 
            this.GrvCreditNote.Image = global::AccountsManagement.Properties.Resources.grvl;
            this.GrvCreditNote.LargeImage = global::AccountsManagement.Properties.Resources.grvl;
            this.GrvCreditNote.Name = "GrvCreditNote";
            this.GrvCreditNote.SmallImage = global::AccountsManagement.Properties.Resources.grv;
            this.GrvCreditNote.Text = "Goods Returned";
            this.GrvCreditNote.ToolTip = "Capture grv credit notes.";
            this.GrvCreditNote.Click += new System.EventHandler(this.GrvCreditNote_Click);
            // 
            // CrdPayments
            // 
            this.CrdPayments.Image = ((System.Drawing.Image)(resources.GetObject("CrdPayments.Image")));
            this.CrdPayments.LargeImage = ((System.Drawing.Image)(resources.GetObject("CrdPayments.LargeImage")));
            this.CrdPayments.Name = "CrdPayments";
            this.CrdPayments.SmallImage = ((System.Drawing.Image)(resources.GetObject("CrdPayments.SmallImage")));
            this.CrdPayments.Text = "Load Payments";
            this.CrdPayments.ToolTip = "Capture creditor payments";
            this.CrdPayments.Click += new System.EventHandler(this.CrdPayments_Click);
            // 
            // Purchase
            // 
            this.Purchase.Image = ((System.Drawing.Image)(resources.GetObject("Purchase.Image")));
            this.Purchase.LargeImage = ((System.Drawing.Image)(resources.GetObject("Purchase.LargeImage")));
            this.Purchase.Name = "Purchase";
            this.Purchase.SmallImage = ((System.Drawing.Image)(resources.GetObject("Purchase.SmallImage")));
            this.Purchase.Text = "Purchase";
            this.Purchase.ToolTip = "Capture purchases.";
            this.Purchase.Click += new System.EventHandler(this.Purchase_Click);
            // 
            // PurchaseCrNote
            // 
            this.PurchaseCrNote.Image = ((System.Drawing.Image)(resources.GetObject("PurchaseCrNote.Image")));
            this.PurchaseCrNote.LargeImage = ((System.Drawing.Image)(resources.GetObject("PurchaseCrNote.LargeImage")));
            this.PurchaseCrNote.Name = "PurchaseCrNote";
            this.PurchaseCrNote.SmallImage = ((System.Drawing.Image)(resources.GetObject("PurchaseCrNote.SmallImage")));
            this.PurchaseCrNote.Text = "Purchase Credit";
            this.PurchaseCrNote.ToolTip = "Capture purchase credit notes.";
            this.PurchaseCrNote.Click += new System.EventHandler(this.PurchaseCrNote_Click);
            // 
            // mLoadOperAcc
            // 
            this.mLoadOperAcc.Image = ((System.Drawing.Image)(resources.GetObject("mLoadOperAcc.Image")));
            this.mLoadOperAcc.LargeImage = ((System.Drawing.Image)(resources.GetObject("mLoadOperAcc.LargeImage")));
            this.mLoadOperAcc.MinimumSize = new System.Drawing.Size(100, 0);
            this.mLoadOperAcc.Name = "mLoadOperAcc";
            this.mLoadOperAcc.SmallImage = ((System.Drawing.Image)(resources.GetObject("mLoadOperAcc.SmallImage")));
            this.mLoadOperAcc.Text = "Load Operating Accounts";
            this.mLoadOperAcc.Click += new System.EventHandler(this.mLoadOperAcc_Click);
            // 
            // mMeterRead
            // 
            this.mMeterRead.Image = ((System.Drawing.Image)(resources.GetObject("mMeterRead.Image")));
            this.mMeterRead.LargeImage = ((System.Drawing.Image)(resources.GetObject("mMeterRead.LargeImage")));
            this.mMeterRead.Name = "mMeterRead";
            this.mMeterRead.SmallImage = ((System.Drawing.Image)(resources.GetObject("mMeterRead.SmallImage")));
            this.mMeterRead.Text = "Meter Readings";
            this.mMeterRead.Click += new System.EventHandler(this.mMeterRead_Click);
            // 
            // ribbonPanel50
            // 
            this.ribbonPanel50.Items.Add(this.mCrdJournPost);
            this.ribbonPanel50.Name = "ribbonPanel50";
            this.ribbonPanel50.Text = "Journals";
            // 
            // mCrdJournPost
            // 
            this.mCrdJournPost.Image = ((System.Drawing.Image)(resources.GetObject("mCrdJournPost.Image")));
            this.mCrdJournPost.LargeImage = ((System.Drawing.Image)(resources.GetObject("mCrdJournPost.LargeImage")));
            this.mCrdJournPost.Name = "mCrdJournPost";
            this.mCrdJournPost.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCrdJournPost.SmallImage")));
            this.mCrdJournPost.Text = "Journal Post";
            this.mCrdJournPost.Click += new System.EventHandler(this.mCrdJournPost_Click_1);
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.Items.Add(this.mCrdAge);
            this.ribbonPanel8.Items.Add(this.mCrdEnquiries);
            this.ribbonPanel8.Name = "ribbonPanel8";
            this.ribbonPanel8.Text = "Enquires";
            // 
            // mCrdAge
            // 
            this.mCrdAge.Image = ((System.Drawing.Image)(resources.GetObject("mCrdAge.Image")));
            this.mCrdAge.Name = "mCrdAge";
            this.mCrdAge.Text = "Age Analysis";
            this.mCrdAge.TextBoxText = "";
            this.mCrdAge.TextBoxWidth = 0;
            this.mCrdAge.Click += new System.EventHandler(this.mCrdAge_Click);
            // 
            // mCrdEnquiries
            // 
            this.mCrdEnquiries.Image = ((System.Drawing.Image)(resources.GetObject("mCrdEnquiries.Image")));
            this.mCrdEnquiries.Name = "mCrdEnquiries";
            this.mCrdEnquiries.Text = "Enquiries";
            this.mCrdEnquiries.TextBoxText = "";
            this.mCrdEnquiries.TextBoxWidth = 0;
            this.mCrdEnquiries.ToolTip = "Creditor enquiries";
            this.mCrdEnquiries.Click += new System.EventHandler(this.mCrdEnquiries_Click);
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.Items.Add(this.mCrdSearch);
            this.ribbonPanel9.Name = "ribbonPanel9";
            this.ribbonPanel9.Text = "Search";
            // 
            // mCrdSearch
            // 
            this.mCrdSearch.Image = ((System.Drawing.Image)(resources.GetObject("mCrdSearch.Image")));
            this.mCrdSearch.LargeImage = ((System.Drawing.Image)(resources.GetObject("mCrdSearch.LargeImage")));
            this.mCrdSearch.Name = "mCrdSearch";
            this.mCrdSearch.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCrdSearch.SmallImage")));
            this.mCrdSearch.Text = "Creditor History";
            this.mCrdSearch.ToolTip = "Search creditor history";
            this.mCrdSearch.Click += new System.EventHandler(this.mCrdSearch_Click);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.Items.Add(this.mCrdAdmin);
            this.ribbonPanel10.Items.Add(this.mOperAcc);
            this.ribbonPanel10.Items.Add(this.mCrdNotes);
            this.ribbonPanel10.Name = "ribbonPanel10";
            this.ribbonPanel10.Text = "Creditor";
            // 
            // mCrdAdmin
            // 
            this.mCrdAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mCrdAdmin.Image")));
            this.mCrdAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mCrdAdmin.LargeImage")));
            this.mCrdAdmin.Name = "mCrdAdmin";
            this.mCrdAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCrdAdmin.SmallImage")));
            this.mCrdAdmin.Text = "Creditor Administration";
            this.mCrdAdmin.ToolTip = "Add Edit Creditors";
            this.mCrdAdmin.Click += new System.EventHandler(this.mCrdAdmin_Click);
            // 
            // mOperAcc
            // 
            this.mOperAcc.Image = ((System.Drawing.Image)(resources.GetObject("mOperAcc.Image")));
            this.mOperAcc.LargeImage = ((System.Drawing.Image)(resources.GetObject("mOperAcc.LargeImage")));
            this.mOperAcc.Name = "mOperAcc";
            this.mOperAcc.SmallImage = ((System.Drawing.Image)(resources.GetObject("mOperAcc.SmallImage")));
            this.mOperAcc.Text = "Operating Accounts";
            this.mOperAcc.Click += new System.EventHandler(this.mOperAcc_Click);
            // 
            // mCrdNotes
            // 
            this.mCrdNotes.Image = ((System.Drawing.Image)(resources.GetObject("mCrdNotes.Image")));
            this.mCrdNotes.LargeImage = ((System.Drawing.Image)(resources.GetObject("mCrdNotes.LargeImage")));
            this.mCrdNotes.Name = "mCrdNotes";
            this.mCrdNotes.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCrdNotes.SmallImage")));
            this.mCrdNotes.Text = "Creditor Notes";
            this.mCrdNotes.ToolTip = "Capture creditor notes.";
            this.mCrdNotes.Click += new System.EventHandler(this.mCrdNotes_Click);
            // 
            // ribbonPanel30
            // 
            this.ribbonPanel30.Items.Add(this.mPurOrder);
            this.ribbonPanel30.Items.Add(this.mSupPrice);
            this.ribbonPanel30.Name = "ribbonPanel30";
            this.ribbonPanel30.Text = "Supplier";
            // 
            // mPurOrder
            // 
            this.mPurOrder.Image = ((System.Drawing.Image)(resources.GetObject("mPurOrder.Image")));
            this.mPurOrder.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPurOrder.LargeImage")));
            this.mPurOrder.Name = "mPurOrder";
            this.mPurOrder.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPurOrder.SmallImage")));
            this.mPurOrder.Text = "Purchase Order";
            this.mPurOrder.Click += new System.EventHandler(this.mPurOrder_Click_1);
            // 
            // mSupPrice
            // 
            this.mSupPrice.Image = ((System.Drawing.Image)(resources.GetObject("mSupPrice.Image")));
            this.mSupPrice.LargeImage = ((System.Drawing.Image)(resources.GetObject("mSupPrice.LargeImage")));
            this.mSupPrice.Name = "mSupPrice";
            this.mSupPrice.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSupPrice.SmallImage")));
            this.mSupPrice.Text = "Supplier Price List";
            this.mSupPrice.Click += new System.EventHandler(this.mSupPrice_Click);
            // 
            // ribbonPanel24
            // 
            this.ribbonPanel24.Items.Add(this.ribbonComboBox2);
            this.ribbonPanel24.Name = "ribbonPanel24";
            this.ribbonPanel24.Text = "Reports";
            // 
            // ribbonComboBox2
            // 
            this.ribbonComboBox2.AllowTextEdit = false;
            this.ribbonComboBox2.DropDownItems.Add(this.mGoodRecRep);
            this.ribbonComboBox2.DropDownItems.Add(this.mGoodsBackRep);
            this.ribbonComboBox2.DropDownItems.Add(this.ribbonSeparator6);
            this.ribbonComboBox2.DropDownItems.Add(this.mListCreditors);
            this.ribbonComboBox2.DropDownItems.Add(this.mCrdNoteRep);
            this.ribbonComboBox2.Name = "ribbonComboBox2";
            this.ribbonComboBox2.SelectedIndex = 1;
            this.ribbonComboBox2.TextBoxText = "Goods Received / Purchased for a Period";
            this.ribbonComboBox2.TextBoxWidth = 240;
            this.ribbonComboBox2.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.Crd_DropDownItemClicked);
            // 
            // mGoodRecRep
            // 
            this.mGoodRecRep.Name = "mGoodRecRep";
            this.mGoodRecRep.Text = "Goods Received / Purchased for a Period";
            // 
            // mGoodsBackRep
            // 
            this.mGoodsBackRep.Name = "mGoodsBackRep";
            this.mGoodsBackRep.Text = "Goods on Back Order";
            // 
            // ribbonSeparator6
            // 
            this.ribbonSeparator6.Name = "ribbonSeparator6";
            // 
            // mListCreditors
            // 
            this.mListCreditors.Name = "mListCreditors";
            this.mListCreditors.Text = "List Creditors";
            // 
            // mCrdNoteRep
            // 
            this.mCrdNoteRep.Name = "mCrdNoteRep";
            this.mCrdNoteRep.Text = "Creditor Notes Report";
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Name = "ribbonTab3";
            this.ribbonTab3.Panels.Add(this.ribbonPanel11);
            this.ribbonTab3.Panels.Add(this.ribbonPanel12);
            this.ribbonTab3.Panels.Add(this.ribbonPanel13);
            this.ribbonTab3.Panels.Add(this.ribbonPanel14);
            this.ribbonTab3.Panels.Add(this.ribbonPanel15);
            this.ribbonTab3.Panels.Add(this.ribbonPanel16);
            this.ribbonTab3.Panels.Add(this.ribbonPanel25);
            this.ribbonTab3.Text = "Stock";
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.Items.Add(this.mStockAdmin);
            this.ribbonPanel11.Items.Add(this.mDeptAdmin);
            this.ribbonPanel11.Items.Add(this.mBinAdmin);
            this.ribbonPanel11.Items.Add(this.mResourceAdmin);
            this.ribbonPanel11.Items.Add(this.mCreateStock);
            this.ribbonPanel11.Items.Add(this.mCaptureStockSpecials);
            this.ribbonPanel11.Name = "ribbonPanel11";
            this.ribbonPanel11.Text = "Administration";
            // 
            // mStockAdmin
            // 
            this.mStockAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mStockAdmin.Image")));
            this.mStockAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mStockAdmin.LargeImage")));
            this.mStockAdmin.Name = "mStockAdmin";
            this.mStockAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mStockAdmin.SmallImage")));
            this.mStockAdmin.Text = "Stock Administration";
            this.mStockAdmin.ToolTip = "Add edit stock items.";
            this.mStockAdmin.Click += new System.EventHandler(this.mStockAdmin_Click);
            // 
            // mDeptAdmin
            // 
            this.mDeptAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mDeptAdmin.Image")));
            this.mDeptAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mDeptAdmin.LargeImage")));
            this.mDeptAdmin.Name = "mDeptAdmin";
            this.mDeptAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mDeptAdmin.SmallImage")));
            this.mDeptAdmin.Text = "Department Administration";
            this.mDeptAdmin.ToolTip = "Add edit departments.";
            this.mDeptAdmin.Click += new System.EventHandler(this.mDeptAdmin_Click);
            // 
            // mBinAdmin
            // 
            this.mBinAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mBinAdmin.Image")));
            this.mBinAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mBinAdmin.LargeImage")));
            this.mBinAdmin.Name = "mBinAdmin";
            this.mBinAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mBinAdmin.SmallImage")));
            this.mBinAdmin.Text = "Bin Administration";
            this.mBinAdmin.ToolTip = "Add edit stock bins";
            this.mBinAdmin.Click += new System.EventHandler(this.mBinAdmin_Click);
            // 
            // mResourceAdmin
            // 
            this.mResourceAdmin.Image = ((System.Drawing.Image)(resources.GetObject("mResourceAdmin.Image")));
            this.mResourceAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("mResourceAdmin.LargeImage")));
            this.mResourceAdmin.Name = "mResourceAdmin";
            this.mResourceAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("mResourceAdmin.SmallImage")));
            this.mResourceAdmin.Text = "Resource Administration";
            this.mResourceAdmin.Click += new System.EventHandler(this.mResourceAdmin_Click);
            // 
            // mCreateStock
            // 
            this.mCreateStock.Image = ((System.Drawing.Image)(resources.GetObject("mCreateStock.Image")));
            this.mCreateStock.LargeImage = ((System.Drawing.Image)(resources.GetObject("mCreateStock.LargeImage")));
            this.mCreateStock.Name = "mCreateStock";
            this.mCreateStock.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCreateStock.SmallImage")));
            this.mCreateStock.Text = "Create Stock Item";
            this.mCreateStock.Click += new System.EventHandler(this.mCreateStock_Click_1);
            // 
            // mCaptureStockSpecials
            // 
            this.mCaptureStockSpecials.Image = ((System.Drawing.Image)(resources.GetObject("mCaptureStockSpecials.Image")));
            this.mCaptureStockSpecials.LargeImage = ((System.Drawing.Image)(resources.GetObject("mCaptureStockSpecials.LargeImage")));
            this.mCaptureStockSpecials.Name = "mCaptureStockSpecials";
            this.mCaptureStockSpecials.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCaptureStockSpecials.SmallImage")));
            this.mCaptureStockSpecials.Text = "Capture Stock Specials";
            this.mCaptureStockSpecials.Click += new System.EventHandler(this.mCaptureStockSpecials_Click);
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.Items.Add(this.bReqStock);
            this.ribbonPanel12.Items.Add(this.mLoadManuStock);
            this.ribbonPanel12.Items.Add(this.mStockTransfer);
            this.ribbonPanel12.Items.Add(this.mBreakupStock);
            this.ribbonPanel12.Name = "ribbonPanel12";
            this.ribbonPanel12.Text = "Stock Control";
            // 
            // bReqStock
            // 
            this.bReqStock.Image = ((System.Drawing.Image)(resources.GetObject("bReqStock.Image")));
            this.bReqStock.LargeImage = ((System.Drawing.Image)(resources.GetObject("bReqStock.LargeImage")));
            this.bReqStock.Name = "bReqStock";
            this.bReqStock.SmallImage = ((System.Drawing.Image)(resources.GetObject("bReqStock.SmallImage")));
            this.bReqStock.Text = "Request Stock";
            this.bReqStock.Click += new System.EventHandler(this.bReqStock_Click);
            // 
            // mLoadManuStock
            // 
            this.mLoadManuStock.Image = ((System.Drawing.Image)(resources.GetObject("mLoadManuStock.Image")));
            this.mLoadManuStock.LargeImage = ((System.Drawing.Image)(resources.GetObject("mLoadManuStock.LargeImage")));
            this.mLoadManuStock.MinimumSize = new System.Drawing.Size(80, 0);
            this.mLoadManuStock.Name = "mLoadManuStock";
            this.mLoadManuStock.SmallImage = ((System.Drawing.Image)(resources.GetObject("mLoadManuStock.SmallImage")));
            this.mLoadManuStock.Text = "Load Manufactured Items into Stock";
            this.mLoadManuStock.ToolTip = "Create new stock items for existiong stock.";
            this.mLoadManuStock.Click += new System.EventHandler(this.mLoadManuStock_Click);
            // 
            // mStockTransfer
            // 
            this.mStockTransfer.Image = ((System.Drawing.Image)(resources.GetObject("mStockTransfer.Image")));
            this.mStockTransfer.LargeImage = ((System.Drawing.Image)(resources.GetObject("mStockTransfer.LargeImage")));
            this.mStockTransfer.MinimumSize = new System.Drawing.Size(80, 0);
            this.mStockTransfer.Name = "mStockTransfer";
            this.mStockTransfer.SmallImage = ((System.Drawing.Image)(resources.GetObject("mStockTransfer.SmallImage")));
            this.mStockTransfer.Text = "Stock Transfer";
            this.mStockTransfer.Click += new System.EventHandler(this.mStockTransfer_Click);
            // 
            // mBreakupStock
            // 
            this.mBreakupStock.Image = ((System.Drawing.Image)(resources.GetObject("mBreakupStock.Image")));
            this.mBreakupStock.LargeImage = ((System.Drawing.Image)(resources.GetObject("mBreakupStock.LargeImage")));
            this.mBreakupStock.Name = "mBreakupStock";
            this.mBreakupStock.SmallImage = ((System.Drawing.Image)(resources.GetObject("mBreakupStock.SmallImage")));
            this.mBreakupStock.Text = "Breakup Stock";
            this.mBreakupStock.ToolTip = "Breakup stock items into different stock items.";
            this.mBreakupStock.Click += new System.EventHandler(this.mBreakupStock_Click);
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.Items.Add(this.MStockTakeAdmin);
            this.ribbonPanel13.Items.Add(this.mStockReOrder);
            this.ribbonPanel13.Items.Add(this.mStockEnquiry);
            this.ribbonPanel13.Name = "ribbonPanel13";
            this.ribbonPanel13.Text = "Enquiries";
            // 
            // MStockTakeAdmin
            // 
            this.MStockTakeAdmin.Image = ((System.Drawing.Image)(resources.GetObject("MStockTakeAdmin.Image")));
            this.MStockTakeAdmin.Name = "MStockTakeAdmin";
            this.MStockTakeAdmin.Text = "Stock Take Administration";
            this.MStockTakeAdmin.TextBoxText = "";
            this.MStockTakeAdmin.TextBoxWidth = 0;
            this.MStockTakeAdmin.ToolTip = "Edit quantity of items in stock.";
            this.MStockTakeAdmin.Click += new System.EventHandler(this.MStockTakeAdmin_Click);
            // 
            // mStockReOrder
            // 
            this.mStockReOrder.Image = ((System.Drawing.Image)(resources.GetObject("mStockReOrder.Image")));
            this.mStockReOrder.Name = "mStockReOrder";
            this.mStockReOrder.Text = "Stock Re-Order Administration";
            this.mStockReOrder.TextBoxText = "";
            this.mStockReOrder.TextBoxWidth = 0;
            this.mStockReOrder.ToolTip = "Edit stock item information";
            this.mStockReOrder.Click += new System.EventHandler(this.mStockReOrder_Click);
            // 
            // mStockEnquiry
            // 
            this.mStockEnquiry.Image = ((System.Drawing.Image)(resources.GetObject("mStockEnquiry.Image")));
            this.mStockEnquiry.Name = "mStockEnquiry";
            this.mStockEnquiry.Text = "Stock Enquiries";
            this.mStockEnquiry.TextBoxText = "";
            this.mStockEnquiry.TextBoxWidth = 0;
            this.mStockEnquiry.ToolTip = "Stock enquiries";
            this.mStockEnquiry.Click += new System.EventHandler(this.mStockEnquiry_Click);
            // 
            // ribbonPanel14
            // 
            this.ribbonPanel14.Items.Add(this.mStockSearch);
            this.ribbonPanel14.Name = "ribbonPanel14";
            this.ribbonPanel14.Text = "Search";
            // 
            // mStockSearch
            // 
            this.mStockSearch.Image = ((System.Drawing.Image)(resources.GetObject("mStockSearch.Image")));
            this.mStockSearch.LargeImage = ((System.Drawing.Image)(resources.GetObject("mStockSearch.LargeImage")));
            this.mStockSearch.Name = "mStockSearch";
            this.mStockSearch.SmallImage = ((System.Drawing.Image)(resources.GetObject("mStockSearch.SmallImage")));
            this.mStockSearch.Text = "Search Stock";
            this.mStockSearch.ToolTip = "Search for stock items.";
            this.mStockSearch.Click += new System.EventHandler(this.mStockSearch_Click);
            // 
            // ribbonPanel15
            // 
            this.ribbonPanel15.Items.Add(this.LaybuyAdmin);
            this.ribbonPanel15.Items.Add(this.mLaybyCrdNote);
            this.ribbonPanel15.Name = "ribbonPanel15";
            this.ribbonPanel15.Text = "Layby";
            // 
            // LaybuyAdmin
            // 
            this.LaybuyAdmin.Image = ((System.Drawing.Image)(resources.GetObject("LaybuyAdmin.Image")));
            this.LaybuyAdmin.LargeImage = ((System.Drawing.Image)(resources.GetObject("LaybuyAdmin.LargeImage")));
            this.LaybuyAdmin.Name = "LaybuyAdmin";
            this.LaybuyAdmin.SmallImage = ((System.Drawing.Image)(resources.GetObject("LaybuyAdmin.SmallImage")));
            this.LaybuyAdmin.Text = "Layby / Deposit";
            this.LaybuyAdmin.ToolTip = "Lay by / deposit administration.";
            this.LaybuyAdmin.Click += new System.EventHandler(this.LaybuyAdmin_Click);
            // 
            // mLaybyCrdNote
            // 
            this.mLaybyCrdNote.Image = ((System.Drawing.Image)(resources.GetObject("mLaybyCrdNote.Image")));
            this.mLaybyCrdNote.LargeImage = ((System.Drawing.Image)(resources.GetObject("mLaybyCrdNote.LargeImage")));
            this.mLaybyCrdNote.Name = "mLaybyCrdNote";
            this.mLaybyCrdNote.SmallImage = ((System.Drawing.Image)(resources.GetObject("mLaybyCrdNote.SmallImage")));
            this.mLaybyCrdNote.Text = "Layby Credit Note";
            this.mLaybyCrdNote.ToolTip = "Capture layby credit notes";
            this.mLaybyCrdNote.Click += new System.EventHandler(this.mLaybyCrdNote_Click);
            // 
            // ribbonPanel16
            // 
            this.ribbonPanel16.Items.Add(this.mPrnBarcodes);
            this.ribbonPanel16.Name = "ribbonPanel16";
            this.ribbonPanel16.Text = "Barcodes";
            // 
            // mPrnBarcodes
            // 
            this.mPrnBarcodes.Image = ((System.Drawing.Image)(resources.GetObject("mPrnBarcodes.Image")));
            this.mPrnBarcodes.LargeImage = ((System.Drawing.Image)(resources.GetObject("mPrnBarcodes.LargeImage")));
            this.mPrnBarcodes.Name = "mPrnBarcodes";
            this.mPrnBarcodes.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPrnBarcodes.SmallImage")));
            this.mPrnBarcodes.Text = "Print Barcodes";
            this.mPrnBarcodes.ToolTip = "Print barcodes for stock items";
            this.mPrnBarcodes.Click += new System.EventHandler(this.mPrnBarcodes_Click);
            // 
            // ribbonPanel25
            // 
            this.ribbonPanel25.Items.Add(this.mStockReports);
            this.ribbonPanel25.Name = "ribbonPanel25";
            this.ribbonPanel25.Text = "Reports";
            // 
            // mStockReports
            // 
            this.mStockReports.AllowTextEdit = false;
            this.mStockReports.DropDownItems.Add(this.mStockLists);
            this.mStockReports.DropDownItems.Add(this.mStDailyAnal);
            this.mStockReports.DropDownItems.Add(this.StDailyMovement);
            this.mStockReports.DropDownItems.Add(this.ribbonSeparator9);
            this.mStockReports.DropDownItems.Add(this.mStaffIouRep);
            this.mStockReports.DropDownItems.Add(this.mMonthMeterReadRep);
            this.mStockReports.Name = "mStockReports";
            this.mStockReports.SelectedIndex = -1;
            this.mStockReports.TextBoxText = "Stock List";
            this.mStockReports.TextBoxWidth = 140;
            this.mStockReports.DropDownItemClicked += new System.Windows.Forms.RibbonComboBox.RibbonItemEventHandler(this.mStockReports_DropDownItemClicked);
            // 
            // mStockLists
            // 
            this.mStockLists.Name = "mStockLists";
            this.mStockLists.Text = "Stock Lists";
            // 
            // mStDailyAnal
            // 
            this.mStDailyAnal.Name = "mStDailyAnal";
            this.mStDailyAnal.Text = "Stock Analysis per Month";
            // 
            // StDailyMovement
            // 
            this.StDailyMovement.Name = "StDailyMovement";
            this.StDailyMovement.Text = "Stock Daily Movement";
            // 
            // ribbonSeparator9
            // 
            this.ribbonSeparator9.Name = "ribbonSeparator9";
            // 
            // mStaffIouRep
            // 
            this.mStaffIouRep.Name = "mStaffIouRep";
        }
    }
}
