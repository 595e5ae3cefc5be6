using AccountsManagement;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    public class CCAdmin : System.Windows.Forms.Form
    {
        int ClientKey;
        int CmpKey;
        int RgnKey;
        int BrnKey;
        int LoadFlg; //So on Draw the Selects dont

        public CCAdmin()
        {
            InitializeComponent();
            LoadFlg = 1;

            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);

            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;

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

            if (Common.Level[0] == Convert.ToChar("0")) { bDelete.Visible = false; }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            if (Common.PRG.CurRgnPre != null) { mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre); }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1) { mBrn.SelectedIndex = 0; }
            }
            LoadFlg = 0;
            return;
        }


        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((sender as ComboBox)).SelectedValue != null)
            {
                string strn = (((sender as ComboBox)).SelectedValue).ToString();
                RgnKey = Convert.ToInt32(strn);
            }
            if (LoadFlg == 1) { return; }
            LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox xx = sender as ComboBox;
            if ((xx).SelectedValue != null)
            {
                string strn = (xx).SelectedValue.ToString();
                BrnKey = Convert.ToInt32(strn);
            }
            if (LoadFlg == 1) { return; }
            LoadClients();
        }



        private void bClient_Click(object sender, EventArgs e)
        {

            Client.SelClient Cl = new Client.SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(Cl);
            ClientKey = Cl.ClientKey;
            SetClient();
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short indx = this.mCList.ListIndex;
            var value = mCList.get_ListText(indx);
            string[] words;
            words = value.Split(';');
            ClientKey = Convert.ToInt32(words[2]);
            SetClient();
            LoadCC();
        }

        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            this.mCList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                this.mCList.AddColumn(" ", 100);       //Number
                this.mCList.AddColumn(" ", 350);       //Name
                this.mCList.AddColumn(" ", 10);       //Key
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                this.mCList.AddColumn(" ", 350);        //Name
                this.mCList.AddColumn(" ", 100);       //Number
                this.mCList.AddColumn(" ", 10);       //Key
                mCList.DataColumn = 1;
            }
            LoadClients();
        }
        //Load the clients
        void LoadClients()
        {
            var value = "Clients";
            ((Control)mCList).Text = value;
            this.mGrid1.ClearItems();
            this.mCList.ClearList();
            var item = "  " + ";" + "  " + ";" + "0";
            this.mCList.AddItem(item);
            foreach (Clients p in Common.CLN)
            {
                if (p.Type == 0)   //Client
                {
                    if (p.RgnKey == RgnKey && p.BrnKey == BrnKey && p.CmpKey == CmpKey)
                    {
                        if (p.Status == 0 || p.Status == 1)
                        {
                            if (Common.GLD.CListFormat == 0)
                            {
                                item = p.AccountNo + ";" + p.Name + ";" + p.Key.ToString() + ";" + p.DefPostType.ToString();
                                this.mCList.AddItem(item);
                            }
                            else if (Common.GLD.CListFormat == 1)
                            {
                                item = p.Name + ";" + p.AccountNo + ";" + p.Key.ToString() + ";" + p.DefPostType.ToString();
                                this.mCList.AddItem(item);
                            }
                            else if (Common.GLD.CListFormat == 2)
                            {
                                item = p.Name + ";" + p.IDNumber + ";" + p.Key.ToString() + ";" + p.DefPostType.ToString();
                                this.mCList.AddItem(item);
                            }
                            else if (Common.GLD.CListFormat == 3)
                            {
                                item = p.IDNumber + ";" + p.Name + ";" + p.Key.ToString() + ";" + p.DefPostType.ToString();
                                this.mCList.AddItem(item);
                            }
                        }
                    }
                }
            }
        }

        //Select the Client
        void SetClient()
        {
            for (short i = 0; i < mCList.ListCount(); i++)
            {
                string value = mCList.get_ListText(i);
                string[] words = value.Split(';');
                if (Convert.ToInt32(words[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    break;
                }
            }
        }


        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {

        }

        void LoadCC()
        {
            DataTable dt = new DataTable();
            this.mGrid1.ClearItems();
            string strn;
            int row;
            dt = DbApi.LoadDbResultsDt("SELECT PRCostCentre_Name,PRCostCentre_Prefix,PRCostCentre_UKey FROM PRCostCentre WHERE PRCostCentre_Status!=9 AND PRCostCentre_ClientKey =" + ClientKey.ToString());
            foreach (DataRow pRow in dt.Rows)
            {
                strn = pRow["PRCostCentre_Name"].ToString();
                row = (short)this.mGrid1.AddItem(strn);
                strn = pRow["PRCostCentre_Prefix"].ToString();
                mGrid1.set_CellText(row, 1, strn);
                strn = pRow["PRCostCentre_UKey"].ToString();
                int cid = Convert.ToInt32(strn);
                mGrid1.set_CellValue(row, 2, cid);
            }
            this.mGrid1.Append();
        }



        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((sender as ComboBox)).SelectedValue != null)
            {
                string strn = (((sender as ComboBox)).SelectedValue).ToString();
                CmpKey = Convert.ToInt32(strn);
            }
            if (LoadFlg == 1) { return; }
            LoadClients();
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please Select a Client.", "Exclamation");
                return;
            }
            mGrid1.CommitEdit();
            int ckey, rw;
            string name, prefix, sql;
            rw = this.mGrid1.ItemCount();
            for (int i = 0; i < rw; i++)
            {
                name = mGrid1.get_CellText(i, 0);
                name = Common.ClearNonPrn(name);
                prefix = mGrid1.get_CellText(i, 1);
                prefix = Common.ClearNonPrn(prefix);
                ckey = (int)mGrid1.get_CellValue(i, 2);
                if (ckey > 0)
                {
                    sql = "UPDATE prcostcentre SET PRCostCentre_Name= '" + MySqlHelper.EscapeString(name) + "',PRCostCentre_Prefix = '" + MySqlHelper.EscapeString(prefix) + "' WHERE PRCostCentre_UKey =" + ckey.ToString() + "";
                    int res = DbApi.WriteToDBUp(sql);
                    if (res == -1) { return; }
                }
                else
                {
                    if (name.Length > 2)
                    {
                        sql = "INSERT INTO PRCostCentre (PRCostCentre_Name,PRCostCentre_Prefix,PRCostCentre_CmpKey,PRCostCentre_BrnKey,PRCostCentre_RgnKey,PRCostCentre_ClientKey) VALUES ('" + MySqlHelper.EscapeString(name) + "','" + MySqlHelper.EscapeString(prefix) + "'," + CmpKey.ToString() + "," + BrnKey.ToString() + "," + RgnKey.ToString() + "," + ClientKey.ToString() + ")";
                        ckey = DbApi.WriteToDBIns(sql, "PRCostCentre");
                        if (ckey == -1) { return; }
                    }
                }
            }
            this.Close();
        }
        private void bDelete_Click(object sender, EventArgs e)
        {
            int ckey;
            int rw;
            rw = mGrid1.Selected;
            ckey = (int)mGrid1.get_CellValue(rw, 2);
            if (ckey == 0) { return; }
            if (Common.mMessageBox("Are you sure you want to delete this Cost Centre ", "Question", 3) == System.Windows.Forms.DialogResult.Yes)
            {
                string sql = "UPDATE prcostcentre SET PRCostCentre_Status = 9 WHERE PRCostCentre_UKey=" + ckey.ToString();
                int res = DbApi.WriteToDBUp(sql);
                if (res == -1) { return; }
                LoadCC();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CCAdmin));
            this.bDelete = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(13, 414);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 7;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(142, 414);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 6;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(292, 417);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 52;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(235, 423);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Company";
            this.label1.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(229, 14);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 50;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(182, 20);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 49;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(128, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 48;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(81, 20);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 47;
            this.mRgnTxt.Text = "Region";
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(77, 50);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(269, 23);
            this.mCList.TabIndex = 54;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(13, 50);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(58, 23);
            this.bClient.TabIndex = 53;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 85);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(333, 314);
            this.mGrid1.TabIndex = 55;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // CCAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(359, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CCAdmin";
            this.Text = "Cost Centre Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bClient;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
}
