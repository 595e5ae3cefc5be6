/*
 * Edits the current company's service preferences in a two-column grid, with the label in column 0
 * and the value in column 1. A one-shot timer started on Load reads the preferences and the
 * document number and writes seven rows in a fixed order. BeforeCellEdit and bUpdate_Click both
 * depend on that row order, so a change to it in timer_Tick must be made in them as well.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Service
{
    public partial class ServicePrefs : Form
    {
        /// <summary>
        /// Fires once: timer_Tick stops it before filling the grid, so the rows are appended only
        /// once.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        public ServicePrefs()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }
        /// <summary>
        /// BeforeCellEdit clears the pick list before calling this, so names are not repeated
        /// across edits.
        /// </summary>
        private void LoadDept()
        {
            foreach (StockDept SD in Stock.StockCommon.DPT)
                mGrid1.AddComboItem(1, SD.Name);
        }
        /// <summary>
        /// A null value stays null, and string concatenation then writes it as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// CommitEdit runs first so that a cell still being edited is read. A Yes/No cell holding
        /// any other text leaves its stored flag unchanged, and non-numeric number, rate or markup
        /// text makes Convert throw before anything is written.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            string st; int DocNo = 0;
            mGrid1.CommitEdit();
            int i = 0;
            st = mGrid1.get_CellText(i, 1); i++;
            if (st == "No")
                ServiceCommon.SVP.AutoDocNo = 0;
            if (st == "Yes")
                ServiceCommon.SVP.AutoDocNo = 1;
            st = mGrid1.get_CellText(i, 1); i++;
            DocNo = Convert.ToInt32(st);
            st = mGrid1.get_CellText(i, 1); i++;
            if (st == "No")
                ServiceCommon.SVP.ManDates = 0;
            if (st == "Yes")
                ServiceCommon.SVP.ManDates = 1;
            st = mGrid1.get_CellText(i, 1); i++;
            ServiceCommon.SVP.HourRate = Convert.ToDouble(st);
            st = mGrid1.get_CellText(i, 1); i++;
            ServiceCommon.SVP.Markup = Convert.ToDouble(st);
            ServiceCommon.SVP.DefDept = mGrid1.get_CellText(i, 1); i++;
            ServiceCommon.SVP.Prefix = mGrid1.get_CellText(i, 1); i++;
            if (DbApi.WriteToDBUp(" UPDATE servpref SET ServPref_SeviceMarkup="
                + ServiceCommon.SVP.Markup.ToString(CultureInfo.InvariantCulture) + ",ServPref_ServiceHourRate=" + ServiceCommon.SVP.HourRate.ToString(CultureInfo.InvariantCulture) + ",ServPref_ServiceDefDept='" + SqlText(ServiceCommon.SVP.DefDept) + "',ServPref_ServicePrefix='" + SqlText(ServiceCommon.SVP.Prefix) + "',ServPref_ServiceAutoDocNo=" + ServiceCommon.SVP.AutoDocNo + ",ServPref_ServiceManDates=" + ServiceCommon.SVP.ManDates + " WHERE ServPref_CmpKey ="
                + Common.PRG.CurCmpKey) == -1)
                return;
            DbApi.GetNextNumberMysql("ServiceDocNo", 2, DocNo, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
            Close();
        }
        /// <summary>
        /// The data type belongs to the whole of column 1, so every edit resets it: rows 0 and 2
        /// get Yes/No, row 5 gets departments, and all other rows get type 0.
        /// </summary>
        private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            if (e.nIndex == 0 || e.nIndex == 2)
            {
                mGrid1.ClearComboItems(1);
                mGrid1.AddComboItem(1, "Yes");
                mGrid1.AddComboItem(1, "No");
                mGrid1.set_ColumnDataType(1, 7);
            }
            else if (e.nIndex == 5)
            {
                mGrid1.ClearComboItems(1);
                LoadDept();
                mGrid1.set_ColumnDataType(1, 7);
            }
            else
                mGrid1.set_ColumnDataType(1, 0);
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {

        }

        private void ServicePrefs_Load(object sender, EventArgs e)
        {
            t.Interval = 500;
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
        }
        /// <summary>
        /// The mode 0 result is shown as the current document number; bUpdate_Click passes the
        /// edited value back with mode 2.
        /// </summary>
        private void timer_Tick(Object myObject, EventArgs myEventArgs)
        {
            t.Stop();
            int i = 0;
            ServiceCommon.LoadServPrefs();
            int DocNo = DbApi.GetNextNumberMysql("ServiceDocNo", 0, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
            mGrid1.Append();
            mGrid1.set_CellText(i, 0, "Automatic Document  No.");
            if (ServiceCommon.SVP.AutoDocNo == 0)
                mGrid1.set_CellText(i, 1, "No");
            if (ServiceCommon.SVP.AutoDocNo == 1)
                mGrid1.set_CellText(i, 1, "Yes");
            mGrid1.Append(); i++;
            mGrid1.set_CellText(i, 0, "Current Document No.");
            string s = Convert.ToString(DocNo);
            mGrid1.set_CellText(i, 1, s);
            mGrid1.Append(); i++;
            mGrid1.set_CellText(i, 0, "Use Manual Dates");
            if (ServiceCommon.SVP.ManDates == 0)
                mGrid1.set_CellText(i, 1, "No");
            if (ServiceCommon.SVP.ManDates == 1)
                mGrid1.set_CellText(i, 1, "Yes");
            mGrid1.Append(); i++;
            mGrid1.set_CellText(i, 0, "Hour Rate.");
            s = Convert.ToString(ServiceCommon.SVP.HourRate);
            mGrid1.set_CellText(i, 1, s);
            mGrid1.Append(); i++;
            mGrid1.set_CellText(i, 0, "Markup");
            s = Convert.ToString(ServiceCommon.SVP.Markup);
            mGrid1.set_CellText(i, 1, s);
            mGrid1.Append(); i++;
            mGrid1.set_CellText(i, 0, "Default Department");
            mGrid1.set_CellText(i, 1, ServiceCommon.SVP.DefDept);
            mGrid1.Append(); i++;
            mGrid1.set_CellText(i, 0, "Service Prefix");
            mGrid1.set_CellText(i, 1, ServiceCommon.SVP.Prefix);

            mGrid1.Selected = 1;
            mGrid1.ReDraw(true);

        }
    }
}
