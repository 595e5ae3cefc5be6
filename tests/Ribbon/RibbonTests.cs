using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Ribbon
{
    // 028's main window (StationaryDesigner.Form1) does not build yet (it needs 015 and the TX Text
    // Control stand-in), so this builds its Clipboard panel as Form1.Designer.cs does, through the
    // Ribbon stand-in, and clicks the Paste button. Once 015 builds, 015's real Form1 takes over.
    public class RibbonTests
    {
        [Fact]
        public void PasteButtonOfTheHomeTabRunsItsHandler()
        {
            int pasted = 0;
            var ribbon1 = new System.Windows.Forms.Ribbon();
            var homeTab = new RibbonTab();
            var clipPanel = new RibbonPanel();
            var pasteButton = new RibbonButton();
            ribbon1.OrbText = "File";
            ribbon1.Tabs.Add(homeTab);
            homeTab.Panels.Add(clipPanel);
            homeTab.Text = "Home";
            clipPanel.Items.Add(pasteButton);
            clipPanel.Text = "Clipboard";
            pasteButton.Text = "Paste";
            pasteButton.Click += (s, e) => pasted++;

            using (var form = new Form())
            {
                form.Controls.Add(ribbon1);
                form.Show();
                Application.DoEvents();
                Button paste = All(form).OfType<Button>().Single(b => b.Text == "Paste");
                paste.PerformClick();
            }
            Assert.Equal(1, pasted);
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }
    }
}
