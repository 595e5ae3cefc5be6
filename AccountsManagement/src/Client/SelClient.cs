/*
 * Shows a grid of clients from the shared cache and lets the user pick one, returning the choice
 * through public fields. The constructor fixes the accepted types and company and reloads
 * Common.CLN. The grid's FirstDraw then lays out columns by CListFormat and adds each matching
 * client, with its key and DefPostType in hidden cells. Digit and letter keys grow SearchBuff, and
 * SearchGrid moves the selection to the first row whose active column contains it; Tab changes
 * that column. A double-click or OK copies the chosen row into ClientKey, ClName and ClAccNo and
 * closes the dialog.
 */
using AxCTGRIDLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Client
{
    /// <summary>
    /// Dialog for picking one client, with type-ahead search. After it closes, the caller reads
    /// ClientKey, ClName and ClAccNo; ClientKey is 0 when the dialog is dismissed with Close.
    /// </summary>
    public class SelClient : Form
    {
        /// <summary>
        /// Index of the grid column that type-ahead matches against; only 0 and 1 are used, and Tab
        /// flips between them.
        /// </summary>
        private short SearchTab;
        /// <summary>
        /// Characters typed so far. A cell click or a search that finds nothing empties it;
        /// otherwise it only grows, since no key removes characters.
        /// </summary>
        private string SearchBuff;
        /// <summary>
        /// Requested client type; it filters the grid and is passed on to ClientAdmin.
        /// </summary>
        private int ClTyp;
        /// <summary>
        /// Only clients whose CmpKey equals this are listed.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        private int PawnCl;
        private IContainer components;
        private Button bOK;
        private Button bAddEdit;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private Button bClose;
        /// <summary>
        /// Key of the chosen client. bAddEdit_Click also writes it, with the highlighted row's key
        /// or 0.
        /// </summary>
        public int ClientKey;
        /// <summary>
        /// Set only by a double-click, from hidden column 3; OK leaves it unchanged.
        /// </summary>
        public int DefPostType;
        public string ClName;
        public string ClAccNo;
        public string ClIdNo;

        public SelClient(int cltyp, int cmpkey, int rgnkey, int brnkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            ClTyp = cltyp;
            // PawnCl is a second type that is also accepted. For PAWN or GOLD programs every
            // requested type except 1 also lists type 3 clients; otherwise PawnCl equals ClTyp.
            PawnCl = ClTyp;
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
            {
                if (ClTyp != 1)
                {
                    PawnCl = 3;
                }
            }
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            // Refreshes the shared client cache before the grid is filled in FirstDraw.
            Common.LoadClients();
            // Keystrokes reach the type-ahead search through this handler; it is the one grid
            // event not wired in InitializeComponent.
            mGrid1.PreviewKeyDown += mGrid1_PreviewKeyDown;
            SearchBuff = "";
            SearchTab = 0;
        }

        private void bAddEdit_Click(object sender, EventArgs e)
        {
            // Selected can be -1 after a failed search, or out of range on an empty grid. In those
            // cases the key falls back to 0 before ClientAdmin is opened with it and ClTyp.
            int selected = mGrid1.Selected;
            ClientKey = (selected >= 0 && selected < mGrid1.ItemCount()) ? (int)mGrid1.get_CellValue(selected, 2) : 0;
            DispResolution.OpenFormCenter(new ClientAdmin(ClTyp, ClientKey));
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            ClientKey = 0;
            ClAccNo = "";
            ClName = "";
            Close();
        }

        /// <summary>
        /// Clicking a cell starts a new type-ahead search.
        /// </summary>
        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            SearchBuff = "";
        }

        /// <summary>
        /// Column 2 holds the key and column 3 DefPostType, both hidden. Which visible column is
        /// the name depends on CListFormat.
        /// </summary>
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            ClientKey = (int)mGrid1.get_CellValue(e.nIndex, 2);
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                // For formats 0 and 3, ClAccNo receives column 0, which holds the ID number under
                // format 3.
                ClAccNo = mGrid1.get_CellText(e.nIndex, 0);
                ClName = mGrid1.get_CellText(e.nIndex, 1);
                DefPostType = (int)mGrid1.get_CellValue(e.nIndex, 3);
            }
            // Under format 2, column 1 holds the ID number, so ClAccNo gets the ID number here
            // too; only formats 0 and 1 give it an account number.
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                ClName = mGrid1.get_CellText(e.nIndex, 0);
                ClAccNo = mGrid1.get_CellText(e.nIndex, 1);
                DefPostType = (int)mGrid1.get_CellValue(e.nIndex, 3);
            }
            Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Columns 2 and 3 carry the key and DefPostType and are given zero width.
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);
            // Header text and widths follow the same four formats used when rows are added below:
            // the account number for 0 and 1, the ID number for 2 and 3, with the name first only
            // for 1 and 2. A value outside 0 to 3 sets no headers and, below, adds no rows.
            if (Common.GLD.CListFormat == 0)
            {
                mGrid1.set_ColumnText(0, "Account No.");
                mGrid1.set_ColumnWidth(0, 100);
                mGrid1.set_ColumnText(1, "Name");
                mGrid1.set_ColumnWidth(1, 170);
            }
            else if (Common.GLD.CListFormat == 1)
            {
                mGrid1.set_ColumnText(0, "Name");
                mGrid1.set_ColumnWidth(0, 170);
                mGrid1.set_ColumnText(1, "Account No.");
                mGrid1.set_ColumnWidth(1, 100);
            }
            else if (Common.GLD.CListFormat == 2)
            {
                mGrid1.set_ColumnText(0, "Name");
                mGrid1.set_ColumnWidth(0, 170);
                mGrid1.set_ColumnText(1, "ID No.");
                mGrid1.set_ColumnWidth(1, 100);
            }
            else if (Common.GLD.CListFormat == 3)
            {
                mGrid1.set_ColumnText(0, "ID No.");
                mGrid1.set_ColumnWidth(0, 100);
                mGrid1.set_ColumnText(1, "Name");
                mGrid1.set_ColumnWidth(1, 170);
            }
            foreach (Clients cLN in Common.CLN)
            {
                // Only clients of the requested types, in the given company, with status 0 or 1
                // are listed. Merged clients have status 9, so they never appear.
                if ((cLN.Type != ClTyp && cLN.Type != PawnCl) || cLN.CmpKey != CmpKey || (cLN.Status != 0 && cLN.Status != 1))
                {
                    continue;
                }
                int num;
                if (Common.GLD.CListFormat == 0)
                {
                    // In each format, AddItem fills column 0 and returns the new row index, which
                    // the following calls use for columns 1 to 3.
                    num = mGrid1.AddItem(cLN.AccountNo);
                    mGrid1.set_CellText(num, 1, cLN.Name);
                    mGrid1.set_CellValue(num, 2, cLN.Key);
                    mGrid1.set_CellValue(num, 3, cLN.DefPostType);
                }
                else if (Common.GLD.CListFormat == 1)
                {
                    num = mGrid1.AddItem(cLN.Name);
                    mGrid1.set_CellText(num, 1, cLN.AccountNo);
                    mGrid1.set_CellValue(num, 2, cLN.Key);
                    mGrid1.set_CellValue(num, 3, cLN.DefPostType);
                }
                else if (Common.GLD.CListFormat == 2)
                {
                    num = mGrid1.AddItem(cLN.Name);
                    mGrid1.set_CellText(num, 1, cLN.IDNumber);
                    mGrid1.set_CellValue(num, 2, cLN.Key);
                    mGrid1.set_CellValue(num, 3, cLN.DefPostType);
                }
                else if (Common.GLD.CListFormat == 3)
                {
                    num = mGrid1.AddItem(cLN.IDNumber);
                    mGrid1.set_CellText(num, 1, cLN.Name);
                    mGrid1.set_CellValue(num, 2, cLN.Key);
                    mGrid1.set_CellValue(num, 3, cLN.DefPostType);
                }
            }
            // Highlight colour marking the column that type-ahead searches; column 0 is searched
            // first.
            int num2 = 11467263;
            // The int is converted to the unsigned colour value the grid takes; it is positive, so
            // Convert.ToUInt32 does not throw.
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(num2));
            // Starts on the first row at the top; if nothing was listed, OK's range check keeps it
            // from reading a row.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            ((Control)(object)mGrid1).Focus();
        }

        /// <summary>
        /// Tab switches the search column between 0 and 1, resetting the old column to white and
        /// highlighting the new one. The search buffer is kept across the switch.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // White packed as 0xRRGGBB, giving 16777215.
            int num = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            // Same highlight value as in mGrid1_FirstDraw_1, so the active search column always
            // shows one colour.
            int num2 = 11467263;
            string str = "";
            if (e.KeyCode == Keys.Tab)
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(num));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(num));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(num2));
            }
            else if (e.KeyValue > 47 && e.KeyValue < 58)
            {
                // KeyValue 48 to 57 are the top-row keys Keys.D0 to Keys.D9, so one of the ten
                // tests always sets str. For example, pressing 5 gives KeyValue 53, Keys.D5 and
                // "5". Numeric keypad digits fall outside both ranges and are ignored.
                if (e.KeyCode == Keys.D1)
                {
                    str = "1";
                }
                if (e.KeyCode == Keys.D2)
                {
                    str = "2";
                }
                if (e.KeyCode == Keys.D3)
                {
                    str = "3";
                }
                if (e.KeyCode == Keys.D4)
                {
                    str = "4";
                }
                if (e.KeyCode == Keys.D5)
                {
                    str = "5";
                }
                if (e.KeyCode == Keys.D6)
                {
                    str = "6";
                }
                if (e.KeyCode == Keys.D7)
                {
                    str = "7";
                }
                if (e.KeyCode == Keys.D8)
                {
                    str = "8";
                }
                if (e.KeyCode == Keys.D9)
                {
                    str = "9";
                }
                if (e.KeyCode == Keys.D0)
                {
                    str = "0";
                }
                SearchBuff += str;
                SearchGrid();
            }
            else if (e.KeyValue > 64 && e.KeyValue < 91)
            {
                // KeyValue 65 to 90 are Keys.A to Keys.Z, whose names are single capital letters,
                // so typing s appends "S" whether or not Shift is held. Keys in neither range,
                // such as Backspace or space, change nothing.
                SearchBuff += e.KeyCode.ToString();
                SearchGrid();
            }
        }

        /// <summary>
        /// Takes the highlighted row the same way as a double-click, but does not set DefPostType.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            int selected = mGrid1.Selected;
            // Rejects the -1 left by a failed search and any index past the end, leaving the
            // dialog open.
            if (selected < 0 || selected >= mGrid1.ItemCount())
            {
                return;
            }
            ClientKey = (int)mGrid1.get_CellValue(selected, 2);
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                ClAccNo = mGrid1.get_CellText(selected, 0);
                ClName = mGrid1.get_CellText(selected, 1);
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                ClName = mGrid1.get_CellText(selected, 0);
                ClAccNo = mGrid1.get_CellText(selected, 1);
            }
            Close();
        }

        /// <summary>
        /// Case-insensitive substring search, not a prefix search, in the current search column; it
        /// selects and scrolls to the first matching row. With buffer "SM", "Smith" and "Gismo"
        /// both match, and whichever comes first in the grid wins.
        /// </summary>
        private void SearchGrid()
        {
            string text = SearchBuff;
            text = text.ToUpper();
            int num2 = mGrid1.ItemCount();
            int num = 0;
            // IndexOf returns -1 when the column text lacks the buffer, so the loop stops at the
            // first row that contains it, or at num2 when none does.
            while (num < num2 && mGrid1.get_CellText(num, SearchTab).ToUpper().IndexOf(text) <= -1)
            {
                num++;
            }
            if (num < num2)
            {
                mGrid1.Selected = num;
                mGrid1.VertScrollPos = num;
                return;
            }
            // When nothing matches, the selection is cleared and the buffer is reset, so the next
            // key starts a new search.
            Common.mMessageBox("Item not found.", "Information", 0);
            mGrid1.Selected = -1;
            SearchBuff = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four controls and wires the grid's CellClick, CellDblClick and FirstDraw
        /// events; the key handler is attached separately in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.Client.SelClient));
            this.bOK = new System.Windows.Forms.Button();
            this.bAddEdit = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(234, 413);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 3;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAddEdit
            // 
            this.bAddEdit.Location = new System.Drawing.Point(38, 413);
            this.bAddEdit.Name = "bAddEdit";
            this.bAddEdit.Size = new System.Drawing.Size(99, 23);
            this.bAddEdit.TabIndex = 4;
            this.bAddEdit.Text = "Add / Edit Client";
            this.bAddEdit.UseVisualStyleBackColor = true;
            this.bAddEdit.Click += new System.EventHandler(this.bAddEdit_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(325, 394);
            this.mGrid1.TabIndex = 5;
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(148, 413);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 6;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // SelClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(347, 450);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bAddEdit);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelClient";
            this.Text = "Select Client";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
