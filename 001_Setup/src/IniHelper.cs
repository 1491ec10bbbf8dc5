/*
 * Reads and writes string and integer values in an INI file through the kernel32 profile
 * functions. An instance holds one file path, fixed at construction, and every read or write names
 * a section and key, for which the nested structs supply the constant names. Reads return an empty
 * string or 0 when the key is missing.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Setup
{
    class IniHelper
    {
        /// <summary>
        /// Section and key names for server settings; each constant's string, not its field name,
        /// is what appears in the file.
        /// </summary>
        public struct SecServer
        {
            public const string Section = "SERVER";

            public const string KeyEnabele = "ENABLE";
            public const string KeyClient = "CLIENT";

            public const string KeyPath = "PATH";

            public const string KeyInitializ = "INITIALIZ";
        }

        public struct SecCOMPort
        {
            public const string Section = "COMPORT";

            public const string KeyDisp = "DISP";
            public const string KeyDrawer = "DRAWER";
        }

        public struct SecDB
        {
            public const string Section = "DB";

            public const string KeyPath = "PATH";
        }

        /// <summary>
        /// Key names for the application entry; the uninstaller reads INSTALLLOCATION from this
        /// section and PATH from the DB section.
        /// </summary>
        public struct SecAPP
        {
            public const string Section = "APP";

            public const string KeyDisplayIcon = "DISPLAYICON";
            public const string KeyDisplayName = "DISPLAYNAME";
            public const string KeyDisplayVersion = "DISPLAYVERSION";
            public const string KeyVersion = "VERSION";
            public const string KeyVersionMajor = "VERSIONMAJOR";
            public const string KeyVersionMinor = "VERSIONMINOR";
            public const string KeyInstallDate = "INSTALLDATE";
            public const string KeyInstallLocation = "INSTALLLOCATION";
            public const string KeyInstallSource = "INSTALLSOURCE";
            public const string KeyLanguage = "LANGUAGE";
            public const string KeyNoModify = "NOMODIFY";
            public const string KeyNoRepair = "NOREPAIR";
            public const string KeyProductGuID = "PRODUCTGUID";
            public const string KeyPublisher = "PUBLISHER";
            public const string KeyRegCompany = "REGCOMPANY";
            public const string KeyRegOwner = "REGOWNER";
            public const string KeyModifyPath = "MODIFYPATH";
            public const string KeyUnInstallString = "UNINSTALLSTRING";
        }

        /// <summary>
        /// Full path handed to every API call; the profile functions look up a bare file name in
        /// the Windows directory, so a full path keeps reads on the intended file.
        /// </summary>
        private string filePath;

        //方法
        /// <summary>
        /// 从Ini文件读取片段值
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
                string lpAppName, // points to section name
                string lpKeyName, // points to key name
                string lpDefault, // points to default string
                System.Text.StringBuilder lpReturnedString, // points to destination buffer
                uint nSize, // size of destination buffer 
                string lpFileName // points to initialization filename
                );

        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(
            string lpAppName, // points to section name
            string lpKeyName, // points to key name
            int nDefault,// points to default value
            string lpFileName // points to initialization filename
            );

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public IniHelper()
        {
            // BaseDirectory ends with a separator, so this yields setting.ini beside the running
            // program.
            this.filePath = AppDomain.CurrentDomain.BaseDirectory + @"setting.ini";
        }

        public IniHelper(string filePath)
        {
            this.filePath = filePath;
        }

        #endregion

        /// <summary>
        /// 获取
        /// </summary>
        public string getValueString(string section, string key)
        {
            // The buffer holds 1024 characters including the terminator, so longer values come
            // back truncated; a missing key yields the empty default.
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(section, key, "", temp, Convert.ToUInt32(temp.Capacity), filePath);
            return temp.ToString();
        }

        public int getValueInt(string section, string key)
        {
            // An absent key, or one that isn't numeric, gives the default 0.
            int val = (int)GetPrivateProfileInt(section, key, 0, filePath);
            return val;
        }

        //写ini文件
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpstring, string lpFileName);

        public void setValue(string section, string key, int val)
        {
            setValue(section, key, val.ToString());
        }

        public void setValue(string section, string key, string val)
        {
            // Creates the file, section or key when absent; the API's result is not passed back to
            // the caller.
            WritePrivateProfileString(section, key, val, filePath);
        }
    }
}
