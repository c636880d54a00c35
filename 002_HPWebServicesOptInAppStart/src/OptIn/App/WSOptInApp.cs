/*
 * Connects the window to the printers. It lists the installed network printers, reads and writes
 * each printer's web-services switches through the LEDM ePrint manifest, and opens the printer's
 * web-services page. Every call looks the printer up by name and fetches fresh device data, so
 * nothing about a printer is kept between calls. Turning web services on runs three steps in
 * order: send the PC's proxy, update the firmware if a newer image exists, then set the ePrint
 * switches; an exception in an earlier step stops the later ones. The device list, launcher and
 * firmware classes are resolved from the container at the moment of use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.HPXML.DD.LEDMObjects;
using HP.WebServices.Common;
using HP.WebServices.Common.Logging;
using HP.WebServices.Common.Tools;
using HP.WebServices.Common.WinProxy;
using HP.WebServices.FWUpdater.FirmwareDownload;
using HP.WebServices.FWUpdater.FirmwareUpdate;

namespace HP.WebServices.OptIn.App
{
    /// <summary>
    /// Web services of the installed printers. Turning them on first hands the PC's proxy to the
    /// printer and brings its firmware up to date when the catalogue has a newer image for it.
    /// The launcher and the firmware services are resolved afresh for each use.
    /// </summary>
    public class WSOptInApp : IWSOptInApp
    {
        /// <summary>
        /// Used only to resolve the device list, the launcher and the firmware services on demand.
        /// </summary>
        private readonly DIContainer m_container;
        private readonly IWSOptInAppConfig m_config;
        private readonly ILogger m_logger;
        private readonly Com.HP.App.HPTools.LogTools.ILogger m_deviceLogger;
        private readonly ILocalDevices m_localDevices;
        private readonly IWindowsProxySettingsProvider m_proxySettingsProvider;

        public WSOptInApp(DIContainer container, IWSOptInAppConfig config, ILogger logger, Com.HP.App.HPTools.LogTools.ILogger deviceLogger,
            ILocalDevices localDevices, IWindowsProxySettingsProvider proxySettingsProvider)
        {
            m_container = container;
            m_config = config;
            m_logger = logger;
            m_deviceLogger = deviceLogger;
            m_localDevices = localDevices;
            m_proxySettingsProvider = proxySettingsProvider;
        }

        /// <summary>
        /// The installed network printers.
        /// </summary>
        public List<string> GetPrinterNames()
        {
            // Devices with a null Address are dropped; the remaining printer names are the keys
            // later passed to Device().
            return m_container.Resolve<IDeviceList>().GetDevices().Where(d => d.Address != null).Select(d => d.PrinterName).ToList();
        }

        public bool IsWebServicesEnabled(string printerName)
        {
            // Reads the admin opt-in switch from a freshly fetched manifest; a failed fetch
            // surfaces as an exception, which the window shows as "Not available".
            return EprintInterface(Device(printerName)).AdminOptInEnabled;
        }

        public void SetWebServices(string printerName, bool enable)
        {
            m_logger.Log("Web services " + (enable ? "on" : "off") + " for " + printerName);
            var device = Device(printerName);
            // The proxy and firmware steps run only when turning on; if either throws, the
            // switches below are never changed.
            if (enable)
            {
                SendProxySettings(device);
                UpdateFirmware(device);
            }

            // The getters run first: they load the printer's tree, which the setters then change,
            // so the whole tree goes back with ApplySettings.
            var eprint = EprintInterface(device);
            // The Supported flags are read before any setter, so each optional service is switched
            // only when the printer offers it; unsupported ones are left untouched.
            bool email = eprint.AdminEmailServiceSupported, mobileApps = eprint.AdminMobileAppsServiceSupported, sip = eprint.AdminSipServiceSupported;
            eprint.AdminOptInEnabled = enable;
            if (email)
            {
                eprint.AdminEmailServiceEnabled = enable;
            }
            if (mobileApps)
            {
                eprint.AdminMobileAppsServiceEnabled = enable;
            }
            if (sip)
            {
                eprint.AdminSipServiceEnabled = enable;
            }
            eprint.ApplySettings(null);
        }

        public bool OpenWebServicesPage(string printerName)
        {
            // The address comes from the printer's ePrint manifest; false means no browser took
            // it, which the window reports as a failure.
            return m_container.Resolve<IWebLauncher>().LaunchSite(EprintInterface(Device(printerName)).ePrintUrl);
        }

        private HPLEDMDevice Device(string printerName)
        {
            // The as-cast turns both an unknown name and a device that is not an HPLEDMDevice into
            // null, so both raise the same exception.
            var device = m_localDevices.GetDevice(printerName) as HPLEDMDevice;
            if (device == null)
            {
                throw new InvalidOperationException("No network printer named " + printerName);
            }
            return device;
        }

        private LedmEprintInterface EprintInterface(HPLEDMDevice device)
        {
            // The discovery tree gives the manifest's address, and the manifest is then fetched
            // with a plain GET.
            var discoveryTree = device.GetLedmTreeObject<hpLedmDiscoveryTree>();
            var response = device.HttpGetRequest(new HttpRequest(discoveryTree.GetInterfaceManifestUri<hpePrintManifest>()));
            // Only exactly 200 is accepted here, unlike the PUTs in this class, which accept any
            // 2xx.
            if (response.ResponseCode != "200")
            {
                throw new HttpCommunicationException(response);
            }
            return new LedmEprintInterface(device, new hpePrintManifest(response.ResponseData, discoveryTree), m_deviceLogger);
        }

        private void SendProxySettings(HPLEDMDevice device)
        {
            var proxy = m_proxySettingsProvider.GetProxySettings();
            // Logs e.g. "PC proxy: host:8080", or "none" when the PC proxy is off.
            m_logger.Log("PC proxy: " + (proxy.Enabled ? proxy.Server + ":" + proxy.Port : "none"));
            var netApps = device.GetLedmTreeObject<hpLedmNetAppsDyn>();
            // The switch is always written, so a PC without a proxy also turns the printer's proxy
            // off. Server and port are overwritten only when enabled; otherwise the printer keeps
            // its stored values.
            netApps.ProxyConfigEnabled = proxy.Enabled;
            if (proxy.Enabled)
            {
                netApps.ProxyConfigResourceUris = new[] { proxy.Server };
                netApps.ProxyConfigPort = proxy.Port;
            }
            // The whole NetApps tree, with the changes above, is PUT back as XML to the address
            // the discovery tree gives for it.
            var request = new HttpRequest(device.GetLedmTreeObject<hpLedmDiscoveryTree>().GetTreeUri<hpLedmNetAppsDyn>(),
                netApps.ExtractXmlData(), HttpRequest.MethodFilter.METHOD_PUT);
            request.AddHeader("Content-Type", "text/xml");
            var response = device.HttpPutRequest(request);
            if (!response.ResponseCode.StartsWith("2"))
            {
                throw new HttpCommunicationException(response);
            }
        }

        private void UpdateFirmware(HPLEDMDevice device)
        {
            // With no catalogue configured (null or empty), the firmware step is skipped and
            // enabling goes on.
            if (string.IsNullOrEmpty(m_config.FirmwareCatalogUrl))
            {
                return;
            }
            var productConfig = device.GetLedmTreeObject<hpLedmProductConfigDyn>();
            // The firmware revision (ProductInformation/Version/Revision) has no accessor: it is read from the tree's XML.
            var revision = XDocument.Parse(productConfig.ExtractXmlData())
                .Descendants(XName.Get("Revision", "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/"))
                .Select(e => e.Value).FirstOrDefault();
            // The catalogue is read again on each call, and the model key is matched without case.
            // A null revision counts as older than any version that has parts, so the newest image
            // is taken.
            var image = FirmwareImageInfo.FindNewer(m_container.Resolve<IFirmwareImageInfoBuilder>().Build(m_config.FirmwareCatalogUrl),
                productConfig.MakeAndModelFirmwareDownload, revision);
            if (image == null)
            {
                m_logger.Log("No newer firmware than " + revision + " for " + productConfig.MakeAndModelFirmwareDownload);
                return;
            }
            m_logger.Log("Firmware " + image.Version + " replaces " + revision);
            // The downloaded file's temp path goes straight to the updater; a failure in either
            // step throws out of SetWebServices before the ePrint switches change.
            m_container.Resolve<IFirmwareUpdater>().Update(device, m_container.Resolve<IFirmwareFileDownloader>().Download(image.Url));
        }
    }
}
