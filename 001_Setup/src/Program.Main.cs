using System;
using System.IO;
using System.Windows.Forms;

namespace Setup
{
    static partial class Program
    {
        public static string Registry_ProductDir = "";
        public static string Registry_ProductKey = "";

        public static string Registry_UninstallDir = "";
        public static string Registry_UninstallKey = "";

        /// <summary>
        /// The product code is the subkey name under Uninstall, so it must stay the same between
        /// install and uninstall for the entry to be found.
        /// </summary>
        public static string ProductCode = "{9CEFA594-1943-4D17-A5F3-EF6E9A885B79}";

        public static string DesktopLink = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + "\\れじすた。.lnk";
        public static string StartMenuDir = "";
        public static string StartMenuCompanyDir = "";
        public static string ExeLink = "";
        public static string UninstallLink = "";
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {


            

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            #region OSバージョンチェック
            // Application.Exit does not return from Main, so each of these messages is followed
            // by a return.
            if (!Environment.OSVersion.Platform.Equals(PlatformID.Win32NT) && !Environment.OSVersion.Platform.Equals(PlatformID.Unix))
            {
                MessageBox.Show("この製品はWindowsシステムしかでインストールできません！");
                Application.Exit();
                return;
            }

            // Version 5.1 is XP; only its 32-bit edition is accepted.
            if (Environment.OSVersion.Platform.Equals(PlatformID.Win32NT) && (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)) //XP
            {
                if (Environment.Is64BitOperatingSystem)
                {
                    MessageBox.Show("この製品はWindowsXP x64システムにインストールできません！");
                    Application.Exit();
                    return;
                }
                else
                {
                    Registry_ProductDir = "SOFTWARE\\welletro";
                    Registry_ProductKey = "SOFTWARE\\welletro\\ireji";

                    Registry_UninstallDir = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    Registry_UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + ProductCode;
                }
            }
            else if ((Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 0) || Environment.OSVersion.Platform.Equals(PlatformID.Unix)) //7以降, Mono
            {
                // Both branches set the same registry paths; the 64-bit case differs only in
                // taking this branch.
                if (Environment.Is64BitOperatingSystem)
                {
                    Registry_ProductDir = "SOFTWARE\\welletro";
                    Registry_ProductKey = "SOFTWARE\\welletro\\ireji";

                    Registry_UninstallDir = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    Registry_UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + ProductCode;
                }
                else
                {
                    Registry_ProductDir = "SOFTWARE\\welletro";
                    Registry_ProductKey = "SOFTWARE\\welletro\\ireji";

                    Registry_UninstallDir = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                    Registry_UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + ProductCode;
                }
            }
            else
            {
                MessageBox.Show("この製品はWindows XP とWindows 7システムしかインストールできません！");
                Application.Exit();
                return;
            }
            #endregion
            #region ショートカット関連の初期化
            // The shortcut paths are built from the current user's Start Menu, and StartMenuDir
            // ends with a backslash so the link names can be appended directly.
            // Mono has no Start menu folder; the freedesktop menu folder stands for it.
            string startMenu = Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu);
            if (startMenu == "") startMenu = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "/applications";
            StartMenuCompanyDir = startMenu + "\\braberio";
            StartMenuDir = StartMenuCompanyDir + "\\れじすた。\\";
            ExeLink = StartMenuDir + "れじすた。.lnk";

            UninstallLink = StartMenuDir + "れじすた。 アンインストール.lnk";
            #endregion
            #region パラメーター判定
            if (args != null && args.Length > 0)
            {
                // "/uninstall" (any case) runs the uninstaller; an existing file is the setting.ini
                // the register's update passes, which Install reads; anything else is an error.
                if (args[0].ToLower() == "/uninstall")
                    Application.Run(new Uninstall());
                else if (File.Exists(args[0]))
                    Application.Run(new Install(args));
                else
                {
                    MessageBox.Show("パラメーターエラー！");
                    Application.Exit();
                }
            }
            else
            {
                // The two forms run one after the other; the install form opens only once the
                // terms were agreed to.
                if (new CopyRight().ShowDialog() == DialogResult.OK)
                    Application.Run(new Install());
            }
            #endregion
        }
    }
}
