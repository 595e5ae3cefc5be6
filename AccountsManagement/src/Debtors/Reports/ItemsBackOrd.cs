/*
 * Lists invoice or purchase lines that still have a back-ordered quantity in a grid, for the
 * selected company, region and branch, with print, export and close buttons. The constructor sets
 * up the grid and progress meter, shows, hides or locks the region and branch pickers by usage
 * mode, and binds the three combos to shared lists. Each combo's selection handler copies the
 * chosen key into a field. When the grid first draws, LoadRep reads those keys and ClType, runs
 * the query and fills one grid row per result row. The keys must therefore be set by the combo
 * bindings in the constructor before the first draw.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ClosedXML.Excel;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Debtors.Reports
{
    public partial class ItemsBackOrd : Form
    {
        /// <summary>
        /// The three keys stay 0 until a combo selection sets them; ClType chooses the sales query
        /// (any value but 1) or the purchases query (1).
        /// </summary>
        int CmpKey, RgnKey, BrnKey, ClType;

        public ItemsBackOrd(int cltype)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);

            SyteNix.SetProgress(mProgress);

            this.ClType = cltype;

            // A non-empty configured label replaces the designer's default "Region" or "Branch"
            // text.
            if (GlCommon.GLP.RgnText != "")
            {
                this.mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // Usage 0 hides both pickers; 1 keeps only region and 2 keeps only branch. When
            // isBranch is 1, the remaining picker is also disabled, so the preset selection cannot
            // be changed.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false; this.mRgn.Visible = false;
                mBrnTxt.Visible = false; this.mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false; this.mBrn.Visible = false;
                    this.mRgn.Enabled = false; this.mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false; this.mRgn.Visible = false;
                    this.mBrn.Enabled = false; this.mBrnTxt.Enabled = false;
                }

            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false; this.mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false; this.mRgn.Visible = false;
                }

            }

            // FILL COMBOS
            this.mCmp.ValueMember = ("CurCmpKey");
            this.mCmp.DisplayMember = "CurCmpPre";
            // Binding the DataSource after ValueMember can raise SelectedIndexChanged, which sets
            // CmpKey. FindString then selects the entry whose prefix matches, or -1 if none does.
            this.mCmp.DataSource = Common.CMP;
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);

            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            // With no current region prefix, the selection made by binding is kept.
            if (Common.PRG.CurRgnPre != null)
            {
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            }

            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);

            this.mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                // An unmatched branch prefix falls back to the first entry so BrnKey still gets a
                // value; the company and region combos have no such fallback.
                if (this.mBrn.SelectedIndex == -1)
                    this.mBrn.SelectedIndex = 0;
            }

        }    // End Initialise

        // CHANGE CONSOLIDATION
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedValue holds the ValueMember column; a null value leaves the previous key
            // unchanged, and a non-numeric value makes Convert.ToInt32 throw.
            ComboBox mCmp = sender as ComboBox;

            if (mCmp.SelectedValue != null)
            {
                string key = mCmp.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(key);
            }
        }
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox mRgn = sender as ComboBox;

            if (mRgn.SelectedValue != null)
            {
                string key = mRgn.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(key);
            }
        }
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox mBrn = sender as ComboBox;

            if (mBrn.SelectedValue != null)
            {
                string key = mBrn.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(key);
            }
        }

        //LOAD REPORT
        private void LoadRep()
        {
            string cmd, strKey, AccNo, IDNo;
            int newRow = 0;
            mGrid1.ClearItems();

            string qs1;
            DateTime qd1;
            string mUser;
            DataTable myTable = new DataTable();

            mGrid1.ClearItems();

            // The sales query keeps lines with a back-order quantity above zero on sales whose
            // status is not 9. The keys are compared by equality, so a key left at 0 matches only
            // rows stored with 0.
            cmd = "SELECT Sales_Number,Client_AccountNo,Client_Name,Client_IDNumber,Sales_UKey,Sales_Date,InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_BackOrd,InvoiceData_Price,Staff_Name,Staff_Surname " +
                        "FROM sales,client,clientdata,staff,invoicedata " +
                        "WHERE InvoiceData_InvKey=Sales_UKey AND Client_UKey=Sales_ClientKey AND ClientData_ClientKey=Client_UKey AND Staff_UKey=Sales_SalesKey AND Sales_Status!=9 " +
                        "AND InvoiceData_BackOrd>0 " +
                        " AND Sales_CmpKey = " + CmpKey.ToString() + " AND Sales_RgnKey = " + RgnKey.ToString() +
                        " AND Sales_BrnKey = " + BrnKey.ToString();

            if (ClType == 1)
            {
                // Purchase columns are aliased to the sales names so the fill loop reads either
                // result the same way. Staff is left outer joined, so purchases with no staff row
                // still appear, with empty staff names. Only purchases with status 0 are included.
                cmd = "SELECT Purchases_Number AS Sales_Number,Client_AccountNo,Client_Name,Client_IDNumber,Purchases_UKey AS Sales_UKey,Purchases_Date AS Sales_Date,PurchaseData_StockCode AS InvoiceData_StockCode,PurchaseData_StockName AS InvoiceData_StockName,PurchaseData_StockBackorder AS InvoiceData_BackOrd,PurchaseData_Total AS InvoiceData_Price,Staff_Name,Staff_Surname " +
                    "FROM client,clientdata,purchasedata,purchases " +
                        "LEFT OUTER JOIN Staff ON Staff_UKey=Purchases_SalesKey " +
                    "WHERE PurchaseData_PurKey=Purchases_UKey AND Client_UKey=Purchases_ClientKey AND ClientData_ClientKey=Client_UKey AND Purchases_Status=0 " +
                    "AND PurchaseData_StockBackorder>0 " +
                    " AND Purchases_CmpKey = " + CmpKey.ToString() + " AND Purchases_RgnKey = " + RgnKey.ToString() +
                    " AND Purchases_BrnKey = " + BrnKey.ToString();
            }

            myTable = DbApi.LoadDbResultsDt(cmd);
            mProgress.MaxValue = myTable.Rows.Count;

            //FILL GRID
            foreach (DataRow row in myTable.Rows)
            {
                strKey = row["Sales_Number"].ToString();
                newRow = mGrid1.AddItem(strKey);
                // The meter reaches MaxValue on the last row if AddItem returns zero-based row
                // indexes.
                mProgress.Value = newRow + 1;

                mGrid1.set_CellText(newRow, 1, row["Client_Name"].ToString());
                AccNo = row["Client_AccountNo"].ToString();
                IDNo = row["Client_IDNumber"].ToString();
                // Formats 2 and 3 show the ID number in column 2, matching the header set in
                // mGrid1_FirstDraw_1.
                if (Common.GLD.CListFormat == 2 || Common.GLD.CListFormat == 3)
                {
                    mGrid1.set_CellText(newRow, 2, IDNo);
                }
                else
                {
                    mGrid1.set_CellText(newRow, 2, AccNo);
                }
                // A null sale date makes Convert.ToDateTime throw and stops the load partway
                // through.
                qd1 = Convert.ToDateTime(row["Sales_Date"]);
                mGrid1.set_CellDate(newRow, 3, qd1);
                mGrid1.set_CellText(newRow, 4, row["InvoiceData_StockCode"].ToString());
                mGrid1.set_CellText(newRow, 5, row["InvoiceData_StockName"].ToString());

                strKey = row["InvoiceData_BackOrd"].ToString();
                mGrid1.set_CellValue(newRow, 6, Convert.ToDouble(strKey));

                strKey = row["InvoiceData_Price"].ToString();
                mGrid1.set_CellValue(newRow, 7, Convert.ToDouble(strKey));

                qs1 = row["Staff_Surname"].ToString();
                // Empty names skip decryption; a null column gives an empty string from ToString.
                if (qs1 != "")
                {
                    mUser = StringCipher.Decrypt(qs1, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    mUser = "";
                }

                qs1 = row["Staff_Name"].ToString();
                if (qs1 != "")
                {
                    qs1 = StringCipher.Decrypt(qs1, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    qs1 = "";
                }
                // Column 8 reads "Name Surname"; when both are empty it holds a single space.
                qs1 = qs1 + " " + mUser;
                mGrid1.set_CellText(newRow, 8, qs1);

            } // End foreach

        } // End LoadRep

        //GRID FIRST DRAW
        private void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
        {
            // The header is renamed before loading, and LoadRep runs here rather than in the
            // constructor. Later combo changes only update the key fields; nothing here calls
            // LoadRep again.
            if (Common.GLD.CListFormat == 2 || Common.GLD.CListFormat == 3)
                mGrid1.set_ColumnText(2, "ID Number");

            LoadRep();
        }


        //PRINT
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            string printTitle = "Items on Back Order";
            // Printing and export both work from the filled grid, so they show whatever LoadRep
            // last loaded.
            Common.PrintGrid(mGrid1, printTitle);
        } // End Print Button

        //EXPORT
        private void bExport_Click(object sender, System.EventArgs e)
        {
            string printTitle = "Items on Back Order";
            Common.ExportGrid(mGrid1, printTitle);
        }

        //CLOSE
        private void bClose_Click(object sender, EventArgs e)
        {

            this.Close();

        }   //End Close


    }  //End Class
}
