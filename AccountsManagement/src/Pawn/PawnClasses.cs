/*
 * Plain serializable records, one class per table row, holding pawn loans, their items,
 * extensions, redemptions, credits, purchases and the pawn preferences. They carry no logic: every
 * member is an auto-property and nothing validates, computes or links values, so totals, dates and
 * key references stay exactly as the caller sets them. Records point at each other only through
 * int members ending in Key, such as PawnData_PawnKey or PawnCreditData_CrKey, and those hold
 * whatever the caller assigns. Serializable lets a whole record, including its backing fields, go
 * through .NET serialization.
 */
using System;

namespace AccountsManagement
{
    /// <summary>
    /// Records behind PawnCommon (PPN, PPD, PPE, PPR, PRD, PCN, PCD, PPU, PUD/PUSD, PWN). Member
    /// names follow the columns of pawngoods, pawngoodsdata, pawnextension, pawnredeem,
    /// pawnredeemdata, pawncredit, pawncreditdata, pawnpurchases, pawnpurchasedata and pawnpref.
    /// </summary>
    [Serializable] public class PawnGoodsC
    {
        /// <summary>
        /// The explicit public parameterless constructor creates an empty record. Until they are
        /// set, ints are 0, doubles are 0.0, DateTime values are DateTime.MinValue and strings are
        /// null, so text must be null-checked before use.
        /// </summary>
        public PawnGoodsC() { }
        public int PawnGoods_Key { get; set; }
        public int PawnGoods_ClientKey { get; set; }
        /// <summary>
        /// Month and Year are separate ints. Nothing here derives them from PawnGoods_Date or keeps
        /// them in step with it.
        /// </summary>
        public int PawnGoods_Month { get; set; }
        public int PawnGoods_Year { get; set; }
        public int PawnGoods_StaffKey { get; set; }
        public int PawnGoods_CmpKey { get; set; }
        public int PawnGoods_RgnKey { get; set; }
        public int PawnGoods_BrnKey { get; set; }
        public int PawnGoods_MPay { get; set; }
        public int PawnGoods_WsKey { get; set; }
        public int PawnGoods_Status { get; set; }
        public int PawnGoods_PostType { get; set; }
        /// <summary>
        /// Money and rate members are double, so sums can carry binary rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004. Round before comparing or printing.
        /// </summary>
        public double PawnGoods_SeviceCharge { get; set; }
        public double PawnGoods_GivenAmount { get; set; }
        public double PawnGoods_DueAmount { get; set; }
        public double PawnGoods_Interest { get; set; }
        public double PawnGoods_IniFee { get; set; }
        public double PawnGoods_IntPer { get; set; }
        public double PawnGoods_DaysPerMonth { get; set; }
        public DateTime PawnGoods_Date { get; set; }
        /// <summary>
        /// Nothing here computes the due date from PawnGoods_Date; an unset value stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime PawnGoods_DueDate { get; set; }
        public string PawnGoods_Number { get; set; }
        public string PawnGoods_ExtensionNumber { get; set; }
        /// <summary>
        /// The client's name, ID and address text sit beside PawnGoods_ClientKey. Nothing in this
        /// class keeps them matching that key.
        /// </summary>
        public string PawnGoods_Name { get; set; }
        public string PawnGoods_AccNo { get; set; }
        public string PawnGoods_IdNo { get; set; }
        public string PawnGoods_Add1 { get; set; }
        public string PawnGoods_Add2 { get; set; }
        public string PawnGoods_Add3 { get; set; }
        public string PawnGoods_PCode { get; set; }
        public string PawnGoods_TelNo { get; set; }
    }
    [Serializable] public class PawnData
    {
        /// <summary>
        /// Fresh records have Pos 0 and every Desc null.
        /// </summary>
        public PawnData() { }
        public int PawnData_Key { get; set; }
        public int PawnData_PawnKey { get; set; }
        /// <summary>
        /// An int position; the class imposes no ordering and no uniqueness on it.
        /// </summary>
        public int PawnData_Pos { get; set; }
        public int PawnData_Status { get; set; }
        public int PawnData_BinKey { get; set; }
        public double PawnData_Qty { get; set; }
        public double PawnData_GivenAmt { get; set; }
        public double PawnData_Int { get; set; }
        public DateTime PawnData_DateDone { get; set; }
        /// <summary>
        /// Each item has its own due date, separate from PawnGoods_DueDate on the parent record.
        /// </summary>
        public DateTime PawnData_DueDate { get; set; }
        public string PawnData_ItemCode { get; set; }
        public string PawnData_Desc { get; set; }
        /// <summary>
        /// Desc plus Desc1 to Desc5 give a fixed six text slots per item; more lines would need new
        /// members.
        /// </summary>
        public string PawnData_Desc1 { get; set; }
        public string PawnData_Desc2 { get; set; }
        public string PawnData_Desc3 { get; set; }
        public string PawnData_Desc4 { get; set; }
        public string PawnData_Desc5 { get; set; }
    }
    [Serializable] public class PawnExt
    {
        /// <summary>
        /// PawnExt and PawnRed share most of their shape: both carry the MPay/MPay1 and
        /// CashAmtGiven/CashAmtGiven1 pairs, the pawn's key, date and document number. PawnExt adds
        /// its own DueDate.
        /// </summary>
        public PawnExt() { }
        public int PawnExtension_Key { get; set; }
        public int PawnExtension_No { get; set; }
        public int PawnExtension_PawnKey { get; set; }
        public int PawnExtension_ClientKey { get; set; }
        public int PawnExtension_CmpKey { get; set; }
        public int PawnExtension_Month { get; set; }
        public int PawnExtension_Year { get; set; }
        /// <summary>
        /// MPay and MPay1 are independent ints; nothing here links their values.
        /// </summary>
        public int PawnExtension_MPay { get; set; }
        public int PawnExtension_MPay1 { get; set; }
        public int PawnExtension_PostType { get; set; }
        public int PawnExtension_SalesKey { get; set; }
        public int PawnExtension_Status { get; set; }
        public int PawnExtension_WsKey { get; set; }
        public double PawnExtension_AmtGiven { get; set; }
        public double PawnExtension_AmtPaid { get; set; }
        public double PawnExtension_CashAmtGiven { get; set; }
        public double PawnExtension_CashAmtGiven1 { get; set; }
        public double PawnExtension_IniFee { get; set; }
        public double PawnExtension_IntPer { get; set; }
        public double PawnExtension_Interest { get; set; }
        public double PawnExtension_SeviceCharge { get; set; }
        public DateTime PawnExtension_Date { get; set; }
        public DateTime PawnExtension_DueDate { get; set; }
        /// <summary>
        /// The pawn's date and document number are held on this record next to
        /// PawnExtension_PawnKey. Nothing syncs them with the PawnGoodsC they point to.
        /// </summary>
        public DateTime PawnExtension_PawnDate { get; set; }
        public string PawnExtension_DocNo { get; set; }
        public string PawnExtension_PawnDocNo { get; set; }
    }
    [Serializable] public class PawnRed
    {
        /// <summary>
        /// Fresh records have every amount 0.0 and every date DateTime.MinValue.
        /// </summary>
        public PawnRed() { }
        public int PawnRedeem_Key { get; set; }
        public int PawnRedeem_No { get; set; }
        public int PawnRedeem_PawnKey { get; set; }
        public int PawnRedeem_ClientKey { get; set; }
        public int PawnRedeem_CmpKey { get; set; }
        public int PawnRedeem_Month { get; set; }
        public int PawnRedeem_Year { get; set; }
        public int PawnRedeem_MPay { get; set; }
        public int PawnRedeem_MPay1 { get; set; }
        public int PawnRedeem_PostType { get; set; }
        public int PawnRedeem_SalesKey { get; set; }
        public int PawnRedeem_Status { get; set; }
        public int PawnRedeem_WsKey { get; set; }
        public double PawnRedeem_AmtGiven { get; set; }
        public double PawnRedeem_AmtPaid { get; set; }
        public double PawnRedeem_CashAmtGiven { get; set; }
        public double PawnRedeem_CashAmtGiven1 { get; set; }
        public double PawnRedeem_IniFee { get; set; }
        public double PawnRedeem_IntPer { get; set; }
        public double PawnRedeem_Interest { get; set; }
        public double PawnRedeem_SeviceCharge { get; set; }
        public DateTime PawnRedeem_Date { get; set; }
        public DateTime PawnRedeem_PawnDate { get; set; }
        /// <summary>
        /// Holds the pawn's due date as its own value, set independently of the
        /// PawnExtension_DueDate of any extension.
        /// </summary>
        public DateTime PawnRedeem_PawnDueDate { get; set; }
        public string PawnRedeem_DocNo { get; set; }
        public string PawnRedeem_PawnDocNo { get; set; }
        public string PawnRedeem_Name { get; set; }
        public string PawnRedeem_AccNo { get; set; }
        public string PawnRedeem_IdNo { get; set; }
        /// <summary>
        /// The address is a single string here, while PawnGoodsC splits it into Add1 to Add3, PCode
        /// and TelNo.
        /// </summary>
        public string PawnRedeem_Add { get; set; }
    }
    [Serializable] public class PawnRedeemData
    {
        /// <summary>
        /// Same item shape as PawnData but without a due date, so the item's due date is not
        /// carried on this record.
        /// </summary>
        public PawnRedeemData() { }
        public int PawnRedeemData_Key { get; set; }
        public int PawnRedeemData_PawnKey { get; set; }
        public int PawnRedeemData_Pos { get; set; }
        public int PawnRedeemData_Status { get; set; }
        public int PawnRedeemData_BinKey { get; set; }
        public double PawnRedeemData_Qty { get; set; }
        public double PawnRedeemData_GivenAmt { get; set; }
        public double PawnRedeemData_Int { get; set; }
        public DateTime PawnRedeemData_DateDone { get; set; }
        public string PawnRedeemData_ItemCode { get; set; }
        public string PawnRedeemData_Desc { get; set; }
        public string PawnRedeemData_Desc1 { get; set; }
        public string PawnRedeemData_Desc2 { get; set; }
        public string PawnRedeemData_Desc3 { get; set; }
        public string PawnRedeemData_Desc4 { get; set; }
        public string PawnRedeemData_Desc5 { get; set; }
    }
    [Serializable] public class PawnCrN
    {
        /// <summary>
        /// Fresh records have Amount 0.0 and CrNo null.
        /// </summary>
        public PawnCrN() { }
        public int PawnCredit_Key { get; set; }
        public int PawnCredit_ClientKey { get; set; }
        public int PawnCredit_CmpKey { get; set; }
        public int PawnCredit_Month { get; set; }
        public int PawnCredit_Year { get; set; }
        public int PawnCredit_PawnKey { get; set; }
        public int PawnCredit_PostType { get; set; }
        public int PawnCredit_ReasonKey { get; set; }
        public int PawnCredit_StaffKey { get; set; }
        public int PawnCredit_Status { get; set; }
        public int PawnCredit_WsKey { get; set; }
        /// <summary>
        /// A single total. Nothing here sums it from PawnCrNData_GivenAmt, so the two can differ
        /// unless the caller keeps them equal.
        /// </summary>
        public double PawnCredit_Amount { get; set; }
        public DateTime PawnCredit_Date { get; set; }
        public string PawnCredit_CrNo { get; set; }
        public string PawnCredit_Name { get; set; }
        public string PawnCredit_AccNo { get; set; }
        public string PawnCredit_IdNo { get; set; }
        public string PawnCredit_Add { get; set; }
    }
    [Serializable] public class PawnCrNData
    {
        public PawnCrNData() { }
        public int PawnCreditData_Key { get; set; }
        /// <summary>
        /// CrKey names the PawnCrN_Key-style credit this line belongs to. PawnDataKey names an item
        /// line, so one credit line refers to one item.
        /// </summary>
        public int PawnCreditData_CrKey { get; set; }
        public int PawnCreditData_PawnDataKey { get; set; }
        public double PawnCreditData_GivenAmt { get; set; }
        public DateTime PawnCreditData_Date { get; set; }
        public string PawnCreditData_Desc { get; set; }
        public string PawnCreditData_ItemCode { get; set; }
        /// <summary>
        /// The pawn document number is held as text on the line itself, next to the int keys.
        /// </summary>
        public string PawnCreditData_PawnDocNo { get; set; }
    }
    [Serializable] public class PawnPurchase
    {
        /// <summary>
        /// A fresh purchase has SubTotal, Vat and Total all 0.0.
        /// </summary>
        public PawnPurchase() { }
        public int PawnPurchases_Key { get; set; }
        public int PawnPurchases_ClientKey { get; set; }
        public int PawnPurchases_Month { get; set; }
        public int PawnPurchases_Year { get; set; }
        public int PawnPurchases_StaffKey { get; set; }
        public int PawnPurchases_CmpKey { get; set; }
        public int PawnPurchases_RgnKey { get; set; }
        public int PawnPurchases_BrnKey { get; set; }
        public int PawnPurchases_PayMethod { get; set; }
        public int PawnPurchases_PostType { get; set; }
        public int PawnPurchases_SalesKey { get; set; }
        public int PawnPurchases_Status { get; set; }
        /// <summary>
        /// VatInd is an int, so any value can be stored; nothing here ties it to the Vat amount.
        /// </summary>
        public int PawnPurchases_VatInd { get; set; }
        /// <summary>
        /// SubTotal, Vat and Total are set independently. Setting SubTotal to 100 and Vat to 15
        /// leaves Total at 0 until the caller sets it to 115.
        /// </summary>
        public double PawnPurchases_SubTotal { get; set; }
        public double PawnPurchases_Total { get; set; }
        public double PawnPurchases_Vat { get; set; }
        public DateTime PawnPurchases_Date { get; set; }
        public string PawnPurchases_Number { get; set; }
        public string PawnPurchases_Name { get; set; }
        public string PawnPurchases_AccNo { get; set; }
        public string PawnPurchases_IdNo { get; set; }
        public string PawnPurchases_Add1 { get; set; }
        public string PawnPurchases_Add2 { get; set; }
        public string PawnPurchases_Add3 { get; set; }
        public string PawnPurchases_PCode { get; set; }
        public string PawnPurchases_TelNo { get; set; }
    }
    [Serializable] public class PawnPurchaseData
    {
        /// <summary>
        /// Fresh lines have Cost 0.0 and Code null.
        /// </summary>
        public PawnPurchaseData() { }
        public int PawnPurchaseData_Key { get; set; }
        /// <summary>
        /// Links the line to a purchase only through this int; nothing checks that the purchase
        /// exists.
        /// </summary>
        public int PawnPurchaseData_PurKey { get; set; }
        public int PawnPurchaseData_Pos { get; set; }
        public int PawnPurchaseData_Status { get; set; }
        public double PawnPurchaseData_Cost { get; set; }
        public string PawnPurchaseData_Code { get; set; }
        public string PawnPurchaseData_Desc { get; set; }
        public string PawnPurchaseData_Desc1 { get; set; }
        public string PawnPurchaseData_Desc2 { get; set; }
        public string PawnPurchaseData_Desc3 { get; set; }
        public string PawnPurchaseData_Desc4 { get; set; }
        /// <summary>
        /// Desc plus Desc1 to Desc5 give six fixed text slots, as in PawnData.
        /// </summary>
        public string PawnPurchaseData_Desc5 { get; set; }
    }
    [Serializable] public class PawnPrefs
    {
        /// <summary>
        /// A fresh instance holds 0 in every int and double and null in both strings. Any setting
        /// not loaded therefore reads as 0 or null, not as some other default.
        /// </summary>
        public PawnPrefs() { }
        /// <summary>
        /// Unlike the other records, members carry no table prefix, and the row key is plain Key.
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// Settings from here down to PawnZeroCalc are ints, not bools, so they can store any
        /// value, not just 0 and 1.
        /// </summary>
        public int PawnAutoDocNo { get; set; }
        public int PawnDailyCashShowCoin { get; set; }
        public int PawnDueDateMan { get; set; }
        public int PawnExpireDays { get; set; }
        public int PawnIntDaily { get; set; }
        public int PawnManDates { get; set; }
        public int PawnNatCrdAct { get; set; }
        public int PawnPrnExt { get; set; }
        public int PawnPrnNewNo { get; set; }
        public int PawnRedRateCur { get; set; }
        public int PawnRetainDue { get; set; }
        public int PawnShortAdd { get; set; }
        public int PawnShowName { get; set; }
        public int PawnUpdateInt { get; set; }
        public int PawnZeroCalc { get; set; }
        /// <summary>
        /// A double, so fractional values can be held; each PawnGoodsC also keeps its own
        /// PawnGoods_DaysPerMonth.
        /// </summary>
        public double PawnDaysPerMonth { get; set; }
        public double PawnIniAboveAmt { get; set; }
        public double PawnIniPer { get; set; }
        public double PawnIniPerAbove { get; set; }
        public double PawnMarkup { get; set; }
        public double PawnMarkup2 { get; set; }
        /// <summary>
        /// Ceiling-style amounts are doubles like the rest, with the same rounding caveat as the
        /// money members above.
        /// </summary>
        public double PawnMaxIniFee { get; set; }
        public double PawnMaxPledge { get; set; }
        public double PawnSeviceCharge { get; set; }
        public double PawnSeviceChargeLess { get; set; }
        public double PawnSeviceChargePer { get; set; }
        /// <summary>
        /// Text settings are null until loaded, so callers must handle null.
        /// </summary>
        public string PawnDefDept { get; set; }
        public string PawnMfrcNo { get; set; }
    }
}
