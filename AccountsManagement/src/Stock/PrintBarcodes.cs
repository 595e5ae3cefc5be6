using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using AccountsManagement.Common_Lib;
using ZXing;
using ZXing.Common;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Prints barcode labels of stock items: one grid row per item (code, name, number of labels and,
    /// hidden, the selling price; F2 picks a stock item). The labels print one a page on the label
    /// printer of the Stock stationery in the printer preferences (PosPrinter.LoadStaData), with the
    /// barcode type kept there (0 Code 39, 1 Code 93, 2 Code 128) drawn by ZXing.Net, the stock code
    /// under it and the selling price when the preferences include it.
    /// </summary>
    public partial class PrintBarcodes : Form
    {
        int CmpKey, RgnKey, BrnKey;
        // The labels of the print job (barcode, code, price) and the next one to draw.
        readonly List<Tuple<Bitmap, string, double>> Labels = new List<Tuple<Bitmap, string, double>>();
        int NextLabel;

        public PrintBarcodes()
        {
            InitializeComponent();
            CmpKey = Common.PRG.CurCmpKey; RgnKey = Common.PRG.CurRgnKey; BrnKey = Common.PRG.CurBrnKey;
            SyteNix.SetGridCol(mGrid1);
            PosPrinter.LoadStaData((int)Pos.StationaryType.Stock);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Code");
            mGrid1.set_ColumnText(1, "Name");
            mGrid1.set_ColumnText(2, "Labels");
            mGrid1.set_ColumnWidth(1, 300);
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.Append();
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int row = mGrid1.Selected;
            if (e.KeyCode != Keys.F2 || row < 0) return;
            mSelStock sel = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
            DispResolution.OpenFormCenter(sel);
            if (sel.StockCode == "") return;
            mGrid1.set_CellText(row, 0, sel.StockCode);
            mGrid1.set_CellText(row, 1, sel.StockName);
            mGrid1.set_CellValue(row, 2, PosPrinter.PrnControls_NoLabels > 0 ? PosPrinter.PrnControls_NoLabels : 1);
            if (row == mGrid1.ItemCount() - 1) mGrid1.Append();
        }

        /// <summary>
        /// Every row is checked and its barcode drawn before the print starts: a code not in stock, a
        /// number of labels that is not a whole number, or a code the barcode type cannot carry is
        /// refused. With no label printer in the preferences the printer is chosen as PosPrinter.Print
        /// chooses one.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            BarcodeFormat[] types = { BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.CODE_128 };
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = PosPrinter.PrnControls_Barcode >= 0 && PosPrinter.PrnControls_Barcode < types.Length ? types[PosPrinter.PrnControls_Barcode] : BarcodeFormat.CODE_39,
                Options = new EncodingOptions { Width = 300, Height = 90, Margin = 10, PureBarcode = true }
            };
            Labels.Clear();
            for (int row = 0; row < mGrid1.ItemCount(); row++)
            {
                string code = mGrid1.get_CellText(row, 0);
                if (code == "") continue;
                Bitmap bmp = null;
                if (StockCommon.LoadStockItem(code, CmpKey, RgnKey, BrnKey) == 0 || !int.TryParse(mGrid1.get_CellText(row, 2), out int n) || n < 1)
                {
                    Common.mMessageBox("Stock code " + code + " was not found or has no number of labels.", "Information", 0);
                    return;
                }
                try
                {
                    bmp = writer.Write(StockCommon.STC.Code);
                }
                catch (ArgumentException)
                {
                    Common.mMessageBox("Stock code " + code + " cannot be printed as " + writer.Format + ".", "Information", 0);
                    return;
                }
                mGrid1.set_CellValue(row, 3, StockCommon.STC.RetailPrice);
                for (int i = 0; i < n; i++)
                    Labels.Add(Tuple.Create(bmp, StockCommon.STC.Code, StockCommon.STC.RetailPrice));
            }
            if (Labels.Count == 0)
            {
                Common.mMessageBox("Please enter the stock items to print.", "Information", 0);
                return;
            }
            if (string.IsNullOrEmpty(PosPrinter.PrnControls_LbName))
            {
                PrintDialog prntDialog = new PrintDialog();
                if (prntDialog.ShowDialog() != DialogResult.OK) return;
                PosPrinter.PrnControls_LbName = prntDialog.PrinterSettings.PrinterName;
            }
            NextLabel = 0;
            PrintDocument printDoc = new PrintDocument();
            printDoc.DocumentName = "Barcodes";
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            // An unknown name makes Print throw InvalidPrinterException.
            printDoc.PrinterSettings.PrinterName = PosPrinter.PrnControls_LbName;
            printDoc.Print();
        }

        /// <summary>Draws one label: the barcode, the stock code under it and, if set, the selling price.</summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Tuple<Bitmap, string, double> lb = Labels[NextLabel];
            int left = e.MarginBounds.Left, top = e.MarginBounds.Top;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.DrawImage(lb.Item1, new Rectangle(left, top, 300, 90));
            Font font = new Font("Arial", 10, FontStyle.Regular);
            g.DrawString(lb.Item2, font, Brushes.Black, left + 10, top + 92);
            if (PosPrinter.PrnControls_IncSell == 1)
                g.DrawString(lb.Item3.ToString("0.00"), font, Brushes.Black, left + 10, top + 110);
            NextLabel++;
            e.HasMorePages = NextLabel < Labels.Count;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
