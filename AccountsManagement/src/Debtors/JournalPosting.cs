/*
 * A posting form for clients (ClType 0) or suppliers (ClType 1) in which rows are entered into a
 * grid against one picked account and then written to the database. The constructor sets up the
 * period, company, region and branch combos and loads the general ledger lists. Combo handlers
 * keep the key fields current and reload the account list, which filters on CmpKey. The grid's
 * first draw fills its drop-downs and its pick handler copies post type data into hidden columns.
 * bAllocate_Click then writes one header row, one detail row per grid row, and ledger and cash
 * book transactions built from those cells.
 */
#region

using System;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AxCTCOMBOLib;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;

#endregion

namespace AccountsManagement.Debtors
{
    public partial class JournalPosting : Form
    {
        /// <summary>
        /// Key of the picked account, taken from the third field of the list item; the blank first
        /// item gives 0.
        /// </summary>
        private int ClientKey;
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;

        /// <summary>
        /// Posting period, seeded from the current account month and year and then changed by the
        /// month and year combos.
        /// </summary>
        private int CurMonth;
        private int CurYear;
        /// <summary>
        /// 1 labels the account list "Suppliers" and offers post types with PostType 1; any other
        /// value offers PostType 0.
        /// </summary>
        private readonly int ClType;

        public JournalPosting(int cltype)
        {
            InitializeComponent();

            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);

            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both region and branch; 1 keeps only region; 2 keeps only branch.
            // With isBranch set, the one kept combo is also disabled, so the user's region or
            // branch can't be changed.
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

            ClType = cltype;

            CurMonth = GlCommon.GLP.CurAccountMonth;
            CurYear = GlCommon.GLP.CurAccountYear;

            // Six years are offered, from CurYear - 5 up to CurYear.
            for (var year = CurYear - 5; year <= CurYear; year++) mYear.Items.Add(Convert.ToString(year));

            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
            // Month items run January to December, so month 3 selects index 2;
            // mMonth_SelectedIndexChanged maps it back to 3.
            mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding a DataSource raises SelectedIndexChanged, which sets CmpKey and reloads
            // clients. The company combo is bound before region and branch, so the list is
            // filtered by company from the start.
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";

            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);

            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // FindString gives -1 when no prefix matches, so the first branch is used instead.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }

