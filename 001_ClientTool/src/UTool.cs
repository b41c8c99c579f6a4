/*
 * Finds an iTunes install and derives paths from it. Setting iTunesFolder runs Reg_iTunesIstalled,
 * which fills the cached version string and Version. AppFolder and GetLetter read that version
 * string, and iTunesDllPath reads the folder, so iTunesFolder must be set before any of them is
 * used. OSBit computes a bitness code once and keeps it in oSBit, and GetLetter picks its prefix
 * from that code. ServerDir returns the first file under AppFolder, and TempTempPath creates a new
 * random folder under the temp path.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;


namespace Client.Tool
{
    public partial class UTool
    {
        private static string itunesFolder;
        private static object obj = new object();
        private static int oSBit = 0;
        private static Process[] processes;
        public const string CategoryName = "优生活控件库属性";
        private const double EARTH_RADIUS = 6378.137;
        public static string ITUNESURL = "http://down.123kankan.com/11702/iTunesSetup.exe";
        private static string newsiTunes;
        private static string itunesVersionString;
        private static string appFolderName;
        private static Version itunesVersion;
        private static DataReceivedEventHandler dataReceivedHandler;

        /// <summary>
        /// Imported from shell32; the two ref IntPtr arguments receive the large and small icon
        /// handles taken from the given file, starting at nIconIndex.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern uint ExtractIconExW([In, MarshalAs(UnmanagedType.LPWStr)] string lpszFile, int nIconIndex, ref IntPtr phiconLarge, ref IntPtr phiconSmall, uint nIcons);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        private static void OnDataReceived(object sender, DataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the file version of iTunes.exe in the folder; "" and null when it holds none.
        /// </summary>
        private static void Reg_iTunesIstalled(string folder)
        {
            // Both values are reset before the check, so a folder without iTunes.exe clears the
            // result left by an earlier folder.
            itunesVersionString = "";
            itunesVersion = null;
            string exePath = folder + @"\iTunes.exe";
            if (File.Exists(exePath))
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(exePath);
                itunesVersionString = info.FileVersion;
                // The Version is built from the four numeric parts, while FileVersion is kept
                // unchanged as text.
                itunesVersion = new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
            }
        }

        public static string NewsiTunes
        {
            get
            {
                return newsiTunes;
            }
        }

        public static string AppFolder
        {
            get
            {
                string filePath = string.Format("{0}/{1}", iTunesFolder, appFolderName);
                // The first candidate is kept only if File.Exists sees a file at that path; the
                // fixed fallback is tested as a directory, and the last one is returned without a
                // check.
                if (!File.Exists(filePath))
                {
                    filePath = string.Format("{0}/{1}", iTunesFolder, "5.0.4.31");
                    if (!Directory.Exists(filePath))
                    {
                        // With the empty string left by a folder lacking iTunes.exe, this gives
                        // the folder plus a trailing '/'; a null version string makes Trim throw.
                        filePath = string.Format("{0}/{1}", iTunesFolder, iTunesVersionString.Trim());
                    }
                }
                return filePath;
            }
        }

        public static string ApplicationPath
        {
            get
            {
                return Environment.CurrentDirectory;
            }
        }

        public static string GetLetter
        {
            get
            {
                // The 26 lowercase letters are combined in pairs, giving 26 × 26 = 676 candidates
                // per pass.
                List<string> letters = new List<string>(new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" });
                string prefix = string.Empty;
                List<string> baseVersions = new List<string>(new string[] { "4.02.3.1", "5.04.1.31" });
                // new Version needs iTunesVersionString to be a parsable version, so iTunesFolder
                // must point at a folder holding iTunes.exe; the empty or null string makes the
                // constructor throw.
                if (new Version(iTunesVersionString) > new Version(baseVersions[0]))
                {
                    Version installedVersion = new Version(iTunesVersionString);
                    Version baseVersion = new Version(baseVersions[1]);
                    Random random = new Random();
                    // Only OSBit values 0 and 1 set a prefix; -1 leaves it empty.
                    if (OSBit == 0)
                    {
                        prefix = "x86_";
                    }
                    else if (OSBit == 1)
                    {
                        prefix = "x64_";
                    }
                    // Repeats while the version formed from the base Major, Minor and Build with
                    // the prefix as fourth field is below the installed version.
                    do
                    {
                        foreach (string first in letters)
                        {
                            foreach (string second in letters)
                            {
                                string revision = prefix + first + second;
                                // Each letter pair is appended to the prefix to form the fourth
                                // field, and the result is compared with the installed version.
                                if (new Version(baseVersion.Major + "." + baseVersion.Minor + "." + baseVersion.Build + "." + revision) > installedVersion)
                                {
                                    // Random.Next excludes its upper bound, so the number lies
                                    // from 0x2268 up to 0x23e2.
                                    prefix = "x" + random.Next(0x2268, 0x23e3) + "_";
                                }
                            }
                        }
                    }
                    while (new Version(baseVersion.Major + "." + baseVersion.Minor + "." + baseVersion.Build + "." + prefix) < installedVersion);
                }
                return prefix;
            }
        }

        public static string iTunesDllPath
        {
            get
            {
                // A null or empty folder gives "" without touching the file system.
                if ((iTunesFolder == null) || (iTunesFolder == ""))
                {
                    return "";
                }
                // iTunesMobileDevice.dll in the folder root is preferred; iPodDevices.dll under
                // Apple Application Support is the fallback, and "" means neither exists.
                if (File.Exists(iTunesFolder + @"\iTunesMobileDevice.dll"))
                {
                    return (iTunesFolder + @"\iTunesMobileDevice.dll");
                }
                if (!File.Exists(iTunesFolder + @"\Apple Application Support\iPodDevices.dll"))
                {
                    return "";
                }
                return (iTunesFolder + @"\Apple Application Support\iPodDevices.dll");
            }
        }

        public static string iTunesFolder
        {
            get
            {
                return itunesFolder;
            }
            set
            {
                // The field is stored first because Reg_iTunesIstalled reads it back through this
                // property; every set re-reads the version, even when the value is unchanged.
                itunesFolder = value;
                UTool.Reg_iTunesIstalled(iTunesFolder);
            }
        }

        public static Version iTunesVersion
        {
            get
            {
                return itunesVersion;
            }
        }

        public static string iTunesVersionString
        {
            get
            {
                return itunesVersionString;
            }
        }

        public static int OSBit
        {
            get
            {
                // Starts at 0, and every step only shifts left, so bits stays 0 and the switch
                // matches no case.
                uint bits = 0;
                // 0 stands for "not yet computed", so only a nonzero result returns early.
                if (oSBit != 0)
                {
                    return oSBit;
                }
                List<string> variableNames = new List<string> {
                    "ProgramFiles(x86)",
                    "CommonProgramFiles(x86)",
                    "CommonProgramW6432",
                    "ProgramW6432",
                    "ProgramFiles",
                    "CommonProgramFiles"
                };
                foreach (string name in variableNames)
                {
                    if (name.ToLower().Contains("x86"))
                    {
                        bits <<= 1;
                    }
                    else if (name.ToLower().Contains("x64"))
                    {
                        bits <<= 2;
                    }
                    else if (name.ToLower().Contains("w6432"))
                    {
                        bits <<= 4;
                    }
                    else
                    {
                        bits <<= 5;
                    }
                }
                // -1 remains when no case matches; because it is nonzero, later calls return it
                // from the early exit above.
                oSBit = -1;
                switch (bits)
                {
                    case 11:
                    case 12:
                    case 9:
                    case 3:
                    case 6:
                    case 0x17:
                    case 0x12:
                    case 15:
                    case 0x15:
                    case 7:
                    case 10:
                    case 0x18:
                    case 0x13:
                    case 0x1b:
                    case 0x16:
                    case 1:
                    case 0x1a:
                    case 0x1d:
                    case 0x21:
                    case 30:
                    case 0x36:
                    case 0x27:
                    case 60:
                        // GetLetter turns 0 into the prefix "x86_".
                        oSBit = 0;
                        break;

                    case 0x1c:
                    case 0x20:
                    case 0x1f:
                    case 0x26:
                    case 0x35:
                    case 0x29:
                    case 0x3a:
                    case 0xc0:
                    case 0x19:
                    case 0x23:
                    case 0x22:
                    case 0x25:
                    case 70:
                    case 0x37:
                    case 0x2c:
                    case 0x39:
                    case 0x34:
                    case 90:
                    case 0x41:
                    case 0x38:
                    case 0x2d:
                    case 0x3b:
                    case 200:
                    case 0xc1:
                    case 0xc4:
                        // GetLetter turns 1 into the prefix "x64_".
                        oSBit = 1;
                        break;
                }
                return oSBit;
            }
        }

        public static string ServerDir
        {
            get
            {
                try
                {
                    // A missing folder or one with no files throws here, and the catch turns
                    // either case into "".
                    return Directory.GetFiles(AppFolder)[0];
                }
                catch
                {
                    return "";
                }
            }
        }

        public static string TempTempPath
        {
            get
            {
                // GetRandomFileName returns a name such as "ab1cd2ef.gh3"; dropping the dot gives
                // "ab1cd2efgh3".
                string folderName = Path.GetRandomFileName();
                folderName = folderName.Replace(".", "");
                string folderPath = Path.GetTempPath() + @"ApplePhotoTransfer\iTunesTempForAndroid\" + folderName + @"\";
                if (Directory.Exists(folderPath))
                {
                    // Directory.Delete without the recursive flag removes only an empty folder.
                    Directory.Delete(folderPath);
                }
                Directory.CreateDirectory(folderPath);
                // The returned path names an entry inside the new folder with the same random
                // name, e.g. ...\ab1cd2efgh3\ab1cd2efgh3; that entry itself is not created.
                return (folderPath + folderName);
            }
        }
    }
}
