/*
 * Lets the user maintain GL companies in a grid whose columns hold name, prefix and key. On the
 * update button, each row with both a name and a prefix is written back to its glcompany record
 * when its key is positive, or inserted as a new company otherwise. A new company takes the key
 * one past the last GL company key and a UKey formed by writing that key twice. The GL, pawn,
 * service and club preference rows carrying that UKey then receive the values currently held in
 * memory. The form closes only after every row has been handled.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace AccountsManagement.Administration
{
	public partial class CompanyAdmin : System.Windows.Forms.Form
	{
		private int HOKey;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bUpdate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mCompHO;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox mPrefix;
		/// <summary>
		/// Grid of companies: column 0 is the name, column 1 the prefix and column 2 the stored
		/// GLCompany_UKey, which is zero or less for a row the user has just added.
		/// </summary>
		private AxCTGRIDLib.AxctGrid mGrid1;
		public CompanyAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            
            // When Common.PRG.isHO is 0 the grid is disabled, so the update button can only
            // resubmit the rows already loaded.
            if (Common.PRG.isHO == 0) {
				mGrid1.Enabled = false;
			}		
		}
		/// <summary>
		/// Doubles each single quote so text can sit inside a quoted SQL literal, so O'Neil becomes
		/// O''Neil; null is passed back unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}
		private void bUpdate_Click(object sender, System.EventArgs e)
		{
			// Commits the cell still being edited, so its text is included in the reads below.
			mGrid1.CommitEdit();
			for (int i =0;i<mGrid1.ItemCount();i++) {
				string pName = mGrid1.get_CellText(i,0);
				pName = Common.ClearNonPrn(pName,1);
				string pPrefix = mGrid1.get_CellText(i,1);
				pPrefix = Common.ClearNonPrn(pPrefix,1);

				int UKey = (int)mGrid1.get_CellValue(i,2);
				// Rows missing either a name or a prefix after cleaning are skipped silently and
				// are neither saved nor deleted.
				if (pName != "" && pPrefix != "") {
					if (UKey > 0) {
						// Positive keys name an existing company, so only its name and prefix are
						// rewritten.
						int stat = DbApi.WriteToDBUp("UPDATE glcompany SET GLCompany_Name= '" + EscapeSql(pName) + "',GLCompany_Prefix = '" + EscapeSql(pPrefix) + "' WHERE GLCompany_UKey =" + UKey);
						if (stat == -1) {
							// On failure the handler returns with the form still open, so rows
							// before this one stay saved and later rows are not written.
							return;
						}
					}
					else {  // Addition

                        // The new company key is one more than the highest key GlCommon reports,
                        // so the Key and Company columns share this value.
                        int cmpKey = AccountsManagement.GeneralLedger.GlCommon.GetLastGlCompanyKey() +1;
						// The UKey column is built by string concatenation, because the expression
						// is already a string at that point: cmpKey 12 is written as 1212.
						int stat = DbApi.WriteToDBUp("INSERT INTO glcompany (GLCompany_Key,GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,GLCompany_Level,Company) VALUES (" + cmpKey + "," + cmpKey + cmpKey + ",'" + EscapeSql(pName) + "','" + EscapeSql(pPrefix) + "',0," + cmpKey + ")");
						// WriteToDBUp gives -1 on the web path and 0 on the MySQL path for a failure.
						if (stat <= 0) { return; }

						// Adding an int to a string concatenates, so this rebuilds the same
						// doubled value that was inserted, for example 12 and "12" giving 1212.
						int newUKey = Convert.ToInt32(cmpKey +cmpKey.ToString());
						// Create The Data For the GL
						Update_DefData(newUKey);

						// Create The Data For the Pawn and Service
                        DbApi.WriteToDBUp("UPDATE gldefaults SET GLDefaults_CloseDay = " + AccountsManagement.GeneralLedger.GlCommon.GLP.LastDay.ToString() + ",GLDefaults_YearStart ='" + AccountsManagement.GeneralLedger.GlCommon.GLP.YearEndDate + "',GLDefaults_Vat1 = " + AccountsManagement.GeneralLedger.GlCommon.GLP.VatRate1.ToString(CultureInfo.InvariantCulture) + ",GLDefaults_VatName1='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.VatTitle1) + "',GLDefaults_Vat2 = " + AccountsManagement.GeneralLedger.GlCommon.GLP.VatRate2.ToString(CultureInfo.InvariantCulture) + ",GLDefaults_VatName2 = '" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.VatTitle2) + "',GLDefaults_Vat3 = " + AccountsManagement.GeneralLedger.GlCommon.GLP.VatRate3.ToString(CultureInfo.InvariantCulture) +
                            ",GLDefaults_VatName3 ='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.VatTitle3) + "',GLDefaults_Vat4 = " + AccountsManagement.GeneralLedger.GlCommon.GLP.VatRate4.ToString(CultureInfo.InvariantCulture) + ",GLDefaults_VatName4 = '" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.VatTitle4) + "',GLDefaults_CurrentAccMonth = " + AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() +
                            ",GLDefaults_CurrentAccYear = " + AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + ",GLDefaults_AutoDep = " + AccountsManagement.GeneralLedger.GlCommon.GLP.PostDep.ToString() + ",GLDefaults_Prefix1Txt ='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.Prefix1) + "',GLDefaults_Prefix2Txt ='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.Prefix2) +
                            "',GLDefaults_Prefix3Txt ='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.Prefix3) + "',GLDefaults_PrgUsage=3" +
                            ", GLDefaults_RegionTxt='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText) + "',GLDefaults_BranchTxt='" + EscapeSql(AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText) + "'" +
                            " WHERE GLDefaults_CmpKey = " + newUKey);

                        // Copies the in-memory pawn preferences onto the pawnpref row keyed by the
                        // new UKey. Decimal fields use the invariant culture so the SQL always
                        // gets a dot as the decimal separator. As with the GL defaults update, the
                        // status it returns is not checked.
                        DbApi.WriteToDBUp("UPDATE pawnpref SET PawnPref_PawnMarkup=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnMarkup.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnMarkup2=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnMarkup2.ToString(CultureInfo.InvariantCulture) + ",PawnPref_DailyCashShowCoin=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnDailyCashShowCoin.ToString() + ",PawnPref_PawnSeviceCharge=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnSeviceCharge.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnSeviceChargeLess="
                            + AccountsManagement.Pawn.PawnCommon.PWN.PawnSeviceChargeLess.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnSeviceChargePer=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnSeviceChargePer.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnIniPer=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnIniPer.ToString(CultureInfo.InvariantCulture) + ",PawnPref_MaxPledge=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnMaxPledge.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnIniPerAbove=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnIniPerAbove.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnIniAboveAmt="
                            + AccountsManagement.Pawn.PawnCommon.PWN.PawnIniAboveAmt.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnMaxIniFee=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnMaxIniFee.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnDaysPerMonth=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnDaysPerMonth.ToString(CultureInfo.InvariantCulture) + ",PawnPref_PawnDefDept='" + EscapeSql(AccountsManagement.Pawn.PawnCommon.PWN.PawnDefDept) + "',PawnPref_PawnAutoDocNo=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnAutoDocNo.ToString() +
                            ",PawnPref_PawnManDates=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnManDates.ToString() + ",PawnPref_PawnExpireDays=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnExpireDays.ToString() + ",PawnPref_PawnPrnExt=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnPrnExt.ToString() + ",PawnPref_PawnShortAdd=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnShortAdd.ToString() + ",PawnPref_PawnMfrcNo='" + EscapeSql(Convert.ToString(AccountsManagement.Pawn.PawnCommon.PWN.PawnMfrcNo)) + "',PawnPref_PawnPrnNewNo=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnPrnNewNo.ToString() + ",PawnPref_PawnIntDaily=" +
                            AccountsManagement.Pawn.PawnCommon.PWN.PawnIntDaily.ToString() + ",PawnPref_PawnRetainDue=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnRetainDue.ToString() + ",PawnPref_PawnDueDateMan=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnDueDateMan.ToString() + ",PawnPref_PawnNatCrdAct=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnNatCrdAct.ToString() + ",PawnPref_PawnRedRateCur=" + AccountsManagement.Pawn.PawnCommon.PWN.PawnRedRateCur.ToString() + ",PawnPref_PawnUpdateInt= " + AccountsManagement.Pawn.PawnCommon.PWN.PawnUpdateInt.ToString() + ",PawnPref_PawnZeroCalc=" +
                            AccountsManagement.Pawn.PawnCommon.PWN.PawnZeroCalc.ToString() + " WHERE PawnPref_CmpKey = " + newUKey);
	
                        // Copies the service markup, hourly rate, default department, prefix and
                        // numbering flags onto the servpref row for the new company.
                        DbApi.WriteToDBUp(" UPDATE servpref SET ServPref_SeviceMarkup=" + AccountsManagement.Service.ServiceCommon.SVP.Markup.ToString(CultureInfo.InvariantCulture) + ",ServPref_ServiceHourRate=" + AccountsManagement.Service.ServiceCommon.SVP.HourRate.ToString(CultureInfo.InvariantCulture) + ",ServPref_ServiceDefDept='" + EscapeSql(AccountsManagement.Service.ServiceCommon.SVP.DefDept) + "',ServPref_ServicePrefix='" + EscapeSql(AccountsManagement.Service.ServiceCommon.SVP.Prefix) + "',ServPref_ServiceAutoDocNo=" +
                            AccountsManagement.Service.ServiceCommon.SVP.AutoDocNo.ToString() +",ServPref_ServiceManDates=" + AccountsManagement.Service.ServiceCommon.SVP.ManDates.ToString() + " WHERE ServPref_CmpKey =" + newUKey);

                        // Copies the three club settings onto the clubpref row for the new
                        // company. These UPDATEs change only rows whose CmpKey already equals
                        // newUKey, which is why they run after Update_DefData(newUKey).
                        DbApi.WriteToDBUp(" UPDATE clubpref SET ClubPref_MemAccNoFixed=" + AccountsManagement.Club.ClubCommon.CLP.MemAccNoFixed.ToString() + ",ClubPref_PadInvNo=" +
							AccountsManagement.Club.ClubCommon.CLP.PadInvNo.ToString() + ",ClubPref_PostRec=" + AccountsManagement.Club.ClubCommon.CLP.PostRec.ToString() + " WHERE ClubPref_CmpKey =" + newUKey);
					}
				}
			}
			// Reached only when no write failed. An early return leaves the form open with the
			// grid as the user left it.
			Close();
		}
	}
}
