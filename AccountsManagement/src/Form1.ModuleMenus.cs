/*
 * Click handlers for the main form's ribbon and menu items, one per item, covering club, pawn,
 * gold, service, payroll, stock, hospitality, client and administration screens. Each handler
 * follows the same route: it asks SetMenu about a fixed access number, returns at once if the
 * answer is exactly -1, and otherwise builds a new form and hands it to
 * DispResolution.OpenFormCenter. Drop-down handlers make one access check for the whole list, then
 * choose the report by the clicked item's Name. The handlers keep no state of their own, and none
 * of them needs another to run first.
 */
using System;
using System.Windows.Forms;
using AccountsManagement.Debtors.Reports;
using AccountsManagement.Creditors;
using AccountsManagement.Club;
using System.Management; 
using System.IO.Ports;
using AccountsManagement.POS;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Service.Reports;
using AccountsManagement.Service;
using AccountsManagement.Administration;
using AccountsManagement.Debtors;
using AccountsManagement.Pawn;
using AccountsManagement.Pawn.Reports;
using AccountsManagement.Gold;
using AccountsManagement.Stock;
using AccountsManagement.Stock.Reports;
using AccountsManagement.Hospitality;
using AccountsManagement.Camara;


namespace AccountsManagement
{
    public partial class Form1 : Form
    {
        #region Club

        /// <summary>
        /// The club handlers in this region use access numbers 162 to 172 in sequence. Numbers 165
        /// to 169 are call-only handlers, and the rest open a screen once SetMenu lets them
        /// through.
        /// </summary>
        private void Shedule_Click(object sender, EventArgs e)
        {
            // Every guarded handler follows this shape: SetMenu is asked with the item's access
            // number, and a return of -1 stops the screen from opening. Any other value, including
            // zero, lets the form open, so only the exact -1 result blocks.
            if ((this.SetMenu(162) == -1))
            {
                return;
            }
            // The new FuncShed1 goes straight to OpenFormCenter and no reference to it is kept in
            // Form1. Each permitted click therefore builds a fresh instance, and any reuse or
            // closing is left to the form and to OpenFormCenter.
            DispResolution.OpenFormCenter(new FuncShed1());

        }

