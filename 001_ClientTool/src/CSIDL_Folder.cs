/*
 * CSIDL shell-folder identifiers as plain integers, the values the Windows shell functions take to
 * name special folders. Folder ids lie below 0x40 and the CSIDL_FLAG_ members use high bits from
 * 0x800 to 0x8000, so a flag can be ORed onto an id without touching it. The enum carries no Flags
 * attribute, so such a combination is a cast integer rather than a named member.
 */
namespace Client.Tool
{
    public enum CSIDL_Folder
    {
        CSIDL_ADMINTOOLS = 0x30,
        CSIDL_ALTSTARTUP = 0x1d,
        CSIDL_APPDATA = 0x1a,
        CSIDL_BITBUCKET = 10,
        CSIDL_CDBURN_AREA = 0x3b,
        CSIDL_COMMON_ADMINTOOLS = 0x2f,
        CSIDL_COMMON_ALTSTARTUP = 30,
        CSIDL_COMMON_APPDATA = 0x23,
        CSIDL_COMMON_DESKTOPDIRECTORY = 0x19,
        CSIDL_COMMON_DOCUMENTS = 0x2e,
        CSIDL_COMMON_FAVORITES = 0x1f,
        CSIDL_COMMON_MUSIC = 0x35,
        CSIDL_COMMON_OEM_LINKS = 0x3a,
        CSIDL_COMMON_PICTURES = 0x36,
        CSIDL_COMMON_PROGRAMS = 0x17,
        CSIDL_COMMON_STARTMENU = 0x16,
        CSIDL_COMMON_STARTUP = 0x18,
        CSIDL_COMMON_TEMPLATES = 0x2d,
        CSIDL_COMMON_VIDEO = 0x37,
        CSIDL_COMPUTERSNEARME = 0x3d,
        CSIDL_CONNECTIONS = 0x31,
        CSIDL_CONTROLS = 3,
        CSIDL_COOKIES = 0x21,
        /// <summary>
        /// CSIDL_DESKTOP is 0, so it is also the value of default(CSIDL_Folder).
        /// </summary>
        CSIDL_DESKTOP = 0,
        CSIDL_DESKTOPDIRECTORY = 0x10,
        CSIDL_DRIVES = 0x11,
        CSIDL_FAVORITES = 6,
        /// <summary>
        /// Each flag is a single bit, 0x800 through 0x8000, all above every folder id in this enum.
        /// </summary>
        CSIDL_FLAG_CREATE = 0x8000,
        CSIDL_FLAG_DONT_UNEXPAND = 0x2000,
        CSIDL_FLAG_DONT_VERIFY = 0x4000,
        CSIDL_FLAG_NO_ALIAS = 0x1000,
        CSIDL_FLAG_PER_USER_INIT = 0x800,
        CSIDL_FONTS = 20,
        CSIDL_HISTORY = 0x22,
        CSIDL_INTERNET = 1,
        CSIDL_INTERNET_CACHE = 0x20,
        CSIDL_LOCAL_APPDATA = 0x1c,
        CSIDL_MYDOCUMENTS = 5,
        CSIDL_MYMUSIC = 13,
        CSIDL_MYPICTURES = 0x27,
        CSIDL_MYVIDEO = 14,
        CSIDL_NETHOOD = 0x13,
        CSIDL_NETWORK = 0x12,
        /// <summary>
        /// Shares value 5 with CSIDL_MYDOCUMENTS, so converting 5 back to a name can give either
        /// member.
        /// </summary>
        CSIDL_PERSONAL = 5,
        CSIDL_PRINTERS = 4,
        CSIDL_PRINTHOOD = 0x1b,
        CSIDL_PROFILE = 40,
        CSIDL_PROGRAM_FILES = 0x26,
        CSIDL_PROGRAM_FILES_COMMON = 0x2b,
        CSIDL_PROGRAM_FILES_COMMONX86 = 0x2c,
        CSIDL_PROGRAM_FILESX86 = 0x2a,
        CSIDL_PROGRAMS = 2,
        CSIDL_RECENT = 8,
        CSIDL_RESOURCES = 0x38,
        CSIDL_RESOURCES_LOCALIZED = 0x39,
        CSIDL_SENDTO = 9,
        CSIDL_STARTMENU = 11,
        CSIDL_STARTUP = 7,
        CSIDL_SYSTEM = 0x25,
        CSIDL_SYSTEMX86 = 0x29,
        CSIDL_TEMPLATES = 0x15,
        CSIDL_WINDOWS = 0x24
    }
}
