/* Company database tables, run by AM_Setup (Page4.CreateTables) inside the new company database.
   The file is split on semicolons, so none may stand inside a statement or a comment.
   Every table and column is one the code reads or writes. No key placeholder is used here. */
CREATE TABLE assetpost (
  AssetPost_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetPost_AccDep DOUBLE NOT NULL DEFAULT 0,
  AssetPost_AssetKey INT NOT NULL DEFAULT 0,
  AssetPost_BrnKey INT NOT NULL DEFAULT 0,
  AssetPost_CmpKey INT NOT NULL DEFAULT 0,
  AssetPost_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  AssetPost_DepRate DOUBLE NOT NULL DEFAULT 0,
  AssetPost_Depreciation DOUBLE NOT NULL DEFAULT 0,
  AssetPost_DepType INT NOT NULL DEFAULT 0,
  AssetPost_EndPrice DOUBLE NOT NULL DEFAULT 0,
  AssetPost_IniDepAmount DOUBLE NOT NULL DEFAULT 0,
  AssetPost_PostType INT NOT NULL DEFAULT 0,
  AssetPost_PurchasePrice DOUBLE NOT NULL DEFAULT 0,
  AssetPost_RgnKey INT NOT NULL DEFAULT 0,
  AssetPost_Status INT NOT NULL DEFAULT 0,
  AssetPost_TradeIn DOUBLE NOT NULL DEFAULT 0,
  AssetPost_WriteOffDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  AssetPost_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE assetregister (
  AssetRegister_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AssetRegister_BankKey INT NOT NULL DEFAULT 0,
  AssetRegister_BrnKey INT NOT NULL DEFAULT 0,
  AssetRegister_CmpKey INT NOT NULL DEFAULT 0,
  AssetRegister_Code VARCHAR(255) NOT NULL DEFAULT '',
  AssetRegister_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  AssetRegister_DepRate DOUBLE NOT NULL DEFAULT 0,
  AssetRegister_DepType INT NOT NULL DEFAULT 0,
  AssetRegister_Desc VARCHAR(255) NOT NULL DEFAULT '',
  AssetRegister_IniDepAmount DOUBLE NOT NULL DEFAULT 0,
  AssetRegister_PostType INT NOT NULL DEFAULT 0,
  AssetRegister_PurchasePrice DOUBLE NOT NULL DEFAULT 0,
  AssetRegister_Ref VARCHAR(255) NOT NULL DEFAULT '',
  AssetRegister_RgnKey INT NOT NULL DEFAULT 0,
  AssetRegister_Status INT NOT NULL DEFAULT 0,
  AssetRegister_TradeIn DOUBLE NOT NULL DEFAULT 0,
  AssetRegister_UKey INT NOT NULL DEFAULT 0,
  AssetRegister_WriteOffDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01'
);

CREATE TABLE bank (
  Bank_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Bank_CmpKey INT NOT NULL DEFAULT 0,
  Bank_Name VARCHAR(255) NOT NULL DEFAULT '',
  Bank_Status INT NOT NULL DEFAULT 0,
  Bank_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE branch (
  Branch_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Branch_CmpKey INT NOT NULL DEFAULT 0,
  Branch_Email VARCHAR(255) NOT NULL DEFAULT '',
  Branch_Hq INT NOT NULL DEFAULT 0,
  Branch_Name VARCHAR(255) NOT NULL DEFAULT '',
  Branch_Prefix VARCHAR(255) NOT NULL DEFAULT '',
  Branch_Status INT NOT NULL DEFAULT 0,
  Branch_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE callmanagement (
  CallManagement_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CallManagement_BrnKey INT NOT NULL DEFAULT 0,
  CallManagement_CallDesc VARCHAR(255) NOT NULL DEFAULT '',
  CallManagement_ClientKey INT NOT NULL DEFAULT 0,
  CallManagement_CmpKey INT NOT NULL DEFAULT 0,
  CallManagement_DateComp DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  CallManagement_DateEnt DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  CallManagement_EquipKey INT NOT NULL DEFAULT 0,
  CallManagement_RefNo VARCHAR(255) NOT NULL DEFAULT '',
  CallManagement_RgnKey INT NOT NULL DEFAULT 0,
  CallManagement_Status INT NOT NULL DEFAULT 0,
  CallManagement_TechKey INT NOT NULL DEFAULT 0,
  CallManagement_UKey INT NOT NULL DEFAULT 0,
  CallManagement_WorkDone VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE callmaninvitems (
  CallManInvItems_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CallManInvItems_Code VARCHAR(255) NOT NULL DEFAULT '',
  CallManInvItems_Cost DOUBLE NOT NULL DEFAULT 0,
  CallManInvItems_Desc VARCHAR(255) NOT NULL DEFAULT '',
  CallManInvItems_InvKey INT NOT NULL DEFAULT 0,
  CallManInvItems_Invoiced INT NOT NULL DEFAULT 0,
  CallManInvItems_ItemKey INT NOT NULL DEFAULT 0,
  CallManInvItems_ManKey INT NOT NULL DEFAULT 0,
  CallManInvItems_Qty DOUBLE NOT NULL DEFAULT 0,
  CallManInvItems_Rate DOUBLE NOT NULL DEFAULT 0,
  CallManInvItems_StockKey INT NOT NULL DEFAULT 0
);

CREATE TABLE cashbookpostings (
  CashBookPostings_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CashBookPostings_Amount DOUBLE NOT NULL DEFAULT 0,
  CashBookPostings_CmpKey INT NOT NULL DEFAULT 0,
  CashBookPostings_ConAcc INT NOT NULL DEFAULT 0,
  CashBookPostings_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  CashBookPostings_DebCrd INT NOT NULL DEFAULT 0,
  CashBookPostings_Description VARCHAR(255) NOT NULL DEFAULT '',
  CashBookPostings_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  CashBookPostings_GLAccountKey INT NOT NULL DEFAULT 0,
  CashBookPostings_Month INT NOT NULL DEFAULT 0,
  CashBookPostings_Reference VARCHAR(255) NOT NULL DEFAULT '',
  CashBookPostings_StaffKey INT NOT NULL DEFAULT 0,
  CashBookPostings_UKey INT NOT NULL DEFAULT 0,
  CashBookPostings_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE cashfloat (
  CashFloat_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CashFloat_Amount DOUBLE NOT NULL DEFAULT 0,
  CashFloat_BrnKey INT NOT NULL DEFAULT 0,
  CashFloat_CmpKey INT NOT NULL DEFAULT 0,
  CashFloat_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  CashFloat_Desc VARCHAR(255) NOT NULL DEFAULT '',
  CashFloat_RgnKey INT NOT NULL DEFAULT 0,
  CashFloat_StaffKey INT NOT NULL DEFAULT 0,
  CashFloat_StationNo INT NOT NULL DEFAULT 0,
  CashFloat_Status INT NOT NULL DEFAULT 0,
  CashFloat_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE cbaccountbalance (
  CbAccountBalance_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CbAccountBalance_AccountKey INT NOT NULL DEFAULT 0,
  CbAccountBalance_Balance DOUBLE NOT NULL DEFAULT 0,
  CbAccountBalance_BrnKey INT NOT NULL DEFAULT 0,
  CbAccountBalance_Budget INT NOT NULL DEFAULT 0,
  CbAccountBalance_CmpKey INT NOT NULL DEFAULT 0,
  CbAccountBalance_Month INT NOT NULL DEFAULT 0,
  CbAccountBalance_RgnKey INT NOT NULL DEFAULT 0,
  CbAccountBalance_UKey INT NOT NULL DEFAULT 0,
  CbAccountBalance_Year INT NOT NULL DEFAULT 0,
  CbAccountBalance_YTDBalance DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE cbtransactions (
  CbTransactions_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CbTransactions_Amount DOUBLE NOT NULL DEFAULT 0,
  CbTransactions_BrnKey INT NOT NULL DEFAULT 0,
  CbTransactions_CbAccountKey INT NOT NULL DEFAULT 0,
  CbTransactions_CmpKey INT NOT NULL DEFAULT 0,
  CbTransactions_ContAcc INT NOT NULL DEFAULT 0,
  CbTransactions_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  CbTransactions_DebCrd INT NOT NULL DEFAULT 0,
  CbTransactions_Description VARCHAR(255) NOT NULL DEFAULT '',
  CbTransactions_Month INT NOT NULL DEFAULT 0,
  CbTransactions_Record INT NOT NULL DEFAULT 0,
  CbTransactions_Reference VARCHAR(255) NOT NULL DEFAULT '',
  CbTransactions_RgnKey INT NOT NULL DEFAULT 0,
  CbTransactions_Source INT NOT NULL DEFAULT 0,
  CbTransactions_SubSource INT NOT NULL DEFAULT 0,
  CbTransactions_UKey INT NOT NULL DEFAULT 0,
  CbTransactions_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE chartofaccounts (
  ChartOfAccounts_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ChartOfAccounts_AccountNo VARCHAR(255) NOT NULL DEFAULT '',
  ChartOfAccounts_CbAccount INT NOT NULL DEFAULT 0,
  ChartOfAccounts_CmpKey INT NOT NULL DEFAULT 0,
  ChartOfAccounts_ContAcc INT NOT NULL DEFAULT 0,
  ChartOfAccounts_Name VARCHAR(255) NOT NULL DEFAULT '',
  ChartOfAccounts_Prg INT NOT NULL DEFAULT 0,
  ChartOfAccounts_Status INT NOT NULL DEFAULT 0,
  ChartOfAccounts_Type INT NOT NULL DEFAULT 0,
  ChartOfAccounts_UKey INT NOT NULL DEFAULT 0,
  ChartOfAccounts_UsePre1 INT NOT NULL DEFAULT 0,
  ChartOfAccounts_UsePre2 INT NOT NULL DEFAULT 0,
  ChartOfAccounts_UsePre3 INT NOT NULL DEFAULT 0,
  ChartOfAccounts_VatAccount INT NOT NULL DEFAULT 0
);

CREATE TABLE client (
  Client_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Client_AccountNo VARCHAR(255) NOT NULL DEFAULT '',
  Client_BrnKey INT NOT NULL DEFAULT 0,
  Client_CmpKey INT NOT NULL DEFAULT 0,
  Client_DefaultPosting INT NOT NULL DEFAULT 0,
  Client_IDNumber VARCHAR(255) NOT NULL DEFAULT '',
  Client_Name VARCHAR(255) NOT NULL DEFAULT '',
  Client_RgnKey INT NOT NULL DEFAULT 0,
  Client_Status INT NOT NULL DEFAULT 0,
  Client_Type INT NOT NULL DEFAULT 0,
  Client_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE clientbalance (
  ClientBalance_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientBalance_ClientKey INT NOT NULL DEFAULT 0,
  ClientBalance_Current DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_Day120 DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_Day30 DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_Day60 DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_Day90 DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_Month INT NOT NULL DEFAULT 0,
  ClientBalance_MonthCredit DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_MonthDebits DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_MonthDiscount DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_MonthProfit DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_Year INT NOT NULL DEFAULT 0,
  ClientBalance_YearCredit DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_YearDebits DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_YearDiscount DOUBLE NOT NULL DEFAULT 0,
  ClientBalance_YearProfit DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE clientdata (
  ClientData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientData_AccPer VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_AccType INT NOT NULL DEFAULT 0,
  ClientData_Add1 VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_Add2 VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_Add3 VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_BankAccNo VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_BankBranch VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_BankNameKey INT NOT NULL DEFAULT 0,
  ClientData_Cell VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_ClientKey INT NOT NULL DEFAULT 0,
  ClientData_Contact VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_CreditLmt DOUBLE NOT NULL DEFAULT 0,
  ClientData_DAdd1 VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_DAdd2 VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_DAdd3 VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_Discount DOUBLE NOT NULL DEFAULT 0,
  ClientData_DPCode VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_EMail VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_FName VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_Ini VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_InterstRate DOUBLE NOT NULL DEFAULT 0,
  ClientData_OnHold INT NOT NULL DEFAULT 0,
  ClientData_PCode VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_RegNo VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_SalesPersonKey INT NOT NULL DEFAULT 0,
  ClientData_SellPrice INT NOT NULL DEFAULT 0,
  ClientData_SName VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_Tele VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_Terms INT NOT NULL DEFAULT 0,
  ClientData_Title VARCHAR(255) NOT NULL DEFAULT '',
  ClientData_VatReg VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE clientnotes (
  ClientNotes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientNotes_Alert INT NOT NULL DEFAULT 0,
  ClientNotes_ClientKey INT NOT NULL DEFAULT 0,
  ClientNotes_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ClientNotes_DateExpire DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ClientNotes_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ClientNotes_IncStatement INT NOT NULL DEFAULT 0,
  ClientNotes_ItemKey INT NOT NULL DEFAULT 0,
  ClientNotes_ReviseDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ClientNotes_Status INT NOT NULL DEFAULT 0,
  ClientNotes_Time DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01'
);

CREATE TABLE clientphoto (
  ClientPhoto_Blob LONGBLOB NULL,
  ClientPhoto_ClientKey INT NOT NULL DEFAULT 0,
  ClientPhoto_ClSize INT NOT NULL DEFAULT 0,
  ClientPhoto_ID LONGBLOB NULL,
  ClientPhoto_IdSize INT NOT NULL DEFAULT 0
);

CREATE TABLE clientsequip (
  ClientsEquip_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientsEquip_BrnKey INT NOT NULL DEFAULT 0,
  ClientsEquip_ClientKey INT NOT NULL DEFAULT 0,
  ClientsEquip_CmpKey INT NOT NULL DEFAULT 0,
  ClientsEquip_Code VARCHAR(255) NOT NULL DEFAULT '',
  ClientsEquip_DateInst DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ClientsEquip_Model VARCHAR(255) NOT NULL DEFAULT '',
  ClientsEquip_Name VARCHAR(255) NOT NULL DEFAULT '',
  ClientsEquip_PurchasePrice DOUBLE NOT NULL DEFAULT 0,
  ClientsEquip_RgnKey INT NOT NULL DEFAULT 0,
  ClientsEquip_SalesPrice DOUBLE NOT NULL DEFAULT 0,
  ClientsEquip_SerialNo VARCHAR(255) NOT NULL DEFAULT '',
  ClientsEquip_Status INT NOT NULL DEFAULT 0,
  ClientsEquip_StockKey INT NOT NULL DEFAULT 0,
  ClientsEquip_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE clientsservcont (
  ClientsServCont_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientsServCont_Amount DOUBLE NOT NULL DEFAULT 0,
  ClientsServCont_BrnKey INT NOT NULL DEFAULT 0,
  ClientsServCont_ClientKey INT NOT NULL DEFAULT 0,
  ClientsServCont_CmpKey INT NOT NULL DEFAULT 0,
  ClientsServCont_Cost DOUBLE NOT NULL DEFAULT 0,
  ClientsServCont_DateEnd DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ClientsServCont_DateStart DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ClientsServCont_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  ClientsServCont_PayDate INT NOT NULL DEFAULT 0,
  ClientsServCont_PayFerq INT NOT NULL DEFAULT 0,
  ClientsServCont_RgnKey INT NOT NULL DEFAULT 0,
  ClientsServCont_ServOfferKey INT NOT NULL DEFAULT 0,
  ClientsServCont_Status INT NOT NULL DEFAULT 0,
  ClientsServCont_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE clientsservcontdata (
  ClientsServContData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClientsServContData_Amount DOUBLE NOT NULL DEFAULT 0,
  ClientsServContData_Code VARCHAR(255) NOT NULL DEFAULT '',
  ClientsServContData_ContKey INT NOT NULL DEFAULT 0,
  ClientsServContData_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ClientsServContData_ResKey INT NOT NULL DEFAULT 0,
  ClientsServContData_ResType INT NOT NULL DEFAULT 0
);

CREATE TABLE clubcat (
  ClubCat_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClubCat_BrnKey INT NOT NULL DEFAULT 0,
  ClubCat_CmpKey INT NOT NULL DEFAULT 0,
  ClubCat_Code VARCHAR(255) NOT NULL DEFAULT '',
  ClubCat_Cost DOUBLE NOT NULL DEFAULT 0,
  ClubCat_Name VARCHAR(255) NOT NULL DEFAULT '',
  ClubCat_RgnKey INT NOT NULL DEFAULT 0,
  ClubCat_Status INT NOT NULL DEFAULT 0,
  ClubCat_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE clubfunctions (
  ClubFunctions_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClubFunctions_BrnKey INT NOT NULL DEFAULT 0,
  ClubFunctions_CmpKey INT NOT NULL DEFAULT 0,
  ClubFunctions_Code VARCHAR(255) NOT NULL DEFAULT '',
  ClubFunctions_Cost DOUBLE NOT NULL DEFAULT 0,
  ClubFunctions_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ClubFunctions_RgnKey INT NOT NULL DEFAULT 0,
  ClubFunctions_Status INT NOT NULL DEFAULT 0,
  ClubFunctions_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE clubpref (
  ClubPref_CmpKey INT NOT NULL DEFAULT 0,
  ClubPref_MemAccNoFixed INT NOT NULL DEFAULT 0,
  ClubPref_PadInvNo INT NOT NULL DEFAULT 0,
  ClubPref_PostRec INT NOT NULL DEFAULT 0
);

CREATE TABLE clubshed (
  ClubShed_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClubShed_BrnKey INT NOT NULL DEFAULT 0,
  ClubShed_CmpKey INT NOT NULL DEFAULT 0,
  ClubShed_Day INT NOT NULL DEFAULT 0,
  ClubShed_FuncKey INT NOT NULL DEFAULT 0,
  ClubShed_MemKey INT NOT NULL DEFAULT 0,
  ClubShed_MemName VARCHAR(255) NOT NULL DEFAULT '',
  ClubShed_Month INT NOT NULL DEFAULT 0,
  ClubShed_RgnKey INT NOT NULL DEFAULT 0,
  ClubShed_Status INT NOT NULL DEFAULT 0,
  ClubShed_UKey INT NOT NULL DEFAULT 0,
  ClubShed_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE crnotedata (
  CrnoteData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CrnoteData_BackOrd DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_BackOrdSupl DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_Cost DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_FixDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  CrnoteData_FixDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  CrnoteData_InvKey INT NOT NULL DEFAULT 0,
  CrnoteData_PawnStock INT NOT NULL DEFAULT 0,
  CrnoteData_Price DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_Qty DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_QtyCrd DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_SerNoKey INT NOT NULL DEFAULT 0,
  CrnoteData_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  CrnoteData_StockDataKey INT NOT NULL DEFAULT 0,
  CrnoteData_StockKey INT NOT NULL DEFAULT 0,
  CrnoteData_StockName VARCHAR(255) NOT NULL DEFAULT '',
  CrnoteData_StockQty DOUBLE NOT NULL DEFAULT 0,
  CrnoteData_Total DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE curnumbers (
  CurNumbers_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CurNumbers_BrnKey INT NOT NULL DEFAULT 0,
  CurNumbers_CmpKey INT NOT NULL DEFAULT 0,
  CurNumbers_LastDate VARCHAR(255) NOT NULL DEFAULT '',
  CurNumbers_Name VARCHAR(255) NOT NULL DEFAULT '',
  CurNumbers_No INT NOT NULL DEFAULT 0,
  CurNumbers_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE dailycashup (
  DailyCashUp_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyCashUp_01 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_02 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_05 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_1 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_10 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_100 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_2 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_20 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_200 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_5 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_50 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_ActBal DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_BrnKey INT NOT NULL DEFAULT 0,
  DailyCashUp_ClFloat DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_CmpKey INT NOT NULL DEFAULT 0,
  DailyCashUp_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  DailyCashUp_DayTot DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Float DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Iou DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Mis DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_OpFloat DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Reading1 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Reading2 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Reading3 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Reading4 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Reading5 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_Reading6 DOUBLE NOT NULL DEFAULT 0,
  DailyCashUp_RgnKey INT NOT NULL DEFAULT 0,
  DailyCashUp_SalesKey INT NOT NULL DEFAULT 0,
  DailyCashUp_StaffKey INT NOT NULL DEFAULT 0,
  DailyCashUp_Status INT NOT NULL DEFAULT 0,
  DailyCashUp_UKey INT NOT NULL DEFAULT 0,
  DailyCashUp_WorkStationKey INT NOT NULL DEFAULT 0
);

CREATE TABLE dailycashupdata (
  DailyCashUpData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyCashUpData_DailyKey INT NOT NULL DEFAULT 0,
  DailyCashUpData_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  DailyCashUpData_DockNo CHAR(20) NOT NULL DEFAULT '',
  DailyCashUpData_StCode CHAR(20) NOT NULL DEFAULT '',
  DailyCashUpData_Desc CHAR(50) NOT NULL DEFAULT '',
  DailyCashUpData_Amount DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpData_AmountGiven DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpData_HowPaid INT NOT NULL DEFAULT 0,
  DailyCashUpData_SalesPerson INT NOT NULL DEFAULT 0,
  DailyCashUpData_Type CHAR(20) NOT NULL DEFAULT '',
  DailyCashUpData_Status INT NOT NULL DEFAULT 0,
  DailyCashUpData_Pos INT NOT NULL DEFAULT 0
);

CREATE TABLE dailycashupdraw (
  DailyCashUpDraw_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyCashUpDraw_Amount DOUBLE NOT NULL DEFAULT 0,
  DailyCashUpDraw_BrnKey INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_CmpKey INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  DailyCashUpDraw_Desc VARCHAR(255) NOT NULL DEFAULT '',
  DailyCashUpDraw_RgnKey INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_SalesKey INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_StaffKey INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_Status INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_UKey INT NOT NULL DEFAULT 0,
  DailyCashUpDraw_WorkStationKey INT NOT NULL DEFAULT 0
);

CREATE TABLE dailycashuptotal (
  DailyCashUpTotal_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DailyCashUpTotal_DailyKey INT NOT NULL DEFAULT 0,
  DailyCashUpTotal_Cash DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpTotal_Eft DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpTotal_Card DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpTotal_Acc DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpTotal_Cheque DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpTotal_AmtGiven DOUBLE(24,2) NOT NULL DEFAULT 0,
  DailyCashUpTotal_NoEntries INT NOT NULL DEFAULT 0,
  DailyCashUpTotal_Type CHAR(20) NOT NULL DEFAULT '',
  DailyCashUpTotal_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE datecurnumbers (
  DateCurNumbers_CmpKey INT NOT NULL DEFAULT 0,
  DateCurNumbers_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  DateCurNumbers_GrvCnNo INT NOT NULL DEFAULT 0,
  DateCurNumbers_GrvNo INT NOT NULL DEFAULT 0,
  DateCurNumbers_LayBy INT NOT NULL DEFAULT 0,
  DateCurNumbers_PawnCrnNo INT NOT NULL DEFAULT 0,
  DateCurNumbers_PawnDocNo INT NOT NULL DEFAULT 0,
  DateCurNumbers_PawnExtNo INT NOT NULL DEFAULT 0,
  DateCurNumbers_RedeemDocNo INT NOT NULL DEFAULT 0
);

CREATE TABLE db_fields (
  Db_Fields_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Db_Fields_Code VARCHAR(255) NOT NULL DEFAULT '',
  Db_Fields_FieldSize INT NOT NULL DEFAULT 0,
  Db_Fields_Name VARCHAR(255) NOT NULL DEFAULT '',
  Db_Fields_Stationary VARCHAR(255) NOT NULL DEFAULT '',
  Db_Fields_SubType INT NOT NULL DEFAULT 0,
  Db_Fields_Type INT NOT NULL DEFAULT 0
);

CREATE TABLE dbtransfer (
  Company INT NOT NULL DEFAULT 0,
  MainCompany VARCHAR(255) NOT NULL DEFAULT '',
  PStatus INT NOT NULL DEFAULT 0,
  SqlStr TEXT NOT NULL DEFAULT '',
  UpDown INT NOT NULL DEFAULT 0
);

CREATE TABLE debtordeposits (
  DebtorDeposits_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DebtorDeposits_Amount DOUBLE NOT NULL DEFAULT 0,
  DebtorDeposits_BrnKey INT NOT NULL DEFAULT 0,
  DebtorDeposits_CmpKey INT NOT NULL DEFAULT 0,
  DebtorDeposits_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  DebtorDeposits_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  DebtorDeposits_Month INT NOT NULL DEFAULT 0,
  DebtorDeposits_RgnKey INT NOT NULL DEFAULT 0,
  DebtorDeposits_Status INT NOT NULL DEFAULT 0,
  DebtorDeposits_UKey INT NOT NULL DEFAULT 0,
  DebtorDeposits_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE debtordepositsdata (
  DebtorDepositsData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DebtorDepositsData_Amount DOUBLE NOT NULL DEFAULT 0,
  DebtorDepositsData_AmountAssigned DOUBLE NOT NULL DEFAULT 0,
  DebtorDepositsData_ClientKey INT NOT NULL DEFAULT 0,
  DebtorDepositsData_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  DebtorDepositsData_DepNo INT NOT NULL DEFAULT 0,
  DebtorDepositsData_Referance VARCHAR(255) NOT NULL DEFAULT '',
  DebtorDepositsData_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE glaccountbalance (
  GlAccountBalance_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GlAccountBalance_AccountKey INT NOT NULL DEFAULT 0,
  GlAccountBalance_Balance DOUBLE NOT NULL DEFAULT 0,
  GlAccountBalance_BrnKey INT NOT NULL DEFAULT 0,
  GlAccountBalance_Budget DOUBLE NOT NULL DEFAULT 0,
  GlAccountBalance_CmpKey INT NOT NULL DEFAULT 0,
  GlAccountBalance_Month INT NOT NULL DEFAULT 0,
  GlAccountBalance_RgnKey INT NOT NULL DEFAULT 0,
  GlAccountBalance_UKey INT NOT NULL DEFAULT 0,
  GlAccountBalance_Year INT NOT NULL DEFAULT 0,
  GlAccountBalance_YTDBalance DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE glcompany (
  GLCompany_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Company INT NOT NULL DEFAULT 0,
  GLCompany_BrnKey INT NOT NULL DEFAULT 0,
  GLCompany_BrnName VARCHAR(255) NOT NULL DEFAULT '',
  GLCompany_BrnPrefix VARCHAR(255) NOT NULL DEFAULT '',
  GLCompany_Level INT NOT NULL DEFAULT 0,
  GLCompany_Name VARCHAR(255) NOT NULL DEFAULT '',
  GLCompany_Prefix VARCHAR(255) NOT NULL DEFAULT '',
  GLCompany_RgnKey INT NOT NULL DEFAULT 0,
  GLCompany_RgnName VARCHAR(255) NOT NULL DEFAULT '',
  GLCompany_RgnPrefix VARCHAR(255) NOT NULL DEFAULT '',
  GLCompany_Status INT NOT NULL DEFAULT 0,
  GLCompany_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE gldefaults (
  GLDefaults_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GLDefaults_AutoDep INT NOT NULL DEFAULT 0,
  GLDefaults_AutoMonthEnd INT NOT NULL DEFAULT 0,
  GLDefaults_BranchDisp INT NOT NULL DEFAULT 0,
  GLDefaults_BranchTxt VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_CloseDay INT NOT NULL DEFAULT 0,
  GLDefaults_CmpKey INT NOT NULL DEFAULT 0,
  GLDefaults_CurrentAccMonth INT NOT NULL DEFAULT 0,
  GLDefaults_CurrentAccYear INT NOT NULL DEFAULT 0,
  GLDefaults_Prefix1Txt VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_Prefix2Txt VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_Prefix3Txt VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_PrgUsage INT NOT NULL DEFAULT 0,
  GLDefaults_RegionDisp INT NOT NULL DEFAULT 0,
  GLDefaults_RegionTxt VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_UKey INT NOT NULL DEFAULT 0,
  GLDefaults_Vat1 DOUBLE NOT NULL DEFAULT 0,
  GLDefaults_Vat2 DOUBLE NOT NULL DEFAULT 0,
  GLDefaults_Vat3 DOUBLE NOT NULL DEFAULT 0,
  GLDefaults_Vat4 DOUBLE NOT NULL DEFAULT 0,
  GLDefaults_VatName1 VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_VatName2 VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_VatName3 VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_VatName4 VARCHAR(255) NOT NULL DEFAULT '',
  GLDefaults_YearStart VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE glpostingcb (
  GlPostingCb_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GlPostingCb_AmtType INT NOT NULL DEFAULT 0,
  GlPostingCb_AuditByKey INT NOT NULL DEFAULT 0,
  GlPostingCb_AuditDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  GlPostingCb_CmpKey INT NOT NULL DEFAULT 0,
  GlPostingCb_DebitCredit INT NOT NULL DEFAULT 0,
  GlPostingCb_FieldDisplay INT NOT NULL DEFAULT 0,
  GlPostingCb_GlKey INT NOT NULL DEFAULT 0,
  GlPostingCb_GlTypeKey INT NOT NULL DEFAULT 0,
  GlPostingCb_Status INT NOT NULL DEFAULT 0,
  GlPostingCb_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE glpostinggl (
  GlPostingGl_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GlPostingGl_AmtType INT NOT NULL DEFAULT 0,
  GlPostingGl_AuditByKey INT NOT NULL DEFAULT 0,
  GlPostingGl_AuditDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  GlPostingGl_CmpKey INT NOT NULL DEFAULT 0,
  GlPostingGl_DebitCredit INT NOT NULL DEFAULT 0,
  GlPostingGl_FieldDisplay INT NOT NULL DEFAULT 0,
  GlPostingGl_GlKey INT NOT NULL DEFAULT 0,
  GlPostingGl_GlTypeKey INT NOT NULL DEFAULT 0,
  GlPostingGl_Status INT NOT NULL DEFAULT 0,
  GlPostingGl_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE glpostingtypes (
  GlPostingTypes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GlPostingTypes_Allocation INT NOT NULL DEFAULT 0,
  GlPostingTypes_AuditByKey INT NOT NULL DEFAULT 0,
  GlPostingTypes_AuditDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  GlPostingTypes_CmpKey INT NOT NULL DEFAULT 0,
  GlPostingTypes_Commision INT NOT NULL DEFAULT 0,
  GlPostingTypes_Description VARCHAR(255) NOT NULL DEFAULT '',
  GlPostingTypes_PaymentPostType INT NOT NULL DEFAULT 0,
  GlPostingTypes_PostType INT NOT NULL DEFAULT 0,
  GlPostingTypes_Reserved INT NOT NULL DEFAULT 0,
  GlPostingTypes_SaleDebCrd INT NOT NULL DEFAULT 0,
  GlPostingTypes_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  GlPostingTypes_Status INT NOT NULL DEFAULT 0,
  GlPostingTypes_TransType INT NOT NULL DEFAULT 0,
  GlPostingTypes_UKey INT NOT NULL DEFAULT 0,
  GlPostingTypes_Vat INT NOT NULL DEFAULT 0
);

CREATE TABLE glstaffsales (
  GlStaffSales_Amount DOUBLE NOT NULL DEFAULT 0,
  GlStaffSales_BrnKey INT NOT NULL DEFAULT 0,
  GlStaffSales_CmpKey INT NOT NULL DEFAULT 0,
  GlStaffSales_ComMethod INT NOT NULL DEFAULT 0,
  GlStaffSales_ComRate DOUBLE NOT NULL DEFAULT 0,
  GlStaffSales_ComTarget INT NOT NULL DEFAULT 0,
  GlStaffSales_ComType INT NOT NULL DEFAULT 0,
  GlStaffSales_Cost DOUBLE NOT NULL DEFAULT 0,
  GlStaffSales_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  GlStaffSales_InvKey INT NOT NULL DEFAULT 0,
  GlStaffSales_Month INT NOT NULL DEFAULT 0,
  GlStaffSales_RgnKey INT NOT NULL DEFAULT 0,
  GlStaffSales_StaffKey INT NOT NULL DEFAULT 0,
  GlStaffSales_Status INT NOT NULL DEFAULT 0,
  GlStaffSales_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE gltransactions (
  GlTransactions_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GlTransactions_Amount DOUBLE NOT NULL DEFAULT 0,
  GlTransactions_BrnKey INT NOT NULL DEFAULT 0,
  GlTransactions_CbPrefix VARCHAR(255) NOT NULL DEFAULT '',
  GlTransactions_CmpKey INT NOT NULL DEFAULT 0,
  GlTransactions_ContAcc INT NOT NULL DEFAULT 0,
  GlTransactions_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  GlTransactions_DebCrd INT NOT NULL DEFAULT 0,
  GlTransactions_GLAccountKey INT NOT NULL DEFAULT 0,
  GlTransactions_Month INT NOT NULL DEFAULT 0,
  GlTransactions_Record INT NOT NULL DEFAULT 0,
  GlTransactions_Reference VARCHAR(255) NOT NULL DEFAULT '',
  GlTransactions_RgnKey INT NOT NULL DEFAULT 0,
  GlTransactions_Source INT NOT NULL DEFAULT 0,
  GlTransactions_SubSource INT NOT NULL DEFAULT 0,
  GlTransactions_UKey INT NOT NULL DEFAULT 0,
  GlTransactions_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE hostpref (
  HostPref_BrnKey INT NOT NULL DEFAULT 0,
  HostPref_CmpKey INT NOT NULL DEFAULT 0,
  HostPref_NoRooms INT NOT NULL DEFAULT 0,
  HostPref_NoTables1 INT NOT NULL DEFAULT 0,
  HostPref_NoTables2 INT NOT NULL DEFAULT 0,
  HostPref_NoTables3 INT NOT NULL DEFAULT 0,
  HostPref_ResCloseTime1 DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostPref_ResCloseTime2 DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostPref_ResCloseTime3 DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostPref_ResLogo1 LONGBLOB NULL,
  HostPref_ResLogo2 LONGBLOB NULL,
  HostPref_ResLogo3 LONGBLOB NULL,
  HostPref_ResLogoName1 VARCHAR(255) NOT NULL DEFAULT '',
  HostPref_ResLogoName2 VARCHAR(255) NOT NULL DEFAULT '',
  HostPref_ResLogoName3 VARCHAR(255) NOT NULL DEFAULT '',
  HostPref_ResLogoSize1 INT NOT NULL DEFAULT 0,
  HostPref_ResLogoSize2 INT NOT NULL DEFAULT 0,
  HostPref_ResLogoSize3 INT NOT NULL DEFAULT 0,
  HostPref_ResOpenTime1 DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostPref_ResOpenTime2 DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostPref_ResOpenTime3 DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostPref_ResturantName1 VARCHAR(255) NOT NULL DEFAULT '',
  HostPref_ResturantName2 VARCHAR(255) NOT NULL DEFAULT '',
  HostPref_ResturantName3 VARCHAR(255) NOT NULL DEFAULT '',
  HostPref_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE hosttableres (
  HostTableRes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  HostTableRes_BrnKey INT NOT NULL DEFAULT 0,
  HostTableRes_CellNo VARCHAR(255) NOT NULL DEFAULT '',
  HostTableRes_CmpKey INT NOT NULL DEFAULT 0,
  HostTableRes_DateTime DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  HostTableRes_Name VARCHAR(255) NOT NULL DEFAULT '',
  HostTableRes_NoPeople INT NOT NULL DEFAULT 0,
  HostTableRes_Resturant INT NOT NULL DEFAULT 0,
  HostTableRes_RgnKey INT NOT NULL DEFAULT 0,
  HostTableRes_Status INT NOT NULL DEFAULT 0,
  HostTableRes_Table INT NOT NULL DEFAULT 0,
  HostTableRes_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE invoicedata (
  InvoiceData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  InvoiceData_BackOrd DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_BackOrdSupl DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_Cost DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_FixDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  InvoiceData_FixDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  InvoiceData_InvKey DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_PawnStock INT NOT NULL DEFAULT 0,
  InvoiceData_Price DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_Qty DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_QtyCrd DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_SerNoKey INT NOT NULL DEFAULT 0,
  InvoiceData_Status INT NOT NULL DEFAULT 0,
  InvoiceData_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  InvoiceData_StockDataKey INT NOT NULL DEFAULT 0,
  InvoiceData_StockKey INT NOT NULL DEFAULT 0,
  InvoiceData_StockName VARCHAR(255) NOT NULL DEFAULT '',
  InvoiceData_StockQty DOUBLE NOT NULL DEFAULT 0,
  InvoiceData_Total DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE itemphoto (
  ItemPhoto_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ItemPhoto_Blob LONGBLOB NULL,
  ItemPhoto_CmpKey INT NOT NULL DEFAULT 0,
  ItemPhoto_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ItemPhoto_ItemKey INT NOT NULL DEFAULT 0,
  ItemPhoto_Pos INT NOT NULL DEFAULT 0,
  ItemPhoto_Size INT NOT NULL DEFAULT 0,
  ItemPhoto_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE journalpost (
  JournalPost_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  JournalPost_BrnKey INT NOT NULL DEFAULT 0,
  JournalPost_ClientKey INT NOT NULL DEFAULT 0,
  JournalPost_CmpKey INT NOT NULL DEFAULT 0,
  JournalPost_Month INT NOT NULL DEFAULT 0,
  JournalPost_Number VARCHAR(255) NOT NULL DEFAULT '',
  JournalPost_RgnKey INT NOT NULL DEFAULT 0,
  JournalPost_UKey INT NOT NULL DEFAULT 0,
  JournalPost_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE journalpostdata (
  JournalPostData_Cost DOUBLE NOT NULL DEFAULT 0,
  JournalPostData_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  JournalPostData_Discount DOUBLE NOT NULL DEFAULT 0,
  JournalPostData_OrdNo VARCHAR(255) NOT NULL DEFAULT '',
  JournalPostData_PostKey INT NOT NULL DEFAULT 0,
  JournalPostData_Reference VARCHAR(255) NOT NULL DEFAULT '',
  JournalPostData_RepKey INT NOT NULL DEFAULT 0,
  JournalPostData_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  JournalPostData_Total DOUBLE NOT NULL DEFAULT 0,
  JournalPostData_TransType INT NOT NULL DEFAULT 0,
  JournalPostData_Vat DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE laybuy (
  Laybuy_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LayBuy_BrnKey INT NOT NULL DEFAULT 0,
  Laybuy_ClientKey INT NOT NULL DEFAULT 0,
  LayBuy_CmpKey INT NOT NULL DEFAULT 0,
  Laybuy_Code VARCHAR(255) NOT NULL DEFAULT '',
  Laybuy_Cost DOUBLE NOT NULL DEFAULT 0,
  Laybuy_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Laybuy_Desc1 VARCHAR(255) NOT NULL DEFAULT '',
  Laybuy_Desc2 VARCHAR(255) NOT NULL DEFAULT '',
  Laybuy_Desc3 VARCHAR(255) NOT NULL DEFAULT '',
  Laybuy_MarkupAmount DOUBLE NOT NULL DEFAULT 0,
  Laybuy_Month INT NOT NULL DEFAULT 0,
  LayBuy_Number VARCHAR(255) NOT NULL DEFAULT '',
  Laybuy_Periods INT NOT NULL DEFAULT 0,
  Laybuy_PostType INT NOT NULL DEFAULT 0,
  LayBuy_RgnKey INT NOT NULL DEFAULT 0,
  Laybuy_Sell DOUBLE NOT NULL DEFAULT 0,
  LayBuy_Status INT NOT NULL DEFAULT 0,
  Laybuy_StockKey INT NOT NULL DEFAULT 0,
  Laybuy_Total DOUBLE NOT NULL DEFAULT 0,
  LayBuy_UKey INT NOT NULL DEFAULT 0,
  Laybuy_UseMarkup DOUBLE NOT NULL DEFAULT 0,
  Laybuy_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE laybuypayments (
  LaybuyPayments_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LaybuyPayments_Amount DOUBLE NOT NULL DEFAULT 0,
  LaybuyPayments_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  LaybuyPayments_DebCrd INT NOT NULL DEFAULT 0,
  LaybuyPayments_LaybuyKey INT NOT NULL DEFAULT 0,
  LaybuyPayments_MarkUp DOUBLE NOT NULL DEFAULT 0,
  LaybuyPayments_PayMethod INT NOT NULL DEFAULT 0,
  LaybuyPayments_SalesKey INT NOT NULL DEFAULT 0
);

CREATE TABLE manufact (
  Manufact_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Manufact_AltPrice DOUBLE NOT NULL DEFAULT 0,
  Manufact_BrnKey INT NOT NULL DEFAULT 0,
  Manufact_CmpKey INT NOT NULL DEFAULT 0,
  Manufact_CostPrice DOUBLE NOT NULL DEFAULT 0,
  Manufact_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Manufact_DeptKey INT NOT NULL DEFAULT 0,
  Manufact_Desc VARCHAR(255) NOT NULL DEFAULT '',
  Manufact_Heading VARCHAR(255) NOT NULL DEFAULT '',
  Manufact_MassType INT NOT NULL DEFAULT 0,
  Manufact_Number VARCHAR(255) NOT NULL DEFAULT '',
  Manufact_Qty DOUBLE NOT NULL DEFAULT 0,
  Manufact_RgnKey INT NOT NULL DEFAULT 0,
  Manufact_SellPrice DOUBLE NOT NULL DEFAULT 0,
  Manufact_Size DOUBLE NOT NULL DEFAULT 0,
  Manufact_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  Manufact_StockKey INT NOT NULL DEFAULT 0,
  Manufact_UKey INT NOT NULL DEFAULT 0,
  Manufact_UserDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  Manufact_Weight DOUBLE NOT NULL DEFAULT 0,
  Manufact_Wholesale DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE manufactitems (
  ManufactItems_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ManufactItems_CostPrice DOUBLE NOT NULL DEFAULT 0,
  ManufactItems_ManKey INT NOT NULL DEFAULT 0,
  ManufactItems_MassType INT NOT NULL DEFAULT 0,
  ManufactItems_OrgCost DOUBLE NOT NULL DEFAULT 0,
  ManufactItems_Qty DOUBLE NOT NULL DEFAULT 0,
  ManufactItems_Size DOUBLE NOT NULL DEFAULT 0,
  ManufactItems_StockKey INT NOT NULL DEFAULT 0,
  ManufactItems_Weight DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE manufactres (
  ManufactRes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ManufactRes_BrnKey INT NOT NULL DEFAULT 0,
  ManufactRes_CmpKey INT NOT NULL DEFAULT 0,
  ManufactRes_Code VARCHAR(255) NOT NULL DEFAULT '',
  ManufactRes_Cost DOUBLE NOT NULL DEFAULT 0,
  ManufactRes_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ManufactRes_RgnKey INT NOT NULL DEFAULT 0,
  ManufactRes_Status INT NOT NULL DEFAULT 0,
  ManufactRes_Type INT NOT NULL DEFAULT 0,
  ManufactRes_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE manufactresitems (
  ManufactResItems_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ManufactResItems_Cost DOUBLE NOT NULL DEFAULT 0,
  ManufactResItems_Hours DOUBLE NOT NULL DEFAULT 0,
  ManufactResItems_ManKey INT NOT NULL DEFAULT 0,
  ManufactResItems_ResKey INT NOT NULL DEFAULT 0,
  ManufactResItems_Task VARCHAR(255) NOT NULL DEFAULT '',
  ManufactResItems_Total DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE member (
  Member_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Member_AccountNo VARCHAR(255) NOT NULL DEFAULT '',
  Member_Add1 VARCHAR(255) NOT NULL DEFAULT '',
  Member_Add2 VARCHAR(255) NOT NULL DEFAULT '',
  Member_Add3 VARCHAR(255) NOT NULL DEFAULT '',
  Member_BrnKey INT NOT NULL DEFAULT 0,
  Member_Cell VARCHAR(255) NOT NULL DEFAULT '',
  Member_CmpKey INT NOT NULL DEFAULT 0,
  Member_Correspondence INT NOT NULL DEFAULT 0,
  Member_DAdd1 VARCHAR(255) NOT NULL DEFAULT '',
  Member_DAdd2 VARCHAR(255) NOT NULL DEFAULT '',
  Member_DAdd3 VARCHAR(255) NOT NULL DEFAULT '',
  Member_DateJoin DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Member_DPCode VARCHAR(255) NOT NULL DEFAULT '',
  Member_EMail VARCHAR(255) NOT NULL DEFAULT '',
  Member_IDNumber VARCHAR(255) NOT NULL DEFAULT '',
  Member_MainMemKey INT NOT NULL DEFAULT 0,
  Member_Name VARCHAR(255) NOT NULL DEFAULT '',
  Member_OtherClubs VARCHAR(255) NOT NULL DEFAULT '',
  Member_PCode VARCHAR(255) NOT NULL DEFAULT '',
  Member_RgnKey INT NOT NULL DEFAULT 0,
  Member_Status INT NOT NULL DEFAULT 0,
  Member_SurName VARCHAR(255) NOT NULL DEFAULT '',
  Member_TeleH VARCHAR(255) NOT NULL DEFAULT '',
  Member_TeleW VARCHAR(255) NOT NULL DEFAULT '',
  Member_Type INT NOT NULL DEFAULT 0,
  Member_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE memberdetails (
  MemberDetails_ClubKey DOUBLE NOT NULL DEFAULT 0,
  MemberDetails_Code VARCHAR(255) NOT NULL DEFAULT '',
  MemberDetails_Cost DOUBLE NOT NULL DEFAULT 0,
  MemberDetails_Freq VARCHAR(255) NOT NULL DEFAULT '',
  MemberDetails_MemberKey INT NOT NULL DEFAULT 0,
  MemberDetails_Name VARCHAR(255) NOT NULL DEFAULT '',
  MemberDetails_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE memberreccharge (
  MemberRecCharge_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MemberRecCharge_Amount DOUBLE NOT NULL DEFAULT 0,
  MemberRecCharge_BrnKey INT NOT NULL DEFAULT 0,
  MemberRecCharge_CmpKey INT NOT NULL DEFAULT 0,
  MemberRecCharge_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  MemberRecCharge_Desc VARCHAR(255) NOT NULL DEFAULT '',
  MemberRecCharge_Freq INT NOT NULL DEFAULT 0,
  MemberRecCharge_MemberKey INT NOT NULL DEFAULT 0,
  MemberRecCharge_Number INT NOT NULL DEFAULT 0,
  MemberRecCharge_RgnKey INT NOT NULL DEFAULT 0,
  MemberRecCharge_StartDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  MemberRecCharge_Status INT NOT NULL DEFAULT 0,
  MemberRecCharge_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE memberrecchdet (
  MemberRecChDet_ClubKey INT NOT NULL DEFAULT 0,
  MemberRecChDet_Code VARCHAR(255) NOT NULL DEFAULT '',
  MemberRecChDet_Cost DOUBLE NOT NULL DEFAULT 0,
  MemberRecChDet_Name VARCHAR(255) NOT NULL DEFAULT '',
  MemberRecChDet_RechKey INT NOT NULL DEFAULT 0,
  MemberRecChDet_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE meterreading (
  MeterReading_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MeterReading_CmpKey INT NOT NULL DEFAULT 0,
  MeterReading_Number VARCHAR(255) NOT NULL DEFAULT '',
  MeterReading_StockKey INT NOT NULL DEFAULT 0,
  MeterReading_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE meterreadingdata (
  MeterReadingData_ClientKey INT NOT NULL DEFAULT 0,
  MeterReadingData_Cost DOUBLE NOT NULL DEFAULT 0,
  MeterReadingData_Date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  MeterReadingData_Month INT NOT NULL DEFAULT 0,
  MeterReadingData_Reading INT NOT NULL DEFAULT 0,
  MeterReadingData_ReadingKey INT NOT NULL DEFAULT 0,
  MeterReadingData_SellPrice DOUBLE NOT NULL DEFAULT 0,
  MeterReadingData_Status INT NOT NULL DEFAULT 0,
  MeterReadingData_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnallocstock (
  PawnAllocStock_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnAllocStock_BrnKey INT NOT NULL DEFAULT 0,
  PawnAllocStock_CmpKey INT NOT NULL DEFAULT 0,
  PawnAllocStock_Cost DOUBLE NOT NULL DEFAULT 0,
  PawnAllocStock_Date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PawnAllocStock_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PawnAllocStock_Desc1 VARCHAR(255) NOT NULL DEFAULT '',
  PawnAllocStock_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnAllocStock_ItemCode VARCHAR(255) NOT NULL DEFAULT '',
  PawnAllocStock_ItemKey INT NOT NULL DEFAULT 0,
  PawnAllocStock_RgnKey INT NOT NULL DEFAULT 0,
  PawnAllocStock_Sell DOUBLE NOT NULL DEFAULT 0,
  PawnAllocStock_StaffKey INT NOT NULL DEFAULT 0,
  PawnAllocStock_Status INT NOT NULL DEFAULT 0,
  PawnAllocStock_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pawncnreasons (
  PawnCnReasons_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnCnReasons_CmpKey INT NOT NULL DEFAULT 0,
  PawnCnReasons_Name VARCHAR(255) NOT NULL DEFAULT '',
  PawnCnReasons_Status INT NOT NULL DEFAULT 0,
  PawnCnReasons_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pawncredit (
  PawnCredit_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnCredit_Amount DOUBLE NOT NULL DEFAULT 0,
  PawnCredit_ClientKey INT NOT NULL DEFAULT 0,
  PawnCredit_CmpKey INT NOT NULL DEFAULT 0,
  PawnCredit_CrNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnCredit_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnCredit_Month INT NOT NULL DEFAULT 0,
  PawnCredit_PawnKey INT NOT NULL DEFAULT 0,
  PawnCredit_PostType INT NOT NULL DEFAULT 0,
  PawnCredit_ReasonKey INT NOT NULL DEFAULT 0,
  PawnCredit_StaffKey INT NOT NULL DEFAULT 0,
  PawnCredit_Status INT NOT NULL DEFAULT 0,
  PawnCredit_UKey INT NOT NULL DEFAULT 0,
  PawnCredit_WorkStationKey INT NOT NULL DEFAULT 0,
  PawnCredit_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawncreditdata (
  PawnCreditData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnCreditData_CrKey INT NOT NULL DEFAULT 0,
  PawnCreditData_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnCreditData_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PawnCreditData_GivenAmt DOUBLE NOT NULL DEFAULT 0,
  PawnCreditData_ItemCode VARCHAR(255) NOT NULL DEFAULT '',
  PawnCreditData_PawnDataKey INT NOT NULL DEFAULT 0,
  PawnCreditData_PawnDocNo VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE pawnextension (
  PawnExtension_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnExtension_AmtGiven DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_AmtPaid DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_CashAmtGiven DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_CashAmtGiven1 DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_ClientKey INT NOT NULL DEFAULT 0,
  PawnExtension_CmpKey INT NOT NULL DEFAULT 0,
  PawnExtension_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnExtension_DaysPerMonth INT NOT NULL DEFAULT 0,
  PawnExtension_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnExtension_DueDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnExtension_IniFee DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_Interest DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_IntPer DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_Month INT NOT NULL DEFAULT 0,
  PawnExtension_MPay INT NOT NULL DEFAULT 0,
  PawnExtension_MPay1 INT NOT NULL DEFAULT 0,
  PawnExtension_No INT NOT NULL DEFAULT 0,
  PawnExtension_PawnDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnExtension_PawnDocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnExtension_PawnKey INT NOT NULL DEFAULT 0,
  PawnExtension_PostType INT NOT NULL DEFAULT 0,
  PawnExtension_SalesKey INT NOT NULL DEFAULT 0,
  PawnExtension_SeviceCharge DOUBLE NOT NULL DEFAULT 0,
  PawnExtension_Status INT NOT NULL DEFAULT 0,
  PawnExtension_UKey INT NOT NULL DEFAULT 0,
  PawnExtension_WsKey INT NOT NULL DEFAULT 0,
  PawnExtension_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawngoods (
  PawnGoods_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnGoods_BrnKey INT NOT NULL DEFAULT 0,
  PawnGoods_ClientKey INT NOT NULL DEFAULT 0,
  PawnGoods_CmpKey INT NOT NULL DEFAULT 0,
  PawnGoods_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnGoods_DaysPerMonth DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_DeptKey INT NOT NULL DEFAULT 0,
  PawnGoods_DueAmount DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_DueDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnGoods_ExtNumber VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoods_GivenAmount DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_IniFee DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_Interest DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_IntPer DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_Month INT NOT NULL DEFAULT 0,
  PawnGoods_MPay INT NOT NULL DEFAULT 0,
  PawnGoods_Number VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoods_PostType INT NOT NULL DEFAULT 0,
  PawnGoods_RgnKey INT NOT NULL DEFAULT 0,
  PawnGoods_SeviceCharge DOUBLE NOT NULL DEFAULT 0,
  PawnGoods_StaffKey INT NOT NULL DEFAULT 0,
  PawnGoods_Status INT NOT NULL DEFAULT 0,
  PawnGoods_UKey INT NOT NULL DEFAULT 0,
  PawnGoods_WsKey INT NOT NULL DEFAULT 0,
  PawnGoods_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawngoodsdata (
  PawnGoodsData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnGoodsData_BinKey INT NOT NULL DEFAULT 0,
  PawnGoodsData_DateDone DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnGoodsData_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_Desc1 VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_Desc2 VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_Desc3 VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_Desc4 VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_Desc5 VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_DueDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnGoodsData_GivenAmt DOUBLE NOT NULL DEFAULT 0,
  PawnGoodsData_Int DOUBLE NOT NULL DEFAULT 0,
  PawnGoodsData_ItemCode VARCHAR(255) NOT NULL DEFAULT '',
  PawnGoodsData_PawnKey INT NOT NULL DEFAULT 0,
  PawnGoodsData_Pos INT NOT NULL DEFAULT 0,
  PawnGoodsData_Qty DOUBLE NOT NULL DEFAULT 0,
  PawnGoodsData_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnovermax (
  PawnOverMax_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnOverMax_BrnKey INT NOT NULL DEFAULT 0,
  PawnOverMax_CmpKey INT NOT NULL DEFAULT 0,
  PawnOverMax_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnOverMax_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnOverMax_Month INT NOT NULL DEFAULT 0,
  PawnOverMax_P10Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P10Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P1Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P1Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P2Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P2Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P3Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P3Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P4Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P4Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P5Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P5Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P6Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P6Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P7Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P7Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P8Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P8Status INT NOT NULL DEFAULT 0,
  PawnOverMax_P9Key INT NOT NULL DEFAULT 0,
  PawnOverMax_P9Status INT NOT NULL DEFAULT 0,
  PawnOverMax_RgnKey INT NOT NULL DEFAULT 0,
  PawnOverMax_Status INT NOT NULL DEFAULT 0,
  PawnOverMax_UKey INT NOT NULL DEFAULT 0,
  PawnOverMax_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnpref (
  PawnPref_CmpKey INT NOT NULL DEFAULT 0,
  PawnPref_DailyCashShowCoin INT NOT NULL DEFAULT 0,
  PawnPref_MaxPledge DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnAutoDocNo INT NOT NULL DEFAULT 0,
  PawnPref_PawnDaysPerMonth DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnDefDept VARCHAR(255) NOT NULL DEFAULT '',
  PawnPref_PawnDueDateMan INT NOT NULL DEFAULT 0,
  PawnPref_PawnExpireDays INT NOT NULL DEFAULT 0,
  PawnPref_PawnIniAboveAmt DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnIniPer DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnIniPerAbove DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnIntDaily INT NOT NULL DEFAULT 0,
  PawnPref_PawnManDates INT NOT NULL DEFAULT 0,
  PawnPref_PawnMarkup DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnMarkup2 DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnMaxIniFee DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnMfrcNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnPref_PawnNatCrdAct INT NOT NULL DEFAULT 0,
  PawnPref_PawnPrnExt INT NOT NULL DEFAULT 0,
  PawnPref_PawnPrnNewNo INT NOT NULL DEFAULT 0,
  PawnPref_PawnRedRateCur INT NOT NULL DEFAULT 0,
  PawnPref_PawnRetainDue INT NOT NULL DEFAULT 0,
  PawnPref_PawnSeviceCharge DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnSeviceChargeLess DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnSeviceChargePer DOUBLE NOT NULL DEFAULT 0,
  PawnPref_PawnShortAdd INT NOT NULL DEFAULT 0,
  PawnPref_PawnShowName INT NOT NULL DEFAULT 0,
  PawnPref_PawnUpdateInt INT NOT NULL DEFAULT 0,
  PawnPref_PawnZeroCalc INT NOT NULL DEFAULT 0,
  PawnPref_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnpurchasedata (
  PawnPurchaseData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnPurchaseData_Code VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Cost DOUBLE NOT NULL DEFAULT 0,
  PawnPurchaseData_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Desc1 VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Desc2 VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Desc3 VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Desc4 VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Desc5 VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchaseData_Pos INT NOT NULL DEFAULT 0,
  PawnPurchaseData_PurKey INT NOT NULL DEFAULT 0,
  PawnPurchaseData_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnpurchases (
  PawnPurchases_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnPurchases_BrnKey INT NOT NULL DEFAULT 0,
  PawnPurchases_ClientKey INT NOT NULL DEFAULT 0,
  PawnPurchases_CmpKey INT NOT NULL DEFAULT 0,
  PawnPurchases_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnPurchases_Month INT NOT NULL DEFAULT 0,
  PawnPurchases_Number VARCHAR(255) NOT NULL DEFAULT '',
  PawnPurchases_PayMethod INT NOT NULL DEFAULT 0,
  PawnPurchases_PostType INT NOT NULL DEFAULT 0,
  PawnPurchases_RgnKey INT NOT NULL DEFAULT 0,
  PawnPurchases_SalesKey INT NOT NULL DEFAULT 0,
  PawnPurchases_StaffKey INT NOT NULL DEFAULT 0,
  PawnPurchases_Status INT NOT NULL DEFAULT 0,
  PawnPurchases_SubTotal DOUBLE NOT NULL DEFAULT 0,
  PawnPurchases_Total DOUBLE NOT NULL DEFAULT 0,
  PawnPurchases_UKey INT NOT NULL DEFAULT 0,
  PawnPurchases_Vat DOUBLE NOT NULL DEFAULT 0,
  PawnPurchases_VatInd INT NOT NULL DEFAULT 0,
  PawnPurchases_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnredeem (
  PawnRedeem_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnRedeem_AmtGiven DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_AmtPaid DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_CashAmtGiven DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_CashAmtGiven1 DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_ClientKey INT NOT NULL DEFAULT 0,
  PawnRedeem_CmpKey INT NOT NULL DEFAULT 0,
  PawnRedeem_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnRedeem_DaysPerMonth INT NOT NULL DEFAULT 0,
  PawnRedeem_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeem_IniFee DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_Interest DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_IntPer DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_Month INT NOT NULL DEFAULT 0,
  PawnRedeem_MPay INT NOT NULL DEFAULT 0,
  PawnRedeem_MPay1 INT NOT NULL DEFAULT 0,
  PawnRedeem_No INT NOT NULL DEFAULT 0,
  PawnRedeem_PawnDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnRedeem_PawnDocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeem_PawnDueDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnRedeem_PawnKey INT NOT NULL DEFAULT 0,
  PawnRedeem_PostType INT NOT NULL DEFAULT 0,
  PawnRedeem_SalesKey INT NOT NULL DEFAULT 0,
  PawnRedeem_SeviceCharge DOUBLE NOT NULL DEFAULT 0,
  PawnRedeem_Status INT NOT NULL DEFAULT 0,
  PawnRedeem_UKey INT NOT NULL DEFAULT 0,
  PawnRedeem_WsKey INT NOT NULL DEFAULT 0,
  PawnRedeem_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnredeemdata (
  PawnRedeemData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnRedeemData_BinKey INT NOT NULL DEFAULT 0,
  PawnRedeemData_DateDone DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnRedeemData_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_Desc1 VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_Desc2 VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_Desc3 VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_Desc4 VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_Desc5 VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_GivenAmt DOUBLE NOT NULL DEFAULT 0,
  PawnRedeemData_Int DOUBLE NOT NULL DEFAULT 0,
  PawnRedeemData_ItemCode VARCHAR(255) NOT NULL DEFAULT '',
  PawnRedeemData_PawnKey INT NOT NULL DEFAULT 0,
  PawnRedeemData_Pos INT NOT NULL DEFAULT 0,
  PawnRedeemData_Qty DOUBLE NOT NULL DEFAULT 0,
  PawnRedeemData_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE pawnreverse (
  PawnReverse_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PawnReverse_BrnKey INT NOT NULL DEFAULT 0,
  PawnReverse_CmpKey INT NOT NULL DEFAULT 0,
  PawnReverse_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PawnReverse_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PawnReverse_RgnKey INT NOT NULL DEFAULT 0,
  PawnReverse_StaffKey INT NOT NULL DEFAULT 0,
  PawnReverse_Type INT NOT NULL DEFAULT 0,
  PawnReverse_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pettycashexp (
  PettyCashExp_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PettyCashExp_Amt DOUBLE NOT NULL DEFAULT 0,
  PettyCashExp_BrnKey INT NOT NULL DEFAULT 0,
  PettyCashExp_CmpKey INT NOT NULL DEFAULT 0,
  PettyCashExp_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PettyCashExp_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PettyCashExp_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  PettyCashExp_RgnKey INT NOT NULL DEFAULT 0,
  PettyCashExp_SalesKey INT NOT NULL DEFAULT 0,
  PettyCashExp_Status INT NOT NULL DEFAULT 0,
  PettyCashExp_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pledgesales (
  PledgeSales_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PledgeSales_BrnKey INT NOT NULL DEFAULT 0,
  PledgeSales_CmpKey INT NOT NULL DEFAULT 0,
  PledgeSales_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PledgeSales_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PledgeSales_RgnKey INT NOT NULL DEFAULT 0,
  PledgeSales_SellAmt DOUBLE NOT NULL DEFAULT 0,
  PledgeSales_Status INT NOT NULL DEFAULT 0,
  PledgeSales_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pledgesalesdata (
  PledgeSalesData_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PledgeSalesData_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PledgeSalesData_GivenAmt DOUBLE NOT NULL DEFAULT 0,
  PledgeSalesData_PledgeKey INT NOT NULL DEFAULT 0,
  PledgeSalesData_SalesKey INT NOT NULL DEFAULT 0,
  PledgeSalesData_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE posmeal (
  PosMeal_Code VARCHAR(255) NOT NULL DEFAULT '',
  PosMeal_Name VARCHAR(255) NOT NULL DEFAULT '',
  PosMeal_Status INT NOT NULL DEFAULT 0,
  PosMeal_TransKey INT NOT NULL DEFAULT 0,
  PosMeal_Type INT NOT NULL DEFAULT 0,
  PosMeal_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE posmenu (
  PosMenu_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosMenu_AltPrice DOUBLE NOT NULL DEFAULT 0,
  PosMenu_CmpKey INT NOT NULL DEFAULT 0,
  PosMenu_Code VARCHAR(255) NOT NULL DEFAULT '',
  PosMenu_Cost DOUBLE NOT NULL DEFAULT 0,
  PosMenu_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosMenu_KitchenPrn VARCHAR(255) NOT NULL DEFAULT '',
  PosMenu_Name VARCHAR(255) NOT NULL DEFAULT '',
  PosMenu_NameKey INT NOT NULL DEFAULT 0,
  PosMenu_SellPrice DOUBLE NOT NULL DEFAULT 0,
  PosMenu_Status INT NOT NULL DEFAULT 0,
  PosMenu_Type INT NOT NULL DEFAULT 0,
  PosMenu_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE posmenuadd (
  PosMenuAdd_CmpKey INT NOT NULL DEFAULT 0,
  PosMenuAdd_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuAdd_Status INT NOT NULL DEFAULT 0,
  PosMenuAdd_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE posmenuitems (
  PosMenuItems_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosMenuItems_Code VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuItems_Cost DOUBLE NOT NULL DEFAULT 0,
  PosMenuItems_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuItems_MenuKey INT NOT NULL DEFAULT 0,
  PosMenuItems_Qty DOUBLE NOT NULL DEFAULT 0,
  PosMenuItems_Status INT NOT NULL DEFAULT 0,
  PosMenuItems_StCost DOUBLE NOT NULL DEFAULT 0,
  PosMenuItems_StDataKey INT NOT NULL DEFAULT 0,
  PosMenuItems_StKey INT NOT NULL DEFAULT 0,
  PosMenuItems_StSize DOUBLE NOT NULL DEFAULT 0,
  PosMenuItems_StWeight DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE posmenunames (
  PosMenuNames_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosMenuNames_CmpKey INT NOT NULL DEFAULT 0,
  PosMenuNames_Name VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuNames_Status INT NOT NULL DEFAULT 0,
  PosMenuNames_Type INT NOT NULL DEFAULT 0,
  PosMenuNames_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE posmenuswop (
  PosMenuSwop_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosMenuSwop_CmpKey INT NOT NULL DEFAULT 0,
  PosMenuSwop_Code VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuSwop_Cost DOUBLE NOT NULL DEFAULT 0,
  PosMenuSwop_Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuSwop_MNKey INT NOT NULL DEFAULT 0,
  PosMenuSwop_MOKey INT NOT NULL DEFAULT 0,
  PosMenuSwop_NewCode VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuSwop_NewDesc VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuSwop_OldCode VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuSwop_OldDesc VARCHAR(255) NOT NULL DEFAULT '',
  PosMenuSwop_Sell DOUBLE NOT NULL DEFAULT 0,
  PosMenuSwop_Status INT NOT NULL DEFAULT 0,
  PosMenuSwop_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE posterminal (
  PosTerminal_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosTerminal_AutoMenuNo INT NOT NULL DEFAULT 0,
  PosTerminal_Blob LONGBLOB NULL,
  PosTerminal_BrnKey INT NOT NULL DEFAULT 0,
  PosTerminal_CashAdj INT NOT NULL DEFAULT 0,
  PosTerminal_CashDraw INT NOT NULL DEFAULT 0,
  PosTerminal_CmpKey INT NOT NULL DEFAULT 0,
  PosTerminal_CrdNo INT NOT NULL DEFAULT 0,
  PosTerminal_CustDispBRate VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_CustDispInt VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_DocNo INT NOT NULL DEFAULT 0,
  PosTerminal_ID VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_ImageName VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_ImageSize INT NOT NULL DEFAULT 0,
  PosTerminal_KitAutoCut INT NOT NULL DEFAULT 0,
  PosTerminal_KitAutoLN INT NOT NULL DEFAULT 0,
  PosTerminal_KitBlob LONGBLOB NULL,
  PosTerminal_KitImageName VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_KitImageSize INT NOT NULL DEFAULT 0,
  PosTerminal_KitPrn VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_KitPrnDev VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_KitPrnPort VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_KitStationaryKey INT NOT NULL DEFAULT 0,
  PosTerminal_KitUsePrn INT NOT NULL DEFAULT 0,
  PosTerminal_MemPrice INT NOT NULL DEFAULT 0,
  PosTerminal_NearDec INT NOT NULL DEFAULT 0,
  PosTerminal_No INT NOT NULL DEFAULT 0,
  PosTerminal_OpeningCashFloat DOUBLE NOT NULL DEFAULT 0,
  PosTerminal_PosPrn VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_PosPrnDev VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_PosPrnPort VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Prefix VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_PrnAutoCut INT NOT NULL DEFAULT 0,
  PosTerminal_PrnAutoLN INT NOT NULL DEFAULT 0,
  PosTerminal_RgnKey INT NOT NULL DEFAULT 0,
  PosTerminal_StationaryKey INT NOT NULL DEFAULT 0,
  PosTerminal_Status INT NOT NULL DEFAULT 0,
  PosTerminal_SuperOver INT NOT NULL DEFAULT 0,
  PosTerminal_Tab1Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab2Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab3Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab4Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab5Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab6Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab7Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_Tab8Desc VARCHAR(255) NOT NULL DEFAULT '',
  PosTerminal_TabFuncion1 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion2 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion3 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion4 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion5 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion6 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion7 INT NOT NULL DEFAULT 0,
  PosTerminal_TabFuncion8 INT NOT NULL DEFAULT 0,
  PosTerminal_UKey INT NOT NULL DEFAULT 0,
  PosTerminal_UsesCustDisp INT NOT NULL DEFAULT 0,
  PosTerminal_UsesKB INT NOT NULL DEFAULT 0
);

CREATE TABLE postermquickstock (
  PosTermQuickStock_Blob LONGBLOB NULL,
  PosTermQuickStock_CmpKey INT NOT NULL DEFAULT 0,
  PosTermQuickStock_KeyNo INT NOT NULL DEFAULT 0,
  PosTermQuickStock_Name VARCHAR(255) NOT NULL DEFAULT '',
  PosTermQuickStock_Size INT NOT NULL DEFAULT 0,
  PosTermQuickStock_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  PosTermQuickStock_StockTxt VARCHAR(255) NOT NULL DEFAULT '',
  PosTermQuickStock_Tab INT NOT NULL DEFAULT 0,
  PosTermQuickStock_TermKey INT NOT NULL DEFAULT 0,
  PosTermQuickStock_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE postrans (
  PosTrans_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosTrans_BatchID VARCHAR(255) NOT NULL DEFAULT '',
  PosTrans_BrnKey INT NOT NULL DEFAULT 0,
  PosTrans_CashGiven DOUBLE NOT NULL DEFAULT 0,
  PosTrans_Change DOUBLE NOT NULL DEFAULT 0,
  PosTrans_ClientKey INT NOT NULL DEFAULT 0,
  PosTrans_CmpKey INT NOT NULL DEFAULT 0,
  PosTrans_Cost DOUBLE NOT NULL DEFAULT 0,
  PosTrans_DateClose DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PosTrans_DateOpen DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PosTrans_DateVoid DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PosTrans_Discount DOUBLE NOT NULL DEFAULT 0,
  PosTrans_RgnKey INT NOT NULL DEFAULT 0,
  PosTrans_SalesPersonKey INT NOT NULL DEFAULT 0,
  PosTrans_StaffKey INT NOT NULL DEFAULT 0,
  PosTrans_Status INT NOT NULL DEFAULT 0,
  PosTrans_SubTotal DOUBLE NOT NULL DEFAULT 0,
  PosTrans_Table INT NOT NULL DEFAULT 0,
  PosTrans_TerminalID VARCHAR(255) NOT NULL DEFAULT '',
  PosTrans_TermKey INT NOT NULL DEFAULT 0,
  PosTrans_Total DOUBLE NOT NULL DEFAULT 0,
  PosTrans_Type INT NOT NULL DEFAULT 0,
  PosTrans_UKey INT NOT NULL DEFAULT 0,
  PosTrans_Vat DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE postransdata (
  PosTransData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PosTransData_Cost DOUBLE NOT NULL DEFAULT 0,
  PosTransData_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PosTransData_DateVoid DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PosTransData_Pos INT NOT NULL DEFAULT 0,
  PosTransData_Price DOUBLE NOT NULL DEFAULT 0,
  PosTransData_Qty DOUBLE NOT NULL DEFAULT 0,
  PosTransData_SalesKey INT NOT NULL DEFAULT 0,
  PosTransData_StationKey INT NOT NULL DEFAULT 0,
  PosTransData_Status INT NOT NULL DEFAULT 0,
  PosTransData_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  PosTransData_StockKey INT NOT NULL DEFAULT 0,
  PosTransData_StockName VARCHAR(255) NOT NULL DEFAULT '',
  PosTransData_TransKey INT NOT NULL DEFAULT 0,
  PosTransData_Type INT NOT NULL DEFAULT 0
);

CREATE TABLE pquote (
  PQuote_ClientKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prbarganc (
  PRBarganC_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRBarganC_ClientKey INT NOT NULL DEFAULT 0,
  PRBarganC_CmpKey INT NOT NULL DEFAULT 0,
  PRBarganC_Code VARCHAR(255) NOT NULL DEFAULT '',
  PRBarganC_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRBarganC_Status INT NOT NULL DEFAULT 0,
  PRBarganC_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prcapture (
  PRCapture_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRCapture_BrnKey INT NOT NULL DEFAULT 0,
  PRCapture_ClientKey INT NOT NULL DEFAULT 0,
  PRCapture_CmpKey INT NOT NULL DEFAULT 0,
  PRCapture_DedAmt DOUBLE NOT NULL DEFAULT 0,
  PRCapture_DedCode VARCHAR(255) NOT NULL DEFAULT '',
  PRCapture_EarnAmt DOUBLE NOT NULL DEFAULT 0,
  PRCapture_EarnCode VARCHAR(255) NOT NULL DEFAULT '',
  PRCapture_EmployeeKey INT NOT NULL DEFAULT 0,
  PRCapture_Gross DOUBLE NOT NULL DEFAULT 0,
  PRCapture_Net DOUBLE NOT NULL DEFAULT 0,
  PRCapture_NormalHrs DOUBLE NOT NULL DEFAULT 0,
  PRCapture_OvertimeHrs DOUBLE NOT NULL DEFAULT 0,
  PRCapture_PayDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PRCapture_Paye DOUBLE NOT NULL DEFAULT 0,
  PRCapture_RgnKey INT NOT NULL DEFAULT 0,
  PRCapture_Status INT NOT NULL DEFAULT 0,
  PRCapture_Uif DOUBLE NOT NULL DEFAULT 0,
  PRCapture_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE premployee (
  PREmployee_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PREmployee_BrnKey INT NOT NULL DEFAULT 0,
  PREmployee_ClientKey INT NOT NULL DEFAULT 0,
  PREmployee_CmpKey INT NOT NULL DEFAULT 0,
  PREmployee_CostCentreKey INT NOT NULL DEFAULT 0,
  PREmployee_IDNumber VARCHAR(255) NOT NULL DEFAULT '',
  PREmployee_Name VARCHAR(255) NOT NULL DEFAULT '',
  PREmployee_PayPointKey INT NOT NULL DEFAULT 0,
  PREmployee_RgnKey INT NOT NULL DEFAULT 0,
  PREmployee_ShiftKey INT NOT NULL DEFAULT 0,
  PREmployee_Status INT NOT NULL DEFAULT 0,
  PREmployee_UKey INT NOT NULL DEFAULT 0,
  PREmployee_WageRateKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prcostcentre (
  PRCostCentre_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRCostCentre_BrnKey INT NOT NULL DEFAULT 0,
  PRCostCentre_ClientKey INT NOT NULL DEFAULT 0,
  PRCostCentre_CmpKey INT NOT NULL DEFAULT 0,
  PRCostCentre_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRCostCentre_Prefix VARCHAR(255) NOT NULL DEFAULT '',
  PRCostCentre_RgnKey INT NOT NULL DEFAULT 0,
  PRCostCentre_Status INT NOT NULL DEFAULT 0,
  PRCostCentre_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prdaybreakdown (
  PRDayBreakdown_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRDayBreakdown_BrnKey INT NOT NULL DEFAULT 0,
  PRDayBreakdown_ClientKey INT NOT NULL DEFAULT 0,
  PRDayBreakdown_CmpKey INT NOT NULL DEFAULT 0,
  PRDayBreakdown_DaysperMonth DOUBLE NOT NULL DEFAULT 0,
  PRDayBreakdown_DaysperWeek DOUBLE NOT NULL DEFAULT 0,
  PRDayBreakdown_DaysWorked VARCHAR(255) NOT NULL DEFAULT '',
  PRDayBreakdown_HourperDay DOUBLE NOT NULL DEFAULT 0,
  PRDayBreakdown_HoursBeforeOT DOUBLE NOT NULL DEFAULT 0,
  PRDayBreakdown_RgnKey INT NOT NULL DEFAULT 0,
  PRDayBreakdown_Status INT NOT NULL DEFAULT 0,
  PRDayBreakdown_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prdeductions (
  PRDeductions_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRDeductions_BrnKey INT NOT NULL DEFAULT 0,
  PRDeductions_Calc INT NOT NULL DEFAULT 0,
  PRDeductions_ClientKey INT NOT NULL DEFAULT 0,
  PRDeductions_CmpKey INT NOT NULL DEFAULT 0,
  PRDeductions_Code VARCHAR(255) NOT NULL DEFAULT '',
  PRDeductions_GLCode VARCHAR(255) NOT NULL DEFAULT '',
  PRDeductions_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRDeductions_RgnKey INT NOT NULL DEFAULT 0,
  PRDeductions_SarsCode VARCHAR(255) NOT NULL DEFAULT '',
  PRDeductions_Status INT NOT NULL DEFAULT 0,
  PRDeductions_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prearnings (
  PREarnings_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PREarnings_BrnKey INT NOT NULL DEFAULT 0,
  PREarnings_Calc INT NOT NULL DEFAULT 0,
  PREarnings_ClientKey INT NOT NULL DEFAULT 0,
  PREarnings_CmpKey INT NOT NULL DEFAULT 0,
  PREarnings_Code VARCHAR(255) NOT NULL DEFAULT '',
  PREarnings_GLCode VARCHAR(255) NOT NULL DEFAULT '',
  PREarnings_InvMarkup DOUBLE NOT NULL DEFAULT 0,
  PREarnings_Name VARCHAR(255) NOT NULL DEFAULT '',
  PREarnings_NonVat INT NOT NULL DEFAULT 0,
  PREarnings_RgnKey INT NOT NULL DEFAULT 0,
  PREarnings_SarsCode VARCHAR(255) NOT NULL DEFAULT '',
  PREarnings_SkipInv INT NOT NULL DEFAULT 0,
  PREarnings_Status INT NOT NULL DEFAULT 0,
  PREarnings_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE pref (
  Pref_AccType INT NOT NULL DEFAULT 0,
  Pref_AreaText VARCHAR(255) NOT NULL DEFAULT '',
  Pref_AutoStockNo INT NOT NULL DEFAULT 0,
  Pref_BarCode INT NOT NULL DEFAULT 0,
  Pref_BarIdScan INT NOT NULL DEFAULT 0,
  Pref_BinText VARCHAR(255) NOT NULL DEFAULT '',
  Pref_CamDevice VARCHAR(255) NOT NULL DEFAULT '',
  Pref_CamName VARCHAR(255) NOT NULL DEFAULT '',
  Pref_CashFloatUser INT NOT NULL DEFAULT 0,
  Pref_ClientAccNoFixed INT NOT NULL DEFAULT 0,
  Pref_ClientListFormat INT NOT NULL DEFAULT 0,
  Pref_CmpKey INT NOT NULL DEFAULT 0,
  Pref_CrAccNoFixed INT NOT NULL DEFAULT 0,
  Pref_DailyCashup INT NOT NULL DEFAULT 0,
  Pref_DBVer INT NOT NULL DEFAULT 0,
  Pref_DefAltMarkup DOUBLE NOT NULL DEFAULT 0,
  Pref_DefDept INT NOT NULL DEFAULT 0,
  Pref_DefRetailcalc INT NOT NULL DEFAULT 0,
  Pref_DefRetailMarkup DOUBLE NOT NULL DEFAULT 0,
  Pref_DefWholesaleMarkup DOUBLE NOT NULL DEFAULT 0,
  Pref_DeptText VARCHAR(255) NOT NULL DEFAULT '',
  Pref_Desc VARCHAR(255) NOT NULL DEFAULT '',
  Pref_DoesLayBy INT NOT NULL DEFAULT 0,
  Pref_DoesSales INT NOT NULL DEFAULT 0,
  Pref_EdSellPrice INT NOT NULL DEFAULT 0,
  Pref_GrvNoFixed INT NOT NULL DEFAULT 0,
  Pref_InsSn INT NOT NULL DEFAULT 0,
  Pref_LayByInStock INT NOT NULL DEFAULT 0,
  Pref_LayByMarkup DOUBLE NOT NULL DEFAULT 0,
  Pref_LayByPeriods INT NOT NULL DEFAULT 0,
  Pref_LayByTxt VARCHAR(255) NOT NULL DEFAULT '',
  Pref_mDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  Pref_mDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  Pref_mDesc3 VARCHAR(255) NOT NULL DEFAULT '',
  Pref_mDesc4 VARCHAR(255) NOT NULL DEFAULT '',
  Pref_mDesc5 VARCHAR(255) NOT NULL DEFAULT '',
  Pref_OpenCashFloat DOUBLE NOT NULL DEFAULT 0,
  Pref_OrdNoFixed INT NOT NULL DEFAULT 0,
  Pref_PadInvNo INT NOT NULL DEFAULT 0,
  Pref_PrgStock INT NOT NULL DEFAULT 0,
  Pref_PurVatInc INT NOT NULL DEFAULT 0,
  Pref_RecCharge INT NOT NULL DEFAULT 0,
  Pref_RemoveStock INT NOT NULL DEFAULT 0,
  Pref_SellIncVat INT NOT NULL DEFAULT 0,
  Pref_ShowPhoto INT NOT NULL DEFAULT 0,
  Pref_ShowSerno INT NOT NULL DEFAULT 0,
  Pref_SysMsg1 TEXT NOT NULL DEFAULT '',
  Pref_SysMsg2 TEXT NOT NULL DEFAULT '',
  Pref_SysMsg3 TEXT NOT NULL DEFAULT '',
  Pref_UseCam INT NOT NULL DEFAULT 0,
  Pref_UseCashDesk INT NOT NULL DEFAULT 0,
  Pref_UseCashTendered INT NOT NULL DEFAULT 0,
  Pref_UseLayByMarkup INT NOT NULL DEFAULT 0,
  Pref_UserSales INT NOT NULL DEFAULT 0,
  Pref_UseSerialNo INT NOT NULL DEFAULT 0,
  Pref_UseSystemDate INT NOT NULL DEFAULT 0
);

CREATE TABLE prefbrn (
  PrefBrn_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PrefBrn_AccPerson VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_BankAccNo VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_BankName VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_BranchName VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_BranchNo VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_BrnKey INT NOT NULL DEFAULT 0,
  PrefBrn_CmpKey INT NOT NULL DEFAULT 0,
  PrefBrn_CompAdd1 VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompAdd2 VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompAdd3 VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompContact VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompEMail VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompFax VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompLogo LONGBLOB NULL,
  PrefBrn_CompLogoName VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompLogoSize INT NOT NULL DEFAULT 0,
  PrefBrn_CompName VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompPCode VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompRegNo VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompTel VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_CompVatNo VARCHAR(255) NOT NULL DEFAULT '',
  PrefBrn_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE privileges (
  Privileges_Name VARCHAR(255) NOT NULL DEFAULT '',
  Privileges_Position INT NOT NULL DEFAULT 0,
  Privileges_Type INT NOT NULL DEFAULT 0
);

CREATE TABLE prlevtypes (
  PRLevTypes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRLevTypes_BrnKey INT NOT NULL DEFAULT 0,
  PRLevTypes_ClientKey INT NOT NULL DEFAULT 0,
  PRLevTypes_CmpKey INT NOT NULL DEFAULT 0,
  PRLevTypes_Code VARCHAR(255) NOT NULL DEFAULT '',
  PRLevTypes_DaysAccum DOUBLE NOT NULL DEFAULT 0,
  PRLevTypes_DaysAlloc DOUBLE NOT NULL DEFAULT 0,
  PRLevTypes_DaysCycle DOUBLE NOT NULL DEFAULT 0,
  PRLevTypes_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRLevTypes_RgnKey INT NOT NULL DEFAULT 0,
  PRLevTypes_Status INT NOT NULL DEFAULT 0,
  PRLevTypes_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prncontrols (
  PrnControls_AutoCutter INT NOT NULL DEFAULT 0,
  PrnControls_Barcode INT NOT NULL DEFAULT 0,
  PrnControls_IncSell INT NOT NULL DEFAULT 0,
  PrnControls_LbInfo INT NOT NULL DEFAULT 0,
  PrnControls_LbName VARCHAR(255) NOT NULL DEFAULT '',
  PrnControls_LbPaper VARCHAR(255) NOT NULL DEFAULT '',
  PrnControls_NoCopies INT NOT NULL DEFAULT 0,
  PrnControls_NoLabels INT NOT NULL DEFAULT 0,
  PrnControls_PrnLabels INT NOT NULL DEFAULT 0,
  PrnControls_PrnName VARCHAR(255) NOT NULL DEFAULT '',
  PrnControls_ReceiptPrn INT NOT NULL DEFAULT 0,
  PrnControls_StaKey INT NOT NULL DEFAULT 0,
  PrnControls_StaType INT NOT NULL DEFAULT 0,
  PrnControls_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE proccucat (
  PROccuCat_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PROccuCat_CmpKey INT NOT NULL DEFAULT 0,
  PROccuCat_Name VARCHAR(255) NOT NULL DEFAULT '',
  PROccuCat_Status INT NOT NULL DEFAULT 0,
  PROccuCat_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE procculevel (
  PROccuLevel_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PROccuLevel_CmpKey INT NOT NULL DEFAULT 0,
  PROccuLevel_Name VARCHAR(255) NOT NULL DEFAULT '',
  PROccuLevel_Status INT NOT NULL DEFAULT 0,
  PROccuLevel_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prpaypoint (
  PRPayPoint_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRPayPoint_BrnKey INT NOT NULL DEFAULT 0,
  PRPayPoint_ClientKey INT NOT NULL DEFAULT 0,
  PRPayPoint_CmpKey INT NOT NULL DEFAULT 0,
  PRPayPoint_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRPayPoint_Prefix VARCHAR(255) NOT NULL DEFAULT '',
  PRPayPoint_RgnKey INT NOT NULL DEFAULT 0,
  PRPayPoint_Status INT NOT NULL DEFAULT 0,
  PRPayPoint_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prpref (
  PRPref_AnuityFixed INT NOT NULL DEFAULT 0,
  PRPref_CmpKey INT NOT NULL DEFAULT 0,
  PRPref_DipInd INT NOT NULL DEFAULT 0,
  PRPref_IndCouncel VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_PayeRef VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_SdlExempt INT NOT NULL DEFAULT 0,
  PRPref_SdlRef VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_SicCode VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_TaxContCell VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_TaxContEmail VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_TaxContFname VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_TaxContPos VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_TaxContSname VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_TradeClass VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_UifRef VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_UifReg VARCHAR(255) NOT NULL DEFAULT '',
  PRPref_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prpublicholidays (
  PRPublicHolidays_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRPublicHolidays_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PRPublicHolidays_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRPublicHolidays_Status INT NOT NULL DEFAULT 0
);

CREATE TABLE prsarscodes (
  PRSarsCodes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRSarsCodes_Code VARCHAR(255) NOT NULL DEFAULT '',
  PRSarsCodes_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRSarsCodes_Paye INT NOT NULL DEFAULT 0,
  PRSarsCodes_PayePersent DOUBLE NOT NULL DEFAULT 0,
  PRSarsCodes_Type INT NOT NULL DEFAULT 0
);

CREATE TABLE prshifts (
  PRShifts_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRShifts_BreakIn DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PRShifts_BreakOut DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PRShifts_BrnKey INT NOT NULL DEFAULT 0,
  PRShifts_ClientKey INT NOT NULL DEFAULT 0,
  PRShifts_CmpKey INT NOT NULL DEFAULT 0,
  PRShifts_GraceBIn INT NOT NULL DEFAULT 0,
  PRShifts_GraceBOut INT NOT NULL DEFAULT 0,
  PRShifts_GraceTIn INT NOT NULL DEFAULT 0,
  PRShifts_GraceTOut INT NOT NULL DEFAULT 0,
  PRShifts_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRShifts_Pos INT NOT NULL DEFAULT 0,
  PRShifts_RgnKey INT NOT NULL DEFAULT 0,
  PRShifts_Status INT NOT NULL DEFAULT 0,
  PRShifts_TimeIn DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PRShifts_TimeOut DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PRShifts_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prsiccodes (
  PRSicCodes_Code VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE prspeceuozone (
  PRSpecEuoZone_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRSpecEuoZone_CmpKey INT NOT NULL DEFAULT 0,
  PRSpecEuoZone_Code VARCHAR(255) NOT NULL DEFAULT '',
  PRSpecEuoZone_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRSpecEuoZone_Status INT NOT NULL DEFAULT 0,
  PRSpecEuoZone_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prwagerates (
  PRWageRates_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRWageRates_BrnKey INT NOT NULL DEFAULT 0,
  PRWageRates_Calc INT NOT NULL DEFAULT 0,
  PRWageRates_ClientKey INT NOT NULL DEFAULT 0,
  PRWageRates_CmpKey INT NOT NULL DEFAULT 0,
  PRWageRates_Code VARCHAR(255) NOT NULL DEFAULT '',
  PRWageRates_Name VARCHAR(255) NOT NULL DEFAULT '',
  PRWageRates_Rate DOUBLE NOT NULL DEFAULT 0,
  PRWageRates_RgnKey INT NOT NULL DEFAULT 0,
  PRWageRates_SarsCode VARCHAR(255) NOT NULL DEFAULT '',
  PRWageRates_Status INT NOT NULL DEFAULT 0,
  PRWageRates_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE prwagestats (
  PRWageStats_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRWageStats_BrnKey INT NOT NULL DEFAULT 0,
  PRWageStats_ClientKey INT NOT NULL DEFAULT 0,
  PRWageStats_CmpKey INT NOT NULL DEFAULT 0,
  PRWageStats_MonthCap DOUBLE NOT NULL DEFAULT 0,
  PRWageStats_PayeGlCode VARCHAR(255) NOT NULL DEFAULT '',
  PRWageStats_PayLevyAmt DOUBLE NOT NULL DEFAULT 0,
  PRWageStats_PayLevyCalc INT NOT NULL DEFAULT 0,
  PRWageStats_PayLevyMax DOUBLE NOT NULL DEFAULT 0,
  PRWageStats_RgnKey INT NOT NULL DEFAULT 0,
  PRWageStats_Status INT NOT NULL DEFAULT 0,
  PRWageStats_UifGlCode VARCHAR(255) NOT NULL DEFAULT '',
  PRWageStats_UifPer DOUBLE NOT NULL DEFAULT 0,
  PRWageStats_UKey INT NOT NULL DEFAULT 0,
  PRWageStats_WeekCap DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE purchasecredit (
  PurchaseCredit_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseCredit_BrnKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_ClientKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_CmpKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PurchaseCredit_Month INT NOT NULL DEFAULT 0,
  PurchaseCredit_Number VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseCredit_PayMethod INT NOT NULL DEFAULT 0,
  PurchaseCredit_PostType INT NOT NULL DEFAULT 0,
  PurchaseCredit_PurKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_RepKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_RgnKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseCredit_Status INT NOT NULL DEFAULT 0,
  PurchaseCredit_SubTotal DOUBLE NOT NULL DEFAULT 0,
  PurchaseCredit_Total DOUBLE NOT NULL DEFAULT 0,
  PurchaseCredit_UKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_Vat DOUBLE NOT NULL DEFAULT 0,
  PurchaseCredit_VatInd INT NOT NULL DEFAULT 0,
  PurchaseCredit_WsKey INT NOT NULL DEFAULT 0,
  PurchaseCredit_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE purchasecreditdata (
  PurchaseCreditData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseCreditData_BackOrd DOUBLE NOT NULL DEFAULT 0,
  PurchaseCreditData_Cost DOUBLE NOT NULL DEFAULT 0,
  PurchaseCreditData_FixDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseCreditData_FixDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseCreditData_Price DOUBLE NOT NULL DEFAULT 0,
  PurchaseCreditData_PurKey INT NOT NULL DEFAULT 0,
  PurchaseCreditData_Qty DOUBLE NOT NULL DEFAULT 0,
  PurchaseCreditData_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseCreditData_StockDataKey INT NOT NULL DEFAULT 0,
  PurchaseCreditData_StockKey INT NOT NULL DEFAULT 0,
  PurchaseCreditData_StockName VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseCreditData_StockQty DOUBLE NOT NULL DEFAULT 0,
  PurchaseCreditData_Total DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE purchasedata (
  PurchaseData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseData_BackOrd INT NOT NULL DEFAULT 0,
  PurchaseData_Discount DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_Price DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_PurKey DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_Qty DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_RetailCalc INT NOT NULL DEFAULT 0,
  PurchaseData_Sell DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_Status INT NOT NULL DEFAULT 0,
  PurchaseData_StockBackorder DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseData_StockDataKey INT NOT NULL DEFAULT 0,
  PurchaseData_StockKey INT NOT NULL DEFAULT 0,
  PurchaseData_StockName VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseData_StockQty DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_Total DOUBLE NOT NULL DEFAULT 0,
  PurchaseData_UserDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseData_UserDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseData_VatInd INT NOT NULL DEFAULT 0
);

CREATE TABLE purchaseorderitems (
  PurchaseOrderItems_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseOrderItems_CostPrice DOUBLE NOT NULL DEFAULT 0,
  PurchaseOrderItems_Name VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseOrderItems_OurName VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseOrderItems_POKey INT NOT NULL DEFAULT 0,
  PurchaseOrderItems_Qty DOUBLE NOT NULL DEFAULT 0,
  PurchaseOrderItems_QtySupl DOUBLE NOT NULL DEFAULT 0,
  PurchaseOrderItems_StockCode VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseOrderItems_StockKey INT NOT NULL DEFAULT 0,
  PurchaseOrderItems_SupplyCode VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseOrderItems_SupplyKey INT NOT NULL DEFAULT 0
);

CREATE TABLE purchaseorders (
  PurchaseOrders_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchaseOrders_ClientKey INT NOT NULL DEFAULT 0,
  PurchaseOrders_CmpKey INT NOT NULL DEFAULT 0,
  PurchaseOrders_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PurchaseOrders_Number VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseOrders_OrdNo VARCHAR(255) NOT NULL DEFAULT '',
  PurchaseOrders_Posted INT NOT NULL DEFAULT 0,
  PurchaseOrders_SalesKey INT NOT NULL DEFAULT 0,
  PurchaseOrders_SubTotal DOUBLE NOT NULL DEFAULT 0,
  PurchaseOrders_Total DOUBLE NOT NULL DEFAULT 0,
  PurchaseOrders_UKey INT NOT NULL DEFAULT 0,
  PurchaseOrders_Vat DOUBLE NOT NULL DEFAULT 0,
  PurchaseOrders_VatInd INT NOT NULL DEFAULT 0
);

CREATE TABLE purchasepayment (
  PurchasePayment_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PurchasePayment_CashAmtGiven DOUBLE NOT NULL DEFAULT 0,
  PurchasePayment_CashGiven DOUBLE NOT NULL DEFAULT 0,
  PurchasePayment_CashGivenDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PurchasePayment_ClientKey INT NOT NULL DEFAULT 0,
  PurchasePayment_CmpKey INT NOT NULL DEFAULT 0,
  PurchasePayment_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  PurchasePayment_Month INT NOT NULL DEFAULT 0,
  PurchasePayment_PaidUpFlag INT NOT NULL DEFAULT 0,
  PurchasePayment_PayMethod INT NOT NULL DEFAULT 0,
  PurchasePayment_PurKey INT NOT NULL DEFAULT 0,
  PurchasePayment_RepKey INT NOT NULL DEFAULT 0,
  PurchasePayment_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  PurchasePayment_Total DOUBLE NOT NULL DEFAULT 0,
  PurchasePayment_UKey INT NOT NULL DEFAULT 0,
  PurchasePayment_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE purchases (
  Purchases_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Purchases_BrnKey INT NOT NULL DEFAULT 0,
  Purchases_ClientKey INT NOT NULL DEFAULT 0,
  Purchases_ClInvNo VARCHAR(255) NOT NULL DEFAULT '',
  Purchases_CmpKey INT NOT NULL DEFAULT 0,
  Purchases_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Purchases_Discount DOUBLE NOT NULL DEFAULT 0,
  Purchases_DiscountPercent DOUBLE NOT NULL DEFAULT 0,
  Purchases_InvDate DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Purchases_InvTotal DOUBLE NOT NULL DEFAULT 0,
  Purchases_Month INT NOT NULL DEFAULT 0,
  Purchases_Number VARCHAR(255) NOT NULL DEFAULT '',
  Purchases_OrderNo VARCHAR(255) NOT NULL DEFAULT '',
  Purchases_PayMethod INT NOT NULL DEFAULT 0,
  Purchases_PostType INT NOT NULL DEFAULT 0,
  Purchases_PurType INT NOT NULL DEFAULT 0,
  Purchases_RgnKey INT NOT NULL DEFAULT 0,
  Purchases_SalesKey INT NOT NULL DEFAULT 0,
  Purchases_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  Purchases_Status INT NOT NULL DEFAULT 0,
  Purchases_StockSell DOUBLE NOT NULL DEFAULT 0,
  Purchases_SubTotal DOUBLE NOT NULL DEFAULT 0,
  Purchases_Total DOUBLE NOT NULL DEFAULT 0,
  Purchases_UKey INT NOT NULL DEFAULT 0,
  Purchases_Vat DOUBLE NOT NULL DEFAULT 0,
  Purchases_VatInd INT NOT NULL DEFAULT 0,
  Purchases_WsKey INT NOT NULL DEFAULT 0,
  Purchases_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE recurringcharge (
  RecurringCharge_Amount DOUBLE NOT NULL DEFAULT 0,
  RecurringCharge_ClientKey INT NOT NULL DEFAULT 0,
  RecurringCharge_Desc VARCHAR(255) NOT NULL DEFAULT '',
  RecurringCharge_TransKey INT NOT NULL DEFAULT 0,
  RecurringCharge_Type VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE region (
  Region_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Region_CmpKey INT NOT NULL DEFAULT 0,
  Region_Name VARCHAR(255) NOT NULL DEFAULT '',
  Region_Prefix VARCHAR(255) NOT NULL DEFAULT '',
  Region_Status INT NOT NULL DEFAULT 0,
  Region_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE reportwriter (
  ReportWriter_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ReportWriter_CmpKey INT NOT NULL DEFAULT 0,
  ReportWriter_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  ReportWriter_File LONGBLOB NULL,
  ReportWriter_ImageName VARCHAR(255) NOT NULL DEFAULT '',
  ReportWriter_Name VARCHAR(255) NOT NULL DEFAULT '',
  ReportWriter_Size INT NOT NULL DEFAULT 0,
  ReportWriter_Status INT NOT NULL DEFAULT 0,
  ReportWriter_Type INT NOT NULL DEFAULT 0,
  ReportWriter_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE sales (
  Sales_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Sales_BrnKey INT NOT NULL DEFAULT 0,
  Sales_ClientKey INT NOT NULL DEFAULT 0,
  Sales_CmpKey INT NOT NULL DEFAULT 0,
  Sales_CommDone INT NOT NULL DEFAULT 0,
  Sales_DAdd1 VARCHAR(255) NOT NULL DEFAULT '',
  Sales_DAdd2 VARCHAR(255) NOT NULL DEFAULT '',
  Sales_DAdd3 VARCHAR(255) NOT NULL DEFAULT '',
  Sales_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Sales_Deposit DOUBLE NOT NULL DEFAULT 0,
  Sales_Description VARCHAR(255) NOT NULL DEFAULT '',
  Sales_Discount DOUBLE NOT NULL DEFAULT 0,
  Sales_DPCode VARCHAR(255) NOT NULL DEFAULT '',
  Sales_Month INT NOT NULL DEFAULT 0,
  Sales_Msg TEXT NOT NULL DEFAULT '',
  Sales_Number VARCHAR(255) NOT NULL DEFAULT '',
  Sales_OrderNo VARCHAR(255) NOT NULL DEFAULT '',
  Sales_PayMeth INT NOT NULL DEFAULT 0,
  Sales_PosTransKey INT NOT NULL DEFAULT 0,
  Sales_PostType INT NOT NULL DEFAULT 0,
  Sales_PrintStatFlg INT NOT NULL DEFAULT 0,
  Sales_Reference VARCHAR(255) NOT NULL DEFAULT '',
  Sales_RgnKey INT NOT NULL DEFAULT 0,
  Sales_SalesKey INT NOT NULL DEFAULT 0,
  Sales_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  Sales_Status INT NOT NULL DEFAULT 0,
  Sales_StockCost DOUBLE NOT NULL DEFAULT 0,
  Sales_SubTotal DOUBLE NOT NULL DEFAULT 0,
  Sales_Time VARCHAR(255) NOT NULL DEFAULT '',
  Sales_Total DOUBLE NOT NULL DEFAULT 0,
  Sales_Transaction INT NOT NULL DEFAULT 0,
  Sales_UKey INT NOT NULL DEFAULT 0,
  Sales_Vat DOUBLE NOT NULL DEFAULT 0,
  Sales_VatInd INT NOT NULL DEFAULT 0,
  Sales_WsKey INT NOT NULL DEFAULT 0,
  Sales_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE salescredit (
  SalesCredit_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SalesCredit_BrnKey INT NOT NULL DEFAULT 0,
  SalesCredit_ClientKey INT NOT NULL DEFAULT 0,
  SalesCredit_CmpKey INT NOT NULL DEFAULT 0,
  SalesCredit_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  SalesCredit_Month INT NOT NULL DEFAULT 0,
  SalesCredit_Number VARCHAR(255) NOT NULL DEFAULT '',
  SalesCredit_PayMeth INT NOT NULL DEFAULT 0,
  SalesCredit_PostType INT NOT NULL DEFAULT 0,
  SalesCredit_PrintStatFlg INT NOT NULL DEFAULT 0,
  SalesCredit_RepKey INT NOT NULL DEFAULT 0,
  SalesCredit_RgnKey INT NOT NULL DEFAULT 0,
  SalesCredit_SalesKey INT NOT NULL DEFAULT 0,
  SalesCredit_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  SalesCredit_Status INT NOT NULL DEFAULT 0,
  SalesCredit_StockCost DOUBLE NOT NULL DEFAULT 0,
  SalesCredit_SubTotal DOUBLE NOT NULL DEFAULT 0,
  SalesCredit_Total DOUBLE NOT NULL DEFAULT 0,
  SalesCredit_Transaction INT NOT NULL DEFAULT 0,
  SalesCredit_UKey INT NOT NULL DEFAULT 0,
  SalesCredit_Vat DOUBLE NOT NULL DEFAULT 0,
  SalesCredit_VatInd INT NOT NULL DEFAULT 0,
  SalesCredit_WsKey INT NOT NULL DEFAULT 0,
  SalesCredit_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE salespayment (
  SalesPayment_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SalesPayment_CashAmtGiven DOUBLE NOT NULL DEFAULT 0,
  SalesPayment_CashAmtGiven1 DOUBLE NOT NULL DEFAULT 0,
  SalesPayment_ClientKey INT NOT NULL DEFAULT 0,
  SalesPayment_CmpKey INT NOT NULL DEFAULT 0,
  SalesPayment_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  SalesPayment_DepKey INT NOT NULL DEFAULT 0,
  SalesPayment_Month INT NOT NULL DEFAULT 0,
  SalesPayment_PaidUpFlg INT NOT NULL DEFAULT 0,
  SalesPayment_PayMethod INT NOT NULL DEFAULT 0,
  SalesPayment_PayMethod1 INT NOT NULL DEFAULT 0,
  SalesPayment_PostType INT NOT NULL DEFAULT 0,
  SalesPayment_Reference VARCHAR(255) NOT NULL DEFAULT '',
  SalesPayment_RepKey INT NOT NULL DEFAULT 0,
  SalesPayment_SalesKey INT NOT NULL DEFAULT 0,
  SalesPayment_ShortCode VARCHAR(255) NOT NULL DEFAULT '',
  SalesPayment_Total DOUBLE NOT NULL DEFAULT 0,
  SalesPayment_Transaction INT NOT NULL DEFAULT 0,
  SalesPayment_UKey INT NOT NULL DEFAULT 0,
  SalesPayment_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE salesstaffper (
  SalesStaffPer_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SalesStaffper_ClientKey INT NOT NULL DEFAULT 0,
  SalesStaffper_Persent DOUBLE NOT NULL DEFAULT 0,
  SalesStaffPer_SalesStafKey INT NOT NULL DEFAULT 0
);

CREATE TABLE servoffered (
  ServOffered_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServOffered_BrnKey INT NOT NULL DEFAULT 0,
  ServOffered_CmpKey INT NOT NULL DEFAULT 0,
  ServOffered_Code VARCHAR(255) NOT NULL DEFAULT '',
  ServOffered_Cost DOUBLE NOT NULL DEFAULT 0,
  ServOffered_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ServOffered_Freq INT NOT NULL DEFAULT 0,
  ServOffered_Name VARCHAR(255) NOT NULL DEFAULT '',
  ServOffered_RgnKey INT NOT NULL DEFAULT 0,
  ServOffered_Status INT NOT NULL DEFAULT 0,
  ServOffered_Type INT NOT NULL DEFAULT 0,
  ServOffered_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE servofferedcost (
  ServOfferedCost_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServOfferedCost_Cost DOUBLE NOT NULL DEFAULT 0,
  ServOfferedCost_SoKey INT NOT NULL DEFAULT 0,
  ServOfferedCost_Status INT NOT NULL DEFAULT 0,
  ServOfferedCost_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE servpref (
  ServPref_CmpKey INT NOT NULL DEFAULT 0,
  ServPref_ServiceAutoDocNo INT NOT NULL DEFAULT 0,
  ServPref_ServiceDefDept VARCHAR(255) NOT NULL DEFAULT '',
  ServPref_ServiceHourRate DOUBLE NOT NULL DEFAULT 0,
  ServPref_ServiceManDates INT NOT NULL DEFAULT 0,
  ServPref_ServicePrefix VARCHAR(255) NOT NULL DEFAULT '',
  ServPref_SeviceMarkup DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE servres (
  ServRes_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServRes_BrnKey INT NOT NULL DEFAULT 0,
  ServRes_CmpKey INT NOT NULL DEFAULT 0,
  ServRes_Code VARCHAR(255) NOT NULL DEFAULT '',
  ServRes_Cost DOUBLE NOT NULL DEFAULT 0,
  ServRes_Desc VARCHAR(255) NOT NULL DEFAULT '',
  ServRes_RgnKey INT NOT NULL DEFAULT 0,
  ServRes_Sell DOUBLE NOT NULL DEFAULT 0,
  ServRes_Status INT NOT NULL DEFAULT 0,
  ServRes_Type INT NOT NULL DEFAULT 0,
  ServRes_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE servshed (
  ServShed_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServShed_BrnKey INT NOT NULL DEFAULT 0,
  ServShed_ClientServKey INT NOT NULL DEFAULT 0,
  ServShed_CmpKey INT NOT NULL DEFAULT 0,
  ServShed_Day INT NOT NULL DEFAULT 0,
  ServShed_Month INT NOT NULL DEFAULT 0,
  ServShed_RgnKey INT NOT NULL DEFAULT 0,
  ServShed_Status INT NOT NULL DEFAULT 0,
  ServShed_UKey INT NOT NULL DEFAULT 0,
  ServShed_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE servteam (
  ServTeam_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServTeam_BrnKey INT NOT NULL DEFAULT 0,
  ServTeam_ClientKey INT NOT NULL DEFAULT 0,
  ServTeam_CmpKey INT NOT NULL DEFAULT 0,
  ServTeam_Code VARCHAR(255) NOT NULL DEFAULT '',
  ServTeam_RgnKey INT NOT NULL DEFAULT 0,
  ServTeam_Status INT NOT NULL DEFAULT 0,
  ServTeam_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE servteamstaff (
  ServTeamStaff_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ServTeamStaff_Name VARCHAR(255) NOT NULL DEFAULT '',
  ServTeamStaff_Number VARCHAR(255) NOT NULL DEFAULT '',
  ServTeamStaff_StaffKey INT NOT NULL DEFAULT 0,
  ServTeamStaff_Status INT NOT NULL DEFAULT 0,
  ServTeamStaff_Surname VARCHAR(255) NOT NULL DEFAULT '',
  ServTeamStaff_TeamKey INT NOT NULL DEFAULT 0
);

CREATE TABLE staff (
  Staff_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Staff_BasicSal DOUBLE NOT NULL DEFAULT 0,
  Staff_CashFloatGL INT NOT NULL DEFAULT 0,
  Staff_CmpKey INT NOT NULL DEFAULT 0,
  Staff_ComMethod INT NOT NULL DEFAULT 0,
  Staff_ComTarget DOUBLE NOT NULL DEFAULT 0,
  Staff_ComType INT NOT NULL DEFAULT 0,
  Staff_Level TEXT NOT NULL DEFAULT '',
  Staff_Name VARCHAR(255) NOT NULL DEFAULT '',
  Staff_No VARCHAR(255) NOT NULL DEFAULT '',
  Staff_OpenCashFloat DOUBLE NOT NULL DEFAULT 0,
  Staff_Password VARCHAR(255) NOT NULL DEFAULT '',
  Staff_PosCashier INT NOT NULL DEFAULT 0,
  Staff_PosSupervisor INT NOT NULL DEFAULT 0,
  Staff_SalesStaff INT NOT NULL DEFAULT 0,
  Staff_ServiceStaff INT NOT NULL DEFAULT 0,
  Staff_Status INT NOT NULL DEFAULT 0,
  Staff_Surname VARCHAR(255) NOT NULL DEFAULT '',
  Staff_UKey INT NOT NULL DEFAULT 0,
  Staff_WorkStation INT NOT NULL DEFAULT 0
);

CREATE TABLE staffcomm (
  StaffComm_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StaffComm_Basic DOUBLE NOT NULL DEFAULT 0,
  StaffComm_ClientKey INT NOT NULL DEFAULT 0,
  StaffComm_CmpKey INT NOT NULL DEFAULT 0,
  StaffComm_ComMethod INT NOT NULL DEFAULT 0,
  StaffComm_Commision DOUBLE NOT NULL DEFAULT 0,
  StaffComm_ComTarget DOUBLE NOT NULL DEFAULT 0,
  StaffComm_ComType INT NOT NULL DEFAULT 0,
  StaffComm_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  StaffComm_InvCost DOUBLE NOT NULL DEFAULT 0,
  StaffComm_InvKey INT NOT NULL DEFAULT 0,
  StaffComm_InvNo VARCHAR(255) NOT NULL DEFAULT '',
  StaffComm_InvPayments DOUBLE NOT NULL DEFAULT 0,
  StaffComm_InvTotal DOUBLE NOT NULL DEFAULT 0,
  StaffComm_Month INT NOT NULL DEFAULT 0,
  StaffComm_Percent DOUBLE NOT NULL DEFAULT 0,
  StaffComm_Profit DOUBLE NOT NULL DEFAULT 0,
  StaffComm_StaffKey INT NOT NULL DEFAULT 0,
  StaffComm_UKey INT NOT NULL DEFAULT 0,
  StaffComm_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE stationary (
  Stationary_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Stationary_CmpKey INT NOT NULL DEFAULT 0,
  Stationary_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  Stationary_File LONGBLOB NULL,
  Stationary_ImageName VARCHAR(255) NOT NULL DEFAULT '',
  Stationary_Name VARCHAR(255) NOT NULL DEFAULT '',
  Stationary_Size INT NOT NULL DEFAULT 0,
  Stationary_Status INT NOT NULL DEFAULT 0,
  Stationary_Type INT NOT NULL DEFAULT 0,
  Stationary_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stock (
  Stock_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Stock_CmpKey INT NOT NULL DEFAULT 0,
  Stock_Code VARCHAR(255) NOT NULL DEFAULT '',
  Stock_CostPrice DOUBLE NOT NULL DEFAULT 0,
  Stock_DeptKey INT NOT NULL DEFAULT 0,
  Stock_ManufStock INT NOT NULL DEFAULT 0,
  Stock_Name VARCHAR(255) NOT NULL DEFAULT '',
  Stock_Qty DOUBLE NOT NULL DEFAULT 0,
  Stock_RetailPrice DOUBLE NOT NULL DEFAULT 0,
  Stock_Status INT NOT NULL DEFAULT 0,
  Stock_UKey INT NOT NULL DEFAULT 0,
  Stock_UserDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  Stock_UserDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  Stock_UserDesc3 VARCHAR(255) NOT NULL DEFAULT '',
  Stock_UserDesc4 VARCHAR(255) NOT NULL DEFAULT '',
  Stock_UserDesc5 VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE stockbins (
  StockBins_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockBins_CmpKey INT NOT NULL DEFAULT 0,
  StockBins_Name VARCHAR(255) NOT NULL DEFAULT '',
  StockBins_Status INT NOT NULL DEFAULT 0,
  StockBins_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stockcosts (
  StockCosts_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockCosts_Cost1 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Cost2 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Cost3 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Cost4 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Cost5 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Qty1 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Qty2 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Qty3 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Qty4 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_Qty5 DOUBLE NOT NULL DEFAULT 0,
  StockCosts_StockKey INT NOT NULL DEFAULT 0,
  StockCosts_SupKey1 INT NOT NULL DEFAULT 0,
  StockCosts_SupKey2 INT NOT NULL DEFAULT 0,
  StockCosts_SupKey3 INT NOT NULL DEFAULT 0,
  StockCosts_SupKey4 INT NOT NULL DEFAULT 0,
  StockCosts_SupKey5 INT NOT NULL DEFAULT 0
);

CREATE TABLE stockdata (
  StockData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockData_AltMarkup DOUBLE NOT NULL DEFAULT 0,
  StockData_AltPrice DOUBLE NOT NULL DEFAULT 0,
  StockData_BinKey INT NOT NULL DEFAULT 0,
  StockData_BrnKey INT NOT NULL DEFAULT 0,
  StockData_CmpKey INT NOT NULL DEFAULT 0,
  StockData_CostPrice DOUBLE NOT NULL DEFAULT 0,
  StockData_DateLastPurchased VARCHAR(255) NOT NULL DEFAULT '',
  StockData_DateLastSold VARCHAR(255) NOT NULL DEFAULT '',
  StockData_DeptKey INT NOT NULL DEFAULT 0,
  StockData_LastModified DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  StockData_MassType INT NOT NULL DEFAULT 0,
  StockData_NoBarcode INT NOT NULL DEFAULT 0,
  StockData_PawnStock INT NOT NULL DEFAULT 0,
  StockData_Qty DOUBLE NOT NULL DEFAULT 0,
  StockData_QtyBackOrder DOUBLE NOT NULL DEFAULT 0,
  StockData_QtyPurBackOrder DOUBLE NOT NULL DEFAULT 0,
  StockData_QtyPurchaseOrder DOUBLE NOT NULL DEFAULT 0,
  StockData_ReOrderLevel DOUBLE NOT NULL DEFAULT 0,
  StockData_ReOrderQty DOUBLE NOT NULL DEFAULT 0,
  StockData_RetailCalc INT NOT NULL DEFAULT 0,
  StockData_RetailMarkup DOUBLE NOT NULL DEFAULT 0,
  StockData_RetailPrice DOUBLE NOT NULL DEFAULT 0,
  StockData_RgnKey INT NOT NULL DEFAULT 0,
  StockData_Size DOUBLE NOT NULL DEFAULT 0,
  StockData_Status INT NOT NULL DEFAULT 0,
  StockData_StockKey INT NOT NULL DEFAULT 0,
  StockData_SupplierCode VARCHAR(255) NOT NULL DEFAULT '',
  StockData_SupplierKey INT NOT NULL DEFAULT 0,
  StockData_UKey INT NOT NULL DEFAULT 0,
  StockData_UseSerialNo INT NOT NULL DEFAULT 0,
  StockData_Weight DOUBLE NOT NULL DEFAULT 0,
  StockData_WholesaleMarkup DOUBLE NOT NULL DEFAULT 0,
  StockData_WholesalePrice DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE stockdepartments (
  StockDepartments_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockDepartments_CmpKey INT NOT NULL DEFAULT 0,
  StockDepartments_Code VARCHAR(255) NOT NULL DEFAULT '',
  StockDepartments_Name VARCHAR(255) NOT NULL DEFAULT '',
  StockDepartments_Status INT NOT NULL DEFAULT 0,
  StockDepartments_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stockmonth (
  StockMonth_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockMonth_Month INT NOT NULL DEFAULT 0,
  StockMonth_ProfitM DOUBLE NOT NULL DEFAULT 0,
  StockMonth_PurM DOUBLE NOT NULL DEFAULT 0,
  StockMonth_QPur DOUBLE NOT NULL DEFAULT 0,
  StockMonth_QSold DOUBLE NOT NULL DEFAULT 0,
  StockMonth_SoldM DOUBLE NOT NULL DEFAULT 0,
  StockMonth_StockKey INT NOT NULL DEFAULT 0,
  StockMonth_Year INT NOT NULL DEFAULT 0
);

CREATE TABLE stockreqdata (
  StockReqData_Qty DOUBLE NOT NULL DEFAULT 0,
  StockReqData_RequestKey INT NOT NULL DEFAULT 0,
  StockReqData_Status INT NOT NULL DEFAULT 0,
  StockReqData_StockKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stockrequest (
  StockRequest_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockRequest_BrnKey INT NOT NULL DEFAULT 0,
  StockRequest_CmpKey INT NOT NULL DEFAULT 0,
  StockRequest_Date DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  StockRequest_DBrnKey INT NOT NULL DEFAULT 0,
  StockRequest_DCmpKey INT NOT NULL DEFAULT 0,
  StockRequest_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  StockRequest_DRgnKey INT NOT NULL DEFAULT 0,
  StockRequest_RgnKey INT NOT NULL DEFAULT 0,
  StockRequest_Status INT NOT NULL DEFAULT 0,
  StockRequest_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stockserial (
  StockSerial_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockSerial_EmeiNo VARCHAR(255) NOT NULL DEFAULT '',
  StockSerial_No VARCHAR(255) NOT NULL DEFAULT '',
  StockSerial_Status INT NOT NULL DEFAULT 0,
  StockSerial_StockKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stockspecials (
  StockSpecials_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockSpecials_BrnKey INT NOT NULL DEFAULT 0,
  StockSpecials_Calc INT NOT NULL DEFAULT 0,
  StockSpecials_CmpKey INT NOT NULL DEFAULT 0,
  StockSpecials_Code1 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Code2 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Code3 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Code4 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Code5 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_DateEnd DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  StockSpecials_DateStart DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  StockSpecials_Desc1 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Desc2 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Desc3 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Desc4 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Desc5 VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  StockSpecials_Prc1 DOUBLE NOT NULL DEFAULT 0,
  StockSpecials_Prc2 DOUBLE NOT NULL DEFAULT 0,
  StockSpecials_Prc3 DOUBLE NOT NULL DEFAULT 0,
  StockSpecials_Prc4 DOUBLE NOT NULL DEFAULT 0,
  StockSpecials_Prc5 DOUBLE NOT NULL DEFAULT 0,
  StockSpecials_Qty INT NOT NULL DEFAULT 0,
  StockSpecials_RgnKey INT NOT NULL DEFAULT 0,
  StockSpecials_SellPrc DOUBLE NOT NULL DEFAULT 0,
  StockSpecials_StKey1 INT NOT NULL DEFAULT 0,
  StockSpecials_StKey2 INT NOT NULL DEFAULT 0,
  StockSpecials_StKey3 INT NOT NULL DEFAULT 0,
  StockSpecials_StKey4 INT NOT NULL DEFAULT 0,
  StockSpecials_StKey5 INT NOT NULL DEFAULT 0,
  StockSpecials_Status INT NOT NULL DEFAULT 0,
  StockSpecials_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stocktrans (
  StockTrans_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockTrans_BrnKey INT NOT NULL DEFAULT 0,
  StockTrans_CmpKey INT NOT NULL DEFAULT 0,
  StockTrans_DBrnKey INT NOT NULL DEFAULT 0,
  StockTrans_DCmpKey INT NOT NULL DEFAULT 0,
  StockTrans_DocNo VARCHAR(255) NOT NULL DEFAULT '',
  StockTrans_DRgnKey INT NOT NULL DEFAULT 0,
  StockTrans_RgnKey INT NOT NULL DEFAULT 0,
  StockTrans_Status INT NOT NULL DEFAULT 0,
  StockTrans_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stocktransdata (
  StockTransData_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockTransData_CmpKey INT NOT NULL DEFAULT 0,
  StockTransData_Date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  StockTransData_Qty DOUBLE NOT NULL DEFAULT 0,
  StockTransData_Status INT NOT NULL DEFAULT 0,
  StockTransData_StockDataKey INT NOT NULL DEFAULT 0,
  StockTransData_StockKey INT NOT NULL DEFAULT 0,
  StockTransData_TransKey INT NOT NULL DEFAULT 0,
  StockTransData_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE stockworking (
  StockWorking_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StockWorking_AltMarkup DOUBLE NOT NULL DEFAULT 0,
  StockWorking_AltPrice DOUBLE NOT NULL DEFAULT 0,
  StockWorking_BinKey INT NOT NULL DEFAULT 0,
  StockWorking_BinName VARCHAR(255) NOT NULL DEFAULT '',
  StockWorking_BrnKey INT NOT NULL DEFAULT 0,
  StockWorking_CalcCostPrice DOUBLE NOT NULL DEFAULT 0,
  StockWorking_CalcQty DOUBLE NOT NULL DEFAULT 0,
  StockWorking_CmpKey INT NOT NULL DEFAULT 0,
  StockWorking_Code VARCHAR(255) NOT NULL DEFAULT '',
  StockWorking_CostPrice DOUBLE NOT NULL DEFAULT 0,
  StockWorking_LastModified DATETIME NOT NULL DEFAULT '1980-01-01 01:01:01',
  StockWorking_Name VARCHAR(255) NOT NULL DEFAULT '',
  StockWorking_Qty DOUBLE NOT NULL DEFAULT 0,
  StockWorking_RetailCalc INT NOT NULL DEFAULT 0,
  StockWorking_RetailMarkup DOUBLE NOT NULL DEFAULT 0,
  StockWorking_RetailPrice DOUBLE NOT NULL DEFAULT 0,
  StockWorking_RgnKey INT NOT NULL DEFAULT 0,
  StockWorking_Status INT NOT NULL DEFAULT 0,
  StockWorking_StockDataKey INT NOT NULL DEFAULT 0,
  StockWorking_StockKey INT NOT NULL DEFAULT 0,
  StockWorking_UKey INT NOT NULL DEFAULT 0,
  StockWorking_UserDesc1 VARCHAR(255) NOT NULL DEFAULT '',
  StockWorking_UserDesc2 VARCHAR(255) NOT NULL DEFAULT '',
  StockWorking_WholesaleMarkup DOUBLE NOT NULL DEFAULT 0,
  StockWorking_WholesalePrice DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE supplierstock (
  SupplierStock_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SupplierStock_BrnKey INT NOT NULL DEFAULT 0,
  SupplierStock_ClientKey INT NOT NULL DEFAULT 0,
  SupplierStock_CmpKey INT NOT NULL DEFAULT 0,
  SupplierStock_Code VARCHAR(255) NOT NULL DEFAULT '',
  SupplierStock_Name VARCHAR(255) NOT NULL DEFAULT '',
  SupplierStock_OurStockKey INT NOT NULL DEFAULT 0,
  SupplierStock_Price DOUBLE NOT NULL DEFAULT 0,
  SupplierStock_RgnKey INT NOT NULL DEFAULT 0,
  SupplierStock_UKey INT NOT NULL DEFAULT 0
);

CREATE TABLE workstation (
  Workstation_Key INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Workstation_Branch INT NOT NULL DEFAULT 0,
  Workstation_CmpKey INT NOT NULL DEFAULT 0,
  Workstation_Function INT NOT NULL DEFAULT 0,
  Workstation_Name VARCHAR(255) NOT NULL DEFAULT '',
  Workstation_Status INT NOT NULL DEFAULT 0,
  Workstation_Terminal INT NOT NULL DEFAULT 0,
  Workstation_UKey INT NOT NULL DEFAULT 0
);
