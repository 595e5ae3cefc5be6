using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Print barcodes. The printer preferences keep label settings (PrnControl: NoLabels, LbInfo, IncSell,
    /// Barcode), but nothing in the code prints a label, so only the screen stands here.
    /// </summary>
    public partial class PrintBarcodes : Form
    {
        public PrintBarcodes()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
