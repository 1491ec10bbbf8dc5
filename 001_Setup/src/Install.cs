/*
 * Drives the installer window: Load prefills the install folder, database folder, COM ports and
 * server options from an earlier setting.ini when one is passed in, and the install button runs
 * the work on a BackgroundWorker. The worker validates input, extracts setup.cab with expand.exe,
 * places the database, copies the installer into an update folder, creates shortcuts and writes
 * setting.ini. It reports progress in steps up to 100. The completion handler treats a null errmsg
 * plus a full bar as success. The worker reads and writes controls directly from its own thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;
using System.IO;
using System.IO.Ports;

namespace Setup
{
    public partial class Install : Form
    {
        /// <summary>
        /// Set only by the worker's catch and read by the completion handler; null means no
        /// exception was thrown.
        /// </summary>
        string errmsg = null;
        /// <summary>
        /// Defaults to an empty array so Load can test Length when the form is built without
        /// arguments.
        /// </summary>
        string[] args = new string[0];
        public Install()
        {
            InitializeComponent();
            // Lets ins_bw_DoWork read and set controls and show message boxes from the worker
            // thread without the cross-thread check throwing.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        public Install(string[] args) : this()
        {
            this.args = args;
        }

        private void install_btn_Click(object sender, EventArgs e)
        {
            // Disabling the form blocks a second click while the worker is busy, where
            // RunWorkerAsync would throw; the completion handler enables it again.
            this.Enabled = false;
            ins_bw.RunWorkerAsync();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addUser_btn_Click(object sender, EventArgs e)
        {
            if ( server_textbox.Text!="" &&  server_textbox.Text.StartsWith("http"))
            {
                Process.Start("explorer.exe", server_textbox.Text+(server_textbox.Text.EndsWith("/")?"" : "/")+ "contractor_add.act");
            }
            else
            {
                MessageBox.Show("サーバーアドレスは無効です！");
            }
        }

        private void login_btn_Click(object sender, EventArgs e)
        {
            if (server_textbox.Text != "" && server_textbox.Text.StartsWith("http"))
            {
                Process.Start("explorer.exe", server_textbox.Text + (server_textbox.Text.EndsWith("/") ? "" : "/") + "login.act");
            }
            else
            {
                MessageBox.Show("サーバーアドレスは無効です！");
            }
        }

        private void enableServer_radio_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler and it reads only enableServer_radio, so
            // either event gives the same result.
            server_textbox.Enabled = enableServer_radio.Checked;
            client_code_textbox.Enabled = enableServer_radio.Checked;
        }

        private void inspath_btn_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path; the chosen folder gets "reji\" appended, e.g.
            // "D:\apps" becomes "D:\apps\reji\". That subfolder need not exist yet, because the
            // worker creates it.
            selectFolder_dialog.SelectedPath = inspath_textbox.Text;
            if (selectFolder_dialog.ShowDialog() == DialogResult.OK)
            {
                if (Directory.Exists(selectFolder_dialog.SelectedPath))
                {
                    inspath_textbox.Text = selectFolder_dialog.SelectedPath;
                    if (!inspath_textbox.Text.EndsWith("\\"))
                    inspath_textbox.Text += "\\";
                    inspath_textbox.Text += "reji\\";
                }
                else
                    MessageBox.Show("フォルダーのアクセス権限がありません！");
            }
        }

        private void dbpath_btn_Click(object sender, EventArgs e)
        {
            // Same pattern as the install folder, appending "db\", e.g. "D:\data" becomes
            // "D:\data\db\".
            selectFolder_dialog.SelectedPath = dbpath_textbox.Text;
            if (selectFolder_dialog.ShowDialog() == DialogResult.OK)
            {
                if (Directory.Exists(selectFolder_dialog.SelectedPath))
                {
                    dbpath_textbox.Text = selectFolder_dialog.SelectedPath;
                    if (!dbpath_textbox.Text.EndsWith("\\"))
                    dbpath_textbox.Text += "\\";
                    dbpath_textbox.Text += "db\\";
                }
                else
                    MessageBox.Show("フォルダーのアクセス権限がありません！");
            }
        }
        const String CRE_TABLE_01 =
           "CREATE TABLE SYS_REJI(" +
               "[id] integer not null," +
               "[sys_val] text, " +
             "primary key([id])" +
           ");";
        const String CRE_IDX_01 =
           "CREATE INDEX Index_SYS_REJI_0 ON [SYS_REJI]([id]);";

        const String INS_01 =
           "INSERT INTO SYS_REJI (id) VALUES (1);";

        /// <summary>
        /// Format placeholders are table, column and column type; the type is wrapped in brackets,
        /// e.g. string.Format(ADD_COL_01, "T", "c", "text") gives "ALTER TABLE T ADD COLUMN
        /// c[text];".
        /// </summary>
        const String ADD_COL_01 =
        "ALTER TABLE {0} ADD COLUMN {1}[{2}];";
        const String TBL_NAME_01 = "SYS_REJI";
        const String TBL_NAME_02 = "M_BASE_SHOP_INFO";
        const String COL_NAME_01 = "kaiten_day";
        #region install
        /// <summary>
        /// Runs on the worker thread. Each step that fails throws into the catch below, while a
        /// validation failure shows a message and returns early with errmsg still null.
        /// </summary>
        private void ins_bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared so a failure from an earlier run does not mark this run as failed.
            errmsg = null;
            try
            {
                ins_bw.ReportProgress(0);
                // Stops running processes with the same name as the installed cyrenix.exe, so its
                // files are free while the cab is extracted over them.
                Process[] processs = Process.GetProcessesByName("cyrenix");
                if (null!=processs && processs.Length>0)
                {
                    foreach(Process process in processs)
                    { 
                        process.Kill();
                        // Waiting for each exit keeps later file operations from racing a process
                        // that is still shutting down.
                        process.WaitForExit();
                        process.Close();
                    }
                }

                // Load always selects an item, with "" meaning no port. Two empty selections pass,
                // but the same real port for both, e.g. "COM1" and "COM1", stops the install. The
                // bar stays at 0, so completion shows nothing and just enables the form.
                if(drawerport_select.SelectedItem.ToString()!="" && dispport_select.SelectedItem.ToString()!=""
                    && drawerport_select.SelectedItem.ToString()==dispport_select.SelectedItem.ToString())
                {
                    MessageBox.Show("モニターとドロワーのポートを別々のポートにしてください。");
                    return;
                }

                if (enableServer_radio.Checked)
                {
                    if (server_textbox.Text.Trim() == "")
                    {
                        MessageBox.Show("サーバー機能を使用するため、サーバーアドレスが必要です。");
                        return;
                    }
                    if (client_code_textbox.Text.Trim() == "")
                    {
                        MessageBox.Show("サーバー機能を使用するため、端末コードが必要です。");
                        return;
                    }
                }
                // Both paths end with a backslash, so the reji or db folder itself is created; the
                // short sleeps give the file system time before files go into it.
                if (!Directory.Exists(inspath_textbox.Text)) 
                { 
                    Directory.CreateDirectory(inspath_textbox.Text);
                    Thread.Sleep(500);
                }
                if (!Directory.Exists(dbpath_textbox.Text))
                {
                    Directory.CreateDirectory(dbpath_textbox.Text);
                    Thread.Sleep(500);
                }

                ins_bw.ReportProgress(10);
                Process cmd = new Process();
                // expand.exe unpacks every file (/F:*.*) of setup.cab from the program folder into
                // the install folder.
                cmd.StartInfo.FileName = "expand.exe";
                cmd.StartInfo.UseShellExecute = false;
                cmd.StartInfo.RedirectStandardInput = true; cmd.StartInfo.RedirectStandardOutput = true;  //標準入力を受け取るか
                cmd.StartInfo.RedirectStandardError = true;
                cmd.StartInfo.CreateNoWindow = true;
                // expand.exe is given the target without its trailing backslash, because a
                // backslash right before the closing quote would escape the quote. Example:
                // "C:\welletro\reji\" becomes "C:\welletro\reji".
                cmd.StartInfo.Arguments = "\"" + Path.Combine(Program.AppPath, "setup.cab") + "\" /F:*.* \"" + inspath_textbox.Text.Substring(0,inspath_textbox.Text.Length - 1)  + "\"";
                cmd.Start();
                // The redirected output is read (and dropped) so that expand.exe never blocks on a
                // full pipe while this waits for it to exit.
                cmd.BeginOutputReadLine();
                cmd.BeginErrorReadLine();
                // Only the exit is awaited. The following move needs Blank.db from the cab, and
                // File.Move throws into the catch if it is missing.
                cmd.WaitForExit();
                ins_bw.ReportProgress(40);
                // An existing DB.db is kept, so reinstalling over old data preserves it. Otherwise
                // the extracted Blank.db is moved, not copied, into place.
                if (!File.Exists(dbpath_textbox.Text + "DB.db"))
                {
                    File.Move(inspath_textbox.Text + "Blank.db", dbpath_textbox.Text + "DB.db");
                }

                ins_bw.ReportProgress(60);
                // The update folder is rebuilt from scratch so File.Copy, which does not
                // overwrite, never meets an old file. It then holds a copy of the installer's own
                // top-level files, including the setup.exe the uninstall shortcut points to.
                if (Directory.Exists(inspath_textbox.Text + "update"))
                {
                    Directory.Delete(inspath_textbox.Text + "update", true);
                }
                Directory.CreateDirectory(inspath_textbox.Text + "update");
                Thread.Sleep(500);

                string[] staticFile = System.IO.Directory.GetFiles(Program.AppPath);
                foreach (string f in staticFile)
                {
                    File.Copy(f, inspath_textbox.Text + "update\\" + Path.GetFileName(f));
                }
                if (!Directory.Exists(inspath_textbox.Text + "Excel"))
                {
                    Directory.CreateDirectory(inspath_textbox.Text + "Excel");
                }
                ins_bw.ReportProgress(70);
                // The Start menu folder and the desktop link are removed first so the shortcuts
                // below are always freshly made.
                if (Directory.Exists(Program.StartMenuDir))
                {
                    Directory.Delete(Program.StartMenuDir,true);
                }
                Directory.CreateDirectory(Program.StartMenuDir);
                Thread.Sleep(500);
                //　ショートカットを作成する。
                if (File.Exists(Program.DesktopLink))
                {
                    File.Delete(Program.DesktopLink);
                }
                string ireji_path = inspath_textbox.Text + "cyrenix.exe";
                string update_setup_path = inspath_textbox.Text + "update\\setup.exe";
                // A false result from any shortcut becomes an exception, so the catch records its
                // message as errmsg.
                bool created = ShortcutHelper.CreateShortCut(ireji_path, "", Program.DesktopLink, inspath_textbox.Text);
                if (created!=true)
                {
                    throw new Exception("デスクトップへショートカットの作成が失敗しました！");
                }
                created = ShortcutHelper.CreateShortCut(ireji_path, "", Program.ExeLink, inspath_textbox.Text);
                if (created != true)
                {
                    throw new Exception("スタートメニューへショートカットの作成が失敗しました！");
                }
                created = ShortcutHelper.CreateShortCut(update_setup_path, "/uninstall", Program.UninstallLink, inspath_textbox.Text);
                if (created != true)
                {
                    throw new Exception("スタートメニューへショートカット（アンインストール）の作成が失敗しました！");
                }
                ins_bw.ReportProgress(80);
                //ini
                string inipath = inspath_textbox.Text + "setting.ini";
                IniHelper inic = new IniHelper(inipath);
                String[] versionS = version_lab.Text.Split('.');
                inic.setValue("APP", "DISPLAYICON", inspath_textbox.Text + "ireji.ico");
                inic.setValue("APP", "DISPLAYNAME", "braberio　れじすた。");
                inic.setValue("APP", "DISPLAYVERSION", version_lab.Text);
                inic.setValue("APP", "VERSION", int.Parse(versionS[0])* (256*256*256) + int.Parse(versionS[1])* (256*256) + int.Parse(versionS[2]));
                inic.setValue("APP", "VERSIONMAJOR", int.Parse(versionS[0]));
                inic.setValue("APP", "VERSIONMINOR", int.Parse(versionS[1]));
                inic.setValue("APP", "INSTALLDATE", DateTime.Now.ToString("yyyyMMdd"));
                inic.setValue("APP", "INSTALLLOCATION", inspath_textbox.Text);
                inic.setValue("APP", "INSTALLSOURCE",  Application.StartupPath);
                inic.setValue("APP", "LANGUAGE", 2052);
                inic.setValue("APP", "NOMODIFY", 1);
                inic.setValue("APP", "NOREPAIR", 1);
                inic.setValue("APP", "PRODUCTGUID", Program.ProductCode);
                inic.setValue("APP", "PUBLISHER", "braberio");
                inic.setValue("APP", "REGCOMPANY", "braberio");
                inic.setValue("APP", "REGOWNER", "braberio");
                inic.setValue("APP", "MODIFYPATH", inspath_textbox.Text + "\\update\\setup.exe /uninstall");
                inic.setValue("APP", "UNINSTALLSTRING", inspath_textbox.Text + "\\update\\setup.exe /uninstall");
                ins_bw.ReportProgress(90);
                inic.setValue("DB", "PATH", dbpath_textbox.Text);
                
                // Server settings are written even when the server option is off; ENABLE tells the
                // reader whether to use them.
                inic.setValue("SERVER", "ENABLE", enableServer_radio.Checked ? "1" : "0");
                if (dispport_select.Items.Count>0)
                {
                    inic.setValue("COMPORT", "DISP", dispport_select.SelectedItem.ToString());
                }else inic.setValue("COMPORT", "DISP", "");
                if (drawerport_select.Items.Count>0)
                {
                    inic.setValue("COMPORT", "DRAWER", drawerport_select.SelectedItem.ToString());
                }else inic.setValue("COMPORT", "DRAWER", "");
                inic.setValue("SERVER", "CLIENT", client_code_textbox.Text);
                // The address is stored with a trailing slash, and the normalized text is written
                // back to the box as well.
                string serverText = server_textbox.Text;
                if (!serverText.EndsWith("/")) serverText += "/";
                server_textbox.Text = serverText;
                inic.setValue("SERVER", "PATH", server_textbox.Text);
                ins_bw.ReportProgress(100);

            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends the run here, so later steps are skipped
                // and completion reports the message.
                errmsg = ex.Message;
                rollback();
            }
        }

        private void ins_bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, so the bar is set from
            // the UI thread with values 0 to 100.
            inspro_pb.Value = e.ProgressPercentage;
        }

        private void ins_bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errmsg==null)
            {
                // Success needs both no exception and a bar at 100. An early validation return
                // leaves errmsg null but the bar short of 100, so the form is only enabled again.
                if (inspro_pb.Value==100)
                {
                    MessageBox.Show("れじすた。のインストールが成功しました！");
                    Application.Exit();
                }
            }
            else
            {
                MessageBox.Show("インストールが失敗しました！エラー：" + errmsg);
            }
            this.Enabled = true;
        }


        #endregion
        private void rollback()
        {
        }

        /// <summary>
        /// Prefills the form. An existing setting.ini passed as the first argument supplies the
        /// earlier install path, ports, server flag, client code and database path. The install
        /// path is reused only when a registry uninstall entry also exists.
        /// </summary>
        private void Install_Load(object sender, EventArgs e)
        {
            try
            {
                string installPath=null;
                string dbpath = null;
                bool enableServer = false;
                string clientCode = null;
                string uninstallIniFile=null;
                bool uninstall_opr = false;
                bool uninstall_ini = false;
                string disp_port = null;
                string drawer_port = null;
                // Main hands on its arguments: on the update route args[0] is the setting.ini of
                // the earlier install.
                if (args.Length > 0)
                {
                    if (System.IO.File.Exists(args[0].Trim()))
                    {
                        uninstall_ini = true;
                        uninstallIniFile = args[0].Trim();
                    }
                }
                // A non-empty uninstall registry key marks an earlier install; it gates only the
                // reuse of the install path.
                if (null!=Program.Registry_UninstallKey && Program.Registry_UninstallKey!="")
                {
                    uninstall_opr = true;
                }
                if(uninstall_ini) 
                {
                    IniHelper ini = new IniHelper(uninstallIniFile);
                    installPath = ini.getValueString("APP", "INSTALLLOCATION");
                    disp_port = ini.getValueString("COMPORT", "DISP");
                    drawer_port = ini.getValueString("COMPORT", "DRAWER");
                    enableServer = ini.getValueString("SERVER", "ENABLE")=="1";
                    clientCode = ini.getValueString("SERVER", "CLIENT");
                    dbpath = ini.getValueString("DB", "PATH");
                }
                // A previous install location is reused only if the registry entry exists and the
                // folder is still there; otherwise the default is the system drive root plus
                // "welletro\reji\".
                if (uninstall_opr && installPath!=null && installPath!="" && Directory.Exists(installPath))
                {
                    inspath_textbox.Text = installPath;
                }
                else
                {
                    inspath_textbox.Text = Directory.GetDirectoryRoot(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + Path.DirectorySeparatorChar) + "welletro\\reji\\";
                }
                if (!inspath_textbox.Text.EndsWith("\\")) 
                    inspath_textbox.Text += "\\";

                // The old database path is taken whenever the ini has one, independent of the
                // registry check that governs the install path.
                if (dbpath!=null && dbpath!="")
                {
                    dbpath_textbox.Text = dbpath;
                }
                else
                {
                    dbpath_textbox.Text = inspath_textbox.Text + "db\\";
                }
                if (!dbpath_textbox.Text.EndsWith("\\"))
                    dbpath_textbox.Text += "\\";

                dispport_select.Items.Clear();
                drawerport_select.Items.Clear();
                // Each list starts with "" for no port. With ports COM1 and COM3 and a saved DISP
                // of "COM3", the display list is "", COM1, COM3 with COM3 selected. A saved port
                // no longer present leaves the selection null, and the code below falls back to
                // index 0.
                string[] ArrayPortName = SerialPort.GetPortNames();       //ポート名配列
                dispport_select.Items.Add("");
                drawerport_select.Items.Add("");
                if (ArrayPortName.Length > 0)
                {
                    err_nocomport_label.Visible = false;
                    foreach (string port_name in ArrayPortName)
                    {
                        dispport_select.Items.Add(port_name);
                        drawerport_select.Items.Add(port_name);
                        if(null!=disp_port&&disp_port!="" && disp_port==port_name)
                            dispport_select.SelectedItem = port_name;
                        if (null != drawer_port && drawer_port != "" && drawer_port == port_name)
                            drawerport_select.SelectedItem = port_name;
                    }
                }
                else
                {
                    err_nocomport_label.Visible = true;
                }
                if (dispport_select.SelectedItem == null)
                {
                    dispport_select.SelectedIndex = 0; 
                }
                if (drawerport_select.SelectedItem == null)
                {
                    drawerport_select.SelectedIndex = 0; 
                }
                
                


                // Setting Checked to its current value raises no CheckedChanged event, so the
                // handler is called directly to match the text boxes' Enabled state to the radio
                // buttons.
                enableServer_radio.Checked = enableServer;
                disbleServer_radio.Checked = !enableServer;
                enableServer_radio_CheckedChanged(null,null);
                // With no saved client code the box keeps its designer text, which is empty.
                if (null == clientCode)
                {
                    clientCode = "";
                }
                else
                {
                    client_code_textbox.Text =  clientCode;
                }
                // The server address from app settings replaces the designer default; a missing
                // setting leaves the box empty, so it holds only "/".
                server_textbox.Text = ConfigurationManager.AppSettings["server"];
                if (!server_textbox.Text.EndsWith("/"))
                    server_textbox.Text += "/";
            }
            catch (Exception ex)
            {
                // Any failure while prefilling is only reported. The form stays open with whatever
                // values were already set.
                MessageBox.Show("初期化エラーが発生、システム管理者権限が必要です。"+ex.Message);
            }
        }

    }
}
