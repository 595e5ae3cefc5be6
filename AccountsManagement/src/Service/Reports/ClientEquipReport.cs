/*
 * Builds a Windows Forms report of client equipment records from ServiceCommon.CLQ. The records
 * are shown in a grid and filtered by one chosen client plus exact region and branch keys. The
 * constructor binds company, region and branch combos from the shared Common lists, and their
 * SelectedIndexChanged handlers store CmpKey, RgnKey and BrnKey. Once loading ends, those handlers
 * also rebuild the client picker through LoadClients. Picking a client in the list or through the
 * SelClient dialog sets ClientKey, and SetClient shows it as the selected item. List fills the
 * grid, while Print and Export pass the grid on with a heading built from ClientKey.
 */
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.GeneralLedger.GlCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Service.Reports
{
    /// <summary>
    /// Lists client equipment filtered by client, region and branch. The client list is rebuilt
    /// whenever the company, region or branch selection changes after loading.
    /// </summary>
    public class ClientEquipReport : Form
    {

        /// <summary>
        /// Keys are read from the bound combos' SelectedValue. CmpKey limits the client picker,
        /// RgnKey and BrnKey limit the equipment rows, and a ClientKey of 0 stands for all clients.
        /// </summary>
        private int CmpKey, RgnKey, BrnKey, ClientKey;
        private int LoadFlg;

        private IContainer components;
        private AxCTCOMBOLib.AxctCombo mCList;
        private Button bClient;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label mCmpTxt;
        private Button bList;
        private Button bClose;
        private Button bExport;
        private Button bPrint;
        /// <summary>
        /// Column 0 holds the client name and columns 1 to 8 hold the fields written in
        /// bList_Click.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        public ClientEquipReport()
        {

            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // While LoadFlg is 1, binding the combos below still sets CmpKey, RgnKey and BrnKey,
            // but the handlers skip LoadClients. It is cleared at the end of the constructor.
            LoadFlg = 1;
            // An empty GLP text keeps the designer captions "Rgn" and "Brn".
            if (GLP.RgnText != "") mRgnTxt.Text = GLP.RgnText;
            if (GLP.BrnText != "") mBrnTxt.Text = GLP.BrnText;
            // PrgUsage 0 hides both region and branch. 1 hides branch and 2 hides region. For a
            // branch install, the remaining combo is also disabled so the user cannot change it.
            if (GLP.PrgUsage == 0)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }


            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // mCmp is hidden, but its selection still sets CmpKey, which LoadClients filters on.
            mCmp.DataSource = Common.CMP;
            // FindString matches on the start of the display text, here CurCmpPre. The new index
            // raises SelectedIndexChanged again, which updates CmpKey.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // When CurRgnPre is null, the region stays at the row selected when DataSource was
            // assigned.
            if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null) {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Falls back to the first branch when the current prefix is not in the list, so
                // BrnKey is always set.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            // LoadClients was skipped during binding, so the picker is first filled by
            // mCList_FirstDraw.
            ClientKey = 0;
            // From here on, any change to company, region or branch rebuilds the client list.
            LoadFlg = 0;
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            // The dialog gets the current company, region and branch keys. ClientKey is read from
            // f once OpenFormCenter returns.
            SelClient f = new SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(f);
            // The key returned by the dialog is only shown if that client is in mCList.
            ClientKey = f.ClientKey;
            SetClient();
        }

        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            // Columns are rebuilt on first draw, so the layout follows the current CListFormat.
            mCList.ClearColumns();
            // Formats 0 and 3 put the narrow column first. Formats 1 and 2 put the name first. The
            // third, 10-wide column holds the key in every format.
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3) {
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2) {
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 1;
            }
            // Columns must exist before the items are added. If CListFormat is outside 0 to 3, no
            // columns are added and only the all-clients item is listed.
            LoadClients();
        }

        private void bClear_Click(object sender, EventArgs e)
        {
            // Key 0 selects the all-clients item, which LoadClients always adds first.
            ClientKey = 0;
            SetClient();
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            // ListIndex is the chosen row. Its text is split and the third field is parsed, so
            // "A1;Name;57" gives ClientKey 57.
            short Index = mCList.ListIndex;
            string s = mCList.get_ListText(Index);
            string[] Temp = s.Split(';');
            ClientKey = Convert.ToInt32(Temp[2]);
            // SetClient finds this same item and sets ListIndex to it again.
            SetClient();
        }

        private void LoadClients()
        {
            ((Control)this.mCList).Text = "All Clients";
            // A client chosen earlier is dropped whenever the filters change, and the picker
            // returns to all clients.
            ClientKey = 0;
            // The grid is cleared too, because rows already listed may not match the new client
            // set.
            mGrid1.ClearItems();
            mCList.ClearList();
            // Every list item is "text;text;key". This first item has key 0 and stands for all
            // clients. SetClient and mCList_SelectEvent read the key from field index 2.
            string Add = "  ;  ;0";
            mCList.AddItem(Add);
            foreach (Clients R in Common.CLN) {
                // Only clients of Type 0 with Status 0 or 1 in the current company are listed. Any
                // other ClientKey will not be found by SetClient.
                if (R.Type == 0 && R.CmpKey == CmpKey) {
                    if (R.Status == 0 || R.Status == 1) {
                        // The field order must match the columns set in mCList_FirstDraw.
                        // AccountNo or IDNumber goes in the 100-wide column, and Name goes in the
                        // 350-wide one.
                        if (Common.GLD.CListFormat == 0) {
                            Add = R.AccountNo + ";" + R.Name + ";" + R.Key;
                            mCList.AddItem(Add);
                        }
                        else if (Common.GLD.CListFormat == 1) {
                            Add = R.Name + ";" + R.AccountNo + ";" + R.Key;
                            mCList.AddItem(Add);
                        }
                        else if (Common.GLD.CListFormat == 2) {
                            Add = R.Name + ";" + R.IDNumber + ";" + R.Key;
                            mCList.AddItem(Add);
                        }
                        else if (Common.GLD.CListFormat == 3) {
                            Add = R.IDNumber + ";" + R.Name + ";" + R.Key;
                            mCList.AddItem(Add);
                        }
                    }
                }
            }
        }

        private void SetClient()
        {
            // The scan runs from index 0, so the first item with a matching key wins. A ClientKey
            // of 0 matches the all-clients item at index 0.
            short I, J;
            string S;
            J = mCList.ListCount();
            for (I = 0; I < J; I++)
            {
                S = mCList.get_ListText(I);
                string[] Temp = S.Split(';');
                // If no item carries ClientKey, the current selection is left unchanged.
                if (Convert.ToInt32(Temp[2]) == ClientKey)
                {
                    mCList.ListIndex = I;
                    return;
                }
            }
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds CurCmpKey, as set by ValueMember, and is converted through its
            // string form.
            string p = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(p);
            if (LoadFlg == 1) return;
            LoadClients();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null) return;
            string p = (sender as ComboBox).SelectedValue.ToString();
            // Binding can raise this handler before LoadFlg is cleared, so the key is stored
            // first.
            RgnKey = Convert.ToInt32(p);
            if (LoadFlg == 1) return;
            LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            // SelectedValue can be null while the branch data source is being bound, so null is
            // ignored here.
            if (cb.SelectedValue != null)
            {
                string p = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(p);
                if (LoadFlg == 1) return;
                LoadClients();
            }
        }

        private void bList_Click(object sender, EventArgs e)
        {
            int Row;

            // Count starts at 1, so the last record sets Value to MaxValue. With 3 records, Value
            // goes 1, 2, 3.
            int Count = 1;

            // Each List click replaces the grid rows instead of adding to them.
            mGrid1.ClearItems();
            // Count advances for every record, including filtered ones, so the meter ends exactly
            // at MaxValue.
            mProgress.MaxValue = ServiceCommon.CLQ.Count;
            foreach (ClientEquipment R in ServiceCommon.CLQ)
            {
                this.mProgress.Value = Count;
                Count++;

                // A ClientKey of 0 or less lists equipment for all clients.
                if (ClientKey <= 0 || R.ClientKey == ClientKey)
                {

                    // Region and branch must match exactly, even when their combos are hidden for
                    // the current PrgUsage. The keys still come from the combos' bound selection.
                    if (R.RgnKey == RgnKey && R.BrnKey == BrnKey)
                    {
                        // AddItem returns the new row index. Cells are then filled by column
                        // number up to 8, so column 9 is never written here.
                        Row = mGrid1.AddItem(R.ClientName);
                        mGrid1.set_CellText(Row, 1, R.ClientAccNo);
                        mGrid1.set_CellText(Row, 2, R.Code);
                        mGrid1.set_CellText(Row, 3, R.Name);
                        mGrid1.set_CellText(Row, 4, R.Model);
                        mGrid1.set_CellText(Row, 5, R.SerialNo);
                        mGrid1.set_CellDate(Row, 6, R.DateInst);
                        mGrid1.set_CellValue(Row, 7, R.PurchasePrice);
                        mGrid1.set_CellValue(Row, 8, R.SalesPrice);
                    }
                }
            }
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Column 9 is given zero width so it stays out of view.
            mGrid1.set_ColumnWidth(9, 0);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // A ClientKey of 0 or less keeps the all-clients heading, the same case in which
            // bList_Click lists every client.
            string ClName = "";
            string ClAcc = "";
            string Heading = "All Clients Equipment";
            // The heading names the client only when one is selected. Otherwise it is the
            // all-clients title.
            if (ClientKey > 0)
            {
                (ClName, ClAcc) = ClientCommon.GetClNameAcc(ClientKey);
                // A name N with account A gives the heading "N A Equipment".
                Heading = ClName + " " + ClAcc + " Equipment";
            }

            // The heading uses the current ClientKey. Choosing another client without pressing
            // List changes the heading but not the grid rows.
            Common.PrintGrid(mGrid1, Heading);
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string ClName = "";
            string ClAcc = "";
            // This builds the same heading as bPrint_Click, so a print and an export of the same
            // grid carry the same title.
            string Heading = "All Clients Equipment";
            if (ClientKey > 0)
            {
                (ClName, ClAcc) = ClientCommon.GetClNameAcc(ClientKey);
                Heading = ClName + " " + ClAcc + " Equipment";
            }

            Common.ExportGrid(mGrid1, Heading);
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit wrap the three ActiveX controls while their OcxState is loaded
        /// from resources. mCmp and mCmpTxt are created hidden, and only some controls have event
        /// handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ClientEquipReport));
            this.bClient = new Button();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mRgnTxt = new Label();
            this.mCmp = new ComboBox();
            this.mCmpTxt = new Label();
            this.bList = new Button();
            this.bClose = new Button();
            this.bExport = new Button();
            this.bPrint = new Button();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((ISupportInitialize)(this.mCList)).BeginInit();
            ((ISupportInitialize)(this.mGrid1)).BeginInit();
            ((ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // bClient
            // 
            this.bClient.Location = new Point(21, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new Size(75, 23);
            this.bClient.TabIndex = 114;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new EventHandler(this.bClient_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new Point(874, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new Size(48, 21);
            this.mBrn.TabIndex = 120;
            this.mBrn.SelectedIndexChanged += new EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new Point(824, 18);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new Size(23, 13);
            this.mBrnTxt.TabIndex = 119;
            this.mBrnTxt.Text = "Brn";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new Point(753, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new Size(48, 21);
            this.mRgn.TabIndex = 118;
            this.mRgn.SelectedIndexChanged += new EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new Point(719, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new Size(27, 13);
            this.mRgnTxt.TabIndex = 117;
            this.mRgnTxt.Text = "Rgn";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new Point(834, 420);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new Size(48, 21);
            this.mCmp.TabIndex = 116;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // mCmpTxt
            // 
            this.mCmpTxt.AutoSize = true;
            this.mCmpTxt.Location = new Point(799, 424);
            this.mCmpTxt.Name = "mCmpTxt";
            this.mCmpTxt.Size = new Size(28, 13);
            this.mCmpTxt.TabIndex = 115;
            this.mCmpTxt.Text = "Cmp";
            this.mCmpTxt.Visible = false;
            // 
            // bList
            // 
            this.bList.Location = new Point(570, 414);
            this.bList.Name = "bList";
            this.bList.Size = new Size(75, 23);
            this.bList.TabIndex = 124;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new EventHandler(this.bList_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new Point(291, 414);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(75, 23);
            this.bClose.TabIndex = 123;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new Point(384, 414);
            this.bExport.Name = "bExport";
            this.bExport.Size = new Size(75, 23);
            this.bExport.TabIndex = 122;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new Point(477, 414);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new Size(75, 23);
            this.bPrint.TabIndex = 121;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            // 
            // mCList
            // 
            this.mCList.Location = new Point(115, 12);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new Size(393, 23);
            this.mCList.TabIndex = 113;
            this.mCList.SelectEvent += new EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new EventHandler(this.mCList_FirstDraw);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new Point(21, 49);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new Size(904, 322);
            this.mGrid1.TabIndex = 127;
            this.mGrid1.FirstDraw += new EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new Point(21, 385);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new Size(901, 20);
            this.mProgress.TabIndex = 128;
            // 
            // ClientEquipReport
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(937, 450);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.mCmpTxt);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientEquipReport";
            this.Text = "Client Equipment Report";
            ((ISupportInitialize)(this.mCList)).EndInit();
            ((ISupportInitialize)(this.mGrid1)).EndInit();
            ((ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
