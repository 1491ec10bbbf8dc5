using System;
using Microsoft.PointOfService;

namespace cyrenix
{
    /// <summary>
    /// Receipt printer through POS for .NET. The printer is opened, claimed and enabled at the
    /// first print, and FinishPrint gives it back; one instance serves one print.
    /// </summary>
    internal class CM_print
    {
        private PosPrinter printer = null;

        private PosPrinter getPrinter()
        {
            if (printer == null)
            {
                PosExplorer explorer = new PosExplorer();
                DeviceInfo device = explorer.GetDevice(DeviceType.PosPrinter);
                printer = (PosPrinter)explorer.CreateInstance(device);
                printer.Open();
                printer.Claim(1000);
                printer.DeviceEnabled = true;
            }
            return printer;
        }

        // ロゴ印刷（中央寄せ）
        public void btmPrint(string logoPath)
        {
            getPrinter().PrintBitmap(PrinterStation.Receipt, logoPath, PosPrinter.PrinterBitmapAsIs, PosPrinter.PrinterBitmapCenter);
        }

        // 文字印刷
        public void outputPrint(string text)
        {
            getPrinter().PrintNormal(PrinterStation.Receipt, text);
        }

        // 用紙送りとカット: ESC|fP feeds to the cutter and cuts.
        public void printfeedandcut()
        {
            getPrinter().PrintNormal(PrinterStation.Receipt, "\u001b|fP");
        }

        // プリンタ解放
        public void FinishPrint()
        {
            if (printer != null)
            {
                printer.DeviceEnabled = false;
                printer.Release();
                printer.Close();
                printer = null;
            }
        }
    }
}
