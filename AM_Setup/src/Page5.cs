using System.Windows.Forms;

namespace AM_Setup
{
    /// <summary>
    /// Form1 holds this page ("Sql ite Wizard"); nothing in the code says what it shows, and nothing shows it.
    /// </summary>
    public class Page5 : Form
    {
        public Page5()
        {
        }
    }
}
