/*
 * Tests the static members of Client.Tool: the option dictionaries, the version and paths that are
 * derived when UTool.iTunesFolder is set, TempTempPath, and the address of WebServiceProvider's
 * private SOAP client. These members are static, so every value depends on the last iTunesFolder
 * that was assigned.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Services.Protocols;
using Client.Tool;
using Xunit;

namespace Tests
{
    public class ClientToolTests
    {
        [Fact]
        public void OptionListsAreFilledAndRefilledWhenEmptied()
        {
            // The key order is part of the assertion, so each list must be filled in this exact
            // sequence.
            Assert.Equal(new[] { 0, 1, -98, -99 }, OptionsClass.GetStoresStatus.Keys);
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 99, -98 }, OptionsClass.GetStoresType.Keys);
            Assert.Equal(new[] { -1, 1, 2, 3, 4, 0 }, OptionsClass.GetStoresService.Keys);
            Assert.Equal(Enumerable.Range(0, 6), OptionsClass.GetQuotaLevel.Keys);
            Assert.Equal("--所有状态--", OptionsClass.GetStoresStatus[0]);

            // A Count of 7 straight after Clear shows that the getter refills an empty dictionary
            // instead of returning it empty.
            OptionsClass.GetStoresType.Clear();
            Assert.Equal(7, OptionsClass.GetStoresType.Count);
        }

        [Fact]
        public void iTunesFolderRecordsTheVersionAndPathsOfItsInstall()
        {
            // A random folder under the temp path keeps separate runs from sharing files.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "12.1.0.71"));
            File.WriteAllText(Path.Combine(folder, "12.1.0.71", "server.bin"), "");
            File.WriteAllText(Path.Combine(folder, "iTunesMobileDevice.dll"), "");
            // The test assembly is copied in to act as an iTunes.exe that exists on disk.
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(folder, "iTunes.exe"));

            UTool.iTunesFolder = folder;
            Assert.Equal("12.1.0.71", UTool.iTunesVersionString);
            Assert.Equal(new Version(12, 1, 0, 71), UTool.iTunesVersion);
            // The expected strings use '/' here but '\' for the dll path, so each property has to
            // build its path with exactly these separators.
            Assert.Equal(folder + "/12.1.0.71", UTool.AppFolder);
            Assert.Equal(Path.Combine(folder, "12.1.0.71", "server.bin"), UTool.ServerDir);
            Assert.Equal(folder + @"\iTunesMobileDevice.dll", UTool.iTunesDllPath);

            File.Delete(Path.Combine(folder, "iTunes.exe"));
            File.Delete(Path.Combine(folder, "iTunesMobileDevice.dll"));
            // Assigning the same folder again makes the tool record the install anew, now without
            // the exe and dll.
            UTool.iTunesFolder = folder;
            Assert.Equal("", UTool.iTunesVersionString);
            Assert.Null(UTool.iTunesVersion);
            Assert.Equal("", UTool.iTunesDllPath);
            Directory.CreateDirectory(Path.Combine(folder, "5.0.4.31"));
            Assert.Equal(folder + "/5.0.4.31", UTool.AppFolder);
        }

        [Fact]
        public void TempTempPathMakesANewFolderAtEachRead()
        {
            string first = UTool.TempTempPath, second = UTool.TempTempPath;
            Assert.NotEqual(first, second);
            // The part before the last backslash must exist, so each read creates its own
            // directory.
            Assert.True(Directory.Exists(first.Remove(first.LastIndexOf('\\'))));
            Assert.True(Directory.Exists(second.Remove(second.LastIndexOf('\\'))));
        }

        [Fact]
        public void WebServiceProviderTakesTheAppModuleAddressFromTheSetting()
        {
            // The SOAP client is a private static field, so it can only be reached through
            // reflection.
            var module = (SoapHttpClientProtocol)typeof(WebServiceProvider)
                .GetField("module", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = typeof(WebServiceProvider).Assembly.GetType("Client.Tool.Properties.Settings");
            var setting = settings.GetProperty("U_Tool_SysWebServices_AppModule");
            Assert.Equal(setting.GetValue(settings.GetProperty("Default").GetValue(null)), module.Url);
        }
    }
}
