using System;
using System.Configuration;
using System.IO;
using System.Reflection;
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

    /// <summary>
    /// Runs act on the next visible form of type T, from the message loop of the dialog that shows
    /// it (ShowDialog), so a test can fill in and close a dialog that a handler opens.
    /// </summary>
    public static void WhenShown<T>(Action<T> act) where T : Form
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && f.Visible)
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
