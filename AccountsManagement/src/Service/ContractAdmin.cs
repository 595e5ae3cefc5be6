/*
 * A single form loads a contract into its fields, edits them and writes them back, with ContKey
 * tying the fields to one stored row. The constructor fills the client, service, frequency and day
 * lists, then Clear sets the defaults. Find copies the record returned in ServiceCommon.SVS into
 * the controls. Update inserts a bare row first when ContKey is 0, then writes every field with
 * one UPDATE and clears the form. New only clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Adds and edits client service contracts (clientsservcont): found by number with
    /// ServiceCommon.LoadServCont, numbered from "ServiceDocNo" with the service prefix when the
    /// service preferences ask for automatic numbers. Frequency and day codes are those
    /// ListContracts shows. The contract's resource lines (clientsservcontdata) are not edited
    /// here: nothing in the code shows how they are picked for a contract.
    /// </summary>
    public partial class ContractAdmin : Form
    {
        /// <summary>
        /// Key of the contract row being edited; 0 means the next Update inserts a new row. Find
        /// and Update set it, and Clear resets it.
        /// </summary>
        int ContKey;

        public ContractAdmin()
        {
            InitializeComponent();
            // Update later reads ServiceCommon.SVP, so the preferences are loaded once when the
            // form opens.
            ServiceCommon.LoadServPrefs();
            mClient.DisplayMember = "Name";
            mServ.DisplayMember = "Value";
            Common.LoadClients();
            // Only clients of Type 0 in the current company are offered, and Find can select only
            // clients in this list.
            foreach (Clients TT in Common.CLN)
                if (TT.Type == 0 && TT.CmpKey == Common.PRG.CurCmpKey)
                    mClient.Items.Add(TT);
            // Services with status 9 are left out. Items are key/name pairs, so Update reads the
            // key while the list shows Value.
            foreach (DataRow dr in DbPar.Dt("SELECT ServOffered_UKey,ServOffered_Name FROM servoffered WHERE ServOffered_Status != 9 AND ServOffered_CmpKey=@p0 AND ServOffered_RgnKey=@p1 AND ServOffered_BrnKey=@p2",
                Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey).Rows)
                mServ.Items.Add(new KeyValuePair<int, string>(Convert.ToInt32(dr[0]), dr[1].ToString()));
            // The list index is what gets stored: Weekly is 0 and Monthly is 1, Sunday is 0 and
            // Monday is 1, so the order of these texts must not change.
            mFreq.Items.AddRange(new object[] { "Weekly", "Monthly", "Quarterly", "Bi-Annually", "Annually" });
            mDay.Items.AddRange(new object[] { "Sunday", "Monday", "Tuesday", "Wednessday", "Thursday", "Friday", "Saturday" });
            Clear();
        }

        private void bFind_Click(object sender, EventArgs e)
        {
            // A return of 0 means no match; otherwise the record is read from ServiceCommon.SVS.
            if (ServiceCommon.LoadServCont(mDocNo.Text, Common.PRG.CurCmpKey) == 0)
            {
                Common.mMessageBox("Contract not found.", "Information", 0);
                return;
            }
            ContKey = ServiceCommon.SVS.Key;
            // If the stored client or service is not in its list, the earlier selection is left as
            // it was.
            foreach (Clients TT in mClient.Items)
                if (TT.Key == ServiceCommon.SVS.ClientKey)
                    mClient.SelectedItem = TT;
            foreach (KeyValuePair<int, string> so in mServ.Items)
                if (so.Key == ServiceCommon.SVS.ServiceOffKey)
                    mServ.SelectedItem = so;
            mStart.Value = Convert.ToDateTime(ServiceCommon.SVS.StartDate);
            mEnd.Value = Convert.ToDateTime(ServiceCommon.SVS.EndDate);
            mAmount.Text = ServiceCommon.SVS.ContAmount.ToString();
            mCost.Text = ServiceCommon.SVS.ContCost.ToString();
            // A stored code outside the list's range makes SelectedIndex throw.
            mFreq.SelectedIndex = ServiceCommon.SVS.ServiceFreq;
            mDay.SelectedIndex = ServiceCommon.SVS.ServiceDay;
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            Clients cl = mClient.SelectedItem as Clients;
            double amt, cost;
            if (cl == null)
            {
                Common.mMessageBox("Please select a client.", "Information", 0);
                return;
            }
            // A blank number is allowed only when automatic numbering is on; a new contract then
            // gets a number below.
            if (mDocNo.Text == "" && ServiceCommon.SVP.AutoDocNo == 0)
            {
                Common.mMessageBox("Please enter the contract number.", "Information", 0);
                return;
            }
            // An amount or cost that does not parse is saved as 0, because TryParse sets the out
            // value to 0 on failure.
            double.TryParse(mAmount.Text, out amt);
            double.TryParse(mCost.Text, out cost);
            int serv = mServ.SelectedItem == null ? 0 : ((KeyValuePair<int, string>)mServ.SelectedItem).Key;
            if (ContKey == 0)
            {
                if (mDocNo.Text == "")
                {
                    // With prefix "SC" and next number 15 the text becomes "SC 15"; with no prefix
                    // it is just "15".
                    int no = DbApi.GetNextNumberMysql("ServiceDocNo", 1, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
                    mDocNo.Text = ServiceCommon.SVP.Prefix != "" ? ServiceCommon.SVP.Prefix + " " + no.ToString() : no.ToString();
                }
                // The new row holds only company, region and branch, and the UPDATE below fills
                // the rest. A return of -1 means the insert failed, so ContKey goes back to 0 and
                // nothing is written.
                ContKey = DbPar.Ins("clientsservcont", "INSERT INTO clientsservcont (ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey) VALUES (@p0,@p1,@p2)",
                    Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
                if (ContKey == -1)
                {
                    ContKey = 0;
                    return;
                }
            }
            // On failure the fields and ContKey are kept, so pressing Update again retries the
            // same row.
            if (DbPar.Exec("UPDATE clientsservcont SET ClientsServCont_DocNo=@p0,ClientsServCont_ClientKey=@p1,ClientsServCont_ServOfferKey=@p2,ClientsServCont_DateStart=@p3,ClientsServCont_DateEnd=@p4," +
                "ClientsServCont_Amount=@p5,ClientsServCont_Cost=@p6,ClientsServCont_PayFerq=@p7,ClientsServCont_PayDate=@p8 WHERE ClientsServCont_UKey=@p9",
                mDocNo.Text, cl.Key, serv, mStart.Value.Date, mEnd.Value.Date, amt, cost, mFreq.SelectedIndex, mDay.SelectedIndex, ContKey) == -1)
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
            ContKey = 0;
            mDocNo.Text = "";
            mClient.SelectedIndex = -1;
            mServ.SelectedIndex = -1;
            // Start uses the program's global date when one is set, otherwise today, and end is
            // one year after start.
            mStart.Value = Common.PRG.GlobalDate > DateTime.MinValue ? Common.PRG.GlobalDate : DateTime.Today;
            mEnd.Value = mStart.Value.AddYears(1);
            mAmount.Text = "0";
            mCost.Text = "0";
            mFreq.SelectedIndex = 1;
            mDay.SelectedIndex = 1;
        }
    }
}
