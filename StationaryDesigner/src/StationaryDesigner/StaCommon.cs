/*
 * Static helpers convert pixels to and from physical units at a given dots-per-inch, read the
 * screen's horizontal DPI, and locate a RichTextBox caret as line and tab-separated column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace StationaryDesigner
{
    class StaCommon
    {
        public StaCommon()
        { }

        public static void SetDemoData()
        {
        }

        #region pixelsconversion

        public static double PixelsToCentimeters(int pixels, int resolution)
        {
            // Example: 96 px at 96 dpi gives 2.54 cm.
            return ((double)pixels / resolution * 2.54);
        }

        public static int CentimeterToPixels(double centimeters, int resolution)
        {
            // Example: 1 cm at 96 dpi is 37.8 plus 0.5, giving 38.
            return Convert.ToInt32(resolution / 2.54 * centimeters + 0.5);
        }

        public static int MillimetresToPixels(double millimeters, int resolution)
        {
            // Millimetres become centimetres first, so 10 mm at 96 dpi also gives 38.
            return Convert.ToInt32(resolution / 2.54 * (millimeters / 10) + 0.5);
        }

        public static int PointsToPixels(double points, int resolution)
        {
            // 72 points per inch: 10 pt at 96 dpi is 13.3 plus 0.5, giving 14.
            return Convert.ToInt32(resolution / 72.0 * points + 0.5);
        }


        public static int GetScreenResolution()
        {
            // A null window handle yields a context for the whole screen.
            using (Graphics gfx = Graphics.FromHwnd(IntPtr.Zero))
            {
                float sx = gfx.DpiX;
                float sy = gfx.DpiY;//not being used but may be uselfull in future
                return Convert.ToInt32(sx);
            }
        }

        #endregion pixelsconversion

        
       

        public static void GetTableRow(RichTextBox TxBox,out int columnIndex, out int rowIndex, out int caretIndex, out int firstCharOfLineIndex, out int columnCharOffset )           
        {

            
            caretIndex = TxBox.SelectionStart;
          rowIndex = TxBox.GetLineFromCharIndex(caretIndex);
            firstCharOfLineIndex = TxBox.GetFirstCharIndexFromLine(rowIndex);
            columnCharOffset = caretIndex - firstCharOfLineIndex;
            string output = TxBox.Text.Substring(firstCharOfLineIndex, columnCharOffset);
            // The column is the number of tabs between line start and caret: for line a, tab, b,
            // tab, c with the caret after b, the substring holds one tab, so the column is 1.
            columnIndex = output.Split('\t').Length - 1;

        }

      
    }
}
