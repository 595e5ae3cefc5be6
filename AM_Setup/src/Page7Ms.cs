using System.Windows.Forms;

namespace AM_Setup
{
    /// <summary>
    /// Form1 holds this page ("select instalation type"); nothing in the code says what it shows, and nothing shows it.
    /// </summary>
    public class Page7Ms : Form
    {
        public Page7Ms()
        {
        }
    }
}
