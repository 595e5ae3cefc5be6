using System;
using System.Windows.Forms;
using AccountsManagement;

namespace StationaryDesigner
{
    static class Program
    {
        /// <summary>
        /// The program folder, from the "PrgPath=" argument Accounts Management starts this program
        /// with; the Open and Save dialogs start there. The arguments are not quoted, so a path with
        /// spaces comes in pieces and is joined again up to the "ConStr=" argument.
        /// </summary>
        public static string PrgPath = "";

        /// <summary>The product type read from the settings file by Common.LoadReg.</summary>
        public static string PrgType { get { return Common.PRG.PrgType; } }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string arg = string.Join(" ", args);
            int start = arg.IndexOf("PrgPath=");
            if (start >= 0)
            {
                int end = arg.IndexOf(" ConStr=", start);
                PrgPath = arg.Substring(start + 8, (end < 0 ? arg.Length : end) - start - 8);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