            GlCommon.LoadChartOfAccounts();
            GlCommon.LoadGlPostsTypes();
            GlCommon.LoadCbPosts();
            GlCommon.LoadGlPosts();
        }

        private void bAllocate_Click(object sender, EventArgs e)
        {
            int count, postNumber;
            var postKey = 0;
            int vatType;
            var allocation = 0;
            int transType;
            var debCrd = 0;
            // Commits the cell being edited so that the reads below see its value.
            mGrid1.CommitEdit();
            count = mGrid1.ItemCount();
            if (count == 0)
            {
                Common.mMessageBox("Please add postings before allocating.", "", 0);
                return;
            }

            // The header gets the next journal number for this company and branch. A returned key
            // of 0 ends the method before any detail row is written.
            postNumber = DbApi.GetNextNumberMysql("JournalPost", 1, 0, CmpKey, BrnKey);
            postKey = DbApi.WriteToDBIns("INSERT INTO journalpost (JournalPost_Number,JournalPost_ClientKey,JournalPost_Month,JournalPost_Year,JournalPost_CmpKey,JournalPost_RgnKey,JournalPost_BrnKey) VALUES ('" + postNumber.ToString() + "'," + ClientKey.ToString() + "," + CurMonth.ToString() + "," + CurYear.ToString() + "," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ")", "journalpost");
            if (postKey == 0) return;

            for (short i = 0; i < count; i++)
            {
                string reference, ordnumber, noc, cid;
                var date = mGrid1.get_CellDate(i, 0);
                cid = MyTime.GetStringFullDateCurTime(date);
                reference = mGrid1.get_CellText(i, 1);
                ordnumber = mGrid1.get_CellText(i, 2);
                noc = mGrid1.get_CellText(i, 3);
                double ctotal = mGrid1.get_CellValue(i, 4);
                vatType = (int)mGrid1.get_CellValue(i, 5);
                double exclusive, vat, discount;

                // VAT is taken out of a VAT-inclusive total: with a total of 115 and a rate of 15,
                // vat = 115 * 15 / 115 = 15, so 100 is passed on as the net amount. Any type
                // outside 1 to 4 gives no VAT.
                if (vatType == 1)
                    vat = ctotal * GlCommon.GLP.VatRate1 / (100d + GlCommon.GLP.VatRate1);
                else if (vatType == 2)
                    vat = ctotal * GlCommon.GLP.VatRate2 / (100d + GlCommon.GLP.VatRate2);
                else if (vatType == 3)
                    vat = ctotal * GlCommon.GLP.VatRate3 / (100d + GlCommon.GLP.VatRate3);
                else if (vatType == 4)
                    vat = ctotal * GlCommon.GLP.VatRate4 / (100d + GlCommon.GLP.VatRate4);
                else
                    vat = 0;

                var newstr = mGrid1.get_CellText(i, 6);
                if (newstr == "Current") allocation = 0;
                if (newstr == "Oldest") allocation = 1;
                if (newstr == "Age") allocation = 2;

                // Columns 10 and 11 hold the post type key and debit/credit flag, which
                // mGrid1_ComboItemSelected stores when a post type is picked.
                discount = mGrid1.get_CellValue(i, 7);
                exclusive = mGrid1.get_CellValue(i, 8);
                transType = (int)mGrid1.get_CellValue(i, 10);
                debCrd = (int)mGrid1.get_CellValue(i, 11);

                // The staff key of the rep picked on this row, kept in hidden column 12 at the pick.
                var repkey = (int)mGrid1.get_CellValue(i, 12);
                // Text cells are escaped and amounts are written with the invariant culture, so a
                // comma decimal separator can't break the SQL. A result of -1 stops the loop, and
                // rows already written stay in place.
                if (DbApi.WriteToDBUp("INSERT INTO journalpostdata (JournalPostData_PostKey,JournalPostData_Date,JournalPostData_ShortCode,JournalPostData_Reference,JournalPostData_OrdNo,JournalPostData_Total,JournalPostData_RepKey,JournalPostData_TransType,JournalPostData_Vat,JournalPostData_Discount,JournalPostData_Cost) VALUES (" + postKey.ToString() + ",'" + cid + "','" + MySqlHelper.EscapeString(noc ?? "") + "','" + MySqlHelper.EscapeString(reference ?? "") + "','" + MySqlHelper.EscapeString(ordnumber ?? "") + "'," + ctotal.ToString(CultureInfo.InvariantCulture) + "," + repkey.ToString() + "," + transType.ToString() + "," + vatType.ToString() + "," + exclusive.ToString(CultureInfo.InvariantCulture) + "," + discount.ToString(CultureInfo.InvariantCulture) + ")") == -1) return;


                // Each row is posted to both the general ledger and the cash book, with ctotal -
                // vat as the net amount. Only the ledger call receives the allocation method and
                // the debit/credit flag.
                GlCommon.CreditGlTransaction(transType, postKey, date, reference, ctotal, ctotal - vat, vat, exclusive, discount, 0, CurMonth, CurYear, CmpKey, RgnKey, BrnKey, allocation, ClientKey, debCrd, 8, 3, 0, 0);
                GlCommon.CreditCbTransaction(transType, postKey, date, reference, ctotal, ctotal - vat, vat, exclusive, discount, 0, CurMonth, CurYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 8, 3, 0, 0);
            }
        }

        private void bNew_Click(object sender, EventArgs e)
        {

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The list shows three columns, the third being the narrow key column. Formats 0 and 3 put
        /// the 100-wide field first and use column 2 as the data column; formats 1 and 2 put the
        /// name first and use column 1.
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
        /// Rebuilds the account list and clears the grid, so changing company, region or branch
        /// drops any rows entered.
        /// </summary>
        private void LoadClients()
        {
            mCList.Text = "Clients";
            mClientTxt.Text = "Clients";
            if (ClType == 1)
            {
                mCList.Text = "Suppliers";
                mClientTxt.Text = "Suppliers";
            }

            mGrid1.ClearItems();

            mCList.ClearList();
            // A blank item with key 0 always comes first. Only accounts of this ClType and company
            // with status 0 or 1 are added, each as "field;field;key" in the field order chosen by
            // CListFormat.
            var nv = "  ;  ;0";
            mCList.AddItem(nv);

            foreach (Clients client in Common.CLN)
                if (client.Type == ClType && client.CmpKey == CmpKey)
                    if (client.Status == 0 || client.Status == 1)
                    {
                        switch (Common.GLD.CListFormat)
                        {
                            case 0:
                                nv = client.AccountNo + ";" + client.Name + ";" + client.Key;
                                mCList.AddItem(nv);
                                break;
                            case 1:
                                nv = client.Name + ";" + client.AccountNo + ";" + client.Key;
                                mCList.AddItem(nv);
                                break;
                            case 2:
                                nv = client.Name + ";" + client.IDNumber + ";" + client.Key;
                                mCList.AddItem(nv);
                                break;
                            case 3:
                                nv = client.IDNumber + ";" + client.Name + ";" + client.Key;
                                mCList.AddItem(nv);
                                break;
                        }
                    }
        }

        /// <summary>
        /// Reads the key from the picked item, reselects that item through SetClient, and appends a
        /// new grid row for entry.
        /// </summary>
        private void mCList_Change(object sender, _DctComboEvents_ChangeEvent e)
        {
            var i = mCList.ListIndex;
            var record = mCList.get_ListText(i).Split(';');

            ClientKey = Convert.ToInt32(record[2]);
            SetClient();
            mGrid1.Append();
        }

        /// <summary>
        /// Searches the list for the item whose third field equals ClientKey and selects the first
        /// match; if none matches, the selection stays unchanged.
        /// </summary>
        private void SetClient()
        {
            short ii, count;
            count = mCList.ListCount();
            for (ii = 0; ii < count; ii++)
            {
                var record = mCList.get_ListText(ii).Split(';');
                if (Convert.ToInt32(record[2]) == ClientKey)
                {
                    mCList.ListIndex = ii;
                    return;
                }
            }
        }

        /// <summary>
        /// A row whose date cell is still empty when editing starts gets the global date, so each
        /// saved row has a date for column 0.
        /// </summary>
        private void mGrid1_BeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
        {
            if (mGrid1.get_CellText(e.nIndex, 0) == "")
                mGrid1.set_CellDate(e.nIndex, 0, Common.PRG.GlobalDate);
        }

        /// <summary>
        /// Post type items hold six newline-separated fields: short code, description, transaction
        /// type, VAT, allocation and key. Fields 3 to 5 are used here.
        /// </summary>
        private void mGrid1_ComboItemSelected(object sender, _DctGridEvents_ComboItemSelectedEvent e)
        {
            int index;
            var peg = 0;
            var veg = 0;

            index = mGrid1.Selected;
            if (e.nCombo == 1)
            {
                var record = mGrid1.get_ComboItemText(1, e.nIndex).Split('\n');
                mGrid1.set_CellValue(index, 10, Convert.ToInt32(record[5]));

                if (record[4] == "0") mGrid1.set_CellText(index, 6, "Current");
                if (record[4] == "1") mGrid1.set_CellText(index, 6, "Oldest");
                if (record[4] == "2") mGrid1.set_CellText(index, 6, "Age");

                if (record[3] == "1")
                    mGrid1.set_CellText(index, 5, "Yes");
                else
                    mGrid1.set_CellText(index, 5, "No");
                // For each post in GPT whose GlTypeKey matches the picked key, column 8 gets style
                // 2 once a matching post has AmtType 3 and then keeps it; until then it is set to
                // 3. Column 7 follows the same rule with AmtType 4. Columns 10 and 11 end up
                // holding the last matching post's values.
                foreach (JourGlPost post in GlCommon.GPT)
                    if (Convert.ToInt32(record[5]) == post.GlTypeKey)
                    {
                        if (peg == 0)
                            if (post.AmtType == 3)
                            {
                                mGrid1.set_CellStyle(index, 8, 2);
                                peg = 1;
                            }
                            else
                            {
                                mGrid1.set_CellStyle(index, 8, 3);
                            }

                        if (veg == 0)
                            if (post.AmtType == 4)
                            {
                                mGrid1.set_CellStyle(index, 7, 2);
                                veg = 1;
                            }
                            else
                            {
                                mGrid1.set_CellStyle(index, 7, 3);
                            }

                        mGrid1.set_CellValue(index, 10, post.GlTypeKey);
                        mGrid1.set_CellValue(index, 11, post.DebCrd);
                    }
            }
            // Rep combo items are built as "Name Surname\nKey": the second field is the staff key.
            if (e.nCombo == 3)
                mGrid1.set_CellValue(index, 12, Convert.ToInt32(mGrid1.get_ComboItemText(3, e.nIndex).Split('\n')[1]));
        }

        /// <summary>
        /// Fills combo 2 with the allocation labels that bAllocate_Click maps to 0, 1 and 2. Combo
        /// 1 gets the post types for this ClType, and combo 3 gets the sales staff of whichever
        /// BrnKey is set at first draw.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Columns 10 to 12 are zero-width so they carry data without being shown.
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.set_ColumnWidth(12, 0);
            mGrid1.AddComboItem(2, "Current");
            mGrid1.AddComboItem(2, "Oldest");
            mGrid1.AddComboItem(2, "Age");


            // Each item is built in the six-field order that mGrid1_ComboItemSelected splits and
            // reads by index.
            foreach (JourPostTypes postType in GlCommon.GTY)
            {
                if (ClType == 0)
                {
                    if (postType.PostType == 0)
                    {
                        var n = postType.ShortCode + "\n" + postType.Description + "\n" + postType.TransType + "\n" + postType.Vat + "\n" + postType.Allocation + "\n" + postType.Key;
                        mGrid1.AddComboItem(1, n);
                    }
                }
                else
                {
                    if (postType.PostType == 1)
                    {
                        var n = postType.ShortCode + "\n" + postType.Description + "\n" + postType.TransType + "\n" + postType.Vat + "\n" + postType.Allocation + "\n" + postType.Key;
                        mGrid1.AddComboItem(1, n);
                    }
                }
            }

            foreach (Staff staff in Common.STF)
                if (staff.SalesStaff == 1 && staff.BranchKey == BrnKey)
                {
                    var n = staff.Name + " " + staff.Surname + "\n" + staff.Key;
                    mGrid1.AddComboItem(3, n);
                }
        }

        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurMonth = mMonth.SelectedIndex + 1;
        }

        /// <summary>
        /// The year items are all numeric strings from the constructor, so the conversion succeeds.
        /// </summary>
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurYear = Convert.ToInt32(mYear.Text);
        }

        /// <summary>
        /// A null SelectedValue keeps the previous key, but the list is still reloaded.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                var svalue = comboBox.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(svalue);
            }

            LoadClients();
        }

        /// <summary>
        /// RgnKey is only stored here for the header and the transactions; LoadClients does not
        /// filter by region.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                var svalue = comboBox.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(svalue);
            }

            LoadClients();
        }

        /// <summary>
        /// BrnKey also sets which sales staff appear in combo 3, but only at the grid's first draw;
        /// this handler doesn't refill that combo.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                var svalue = comboBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(svalue);
            }

            LoadClients();
        }
    }
}
