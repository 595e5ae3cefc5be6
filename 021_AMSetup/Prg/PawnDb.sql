/* Rows a Pawn or Gold company needs to start, run by AM_Setup after MainDbIns.sql, with $$
   replaced as there. */
INSERT INTO pawnpref (PawnPref_UKey,PawnPref_CmpKey) VALUES ($$1,$$);
INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('PawnDocNo',1,$$,$$1),('PawnCrnNo',1,$$,$$1),('PawnStockAlloc',1,$$,$$1),('PawnPurchase',1,$$,$$1),('PawnExtensionNo',1,$$,$$1),('PawnRedeemNo',1,$$,$$1);
