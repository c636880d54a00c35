/*
 * Reads LEDM trees through HPLEDMDevice from a local HTTP server, and checks per-tree version
 * choice, password-protected writes and the internal print trees. ServedPrinter picks a free
 * loopback port, serves the ledm folder with a write password and hands out new devices aimed at
 * it. xUnit shares one ServedPrinter per test class through IClassFixture and disposes it
 * afterwards. Manifest finds an interface's manifest URI in the discovery tree, fetches it and
 * builds the typed manifest. Writes persist on the shared server, so tests that change data assert
 * only what they wrote.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSettings;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.HPTools.LogTools;
using Com.HP.HPXML.DD.LEDMObjects;
using Com.HP.HPXML.DD.LEDMObjects.InternalPrint;
using Com.HP.HPXML.DD.LEDMObjects.ProductStatus;
using LedmPrinter;
using Xunit;

namespace Tests.ComHPHPXMLDD
{
    /// <summary>
    /// The printer stand-in serving stubs/printer/ledm on a free loopback port (password "secret"
    /// for writes, a fresh store), and an LEDM device pointing at it.
    /// </summary>
    public sealed class ServedPrinter : IDisposable
    {
        private readonly LedmServer server;

        public ServedPrinter()
        {
            // Port 0 makes the operating system assign a free port, and the listener is released
            // at once so the server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The last argument is the password that PUT requests must carry.
            server = new LedmServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ledm"), null, "secret");
        }

        /// <summary>
        /// Every get builds a new device with a new logger, so tests share only the server and no
        /// device state.
        /// </summary>
        public HPLEDMDevice Device { get { return new HPLEDMDevice(new HPLogger(), "127.0.0.1:" + server.Port); } }

        /// <summary>Reads an interface's manifest the way the discovery tree names it.</summary>
        public T Manifest<T>(HPLEDMDevice device) where T : LowEndDataModel
        {
            hpLedmDiscoveryTree discovery = device.GetLedmTreeObject<hpLedmDiscoveryTree>();
            HttpResponse response = device.HttpGetRequest(new HttpRequest(discovery.GetInterfaceManifestUri<T>()));
            // Activator needs T to have a constructor taking the response bytes and the discovery
            // tree; otherwise CreateInstance throws MissingMethodException.
            return (T)Activator.CreateInstance(typeof(T), response.ResponseData, discovery);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    public class DeviceTreeTests : IClassFixture<ServedPrinter>
    {
        private readonly ServedPrinter printer;

        public DeviceTreeTests(ServedPrinter printer)
        {
            this.printer = printer;
        }

        [Fact]
        public void EveryTreeIsReadFromThePrinterIntoItsObject()
        {
            HPLEDMDevice device = printer.Device;
            Type[] trees =
            {
                typeof(hpLedmProductConfigDyn), typeof(hpLedmProductConfigCap), typeof(hpLedmProductStatusDyn), typeof(hpLedmProductStatusCap),
                typeof(hpLedmProductUsageDyn), typeof(hpLedmProductUsageCap), typeof(hpLedmProductLogsCap), typeof(hpLedmConsumableConfigDyn),
                typeof(hpLedmConsumableConfigCap), typeof(hpLedmSecurityCap), typeof(hpLedmSecurityDyn), typeof(hpLedmInternalPrintCap),
                typeof(hpLedmEventCapabilities), typeof(hpLedmEventTable), typeof(hpLedmSubscriptionList),
                typeof(hpLedmJobEvent), typeof(hpLedmShopForSupplies),
            };
            // GetLedmTreeObject is generic, so the loop closes it over each type at run time.
            MethodInfo get = typeof(HPLEDMDevice).GetMethod("GetLedmTreeObject");
            foreach (Type tree in trees)
            {
                LowEndDataModel obj;
                try
                {
                    obj = (LowEndDataModel)get.MakeGenericMethod(tree).Invoke(device, null);
                }
                catch (TargetInvocationException ex)
                {
                    // The reflection wrapper is unwrapped and the tree's type name is added, so a
                    // failure names the tree that could not be read.
                    throw new Exception(tree.Name + ": " + ex.InnerException.Message, ex.InnerException);
                }
                // The type name is the failure message, so a false Supported points at its tree.
                Assert.True(obj.Supported, tree.Name);
            }

            var status = device.GetLedmTreeObject<hpLedmProductStatusDyn>();
            // These spot checks compare parsed values with the served data.
            Assert.Equal(StatusCategory.ready, status.StatusEntryList[0].StatusCategory);
            Assert.Equal(ProductStatusAlertID.cartridgeLow, status.AlertTable[0].ProductStatusAlertID);
            var usage = device.GetLedmTreeObject<hpLedmProductUsageDyn>();
            Assert.Equal(1234, usage.PrinterTotalImpressions);
            // The remaining-pages estimate is looked up by the consumable label text "Black".
            Assert.Equal(766, usage.ConsumableEstimatedPagesRemaining("Black"));
            Assert.Equal(1, device.GetLedmTreeObject<hpLedmConsumableConfigDyn>().NumOfUserReplaceableConsumables);
            // The threshold range is a lookup keyed by "max", and its value comes back as text.
            Assert.Equal("100", device.GetLedmTreeObject<hpLedmConsumableConfigCap>().ConsumableLowThresholdRange(Com.HP.HPXML.DD.ConsumableLabelCodes.K)["max"]);
        }

        [Fact]
        public void TheVersionIsTheHighestThePrinterAndTheObjectShare()
        {
            HPLEDMDevice device = printer.Device;

            var config = device.GetLedmTreeObject<hpLedmProductConfigDyn>();
            // The dynamic tree reads as V2 with the V2 base type, while the capabilities tree
            // below reads as V1, so the version is chosen per tree.
            Assert.Equal(LowEndDataModel.LEDMVersion.V2, config.Version);
            Assert.Equal(typeof(Com.HP.HPXML.DD.LEDMObjects.ProductConfig.ProductConfigDyn2), config.BaseTreeType);
            Assert.True(config.DuplexEnabled);

            var cap = device.GetLedmTreeObject<hpLedmProductConfigCap>();
            Assert.Equal(LowEndDataModel.LEDMVersion.V1, cap.Version);
        }

        [Fact]
        public void ProductConfigurationIsWrittenBackAndMapsToTheDeviceSettings()
        {
            HPLEDMDevice device = printer.Device;
            var config = device.GetLedmTreeObject<hpLedmProductConfigDyn>();
            string uri = device.GetLedmTreeObject<hpLedmDiscoveryTree>().GetTreeUri<hpLedmProductConfigDyn>();
            config.FriendlyName = "Back office";

            var put = new HttpRequest(uri, config.ExtractXmlData(), HttpRequest.MethodFilter.METHOD_PUT);
            // The same request first fails with 401 without a password and then succeeds with 200
            // once it carries one, so the server enforces its write password.
            Assert.Equal("401", device.HttpPutRequest(put).ResponseCode);
            put.Password = "secret";
            Assert.Equal("200", device.HttpPutRequest(put).ResponseCode);

            // Reading back checks that the change persisted and that the tree still parses as V2.
            var again = device.GetLedmTreeObject<hpLedmProductConfigDyn>();
            Assert.Equal("Back office", again.FriendlyName);
            Assert.Equal(LowEndDataModel.LEDMVersion.V2, again.Version);

            // Device settings are built from the re-read tree's fields, and the expected values
            // are the served product data.
            ProductConfiguration product = new LedmProductConfiguration(again.MakeAndModelBase, again.MakeAndModel, again.SerialNumber, again.ServiceId, again.ProductNumber, again.FWVersionDate);
            Assert.Equal("LEDM Test Printer 100", product.MakeAndModel);
            Assert.Equal("LEDM Test Printer", product.MakeAndModelBase);
            Assert.Equal("TST0000042", product.SerialNumber);
        }

        [Fact]
        public void AnInternalPageIsAskedForThroughTheInternalPrintTrees()
        {
            HPLEDMDevice device = printer.Device;
            hpLedmDiscoveryTree discovery = device.GetLedmTreeObject<hpLedmDiscoveryTree>();
            var cap = device.GetLedmTreeObject<hpLedmInternalPrintCap>();
            Assert.Contains(JobType.configurationPage, cap.JobTypeSupport);

            // Built from the discovery tree with only JobType set, then written; the stored
            // document must then contain that job type.
            var page = new hpLedmInternalPrintDyn(discovery) { JobType = JobType.configurationPage };
            var put = new HttpRequest(discovery.GetTreeUri<hpLedmInternalPrintDyn>(), page.ExtractXmlData(), HttpRequest.MethodFilter.METHOD_PUT) { Password = "secret" };
            Assert.Equal("200", device.HttpPutRequest(put).ResponseCode);
            // The raw bytes are decoded as UTF-8 and checked by substring, independent of the
            // typed parser.
            string stored = Encoding.UTF8.GetString(device.HttpGetRequest(new HttpRequest(discovery.GetTreeUri<hpLedmInternalPrintDyn>())).ResponseData);
            Assert.Contains(">configurationPage</JobType>", stored);
        }
    }
}
