using System;
using Microsoft.Win32;

namespace cyrenix
{
    /// <summary>
    /// Reads and writes settings under HKEY_LOCAL_MACHINE, which normally needs administrator
    /// rights to write.
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// Walks a backslash-separated path. Writable, it creates missing keys and opens every level
        /// writable; read-only, it opens every level read-only and gives null at a missing key.
        /// </summary>
        public static RegistryKey GetLocalMachineDir(string xpath, bool writable = true)
        {
            RegistryKey dir = Registry.LocalMachine;
            foreach (string key in xpath.Split('\\'))
            {
                RegistryKey parent = dir;
                if (IsSubKeyExists(dir, key))
                    dir = dir.OpenSubKey(key, writable);
                else if (writable)
                    dir = dir.CreateSubKey(key);
                else
                    dir = null;
                // Each intermediate key is closed once its child is open; HKLM itself stays open.
                if (parent != Registry.LocalMachine)
                    parent.Close();
                if (dir == null)
                    return null;
            }
            return dir;
        }

        /// <summary>
        /// Returns null when the value is absent; non-string values come back as ToString text.
        /// </summary>
        public static String GetLocalMachineData( String xpath, String key )
        {
          RegistryKey dir = GetLocalMachineDir(xpath, false);
          Object val = dir != null ? dir.GetValue(key) : null;
          if ( dir != null )
            dir.Close();
	  if ( val != null )
	    return val.ToString();
	  else
	    return null;
        }

        public static void SetLocalMachineData( String xpath, String key, String value )
        {
          RegistryKey dir = GetLocalMachineDir(xpath);
          dir.SetValue(key,value);
          dir.Close();
        }
            /// <summary>
        /// 指定したサブキーが存在するかどうか(大文字･小文字は区別しない)
        /// </summary>
        public static bool IsSubKeyExists(RegistryKey key, string subkey)
        {
	    foreach (string s in key.GetSubKeyNames())
	    {
		// Comparison follows the current culture's lowercase rules.
		if (s.ToLower() == subkey.ToLower())
		{
		    return true;
		}
	    }
	    return false;
        }

    }

}
