/* Rows a new company needs to start, run by AM_Setup (Page4.CreateTables) in the company
   database after CreateDbN.sql, with $$ replaced by the company key (CurCmpKey followed by 1).
   The region takes $$ (the region key of the glcompany row AM_Setup writes), the first branch and
   workstation take $$1 (the workstation of the staff row AM_Setup writes). */
INSERT INTO region (Region_UKey,Region_Name,Region_Prefix,Region_CmpKey,Region_Status) VALUES ($$,'Region','RGN',$$,0);
INSERT INTO branch (Branch_UKey,Branch_Name,Branch_Prefix,Branch_CmpKey,Branch_Status) VALUES ($$1,'Branch','BRN',$$,0);
INSERT INTO workstation (Workstation_UKey,Workstation_Name,Workstation_Branch,Workstation_CmpKey,Workstation_Terminal,Workstation_Function,Workstation_Status) VALUES ($$1,'TERM 1',$$1,$$,1,0,0);
INSERT INTO posterminal (PosTerminal_UKey,PosTerminal_No,PosTerminal_CmpKey,PosTerminal_RgnKey,PosTerminal_BrnKey,PosTerminal_Status) VALUES ($$1,1,$$,$$,$$1,0);
INSERT INTO pref (Pref_CmpKey,Pref_DBVer) VALUES ($$,0);
INSERT INTO servpref (ServPref_CmpKey) VALUES ($$);
INSERT INTO clubpref (ClubPref_CmpKey) VALUES ($$);
INSERT INTO hostpref (HostPref_UKey,HostPref_CmpKey,HostPref_BrnKey) VALUES ($$1,$$,$$1);
INSERT INTO prpref (PRPref_UKey,PRPref_CmpKey) VALUES ($$1,$$);
INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('OrdNo',1,$$,$$1),('InvNo',1,$$,$$1),('CrnNo',1,$$,$$1),('RecNo',1,$$,$$1),('GrvNo',1,$$,$$1),('GrvCrnNo',1,$$,$$1),('ClAccNo',3,$$,$$1),('ServiceDocNo',1,$$,$$1),('QuoteNo',1,$$,$$1),('LayBy',1,$$,$$1),('PosNo',1,$$,$$1),('PosCrnNo',3,$$,$$1),('PosBatchNo',1,$$,$$1),('JournalPost',1,$$,$$1),('StockCode',1,$$,$$1),('ManuCode',1,$$,$$1),('AssetNo',1,$$,$$1),('ClubAccNo',1,$$,$$1),('ClubInvNo',1,$$,$$1),('ClubCrNo',1,$$,$$1),('ClubRecCharge',1,$$,$$1),('StockXfer',1,$$,$$1),('BankDep',1,$$,$$1),('ServiceTeam',1,$$,$$1),('ServiceCallNo',1,$$,$$1),('StockSpecial',1,$$,$$1),('MenuCode',1,$$,$$1),('PettyCash',1,$$,$$1),('GlPost',1,$$,$$1),('ReservationNo',1,$$,$$1);
