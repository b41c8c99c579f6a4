/*
 * Declares a private P/Invoke binding to shell32's SHGetSpecialFolderPath, which writes a special
 * folder's path into a StringBuilder.
 */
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
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);
    }
}
