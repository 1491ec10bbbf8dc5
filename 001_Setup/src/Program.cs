using System;
using System.Windows.Forms;
using System.IO;

namespace Setup
{
    public static partial class Program
    {
        /// <summary>
        /// The program's folder, ending with a separator, so that file names can be appended.
        /// </summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;
    }
}
