/*
 * Checks the typed interfaces built on manifests from the shared served printer: web services
 * settings, network adapters, profiles and Wi-Fi networks, and the lookup of manifest resources.
 * Each interface is built from a device, a manifest from ServedPrinter.Manifest and a logger.
 * Changes to settings stay local until ApplySettings sends them with a password, and a new
 * interface instance is used to see what the printer actually holds.
 */
using System.Linq;
using System.Text;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSettings;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD.LEDMObjects;
using Xunit;
using IOMgmt = Com.HP.HPXML.DD.LEDMObjects.IOMgmt;

namespace Tests.ComHPHPXMLDD
{
    public class LedmInterfaceTests : IClassFixture<ServedPrinter>
    {
        private readonly ServedPrinter printer;

        public LedmInterfaceTests(ServedPrinter printer)
        {
            this.printer = printer;
        }

        [Fact]
        public void WebServicesSettingsAreReadAndChangedOnThePrinter()
        {
            HPLEDMDevice device = printer.Device;
            var manifest = printer.Manifest<hpePrintManifest>(device);
            var eprint = new LedmEprintInterface(device, manifest, new HPLogger());
            Assert.True(eprint.Supported);
            Assert.True(eprint.AdminOptInSupported);
            Assert.False(eprint.AdminOptInEnabled);
            Assert.True(eprint.AdminEmailServiceEnabled);
            Assert.False(eprint.AdminSipServiceSupported);

            // Changes are set locally first. A wrong password throws HttpCommunicationException
            // carrying 401, and a new interface still reads the old value, so nothing was written.
            eprint.AdminOptInEnabled = true;
            eprint.AdminMobileAppsServiceEnabled = false;
            var refused = Assert.Throws<HttpCommunicationException>(() => eprint.ApplySettings("wrong"));
            Assert.Equal("401", refused.Response.ResponseCode);
            Assert.False(new LedmEprintInterface(device, manifest, new HPLogger()).AdminOptInEnabled);

            // With the right password both changes persist, and the email setting, which was
            // untouched, keeps its value.
            eprint.ApplySettings("secret");
            var again = new LedmEprintInterface(device, manifest, new HPLogger());
            Assert.True(again.AdminOptInEnabled);
            Assert.False(again.AdminMobileAppsServiceEnabled);
            Assert.True(again.AdminEmailServiceEnabled);
        }

        [Fact]
        public void AdaptersProfilesAndWifiNetworksMapToTheDeviceSettings()
        {
            HPLEDMDevice device = printer.Device;
            var io = new LedmIoMgmtInterface(device, printer.Manifest<hpLedmIoMgmt>(device), new HPLogger());
            Assert.True(io.Supported);
            // The network configuration reads everything through the IoMgmt interface built above.
            var network = new LedmNetworkConfiguration(io);

            var adapters = network.GetAdapters();
            // Adapters come back in the served order, with Ethernet first and Wi-Fi second.
            Assert.Equal(new[] { "eth0", "wifi0" }, adapters.Select(a => a.Name));
            Assert.Equal(NetworkStatus.connected, adapters[0].NetworkStatus);
            Assert.Equal(OnOff.On, adapters[1].Power);
            Assert.Equal(6, adapters[1].WifiNetwork.Channel);
            Assert.True(network.IsWirelessSupported());
            Assert.True(network.IsEthernetCableConnected());
            Assert.Equal("001122334466", network.GetCurrentWiFiHardwareAddress());

            // Single throws unless exactly one Ethernet profile is marked selected.
            Assert.Equal("1", network.GetEthernetProfiles().Single(p => p.IsSelected).Name);
            var eth = network.GetSpecificEthernetProfile("1");
            Assert.Equal("127.0.0.1", eth.NetworkProfile.IPv4Network.IPAddress);
            Assert.Equal("DHCPv4 autoIP", string.Join(" ", eth.NetworkProfile.IPv4Network.IPv4AutoAssignmentPriority));
            Assert.Equal(EnableDisable.enabled, eth.AdapterProfile.EthProfile.AutomaticCrossOverMode);
            var wifi = network.GetSpecificWifiProfile("1").AdapterProfile.WifiProfile;
            // The SSID is held as raw bytes and is decoded as ASCII to compare.
            Assert.Equal("LEDM-TEST", Encoding.ASCII.GetString(wifi.SSID));
            Assert.Equal(OnOff.On, wifi.PowerSave);
            Assert.Equal(RsnAuthorization.WPA2, wifi.KeyInfo.WpaPassPhraseInfo.RsnAuthorization);

            var networks = network.GetWifiNetworks();
            Assert.Equal("WPA_PSK WPA2", string.Join(" ", networks[0].EncryptionTypes));
            Assert.Equal(CommunicationMode.adHoc, networks[1].CommunicationMode);
            // An unknown SSID yields null rather than an exception.
            Assert.Null(network.GetWifiNetworksSSID("NOPE"));
            Assert.Equal(12, network.GetWifiAdapterNetworkStats().WirelessNetworkStatistics.DownlinkCount);
            Assert.Equal("TSTPRN42", network.GetIoConfiguration().IoDeviceConfig.Hostname);
        }

        [Fact]
        public void ManifestResourcesAreFoundByTypeAndTheInterfaceByItsNamespaces()
        {
            HPLEDMDevice device = printer.Device;
            var io = printer.Manifest<hpLedmIoMgmt>(device);

            var profiles = io.GetEthProfilesManifestDetails();
            // Manifest lookups return the resource URI and its root element type.
            Assert.Equal("/IoMgmt/Adapters/Eth0/Profiles.xml", profiles.Uri);
            Assert.Equal(typeof(IOMgmt.Profiles), profiles.RootElementType);
            // The Wi-Fi profile lookup puts the given id into the URI: "7" gives
            // /IoMgmt/Adapters/Wifi0/Profiles/7.
            var profile = io.GetWifiProfileManifestDetails("7");
            Assert.Equal("/IoMgmt/Adapters/Wifi0/Profiles/7", profile.Uri);
            Assert.Equal(typeof(IOMgmt.Profile), profile.RootElementType);
            // A resource missing from the manifest gives null.
            Assert.Null(io.GetWPSPinSessionManifestDetails());

            var discovery = device.GetLedmTreeObject<hpLedmDiscoveryTree>();
            byte[] otherManifest = device.HttpGetRequest(new HttpRequest(discovery.GetInterfaceManifestUri<hpePrintManifest>())).ResponseData;
            // An IoMgmt manifest built from the ePrint manifest's bytes makes the interface
            // unsupported, because the interface is recognised by its namespaces.
            Assert.False(new LedmIoMgmtInterface(device, new hpLedmIoMgmt(otherManifest, discovery), new HPLogger()).Supported);

            var eprint = printer.Manifest<hpePrintManifest>(device).GetePrintConfigDynManifestDetails();
            Assert.Equal("/ePrint/ePrintConfigDyn.xml", eprint.Uri);
            Assert.Equal(typeof(Com.HP.HPXML.DD.LEDMObjects.ePrint.ePrintConfigDyn), eprint.RootElementType);
        }
    }
}
