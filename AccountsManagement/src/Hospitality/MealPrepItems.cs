using System;
using System.Windows.Forms;

namespace AccountsManagement.Hospitality
{
    /// <summary>
    /// Opened from Meal Preparation Times (Form1, access 403). PosMeal/PosCommon.PML hold no time
    /// field, so nothing in the code shows what this screen sets; it only opens.
    /// </summary>
    public partial class MealPrepItems : Form
    {
        public MealPrepItems()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
