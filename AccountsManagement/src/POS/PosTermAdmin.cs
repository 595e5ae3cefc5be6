/*
 * Sets up one POS terminal (1 to 10) of the current branch. Picking a terminal number loads that
 * terminal's settings into the shared Common.POS and shows them in the form. Update writes the
 * edited values back, first inserting a posterminal row when none exists, and can make the
 * terminal this machine's default. Logo stores an image against the row's key, so it only works
 * once the terminal has a saved row. The constructor selects the first terminal, and that
 * selection change loads Common.POS before the user can press any button.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.POS
{
    /// <summary>
    /// Sets up the POS terminals of the current branch (posterminal): a terminal is read with
    /// Common.LoadPosPrefs into Common.POS, written back here, its slip logo stored by
    /// DbApi.WriteTerminalBlob, and "This Workstation" makes it this machine's terminal in Pos.conf
    /// (Common.WriteWorkStationConf).
    /// </summary>
    public partial class PosTermAdmin : Form
    {
        public PosTermAdmin()
        {
            // Must run first: it creates mTermNo and attaches mTermNo_SelectedIndexChanged, and
            // the lines below depend on both.
            InitializeComponent();
            // Terminals 1 to 10, the till numbers GlCommon.DoTillOpenCash counts floats for.
            for (int i = 1; i <= 10; i++)
                mTermNo.Items.Add(i.ToString());
            // Setting SelectedIndex raises SelectedIndexChanged, so the default terminal is loaded
            // right away. A DefTerm of 3 selects index 2. A DefTerm outside 1..10, such as 0 or
            // 12, falls back to index 0, which is terminal 1.
            mTermNo.SelectedIndex = Common.PRG.DefTerm > 0 && Common.PRG.DefTerm <= 10 ? Common.PRG.DefTerm - 1 : 0;
        }

        /// <summary>
        /// The combo index is zero-based, so terminal number = SelectedIndex + 1 here and in
        /// bUpdate_Click.
        /// </summary>
        private void mTermNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces the shared Common.POS. bUpdate_Click and bLogo_Click both rely on the
            // Common.POS.Key loaded here to know whether a row exists.
            Common.LoadPosPrefs(mTermNo.SelectedIndex + 1, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            mID.Text = Common.POS.ID;
            mPrefix.Text = Common.POS.Prefix;
            mPosPrn.Text = Common.POS.PosPrn;
            mPosPrnPort.Text = Common.POS.PosPrnPort;
            mKitPrn.Text = Common.POS.KitPrn;
            mKitPrnPort.Text = Common.POS.KitPrnPort;
            mOpenFloat.Text = Common.POS.OpenCashFloat.ToString();
            // The database holds CashDraw as an int; only 1 ticks the box, and any other value
            // leaves it clear.
            mCashDraw.Checked = Common.POS.CashDraw == 1;
            // Ticked only when this terminal is already the machine's default.
            mThisWs.Checked = Common.PRG.DefTerm == mTermNo.SelectedIndex + 1;
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            int term = mTermNo.SelectedIndex + 1;
            double flt;
            // Text that does not parse, such as "" or "abc", is saved as a float of 0.
            if (!double.TryParse(mOpenFloat.Text, out flt))
                flt = 0;
            // A Key of 0 means no row was loaded for this terminal. An insert must come first,
            // carrying the branch keys and the tab descriptions from Common.POS, so that the
            // UPDATE below has a UKey to target.
            if (Common.POS.Key == 0)
            {
                Common.POS.Key = DbPar.Ins("posterminal", "INSERT INTO posterminal (PosTerminal_No,PosTerminal_CmpKey,PosTerminal_RgnKey,PosTerminal_BrnKey,PosTerminal_Tab1Desc,PosTerminal_Tab2Desc," +
                    "PosTerminal_Tab3Desc,PosTerminal_Tab4Desc,PosTerminal_Tab5Desc,PosTerminal_Tab6Desc,PosTerminal_Tab7Desc,PosTerminal_Tab8Desc) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11)",
                    term, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, Common.POS.Tab1Desc, Common.POS.Tab2Desc,
                    Common.POS.Tab3Desc, Common.POS.Tab4Desc, Common.POS.Tab5Desc, Common.POS.Tab6Desc, Common.POS.Tab7Desc, Common.POS.Tab8Desc);
                // A return of -1 means the insert failed. Key goes back to 0 so that a second
                // Update tries the insert again, and the form stays open.
                if (Common.POS.Key == -1)
                {
                    Common.POS.Key = 0;
                    return;
                }
            }
            // Writes the edited fields by UKey. On -1 the form stays open and the workstation
            // setting is not changed.
            if (DbPar.Exec("UPDATE posterminal SET PosTerminal_ID=@p0,PosTerminal_Prefix=@p1,PosTerminal_PosPrn=@p2,PosTerminal_PosPrnPort=@p3,PosTerminal_KitPrn=@p4,PosTerminal_KitPrnPort=@p5," +
                "PosTerminal_OpeningCashFloat=@p6,PosTerminal_CashDraw=@p7 WHERE PosTerminal_UKey=@p8",
                mID.Text, mPrefix.Text, mPosPrn.Text, mPosPrnPort.Text, mKitPrn.Text, mKitPrnPort.Text, flt, mCashDraw.Checked ? 1 : 0, Common.POS.Key) == -1)
                return;
            // Clearing the box does not remove an existing default; only a ticked box writes one.
            if (mThisWs.Checked)
            {
                Common.PRG.DefTerm = term;
                // Writes the terminal and DefFunc joined by ";", e.g. terminal 3 gives "3;"
                // followed by DefFunc.
                Common.WriteWorkStationConf(term.ToString() + ";" + Common.PRG.DefFunc.ToString());
            }
            Close();
        }

        private void bLogo_Click(object sender, EventArgs e)
        {
            // The image is stored under Common.POS.Key, so a row must exist first.
            if (Common.POS.Key == 0)
            {
                Common.mMessageBox("Please press Update first.", "Alert", 0);
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png";
            // Cancelling the dialog writes nothing.
            if (dlg.ShowDialog() == DialogResult.OK)
                DbApi.WriteTerminalBlob(dlg.FileName, Common.ConStr, Common.POS.Key);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            // Leaves without saving; Common.POS keeps whatever was last loaded.
            Close();
        }
    }
}
