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
        /// Walks a backslash-separated path, creating missing keys, so even a read can create keys;
        /// every level is opened writable.
        /// </summary>
        public static RegistryKey GetLocalMachineDir(string xpath)
        {
            RegistryKey dir = Registry.LocalMachine;
            foreach (string key in xpath.Split('\\'))
            {
                if (IsSubKeyExists(dir, key))
                    dir = dir.OpenSubKey(key, true);
                else
                    dir = dir.CreateSubKey(key);
            }
            return dir;
        }

        /// <summary>
        /// Returns null when the value is absent; non-string values come back as ToString text.
        /// </summary>
        public static String GetLocalMachineData( String xpath, String key )
        {
          Object val = GetLocalMachineDir(xpath).GetValue(key);
	  if ( val != null )
	    return val.ToString();
	  else
	    return null;
        }

        public static void SetLocalMachineData( String xpath, String key, String value )
        {
          GetLocalMachineDir(xpath).SetValue(key,value);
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
