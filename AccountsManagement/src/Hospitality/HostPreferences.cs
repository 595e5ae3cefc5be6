/*
 * Shows the hospitality preferences of one branch as label and value rows in a grid, lets the user
 * edit them, and writes them back to hostpref. The constructor fills the branch list; the grid's
 * FirstDraw event fills the rows from HostCommon.HDF through LoadPreGrid. BeforeCellEdit opens a
 * time picker or a logo file dialog for particular rows, and UpdateGrid reads the same fixed rows
 * back into HDF, runs the UPDATE and then updates the ReservationNo counter. LoadFlg keeps the
 * event handlers from saving or prompting while the form and grid are being filled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Hospitality
{
    public partial class HostPreferences : Form
    {
        /// <summary>
        /// 1 while the form or grid is being filled, 0 otherwise; every handler checks it before
        /// saving, opening a dialog or reloading the grid.
        /// </summary>
        int LoadFlg;
        /// <summary>
        /// The branch whose preferences are shown and saved; it only changes when the combo reports
        /// a non-null SelectedValue.
        /// </summary>
        int BrnKey;
        /// <summary>
        /// True only while mBrn_SelectedIndexChanged is saving, which tells UpdateGrid to keep the
        /// form open.
        /// </summary>
        bool SwitchingBrn;
        public HostPreferences()
        {
            InitializeComponent();
            // Setting DataSource and SelectedIndex below raises SelectedIndexChanged; with LoadFlg
            // at 1 that handler only records BrnKey and loads branch preferences, without saving
            // or touching the grid.
            this.LoadFlg = 1;
            SyteNix.SetGridCol(mvGrid1);
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // FindString matches the start of an item's display text and returns -1 when none
                // match, in which case the first branch is selected.
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            this.LoadFlg = 0;
        }

        /// <summary>
        /// Once loading is done, the grid for the previous branch is saved before BrnKey moves to
        /// the new branch. Doing it in that order means the edits go to the branch they were made
        /// for. Here UpdateGrid saves without closing the form, so the new branch can be edited.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 0)
            {
                SwitchingBrn = true;
                try
                {
                    UpdateGrid();
                }
                finally
                {
                    // Reset in finally so that if UpdateGrid throws (for example on badly formed
                    // time text), a later Update click still closes the form.
                    SwitchingBrn = false;
                }
            }
            var comboBox = sender as ComboBox;
            // A null SelectedValue leaves BrnKey at its previous value, and preferences for that
            // branch are loaded again.
            if (comboBox.SelectedValue != null)
            {
                string CmpKey = comboBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(CmpKey);
            }
            Common.LoadPrgBrnPrefs(BrnKey, Common.GLB);
            // During construction the grid has not drawn yet; its FirstDraw handler fills it
            // later.
            if (LoadFlg == 1)
            {
                return;
            }
            LoadPreGrid();
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }
        private void UpdateGrid()
        {
            string stO1;
            string stC1;
            string stO2;
            string stC2;
            string stO3;
            string stC3;
            int RevNo = 0;
            // Commits any cell still being typed in, so its text is included in the reads below.
            mvGrid1.CommitEdit();
            HostCommon.HDF.ResturantName1 = mvGrid1.get_CellText(1, 1);
            string Str = mvGrid1.get_CellText(2, 1);
            // Time cells are read as "HH:mm": hour from characters 0-1 and minute from 3-4, so
            // "09:30" gives 9 and 30. Text such as "9:30" gives "9:" for the hour and the
            // conversion throws before anything is written to the database.
            int Hour = Convert.ToInt32(Str.Substring(0, 2));
            int Min = Convert.ToInt32(Str.Substring(3, 2));
            // The date is fixed at 1 January 1980; only the hour and minute carry meaning.
            DateTime OpenTime = new DateTime(1980, 1, 1, Hour, Min, 0);
            HostCommon.HDF.ResOpen1 = OpenTime;
            Str = mvGrid1.get_CellText(3, 1);
            Hour = Convert.ToInt32(Str.Substring(0, 2));
            Min = Convert.ToInt32(Str.Substring(3, 2));
            DateTime CloseTime = new DateTime(1980, 1, 1, Hour, Min, 0);
            HostCommon.HDF.ResClose1 = CloseTime;
            HostCommon.HDF.NoTables1 = Convert.ToInt32(mvGrid1.get_CellText(4, 1));
            HostCommon.HDF.ResLogoName1 = mvGrid1.get_CellText(5, 1);
            HostCommon.HDF.ResturantName2 = mvGrid1.get_CellText(6, 1);
            Str = mvGrid1.get_CellText(7, 1);
            Hour = Convert.ToInt32(Str.Substring(0, 2));
            Min = Convert.ToInt32(Str.Substring(3, 2));
            OpenTime = new DateTime(1980, 1, 1, Hour, Min, 0);
            HostCommon.HDF.ResOpen2 = OpenTime;
            Str = mvGrid1.get_CellText(8, 1);
            Hour = Convert.ToInt32(Str.Substring(0, 2));
            Min = Convert.ToInt32(Str.Substring(3, 2));
            CloseTime = new DateTime(1980, 1, 1, Hour, Min, 0);
            HostCommon.HDF.ResClose2 = CloseTime;
            HostCommon.HDF.NoTables2 = Convert.ToInt32(mvGrid1.get_CellText(9, 1));
            HostCommon.HDF.ResLogoName2 = mvGrid1.get_CellText(10, 1);
            HostCommon.HDF.ResturantName3 = mvGrid1.get_CellText(11, 1);
            Str = mvGrid1.get_CellText(12, 1);
            Hour = Convert.ToInt32(Str.Substring(0, 2));
            Min = Convert.ToInt32(Str.Substring(3, 2));
            OpenTime = new DateTime(1980, 1, 1, Hour, Min, 0);
            HostCommon.HDF.ResOpen3 = OpenTime;
            Str = mvGrid1.get_CellText(13, 1);
            Hour = Convert.ToInt32(Str.Substring(0, 2));
            Min = Convert.ToInt32(Str.Substring(3, 2));
            CloseTime = new DateTime(1980, 1, 1, Hour, Min, 0);
            HostCommon.HDF.ResClose3 = CloseTime;
            HostCommon.HDF.NoTables3 = Convert.ToInt32(mvGrid1.get_CellText(14, 1));
            HostCommon.HDF.ResLogoName3 = mvGrid1.get_CellText(15, 1);
            // Row 17 holds the reservation number that LoadPreGrid displayed; header rows 16 and
            // 18 are not read.
            RevNo = Convert.ToInt32(mvGrid1.get_CellText(17, 1));
            HostCommon.HDF.NoRooms = Convert.ToInt32(mvGrid1.get_CellText(19, 1));

            stO1 = MyTime.GetStringFullTime(HostCommon.HDF.ResOpen1);
            stC1 = MyTime.GetStringFullTime(HostCommon.HDF.ResClose1);
            stO2 = MyTime.GetStringFullTime(HostCommon.HDF.ResOpen2);
            stC2 = MyTime.GetStringFullTime(HostCommon.HDF.ResClose2);
            stO3 = MyTime.GetStringFullTime(HostCommon.HDF.ResOpen3);
            stC3 = MyTime.GetStringFullTime(HostCommon.HDF.ResClose3);
            // The text values are escaped and the numbers are written out as digits.
            if (DbApi.WriteToDBUp(" UPDATE hostpref SET HostPref_ResturantName1='"
                + MySqlHelper.EscapeString(HostCommon.HDF.ResturantName1 ?? "") + "',HostPref_ResturantName2='"
                + MySqlHelper.EscapeString(HostCommon.HDF.ResturantName2 ?? "") + "',HostPref_ResturantName3='"
                + MySqlHelper.EscapeString(HostCommon.HDF.ResturantName3 ?? "") + "',HostPref_ResOpenTime1='"
                + stO1 + "',HostPref_ResCloseTime1='"
                + stC1 + "',HostPref_ResOpenTime2='"
                + stO2 + "',HostPref_ResCloseTime2='"
                + stC2 + "',HostPref_ResOpenTime3='"
                + stO3 + "',HostPref_ResCloseTime3='"
                + stC3 + "',HostPref_NoTables1=" + HostCommon.HDF.NoTables1.ToString()
                + ",HostPref_NoTables2=" + HostCommon.HDF.NoTables2.ToString()
                + ",HostPref_NoTables3=" + HostCommon.HDF.NoTables3.ToString()
                + ",HostPref_NoRooms=" + HostCommon.HDF.NoRooms.ToString()
                + ",HostPref_ResLogoName1='" + MySqlHelper.EscapeString(HostCommon.HDF.ResLogoName1 ?? "")
                + "',HostPref_ResLogoName2 ='" + MySqlHelper.EscapeString(HostCommon.HDF.ResLogoName2 ?? "")
                + "',HostPref_ResLogoName3='" + MySqlHelper.EscapeString(HostCommon.HDF.ResLogoName3 ?? "")
                + "' WHERE HostPref_CmpKey =" + Common.PRG.CurCmpKey.ToString() + " AND HostPref_BrnKey =" + BrnKey.ToString()) == -1)
            {
                // A -1 result from the UPDATE returns before the counter is touched and without
                // closing the form, but HDF already holds the edited values in memory.
                return;
            }
            // Passes the edited row 17 value with 2 as the second argument, whereas LoadPreGrid
            // reads the counter with 0.
            DbApi.GetNextNumberMysql("ReservationNo", 2, RevNo, Common.PRG.CurCmpKey, BrnKey);
            // When the save comes from the Update button the form closes afterwards; during a
            // branch switch it stays open for the new branch.
            if (!SwitchingBrn)
            {
                this.Close();
            }
        }
        private void mvGrid1_FirstDraw(object sender, EventArgs e)
        {
            // A width of 0 hides column 2, leaving the label column 0 and value column 1 visible.
            mvGrid1.set_ColumnWidth(2, 0);
            LoadFlg = 1;
            LoadPreGrid();
            LoadFlg = 0;
        }

        /// <summary>
        /// The row layout is shared with UpdateGrid, BeforeCellEdit and SelLogo: rows 1-5, 6-10 and
        /// 11-15 hold name, opening time, closing time, table count and logo name for restaurants 1
        /// to 3; rows 0, 16 and 18 are yellow headers; row 17 is the reservation number and row 19
        /// the room count. Inserting a row means changing the indices in all four methods.
        /// </summary>
        private void LoadPreGrid()
        {
            string Str;
            // 65280 + 16711680 = 16776960, which is then cast to uint for set_ItemBackColor.
            Int32 iColour = ((255 << 8) + (255 << 16)); //Yellow
            // Read before any rows are built; the value is shown in row 17.
            int s = DbApi.GetNextNumberMysql("ReservationNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
            mvGrid1.Append();

            mvGrid1.set_ColumnDataType(0, 0);
            mvGrid1.set_CellText(0, 0, "Hospitality");
            mvGrid1.set_ItemBackColor(0, (uint)iColour);
            mvGrid1.set_CellStyle(0, 1, 1);
            mvGrid1.Append();

            mvGrid1.set_CellText(1, 0, "Resturant 1 Name");
            mvGrid1.set_CellText(1, 1, HostCommon.HDF.ResturantName1);
            mvGrid1.Append();

            mvGrid1.set_CellText(2, 0, "Opening Time");
            // The "HH:mm" format gives the two-digit text with a colon at index 2 that UpdateGrid
            // and SetlTime parse back, so 14:05 is written as "14:05".
            mvGrid1.set_CellText(2, 1, HostCommon.HDF.ResOpen1.ToString("HH:mm"));
            mvGrid1.Append();

            mvGrid1.set_CellText(3, 0, "Closing Time");
            mvGrid1.set_CellText(3, 1, HostCommon.HDF.ResClose1.ToString("HH:mm"));
            mvGrid1.Append();

            mvGrid1.set_CellText(4, 0, "No of Tables");
            mvGrid1.set_CellText(4, 1, HostCommon.HDF.NoTables1.ToString());
            mvGrid1.Append();

            mvGrid1.set_CellText(5, 0, "Logo Name");
            mvGrid1.set_CellText(5, 1, HostCommon.HDF.ResLogoName1);
            mvGrid1.Append();

            mvGrid1.set_CellText(6, 0, "Resturant 2 Name");
            mvGrid1.set_CellText(6, 1, HostCommon.HDF.ResturantName2);
            mvGrid1.Append();

            mvGrid1.set_CellText(7, 0, "Opening Time");
            mvGrid1.set_CellText(7, 1, HostCommon.HDF.ResOpen2.ToString("HH:mm"));
            mvGrid1.Append();

            mvGrid1.set_CellText(8, 0, "Closing Time");
            mvGrid1.set_CellText(8, 1, HostCommon.HDF.ResClose2.ToString("HH:mm"));
            mvGrid1.Append();

            mvGrid1.set_CellText(9, 0, "No of Tables");
            mvGrid1.set_CellText(9, 1, HostCommon.HDF.NoTables2.ToString());
            mvGrid1.Append();

            mvGrid1.set_CellText(10, 0, "Logo Name");
            mvGrid1.set_CellText(10, 1, HostCommon.HDF.ResLogoName2);
            mvGrid1.Append();

            mvGrid1.set_CellText(11, 0, "Resturant 3 Name");
            mvGrid1.set_CellText(11, 1, HostCommon.HDF.ResturantName3);
            mvGrid1.Append();

            mvGrid1.set_CellText(12, 0, "Opening Time");
            mvGrid1.set_CellText(12, 1, HostCommon.HDF.ResOpen3.ToString("HH:mm"));
            mvGrid1.Append();

            mvGrid1.set_CellText(13, 0, "Closing Time");
            mvGrid1.set_CellText(13, 1, HostCommon.HDF.ResClose3.ToString("HH:mm"));
            mvGrid1.Append();

            mvGrid1.set_CellText(14, 0, "No of Tables");
            mvGrid1.set_CellText(14, 1, HostCommon.HDF.NoTables3.ToString());
            mvGrid1.Append();

            mvGrid1.set_CellText(15, 0, "Logo Name");
            mvGrid1.set_CellText(15, 1, HostCommon.HDF.ResLogoName3);
            mvGrid1.Append();

            mvGrid1.set_CellText(16, 0, "Current Docket Numbers");
            mvGrid1.set_ItemBackColor(16, (uint)iColour);
            mvGrid1.Append();

            mvGrid1.set_CellText(17, 0, "Current Reservation Number");
            Str = Convert.ToString(s);
            mvGrid1.set_CellText(17, 1, Str);
            mvGrid1.Append();
            mvGrid1.set_CellText(18, 0, "Hotel Defauts");
            mvGrid1.set_ItemBackColor(18, (uint)iColour);
            mvGrid1.Append();
            mvGrid1.set_CellText(19, 0, "No of Rooms");
            mvGrid1.set_CellText(19, 1, HostCommon.HDF.NoRooms.ToString());
        }

        /// <summary>
        /// Parses row n's "HH:mm" text into a time, opens the GetTime dialog seeded with it, and
        /// after the dialog returns writes the dialog's CurTime back into the cell in the same
        /// format.
        /// </summary>
        private void SetlTime(int n)
        {
            DateTime TDate;
            int Hour = 1;
            int Min = 1;
            if (LoadFlg == 1)
            {
                return;
            }
            string Str = mvGrid1.get_CellText(n, 1);

            Hour = Convert.ToInt32(Str.Substring(0, 2));
            Min = Convert.ToInt32(Str.Substring(3, 2));
            TDate = new DateTime(1980, 01, 01, Hour, Min, 0);
            GetTime vTan = new GetTime();
            vTan.CurTime = TDate;
            DispResolution.OpenFormCenter(vTan);
            mvGrid1.set_CellText(n, 1, vTan.CurTime.ToString("HH:mm"));
        }

        private void mvGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            if (LoadFlg == 1)
            {
                return;
            }
            // Rows 2, 3, 7, 8, 12 and 13 are the opening and closing times; after the picker they
            // fall through to the set_ColumnDataType call below.
            if (e.nIndex == 2 || e.nIndex == 3 || e.nIndex == 7 || e.nIndex == 8 || e.nIndex == 12 || e.nIndex == 13)
            {
                SetlTime(e.nIndex);
            }
            // The logo rows 5, 10 and 15 return here, so set_ColumnDataType runs only for the
            // other rows.
            if(e.nIndex == 5 || e.nIndex == 10 || e.nIndex == 15)
            {
                SelLogo(e.nIndex);
                return;
            }
            
            mvGrid1.set_ColumnDataType( 1,  0);
        }

        /// <summary>
        /// The chosen file goes to WriteHospitalityBlob at once, with the row number as its last
        /// argument, independently of the Update button; only the file name without its path is put
        /// into the grid cell.
        /// </summary>
        private void SelLogo(int n)
        {
            if (LoadFlg == 1)
            {
                return;
            }
            using (var form = new OpenFileDialog())
            {
                form.InitialDirectory = Common.PRG.m_PrgRegPath;

                form.Filter = "image files (*.jpg)|*.bmp|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 selects the second filter, "All files (*.*)".
                form.FilterIndex = 2;
                form.RestoreDirectory = true;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    DbApi.WriteHospitalityBlob(form.FileName, Common.ConStr, BrnKey, Common.PRG.CurCmpKey, n);
                    // Only rows 5, 10 and 15 reach this method from BeforeCellEdit, so one of
                    // these three branches always runs after a file is chosen.
                    if (n == 5)
                    {
                        mvGrid1.set_CellText(5, 1, form.SafeFileName);
                    }
                    if (n == 10)
                    {
                        mvGrid1.set_CellText(10, 1, form.SafeFileName);
                    }
                    if (n == 15)
                    {
                        mvGrid1.set_CellText(15, 1, form.SafeFileName);
                    }
                }
            }
        }
    }

}
