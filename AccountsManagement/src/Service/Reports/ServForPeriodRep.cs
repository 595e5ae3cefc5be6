/*
 * A Windows Forms report lists service calls whose entry date falls within a chosen range,
 * filtered by region, branch and optionally one client, in a grid that can be printed or exported.
 * The constructor binds the company, region and branch combos to the shared lists in Common and
 * loads call, item and equipment data into ServiceCommon. While that runs, LoadFlg makes the
 * selection handlers store keys without rebuilding the client list. Later changes to a combo
 * reload the client list, picking a client sets ClientKey, and the List button scans
 * ServiceCommon.CMN against these keys to fill the grid.
 */
namespace AccountsManagement.Service.Reports {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using AccountsManagement.Client;
    using AxCTGRIDLib;
    using GeneralLedger;

    public class ServForPeriodRep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each combo's SelectedIndexChanged handler sets its key before testing LoadFlg, so
        /// binding the combos in the constructor already fills these. bList_Click then uses them as
        /// filters.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Zero means no single client is chosen. It matches the placeholder row that LoadClients
        /// adds, and it makes bList_Click skip the client filter.
        /// </summary>
        int ClientKey;

        /// <summary>
        /// Set to 1 for the duration of the constructor so the combo handlers skip LoadClients
        /// while data sources and selections are being assigned.
        /// </summary>
        int LoadFlg;

       

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DateTimePicker mDateTo;
        private System.Windows.Forms.DateTimePicker mDateFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label mCmpTxt;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bPrint;
        private AxCTCOMBOLib.AxctCombo mCList;

