/*
 * Builds a stock request from a requesting company, region and branch to a supplying one. Stock
 * items are loaded into a list where quantities are typed. The request is stored as a header row
 * in stockrequest with detail rows in stockreqdata, and can then be exported, printed or emailed
 * as a PDF. The constructor fills the static lists with LoadFlg set. The combo
 * SelectedIndexChanged handlers then keep six static keys in step, and Save, LoadRequest and the
 * email read those keys. Export, Print and Request call Save while StReqSaved is 0, and Save ends
 * with LoadRequest, which reloads the stored rows by document number and sets CurRec.
 */
#region << Program Notes, Modifications & Usings >>
#endregion
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dbi.WinControl;

using AccountsManagement.CommFunctions;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Stock
{
	public partial class RequestStock : Form
	{
        #region              *********** Variables ************
        /// <summary>
        /// These lists and keys are static, so every RequestStock form shares them, and opening a
        /// second form resets the first.
        /// </summary>
        static List<Companys> SCMP = new List<Companys>();
        /// <summary>
        /// SRGN and SBRN hold the regions and branches of the requester's company. LoadSRegions and
        /// LoadSBranches clear and refill them in place, then rebind mSRgn and mSBrn to the same
        /// objects.
        /// </summary>
        static List<Regions> SRGN = new List<Regions>();
        static List<Branchs> SBRN = new List<Branchs>();

        /// <summary>
        /// The D lists mirror the S lists for the supplier side. They are filled by LoadCmp,
        /// LoadDRegions and LoadDBranches and bound to mDCmp, mDRgn and mDBrn, so each side can
        /// show a different company's regions and branches.
        /// </summary>
        static List<Companys> DCMP = new List<Companys>();
        static List<Regions> DRGN = new List<Regions>();
        static List<Branchs> DBRN = new List<Branchs>();

        /// <summary>
        /// Requester keys are written by the combo handlers, the constructor and LoadRequest. Save
        /// writes them into the header, and SetCmpRgnBrn reads them to pick combo items.
        /// </summary>
        static int SCmpKey;
        static int SRgnKey;
        static int SBrnKey;

        /// <summary>
        /// Supplier keys work the same way. Save compares all three pairs with the requester keys,
        /// and bRequest_Click uses DBrnKey to look up the recipient's email and name.
        /// </summary>
        static int DCmpKey;
        static int DRgnKey;
        static int DBrnKey;

        //============================================================================
        //       Module Level Variables
        //============================================================================
        static int LoadFlg;       // 1=Loading, 0 -not
        /// <summary>
        /// CurRec holds the stockrequest key of the shown request, 0 for a new one. It comes from
        /// the insert in Save or the header in LoadRequest, and it links detail rows to their
        /// header.
        /// </summary>
        static int CurRec;
        /// <summary>
        /// 1 once the shown request is stored or loaded; 0 makes Export, Print and Request call
        /// Save first.
        /// </summary>
        static int StReqSaved;

        //============================================================================
		private dbiNodeItem objItem;

		/// <summary>
		/// Dispose releases this container when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
        #endregion
        #region              *********** Controls ************
        #endregion
        #region              ****** Form Events & Functions ********

        private ComboBox mDCmp;
        private ComboBox mSCmp;
        private Button bClose;
        private ComboBox mDBrn;
        private Label mDBrnTxt;
        private ComboBox mDRgn;
        private Label mDRgnTxt;
        private Label label6;
        private Button bRequest;
        private Button bExport;
        private Button bPrint;
        private Button bList;
        private DateTimePicker mDate;
        private Label label3;
        private Label label2;
        private TextBox mDocNo;
        private ComboBox mSBrn;
        private Label mSBrnTxt;
        private ComboBox mSRgn;
        private Label mSRgnTxt;
        private Label label1;
        private Dbi.WinControl.List.dbiList mList1;
        private Label label4;
        private Label label5;

        //============================================================================
        //     Main form load. Load comapnies, region, branches list boxes
        //============================================================================
        /**********************************************************************
        * Method:		RequestStock()
        * 
        * Remarks:		Entry point for stock request
        *                   
        **********************************************************************/
        public RequestStock()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Hooked after InitializeComponent so that F2 pressed in the document number box
            // reaches mDocNo_PreviewKeyDown before the text box handles the key.
            mDocNo.PreviewKeyDown += new PreviewKeyDownEventHandler(mDocNo_PreviewKeyDown);

            // While LoadFlg is 1, the company combo handlers record the key but do not reload
            // regions and branches, because binding the lists raises SelectedIndexChanged.
            LoadFlg = 1;
            // LoadCmp fills SCMP and DCMP before any company combo is bound, so the DataSource
            // assignments further down see complete lists.
            LoadCmp();
            //============================================================================
            LoadSRegions(Common.PRG.CurCmpKey);
            // Both sides start with the regions and branches of the user's current company. These
            // loads also bind the region and branch combos, which are bound again below to the
            // same lists.
            LoadSBranches(Common.PRG.CurCmpKey);

            LoadDRegions(Common.PRG.CurCmpKey);
            LoadDBranches(Common.PRG.CurCmpKey);
            //============================================================================
            if (GLP.RgnText != "")
            {
                // A configured region caption replaces the default "Region" label on both rows; an
                // empty caption keeps the designer text.
                mSRgnTxt.Text = GLP.RgnText;
                mDRgnTxt.Text = GLP.RgnText;
            }
            if (GLP.BrnText != "")
            {
                mSBrnTxt.Text = GLP.BrnText;
                mDBrnTxt.Text = GLP.BrnText;
            }

            // Usage 0 works at company level, so the region and branch pickers are hidden.
            if (GLP.PrgUsage == 0)  // Company
            {
                mSRgnTxt.Visible = false;
                mDRgnTxt.Enabled = false;
                mSRgn.Visible = false;
                mDRgn.Visible = false;
                mSBrnTxt.Visible = false;
                mDBrnTxt.Visible = false;
                mSBrn.Visible = false;
                mDBrn.Visible = false;
            } 
            //============================================================================
            if (Common.PRG.isBranch == 1)
            {
                // Branch so no company
                mSCmp.Visible = false;
                mDCmp.Visible = false;

                // For a branch user at region usage, the branch pickers are hidden and the region
                // combos are disabled. The regions picked when the constructor ends cannot then be
                // changed.
                if (GLP.PrgUsage == 1)  // region
                {
                    mSBrnTxt.Visible = false;
                    mDBrnTxt.Visible = false;
                    mSBrn.Visible = false;
                    mDBrn.Visible = false;
                    mSRgn.Enabled = false;
                    mDRgn.Enabled = false;                    
                    mSRgnTxt.Enabled = false;
                    mDRgnTxt.Enabled = false;
                }
                // At branch usage, the requester region picker and both region labels are hidden,
                // and the remaining combos are disabled. The selections that SetCmpRgnBrn makes at
                // the end of the constructor stay fixed.
                if (GLP.PrgUsage == 2)  // branch
                {
                    mSRgnTxt.Visible = false;
                    mDRgnTxt.Visible = false;
                    mSRgn.Visible = false;
                    mDRgn.Enabled = false;
                    mSBrn.Enabled = false;
                    mDBrn.Enabled = false;
                    mSBrnTxt.Enabled = false;
                    mDBrnTxt.Enabled = false;
                }
            }
            else
            {
                // For a user who is not a branch user, region usage only hides the branch pickers;
                // the company and region combos stay editable on both rows.
                if (GLP.PrgUsage == 1)  // region
                {
                    mSBrnTxt.Visible = false;
                    mDBrnTxt.Visible = false;
                    mSBrn.Visible = false;
                    mDBrn.Visible = false;
                }
                if (GLP.PrgUsage == 2)  // branch
                {
                    mSRgnTxt.Visible = false;
                    mDRgnTxt.Visible = false;
                    mSRgn.Visible = false;
                    mDRgn.Visible = false;
                }
            }

            // ValueMember and DisplayMember are set before DataSource. The combo then shows
            // company names and SelectedValue yields CurCmpKey, which mSCmp_SelectedIndexChanged
            // converts into SCmpKey while LoadFlg keeps it from reloading.
            mSCmp.ValueMember = "CurCmpKey";
            mSCmp.DisplayMember = "CurCmpName";
            mSCmp.DataSource = SCMP;
            // FindString matches by prefix and returns -1 when nothing is found, which clears the
            // selection.
            mSCmp.SelectedIndex = mSCmp.FindString(Common.PRG.CurCompany);

            mDCmp.ValueMember = "CurCmpKey";
            mDCmp.DisplayMember = "CurCmpName";
            mDCmp.DataSource = DCMP;
            // The supplier company combo also starts on the user's own company; the supplier
            // branch is moved to the HQ branch further down.
            mDCmp.SelectedIndex = mDCmp.FindString(Common.PRG.CurCompany);

            mSRgn.ValueMember = "Key";
            mSRgn.DisplayMember = "Name";
            // Binding the region list selects an item, and mSRgn_SelectedIndexChanged copies that
            // item's key into SRgnKey, so the key follows whatever the combo shows.
            mSRgn.DataSource = SRGN;
            // Only set when a prefix is known; otherwise the combo keeps the first item the
            // binding selected.
            if (Common.PRG.CurRgnPre != null) mSRgn.SelectedIndex = mSRgn.FindString(Common.PRG.CurRgnPre);

            mDRgn.ValueMember = "Key";
            mDRgn.DisplayMember = "Name";
            mDRgn.DataSource = DRGN;
            if (Common.PRG.CurRgnPre != null) mDRgn.SelectedIndex = mDRgn.FindString(Common.PRG.CurRgnPre);

            mSBrn.ValueMember = "Key";
            mSBrn.DisplayMember = "Name";
            // The branch combos are bound the same way. Their handlers set SBrnKey and DBrnKey,
            // which are then overwritten with explicit values just below.
            mSBrn.DataSource = SBRN;
            if (Common.PRG.CurBrnPre != null) mSBrn.SelectedIndex = mSBrn.FindString(Common.PRG.CurBrnPre);

            mDBrn.ValueMember = "Key";
            mDBrn.DisplayMember = "Name";
            mDBrn.DataSource = DBRN;
            if (Common.PRG.CurBrnPre != null) mDBrn.SelectedIndex = mDBrn.FindString(Common.PRG.CurBrnPre);

            // Both sides start on the user's branch; the loop below then moves the supplier to the
            // last HQ branch in the source list.
            SBrnKey = Common.PRG.CurBrnKey;
            DBrnKey = Common.PRG.CurBrnKey;

            foreach (Branchs b in SBRN)
            {
                // The HQ flag is read from SBRN, the requester's branch list, even though it sets
                // the supplier key.
                if (b.HQ == 1) DBrnKey = b.Key;
            }

            // The keys set above pick each combo's item by key. This overrides the FindString
            // picks made earlier wherever a key matches.
            SetCmpRgnBrn();
            // CurRec 0 and StReqSaved 0 mean a new request that has not been saved yet.
            CurRec = 0;
            // LoadFlg is cleared only after all bindings and SetCmpRgnBrn. From then on, a company
            // change on either side reloads that side's regions and branches.
            LoadFlg = 0;
            StReqSaved = 0;
        }

        //============================================================================
        private void mDocNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F2 opens a picker and then loads the document it returns.
            if (e.KeyCode == Keys.F2)
            {
                // The picker is built with 2, and its MnCode is read once OpenFormCenter returns.
                // LoadRequest then runs with that number, and a number with no stored header
                // leaves an empty, unsaved form.
                SelectFromDB s = new SelectFromDB(2);
                DispResolution.OpenFormCenter(s);
                mDocNo.Text = s.MnCode;
                LoadRequest();
            }

        }

        //============================================================================
        private void SetCmpRgnBrn()
        {
            // Each loop leaves the index at the last entry whose key matches. When nothing
            // matches, the combo keeps its current selection.
            int j = 0;
            // Assigning SelectedIndex raises the combo's SelectedIndexChanged when the index
            // changes, so the matching handler runs. For a company combo, once LoadFlg is 0, that
            // handler also reloads that side's region and branch lists.
            foreach (Companys c in SCMP)
            {
                if(c.CurCmpKey== SCmpKey) mSCmp.SelectedIndex = j;
                j++;
            }
            j = 0;
            foreach (Regions r in SRGN)
            {
                if (r.Key == SRgnKey) mSRgn.SelectedIndex = j;
                j++;
            }
            j = 0;
            foreach (Branchs b in SBRN)
            {
                if (b.Key == SBrnKey) mSBrn.SelectedIndex = j;
                j++;
            }
            j = 0;
            foreach (Companys c in DCMP)
            {
                if (c.CurCmpKey == DCmpKey) mDCmp.SelectedIndex = j;
                j++;
            }
            j = 0;
            foreach (Regions r in DRGN)
            {
                if (r.Key == DRgnKey) mDRgn.SelectedIndex = j;
                j++;
            }
            j = 0;
            foreach (Branchs b in DBRN)
            {
                if (b.Key == DBrnKey) mDBrn.SelectedIndex = j;
                j++;
            }
        }

        //============================================================================
        private void mSCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo is unbound or empty; SCmpKey then keeps its
            // previous value. The value goes through ToString before Convert.ToInt32.
            ComboBox s = (ComboBox)sender;
            if (s.SelectedValue != null)
                SCmpKey = Convert.ToInt32(s.SelectedValue.ToString());

            // During construction only the key is taken; regions and branches were already loaded
            // for the current company.
            if (LoadFlg == 1) return;

            // Reloading rebinds the region and branch combos, which changes their selection and so
            // their keys through their own handlers.
            LoadSRegions(SCmpKey);
            LoadSBranches(SCmpKey);
        }

        //================================================================
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //============================================================================
        private void mDBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the key is stored; a branch change reloads nothing.
            ComboBox s = (ComboBox)sender;
            if (s.SelectedValue != null)
                DBrnKey = Convert.ToInt32(s.SelectedValue.ToString());
        }

        //============================================================================
        private void mDRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A region change does not filter the branch combo, which always lists every active
            // branch of the supplier company.
            ComboBox s = (ComboBox)sender;
            if (s.SelectedValue != null)
                DRgnKey = Convert.ToInt32(s.SelectedValue.ToString());
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            int ret;
            string desc;
            string dest;

            ret = 0;
            // Saving runs first so the exported list matches a stored request. A failed check
            // stops the export.
            if (StReqSaved == 0)
                ret = Save();

            // Save returns -1 when it refuses or a write fails, and 0 otherwise. ret stays 0 when
            // the request was already saved, so export goes straight ahead.
            if (ret == -1)
            {
                return;
            }

            // The description uses the selected texts of both branch combos, even when usage
            // settings hide those combos.
            desc = " Stock Request From Requester " + mSBrn.Text + "To Supplyer " + mDBrn.Text;
            DbiListCls.dbilst[0] = mList1;
            // ExportList gets the same first argument as in bRequest_Click but 0 as its last, and
            // its return value is kept in dest.
            dest = DbiListCls.ExportList(1, desc, "Stock Request", 0);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string desc;
            int ret = 0;
            // Printing also saves first and stops when Save refuses.
            if (StReqSaved == 0)
                ret = Save();

            if (ret == -1)
            {
                return;
            }
            // PrintReport receives mList1 directly, with a shorter description naming both
            // branches.
            desc = "Requester " + mSBrn.Text + " Supplyer " + mDBrn.Text;
            DbiListCls.PrintReport(mList1, "Stock Request", desc);
        }

        private void bList_Click(object sender, EventArgs e)
        {
            // The stock list comes with blank quantities, which are typed through the cell editor
            // opened by a row click.
            LoadStock();
        }

        private void mDCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler follows the same flow as mSCmp_SelectedIndexChanged. Once LoadFlg is 0,
            // a company change rebinds mDRgn and mDBrn, and their handlers then set DRgnKey and
            // DBrnKey from the new lists.
            ComboBox s = (ComboBox)sender;
            if (s.SelectedValue != null)
                DCmpKey = Convert.ToInt32(s.SelectedValue.ToString());

            if (LoadFlg == 1) return;

            LoadDRegions(DCmpKey);
            LoadDBranches(DCmpKey);
        }

        private void mSBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox s = (ComboBox)sender;
            if (s.SelectedValue != null)
                SBrnKey = Convert.ToInt32(s.SelectedValue.ToString());
        }

        private void mSRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox s = (ComboBox)sender;
            if (s.SelectedValue != null)
                SRgnKey = Convert.ToInt32(s.SelectedValue.ToString());
        }

        private void mDocNo_Leave(object sender, EventArgs e)
        {
            // An empty number skips the lookup. Tabbing through the box on a new request therefore
            // keeps the stock already listed, since LoadRequest clears the list first.
            if (mDocNo.Text == "") return;
            LoadRequest();
        }

        private void LoadRequest()
        {
            String str;
            // The list is cleared before the lookup. A number with no stored header therefore also
            // empties any stock listed before.
            mList1.Items.Clear();

            // This empty table is replaced by the one that LoadDbResultsDt returns.
            DataTable objDataTable = new DataTable("User");

            // Backslashes and single quotes are doubled so the typed number can sit inside a
            // quoted MySQL string literal.
            string docNo = mDocNo.Text.Replace("\\", "\\\\").Replace("'", "''");
            objDataTable = DbApi.LoadDbResultsDt("SELECT StockRequest_Date,StockRequest_CmpKey,StockRequest_RgnKey,StockRequest_BrnKey,StockRequest_DCmpKey,StockRequest_DRgnKey,StockRequest_DBrnKey,StockRequest_UKey FROM stockrequest " +
                                                " WHERE StockRequest_DocNo='" + docNo + "'");
            // If no row matches, CurRec is cleared and the form is left unsaved with an empty list.
            if (objDataTable.Rows.Count == 0)
            {
                CurRec = 0;
                StReqSaved = 0;
                return;
            }
            // If several headers share one number, each row is applied in turn, and the last row's
            // date, keys and CurRec are the ones kept.
            foreach (DataRow rw in objDataTable.Rows)
            {
                // The stored date replaces the picker value. Save does not read the picker and
                // writes the program's global date instead.
                mDate.Value = Convert.ToDateTime(rw["StockRequest_Date"]);
                SCmpKey = Convert.ToInt32(rw["StockRequest_CmpKey"]);
                DCmpKey = Convert.ToInt32(rw["StockRequest_DCmpKey"]);
                SRgnKey = Convert.ToInt32(rw["StockRequest_RgnKey"]);
                DRgnKey = Convert.ToInt32(rw["StockRequest_DRgnKey"]);
                SBrnKey = Convert.ToInt32(rw["StockRequest_BrnKey"]);
                DBrnKey = Convert.ToInt32(rw["StockRequest_DBrnKey"]);

                // CurRec keys the detail query below and is shown in column 4 of each row.
                CurRec = Convert.ToInt32(rw["StockRequest_UKey"]);
                // Running SetCmpRgnBrn inside the loop moves the six combos onto the keys just
                // read from the header.
                SetCmpRgnBrn();
            }

            objDataTable = new DataTable("User");
            // Detail rows are joined to Stock on the stock key, so a detail line whose stock item
            // is no longer in Stock does not appear.
            objDataTable = DbApi.LoadDbResultsDt("SELECT StockReqData_Qty,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UKey FROM stockreqdata,Stock WHERE StockReqData_RequestKey =" +
                                                CurRec.ToString() + " AND Stock_UKey = StockReqData_StockKey");
            foreach (DataRow rw in objDataTable.Rows)
            {
                // The row is a semicolon list: code, name, description 1, quantity, request key,
                // stock key. This matches the columns added in mList1_FirstDraw.
                str = rw["Stock_Code"].ToString() + ";";
                str = str + rw["Stock_Name"].ToString() + ";";
                str = str + rw["Stock_UserDesc1"].ToString() + ";";
                str = str + rw["StockReqData_Qty"].ToString() + ";";             // 4
                str = str + Convert.ToString(CurRec) + ";";                      // 5  Order Key
                str = str + rw["Stock_UKey"].ToString() + ";";                          // 6

                objItem = new dbiNodeItem(str);
                mList1.Items.Add(objItem);
            }

            // After a load the request counts as saved, so Export, Print and Request do not save
            // it again.
            StReqSaved = 1;
        }

        private void mList1_FirstDraw(object sender, EventArgs e)
        {
            // Columns are added in the order that the row strings use: 0 code, 1 name, 2
            // description 1, 3 quantity, 4 request key, 5 stock key, then a narrow blank column.
            DbiListCls.AddColumn(mList1, "Stock Code", 100, DbiListAlign.Cen);
            // A configured caption in mDesc renames the name column and centres it. Without one,
            // the column is titled Name and left aligned.
            if (Common.GLD.mDesc != "" )
                DbiListCls.AddColumn(mList1, Common.GLD.mDesc, 220, DbiListAlign.Cen);
            else
                DbiListCls.AddColumn(mList1, "Name", 220, DbiListAlign.Lft);
            if (Common.GLD.mDesc1 != "")
                DbiListCls.AddColumn(mList1, Common.GLD.mDesc1, 120, DbiListAlign.Cen);
            else
                DbiListCls.AddColumn(mList1, "Description 1", 120, DbiListAlign.Cen);

            DbiListCls.AddColumn(mList1, "Quantity", 50, DbiListAlign.Rgt);  // 4
            // The key columns have zero width. They are kept hidden but are needed for saving and
            // reloading.
            DbiListCls.AddColumn(mList1, "ReqKey", 0, DbiListAlign.Rgt);  // 5
            DbiListCls.AddColumn(mList1, "StKey", 0, DbiListAlign.Rgt);  // 6
            // This column matches no field in the row text.
            DbiListCls.AddColumn(mList1, "", 16, DbiListAlign.Rgt);  // 7

            mList1.TitleText = "Stock Request";
        }

        private void mList1_NodeClick(object sender, NodeClickEventArgs e)
        {
            // A click on a row opens column 3, the quantity, for editing.
            mList1.EditCell(e.NodeItem, 3);
        }

        /// <summary>
        /// Only the four navigation keys move the edit; any other key leaves the handler without
        /// action.
        /// </summary>
        private void mList1_AfterCellEdit(object sender, AfterCellEditEventArgs e)
        {
            //previous item
            if (e.Key == Keys.Up)
                MoveEditUpDown(e.NodeItem, e.ColumnItem, true);
            // Shift+Tab moves up and Tab moves down, the same as the arrow keys.
            if (e.Key == (Keys.Shift | Keys.Tab))
                MoveEditUpDown(e.NodeItem, e.ColumnItem, true);   //Next item
            if (e.Key == Keys.Down)
                MoveEditUpDown(e.NodeItem, e.ColumnItem, false);
            if (e.Key == Keys.Tab)
                MoveEditUpDown(e.NodeItem, e.ColumnItem, false);
        }

        //============================================================================
        void MoveEditUpDown(dbiNodeItem objNode, dbiColumnItem objColumn, bool bUp)
        {
            if (objNode != null)
            {
                dbiNodeItem objNewNode;

                // At the first or last row the new node is null, and it is still passed to
                // EditCell.
                if (bUp) objNewNode = objNode.PrevVisibleNode();
                else objNewNode = objNode.NextVisibleNode();

                // Selecting the new row moves the highlight along with the edit. A null column
                // skips the selection, but EditCell is still called.
                if ((objNewNode != null) && (objColumn != null))
                {
                    objNewNode.Selected = true;
                }
                // EditCell gets the column object here, but the index 3 in mList1_NodeClick.
                // Moving up or down therefore keeps the column being edited, which is the quantity
                // column when the edit began with a click.
                mList1.EditCell(objNewNode, objColumn);
            }
        }

        //============================================================================
        //     Save the request if needed and email it to the supplier
        //============================================================================
        private void bRequest_Click(object sender, EventArgs e)
        {
            string SbrnEmail;
            string RbrnEmail;
            string filenamePdf;
            string requestBy, supplyBy;
            string reportSubject;
            int ret = 0;
            
            // As in Export and Print, an unsaved request is stored first, and an already saved one
            // is emailed as it stands.
            if (StReqSaved == 0) {
                ret = Save();
            }

            if (ret == -1) {
                return;
            }
            
            // requestBy holds the supplier's branch email, despite its name; the message goes to
            // the supplier.
            requestBy = Common.GetBranchEmail(DBrnKey);
            // supplyBy is the supplier branch name and goes to EmailMessage beside the supplier
            // address.
            supplyBy = Common.GetBranchName(DBrnKey);
            // This is the requester's address, passed to EmailMessage along with the current
            // branch name.
            RbrnEmail = Common.GetBranchEmail(SBrnKey);

            // With no supplier branch email, the company address is used. If that is empty too,
            // nothing is sent.
            if (requestBy == "") {
                requestBy = Common.GLB.CompEmailAdd;
            }
            if (requestBy == "") {
                Common.mMessageBox("The recipient address does not exist.", "", 0);
                return;
            }

            // The subject uses the same wording as the export description, built from the two
            // branch combo texts.
            reportSubject = " Stock Request From Requester " + mSBrn.Text + "To Supplyer " + mDBrn.Text;
            DbiListCls.dbilst[0] = mList1;
            // The last argument 1 differs from the plain export's 0; the exported file is turned
            // into a PDF to attach.
            filenamePdf = MyEmail.ConvertAttachmentToPdf(DbiListCls.ExportList(1, reportSubject, "Stock Request", 1));

            // The current branch name with RbrnEmail describes the requester side, and supplyBy
            // with requestBy the supplier side. Two fixed texts and the PDF path follow.
            MyEmail.EmailMessage(Common.PRG.CurBrnName, RbrnEmail, supplyBy, 
                                    requestBy, "Please Supply the following items.", "Please Supply", filenamePdf);
        }

        //============================================================================
        private int Save()
        {
            // The requester and supplier count as the same only when company, region and branch
            // keys all match, so two branches of one company can trade.
            if (SCmpKey == DCmpKey && SRgnKey == DRgnKey && SBrnKey == DBrnKey)
            {
                Common.mMessageBox("The Supplier cannot be the same as the Requester.", "", 0);
                // -1 makes Export, Print and Request stop. Example: requester 1/2/5 and supplier
                // 1/2/5 is refused, while requester 1/2/5 and supplier 1/2/6 passes.
                return -1;
            }
            // Save only writes the request when the document number is blank; a request reloaded
            // by number is never written again, but it is still reloaded and marked saved.
            int nCnt = mList1.Items.Count; if (nCnt == 0)
            {
                // An empty list stops the save before a document number is drawn from the counter.
                Common.mMessageBox("Please load stock first.", "", 0);
                return -1;
            }

            // The check uses the sum of column 3, so one positive line is enough; lines left at
            // zero are skipped when the rows are written.
            int qtyTot = DbiListCls.GetColumnSum(mList1, 3);
            // Example: row quantities 0, 3 and 0 sum to 3, so the save goes on and only the row
            // holding 3 is written.
            if (qtyTot == 0)
            {
                Common.mMessageBox("Please add a quantity to a stock item.", "", 0);
                return -1;
            }

            int i, stKey;
            double qty;
            // The header date is built from the program's global date and the current time, not
            // from mDate.
            string date = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            if (mDocNo.Text == "")
            {
                // The number comes from the "QuoteNo" counter for the current company and branch,
                // and it is shown in the document box before the insert so the header stores it.
                int nineDigitKey = DbApi.GetNextNumberMysql("QuoteNo", 1, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
                mDocNo.Text = nineDigitKey.ToString();
                // WriteToDBIns returns the new header key, which becomes CurRec and links each
                // detail row. The header is written with status 1 and the detail rows with status
                // 0.
                CurRec = DbApi.WriteToDBIns("INSERT INTO stockrequest (StockRequest_DocNo, StockRequest_Date,StockRequest_CmpKey,StockRequest_RgnKey,StockRequest_BrnKey,StockRequest_DCmpKey,StockRequest_DRgnKey,StockRequest_DBrnKey,StockRequest_Status) VALUES ('" + 
                                           mDocNo.Text + "','" + date  + "'," + SCmpKey.ToString() + "," + SRgnKey.ToString() + "," + SBrnKey.ToString() + "," + DCmpKey.ToString() + "," + DRgnKey.ToString() + "," + DBrnKey.ToString() + ",1)" , "stockrequest");
                // A zero key from the insert means the header row was not written, so no detail
                // rows are added.
                if (CurRec == 0)
                    return -1;

                for (i = 0; i < nCnt; i++)
                {
                    objItem = (dbiNodeItem)mList1.Items[i];
                    // Column 3 is the quantity and column 5 the stock key; these indexes must stay
                    // in line with the row layout built in LoadStock and LoadRequest.
                    qty = DbiListCls.GetCellInt(objItem.FullPath, 3);
                    stKey = DbiListCls.GetCellInt(objItem.FullPath, 5);

                    if (qty > 0)
                    {
                        // A -1 from WriteToDBUp stops at that row. The header and any rows already
                        // written stay, and StReqSaved remains 0.
                        if (DbApi.WriteToDBUp("INSERT INTO stockreqdata (StockReqData_RequestKey,StockReqData_StockKey,StockReqData_Qty,StockReqData_Status) VALUES (" +
                                              CurRec.ToString() + "," + stKey.ToString() + "," + qty.ToString(CultureInfo.InvariantCulture) + ",0)") == -1)
                            return -1;
                    }
                }
            }
            StReqSaved = 1;
            // Reloading replaces the list with only the lines that were saved, and it sets CurRec
            // from the stored header.
            LoadRequest();
            // 0 lets the caller go on to export, print or email.
            return 0;
        }

        //============================================================================
        //   Swallow the navigation keys while editing
        //============================================================================
        private void mList1_EditInputKey(object sender, EditInputKeyEventArgs e)
        {
            Keys Key;

            // KeyData includes modifier flags, so Shift+Tab is compared as the combined value
            // Keys.Shift | Keys.Tab.
            Key = e.KeyData;
            // Marking these keys handled stops the edit box from acting on them, so AfterCellEdit
            // can move the edit to the next row instead.
            if (Key == Keys.Up || Key == Keys.Down) e.Handled = true;
            Key = e.KeyData;
            if (Key == Keys.Tab || Key == (Keys.Shift | Keys.Tab)) e.Handled = true;
        }

        //============================================================================
        private void LoadStock()
        {

            DataTable objDataTable = new DataTable("User");

            string str;
       
            // Each press of List adds every stock item again without clearing, so a second press
            // repeats each row.
            objDataTable = DbApi.LoadDbResultsDt("SELECT Stock_UKey,Stock_Code,Stock_Name,Stock_UserDesc1 FROM stock ORDER BY Stock_Code");
            // Rows come sorted by Stock_Code, and the query has no company, region or branch
            // filter, so every stock item is listed.
            foreach (DataRow rw in objDataTable.Rows)
            {
                str = rw["Stock_Code"].ToString() + ";";
                str = str + rw["Stock_Name"].ToString() + ";";
                // The blank field fills the quantity column and the 0 fills the request key
                // column, so the stock key lands in column 5 where Save reads it.
                str = str + rw["Stock_UserDesc1"].ToString() + "; ;0;";             // 3 and 4
                str = str + rw["Stock_UKey"].ToString() + ";";                          // 5

                objItem = new dbiNodeItem(str);
                mList1.Items.Add(objItem);
            }
        }

        // ********** private methods *************

        //============================================================================
        //  Load companies into combo
        //============================================================================
        private void LoadCmp()
        {
            // These locals are overwritten on every row, and the values from the last row are left
            // in them after the loop.
            int cmpCmpKey = 0, RgnKey = 0, BrnKey = 0, Key = 0, Lvl=0;
            string cmpName = "", rgnName = "", CmpPre = "", RgnPre = "", BrnName = "", BrnPre="";

            DataTable objDataTable = new DataTable("User");

            // Both lists are filled with separate objects so the requester and supplier combos
            // each bind to their own list.
            SCMP.Clear();
            DCMP.Clear();
            objDataTable = DbApi.LoadDbResultsDt("SELECT Company,GLCompany_UKey,GLCompany_Status,GLCompany_Name,GLCompany_Prefix," +
                                                                         "GLCompany_RgnName,GLCompany_RgnPrefix,GLCompany_RgnKey,GLCompany_BrnName," +
                                                                         "GLCompany_BrnPrefix,GLCompany_BrnKey,GLCompany_Level FROM glcompany" +
                                                                                    " WHERE GLCompany_Status IN (0,1)");
            foreach (DataRow rw in objDataTable.Rows)
            {
                // Company becomes Key, while GLCompany_UKey becomes CurCmpKey, the value the
                // company combos bind as ValueMember and compare in SetCmpRgnBrn.
                Key = Convert.ToInt32(rw["Company"].ToString());
                cmpCmpKey = Convert.ToInt32(rw["GLCompany_UKey"].ToString());
                Convert.ToInt32(rw["GLCompany_Status"].ToString());

                cmpName = rw["GLCompany_Name"].ToString();
                CmpPre = rw["GLCompany_Prefix"].ToString();

                rgnName = rw["GLCompany_RgnName"].ToString();
                RgnPre = rw["GLCompany_RgnPrefix"].ToString();
                // A database null turns into an empty string through ToString, which
                // Convert.ToInt32 rejects with a FormatException.
                RgnKey = Convert.ToInt32(rw["GLCompany_RgnKey"].ToString());

                BrnName = rw["GLCompany_BrnName"].ToString();
                BrnPre = rw["GLCompany_BrnPrefix"].ToString();
                BrnKey = Convert.ToInt32(rw["GLCompany_BrnKey"].ToString());

                Lvl= Convert.ToInt32(rw["GLCompany_Level"].ToString());

                SCMP.Add(new Companys { Key = Key, CurCmpKey = cmpCmpKey, CurCmpName = cmpName, CurCmpPre = CmpPre, CurRgnPre = RgnPre, CurRgnKey = RgnKey, CurBrnPre = BrnPre,
                                                    CurBrnKey = BrnKey, CurRgnName = rgnName, CurBrnName = BrnName, Level = Lvl});

                DCMP.Add(new Companys { Key = Key, CurCmpKey = cmpCmpKey, CurCmpName = cmpName, CurCmpPre = CmpPre, CurRgnPre = RgnPre, CurRgnKey = RgnKey, CurBrnPre = BrnPre,
                                                    CurBrnKey = BrnKey, CurRgnName = rgnName, CurBrnName = BrnName, Level = Lvl });
            }
        }

        //============================================================================
        //  Load regions into combo
        //============================================================================
        private void LoadSRegions(int CmpKey)
        {
            string str, prefix;
            int RgnKey = 0, Key = 0;

            DataTable objDataTable = new DataTable("User");

            // The list is cleared and refilled in place, so mSRgn stays bound to the same object
            // until the rebinding below.
            SRGN.Clear();
            // Only regions of the given company with status 0 or 1 are listed, in the order the
            // database returns them.
            objDataTable = DbApi.LoadDbResultsDt("SELECT Region_UKey,Region_Name,Region_Prefix FROM region " +
                                                                             "WHERE Region_Status IN (0,1) AND Region_CmpKey =" + CmpKey.ToString());
            foreach (DataRow rw in objDataTable.Rows)
            {
                Key = Convert.ToInt32(rw["Region_UKey"].ToString());
                str = rw["Region_Name"].ToString();
                prefix = rw["Region_Prefix"].ToString();

                SRGN.Add(new Regions { Key = Key, Name = str, Prefix = prefix });
            }
            // Clearing DataSource first makes the combo bind again to the same list after it has
            // been refilled in place.
            mSRgn.DataSource = null;
            mSRgn.ValueMember = "Key";
            mSRgn.DisplayMember = "Name";
            mSRgn.DataSource = SRGN;
        }

        //============================================================================
        //  Load regions into combo
        //============================================================================
        private void LoadDRegions(int CmpKey)
        {
            string str, prefix;
            int RgnKey = 0, Key = 0;

            DataTable objDataTable = new DataTable("User");

            // These are the same steps as LoadSRegions but for DRGN and mDRgn, called with the
            // supplier company's key.
            DRGN.Clear();
            objDataTable = DbApi.LoadDbResultsDt("SELECT Region_UKey,Region_Name,Region_Prefix FROM region " +
                                                                             "WHERE Region_Status IN (0,1) AND Region_CmpKey =" + CmpKey.ToString());
            foreach (DataRow rw in objDataTable.Rows)
            {
                Key = Convert.ToInt32(rw["Region_UKey"].ToString());
                str = rw["Region_Name"].ToString();
                prefix = rw["Region_Prefix"].ToString();

                DRGN.Add(new Regions { Key = Key, Name = str, Prefix = prefix });
            }
            mDRgn.DataSource = null;
            mDRgn.ValueMember = "Key";
            mDRgn.DisplayMember = "Name";
            mDRgn.DataSource = DRGN;
        }

        //============================================================================
        //  Load branches into combo
        //============================================================================
        private void LoadSBranches(int CmpKey)
        {
            string str, email, prefix;
            int RgnKey = 0, Key = 0, HQ;

            DataTable objDataTable = new DataTable("User");

            SBRN.Clear();
            // Sorted by Branch_UKey. When several branches are flagged as HQ, the constructor's
            // loop ends on the one with the highest key.
            objDataTable = DbApi.LoadDbResultsDt("SELECT Branch_UKey,Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq FROM branch " +
                                                                         "WHERE Branch_Status IN (0,1) AND Branch_CmpKey =" + CmpKey.ToString() + " ORDER BY Branch_UKey");
            foreach (DataRow rw in objDataTable.Rows)
            {
                Key = Convert.ToInt32(rw["Branch_UKey"].ToString());
                str = rw["Branch_Name"].ToString();
                email = rw["Branch_Email"].ToString();
                // HQ is read as an integer, and the constructor treats only 1 as the head office
                // mark.
                HQ = Convert.ToInt32(rw["Branch_Hq"].ToString());
                prefix = rw["Branch_Prefix"].ToString();

                SBRN.Add(new Branchs { Key = Key, Name = str, Prefix = prefix, Email = email, HQ= HQ });
            }
            mSBrn.DataSource = null;
            mSBrn.ValueMember = "Key";
            mSBrn.DisplayMember = "Name";
            mSBrn.DataSource = SBRN;
        }

        //============================================================================
        //  Load branches into combo
        //============================================================================
        private void LoadDBranches(int CmpKey)
        {
            string str, email, prefix;
            int RgnKey = 0, Key = 0, HQ;

            DataTable objDataTable = new DataTable("User");

            // This mirrors LoadSBranches for DBRN and mDBrn. A supplier company change reaches it
            // through mDCmp_SelectedIndexChanged.
            DBRN.Clear();
            objDataTable = DbApi.LoadDbResultsDt("SELECT Branch_UKey,Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq FROM branch " +
                                                                         "WHERE Branch_Status IN (0,1) AND Branch_CmpKey =" + CmpKey.ToString() + " ORDER BY Branch_UKey");
            foreach (DataRow rw in objDataTable.Rows)
            {
                Key = Convert.ToInt32(rw["Branch_UKey"].ToString());
                str = rw["Branch_Name"].ToString();
                email = rw["Branch_Email"].ToString();
                HQ = Convert.ToInt32(rw["Branch_Hq"].ToString());

                prefix = rw["Branch_Prefix"].ToString();

                DBRN.Add(new Branchs { Key = Key, Name = str, Prefix = prefix, Email = email, HQ = HQ });
            }
            mDBrn.DataSource = null;
            mDBrn.ValueMember = "Key";
            mDBrn.DisplayMember = "Name";
            mDBrn.DataSource = DBRN;
        }

        //============================================================================
        private void LoadStockItems()
        {
            int i = 0, StRec;
            double qty;
            double cost, price;
            string code, name;
            int stKey;

            DataTable objDataTable = new DataTable("User");

            // The shared StockCommon.STL list is emptied at the start of each call.
            StockCommon.STL.Clear();

            // The stock company is picked by the PrgStock setting. Stock rows are then narrowed to
            // the requester's company, region and branch.
            if (Common.GLD.PrgStock == 0)
                i = Common.GetDefCmpKey();
            else
                i = Common.PRG.DefCmp;

            // Stock rows come from the chosen stock company, and the stockdata rows from the
            // requester's three keys. The two are joined on the stock key and sorted by code.
            objDataTable = DbApi.LoadDbResultsDt("SELECT Stock_UKey,Stock_Code,Stock_Name,StockData_Qty,StockData_UKey,StockData_CostPrice,StockData_RetailPrice " +
                                                                      "FROM stock,stockdata WHERE Stock_UKey=StockData_StockKey AND Stock_CmpKey=" + i.ToString() +
                                                                      " AND StockData_CmpKey = " + SCmpKey.ToString() +
                                                                      " AND StockData_RgnKey = " +  SRgnKey.ToString() +
                                                                      " AND StockData_BrnKey = " + SBrnKey.ToString() +
                                                                      " ORDER BY Stock_Code");
            // The values read here are put in locals only; neither this form's lists nor STL
            // receive them.
            foreach (DataRow rw in objDataTable.Rows)
            {
                stKey = Convert.ToInt32(rw["Stock_UKey"].ToString());
                code = rw["Stock_Code"].ToString();
                name = rw["Stock_Name"].ToString();
                qty = Convert.ToDouble(rw["StockData_Qty"].ToString());
                StRec = Convert.ToInt32(rw["StockData_UKey"].ToString());
                cost = Convert.ToDouble(rw["StockData_CostPrice"].ToString());
                price = Convert.ToDouble(rw["StockData_RetailPrice"].ToString());
            }
        }
        #endregion

        #region                                    ********** Dispose ************
        //============================================================================
        protected override void Dispose( bool disposing )
            {
            // Only managed components are disposed when called from Dispose; the static lists
            // outlive the form and are shared by every open instance.
            if( disposing )
                {
                if(components != null)
                    {
                    components.Dispose();
                }
            }
			// The base Form.Dispose runs on both paths, whether disposing is true or false.
			base.Dispose( disposing );
        }
        #endregion

        #region                                    ********** Windows Designer ************
        //============================================================================
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RequestStock));
            this.mDCmp = new ComboBox();
            this.mSCmp = new ComboBox();
            this.bClose = new Button();
            this.mDBrn = new ComboBox();
            this.mDBrnTxt = new Label();
            this.mDRgn = new ComboBox();
            this.mDRgnTxt = new Label();
            this.label6 = new Label();
            this.bRequest = new Button();
            this.bExport = new Button();
            this.bPrint = new Button();
            this.bList = new Button();
            this.mDate = new DateTimePicker();
            this.label3 = new Label();
            this.label2 = new Label();
            this.mDocNo = new TextBox();
            this.mSBrn = new ComboBox();
            this.mSBrnTxt = new Label();
            this.mSRgn = new ComboBox();
            this.mSRgnTxt = new Label();
            this.label1 = new Label();
            this.mList1 = new Dbi.WinControl.List.dbiList();
            this.label4 = new Label();
            this.label5 = new Label();
            this.SuspendLayout();
            // 
            // mDCmp
            // 
            this.mDCmp.FormattingEnabled = true;
            this.mDCmp.Location = new System.Drawing.Point(163, 70);
            this.mDCmp.Name = "mDCmp";
            this.mDCmp.Size = new System.Drawing.Size(121, 21);
            this.mDCmp.TabIndex = 149;
            this.mDCmp.SelectedIndexChanged += new EventHandler(this.mDCmp_SelectedIndexChanged);
            // 
            // mSCmp
            // 
            this.mSCmp.FormattingEnabled = true;
            this.mSCmp.Location = new System.Drawing.Point(163, 41);
            this.mSCmp.Name = "mSCmp";
            this.mSCmp.Size = new System.Drawing.Size(121, 21);
            this.mSCmp.TabIndex = 148;
            this.mSCmp.SelectedIndexChanged += new EventHandler(this.mSCmp_SelectedIndexChanged);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(245, 508);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 147;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new EventHandler(this.bClose_Click);
            // 
            // mDBrn
            // 
            this.mDBrn.FormattingEnabled = true;
            this.mDBrn.Location = new System.Drawing.Point(477, 70);
            this.mDBrn.Name = "mDBrn";
            this.mDBrn.Size = new System.Drawing.Size(75, 21);
            this.mDBrn.TabIndex = 146;
            this.mDBrn.SelectedIndexChanged += new EventHandler(this.mDBrn_SelectedIndexChanged);
            // 
            // mDBrnTxt
            // 
            this.mDBrnTxt.AutoSize = true;
            this.mDBrnTxt.Location = new System.Drawing.Point(426, 74);
            this.mDBrnTxt.Name = "mDBrnTxt";
            this.mDBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mDBrnTxt.TabIndex = 145;
            this.mDBrnTxt.Text = "Branch";
            // 
            // mDRgn
            // 
            this.mDRgn.FormattingEnabled = true;
            this.mDRgn.Location = new System.Drawing.Point(349, 70);
            this.mDRgn.Name = "mDRgn";
            this.mDRgn.Size = new System.Drawing.Size(71, 21);
            this.mDRgn.TabIndex = 144;
            this.mDRgn.SelectedIndexChanged += new EventHandler(this.mDRgn_SelectedIndexChanged);
            // 
            // mDRgnTxt
            // 
            this.mDRgnTxt.AutoSize = true;
            this.mDRgnTxt.Location = new System.Drawing.Point(298, 74);
            this.mDRgnTxt.Name = "mDRgnTxt";
            this.mDRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mDRgnTxt.TabIndex = 143;
            this.mDRgnTxt.Text = "Region";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 142;
            this.label6.Text = "Supplying";
            // 
            // bRequest
            // 
            this.bRequest.Location = new System.Drawing.Point(340, 508);
            this.bRequest.Name = "bRequest";
            this.bRequest.Size = new System.Drawing.Size(75, 23);
            this.bRequest.TabIndex = 141;
            this.bRequest.Text = "Request";
            this.bRequest.UseVisualStyleBackColor = true;
            this.bRequest.Click += new EventHandler(this.bRequest_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(55, 508);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 140;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(150, 508);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 139;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(435, 508);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 136;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new EventHandler(this.bList_Click);
            // 
            // mDate
            // 
            this.mDate.CustomFormat = "dd/MM/yyyy";
            this.mDate.Format = DateTimePickerFormat.Custom;
            this.mDate.Location = new System.Drawing.Point(344, 11);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(109, 20);
            this.mDate.TabIndex = 135;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(299, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 134;
            this.label3.Text = "Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 133;
            this.label2.Text = "Dockument No.";
            // 
            // mDocNo
            // 
            this.mDocNo.Location = new System.Drawing.Point(163, 11);
            this.mDocNo.Name = "mDocNo";
            this.mDocNo.Size = new System.Drawing.Size(121, 20);
            this.mDocNo.TabIndex = 0;
            this.mDocNo.Leave += new EventHandler(this.mDocNo_Leave);
            // 
            // mSBrn
            // 
            this.mSBrn.FormattingEnabled = true;
            this.mSBrn.Location = new System.Drawing.Point(477, 41);
            this.mSBrn.Name = "mSBrn";
            this.mSBrn.Size = new System.Drawing.Size(75, 21);
            this.mSBrn.TabIndex = 130;
            this.mSBrn.SelectedIndexChanged += new EventHandler(this.mSBrn_SelectedIndexChanged);
            // 
            // mSBrnTxt
            // 
            this.mSBrnTxt.AutoSize = true;
            this.mSBrnTxt.Location = new System.Drawing.Point(426, 45);
            this.mSBrnTxt.Name = "mSBrnTxt";
            this.mSBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mSBrnTxt.TabIndex = 129;
            this.mSBrnTxt.Text = "Branch";
            // 
            // mSRgn
            // 
            this.mSRgn.FormattingEnabled = true;
            this.mSRgn.Location = new System.Drawing.Point(349, 41);
            this.mSRgn.Name = "mSRgn";
            this.mSRgn.Size = new System.Drawing.Size(71, 21);
            this.mSRgn.TabIndex = 128;
            this.mSRgn.SelectedIndexChanged += new EventHandler(this.mSRgn_SelectedIndexChanged);
            // 
            // mSRgnTxt
            // 
            this.mSRgnTxt.AutoSize = true;
            this.mSRgnTxt.Location = new System.Drawing.Point(298, 45);
            this.mSRgnTxt.Name = "mSRgnTxt";
            this.mSRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mSRgnTxt.TabIndex = 127;
            this.mSRgnTxt.Text = "Region";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "Requesting";
            // 
            // mList1
            // 
            this.mList1.FirstDraw += new EventHandler(this.mList1_FirstDraw);
            this.mList1.AfterCellEdit += new Dbi.WinControl.DbiListControl.EventAfterCellEditHandler(this.mList1_AfterCellEdit);
            this.mList1.EditInputKey += new Dbi.WinControl.DbiListControl.EventEditInputKeyHandler(this.mList1_EditInputKey);
            this.mList1.NodeClick += new Dbi.WinControl.DbiListControl.EventNodeClickEventHandler(this.mList1_NodeClick);
            this.mList1.Location = new System.Drawing.Point(18, 100);
            this.mList1.Name = "mList1";
            this.mList1.Size = new System.Drawing.Size(534, 387);
            this.mList1.TabIndex = 150;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(102, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 151;
            this.label4.Text = "Company";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 152;
            this.label5.Text = "Company";
            // 
            // RequestStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(565, 546);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mList1);
            this.Controls.Add(this.mDCmp);
            this.Controls.Add(this.mSCmp);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mDBrn);
            this.Controls.Add(this.mDBrnTxt);
            this.Controls.Add(this.mDRgn);
            this.Controls.Add(this.mDRgnTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bRequest);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDocNo);
            this.Controls.Add(this.mSBrn);
            this.Controls.Add(this.mSBrnTxt);
            this.Controls.Add(this.mSRgn);
            this.Controls.Add(this.mSRgnTxt);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RequestStock";
            this.Text = "Request Stock";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
