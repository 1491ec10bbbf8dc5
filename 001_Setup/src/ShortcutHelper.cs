/*
 * Makes a Windows shortcut by writing a small VBScript that calls WScript.Shell's CreateShortcut,
 * running it with wscript.exe and then deleting the script. The result is false only when writing
 * the script failed. An exception from starting the script host is not caught and reaches the
 * caller.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace Setup
{
    class ShortcutHelper
    {
        #region ショートカット作成
        public static bool CreateShortCut(string src, string args, string dest, string workdir)
        {
            bool ret = true;
            string script = string.Empty;

            script += "set WshShell = WScript.CreateObject(\"WScript.Shell\")\r\n";
            script += "set oShellLink = WshShell.CreateShortcut(\"" + dest + "\")\r\n";
            // In VBScript a doubled quote inside a literal stands for one quote. So for src C:\A
            // B\x.exe the target is saved as "C:\A B\x.exe" with its quotes, and a path containing
            // spaces stays one target.
            script += "oShellLink.TargetPath = \"\"\"" + src + "\"\"\"\r\n";
            script += "oShellLink.WindowStyle = 1\r\n";
            script += "oShellLink.Description = \"\"\r\n";
            script += "oShellLink.WorkingDirectory = \"" + workdir + "\"\r\n";
            if (args != null && args != string.Empty)
                script += "oShellLink.Arguments = \"\"\"" + args + "\"\"\"\r\n";
            script += "oShellLink.Save";

            // The script has a fixed name in the user's Templates folder; CreateDirectory makes
            // sure that folder exists and does nothing if it is already there.
            string ctl = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\welletro_install.vbs";
            Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates));

            using (FileStream fs = new FileStream(ctl, FileMode.Create, FileAccess.Write))
            {
                try
                {
                    // GetBytes gives UTF-16 little-endian bytes with no byte order mark, which
                    // keeps the non-ASCII link names intact.
                    UnicodeEncoding encode = new UnicodeEncoding();
                    byte[] buff = encode.GetBytes(script);

                    fs.Write(buff, 0, buff.Length);
                    fs.Flush();
                    fs.Close();
                }
                catch
                {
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
}
