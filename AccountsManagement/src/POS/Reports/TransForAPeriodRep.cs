/*
 * Shows one cashier's POS sales at one branch over a date range as a two-level tree, with one row
 * per sale from postrans joined to staff, each followed by its item lines from postransdata. The
 * constructor binds the company, region and branch combos from the Common lists while LoadFlg is
 * 1, so their change handlers only record CmpKey, RgnKey and BrnKey. The branch handler also fills
 * the cashier list for BrnKey, and choosing a cashier sets SalesKey. Changing the dates, or a
 * company, region or branch after construction, clears the tree. Pressing List queries with the
 * current SalesKey, BrnKey and dates, decrypting staff names and advancing the progress meter row
 * by row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;


namespace AccountsManagement.POS.Reports
{
    /// <summary>
    /// Report form: lists one cashier's till transactions at one branch over a date range, each
    /// sale as a top-level node followed by its item lines.
    /// </summary>
    public class TransForAPeriodRep : Form
    {

        /// <summary>
        /// Keys read from the selected values of the company, region and branch combos and from the
        /// chosen cashier entry. The query in bList_Click filters on SalesKey and BrnKey.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        int SalesKey;
        int LoadFlg;

        private IContainer components;
        private Button bClose;
        private Button bExport;
        private Button bList;
        private DateTimePicker mDateT;
        private Label label3;
        private DateTimePicker mDateF;
        private Label label1;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private Label label2;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label10;
        /// <summary>
        /// Tree grid. A level-1 row takes the terminal id as its node text, then batch, date
        /// opened, cashier, subtotal, VAT, total and status in columns 2 to 8. A level-2 row takes
        /// the stock code, then name, quantity and price in columns 2 to 4, with column 8 marking
        /// voided lines.
        /// </summary>
        private AxTreeViewLib.AxctTree mView1;
        private AxMeterLib.AxctMeter mProgress;

        public TransForAPeriodRep()
        {
            InitializeComponent();

            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetTextCol(mView1);
            SyteNix.SetProgress(mProgress);

            // LoadFlg stays 1 while the combos are bound so their SelectedIndexChanged handlers
            // only record keys and skip reloading staff and clearing the view; it is reset to 0 at
            // the end of the constructor.
            LoadFlg = 1;

            // Empty captions leave the designer labels "Region" and "Branch" in place.
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch pickers; 1 hides the branch picker, 2 hides
            // the region picker. For branch installs the remaining picker is also disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            
            if(Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;

                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;

                }

                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;

                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;

                }

            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }

                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }

            }

            // Selecting through FindString raises SelectedIndexChanged, which stores CmpKey. If
            // the stored prefix is not in the list, FindString returns -1, the selection is
            // cleared, SelectedValue becomes null and CmpKey keeps its earlier value.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            // FindString picks the first item whose display text starts with the stored prefix,
            // ignoring case. With a null prefix, the selection made by the binding stays.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;

            // If the stored branch prefix is not found, the first branch is selected so BrnKey is
            // always set from the list.
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }

            }

            // Setting both pickers fires their ValueChanged handlers, which clear a tree that is
            // still empty at this point.
            mDateF.Value = Common.PRG.GlobalDate;
            mDateT.Value = Common.PRG.GlobalDate;

            LoadFlg = 0;


        }

        /// <summary>
        /// Any change to the filter invalidates the listed results, so the view is cleared until
        /// List is pressed again.
        /// </summary>
        private void mDateF_ValueChanged(object sender, EventArgs e)
        {
            mView1.ClearNodes();
        }

        private void mDateT_ValueChanged(object sender, EventArgs e)
        {
            mView1.ClearNodes();
        }

        /// <summary>
        /// Filled on first draw rather than in the constructor, when BrnKey has already been set by
        /// the branch combo binding.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            LoadStaff();
            mSalesPer.ListIndex = 0;
        }

        void LoadStaff()
        {
            string Staff;
            int Cnt = 0;


            // The list is reloaded from several handlers, so clearing it first stops entries from
            // piling up across reloads.
            mSalesPer.ClearList();

            // Only cashiers of the current BrnKey are listed; SalesKey is preset to the first
            // match so a report can run before the user picks anyone. With no match SalesKey keeps
            // its previous value.
            foreach (AccountsManagement.Staff S in Common.STF)
            {
                if (S.Cashier == 1 && S.BranchKey == BrnKey)
                {
                    // Each entry is "name;key"; mSalesPer_SelectEvent splits on ';' and reads the
                    // key from index 1, so a name containing ';' would shift the key.
                    Staff = S.Name + ";" + S.Key.ToString();
                    mSalesPer.AddItem(Staff);

                    if (Cnt == 0)
                    {
                        SalesKey = S.Key;
                    }

                    Cnt++;
                }
            }

            // Shows the first cashier, the same one SalesKey was preset to above.
            mSalesPer.ListIndex = 0;
        }


        /// <summary>
        /// Reads the text of the chosen entry and takes the key after the ';'. For example,
        /// "Name;17" splits into ["Name", "17"], giving SalesKey 17. Every entry comes from
        /// LoadStaff, so index 1 exists.
        /// </summary>
        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {

            short Cnt;
            string[] Staff;

            Cnt = mSalesPer.ListIndex;

            Staff = mSalesPer.get_ListText(Cnt).Split(';');

            SalesKey = Convert.ToInt32(Staff[1]);
        }

        /// <summary>
        /// SelectedValue is null when no item is selected (index -1). In that case the previous
        /// CmpKey is kept, but after construction the staff list is still reloaded and the tree
        /// cleared.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {

            ComboBox Cb = sender as ComboBox;
            var text = Cb.SelectedValue;

            if (text != null)
            {
                string val = Cb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(val);

            }

            if (LoadFlg == 1) return;

            LoadStaff();
            mView1.ClearNodes();
      
        }

        /// <summary>
        /// Same pattern as the company handler. A null selection keeps the previous RgnKey.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Cb = sender as ComboBox;
            var text = Cb.SelectedValue;

            if (text != null)
            {
                string val = Cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(val);

            }

            if (LoadFlg == 1) return;

            LoadStaff();
            mView1.ClearNodes();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Cb = sender as ComboBox;
            var text = Cb.SelectedValue;

            // The staff list is reloaded here even during construction, because the cashier filter
            // depends on BrnKey; outside construction it is reloaded a second time below.
            if (text != null)
            {
                string val = Cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(val);
                LoadStaff();
            }

            // During construction this returns after the first reload, so the view is not cleared
            // while the form is being set up.
            if (LoadFlg == 1) return;

            LoadStaff();
            mView1.ClearNodes();
        }


        /// <summary>
        /// Rebuilds the tree from scratch for the current SalesKey, BrnKey and date range. Each
        /// sale node is filled in and immediately followed by its item lines.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {

            string Surname;
            string Name;
            string StaffName;
            int TNode;
            int Status;
            DateTime Date;
            int TKey;

            string TermId;
            string Batch;
            double SubT;
            double VatT;
            double TotT;
            DateTime VoidDate;
            int Cnt = 1;

            DataTable Tbl = new DataTable();

            // Date1 and Date2 are not used by the query; the range is compared on
            // DATE(PosTrans_DateOpen), so both ends are whole days inclusive. Example: From and To
            // both 2 March returns every sale opened on 2 March.
            mView1.ClearNodes();

            string Date1 = mDateF.Value.ToString("yyyy-MM-dd 00:00:00");
            string Date2 = mDateT.Value.ToString("yyyy-MM-dd 12:00:00");

  // The join matches Staff_UKey to the sale's sales person key, so each row carries the cashier's
  // stored name and surname. With no ORDER BY, rows appear in whatever order the database returns
  // them.
  Tbl = DbApi.LoadDbResultsDt("SELECT PosTrans_TerminalID,PosTrans_BatchID,PosTrans_DateOpen,Staff_Name,Staff_Surname,PosTrans_SubTotal,PosTrans_Vat,PosTrans_Total,PosTrans_DateVoid,PosTrans_Status,PosTrans_UKey FROM postrans,staff " +
                "WHERE  Staff_UKey=PosTrans_SalesPersonKey AND  PosTrans_SalesPersonKey = " + SalesKey.ToString() + " AND DATE(PosTrans_DateOpen) >= '" + MyTime.GetStringShortDate(mDateF.Value) + "' AND DATE(PosTrans_DateOpen) <= '" + MyTime.GetStringShortDate(mDateT.Value) +
                "' AND PosTrans_BrnKey=" + BrnKey.ToString());

            // The meter runs from 1 to the row count; with no rows it is given a maximum of 0 and
            // the loop does not run.
            mProgress.MaxValue = Tbl.Rows.Count;


            // Cnt starts at 1, so with 3 rows the meter shows 1, 2 and then 3, which equals
            // MaxValue.
            foreach (DataRow Dr in Tbl.Rows)
            {
                mProgress.Value = Cnt;
                Cnt++;

                TermId = Dr["PosTrans_TerminalID"].ToString();
                // Level-1 node per sale; its item lines are added right after it as level-2 nodes
                // by LoadTransData, so they appear beneath it.
                TNode = mView1.AddNode(TermId, 0, 1);

                Batch = Dr["PosTrans_BatchID"].ToString();
                mView1.set_CellText(TNode, 2, Batch);

                // Shown as day/month/year with a 24-hour clock, for example 14:05 rather than 2:05
                // PM.
                Date = Convert.ToDateTime(Dr["PosTrans_DateOpen"]);
                string Ddate = Date.ToString("dd/MM/yyyy HH:mm");
                mView1.set_CellText(TNode, 3, Ddate);

                Name = Dr["Staff_Name"].ToString();

                // Staff names are stored encrypted; empty values are not passed to Decrypt.
                if (Name != "")
                {
                    Name = StringCipher.Decrypt(Name, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    Name = "";
                }

                Surname = Dr["Staff_Surname"].ToString();

                if (Surname != "")
                {
                    Surname = StringCipher.Decrypt(Surname, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    Surname = "";
                }

                // With both parts empty the cell holds a single space.
                StaffName = Name + " " + Surname;
                mView1.set_CellText(TNode, 4, StaffName);


                // "#0.00" gives at least one integer digit, two decimals and no thousands
                // separator. For example, 1234.5 shows as "1234.50" and 0.5 as "0.50".
                SubT = Convert.ToDouble(Dr["PosTrans_SubTotal"]);
                mView1.set_CellText(TNode, 5, SubT.ToString("#0.00"));

                VatT = Convert.ToDouble(Dr["PosTrans_Vat"]);
                mView1.set_CellText(TNode, 6, VatT.ToString("#0.00"));

                TotT = Convert.ToDouble(Dr["PosTrans_Total"]);
                mView1.set_CellText(TNode, 7, TotT.ToString("#0.00"));

                Status = Convert.ToInt32(Dr["PosTrans_Status"]);

                // Status 4 is shown as on hold and 9 as voided with its void date; a zero total
                // with any other non-zero status is shown as open. Any other status leaves column
                // 8 blank.
                if (Status == 4)
                {
                    mView1.set_CellText(TNode, 8, "On Hold");
                }
                else if (Status == 9)
                {
                    // Read only for status 9, so a null void date on other rows is never
                    // converted.
                    VoidDate = Convert.ToDateTime(Dr["PosTrans_DateVoid"]);
                    Ddate = VoidDate.ToString("dd/MM/yyyy HH:mm");
                    mView1.set_CellText(TNode, 8, "Date Voided " + Ddate);

                }
                else if (TotT == 0 && Status != 0)
                {
                    mView1.set_CellText(TNode, 8, "Open");
                }

                // The sale's unique key links it to its rows in postransdata.
                TKey = Convert.ToInt32(Dr["PosTrans_UKey"]);

                // Each sale runs its own item query, so a period with 50 sales issues 51 queries
                // in total.
                LoadTransData(TKey, TNode);

            }



        }

        /// <summary>
        /// Adds the item lines of transaction key as level-2 nodes; n is not used, placement relies
        /// on the nodes being added straight after the parent sale.
        /// </summary>
        private void LoadTransData(int key, int n)
        {
            string StockCode;
            string StockName;
            int Cnt = 0;
            DataTable Tbl = new DataTable();
            int TNode;
            double Qty;
            double Prc;
           
            int PStat;
            DateTime Pdate;

            // Every line of the transaction is returned, including voided ones. Voided lines are
            // marked in column 8 rather than left out.
            Tbl = DbApi.LoadDbResultsDt("SELECT PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,PosTransData_Status,PosTransData_Date FROM postransdata WHERE PosTransData_TransKey=" + key.ToString());


            foreach (DataRow Sdr in Tbl.Rows)
            {
                StockCode = Sdr["PosTransData_StockCode"].ToString();
                StockName = Sdr["PosTransData_StockName"].ToString();
                Qty = Convert.ToDouble(Sdr["PosTransData_Qty"]);
                Prc = Convert.ToDouble(Sdr["PosTransData_Price"]);
                PStat = Convert.ToInt32(Sdr["PosTransData_Status"]);

                // Columns 5 to 7 stay empty on item rows, so item prices do not line up under the
                // sale totals.
                TNode = mView1.AddNode(StockCode, 0, 2);
                mView1.set_CellText(TNode, 2, StockName);
                mView1.set_CellText(TNode, 3, Qty.ToString("#0.00"));
                mView1.set_CellText(TNode, 4, Prc.ToString("#0.00"));

                // Item status 9 marks a voided line in column 8.
                if (PStat == 9)
                {
                    Pdate = Convert.ToDateTime(Sdr["PosTransData_Date"]);
                    Pdate.ToString("dd/MM/yyyy HH:mm");
                    mView1.set_CellText(TNode, 8, "Item Voided");
                }

                Cnt++;
            }

            Cnt = Cnt * 20;

        }


        private void bExport_Click(object sender, EventArgs e)
        {
            string Hd1 = "Transacions for a Period for " + mSalesPer.Text;
        }

        /// <summary>
        /// Closing the form releases it through Dispose below.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets Form release the controls and
        /// the window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events to the handlers above. The three ActiveX
        /// controls restore their stored state from the form's resources between BeginInit and
        /// EndInit. The company combo and its label are hidden, so the company comes from
        /// Common.PRG.CurCmpPre and is never picked by the user.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransForAPeriodRep));
            this.bClose = new Button();
            this.bExport = new Button();
            this.bList = new Button();
            this.mDateT = new DateTimePicker();
            this.label3 = new Label();
            this.mDateF = new DateTimePicker();
            this.label1 = new Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label2 = new Label();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mRgnTxt = new Label();
            this.mCmp = new ComboBox();
            this.label10 = new Label();
            this.mView1 = new AxTreeViewLib.AxctTree();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((ISupportInitialize)(this.mView1)).BeginInit();
            ((ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // bClose
            // 
            this.bClose.Location = new Point(354, 480);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(75, 23);
            this.bClose.TabIndex = 168;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new Point(453, 480);
            this.bExport.Name = "bExport";
            this.bExport.Size = new Size(75, 23);
            this.bExport.TabIndex = 167;
            this.bExport.Text = "Print";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new EventHandler(this.bExport_Click);
            // 
            // bList
            // 
            this.bList.Location = new Point(552, 480);
            this.bList.Name = "bList";
            this.bList.Size = new Size(75, 23);
            this.bList.TabIndex = 166;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new EventHandler(this.bList_Click);
            // 
            // mDateT
            // 
            this.mDateT.CustomFormat = "dd/MM/yyyy";
            this.mDateT.Format = DateTimePickerFormat.Custom;
            this.mDateT.Location = new Point(234, 15);
            this.mDateT.Name = "mDateT";
            this.mDateT.Size = new Size(115, 20);
            this.mDateT.TabIndex = 163;
            this.mDateT.ValueChanged += new EventHandler(this.mDateT_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(200, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 13);
            this.label3.TabIndex = 162;
            this.label3.Text = "To";
            // 
            // mDateF
            // 
            this.mDateF.CustomFormat = "dd/MM/yyyy";
            this.mDateF.Format = DateTimePickerFormat.Custom;
            this.mDateF.Location = new Point(71, 15);
            this.mDateF.Name = "mDateF";
            this.mDateF.Size = new Size(115, 20);
            this.mDateF.TabIndex = 161;
            this.mDateF.ValueChanged += new EventHandler(this.mDateF_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(27, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 160;
            this.label1.Text = "From";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new Point(446, 14);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new Size(153, 23);
            this.mSalesPer.TabIndex = 159;
            this.mSalesPer.SelectEvent += new EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(363, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "Sales Person";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new Point(669, 15);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new Size(48, 21);
            this.mBrn.TabIndex = 157;
            this.mBrn.SelectedIndexChanged += new EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new Point(614, 19);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new Size(41, 13);
            this.mBrnTxt.TabIndex = 156;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new Point(795, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new Size(48, 21);
            this.mRgn.TabIndex = 155;
            this.mRgn.SelectedIndexChanged += new EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new Point(740, 19);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new Size(41, 13);
            this.mRgnTxt.TabIndex = 154;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new Point(736, 481);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new Size(48, 21);
            this.mCmp.TabIndex = 153;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(671, 485);
            this.label10.Name = "label10";
            this.label10.Size = new Size(51, 13);
            this.label10.TabIndex = 152;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mView1
            // 
            this.mView1.Location = new Point(16, 43);
            this.mView1.Name = "mView1";
            this.mView1.OcxState = ((AxHost.State)(resources.GetObject("mView1.OcxState")));
            this.mView1.Size = new Size(953, 386);
            this.mView1.TabIndex = 170;
            // 
            // mProgress
            // 
            this.mProgress.Location = new Point(16, 446);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new Size(953, 23);
            this.mProgress.TabIndex = 171;
            // 
            // TransForAPeriodRep
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(982, 513);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mView1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mDateT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDateF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransForAPeriodRep";
            this.Text = "Transactions for a Period";
            ((ISupportInitialize)(this.mSalesPer)).EndInit();
            ((ISupportInitialize)(this.mView1)).EndInit();
            ((ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
     
    }

}
