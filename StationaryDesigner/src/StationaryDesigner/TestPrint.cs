using System;
using System.IO;
using System.Windows.Forms;

namespace StationaryDesigner
{
    /// <summary>
    /// Print and Print Preview of the orb menu open this once the template has a file name
    /// (Form1.FileName). It shows the page saved under that name (the "b" file Form1's Save writes)
    /// and prints it under the template's name.
    /// </summary>
    public partial class TestPrint : Form
    {
        public TestPrint()
        {
            InitializeComponent();
            TxtCnt.Load(Form1.FileName + "b", TXTextControl.StreamType.InternalFormat);
        }

        private void PrintB_Click(object sender, EventArgs e)
        {
            TxtCnt.Print(Path.GetFileNameWithoutExtension(Form1.FileName));
        }
    }
}
