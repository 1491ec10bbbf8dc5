/*
 * Runs one synchronization between the local SQLite database and the server, driven from a dialog
 * that starts the work automatically when it loads. A BackgroundWorker does the whole job in
 * worker_DoWork, which picks one of two paths from direction: for DOWNLOAD_MASTER_DATA it first
 * lets uploadMst send the local masters if the server asks for them, then downloads an XML
 * snapshot and applies it in one transaction. Otherwise it exports the current day's transaction
 * tables to an XML file and uploads it. Progress and log text reach the controls through the
 * cross-thread helpers, and running and stopFlg are shared between the UI thread and the worker so
 * the same button can start or stop the work. On success the worker sets DialogResult to OK, which
 * closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Configuration;
using System.Data.SQLite;
using System.Threading;
using Setup;

namespace cyrenix
{
    public partial class SynchronizeSettings : Form
    {
        /// <summary>
        /// Client code read from the ini file on Load; uploadMst uses this field, while
        /// worker_DoWork reads its own local copy.
        /// </summary>
        private string clientCode = null;
        /// <summary>
        /// Set on Load but not read by the methods shown; worker_DoWork builds its URL from a fresh
        /// local value.
        /// </summary>
        private string serverAddr = null;
        /// <summary>
        /// Chooses the worker's path: DOWNLOAD_MASTER_DATA downloads masters, and any other value
        /// uploads the day's transactions.
        /// </summary>
        public SYNC_DIRECTION direction;
        /// <summary>
        /// Business date supplied by the caller before the dialog is shown. It filters the uploaded
        /// rows and is written to SYS_REJI after a successful upload; a null value is bound as an
        /// empty string.
        /// </summary>
        public string active_date;
        /// <summary>
        /// True while the worker runs. It makes the sync button act as a stop button, and
        /// resetSyncBtn clears it.
        /// </summary>
        bool running = false;
        /// <summary>
        /// Set by the button while running. Each table loop checks it and throws "強制中止", so the
        /// work stops at the next table boundary and not in the middle of one.
        /// </summary>
        bool stopFlg = false;

        /// <summary>
        /// Transaction tables exported for upload, in this order, and also the tables emptied by
        /// clearData.
        /// </summary>
        string[] tableList = {
                "trn_nyukin_info",
                "trn_shukin_info",
                "trn_seisan_info",
                "trn_shime",
                "trn_uriage_info",
                "trn_uriage_meisai",
                "trn_kinsyu"
                              };

        /// <summary>
        /// Master tables exported in full by uploadMst when the server asks for a first upload.
        /// </summary>
        string[] mstTableList = { "M_NINZU", "M_WEATHER", "M_MENU", "M_MENU_ITEM", "M_NYUKIN_HOUHOU", "M_SEISAN_HOUHOU",
           "M_SHUKIN_HOUHOU"
                                };

        /// <summary>
        /// Only the {1} placeholder is used, for the table name; the values are bound as SQLite
        /// parameters. Selects every row of one business day for this company and shop, plus the
        /// server-given client_id as an extra column.
        /// </summary>
        const string GET_UPLOAD_DATA_SQL = "select *,@client_id as client_id from `{1}` "
                                                            + "where active_date=@active_date and company_code=@company_code and shop_code=@shop_code";

        /// <summary>
        /// For trn_shime only: keeps the row with the highest id in each (company_code, shop_code,
        /// kaisu) group of that day. For example, two rows for kaisu 1 with ids 4 and 9 give only
        /// row 9.
        /// </summary>
        const string GET_UPLOAD_DATA_SQL_shime = "select *,@client_id as client_id from `{1}` "
                        + "where id in (" +
                        "select max(id) from `{1}` "
                            + "where active_date=@active_date and company_code=@company_code and shop_code=@shop_code "
                            + "group by company_code,shop_code,kaisu" + ")";

        /// <summary>
        /// Same latest-per-kaisu rule as for trn_shime, but trn_kinsyu filters on a column named
        /// date instead of active_date.
        /// </summary>
        const string GET_UPLOAD_DATA_SQL_kinsyu = "select *,@client_id as client_id from `{1}` "
                                        + "where id in (" +
                                            "select max(id) from `{1}` "
                                            + "where date=@active_date and company_code=@company_code and shop_code=@shop_code "
                                            + "group by company_code,shop_code,kaisu" + ")";

        /// <summary>
        /// Exports a whole master table, with no filter and no client_id column.
        /// </summary>
        const string GET_UPLOAD_DATA_SQL_mst = "select * from '{0}'";

        public SynchronizeSettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs when the form loads. It reads the connection settings and starts the sync right
        /// away by calling the button handler, which starts the worker because running is still
        /// false.
        /// </summary>
        private void SynchronizeSettings_Load(object sender, EventArgs e)
        {
            IniHelper iniHelper = new IniHelper();

            // Turns off the WinForms cross-thread check, so the worker can also set button text,
            // Enabled and DialogResult directly without going through Invoke.
            CheckForIllegalCrossThreadCalls = false;

            clientCode = iniHelper.getValueString("SERVER", "CLIENT");
            serverAddr = iniHelper.getValueString("SERVER", "PATH");

            // Clears the bar and the status text before the first run.
            updateProgress("", 0);
            sync_btn_Click(null, null);
        }

        /// <summary>
        /// Marshals a status update to the UI thread. Control.Invoke blocks the worker until
        /// updateProgress has run there.
        /// </summary>
        private void updateProgress_crossThread(string msg , int percent)
        {
            UpdateProgress function = new UpdateProgress(updateProgress);

            // check is same thread
            if (this.InvokeRequired)
            {
                this.Invoke(function, new object[] { msg, percent });
            }
            else
            {
                function.Invoke(msg, percent);
            }
        }

        /// <summary>
        /// percent must stay inside the bar's range (0–100 with the designer defaults), or setting
        /// Value throws; the callers pass values such as 0, 10, 20 to 100 and 90.
        /// </summary>
        private void updateProgress(string msg, int percent)
        {
            download_progbar.Value = percent;
            status_label.Text = msg;

            Invalidate();
        }

        /// <summary>
        /// Toggles between start and stop. While running, a click only raises stopFlg and the
        /// worker stops itself; otherwise it starts the worker.
        /// </summary>
        private void sync_btn_Click(object sender, EventArgs e)
        {
            if (running)
            {
                stopFlg = true;//強制中断
            }
            else
                worker.RunWorkerAsync();
        }

        /// <summary>
        /// Adds one line to the log box; the CRLF goes in a separate call after the text.
        /// </summary>
        private void appendLog(string msg)
        {
            log_textbox.AppendText(msg);

            log_textbox.AppendText("\r\n");
        }

        /// <summary>
        /// Same marshaling as updateProgress_crossThread, for log lines written by the worker.
        /// </summary>
        public void appendLog_crossThread(string msg)
        {
            AppendLog function = new AppendLog(appendLog);

            // check is same thread
            if (this.InvokeRequired)
            {
                this.Invoke(function, new object[] { msg });
            }
            else
            {
                function.Invoke(msg);
            }
        }

        /// <summary>
        /// Worker body. Every exit path ends in resetSyncBtn, so running goes back to false and the
        /// button can start a new run.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Marks the run as active and turns the button into "中止" (stop); stopFlg is cleared
            // here because resetSyncBtn leaves it set after a stop.
            running = true;
            sync_btn.Text = "中止";
            stopFlg = false;
            updateProgress_crossThread("", 0);
            IniHelper iniHelper = new IniHelper();
            String clientCode = iniHelper.getValueString("SERVER", "CLIENT");
            String serverAddr = iniHelper.getValueString("SERVER", "PATH");
            if (!serverAddr.EndsWith("/"))
                serverAddr += "/";

            serverAddr = serverAddr.Replace("\\", "/");

            serverAddr += "client_synchronize.act";

            String exePath = Application.StartupPath;
            // Makes sure the startup folder ends in a separator, so "SynchronizeData\" can be
            // appended directly.
            if (!exePath.EndsWith("\\") && !exePath.EndsWith("/"))
            {
                exePath += "\\";
            }

            if (direction == SYNC_DIRECTION.DOWNLOAD_MASTER_DATA)
            {
                // The master upload has to succeed, or be skipped by the server, before the
                // download; on failure uploadMst has already shown the error and reset the button.
                if (!uploadMst(serverAddr, exePath))
                    return;

                // Download request; the client is identified only by its client code.
                SSLHelper net = new SSLHelper(serverAddr, 30000);
                net.addField("actiontype", "Download");
                net.addField("client_code", clientCode);

                updateProgress_crossThread("サーバーからデータをダウンロードしています。", 10);

                string body = null;
                try {
                    body = net.commit();
                } catch (Exception exx) {
                    updateProgress_crossThread("同期化失敗（サーバー応答なし:" + exx.Message + "）", 0);
                    resetSyncBtn();
                    return;
                }

                // An empty reply, or a reply starting with 'E', is treated as a server error and
                // shown as it is.
                if (body == null || body.Length == 0 || body[0] == 'E') {
                    updateProgress_crossThread("データダウンロード失敗[" + (body != null ? body : "") + "]", 0);
                    resetSyncBtn();
                } else {

                    updateProgress_crossThread("ローカルデータを更新しています。", 20);

                    // SynchronizeDataフォルダの存在を確認　無ければ作成
                        Directory.CreateDirectory(exePath + "SynchronizeData\\");

                    // Each download is kept in its own file named with a timestamp, and the XML is
                    // then read back from that file.
                    String path = exePath + "\\SynchronizeData\\master_data_" +
                            DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
                    StreamWriter outputfile = new StreamWriter(
                            path, false, Encoding.UTF8);

                    outputfile.Write(body);
                    outputfile.Close();

                    XmlSerializer xmls
                       = new XmlSerializer(typeof(xmlroot));

                    // This stream stays open until the database work ends; it is closed early only
                    // when parsing fails.
                    FileStream fs
                       = new FileStream(path, FileMode.Open);

                    xmlroot root;
                    try {
                        root = (xmlroot)xmls.Deserialize(fs);
                    } catch (Exception exx) {
                        fs.Close();
                        updateProgress_crossThread("データダウンロード失敗[" + exx.Message + "]", 0);
                        resetSyncBtn();
                        return;
                    }

                    // success decides the final message. current_table and current_row record
                    // where an error happened so the rollback message can name it.
                    bool success = false;
                    String current_table = "初期化";
                    String current_row = "";
                    String update_err = "";
                    string tax_rate= "";

                    // All table updates run inside one explicit transaction started with the raw
                    // SQL "begin", so a failure in any table undoes every table.
                    using (SQLiteConnection cn = new SQLiteConnection(
                            "Data Source=" + ConfigurationManager.AppSettings["DBFILE"])) {
                        cn.Open();
                        SQLiteCommand cmd = new SQLiteCommand("begin", cn);
                        cmd.ExecuteNonQuery();
                        try {
                            //消費税 m_base_shop_info 1件更新
                            tax_rate = null;

                            // Progress runs from 20 toward 100 in integer arithmetic. For example,
                            // with 7 tables, table 3 shows 20 + 240/7 = 54.
                            for (int i = 0; i < root.tables.Length; i++) {
                                if (stopFlg)
                                    throw new Exception("強制中止");

                                current_table = root.tables[i].name;
                                updateProgress_crossThread("ローカルデータを更新しています。（" + root.tables[i].name + "）",
                                        20 + 80 * i / root.tables.Length);

                                //消費税は保存して最後に更新
                                if (root.tables[i].name == "m_base_shop_info") {
                                    // The tax rate is taken from the first cell of the first row.
                                    // It becomes "0" when the table has no rows or that cell is
                                    // marked null, and it is written only after every other table
                                    // has been applied.
                                    if (root.tables[i].rows == null || root.tables[i].rows.Length < 1
                                            || root.tables[i].rows[0].cell[0].isNull == "1")
                                        tax_rate = "0";
                                    else
                                        tax_rate = root.tables[i].rows[0].cell[0].value;
                                } else {
                                    // Each table applies itself through sync; current_row is
                                    // passed by ref so that, if sync throws, it can hold the row
                                    // to report.
                                    root.tables[i].sync(cn, ref current_row, this);
                                }
                            }

                            // After the loop, the shop settings row is written using the codes
                            // from the first row of m_shop_data.
                            try  {
                                bool m_base_shop_flg = false;
                                cmd = new SQLiteCommand("select * from m_base_shop_info", cn);
                                SQLiteDataReader sdr = cmd.ExecuteReader();
                                // Checks whether a settings row already exists, to choose between
                                // update and insert.
                                if (sdr.HasRows) {
                                    m_base_shop_flg = true;
                                }
                                sdr.Close();

                                //更新処理
                                if (m_base_shop_flg) {
                                    // The update has no WHERE clause, so every row in
                                    // m_base_shop_info gets the new codes, tax rate and timestamp.
                                    // If the XML had no m_base_shop_info table, tax_rate is still
                                    // null and an empty string is written.
                                    cmd = new SQLiteCommand(
                                    "update m_base_shop_info set "
                                    + " company_code= "
                                    + "(select company_code from m_shop_data limit 0,1 )"
                                    + ", shop_code= "
                                    + "(select shop_code from m_shop_data limit 0,1)"
                                    + ", tax_rate= @tax_rate"
                                    + ", updatetime= '" + DateTime.Now.ToString("yyyyMMddHHmmss") + "'",
                                    cn);
                                    cmd.Parameters.AddWithValue("@tax_rate", tax_rate ?? "");
                                    cmd.ExecuteNonQuery();
                                } else //ない
                                {
                                    // Inserts one row by position: id '1', the codes, the tax
                                    // rate, and fixed defaults for the remaining columns, which
                                    // must match the table's column order.
                                    cmd = new SQLiteCommand(
                                    "insert into m_base_shop_info values( "
                                    + "'1',"
                                    + "(select company_code from m_shop_data limit 0,1 ), "
                                    + "(select shop_code from m_shop_data limit 0,1),"
                                    + "@tax_rate,"
                                    + "'19000101', "
                                    + "NULL, '0', '0', '0', '0', '0', '0', '0', NULL, NULL,'" + DateTime.Now.ToString("yyyyMMddHHmmss")
                                    + "')",
                                    cn);
                                    cmd.Parameters.AddWithValue("@tax_rate", tax_rate ?? "");
                                    cmd.ExecuteNonQuery();
                                }

                                // Moves customers, print settings and users to the company and
                                // shop codes from m_shop_data, all inside the same transaction.
                                cmd = new SQLiteCommand(
                                     "update M_KOKYAKU set company_code= "
                                     + "(select company_code from m_shop_data limit 0,1 )"
                                     + ", shop_code= "
                                     + "(select shop_code from m_shop_data limit 0,1)", cn);
                                cmd.ExecuteNonQuery();

                                cmd = new SQLiteCommand(
                                     "update M_PRINT_INFO set company_code= "
                                     + "(select company_code from m_shop_data limit 0,1 )"
                                     + ", shop_code= "
                                     + "(select shop_code from m_shop_data limit 0,1)", cn);
                                cmd.ExecuteNonQuery();

                                cmd = new SQLiteCommand(
                                       "update M_USER set company_code= "
                                                       + "(select company_code from m_shop_data limit 0,1 )"
                                                       + ", shop_code= "
                                       + "(select shop_code from m_shop_data limit 0,1)", cn);
                                cmd.ExecuteNonQuery();

                            } catch (Exception ee) {
                                // Passes any failure up to the outer handler, which rolls back the
                                // transaction.
                                throw ee;
                            }


                            // The commit is the last step, so success is set only when every table
                            // and every follow-up update went through.
                            cmd = new SQLiteCommand("commit", cn);
                            cmd.ExecuteNonQuery();
                            success = true;
                        } catch (Exception exx) {
                            success = false;
                            Console.Write(exx.ToString());
                            // Rolls back everything since "begin" and keeps the message for the
                            // status line.
                            cmd = new SQLiteCommand("rollback", cn);
                            cmd.ExecuteNonQuery();
                            update_err = exx.Message;
                        } finally {
                            cn.Close();
                        }
                    };

                    fs.Close();

                    if (success) {
                        updateProgress_crossThread("開店同期化完了しました、このダイアログは3秒後自動閉じます。", 100);

                        // Disables both buttons so nothing can be clicked during the pause before
                        // the dialog closes.
                        offline_btn.Enabled = false;
                        sync_btn.Enabled = false;

                        // Sleeps on the worker thread, so the UI keeps showing the final message
                        // while it waits.
                        Thread.Sleep(4000);
                        resetSyncBtn();

                        // Setting DialogResult on a modal form ends ShowDialog with OK.
                        this.DialogResult = DialogResult.OK;
                    } else {
                        updateProgress_crossThread("開店同期化失敗、更新をロールバックしました。(テーブル："
                                    + current_table + ";" + current_row + ")" + update_err, 0);
                        resetSyncBtn();
                    }
                }
            }
            else
            {
                // Upload path. It first asks the server who this client is, because the upload
                // needs the company, shop and client id that the server returns.
                SSLHelper net = new SSLHelper(serverAddr, 60000);
                net.addField("actiontype", "GetPreUploadInfo");
                net.addField("client_code", clientCode);

                updateProgress_crossThread("サーバーからクライアント情報を取得しています。", 10);

                string body = null;
                try
                {
                    body = net.commit();
                }
                catch (Exception exx)
                {
                    updateProgress_crossThread("クライアント情報取得失敗（" + exx.Message + "）", 0);
                    resetSyncBtn();

                    return;
                }

                if (body == null || body.Length == 0)
                {
                    updateProgress_crossThread("クライアント情報取得失敗（サーバー応答なし）", 0);
                    resetSyncBtn();
                }
                else
                {
                    // Expected reply: "OK" on the first CRLF-separated line, then company code,
                    // shop code, client id and an upload time, each on its own line.
                    string[] bodyLines = body.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    string company_code = "", shop_code = "", client_id = "", db_upload_time = "", org_upload_time = "";
                    string active_date = this.active_date;
                    // One timestamp is used both in the file name and in the upload field, so the
                    // two always match.
                    string upload_time = DateTime.Now.ToString("yyyyMMddHHmmss");
                    string path = "";

                    // Short-circuit evaluation assigns the fields in order and stops at the first
                    // empty one; any reply with fewer than five lines or an empty field goes to
                    // the format error branch.
                    if (bodyLines.Length >= 5 && bodyLines[0].Trim() == "OK" &&
                        (company_code = bodyLines[1].Trim()) != "" &&
                        (shop_code = bodyLines[2].Trim()) != "" &&
                        (client_id = bodyLines[3].Trim()) != "" &&
                        (db_upload_time = bodyLines[4].Trim()) != "")
                    {
                        // post upload info to server 

                        using (SQLiteConnection cn = new SQLiteConnection(
                                "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
                        {
                            cn.Open();

                            try
                            {
                                string current_sql = "";

                                xmlroot root = new xmlroot();
                                // One exported table per entry of tableList, in the same order.
                                root.tables = new datatable[tableList.Length];

                                for (int t_index = 0; t_index < tableList.Length; t_index++)
                                {
                                    if (stopFlg)
                                        throw new Exception("強制中止");

                                    string table = tableList[t_index];

                                    // Extraction covers 10 to under 90 percent. For example, table
                                    // 3 of 7 shows 10 + 240/7 = 44.
                                    updateProgress_crossThread("ローカルデータを抽出しています。（" + table + "）",
                                            10 + 80 * t_index / tableList.Length);

                                    if(table == "trn_kinsyu"){
                                        current_sql = string.Format(GET_UPLOAD_DATA_SQL_kinsyu, client_id,
                                                                    table, active_date, company_code, shop_code);
                                    }
                                    else if(table == "trn_shime")
                                    {
                                        current_sql = string.Format(GET_UPLOAD_DATA_SQL_shime, client_id,
                                                                        table, active_date, company_code, shop_code);
                                    }
                                    else{
                                        current_sql = string.Format(GET_UPLOAD_DATA_SQL, client_id,
                                                                    table, active_date, company_code, shop_code);
                                    }
                                    // The logged SQL still contains the @ placeholders, not the
                                    // bound values.
                                    appendLog_crossThread(current_sql);
                                    Synchronize.logger.Debug("実行SQL[" + current_sql + "]");

                                    DataTable dataTable = new DataTable();
                                    SQLiteDataAdapter adapter = new
                                           SQLiteDataAdapter(current_sql, cn);
                                    adapter.SelectCommand.Parameters.AddWithValue("@client_id", client_id);
                                    adapter.SelectCommand.Parameters.AddWithValue("@active_date", active_date ?? "");
                                    adapter.SelectCommand.Parameters.AddWithValue("@company_code", company_code);
                                    adapter.SelectCommand.Parameters.AddWithValue("@shop_code", shop_code);
                                    // Fill brings back every matching row, plus the added
                                    // client_id column.
                                    adapter.Fill(dataTable);

                                    datatable dt = new datatable();
                                    dt.name = table;
                                    // Column names are copied once per table; each row then holds
                                    // its cells in the same column order.
                                    dt.cols = new col[dataTable.Columns.Count];
                                    
                                    for (int colIndex = 0; colIndex < dataTable.Columns.Count; 
                                                colIndex++)
                                    {
                                        col col = new col();
                                        col.colname = dataTable.Columns[colIndex].ColumnName;

                                        dt.cols[colIndex] = col;
                                    }

                                    dt.rows = new row[dataTable.Rows.Count];
                                    for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; 
                                                rowIndex++)
                                    {
                                        row row = new row();
                                        row.cell = new cell[dataTable.Columns.Count];

                                        for (int colIndex = 0; colIndex < dataTable.Columns.Count;
                                                colIndex++)
                                        {
                                            cell cell = new cell();

                                            // A database NULL is sent as isNull "1" with no value,
                                            // so the receiver can tell it apart from an empty
                                            // string.
                                            if (dataTable.Rows[rowIndex][colIndex] == DBNull.Value)
                                                cell.isNull = "1";
                                            else
                                                cell.value = dataTable.Rows[rowIndex][colIndex].ToString();

                                            row.cell[colIndex] = cell;
                                        }

                                        dt.rows[rowIndex] = row;
                                    }

                                    root.tables[t_index] = dt;
                                }

                                // SynchronizeDataのフォルダの存在を確認　無ければ作成
                                Directory.CreateDirectory(exePath + "SynchronizeData\\");

                                // The file name carries company, shop, client, business date and
                                // upload time; a null active_date just leaves that part empty.
                                path = exePath + "\\SynchronizeData\\upload_" +
                                        company_code + "_" + shop_code + "_" + client_id + "_" + 
                                        active_date + "_" + upload_time + "_data.xml";

                                XmlSerializer xmls
                                 = new XmlSerializer(typeof(xmlroot));

                                FileStream fs
                                   = new FileStream(path, FileMode.Create);

                                xmls.Serialize(fs, root);
                                fs.Close();
                            }
                            catch (Exception exx)
                            {
                                // Any extraction or file error, including a stop request, ends the
                                // run here before anything is sent.
                                Console.Write(exx.ToString());
                                updateProgress_crossThread("データ取得失敗（" + exx.Message + "）",
                                            0);
                                resetSyncBtn();

                                return;
                            }
                            finally
                            {
                                cn.Close();
                            }
                        };

                        updateProgress_crossThread("データをアップロードしています。", 90);

                        // Upload request with the file attached, with a much longer timeout than
                        // the other requests because it carries the data file.
                        SSLHelper s = new SSLHelper(serverAddr, 3600000);
                        s.addField("actiontype", "Upload");
                        s.addField("company_code", company_code);
                        s.addField("shop_code", shop_code);
                        s.addField("client_id", client_id);
                        s.addField("active_date", active_date);
                        s.addField("upload_time", upload_time);

                        s.addFile("data_file", path);

                        string res;
                        try
                        {
                            res = s.commit();
                        }
                        catch (Exception exx)
                        {
                            updateProgress_crossThread("ファイルアップロード失敗（" + exx.Message + "）", 0);
                            resetSyncBtn();

                            return;
                        }

                        // Only the exact reply "OK" counts as success; any other text is shown to
                        // the user.
                        if (res == "OK")
                        {
                            updateProgress_crossThread("締め同期化完了しました。このダイアログは3秒後自動閉じます。", 100);
                            offline_btn.Enabled = false;
                            sync_btn.Enabled = false;
                            // Records the business date in SYS_REJI only after the server has
                            // confirmed the upload.
                            dbSetLastUpdateDate(active_date);

                            Thread.Sleep(4000);
                            resetSyncBtn();

                            this.DialogResult = DialogResult.OK;
                            return;
                        }
                        else
                            updateProgress_crossThread("ファイルアップロード失敗しました（" + res + "）", 0);
                        // Reached only after a reply that is not "OK", to let the user try again.
                        resetSyncBtn();
                    }
                    else
                    {
                        updateProgress_crossThread("クライアント情報取得失敗（情報フォーマット不正）", 0);
                        resetSyncBtn();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the server whether this client must send its masters first. A reply starting with
        /// '1' means it must. Any other reply skips the upload. On a failure here the method shows
        /// the error and returns false, and the caller stops before the download.
        /// </summary>
        private bool uploadMst(String serverPath, String exePath)
        {
            // Uses the clientCode field set on Load, both for this status request and later as the
            // client_id of the upload.
            SSLHelper net = new SSLHelper(serverPath, 30000);
            net.addField("actiontype", "GetFirstUploadStatus");
            net.addField("client_code", clientCode);

            updateProgress_crossThread("アップロード機能", 10);

            string body = null;
            try
            {
                body = net.commit();
            }
            catch (Exception exx)
            {
                updateProgress_crossThread("同期化失敗（サーバー応答なし:" + exx.Message + "）", 0);
                resetSyncBtn();

                return false;
            }

            // Only a reply starting with '1' starts the first upload; any other reply, empty
            // included, skips it and returns true.
            if (body != null && body.Length > 0 && body[0] == '1')
            {
                var upload_time = DateTime.Now.ToString("yyyyMMddHHmmss");
                var path = "";

                using (SQLiteConnection cn = new SQLiteConnection(
                        "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
                {
                    cn.Open();

                    try
                    {
                        string current_sql = "";

                        xmlroot root = new xmlroot();
                        root.tables = new datatable[mstTableList.Length];

                        for (int t_index = 0; t_index < mstTableList.Length; t_index++)
                        {
                            if (stopFlg)
                                throw new Exception("強制中止");

                            string table = mstTableList[t_index];

                            // The divisor is tableList.Length; both lists have seven entries, so
                            // progress runs from 10 to 10 + 480/7 = 78.
                            updateProgress_crossThread("ローカルデータを抽出しています。（" + table + "）",
                                    10 + 80 * t_index / tableList.Length);

                            // Whole-table export, with no parameters to bind.
                            current_sql = string.Format(GET_UPLOAD_DATA_SQL_mst, table);

                            appendLog_crossThread(current_sql);
                            Synchronize.logger.Debug("実行SQL[" + current_sql + "]");

                            DataTable dataTable = new DataTable();
                            SQLiteDataAdapter adapter = new
                                   SQLiteDataAdapter(current_sql, cn);
                            adapter.Fill(dataTable);

                            datatable dt = new datatable();
                            dt.name = table;
                            dt.cols = new col[dataTable.Columns.Count];

                            for (int colIndex = 0; colIndex < dataTable.Columns.Count; 
                                        colIndex++)
                            {
                                col col = new col();
                                col.colname = dataTable.Columns[colIndex].ColumnName;

                                dt.cols[colIndex] = col;
                            }

                            dt.rows = new row[dataTable.Rows.Count];
                            for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; 
                                        rowIndex++)
                            {
                                row row = new row();
                                row.cell = new cell[dataTable.Columns.Count];

                                for (int colIndex = 0; colIndex < dataTable.Columns.Count;
                                        colIndex++)
                                {
                                    cell cell = new cell();

                                    // Same NULL marking as in the transaction export, so the
                                    // server reads both files the same way.
                                    if (dataTable.Rows[rowIndex][colIndex] == DBNull.Value)
                                        cell.isNull = "1";
                                    else
                                        cell.value = dataTable.Rows[rowIndex][colIndex].ToString();

                                    row.cell[colIndex] = cell;
                                }

                                dt.rows[rowIndex] = row;
                            }

                            root.tables[t_index] = dt;
                        }

                        // SynchronizeDataのフォルダの存在を確認　無ければ作成
                        Directory.CreateDirectory(exePath + "SynchronizeData\\");

                        // The file name holds only the client code and the time, as the first
                        // upload has no company or shop scope.
                        path = exePath + "\\SynchronizeData\\first_upload_" +
                                clientCode + "_" + upload_time + "_data.xml";

                        XmlSerializer xmls
                         = new XmlSerializer(typeof(xmlroot));

                        FileStream fs
                           = new FileStream(path, FileMode.Create);

                        xmls.Serialize(fs, root);
                        fs.Close();
                    }
                    catch (Exception exx)
                    {
                        Console.Write(exx.ToString());
                        updateProgress_crossThread("データ取得失敗（" + exx.Message + "）",
                                    0);
                        resetSyncBtn();

                        return false;
                    }
                    finally
                    {
                        cn.Close();
                    }
                };

                // Sent with the same long timeout as the daily upload.
                updateProgress_crossThread("マスタデータをアップロードしています。", 90);

                SSLHelper s = new SSLHelper(
                    serverPath, 3600000);

                s.addField("actiontype", "FirstUpload");
                s.addField("client_id", clientCode);
                s.addField("upload_time", upload_time);

                s.addFile("data_file", path);

                string res;
                try
                {
                    res = s.commit();
                }
                catch (Exception exx)
                {
                    updateProgress_crossThread("初回アップロード失敗（" + exx.Message + "）", 0);
                    resetSyncBtn();

                    return false;
                }

                // Returning true with the status at 100 lets worker_DoWork go on to the download.
                if (res == "OK")
                {
                    updateProgress_crossThread("初回アップロード同期化完了しました。", 100);
                }
                else
                {
                    updateProgress_crossThread("初回アップロード失敗しました（" + res + "）", 0);
                    resetSyncBtn();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Restores the start state after a run ends or fails; stopFlg is left as it is until the
        /// next run clears it.
        /// </summary>
        private void resetSyncBtn()
        {
            sync_btn.Text = "同期化";
            running = false;
        }
        /// <summary>
        /// Closes the dialog with Cancel.
        /// </summary>
        private void offline_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// After the user confirms, empties every table in tableList inside one transaction; master
        /// tables are left as they are.
        /// </summary>
        private void clearData()
        {
            if (DialogResult.OK == 
                    MessageBox.Show(this, "端末コード或いはサーバーアドレスが変わりました。" 
                                                    + "端末の既存データが全部クリアします。よろしいですか？",
                                                    "データ削除の確認", MessageBoxButtons.OKCancel))
            {
                using (SQLiteConnection cn = new SQLiteConnection(
                        "Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
                {
                    cn.Open();

                    try
                    {
                        SQLiteCommand cmd = new SQLiteCommand("begin", cn);
                        cmd.ExecuteNonQuery();

                        foreach(string tablename in tableList)
                        {
                            cmd = new SQLiteCommand(
                                String.Format("delete from `{0}` ", tablename), cn);
                            cmd.ExecuteNonQuery();
                        }

                        cmd = new SQLiteCommand("commit", cn);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        // Shows the error first, then rolls back so that no table is left half
                        // cleared.
                        MessageBox.Show(err.Message);

                        SQLiteCommand cmd = new SQLiteCommand("rollback", cn);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the given date as sys_val of row id 1 in SYS_REJI; if that row does not exist,
        /// nothing changes.
        /// </summary>
        private void dbSetLastUpdateDate(string upload_date)
        {
            using (SQLiteConnection cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
            {
                SQLiteCommand cmd;

                string sql = "";
                cn.Open();
                try
                {
                    sql = "UPDATE  SYS_REJI  SET  sys_val = @sys_val  WHERE  id = 1;";
                    cmd = new SQLiteCommand(sql, cn);
                    cmd.Parameters.AddWithValue("@sys_val", upload_date ?? "");
                    Int32 count = cmd.ExecuteNonQuery();
                    cn.Close();
                }
                catch (Exception e)
                {
                    Console.Write(e.ToString());
                    // Passes the error on to the caller, which here is the worker after a
                    // successful upload.
                    throw e;
                }
                cn.Close();
            }
        }
    }

    /// <summary>
    /// Top level of the synchronization XML. Each datatable becomes a "table" element under "root";
    /// the download is read with this type and both uploads are written with it.
    /// </summary>
    [XmlRoot("root")]
    public class xmlroot
    {
        [XmlElementAttribute(ElementName = "table")]
        public datatable[] tables;
    }
}
