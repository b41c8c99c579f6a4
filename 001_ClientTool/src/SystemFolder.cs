using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Client.Tool
{
    /// <summary>
    /// 系统文件夹
    /// </summary>
    public class SystemFolder
    {
        /// <summary>
        /// Declared private with no caller in this class, so it cannot be used from outside.
        /// </summary>
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(System.IntPtr intptr_0, [Out] System.Text.StringBuilder stringBuilder_0, int int_0, bool bool_0);
    }
}
