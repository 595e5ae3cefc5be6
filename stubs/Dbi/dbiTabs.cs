// Stand-in for the dbi tab control (Dbi.WinControl.Tabs): a WinForms TabControl whose pages show
// their Title; the colour and font settings are kept as set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbi.WinControl.Tabs
{
    public class dbiTabs : TabControl
    {
        public TabPageCollection Tabs { get { return TabPages; } }
        public Color HighlightColorFrom { get; set; }
        public Color HighlightColorTo { get; set; }
        public Color MaskColor { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color SelectedBorderColor { get; set; }
        public Font SelectedFont { get; set; }
        public Color SelectedForeColor { get; set; }
        public Color TabBackColorTo { get; set; }
        public Color TabBorderColor { get; set; }
        public int TabWidth { get; set; }

        /// <summary>Lists on pages not yet shown are made too, so their FirstDraw sets them up.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (System.Windows.Forms.TabPage page in TabPages)
                foreach (Control c in page.Controls)
                    if (c is DbiListControl && !c.IsHandleCreated) c.Handle.ToInt64();
        }
    }

    public class TabPage : System.Windows.Forms.TabPage
    {
        public string Title { get { return Text; } set { Text = value; } }
        public Color TabBackColor { get; set; }
        public Color TabBackColorTo { get; set; }
        public Color TabBorderColor { get; set; }
        public Color TabForeColor { get; set; }
        public Dbi.enumFillType TabFillType { get; set; }
    }
}
