using System.Windows.Forms;

namespace AM_Setup
{
    /// <summary>
    /// Form1 holds this page ("My Sql wizard"); nothing in the code says what it shows, and nothing shows it.
    /// </summary>
    public class Page6 : Form
    {
        public Page6()
        {
        }
    }
}
