/*
 * Lists each client's service contract in a grid, filtered by the selected company, region and
 * branch keys and by contract status, and can export or print the rows. The constructor shows,
 * hides or disables the region and branch pickers by usage mode, then binds all three pickers to
 * shared lists. The pickers' change handlers copy the selected keys into fields. Clicking List
 * walks every client in Common.CLN, loads each one's contract into the shared ServiceCommon.SVS
 * record, and adds a row unless the status filter rejects it. Export and Print use whatever rows
 * the grid holds at that moment, so List must run first for them to have content.
 */
using System;
using System.Windows.Forms;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Service.Reports
{
    public class ListContracts : Form {
        /// <summary>
        /// These three keys are passed to every contract lookup in bList_Click. They change only in
        /// the combo SelectedIndexChanged handlers, so each stays 0 until its handler runs with a
        /// non-null value.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        int LoadFlg;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mRepShow;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button BPrint;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        public ListContracts()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            LoadFlg = 1;

            // A caption is replaced only when the shared text is non-empty; otherwise the designer
            // captions "Region" and "Branch" remain.
            if(GLP.RgnText != "")
            {
                mRgnTxt.Text = GLP.RgnText;
            }
            if(GLP.BrnText != "")
            {
                mBrnTxt.Text = GLP.BrnText;
            }

            // Usage mode 0 hides both pickers. Mode 1 keeps only region, and mode 2 keeps only
            // branch.
            if(GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // For a branch install the remaining picker is also disabled, so its key stays on
            // whatever the binding below selects from the current program settings.
            if(Common.PRG.isBranch == 1)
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

            // ValueMember and DisplayMember are set before DataSource. Binding can select an item
            // and raise SelectedIndexChanged, and the handler must already read the key column
            // when it fills CmpKey.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;

            // FindString returns -1 when no prefix matches, which clears the selection. The
            // handler then sees a null SelectedValue, and CmpKey keeps its earlier value.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // With no current region prefix, the selection left by the binding stands.
            if(Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if(Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                // Unlike company and region, an unmatched branch prefix falls back to the first
                // branch. BrnKey then comes from a listed branch rather than from a cleared
                // selection.
                if(mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
        }

        private void bList_Click(object sender, System.EventArgs e)
        {
            String Cont;
            int indx;

            // The counter starts at 1 and is written before it is incremented. With 3 clients the
            // meter reads 1, 2 and 3, ending at MaxValue.
            int cnt = 1;

            mGrid1.ClearItems();

            mProgress.MaxValue = Common.CLN.Count;
            foreach(Clients Clnt in Common.CLN)
            {
                mProgress.Value = cnt;
                cnt++;

                // An empty contract number means the client has no contract for the selected keys.
                // The client is skipped, but the meter has already advanced.
                Cont = ServiceCommon.GetContractNo(Clnt.Key, CmpKey, RgnKey, BrnKey);
                if(Cont == "")
                {
                    continue;
                }
                // LoadServCont fills the shared ServiceCommon.SVS record, which every later read
                // in this iteration uses, so it must run before the status checks.
                ServiceCommon.LoadServCont(Cont, CmpKey);
                // Each filter rejects the two statuses it does not show: index 1 keeps status 0,
                // index 2 keeps 1 and index 3 keeps 2. Index 0 passes all, and so does -1, which
                // holds until the user picks an entry because the designer sets no default. A
                // status outside 0 to 2 fails none of the checks, so it appears in every view with
                // an empty status cell.
                if(ServiceCommon.SVS.Status == 1 || ServiceCommon.SVS.Status == 2)
                {
                    if(mRepShow.SelectedIndex == 1)
                    {
                        continue;
                    }
                }
                if(ServiceCommon.SVS.Status == 0 || ServiceCommon.SVS.Status == 2)
                {
                    if(mRepShow.SelectedIndex == 2)
                    {
                        continue;
                    }
                }
                if (ServiceCommon.SVS.Status == 0 || ServiceCommon.SVS.Status == 1)
                {
                    if (mRepShow.SelectedIndex == 3)
                    {
                        continue;
                    }
                }

                // Columns: 0 client name, 1 account number, 2 contract number, 3 service, 4
                // amount, 5 start date, 6 end date, 7 frequency, 8 service day, 9 status text, 10
                // contract key, which mGrid1_FirstDraw_1 hides.
                indx = mGrid1.AddItem(ServiceCommon.SVS.ClientName);
                mGrid1.set_CellText(indx, 1, ServiceCommon.SVS.ClientAccNo);
                mGrid1.set_CellText(indx, 2, Cont);
                mGrid1.set_CellText(indx, 3, ServiceCommon.SVS.ServiceOffered);
                mGrid1.set_CellValue(indx, 4, ServiceCommon.SVS.ContAmount);
                mGrid1.set_CellDate(indx, 5, MyTime.GetDateFromFormString(ServiceCommon.SVS.StartDate));
                // The end date is filled only for terminated contracts; for the others column 6
                // stays empty.
                if (ServiceCommon.SVS.Status == 2)
                {
                    mGrid1.set_CellDate(indx, 6, MyTime.GetDateFromFormString(ServiceCommon.SVS.EndDate));
                }
                // Frequency codes 0 to 4 map to Weekly through Annually; any other code leaves
                // column 7 blank.
                if(ServiceCommon.SVS.ServiceFreq == 0)
                {
                    mGrid1.set_CellText(indx, 7, "Weekly");
                }
                if (ServiceCommon.SVS.ServiceFreq == 1)
                {
                    mGrid1.set_CellText(indx, 7, "Monthly");
                }
                if (ServiceCommon.SVS.ServiceFreq == 2)
                {
                    mGrid1.set_CellText(indx, 7, "Quarterly");
                }
                if (ServiceCommon.SVS.ServiceFreq == 3)
                {
                    mGrid1.set_CellText(indx, 7, "Bi-Annually");
                }
                if (ServiceCommon.SVS.ServiceFreq == 4)
                {
                    mGrid1.set_CellText(indx, 7, "Annually");
                }
                // Day codes run from 0 for Sunday to 6 for Saturday; any other code leaves column
                // 8 blank.
                if(ServiceCommon.SVS.ServiceDay == 0)
                {
                    mGrid1.set_CellText(indx, 8, "Sunday");
                }
                if (ServiceCommon.SVS.ServiceDay == 1)
                {
                    mGrid1.set_CellText(indx, 8, "Monday");
                }
                if (ServiceCommon.SVS.ServiceDay == 2)
                {
                    mGrid1.set_CellText(indx, 8, "Tuesday");
                }
                if (ServiceCommon.SVS.ServiceDay == 3)
                {
                    mGrid1.set_CellText(indx, 8, "Wednessday");
                }
                if (ServiceCommon.SVS.ServiceDay == 4)
                {
                    mGrid1.set_CellText(indx, 8, "Thursday");
                }
                if (ServiceCommon.SVS.ServiceDay == 5)
                {
                    mGrid1.set_CellText(indx, 8, "Friday");
                }
                if (ServiceCommon.SVS.ServiceDay == 6)
                {
                    mGrid1.set_CellText(indx, 8, "Saturday");
                }
                if (ServiceCommon.SVS.Status == 0)
                {
                    mGrid1.set_CellText(indx, 9, "Active");
                }
                if (ServiceCommon.SVS.Status == 1)
                {
                    mGrid1.set_CellText(indx, 9, "On Hold");
                }
                if (ServiceCommon.SVS.Status == 2)
                {
                    mGrid1.set_CellText(indx, 9, "Terminated");
                }
                mGrid1.set_CellValue(indx, 10, ServiceCommon.SVS.Key);
            }
        }

        private void bExport_Click(object sender, System.EventArgs e)
        {
            // The title comes from the current dropdown choice, which may differ from the filter
            // in effect when List last ran.
            String ExpName = "All Clients Contracts";

            if(mRepShow.SelectedIndex == 1)
            {
                ExpName = "Active Clients Contracts";
            }
            if(mRepShow.SelectedIndex == 2)
            {
                ExpName = "Clients Contracts on Hold";
            }
            if (mRepShow.SelectedIndex == 3)
            {
                ExpName = "Clients Contracts Terminated";
            }

            Common.ExportGrid(mGrid1, ExpName);
        }

        private void BPrint_Click(object sender, System.EventArgs e)
        {
            // This uses the same title mapping as bExport_Click but passes it to Common.PrintGrid.
            String ExpName = "All Clients Contracts";

            if (mRepShow.SelectedIndex == 1)
            {
                ExpName = "Active Clients Contracts";
            }
            if (mRepShow.SelectedIndex == 2)
            {
                ExpName = "Clients Contracts on Hold";
            }
            if (mRepShow.SelectedIndex == 3)
            {
                ExpName = "Clients Contracts Terminated";
            }

            Common.PrintGrid(mGrid1, ExpName);
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e) {
            // Width 0 hides column 10. The contract key stays in the grid's data without being
            // shown.
            mGrid1.set_ColumnNumWidth(10, 0);
        }

        /// <summary>
        /// Converts the bound "Key" value, via its string form, into RgnKey. A cleared selection
        /// gives null and leaves RgnKey unchanged.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cBox = sender as ComboBox;
            if(cBox.SelectedValue != null)
            {
                String KK = cBox.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(KK);
            }
        }

        /// <summary>
        /// Same pattern as the region handler, but it fills BrnKey, which bList_Click passes to
        /// GetContractNo.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cBox = sender as ComboBox;
            if(cBox.SelectedValue != null)
            {
                String KK = cBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(KK);
            }
        }

        /// <summary>
        /// Reads the bound "CurCmpKey" value into CmpKey, which is used both for the contract
        /// number lookup and for LoadServCont.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cBox = sender as ComboBox;
            if(cBox.SelectedValue != null) {
                String KK = cBox.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(KK);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if it was
            // created; base.Dispose then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListContracts));
            this.label1 = new System.Windows.Forms.Label();
            this.mRepShow = new System.Windows.Forms.ComboBox();
            this.bList = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.BPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(214, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Report to show";
            // 
            // mRepShow
            // 
            this.mRepShow.FormattingEnabled = true;
            this.mRepShow.Items.AddRange(new object[] {
            "All Contracts",
            "Only Active Contracts",
            "Only Contract on Hold",
            "Only Terminated Contracts"});
            this.mRepShow.Location = new System.Drawing.Point(320, 7);
            this.mRepShow.Name = "mRepShow";
            this.mRepShow.Size = new System.Drawing.Size(183, 21);
            this.mRepShow.TabIndex = 1;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(599, 474);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 4;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(499, 474);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 5;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // BPrint
            // 
            this.BPrint.Location = new System.Drawing.Point(399, 474);
            this.BPrint.Name = "BPrint";
            this.BPrint.Size = new System.Drawing.Size(75, 23);
            this.BPrint.TabIndex = 6;
            this.BPrint.Text = "Print";
            this.BPrint.UseVisualStyleBackColor = true;
            this.BPrint.Click += new System.EventHandler(this.BPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(299, 474);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 7;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(706, 7);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 48;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(649, 11);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 47;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(581, 7);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 46;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(524, 11);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 45;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(840, 489);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 50;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(777, 494);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 49;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 39);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(944, 380);
            this.mGrid1.TabIndex = 51;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 439);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(944, 20);
            this.mProgress.TabIndex = 52;
            // 
            // ListContracts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(972, 516);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.BPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mRepShow);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListContracts";
            this.Text = "List Contracts";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
