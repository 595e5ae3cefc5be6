/*
 * Shows the company's stock departments in a grid and saves edits, additions and deletions to the
 * stockdepartments table. The constructor reloads StockCommon.DPT, and a one-shot timer started on
 * Load later fills the grid from that list. Update walks every grid row, updating rows that have a
 * key and inserting the others. It then reloads the list and closes. Delete marks the selected row
 * with status 9, reloads the list and refills the grid.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Stock
{
    public class DeptAdmin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Delays the first grid fill. timer_Tick stops it on its first tick.
        /// </summary>
        Timer t = new Timer();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bDelete;
        /// <summary>
        /// Columns by index: 0 name, 1 code, 2 status, 3 key, as set in LoadGrid and read back in
        /// both button handlers.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        public DeptAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol( mGrid1 );
            // Delete is hidden when the first character of Common.Level is '0'. An empty Level
            // would throw here.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }
            // An empty DeptText leaves the designer title in place.
            if (Common.GLD.DeptText != "")
            {
               Text = Common.GLD.DeptText + " Administration";
            }
            // Only the list is loaded here; the grid stays empty until the timer tick.
            StockCommon.LoadDept(0);
        }

        private void LoadGrid()
        {
            // Clearing first keeps a refill after delete from duplicating rows.
            mGrid1.ClearItems();
            foreach (StockDept p in StockCommon.DPT)
            {
                int i = mGrid1.AddItem(p.Name);
                mGrid1.set_CellText(i, 1, p.Code);
                // Key and status are stored as cell values so the handlers can cast them back to
                // int.
                mGrid1.set_CellValue( i,3,p.Key );
                mGrid1.set_CellValue(i, 2, p.Status);
            }
            // The appended blank row is where a new department is typed.
            mGrid1.Append();
        }

        private void bUpdate_Click(object sender, System.EventArgs e)
        {
            int x = 0;
            int i1;
            int i = 0;
            int i2 = 0;
            // Commit the cell being edited so its text is saved too.
            mGrid1.CommitEdit();
            // Counted after CommitEdit, so the row being edited is included.
            i1 = mGrid1.ItemCount();
            for (x = 0; x < i1; x++)
            {
                // Row 0 always gets status 1 and every other row 0, rewritten on each save; delete
                // refuses status 1, so whichever department sits first cannot be deleted.
                if (x == 0)
                {
                    // Example: with three rows, statuses are written as 1, 0, 0.
                    i2 = 1;
                }
                else { i2 = 0; }
                string h = mGrid1.get_CellText(x, 0);
                // A null code cell becomes an empty string before escaping; the name is passed
                // through ClearNonPrn before its own escaping below.
                string h1 = MySqlHelper.EscapeString(mGrid1.get_CellText(x, 1) ?? "");
                // Rows with an empty name, such as the appended blank row, are skipped.
                if (h != "")
                {
                    h = MySqlHelper.EscapeString(Common.ClearNonPrn(h,1) ?? "");
                    // The key cell must hold a boxed int, or this cast throws.
                    i = (int)mGrid1.get_CellValue(x, 3);
                    // A positive key means an existing row; any other row is inserted under the
                    // current company key.
                    if (i > 0)
                    {
                        if (DbApi.WriteToDBUp("UPDATE stockdepartments SET StockDepartments_Name= '" + h 
                            + "',StockDepartments_Code='" + h1 + "',StockDepartments_Status=" + i2.ToString() 
                            + " WHERE StockDepartments_UKey =" + i.ToString()) == -1)
                        {
                            // A failed write stops the save with the form still open; rows already
                            // written stay written.
                            return;
                        }
                    }
                    else
                    {
                        if (DbApi.WriteToDBIns("INSERT INTO stockdepartments (StockDepartments_Name," +
                            "StockDepartments_CmpKey,StockDepartments_Status,StockDepartments_Code) VALUES ('" + h + "'," +
                            Common.PRG.CurCmpKey + "," + i2.ToString() + ",'" + h1 + "')", "stockdepartments") == -1)
                        {
                            return;
                        }
                    }
                }
            }
            // Reloading after all writes keeps StockCommon.DPT in step with the table. The form
            // closes only when every row succeeded.
            StockCommon.LoadDept(0);
            Close();
        }

        private void bDelete_Click(object sender, System.EventArgs e)
        {
            int x = mGrid1.Selected;
            // Key and status are read from the hidden columns of the selected row.
            int i = (int)mGrid1.get_CellValue(x, 3);
            if ((int)mGrid1.get_CellValue(x,2) == 1)
            {
                Common.mMessageBox("Sorry you cannot delete this stock department, only rename it.", "Exclamation", 1);
                return;
            }
            // Only a Yes answer goes on to the write.
            if (Common.mMessageBox("Are you sure you want to delete this stock department.", "Question",
                3) == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletion only sets status 9; the row stays in the table and the list is reloaded
                // before the grid is refilled.
                if (DbApi.WriteToDBUp("UPDATE stockdepartments SET StockDepartments_Status= 9 WHERE StockDepartments_UKey =" + i.ToString()) == -1)
                {
                    return;
                }
                StockCommon.LoadDept(0);
                LoadGrid();
            }
        }

        private void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
        {

        }

        private void DeptAdmin_Load(object sender, System.EventArgs e)
        {
            t.Interval = 500;
            t.Tick += new System.EventHandler(timer_Tick);
            t.Start();
        }

        void timer_Tick(object sender, System.EventArgs e)
        {
            // Stopping on the first tick makes this one-shot: the grid loads once, about 500 ms
            // after Load.
            t.Stop();
            // Status and key columns are hidden but still read by index.
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);
            LoadGrid();
        }

        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeptAdmin));
            this.bUpdate = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(194, 417);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 5;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(103, 417);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 6;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(348, 396);
            this.mGrid1.TabIndex = 7;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // DeptAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(373, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeptAdmin";
            this.Text = "Deptment Administration";
            this.Load += new System.EventHandler(this.DeptAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
