using System;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    /// <summary>
    /// Takes a delivery address; the caller reads add1 to add3 and pcode after close ("" unless OK).
    /// </summary>
    public partial class mDelAdd : Form
    {
        public string add1 = "", add2 = "", add3 = "", pcode = "";

        public mDelAdd()
        {
            InitializeComponent();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            add1 = mAdd1.Text;
            add2 = mAdd2.Text;
            add3 = mAdd3.Text;
            pcode = mPCode.Text;
            this.Close();
        }
    }
}
