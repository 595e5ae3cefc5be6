/*
 * Shows the service calls of one client of the current company in a list that can be printed or
 * exported. The constructor binds the company, region and branch combos while LoadFlg is 1, so
 * their handlers only store CmpKey, RgnKey and BrnKey; after that, any change reloads the client
 * picker. A client is picked either in the picker or through the SelClient dialog, and both paths
 * end in SetClient. bList_Click then loads teams, equipment and calls for CmpKey and adds one row
 * per call of that client, with its invoice items in a sub row.
 */
using System;
using System.Windows.Forms;
using AccountsManagement.Client;

namespace AccountsManagement.Service
{
    public partial class ServiceHistory : Form
    {
        /// <summary>
        /// 1 while the constructor binds the combos, 0 afterwards; while it is 1 the
        /// SelectedIndexChanged handlers store their key but skip LoadClients.
        /// </summary>
        private int LoadFlg;
        public ServiceHistory()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetProgress(mProgress);
            SyteNix.SetTextCol(mList1);
            LoadFlg = 1;
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            if (GeneralLedger.GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            // PrgUsage 0 hides region and branch, 1 hides branch, 2 hides region; when isBranch is
            // 1 the combo left showing is also disabled.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            // mCmp stays hidden but is still bound, because its handler is the only code that sets
            // CmpKey, which LoadClients, SelClient and the service loads use.
            mCmp.ValueMember = "CurCmpKey"; mCmp.DisplayMember = "CurCmpPre"; mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key"; mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // An unmatched branch prefix falls back to the first branch, whereas an unmatched
            // region prefix leaves the region combo with no selection (-1).
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            LoadFlg = 0;
        }

        /// <summary>
        /// ClientKey 0 means no client; it matches the blank first picker row, and bList_Click will
        /// not list with it.
        /// </summary>
        int ClientKey;
        int CmpKey; int RgnKey; int BrnKey;
        string Accno;

