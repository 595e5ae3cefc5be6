using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AccountsManagement.Client
{
    /// <summary>
    /// Adds, edits and deletes the clients of one type: 0 debtors, 1 creditors, 2 operating
    /// accounts, 3 pawn clients (Client_Type). The list comes from Common.CLN (Common.LoadClients),
    /// one client from ClientCommon.LoadClientData; new clients are written by
    /// ClientCommon.InsertClient, InsertNewClientBalances and InsertClientData. The default posting
    /// (Client_DefaultPosting) is what GrvAdmin, LoadCrdPayments and the invoices take as the
    /// client's posting type.
    /// </summary>
    public partial class ClientAdmin : Form
    {
        int ClType;
        int ClKey;
        // mDefPost's posting type keys by index, and the index of the Status 1 default.
        readonly List<int> PostKeys = new List<int>();
        int DefIdx;

        public ClientAdmin(int type, int key)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            ClType = type;
            ClKey = key;
            if (type == 1) Text = "Creditor Administration";
            if (type == 2) Text = "Operating Accounts";
            // As in the sibling admin forms, access level '0' only hides Delete.
            if (Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
            Common.LoadClients();
            // The posting types a GRV or an invoice offers: TransType 0 or 1, the sales types
            // (PostType 0) for debtors and pawn clients, the purchase types (1) for the others.
            foreach (JourPostTypes ft in GeneralLedger.GlCommon.GTY)
                if ((ft.TransType == 0 || ft.TransType == 1) && ft.PostType == (type == 1 || type == 2 ? 1 : 0))
                {
                    if (ft.Status == 1) DefIdx = PostKeys.Count;
                    PostKeys.Add(ft.Key);
                    mDefPost.Items.Add(ft.Description);
                }
            SetPostType(0);
        }

        /// <summary>
        /// Selects the posting type with this key, or the default when none has it.
        /// </summary>
        void SetPostType(int key)
        {
            int i = PostKeys.IndexOf(key);
            mDefPost.SelectedIndex = i >= 0 ? i : Math.Min(DefIdx, PostKeys.Count - 1);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Account No");
            mGrid1.set_ColumnText(1, "Name");
            mGrid1.set_ColumnWidth(2, 0);
            LoadList();
            if (ClKey > 0)
                SetClient();
        }

        void LoadList()
        {
            int x;
            mGrid1.ClearItems();
            foreach (Clients TT in Common.CLN)
            {
                if (TT.Type == ClType && TT.CmpKey == Common.PRG.CurCmpKey)
                {
                    x = mGrid1.AddItem(TT.AccountNo);
                    mGrid1.set_CellText(x, 1, TT.Name);
                    // Column 2 holds the client key, read back by CellClick.
                    mGrid1.set_CellValue(x, 2, TT.Key);
                }
            }
        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            ClKey = (int)mGrid1.get_CellValue(e.nIndex, 2);
            SetClient();
        }

        void SetClient()
        {
            ClientCommon.LoadClientData(ClKey);
            mAccNo.Text = ClientCommon.CLD.AccountNo;
            mName.Text = ClientCommon.CLD.Name;
            mIdNo.Text = ClientCommon.CLD.IDNumber;
            mAdd1.Text = ClientCommon.CLD.Add1;
            mAdd2.Text = ClientCommon.CLD.Add2;
            mAdd3.Text = ClientCommon.CLD.Add3;
            mPCode.Text = ClientCommon.CLD.PCode;
            mTelNo.Text = ClientCommon.CLD.Tele;
            mCellNo.Text = ClientCommon.CLD.Cell;
            mEmail.Text = ClientCommon.CLD.EMail;
            SetPostType(ClientCommon.CLD.DefPostType);
        }

        /// <summary>
        /// A new client (ClKey 0) with a blank account number takes the next number in
        /// InsertClient; a number already held by a client of this type is refused.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (mName.Text == "")
            {
                Common.mMessageBox("Please enter a name", "Alert", 0);
                return;
            }
            if (ClKey == 0)
            {
                if (mAccNo.Text != "" && ClientCommon.CheckClientAccountNo(mAccNo.Text, ClType, Common.PRG.CurBrnKey) == 0)
                {
                    Common.mMessageBox("This account number already exists", "Alert", 0);
                    return;
                }
                int key = ClientCommon.InsertClient(mAccNo.Text, mName.Text, mIdNo.Text, ClType, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey, Common.PRG.CurRgnKey, 0);
                if (key == -1 || ClientCommon.InsertNewClientBalances(key, Common.PRG.GlobalDate.Year) == -1)
                    return;
                if (ClientCommon.InsertClientData(key, mAdd1.Text, mAdd2.Text, mAdd3.Text, mPCode.Text, mTelNo.Text) == -1)
                    return;
                ClKey = key;
            }
            else if (DbPar.Exec("UPDATE client SET Client_AccountNo=@p0,Client_Name=@p1,Client_IDNumber=@p2 WHERE Client_UKey=@p3",
                mAccNo.Text, mName.Text, mIdNo.Text, ClKey) == -1)
                return;
            if (DbPar.Exec("UPDATE clientdata SET ClientData_Add1=@p0,ClientData_Add2=@p1,ClientData_Add3=@p2,ClientData_PCode=@p3,ClientData_Tele=@p4,ClientData_Cell=@p5,ClientData_EMail=@p6 WHERE ClientData_ClientKey=@p7",
                mAdd1.Text, mAdd2.Text, mAdd3.Text, mPCode.Text, mTelNo.Text, mCellNo.Text, mEmail.Text, ClKey) == -1)
                return;
            if (DbPar.Exec("UPDATE client SET Client_DefaultPosting=@p0 WHERE Client_UKey=@p1",
                mDefPost.SelectedIndex >= 0 ? PostKeys[mDefPost.SelectedIndex] : 0, ClKey) == -1)
                return;
            Clear(0);
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear(1);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (ClKey > 0 && Common.mMessageBox("Are you sure you want to delete this client", "Question", 3) == DialogResult.Yes)
            {
                // A soft delete, as in HostClientAdmin: status 9 drops out of Common.LoadClients.
                if (DbApi.WriteToDBUp("UPDATE client SET Client_Status = 9 WHERE Client_UKey=" + ClKey.ToString()) == -1)
                    return;
                Clear(0);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Empties the fields; how 0 also reloads Common.CLN and the list.
        /// </summary>
        public void Clear(int how)
        {
            ClKey = 0;
            mAccNo.Text = "";
            mName.Text = "";
            mIdNo.Text = "";
            mAdd1.Text = "";
            mAdd2.Text = "";
            mAdd3.Text = "";
            mPCode.Text = "";
            mTelNo.Text = "";
            mCellNo.Text = "";
            mEmail.Text = "";
            SetPostType(0);
            if (how == 0)
            {
                Common.LoadClients();
                LoadList();
            }
        }
    }
}
