using System.Windows.Forms;

namespace StationaryDesigner
{
    /// <summary>
    /// Asks for the size of a new table. Insert closes it with DialogResult.Yes, which Form1's
    /// InsTable_Click checks before it reads Rows and Cols.
    /// </summary>
    public partial class TableDlg : Form
    {
        public TableDlg()
        {
            InitializeComponent();
        }

        public int Rows { get { return (int)RowsNum.Value; } }

        public int Cols { get { return (int)ColsNum.Value; } }
    }
}
