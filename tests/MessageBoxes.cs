using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>The message boxes a step shows, answered as the user would.</summary>
    static class MessageBoxes
    {
        /// <summary>
        /// Runs act, answering each message box it shows: Yes where the box asks (Mono's MessageBoxForm
        /// builds its buttons before ShowDialog; its Yes button's click sets DialogResult.Yes and closes),
        /// else closed. Returns the boxes' captions. Ticks only while a box's modal loop runs.
        /// </summary>
        public static List<string> Answer(Action act)
        {
            var seen = new List<Form>();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form b in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    Button yes = b.Controls.OfType<Button>().FirstOrDefault(x => x.Text == "Yes");
                    if (seen.Contains(b)) b.Close();  // still up a tick later: closed, so no box can hang the test
                    else { seen.Add(b); if (yes != null) yes.PerformClick(); else b.Close(); }
                }
            };
            t.Start();
            try { act(); } finally { t.Dispose(); }
            return seen.Select(b => b.Text).ToList();
        }
    }
}
