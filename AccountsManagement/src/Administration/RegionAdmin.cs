/*
 * Edits the current company's regions in a grid. Each row holds a name and a prefix, plus two
 * hidden columns with the database key and the status. Rows load from the region table on first
 * draw, leaving out regions with status 9, and a blank row is appended for new entries. Update
 * writes the named rows back and closes the form. Delete marks the selected region with status 9
 * and reloads. The delete button is hidden when the first character of Common.Level is 0.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace AccountsManagement.Administration
{
    public class RegionAdmin : Form
    {
        private System.ComponentModel.IContainer components;
        private Button bUpdate;
        private Button bDelete;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public RegionAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal: backslashes are doubled and single
        /// quotes become two quotes. Null becomes empty.
        /// </summary>
        private static string SqlSafe(string s)
        {
            return (s ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Commits any pending edit, then walks every row. Names and prefixes are cleaned by
        /// Common.ClearNonPrn, and rows with an empty name are skipped. A key above 0 in hidden
        /// column 2 updates that region. Otherwise a name longer than 2 characters is inserted for
        /// the current company. The first failed write (-1) returns at once, so earlier rows stay
        /// written and the form stays open.
        /// </summary>
        private void bUpdate_Click(System.Object sender, System.EventArgs e)
        {
            mGrid1.CommitEdit();
            int x, z, i;
            string sql, rec1, rec2;
            z = mGrid1.ItemCount();
            for (x = 0; x < z; x++)
            {
                rec1 = mGrid1.get_CellText(x, 0);
                rec1 = Common.ClearNonPrn(rec1, 1);
                rec2 = mGrid1.get_CellText(x, 1);
                rec2 = Common.ClearNonPrn(rec2, 1);
                if (rec1 != "")
                {
                    i = (int)mGrid1.get_CellValue(x, 2);
                    if (i > 0)
                    {
                        sql = "UPDATE region SET Region_Name= '" + SqlSafe(rec1) + "',Region_Prefix = '" + SqlSafe(rec2) + "' WHERE Region_UKey =" + i.ToString();
                        if (DbApi.WriteToDBUp(sql) == -1)
                        {
                            return;
                        }

                    }
                    else if (rec1.Length > 2)
                    {
                        sql = "INSERT INTO region (Region_Name,Region_Prefix,Region_CmpKey) VALUES ('" + SqlSafe(rec1) + "','" + SqlSafe(rec2) + "'," + Common.PRG.CurCmpKey.ToString() + ")";
                        if (DbApi.WriteToDBIns(sql, "region") == -1)
                        {
                            return;
                        }
                    }
                }
            }
            Close();
        }

        private void RegionAdmin_Activated(object sender, EventArgs e)
        {
            int x;
            DataTable r = new DataTable();
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);
            var sql = "SELECT Region_Name,Region_Prefix,Region_UKey,Region_Status FROM region WHERE Region_Status!=9 AND Region_CmpKey =" + Common.PRG.CurCmpKey.ToString();
            r = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in r.Rows)
            {
                var rec = row["Region_Name"].ToString();
                x = mGrid1.AddItem(rec);
                rec = row["Region_Prefix"].ToString();
                mGrid1.set_CellText(x, 1, rec);
                rec = row["Region_UKey"].ToString();
                mGrid1.set_CellValue(x, 2, Convert.ToInt32(rec));
                rec = row["Region_Status"].ToString();
                mGrid1.set_CellValue(x, 3, Convert.ToInt32(rec));
            }
            mGrid1.Append();
        }

        /// <summary>
        /// Soft-deletes the region by setting Region_Status to 9, which the load query filters out
        /// while the record stays in the table. A row whose key is 0, such as the blank entry row,
        /// is skipped without asking. The grid reloads after a successful update and also after the
        /// user answers No. A failed update returns without reloading.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            int row = mGrid1.Selected;
            var x = (int)mGrid1.get_CellValue(row, 2);
            if (x > 0 && Common.mMessageBox("Are you sure you want to delete this Region", "Question", 3) == DialogResult.Yes)
            {
                if (DbApi.WriteToDBUp("UPDATE region SET Region_Status= 9 WHERE Region_UKey =" + x.ToString()) == -1)
                {
                    return;
                }
            }
            LoadData();
        }

        /// <summary>
        /// Hides columns 2 and 3 (key and status) by setting their width to zero before loading.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);
            LoadData();
        }

        /// <summary>
        /// Clears the grid, then adds one row per region of the current company whose status is not
        /// 9. AddItem returns the new row index, which is used to place the prefix in column 1 and
        /// the key and status as values in columns 2 and 3. The final Append leaves an empty row
        /// for typing a new region.
        /// </summary>
        private void LoadData()
        {
            int x;
            DataTable r = new DataTable();
            mGrid1.ClearItems();
            var sql = "SELECT Region_Name,Region_Prefix,Region_UKey,Region_Status FROM region WHERE Region_Status!=9 AND Region_CmpKey =" + Common.PRG.CurCmpKey.ToString();
            r = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in r.Rows)
            {
                var rec = row["Region_Name"].ToString();
                x = mGrid1.AddItem(rec);
                rec = row["Region_Prefix"].ToString();
                mGrid1.set_CellText(x, 1, rec);
                rec = row["Region_UKey"].ToString();
                mGrid1.set_CellValue(x, 2, Convert.ToInt32(rec));
                rec = row["Region_Status"].ToString();
                mGrid1.set_CellValue(x, 3, Convert.ToInt32(rec));
            }
            mGrid1.Append();
        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the two buttons and the grid, restores the grid's saved state
        /// from resources, and wires FirstDraw and the two button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegionAdmin));
            this.bUpdate = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(192, 414);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 3;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(94, 414);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 4;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(333, 383);
            this.mGrid1.TabIndex = 5;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // RegionAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegionAdmin";
            this.Text = "Region Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }

    }
} // namespace AccountsManagement.Administration
