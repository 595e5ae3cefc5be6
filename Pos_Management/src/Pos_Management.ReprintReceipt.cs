/*
 * Lists the current user's postrans rows with status 2 and reprints the receipt of the one picked.
 * The grid is filled when it first draws. Each row shows the batch ID, open date, time of day,
 * total and the row key, which sits in a zero-width column. Print or a double-click calls
 * SetReprint, which passes the hidden key and the current branch key to PosPrinter.PrintRetail and
 * closes the form. Close shuts the form without printing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Stock;

namespace Pos_Management
{
	public class RePrintReceipt : System.Windows.Forms.Form
	{
		#region Constructor, Destructor and Variable Declaration
      
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bClose;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public RePrintReceipt()
        {
			InitializeComponent();
		  
		}

        #endregion       


        private void LoadItems()
        {
            string bNo;
            int itmKey=0, rows;
            int tme = (3600);
            DataTable ldt = new System.Data.DataTable();

            double total;
            string qry = "SELECT PosTrans_BatchID,PosTrans_DateOpen,PosTrans_UKey,PosTrans_Total " +
                " FROM postrans WHERE PosTrans_Status =  2 AND" +
                " PosTrans_SalesPersonKey=" + Common.PRG.CurUserKey + " ORDER BY PosTrans_BatchID";
            ldt = DbApi.LoadDbResultsDt(qry);

            foreach (DataRow rd in ldt.Rows)
            {
                bNo = rd["PosTrans_BatchID"].ToString();
                DateTime dte = Convert.ToDateTime(rd["PosTrans_DateOpen"]);
                itmKey = Convert.ToInt32(rd["PosTrans_UKey"].ToString());
                total = Convert.ToDouble(rd["PosTrans_Total"]);

                // Seconds since midnight for the time column, e.g. 09:30:15 gives 9*3600 + 30*60 +
                // 15 = 34215.
                tme = Convert.ToInt32(dte.Hour * 3600 + dte.Minute * 60 + dte.Second);
                rows = mGrid1.AddItem(bNo);
                mGrid1.set_CellDate(rows, 1, dte);
                mGrid1.set_CellTime(rows, 2, tme);
                mGrid1.set_CellValue(rows, 3, total);
                mGrid1.set_CellValue(rows, 4, itmKey);
            }
        }



        private void SetReprint()
        {
            int dly = mGrid1.Selected;
            // A negative Selected means no row is chosen; the form stays open and shows a message.
            if (dly < 0)
            {
                Common.mMessageBox("Please select an item to print.", "Information", 0);
                return;
            }
            int key = (int)mGrid1.get_CellValue(dly, 4);

            PosPrinter.PrintRetail(key, Common.PRG.CurBrnKey);
            Close();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            SetReprint();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            SetReprint();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Hides the key column before loading, so only batch, date, time and total are
            // visible.
            mGrid1.set_ColumnWidth((short)4, 0);
            LoadItems();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RePrintReceipt));
			this.bOK = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// bOK
			// 
			this.bOK.Location = new System.Drawing.Point(231, 255);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(75, 23);
			this.bOK.TabIndex = 3;
			this.bOK.Text = "Print";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(136, 255);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 4;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(12, 12);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(417, 226);
			this.mGrid1.TabIndex = 5;
			this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// RePrintReceipt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(443, 290);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RePrintReceipt";
			this.Text = "RePrint Receipt";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
