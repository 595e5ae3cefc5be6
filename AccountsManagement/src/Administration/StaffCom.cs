/*
 * Edits the per-client percentage records in salesstaffper for one sales staff member. When the
 * grid first draws, it loads that member's rows joined to the client table and shows the
 * percentage, client name and account or ID number. The client key and record key sit in hidden
 * columns 3 and 4. Pressing F2, or starting an edit on a row whose first cell is empty, opens the
 * client picker and fills that row. Update writes back each row with a positive percentage,
 * updating rows that carry a record key and inserting the rest, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.Client;

namespace AccountsManagement.Administration
{
    public class StaffCom : Form
    {
        /// <summary>
        /// Staff member whose records are loaded and written; it is used in the SELECT filter, the
        /// UPDATE and the INSERT.
        /// </summary>
        int StaffKey=0;
        /// <summary>
        /// Set to 1 while the grid is being filled, so BeforeCellEdit does not open the client
        /// picker during loading.
        /// </summary>
        int LoadFlg = 0;
        /// <summary>
        /// Branch passed on to the client picker.
        /// </summary>
        int BrnKey = 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label mSalesPerson;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public StaffCom(int stkey,int brnkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            mGrid1.PreviewKeyDown += mGrid1_PreviewKeyDown;
            StaffKey = stkey;
            BrnKey = brnkey;
        }
        /// <summary>
        /// F2 replaces the client on the selected row: the percentage is reset to 0 and the name,
        /// number and client key are taken from the picker.
        /// </summary>
        void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int c = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                SelClient f = new SelClient(0, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, BrnKey);
                DispResolution.OpenFormCenter(f);
                // A picker closed without a choice leaves the row untouched.
                if (f.ClientKey <= 0) return;
                mGrid1.set_CellValue(c, 0, 0);
                mGrid1.set_CellText(c, 1, f.ClName);
                mGrid1.set_CellText(c, 2, f.ClAccNo);
                mGrid1.set_CellValue(c, 3, f.ClientKey);
            }
        }

        /// <summary>
        /// Opens the picker only for a row with an empty first cell, so rows that already have a
        /// value are edited in place without prompting.
        /// </summary>
        private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            if (LoadFlg == 1) return;
            if (mGrid1.get_CellText(e.nIndex, 0) == "")
            {
                SelClient f = new SelClient(0, Common.PRG.CurCmpKey,Common.PRG.CurRgnKey,BrnKey);
                DispResolution.OpenFormCenter(f);
                if (f.ClientKey > 0)
                {
                    mGrid1.set_CellValue(e.nIndex, 0, 0);
                    mGrid1.set_CellText(e.nIndex, 1, f.ClName);
                    mGrid1.set_CellText(e.nIndex, 2, f.ClAccNo);
                    mGrid1.set_CellValue(e.nIndex, 3, f.ClientKey);
                }
            }
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            int ix;
            string cname ="";
            string caccno="";
            // Columns 3 and 4 hold the client key and the record key; zero width keeps them out of
            // view.
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.set_ColumnWidth(4, 0);
            LoadFlg = 1;
            // Formats 0 and 3 show the account number and formats 1 and 2 the client ID number;
            // the loop below makes the same choice for each row.
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3) mGrid1.set_ColumnText(2, "Account No");
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2) mGrid1.set_ColumnText(2, "Client ID No.");

            //=======================================================================================================
            mGrid1.ClearItems();
            dt = DbApi.LoadDbResultsDt("SELECT SalesStaffPer_Key,SalesStaffper_ClientKey," +
              "SalesStaffper_Persent,Client_Name,Client_AccountNo,Client_IDNumber FROM salesstaffper,client WHERE Client_UKey=SalesStaffper_ClientKey " +
              "AND SalesStaffPer_SalesStafKey=" + StaffKey.ToString());
            foreach (DataRow dr in dt.Rows)
            {
                // The percentage becomes the new row's text in column 0.
                ix = mGrid1.AddItem(Convert.ToString(dr["SalesStaffper_Persent"].ToString()));
                if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3) caccno = dr["Client_AccountNo"].ToString();
                if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2) caccno = dr["Client_IDNumber"].ToString();
                cname = dr["Client_Name"].ToString();
                mGrid1.set_CellText(ix, 1, cname);
                mGrid1.set_CellText(ix, 2, caccno);
                mGrid1.set_CellValue(ix, 3, Convert.ToInt32(dr["SalesStaffper_ClientKey"].ToString()));
                // A record key above 0 marks the row as already stored, which bUpdate uses to
                // choose UPDATE over INSERT.
                mGrid1.set_CellValue(ix, 4, Convert.ToInt32(dr["SalesStaffPer_Key"].ToString()));
            }
            LoadFlg = 0;
            mGrid1.Append();
        }
        private void bUpdate_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit so the values read below include it.
            mGrid1.CommitEdit();
            int i;
            double sper;
            int cuky;
            int skey;
            int i2 = mGrid1.ItemCount();
            for (i = 0; i < i2; i++)
            {
                sper = mGrid1.get_CellValue(i, 0);
                cuky = (int)mGrid1.get_CellValue(i, 3);
                skey= (int)mGrid1.get_CellValue(i, 4);
                // Rows with a percentage of 0 or less are skipped and not written.
                if (sper > 0)
                {
                    if (skey > 0)
                    {
                        // The percentage is written with four decimals and a dot separator
                        // whatever the locale, e.g. 2.5 becomes 2.5000. A result of -1 stops the
                        // loop and leaves the form open, and rows already written stay written.
                        if (DbApi.WriteToDBUp("UPDATE salesstaffper SET " +
                            "SalesStaffPer_SalesStafKey = " + StaffKey.ToString() + "," +
                            "SalesStaffper_ClientKey=" + cuky.ToString() + "," +
                            "SalesStaffper_Persent=" + sper.ToString("#0.0000", CultureInfo.InvariantCulture) + 
                            " WHERE SalesStaffPer_Key=" + skey.ToString()) == -1) return;

                    }
                    else
                    {
                        if (DbApi.WriteToDBUp("INSERT INTO salesstaffper (" +
                            "SalesStaffPer_SalesStafKey,"+
                            "SalesStaffper_ClientKey," +
                            "SalesStaffper_Persent" +
                            ") VALUES (" +
                            StaffKey.ToString() + "," + cuky.ToString()+ "," + sper.ToString("#0.0000", CultureInfo.InvariantCulture) + ")") == -1) return;
                    }
                }
            }
            // Reached only when every write in the loop succeeded.
            this.Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffCom));
            this.mSalesPerson = new System.Windows.Forms.Label();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mSalesPerson
            // 
            this.mSalesPerson.AutoSize = true;
            this.mSalesPerson.Location = new System.Drawing.Point(13, 13);
            this.mSalesPerson.Name = "mSalesPerson";
            this.mSalesPerson.Size = new System.Drawing.Size(69, 13);
            this.mSalesPerson.TabIndex = 0;
            this.mSalesPerson.Text = "Sales Person";
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(213, 332);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 2;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(123, 331);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(16, 42);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(378, 272);
            this.mGrid1.TabIndex = 4;
            this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // StaffCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(411, 367);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mSalesPerson);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StaffCom";
            this.Text = "Staff Commission Setup";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
