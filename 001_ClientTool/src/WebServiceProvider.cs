/*
 * Holds static state shared by all callers: a public baseinfo, a private hardware list and one
 * AppModule created at type initialization.
 */
using System.Collections.Generic;
using System.Windows;
using Client.Tool.SysWebServices;

namespace Client.Tool
{
    public class WebServiceProvider
    {
        public static SystemBaseInfo baseinfo;
        private static List<HardwareInfo> modelList;
        private static AppModule module = new AppModule();
        
    }
}
