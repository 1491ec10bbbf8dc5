/*
 * Reads, writes and deletes registry data under HKEY_LOCAL_MACHINE, addressed by
 * backslash-separated paths such as "SOFTWARE\\welletro\\ireji". GetLocalMachineDir walks such a
 * path one segment at a time, and the value getter, the two setters and DeleteRegistry all reach
 * their key through it. Segment names are matched without regard to case by IsSubKeyExists.
 * Read-only access gives null for a missing path, while writable access creates the segments that
 * are missing.
 */
using System;
using Microsoft.Win32;

namespace Setup
{
    public static class RegistryHelper
    {
        #region レジストリ操作

        /// <summary>
        /// The caller owns the returned key and must close it. For example, with
        /// "SOFTWARE\\welletro\\ireji" read-only and "ireji" absent, the third pass sets rkey to
        /// null, closes the "welletro" key and returns null.
        /// </summary>
        public static RegistryKey GetLocalMachineDir(string xpath, bool writable = true)
        {
            RegistryKey rkey = Registry.LocalMachine;

            // Writable, each path segment is opened for writing if present or created if not;
            // read-only, each is opened for reading and a missing one gives null.
            foreach (string subkey in xpath.Split('\\'))
            {
                RegistryKey parent = rkey;
                if (IsSubKeyExists(rkey ,subkey))
                    rkey = rkey.OpenSubKey(subkey, writable);
                else if (writable)
                    rkey = rkey.CreateSubKey(subkey);
                else
                    rkey = null;
                // Each intermediate key is closed once its child is open; HKLM itself stays open.
                if (parent != Registry.LocalMachine)
                    parent.Close();
                if (rkey == null)
                    return null;
            }

            return rkey;
        }

        /// <summary>
        /// Gives the value as text, or null when either the path or the value name is missing; no
        /// key is created on the way.
        /// </summary>
        public static string GetLocalMachineData(string xpath, string key)
        {
            RegistryKey rkey = GetLocalMachineDir(xpath, false);
            object ret = rkey != null ? rkey.GetValue(key) : null;
            if (rkey != null)
                rkey.Close();

            if (ret != null)
                return ret.ToString();
            else
                return null;
        }

        public static void SetLocalMachineData(string xpath, string key, string value)
        {
            using (RegistryKey rkey = GetLocalMachineDir(xpath))
                rkey.SetValue(key, value);
        }

        public static void SetLocalMachineData(string xpath, string key, int value)
        {
            using (RegistryKey rkey = GetLocalMachineDir(xpath))
                rkey.SetValue(key, value, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Both names are lowered before comparing, so "Software" matches "SOFTWARE".
        /// </summary>
        public static bool IsSubKeyExists(RegistryKey key, string subkey)
        {
            foreach (string findkey in key.GetSubKeyNames())
            {
                if (findkey.ToLower() == subkey.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when every segment of the path exists; no key is created.
        /// </summary>
        public static bool IsDirExists(string xpath)
        {
            RegistryKey rkey = Registry.LocalMachine;

            foreach (string subkey in xpath.Split('\\'))
            {
                if (IsSubKeyExists(rkey, subkey))
                    rkey = rkey.OpenSubKey(subkey, true);
                else
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Removes the subkey named by key, with everything below it, from the key at xpath.
        /// Nothing happens if the path or the subkey is missing, and the existence check first
        /// means the writable open below creates nothing.
        /// </summary>
        public static void DeleteRegistry(string xpath, string key)
        {
            if (IsDirExists(xpath))
            {
                RegistryKey rkey = GetLocalMachineDir(xpath);
                if (IsSubKeyExists(rkey, key))
                    rkey.DeleteSubKeyTree(key);
            }
        }
        #endregion
    }
}
