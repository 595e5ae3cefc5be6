using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    /// <summary>
    /// The payroll's employees of one client (table premployee), captured, edited and deleted on a
    /// grid as PPAdmin does its pay points: name, ID number, pay point (PRPayPoint prefix), cost centre
    /// (PRCostCentre prefix), wage rate (PayrollCommon.WRT code), shift (PayrollCommon.SHF name) and,
    /// hidden, the row's key. Columns 2 to 5 offer the client's entries in the list of the same number;
    /// a typed prefix, code or name is looked up the same way.
    /// </summary>
    public partial class PayrollStaffAdmin : Form
    {
        int ClientKey;
        // Per column 2 to 5: the text shown for an entry and its key.
        readonly Dictionary<string, int>[] Lists = new Dictionary<string, int>[6];

        public PayrollStaffAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            if (Common.Level[0] == '0')
            {
                this.bDelete.Visible = false;
            }
            PayrollCommon.LoadWageRates();
            PayrollCommon.LoadShifts();
            LoadClients(mClient);
        }

        /// <summary>
        /// The debtors (type 0, status 0 or 1) of the current company, region and branch, as PPAdmin
        /// lists them, with a blank first entry of key 0.
        /// </summary>
        internal static void LoadClients(ComboBox c)
        {
            List<Clients> cl = new List<Clients> { new Clients { Name = "", Key = 0 } };
            cl.AddRange(Common.CLN.Where(q => q.Type == 0 && (q.Status == 0 || q.Status == 1) && q.CmpKey == Common.PRG.CurCmpKey
                && q.RgnKey == Common.PRG.CurRgnKey && q.BrnKey == Common.PRG.CurBrnKey));
            c.ValueMember = "Key";
            c.DisplayMember = "Name";
            c.DataSource = cl;
        }

        /// <summary>The employees of a client that are not deleted, by name.</summary>
        internal static DataTable LoadStaff(int clientKey)
        {
            return DbPar.Dt("SELECT PREmployee_UKey,PREmployee_Name,PREmployee_IDNumber,PREmployee_PayPointKey,PREmployee_CostCentreKey,PREmployee_WageRateKey,PREmployee_ShiftKey " +
                "FROM premployee WHERE PREmployee_Status!=9 AND PREmployee_ClientKey=@p0 ORDER BY PREmployee_Name", clientKey);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            int col = 0;
            foreach (string s in new[] { "Name", "ID Number", "Pay Point", "Cost Centre", "Wage Rate", "Shift" })
            {
                mGrid1.set_ColumnText(col, s);
                col++;
            }
            mGrid1.set_ColumnWidth(0, 200);
            mGrid1.set_ColumnWidth(6, 0);
            LoadGrid();
        }

        private void mClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClientKey = mClient.SelectedValue == null ? 0 : Convert.ToInt32(mClient.SelectedValue);
            LoadGrid();
        }

        /// <summary>
        /// The profile a client's payroll list comes from: the client's own where it has entries,
        /// else the Company Profile (client 0), the one the ribbon's Company Profile edits.
        /// </summary>
        internal static int Prof(IEnumerable<int> clientKeys, int clientKey)
        {
            return clientKeys.Contains(clientKey) ? clientKey : 0;
        }

        void LoadGrid()
        {
            Lists[2] = DbPar.Dt("SELECT PRPayPoint_Prefix,PRPayPoint_UKey FROM PRPayPoint WHERE PRPayPoint_Status!=9 AND PRPayPoint_ClientKey=@p0", ClientKey).Rows
                .Cast<DataRow>().GroupBy(r => r[0].ToString()).ToDictionary(g => g.Key, g => Convert.ToInt32(g.First()[1]));
            Lists[3] = DbPar.Dt("SELECT PRCostCentre_Prefix,PRCostCentre_UKey FROM PRCostCentre WHERE PRCostCentre_Status!=9 AND PRCostCentre_ClientKey=@p0", ClientKey).Rows
                .Cast<DataRow>().GroupBy(r => r[0].ToString()).ToDictionary(g => g.Key, g => Convert.ToInt32(g.First()[1]));
            int wp = Prof(PayrollCommon.WRT.Select(w => w.ClientKey), ClientKey), sp = Prof(PayrollCommon.SHF.Select(s => s.ClientKey), ClientKey);
            Lists[4] = PayrollCommon.WRT.Where(w => w.ClientKey == wp).GroupBy(w => w.Code).ToDictionary(g => g.Key, g => g.First().Key);
            Lists[5] = PayrollCommon.SHF.Where(s => s.ClientKey == sp).GroupBy(s => s.Name).ToDictionary(g => g.Key, g => g.First().Key);
            mGrid1.ClearItems();
            for (int col = 2; col < 6; col++)
            {
                mGrid1.ClearComboItems(col);
                foreach (string s in Lists[col].Keys)
                    mGrid1.AddComboItem(col, s);
                mGrid1.set_ColumnDataType(col, 7);
            }
            foreach (DataRow dr in LoadStaff(ClientKey).Rows)
            {
                int row = mGrid1.AddItem(dr["PREmployee_Name"].ToString());
                mGrid1.set_CellText(row, 1, dr["PREmployee_IDNumber"].ToString());
                for (int col = 2; col < 6; col++)
                {
                    int key = Convert.ToInt32(dr[col + 1]);
                    mGrid1.set_CellText(row, col, Lists[col].FirstOrDefault(l => l.Value == key).Key ?? "");
                }
                mGrid1.set_CellValue(row, 6, Convert.ToInt32(dr["PREmployee_UKey"]));
            }
            // Adds an empty row at the end for entering a new employee.
            mGrid1.Append();
        }

        /// <summary>
        /// Rows with a key are updated, new rows with a name inserted. Every row is checked first: no
        /// client, or a pay point, cost centre, wage rate or shift that is not the client's (a wage
        /// rate must be given), is refused and nothing is written.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please Select a Client.", "Exclamation", 1);
                return;
            }
            mGrid1.CommitEdit();
            List<object[]> rows = new List<object[]>();
            for (int row = 0; row < mGrid1.ItemCount(); row++)
            {
                string name = Common.ClearNonPrn(mGrid1.get_CellText(row, 0), 1);
                int key = (int)mGrid1.get_CellValue(row, 6);
                if (key == 0 && name == "") continue;
                object[] v = { name, Common.ClearNonPrn(mGrid1.get_CellText(row, 1), 1), 0, 0, 0, 0, key };
                for (int col = 2; col < 6; col++)
                {
                    string s = mGrid1.get_CellText(row, col);
                    if ((s != "" || col == 4) && !Lists[col].ContainsKey(s))
                    {
                        Common.mMessageBox("The " + mGrid1.get_ColumnText(col) + " '" + s + "' of " + name + " is not one of the client's.", "Exclamation", 1);
                        return;
                    }
                    v[col] = s == "" ? 0 : Lists[col][s];
                }
                rows.Add(v);
            }
            foreach (object[] v in rows)
            {
                int stat = (int)v[6] > 0
                    ? DbPar.Exec("UPDATE premployee SET PREmployee_Name=@p0,PREmployee_IDNumber=@p1,PREmployee_PayPointKey=@p2,PREmployee_CostCentreKey=@p3,PREmployee_WageRateKey=@p4," +
                        "PREmployee_ShiftKey=@p5 WHERE PREmployee_UKey=@p6", v)
                    : DbPar.Ins("premployee", "INSERT INTO premployee (PREmployee_Name,PREmployee_IDNumber,PREmployee_PayPointKey,PREmployee_CostCentreKey,PREmployee_WageRateKey," +
                        "PREmployee_ShiftKey,PREmployee_ClientKey,PREmployee_CmpKey,PREmployee_RgnKey,PREmployee_BrnKey) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                        v[0], v[1], v[2], v[3], v[4], v[5], ClientKey, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
                if (stat == -1) return;
            }
            this.Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int row = mGrid1.Selected;
            int key = row < 0 ? 0 : (int)mGrid1.get_CellValue(row, 6);
            // A row with key 0 has never been saved, so there is nothing to delete.
            if (key == 0) return;
            if (Common.mMessageBox("Are you sure you want to delete this Employee", "Question", 3) == DialogResult.Yes)
            {
                // Soft delete: status 9 hides the row but keeps it in the table.
                if (DbPar.Exec("UPDATE premployee SET PREmployee_Status=9 WHERE PREmployee_UKey=@p0", key) == -1) return;
                LoadGrid();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
