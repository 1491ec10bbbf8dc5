using System;
using System.Collections;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyrenix;
using Xunit;

/// <summary>
/// Customer display, cash drawer and receipt printer. A serial device is a socat pty pair: the
/// program opens Port, the test reads Device. Mono's SerialPort opens a pty only with
/// libptymodem.so in LD_PRELOAD (see README).
/// </summary>
public class DeviceTests
{
    sealed class PtyPair : IDisposable
    {
        public readonly string Port, Device;
        readonly Process socat;
        readonly FileStream device;

        public PtyPair()
        {
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("libptymodem.so"),
                "the tests need LD_PRELOAD=.../libptymodem.so (see README)");
            string dir = Path.Combine(Path.GetTempPath(), "cyrenix-pty-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "port");
            Device = Path.Combine(dir, "device");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Device) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(Device)); i++)
            {
                Thread.Sleep(100);
            }
            device = new FileStream(Device, FileMode.Open, FileAccess.Read);
        }

        /// <summary>The first count bytes that reach the device within 5 seconds.</summary>
        public byte[] Read(int count)
        {
            var got = new MemoryStream();
            var buf = new byte[count];
            DateTime end = DateTime.Now.AddSeconds(5);
            while (got.Length < count)
            {
                Task<int> read = device.ReadAsync(buf, 0, count - (int)got.Length);
                if (!read.Wait(Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
                {
                    break;
                }
                got.Write(buf, 0, read.Result);
            }
            return got.ToArray();
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            try { device.Dispose(); } catch (IOException) { }
        }
    }

    static void Exec(string sql)
    {
        using (var cn = new SQLiteConnection("Data Source=" + System.Configuration.ConfigurationManager.AppSettings["DBFILE"]))
        {
            cn.Open();
            new SQLiteCommand(sql, cn).ExecuteNonQuery();
        }
    }

    // The display gets a clear (FF) and the two 20-character lines in Shift_JIS, as kaikei_sub2
    // sends them.
    [Fact]
    public void DispSetWritesToTheDisplayPort()
    {
        using (var pty = new PtyPair())
        {
            TestEnv.SetAppSetting("DISPPORT", pty.Port);
            string text = "ｾｲｷｭｳｹｲ" + "1200".PadLeft(13) + "ｱｽﾞｶﾘｹｲ" + "2000".PadLeft(13);
            new CM_util().DispSet(text);
            byte[] expected = new byte[] { 0x0C }.Concat(Encoding.GetEncoding("shift_jis").GetBytes(text)).ToArray();
            Assert.Equal(41, expected.Length);
            Assert.Equal(expected, pty.Read(expected.Length));
        }
    }

    [Fact]
    public void AmountCheckTakesFormattedAmountsOnly()
    {
        var util = new CM_util();
        Assert.True(util.chek_nyu_shutu("12,000"));
        Assert.False(util.chek_nyu_shutu(""));
        Assert.False(util.chek_nyu_shutu("0"));
        Assert.False(util.chek_nyu_shutu("12a"));
    }

    // Tab 6 and every sale call cmCasherOpen: the drawer port gets the kick ESC p 0 25 250.
    [Fact]
    public void CasherOpenKicksTheDrawer()
    {
        using (var pty = new PtyPair())
        {
            TestEnv.NewDb();
            TestEnv.SetAppSetting("DROWERCOMPORT", pty.Port);
            var form = new Form1();
            TestEnv.Call(form, "cmCasherOpen");
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, pty.Read(5));
        }
    }

    // The closing report of a day and round, as shime_print_btn_Click prints it, reaches the
    // printer stand-in's file with that round's sales, items, income, payments and cash count.
    [Fact]
    public void ClosingReportIsPrinted()
    {
        TestEnv.NewDb();
        Exec("INSERT INTO TRN_URIAGE_INFO (id, company_code, shop_code, active_date, date_index, time, uriage, waribiki, nebiki, utigenkin, utita, tax, ninzu, oturi, kaisu) VALUES " +
            "(1, '0001', '0001', '20240501', 1, '20240501101500', '1200', '0', '0', '1200', '0', '109', '2', '800', '1'), " +
            "(2, '0001', '0001', '20240501', 2, '20240501113000', '800', '0', '0', '800', '0', '72', '1', '0', '1'), " +
            "(3, '0001', '0001', '20240501', 3, '20240501180000', '5000', '0', '0', '5000', '0', '454', '1', '0', '2');" +
            "INSERT INTO TRN_URIAGE_MEISAI (id, company_code, shop_code, uriage_id, active_date, kaisu, item_id, item_tanka, item_cnt, kingaku) VALUES " +
            "(1, '0001', '0001', 1, '20240501', '1', 1, '600', '2', '1200'), (2, '0001', '0001', 2, '20240501', '1', 1, '800', '1', '800');" +
            "INSERT INTO TRN_NYUKIN_INFO (id, company_code, shop_code, active_date, nyukin_naiyou, kingaku, time, kaisu, kaiten_flg) VALUES " +
            "(1, '0001', '0001', '20240501', '1', 10000, '20240501090000', '1', '1'), (2, '0001', '0001', '20240501', '1', 500, '20240501120000', '1', '0');" +
            "INSERT INTO TRN_SHUKIN_INFO (id, company_code, shop_code, active_date, shukin_naiyou, kingaku, time, kaisu) VALUES " +
            "(1, '0001', '0001', '20240501', '1', 300, '20240501130000', '1');" +
            "INSERT INTO TRN_KINSYU VALUES (1, '0001', '0001', '20240501', '1', '0', '0', '2', '0', '2', '0', '0', '0', '0', '', '1');");
        string file = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("POSPRINTER_FILE", file);

        object report = Activator.CreateInstance(typeof(CM_util).Assembly.GetType("cyrenix.CM_shimesyori_print"), "20240501", 1);
        var list = new ArrayList();
        foreach (string select in new[] { "selectUriageList", "selectShouhinList", "selectNyukinList", "selectShukinList", "selectKinsyuList" })
        {
            TestEnv.Call(report, select, list);
        }
        report.GetType().GetMethod("execPrint", new[] { typeof(ArrayList) }).Invoke(report, new object[] { list });

        string[] lines = File.ReadAllText(file).Split('\n');
        Assert.Contains("2024/05/01 10:15 2名" + "1,200".PadLeft(20) + "円", lines);
        Assert.Contains("売上回数" + "2".PadLeft(32) + "回", lines);
        Assert.Contains("その他売上 x 3" + "2,000".PadLeft(26) + "円", lines);
        Assert.Contains("2024/05/01 09:00 開店 釣銭" + "10,000".PadLeft(14) + "円", lines);
        Assert.Contains("2024/05/01 12:00 釣銭" + "500".PadLeft(19) + "円", lines);
        Assert.Contains("2024/05/01 13:00 仕入" + "300".PadLeft(19) + "円", lines);
        Assert.Contains("合計" + "12,200".PadLeft(36) + "円", lines);
        Assert.Equal("\u001b|fP", lines.Last());
    }
}
