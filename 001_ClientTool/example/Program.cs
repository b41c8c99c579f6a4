using System;
using Client.Tool;

namespace Client.Tool.Example
{
    /// <summary>
    /// Reads the iTunes install info of the folder given as the first argument, then prints a
    /// temp working path and the store status list.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            UTool.iTunesFolder = args[0];
            Console.WriteLine("iTunes version: {0} ({1})", UTool.iTunesVersionString, UTool.iTunesVersion);
            Console.WriteLine("AppFolder: {0}", UTool.AppFolder);
            Console.WriteLine("ServerDir: {0}", UTool.ServerDir);
            Console.WriteLine("iTunesDllPath: {0}", UTool.iTunesDllPath);
            Console.WriteLine("TempTempPath: {0}", UTool.TempTempPath);
            foreach (var status in OptionsClass.GetStoresStatus)
            {
                Console.WriteLine("Store status {0}: {1}", status.Key, status.Value);
            }
        }
    }
}
