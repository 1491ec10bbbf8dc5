using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using cyrenix;
using Microsoft.CSharp;
using Xunit;

/// <summary>
/// Head-office sync and program update, against the stand-in server (stubs/headoffice/server.py) started
/// on a free port with a temp data folder; the register's setting.ini points at it.
/// </summary>
public class SyncTests : IDisposable
{
    static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
    readonly string data = Path.Combine(Path.GetTempPath(), "cyrenix-ho-" + Guid.NewGuid().ToString("N"));
    readonly Process server;

    public SyncTests()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Directory.CreateDirectory(Path.Combine(data, "clients"));
        File.WriteAllText(Path.Combine(data, "clients", "T01.json"),
            "{\"company_code\": \"C100\", \"shop_code\": \"S200\", \"tax_rate\": \"8\"}");
        server = Process.Start(new ProcessStartInfo("python3",
            "\"" + Path.Combine(Base, "../../../../stubs/headoffice/server.py") + "\" \"" + data + "\" " + port) { UseShellExecute = false });
        for (int i = 0; ; i++)
        {
            try { new TcpClient("127.0.0.1", port).Close(); break; }
            catch (SocketException) when (i < 100) { Thread.Sleep(100); }
        }
        // PATH without its trailing "/", which the sync adds.
        File.WriteAllText(Base + "setting.ini", "[SERVER]\r\nENABLE=1\r\nCLIENT=T01\r\nPATH=http://127.0.0.1:" + port
            + "/ireji\r\n[APP]\r\nDISPLAYVERSION=1.0.0\r\n");
        Environment.CurrentDirectory = Base; // server.cer
    }

    public void Dispose()
    {
        server.Kill();
        server.WaitForExit();
        File.Delete(Base + "setting.ini");
        Directory.Delete(data, true);
    }

    [Fact]
    public void OpeningDownloadsTheServersMastersAndShop()
    {
        string db = TestEnv.NewDb();
        ServerMasters();

        Assert.Equal(DialogResult.OK, Sync(SYNC_DIRECTION.DOWNLOAD_MASTER_DATA));

        Assert.Equal("C100|S200|8", Query(db, "select company_code||'|'||shop_code||'|'||tax_rate from M_BASE_SHOP_INFO"));
        Assert.Equal("C100|S200|ドリンク", Query(db, "select company_code||'|'||shop_code||'|'||name from M_MENU"));
        Assert.Equal("5|ケーキ10%引|450", Query(db, "select menu_id||'|'||name||'|'||kingaku from M_MENU_ITEM"));
    }

    // The register's start (Form1_Load with ENABLE=1 in the setting.ini beside the program) downloads the
    // masters before it reads the shop: the checkout tab's menu and item buttons are the server's.
    [Fact]
    public void RegisterStartShowsTheServersMenus()
    {
        TestEnv.NewDb();
        ServerMasters();
        using (var form = new Form1())
        {
            Guarded(() => { form.Show(); return DialogResult.OK; });
            TestEnv.Call(form, "kaikei_init");
            Assert.Equal("S200", TestEnv.Get<string>(form, "shop_code"));
            Assert.Equal("ドリンク", TestEnv.Get<Button>(form, "menubtn1").Text);
            Assert.Equal("ケーキ10%引", TestEnv.Get<Button>(form, "itembtn01").Text);
        }
    }

    void ServerMasters()
    {
        Directory.CreateDirectory(Path.Combine(data, "masters"));
        File.WriteAllText(Path.Combine(data, "masters", "C100_S200.xml"), "<root>"
            + "<table name=\"M_MENU\"><columns><column name=\"id\"/><column name=\"company_code\"/><column name=\"shop_code\"/>"
            + "<column name=\"name\"/><column name=\"del_flg\"/></columns>"
            + "<data><row><cell>5</cell><cell/><cell/><cell>ドリンク</cell><cell>0</cell></row></data></table>"
            + "<table name=\"M_MENU_ITEM\"><columns><column name=\"id\"/><column name=\"company_code\"/><column name=\"shop_code\"/>"
            + "<column name=\"menu_id\"/><column name=\"name\"/><column name=\"kingaku\"/><column name=\"del_flg\"/></columns>"
            + "<data><row><cell>7</cell><cell/><cell/><cell>5</cell><cell>ケーキ10%引</cell><cell>450</cell><cell>0</cell></row></data></table>"
            + "</root>");
    }

    [Fact]
    public void FirstOpeningSendsTheRegistersMastersToTheServer()
    {
        TestEnv.NewDb();

        Assert.Equal(DialogResult.OK, Sync(SYNC_DIRECTION.DOWNLOAD_MASTER_DATA));

        var menu = Table(Path.Combine(data, "masters", "C100_S200.xml"), "M_MENU");
        Assert.Equal("その他", menu.rows.Single().cell[Array.FindIndex(menu.cols, c => c.colname == "name")].value);
    }

    [Fact]
    public void ClosingUploadsTheDaysRows()
    {
        string db = TestEnv.NewDb();
        using (var cn = new SQLiteConnection("Data Source=" + db))
        {
            cn.Open();
            new SQLiteCommand("insert into TRN_URIAGE_INFO (id, company_code, shop_code, active_date, uriage) values "
                + "(1, 'C100', 'S200', '20261213', '1200'), (2, 'C100', 'S200', '20261212', '800')", cn).ExecuteNonQuery();
        }

        Assert.Equal(DialogResult.OK, Sync(SYNC_DIRECTION.UPLOAD_DATA));

        var uriage = Table(Directory.GetFiles(Path.Combine(data, "uploads", "T01")).Single(), "trn_uriage_info");
        Assert.Equal(new[] { "1200" }, uriage.rows.Select(r => r.cell[Array.FindIndex(uriage.cols, c => c.colname == "uriage")].value));
        Assert.Equal("20261213", Query(db, "select sys_val from SYS_REJI where id = 1"));
    }

    // A master upload the server asks for must be done before its masters replace the register's: when the
    // question itself fails, the opening stops with the failure shown and the register keeps its masters.
    [Fact]
    public void OpeningStopsWhenTheMasterUploadCannotBeSettled()
    {
        string db = TestEnv.NewDb();
        ServerMasters();
        ServerFails("GetFirstUploadStatus");

        Assert.StartsWith("同期化失敗（サーバー応答なし:", FailedSync(SYNC_DIRECTION.DOWNLOAD_MASTER_DATA));
        Assert.Equal("その他", Query(db, "select name from M_MENU"));
    }

    // Masters the register cannot read (another root element): the failure is shown and the button can run it again.
    [Fact]
    public void OpeningReportsMastersItCannotRead()
    {
        TestEnv.NewDb();
        Directory.CreateDirectory(Path.Combine(data, "masters"));
        File.WriteAllText(Path.Combine(data, "masters", "C100_S200.xml"), "<masters/>");

        string seen = FailedSync(SYNC_DIRECTION.DOWNLOAD_MASTER_DATA);

        Assert.StartsWith("データダウンロード失敗[", seen);
        Assert.EndsWith("|同期化", seen);
    }

    [Fact]
    public void UpdateDownloadsTheNewVersionAndStartsItsSetup()
    {
        OfferVersion();
        // As from the management tab: the register's window opens the update dialog. Its question (a message box
        // from the worker thread) is answered Yes; if the update gets stuck, its windows are closed after 30 s.
        var register = new Form();
        register.Shown += (s, e) => new UpdateForm().ShowDialog(register);
        var started = DateTime.Now;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f.GetType().Name == "MessageBoxForm")
                    f.BeginInvoke(new MethodInvoker(() => f.DialogResult = DialogResult.Yes));
                else if (DateTime.Now - started > TimeSpan.FromSeconds(30))
                    f.Close();
        };
        timer.Start();
        Application.Run(register); // returns when the update ends the program
        timer.Dispose();

        string run = Base + "setting.ini.run";
        for (int i = 0; i < 100 && !File.Exists(run); i++)
            Thread.Sleep(100);
        string[] files = File.ReadAllLines(run);
        File.Delete(run);
        Directory.Delete(Path.GetDirectoryName(files[0]), true);
        Assert.Equal(new[] { "readme.txt", "setup.exe" }, files.Select(Path.GetFileName).OrderBy(n => n));
    }

    // キャンセル as the download starts (the question answered Yes): the download stops after its first file
    // (readme.txt), no setup runs and the register stays open.
    [Fact]
    public void UpdateCancelledDuringItsDownloadInstallsNothing()
    {
        string dlFolder = OfferVersion();
        var register = new Form();
        bool ended = false;
        register.Shown += (s, e) =>
        {
            var update = new UpdateForm();
            bool answered = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s2, e2) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    answered = true;
                    box.BeginInvoke(new MethodInvoker(() => box.DialogResult = DialogResult.Yes));
                }
                else if (answered)
                {
                    timer.Dispose();
                    TestEnv.Call(update, "cancel_btn_Click", null, null);
                }
            };
            timer.Start();
            update.ShowDialog(register);
            var bw = TestEnv.Get<BackgroundWorker>(update, "bw");
            for (int i = 0; i < 300 && bw.IsBusy; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            ended = register.Visible;
            register.Close();
        };
        Application.Run(register);

        Assert.True(ended);
        Assert.True(File.Exists(Path.Combine(dlFolder, "readme.txt")));
        Assert.False(File.Exists(Path.Combine(dlFolder, "setup.exe")));
        Directory.Delete(dlFolder, true);
    }

    // A silent update (as at start) whose server fails ends with Abort and shows why.
    [Fact]
    public void SilentUpdateEndsWhenTheServerFails()
    {
        OfferVersion();
        ServerFails("GetClientVersionInfo");
        var update = new UpdateForm { SilenceMode = true };
        var timer = new System.Windows.Forms.Timer { Interval = 10000 };
        timer.Tick += (s, e) => update.Close();
        timer.Start();

        Assert.Equal(DialogResult.Abort, update.ShowDialog());
        timer.Dispose();
        Assert.StartsWith("アップデートが失敗しました", TestEnv.Get<Label>(update, "msg_label").Text);
    }

    /// <summary>
    /// Offers version 1.2.0: a readme and a setup.exe that notes the ini it is given and the files beside it.
    /// Returns the folder the update downloads it to.
    /// </summary>
    string OfferVersion()
    {
        string ver = Path.Combine(data, "versions", "1.2.0");
        Directory.CreateDirectory(ver);
        File.WriteAllText(Path.Combine(ver, "readme.txt"), "1.2.0");
        Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(
            new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(ver, "setup.exe") },
            "class S { static void Main(string[] a) { System.IO.File.WriteAllLines(a[0] + \".run\", "
            + "System.IO.Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory)); } }").Errors);

        // UpdateForm puts no "/" after PATH.
        File.WriteAllText(Base + "setting.ini", File.ReadAllText(Base + "setting.ini").Replace("/ireji", "/ireji/"));
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Templates), "welletro", "ireji", "1.2.0");
    }

    /// <summary>The server answers the action with an HTTP error.</summary>
    void ServerFails(string actiontype)
    {
        Directory.CreateDirectory(Path.Combine(data, "errors"));
        File.WriteAllText(Path.Combine(data, "errors", actiontype), "");
    }

    /// <summary>Runs a sync for 2026-12-13.</summary>
    static DialogResult Sync(SYNC_DIRECTION direction)
    {
        return Guarded(() => Synchronize.sync(direction, "20261213"));
    }

    /// <summary>A failed sync leaves its dialog open, so it is closed (オフライン) after 30 s.</summary>
    static DialogResult Guarded(Func<DialogResult> run)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 30000 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            foreach (var f in Application.OpenForms.OfType<SynchronizeSettings>().ToArray())
                TestEnv.Call(f, "offline_btn_Click", null, null);
        };
        timer.Start();
        try { return run(); }
        finally { timer.Dispose(); }
    }

    /// <summary>
    /// Runs a sync for 2026-12-13 that fails: when its worker ends, the dialog's status and button are noted
    /// ("status|button") and it is closed (オフライン).
    /// </summary>
    static string FailedSync(SYNC_DIRECTION direction)
    {
        string seen = null;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.OfType<SynchronizeSettings>().ToArray())
                if (f.Visible && !TestEnv.Get<BackgroundWorker>(f, "worker").IsBusy)
                {
                    timer.Stop();
                    seen = TestEnv.Get<Label>(f, "status_label").Text + "|" + TestEnv.Get<Button>(f, "sync_btn").Text;
                    TestEnv.Call(f, "offline_btn_Click", null, null);
                }
        };
        timer.Start();
        try { Assert.Equal(DialogResult.Cancel, Synchronize.sync(direction, "20261213")); }
        finally { timer.Dispose(); }
        return seen;
    }

    static string Query(string db, string sql)
    {
        using (var cn = new SQLiteConnection("Data Source=" + db))
        {
            cn.Open();
            var r = new SQLiteCommand(sql, cn).ExecuteReader();
            var rows = new System.Collections.Generic.List<string>();
            while (r.Read())
                rows.Add(r.GetString(0));
            return string.Join(";", rows);
        }
    }

    static datatable Table(string xmlFile, string name)
    {
        using (var fs = File.OpenRead(xmlFile))
            return ((xmlroot)new XmlSerializer(typeof(xmlroot)).Deserialize(fs)).tables.Single(t => t.name == name);
    }
}
