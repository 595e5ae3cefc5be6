/*
 * Shows staff from Common.STF in a grid and lets the user pick one, returning the choice through
 * the public StaffKey, StNo, StName and StSurname fields once the form closes. When the grid first
 * draws, rows are filtered by company and branch, and How decides whether service staff are also
 * listed. Typed digits and letters build a search string that is matched, ignoring case, as a
 * substring of the highlighted column, and Tab switches that column between 0 and 1. A
 * double-click or OK copies a row into the public fields and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxCTGRIDLib;

namespace AccountsManagement.Administration
{
	/// <summary>
	/// Dialog for selecting a staff member.
	/// </summary>
	public class SelStaff : Form
	{
		#region Variables
		/// <summary>
		/// Column that is searched and highlighted; Tab only moves it between 0 (staff number) and
		/// 1 (name).
		/// </summary>
		short SearchTab;
		/// <summary>
		/// Characters typed since the last reset; a cell click or a failed search empties it.
		/// </summary>
		string SearchBuff;
		/// <summary>
		/// With How 0, service staff are listed whatever their company or branch; any other value
		/// lists only staff of the given company and branch.
		/// </summary>
		int CmpKey, BrnKey, How;
		/// <summary>
		/// If the form closes without a choice, these keep their defaults (0 and null).
		/// </summary>
		public int StaffKey;
		public string StName, StSurname, StNo;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bOK;
		private AxCTGRIDLib.AxctGrid mGrid1;
		#endregion
		
		#region Constructor
		public SelStaff( int cmpkey, int brnkey, int how )
		{
			InitializeComponent();
			SyteNix.SetGridCol( mGrid1 );
			CmpKey = cmpkey;
			BrnKey = brnkey;
			How    = how;
			
			this.mGrid1.PreviewKeyDown +=
				new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
			
			SearchBuff = "";
			SearchTab = 0;
		}
		#endregion

		#region Methods

		#region mGrid_PreviewKeyDown
	    private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        	// Packs white as 0xRRGGBB, giving 0xFFFFFF; mc is the highlight colour also set when
        	// the grid first draws.
        	int white = ((int)Color.White.R << 16) | ((int)Color.White.G << 8) | (int)Color.White.B;
        	int mc = (int)0xAEF9FF;
        	string akey = "";
			// Clears the old column to white, then highlights the other one. SearchBuff is kept,
			// so the next key searches the old text in the new column.
			if ( e.KeyCode == Keys.Tab ) {
				if ( SearchTab == 0 ) {
				    mGrid1.set_ColumnBackColor( SearchTab, Convert.ToUInt32( white ) );
				    SearchTab = 1;
				}
				else if ( SearchTab == 1 ) {
				    mGrid1.set_ColumnBackColor( SearchTab, Convert.ToUInt32( white ) );
				    SearchTab = 0;
				}
				mGrid1.set_ColumnBackColor( SearchTab, Convert.ToUInt32( mc	 ) );
			}
			// KeyValue 48 to 57 are the top-row keys D0 to D9, so number-pad digits are ignored.
			if ( e.KeyValue > 47 && e.KeyValue < 58 )  { // Check numbers
				if ( e.KeyCode == Keys.D1 ) { akey = "1"; }
				if ( e.KeyCode == Keys.D2 ) { akey = "2"; }
				if ( e.KeyCode == Keys.D3 ) { akey = "3"; }
				if ( e.KeyCode == Keys.D4 ) { akey = "4"; }
				if ( e.KeyCode == Keys.D5 ) { akey = "5"; }
				if ( e.KeyCode == Keys.D6 ) { akey = "6"; }
				if ( e.KeyCode == Keys.D7 ) { akey = "7"; }
				if ( e.KeyCode == Keys.D8 ) { akey = "8"; }
				if ( e.KeyCode == Keys.D9 ) { akey = "9"; }
				if ( e.KeyCode == Keys.D0 ) { akey = "0"; }
				SearchBuff += akey;
				SearchGrid();
			}
			else if ( e.KeyValue > 64 && e.KeyValue < 91 )  { // Check alphabets
			    SearchBuff += e.KeyCode.ToString();
			    SearchGrid();
			}			
        }
        #endregion
        
        #region SearchGrid
        /// <summary>
        /// Scans rows from the top and selects the first whose cell contains the buffer. For
        /// example, "SM" matches "Smith" because both sides are upper-cased. With no match it sets
        /// Selected to -1 and empties the buffer, so the next key starts a new search.
        /// </summary>
        private void SearchGrid()
        {
        	int n;
        	string text;
        	string tofind = SearchBuff;
        	tofind = tofind.ToUpper();
        	int count = mGrid1.ItemCount();
        	for ( n = 0; n < count; n++ ) {
        		text = mGrid1.get_CellText( n, SearchTab );
        		text = text.ToUpper();
        		if ( text.IndexOf( tofind ) > -1 ) break;
        	}
        	if ( n < count ) {
        		mGrid1.Selected = n;
        		mGrid1.VertScrollPos = n;
        	}
        	else
        	{
        		Common.mMessageBox( "Item not found.", "Information", 0 );
        		mGrid1.Selected = -1;
        		SearchBuff = "";
        	}
        }
        #endregion

		#region mGrid1_FirstDraw
		private void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
		{
			// Column 3 holds the staff key at zero width, so it is hidden but still readable by
			// the click and OK handlers.
			mGrid1.set_ColumnWidth( 3, 0 );
			int i;
			foreach ( Staff s in Common.STF ) {
				if ( How == 0 ) {
					if ( s.ServStaff == 1 || (s.SalesStaff == 1 && s.CmpKey == CmpKey && s.BranchKey == BrnKey )) {
						i = mGrid1.AddItem( s.StaffNo );
						mGrid1.set_CellText( i, 1, s.Name );
						mGrid1.set_CellText( i, 2, s.Surname );
						mGrid1.set_CellValue( i, 3, s.Key );
					}
				}
				else {
					if ( s.CmpKey == CmpKey && s.BranchKey == BrnKey ) {
						i = mGrid1.AddItem( s.StaffNo );
						mGrid1.set_CellText( i, 1, s.Name );
						mGrid1.set_CellText( i, 2, s.Surname );
						mGrid1.set_CellValue( i, 3, s.Key );
					}
				}
			}
			
			// Highlight the search column
			int c = (int)0xAEF9FF;
			mGrid1.set_ColumnBackColor( 0, Convert.ToUInt32( c ) );
			// Selecting row 0 lets OK work at once; on an empty grid this index is out of range,
			// which bOK_Click checks.
			mGrid1.Selected = 0;
			mGrid1.VertScrollPos = 0;
			mGrid1.Focus();
		}
		#endregion

		#region mGrid_Click/DblClick
		private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
		{
			// A click resets the search so that typing starts again from the first character.
			SearchBuff = "";
		}
		private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
		{
			// Reads the row that was double-clicked, not the one in Selected.
			StNo = mGrid1.get_CellText( e.nIndex, 0 );
			StName = mGrid1.get_CellText( e.nIndex, 1 );
			StSurname = mGrid1.get_CellText( e.nIndex, 2 );
			StaffKey = (int)mGrid1.get_CellValue( e.nIndex, 3 );
			Close();
		}
		#endregion

		#region bOK_Click
		private void bOK_Click(object sender, System.EventArgs e)
		{
			// If the grid is empty or a failed search left Selected at -1, no row is read.
			int i = mGrid1.Selected;
			if ( i < 0 || i >= mGrid1.ItemCount() ) return;
			StaffKey = (int)mGrid1.get_CellValue( i, 3 );
			StNo = mGrid1.get_CellText( i, 0 );
			StName = mGrid1.get_CellText( i, 1 );
			StSurname = mGrid1.get_CellText( i, 2 );
			Close();
		}
		#endregion
		
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelStaff));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(155, 405);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(359, 376);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // SelStaff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(384, 441);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelStaff";
            this.Text = "Select Staff Members";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		
	}
}
