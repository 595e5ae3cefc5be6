/*
 * Lets the user pick accounts of one type in a company, region and optional branch, then lists
 * their notes as a tree and prints it. The constructor hides or locks the region and branch combos
 * and binds them; each combo handler stores its key. mGrid1_FirstDraw then fills the account grid
 * from Common.CLN using those keys. bList_Click turns the selected rows into a key list through
 * GetClientKeys, queries clientnotes joined to client, and adds one account node and one note node
 * per note. bPrint_Click prints that tree, and closing the form reloads the branch list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.Odbc;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Debtors.Reports
{
    /// <summary>
    /// Account notes report form; the same form serves clients and suppliers, chosen by the
    /// constructor argument.
    /// </summary>
    public class ClientNotesRep : Form
    {                
        /// <summary>
        /// CmpKey, RgnKey and BrnKey are written only by the combo handlers and read by
        /// mGrid1_FirstDraw to filter accounts. ClType is the account type listed, and LoadFlg is 1
        /// only while the constructor binds the combos.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, ClType, LoadFlg;
        /// <summary>
        /// Rebuilt by GetClientKeys on every List click as a comma-separated list of account keys
        /// for the SQL IN clause.
        /// </summary>
        string ClKeys;

        private System.ComponentModel.IContainer components;
        private CheckBox mSelAll;
        private CheckBox mRevDate;
        private DateTimePicker dRevDate;
        private Button bList;
        private Button bClose;
        private Button bPrint;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label10;
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Tree of results: each note adds an account node followed by its note node.
        /// </summary>
        private AxTreeViewLib.AxctTree mNotes;
        private AxMeterLib.AxctMeter mProgress;

        /// <summary>
        /// how sets ClType, the account type listed; 1 also retitles the form and grid for
        /// suppliers.
        /// </summary>
        public ClientNotesRep( int how)
        {
            InitializeComponent();
            // LoadFlg stays 1 while the combo boxes are bound, so their SelectedIndexChanged
            // handlers record the keys but skip clearing the tree; it is set back to 0 at the end.
            LoadFlg = 1;
            SyteNix.SetTextCol(mNotes);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            ClType = how;

            // An empty global text keeps the designer's Region or Branch label.
            if (GlCommon.GLP.RgnText != "") mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "") mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both region and branch; 1 shows only the region; 2 shows only the
            // branch.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // On a branch install the one combo still shown is also disabled, so it stays on the
            // current region or branch chosen below.
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }

                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }

                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding and then selecting both raise mCmp_SelectedIndexChanged, which records
            // CmpKey; with LoadFlg at 1 it does nothing more.
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // With no current region prefix, the row selected by binding stays selected.
            if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            // Branches are loaded with 1 for this form and reloaded with 0 when it closes, so
            // Common.BRN is swapped back for the rest of the program.
            Common.LoadBranches(1);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // Index 0 is the default branch; a stored branch prefix that FindString cannot match
            // falls back to it.
            mBrn.SelectedIndex = 0;
            if (Common.PRG.isBranch == 1 && Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }

            if (how == 1) this.Text = "Supplier Notes Report";
            if (how == 1) mGrid1.TitleText = "Supplier";

            // This runs after the labels are set, so a PAWN or GOLD program lists type 3 accounts
            // even when how was 1.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD") ClType = 3;
            
            LoadFlg = 0;
        }  

        private void mSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking selects every row and unchecking clears every row; focus then returns to
            // the grid.
            bool chk = mSelAll.Checked;
            int i, count = mGrid1.ItemCount(); ;

            for (i = 0; i < count; i++)
            {
                if (chk) mGrid1.set_ItemSelect(i, true);
                else mGrid1.set_ItemSelect(i, false);
            }
            mGrid1.Select();
        }

        private void bList_Click(object sender, EventArgs e)
        {
            int scnt = 1;
            string sql, notes, refname, aref, rid, logText = "";
            DateTime refdate, revdate;

            DataTable ST = new DataTable();

            // Keys are gathered before the tree is cleared, and the tree is cleared even when no
            // row is selected, so an empty selection leaves an empty tree.
            GetClientKeys();

            mNotes.ClearNodes();
            if (ClKeys == "") return;

            // ClKeys holds the grid keys of the selected rows, comma separated; with no row
            // selected it is empty and nothing is listed.
            sql = "SELECT ClientNotes_ItemKey,ClientNotes_Desc,ClientNotes_Date,ClientNotes_ReviseDate,Client_Name,Client_AccountNo,Client_IDNumber FROM clientnotes,client WHERE ClientNotes_ClientKey=Client_UKey AND ClientNotes_ClientKey IN (" + ClKeys + ")";
            // The review-date filter keeps notes whose review date is on or before the picked
            // value, written as yyyy-MM-dd HH:mm:ss whatever the current culture.
            if (mRevDate.Checked) sql += " AND ClientNotes_ReviseDate<='" + dRevDate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            // This ORDER BY matches the grid's column order for the same CListFormat; formats 1
            // and 2 both sort by name.
            if (Common.GLD.CListFormat == 0) sql += " ORDER BY CAST(Client_AccountNo AS UNSIGNED)";
            if (Common.GLD.CListFormat == 1) sql += " ORDER BY Client_Name";
            if (Common.GLD.CListFormat == 2) sql += " ORDER BY Client_Name";
            if (Common.GLD.CListFormat == 3) sql += " ORDER BY Client_IDNumber";

            // The query result replaces the empty table created above.
            ST = DbApi.LoadDbResultsDt(sql);
            // Rows are counted before the loop so the bar reaches MaxValue on the last note; for 5
            // notes it goes 1, 2, 3, 4, 5.
            mProgress.MaxValue = ST.Rows.Count;
            foreach (DataRow row in ST.Rows)
            {
                mProgress.Value = scnt;
                scnt++;

                // The values read from each row are joined into the two node texts below.
                int key = Convert.ToInt32(row["ClientNotes_ItemKey"].ToString());
                notes = row["ClientNotes_Desc"].ToString();
                notes = notes.Replace("\n", " ");
                refdate = Convert.ToDateTime(row["ClientNotes_Date"]);
                revdate = Convert.ToDateTime(row["ClientNotes_ReviseDate"]);
                refname = row["Client_Name"].ToString();
                aref = row["Client_AccountNo"].ToString();
                rid = row["Client_IDNumber"].ToString();

                // Formats 0 and 1 label the account by account number and formats 2 and 3 by ID
                // number, matching what mGrid1_FirstDraw shows for each format.
                if (Common.GLD.CListFormat < 2) logText = aref + " " + refname;
                if (Common.GLD.CListFormat > 1) logText = rid + " " + refname;

                // Every note adds its own account node, so an account with three notes appears
                // three times, each with one child note.
                mNotes.AddNode(logText, 0, 1);

                // The note text follows the date with no space between them, and line feeds in it
                // were turned into spaces so each note stays on one line.
                logText = "Date " + refdate.ToString("dd/MM/yyyy") + notes + " Review Date " + revdate.ToString("dd/MM/yyyy");
                mNotes.AddNode(logText, 0, 2);
            }
        }

        private void GetClientKeys()
        {
            // x becomes 1 after the first key, so commas go only between keys, giving "12,40,7"
            // and never a leading comma.
            int i, count, x = 0, key;

            // ClKeys is reset first, so rows chosen for an earlier list never carry over.
            ClKeys = "";

            count = mGrid1.ItemCount();
            for (i = 0; i < count; i++)
            {
                // Rows are taken in grid order, so the key list follows the order the grid shows.
                if (mGrid1.get_ItemSelect(i))
                {
                    if (x == 1) ClKeys += ",";
                    // Column 2 holds the account key set in mGrid1_FirstDraw; it is given zero
                    // width there so it never shows.
                    key = (int)mGrid1.get_CellValue(i, 2);
                    ClKeys += key.ToString();
                    x = 1;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the account grid from Common.CLN with the company, region and branch keys held
        /// when it runs. The combo handlers only clear the tree and never refill this grid.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            int rowno = 0, frmBrn = 0;

            // Column 2 is zero-width and carries p1.Key for each row, which GetClientKeys reads
            // back as an int.
            mGrid1.set_ColumnWidth(2, 0);
            // The grid is cleared first, so filling it again never duplicates rows.
            mGrid1.ClearItems();
            foreach (Clients p1 in Common.CLN)
            {
                // A BrnKey of 0 means no branch filter; any other value drops accounts from other
                // branches.
                if (BrnKey > 0)
                {
                    // frmBrn of 1 marks an account from another branch, which the test below
                    // skips.
                    if (p1.BrnKey != BrnKey) frmBrn = 1;
                    else frmBrn = 0;
                }
                else frmBrn = 0;

                // Only accounts of the form's type, region and company with status 0 or 1 are
                // listed; the type is 3 for PAWN or GOLD programs whatever was passed in.
                if (p1.Type == ClType && p1.RgnKey == RgnKey && frmBrn == 0 && p1.CmpKey == CmpKey)
                {
                    if (p1.Status == 0 || p1.Status == 1)
                    {
                        // Columns 0 and 1 by format: 0 gives account number and name, 1 gives name
                        // and account number, 2 gives name and ID number, 3 gives ID number and
                        // name.
                        if (Common.GLD.CListFormat == 0)
                        {
                            rowno = mGrid1.AddItem(p1.AccountNo);
                            mGrid1.set_CellText(rowno, 1, p1.Name);
                        }
                        else if (Common.GLD.CListFormat == 1)
                        {
                            rowno = mGrid1.AddItem(p1.Name);
                            mGrid1.set_CellText(rowno, 1, p1.AccountNo);
                        }
                        else if (Common.GLD.CListFormat == 2)
                        {
                            rowno = mGrid1.AddItem(p1.Name);
                            mGrid1.set_CellText(rowno, 1, p1.IDNumber);
                        }
                        else if (Common.GLD.CListFormat == 3)
                        {
                            rowno = mGrid1.AddItem(p1.IDNumber);
                            mGrid1.set_CellText(rowno, 1, p1.Name);
                        }

                        mGrid1.set_CellValue(rowno, 2, p1.Key);
                    }
                }
            }
        }

        private void ClientNotesRep_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the branch list loaded with 1 in the constructor.
            Common.LoadBranches(0);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // The print subtitle is built by MyTime from the program's global date.
            string date = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            // Prints the nodes currently in the tree, so List must run before Print for anything
            // to appear.
            mNotes.PrintAllNodes = true;
            mNotes.PrintTitle = "Client notes";
            mNotes.PrintSubTitle = date;
            mNotes.PrintTree();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CmpKey is stored even while loading, because mGrid1_FirstDraw depends on it; only
            // the clearing of the tree waits for loading to end.
            var selectedValue = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(selectedValue);
            if (LoadFlg == 1) return;
            // Notes already listed may not match the new choice, so the tree is emptied and List
            // must be run again.
            mNotes.ClearNodes();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedValue = (sender as ComboBox).SelectedValue.ToString();
            // Like the company handler, it stores RgnKey before the loading check and then clears
            // the listed notes.
            RgnKey = Convert.ToInt32(selectedValue);
            if (LoadFlg == 1) return;
            mNotes.ClearNodes();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            // SelectedValue can be null while the branch list rebinds; BrnKey then keeps its last
            // value.
            if (cmb.SelectedValue != null)
            {
                string SelectedValue = cmb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(SelectedValue);
            }
            // After loading, any branch change empties the tree, the same as the other combo
            // handlers.
            if (LoadFlg == 1) return;
            mNotes.ClearNodes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: mCmp and its label are created hidden, so the company stays the one
        /// selected in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientNotesRep));
            this.mSelAll = new System.Windows.Forms.CheckBox();
            this.mRevDate = new System.Windows.Forms.CheckBox();
            this.dRevDate = new System.Windows.Forms.DateTimePicker();
            this.bList = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mNotes = new AxTreeViewLib.AxctTree();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mSelAll
            // 
            this.mSelAll.AutoSize = true;
            this.mSelAll.Location = new System.Drawing.Point(13, 424);
            this.mSelAll.Name = "mSelAll";
            this.mSelAll.Size = new System.Drawing.Size(70, 17);
            this.mSelAll.TabIndex = 2;
            this.mSelAll.Text = "Select All";
            this.mSelAll.UseVisualStyleBackColor = true;
            this.mSelAll.CheckedChanged += new System.EventHandler(this.mSelAll_CheckedChanged);
            // 
            // mRevDate
            // 
            this.mRevDate.AutoSize = true;
            this.mRevDate.Location = new System.Drawing.Point(259, 18);
            this.mRevDate.Name = "mRevDate";
            this.mRevDate.Size = new System.Drawing.Size(134, 17);
            this.mRevDate.TabIndex = 3;
            this.mRevDate.Text = "Notes By Review Date";
            this.mRevDate.UseVisualStyleBackColor = true;
            // 
            // dRevDate
            // 
            this.dRevDate.Location = new System.Drawing.Point(402, 16);
            this.dRevDate.Name = "dRevDate";
            this.dRevDate.Size = new System.Drawing.Size(200, 20);
            this.dRevDate.TabIndex = 4;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(501, 418);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 6;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(409, 418);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 7;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(313, 418);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 8;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(668, 16);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 102;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(608, 20);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 101;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(782, 16);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 100;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(727, 20);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 99;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(735, 422);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 98;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(671, 425);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 97;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(229, 393);
            this.mGrid1.TabIndex = 103;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mNotes
            // 
            this.mNotes.Location = new System.Drawing.Point(259, 50);
            this.mNotes.Name = "mNotes";
            this.mNotes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mNotes.OcxState")));
            this.mNotes.Size = new System.Drawing.Size(617, 320);
            this.mNotes.TabIndex = 104;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(259, 385);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(617, 21);
            this.mProgress.TabIndex = 105;
            // 
            // ClientNotesRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(888, 450);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mNotes);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.dRevDate);
            this.Controls.Add(this.mRevDate);
            this.Controls.Add(this.mSelAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientNotesRep";
            this.Text = "Client Notes Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientNotesRep_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
