using System.Windows.Forms;

namespace AM_Setup
{
    /// <summary>
    /// Form1 holds this page ("Install App"); nothing in the code says what it shows, and nothing shows it.
    /// </summary>
    public class Page7 : Form
    {
        public Page7()
        {
        }
    }
}
