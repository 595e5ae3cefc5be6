/*
 * Lets the user build an order from menu items and hands it back through the shared PosCommon.PML
 * list. The menu combo lists the current company's menus plus two fixed entries, Preparation (key
 * 999) and Swop Item (key 998). Picking one fills the upper grid from PMU, PSA-style swop data in
 * PSM, or preparation data in PMA. Double-clicking a grid row copies it into the lower tree. Place
 * then rebuilds PML from every tree row and closes the form. Close only closes the form and leaves
 * PML as it is.
 */
using AccountsManagement.POS;
using System;
using System.Windows.Forms;
using AccountsManagement;
using static AccountsManagement.Common;

namespace Pos_Management
{
    public partial class SellMenuItem : Form
    {
        /// <summary>
        /// Key of the menu whose items are shown; it starts as the constructor's menu and is
        /// replaced on each combo selection.
        /// </summary>
        int MenuKey;
        int CurTable;
        /// <summary>
        /// Set to 1 by Place and to 0 by Close.
        /// </summary>
        int ReturnStatus;
        public SellMenuItem(int menu,int table)
        {
            InitializeComponent();
            MenuKey = menu;
            CurTable = table;
            ReturnStatus = 0;
        }

        void LoadMenus()
        {
            mMenus.ClearList();
            string Enter;
            foreach (PosMenuNames M in PosCommon.PMN)
                if (M.CmpKey == PRG.CurCmpKey)
                {
                    // A menu with Type 0 is listed only when it is the menu passed to the
                    // constructor.
                    if ((M.Type != 0 || M.Key == MenuKey))
                    {
                        // Each entry is "name;key", and the selection handler reads the key back
                        // from after the semicolon.
                        Enter = M.Name + ";" + M.Key.ToString();
                        mMenus.AddItem(Enter);
                    }
                }
            Enter = "Preperation;" + 999.ToString();
            mMenus.AddItem(Enter);
            Enter = "Swop Item;" + 998.ToString();
            mMenus.AddItem(Enter);

        }

        /// <summary>
        /// Adds the columns before the first fill, so the list is loaded once the control is first
        /// drawn.
        /// </summary>
        private void mMenus_FirstDraw(object sender, EventArgs e)
        {
            mMenus.AddColumn("Name", 160);
            mMenus.AddColumn("Key", 16);
            LoadMenus();
        }

        private void mMenus_SelectEvent(object sender, EventArgs e)
        {
            short R = mMenus.ListIndex;
            string Value = mMenus.get_ListText(R);
            string[] Values = Value.Split(';');
            // For example, the entry "Swop Item;998" gives Values[1] = "998", so MenuKey becomes
            // 998 and swop items are loaded.
            MenuKey = Convert.ToInt32(Values[1]);
            if (MenuKey == 998)
                LoadSwopItems();
            else
 if (MenuKey == 999)
                LoadPrepItems();
            else
                LoadMenusItems();

        }

        void LoadMenusItems()
        {
            mGrid1.ClearItems();
            int index;
            foreach (PosMenu M in PosCommon.PMU)
                if (M.CmpKey==PRG.CurCmpKey && M.NameKey==MenuKey)
                {
                    // Column 3 holds the item key and column 4 its type; both are hidden at first
                    // draw.
                    index = mGrid1.AddItem(M.Code);
                    mGrid1.set_CellText(index, 1, M.Name);
                    mGrid1.set_CellText(index, 2, M.SalesPrice.ToString("#0.00"));
                    mGrid1.set_CellValue(index, 3, M.Key);
                    mGrid1.set_CellValue(index, 4, M.Type);
                }

        }
        void LoadSwopItems()
        {
            mGrid1.ClearItems();
            int index;
            foreach (PosMenuSwop S in PosCommon.PSM)
            {
                index = mGrid1.AddItem(" ");
                mGrid1.set_CellText(index, 1, S.Desc);
                mGrid1.set_CellText(index, 2, S.SellPrice.ToString("#0.00"));
                mGrid1.set_CellValue(index, 3, S.Key);
                // Swop and preparation rows always get type 1, so they are added to the tree as
                // plain child-style nodes.
                mGrid1.set_CellValue(index, 4, 1);
            }

        }
        void LoadPrepItems()
        {
            mGrid1.ClearItems();
            int index;
            foreach (PosMenuAdd D in PosCommon.PMA)
            {
                index = mGrid1.AddItem(" ");
                mGrid1.set_CellText(index, 1, D.Desc);
                mGrid1.set_CellText(index, 2, " ");
                mGrid1.set_CellValue(index, 3, D.Key);
                mGrid1.set_CellValue(index, 4, 1);
            }

        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            string CellInfo;
            int Enter;
            // Builds the node text "code;name;price;key", which fills the tree's columns 1 to 4
            // that Place reads back.
            CellInfo = mGrid1.get_CellText(e.nIndex, 0) + ";" +mGrid1.get_CellText(e.nIndex, 1) + ";" + mGrid1.get_CellValue(e.nIndex, 2).ToString("#0.00") + ";" + mGrid1.get_CellValue(e.nIndex, 3).ToString("#0");
            // A row with type above 0 becomes a node with image 2. A type-0 row becomes an
            // expanded node that is then selected.
            if ((int)mGrid1.get_CellValue(e.nIndex, 4)> 0)
            {
                mItems.AddNode(CellInfo, 2, 2);
            }
            else
            {
                Enter = mItems.AddNode(CellInfo,0,1);
                mItems.set_NodeExpanded(Enter, true);
                mItems.Selected = Enter;
            }

        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Width 0 hides the key and type columns while keeping their values for the
            // double-click handler.
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.set_ColumnWidth(4, 0);
        }

        private void mItems_DblClick(object sender, EventArgs e)
        {
            // Removes whichever tree node is currently selected.
            object Node = mItems.Selected;
            mItems.RemoveSelected();
        }

        private void mItems_FirstDraw(object sender, EventArgs e)
        {
            mItems.set_ColumnWidth(4, 0);
        }

        private void bPlace_Click(object sender, EventArgs e)
        {
            // PML is cleared first, so it holds only the rows on screen when Place is pressed.
            PosCommon.PML.Clear();
            int Last = mItems.ListCount;
            for (int I = 0; I < Last; I++)
            {
                string ItCode;
                string ItName;
                string ItPrice;
                string ItType;
                int ItTyp;
                ItCode = mItems.get_CellText(I, 1);
                ItName = mItems.get_CellText(I, 2);
                ItPrice = mItems.get_CellText(I, 3);
                // An empty price or key cell becomes "0", so the Convert calls below get a number,
                // for example on preparation rows whose price is blank.
                if (ItPrice == "")
                    ItPrice = "0";
                ItType = mItems.get_CellText(I, 4);
                if (ItType == "")
                    ItType = "0";
                // Parent nodes are stored with Type 1 and all other nodes with Type 0.
                var cVal = mItems.get_NodeIsParent(I);
                ItTyp = 0;
                if (cVal)
                    ItTyp = 1;
                PosCommon.PML.Add(new PosMeal { Code = ItCode, Type = ItTyp, Key = Convert.ToInt32(ItType), Name = ItName, SalesPrice = Convert.ToDouble(ItPrice) });
            }
            ReturnStatus = 1;
            Close();
                
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            ReturnStatus = 0;
            Close();
        }
    }
}
