/*
 * Maintains the current company's list of banks in an ActiveX grid. The grid is filled on its
 * first draw with every bank whose status is not 9. Update writes each row back and closes the
 * form, and Delete marks the selected bank with status 9 and reloads the grid. Column 0 holds the
 * bank name and column 1 holds Bank_UKey, and all three paths rely on that layout to tell stored
 * rows from new ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace AccountsManagement.Administration
{
    public class BankAdmin : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bUpdate;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bDelete;


        public BankAdmin()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // When the first character of Common.Level is '0' the Delete button is hidden, leaving
            // only Update.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }
         
           
        }

        /// <summary>
        /// Doubles each backslash and single quote so the text can sit inside a quoted SQL literal;
        /// for example, Ann's becomes Ann''s. Null is returned unchanged.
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
            // Commits the cell being edited so its text is included in the reads below.
            mGrid1.CommitEdit();
            currItms = mGrid1.ItemCount();
            for (curRow = 0; curRow < (currItms); curRow++)
            {
                string BankName;
                int BankKey;

                BankName   = mGrid1.get_CellText(curRow,0);
                BankName = Common.ClearNonPrn(BankName, 1);
                BankKey = (int)mGrid1.get_CellValue(curRow, 1);
                // A positive Bank_UKey means the row came from the table and is updated; any other
                // value makes it a candidate for insert.
                if (BankKey > 0)
                {
                    strSql = "UPDATE bank SET Bank_Name= '" + EscapeSql(BankName) + "' " +
                             "WHERE Bank_UKey =" + BankKey;
                    saveResult = DbApi.WriteToDBUp(strSql);
                    // A failed write stops the loop and leaves the form open; earlier rows stay
                    // saved.
                    if (saveResult == -1)
                    {
                        return;
                    }
                }
                else // INSERT new Bank
                {
                    // After cleaning, only names longer than two characters are inserted: "ABC" is
                    // saved, while "AB" or a blank row is skipped.
                    if (BankName.Length > 2) // Bank_Name is not empty
                    {
                        strSql = "INSERT INTO bank " +
                           "(Bank_Name," +
                           "Bank_CmpKey) " +
                           "VALUES " +
                           "('" + EscapeSql(BankName) + "'," + Common.PRG.CurCmpKey.ToString() + ")";
                        saveResult = DbApi.WriteToDBIns(strSql, "bank");
                        if (saveResult == -1)
                        {
                            return;
                        }   
                    }
                }    
            }
            Close();
        }

        private void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
            mGrid1.set_ColumnWidth(1, 2);
            mGrid1.set_ColumnWidth(2, 2);
            
           
            // Loading waits for the grid's first draw rather than the constructor.
            LoadBanks();
        }

        private void LoadBanks()
        {
            string strSql;
            string itemFound;
            int curRow = 0;

            DataTable dtbl = new DataTable();

            // Clearing lets the method run again after a delete without duplicating rows.
            mGrid1.ClearItems();
            strSql = "SELECT Bank_Name,Bank_UKey FROM bank WHERE Bank_Status!=9 " +
            "AND Bank_CmpKey =" + Common.PRG.CurCmpKey.ToString();

            foreach (DataRow myrow in DbApi.LoadDbResultsDt(strSql).Rows)
            {
                itemFound = myrow["Bank_Name"].ToString();
                curRow = mGrid1.AddItem(itemFound);
                itemFound = myrow["Bank_UKey"].ToString();
                mGrid1.set_CellValue(curRow, 1, Convert.ToInt32(itemFound));
            }
            mGrid1.Append();
        }

        private void bDelete_Click(object sender, System.EventArgs e)
        {
            string strSql;
            int iResult;

            int selRow = mGrid1.Selected;
            int recKey = (int)mGrid1.get_CellValue(selRow,1);
            if (recKey > 0)
            {
                if (Common.mMessageBox("Are you sure you want to delete this Bank", "Question", 3) == DialogResult.Yes)
                {
                    // The row is kept with status 9 rather than removed, and the query in
                    // LoadBanks filters it out.
                    strSql = "UPDATE bank SET Bank_Status= 9 " +
                             "WHERE Bank_UKey =" + recKey;
                    iResult = DbApi.WriteToDBUp(strSql);
                    if (iResult == -1)
                    {
                        return;
                    }
                }
            }
            
            // The reload runs whether or not anything was marked, unless the write returned -1.
            LoadBanks();
        }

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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAdmin));
            this.bUpdate = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(152, 415);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 3;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(262, 396);
            this.mGrid1.TabIndex = 4;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(59, 415);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 5;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // BankAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(289, 455);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankAdmin";
            this.Text = "Bank Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
