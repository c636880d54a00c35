using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;
using HP.WebServices.Common;
using HP.WebServices.Common.Tools;
using HP.WebServices.Common.WinProxy;
using HP.WebServices.FWUpdater.FirmwareDownload;
using HP.WebServices.FWUpdater.FirmwareUpdate;
using HP.WebServices.OptIn.App;
using LedmPrinter;
using Microsoft.Win32;
using PrinterInstaller;
using Xunit;

namespace Tests.WebServicesOptIn
{
    /// <summary>
    /// The printer stand-in (no password) with the installer stand-in's printer, and a second
    /// stand-in serving a firmware catalogue that names a newer image for the printer's model.
    /// </summary>
    public sealed class WebServicesPrinter : IDisposable
    {
        public const string Name = "H9 Web Services Printer";
        public readonly StringWriter Requests = new StringWriter();
        public readonly Config Config;
        private readonly LedmServer printer, catalog;

        public WebServicesPrinter()
        {
            printer = new LedmServer(FreePort(), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ledm"), null, null) { Log = TextWriter.Synchronized(Requests) };
            Installer.Install(Name, "LEDM Printer", "IP_127.0.0.1", "127.0.0.1:" + printer.Port);
            var folder = Path.Combine(Path.GetTempPath(), "h9-catalog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "catalog.xml"), "<FirmwareCatalog><Image Model='LEDM Test Printer 100' Version='TST1CN1301AR' Url='new.rfu'/></FirmwareCatalog>");
            File.WriteAllText(Path.Combine(folder, "new.rfu"), "firmware TST1CN1301AR");
            catalog = new LedmServer(FreePort(), folder, null, null);
            Config = new Config { FirmwareCatalogUrl = "http://127.0.0.1:" + catalog.Port + "/catalog.xml", FirmwareUpdateUri = "/FirmwareUpdate/Image" };
        }

        public string Get(string path)
        {
            using (var client = new WebClient())
            {
                return client.DownloadString("http://127.0.0.1:" + printer.Port + path);
            }
        }

        /// <summary>
        /// The classes as AppStartupImpl registers them, without the window.
        /// </summary>
        public DIContainer Container()
        {
            var container = new DIContainer();
            container.RegisterInstance(typeof(IWSOptInAppConfig), Config);
            container.RegisterInstance(typeof(HP.WebServices.Common.Logging.ILogger), new Logs());
            container.RegisterInstance(typeof(Com.HP.App.HPTools.LogTools.ILogger), new HPLogger());
            container.RegisterInstance(typeof(DIContainer), container);
            container.RegisterType(typeof(IWSOptInApp), typeof(WSOptInApp), isSingleton: true);
            container.RegisterType(typeof(ILocalDevices), typeof(LocalDevices), isSingleton: true);
            container.RegisterType(typeof(IDeviceList), typeof(DeviceInstanceList), isSingleton: false);
            container.RegisterType(typeof(IWebLauncher), typeof(WebLauncher), isSingleton: false);
            container.RegisterType(typeof(IFirmwareFileDownloader), typeof(FirmwareFileDownloader), isSingleton: false);
            container.RegisterType(typeof(IFirmwareUpdater), typeof(FirmwareUpdater), isSingleton: false);
            container.RegisterType(typeof(IFirmwareImageInfoBuilder), typeof(XMLFirmwareImageInfoBuilder), isSingleton: false);
            container.RegisterType(typeof(IRegistry), typeof(RegistryImpl), isSingleton: true);
            container.RegisterType(typeof(IWindowsProxyApi), typeof(WindowsProxyApi), isSingleton: true);
            container.RegisterType(typeof(IWindowsProxySettingsProvider), typeof(WindowsProxySettingsProvider), isSingleton: true);
            return container;
        }

        public void Dispose()
        {
            Installer.Remove(Name);
            printer.Dispose();
            catalog.Dispose();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }

    public class Config : IWSOptInAppConfig
    {
        public string PrinterName { get; set; }
        public string FirmwareCatalogUrl { get; set; }
        public string FirmwareUpdateUri { get; set; }
    }

    public class WebServicesOptInTests : IClassFixture<WebServicesPrinter>
    {
        private readonly WebServicesPrinter printer;

        public WebServicesOptInTests(WebServicesPrinter printer)
        {
            this.printer = printer;
        }

        [Fact]
        public void TurningWebServicesOnSendsProxyAndNewerFirmwareFirst()
        {
            var app = printer.Container().Resolve<IWSOptInApp>();
            Assert.Contains(WebServicesPrinter.Name, app.GetPrinterNames());
            Assert.False(app.IsWebServicesEnabled(WebServicesPrinter.Name));

            WithPcProxy("http=proxy.test:3128;https=proxy.test:3129", () => app.SetWebServices(WebServicesPrinter.Name, true));

            Assert.True(app.IsWebServicesEnabled(WebServicesPrinter.Name));
            var proxy = XDocument.Parse(printer.Get("/DevMgmt/NetAppsDyn.xml")).Descendants().Single(e => e.Name.LocalName == "ProxyConfig");
            Assert.Equal("on|3128|proxy.test", Values(proxy, "ProxySupport", "Port", "ResourceURI"));
            Assert.Equal("firmware TST1CN1301AR", printer.Get("/FirmwareUpdate/Image"));
            var requests = printer.Requests.ToString();
            Assert.InRange(requests.IndexOf("PUT /FirmwareUpdate/Image"), 0, requests.IndexOf("PUT /ePrint/ePrintConfigDyn.xml"));

            app.SetWebServices(WebServicesPrinter.Name, false);
            var allowed = XDocument.Parse(printer.Get("/ePrint/ePrintConfigDyn.xml")).Descendants().Single(e => e.Name.LocalName == "AllowedServices");
            Assert.Equal("disabled|disabled|disabled", Values(allowed, "OptIn", "EmailService", "MobileAppsService"));
        }

        private static string Values(XElement parent, params string[] names)
        {
            return string.Join("|", names.Select(n => parent.Elements().Single(e => e.Name.LocalName == n).Value));
        }

        [Fact]
        public void WebPageIsThePrintersWebServicesPage()
        {
            var container = printer.Container();
            var launcher = new Launcher();
            container.RegisterInstance(typeof(IWebLauncher), launcher);

            Assert.True(container.Resolve<IWSOptInApp>().OpenWebServicesPage(WebServicesPrinter.Name));
            Assert.Equal("http://127.0.0.1/ePrint", launcher.Url);
        }

        private static void WithPcProxy(string proxyServer, Action action)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings"))
            {
                object enable = key.GetValue("ProxyEnable"), server = key.GetValue("ProxyServer");
                key.SetValue("ProxyEnable", 1, RegistryValueKind.DWord);
                key.SetValue("ProxyServer", proxyServer);
                try
                {
                    action();
                }
                finally
                {
                    if (enable == null) key.DeleteValue("ProxyEnable", false); else key.SetValue("ProxyEnable", enable);
                    if (server == null) key.DeleteValue("ProxyServer", false); else key.SetValue("ProxyServer", server);
                }
            }
        }

        private class Launcher : IWebLauncher
        {
            public string Url;
            public bool LaunchSite(string url) { Url = url; return true; }
        }
    }

    public class SingleInstanceTests
    {
        [Fact]
        public void SecondStartExitsAtOnce()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HPWebServicesOptInAppStart.exe");
            using (var first = new FileStream(Path.Combine(Path.GetTempPath(), "hpbcsiWSOptInConfig.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try { first.Lock(0, 1); } catch (IOException) { } // a running instance holds it: as good
                var second = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
                if (!second.WaitForExit(30000))
                {
                    second.Kill();
                }
                Assert.Equal(AppMutex.AlreadyRunningExitCode, second.ExitCode);
            }
        }
    }
}
