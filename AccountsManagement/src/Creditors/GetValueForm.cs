using System;
using System.Windows.Forms;

namespace AccountsManagement.Creditors
{
    /// <summary>
    /// Asks for one amount under the prompt given; how 0 also asks how it was paid (Method: 0 cash,
    /// 1 card, 2 cheque, 3 EFT, as the lay-by payments store it). Valueamt stays 0 unless OK is
    /// pressed with a number.
    /// </summary>
    public partial class GetValueForm : Form
    {
        public decimal Valueamt;
        public int Method;

        public GetValueForm(string prompt, int how)
        {
            InitializeComponent();
            mPrompt.Text = prompt;
            mMethod.SelectedIndex = 0;
            mMethod.Visible = how == 0;
        }

        protected virtual void Take()
        {
            decimal.TryParse(mValue.Text, out Valueamt);
            Method = mMethod.SelectedIndex;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Take();
            this.Close();
        }
    }
}
