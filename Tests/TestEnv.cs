using System;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// The tests share the process-wide appSettings (DBFILE …), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shared test helpers: a fresh database made from the shipped schema, appSettings, and reflection
/// access to the private controls and handlers of the program's forms.
/// </summary>
static class TestEnv
{
    /// <summary>Copies Blank.db (built from 002_cyrenix/schema.sql) and points DBFILE at the copy.</summary>
    public static string NewDb()
    {
        string path = Path.Combine(Path.GetTempPath(), "cyrenix-test-" + Guid.NewGuid().ToString("N") + ".db");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Blank.db"), path);
        SetAppSetting("DBFILE", path);
        return path;
    }

    /// <summary>Runs SQL on the database that DBFILE names and returns the first value.</summary>
    public static object Db(string sql)
    {
        using (var cn = new SQLiteConnection("Data Source=" + ConfigurationManager.AppSettings["DBFILE"]))
        {
            cn.Open();
            return new SQLiteCommand(sql, cn).ExecuteScalar();
        }
    }

    public static void SetAppSetting(string key, string value)
    {
        var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        config.AppSettings.Settings.Remove(key);
        config.AppSettings.Settings.Add(key, value);
        config.Save();
        ConfigurationManager.RefreshSection("appSettings");
        // Mono's RefreshSection does nothing: its cached configuration is dropped so that the next
        // read loads the saved file.
        object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(system, null);
    }

    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object obj, string name)
    {
        return (T)obj.GetType().GetField(name, All).GetValue(obj);
    }

    public static void Set(object obj, string name, object value)
    {
        obj.GetType().GetField(name, All).SetValue(obj, value);
    }

    /// <summary>Calls a private method (e.g. a click handler) and returns its result.</summary>
    public static object Call(object obj, string name, params object[] args)
    {
        try
        {
            return obj.GetType().GetMethod(name, All).Invoke(obj, args);
        }
        catch (TargetInvocationException ex)
        {
            throw ex.InnerException;
        }
    }

    /// <summary>Types digits on the next keypad and registers them; null cancels it.</summary>
    public static void Keypad(string digits)
    {
        WhenShown<cyrenix.numberInput_sub>(n =>
        {
            if (digits == null)
            {
                Call(n, "cancel_btn_Click", n, EventArgs.Empty);
                return;
            }
            foreach (char c in digits)
            {
                Call(n, "num" + c + "_Click", n, EventArgs.Empty);
            }
            Call(n, "enter_btn_Click", n, EventArgs.Empty);
        });
    }

    /// <summary>Answers the next message box with the given result.</summary>
    public static void Answer(DialogResult result)
    {
        WhenShown<Form>(box => box.DialogResult = result, "MessageBoxForm");
    }

    /// <summary>
    /// Runs act on the next visible form of type T, from the message loop of the dialog that shows
    /// it (ShowDialog), so a test can fill in and close a dialog that a handler opens. A type name
    /// narrows it, e.g. "MessageBoxForm" for a message box while other forms are shown.
    /// </summary>
    public static void WhenShown<T>(Action<T> act, string typeName = null) where T : Form
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && f.Visible && (typeName == null || f.GetType().Name == typeName))
                {
                    timer.Dispose();
                    act((T)f);
                    return;
                }
            }
        };
        timer.Start();
    }
}

/// <summary>
/// A serial device stood in by a socat pty pair: the program opens Port, the test reads Device.
/// Mono's SerialPort opens a pty only with libptymodem.so in LD_PRELOAD (see README).
/// </summary>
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
            System.Threading.Thread.Sleep(100);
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
