using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Setup;
using Xunit;

/// <summary>
/// The installer's jobs through its own forms: the Install form read from a setting.ini (the update
/// route), install, and /uninstall. The Windows programs it starts are the stand-ins in stubs/windows.
/// </summary>
public class SetupTests
{
    static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/windows"));

    public SetupTests()
    {
        if (!Environment.GetEnvironmentVariable("PATH").StartsWith(Stubs))
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        TestEnv.SetAppSetting("server", "http://127.0.0.1:8180/ireji/");
    }

    /// <summary>Sets what Main sets on a supported OS: the uninstall key and the shortcut paths (here under dir).</summary>
    static void MainSettings(string dir)
    {
        Type program = typeof(Install).Assembly.GetType("Setup.Program");
        program.GetField("Registry_UninstallKey").SetValue(null, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{9CEFA594-1943-4D17-A5F3-EF6E9A885B79}");
        program.GetField("DesktopLink").SetValue(null, dir + "\\Desktop\\れじすた。.lnk");
        program.GetField("StartMenuCompanyDir").SetValue(null, dir + "\\menu\\braberio");
        program.GetField("StartMenuDir").SetValue(null, dir + "\\menu\\braberio\\れじすた。\\");
        program.GetField("ExeLink").SetValue(null, dir + "\\menu\\braberio\\れじすた。\\れじすた。.lnk");
        program.GetField("UninstallLink").SetValue(null, dir + "\\menu\\braberio\\れじすた。\\れじすた。 アンインストール.lnk");
    }

    static string NewDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "setup-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Fills the Install form and clicks インストール; waits for the worker and its success message.</summary>
    static void InstallInto(string dir)
    {
        MainSettings(dir);
        var form = new Install();
        TestEnv.Call(form, "Install_Load", null, EventArgs.Empty);
        TestEnv.Get<TextBox>(form, "inspath_textbox").Text = dir + "\\reji\\";
        TestEnv.Get<TextBox>(form, "dbpath_textbox").Text = dir + "\\db\\";
        TestEnv.Get<ComboBox>(form, "dispport_select").SelectedIndex = 1;
        TestEnv.Get<RadioButton>(form, "enableServer_radio").Checked = true;
        TestEnv.Get<TextBox>(form, "client_code_textbox").Text = "T0001";
        TestEnv.WhenShown<Form>(box => box.Close());
        TestEnv.Call(form, "install_btn_Click", null, EventArgs.Empty);
        DateTime end = DateTime.Now.AddMinutes(1);
        while (TestEnv.Get<BackgroundWorker>(form, "ins_bw").IsBusy && DateTime.Now < end)
            Application.DoEvents();
        Assert.False(TestEnv.Get<BackgroundWorker>(form, "ins_bw").IsBusy, "the install did not end");
        string errmsg = TestEnv.Get<string>(form, "errmsg");
        Assert.True(errmsg == null, errmsg);
    }

    [Fact]
    public void InstallFormFillsItsFieldsFromSettingIni()
    {
        string dir = NewDir(), port = SerialPort.GetPortNames()[0];
        MainSettings(dir);
        File.WriteAllText(dir + "/setting.ini", "[APP]\r\nINSTALLLOCATION=" + dir + "\\\r\n[COMPORT]\r\nDISP=" + port
            + "\r\nDRAWER=\r\n[SERVER]\r\nENABLE=1\r\nCLIENT=T0001\r\n[DB]\r\nPATH=" + dir + "\\data\\\r\n");

        var form = new Install(new[] { dir + "/setting.ini" });
        TestEnv.Call(form, "Install_Load", null, EventArgs.Empty);

        Assert.Equal(dir + "\\", TestEnv.Get<TextBox>(form, "inspath_textbox").Text);
        Assert.Equal(dir + "\\data\\", TestEnv.Get<TextBox>(form, "dbpath_textbox").Text);
        Assert.Equal(port, TestEnv.Get<ComboBox>(form, "dispport_select").SelectedItem);
        Assert.True(TestEnv.Get<RadioButton>(form, "enableServer_radio").Checked);
        Assert.Equal("T0001", TestEnv.Get<TextBox>(form, "client_code_textbox").Text);
        Assert.Equal("http://127.0.0.1:8180/ireji/", TestEnv.Get<TextBox>(form, "server_textbox").Text);
    }

    [Fact]
    public void InstallPlacesRegisterDatabaseShortcutsAndSettingIni()
    {
        string dir = NewDir();
        InstallInto(dir);

        Assert.NotEmpty(Directory.GetFiles(dir + "/reji", "cyrenix.*"));
        Assert.True(File.Exists(dir + "/db/DB.db"));
        Assert.True(File.Exists(dir + "/reji/update/setup.exe"));
        Assert.True(Directory.Exists(dir + "/reji/Excel"));
        Assert.Contains("/reji/cyrenix.exe", File.ReadAllText(dir + "/Desktop/れじすた。.lnk"));
        Assert.Contains("/reji/update/setup.exe\" /uninstall", File.ReadAllText(dir + "/menu/braberio/れじすた。/れじすた。 アンインストール.lnk"));
        string ini = File.ReadAllText(dir + "/reji/setting.ini");
        Assert.Contains("DISP=" + SerialPort.GetPortNames()[0] + "\r\n", ini);
        Assert.Contains("ENABLE=1\r\nCLIENT=T0001\r\nPATH=http://127.0.0.1:8180/ireji/\r\n", ini);
        Assert.Contains("PATH=" + dir + "\\db\\\r\n", ini);
    }

    /// <summary>Windows' expand.exe prints a line per file it unpacks; a long list must not stop the install.</summary>
    [Fact]
    public void InstallEndsWhenTheUnpackerListsManyFiles()
    {
        string dir = NewDir(), path = Environment.GetEnvironmentVariable("PATH");
        Directory.CreateDirectory(dir + "/bin");
        File.WriteAllText(dir + "/bin/expand.exe", "#!/bin/sh\nseq 5000 | sed 's/.*/Expanding setup.cab to file&.dll./'\nexec " + Stubs + "/expand.exe \"$@\"\n");
        Process.Start("chmod", "+x " + dir + "/bin/expand.exe").WaitForExit();
        Environment.SetEnvironmentVariable("PATH", dir + "/bin:" + path);
        try
        {
            InstallInto(dir);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
        Assert.True(File.Exists(dir + "/db/DB.db"));
    }

    [Fact]
    public void UninstallRemovesTheInstallKeepingTheDbBackup()
    {
        string dir = NewDir();
        InstallInto(dir);

        // The uninstall shortcut runs update/setup.exe, which takes the install folder from its own folder.
        var update = AppDomain.CreateDomain("update", null, new AppDomainSetup { ApplicationBase = dir + "/reji/update/" });
        update.SetData("dir", dir);
        update.DoCallBack(UninstallFromUpdateFolder);
        AppDomain.Unload(update);
        for (int i = 0; i < 100 && Directory.Exists(dir + "/reji"); i++)
            Thread.Sleep(100);

        Assert.False(Directory.Exists(dir + "/reji"));
        Assert.False(Directory.Exists(dir + "/db"));
        Assert.False(File.Exists(dir + "/Desktop/れじすた。.lnk"));
        Assert.False(Directory.Exists(dir + "/menu/braberio"));
        Assert.True(File.Exists(dir + "/backup/db/DB.db"));
        Assert.True(File.Exists(dir + "/backup/setting.ini"));
    }

    static void UninstallFromUpdateFolder()
    {
        string dir = (string)AppDomain.CurrentDomain.GetData("dir");
        MainSettings(dir);
        var form = new Setup.Uninstall();
        var dialog = TestEnv.Get<FolderBrowserDialog>(form, "saveDB_dialog");
        dialog.SelectedPath = dir + "/reji/Excel";
        // A backup folder inside the install is refused; the next one is taken, then the two messages close.
        Answer(new Action<Form>[] { OK, refused => { refused.Close(); dialog.SelectedPath = dir + "/backup"; }, OK, Close, Close });
        TestEnv.Call(form, "OK_btn_Click", null, EventArgs.Empty);
    }

    /// <summary>
    /// On a system the OS checks refuse (here a non-Windows one of version 6.0, refused by the first
    /// check and again by the last else) each Main shows its message and ends: no form of its own opens.
    /// </summary>
    [Fact]
    public void MainsEndOnARefusedOs()
    {
        var os = new OperatingSystem(PlatformID.MacOSX, new Version(6, 0));
        Assert.Empty(FormsOpenedByMain(typeof(Install).Assembly.GetType("Setup.Program"), os, new object[] { new string[0] }));
        TestEnv.NewDb();
        Assert.Empty(FormsOpenedByMain(typeof(cyrenix.Form1).Assembly.GetType("cyrenix.Program"), os, new object[0]));
    }

    /// <summary>
    /// Runs a program's Main on its own UI thread with Environment.OSVersion set to os, closing every
    /// form it shows, and returns the names of those that are not message boxes and the error it
    /// ended with, if any (the register's restart after saving its config throws here).
    /// </summary>
    static List<string> FormsOpenedByMain(Type program, OperatingSystem os, object[] args)
    {
        FieldInfo osField = typeof(Environment).GetField("os", BindingFlags.Static | BindingFlags.NonPublic);
        object real = osField.GetValue(null);
        var opened = new List<string>();
        var before = new List<Form>();
        foreach (Form f in Application.OpenForms)
            before.Add(f);
        var ui = new Thread(() =>
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && !before.Contains(f))
                    {
                        if (f.GetType().Name != "MessageBoxForm")
                            opened.Add(f.GetType().Name);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                opened.Add(e.InnerException.Message);
            }
            timer.Dispose();
        });
        ui.SetApartmentState(ApartmentState.STA);
        // Mono picks its window system by the OS version: it is started on the real one first.
        Application.DoEvents();
        osField.SetValue(null, os);
        try
        {
            ui.Start();
            ui.Join();
            // Application.Exit posts its quit to the thread that started the window system: dropped here.
            Application.DoEvents();
        }
        finally
        {
            osField.SetValue(null, real);
        }
        return opened;
    }

    static void OK(Form f) { f.DialogResult = DialogResult.OK; }

    static void Close(Form f) { f.Close(); }

    /// <summary>Answers the forms shown one after another, in order.</summary>
    static void Answer(Action<Form>[] steps, int i = 0)
    {
        if (i < steps.Length)
            TestEnv.WhenShown<Form>(f => { steps[i](f); Answer(steps, i + 1); });
    }
}
