/* Rows a Pawn or Gold company needs to start, run by AM_Setup after MainDbIns.sql, with $$
   replaced as there. */
INSERT INTO pawnpref (PawnPref_UKey,PawnPref_CmpKey) VALUES ($$1,$$);
INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('PawnDocNo',1,$$,$$1),('PawnCrnNo',1,$$,$$1),('PawnStockAlloc',1,$$,$$1),('PawnPurchase',1,$$,$$1),('PawnExtensionNo',1,$$,$$1),('PawnRedeemNo',1,$$,$$1);
/* The pledge account and the amount-given posting type 1160, keyed as in MainDbIns.sql: GoldExt
   names it by key for a renewal's new pledge, and Pawn Goods and Pledge Item take it as the default
   (Status 1) of the pledge kind they list (TransType 15). */
INSERT INTO chartofaccounts (ChartOfAccounts_Key,ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,ChartOfAccounts_CbAccount,ChartOfAccounts_VatAccount,ChartOfAccounts_ContAcc,ChartOfAccounts_CmpKey) VALUES (10,$$10,'1200','Pledges',4,0,0,1,$$);
INSERT INTO glpostingtypes (GlPostingTypes_Key,GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_ShortCode,GlPostingTypes_Vat,GlPostingTypes_PostType,GlPostingTypes_TransType,GlPostingTypes_SaleDebCrd,GlPostingTypes_PaymentPostType,GlPostingTypes_Reserved,GlPostingTypes_Status,GlPostingTypes_CmpKey) VALUES (60,$$60,'Pledge Amount Given','PG',0,0,15,0,0,1,1,$$);
INSERT INTO glpostinggl (GlPostingGl_Key,GlPostingGl_UKey,GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType,GlPostingGl_CmpKey) VALUES (17,$$17,$$60,0,$$10,0,$$),(18,$$18,$$60,1,$$4,0,$$);
INSERT INTO glpostingcb (GlPostingCb_Key,GlPostingCb_UKey,GlPostingCb_GlTypeKey,GlPostingCb_DebitCredit,GlPostingCb_GlKey,GlPostingCb_AmtType,GlPostingCb_CmpKey) VALUES (25,$$25,$$60,1,$$4,0,$$);
