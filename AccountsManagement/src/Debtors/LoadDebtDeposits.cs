/*
 * A Windows Forms screen for entering or editing a bank deposit document: a header row in
 * debtordeposits and one debtordepositsdata row per client line in the grid. The constructor fills
 * the company, region and branch combos from the shared lists, and their change handlers keep
 * CmpKey, RgnKey and BrnKey current. Typing an existing document number and leaving the box loads
 * that deposit into the grid and sets CurKey. Update then writes the header and each line,
 * refreshes the DebtorsCommon caches and closes. Grid columns are: 0 account number, 1 name, 2
 * date, 3 reference, 4 amount, 5 hidden line key, 6 hidden client key.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.Administration;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using AxCTGRIDLib;
using AxCTLISTLib;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Debtors
{
    public class LoadDebtDeposits : Form
    {
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        private int LoadFlg;
        /// <summary>
        /// Key of the deposit header being edited; 0 means a new deposit that bLoad_Click will
        /// insert and number.
        /// </summary>
        private int CurKey;
        /// <summary>
        /// Static, so the chosen import path outlives this form instance and is kept between
        /// imports.
        /// </summary>
        public static string ImportFileName;
        private IContainer components;
        private ComboBox mCmp;
        private Label label18;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private DateTimePicker mDate;
        private Label label2;
        private TextBox mDocNo;
        private Label label1;
        private Button bLoad;
        private Button bPrint;
        private Button bExport;
        private Button bImport;
        private Button bClose;
        private AxctGrid mGrid1;
        
        public LoadDebtDeposits()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            ((Control)mGrid1).PreviewKeyDown += mGrid1_PreviewKeyDown;
            // LoadFlg is 1 while the combos are bound below and reset to 0 at the end of the
            // constructor.
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            // PrgUsage 0 hides both region and branch, 1 shows only region and 2 shows only
            // branch. When isBranch is 1 the remaining selector is also disabled, so the user
            // stays on the preset location.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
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

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding DataSource and setting SelectedIndex raise SelectedIndexChanged, which is
            // how CmpKey, RgnKey and BrnKey get their first values.
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);

            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Falls back to the first branch when the stored prefix is not in the list. Region
                // has no such fallback and may stay unselected.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }

            mDate.Value = Common.PRG.GlobalDate;
            LoadFlg = 0;
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The row index is read before the modal picker opens, so the result is written to the
            // row that was selected when F2 was pressed.
            var i = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                // The client picker is filtered by the current company, branch and region keys.
                // Its account number, name and client key fill columns 0, 1 and 6.
                var f = new SelClient(0, CmpKey, BrnKey, RgnKey);
                DispResolution.OpenFormCenter(f);
                mGrid1.set_CellText(i, 0, f.ClAccNo);
                mGrid1.set_CellText(i, 1, f.ClName);
                mGrid1.set_CellValue(i, 6, f.ClientKey);
            }
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            var d = (ComboBox)sender;
            if (d.SelectedValue != null)
            {
                var id = d.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(id);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var d = (ComboBox)sender;
            if (d.SelectedValue != null)
            {
                var id = d.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(id);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = "c:\\";
                ofd.Filter = "import files (*.pdf;*.txt;*.csv;*.xlsx;*.doc)|*.pdf;*.txt;*.csv;*.xlsx;*.doc";
                ofd.FilterIndex = 2;
                ofd.RestoreDirectory = true;
                // ImportDocument opens even if the file dialog is cancelled. In that case
                // ImportFileName keeps its previous value.
                if (ofd.ShowDialog() == DialogResult.OK)
                    ImportFileName = ofd.FileName;
            }

            DispResolution.OpenFormCenter(new Document.ImportDocument(0));
        }

        private void bLoad_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit first, so the last typed amount is included in the sum
            // and in the row loop.
            mGrid1.CommitEdit();
            string UpdStat;
            int i;
            // The header amount is the total of column 4. For example, lines of 100 and 250.50
            // store 350.5.
            double Amount = mGrid1.ColumnSum(4);
            var DatStr = MyTime.GetStringFullDateCurTime(mDate.Value);
            // An existing deposit only has its amount and date rewritten. Company, region, branch
            // and document number are left as stored.
            if (CurKey > 0)
            {
                UpdStat = "UPDATE debtordeposits SET DebtorDeposits_Amount=" + Amount.ToString(CultureInfo.InvariantCulture) +
                          ",DebtorDeposits_Date='" + DatStr + "' " +
                          "WHERE DebtorDeposits_UKey=" + CurKey;
                if (DbApi.WriteToDBUp(UpdStat) == -1)
                    return;
            }
            else
            {
                // A new deposit takes the next "BankDep" number for the current company and
                // branch, and the number is shown in mDocNo.
                var DocNum = DbApi.GetNextNumberMysql("BankDep", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                mDocNo.Text = Convert.ToString(DocNum);
                UpdStat = "INSERT INTO debtordeposits (DebtorDeposits_DocNo, DebtorDeposits_Amount,DebtorDeposits_Date," +
                          "DebtorDeposits_Status,DebtorDeposits_CmpKey,DebtorDeposits_RgnKey,DebtorDeposits_BrnKey," +
                          "DebtorDeposits_Month,DebtorDeposits_Year) VALUES ('" + mDocNo.Text + "'," + Amount.ToString(CultureInfo.InvariantCulture) + ",'" + DatStr + "'," +
                          "0," + CmpKey + "," + RgnKey + "," + BrnKey + "," + GlCommon.GLP.CurAccountMonth + "," +
                          GlCommon.GLP.CurAccountYear + ")";
                // WriteToDBIns returns the new header key, or 0 on failure, which stops the save
                // before any line is written.
                CurKey = DbApi.WriteToDBIns(UpdStat, "debtordeposits");
                if (CurKey == 0)
                    return;
            }

            var icnt = mGrid1.ItemCount();
            for (i = 0; i < icnt; i++)
            {
                var key = (int)mGrid1.get_CellValue(i, 5);
                Amount = mGrid1.get_CellValue(i, 4);
                DatStr = MyTime.GetStringFullDateCurTime(mGrid1.get_CellDate(i, 2));
                var Ref = MySqlHelper.EscapeString(mGrid1.get_CellText(i, 3) ?? "");
                var cKey = (int)mGrid1.get_CellValue(i, 6);
                // A line with no stored key (column 5 is 0) and a positive amount is inserted.
                // Other lines are updated by their column 5 key and relinked to CurKey.
                if (key == 0 && Amount > 0)
                {
                    UpdStat = "INSERT INTO debtordepositsdata (DebtorDepositsData_DepNo,DebtorDepositsData_Amount," +
                              "DebtorDepositsData_Date,DebtorDepositsData_Referance, DebtorDepositsData_ClientKey) VALUES " +
                              "(" + CurKey + "," + Amount.ToString(CultureInfo.InvariantCulture) + ",'" + DatStr + "','" + Ref + "'," + cKey + ")";
                    // debtordepositsdata has no UKey or CmpKey column for WriteToDBIns, so the new
                    // key is read back after the insert.
                    if (DbApi.WriteToDBUp(UpdStat) == -1)
                        return;
                    // Storing the new key in column 5 makes a second Update on the same form
                    // update this line rather than insert it again.
                    mGrid1.set_CellValue(i, 5, DbApi.GetKey("SELECT MAX(DebtorDepositsData_Key) FROM debtordepositsdata"));
                }
                else
                {
                    UpdStat = "UPDATE debtordepositsdata SET DebtorDepositsData_DepNo=" + CurKey + ",DebtorDepositsData_Amount=" +
                              Amount.ToString(CultureInfo.InvariantCulture) +
                              ",DebtorDepositsData_Date='" + DatStr + "',DebtorDepositsData_Referance='" + Ref + "', " +
                              "DebtorDepositsData_ClientKey=" + cKey +
                              " WHERE DebtorDepositsData_Key=" + key;
                    if (DbApi.WriteToDBUp(UpdStat) == -1)
                        return;
                }
            }

            // Reloads the shared deposit caches so other screens and a later document lookup see
            // the saved data.
            DebtorsCommon.LoadBankDeposits();
            DebtorsCommon.LoadBankDepositData();
            Close();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string PrnTitle;
            var fd = MyTime.GetStringFullDateCurTime(mDate.Value);
            PrnTitle = "Bank Deposits For " + fd;
            Common.PrintGrid(mGrid1, PrnTitle);
        }

        private void mGrid1_AfterCellExit(object sender, _DctGridEvents_AfterCellExitEvent e)
        {
            // Only leaving the account number column triggers a lookup. An empty account number
            // leaves the row as it is.
            if (e.nColumn != 0)
                return;
            var AccNum = mGrid1.get_CellText(e.nIndex, 0);
            if (AccNum == "")
                return;
            // Scans the whole client list; if several clients share an account number, the last
            // match supplies the name and key.
            foreach (var c in Common.CLN)
                if (c.AccountNo == AccNum)
                {
                    mGrid1.set_CellText(e.nIndex, 1, c.Name);
                    mGrid1.set_CellValue(e.nIndex, 6, c.Key);
                }
        }

        private void mGrid1_BeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
        {
            var d = mGrid1.get_CellDate(e.nIndex, 2);
            // A year before 2000 is treated as an unset date, so the row is given the program's
            // global date before editing.
            if (d.Year < 2000)
                mGrid1.set_CellDate(e.nIndex, 2, Common.PRG.GlobalDate);
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Columns 5 and 6 hold keys, so they are hidden with zero width, and one blank row is
            // appended for entry.
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.Append();
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string PrnTitle;
            var fd = MyTime.GetStringFullDateCurTime(mDate.Value);
            PrnTitle = "Bank Deposits For " + fd;
            Common.ExportGrid(mGrid1, PrnTitle);
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var d = (ComboBox)sender;
            if (d.SelectedValue != null)
            {
                var id = d.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(id);
            }
        }

        private void mDocNo_Leave(object sender, EventArgs e)
        {
            var rw = -1;
            if (mDocNo.Text == "")
                return;
            // Caches are reloaded first so a deposit saved elsewhere can be found by its document
            // number.
            DebtorsCommon.LoadBankDeposits();
            DebtorsCommon.LoadBankDepositData();
            foreach (var d in DebtorsCommon.BDP)
                if (d.DocNo == mDocNo.Text)
                {
                    CurKey = d.Key;
                    mDate.Value = Convert.ToDateTime(d.Date);
                    CmpKey = d.CmpKey;
                    RgnKey = d.RgnKey;
                    BrnKey = d.BrnKey;
                    // Selecting the combos raises their change handlers, which set the same keys
                    // again from the selected values.
                    SetCmpRgnBrn();
                    mGrid1.ClearItems();
                    // Only lines whose client is found in Common.CLN are shown. Each shown row
                    // gets the header date, not a date of its own.
                    foreach (var c in DebtorsCommon.BDD)
                        if (c.DepKey == CurKey)
                            foreach (var cl in Common.CLN)
                                if (cl.Key == c.ClientKey)
                                {
                                    rw = mGrid1.AddItem(cl.AccountNo);
                                    mGrid1.set_CellText(rw, 1, cl.Name);
                                    mGrid1.set_CellValue(rw, 6, cl.Key);
                                    mGrid1.set_CellDate(rw, 2, MyTime.GetDateFromFormString(d.Date));
                                    mGrid1.set_CellText(rw, 3, c.Reference);
                                    mGrid1.set_CellValue(rw, 4, c.Amount);
                                    mGrid1.set_CellValue(rw, 5, c.Key);
                                }

                    // A trailing blank row lets the user add lines to the loaded deposit.
                    mGrid1.Append();
                    return;
                }

            Common.mMessageBox("Bank Deposit not found", "", 0);
        }

        /// <summary>
        /// Matches by position: the index in each shared list is used as the combo index, which
        /// holds because the combos are bound to these same lists. When no key matches, the current
        /// selection is kept.
        /// </summary>
        private void SetCmpRgnBrn()
        {
            var i = 0;
            foreach (var c in Common.CMP)
            {
                if (c.CurCmpKey == CmpKey) mCmp.SelectedIndex = i;
                i++;
            }

            i = 0;
            foreach (var r in Common.RGN)
            {
                if (r.Key == RgnKey) mRgn.SelectedIndex = i;
                i++;
            }

            i = 0;
            foreach (var b in Common.BRN)
            {
                if (b.Key == BrnKey) mBrn.SelectedIndex = i;
                i++;
            }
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
        /// mCmp, label18 and bImport are created hidden, so the company combo is set only in code
        /// and the import button is not shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoadDebtDeposits));
            mCmp = new ComboBox();
            label18 = new Label();
            mBrn = new ComboBox();
            mBrnTxt = new Label();
            mRgn = new ComboBox();
            mRgnTxt = new Label();
            mDate = new DateTimePicker();
            label2 = new Label();
            mDocNo = new TextBox();
            label1 = new Label();
            bLoad = new Button();
            bPrint = new Button();
            bExport = new Button();
            bImport = new Button();
            bClose = new Button();
            mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((ISupportInitialize)mGrid1).BeginInit();
            SuspendLayout();
            // 
            // mCmp
            // 
            mCmp.FormattingEnabled = true;
            mCmp.Location = new Point(529, 485);
            mCmp.Name = "mCmp";
            mCmp.Size = new Size(53, 21);
            mCmp.TabIndex = 52;
            mCmp.Visible = false;
            mCmp.SelectedIndexChanged += mCmp_SelectedIndexChanged;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(466, 489);
            label18.Name = "label18";
            label18.Size = new Size(51, 13);
            label18.TabIndex = 51;
            label18.Text = "Company";
            label18.Visible = false;
            // 
            // mBrn
            // 
            mBrn.FormattingEnabled = true;
            mBrn.Location = new Point(413, 15);
            mBrn.Name = "mBrn";
            mBrn.Size = new Size(46, 21);
            mBrn.TabIndex = 50;
            mBrn.SelectedIndexChanged += mBrn_SelectedIndexChanged;
            // 
            // mBrnTxt
            // 
            mBrnTxt.AutoSize = true;
            mBrnTxt.Location = new Point(362, 19);
            mBrnTxt.Name = "mBrnTxt";
            mBrnTxt.Size = new Size(41, 13);
            mBrnTxt.TabIndex = 49;
            mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            mRgn.FormattingEnabled = true;
            mRgn.Location = new Point(525, 15);
            mRgn.Name = "mRgn";
            mRgn.Size = new Size(46, 21);
            mRgn.TabIndex = 48;
            mRgn.SelectedIndexChanged += mRgn_SelectedIndexChanged;
            // 
            // mRgnTxt
            // 
            mRgnTxt.AutoSize = true;
            mRgnTxt.Location = new Point(474, 19);
            mRgnTxt.Name = "mRgnTxt";
            mRgnTxt.Size = new Size(41, 13);
            mRgnTxt.TabIndex = 47;
            mRgnTxt.Text = "Region";
            // 
            // mDate
            // 
            mDate.CustomFormat = "dd/MM/yyyy";
            mDate.Format = DateTimePickerFormat.Custom;
            mDate.Location = new Point(59, 15);
            mDate.Name = "mDate";
            mDate.Size = new Size(101, 20);
            mDate.TabIndex = 46;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(19, 19);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.TabIndex = 45;
            label2.Text = "Date";
            // 
            // mDocNo
            // 
            mDocNo.Location = new Point(278, 15);
            mDocNo.Name = "mDocNo";
            mDocNo.Size = new Size(78, 20);
            mDocNo.TabIndex = 53;
            mDocNo.Leave += mDocNo_Leave;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(171, 19);
            label1.Name = "label1";
            label1.Size = new Size(96, 13);
            label1.TabIndex = 54;
            label1.Text = "Document Number";
            // 
            // bLoad
            // 
            bLoad.Location = new Point(376, 484);
            bLoad.Name = "bLoad";
            bLoad.Size = new Size(75, 23);
            bLoad.TabIndex = 56;
            bLoad.Text = "Update";
            bLoad.UseVisualStyleBackColor = true;
            bLoad.Click += bLoad_Click;
            // 
            // bPrint
            // 
            bPrint.Location = new Point(295, 484);
            bPrint.Name = "bPrint";
            bPrint.Size = new Size(75, 23);
            bPrint.TabIndex = 57;
            bPrint.Text = "Print";
            bPrint.UseVisualStyleBackColor = true;
            bPrint.Click += bPrint_Click;
            // 
            // bExport
            // 
            bExport.Location = new Point(214, 484);
            bExport.Name = "bExport";
            bExport.Size = new Size(75, 23);
            bExport.TabIndex = 58;
            bExport.Text = "Export";
            bExport.UseVisualStyleBackColor = true;
            bExport.Click += bExport_Click;
            // 
            // bImport
            // 
            bImport.Location = new Point(12, 484);
            bImport.Name = "bImport";
            bImport.Size = new Size(111, 23);
            bImport.TabIndex = 59;
            bImport.Text = "Import Statement";
            bImport.UseVisualStyleBackColor = true;
            bImport.Visible = false;
            bImport.Click += bImport_Click;
            // 
            // bClose
            // 
            bClose.Location = new Point(133, 484);
            bClose.Name = "bClose";
            bClose.Size = new Size(75, 23);
            bClose.TabIndex = 60;
            bClose.Text = "Close";
            bClose.UseVisualStyleBackColor = true;
            bClose.Click += bClose_Click;
            // 
            // mGrid1
            // 
            mGrid1.Location = new Point(15, 53);
            mGrid1.Name = "mGrid1";
            mGrid1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mGrid1.OcxState");
            mGrid1.Size = new Size(558, 416);
            mGrid1.TabIndex = 61;
            mGrid1.AfterCellExit += mGrid1_AfterCellExit;
            mGrid1.BeforeCellEdit += mGrid1_BeforeCellEdit;
            mGrid1.FirstDraw += mGrid1_FirstDraw_1;
            // 
            // LoadDebtDeposits
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(585, 524);
            Controls.Add(mGrid1);
            Controls.Add(bClose);
            Controls.Add(bImport);
            Controls.Add(bExport);
            Controls.Add(bPrint);
            Controls.Add(bLoad);
            Controls.Add(mDocNo);
            Controls.Add(label1);
            Controls.Add(mCmp);
            Controls.Add(label18);
            Controls.Add(mBrn);
            Controls.Add(mBrnTxt);
            Controls.Add(mRgn);
            Controls.Add(mRgnTxt);
            Controls.Add(mDate);
            Controls.Add(label2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoadDebtDeposits";
            Text = "Load Bank Deposits";
            ((ISupportInitialize)mGrid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
