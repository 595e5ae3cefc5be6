/*
 * Fills a two-column grid with the current company, region and branch keys and prefixes, program
 * path and type, DSN details, connection string, version, terminal ID, local or remote mode and
 * the Windows region, all read from PRG and Common. The grid is filled when it is first drawn, and
 * OK closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement;
using static AccountsManagement.Common;


namespace Pos_Management
{
    public partial class ShowPrgInfo : Form
    {
        public ShowPrgInfo()
        {
            InitializeComponent();
        }
 
           /// <summary>
           /// Each AddItem call puts the label in column 0 and returns the row index. The following
           /// set_CellText call writes the value into column 1 of that row, so the rows appear in
           /// the order written here.
           /// </summary>
           private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
                 int index = mGrid1.AddItem("Current Company Key");
                mGrid1.set_CellText(index, 1, PRG.CurCmpKey.ToString());
                index = mGrid1.AddItem("Current Company Prefix");
                mGrid1.set_CellText(index, 1,PRG. CurCmpPre);
                index = mGrid1.AddItem("Current Region Key");
                mGrid1.set_CellText(index, 1,PRG. CurRgnKey.ToString());
                index = mGrid1.AddItem("Current Region Prefix");
                mGrid1.set_CellText(index, 1,PRG. CurRgnPre);
                index = mGrid1.AddItem("Current Branch Key");
                mGrid1.set_CellText(index, 1, PRG.CurBrnKey.ToString());
                index = mGrid1.AddItem("Current Branch Prefix");
                mGrid1.set_CellText(index, 1,PRG. CurBrnPre);
                index = mGrid1.AddItem("Program Path");
                mGrid1.set_CellText(index, 1,PRG.m_PrgRegPath);
                index = mGrid1.AddItem("Program Type");
                mGrid1.set_CellText(index, 1,PRG.PrgType);
                index = mGrid1.AddItem("DSN Address");
                mGrid1.set_CellText(index, 1, PRG.m_DsnAddr);
                index = mGrid1.AddItem("DSN User");
                mGrid1.set_CellText(index, 1, PRG.m_DsnUser);
                index = mGrid1.AddItem("DSN");
                mGrid1.set_CellText(index, 1,PRG. m_Dsn);
                index = mGrid1.AddItem("ConString");
                mGrid1.set_CellText(index, 1, Common.ConStr);
                index = mGrid1.AddItem("Version");
                mGrid1.set_CellText(index, 1,PRG. m_Version);
                index = mGrid1.AddItem("Terminal ID");
                mGrid1.set_CellText(index, 1,PRG. TermID);
                // An isLocal value of 0 shows "Remote", and any other value shows "Local".
                var plc = "Local";
                if (PRG.isLocal == 0)
                    plc = "Remote";

                index = mGrid1.AddItem("Local");
                mGrid1.set_CellText(index, 1, plc);

                index = mGrid1.AddItem("Windows Region");
                // The value comes from Common.GetWindowsRegopn, and this row is added last.
                mGrid1.set_CellText(index, 1, Common.GetWindowsRegopn());


            }

        /// <summary>
        /// Only closes the form, because the grid has nothing to save.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
