/*
 * Edits service call records through a grid and a form beside it. The constructor fills the client
 * and team lists for the current company and loads all client equipment, and the grid's first draw
 * loads the call list. Clicking a row stores its key in CallKey and copies that call into the
 * fields. Update inserts a bare row when CallKey is 0 and then writes every field to that key.
 * Clear resets CallKey, so the next Update creates a new call.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Logs service calls (callmanagement) for a client's equipment and service team, and marks
    /// them completed with the work done. Status 0 is an active call and 1 a completed one, as
    /// ServiceHistory shows them; the list is the calls below status 2 (ServiceCommon.LoadCallMan).
    /// No number series exists for calls, so the reference number is typed.
    /// </summary>
    public partial class LogCalls : Form
    {
        /// <summary>
        /// Key of the call being edited; 0 means the next Update must insert a row first.
        /// </summary>
        int CallKey;

        public LogCalls()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            mClient.DisplayMember = "Name";
            mEquip.DisplayMember = "Name";
            mTeam.DisplayMember = "Code";
            Common.LoadClients();
            foreach (Clients TT in Common.CLN)
                if (TT.Type == 0 && TT.CmpKey == Common.PRG.CurCmpKey)
                    mClient.Items.Add(TT);
            ServiceCommon.LoadServTeams();
            foreach (ServiceTeam T in ServiceCommon.SVT)
                if (T.CmpKey == Common.PRG.CurCmpKey)
                    mTeam.Items.Add(T);
            // Equipment is loaded once here; mClient_SelectedIndexChanged filters
            // ServiceCommon.CLQ in memory instead of querying again.
            ServiceCommon.LoadClientquipment(Common.PRG.CurCmpKey);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Reference");
            mGrid1.set_ColumnText(1, "Client");
            mGrid1.set_ColumnText(2, "Call");
            // Column 3 is hidden at zero width and holds each row's call key, which CellClick
            // reads back.
            mGrid1.set_ColumnWidth(3, 0);
            LoadList();
        }

        void LoadList()
        {
            int x;
            mGrid1.ClearItems();
            ServiceCommon.LoadCallMan(0, Common.PRG.CurCmpKey);
            foreach (CallManagement CM in ServiceCommon.CMN)
            {
                x = mGrid1.AddItem(CM.RefNo);
                // The name comes from the combo's items, so a call whose client is not among them
                // leaves the client cell blank.
                foreach (Clients TT in mClient.Items)
                    if (TT.Key == CM.ClientKey)
                        mGrid1.set_CellText(x, 1, TT.Name);
                mGrid1.set_CellText(x, 2, CM.CallDesc);
                mGrid1.set_CellValue(x, 3, CM.Key);
            }
        }

        private void mClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The equipment list is rebuilt on every client change, and it stays empty when no
            // client is selected.
            Clients cl = mClient.SelectedItem as Clients;
            mEquip.Items.Clear();
            foreach (ClientEquipment CQ in ServiceCommon.CLQ)
                if (cl != null && CQ.ClientKey == cl.Key)
                    mEquip.Items.Add(CQ);
        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            // e.nIndex is the clicked row; this reads the key that LoadList stored in hidden
            // column 3.
            CallKey = (int)mGrid1.get_CellValue(e.nIndex, 3);
            foreach (CallManagement CM in ServiceCommon.CMN)
            {
                if (CM.Key != CallKey)
                    continue;
                mRefNo.Text = CM.RefNo;
                // The client must be set before the equipment. Setting mClient fires
                // SelectedIndexChanged, which refills mEquip with that client's equipment for the
                // loop below.
                foreach (Clients TT in mClient.Items)
                    if (TT.Key == CM.ClientKey)
                        mClient.SelectedItem = TT;
                foreach (ClientEquipment CQ in mEquip.Items)
                    if (CQ.Key == CM.EquipKey)
                        mEquip.SelectedItem = CQ;
                foreach (ServiceTeam T in mTeam.Items)
                    if (T.Key == CM.TechKey)
                        mTeam.SelectedItem = T;
                mCallDesc.Text = CM.CallDesc;
                mWorkDone.Text = CM.WorkDone;
                mDone.Checked = CM.Status == 1;
            }
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            Clients cl = mClient.SelectedItem as Clients;
            if (cl == null)
            {
                Common.mMessageBox("Please select a client.", "Information", 0);
                return;
            }
            if (mCallDesc.Text == "")
            {
                Common.mMessageBox("Please enter the call.", "Information", 0);
                return;
            }
            ClientEquipment eq = mEquip.SelectedItem as ClientEquipment;
            ServiceTeam tm = mTeam.SelectedItem as ServiceTeam;
            // Combines the program's working date with the clock time. For example, working day D
            // at 14:30:05 gives D 14:30:05.
            DateTime now = Common.PRG.GlobalDate.Date + DateTime.Now.TimeOfDay;
            if (CallKey == 0)
            {
                // The new row gets only the entry time and the company, region and branch keys,
                // and the UPDATE below fills in the rest. On -1, CallKey goes back to 0 so a retry
                // inserts again.
                CallKey = DbPar.Ins("callmanagement", "INSERT INTO callmanagement (CallManagement_DateEnt,CallManagement_CmpKey,CallManagement_RgnKey,CallManagement_BrnKey) VALUES (@p0,@p1,@p2,@p3)",
                    now, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
                if (CallKey == -1)
                {
                    CallKey = 0;
                    return;
                }
            }
            // @p8 appears in the SQL only when the call is marked done, so unchecking leaves any
            // earlier completion date in the row. A missing equipment or team is stored as 0, and
            // on -1 the form keeps its values.
            if (DbPar.Exec("UPDATE callmanagement SET CallManagement_RefNo=@p0,CallManagement_ClientKey=@p1,CallManagement_EquipKey=@p2,CallManagement_TechKey=@p3,CallManagement_CallDesc=@p4," +
                "CallManagement_WorkDone=@p5,CallManagement_Status=@p6" + (mDone.Checked ? ",CallManagement_DateComp=@p8" : "") + " WHERE CallManagement_UKey=@p7",
                mRefNo.Text, cl.Key, eq == null ? 0 : eq.Key, tm == null ? 0 : tm.Key, mCallDesc.Text, mWorkDone.Text, mDone.Checked ? 1 : 0, CallKey, now) == -1)
                return;
            Clear();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Clear()
        {
            CallKey = 0;
            mRefNo.Text = "";
            // Setting the index to -1 fires SelectedIndexChanged, which also empties mEquip.
            mClient.SelectedIndex = -1;
            mTeam.SelectedIndex = -1;
            mCallDesc.Text = "";
            mWorkDone.Text = "";
            mDone.Checked = false;
            // Reloads the grid so new or changed calls appear.
            LoadList();
        }
    }
}
