/*
 * Lets the user view, edit, add and soft-delete service resource rows (code, description, type,
 * cost) in the servres table for one company, region and branch key set. The constructor binds and
 * preselects the three combos while LoadFlg is 1, so their change handlers only record keys. Load
 * starts a one-shot timer whose tick prepares the grid and runs the first LoadRes. After that, any
 * combo change reloads the grid. Update and Delete write to the database, then pass the current
 * keys to ServiceCommon.LoadSrvResource.
 */
#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;
#endregion

namespace AccountsManagement.Service
{
    public class ServResAdmin : System.Windows.Forms.Form
    {
        /// <summary>
        /// One-shot timer: the grid setup and the first load run 500 ms after Load, not inside it.
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        /// <summary>
        /// The keys belong to each instance; the load flag is static and shared by every open instance of this form.
        /// </summary>
        private int cmpkey, rgnkey, brnkey;
        /// <summary>
        /// While this is 1, the combo handlers store their key but skip LoadRes, so binding and
        /// preselecting combos in the constructor does not query the database.
        /// </summary>
        private static int LoadFlg;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt,mRgnTxt,label15;
        private System.Windows.Forms.ComboBox mRgn,mComp;
        private System.Windows.Forms.Button bDelete,bPrint,bCanscel,bUpdate;
        /// <summary>
        /// Grid columns are 0 code, 1 description, 2 type text, 3 cost and 4 the row's
        /// ServRes_UKey, which is hidden by zero width.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;