        /// <summary>
        /// The dialog gets the current keys; the ClientKey it holds afterwards is looked up in the
        /// picker so the picker shows the same client.
        /// </summary>
        private void bClient_Click(object sender, EventArgs e)
        {
            SelClient SC = new SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(SC);
            ClientKey = SC.ClientKey;
            SetClient();
        }
        /// <summary>
        /// Selects the picker row whose third ';'-separated field equals ClientKey; with no match
        /// nothing changes. For the row "A;B;42" and ClientKey 42, Accno becomes "A" and Name
        /// becomes "B". Name is the form's own Name property, from which the print and export
        /// headings are built.
        /// </summary>
        private void SetClient()
        {
            short t = mCList.ListCount();
            for (short i = 0; i < t; i++)
            {
                string[] s = mCList.get_ListText(i).Split(new char[] { ';' });
                int x = Convert.ToInt32(s[2]);
                if (x == ClientKey)
                {
                    Accno = s[0];
                    Name = s[1];
                    mCList.ListIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Column order follows CListFormat so that it matches the field order LoadClients writes:
        /// formats 0 and 3 put the narrow number column first, 1 and 2 the wide name column; the
        /// third, 10-wide column holds the client key.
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
        /// Rebuilds the picker from Common.CLN: first a blank row with key 0, then each client with
        /// Type 0, Status 0 and the current CmpKey. RgnKey and BrnKey are not part of this filter,
        /// and a CListFormat outside 0 to 3 leaves only the blank row.
        /// </summary>
        private void LoadClients()
        {
            mCList.Text = "Clients";
            mCList.ClearList();
            string st = "  ;  ;0";
            mCList.AddItem(st);
            foreach (Clients C in Common.CLN)
            {
                if (C.Type == 0 && C.CmpKey == CmpKey && C.Status == 0)
                {
                    if (Common.GLD.CListFormat == 0)
                    {
                        st = C.AccountNo + ";" + C.Name + ";" + C.Key.ToString();
                        mCList.AddItem(st);
                    }
                    else if (Common.GLD.CListFormat == 1)
                    {
                        st = C.Name + ";" + C.AccountNo + ";" + C.Key.ToString();
                        mCList.AddItem(st);
                    }
                    else if (Common.GLD.CListFormat == 2)
                    {
                        st = C.Name + ";" + C.IDNumber + ";" + C.Key.ToString();
                        mCList.AddItem(st);
                    }
                    else if (Common.GLD.CListFormat == 3)
                    {
                        st = C.IDNumber + ";" + C.Name + ";" + C.Key.ToString();
                        mCList.AddItem(st);
                    }
                }
            }
        }
        /// <summary>
        /// The key read here goes through SetClient, which reselects the same row and updates Accno
        /// and Name.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short i = mCList.ListIndex;
            string[] s = mCList.get_ListText(i).Split(new char[] { ';' });
            ClientKey = Convert.ToInt32(s[2]);
            SetClient();
        }

        /// <summary>
        /// SelectedValue is the Key member; when it is null the previous RgnKey is kept, and the
        /// same pattern applies to the branch and company handlers.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string s = cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string s = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string s = cb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }
        private void mList1_FirstDraw(object sender, EventArgs e)
        {
            mList1.SubColumnStart = 2;
        }
        /// <summary>
        /// The list is cleared before the client check, so a click with no client leaves it empty.
        /// Each call whose ClientKey matches becomes one row: RefNo comes first, and columns 2 to
        /// 10 are filled from the call and from key lookups.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            mList1.ClearList();
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client.", "Information", 0);
                return;
            }
            ServiceCommon.LoadServTeams();
            ServiceCommon.LoadClientquipment(CmpKey);
            ServiceCommon.LoadCallMan(1, CmpKey);
            int i;
            short k = 0;
            string s = "";
            foreach (CallManagement CM in ServiceCommon.CMN)
            {
                if (CM.ClientKey == ClientKey)
                {
                    i = mList1.AddItem(CM.RefNo);
                    // DateEnt and DateComp must contain a space: the text before the first space
                    // goes in the date column, the text after it in the time column, and a value
                    // without a space makes dt[1] throw.
                    string[] dt = CM.DateEnt.Split(new char[] { ' ' });
                    mList1.set_CellText(i, 2, dt[0]);
                    mList1.set_CellText(i, 3, dt[1]);
                    s = CM.CallDesc;
                    // Newlines become spaces so that each text stays on one line of its cell.
                    s = s.Replace("\n", " ");
                    mList1.set_CellText(i, 4, s);
                    dt = CM.DateComp.Split(new char[] { ' ' });
                    mList1.set_CellText(i, 5, dt[0]);
                    mList1.set_CellText(i, 6, dt[1]);
                    s = CM.WorkDone;
                    s = s.Replace("\n", " ");
                    mList1.set_CellText(i, 7, s);
                    // These are linear scans, so if several entries share the key, the last match
                    // decides the cell.
                    foreach (ClientEquipment CQ in ServiceCommon.CLQ)
                    {
                        if (CQ.Key == CM.EquipKey)
                            mList1.set_CellText(i, 8, CQ.Name);
                    }
                    foreach (ServiceTeam ST in ServiceCommon.SVT)
                    {
                        if (ST.Key == CM.TechKey)
                            mList1.set_CellText(i, 9, ST.Code);
                    }
                    // Any status other than 0, 1, 2 or 9 leaves column 10 empty.
                    if (CM.Status == 0)
                        mList1.set_CellText(i, 10, "Active");
                    if (CM.Status == 1)
                        mList1.set_CellText(i, 10, "Call Completed");
                    if (CM.Status == 2)
                        mList1.set_CellText(i, 10, "Call Invoiced");
                    if (CM.Status == 9)
                        mList1.set_CellText(i, 10, "Call Deleted");
                    k = 0;
                    s = "";
                    foreach (CallManInvItems CMI in ServiceCommon.CNI)
                    {
                        if (CMI.ManKey == CM.Key)
                        {
                            if (k > 0)
                                s += "\n";
                            s += CMI.Code + " " + CMI.Desc + " " + CMI.Qty + " " + CMI.Rate;
                            k++;
                        }
                    }
                    // The sub row is 18 per item line, so three items give 54. The test is on the
                    // whole CNI collection, so a call with no items of its own still gets a
                    // visible sub row of height 0 with empty text.
                    if (ServiceCommon.CNI.Count > 0)
                    {
                        k *= 18;
                        mList1.set_ListSubHeight(i, k);
                        mList1.set_ListSubVisible(i, true);
                        mList1.set_ListSubText(i, s);
                    }
                }
            }
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // Before any client is set, Name is "ServiceHistory" from the designer, which gives
            // the heading "ServiceHistory History".
            string head = this.Name + " History";
            Common.PrintList(mList1, head);
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string head = this.Name + " History";
            Common.ExportList(mList1, head);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
