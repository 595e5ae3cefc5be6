using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement
{
    /// <summary>
    /// Lists the rows of a query in a grid, one column per name in Cols (the first fields of the
    /// query), and hands the chosen row to Pick on OK or double click. Cancel picks nothing.
    /// </summary>
    public partial class SelRow : Form
    {
        protected string Sql;
        protected object[] Args;
        protected string[] Cols;
        DataTable Rows;

        public SelRow()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }

        protected virtual void Pick(DataRow dr) { }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            for (int c = 0; c < Cols.Length; c++)
                mGrid1.AddColumn(Cols[c], 100);
            Rows = DbPar.Dt(Sql, Args);
            foreach (DataRow dr in Rows.Rows)
            {
                int i = mGrid1.AddItem(dr[0].ToString());
                for (int c = 1; c < Cols.Length; c++)
                    mGrid1.set_CellText(i, c, dr[c] is DateTime ? MyTime.GetStringShortDispDate((DateTime)dr[c]) : dr[c].ToString());
            }
            mGrid1.Selected = 0;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            if (mGrid1.Selected >= 0 && mGrid1.Selected < Rows.Rows.Count)
                Pick(Rows.Rows[mGrid1.Selected]);
            this.Close();
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            bOK_Click(sender, EventArgs.Empty);
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
