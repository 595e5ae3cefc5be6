/*
 * Implements an equipment search window. The constructor sets up the region, branch and company
 * pickers from global settings. Their selection handlers keep CmpKey, RgnKey and BrnKey current
 * and rebuild the client list. Picking a client, from the dialog or the dropdown, sets ClientKey.
 * The List button loads equipment for the current company and adds a grid row for each item that
 * matches at least one criterion; Print and Export pass that grid to shared routines. LoadFlg is 1
 * while the constructor binds the combos, so binding events record keys without reloading clients.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Service
{
    public partial class ServSearch : Form
    {
        /// <summary>
        /// Key of the chosen client; 0 comes from the blank first row and is not used as a search
        /// criterion.
        /// </summary>
        int ClientKey;
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Set to 1 for the whole constructor, because assigning DataSource and SelectedIndex
        /// raises the SelectedIndexChanged handlers before the form is ready.
        /// </summary>
        int LoadFlg;

        public ServSearch()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            LoadFlg = 1;
            if (GLP.RgnText != "")
                mRgnTxt.Text = GLP.RgnText;
            if (GLP.BrnText != "")
                mBrnTxt.Text = GLP.BrnText;

            // PrgUsage 0 hides both pickers, 1 hides branch and 2 hides region. With isBranch == 1
            // the picker that stays visible is also disabled, so the user keeps the preset region
            // or branch.
            if (GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // mCmp is hidden but still bound; its handler is the only place CmpKey is set, and it
            // fires here when DataSource and SelectedIndex are assigned.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // FindString returns -1 when the prefix is absent, so the first branch is selected
            // instead.
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            // From here on, changing a picker reloads the client list.
            LoadFlg = 0;
        }

        /// <summary>
        /// The dialog's ClientKey is read after it opens, then SetClient selects the matching row;
        /// if no row carries that key, the dropdown keeps its current selection.
        /// </summary>
        private void bClient_Click(object sender, EventArgs e)
        {
            AccountsManagement.Client.SelClient dlg = new AccountsManagement.Client.SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(dlg);
            ClientKey = dlg.ClientKey;
            SetClient();
        }

        /// <summary>
        /// Every row built by LoadClients keeps the client key in its third field, whatever
        /// CListFormat is, so field index 2 is compared.
        /// </summary>
        private void SetClient()
        {
            for (short i = 0; i < mCList.ListCount(); i++)
            {
                string[] ln = mCList.get_ListText(i).Split(';');
                if (Convert.ToInt32(ln[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Formats 0 and 3 put the short code (account number or ID) first, and formats 1 and 2 put
        /// the name first. The narrow third column holds the key. Columns must exist before
        /// LoadClients adds rows.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 10);

                mCList.DataColumn = 1;
            }
            LoadClients();
        }

        /// <summary>
        /// Clears and refills the dropdown, starting with a blank row whose key is 0. Only clients
        /// with Type 0, Status 0 and the current CmpKey are added. For example, format 1 with Name
        /// "X", AccountNo "A01" and Key 7 gives "X;A01;7".
        /// </summary>
        private void LoadClients()
        {

            mCList.Text = "Clients";
            mCList.ClearList();

            string Cln = "  ;  ;0";
            mCList.AddItem(Cln);

            foreach (Clients CLN in Common.CLN)
            {
                if (CLN.Type == 0 && CLN.CmpKey == CmpKey && CLN.Status == 0)
                {
                    if (Common.GLD.CListFormat == 0)
                    {
                        Cln = CLN.AccountNo + ";" + CLN.Name + ";" + CLN.Key.ToString();
                        mCList.AddItem(Cln);
                    }
                    else if (Common.GLD.CListFormat == 1)
                    {
                        Cln = CLN.Name + ";" + CLN.AccountNo + ";" + CLN.Key.ToString();
                        mCList.AddItem(Cln);
                    }
                    else if (Common.GLD.CListFormat == 2)
                    {
                        Cln = CLN.Name + ";" + CLN.IDNumber + ";" + CLN.Key.ToString();
                        mCList.AddItem(Cln);
                    }
                    else if (Common.GLD.CListFormat == 3)
                    {
                        Cln = CLN.IDNumber + ";" + CLN.Name + ";" + CLN.Key.ToString();
                        mCList.AddItem(Cln);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the key from the selected row's third field; choosing the blank row resets
        /// ClientKey to 0.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short Row = mCList.ListIndex;
            string[] ln = mCList.get_ListText(Row).Split(';');
            ClientKey = Convert.ToInt32(ln[2]);
            SetClient();
        }

        /// <summary>
        /// SelectedValue can be null while the list is binding, and RgnKey then keeps its old
        /// value.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string val = cmb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(val);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        /// <summary>
        /// Works the same way as the region handler, but for BrnKey.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string val = cmb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(val);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        /// <summary>
        /// Works the same way for CmpKey, which both the client list and the equipment load depend
        /// on.
        /// </summary>
        private void mComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string val = cmb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(val);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        /// <summary>
        /// Reloads CLQ for CmpKey and clears the grid before rows are added. Criteria are joined by
        /// OR, so a row appears if any single one matches. Text tests are case-sensitive substring
        /// matches, so a model "AB-12" matches "B-1" but not "b-1". If every box is empty and
        /// ClientKey is 0, the grid stays empty.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            ServiceCommon.LoadClientquipment(CmpKey);

            mGrid1.ClearItems();

            foreach (ClientEquipment CQ in ServiceCommon.CLQ)
            {
                int SchCl = 0, SchSt = 0, SchNm = 0, SchMd = 0, SchSr = 0;
                if (ClientKey > 0 && CQ.ClientKey == ClientKey)
                    SchCl = 1;
                if (mCode.Text.Length > 0 && CQ.Code.IndexOf(mCode.Text) > -1)
                    SchSt = 1;
                if (mName.Text.Length > 0 && CQ.Name != null && CQ.Name.IndexOf(mName.Text) > -1)
                    SchNm = 1;
                if (mModel.Text.Length > 0 && CQ.Model != null && CQ.Model.IndexOf(mModel.Text) > -1)
                    SchMd = 1;
                if (mSerNo.Text.Length > 0 && CQ.SerialNo != null && CQ.SerialNo.IndexOf(mSerNo.Text) > -1)
                    SchSr = 1;

                if (SchCl == 1 || SchSt == 1 || SchNm == 1 || SchSr == 1 || SchMd == 1)
                {
                    // Grid columns 0 to 8 hold client name, account number, code, name, model,
                    // serial number, install date, purchase price and sales price.
                    int Row = mGrid1.AddItem(CQ.ClientName);
                    mGrid1.set_CellText(Row, 1, CQ.ClientAccNo);
                    mGrid1.set_CellText(Row, 2, CQ.Code);
                    mGrid1.set_CellText(Row, 3, CQ.Name);
                    mGrid1.set_CellText(Row, 4, CQ.Model);
                    mGrid1.set_CellText(Row, 5, CQ.SerialNo);
                    // The date is written as text in day/month/year form, for example 05/03/2024.
                    mGrid1.set_CellText(Row, 6, CQ.DateInst.ToString("dd/MM/yyyy"));
                    mGrid1.set_CellValue(Row, 7, CQ.PurchasePrice);
                    mGrid1.set_CellValue(Row, 8, CQ.SalesPrice);
                }

            }
        }

        /// <summary>
        /// Prints the grid as it is now, so List must run first to fill it.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            string Title = "Equipment Search";
            Common.PrintGrid(mGrid1, Title);
        }

        /// <summary>
        /// Exports the current grid contents under the same title as the printout.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string Title = "Equipment Search";
            Common.ExportGrid(mGrid1, Title);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
     
    }
}
