using System;
using System.Collections.Generic;
using System.IO;
using HP.WebServices.Common;
using HP.WebServices.Common.WinProxy;
using HP.WebServices.FWUpdater.FirmwareDownload;
using Xunit;

namespace Tests.WebServicesOptIn
{
    public class DIContainerTests
    {
        public interface IPart { }
        public interface IUnregistered { }
        public class Part : IPart { }

        public class Whole
        {
            public readonly string Chosen;
            public Whole() { Chosen = "none"; }
            public Whole(IPart part) { Chosen = "part"; }
            public Whole(IPart part, IUnregistered other) { Chosen = "part+other"; }
        }

        [Fact]
        public void SingletonIsBuiltOnceOtherTypesEachTime()
        {
            var container = new DIContainer();
            container.RegisterType(typeof(IPart), typeof(Part), isSingleton: true);
            container.RegisterType(typeof(Whole), typeof(Whole), isSingleton: false);

            Assert.Same(container.Resolve<IPart>(), container.Resolve<IPart>());
            Assert.NotSame(container.Resolve<Whole>(), container.Resolve<Whole>());
        }

        [Fact]
        public void LongestConstructorOfRegisteredTypesIsChosen()
        {
            var container = new DIContainer();
            container.RegisterType(typeof(Whole), typeof(Whole), isSingleton: false);
            Assert.Equal("none", container.Resolve<Whole>().Chosen);

            container.RegisterInstance(typeof(IPart), new Part());
            Assert.Equal("part", container.Resolve<Whole>().Chosen);

            Assert.Throws<InvalidOperationException>(() => container.Resolve<IUnregistered>());
        }
    }

    public class ProxyParsingTests
    {
        private class Api : IWindowsProxyApi
        {
            public bool ProxyEnable { get; set; }
            public string ProxyServer { get; set; }
        }

        [Theory]
        [InlineData("proxy.local:8080", "proxy.local", 8080)]
        [InlineData("https=secure:443; http=plain:3128", "plain", 3128)]
        [InlineData("http://proxy.local:81/", "proxy.local", 81)]
        [InlineData("proxy.local", "proxy.local", 80)]
        [InlineData("[::1]:8888", "[::1]", 8888)]
        [InlineData("https=secure:443;ftp=files:21", null, 0)]
        [InlineData("", null, 0)]
        public void PrinterGetsTheHttpProxy(string proxyServer, string server, int port)
        {
            var settings = new WindowsProxySettingsProvider(new Api { ProxyEnable = true, ProxyServer = proxyServer }).GetProxySettings();

            Assert.Equal(server, settings.Server);
            Assert.Equal(port, settings.Port);
            Assert.Equal(server != null, settings.Enabled);
        }

        [Fact]
        public void ProxyTurnedOffOnThePcIsOffOnThePrinter()
        {
            var settings = new WindowsProxySettingsProvider(new Api { ProxyEnable = false, ProxyServer = "proxy.local:8080" }).GetProxySettings();
            Assert.False(settings.Enabled);
        }
    }

    public class FirmwareCatalogTests
    {
        private static Dictionary<string, List<FirmwareImageInfo>> Catalog()
        {
            var path = Path.Combine(Path.GetTempPath(), "h9-catalog-test.xml");
            File.WriteAllText(path, "<FirmwareCatalog>" +
                "<Image Model='Test Printer 100' Version='2.9.0' Url='images/a.bin'/>" +
                "<Image Model='Test Printer 100' Version='2.10.1' Url='images/b.bin'/>" +
                "<Image Model='Other Printer' Version='9.0' Url='http://127.0.0.1:1/c.bin'/></FirmwareCatalog>");
            return new XMLFirmwareImageInfoBuilder(new Logs()).Build(path);
        }

        [Fact]
        public void NewestNewerImageOfTheModelIsChosen()
        {
            var image = FirmwareImageInfo.FindNewer(Catalog(), " test printer 100", "2.9.5");

            Assert.Equal("2.10.1", image.Version);
            Assert.Equal(new Uri(Path.Combine(Path.GetTempPath(), "images", "b.bin")).AbsoluteUri, image.Url);
        }

        [Fact]
        public void NoImageForSameOrNewerRevisionOrOtherModel()
        {
            var catalog = Catalog();
            Assert.Null(FirmwareImageInfo.FindNewer(catalog, "Test Printer 100", "2.10.1"));
            Assert.Null(FirmwareImageInfo.FindNewer(catalog, "Test Printer 100", "3.0"));
            Assert.Null(FirmwareImageInfo.FindNewer(catalog, "Test Printer 200", "1.0"));
            Assert.Null(FirmwareImageInfo.FindNewer(catalog, null, "1.0"));
        }
    }

    internal class Logs : HP.WebServices.Common.Logging.ILogger
    {
        public readonly List<string> Lines = new List<string>();
        public void Log(string message) { Lines.Add(message); }
    }
}
