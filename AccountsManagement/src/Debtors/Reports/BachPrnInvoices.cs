/*
 * A Windows Forms dialog that prints a consecutive range of invoice numbers one at a time through
 * PosPrinter.Print, moving a progress meter for each one. The constructor shows, hides or disables
 * the region and branch pickers according to GlCommon.GLP.PrgUsage and Common.PRG.isBranch. It
 * then binds the company, region and branch combo boxes to Common.CMP, Common.RGN and Common.BRN
 * and preselects the current entries. Each combo's SelectedIndexChanged handler stores the
 * selected key in CmpKey, RgnKey or BrnKey, and the print handler passes those three keys with
 * every invoice number.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;



namespace AccountsManagement.Debtors.Reports
{
    public class BachPrnInvoices : System.Windows.Forms.Form
    {
        /// <summary>
        /// These keys stay 0 until the matching combo reports a non-null SelectedValue; binding a
        /// DataSource in the constructor can already raise those handlers.
        /// </summary>
        private int CmpKey = 0;
        private int RgnKey = 0;
        private int BrnKey = 0;
        /// <summary>
        /// Set to 1 while the constructor configures the controls and back to 0 when it finishes.
        /// </summary>
        int LoadFlg = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mInvFrom;
        private System.Windows.Forms.TextBox mInvNoTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private AxMeterLib.AxctMeter mProgress;

        public BachPrnInvoices()
        {
            InitializeComponent();
            SyteNix.SetProgress(mProgress);

            LoadFlg = 1;

            // A non-empty configured caption replaces the designer's default "Region" or "Branch"
            // label text.
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both pickers, 1 keeps only the region picker, and 2 keeps only the
            // branch picker.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // For a branch installation, the picker left visible is also disabled, so the user
            // cannot change the preselected region or branch.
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
            mCmp.DataSource = Common.CMP;
            // FindString matches the start of the display text and returns -1 when nothing
            // matches, which leaves the combo without a selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            // The branch display member is set by DispResolution.SetComboDisp rather than here.
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;

            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Unlike the region picker, the branch picker falls back to its first entry when
                // the current prefix is not found.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            LoadFlg = 0;
        }
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            int FromInvoice = 0;
            int ToInvoice = 0;
            int TotalInvoices = 0;
            int x = 1;

            // TryParse leaves 0 for empty or non-numeric text, and the zero check below rejects
            // that.
            int.TryParse(mInvFrom.Text, out FromInvoice);
            int.TryParse(mInvNoTo.Text, out ToInvoice);

            // The loop is inclusive, so it prints TotalInvoices + 1 invoices. For example, From
            // 100 and To 103 gives 3, and i runs 0 to 3, printing 100 through 103. If To is below
            // From, the difference is negative and nothing prints.
            TotalInvoices = ToInvoice - FromInvoice;
            if (FromInvoice == 0 || ToInvoice == 0)
            {
                Common.mMessageBox("Please enter valid invoice numbers.", "", 0);
                return;
            }

            mProgress.MaxValue = TotalInvoices;
            for (int i = 0; i <= TotalInvoices; i++)
            {
                // x counts passes starting from 1, and the meter is updated before each print
                // call.
                mProgress.Value = x;
                x += 1;
                // Each invoice number is sent as a string together with the company, region and
                // branch keys selected when Print was clicked.
                PosPrinter.Print(4, FromInvoice.ToString(), CmpKey, RgnKey, BrnKey);

                FromInvoice += 1;
            }
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cb = (sender as System.Windows.Forms.ComboBox);
            if (cb.SelectedValue != null)
            {
                string strSelectedValue = cb.SelectedValue.ToString();
                // Convert.ToInt32 throws FormatException if the bound value is not numeric text.
                CmpKey = Convert.ToInt32(strSelectedValue);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cb = (sender as System.Windows.Forms.ComboBox);
            if (cb.SelectedValue != null)
            {
                string strSelectedValue = cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(strSelectedValue);
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cb = (sender as System.Windows.Forms.ComboBox);
            if (cb.SelectedValue != null)
            {
                string strSelectedValue = cb.SelectedValue.ToString();
                // Selecting a different branch changes the key used for every invoice in the next
                // Print run.
                BrnKey = System.Convert.ToInt32(strSelectedValue);
            }

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only for an explicit dispose, not during finalization.
            if (disposing)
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BachPrnInvoices));
            this.label1 = new System.Windows.Forms.Label();
            this.mInvFrom = new System.Windows.Forms.TextBox();
            this.mInvNoTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Invoice No From";
            // 
            // mInvFrom
            // 
            this.mInvFrom.Location = new System.Drawing.Point(131, 47);
            this.mInvFrom.Name = "mInvFrom";
            this.mInvFrom.Size = new System.Drawing.Size(100, 20);
            this.mInvFrom.TabIndex = 1;
            // 
            // mInvNoTo
            // 
            this.mInvNoTo.Location = new System.Drawing.Point(346, 47);
            this.mInvNoTo.Name = "mInvNoTo";
            this.mInvNoTo.Size = new System.Drawing.Size(100, 20);
            this.mInvNoTo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Invoice No To";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(253, 141);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 5;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(145, 141);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 6;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(75, 142);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 46;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 45;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(237, 9);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 50;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(184, 13);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 49;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(360, 9);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 48;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(307, 13);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 47;
            this.mRgnTxt.Text = "Region";
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(29, 88);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(417, 27);
            this.mProgress.TabIndex = 51;
            // 
            // BachPrnInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(473, 181);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mInvNoTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mInvFrom);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BachPrnInvoices";
            this.Text = "Batch Print Invoices";
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
