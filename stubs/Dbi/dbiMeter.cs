// Stand-in for the dbi meter control (Dbi.WinControl.Meter.dbiMeter): a WinForms progress bar; its
// colour settings are kept as set.
using System.Drawing;
using System.Windows.Forms;

namespace Dbi.WinControl.Meter
{
    public class dbiMeter : ProgressBar
    {
        public Color BackColorFrom { get; set; }
        public Color CenterBackColor { get; set; }
        public Color CenterBorderColor { get; set; }
        public Color CircleBorderColor { get; set; }
        public Color MaskColor { get; set; }
        public Color PathBackColor { get; set; }
        public Color PathBorderColor { get; set; }
    }
}
