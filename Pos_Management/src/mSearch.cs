/*
 * Shows every item of StockCommon.STL in a borderless grid, lets the user find one by typing and
 * returns its code through the public StockCode field. Key presses on the grid add digits and
 * upper-case letters to a search buffer. SearchGrid then selects and scrolls to the first row
 * whose text in the current search column contains that buffer. Tab switches the search column
 * between 0 and 1, moves the highlight and clears the buffer. OK or a double-click copies column 0
 * of the chosen row into StockCode and closes the form, while Cancel leaves StockCode empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Stock;

namespace Pos_Management
{
    public class mSearch : System.Windows.Forms.Form
    {
        #region Constructor, Destructor and Variable Declaration
        /// <summary>
        /// Grid column searched by typing: 0 or 1, starting at 1 and toggled by Tab.
        /// </summary>
        private short SearchTab;
        private string SearchBuff;
        public string StockCode;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;

        private System.Windows.Forms.Button bCancel;
		public mSearch()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;                   
			mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
			SearchBuff = "";
			SearchTab = 1;
			StockCode = "";         
		}
		#endregion

		#region Grid & Search
		private void LoadSearchStock()
		{
			mGrid1.ClearItems();
			int rows;
			foreach (StockItem stk in StockCommon.STL)
			{
				rows = mGrid1.AddItem(stk.Code);
				mGrid1.set_CellText(rows, 1, stk.Name);
				mGrid1.set_CellValue(rows, 2, (double)stk.Qty);
				mGrid1.set_CellValue(rows, 3, (double)stk.RetailPrice);
				mGrid1.set_CellValue(rows, 4, (double)stk.Key);
			}
		}

		private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Both colours are packed as R << 16 | G << 8 | B, so white gives 0xFFFFFF.
			int WhtColor = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
			int GrnColor = 174 << 16 | 250 << 8 | 255;
			string sStr = "";

			if (e.KeyCode == System.Windows.Forms.Keys.Tab)
			{
				// The old column is set back to white before SearchTab flips, then the new column
				// is highlighted. For example, from 1 it whitens column 1, switches to 0 and
				// colours column 0.
				if (SearchTab == 0)
				{
					mGrid1.set_ColumnBackColor(SearchTab, System.Convert.ToUInt32(WhtColor)); SearchTab = 1;
				}
				else if (SearchTab == 1)
				{
					mGrid1.set_ColumnBackColor(SearchTab, System.Convert.ToUInt32(WhtColor)); SearchTab = 0;
				}
				mGrid1.set_ColumnBackColor(SearchTab, System.Convert.ToUInt32(GrnColor));
				SearchBuff = "";
				mGrid1.Select(); return;
			}

			// Key values 48 to 57 are the top-row digit keys D0 to D9. Numeric keypad keys fall
			// outside this range and are ignored.
			if (e.KeyValue > 47 && e.KeyValue < 58)
			{
				if (e.KeyCode == System.Windows.Forms.Keys.D1) { sStr = "1"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D2) { sStr = "2"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D3) { sStr = "3"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D4) { sStr = "4"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D5) { sStr = "5"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D6) { sStr = "6"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D7) { sStr = "7"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D8) { sStr = "8"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D9) { sStr = "9"; }
				if (e.KeyCode == System.Windows.Forms.Keys.D0) { sStr = "0"; }

				SearchBuff += sStr;
				SearchGrid();
				return;
			}

			// Key values 65 to 90 are letter keys, and KeyCode.ToString() gives the upper-case
			// letter.
			if (e.KeyValue > 64 && e.KeyValue < 91)
			{
				SearchBuff += e.KeyCode.ToString();
				SearchGrid();
			}
		}

		/// <summary>
		/// Case-insensitive substring match, not a prefix match, so the buffer "AB" finds "XAB1" if
		/// that row comes first.
		/// </summary>
		private void SearchGrid()
		{
			string buff = SearchBuff;
			buff = buff.ToUpper();
			int childString;
			int iCount = mGrid1.ItemCount();
			for (childString = 0; childString < iCount; childString++)
			{
				if (mGrid1.get_CellText(childString, SearchTab).ToUpper().IndexOf(buff) > -1)
				{ break; }
			}
			if (childString < iCount)
			{
				mGrid1.Selected = childString;
				mGrid1.VertScrollPos = childString;
				return;
			}
			// On no match the selection is cleared and the buffer emptied, so the next key starts
			// a fresh search.
			Common.mMessageBox("Item not found.", "Information", 0);
			mGrid1.Selected = -1;
			SearchBuff = "";
		}

		#endregion
		#region Buttons
		private void bOK_Click(object sender, System.EventArgs e)
		{
			int dly = mGrid1.Selected;
			// Does nothing when no valid row is selected, and the form stays open.
			if (dly < 0 || dly >= mGrid1.ItemCount()) { return; }
			StockCode = mGrid1.get_CellText(dly, 0); //stock code
			Close();
		}
		#endregion
		#region GRID
		private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
		{
			SearchBuff = "";
		}

		private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
		{
			StockCode = mGrid1.get_CellText(e.nIndex, 0); //stock code
			Close();
		}
		#endregion

		private void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
		{
			// Column 4 holds the item key and is hidden. Column 1, the starting search column,
			// gets the highlight, and the search state is reset.
			mGrid1.set_ColumnWidth(4, 0);
			LoadSearchStock();
			int GrnColor = 174 << 16 | 250 << 8 | 255;
			mGrid1.set_ColumnBackColor(1, System.Convert.ToUInt32(GrnColor));
			SearchBuff = "";
			SearchTab = 1;
			StockCode = "";
			mGrid1.Select();
		}

		private void bCancel_Click(System.Object sender, System.EventArgs e)
		{
			StockCode = "";
			Close();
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
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mSearch));
   this.bOK = new System.Windows.Forms.Button();
   this.mGrid1 = new AxCTGRIDLib.AxctGrid();
   this.bCancel = new System.Windows.Forms.Button();
   ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
   this.SuspendLayout();
   // 
   // bOK
   // 
   this.bOK.Location = new System.Drawing.Point(234, 534);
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
   this.mGrid1.Size = new System.Drawing.Size(421, 502);
   this.mGrid1.TabIndex = 2;
   this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
   this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
   this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
   // 
   // bCancel
   // 
   this.bCancel.Location = new System.Drawing.Point(138, 534);
   this.bCancel.Name = "bCancel";
   this.bCancel.Size = new System.Drawing.Size(75, 23);
   this.bCancel.TabIndex = 3;
   this.bCancel.Text = "Cancel";
   this.bCancel.UseVisualStyleBackColor = true;
   this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
   // 
   // mSearch
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize = new System.Drawing.Size(446, 571);
   this.ControlBox = false;
   this.Controls.Add(this.bCancel);
   this.Controls.Add(this.mGrid1);
   this.Controls.Add(this.bOK);
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.Name = "mSearch";
   this.ShowIcon = false;
   this.ShowInTaskbar = false;
   this.Text = "Product Search";
   ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
   this.ResumeLayout(false);

  }
  #endregion
 }
}
