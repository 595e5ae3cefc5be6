/*
 * Lists and edits the current company's workstations in a grid with name, branch, terminal and
 * function columns, and the record key in hidden column 4. Each combo item is stored as
 * "text;key". Loading maps a stored key to its text with SetCombo, and saving maps the text back
 * to a key. On first draw the branch list is loaded before the workstation rows, because the
 * branch lookup depends on it. Update writes every row, updating those with a record key and
 * inserting new ones whose name is longer than two characters, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Administration
{
    public class WSAdmin : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bUpdate;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bClose;

        public WSAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);  
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            int i;
            string nstr;
            string bstr;
            string tstr;
            string fstr;
            int nkey;
            int nbrn;
            int nterm;
            int nfunc;
            // Commits any open cell edit so its value is read below.
            mGrid1.CommitEdit();
            int i2 = mGrid1.ItemCount();
            for (i = 0; i < i2; i++)
            {
                nstr = mGrid1.get_CellText(i, 0);
                // The name is passed through Common.ClearNonPrn before it is saved and before the
                // length test for new rows.
                nstr = Common.ClearNonPrn(nstr, 1);
            
                bstr = mGrid1.get_CellText(i, 1);
                // A branch name with no match in the combo gives key 0.
                nbrn = GetComboKey(bstr);
                tstr = mGrid1.get_CellText(i, 2);
           
                // Terminal text maps to its combo key, e.g. "Terminal 10" gives 9; "Terminal 1"
                // and any unmatched text give 0.
                nterm = 0;
                if (tstr == "Terminal 2") nterm = 1;
                if (tstr == "Terminal 3") nterm = 2;
                if (tstr == "Terminal 4") nterm = 3;
                if (tstr == "Terminal 5") nterm = 4;
                if (tstr == "Terminal 6") nterm = 5;
                if (tstr == "Terminal 7") nterm = 6;
                if (tstr == "Terminal 8") nterm = 7;
                if (tstr == "Terminal 9") nterm = 8;
                if (tstr == "Terminal 10") nterm = 9;
              
                fstr = mGrid1.get_CellText(i, 3);
                // RETAIL, and any unmatched text, give 0.
                nfunc = 0;
                if (fstr == "KITCHEN") nfunc = 1;
                if (fstr == "INFORMATION") nfunc = 2;
               
                // A positive key means the row already exists in the table.
                nkey = (int)mGrid1.get_CellValue(i, 4);
                if (nkey > 0)
                {
                    // A result of -1 stops the loop and leaves the form open, and rows written
                    // before it stay written.
                    if (DbApi.WriteToDBUp("UPDATE workstation SET Workstation_Name= '" + MySqlHelper.EscapeString(nstr) +
                                "',Workstation_Branch=" + nbrn.ToString() + ",Workstation_Terminal=" +
                                nterm.ToString() + ",Workstation_Function=" + nfunc.ToString() +
                                " WHERE Workstation_UKey =" + nkey.ToString()) == -1) return;
                    continue;
                }
                else
                {
                    // New rows whose cleaned name has two or fewer characters are skipped, e.g.
                    // "AB" is not inserted; this also passes over blank rows.
                    if (nstr.Length > 2)
                    {
                        if (DbApi.WriteToDBIns("INSERT INTO workstation (Workstation_Name,Workstation_Branch," +
                            "Workstation_CmpKey,Workstation_Terminal,Workstation_Function) VALUES ('" + MySqlHelper.EscapeString(nstr) + "'," +
                            nbrn.ToString() + "," + Common.PRG.CurCmpKey.ToString() + "," +
                            nterm.ToString() + "," + nfunc.ToString()+ ")", "workstation") == -1)
                            return;
                    }
                }
            }
            this.Close();
        }

        /// <summary>
        /// Scans the combo list of column Comb and splits each item at ';'. When the key part
        /// equals key, it writes the text part into that cell of row nIndex. With no match the cell
        /// is left as it was. The combo number also serves as the column index.
        /// </summary>
        void SetCombo(short Comb, string key, Int32 nIndex)
        {
            short i;
            short i2 = mGrid1.ComboItemCount(Comb);
            for (i = 0; i < i2; i++)
            {
                string[] nstr = new string[2];
                nstr = mGrid1.get_ComboItemText(Comb, i).Split(';');
                if (key == nstr[1])
                {
                    mGrid1.set_CellText(nIndex, Comb, nstr[0]);
                    break;
                }
            }
        }
        /// <summary>
        /// Reverse of SetCombo for the branch column only. It returns the key of the item whose
        /// text equals nstr, e.g. item "Main;3" gives 3 for "Main", or 0 when no item matches.
        /// </summary>
        int GetComboKey(string nstr)
        {
            short i;
            int fstr = 0;
            short i2 = mGrid1.ComboItemCount(1);
            string[] zstr = new string[2];
            for (i = 0; i < i2; i++)
            {
                zstr = mGrid1.get_ComboItemText(1, i).Split(';');
                if (zstr[0] == nstr)
                {
                    fstr = Convert.ToInt32(zstr[1]);
                    break;
                }
            }
            return fstr;
        }


        void LoadBranches()
        {
            // The separator matches the ';' used inside every combo item.
            mGrid1.BreakChar = ";";
       
              

                DataTable dt = new DataTable();

                // Branches with status 9 are left out.
                string sqlCommand = "SELECT Branch_Name,Branch_UKey FROM branch WHERE Branch_Status!=9 AND Branch_CmpKey =" + Common.PRG.CurCmpKey.ToString() + "";
                string nstr;

                foreach (DataRow dr in DbApi.LoadDbResultsDt(sqlCommand).Rows)
                {
                    nstr = dr["Branch_Name"].ToString();
                    nstr = nstr + ";" + dr["Branch_UKey"].ToString();
                    mGrid1.AddComboItem(1, nstr);
                }
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Branches must be in combo 1 before the rows below call SetCombo(1, ...).
            LoadBranches();
            DataTable dt = new DataTable();
            mGrid1.set_ColumnWidth(4, 0);
            mGrid1.set_ColumnWidth(5, 0);
            // Terminal and function keys are the numbers stored in the table and the same values
            // bUpdate derives from this text.
            mGrid1.AddComboItem(2, "Terminal 1;0");
            mGrid1.AddComboItem(2, "Terminal 2;1");
            mGrid1.AddComboItem(2, "Terminal 3;2");
            mGrid1.AddComboItem(2, "Terminal 4;3");
            mGrid1.AddComboItem(2, "Terminal 5;4");
            mGrid1.AddComboItem(2, "Terminal 6;5");
            mGrid1.AddComboItem(2, "Terminal 7;6");
            mGrid1.AddComboItem(2, "Terminal 8;7");
            mGrid1.AddComboItem(2, "Terminal 9;8");
            mGrid1.AddComboItem(2, "Terminal 10;9");
            
            mGrid1.AddComboItem(3, "RETAIL;0");
            mGrid1.AddComboItem(3, "KITCHEN;1");
            mGrid1.AddComboItem(3, "INFORMATION;2");
            //=======================================================================================================
            string sqlCommand = "SELECT Workstation_Name,Workstation_Branch,Workstation_UKey, Workstation_Terminal,Workstation_Function " +
                "FROM workstation WHERE Workstation_Status!=9 AND Workstation_CmpKey =" +
                Common.PRG.CurCmpKey.ToString() + "";
            string nstr;
            int ix;

            foreach (DataRow dr in DbApi.LoadDbResultsDt(sqlCommand).Rows)
            {
                nstr = dr["Workstation_Name"].ToString();
                ix = mGrid1.AddItem(nstr);
                nstr = dr["Workstation_Branch"].ToString();
                SetCombo(1, nstr, ix);
                nstr = dr["Workstation_Terminal"].ToString();
                SetCombo(2, nstr, ix);
                nstr = dr["Workstation_Function"].ToString();
                SetCombo(3, nstr, ix);
                nstr = dr["Workstation_UKey"].ToString();
                // The record key in hidden column 4 tells bUpdate to UPDATE this row rather than
                // INSERT it.
                mGrid1.set_CellValue(ix, 4, Convert.ToInt32(nstr));
            }
            mGrid1.Append();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WSAdmin));
            this.bUpdate = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(250, 415);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 1;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(454, 384);
            this.mGrid1.TabIndex = 2;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(156, 415);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // WSAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 450);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WSAdmin";
            this.Text = "Workstation Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
