// Stand-in for POS for .NET (Microsoft.PointOfService), which is not served here: only the members
// CM_print calls. Its one printer writes what it is sent, as UTF-8 text, to the file named by the
// environment variable POSPRINTER_FILE (default: posprinter.txt in the current directory), so a
// print can be read back. Compiled into cyrenix (see cyrenix.csproj).
using System;
using System.IO;

namespace Microsoft.PointOfService
{
    public static class DeviceType
    {
        public const string PosPrinter = "PosPrinter";
    }

    public class DeviceInfo
    {
        public string Type;
    }

    public enum PrinterStation
    {
        Receipt = 2
    }

    public class PosExplorer
    {
        public DeviceInfo GetDevice(string type)
        {
            return new DeviceInfo { Type = type };
        }

        public PosPrinter CreateInstance(DeviceInfo device)
        {
            return new PosPrinter();
        }
    }

    public class PosPrinter
    {
        public const int PrinterBitmapCenter = -2;
        public const int PrinterBitmapAsIs = -11;

        private string file;
        private bool claimed;

        public bool DeviceEnabled { get; set; }

        public void Open()
        {
            file = Environment.GetEnvironmentVariable("POSPRINTER_FILE") ?? "posprinter.txt";
        }

        public void Claim(int timeout)
        {
            claimed = true;
        }

        public void PrintNormal(PrinterStation station, string data)
        {
            Write(data);
        }

        /// <summary>The bitmap is recorded by its file name, which must exist.</summary>
        public void PrintBitmap(PrinterStation station, string fileName, int width, int alignment)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(fileName);
            }
            Write("[bitmap " + fileName + "]\n");
        }

        public void Release()
        {
            claimed = false;
        }

        public void Close()
        {
            file = null;
        }

        private void Write(string data)
        {
            if (file == null || !claimed || !DeviceEnabled)
            {
                throw new InvalidOperationException("printer not opened, claimed and enabled");
            }
            File.AppendAllText(file, data);
        }
    }
}
