/*
 * Edits the current company's credit note reasons in a grid: reasons with status 0 are loaded when
 * the grid first draws, Update writes every row back and closes the form, and Delete marks the
 * selected reason with status 9 and reloads. Column 0 holds the reason name. A zero-width column 1
 * holds the row's key, which decides whether a row is updated or inserted.
 */
using AxCTGRIDLib;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Pawn
{
    public class PawnCrNoteRes : Form
    {
        private System.ComponentModel.IContainer components;

        private Button bUpdate;
        private Button bDelete;
        private AxctGrid mGrid1;

        public PawnCrNoteRes()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                this.bDelete.Visible = false;
            }
        }

        private void LoadGrid()
        {
            var dt1 = new DataTable();
            // Status 0 selects live reasons, so rows set to status 9 by bDelete_Click drop out of
            // this list.
            string strQuery = "SELECT PawnCnReasons_Name," +
              "PawnCnReasons_UKey FROM pawncnreasons " +
              "WHERE PawnCnReasons_Status=0 AND PawnCnReasons_CmpKey =" +
              Common.PRG.CurCmpKey;

            this.mGrid1.ClearItems();
            dt1 = DbApi.LoadDbResultsDt(strQuery);
            int i;
            foreach (DataRow dr1 in dt1.Rows)
            {
                string line = dr1["PawnCnReasons_Name"].ToString();
                i = this.mGrid1.AddItem(line);
                line = dr1["PawnCnReasons_UKey"].ToString();
                // The key is stored as a number so bUpdate_Click and bDelete_Click can read it
                // back with get_CellValue and cast it to int.
                this.mGrid1.set_CellValue(i, 1, (double)Convert.ToInt32(line));
            }
            this.mGrid1.Append();
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so its text is read by the loop below.
            this.mGrid1.CommitEdit();
            int j = this.mGrid1.ItemCount();
            for (int i = 0; i < j; i++)
            {
                string name = this.mGrid1.get_CellText(i, 0);
                name = Common.ClearNonPrn(name, 1);
                int key = (int)this.mGrid1.get_CellValue(i, 1);
                // A positive key means the row came from the database and is renamed in place,
                // whatever its length. A -1 result stops the loop and leaves the form open, with
                // earlier rows already written.
                if (key > 0)
                {
                    if (DbApi.WriteToDBUp("UPDATE pawncnreasons SET PawnCnReasons_Name= '" + MySqlHelper.EscapeString(name) + "' WHERE " +
                      "PawnCnReasons_UKey =" + key) == -1) return;
                    continue;
                }
                else if (name.Length <= 2)
                {
                    continue;
                }
                // A new row reaches here only if its cleaned name has more than two characters;
                // for example "ab" was skipped above, while "abc" is inserted for the current
                // company.
                if (DbApi.WriteToDBIns("INSERT INTO pawncnreasons " +
                  "(PawnCnReasons_Name" +
                  ",PawnCnReasons_CmpKey" +
                  ") VALUES (" +
                  "'" + MySqlHelper.EscapeString(name) + "'," +
                  Common.PRG.CurCmpKey + ")", "pawncnreasons") == -1)
                    return;
            }
            this.Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (Common.mMessageBox("Are you sure you want to delete this reason.", "Question",
              3) != DialogResult.Yes) return;
            int i = this.mGrid1.Selected;

            int key = (int)this.mGrid1.get_CellValue(i, 1);
            // Status 9 hides the reason from LoadGrid without removing its record.
            if (DbApi.WriteToDBUp("UPDATE pawncnreasons SET PawnCnReasons_Status= 9 WHERE " +
              "PawnCnReasons_UKey =" + key) == -1) return;
            this.LoadGrid();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Width 0 hides the key column from the user while keeping its values for updates and
            // deletes.
            this.mGrid1.set_ColumnWidth(1, 0);
            this.LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnCrNoteRes));
            this.bUpdate = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(150, 415);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 5;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(60, 415);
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
            this.mGrid1.Size = new System.Drawing.Size(260, 389);
            this.mGrid1.TabIndex = 7;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // PawnCrNoteRes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(285, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnCrNoteRes";
            this.Text = "Credit Note Reasons";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
