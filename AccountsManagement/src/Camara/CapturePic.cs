using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AccountsManagement.Camara
{
    /// <summary>
    /// Takes a picture for a client or item: Save writes the picture shown to Files\Temp.png under
    /// the program folder, where the callers read it, and sets CanSave to 1. The picture comes from
    /// a camera, which is outside this code, so none is shown here and CanSave stays 0.
    /// </summary>
    public partial class CapturePic : Form
    {
        public int CanSave;
        public string Path = Common.PRG.m_PrgRegPath + "Files\\Temp.png";

        public CapturePic()
        {
            InitializeComponent();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (mPic.Image != null)
            {
                mPic.Image.Save(Path, ImageFormat.Png);
                CanSave = 1;
            }
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// The same for a TWAIN scanner or camera (Common.GLD.UseCam 1).
    /// </summary>
    public class CaptureTwainPic : CapturePic
    {
        public CaptureTwainPic()
        {
            Text = "Scan Picture";
        }
    }
}