        public ServResAdmin()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != ""){ mRgnTxt.Text = GlCommon.GLP.RgnText; }
            if (GlCommon.GLP.BrnText != ""){ mBrnTxt.Text = GlCommon.GLP.BrnText; }
            // PrgUsage 0 hides both region and branch selectors, 1 hides branch only, and 2 hides
            // region only.
            if (GlCommon.GLP.PrgUsage == 0){ mRgnTxt.Visible = false; mRgn.Visible = false; mBrnTxt.Visible = false; mBrn.Visible = false; }
            // For branch programs the selector left visible is also disabled, so the user stays on
            // the preset region or branch.
            if ((Common.PRG.isBranch == 1 ))
            {
                if(GlCommon.GLP.PrgUsage == 1){ mBrnTxt.Visible = false; mBrn.Visible = false; mRgn.Enabled = false; mRgnTxt.Enabled = false; }
                if (GlCommon.GLP.PrgUsage == 2){ mRgnTxt.Visible = false; mRgn.Visible = false; mBrn.Enabled = false; mBrnTxt.Enabled = false; }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1){ mBrnTxt.Visible = false; mBrn.Visible = false; }
                if (GlCommon.GLP.PrgUsage == 2){ mRgnTxt.Visible = false; mRgn.Visible = false; }
            }

            // ValueMember and DisplayMember are set before DataSource. Any SelectedIndexChanged
            // raised while binding therefore yields the key value, and only cmpkey is recorded
            // because LoadFlg is 1.
            mComp.ValueMember = "CurCmpKey"; mComp.DisplayMember = "CurCmpPre"; mComp.DataSource = Common.CMP;
            // FindString matches the first item starting with the prefix and returns -1 if none
            // does. The selection then stays empty, and cmpkey keeps whatever the binding set.
            mComp.SelectedIndex = mComp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key"; mRgn.DisplayMember = "Prefix"; mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key"; DispResolution.SetComboDisp(mBrn); mBrn.DataSource = Common.BRN;

            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                // An unmatched branch prefix falls back to the first branch. Region has no such
                // fallback.
                if (mBrn.SelectedIndex == -1){ mBrn.SelectedIndex = 0; } 
            }

            // Delete is hidden when the first two characters of Common.Level are both '0'.
            if (Common.Level[0] == '0' && Common.Level[1] == '0'){ bDelete.Visible = false; }

            // From here on, a combo change reloads the grid for the new key set.
            LoadFlg = 0;
        }
        //---------------------------------------------------------------------
        //                                                  R E G I O N   C O M B O
        //---------------------------------------------------------------------
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox c = sender as ComboBox;

            if (c.SelectedValue != null)
            {
                // A null SelectedValue leaves the previous key in place. Otherwise the value goes
                // through its string form into an int.
                rgnkey = Convert.ToInt32(c.SelectedValue.ToString());
            }
            if (LoadFlg == 1) {  return; }

            LoadRes();
        }

        //---------------------------------------------------------------------
        //                                                  B R A N C H   C O M B O 
        //---------------------------------------------------------------------
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox c = sender as ComboBox;

            if (c.SelectedValue != null)
            {
                brnkey = Convert.ToInt32(c.SelectedValue.ToString());
            }
            if (LoadFlg == 1){ return; }

            LoadRes();
        }

        //---------------------------------------------------------------------
        //                                                  C O M P A N Y   C O M B O
        //---------------------------------------------------------------------
        private void mComp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox c = sender as ComboBox;

            if (c.SelectedValue != null)
            {
                cmpkey = Convert.ToInt32(c.SelectedValue.ToString());
            }

            if (LoadFlg == 1){ return; }

            LoadRes();
        }

        //---------------------------------------------------------------------
        //                                                  D E L E T E   B U T T O N
        //---------------------------------------------------------------------
        private void bDelete_Click(object sender, System.EventArgs e)
        {

            int index;

            // Selected is -1 when no row is chosen.
            index = mGrid1.Selected;
            if (index == -1)
            {
                Common.mMessageBox("Please select an Item first.", "", 0);
                return;
            }

            if (Common.mMessageBox("Are you sure you want to delete this Item.", "", 3) == DialogResult.Yes)
            {
                // The key comes from hidden column 4. A row never saved has no positive key and is
                // only removed from the grid.
                int servresukey = (int)mGrid1.get_CellValue(index, 4);

                if (servresukey > 0)
                {
                    // Soft delete: status 9 is excluded by LoadRes's Status < 9 filter. If the
                    // write returns -1, the method exits and the row stays in the grid.
                    if (DbApi.WriteToDBUp("UPDATE ServRes SET ServRes_Status= 9 WHERE ServRes_UKey=" + servresukey) == -1)
                    {
                        return;
                    }
                }

                mGrid1.RemoveItem(index);
                mGrid1.ReDraw(true);

                // Same call Update makes after saving, with the form's current three keys.
                ServiceCommon.LoadSrvResource(cmpkey, rgnkey, brnkey);
            }
        }

        //---------------------------------------------------------------------
        //                                                  P R I N T   B U T T O N
        //---------------------------------------------------------------------
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            string msg = "Service Resource Administration";

            // The message is passed to PrintGrid together with the grid.
            Common.PrintGrid(mGrid1, msg);
        }

        //---------------------------------------------------------------------
        //                                                  G R I D   1   E V E N T
        //---------------------------------------------------------------------
        private void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
        {
        }
        private void ServResAdmin_Load(object sender, EventArgs e)
        {
            t.Interval = 500;
            // The handler is attached once per Load, and Load fires once per form.
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }

        private void timer_Tick(Object sender, EventArgs e)
        {
            // Stopping first makes the tick body run only once.
            t.Stop();
            
            // Combo list 1, bound to column 2, gets the two type choices; Update and LoadRes match
            // on the exact text "Labour" and "Equipment", so all three places must change together.
            mGrid1.AddComboItem(1, "Labour"); mGrid1.AddComboItem(1, "Equipment");

            // Width 0 keeps the UKey column out of sight while its values remain readable by
            // Update and Delete.
            mGrid1.set_ColumnWidth(4, 0); // hiding the hidden column

            LoadRes();
        }
        //---------------------------------------------------------------------
        //                                                  C A N C S E L   B U T T O N
        //---------------------------------------------------------------------
        private void bCanscel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        //---------------------------------------------------------------------
        //                                                  U P D A T E   B U T T O N
        //---------------------------------------------------------------------
        private void bUpdate_Click(object sender, System.EventArgs e)
        {
            int servresukey, i, gridcount;
            int restype = 0;

            // Commits a cell still being edited so its text is included in the loop below.
            mGrid1.CommitEdit();
            gridcount = mGrid1.ItemCount();

            for (i = 0; i < gridcount; i++)
            {
                // A positive key means an existing row to update. Anything else is treated as new
                // and inserted.
                servresukey = (int)mGrid1.get_CellValue(i, 4);

                string restypevalue = mGrid1.get_CellText(i, 2);
                // A row whose type is neither text is saved as Labour (0).
                restype = 0;
                if (restypevalue == "Labour") { restype = 0; }
                if (restypevalue == "Equipment") { restype = 1; }

                string reskeyvalue = mGrid1.get_CellText(i, 0);
                string resvalue = mGrid1.get_CellText(i, 1);
                double costvalue = (double)mGrid1.get_CellValue(i, 3);

                // Rows with an empty description are skipped entirely, neither saved nor deleted.
                if (resvalue != "")
                {
                    if (servresukey > 0)
                    {
                        // Text is escaped with MySqlHelper.EscapeString, and cost uses invariant
                        // culture so the decimal separator is always '.', e.g. 12.5 is written as
                        // 12.5, not 12,5.
                        if (DbApi.WriteToDBUp("UPDATE servres SET ServRes_Code='" + MySqlHelper.EscapeString(reskeyvalue ?? "") + "',ServRes_Desc='" + MySqlHelper.EscapeString(resvalue ?? "") + "',ServRes_Cost=" + costvalue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",ServRes_Type=" + restype + " WHERE ServRes_UKey=" + servresukey) == -1)
                        {
                            // A failed write stops the loop. Earlier rows are already saved, and
                            // the grid is not reloaded.
                            return;
                        }
                    }
                    else
                    {
                        // A new row takes the form's current cmpkey, rgnkey and brnkey. Its status
                        // column is not set here.
                        if (DbApi.WriteToDBIns("INSERT INTO servres (ServRes_Code,ServRes_Desc,ServRes_Cost,ServRes_Type,ServRes_CmpKey,ServRes_RgnKey,ServRes_BrnKey) VALUES ('" + MySqlHelper.EscapeString(reskeyvalue ?? "") + "','" + MySqlHelper.EscapeString(resvalue ?? "") + "'," + costvalue.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + restype + "," + cmpkey + "," + rgnkey + "," + brnkey + ")", "servres") == -1)
                        {
                            return;
                        }
                    }
                }
            }

            // Reloading puts the new ServRes_UKey values into column 4, so a second Update updates
            // those rows instead of inserting them again.
            LoadRes();
            ServiceCommon.LoadSrvResource(cmpkey, rgnkey, brnkey);
        }
        //---------------------------------------------------------------------
        //                                                  L O A D   R E S   C O D E S
        //---------------------------------------------------------------------
        private void LoadRes()
        {
            // Clearing first keeps rows from a previous key set from mixing with the new result.
            mGrid1.ClearItems();

            // Only rows with status below 9 and matching all three keys are shown. ServRes_Key is
            // selected but not placed in the grid.
            foreach (DataRow row in DbApi.LoadDbResultsDt("SELECT ServRes_UKey,ServRes_Code,ServRes_Desc,ServRes_Cost,ServRes_Type,ServRes_Key FROM servres WHERE ServRes_Status < 9 AND ServRes_CmpKey =" + cmpkey + " AND ServRes_RgnKey = " + rgnkey + " AND ServRes_BrnKey = " + brnkey).Rows)
            {
                int index = mGrid1.AddItem(row["ServRes_Code"].ToString());
                mGrid1.set_CellText(index, 1, row["ServRes_Desc"].ToString());
                // A type other than 0 or 1 leaves column 2 blank. Update then saves that row as
                // Labour, e.g. type 2 becomes 0.
                int type = Convert.ToInt32(row["ServRes_Type"].ToString());
                if (type == 0){ mGrid1.set_CellText(index, 2, "Labour"); } 
                if (type == 1){ mGrid1.set_CellText(index, 2, "Equipment"); } 
                mGrid1.set_CellValue(index, 3, Convert.ToDouble(row["ServRes_Cost"]));
                // The key is stored as a double in column 4.
                mGrid1.set_CellValue(index, 4, (double)Convert.ToInt32(row["ServRes_UKey"]));
            }
            // Append is called once, after every loaded row has been added.
            mGrid1.Append();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------
        //                                                  I N I T 
        //---------------------------------------------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServResAdmin));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mComp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.bDelete = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bCanscel = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(320, 9);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(59, 21);
            this.mBrn.TabIndex = 62;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(263, 13);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 65;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(188, 9);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(59, 21);
            this.mRgn.TabIndex = 61;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(133, 13);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 64;
            this.mRgnTxt.Text = "Region";
            // 
            // mComp
            // 
            this.mComp.FormattingEnabled = true;
            this.mComp.Location = new System.Drawing.Point(74, 436);
            this.mComp.Name = "mComp";
            this.mComp.Size = new System.Drawing.Size(59, 21);
            this.mComp.TabIndex = 60;
            this.mComp.Visible = false;
            this.mComp.SelectedIndexChanged += new System.EventHandler(this.mComp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 439);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 63;
            this.label15.Text = "Company";
            this.label15.Visible = false;
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(84, 458);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 59;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(174, 458);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 58;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bCanscel
            // 
            this.bCanscel.Location = new System.Drawing.Point(264, 458);
            this.bCanscel.Name = "bCanscel";
            this.bCanscel.Size = new System.Drawing.Size(75, 23);
            this.bCanscel.TabIndex = 57;
            this.bCanscel.Text = "Close";
            this.bCanscel.UseVisualStyleBackColor = true;
            this.bCanscel.Click += new System.EventHandler(this.bCanscel_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(354, 458);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 56;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 44);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(494, 408);
            this.mGrid1.TabIndex = 66;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // ServResAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(518, 500);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mComp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bCanscel);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServResAdmin";
            this.Text = "Resource Administration";
            this.Load += new System.EventHandler(this.ServResAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
