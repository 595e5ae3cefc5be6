/*
 * A dialog for picking one side-order menu item. The constructor loads the POS menu. On FirstDraw
 * the grid gets one row per item of type 1, with code, name, cost and a hidden key column. OK or a
 * double click copies the chosen row into public fields and closes the form, and Cancel just
 * closes it. Typing letters or digits over the grid builds a search buffer that jumps to the first
 * row containing it in the code or name column, and Tab switches between those two columns.
 */
using static AccountsManagement.Common;
using MySql.Data.MySqlClient;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.POS
{
  public partial class SelSideOrder : Form
  {
        /// <summary>
        /// SearchTab is the grid column the typed search looks in, 0 for code or 1 for name,
        /// switched by Tab. SearchBuff holds the characters typed since the last reset.
        /// </summary>
        short SearchTab;
        string SearchBuff;
        /// <summary>
        /// MKey, Cost and Code are set from the chosen row when OK or a double click closes the
        /// form; Cancel leaves them at 0, 0 and null.
        /// </summary>
        public int MKey;
        public double Cost;
        public string Code;
        int RgnKey;
        int BrnKey;
        int CmpKey;

        public SelSideOrder(int cmpkey, int brnkey,int rgnkey)
    {
      InitializeComponent();
      SyteNix.SetGridCol(mGrid1);
      // The PreviewKeyDown handler is wired here and is what drives the typed search.
      this.mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
      SearchBuff = "";
      SearchTab = 0;
      CmpKey = cmpkey;
      RgnKey = rgnkey;
      BrnKey = brnkey;
      // Loading here fills PosCommon.PMU before mGrid1_FirstDraw reads it.
      PosCommon.LoadPosMenu();
    }

 

    private void mGrid1_ClickEvent(object sender, EventArgs e)
    {
            // A click starts a new search, so the next key is matched on its own.
            SearchBuff = "";
    }
     
    private void mGrid1_FirstDraw(object sender, EventArgs e)
    {
            // Column 3 carries the menu key at width 0, so it stays hidden but can still be read
            // back by OK and double click.
            mGrid1.set_ColumnWidth((short)3, 0);
            int n;
            foreach (PosMenu pm in PosCommon.PMU)
            {
                if (pm.Type == 1)  // Menu Item is Side Order
                {
                    n = mGrid1.AddItem(pm.Code);
                    mGrid1.set_CellText(n, 1, pm.Name);
                    mGrid1.set_CellValue(n, 2, pm.CostPrice);
                    mGrid1.set_CellValue(n, 3, pm.Key);
                }
            }
    }

    private void bOK_Click(object sender, EventArgs e)
    {
            int index = mGrid1.Selected;
            // With no row selected, the dialog stays open and no field is set.
            if (index < 0)
            {
                return;
            }
            Code = mGrid1.get_CellText(index, 0);
            // The item name is stored in the form's Name property.
            this.Name = mGrid1.get_CellText(index, 1);
            Cost = mGrid1.get_CellValue(index, 2);
            MKey = (int)(mGrid1.get_CellValue(index, 3));
            Close();
    }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            // Same as OK but for the double-clicked row.
            Code = mGrid1.get_CellText(e.nIndex, 0);
            this.Name = mGrid1.get_CellText(e.nIndex, 1);
            Cost = mGrid1.get_CellValue(e.nIndex, 2);
            MKey = (int)(mGrid1.get_CellValue(e.nIndex, 3));
            Close();
        }
        /// <summary>
        /// Finds the first row from the top whose SearchTab text contains the buffer, ignoring
        /// case; typing "CH" matches both "Chips" and "Nachos" and takes whichever comes first. A
        /// match selects the row and sets the scroll position to it. A miss shows a message, clears
        /// the selection and empties the buffer so that typing starts over.
        /// </summary>
        private void SearchGrid()
        {
            string Ssrch = SearchBuff;
            Ssrch = Ssrch.ToUpper();
            int x, n;
            n = mGrid1.ItemCount();

            for (x = 0; x < n; x++)
            {
                if (mGrid1.get_CellText(x, SearchTab).ToUpper().IndexOf(Ssrch) > -1)
                {
                    break;
                }
            }
            if (x < n)
            {
                mGrid1.Selected = x;
                mGrid1.VertScrollPos = x;
            }
            else
            {
                Common.mMessageBox("Service Team not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int backClr, selClr;
            // White's R, G and B are each 255, so backClr is 0xFFFFFF, packed red-high like
            // selClr.
            backClr = (Color.White.R << 16) | (Color.White.G << 8) | Color.White.B;
            selClr = 0xAEF9FF;
            string ch = "";

            // Tab puts white back on the current search column, moves to the other column and
            // highlights it; the buffer is kept.
            if (e.KeyCode == Keys.Tab) // TAB  remove selector from one tab and put onto next tab      
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(backClr));
                    SearchTab = 1;
                }
                else
                {
                    if (SearchTab == 1)
                    {
                        mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(backClr));
                        SearchTab = 0;
                    }
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(selClr));
                return;
            }
            // Key values 48 to 57 are the top-row keys D0 to D9, each mapped to its digit; for
            // example the 7 key gives 55 and adds "7". Keypad digits fall outside this range and
            // are ignored.
            if (e.KeyValue > 47 && e.KeyValue < 58)
            {
                if (e.KeyCode == Keys.D1) { ch = "1"; }
                if (e.KeyCode == Keys.D2) { ch = "2"; }
                if (e.KeyCode == Keys.D3) { ch = "3"; }
                if (e.KeyCode == Keys.D4) { ch = "4"; }
                if (e.KeyCode == Keys.D5) { ch = "5"; }
                if (e.KeyCode == Keys.D6) { ch = "6"; }
                if (e.KeyCode == Keys.D7) { ch = "7"; }
                if (e.KeyCode == Keys.D8) { ch = "8"; }
                if (e.KeyCode == Keys.D9) { ch = "9"; }
                if (e.KeyCode == Keys.D0) { ch = "0"; }
                SearchBuff = SearchBuff + ch;
                SearchGrid();
                return;
            }
            // KeyCode.ToString gives the upper-case letter whatever the shift state, which fits
            // the upper-case compare in SearchGrid. Any other key leaves the buffer unchanged.
            if (e.KeyValue > 64 && e.KeyValue < 91)     // a -z  
            {
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
                return;
            }
        }

    }
}
