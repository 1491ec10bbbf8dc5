/*
 * Runs the uninstall when the user confirms: it finds setting.ini one folder above the running
 * program, reads the install and DB folders from it and checks they still match, ends the running
 * main program, optionally copies the DB files and INI into an empty folder the user picks,
 * removes the shortcuts, and writes a batch script that deletes both folders after this process
 * exits. The static paths are set by OK_btn_Click, so the static helpers see them only afterwards.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace Setup
{
    public partial class Uninstall : Form
    {
        private static bool deldb = false;
        private static bool delreginfo = false;
        /// <summary>
        /// Empty until OK_btn_Click reads them from the INI; the static helpers rely on these
        /// values.
        /// </summary>
        private static string dbpath = "";
        private static string inspath = "";

        public Uninstall()
        {
            InitializeComponent();
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            // Blocks a second click while the uninstall runs.
            this.Enabled = false;

            string path = AppDomain.CurrentDomain.BaseDirectory;
            string curr = path.TrimEnd('\\', Path.DirectorySeparatorChar);
            curr = Path.GetDirectoryName(curr) + Path.DirectorySeparatorChar;

            string inipath = curr + @"setting.ini";

            if (!File.Exists(inipath))
            {
                MessageBox.Show("ファイル構成が正しくないためアンインストールできません。");
                System.Windows.Forms.Application.Exit();
                // Application.Exit does not stop this method, so the return is needed.
                return;
            }

            IniHelper hlp = new IniHelper(inipath);

            // The paths were written with \; under Mono the separator is /.
            dbpath = hlp.getValueString(IniHelper.SecDB.Section, IniHelper.SecDB.KeyPath).Replace('\\', Path.DirectorySeparatorChar);
            inspath = hlp.getValueString(IniHelper.SecAPP.Section, IniHelper.SecAPP.KeyInstallLocation).Replace('\\', Path.DirectorySeparatorChar);

            // The comparison ignores trailing backslashes but is case-sensitive, so C:\App\
            // matches C:\App but not c:\app.
            if (curr.TrimEnd('\\') != inspath.TrimEnd('\\') || !Directory.Exists(dbpath) || !Directory.Exists(inspath))
            {
                MessageBox.Show("インストール後にインストール先が変更されているためアンインストールできません。");
                System.Windows.Forms.Application.Exit();
                return;
            }

            // The delete script is written to and run from the Documents folder.
            string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            //プログラムが実行中、強制終了する
            Process[] ps = Process.GetProcessesByName("cyrenix");
            if (ps != null && ps.Length > 0)
            {
                foreach (Process p in ps)
                {
                    // Waiting for exit makes sure the program has ended before its DB files are
                    // copied.
                    p.Kill();
                    p.WaitForExit();
                    p.Close();
                }
            }


            try
            {
                //DB を残して移動させます
                if (deletedb_cb.Checked)
                {
                    string saveDBDir = null;
                    

                    while (true)
                    {
                        // Cancelling throws to the outer catch, which reports failure before
                        // anything has been deleted.
                        if (saveDB_dialog.ShowDialog() != DialogResult.OK)
                            throw new Exception("DBコピーフォルダーは未指定、アンインストールを取消します！");

                        // Appending a separator lets a selection equal to a stored path that ends
                        // in a separator match too.
                        saveDBDir = saveDB_dialog.SelectedPath;

                        // Substring test: the target is refused if it is the install or DB folder
                        // or lies inside one, since the delete script removes both.
                        if ((saveDBDir + Path.DirectorySeparatorChar).ToLower().IndexOf(inspath.ToLower()) >= 0 || (saveDBDir + Path.DirectorySeparatorChar).ToLower().IndexOf(dbpath.ToLower()) >= 0)
                        {
                            MessageBox.Show("コピー先は現在のインストールフォルダー或いはDBフォルダーの中に指定できません、もう一度選択してください。");
                        }
                        else
                        {
                            // A missing folder is created; an existing one must have no top-level
                            // files, though subfolders are not checked.
                            if (!Directory.Exists(saveDBDir))
                                Directory.CreateDirectory(saveDBDir);
                            else if (Directory.GetFiles(saveDBDir).Length > 0)
                            {
                                MessageBox.Show("コピー先フォルダーがファイルを含んでいます、空きフォルダーを選択してください。");
                                continue;
                            }

                            if (!Directory.Exists(saveDBDir + "\\db"))
                            {
                                Directory.CreateDirectory(saveDBDir + "\\db");
                                Thread.Sleep(500);
                            }
                                

                           
                            // Only top-level DB files are copied; File.Copy without overwrite
                            // throws if an existing db subfolder already holds a file of that
                            // name.
                            foreach (string f in Directory.GetFiles(dbpath))
                            {
                                string of = Path.GetFileName(f);
                                File.Copy(f, saveDBDir + "\\db\\" + of);
                            }
                            File.Copy(inipath, saveDBDir + "\\" + Path.GetFileName(inipath));

                            MessageBox.Show("DBのバックアップが完了しました。アンインストール処理を実行します。");
                            break;
                        }
                    }
                }

                //デスクトップショトカを削除する

                if (File.Exists(Program.DesktopLink))
                {
                    File.Delete(Program.DesktopLink);
                }

                //スタートメニューのショトカを削除する

                if (Directory.Exists(Program.StartMenuDir))
                {
                    Directory.Delete(Program.StartMenuDir, true);
                }

                // The parent menu folder goes only once it is empty.
                if (Directory.Exists(Program.StartMenuCompanyDir) && Directory.GetFiles(Program.StartMenuCompanyDir).Length == 0 && Directory.GetDirectories(Program.StartMenuCompanyDir).Length == 0)
                {
                    Directory.Delete(Program.StartMenuCompanyDir, true);
                }

                // The script is only written here; the folders are removed when it runs.
                if (!MakeDeleteProgramBat())
                    throw new Exception("プログラムファイルが削除できません！");

                MessageBox.Show("アンインストール完了しました。");

                if (File.Exists(documentsPath + @"\unins_welletro.bat"))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = "cmd.exe";
                    // The script runs without a window and is not awaited, so the program can exit
                    // while the script waits.
                    p.StartInfo.Arguments = "/c \"" + documentsPath + @"\unins_welletro.bat" + "\"";
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();
                }
               
                

                //プログラムを終了し、またプログラムファイルの削除を始める
                

                System.Windows.Forms.Application.Exit();

            }
            catch (Exception ex)
            {
                MessageBox.Show("アンインストールが失敗しました。エラー：" +ex.Message );
            }

            // After a failure the form becomes usable again for a retry or cancel.
            this.Enabled = true;
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        

        /// <summary>
        /// プログラムを削除するバッチファイルを作成
        /// </summary>
        /// <returns></returns>
        public static bool MakeDeleteProgramBat()
        {

            try
            {
                // With an empty or missing install path no script is written but true is still
                // returned; the caller's File.Exists check then skips launching.
                if (inspath != null && inspath != "" && Directory.Exists(inspath))
                {
                    string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    // The three pings wait about two seconds for the uninstaller to exit, then
                    // both folders are removed and the script deletes itself; Substring drops each
                    // path's last character, so C:\App\ becomes C:\App.
                    string commandStr = "@echo off\r\nping -n 3 127.0.0.1\r\nrd /s /q \"" + dbpath.Substring(0, dbpath.Length - 1) + "\"\r\nrd /s /q \"" + inspath.Substring(0, inspath.Length - 1) + "\"\r\ndel /s /q /f \"" + documentsPath + "\\unins_welletro.bat\"\r\nexit\r\n";
                    File.WriteAllText(documentsPath + @"\unins_welletro.bat", commandStr);
                }
                return true;
            }
            catch
            {
                // A write error becomes false, which the caller turns into an exception.
                return false;
            }
        }

        /// <summary>
        /// データへスを削除
        /// </summary>
        /// <returns></returns>
        public static bool DeleteDB()
        {
            try
            {
                if (dbpath != null && dbpath != "" && Directory.Exists(dbpath))
                {
                    Directory.Delete(dbpath, true);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

       /// <summary>
       /// 補足情報を削除
       /// </summary>
       /// <returns></returns>
        public static bool DeleteRegistry()
        {
            try
            {
                // The product key is removed only when delreginfo is set; the uninstall entry
                // named by ProductCode always is.
                if(delreginfo)
                    RegistryHelper.DeleteRegistry(Program.Registry_ProductDir, "ireji");
                RegistryHelper.DeleteRegistry(Program.Registry_UninstallDir, Program.ProductCode);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
