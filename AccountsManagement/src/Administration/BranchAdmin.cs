/*
 * Maintains the current company's branches in an ActiveX grid whose columns hold name, prefix,
 * email, an Hq integer and Branch_UKey, filled on the grid's first draw with every branch whose
 * status is not 9. Update walks the grid in order, updating rows that carry a positive key and
 * inserting new named rows. Each insert's returned key is handed to LoadBrnCurNo, which seeds a
 * prefbrn row and a fixed set of curnumbers counters for that branch. The form closes after a full
 * pass, while Close leaves without writing anything. LoadData and bUpdate_Click must agree on the
 * column indexes, since the grid is the only state they share.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace AccountsManagement.Administration
{
    public class BranchAdmin : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bUpdate;
        /// <summary>
        /// The grid is the only store of the rows between loading and saving; no field keeps a copy
        /// of them.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bClose;

        public BranchAdmin()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }

        /// <summary>
        /// Doubles each backslash and single quote so the text fits inside a quoted SQL literal; a
        /// prefix typed as A'B is written as A''B and C\D as C\\D. Null comes back unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void bUpdate_Click(object sender, System.EventArgs e)
        {
            string strSql;
            int curRow;
            int currItms;
            int saveResult;

            // Commits any cell still in edit so the reads below see its latest text.
            mGrid1.CommitEdit();
            currItms = mGrid1.ItemCount();
            for (curRow = 0; curRow < (currItms); curRow++)
            {
                string BrnName;
                string BrnPrefix;
                string MailAddress;
                int Hq;
                int BrnKey;

                // Reads follow the layout LoadData writes: column 0 name, 1 prefix, 2 email, 3 Hq,
                // 4 Branch_UKey.
                BrnName    = mGrid1.get_CellText(curRow,0);
                BrnName = Common.ClearNonPrn(BrnName, 1);
                BrnPrefix  = mGrid1.get_CellText(curRow, 1);
                BrnPrefix = Common.ClearNonPrn(BrnPrefix, 1);
                // Unlike name and prefix, the email text is not passed through ClearNonPrn; it is
                // only escaped before use.
                MailAddress = mGrid1.get_CellText(curRow, 2);
                // Hq and the key are read as cell values, not text, and Hq is placed in the SQL
                // unquoted.
                Hq = (int)mGrid1.get_CellValue(curRow, 3);
                BrnKey     = (int)mGrid1.get_CellValue(curRow, 4);
                // A positive key means the row was loaded from the branch table and is updated in
                // place; any other key marks a possible new branch.
                if (BrnKey > 0)
                {
                    strSql = "UPDATE branch SET Branch_Name= '" + EscapeSql(BrnName) + "',Branch_Prefix = '" + EscapeSql(BrnPrefix) + "',Branch_Email='" + EscapeSql(MailAddress) + "',Branch_Hq=" + Hq + " " +
                             "WHERE Branch_UKey =" + BrnKey;
                    saveResult = DbApi.WriteToDBUp(strSql);
                    // A -1 result stops the whole pass and keeps the form open; rows earlier in
                    // the grid are already written and later ones are not.
                    if (saveResult == -1)
                    {
                        return;
                    }
                }
                else // INSERT new Branch
                {
                    // New rows need a cleaned name longer than two characters: "AB" or an empty
                    // row is skipped without a message, while "Main" is inserted.
                    if (BrnName.Length > 2) // BrnName is not empty
                    {
                        strSql = "INSERT INTO branch " +
                           "(Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq, " +
                           "Branch_CmpKey) " +
                           "VALUES " +
                           "('" + EscapeSql(BrnName) + "','" + EscapeSql(BrnPrefix) + "','" + EscapeSql(MailAddress) + "'," + Hq + "," + Common.PRG.CurCmpKey.ToString() + ")";
                        // Anything other than -1 from this insert is treated as the new branch's
                        // key.
                        saveResult = DbApi.WriteToDBIns(strSql, "branch");
                        if (saveResult == -1)
                        {
                            return;

                        }  
                        // LoadBrnCurNo returns nothing, so a failure inside it neither stops this
                        // loop nor prevents Close; the branch row stays saved even when its
                        // counters are only partly created.
                        LoadBrnCurNo(saveResult);
                    }
                }    
            }
            // Reached only after every row was updated, inserted or skipped without a -1 result.
            Close();
        }


        
        /// <summary>
        /// Seeds the per-branch rows for a branch just inserted: one prefbrn row and then 35
        /// curnumbers rows, each carrying the current company key and BrnKey. The inserts run in
        /// the fixed order below and the method returns at the first -1, leaving what was already
        /// written in place. For example, a failure on RecNo leaves prefbrn plus OrdNo, InvNo and
        /// CrnNo, and nothing after them.
        /// </summary>
        private void LoadBrnCurNo(int BrnKey)
        {
            string strSql;

            // The prefbrn row is written first; if it fails, no counters are created for the
            // branch.
            strSql = "INSERT INTO prefbrn (PrefBrn_BrnKey,PrefBrn_CmpKey) " + 
            " VALUES (" + BrnKey + "," +
             Common.PRG.CurCmpKey.ToString() + ")";
            if (DbApi.WriteToDBIns(strSql, "prefbrn") == -1)
            {
                return;
            }

            // Each counter row stores a name, a starting number, the company key, an empty-string
            // CurNumbers_LastDate and the branch key. OrdNo is first and starts at 1, as do all
            // but two of the 35.
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'OrdNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql,"curnumbers") == -1)
            {
                return;

            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'InvNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;

            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'CrnNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'RecNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            // Each step repeats the same statement with only the counter name and starting number
            // changed, so adding a counter means one more insert-and-check pair in this sequence.
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'PawnDocNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'PawnCrnNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'GrvNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'GrvCrnNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            // ClAccNo is seeded with 3 instead of 1; PosCrnNo further down is the only other
            // counter that starts at 3.
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ClAccNo', 3," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " +   " VALUES ( 'ServiceDocNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'QuoteNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'LayBy', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PosNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            // PosCrnNo is the second counter seeded with 3; the rest of the sequence goes back to
            // 1.
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PosCrnNo', 3," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PosBatchNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'JournalPost', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'StockCode', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ManuCode', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'AssetNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            // A failure from here on leaves the first 19 counters, OrdNo through AssetNo, already
            // written for this branch.
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ClubAccNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ClubInvNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ClubCrNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ClubRecCharge', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'StockXfer', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'BankDep', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ServiceTeam', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'ServiceCallNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'StockSpecial', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'MenuCode', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PawnStockAlloc', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PawnPurchase', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PettyCash', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'GlPost', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PawnExtensionNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            if (DbApi.WriteToDBIns(strSql, "curnumbers") == -1)
            {
                return;
            }
            // PawnRedeemNo is the 35th and final counter; its result is not checked, and since
            // nothing follows it the method ends either way.
            strSql = "INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_LastDate,CurNumbers_BrnKey) " + " VALUES ( 'PawnRedeemNo', 1," +  Common.PRG.CurCmpKey.ToString() + ", ''," + BrnKey + ")";
            DbApi.WriteToDBIns(strSql, "curnumbers"); 
        }

        /// <summary>
        /// Width 0 hides column 4, which holds Branch_UKey, and column 5, which this file never
        /// fills.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
            mGrid1.set_ColumnWidth(4, 0);
            mGrid1.set_ColumnWidth(5, 0);
           
            // Rows are loaded only after the grid's first draw, once the widths are set.
            LoadData();
        }
        /// <summary>
        /// Adds one grid row per branch without clearing the grid first; in this file it runs only
        /// once, from mGrid1_FirstDraw, so the grid starts empty.
        /// </summary>
        private void LoadData()
        {
            string strSql;
            string itemFound;
            int curRow = 0;

            DataTable dtbl = new DataTable();

            // Only the current company's branches with a status other than 9 are read, in the
            // column order the grid uses.
            strSql = "SELECT Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq,Branch_UKey FROM branch WHERE Branch_Status!=9 " +
            "AND Branch_CmpKey =" + Common.PRG.CurCmpKey.ToString();

            foreach (DataRow myrow in DbApi.LoadDbResultsDt(strSql).Rows)
            {
                itemFound = myrow["Branch_Name"].ToString();
                // AddItem puts the name in column 0 and returns the new row's index, which the
                // remaining cells are set against.
                curRow = mGrid1.AddItem(itemFound);
                itemFound = myrow["Branch_Prefix"].ToString();
                mGrid1.set_CellText(curRow, 1, itemFound);
                itemFound = myrow["Branch_Email"].ToString();
                mGrid1.set_CellText(curRow, 2, itemFound);
                itemFound = myrow["Branch_Hq"].ToString();
                // Hq and the key go through ToString and Convert.ToInt32, so a NULL in Branch_Hq
                // or Branch_UKey becomes an empty string and raises a FormatException.
                mGrid1.set_CellValue(curRow, 3, Convert.ToInt32(itemFound));
                itemFound = myrow["Branch_UKey"].ToString();
                mGrid1.set_CellValue(curRow, 4, Convert.ToInt32(itemFound));
            }
            mGrid1.Append();
        }

        /// <summary>
        /// Closes without writing pending grid edits; only bUpdate_Click saves.
        /// </summary>
        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchAdmin));
            this.bUpdate = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(279, 418);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 5;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(507, 395);
            this.mGrid1.TabIndex = 6;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(178, 418);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 7;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // BranchAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(533, 450);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchAdmin";
            this.Text = "Branch Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
