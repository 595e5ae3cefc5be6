/*
 * Shows the current company's payroll preferences from PayrollCommon.PRL in a two-column grid of
 * label and value, lets the user edit the values, and writes them back to the PRPref table.
 * mGrid1_FirstDraw_1 builds rows 0 to 16, with rows 0 and 11 as coloured read-only headings.
 * mGrid1_BeforeCellEdit switches the value column to a Yes/No list, an SIC code list or plain text
 * depending on the row, and bUpdate_Click reads the same rows back into PRL and runs one UPDATE.
 * All three address settings by fixed row number, so adding or moving a row means changing them
 * together.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace AccountsManagement.Payroll
{
    public partial class PayrollPreferences : System.Windows.Forms.Form
    {
        private const short DataTypeText = 0;
        private const short DataTypeTextCombo = 7;
        private const short CellStyleReadOnly = 1;

        public PayrollPreferences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each backslash and each single quote so the text can sit inside a quoted SQL
        /// literal, so it's becomes it''s and a\b becomes a\\b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string aValue)
        {
            if (aValue == null) return "";
            return aValue.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            // Commits any edit still in progress, so the cell the user was typing in is read with
            // its new text rather than its old one.
            mGrid1.CommitEdit();
            PayrollCommon.PRL.IndCouncel = mGrid1.get_CellText(1, 1);
            string aData = mGrid1.get_CellText(2, 1);
            // Only the exact texts "No" and "Yes" change a flag; any other text, including the
            // blank shown when the flag was neither 0 nor 1, leaves the PRL value as it was.
            if (aData == "No") PayrollCommon.PRL.AnuityFixed = 0;
            if (aData == "Yes") PayrollCommon.PRL.AnuityFixed = 1;
            aData = mGrid1.get_CellText(3, 1);
            if (aData == "No") PayrollCommon.PRL.DipInd = 0;
            if (aData == "Yes") PayrollCommon.PRL.DipInd = 1;
            PayrollCommon.PRL.UifReg = mGrid1.get_CellText(4, 1);
            PayrollCommon.PRL.UifRef = mGrid1.get_CellText(5, 1);
            PayrollCommon.PRL.PayeRef = mGrid1.get_CellText(6, 1);
            aData = mGrid1.get_CellText(7, 1);
            if (aData == "No") PayrollCommon.PRL.SdlExempt = 0;
            if (aData == "Yes") PayrollCommon.PRL.SdlExempt = 1;
            PayrollCommon.PRL.SdlRef = mGrid1.get_CellText(8, 1);
            PayrollCommon.PRL.TradeClass = mGrid1.get_CellText(9, 1);
            PayrollCommon.PRL.SicCode = mGrid1.get_CellText(10, 1);
            // Row 11 is the Tax Contact heading and is skipped, so the contact fields start at row
            // 12.
            PayrollCommon.PRL.TaxContFname = mGrid1.get_CellText(12, 1);
            PayrollCommon.PRL.TaxContSname = mGrid1.get_CellText(13, 1);
            PayrollCommon.PRL.TaxContPos = mGrid1.get_CellText(14, 1);
            PayrollCommon.PRL.TaxContEmail = mGrid1.get_CellText(15, 1);
            PayrollCommon.PRL.TaxContCell = mGrid1.get_CellText(16, 1);
            // Text values pass through SqlText and the three flags are written as bare integers;
            // the WHERE uses the same company key that LoadPayrollPrefs reads by.
            if (DbApi.WriteToDBUp($" UPDATE PRPref SET PRPref_IndCouncel='{SqlText(PayrollCommon.PRL.IndCouncel)}',PRPref_UifReg='{SqlText(PayrollCommon.PRL.UifReg)}',PRPref_UifRef='{SqlText(PayrollCommon.PRL.UifRef)}'," 
                                        +$"PRPref_PayeRef='{SqlText(PayrollCommon.PRL.PayeRef)}',PRPref_SdlRef='{SqlText(PayrollCommon.PRL.SdlRef)}',PRPref_TradeClass='{SqlText(PayrollCommon.PRL.TradeClass)}'," 
                                        +$"PRPref_TaxContFname='{SqlText(PayrollCommon.PRL.TaxContFname)}',PRPref_TaxContSname='{SqlText(PayrollCommon.PRL.TaxContSname)}'," 
                                        +$"PRPref_TaxContPos='{SqlText(PayrollCommon.PRL.TaxContPos)}',PRPref_TaxContEmail='{SqlText(PayrollCommon.PRL.TaxContEmail)}'," 
                                        +$"PRPref_TaxContCell='{SqlText(PayrollCommon.PRL.TaxContCell)}', PRPref_SicCode='{SqlText(PayrollCommon.PRL.SicCode)}'," 
                                        +$"PRPref_AnuityFixed={PayrollCommon.PRL.AnuityFixed.ToString()},PRPref_DipInd={PayrollCommon.PRL.DipInd.ToString()}," 
                                        +$"PRPref_SdlExempt={PayrollCommon.PRL.SdlExempt.ToString()} WHERE PRPref_CmpKey ={Common.PRG.CurCmpKey.ToString()}") == -1)
            {
                // When WriteToDBUp returns -1 the form stays open for another try, though PRL
                // already holds the edited values in memory.
                return;
            }
            Close();
        }
        private int LoaSicCodes()
        {
            // Sorting by code makes the combo list show the codes in code order.
            string aQry = $"SELECT PRSicCodes_Code FROM PRSicCodes ORDER BY PRSicCodes_Code";
            string aCode;
            DataRow aDr;
            DataTable a1Dt;

            a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aDr = Dr;
                aCode = aDr["PRSicCodes_Code"].ToString();
                // Each code is appended to the combo list of column 1, the value column.
                mGrid1.AddComboItem(1, aCode);
            }
            return 0;
        }
        private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            // Column 1 has one combo list shared by every row, so each branch clears it before
            // preparing it for the row about to be edited; nIndex is matched against the row
            // numbers laid out in FirstDraw.
            if (e.nIndex == 2 || e.nIndex == 3 || e.nIndex == 7)
            {
                mGrid1.ClearComboItems(1);
                mGrid1.AddComboItem(1, "Yes");
                mGrid1.AddComboItem(1, "No");
                mGrid1.set_ColumnDataType(1, DataTypeTextCombo);
                return;
            }
            // Rows 1 and 9 become combo cells whose list is left empty after clearing.
            if (e.nIndex == 1)
            {
                mGrid1.ClearComboItems(1);
                mGrid1.set_ColumnDataType(1, DataTypeTextCombo);
                return;
            }
            if(e.nIndex == 9)
            {
                mGrid1.ClearComboItems(1);
                mGrid1.set_ColumnDataType(1, DataTypeTextCombo);
                return;
            }
            if(e.nIndex == 10)
            {
                mGrid1.ClearComboItems(1);
                // The SIC codes are reloaded from the database on every edit of row 10, so newly
                // added codes appear without reopening the form.
                LoaSicCodes();
                mGrid1.set_ColumnDataType(1, DataTypeTextCombo);
                return;
            }
            // Every other row, including the heading rows 0 and 11 and the contact rows, falls
            // through to plain text entry.
            mGrid1.set_ColumnDataType(1, DataTypeText);
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            int aColour = 0xFFFF00;
            // Each Append adds the next row, so the row numbers passed to set_CellText stay
            // correct only while the Append calls keep this order.
            mGrid1.Append();
            mGrid1.set_CellText(0, 0, "Statutory Information");
            // Both heading rows share the aColour background and have their value cell set
            // read-only.
            mGrid1.set_ItemBackColor(0, Convert.ToUInt32(aColour));
            mGrid1.set_CellStyle(0, 1, CellStyleReadOnly);
            mGrid1.Append();
            mGrid1.set_CellText(1, 0, "Industrial Council");
            mGrid1.set_CellText(1, 1, PayrollCommon.PRL.IndCouncel);
            mGrid1.Append();
            mGrid1.set_CellText(2, 0, "Annuity Fixed");
            // A flag holding anything other than 0 or 1 leaves the value cell blank.
            if (PayrollCommon.PRL.AnuityFixed == 0)
            {
                mGrid1.set_CellText(2, 1, "No");
            }
            if (PayrollCommon.PRL.AnuityFixed == 1)
            {
                mGrid1.set_CellText(2, 1, "Yes");
            }
            mGrid1.Append();
            mGrid1.set_CellText(3, 0, "Diplomatic Indemnity");
            if (PayrollCommon.PRL.DipInd == 0)
            {
                mGrid1.set_CellText(3, 1, "No");
            }
            if (PayrollCommon.PRL.DipInd == 1)
            {
                mGrid1.set_CellText(3, 1, "Yes");
            }
            mGrid1.Append();
            mGrid1.set_CellText(4, 0, "UIF Registration Number");
            mGrid1.set_CellText(4, 1, PayrollCommon.PRL.UifReg);
            mGrid1.Append();
            mGrid1.set_CellText(5, 0, "UIF Reference Number");
            mGrid1.set_CellText(5, 1, PayrollCommon.PRL.UifRef);
            mGrid1.Append();
            mGrid1.set_CellText(6, 0, "PAYE Reference Number");
            mGrid1.set_CellText(6, 1, PayrollCommon.PRL.PayeRef);
            mGrid1.Append();
            mGrid1.set_CellText(7, 0, "SDL Exempt");
            if (PayrollCommon.PRL.SdlExempt == 0)
            {
                mGrid1.set_CellText(7, 1, "No");
            }
            if (PayrollCommon.PRL.SdlExempt == 1)
            {
                mGrid1.set_CellText(7, 1, "Yes");
            }
            mGrid1.Append();
            mGrid1.set_CellText(8, 0, "SDL Reference Number");
            mGrid1.set_CellText(8, 1, PayrollCommon.PRL.SdlRef);
            mGrid1.Append();
            mGrid1.set_CellText(9, 0, "Trade Classification");
            mGrid1.set_CellText(9, 1, PayrollCommon.PRL.TradeClass);
            mGrid1.Append();
            mGrid1.set_CellText(10, 0, "Standard Industrial Classification Code");
            mGrid1.set_CellText(10, 1, PayrollCommon.PRL.SicCode);
            mGrid1.Append();
            mGrid1.set_CellText(11, 0, "Tax Contact Information");
            mGrid1.set_ItemBackColor(11, Convert.ToUInt32(aColour));
            mGrid1.set_CellStyle(11, 1, CellStyleReadOnly);
            mGrid1.Append();
            mGrid1.set_CellText(12, 0, "Contact Person First Name");
            mGrid1.set_CellText(12, 1, PayrollCommon.PRL.TaxContFname);
            mGrid1.Append();
            mGrid1.set_CellText(13, 0, "Contact Person Surname");
            mGrid1.set_CellText(13, 1, PayrollCommon.PRL.TaxContSname);
            mGrid1.Append();
            mGrid1.set_CellText(14, 0, "Position in the business");
            mGrid1.set_CellText(14, 1, PayrollCommon.PRL.TaxContPos);
            mGrid1.Append();
            mGrid1.set_CellText(15, 0, "Email Address");
            mGrid1.set_CellText(15, 1, PayrollCommon.PRL.TaxContEmail);
            mGrid1.Append();
            mGrid1.set_CellText(16, 0, "Cellphone Number");
            mGrid1.set_CellText(16, 1, PayrollCommon.PRL.TaxContCell);
            // Selection starts on row 1, the first editable row below the heading.
            mGrid1.Selected = 1;
            mGrid1.ReDraw(true);
        }
    }
}
