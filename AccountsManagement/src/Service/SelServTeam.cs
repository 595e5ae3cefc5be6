/*
 * Lets the user choose one of a client's service teams from a single visible column and returns
 * its code and key through public fields. Load starts a one-shot timer whose tick fills the grid
 * from ServiceCommon.SVT, keeping each key in a zero-width second column. Letters and digits typed
 * into the grid build a search buffer that SearchGrid matches against the current search column,
 * and a click clears that buffer. OK or a double-click copies the chosen row into Code and SvrKey
 * and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Pick-list of one client's service teams. After it closes, the caller reads Code and SvrKey.
    /// </summary>
    public class SelServTeam : Form
    {
        /// <summary>
        /// Grid column searched by SearchGrid. Only 0 and 1 occur.
        /// </summary>
        short SearchTab = 0;
        /// <summary>
        /// Keys typed since the last click or failed search.
        /// </summary>
        string SearchBuff = "";
        /// <summary>
        /// Stays 0, with Code left null, if the form closes without a choice.
        /// </summary>
        public int SvrKey = 0;
        int RgnKey = 0, BrnKey = 0, CmpKey = 0, ClientKey = 0;

        /// <summary>
        /// Returns the selected team's code and its key from the hidden column 1.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            int intSelIndex = mGrid1.Selected;
            // With no row selected, OK is ignored and the form stays open.
            if (intSelIndex < 0) return;

            Code = mGrid1.get_CellText(intSelIndex, 0);
            // The key was stored as a cell value, so it is read back with get_CellValue and
            // converted to int.
            SvrKey = Convert.ToInt32(mGrid1.get_CellValue(intSelIndex, 1));

            Close();
        }

        Timer t = new Timer();
        public string Code;
        public SelServTeam( int cmpkey, int brnkey, int rgnkey,int clkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // Without this handler, typing in the grid never reaches SearchGrid.
            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);

            SearchBuff = "";
            SearchTab = 0;

            this.CmpKey = cmpkey;
            this.RgnKey = rgnkey;
            this.BrnKey = brnkey;
            this.ClientKey = clkey;
        }

        
        

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            Code = mGrid1.get_CellText(e.nIndex, 0);
            SvrKey = Convert.ToInt32(mGrid1.get_CellValue(e.nIndex, 1));

            Close();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            // A click resets the buffer, so the next key begins a new search.
            SearchBuff = "";
        }

        private void SelServTeam_Load(object sender, EventArgs e)
        {
            // Filling is deferred 500 ms after Load and runs once, because the first tick stops
            // the timer.
            t.Interval = 500;
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();

            // Column 1 holds the team key. It is hidden by a zero width, so only the code shows.
            mGrid1.set_ColumnWidth(1, 0);

            int r;
            // Rows come from the shared ServiceCommon.SVT list, and only this client's teams are
            // kept.
            foreach (var ServTeam in ServiceCommon.SVT)
            {
                if (ServTeam.ClientKey == ClientKey)
                {
                    // AddItem puts the team code in column 0 and returns the row index used for
                    // the key cell.
                    r = mGrid1.AddItem(ServTeam.Code);
                    mGrid1.set_CellValue(r, 1, ServTeam.Key);
                }
            }

        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds the first row whose search column contains the typed text, ignoring case, then
        /// selects it and scrolls to it. With no match it clears the selection and the buffer.
        /// </summary>
        private void SearchGrid()
        {
            string b = SearchBuff;
            b = b.ToUpper();
            int i = 0;

            int r = mGrid1.ItemCount();
            for (i = 0; i < r; i++)
            {
                // A match anywhere in the text counts, not just a prefix. With the buffer "2", a
                // code "T12" matches as readily as "T20", and whichever comes first in the grid
                // wins.
                if (mGrid1.get_CellText(i, SearchTab).ToUpper().IndexOf(b) > -1) break;
            }
            // i reaches r only when no row matched or the grid is empty.
            if (i < r)
            {
                mGrid1.Selected = i;
                // Setting the scroll position to the row index puts the matched row at the top of
                // the visible rows.
                mGrid1.VertScrollPos = i;
            }
            else
            {
                // After a miss the whole buffer is dropped, so the next key is searched alone.
                Common.mMessageBox("Service Team not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }


        /// <summary>
        /// Tab switches SearchTab to 1, which here is the hidden key column. Only the keys 0 to 9
        /// and A to Z extend the search.
        /// </summary>
        void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // White as 0xRRGGBB is 255<<16 | 255<<8 | 255 = 16777215. It unmarks the column being
            // left.
            int cWhite = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            int sbColor = 11467263;

            string charPressed = "";


            if (e.KeyCode == Keys.Tab)
            {
                //Tab
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(cWhite));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(cWhite));
                    SearchTab = 0;
                }
                // SearchTab now names the new column, so this marks it. For example, from 0 the
                // key column 1 gets the highlight.
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(sbColor));
                return;
            }

            //Alpha Numeric
            if (e.KeyValue > 47 && e.KeyValue < 58)
            {
                // Key values 48 to 57 are the main-row keys D0 to D9, so one of these lines always
                // sets charPressed. Keypad digits fall outside this range.
                if (e.KeyCode == Keys.D1) charPressed = "1";
                if (e.KeyCode == Keys.D2) charPressed = "2";
                if (e.KeyCode == Keys.D3) charPressed = "3";
                if (e.KeyCode == Keys.D4) charPressed = "4";
                if (e.KeyCode == Keys.D5) charPressed = "5";
                if (e.KeyCode == Keys.D6) charPressed = "6";
                if (e.KeyCode == Keys.D7) charPressed = "7";
                if (e.KeyCode == Keys.D8) charPressed = "8";
                if (e.KeyCode == Keys.D9) charPressed = "9";
                if (e.KeyCode == Keys.D0) charPressed = "0";
                SearchBuff += charPressed;
                SearchGrid();
                return;
            }
            else if (e.KeyValue > 64 && e.KeyValue < 91)
            {
                // Keys.A to Keys.Z format as single capital letters, which matches the
                // upper-casing in SearchGrid.
                SearchBuff += e.KeyCode.ToString();
                SearchGrid();
            }



        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's ActiveX state is restored from the form's resources inside the BeginInit and
        /// EndInit bracket.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelServTeam));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();

            this.bOK.Location = new System.Drawing.Point(72, 415);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);

            this.mGrid1.Location = new System.Drawing.Point(13, 4);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(194, 396);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(219, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelServTeam";
            this.Text = "Select Service Team";
            this.Load += new System.EventHandler(this.SelServTeam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
