/*
 * Edits the list of services offered for one company, region and branch, with a cost per year for
 * each service. The constructor binds the company, region, branch and year combo boxes while
 * LoadFlg is 1, so their change handlers only record the chosen keys and year. After that, any
 * change of selection reloads the grid through LoadData, which also runs on the grid's first draw.
 * LoadData reads the service rows, and GetCost overlays the cost stored for CurYear from
 * ServiceCommon.SOC. Update writes the editable rows back to servoffered and servofferedcost and
 * closes the form; Delete sets a service's status to 9 so LoadData no longer shows it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Summary description for ServOffered.
    /// </summary>
    public class ServOffered : System.Windows.Forms.Form
    {
        /// <summary>
        /// Region, branch and company keys taken from the combo boxes; they filter LoadData's query
        /// and are stored on newly inserted services.
        /// </summary>
        private int RgnKey;
        private int BrnKey;
        private int CmpKey;
        /// <summary>
        /// Set to 1 while the constructor fills the combo boxes, so the change handlers record
        /// values without reloading the grid; it is cleared to 0 at the end of the constructor.
        /// </summary>
        private int LoadFlg;
        /// <summary>
        /// Year whose cost records GetCost reads and bUpdare_Click writes; the year combo sets it.
        /// </summary>
        private int CurYear;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bUpdare;
        private System.Windows.Forms.Button bClose;
        /// <summary>
        /// Columns: 0 code, 1 name, 2 description, 3 frequency text, 4 cost, and the hidden columns
        /// 5 type, 6 service key and 7 cost record key.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.ComboBox mYear;
        private System.Windows.Forms.Label label1;

        public ServOffered()
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            LoadFlg = 1;
            if (GLP.RgnText != "")
            {
                mRgnTxt.Text = GLP.RgnText;
            }
            if (GLP.BrnText != "")
            {
                mBrnTxt.Text = GLP.BrnText;
            }
            // PrgUsage 0 hides both the region and branch selectors, 1 keeps only region and 2
            // keeps only branch; in branch mode the remaining selector is also disabled so it
            // cannot be changed.
            if (GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            // A '0' as the first character of Common.Level hides the Delete button.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }

            // Binding a DataSource can raise SelectedIndexChanged, which fills CmpKey, RgnKey and
            // BrnKey while LoadFlg still blocks reloading.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;

            // The year list covers four years ending one past the account year: with account year
            // Y, CurYear is Y+1 and the items run from Y-2 to Y+1.
            CurYear = GLP.CurAccountYear + 1;
            // The cost records that GetCost searches are loaded here, before any LoadData call.
            ServiceCommon.LoadServOffCost();
            for (int i = (CurYear - 3); i <= CurYear; i++)
            {
                mYear.Items.Add(Convert.ToString(i));
            }
            // This selects the account year, not CurYear, so the year handler may reset CurYear
            // before LoadFlg is cleared; the grid's first draw then loads that year.
            mYear.Text = Convert.ToString(GLP.CurAccountYear);
            LoadFlg = 0;
        }

        /// <summary>
        /// Escapes a value for a quoted MySQL string literal; null becomes an empty string so the
        /// statement still builds.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(s);
        }

        /// <summary>
        /// Rebuilds the grid from the database for the current company, region and branch, with
        /// costs for CurYear.
        /// </summary>
        private void LoadData()
        {

            DataTable dt = new DataTable();
            mGrid1.ClearItems();
            string strval;

            // Status 9 marks a deleted service, as set by bDelete_Click.
            dt = DbApi.LoadDbResultsDt("SELECT ServOffered_Code,ServOffered_Name,ServOffered_Desc,ServOffered_Cost,ServOffered_UKey,ServOffered_Freq,ServOffered_Type FROM servoffered WHERE ServOffered_Status != 9 AND ServOffered_CmpKey = " + CmpKey.ToString() + " AND ServOffered_RgnKey = " + RgnKey.ToString() + " AND ServOffered_BrnKey = " + BrnKey.ToString());
            foreach (DataRow dr in dt.Rows)
            {
                
                strval = dr["ServOffered_Code"].ToString();
                int i = mGrid1.AddItem(strval);
                strval = dr["ServOffered_Name"].ToString();
                mGrid1.set_CellText(i, 1, strval);
                strval = dr["ServOffered_Desc"].ToString();
                mGrid1.set_CellText(i, 2, strval);
                strval = dr["ServOffered_Freq"].ToString();
                // Frequency 0 shows "Per Month" and 1 shows "Per Usage"; any other value leaves
                // the cell empty, and bUpdare_Click saves an empty cell back as 0.
                int fr = Convert.ToInt32(strval);
                if (fr == 0)
                {
                    mGrid1.set_CellText(i, 3, "Per Month");
                }
                if (fr == 1)
                {
                    mGrid1.set_CellText(i, 3, "Per Usage");
                }
                strval = dr["ServOffered_Cost"].ToString();
                mGrid1.set_CellValue(i, 4, Convert.ToDouble(strval));
                strval = dr["ServOffered_Type"].ToString();
                mGrid1.set_CellValue(i, 5, Convert.ToInt32(strval));
                strval = dr["ServOffered_UKey"].ToString();
                mGrid1.set_CellValue(i, 6, Convert.ToInt32(strval));
                // The base cost just written to column 4 is replaced by the CurYear cost when a
                // cost record for that year exists.
                GetCost(i, Convert.ToInt32(strval));
            }
            mGrid1.Append();
        }

        /// <summary>
        /// Scans every cached cost record, and on a match for this service key and CurYear puts its
        /// cost in column 4 and its key in column 7. If several records match, the last one wins;
        /// if none match, column 4 keeps the base cost and column 7 is not set.
        /// </summary>
        private void GetCost(int n, int key)
        {
            foreach (var soc in ServiceCommon.SOC)
            {
                if (soc.ServKey == key && soc.Year == CurYear)
                {
                    mGrid1.set_CellValue(n, 4, soc.Cost);
                    mGrid1.set_CellValue(n, 7, soc.Key);
                }
            }
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected, and then the previous region key is
        /// kept. The grid reloads only after the constructor has finished binding.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var c = sender as ComboBox; // "as" because it's a control
            if (c.SelectedValue != null)
            {
                string str = c.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(str);
            }
            if (LoadFlg == 1) return;
            LoadData();
        }

        /// <summary>
        /// Same pattern as the region handler, for the branch key.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var c = sender as ComboBox; // "as" because it's a control
            if (c.SelectedValue != null)
            {
                string str = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(str);
            }
            if (LoadFlg == 1) return;
            LoadData();
        }

        /// <summary>
        /// Same pattern as the region handler, for the company key.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var c = sender as ComboBox; // "as" because it's a control
            if (c.SelectedValue != null)
            { 
                string str = c.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(str);
            }
            if (LoadFlg == 1) return;
            LoadData();
        }

        /// <summary>
        /// Changing the year changes which cost records GetCost shows and which year bUpdare_Click
        /// writes cost records for.
        /// </summary>
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurYear = Convert.ToInt32(mYear.Text);
            if (LoadFlg == 1) return;
            LoadData();
        }

        /// <summary>
        /// Hides the type, service key and cost key columns by setting their width to 0, adds the
        /// two frequency labels as combo items, then does the first load.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.AddComboItem(1, "Per Month");
            mGrid1.AddComboItem(1, "Per Usage");
            LoadData();
        }

        private void bUpdare_Click(object sender, EventArgs e)
        {
            int r, rows, UKey, Key;
            int fr = 0;

            // Pushes any cell still being edited into the grid before the cells are read.
            mGrid1.CommitEdit();
            rows = mGrid1.ItemCount();
            for (r = 0; r < rows; r++)
            {
                string code = mGrid1.get_CellText(r, 0);
                string desc;
                string name = mGrid1.get_CellText(r, 1);
                name = Common.ClearNonPrn(name, 1);
                desc = mGrid1.get_CellText(r, 2);
                desc = Common.ClearNonPrn(desc, 1);
                string freq = mGrid1.get_CellText(r, 3);
                fr = 0;
                // Any frequency text other than "Per Usage" is stored as 0.
                if (freq == "Per Month")
                {
                    fr = 0;
                }
                if (freq == "Per Usage")
                {
                    fr = 1;
                }
                double cost = mGrid1.get_CellValue(r, 4);
                int pr = (int)mGrid1.get_CellValue(r, 5);
                UKey = (int)mGrid1.get_CellValue(r, 6);
                Key = (int)mGrid1.get_CellValue(r, 7);
                // Rows with an empty code or a nonzero type are skipped, so protected services are
                // not written here.
                if (code != "" && pr == 0)
                {
                    // A positive UKey means the row came from the database and is updated.
                    // Otherwise the row is inserted, and WriteToDBIns returns the new key, which
                    // the cost record below uses.
                    if (UKey > 0)
                    {
                        // The cost is formatted with the invariant culture so the decimal
                        // separator is a period whatever the user's locale.
                        if (DbApi.WriteToDBUp("UPDATE servoffered SET ServOffered_Code='" + SqlText(code) + "',ServOffered_Name= '" + SqlText(name) + "',ServOffered_Freq=" + fr.ToString() + ",ServOffered_Type=" + pr.ToString() + ",ServOffered_Desc= '" + SqlText(desc) + "',ServOffered_Cost = " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE ServOffered_UKey =" + UKey.ToString()) == -1)
                        {
                            // A -1 from any write stops the loop and leaves the form open; rows
                            // already written stay in the database.
                            return;
                        }
                    }
                    else
                    {
                        UKey = DbApi.WriteToDBIns("INSERT INTO servoffered (ServOffered_Code,ServOffered_Name,ServOffered_Desc,ServOffered_Freq,ServOffered_Type,ServOffered_Cost,ServOffered_CmpKey,ServOffered_RgnKey,ServOffered_BrnKey) VALUES ('" + SqlText(code) + "','" + SqlText(name) + "','" + SqlText(desc) + "'," + fr.ToString() + "," + pr.ToString() + "," + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ")", "servoffered");
                        if (UKey == -1) return;
                    }
                    // Key 0 means no cost record exists for CurYear, so one is inserted; otherwise
                    // that record's cost is updated.
                    if (Key == 0)
                    {
                        if (DbApi.WriteToDBUp("INSERT INTO servofferedcost (ServOfferedCost_SoKey,ServOfferedCost_Cost,ServOfferedCost_Year) VALUES (" + UKey + "," + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + CurYear + ")") == -1)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (DbApi.WriteToDBUp("UPDATE servofferedcost SET ServOfferedCost_Cost = " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE ServOfferedCost_Key =" + Key.ToString()) == -1)
                        {
                            return;
                        }
                    }
                }
            }
            // The form closes only after every row has been processed without a failed write.
            Close();
        }

        private void bDelete_Click(object sender, System.EventArgs e)
        {
            // Works on the selected row; services of type 1 cannot be deleted.
            int n = mGrid1.Selected;
            int UKey = (int)mGrid1.get_CellValue(n, 6);
            int pr = (int)mGrid1.get_CellValue(n, 5);
            if (pr == 1)
            {
                Common.mMessageBox("You cannot delete this service", "", 0);
                return;
            }
            if (Common.mMessageBox("Are you sure you want to delete this service", "Question", 3) == DialogResult.Yes)
            {
                // Soft delete: status 9 hides the row from LoadData while the row and its cost
                // records stay in the tables.
                if (DbApi.WriteToDBUp("UPDATE servoffered SET ServOffered_Status = 9 WHERE ServOffered_UKey=" + UKey.ToString()) == -1)
                {
                    return;
                }
                // Reloads the grid so the deleted service disappears.
                LoadData();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when called through Dispose(), not from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServOffered));
            mCmp = new System.Windows.Forms.ComboBox();
            label26 = new System.Windows.Forms.Label();
            mBrn = new System.Windows.Forms.ComboBox();
            mBrnTxt = new System.Windows.Forms.Label();
            mRgn = new System.Windows.Forms.ComboBox();
            mRgnTxt = new System.Windows.Forms.Label();
            bDelete = new System.Windows.Forms.Button();
            bUpdare = new System.Windows.Forms.Button();
            bClose = new System.Windows.Forms.Button();
            mGrid1 = new AxCTGRIDLib.AxctGrid();
            mYear = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)mGrid1).BeginInit();
            SuspendLayout();
            // 
            // mCmp
            // 
            mCmp.FormattingEnabled = true;
            mCmp.Location = new System.Drawing.Point(471, 385);
            mCmp.Name = "mCmp";
            mCmp.Size = new System.Drawing.Size(48, 21);
            mCmp.TabIndex = 87;
            mCmp.Visible = false;
            mCmp.SelectedIndexChanged += mCmp_SelectedIndexChanged;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(404, 388);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(51, 13);
            label26.TabIndex = 86;
            label26.Text = "Company";
            label26.Visible = false;
            // 
            // mBrn
            // 
            mBrn.FormattingEnabled = true;
            mBrn.Location = new System.Drawing.Point(549, 12);
            mBrn.Name = "mBrn";
            mBrn.Size = new System.Drawing.Size(48, 21);
            mBrn.TabIndex = 85;
            mBrn.SelectedIndexChanged += mBrn_SelectedIndexChanged;
            // 
            // mBrnTxt
            // 
            mBrnTxt.AutoSize = true;
            mBrnTxt.Location = new System.Drawing.Point(492, 16);
            mBrnTxt.Name = "mBrnTxt";
            mBrnTxt.Size = new System.Drawing.Size(41, 13);
            mBrnTxt.TabIndex = 84;
            mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            mRgn.FormattingEnabled = true;
            mRgn.Location = new System.Drawing.Point(428, 12);
            mRgn.Name = "mRgn";
            mRgn.Size = new System.Drawing.Size(48, 21);
            mRgn.TabIndex = 83;
            mRgn.SelectedIndexChanged += mRgn_SelectedIndexChanged;
            // 
            // mRgnTxt
            // 
            mRgnTxt.AutoSize = true;
            mRgnTxt.Location = new System.Drawing.Point(371, 16);
            mRgnTxt.Name = "mRgnTxt";
            mRgnTxt.Size = new System.Drawing.Size(41, 13);
            mRgnTxt.TabIndex = 82;
            mRgnTxt.Text = "Region";
            // 
            // bDelete
            // 
            bDelete.Location = new System.Drawing.Point(13, 382);
            bDelete.Name = "bDelete";
            bDelete.Size = new System.Drawing.Size(75, 23);
            bDelete.TabIndex = 90;
            bDelete.Text = "Delete";
            bDelete.UseVisualStyleBackColor = true;
            bDelete.Click += bDelete_Click;
            // 
            // bUpdare
            // 
            bUpdare.Location = new System.Drawing.Point(312, 382);
            bUpdare.Name = "bUpdare";
            bUpdare.Size = new System.Drawing.Size(75, 23);
            bUpdare.TabIndex = 89;
            bUpdare.Text = "Update";
            bUpdare.UseVisualStyleBackColor = true;
            bUpdare.Click += bUpdare_Click;
            // 
            // bClose
            // 
            bClose.Location = new System.Drawing.Point(219, 382);
            bClose.Name = "bClose";
            bClose.Size = new System.Drawing.Size(75, 23);
            bClose.TabIndex = 91;
            bClose.Text = "Close";
            bClose.UseVisualStyleBackColor = true;
            bClose.Click += bClose_Click;
            // 
            // mGrid1
            // 
            mGrid1.Location = new System.Drawing.Point(13, 47);
            mGrid1.Name = "mGrid1";
            mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            mGrid1.Size = new System.Drawing.Size(587, 320);
            mGrid1.TabIndex = 92;
            mGrid1.FirstDraw += mGrid1_FirstDraw_1;
            // 
            // mYear
            // 
            mYear.FormattingEnabled = true;
            mYear.Location = new System.Drawing.Point(302, 12);
            mYear.Name = "mYear";
            mYear.Size = new System.Drawing.Size(48, 21);
            mYear.TabIndex = 94;
            mYear.SelectedIndexChanged += mYear_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(256, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 93;
            label1.Text = "Year";
            // 
            // ServOffered
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(607, 419);
            Controls.Add(mYear);
            Controls.Add(label1);
            Controls.Add(mGrid1);
            Controls.Add(bClose);
            Controls.Add(bDelete);
            Controls.Add(bUpdare);
            Controls.Add(mCmp);
            Controls.Add(label26);
            Controls.Add(mBrn);
            Controls.Add(mBrnTxt);
            Controls.Add(mRgn);
            Controls.Add(mRgnTxt);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ServOffered";
            Text = "Services Offered";
            ((System.ComponentModel.ISupportInitialize)mGrid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
