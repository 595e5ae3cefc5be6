/*
 * Lists the current user's postrans rows with status 4 and lets the user pick one to set back to
 * status 0. Rows are loaded when the grid first draws. Each row shows the batch ID, open date,
 * time of day and the row key, which sits in a zero-width column. Double-clicking a row or
 * pressing OK calls SetRecall, which reads the key from that hidden column, runs the update and
 * closes the form unless the update returns 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Stock;

namespace Pos_Management
{
    public class mReCallItems : System.Windows.Forms.Form
    {
        #region Constructor, Destructor and Variable Declaration
      
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public mReCallItems()
        {
            InitializeComponent();          
        }
        #endregion

   
        #region GRID
       	private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            SetRecall();
        }
        #endregion

		#region Buttons
		private void bOK_Click(System.Object sender, System.EventArgs e)
		{
			SetRecall();
		}
		#endregion

        private void LoadHeldItems()
        {
            string bNo;
            int itmKey=0, rows;
            int tme = (3600);
            DataTable ldt = new System.Data.DataTable();

            string qry = "SELECT PosTrans_BatchID,PosTrans_DateOpen,PosTrans_UKey " +
                " FROM postrans WHERE PosTrans_Status =  4 AND"+
                " PosTrans_SalesPersonKey=" + Common.PRG.CurUserKey + " ORDER BY PosTrans_BatchID";
            ldt = DbApi.LoadDbResultsDt(qry);

            foreach (DataRow rd in ldt.Rows)
            {
                bNo = rd["PosTrans_BatchID"].ToString();
                DateTime dte = Convert.ToDateTime(rd["PosTrans_DateOpen"]);
                itmKey= Convert.ToInt32(rd["PosTrans_UKey"].ToString());

                // The time column takes seconds since midnight, e.g. 14:05:30 gives 14*3600 + 5*60
                // + 30 = 50730.
                tme = Convert.ToInt32(dte.Hour * 3600 + dte.Minute * 60 + dte.Second);
                rows = mGrid1.AddItem(bNo);
                mGrid1.set_CellDate(rows, 1, dte);
                mGrid1.set_CellTime(rows, 2, tme);
                mGrid1.set_CellValue(rows, 3, itmKey);
            }
        }


        private void SetRecall()
        {
            int dly = mGrid1.Selected;
            if (dly < 0)
            {
                Common.mMessageBox("Please select an item to recall.", "Information", 0);
                return;
            }
            int key = (int)mGrid1.get_CellValue(dly, 3);
            string sql = "UPDATE postrans SET PosTrans_Status = 0 WHERE PosTrans_UKey =" + key;
            int results = DbApi.WriteToDBUp(sql);
            // When the update returns 0 the form stays open, so the user can pick a row again.
            if (results == 0) { return; }
            Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Column 3 holds the key that SetRecall reads; it is given zero width before any rows
            // are added.
            mGrid1.set_ColumnWidth((short)3, 0);
            LoadHeldItems();
        }


        #region Designer Code
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mReCallItems));
			this.bOK = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// bOK
			// 
			this.bOK.Location = new System.Drawing.Point(135, 252);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(75, 23);
			this.bOK.TabIndex = 1;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 13);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(323, 223);
			this.mGrid1.TabIndex = 2;
			this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// mReCallItems
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(348, 286);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "mReCallItems";
			this.Text = "Recall Items";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
