using System;
using System.IO;
using System.Windows.Forms;

namespace StationaryDesigner
{
    /// <summary>
    /// Print and Print Preview of the orb menu open this once the template has a file name
    /// (Form1.FileName). It shows the page and prints it under the template's name. Form1's Save
    /// writes no file, so there is no template to read yet and the page is blank.
    /// </summary>
    public partial class TestPrint : Form
    {
        public TestPrint()
        {
            InitializeComponent();
        }

        private void PrintB_Click(object sender, EventArgs e)
        {
            TxtCnt.Print(Path.GetFileNameWithoutExtension(Form1.FileName));
        }
    }
}