        private Button bClient;
        private AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        public ServForPeriodRep()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "") {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "") {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // Usage 0 hides both region and branch selectors. Their keys are still set by binding
            // and still filter the list.
            if (GlCommon.GLP.PrgUsage == 0) {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // For a branch login, usage 1 shows the region locked and hides the branch, and usage
            // 2 shows the branch locked and hides the region. Otherwise the same selector is
            // hidden but the visible one stays editable.
            if (Common.PRG.isBranch == 1) {
                if (GlCommon.GLP.PrgUsage == 1) {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else {
                if (GlCommon.GLP.PrgUsage == 1) {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches by prefix and returns -1 when nothing matches.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null) {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null) {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the stored branch prefix is not in the list, the first branch is selected so
                // BrnKey still gets a value.
                if (mBrn.SelectedIndex == -1) {
                    mBrn.SelectedIndex = 0;
                }
            }

            mDateFrom.Value = Common.PRG.GlobalDate;
            mDateTo.Value = Common.PRG.GlobalDate;

            // CmpKey here is the value the mCmp handler recorded during binding above, so the
            // combos must be bound before these loads.
            ServiceCommon.LoadCallMan(0, CmpKey);
            ServiceCommon.LoadCallManInvItems();
            ServiceCommon.LoadClientquipment(CmpKey);

            ClientKey = 0;
            LoadFlg = 0;
        }

        private void bClient_Click(object sender, System.EventArgs e)
        {
            // The dialog is built with the current company, region and branch keys. Its ClientKey
            // is read after OpenFormCenter returns, and SetClient then moves the list to that
            // client.
            SelClient SelClientForm = new SelClient(0, CmpKey, RgnKey, BrnKey);

            DispResolution.OpenFormCenter(SelClientForm);

            ClientKey = SelClientForm.ClientKey;
            SetClient();
        }

        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox dd = sender as ComboBox;
            string ddv = dd.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(ddv);
            // Keys are recorded even while loading, but the client list is rebuilt only after
            // construction.
            if (LoadFlg == 1) { return; }
            LoadClients();
        }

        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox dd = sender as ComboBox;
            string ddv = dd.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(ddv);
            if (LoadFlg == 1) { return; }
            LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox dd = sender as ComboBox;
            // A branch selection can be cleared, for example while the data source changes, so a
            // null value is ignored and BrnKey keeps its last value.
            if (dd.SelectedValue != null) {
                string ddv = dd.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(ddv);
                if (LoadFlg == 1) { return; }
                LoadClients();
            }
        }

        private void mCList_SelectEvent(object sender, System.EventArgs e) {
            short ii = mCList.ListIndex;
            string n1 = mCList.get_ListText(ii);
            // Each list entry is three ';'-separated fields, and whatever the display format, the
            // third field is the client key.
            string[] sp = n1.Split(new char[] { ';' });
            ClientKey = Convert.ToInt32(sp[2]);
            SetClient();
        }

        /// <summary>
        /// Linear search for the row whose third field equals ClientKey. If no row matches, the
        /// list selection is left unchanged. A key of 0 selects the "  ;  ;0" placeholder row.
        /// </summary>
        private void SetClient() {
            short j, lCount;
            string n1;
            string[] sp;
            lCount = mCList.ListCount();
            for (j = 0; j < lCount; j++) {
                n1 = mCList.get_ListText(j);
                sp = n1.Split(new char[] { ';' });
                if (Convert.ToInt32(sp[2]) == ClientKey) {
                    mCList.ListIndex = j;
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the client list for the current company and resets to all clients. The grid is
        /// cleared because its rows may belong to the old selection.
        /// </summary>
        private void LoadClients() {
            mCList.Text = "All Clients";
            ClientKey = 0;
            mGrid1.ClearItems();
            mCList.ClearList();

            string Buff;
            // Placeholder row with key 0 that stands for all clients.
            Buff = "  ;  ;0";
            mCList.AddItem(Buff);
            foreach (Clients cl in Common.CLN) {
                // Only clients of type 0 in the current company with status 0 or 1 are listed.
                if (cl.Type == 0 && cl.CmpKey == CmpKey) {
                    if (cl.Status == 0 || cl.Status == 1) {
                        // CListFormat only orders the first two fields. For a format other than 0
                        // to 3, no clients are added after the placeholder.
                        if (Common.GLD.CListFormat == 0) {
                            Buff = cl.AccountNo + ";" + cl.Name + ";" + cl.Key.ToString();
                            mCList.AddItem(Buff);
                        }
                        else if (Common.GLD.CListFormat == 1) {
                            Buff = cl.Name + ";" + cl.AccountNo + ";" + cl.Key.ToString();
                            mCList.AddItem(Buff);
                        }
                        else if (Common.GLD.CListFormat == 2) {
                            Buff = cl.Name + ";" + cl.IDNumber + ";" + cl.Key.ToString();
                            mCList.AddItem(Buff);
                        }
                        else if (Common.GLD.CListFormat == 3) {
                            Buff = cl.IDNumber + ";" + cl.Name + ";" + cl.Key.ToString();
                            mCList.AddItem(Buff);
                        }
                    }
                }
            }

        }

       

        private void bList_Click(object sender, System.EventArgs e) {
            string ClName, ClAcc;
            // Both bounds become yyyyMMdd strings, and as integers they sort in date order, so one
            // inclusive numeric range check filters each call.
            string DateFrom = string.Format("{0:yyyyMMdd}", mDateFrom.Value);
            string DateTo = string.Format("{0:yyyyMMdd}", mDateTo.Value);
            mGrid1.ClearItems();
            int Gi;

            int CNT=1;
            // CNT starts at 1 and rises once per call, so the meter reaches MaxValue on the last
            // record, including those that are filtered out.
            mProgress.MaxValue = ServiceCommon.CMN.Count;
            foreach (CallManagement cm in ServiceCommon.CMN) {
                mProgress.Value = CNT;
                CNT++;
                // The stored entry date string is parsed, then reformatted to the same yyyyMMdd
                // integer form as the bounds.
                var d2= MyTime.GetDateFromShortString(cm.DateEnt);
                int Fr = Convert.ToInt32(d2.ToString("yyyyMMdd"));
                if (ClientKey > 0) {
                    if (cm.ClientKey != ClientKey) { continue; }
                }
                // Region and branch must match exactly, even when their selectors are hidden.
                if(cm.RgnKey != RgnKey) { continue; }
                if (cm.BrnKey != BrnKey) { continue; }

                if (Fr >= Convert.ToInt32(DateFrom) && Fr <= Convert.ToInt32(DateTo)) {
                    
                    (ClName, ClAcc) = ClientCommon.GetClNameAcc(cm.ClientKey);
                    Gi = mGrid1.AddItem(ClName);
                    mGrid1.set_CellText(Gi, 1, ClAcc);
                    
                    mGrid1.set_CellText(Gi, 2, ServiceCommon.GetClEquitName(cm.EquipKey));
                    mGrid1.set_CellText(Gi, 3, cm.CallDesc);
                    mGrid1.set_CellText(Gi, 4, cm.WorkDone);
                    mGrid1.set_CellText(Gi, 5, cm.DateEnt);
                    // The completion date is shown only for status 2. The status text below covers
                    // 0, 1 and 2, and any other status leaves column 9 blank.
                    if (cm.Status == 2) {
                        mGrid1.set_CellText(Gi, 6, cm.DateComp);
                    }
                    mGrid1.set_CellText(Gi, 7, ServiceCommon.GetServTeamCode(cm.TechKey));
                    mGrid1.set_CellText(Gi, 8, cm.RefNo);
                    if (cm.Status == 0) {
                        mGrid1.set_CellText(Gi, 9, "Active");
                    }
                    if (cm.Status == 1) {
                        mGrid1.set_CellText(Gi, 9, "Closed");
                    }
                    if (cm.Status == 2) {
                        mGrid1.set_CellText(Gi, 9, "Invoiced");
                    }
                }
            }
        }



        /// <summary>
        /// Builds three columns whose order follows CListFormat, with a 10-wide key column last.
        /// The client list is first filled here, because the constructor skipped LoadClients while
        /// LoadFlg was 1.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e) {
            mCList.ClearColumns();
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
            LoadClients();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e) {
            // Width zero hides column 10. bList_Click writes only columns 0 to 9.
            mGrid1.set_ColumnWidth(10, 0);
        }

        private void bPrint_Click(object sender, EventArgs e) {
            string Acc = "";
            string Nam = "";
            string Tt="All Clients Services Done";
            // The title names the selected client by name and account, or all clients when
            // ClientKey is 0. bExport_Click builds it the same way.
            if (ClientKey > 0) {
                (Nam, Acc) = ClientCommon.GetClNameAcc(ClientKey);
                Tt = Nam + " " + Acc + " Services Done";
            }
            Common.PrintGrid(mGrid1,Tt);
        }

        private void bExport_Click(object sender, EventArgs e) {
            string Acc = "";
            string Nam = "";
            string Tt = "All Clients Services Done";
            if (ClientKey > 0) {
                (Nam, Acc) = ClientCommon.GetClNameAcc(ClientKey);
                Tt = Nam + " " + Acc + " Services Done";
            }
            Common.ExportGrid(mGrid1,Tt);

        }

        private void bClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container's components are disposed here. The base class handles
            // the controls themselves.
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServForPeriodRep));
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.mCmpTxt = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mDateTo
            // 
            this.mDateTo.Location = new System.Drawing.Point(457, 15);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(200, 20);
            this.mDateTo.TabIndex = 105;
            // 
            // mDateFrom
            // 
            this.mDateFrom.Location = new System.Drawing.Point(223, 15);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(200, 20);
            this.mDateFrom.TabIndex = 104;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(430, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 103;
            this.label2.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(167, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 102;
            this.label1.Text = "List From";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(825, 15);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 101;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(783, 19);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(23, 13);
            this.mBrnTxt.TabIndex = 100;
            this.mBrnTxt.Text = "Brn";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(728, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 99;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(682, 19);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(27, 13);
            this.mRgnTxt.TabIndex = 98;
            this.mRgnTxt.Text = "Rgn";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(896, 417);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 97;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // mCmpTxt
            // 
            this.mCmpTxt.AutoSize = true;
            this.mCmpTxt.Location = new System.Drawing.Point(861, 421);
            this.mCmpTxt.Name = "mCmpTxt";
            this.mCmpTxt.Size = new System.Drawing.Size(28, 13);
            this.mCmpTxt.TabIndex = 96;
            this.mCmpTxt.Text = "Cmp";
            this.mCmpTxt.Visible = false;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(622, 415);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 109;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(343, 415);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 108;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(436, 415);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 107;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(529, 415);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 106;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(371, 53);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(393, 23);
            this.mCList.TabIndex = 111;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(277, 53);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 112;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(17, 86);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(1006, 284);
            this.mGrid1.TabIndex = 114;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(17, 384);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(1006, 19);
            this.mProgress.TabIndex = 115;
            // 
            // ServForPeriodRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1040, 450);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.mDateFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.mCmpTxt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServForPeriodRep";
            this.Text = "Services done for a period report ";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
