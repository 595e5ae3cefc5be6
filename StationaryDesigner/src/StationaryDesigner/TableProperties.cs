using System;
using System.Drawing;
using System.Windows.Forms;

namespace StationaryDesigner
{
    /// <summary>
    /// Borders, colours and padding for the table under the cursor, read by Form1's TblPrefs_Click
    /// after DialogResult.OK. Boarder is the index of the border choice as Set_Baorders takes it:
    /// 0 none, 1 outer frame, 2 every cell, 3 the cell under the cursor. Top, Bottom, Left and
    /// Right are the cell padding, so they hide the form's own position properties.
    /// </summary>
    public partial class TableProperties : Form
    {
        public TableProperties()
        {
            InitializeComponent();
            BoarderCb.SelectedIndex = 2;
        }

        public int Boarder { get { return BoarderCb.SelectedIndex; } }

        public int LineWidth { get { return (int)LineWidthNum.Value; } }

        public Color BordCol { get { return BordColB.BackColor; } }

        public Color BackCol { get { return BackColB.BackColor; } }

        public new decimal Top { get { return TopNum.Value; } }

        public new decimal Bottom { get { return BottomNum.Value; } }

        public new decimal Left { get { return LeftNum.Value; } }

        public new decimal Right { get { return RightNum.Value; } }

        private void ColB_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = ((Button)sender).BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
                ((Button)sender).BackColor = cd.Color;
        }
    }
}
