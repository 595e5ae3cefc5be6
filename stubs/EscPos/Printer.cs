// Stand-in for the receipt printer library's Printer (ESC_POS_USB_NET.Printer). A receipt printer is a
// device: the commands are collected as a real ESC/POS byte stream, text in the code page given, and
// PrintDocument appends the stream to Printers/<printer name>.prn under the working folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using ESC_POS_USB_NET.Enums;

namespace ESC_POS_USB_NET.Printer
{
    public class Printer
    {
        private const byte ESC = 0x1B, GS = 0x1D, LF = 0x0A;
        private readonly string printerName;
        private readonly Encoding encoding;
        private readonly List<byte> buffer = new List<byte>();
        private byte mode; // ESC ! n: 0x01 condensed (font B), 0x20 expanded (double width)

        public Printer(string printerName, string codepage)
        {
            this.printerName = printerName ?? "";
            encoding = Encoding.GetEncoding(codepage);
        }

        private void Cmd(params byte[] bytes) { buffer.AddRange(bytes); }

        public void AppendWithoutLf(string value) { buffer.AddRange(encoding.GetBytes(value ?? "")); }
        public void Append(string value) { AppendWithoutLf(value); Cmd(LF); }
        public void NewLines(int lines) { for (int i = 0; i < lines; i++) Cmd(LF); }

        /// <summary>A line of the character across the paper: 48 columns, 64 condensed, 24 expanded.</summary>
        public void Separator(char separator)
        {
            int columns = (mode & 0x20) != 0 ? 24 : (mode & 0x01) != 0 ? 64 : 48;
            Append(new string(separator, columns));
        }

        public void AlignLeft() { Cmd(ESC, (byte)'a', 0); }
        public void AlignCenter() { Cmd(ESC, (byte)'a', 1); }
        public void AlignRight() { Cmd(ESC, (byte)'a', 2); }

        public void NormalWidth() { Cmd(GS, (byte)'!', 0x00); }
        public void DoubleWidth2() { Cmd(GS, (byte)'!', 0x10); }
        public void DoubleWidth3() { Cmd(GS, (byte)'!', 0x20); }

        public void BoldMode(string value) { Cmd(ESC, (byte)'E', 1); AppendWithoutLf(value); Cmd(ESC, (byte)'E', 0, LF); }
        public void UnderlineMode(string value) { Cmd(ESC, (byte)'-', 1); AppendWithoutLf(value); Cmd(ESC, (byte)'-', 0, LF); }

        public void ExpandedMode(PrinterModeState state) { SetMode(0x20, state); }
        public void CondensedMode(PrinterModeState state) { SetMode(0x01, state); }

        private void SetMode(byte bit, PrinterModeState state)
        {
            mode = state == PrinterModeState.On ? (byte)(mode | bit) : (byte)(mode & ~bit);
            Cmd(ESC, (byte)'!', mode);
        }

        /// <summary>One line in the font given, then back to font A.</summary>
        public void Font(string value, Fonts font) { Cmd(ESC, (byte)'M', (byte)font); Append(value); Cmd(ESC, (byte)'M', 0); }

        public void SetLineHeight(byte height) { Cmd(ESC, (byte)'3', height); }
        public void InitializePrint() { mode = 0; Cmd(ESC, (byte)'@'); }

        /// <summary>The image as a 1-bit raster (GS v 0), dark pixels printed.</summary>
        public void Image(Bitmap image)
        {
            int widthBytes = (image.Width + 7) / 8;
            Cmd(GS, (byte)'v', (byte)'0', 0, (byte)widthBytes, (byte)(widthBytes >> 8), (byte)image.Height, (byte)(image.Height >> 8));
            for (int y = 0; y < image.Height; y++)
                for (int xb = 0; xb < widthBytes; xb++)
                {
                    byte b = 0;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        int x = xb * 8 + bit;
                        if (x >= image.Width) continue;
                        Color c = image.GetPixel(x, y);
                        if (c.A > 127 && c.GetBrightness() < 0.5f) b |= (byte)(0x80 >> bit);
                    }
                    buffer.Add(b);
                }
            Cmd(LF);
        }

        /// <summary>A CODE39 barcode (GS k 4), its text placed as positions says (GS H n).</summary>
        public void Code39(string code, Positions printString)
        {
            Cmd(GS, (byte)'H', (byte)printString, GS, (byte)'k', 4);
            AppendWithoutLf(code);
            Cmd(0, LF);
        }

        public void OpenDrawer() { Cmd(ESC, (byte)'p', 0, 60, 120); }
        public void FullPaperCut() { Cmd(GS, (byte)'V', 0); }
        public void Clear() { buffer.Clear(); mode = 0; }

        /// <summary>Sends the collected stream to the printer: appends it to its file, as paper comes off a roll.</summary>
        public void PrintDocument()
        {
            string name = printerName;
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            Directory.CreateDirectory("Printers");
            using (FileStream file = new FileStream(Path.Combine("Printers", name.Replace('\\', '_') + ".prn"), FileMode.Append))
                file.Write(buffer.ToArray(), 0, buffer.Count);
        }
    }
}
