/*
 * Dialog holding six ActiveX buttons and an OK button.
 */
using System.Windows.Forms;

namespace StationaryDesigner
{
    public partial class ShapesDlg : Form
    {
        public ShapesDlg()
        {
            InitializeComponent();
        }
    }
}