        /// <summary>
        /// The check on 163 runs before the constructor, so a refused click never creates a
        /// FunctionAdmin instance. The same holds for every guarded handler in this file.
        /// </summary>
        private void FuncAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(163) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new FunctionAdmin());
        }

        private void MemInvoice_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(164) == -1))
            {
                return;
            }
            // Writing out the full AccountsManagement.Club namespace makes the compiler take
            // ClubInvoice from that namespace, whatever the other using directives bring in. Both
            // constructor arguments are zero.
            DispResolution.OpenFormCenter(new AccountsManagement.Club.ClubInvoice(0,0));
        }

        private void MemberCrd_Click(object sender, EventArgs e)
        {
            // This handler only calls SetMenu and ignores its result; no screen is opened here, so
            // whatever this menu item does happens inside SetMenu for access number 165.
            this.SetMenu(165);
        }

        /// <summary>
        /// Like MemberCrd_Click, this handler and the next four (166 to 170) throw away SetMenu's
        /// return value. A -1 result therefore has no effect that shows in this file.
        /// </summary>
        private void MemLoadPay_Click(object sender, EventArgs e)
        {
            this.SetMenu(166);
        }

        private void MemStat_Click(object sender, EventArgs e)
        {
            this.SetMenu(167);
        }

        private void MemAge_Click(object sender, EventArgs e)
        {
            this.SetMenu(168);
        }

        private void MemHist_Click(object sender, EventArgs e)
        {
            this.SetMenu(169);
        }

        private void MemSearch_Click(object sender, EventArgs e)
        {
            this.SetMenu(170);
        }

        private void mClubPref_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(171) == -1))
            {
                return;
            }
            // Club preferences are guarded by 171. A user refused here can still reach the other
            // club screens if their own numbers are allowed.
            DispResolution.OpenFormCenter(new ClubPreferences());
        }

        private void mClubRecCharge_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(172) == -1))
            {
                return;
            }
            // Access number 172 is the last number in the club run and applies only to
            // RecurringChargeAdmin.
            DispResolution.OpenFormCenter(new RecurringChargeAdmin());
        }

        #endregion

        /// <summary>
        /// Pawn handlers use access numbers 200 to 215. Gold handlers mostly use 250 to 265. Number
        /// 206 is shared by both, and pledge editing uses 451.
        /// </summary>
        private void bPawnPref_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(213) == -1))
            {
                return;
            }
            // The integer passed to the pawn screens selects the pawn variant (0); the gold
            // handlers open the same classes with 1.
            DispResolution.OpenFormCenter(new PawnPreferences(0));
        }

        private void mTakeOnBal_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(125) == -1))
            {
                return;
            }
            // TakeOnBal checks 125, which lies outside the pawn range of the handlers around it.
            // Where a handler sits in this file has no effect on which number it checks.
            DispResolution.OpenFormCenter(new TakeOnBal());
        }

        /// <summary>
        /// The pawn enquiry passes 0 and checks 206. mPlgEnq_Click opens the same PawnEnquires
        /// class with 1 under 261, so the two enquiries are granted separately.
        /// </summary>
        private void bPawnEnquire_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(206) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnEnquires(0));
        }

        private void mPawn_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(200) == -1))
            {
                return;
            }
            // The string "0" passed to the pawn and gold transaction screens is the same in every
            // handler that opens them; the ribbon buttons further down open identical screens with
            // identical access numbers.
            DispResolution.OpenFormCenter(new PawnGoods("0"));
        }

        /// <summary>
        /// The extension screen is guarded by 201. bExtItem_Click repeats this check and
        /// constructor call exactly.
        /// </summary>
        private void mExtend_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(201) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnExtension("0"));
        }

        /// <summary>
        /// The redeem screen is guarded by 202. bRedItem_Click is its second entry point with the
        /// same number and argument.
        /// </summary>
        private void mRedeem_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(202) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnRedeem("0"));
        }

        /// <summary>
        /// Pawn client history passes 0 under 211. mGldClHist_Click opens PawnHistory with 1 under
        /// 256.
        /// </summary>
        private void bPawnHist_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(211) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnHistory(0));
        }

        /// <summary>
        /// Pawn search passes 0 under 212. mGldPlgSearch_Click passes 1 to the same class under
        /// 263.
        /// </summary>
        private void bPawnSearch_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(212) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnSearch(0));
        }

        private void mPawnPurchase_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(215) == -1))
            {
                return;
            }
            // PurchaseAdmin is opened with "0" and 3 here and from pnPurchase_Click with the same
            // arguments and access number 215, so both entry points behave alike.
            DispResolution.OpenFormCenter(new PurchaseAdmin("0",3));
        }

        /// <summary>
        /// LoadDebtDeposits is reached through access number 53, one of the low numbers used by the
        /// debtor-side screens in this file.
        /// </summary>
        private void LoadBankDep_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(53) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new LoadDebtDeposits());
        }

        /// <summary>
        /// This handler and mGldCrReason_Click both construct PawnCrNoteRes with no argument. They
        /// open the same screen, and only their access numbers differ: 208 here, 264 for gold.
        /// </summary>
        private void mCrnoteReasons_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(208) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnCrNoteRes());
        }

        /// <summary>
        /// The pawn credit note takes 0 and is guarded by 203. No gold handler in this file opens
        /// PawnCrNote.
        /// </summary>
        private void mPawnCrd_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(203) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnCrNote(0));
        }

        

        /// <summary>
        /// Access number 1 guards company setup, staff administration and the BalanceClients and
        /// RebuildDailyCash utilities. One grant of 1 unlocks all four.
        /// </summary>
        private void mNewCompany_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(1) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new CompanyAdmin());
        }

        private void mStaffAdmin1_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(1) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new StaffAdmin());
        }

        /// <summary>
        /// Access number 2 guards both these preferences and the mail server preferences in
        /// mMailPrifs_Click.
        /// </summary>
        private void mPreferences1_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(2) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new Administration.Prefernces());
        }


        /// <summary>
        /// Service handlers use access numbers 300 to 312. Each number opens a different service
        /// screen.
        /// </summary>
        private void ShedService_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(300) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ShedService());
        }

        private void InvCont_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(301) == -1))
            {
                return;
            }
            // InvServCont is guarded by 301, which is next in the service run after 300 for
            // ShedService.
            DispResolution.OpenFormCenter(new InvServCont());
        }

        private void ContAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(303) == -1))
            {
                return;
            }
            // Contract administration checks 303. Listing contracts from the service report
            // drop-down checks 310 instead, so the two can be granted apart.
            DispResolution.OpenFormCenter(new ContractAdmin());
        }

        private void LogCalls_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(307) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new LogCalls());
        }

        private void bServTeam_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(305) == -1))
            {
                return;
            }
            // Service team administration is guarded by 305, which sits between 304 and 306 in the
            // run.
            DispResolution.OpenFormCenter(new ServTeamAdmin());
        }

        private void mServHistory_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(308) == -1))
            {
                return;
            }
            // Service history checks 308. The drop-down reports in
            // mServReports_DropDownItemClicked use their own shared number, 310.
            DispResolution.OpenFormCenter(new ServiceHistory());
        }

        private void mServSearch_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(309) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServSearch());
        }

        private void mServOffered_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(302) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServOffered());
        }

        /// <summary>
        /// Despite the similar handler name, this one opens ClientEquipmentAdmin under 304.
        /// mServResAdmin_Click_1 further down opens ServResAdmin under 312.
        /// </summary>
        private void mServResAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(304) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ClientEquipmentAdmin());
        }

        private void mServPrefs_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(306) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServicePrefs());
        }

        private void mRegPrg_Click(object sender, EventArgs e)
        {
            // Registration opens with no access check, so it is reachable whatever SetMenu would
            // return.
            DispResolution.OpenFormCenter(new AccountsManagement.Backup.RegisterAM());
        }
        /// <summary>
        /// One access check on 310 covers every report in this drop-down. The names are tested with
        /// separate if statements rather than else-if, so all comparisons run on every click.
        /// Because the literals differ and an item has one Name, at most one branch opens a form.
        /// </summary>
        private void mServReports_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            if ((this.SetMenu(310) == -1))
            {
                return;
            }
            // Items are matched by their designer Name, so renaming a ribbon item without updating
            // these strings silently stops its report from opening. A name with no match opens
            // nothing.
            if ((e.Item.Name == "mServPeriod"))
            {
                DispResolution.OpenFormCenter(new ServForPeriodRep());
            }

            if ((e.Item.Name == "mServClEquipRep"))
            {
                DispResolution.OpenFormCenter(new ClientEquipReport());
            }


            if ((e.Item.Name == "mContractList"))
            {
                DispResolution.OpenFormCenter(new ListContracts());
            }
        }
        private void mOperAcc_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(84) == -1))
            {
                return;
            }
            // The ClientAdmin type is written with its AccountsManagement.Client namespace because
            // this file has no using directive for it. The constructor receives 2 and 0.
            DispResolution.OpenFormCenter(new AccountsManagement.Client.ClientAdmin(2, 0));
        }

        private void mLoadOperAcc_Click(object sender, EventArgs e)
        {

            if ((this.SetMenu(85) == -1))
            {
                return;
            }
            // LoadOperAccounts is guarded by 85, one above the 84 used by mOperAcc_Click, so the
            // two operator account screens are granted separately.
            DispResolution.OpenFormCenter(new LoadOperAccounts());
        }

        
        private void mStockReOrder_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(104) == -1))
            {
                return;
            }
            // The stock reorder list checks 104, between the 103 used for resource administration
            // and the 105 used for stock specials.
            DispResolution.OpenFormCenter(new StockReorderList());
        }



        /// <summary>
        /// The _1 suffix is part of the handler's name as wired to its item. Posting is guarded by
        /// access number 82.
        /// </summary>
        private void mCrdJournPost_Click_1(object sender, EventArgs e)
        {
            if ((this.SetMenu(82) == -1))
            {
                return;
            }
            // JournalPosting takes 1 here; the value selects the posting mode inside that form.
            DispResolution.OpenFormCenter(new JournalPosting(1));
        }

        private void mMeterRead_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(86) == -1))
            {
                return;
            }
            // Meter readings are guarded by 86, the next number after the 84 and 85 used for
            // operator accounts.
            DispResolution.OpenFormCenter(new MeterReadingsAdmin());

        }

        private void BathInvPrn_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(41) == -1))
            {
                return;
            }
            // Batch printing of invoices checks 41 and builds BachPrnInvoices with no arguments.
            DispResolution.OpenFormCenter(new BachPrnInvoices());

        }

        /// <summary>
        /// Payroll handlers use access numbers 350 to 356. Every payroll type is written with
        /// AccountsManagement.Payroll in full because no using directive for that namespace appears
        /// in this file.
        /// </summary>
        private void mPreferences_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(350) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Payroll.PayrollPreferences());

        }

        private void mPrStaffAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(352) == -1))
            {
                return;
            }
            // Payroll staff administration checks 352. This is separate from the staff screen in
            // mStaffAdmin1_Click, which checks 1.
            DispResolution.OpenFormCenter(new AccountsManagement.Payroll.PayrollStaffAdmin());
        }

        private void CatagAdmin_Click(object sender, EventArgs e)
        {

        }

        private void mCCAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(354) == -1))
            {
                return;
            }
            // CCAdmin is guarded by 354 and PPAdmin by 355, so each payroll setup screen can be
            // allowed on its own.
            DispResolution.OpenFormCenter(new AccountsManagement.Payroll.CCAdmin());
        }

        private void mPayPointAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(355) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Payroll.PPAdmin());

        }

        private void mCompProfile_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(351) == -1))
            {
                return;
            }
            // Profile is constructed with 0 under access number 351.
            DispResolution.OpenFormCenter(new AccountsManagement.Payroll.Profile(0));
        }

        private void mPayrollCapture_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(356) == -1))
            {
                return;
            }
            // Payroll capture checks 356, the highest number in the payroll run.
            DispResolution.OpenFormCenter(new AccountsManagement.Payroll.PayrollCapture());
        }

        private void mStockSpecials_Click(object sender, EventArgs e)
        {

        }
 

        private void bAddWStock_Click(object sender, EventArgs e)
        {

            if ((this.SetMenu(148) == -1))
            {
                return;
            }
            // WorkingStockAdmin is guarded by 148. Apart from being a stock screen, it does not
            // depend on the other stock numbers.
            DispResolution.OpenFormCenter(new WorkingStockAdmin());
        }

        private void mServInv_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(311) == -1))
            {
                return;
            }
            // The service invoice receives the string "0", the same form of argument the pawn and
            // gold transaction screens receive.
            DispResolution.OpenFormCenter(new ServInvoice("0"));
        }

        /// <summary>
        /// The _1 suffix sets this handler apart from mServResAdmin_Click. This one opens
        /// ServResAdmin under 312.
        /// </summary>
        private void mServResAdmin_Click_1(object sender, EventArgs e)
        {

            if ((this.SetMenu(312) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServResAdmin());
        }

        private void mTillCashup_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(151) == -1))
            {
                return;
            }
            // The till cash-up opens CashTally with 0 under access number 151.
            DispResolution.OpenFormCenter(new CashTally(0));

        }

        private void CaptComm_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(54) == -1))
            {
                return;
            }
            // The CaptComm form shares its name with this handler's prefix. The handler constructs
            // it with no arguments under access number 54.
            DispResolution.OpenFormCenter(new CaptComm());
     
        }

        private void CommConRep_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(51) == -1))
            {
                return;
            }
            // The consolidated and detailed sales rep reports both check 51, so they are allowed
            // or refused together.
            DispResolution.OpenFormCenter(new SalesRepConRep());

        }

        private void CommDetRep_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(51) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new SalesRepDetRep());
        }

        private void mResourceAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(103) == -1))
            {
                return;
            }
            // Resource administration checks 103.
            DispResolution.OpenFormCenter(new ResAdmin());
        }

        private void mStockTransfer_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(103) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new StockTransfer());
        }

        /// <summary>
        /// All four pawn reports share access number 214, which is checked before the item name is
        /// examined. The gold report drop-down passes 1 instead of 0 to the same PawnGoodsRep,
        /// PawnExtRep and PawnRedRep classes.
        /// </summary>
        private void mPawnReports_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            if ((this.SetMenu(214) == -1))
            {
                return;
            }

            if ((e.Item.Name == "mPawnGoodsRep1"))
            {
                DispResolution.OpenFormCenter(new PawnGoodsRep(0));
            }
            if ((e.Item.Name == "mPawnExtenRep"))
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Pawn.Reports.PawnExtRep(0));
            }
            if ((e.Item.Name == "mPawnRedRep"))
            {
                DispResolution.OpenFormCenter(new PawnRedRep(0));
            }
            if ((e.Item.Name == "mItemMovedStock"))
            {
                DispResolution.OpenFormCenter(new AccountsManagement.Pawn.Reports.ItemsAllocStock());
            }

        }

        private void mPawnRedRev_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(205) == -1))
            {
                return;
            }
            // PawnReverse picks what to reverse from its argument: 0 and 1 from these pawn
            // handlers, 1 to 3 from the gold reversal handlers below. The redeem reversal here and
            // mRevRedeem both pass 1 but check different access numbers (205 and 255).
            DispResolution.OpenFormCenter(new PawnReverse(1));
        }

        private void mPawnExtRev_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(204) == -1))
            {
                return;
            }
            // The extension reversal passes 0 under 204. The redeem reversal in mPawnRedRev_Click
            // passes 1 under 205.
            DispResolution.OpenFormCenter(new PawnReverse(0));
        }

        private void mExpAlloc_Click(object sender, EventArgs e)
        {
            // Access number 206 is reused for enquiries, expired allocation, interest breakdown
            // and second-hand registers in both pawn and gold, so one grant opens all of them.
            if ((this.SetMenu(206) == -1))
            {
                return;
            }

            DispResolution.OpenFormCenter(new ExpiredItemsToStock());

        }

        /// <summary>
        /// Gold transaction screens each take the string "0" and are guarded by 250, 251, 252 and
        /// 260.
        /// </summary>
        private void mPledgeItem_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(250) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new GoldPledge("0"));
        }

        private void mNewPl_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(251) == -1))
            {
                return;
            }
            // mNewPl_Click opens GoldExt under 251; go by the constructor here, not the handler
            // name, when tracing which screen appears.
            DispResolution.OpenFormCenter(new GoldExt("0"));
        }

        private void mPlRed_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(252) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new GoldRedeem("0"));
        }

        /// <summary>
        /// Gold purchase checks 260. Pawn purchase uses PurchaseAdmin under 215, so the two are
        /// granted separately.
        /// </summary>
        private void mGldPurchase_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(260) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new GoldPurchase("0"));
        }

        private void mPledgeCrd_Click(object sender, EventArgs e)
        {

        }

        private void mGldExtRev_Click(object sender, EventArgs e)
        {

        }

        private void mGldRedRev_Click(object sender, EventArgs e)
        {

        }

        private void mGldAllocExp_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(206) == -1))
            {
                return;
            }

            // This handler builds ExpiredItemsToStock with no argument, exactly as mExpAlloc_Click
            // does. Under the shared 206, pawn and gold therefore open an identical screen.
            DispResolution.OpenFormCenter(new ExpiredItemsToStock());

        }

        private void mPlgEnq_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(261) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnEnquires(1));
        }

        private void mGldIntBreak_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(206) == -1))
            {
                return;
            }
            // The gold interest breakdown passes 1; the pawn version passes 0 to the same form.
            DispResolution.OpenFormCenter(new PawnInterestBreakdown(1));

        }

        private void mPlgCalc_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(262) == -1))
            {
                return;
            }
            // PledgeCalculator takes no arguments and is guarded by 262, a number no other handler
            // in this file uses.
            DispResolution.OpenFormCenter(new PledgeCalculator());
        }

        private void mGldClHist_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(256) == -1))
            {
                return;
            }
            // Gold client history passes 1 to PawnHistory under 256, where the pawn version passes
            // 0 under 211.
            DispResolution.OpenFormCenter(new PawnHistory(1));

        }

        private void mGldPlgSearch_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(263) == -1))
            {
                return;
            }
            // Gold search passes 1 to PawnSearch under 263.
            DispResolution.OpenFormCenter(new PawnSearch(1));

        }

        private void mGldPrefs_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(258) == -1))
            {
                return;
            }
            // Gold preferences pass 1 to PawnPreferences under 258, where the pawn preferences
            // pass 0 under 213.
            DispResolution.OpenFormCenter(new PawnPreferences(1));

        }

        private void mGldCrReason_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(264) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnCrNoteRes());
        }

        /// <summary>
        /// One check on 259 covers all nine gold reports. Five of them pass 1 to report classes
        /// that the pawn menu also uses: PawnGoodsRep, PawnExtRep, PawnRedRep, PawnOutstandRep and
        /// AllItemsInPawn. The other four take no argument.
        /// </summary>
        private void mGldReport_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            if ((this.SetMenu(259) == -1))
            {
                return;
            }
            if ((e.Item.Name == "mPlgPrdRep1"))
            {
                DispResolution.OpenFormCenter(new PawnGoodsRep(1));
            }

            if ((e.Item.Name == "mPlgExtenRep"))
            {
                DispResolution.OpenFormCenter(new PawnExtRep(1));
            }

            if ((e.Item.Name == "mPlgRedRep"))
            {
                DispResolution.OpenFormCenter(new PawnRedRep(1));
            }
            if ((e.Item.Name == "mPlgItemMovedStock"))
            {
                // ItemsAllocStock takes no argument, so the gold item builds it exactly as the
                // pawn item does under 214.
                DispResolution.OpenFormCenter(new ItemsAllocStock());
            }
            if ((e.Item.Name == "mGldAgeDist"))
            {
                DispResolution.OpenFormCenter(new AgeDistrobution());
            }

            if ((e.Item.Name == "mGldDailyStockMov"))
            {
                DispResolution.OpenFormCenter(new DailyStockMov());
            }

            if ((e.Item.Name == "mOutItemsRep"))
            {
                DispResolution.OpenFormCenter(new PawnOutstandRep(1));
            }

            if ((e.Item.Name == "mAllItemPlg"))
            {
                DispResolution.OpenFormCenter(new AllItemsInPawn(1));
            }

            if ((e.Item.Name == "mClientIDRep"))
            {
                DispResolution.OpenFormCenter(new ClientIDStat());
            }
        
        }

        private void mCashFloatBal_Click_1(object sender, EventArgs e)
        {
            if ((this.SetMenu(112) == -1))
            {
                return;
            }
            // The cash float balance screen checks 112. The _1 suffix is part of the handler's
            // name.
            DispResolution.OpenFormCenter(new CashFloatAdmin());

        }

        private void mCashBookPosting_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(126) == -1))
            {
                return;
            }
            // Cash book posting is guarded by 126, one above the 125 used for take-on balances.
            DispResolution.OpenFormCenter(new CashBookPosting());

        }

        private void IntBreakdown_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(206) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnInterestBreakdown(0));
        }

        private void mGldEnq_Click(object sender, EventArgs e)
        {

        }

        private void SecHand_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(206) == -1))
            {
                return;
            }
            // The pawn register passes 0 and mGldSecHandReg_Click passes 1 to SecondHandReg. Both
            // check 206, so one grant covers both registers.
            DispResolution.OpenFormCenter(new SecondHandReg(0));
        }

        private void mGldSecHandReg_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(206) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new SecondHandReg(1));
        }

        private void mBlueToothPair_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Merging and archiving clients check 55 and 56. Both types are written with the
        /// AccountsManagement.Client namespace in full.
        /// </summary>
        private void mMergeClients_Click_1(object sender, EventArgs e)
        {
            if ((this.SetMenu(55) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Client.MergeClients());
        }

        private void mArchiveClients_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(56) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.Client.ArchiveClients());
        }

        private void mSmeltItems_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(265) == -1))
            {
                return;
            }

            // Allocating a smelt batch is guarded by 265, the top of the gold range.
            DispResolution.OpenFormCenter(new AllocateSmeltBatch());

        }

        private void mSysMessage_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(265) == -1))
            {
                return;
            }

            DispResolution.OpenFormCenter(new SystemMessages());
        }

        /// <summary>
        /// Hospitality handlers use access numbers 400 to 409, one number per menu item.
        /// </summary>
        private void mReservations_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(404) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new TableReservations());
        }

        private void mCustLoyalty_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(406) == -1))
            {
                return;
            }
            // Several hospitality items with different access numbers open the same MenuNamesAdmin
            // screen, so the access number is what distinguishes them here.
            DispResolution.OpenFormCenter(new MenuNamesAdmin());
        }

        private void mRoomReservations_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(405) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new MenuNamesAdmin());

        }

        private void mMenuNames_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(401) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new MenuNamesAdmin());

        }

        private void mCreateMenu_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(400) == -1))
            {
                return;
            }
            // CreateMenu is guarded by 400, the first number in the hospitality run.
            DispResolution.OpenFormCenter(new CreateMenu());
        }

        private void mSwopMenu_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(402) == -1))
            {
                return;
            }
            // Menu swapping checks 402, and meal preparation items check 403.
            DispResolution.OpenFormCenter(new MenuSwopAdmin());
        }

        private void mMealPrepTimes_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(403) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new MealPrepItems());
        }

        private void mBarCashup_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(407) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new MenuNamesAdmin());
        }

        private void mHostPrefs_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(408) == -1))
            {
                return;
            }
            // Hospitality preferences check 408 and open HostPreferences with no arguments.
            DispResolution.OpenFormCenter(new HostPreferences());
        }

        private void mHHstCkientAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(409) == -1))
            {
                return;
            }
            // HostClientAdmin is guarded by 409, the last hospitality number.
            DispResolution.OpenFormCenter(new HostClientAdmin());

        }

        private void mGldEdPledge_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(451) == -1))
            {
                return;
            }
            // Editing pledge data uses 451, which lies outside every other range in this file, so
            // it is granted separately from all gold transaction screens.
            DispResolution.OpenFormCenter(new PledgeDataEdit());

        }

        private void mBluetoothPairing_Click(object sender, EventArgs e)
        {
            // Access number 7 guards both Bluetooth pairing and mobile device selection.
            if ((this.SetMenu(7) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new BlieToothPairing());
        }

        private void mUtilBalClients_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(1) == -1))
            {
                return;
            }
            // The utilities are written with the AccountsManagement.MyUtils namespace in full and
            // share access number 1 with company and staff administration.
            DispResolution.OpenFormCenter(new AccountsManagement.MyUtils.BalanceClients());
        }

        private void mMobDev_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(7) == -1))
            {
                return;
            }
            // Mobile device selection opens SelTablets under the same 7 as pairing.
            DispResolution.OpenFormCenter(new SelTablets());
        }

        private void mUtilRebDailyCash_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(1) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new AccountsManagement.MyUtils.RebuildDailyCash());
        }

        /// <summary>
        /// The check on 124 runs before the name test, so SetMenu(124) is called even when the
        /// clicked item matches no branch. Only an item named mDailyFigs opens a form.
        /// </summary>
        private void ribbonComboBox5_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            if ((this.SetMenu(124) == -1))
            {
                return;
            }
            if ((e.Item.Name == "mDailyFigs"))
            {
                DispResolution.OpenFormCenter(new AccountsManagement.GeneralLedger.Reports.DailyFigures());
            }

        }

        private void mRevPledge_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(253) == -1))
            {
                return;
            }
            // The pledge reversal passes 3 under 253, and mRevRenew_Click passes 2 under 254. The
            // values 1 to 3 from the gold reversals sit alongside the 0 and 1 from the pawn
            // reversals.
            DispResolution.OpenFormCenter(new PawnReverse(3));
        }

        private void mRevRenew_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(254) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnReverse(2));
        }

        private void mRevRedeem_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(255) == -1))
            {
                return;
            }
            // Passes 1, the same value as mPawnRedRev_Click, so both open the redeem reversal.
            DispResolution.OpenFormCenter(new PawnReverse(1)); 
        }

        private void mCreateStock_Click_1(object sender, EventArgs e)
        {
            if ((this.SetMenu(93) == -1))
            {
                return;
            }
            // Creating and loading manufactured stock both depend on access number 93.
            DispResolution.OpenFormCenter(new CreateMStock());

        }

        private void mLoadManuStock_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(93) == -1))
            {
                return;
            }
            // LoadManuStock is reached only through the shared 93 check.
            DispResolution.OpenFormCenter(new LoadManuStock());

        }

        private void mCaptureStockSpecials_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(105) == -1))
            {
                return;
            }
            // Stock specials are captured under 105. mStockSpecials_Click is a separate handler
            // and does not make this call.
            DispResolution.OpenFormCenter(new StockSpecialsAdmin());
        }

        private void bReqStock_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(106) == -1))
            {
                return;
            }
            // RequestStock is guarded by 106, the number after stock specials.
            DispResolution.OpenFormCenter(new RequestStock());
      
        }

        private void mMailPrifs_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(2) == -1))
            {
                return;
            }
            // Mail server preferences are allowed by the same access number 2 as the
            // administration preferences.
            DispResolution.OpenFormCenter(new MailServerPrefs());
        }

        /// <summary>
        /// This handler repeats mPawn_Click line for line. Any change to its access number or
        /// argument must be made in both, or the ribbon button and menu item will stop agreeing.
        /// </summary>
        private void bPwnItem_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(200) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnGoods("0"));
        }

        private void bExtItem_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(201) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnExtension("0"));
        }

        private void bRedItem_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(202) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new PawnRedeem("0"));
        }

        private void pnPurchase_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(215) == -1))
            {
                return;
            }
            // This handler matches mPawnPurchase_Click. Keep the 215 check and the ("0", 3)
            // arguments in step between the two.
            DispResolution.OpenFormCenter(new PurchaseAdmin("0", 3));
        }

        /// <summary>
        /// Releases the designer-created components container only on an explicit dispose
        /// (disposing true) and only if one was created; the base call must still run on both paths
        /// so the form's own handle and controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
