using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Data;
using System.Diagnostics;

using System.Windows.Forms;


using Microsoft.Win32;

namespace Setup
{
    class dbhelper
    {
        #region 対象データベースファイルのパス
        public string dbpath = "";
        #endregion

        #region データベースAPI関数定義部
        private const string SEL_TABLE_NAME_01 = "select name from sqlite_master where type='table' and name = @name order by name;";
        private const string SEL_COL_NAME_01 = "PRAGMA table_info({0});";

        public dbhelper(string path)
        {
            dbpath = path;
        }
        #endregion

        #region テーブル存在検索
        public bool dbChkTable(string table_name)
        {
            bool flg = false;

            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbpath))
            using (System.Data.SQLite.SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                string sql = SEL_TABLE_NAME_01;

                cmd.CommandText = sql;   //SQL文を登録
                // The table name is bound as a parameter, so a null name becomes an empty string
                // and matches no table instead of failing.
                cmd.Parameters.AddWithValue("@name", table_name ?? string.Empty);
                try
                {
                    System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();
                    // Any returned row means the table exists; the loop only needs one match.
                    while (dr.Read())
                    {
                        flg = true;
                    }

                    dr.Close();

                    con.Close();
                }
                catch (System.Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                con.Close();
            }

            return flg;
        }
        #endregion

        #region テーブル項目存在検索
        public bool dbChkColumn(string table_name, string col_name)
        {
            bool flg = false;

            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbpath))
            using (System.Data.SQLite.SQLiteCommand cmd = con.CreateCommand())
            {
                con.Open();
                string quoted = "\"" + (table_name ?? string.Empty).Replace("\"", "\"\"") + "\"";
                string sql = string.Format(SEL_COL_NAME_01, quoted);

                cmd.CommandText = sql;   //SQL文を登録
                try
                {
                    System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader();
                    // A table that does not exist yields no rows, so the result is false rather
                    // than an error.
                    while (dr.Read())
                    {
                        if (dr.GetString(1) == col_name)
                            flg = true;
                    }

                    dr.Close();

                    con.Close();
                }
                catch (System.Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }
                con.Close();
            }

            return flg;
        }
        #endregion

        #region SQL文実行
        /// <summary>
        /// Runs a statement with no result rows on a fresh connection; the SQL text is used as
        /// given, and errors are written to the console and rethrown.
        /// </summary>
        public void dbSQLExe(string sql)
        {
            using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbpath))
            {
                con.Open();
                try
                {
                    System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sql, con);
                    int ret = cmd.ExecuteNonQuery();

                    con.Close();
                }
                catch (System.Exception ex)
                {
                    System.Console.Write(ex.ToString());
                    throw ex;
                }

                con.Close();
            }
        }
        #endregion
    }

    class ShortcutHelper
    {
        #region ショートカット作成
        public static bool CreateShortCut(string src, string args, string dest, string workdir)
        {
            bool ret = true;
            string script = string.Empty;

            script += "set WshShell = WScript.CreateObject(\"WScript.Shell\")\r\n";
            script += "set oShellLink = WshShell.CreateShortcut(\"" + dest + "\")\r\n";
            // The target is wrapped in tripled quotes so the VBScript string holds a literal
            // quoted path, which keeps paths with spaces intact.
            script += "oShellLink.TargetPath = \"\"\"" + src + "\"\"\"\r\n";
            script += "oShellLink.WindowStyle = 1\r\n";
            script += "oShellLink.Description = \"\"\r\n";
            script += "oShellLink.WorkingDirectory = \"" + workdir + "\"\r\n";
            if (args != null && args != string.Empty)
                script += "oShellLink.Arguments = \"\"\"" + args + "\"\"\"\r\n";
            script += "oShellLink.Save";

            // The script is written to a fixed file in the Templates folder, so two runs at once
            // would overwrite each other's script.
            string ctl = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\welletro_install.vbs";
            Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates));

            using (FileStream fs = new FileStream(ctl, FileMode.Create, FileAccess.Write))
            {
                try
                {
                    // UnicodeEncoding writes a UTF-16 byte-order mark, which lets the script host
                    // read the Japanese link names.
                    UnicodeEncoding encode = new UnicodeEncoding();
                    byte[] buff = encode.GetBytes(script);

                    fs.Write(buff, 0, buff.Length);
                    fs.Flush();
                    fs.Close();
                }
                catch
                {
                    // A write failure gives false, but a partly written file still exists and is
                    // still run below.
                    ret = false;
                }
            }

            if (File.Exists(ctl))
            {
                // The script is run by the script host and waited on, so the shortcut exists
                // before the file is deleted.
                Process prc = Process.Start("wscript.exe", "\"" + ctl + "\"");
                prc.WaitForExit();
                prc.Close();

                File.Delete(ctl);
            }

            System.GC.Collect();
            Thread.Sleep(500);

            return ret;
        }
        #endregion
    }

    public static class RegistryHelper
    {
        #region レジストリ操作

        public static RegistryKey GetLocalMachineDir(string xpath, bool writable = true)
        {
            RegistryKey rkey = Registry.LocalMachine;

            // Writable, each path segment is opened for writing if present or created if not;
            // read-only, each is opened for reading and a missing one gives null.
            foreach (string subkey in xpath.Split('\\'))
            {
                RegistryKey parent = rkey;
                if (IsSubKeyExists(rkey ,subkey))
                    rkey = rkey.OpenSubKey(subkey, writable);
                else if (writable)
                    rkey = rkey.CreateSubKey(subkey);
                else
                    rkey = null;
                // Each intermediate key is closed once its child is open; HKLM itself stays open.
                if (parent != Registry.LocalMachine)
                    parent.Close();
                if (rkey == null)
                    return null;
            }

            return rkey;
        }

        public static string GetLocalMachineData(string xpath, string key)
        {
            RegistryKey rkey = GetLocalMachineDir(xpath, false);
            object ret = rkey != null ? rkey.GetValue(key) : null;
            if (rkey != null)
                rkey.Close();

            if (ret != null)
                return ret.ToString();
            else
                return null;
        }

        public static void SetLocalMachineData(string xpath, string key, string value)
        {
            using (RegistryKey rkey = GetLocalMachineDir(xpath))
                rkey.SetValue(key, value);
        }

        public static void SetLocalMachineData(string xpath, string key, int value)
        {
            using (RegistryKey rkey = GetLocalMachineDir(xpath))
                rkey.SetValue(key, value, RegistryValueKind.DWord);
        }

        public static bool IsSubKeyExists(RegistryKey key, string subkey)
        {
            foreach (string findkey in key.GetSubKeyNames())
            {
                // Registry key names are case-insensitive, so the names are compared in lower
                // case.
                if (findkey.ToLower() == subkey.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike GetLocalMachineDir, this walks the path without creating anything and stops at
        /// the first missing segment.
        /// </summary>
        public static bool IsDirExists(string xpath)
        {
            RegistryKey rkey = Registry.LocalMachine;

            foreach (string subkey in xpath.Split('\\'))
            {
                if (IsSubKeyExists(rkey, subkey))
                    rkey = rkey.OpenSubKey(subkey, true);
                else
                    return false;
            }

            return true;
        }
        public static void DeleteRegistry(string xpath, string key)
        {
            // The existence check comes first because GetLocalMachineDir would otherwise create
            // the parent path only to delete a child under it.
            if (IsDirExists(xpath))
            {
                RegistryKey rkey = GetLocalMachineDir(xpath);
                if (IsSubKeyExists(rkey, key))
                    rkey.DeleteSubKeyTree(key);
            }
        }
        #endregion
    }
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
