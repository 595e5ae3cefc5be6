/*
 * Entry point: lets PDFsharp use the installed Windows fonts, enables visual styles and compatible
 * text rendering before any window exists, then runs Form1 until it closes.
 */
using PdfSharp.Fonts;
using System;
using System.Windows.Forms;

namespace AccountsManagement
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            GlobalFontSettings.UseWindowsFontsUnderWindows = true;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            Application.Run(new Form1());
        }
    }
}
