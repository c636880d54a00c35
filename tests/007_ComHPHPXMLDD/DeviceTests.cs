using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.HPTools.Registry;
using Com.HP.HPXML.DD.LEDMObjects;
using LedmPrinter;
using PrinterInstaller;
using Xunit;

namespace Tests.ComHPHPXMLDD
{
    /// <summary>
    /// The printer stand-in on a free loopback port (password "secret" for writes, a fresh store), and
    /// the installer stand-in's printer pointing at it; the registry entry is removed afterwards.
    /// </summary>
    public sealed class InstalledPrinter : IDisposable
    {
        public const string Name = "H3 Test LEDM Printer";
        private readonly LedmServer server;

        public InstalledPrinter()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Reads need no password; writes need "secret".
            server = new LedmServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ledm"), null, "secret");
            // The arguments are printer name, driver, port name, and the address the printer is
            // reached at.
            Installer.Install(Name, "LEDM Printer", "IP_127.0.0.1", "127.0.0.1:" + port);
        }

        public IHPDevice GetDevice(string name)
        {
            var logger = new HPLogger();
            var registry = new RegistryImpl(logger);
            // GetDevice returns null when no installed printer has this name.
            return new LocalDevices(logger, registry, new DeviceInstanceList(logger, registry)).GetDevice(name);
        }

        public void Dispose()
        {
            // The registry entry is removed before the server it points at is stopped.
            Installer.Remove(Name);
            server.Dispose();
        }
    }

    /// <summary>
    /// One printer is shared by every test in the class. Tests that write settings therefore
    /// compare against the current value, not a fixed one.
    /// </summary>
    public class DeviceTests : IClassFixture<InstalledPrinter>
    {
        private readonly InstalledPrinter printer;

        public DeviceTests(InstalledPrinter printer)
        {
            this.printer = printer;
        }

        [Fact]
        public void GetDeviceFindsTheInstalledPrinterByName()
        {
            var logger = new HPLogger();
            var listed = new DeviceInstanceList(logger, new RegistryImpl(logger)).GetDevices().Single(d => d.PrinterName == InstalledPrinter.Name);
            Assert.StartsWith("127.0.0.1:", listed.Address);
            Assert.Equal("LEDM Printer", listed.DriverName);

            // The lookup ignores case, so the upper-cased name still finds the printer.
            Assert.IsType<HPLEDMDevice>(printer.GetDevice(InstalledPrinter.Name.ToUpperInvariant()));
            Assert.Null(printer.GetDevice("H3 No Such Printer"));
        }

        [Fact]
        public void DeviceReadsItsDiscoveryTreeAndNetAppsDyn()
        {
            var device = (HPLEDMDevice)printer.GetDevice(InstalledPrinter.Name);

            Assert.True(device.GetLedmTreeObject<hpLedmDiscoveryTree>().DoesTreeExist<hpLedmNetAppsDyn>());
            var netApps = device.GetLedmTreeObject<hpLedmNetAppsDyn>();
            Assert.Equal(LowEndDataModel.LEDMVersion.V1, netApps.Version);
            Assert.True(netApps.DirectPrintSupported);
            // Tests that change direct print share this printer, so the value is compared rather
            // than fixed.
            Assert.Equal(netApps.DirectPrintEnabled, device.IsDirectPrintEnabled);
        }

        [Fact]
        public void ApplySettingsChangesDirectPrintOnThePrinter()
        {
            var device = printer.GetDevice(InstalledPrinter.Name);
            // Flipping the current value makes this test pass in any order relative to the others.
            bool wanted = !device.IsDirectPrintEnabled;
            device.IsDirectPrintEnabled = wanted;
            device.DevicePassword = "secret";
            device.ApplySettings();

            Assert.Equal(wanted, printer.GetDevice(InstalledPrinter.Name).IsDirectPrintEnabled);
        }

        [Fact]
        public void AWrongOrMissingPasswordEndsIn401()
        {
            // A wrong password and no password must both be refused.
            foreach (string password in new[] { "wrong", null })
            {
                var device = printer.GetDevice(InstalledPrinter.Name);
                device.IsDirectPrintEnabled = true;
                device.DevicePassword = password;
                var ex = Assert.Throws<HttpCommunicationException>(() => device.ApplySettings());
                Assert.Equal("401", ex.Response.ResponseCode);
            }
        }

        [Fact]
        public void ATreeTheDeviceDoesNotListEndsInDiscoveryTreeException()
        {
            var device = (HPLEDMDevice)printer.GetDevice(InstalledPrinter.Name);
            // This type is not listed in the printer's discovery tree.
            Assert.Throws<DiscoveryTreeException>(() => device.GetLedmTreeObject<hpLedmUnlistedTree>());
        }

        private class hpLedmUnlistedTree : LowEndDataModel
        {
        }
    }

    public class TreeVersionTests
    {
        [Fact]
        public void ATreeRevisionNotRegisteredIsNotSupported()
        {
            // The tree lists NetAppsDyn under a revision that no object is registered for.
            const string tree = "<DiscoveryTree xmlns=\"http://www.hp.com/schemas/imaging/con/ledm/discoverytree/1.0/\"><SupportedTree>" +
                                "<ResourceURI>/DevMgmt/NetAppsDyn.xml</ResourceURI><ResourceType>ledm:hpLedmNetAppsDyn</ResourceType>" +
                                "<Revision>http://www.hp.com/schemas/imaging/con/ledm/netappdyn/2001/01/01</Revision></SupportedTree></DiscoveryTree>";
            var discoveryTree = new hpLedmDiscoveryTree(Encoding.UTF8.GetBytes(tree));

            Assert.True(discoveryTree.DoesTreeExist<hpLedmNetAppsDyn>());
            // The tree is listed, so DoesTreeExist is true, yet building the object for that
            // revision throws.
            Assert.Throws<NotSupportedException>(() => new hpLedmNetAppsDyn(Encoding.UTF8.GetBytes("<x/>"), discoveryTree));
        }
    }
}
