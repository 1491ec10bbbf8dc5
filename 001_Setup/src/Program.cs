using System;
using System.Windows.Forms;
using System.IO;

namespace Setup
{
    public static partial class Program
    {
        /// <summary>
        /// Fixed product code; the registry lookup wraps it in braces to form the Uninstall subkey
        /// name, so keep it brace-free here.
        /// </summary>
        public static string ProductCode = "21FE6B33-9649-43F1-AC60-D3F130130000";
        /// <summary>
        /// Start-menu folder under the all-users Programs folder; the installer deletes and
        /// recreates this whole folder on each run.
        /// </summary>
        public static string StartMenuDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms) + Path.DirectorySeparatorChar + "welletro" + Path.DirectorySeparatorChar + "reji";
        public static string DesktopLink = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) + Path.DirectorySeparatorChar + "braberio れじすた。.lnk";
        public static string ExeLink = StartMenuDir + Path.DirectorySeparatorChar + "braberio れじすた。.lnk";
        public static string UninstallLink = StartMenuDir + Path.DirectorySeparatorChar + "braberio れじすた。アンインストール.lnk";
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the installer form on the STA thread that the shortcut and folder dialogs need.
            Application.Run(new Install());
        }
        /// <summary>
        /// Returns the Uninstall subkey path for this product when it exists under HKLM, otherwise
        /// null; any non-null result means a previous install registered itself.
        /// </summary>
        public static string Registry_UninstallKey
        {
            get
            {
                bool s = false;
                s =  (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall") != null);
                if (!s) return null;
                // Opened writable, so reading this property needs rights to write under HKLM;
                // without them it throws and the caller's catch reports a permission error.
                Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", true);
                s = (k.OpenSubKey("{" + Program.ProductCode + "}") != null);
                if (!s) return null;
                return @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{" + Program.ProductCode + "}";
            }
        }
    }
}
