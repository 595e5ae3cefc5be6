using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.Pawn;

namespace AccountsManagement.Gold
{
    /// <summary>
    /// Chooses which pledges of an over-limit group to redeem. OverKeys comes in as the open pledge
    /// keys of PawnCommon.GetOverMaxPledges, all ticked; OK leaves the ticked ones in OverKeys, their
    /// count in NoOver and their slot numbers (from PawnCommon.OverkeyPos) in OverKeyPos.
    /// </summary>
    public partial class SelOverPledges : Form
    {
        public string OverKeys = "";
        public int NoOver;
        public int[] OverKeyPos = new int[10];
        string[] Keys;

        public SelOverPledges()
        {
            InitializeComponent();
        }

        private void SelOverPledges_Load(object sender, EventArgs e)
        {
            Keys = OverKeys.Split(',');
            NoOver = Keys.Length;
            Array.Copy(PawnCommon.OverkeyPos, OverKeyPos, 10);
            foreach (string k in Keys)
            {
                string item = k;
                foreach (DataRow dr in DbPar.Dt("SELECT PawnGoods_Number,PawnGoods_GivenAmount FROM pawngoods WHERE PawnGoods_UKey=@p0", k).Rows)
                    item = dr["PawnGoods_Number"].ToString() + "   " + Convert.ToDouble(dr["PawnGoods_GivenAmount"]).ToString("#0.00");
                mList.Items.Add(item, true);
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            List<string> keys = new List<string>();
            NoOver = 0;
            for (int i = 0; i < Keys.Length; i++)
            {
                if (mList.GetItemChecked(i))
                {
                    keys.Add(Keys[i]);
                    OverKeyPos[NoOver++] = PawnCommon.OverkeyPos[i];
                }
            }
            OverKeys = string.Join(",", keys);
            this.Close();
        }
    }
}
