using System.Windows.Forms;

namespace AM_Setup
{
    /// <summary>
    /// Form1 holds this page ("Progress & pos install"); nothing in the code says what it shows, and nothing shows it.
    /// </summary>
    public class Page8 : Form
    {
        public Page8()
        {
        }
    }
}
