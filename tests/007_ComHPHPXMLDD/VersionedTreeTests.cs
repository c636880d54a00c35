using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Com.HP.App.Device;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD;
using Com.HP.HPXML.DD.DDFax;
using Com.HP.HPXML.DD.LEDMObjects;
using LedmPrinter;
using Xunit;

namespace Tests.ComHPHPXMLDD
{
    /// <summary>
    /// Two printer stand-ins (password "secret" for writes, fresh stores): the current one serves
    /// stubs/printer/ledm, the older one ledm/older, whose discovery tree names the first versions
    /// of the trees that come in two.
    /// </summary>
    public sealed class CurrentAndOlderPrinters : IDisposable
    {
        private readonly LedmServer current, older;

        public CurrentAndOlderPrinters()
        {
            string ledm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ledm");
            current = new LedmServer(FreePort(), ledm, null, "secret");
            older = new LedmServer(FreePort(), Path.Combine(ledm, "older"), null, "secret");
        }

        public HPLEDMDevice Current { get { return new HPLEDMDevice(new HPLogger(), "127.0.0.1:" + current.Port); } }

        public HPLEDMDevice Older { get { return new HPLEDMDevice(new HPLogger(), "127.0.0.1:" + older.Port); } }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            current.Dispose();
            older.Dispose();
        }
    }

    public class VersionedTreeTests : IClassFixture<CurrentAndOlderPrinters>
    {
        private static readonly Type[] TwoVersions =
        {
            typeof(hpLedmMediaCap), typeof(hpLedmMediaDyn), typeof(hpLedmMediaHandlingCap), typeof(hpLedmPrintConfigCap),
            typeof(hpLedmPrintConfigDyn), typeof(hpLedmIoConfigCap), typeof(hpLedmIoConfigDyn),
        };

        private static readonly Type[] OneVersion =
        {
            typeof(hpLedmMediaHandlingDyn), typeof(hpLedmCopyConfigDyn),
            typeof(hpLedmFaxConfigDyn), typeof(hpLedmFaxBlockListCap), typeof(hpLedmFaxBlockListDyn), typeof(hpLedmFaxPhoneBookDyn),
            typeof(hpLedmFaxUploadDyn), typeof(hpLedmFaxActivityLogCap), typeof(hpLedmFaxActivityLogDyn),
        };

        private readonly CurrentAndOlderPrinters printers;

        public VersionedTreeTests(CurrentAndOlderPrinters printers)
        {
            this.printers = printers;
        }

        private static LowEndDataModel Read(HPLEDMDevice device, Type tree)
        {
            try
            {
                return (LowEndDataModel)typeof(HPLEDMDevice).GetMethod("GetLedmTreeObject").MakeGenericMethod(tree).Invoke(device, null);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        private static void Write(HPLEDMDevice device, LowEndDataModel tree)
        {
            string uri = device.GetLedmTreeObject<hpLedmDiscoveryTree>().GetTreeUri(tree.GetType().Name);
            var request = new HttpRequest(uri, tree.ExtractXmlData(), HttpRequest.MethodFilter.METHOD_PUT);
            request.AddHeader("Content-Type", "text/xml");
            request.Password = "secret";
            Assert.Equal("200", device.HttpPutRequest(request).ResponseCode);
        }

        /// <summary>
        /// Each tree is read in the version its printer's discovery tree names; each settings tree
        /// (Dyn) is written back and reads back the same. Capability trees and the fax log are read-only. The
        /// manufacturing tree has one version and its wrapper chooses none.
        /// </summary>
        [Fact]
        public void EachTreeIsReadInTheListedVersionAndSettingsTreesAreWrittenBack()
        {
            var cases = TwoVersions.Select(t => Tuple.Create(printers.Current, t, LowEndDataModel.LEDMVersion.V2))
                .Concat(TwoVersions.Select(t => Tuple.Create(printers.Older, t, LowEndDataModel.LEDMVersion.V1)))
                .Concat(OneVersion.Select(t => Tuple.Create(printers.Current, t, LowEndDataModel.LEDMVersion.V1)));
            foreach (var c in cases)
            {
                LowEndDataModel tree = Read(c.Item1, c.Item2);
                Assert.True(tree.Supported, c.Item2.Name);
                Assert.True(c.Item3 == tree.Version, c.Item2.Name + " " + tree.Version);
                if (c.Item2.Name.EndsWith("Cap") || c.Item2 == typeof(hpLedmFaxActivityLogDyn))
                {
                    continue;
                }
                string xml = tree.ExtractXmlData();
                Write(c.Item1, tree);
                Assert.Equal(xml, Read(c.Item1, c.Item2).ExtractXmlData());
            }
            var manufacturing = printers.Current.GetLedmTreeObject<hpLedmManufacturingConfigDyn>();
            Assert.True(manufacturing.ClearAllCountersSupported);
            string mxml = manufacturing.ExtractXmlData();
            Write(printers.Current, manufacturing);
            Assert.Equal(mxml, printers.Current.GetLedmTreeObject<hpLedmManufacturingConfigDyn>().ExtractXmlData());
        }

        /// <summary>
        /// The older printer's discovery tree lists no interfaces, and its first print config tree
        /// holds one density, which a set density replaces.
        /// </summary>
        [Fact]
        public void OlderPrinterListsNoInterfacesAndASetDensityReplacesItsOne()
        {
            Assert.Empty(printers.Older.GetLedmTreeObject<hpLedmDiscoveryTree>().InterfaceTypeNames);
            var config = printers.Older.GetLedmTreeObject<hpLedmPrintConfigDyn>();
            var density = new Com.HP.HPXML.DD.LEDMObjects.PrintConfig.PrintDensitySetting();
            config.PrintDensitySetting = density;
            Assert.Same(density, Assert.Single(config.PrintDensitySettings));
        }

        /// <summary>
        /// A new blocked number takes an ID that no entry holds, and a removal drops every entry
        /// it matches, keeping the others in order.
        /// </summary>
        [Fact]
        public void FaxBlockListEntriesAreAddedWithFreeIdsAndRemovedByPair()
        {
            var fax = printers.Current.GetLedmTreeObject<hpLedmFaxBlockListDyn>();
            fax.SetBlockedFaxEntry(BlockedFaxMatch.exact, "111");
            fax.SetBlockedFaxEntry(5, BlockedFaxMatch.exact, "111");
            fax.SetBlockedFaxEntry(BlockedFaxMatch.exact, "222");

            Assert.True(fax.RemoveBlockedFaxEntry(BlockedFaxMatch.exact, "111"));

            Assert.Equal(new[] { 1, 6 }, fax.BlockedFaxNumbers.Select(b => b.IDNumber));
            Assert.Equal("222", fax.GetBlockedFaxNumber(6));
        }

        /// <summary>
        /// The first IO config tree keeps network services in its list of enabled applications,
        /// which a write replaces by the services switched on (so one not switched on again is
        /// dropped); the second keeps one enabled/disabled switch per service.
        /// </summary>
        [Fact]
        public void IoConfigServicesAreSwitchedInTheListOrTheSwitchOfTheirVersion()
        {
            foreach (HPLEDMDevice device in new[] { printers.Older, printers.Current })
            {
                var io = device.GetLedmTreeObject<hpLedmIoConfigDyn>();
                bool v1 = io.Version == LowEndDataModel.LEDMVersion.V1;
                Assert.True(io.BonjourEnabled && io.SnmpEnabled && io.Dhcpv4Enabled);
                Assert.Equal(v1, io.LpdEnabled);
                io.BonjourEnabled = false;
                io.SnmpEnabled = true;
                io.LpdEnabled = true;
                io.Ipv4WINSServer = "wins.example";
                Assert.Equal(!v1, io.ExtractXmlData().Contains(">disabled</Bonjour>"));
                Write(device, io);
                var back = device.GetLedmTreeObject<hpLedmIoConfigDyn>();
                Assert.False(back.BonjourEnabled);
                Assert.True(back.SnmpEnabled && back.LpdEnabled);
                Assert.Equal(!v1, back.Dhcpv4Enabled);
                Assert.Equal("wins.example", back.Ipv4WINSServer);
            }
        }

        /// <summary>
        /// The first IO capability tree lists the supported services; the second has one support
        /// element per service, and no mDNS.
        /// </summary>
        [Fact]
        public void IoCapabilitiesComeFromTheListOrTheSupportElementsOfTheirVersion()
        {
            foreach (HPLEDMDevice device in new[] { printers.Older, printers.Current })
            {
                var cap = device.GetLedmTreeObject<hpLedmIoConfigCap>();
                Assert.True(cap.BonjourSupported && cap.LPDSupported);
                Assert.False(cap.SLPSupported);
                Assert.Equal(cap.Version == LowEndDataModel.LEDMVersion.V1, cap.MDNSSupported);
            }
        }

        /// <summary>
        /// The trays' names and capacities sit on the tray in the first media handling tree and in
        /// support elements in the second. The first media tree keeps print-mode optimisations as
        /// enabled features and the second as switches; the second has no registration
        /// optimisation, so that reads false and is not set.
        /// </summary>
        [Fact]
        public void MediaOptimisationsFollowTheRulesOfTheirVersion()
        {
            foreach (HPLEDMDevice device in new[] { printers.Older, printers.Current })
            {
                bool v1 = device.GetLedmTreeObject<hpLedmMediaCap>().Version == LowEndDataModel.LEDMVersion.V1;
                var trays = device.GetLedmTreeObject<hpLedmMediaHandlingCap>();
                Assert.Equal(new[] { "Tray2" }, trays.GetInputTrayNames());
                Assert.Equal("250", trays.GetMaxCapacity("Tray2"));
                var cap = device.GetLedmTreeObject<hpLedmMediaCap>();
                Assert.True(cap.EnvelopeWrinkleReductionSupported);
                Assert.Equal(v1, cap.RegistrationOptimizeSupported);

                var media = device.GetLedmTreeObject<hpLedmMediaDyn>();
                Assert.True(media.EnvelopeWrinkleReductionEnabled);
                Assert.Equal(v1, media.RegistrationOptimizeEnabled);
                media.EnvelopeWrinkleReductionEnabled = false;
                media.RegistrationOptimizeEnabled = true;
                if (v1)
                {
                    media.SetPrintModeSetting(ItemChoiceType.BasicPrintModeSetting, "plain", "light");
                }
                Write(device, media);
                var back = device.GetLedmTreeObject<hpLedmMediaDyn>();
                Assert.False(back.EnvelopeWrinkleReductionEnabled);
                Assert.Equal(v1, back.RegistrationOptimizeEnabled);
                if (v1)
                {
                    Assert.Equal("light", back.GetPrintModeSetting(ItemChoiceType.BasicPrintModeSetting, "plain"));
                }
            }
        }
    }
}
