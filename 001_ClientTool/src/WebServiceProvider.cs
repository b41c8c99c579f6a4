using System.Collections.Generic;
using System.Windows;
using Client.Tool.SysWebServices;

namespace Client.Tool
{
    /// <summary>
    /// Static entry point for the system web service: base info, a hardware model list and a shared
    /// AppModule.
    /// </summary>
    public class WebServiceProvider
    {
        public static Client.Tool.SysWebServices.SystemBaseInfo baseinfo;
        private static List<Client.Tool.SysWebServices.HardwareInfo> modelList;
        /// <summary>
        /// One AppModule instance shared by all callers.
        /// </summary>
        private static Client.Tool.SysWebServices.AppModule module = new Client.Tool.SysWebServices.AppModule();
        
    }
}
