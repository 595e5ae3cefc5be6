/*
 * A Windows form that records a credit note against the items of a pawn docket, or reloads a saved
 * note so it can be printed again. The user picks a client from the list or a search dialog, then
 * a docket for that client, and the docket's items fill the grid; releasing the mouse on the grid
 * recomputes the total of the ticked rows. Print checks the client, reason and total, takes a new
 * note number, and writes the credit header and the GL and cash-book postings. It then writes one
 * row per ticked item, sets those items to status 3 (and the whole docket too when every row was
 * ticked), prints and clears. Leaving the note-number box with an existing number loads that note
 * read-only, so Print only reprints. The fields ClientKey, ResKey, PostType and the company,
 * region and branch keys carry selections from the handlers to Print, and LoadFlg stops select
 * handlers from acting while the form fills itself.
 */
#region --- Using Directives ---

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

using MySql.Data;
using MySql.Data.MySqlClient;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf.IO;

using AccountsManagement.GeneralLedger;

#endregion

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Holds its working state in the int fields below rather than reading controls at print time,
    /// so every handler that changes a selection must also update the matching field.
    /// </summary>
    public class PawnCrNote : System.Windows.Forms.Form
    {
        #region --- Class Data ---

        /// <summary>
        /// Key of the chosen client. It is 0 when none is chosen, including when the blank first
        /// list entry is selected, and Print refuses 0.
        /// </summary>
        private int ClientKey = 0;
        /// <summary>
        /// Key of the journal post type passed to both GL postings and stored on the credit row. It
        /// is set by mGlPost_FirstDraw, mGlPost_SelectEvent, LoadDockNo and SetPostType.
        /// </summary>
        private int PostType = 0;
        private int What = 0;
        /// <summary>
        /// Key of the credit reason taken from the second part of a reason list entry. Print
        /// refuses 0.
        /// </summary>
        private int ResKey = 0;
        /// <summary>
        /// Company, region and branch keys copied from the three standard combo boxes by their
        /// SelectedIndexChanged handlers. They filter client and docket lookups and are stored with
        /// the postings.
        /// </summary>
        private int CmpKey = 0;
        private int RgnKey = 0;
        private int BrnKey = 0;
        /// <summary>
        /// Set to 1 while the form fills controls itself; the select handlers then only store keys
        /// and return without clearing or opening dialogs.
        /// </summary>
        private int LoadFlg = 0;
        /// <summary>
        /// Key returned by the pawncredit insert; it links every pawncreditdata row and posting to
        /// the header.
        /// </summary>
        private int CurCrKey = 0;
        /// <summary>
        /// Set to 1 only when LoadDockNo finds a saved note; Print then skips all validation and
        /// writes and only prints.
        /// </summary>
        private int RePrint = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker mDate;
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.TextBox mCrNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private AxCTCOMBOLib.AxctCombo mCombo1;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mTotal;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;

        #endregion

        #region --- Class Helper Methods ---

        #region --- Database Code ---

        #region -- Class Events Code --

        #endregion

        #endregion

        #region --- Queries Code ---

        #endregion

        #endregion

        #region --- New Class ---
        public PawnCrNote(int what)
        {

            InitializeComponent();

            // Applies the shared text and grid styling to the ActiveX combos and grid before any
            // data is loaded.
            SyteNix.SetTextCol(this.mCList);
            SyteNix.SetTextCol(this.mCombo1);
            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetTextCol(this.mGlPost);

            // Binding DataSource below raises SelectedIndexChanged; with LoadFlg at 1 those
            // handlers record CmpKey, RgnKey and BrnKey but do not call Clear.
            LoadFlg = 1;

            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch pickers. Usage 1 works by region and hides
            // the branch picker, and usage 2 works by branch and hides the region picker.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // On a branch installation the remaining picker is also disabled, so the user cannot
            // leave the region or branch the program is running for.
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
            // Selects the company whose prefix matches the current one. FindString matches by
            // prefix and gives -1 when nothing matches.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // When the current branch prefix is not in the list, the first branch is chosen so
            // BrnKey is never left unset.
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }


            // Starts the reason list on its first entry. ResKey itself is set only when a reason
            // is selected or a saved note is loaded.
            mCombo1.ListIndex = 0;

            What = what;

            this.Text = "Pawn Credit Note";

            // What only changes the caption: 1 shows the pledge title and any other value keeps
            // the pawn title.
            if (What == 1)
            {
                this.Text = "Pledge Credit Note";
            }

            LoadFlg = 0;
        }

        #endregion

        #region --- Class Routines Code ---


        /// <summary>
        /// Builds three columns whose order follows CListFormat. Formats 0 and 3 show the short
        /// field first and the name second, and formats 1 and 2 show the name first. The narrow
        /// third column always holds the client key that selection handlers parse back out.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();

            if ((Common.GLD.CListFormat == 0) || (Common.GLD.CListFormat == 3))
            {
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }

            if ((Common.GLD.CListFormat == 1) || (Common.GLD.CListFormat == 2))
            {
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 1;
            }

            LoadClients();
        }

        /// <summary>
        /// Rebuilds the client list from the cached clients, keeping only type 3 clients of the
        /// form's CmpKey whose status is 0 or 1. Each entry is "a;b;key" with the key always third.
        /// It also empties the grid, so any loaded docket is dropped.
        /// </summary>
        private void LoadClients()
        {
            mCList.Text = "Clients";
            mGrid1.ClearItems();
            mCList.ClearList();

            // The first entry is blank with key 0; Clear selects it to mean no client, and Print
            // rejects key 0.
            string mList = "  ;  ;0";
            mCList.AddItem(mList);

            foreach (Clients Cln in Common.CLN)
            {
                if (Cln.Type == 3)
                {
                    if (Cln.CmpKey == CmpKey)
                    {
                        if ((Cln.Status == 0) || (Cln.Status == 1))
                        {
                            // The first two parts follow CListFormat, for example format 2 gives
                            // name;ID number;key. With any other format value only the blank entry
                            // is added.
                            if (Common.GLD.CListFormat == 0)
                            {
                                mList = Cln.AccountNo + ";" + Cln.Name + ";" + Cln.Key;
                                mCList.AddItem(mList);
                            }
                            else if (Common.GLD.CListFormat == 1)
                            {
                                mList = Cln.Name + ";" + Cln.AccountNo + ";" + Cln.Key;
                                mCList.AddItem(mList);
                            }
                            else if (Common.GLD.CListFormat == 2)
                            {
                                mList = Cln.Name + ";" + Cln.IDNumber + ";" + Cln.Key;
                                mCList.AddItem(mList);
                            }
                            else if (Common.GLD.CListFormat == 3)
                            {
                                mList = Cln.IDNumber + ";" + Cln.Name + ";" + Cln.Key;
                                mCList.AddItem(mList);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the client search for type 3 clients of the current company, region and branch,
        /// and reads ClientKey back once OpenFormCenter returns. A positive key selects the client
        /// in the list, shows its alert note, then asks for one of the client's dockets and loads
        /// it into the grid.
        /// </summary>
        private void bClient_Click(object sender, EventArgs e)
        {
            var mC = new Client.SelClient(3, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            DispResolution.OpenFormCenter(mC);
            ClientKey = mC.ClientKey;

            if (ClientKey > 0)
            {
                SetClient();


                var mC1 = new SelPawnGoods(ClientKey, DateTime.Now);
                DispResolution.OpenFormCenter(mC1);

                LoadPawnDoc(mC1.DocketNo);
            }
        }

        /// <summary>
        /// Linear search of the list for the entry whose third part equals ClientKey. On a match it
        /// selects that entry, shows the client's alert note and sets Cnt to Ctrl to end the loop;
        /// with no match nothing changes.
        /// </summary>
        private void SetClient()
        {
            short Cnt, Ctrl;
            Ctrl = mCList.ListCount();

            for (Cnt = 0; Cnt < Ctrl; Cnt++)
            {
                string[] SRow = mCList.get_ListText(Cnt).Split(';');

                if (Convert.ToInt32(SRow[2]) == ClientKey)
                {
                    mCList.ListIndex = Cnt;

                    var mC = new Client.AlertNote(ClientKey);
                    DispResolution.OpenFormCenter(mC);

                    Cnt = Ctrl;
                }
            }
        }

        /// <summary>
        /// Same search as SetClient but on the reason list, whose entries are "name;key", so the
        /// key is part 1.
        /// </summary>
        private void SetReason()
        {
            short Cnt, Ctrl;
            Ctrl = mCombo1.ListCount();

            for (Cnt = 0; Cnt < Ctrl; Cnt++)
            {
                string[] SRow = mCombo1.get_ListText(Cnt).Split(';');

                if (Convert.ToInt32(SRow[1]) == ResKey)
                {
                    mCombo1.ListIndex = Cnt;

                    Cnt = Ctrl;
                }
            }
        }

        private void mCombo1_FirstDraw(object sender, EventArgs e)
        {
            // Loads active reasons (status 0) for the program's current company as "name;key"
            // entries. This query uses Common.PRG.CurCmpKey, not the form's CmpKey.
            string S1 = "SELECT PawnCnReasons_Name,PawnCnReasons_UKey FROM pawncnreasons WHERE PawnCnReasons_Status=0 AND PawnCnReasons_CmpKey =" + Common.PRG.CurCmpKey.ToString();
            string Colom = "";

            foreach (DataRow Tb1Rows in DbApi.LoadDbResultsDt(S1).Rows)
            {
                Colom = Tb1Rows["PawnCnReasons_Name"].ToString();

                Colom = Colom + ";" + Tb1Rows["PawnCnReasons_UKey"].ToString();

                mCombo1.AddItem(Colom);
            }
        }

        /// <summary>
        /// Always stores the selected client's key, even while LoadFlg is 1, so a load that selects
        /// an entry still updates ClientKey; only the dialogs and docket load are skipped then.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short ind = mCList.ListIndex;

            string mList = mCList.get_ListText(ind);

            string[] separators = mList.Split(';');

            ClientKey = Convert.ToInt32(separators[2]);

            if (LoadFlg == 1)
            {
                return;
            }

            // Selecting the blank entry gives key 0 and opens nothing.
            if (ClientKey > 0)
            {
                SetClient();

                var mC1 = new SelPawnGoods(ClientKey, DateTime.Now);
                DispResolution.OpenFormCenter(mC1);

                LoadPawnDoc(mC1.DocketNo);
            }
        }

        private void mCombo1_SelectEvent(object sender, EventArgs e)
        {
            short ind = mCombo1.ListIndex;

            string mList = mCombo1.get_ListText(ind);

            string[] separators = mList.Split(';');

            ResKey = Convert.ToInt32(separators[1]);

        }

        /// <summary>
        /// An empty box is ignored. Otherwise the saved note is loaded under LoadFlg so the selects
        /// that follow do not open dialogs or clear the form.
        /// </summary>
        private void mCrNo_Leave(object sender, EventArgs e)
        {
            if (mCrNo.Text == "")
            {
                return;
            }

            LoadFlg = 1;
            LoadDockNo();

            SetClient();
            // SetPostType is called after LoadDockNo has copied the note's stored PostType; it
            // maps that type to its pay post type in the list.
            SetPostType();
            SetReason();
            // The button text changes even when no note was found. Only RePrint, set inside
            // LoadDockNo, changes what Print does.
            bPrint.Text = "Re-Print";
            LoadFlg = 0;
        }

        /// <summary>
        /// LoadCreditNote returns 1 when the number exists for CmpKey and fills PawnCommon.PCN with
        /// the header and PawnCommon.PCD with its items. Any other result leaves the form as it
        /// was.
        /// </summary>
        private void LoadDockNo()
        {
            if (PawnCommon.LoadPawnCreditNote(mCrNo.Text, CmpKey) == 1)
            {
                //There may receipt to Reprint here
                RePrint = 1;

                ClientKey = PawnCommon.PCN.PawnCredit_ClientKey;

                mCrNo.Text = PawnCommon.PCN.PawnCredit_CrNo;
                mDate.Text = MyTime.GetStringDate(PawnCommon.PCN.PawnCredit_Date);
                // An amount of 1250.5 shows as "1250.50".
                mTotal.Text = PawnCommon.PCN.PawnCredit_Amount.ToString("#0.00");
                PostType = PawnCommon.PCN.PawnCredit_PostType;
                ResKey = PawnCommon.PCN.PawnCredit_ReasonKey;

                // Grid columns are 0 docket number, 1 item code, 2 description, 3 date and 4
                // amount. Column 6 here holds the credit item's own key, and column 5, the tick,
                // is left unset.
                mGrid1.ClearItems();

                int Cnt;

                foreach (PawnCrNData Refs in PawnCommon.PCD)
                {
                    Cnt = mGrid1.AddItem(Refs.PawnCreditData_PawnDocNo);
                    mGrid1.set_CellText(Cnt, 1, Refs.PawnCreditData_ItemCode);
                    mGrid1.set_CellText(Cnt, 2, Refs.PawnCreditData_Desc);
                    mGrid1.set_CellDate(Cnt, 3, Refs.PawnCreditData_Date);
                    mGrid1.set_CellValue(Cnt, 4, Refs.PawnCreditData_GivenAmt);

                    mGrid1.set_CellValue(Cnt, 6, Refs.PawnCreditData_Key);
                }

                // Locks the fields that describe the saved note so a reprint shows it exactly as
                // stored.
                mCrNo.Enabled = false;
                mTotal.Enabled = false;
                mGlPost.Enabled = false;
                mDate.Enabled = false;
                mGrid1.Enabled = false;
            }

        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            int Cnt, Ctrl, Vo, PawnDataKey, PawnGoodsKey, Tmp;
            int CredPosted = 0;

            string S1, mDate, tNum, tCde, tDesc;
            DateTime PDate;
            double tVal;

            PDate = DateTime.Now;

            // Pushes any cell edit still open so the tick values read below are current.
            mGrid1.CommitEdit();

            // The local mDate holds the picker's date with the current time as text; this.mDate is
            // the picker control itself.
            mDate = MyTime.GetStringFullDateCurTime(this.mDate.Value);

            if (RePrint != 1)
            {
                if (ClientKey == 0)
                {
                    Common.mMessageBox("Please select a client to credit.", "", 0);
                    return;
                }

                if (ResKey == 0)
                {
                    Common.mMessageBox("Please select a Reason for the credit.", "", 0);
                    return;
                }

                if (mTotal.Text == "" || Convert.ToDouble(mTotal.Text) == 0)
                {
                    Common.mMessageBox("Please select an Item to credit.", "", 0);
                    return;
                }

                // Numbering mode 4 builds a daily number: the date as ddMMyy, a slash, the day's
                // counter padded to two digits and a trailing C. A counter of 7 gives "…/07C" and
                // 123 gives "…/123C". PadInvNo 1, 2 or 3 then puts the shown company, region or
                // branch text in front.
                if (PawnCommon.PWN.PawnAutoDocNo == 4)
                {
                    Tmp = DbApi.GetNextNumberDate(1, 0, PDate, 0);

                    mCrNo.Text = PDate.ToString("ddMMyy") + "/" + Tmp.ToString("#00") + "C";

                    if (Common.GLD.PadInvNo == 1)
                    {
                        mCrNo.Text = mCmp.Text + mCrNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mCrNo.Text = mRgn.Text + mCrNo.Text;
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mCrNo.Text = mBrn.Text + mCrNo.Text;
                    }
                }
                else
                {
                    // Other modes take the next counter for this company and branch; PadInvNo 1 to 3
                    // puts the company, region or branch in front of it.
                    Tmp = DbApi.GetNextNumberMysql("PawnCrnNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                    // With counter 154 and PadInvNo 3 on branch text B1 the number becomes B1154;
                    // PadInvNo 0 leaves it as 154.
                    mCrNo.Text = Tmp.ToString();

                    if (Common.GLD.PadInvNo == 1)
                    {
                        mCrNo.Text = mCmp.Text + Tmp.ToString();
                    }

                    if (Common.GLD.PadInvNo == 2)
                    {
                        mCrNo.Text = mRgn.Text + Tmp.ToString();
                    }

                    if (Common.GLD.PadInvNo == 3)
                    {
                        mCrNo.Text = mBrn.Text + Tmp.ToString();
                    }
                }

                // The header links to the docket last loaded by LoadPawnDoc through
                // PawnCommon.PPN. Its date is the picker date, while month and year come from the
                // current accounting period. The amount uses the invariant culture so the decimal
                // separator is always a point.
                S1 = "INSERT INTO pawncredit (PawnCredit_CrNo,PawnCredit_ClientKey,PawnCredit_PawnKey," +
                "PawnCredit_Amount,PawnCredit_Date,PawnCredit_Month,PawnCredit_Year," +
                "PawnCredit_ReasonKey,PawnCredit_StaffKey,PawnCredit_WorkStationKey,PawnCredit_CmpKey,PawnCredit_PostType) VALUES ('" +
                MySqlHelper.EscapeString(mCrNo.Text) + "'," +
                ClientKey + "," +
                PawnCommon.PPN.PawnGoods_Key + "," +
                Convert.ToDouble(mTotal.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" +
                mDate + "'," +
                GlCommon.GLP.CurAccountMonth + "," +
                GlCommon.GLP.CurAccountYear + "," +
                ResKey + "," +
                Common.PRG.CurUserKey + "," +
                Common.PRG.WorkStationKey + "," +
                CmpKey + "," +
                PostType + ")";

                CurCrKey = DbApi.WriteToDBIns(S1, "pawncredit");

                // A key of 0 means the insert failed; the method stops before any posting, item
                // row, print or clear.
                if (CurCrKey == 0)
                {
                    return;
                }

                // Both postings use the program's GlobalDate rather than the picker date, the full
                // total as the amount, and the new header key as the reference.
                GlCommon.CreditGlTransaction(PostType, CurCrKey, Common.PRG.GlobalDate, mCrNo.Text, 0, Convert.ToDouble(mTotal.Text), 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 4, 4, 0, 1);
                GlCommon.CreditCbTransaction(PostType, CurCrKey, Common.PRG.GlobalDate, mCrNo.Text, 0, Convert.ToDouble(mTotal.Text), 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 4, 4, 0, 1);

                Ctrl = mGrid1.ItemCount();

                for (Cnt = 0; Cnt < Ctrl; Cnt++)
                {
                    // Only rows ticked with value 1 in column 5 are credited; the other rows stay
                    // untouched.
                    if ((int)mGrid1.get_CellValue(Cnt, 5) == 1)
                    {
                        tNum = mGrid1.get_CellText(Cnt, 0);
                        tCde = mGrid1.get_CellText(Cnt, 1);
                        tDesc = mGrid1.get_CellText(Cnt, 2);

                        PDate = mGrid1.get_CellDate(Cnt, 3);
                        tVal = mGrid1.get_CellValue(Cnt, 4);
                        // Column 6 holds the docket item key that LoadPawnDoc put there, and it is
                        // the key used in the pawngoodsdata update. Column 7 holds the docket key
                        // and is written into PawnCreditData_PawnDataKey.
                        PawnGoodsKey = (int)mGrid1.get_CellValue(Cnt, 6);
                        PawnDataKey = (int)mGrid1.get_CellValue(Cnt, 7);

                        S1 = "INSERT INTO pawncreditdata (PawnCreditData_CrKey,PawnCreditData_PawnDataKey," +
                        "PawnCreditData_PawnDocNo,PawnCreditData_ItemCode,PawnCreditData_Desc,PawnCreditData_GivenAmt," +
                        "PawnCreditData_Date) VALUES (" +
                        CurCrKey + "," +
                        PawnDataKey + ",'" +
                        MySqlHelper.EscapeString(tNum ?? "") + "','" +
                        MySqlHelper.EscapeString(tCde ?? "") + "','" +
                        MySqlHelper.EscapeString(tDesc ?? "") + "'," +
                        tVal.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" +
                        MyTime.GetStringFullDateCurTime(PDate) + "')";

                        Vo = DbApi.WriteToDBUp(S1);

                        // A write that returns -1 ends the method at once; rows already written
                        // stay, and nothing is printed or cleared.
                        if (Vo == -1)
                        {
                            return;
                        }

                        S1 = "UPDATE pawngoodsdata SET PawnGoodsData_Status=3 WHERE PawnGoodsData_Key = " + PawnGoodsKey;

                        Vo = DbApi.WriteToDBUp(S1);

                        if (Vo == -1)
                        {
                            return;
                        }

                        CredPosted = CredPosted + 1;
                    }
                }

                // The docket itself becomes status 3 only when every grid row was ticked. With 3
                // rows and 2 ticked, only those two items change and the docket can be loaded
                // again for the third.
                if (CredPosted == Ctrl)
                {
                    S1 = "UPDATE PawnGoods SET PawnGoods_Status=3 WHERE PawnGoods_UKey = " + PawnCommon.PPN.PawnGoods_Key;
                    Vo = DbApi.WriteToDBUp(S1);

                    if (Vo == -1)
                    {
                        return;
                    }
                }
            }

            // Reached both after a new credit and on reprint; the form is then cleared for the
            // next note.
            PosPrinter.Print(16, mCrNo.Text, CmpKey, RgnKey, BrnKey);
            Clear();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Clears RePrint, the button text and the disabled controls.
        /// </summary>
        private void Clear()
        {
            // Leaves the client list on its blank entry and the reason list on its first entry,
            // then rebuilds the client list for the current CmpKey.
            RePrint = 0;
            bPrint.Text = "Print";
            mCrNo.Enabled = true;
            mTotal.Enabled = true;
            mGlPost.Enabled = true;
            mDate.Enabled = true;
            mGrid1.Enabled = true;
            mGrid1.ClearItems();
            mCrNo.Text = "";
            mTotal.Text = "";
            mCList.ListIndex = 0;
            mCombo1.ListIndex = 0;

            LoadClients();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Hides the two key columns by giving them zero width; they still hold values Print reads.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
        }

        /// <summary>
        /// Lists post types with TransType 18 and PostType 0 as "description;key" entries. Ctr
        /// counts only listed entries, so it matches list positions. The last entry with Status 1
        /// becomes the default and sets PostType; with none, index 0 is shown and PostType is left
        /// as it was.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short Ctr = 0, Ctrl = 0;

            foreach (JourPostTypes GTys in GlCommon.GTY)
            {
                if (GTys.TransType == 18 && GTys.PostType == 0)
                {
                    var mList = GTys.Description + ";" + GTys.Key;
                    mGlPost.AddItem(mList);

                    if (GTys.Status == 1)
                    {
                        Ctrl = Ctr;
                        PostType = GTys.Key;
                    }
                    Ctr++;
                }
            }

            mGlPost.ListIndex = Ctrl;
        }

        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short ind = mGlPost.ListIndex;

            string mList = mGlPost.get_ListText(ind);

            string[] separators = mList.Split(';');

            PostType = Convert.ToInt32(separators[1]);
        }

        /// <summary>
        /// Recomputes the total on every mouse release in the grid, which is when tick changes are
        /// picked up.
        /// </summary>
        private void mGrid1_MouseUpEvent(object sender, AxCTGRIDLib._DctGridEvents_MouseUpEvent e)
        {
            Calc();
        }

        /// <summary>
        /// Unlike the region and branch handlers, a null value returns before the LoadFlg check. A
        /// real company change clears the form so the client list is rebuilt for the new CmpKey.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox BtyCombo = sender as ComboBox;
            if (BtyCombo.SelectedValue == null) return;
            string TyKey = BtyCombo.SelectedValue.ToString();

            CmpKey = Convert.ToInt32(TyKey);

            if (LoadFlg == 1)
            {
                return;
            }

            Clear();
        }

        /// <summary>
        /// A null value keeps the previous BrnKey but still clears the form when not loading.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            if (c.SelectedValue != null)
            {
                string TyKey = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(TyKey);
            }


            if (LoadFlg == 1)
            {
                return;
            }

            Clear();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox BtyCombo = sender as ComboBox;
            if (BtyCombo.SelectedValue != null)
            {
                string TyKey = BtyCombo.SelectedValue.ToString();

                RgnKey = Convert.ToInt32(TyKey);
            }

            if (LoadFlg == 1)
            {
                return;
            }

            Clear();
        }

        /// <summary>
        /// LoadPawnGoods returns 1 when the docket exists for the company, region and branch, and
        /// fills PawnCommon.PPN with the docket and PPD with its items. Status 2 (redeemed) and 3
        /// (credited) are refused and leave the grid empty.
        /// </summary>
        private void LoadPawnDoc(string PawnDocNo)
        {
            mGrid1.ClearItems();
            mTotal.Text = "";

            if (PawnCommon.LoadPawnGoods(PawnDocNo, CmpKey, RgnKey, BrnKey) == 1)
            {
                if (PawnCommon.PPN.PawnGoods_Status == 2)
                {
                    Common.mMessageBox("This Docket has been Redeemed", "", 0);
                    return;
                }

                if (PawnCommon.PPN.PawnGoods_Status == 3)
                {
                    Common.mMessageBox("This Docket has been Credited", "", 0);
                    return;
                }

                int Cnt;

                foreach (PawnData Refs in PawnCommon.PPD)
                {
                    // Each row repeats the docket number in column 0 and keeps the item key in
                    // column 6 and the docket key in column 7 for Print. The tick column is left
                    // for the user to set.
                    Cnt = mGrid1.AddItem(PawnCommon.PPN.PawnGoods_Number);
                    mGrid1.set_CellText(Cnt, 1, Refs.PawnData_ItemCode);
                    mGrid1.set_CellText(Cnt, 2, Refs.PawnData_Desc);
                    mGrid1.set_CellDate(Cnt, 3, Refs.PawnData_DateDone);
                    mGrid1.set_CellValue(Cnt, 4, Refs.PawnData_GivenAmt);

                    mGrid1.set_CellValue(Cnt, 6, Refs.PawnData_Key);
                    mGrid1.set_CellValue(Cnt, 7, PawnCommon.PPN.PawnGoods_Key);
                }

                // Shows the total for the rows just loaded; rows count only once ticked.
                Calc();
            }
        }

        /// <summary>
        /// Sums column 4 over ticked rows. With no rows or no ticks the total is "0.00", which
        /// bPrint refuses along with an empty total.
        /// </summary>
        private void Calc()
        {
            int Cnt, Ctrl;
            double Ot = 0;

            // Commits any open edit first so a tick just made is counted. For example, ticked rows
            // of 100 and 25.5 with an unticked 50 give "125.50".
            mGrid1.CommitEdit();
            Ctrl = mGrid1.ItemCount();

            for (Cnt = 0; Cnt < Ctrl; Cnt++)
            {
                if ((int)mGrid1.get_CellValue(Cnt, 5) == 1)
                {
                    Ot = Ot + mGrid1.get_CellValue(Cnt, 4);
                }
            }

            mTotal.Text = Ot.ToString("#0.00");
        }

        /// <summary>
        /// Finds the post type whose key equals PostType and selects the list entry keyed by that
        /// type's PayPostType, which then becomes PostType. A stored type 12 with PayPostType 15
        /// selects the entry keyed 15. If no type matches, TmpType stays 0 and only an entry keyed
        /// 0 would be selected.
        /// </summary>
        private void SetPostType()
        {
            short Cnt, Ctrl;
            int TmpType = 0;

            foreach (JourPostTypes GTys in GlCommon.GTY)
            {
                if (GTys.Key == PostType)
                {
                    TmpType = GTys.PayPostType;

                    break;
                }
            }

            Ctrl = mGlPost.ListCount();

            for (Cnt = 0; Cnt < Ctrl; Cnt++)
            {
                string[] SRow = mGlPost.get_ListText(Cnt).Split(';');

                if (Convert.ToInt32(SRow[1]) == TmpType)
                {
                    mGlPost.ListIndex = Cnt;
                    PostType = Convert.ToInt32(SRow[1]);

                    Cnt = Ctrl;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. The company picker and its label are created hidden,
        /// and the total box is read-only so only code sets it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnCrNote));
            this.label11 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mCrNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mCombo1 = new AxCTCOMBOLib.AxctCombo();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label19 = new System.Windows.Forms.Label();
            this.bPrint = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.mTotal = new System.Windows.Forms.TextBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDate.Location = new System.Drawing.Point(56, 5);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(107, 20);
            this.mDate.TabIndex = 56;
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(98, 41);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(306, 23);
            this.mCList.TabIndex = 57;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(12, 41);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 58;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mCrNo
            // 
            this.mCrNo.Location = new System.Drawing.Point(501, 5);
            this.mCrNo.Name = "mCrNo";
            this.mCrNo.Size = new System.Drawing.Size(115, 20);
            this.mCrNo.TabIndex = 59;
            this.mCrNo.Leave += new System.EventHandler(this.mCrNo_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(406, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "Credit Note No.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(415, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Reason";
            // 
            // mCombo1
            // 
            this.mCombo1.Location = new System.Drawing.Point(470, 41);
            this.mCombo1.Name = "mCombo1";
            this.mCombo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCombo1.OcxState")));
            this.mCombo1.Size = new System.Drawing.Size(150, 23);
            this.mCombo1.TabIndex = 62;
            this.mCombo1.SelectEvent += new System.EventHandler(this.mCombo1_SelectEvent);
            this.mCombo1.FirstDraw += new System.EventHandler(this.mCombo1_FirstDraw);
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(85, 386);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(95, 23);
            this.mGlPost.TabIndex = 98;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 391);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 97;
            this.label19.Text = "GL Posting";
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(366, 386);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 101;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(279, 386);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 100;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(192, 386);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 99;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(453, 391);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Total";
            // 
            // mTotal
            // 
            this.mTotal.Location = new System.Drawing.Point(496, 387);
            this.mTotal.Name = "mTotal";
            this.mTotal.ReadOnly = true;
            this.mTotal.Size = new System.Drawing.Size(100, 20);
            this.mTotal.TabIndex = 103;
            this.mTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(15, 71);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(605, 301);
            this.mGrid1.TabIndex = 104;
            this.mGrid1.MouseUpEvent += new AxCTGRIDLib._DctGridEvents_MouseUpEventHandler(this.mGrid1_MouseUpEvent);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(345, 5);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 108;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(291, 9);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 107;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(230, 5);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 106;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(176, 9);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 105;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(195, 372);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 110;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(129, 375);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 109;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // PawnCrNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(628, 422);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mTotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.mCombo1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mCrNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnCrNote";
            this.Text = "Pawn Credit Note";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
