/*
 * Lets a user rename, add and remove stock bins in a grid whose second and third columns hold each
 * bin's key and status. Loading is deferred: the Load handler starts a 500 ms timer, and its tick
 * hides those two columns and fills the grid from StockCommon.BIN. Update writes each named row to
 * the stockbins table, then reloads StockCommon's bin list and closes. Delete flags the selected
 * bin, then refreshes both the list and the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;

namespace AccountsManagement.Stock
{
	public class BinAdmin : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bUpdate;
		private System.Windows.Forms.Button bDelete;
		private AxCTGRIDLib.AxctGrid mGrid1;
		/// <summary>
		/// Fires only once, because timer_Tick stops it before loading the grid.
		/// </summary>
		System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
		
		public BinAdmin()
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			if(Common.Level[0] == Convert.ToChar("0"))
			{
				bDelete.Visible = false;
			}
			if(Common.GLD.BinText != "")
			{
				this.Text = Common.GLD.BinText + " Administration";
			}
		}
		
		void LoadGrid ()
		{
			mGrid1.ClearItems();
			int k;
			// Rows keep StockCommon.BIN order, which matters because bUpdate_Click saves status 1
			// for the first row only.
			foreach (StockBins xW in StockCommon.BIN)
			{
				k = mGrid1.AddItem(xW.Name);
				mGrid1.set_CellValue(k, 1, xW.Key);
				mGrid1.set_CellValue(k, 2, xW.Status);
			}
			mGrid1.Append();
		}

		void bUpdate_Click(object sender, System.EventArgs e)
		{
			
			mGrid1.CommitEdit();
			int I3;
			string s1, s2;
			int l;
			for(I3 = 0; I3 < mGrid1.ItemCount(); I3++)
			{
				// Row 0 gets status 1 and every other row 0, so the first row becomes the bin that
				// bDelete_Click refuses to delete.
				if(I3 == 0)
				{
					s2 = "1";
				}
				else
				{
					s2 = "0";
				}
				s1 = mGrid1.get_CellText(I3, 0);
				if(s1 != "")
				{
					s1 = Common.ClearNonPrn(s1, 1);
					s1 = MySql.Data.MySqlClient.MySqlHelper.EscapeString(s1);
					// A key of 0 or less, such as a newly typed row, is inserted under the current
					// company key instead of updated.
					l = Convert.ToInt32(mGrid1.get_CellValue(I3, 1));
					if(l > 0)
					{
						if(DbApi.WriteToDBUp("UPDATE stockbins SET StockBins_Name= '" + s1 + "',StockBins_Status=" + s2 + " WHERE StockBins_UKey =" + l) == -1)
						{
							// Returning here leaves earlier rows already written and the form
							// open.
							return;
						}
					}
					else
					{
						if(DbApi.WriteToDBIns("INSERT INTO stockbins (StockBins_Name,StockBins_CmpKey,StockBins_Status) VALUES ('" + s1 + "'," + Common.PRG.CurCmpKey.ToString() + "," + s2 + ")", "stockbins") == -1)
						{
							return;
						}
					}
				}
			}
			StockCommon.LoadBins();
			this.Close();
		}

		void bDelete_Click(object sender, System.EventArgs e)
		{
			
			int k = mGrid1.Selected;
			int l = Convert.ToInt32(mGrid1.get_CellValue(k, 1));
			if(Convert.ToInt32(mGrid1.get_CellValue(k, 2)) == 1)
			{
				Common.mMessageBox("Sorry you cannot delete this stock bin, only rename it.", "Exclamation", Convert.ToInt32("1"));
				return;
			}
			if(Common.mMessageBox("Are you sure you want to delete this stock bin." , "Question" , Convert.ToInt32("3")) == System.Windows.Forms.DialogResult.Yes)
			{
				// Sets status 9 rather than removing the row.
				if(DbApi.WriteToDBUp("UPDATE stockbins SET StockBins_Status= 9 WHERE StockBins_UKey =" +
				                    l) == -1)
				{
					return;
				}
				StockCommon.LoadBins();
				LoadGrid();
			}
		}
		
		void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
		{

		}
		
		void BinAdmin_Load(object sender, System.EventArgs e)
		{
			t.Interval = 500;
            t.Tick += timer_Tick;
            t.Start();
		}
		
		void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            // Zero widths hide the key and status columns from the user.
            mGrid1.set_ColumnWidth(1, 0);
            mGrid1.set_ColumnWidth(2, 0);
            LoadGrid();
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BinAdmin));
			this.bUpdate = new System.Windows.Forms.Button();
			this.bDelete = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(148, 417);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(75, 23);
			this.bUpdate.TabIndex = 5;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// bDelete
			// 
			this.bDelete.Location = new System.Drawing.Point(56, 417);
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
			this.mGrid1.Size = new System.Drawing.Size(261, 396);
			this.mGrid1.TabIndex = 7;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
			// 
			// BinAdmin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(287, 450);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bDelete);
			this.Controls.Add(this.bUpdate);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BinAdmin";
			this.Text = "Bin Administration";
			this.Load += new System.EventHandler(this.BinAdmin_Load);
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
