/*
 * Checks a server for a newer client version and, if the user agrees, downloads the listed files
 * into a per-version folder under the user's Templates folder, then starts the downloaded
 * setup.exe and exits the application. Loading the form starts the BackgroundWorker. bw_DoWork
 * does all network and file work off the UI thread and sends text and percentages through
 * ReportProgress, which bw_ProgressChanged shows in the bar and label. A WebException is rethrown
 * so that it reaches bw_RunWorkerCompleted as e.Error. When SilenceMode is set, most end paths
 * also set DialogResult: OK for handled outcomes, Abort for exceptions.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Setup;

namespace cyrenix
{
    public partial class UpdateForm : Form
    {
        public string msg;
        /// <summary>
        /// When true, the worker's end paths set DialogResult so that a caller using ShowDialog
        /// gets a result. "Already latest", a declined update and a reported download failure give
        /// OK; caught exceptions give Abort. A missing server address sets nothing.
        /// </summary>
        public bool SilenceMode = false;

        //------------------------------------------------
        public UpdateForm()
        {
            InitializeComponent();
            // Without this handler, a WebException rethrown from bw_DoWork would not be shown in
            // the label.
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }
        //------------------------------------------------
        private void cancel_btn_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending. The download loop checks it after each
            // file, so a file already being fetched still completes. Close runs at once either
            // way.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            Close();
        }
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // SERVER/PATH supplies the base URL, and APP/DISPLAYVERSION supplies the installed
            // version that the server version is compared against.
            IniHelper ini = new IniHelper();
            bw.ReportProgress(0, "サーバーからバージョン情報を取得します...");
            string server_addr = ini.getValueString("SERVER", "PATH");
            // This path reports at 0% and returns without touching DialogResult, even in
            // SilenceMode.
            if (server_addr == null || server_addr == "")
            {
                bw.ReportProgress(0, "サーバーからアドレスが未定義です、通信できませんでした！");
                return;
            }
            try
            {
                // This request uses a timeout argument of 10000. Each file download later builds
                // its own helper with 360000.
                SSLHelper ssl = new SSLHelper(server_addr + "client_synchronize.act",10000);
                ssl.addField("actiontype", "GetClientVersionInfo");
                string strHTML = ssl.commit();

                // The expected reply is a "v"-prefixed version on the first line, followed by one
                // file name per line. For example, "v1.2.3\nsetup.exe\napp.dll" gives version
                // 1.2.3 and two files. A malformed version makes Version.Parse throw, which lands
                // in the general catch.
                if (strHTML != "" && strHTML.StartsWith("v"))
                {
                    string[] verInfo = strHTML.Split('\n');
                    // A reply that has only a version line and no file names is treated as invalid
                    // server data.
                    if (verInfo.Length > 1)
                    {
                        var remoteVersion = verInfo[0].Substring(1);
                        var remoteVer = Version.Parse(remoteVersion);
                        // 設定ファイルから現在のバージョンを取得
                        var localStringVer = ini.getValueString("APP","DISPLAYVERSION");
                        var localVer = Version.Parse(localStringVer);
                        // Version compares numerically by component, so 1.2.10 counts as newer
                        // than 1.2.9. Equal or older versions go to the "already latest" branch.
                        if (remoteVer.CompareTo(localVer) > 0)
                        {
                            bw.ReportProgress(10, "新バージョン有ります（" + remoteVersion + "）、現在は" + localStringVer);
                            // 確認しておいて
                            var result = MessageBox.Show("新バージョン有ります（" + remoteVersion + "）、現在は" + localStringVer + "\r\n更新しますか？", "", 
                                MessageBoxButtons.YesNo);
                            // Declining ends at 100% with a cancelled message, and nothing is
                            // downloaded or deleted.
                            if (result != DialogResult.Yes)
                            {
                                bw.ReportProgress(100, "更新をキャンセルされました。");
                                if(SilenceMode)
                                    DialogResult = DialogResult.OK;
                                return;
                            }
                            // テンプレートフォルダを取得
                            var tempFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                            // テンプレートフォルダ内にPATHがあるか確認
                            string dlFolder = tempFolder + "\\welletro\\ireji\\" + remoteVersion;
                            // The version string becomes a folder name. This check rejects values
                            // such as "..\x", which would resolve outside the base folder, before
                            // the recursive delete below can run.
                            if (!IsInsideFolder(tempFolder + "\\welletro\\ireji", remoteVersion))
                            {
                                bw.ReportProgress(0, "サーバーのバージョン情報不正、管理者までご連絡ください。（" + remoteVersion + "）");
                                if(SilenceMode)
                                    DialogResult = DialogResult.OK;
                                return;
                            }
                            // あったら削除しておく
                            if (Directory.Exists(dlFolder))
                            {
                                // Any earlier download of the same version is removed, so every
                                // listed file is fetched fresh. The File.Exists check below then
                                // only skips a name that appears twice in the list.
                                Directory.Delete(dlFolder, true);
                            }
                            // あらためて作る
                            Directory.CreateDirectory(dlFolder);
                            // 0.5s待っておく
                            System.Threading.Thread.Sleep(500);
                            // ファイルを順にダウンロード
                            for (int i = 1; i < verInfo.Length; i++)
                            {
                                // This maps file i of n onto 10–90% as (i-1)*80/n+10. With n=4,
                                // files 1 to 4 report 10, 30, 50 and 70, and 90 is reported just
                                // before the install.
                                bw.ReportProgress((i - 1) * 80 / (verInfo.Length - 1) + 10, "ファイルをダウンロードしています...（" + i + "/" + (verInfo.Length - 1) + "）");
                                // Each listed file name gets the same containment check, so no
                                // name can place a file outside the version folder.
                                if (!IsInsideFolder(dlFolder, verInfo[i]))
                                {
                                    bw.ReportProgress(0, "ファイルダウンロードが失敗しました。");
                                    if(SilenceMode)
                                        DialogResult = DialogResult.OK;
                                    return;
                                }
                                // 同じファイルチェックして、同じファイルがなければバイナリDL
                                if (!File.Exists(dlFolder + "\\" + verInfo[i]))
                                {
                                    // Every file uses a new request carrying the version and file
                                    // name, with the longer timeout.
                                    ssl = new SSLHelper(server_addr + "client_synchronize.act",360000);
                                    ssl.addField("actiontype", "UpdateClient");
                                    ssl.addField("version",remoteVersion);
								    ssl.addField("fname",verInfo[i]);
								    if(ssl.downloadFile(dlFolder+"\\"+verInfo[i]))
								    {
								    }
								    else
								    {
										bw.ReportProgress(0, "ファイルダウンロードが失敗しました。");
                                      if(SilenceMode)
                                          DialogResult = DialogResult.OK;
                                      return;
								    }
                                }
                                // キャンセルされたらインストールせずに終わる
                                if (bw.CancellationPending)
                                {
                                    // Setting Cancel marks the run as cancelled. Returning here
                                    // means setup.exe is never started, even if every file has
                                    // already downloaded.
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            bw.ReportProgress(90, "インストールします...");
						    // インストーラー実行！
						    Process ps = new Process();
						    ps.StartInfo.FileName = (dlFolder + "\\setup.exe").Replace('\\', Path.DirectorySeparatorChar); // Mono: \ のままでは setup.exe が自分のフォルダを取り違える
						    // The only argument is the quoted full path of setting.ini in the
						    // application's base directory.
						    ps.StartInfo.Arguments = "\"" + AppDomain.CurrentDomain.BaseDirectory + "setting.ini\"";
							// The installer is started and not waited for; the application shuts
							// down right after.
							ps.Start();
							
                            Invoke(new MethodInvoker(Application.Exit)); // Mono: フォームはUIスレッドで閉じ、次の Exit でメインのループを終える
                            Application.Exit();
                        }
                        else
                        {
                            bw.ReportProgress(100, "既に最新バージョンになっています。（" + remoteVersion + "）");
                            if(SilenceMode)
                                DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        bw.ReportProgress(0, "サーバーのバージョン情報不正、管理者までご連絡ください。（" + strHTML + "）");
                        if(SilenceMode)
                            DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    bw.ReportProgress(0, "サーバーからバージョン情報取得失敗しました");
                    if(SilenceMode)
                        DialogResult = DialogResult.OK;
                }
            }
            catch (WebException)
            {
                // This rethrow delivers network errors to bw_RunWorkerCompleted through e.Error,
                // bypassing the general catch below.
                throw;
            }
            catch (Exception ex)
            {
                // Parse errors, IO errors and other failures appear in the label at 0%.
                bw.ReportProgress(0, "アップデートが失敗しました、異常：" + ex.Message);
                if(SilenceMode)
                    DialogResult = DialogResult.Abort;
            }
        }
        private static bool IsInsideFolder(string folder, string name)
        {
            // A trailing separator is appended so that a folder "C:\a\b" does not match a path
            // under "C:\a\bc". The check is case-insensitive, like Windows paths.
            string basePath = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(folder, name));
            // This returns true only when the combined, normalised path lies strictly below the
            // folder.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork から投げられた通信エラー
            if (e.Error != null)
            {
                // Only errors are handled here. A cancelled or normally finished run keeps the
                // last progress message on screen.
                progress.Value = 0;
                msg_label.Text = "アップデートが失敗しました、異常：" + e.Error.Message;
                if(SilenceMode)
                    DialogResult = DialogResult.Abort;
            }
        }
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar uses the default 0–100 range. Every ReportProgress call in the worker passes
            // a value within it.
            progress.Value = e.ProgressPercentage;
            msg_label.Text = e.UserState.ToString();
        }

        private void UpdateForm_Load(object sender, EventArgs e)
        {
            progress.Value = 0;
            msg_label.Text = "";
            // The worker starts as soon as the form loads, so the version check begins without any
            // user action.
            bw.RunWorkerAsync();
        }

        private void UpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

    }
}
