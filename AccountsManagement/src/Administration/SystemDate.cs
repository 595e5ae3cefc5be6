using System;
using System.Windows.Forms;

namespace AccountsManagement.Administration
{
    /// <summary>
    /// Sets the working date of this session, Common.PRG.GlobalDate, which start-up takes from the
    /// database server; Form1 shows it again after this form closes. The date is not written
    /// anywhere, so the next start reads the server date again.
    /// </summary>
    public partial class SystemDate : Form
    {
        public SystemDate()
        {
            InitializeComponent();
            mDate.Format = DateTimePickerFormat.Custom;
            mDate.CustomFormat = "dd/MM/yyyy";
            if (Common.PRG.GlobalDate != DateTime.MinValue)
                mDate.Value = Common.PRG.GlobalDate;
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            Common.PRG.GlobalDate = mDate.Value.Date;
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
