/*
 * Starts the application. It installs the UI-thread exception handler, accepts or refuses the
 * platform, sets the registry key paths, and syncs three app settings from an ini file before
 * running Form1. Windows NT 5.1 is accepted only as 32-bit. NT 6.x above 6.0, or Unix, is accepted
 * at either bitness. Any change read from the ini is saved to the config file, and the application
 * restarts so that the new values are loaded.
 */
using System;
using System.Windows.Forms;
using Microsoft.PointOfService;
using System.Data.SQLite;
using System.Configuration;
using System.Threading;
using log4net;
using System.Reflection;
using Setup;

namespace cyrenix
{
    static class Program
    {
        //ロガーの取得
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        //レジストリーのキー名
        public static String Registry_ProductKey = "";
        /// <summary>
        /// Both key paths are set in Main before any form runs. The uninstall key ends with
        /// ProductCode.
        /// </summary>
        public static String Registry_UninstallKey = "";


        //アプリケーションごとのGUIDです。これは絶対に変更しないこと！！
        public static string ProductCode = "{9CEFA594-1943-4D17-A5F3-EF6E9A885B79}";


        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            //スレッドで捕捉していない例外をキャッチするイベントハンドラを登録 
            Application.ThreadException +=
             new ThreadExceptionEventHandler(Application_ThreadException);


            // Only Win32NT and Unix pass this check; other platform IDs exit here.
            if (Environment.OSVersion.Platform.Equals(PlatformID.Win32NT) == false && Environment.OSVersion.Platform.Equals(PlatformID.Unix) == false)
            {
                MessageBox.Show("この製品はWindowsシステムしかで実行できません！");
                Application.Exit();
                return;
            }

            // Version 5.1 is matched only on Win32NT. The else-if accepts 6.1 (Major 6, Minor 1 >
            // 0), while 6.0 or 5.2 fall to the last branch and exit.
            if (Environment.OSVersion.Platform.Equals(PlatformID.Win32NT) && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
            {

                if (Environment.Is64BitOperatingSystem == true)
                {
                    MessageBox.Show("この製品はWindowsXP x64システムで実行できません！");
                    Application.Exit();
                    return;
                }
                else
                {
                    Registry_ProductKey = "SOFTWARE\\welletro\\ireji";
                    Registry_UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + Program.ProductCode;
                }

            }
            else if ((Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 0) || Environment.OSVersion.Platform.Equals(PlatformID.Unix))
            {

                //Window7X64
                if (Environment.Is64BitOperatingSystem == true)
                {
                    //Wow6432Nodeをつけずに実行されだ
                    Registry_ProductKey = "SOFTWARE\\welletro\\ireji";
                    Registry_UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + Program.ProductCode;
                }
                else
                {
                    Registry_ProductKey = "SOFTWARE\\welletro\\ireji";
                    Registry_UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + Program.ProductCode;
                }
            }
            else
            {
                MessageBox.Show("この製品はWindows XP とWindows 7システムしかインストールできません！");
                Application.Exit();
                return;
            }

            // Opens the exe's own config file so that changed values can be saved. AppSettings
            // read elsewhere keep the values already loaded, which is why the code restarts after
            // saving.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            bool config_changed = false;

            IniHelper iniHelper = new IniHelper();

            String val;

            //iniファイルの値を確認する
            val = iniHelper.getValueString("DB", "PATH");
            // null means the key is missing from the ini, and the setting is left as it is. PATH
            // is used as a folder prefix with DB.db appended directly, so it must end with a path
            // separator.
            if (val != null)
            {
                if (val + "DB.db" != config.AppSettings.Settings["DBFILE"].Value)
                {
                    config.AppSettings.Settings["DBFILE"].Value = val + "DB.db";
                    config_changed = true;
                }
            }

            // The ini DISP value maps to the DISPPORT setting, and DRAWER maps to DROWERCOMPORT
            // below.
            val = iniHelper.getValueString("COMPORT", "DISP");
            if (val != null)
            {
                if (val != config.AppSettings.Settings["DISPPORT"].Value)
                {
                    config.AppSettings.Settings["DISPPORT"].Value = val;
                    config_changed = true;
                }
            }

            val = iniHelper.getValueString("COMPORT", "DRAWER");
            if (val != null)
            {
                if (val != config.AppSettings.Settings["DROWERCOMPORT"].Value)
                {
                    config.AppSettings.Settings["DROWERCOMPORT"].Value = val;
                    config_changed = true;
                }
            }

            // A single save covers all three settings.
            if (config_changed == true)
            {

                // 変更
                config.Save();

                // The new instance finds the values equal to the ini, so it goes on to run Form1.
                Application.Restart();

            }
            else
            {
                Application.Run(new Form1());

            }

        } 


        /// <summary>
        /// Logs the exception, then shows it in a message box. The application carries on after the
        /// box is closed.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {

            //ログ出力
            logger.Error("Application_ThreadExceptionによる例外通知です。", e.Exception);

            ShowErrorMessage(e.Exception, "Application_ThreadExceptionによる例外通知です。");
        }

        /// <summary>
        /// Acts only when the thrown object is an Exception; any other object is ignored.
        /// </summary>
        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {

                //ログ出力
                logger.Error("Application_UnhandledExceptionによる例外通知です。", ex);

                ShowErrorMessage(ex, "Application_UnhandledExceptionによる例外通知です。");
            }
        }

        /// <summary>
        /// 想定外例外通知
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="extraMessage"></param>
        public static void ShowErrorMessage(Exception ex, string extraMessage)
        {
            // Shows the caller's note, a separator, a request to report the error, the exception
            // message and the stack trace.
            MessageBox.Show(
                extraMessage + " \n" +
                @"――――――――" + "\n" +
                @"" + "\n" +
                @"エラーが発生しました。開発元にお知らせください" + "\n" +
                @"" + "\n" +
                @"【エラー内容】" + "\n" +
                ex.Message + "\n" +
                @"" + "\n" +
                @"【スタックトレース】" + "\n" +
                ex.StackTrace);
        }




    }
}
